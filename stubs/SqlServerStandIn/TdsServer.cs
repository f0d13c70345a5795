// SQL Server stand-in for DeadlineMonitoringTray: a small test server that speaks just enough of
// the server side of TDS 7.4 (no TLS) for Mono's managed System.Data.SqlClient to log in, run
// SQL batches and sp_executesql calls, and read typed result sets. It is not a real SQL Server:
// every catalog is a SQLite file <data>/<catalog>.db and each statement goes to SQLite through
// Mono.Data.Sqlite, with only N'...' literals adapted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Listens on 127.0.0.1 and serves each TDS client on its own background thread.
    /// </summary>
    public class TdsServer : IDisposable
    {
        private readonly int requestedPort;
        private readonly string dataDirectory;
        private readonly List<TdsSession> sessions = new List<TdsSession>();
        private TcpListener listener;
        private volatile bool stopping;
        private int nextSpid = 51;

        /// <param name="port">TCP port to listen on; 0 picks a free one.</param>
        /// <param name="dataDirectory">Folder holding one &lt;catalog&gt;.db SQLite file per catalog.</param>
        public TdsServer(int port, string dataDirectory)
        {
            requestedPort = port;
            this.dataDirectory = Path.GetFullPath(dataDirectory);
            Directory.CreateDirectory(this.dataDirectory);
        }

        /// <summary>The port actually listened on, known after Start.</summary>
        public int Port { get; private set; }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, requestedPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var thread = new Thread(AcceptLoop) { IsBackground = true, Name = "SqlServerStandIn accept" };
            thread.Start();
        }

        /// <summary>
        /// Creates (or replaces) &lt;dataDirectory&gt;/&lt;catalog&gt;.db and runs the T-SQL script in it.
        /// </summary>
        public void CreateCatalog(string catalog, string schemaScript)
        {
            string file = FindCatalog(catalog) ?? Path.Combine(dataDirectory, catalog + ".db");
            File.Delete(file);
            File.Delete(file + "-journal");
            using (var backend = new SqliteBackend(file))
            {
                try
                {
                    backend.Execute(schemaScript ?? string.Empty, new List<KeyValuePair<string, object>>(), new List<StatementResult>());
                }
                catch (StandInException e)
                {
                    throw new InvalidOperationException("Schema script for " + catalog + " failed: " + e.Message, e);
                }
            }
        }

        public void Stop()
        {
            stopping = true;
            if (listener != null)
            {
                listener.Stop();
            }
            TdsSession[] open;
            lock (sessions)
            {
                open = sessions.ToArray();
            }
            foreach (TdsSession session in open)
            {
                session.Close();
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>The catalog's file, matching the name case-insensitively; null when there is none.</summary>
        internal string FindCatalog(string catalog)
        {
            foreach (string file in Directory.GetFiles(dataDirectory, "*.db"))
            {
                if (catalog.Length > 0 && string.Equals(Path.GetFileNameWithoutExtension(file), catalog, StringComparison.OrdinalIgnoreCase))
                {
                    return file;
                }
            }
            return null;
        }

        internal void Forget(TdsSession session)
        {
            lock (sessions)
            {
                sessions.Remove(session);
            }
        }

        private void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    if (stopping)
                    {
                        return;
                    }
                    continue;
                }
                client.NoDelay = true;
                var session = new TdsSession(this, client, (ushort)Interlocked.Increment(ref nextSpid));
                lock (sessions)
                {
                    sessions.Add(session);
                }
                new Thread(session.Run) { IsBackground = true, Name = "SqlServerStandIn session" }.Start();
            }
        }

        /// <summary>SqlServerStandIn.exe --port N --data DIR [--create CATALOG=schema.sql]...</summary>
        public static int Main(string[] args)
        {
            var options = new List<KeyValuePair<string, string>>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                options.Add(new KeyValuePair<string, string>(args[i], args[i + 1]));
            }
            int port = -1;
            string data = options.Find(o => o.Key == "--data").Value;
            int.TryParse(options.Find(o => o.Key == "--port").Value, out port);
            bool valid = args.Length % 2 == 0 && port >= 0 && port <= 65535 && data != null;
            foreach (var option in options)
            {
                valid &= option.Key == "--port" || option.Key == "--data" || (option.Key == "--create" && option.Value.IndexOf('=') > 0);
            }
            if (!valid)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe --port N --data DIR [--create CATALOG=path/to/schema.sql]...");
                return 2;
            }

            var server = new TdsServer(port, data);
            foreach (var option in options.FindAll(o => o.Key == "--create"))
            {
                int equals = option.Value.IndexOf('=');
                server.CreateCatalog(option.Value.Substring(0, equals), File.ReadAllText(option.Value.Substring(equals + 1)));
            }
            server.Start();
            Console.WriteLine("Listening on 127.0.0.1," + server.Port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
