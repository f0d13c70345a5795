using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using SqlServerStandIn;

namespace DeadlineMonitoringTray.Tests
{
    /// <summary>
    /// The SQL Server stand-in on a free port, with a new catalog from the program's schema for
    /// each test, configured in Settings.xml as the Settings dialog would save it.
    /// </summary>
    public class StandInDatabase : IDisposable
    {
        private static int catalogCount;
        private readonly string dataDirectory = Path.Combine(Path.GetTempPath(), "DeadlineMonitoringTray.Tests." + Guid.NewGuid().ToString("N"));
        private readonly TdsServer server;

        public StandInDatabase()
        {
            Directory.CreateDirectory(dataDirectory);
            server = new TdsServer(0, dataDirectory);
            server.Start();
        }

        public string ServerName
        {
            get { return "127.0.0.1," + server.Port; }
        }

        public static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));

        /// <summary>
        /// Creates a catalog with the schema's tables but those that name one of the left out
        /// tables, and points Settings.xml at it.
        /// </summary>
        public string UseNewCatalog(Action<SettingParamDataSet.SettingsRow> edit = null, params string[] leftOutTables)
        {
            string catalog = "CobraConto" + (++catalogCount);
            server.CreateCatalog(catalog, string.Join(";", Schema.Split(';').Where(s => !leftOutTables.Any(t => s.Contains("[dbo].[" + t + "]")))));
            FormDriver.WriteSettings(row =>
            {
                row.ServerName = ServerName;
                row.CatalogName = catalog;
                if (edit != null) edit(row);
            });
            return catalog;
        }

        /// <summary>
        /// Runs one statement with @p0, @p1… on the configured database.
        /// </summary>
        public static void Execute(string sql, params object[] values)
        {
            using (SqlConnection connection = new ConnectionConfig().GetConnection())
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Adds one deadline item to a module's table.
        /// </summary>
        public static void AddItem(string table, int id, DateTime deadline, int userId = 1, bool done = false)
        {
            string deadlineColumn = table == "ContractInvoicing" ? "DueDate" : table == "XTask" ? "EndDateTime" : table == "DebitManagement" ? "EventDate" : table == "Vehicle" ? "ServiceDate" : "DeadLine";
            Execute("INSERT INTO [dbo].[" + table + "] (Id, " + deadlineColumn + ", UserId, IsDone) VALUES (@p0, @p1, @p2, @p3)", id, deadline, userId, done);
        }

        /// <summary>
        /// The connections to the stand-in that stay open once the idle pooled ones are closed.
        /// </summary>
        public int OpenConnections()
        {
            SqlConnection.ClearAllPools();
            return IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                                     .Count(c => c.RemoteEndPoint.Port == server.Port && c.State == TcpState.Established);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            server.Dispose();
            Directory.Delete(dataDirectory, true);
        }
    }
}
