/*
 * Builds a SqlConnection from the server and catalog names that LoadSetting.Load puts into a
 * settings row. The connection is returned unopened, so callers must Open it and then close or
 * dispose it.
 */
using System.Data.SqlClient;

namespace DeadlineMonitoringTray
{
    public class ConnectionConfig
    {
        #region constructor
        public ConnectionConfig()
        {
        }
        #endregion constructor

        #region public methods
        public SqlConnection GetConnection()
        {
            settingRow = LoadSetting.Load(settingsDataSet);
            SqlConnectionStringBuilder connectionsb = new SqlConnectionStringBuilder();
            SqlConnection connection = new SqlConnection();

            // An empty server or catalog name returns null instead of a connection, and callers
            // treat null as no database. The SqlConnection created above is then dropped.
            if (settingRow.ServerName.Length == 0 || settingRow.CatalogName.Length == 0)
            {
                connection = null;
            }
            else
            {
                connectionsb.Clear();
                connectionsb.DataSource = settingRow.ServerName;
                connectionsb.InitialCatalog = settingRow.CatalogName;
                // ConnectTimeout is in seconds, so 300 allows five minutes for Open. A user ID and
                // password are set, so SQL Server authentication is used instead of Windows
                // authentication.
                connectionsb.ConnectTimeout = 300;
                connectionsb.UserID = "<DB_USER>";
                connectionsb.Password = "<DB_PASSWORD>";
                connection.ConnectionString = connectionsb.ConnectionString;
            }

            return connection;
        }   // GetConnection
        #endregion public methods

        #region private members
        SettingParamDataSet settingsDataSet = new SettingParamDataSet();
        SettingParamDataSet.SettingsRow settingRow = null;
        #endregion private members
    }   // ConnectionConfig
}
