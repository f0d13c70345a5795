using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

using Cobra.Util;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// Motor táblák meglétének vizsgálata
    /// </summary>
    public class CheckProgramTablesX
    {
        #region CONSTRUCTOR
        /// <summary>
        /// konstruktor
        /// </summary>
        public CheckProgramTablesX()
        {
        }
        #endregion CONSTRUCTOR
    
        #region PUBLIC MEMBERS
        /// <summary>
        /// Contract tábla meglétének vizsgálata
        /// </summary>
        /// <returns></returns>
        public bool IsExistContractTables()
        {
            bool result = false;
            // Loads Settings.xml next to the executable into row; without a readable first
            // Settings row the check returns false before touching the database.
            LoadSettings();
            if (row == null) return false;
            SqlConnection connection = null;

            try
            {
                // felépítjük a sql connection -be a connection stringet
                ConnectionConfig connectionConfig = new ConnectionConfig();
                // GetConnection returns null when the server or catalog setting is empty, and Open
                // then throws into the catch, leaving result false.
                connection = connectionConfig.GetConnection();

                // labor adatbázis megnyitása
                connection.Open();

                // sql command létrehozása
                using (SqlCommand MyCommand = new SqlCommand())
                {
                    MyCommand.Connection = connection;
                    MyCommand.Parameters.Clear();
                    MyCommand.CommandText = "SELECT Id FROM [dbo].[Contract]";
                    // The query only has to run without error: a missing Contract table or login
                    // failure throws, so reaching the next line means the table is reachable.
                    MyCommand.ExecuteNonQuery();

                    result = true;
                }
            }
            catch
            {
                // Any failure (settings, connection, missing table) is swallowed and reported only
                // as a false return.
            }
            finally
            {
                // labor adatbázis lezárása
                if (connection != null) connection.Close();
            }

            return result;
        }
        #endregion PUBLIC MEMBERS

        #region PRIVATE METHODS
        private void LoadSettings()
        {
            // The settings file is always looked up in the executable's folder, not the working
            // directory.
            string filename = Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings.xml";
            if (File.Exists(filename))
            {
                // Read the file into a string.
                StreamReader sr = new StreamReader(filename);
                String content = sr.ReadToEnd();
                sr.Close();

                try
                {
                    // A malformed file is ignored by the empty catch, leaving row null.
                    PluginParam.ReadXml(settingsDataSet, content);
                    if (settingsDataSet.Settings.Rows.Count > 0)
                    {
                        // Only the first Settings row is used; later rows are ignored.
                        row = (SettingParamDataSet.SettingsRow)settingsDataSet.Settings.Rows[0];
                    }
                }
                catch { }
            }
        }   // LoadSettings
        #endregion PRIVATE MEMBERS

        #region PRIVATE MEMBERS
        SettingParamDataSet settingsDataSet = new SettingParamDataSet();
        SettingParamDataSet.SettingsRow row = null;
        #endregion PRIVATE MEMBERS
    }
}
