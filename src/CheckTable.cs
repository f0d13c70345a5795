/*
 * Checks whether a set of database tables can be queried, using one connection that
 * ConnectionConfig builds from the stored settings and the constructor opens. Each Is... method
 * runs a plain SELECT of the Id column on one table. It returns true when the command completes
 * and false when it throws for any reason, such as a missing table, a missing Id column or no
 * connection. Callers create the object, call the checks they need in any order, then dispose it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// Motor táblák meglétének vizsgálata
    /// </summary>
    public class CheckTable : IDisposable
    {
        /// <summary>
        /// One connection is opened in the constructor and shared by every Is... check; Dispose
        /// closes it.
        /// </summary>
        SqlConnection workConnection = null;
        /// <summary>
        /// Holds the result of the most recent check. Each Is... method resets it to true before
        /// running, so a failure in one check does not carry over to the next.
        /// </summary>
        bool ok = true;

        /// <summary>
        /// The constructor can throw if Open fails, for example when the server cannot be reached,
        /// because the call is not inside a try.
        /// </summary>
        public CheckTable()
        {

            // felépítjük a sql connection -be a connection stringet
            ConnectionConfig connectionConfig = new ConnectionConfig();
            workConnection = connectionConfig.GetConnection();

            // GetConnection returns null when the server or catalog setting is empty. The object
            // then keeps a null connection and every check reports false. A newly created
            // SqlConnection is Closed, so the state test lets Open run in the normal case.
            if (workConnection == null || workConnection.State != ConnectionState.Closed) return;

            // labor adatbázis megnyitása
            workConnection.Open();
        }   // CheckTable

        /// <summary>
        /// Disposing the SqlConnection closes it. Any check called after this throws inside its try
        /// and returns false.
        /// </summary>
        public void Dispose()
        {
            if (workConnection != null) workConnection.Dispose();
        }

        /// <summary>
        /// Only this check tests for a null connection explicitly. The other checks reach the same
        /// false result, because ExecuteNonQuery throws when the command has no connection.
        /// </summary>
        public bool IsContract()
        {
            ok = true;

            // ha nem létezik akkor visszatérünk
            if (workConnection == null) 
            {
                return false;
            }
            // ha létezik akkor megpróbáljuk használni
            else
            {
                try
                {
                    // sql command létrehozása
                    using (SqlCommand myCommand = new SqlCommand())
                    {
                        myCommand.Connection = workConnection;
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = "SELECT Id FROM [dbo].[Contract]";
                        // ExecuteNonQuery still sends the SELECT to the server, so an invalid
                        // object or column name raises a SqlException here. The returned row count
                        // is not used.
                        myCommand.ExecuteNonQuery();
                    }
                }
                catch
                {
                    ok = false;
                }
            }

            return ok;
        }   // IsContract

        /// <summary>
        /// Follows the same pattern as IsContract against the XTask table. With a null connection
        /// the command throws inside the try, so the result is false.
        /// </summary>
        public bool IsTask()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[XTask]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsTask

        /// <summary>
        /// Checks the DebitManagement table in the same way.
        /// </summary>
        public bool IsDebit()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[DebitManagement]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsDebit

        /// <summary>
        /// Checks the PartnerEvent table in the same way.
        /// </summary>
        public bool IsPartner()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[PartnerEvent]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsPartner

        /// <summary>
        /// Checks the RegistrarTask table in the same way.
        /// </summary>
        public bool IsRegistrar()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[RegistrarTask]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsRegistrar

        /// <summary>
        /// Checks the Vehicle table in the same way.
        /// </summary>
        public bool IsVechicle()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[Vehicle]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsVehicle

        /// <summary>
        /// Checks the Sales table in the same way.
        /// </summary>
        public bool IsSales()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[Sales]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsSales

        /// <summary>
        /// Checks the Commitment table in the same way.
        /// </summary>
        public bool IsCommitment()
        {
            ok = true;
            try
            {
                // sql command létrehozása
                using (SqlCommand myCommand = new SqlCommand())
                {
                    myCommand.Connection = workConnection;
                    myCommand.Parameters.Clear();
                    myCommand.CommandText = "SELECT Id FROM [dbo].[Commitment]";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch
            {
                ok = false;
            }

            return ok;
        }   // IsCommitment
    }
}
