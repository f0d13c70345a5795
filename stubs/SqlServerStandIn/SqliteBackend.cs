/*
 * Runs a SQL batch against a SQLite catalog file and describes each statement's outcome with TDS
 * column types. Execute splits the batch with SplitStatements and runs each statement that holds
 * more than whitespace and comments on the session's single SqliteConnection. It collects one
 * StatementResult per statement. A failure is turned by Translate into a StandInException that
 * carries a SQL Server error number. For a result set, all rows are buffered first; DescribeColumn
 * then picks each column's type and size from the declared SQLite type or from the values, and
 * converts the buffered values in place.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class ResultColumn
    {
        public const byte IntN = 0x26, BitN = 0x68, DecimalN = 0x6A, DateTimeN = 0x6F, FloatN = 0x6D, NVarChar = 0xE7;

        public string Name;
        public byte Type;

        /// <summary>Value length in bytes; for NVarChar the maximum, -1 meaning (max).</summary>
        public int Size;
        public byte Precision;
        public byte Scale;
    }

    /// <summary>One statement's outcome: a result set, or a row count (-1 when none is reported).</summary>
    internal sealed class StatementResult
    {
        public ResultColumn[] Columns;
        public List<object[]> Rows;
        public long Count = -1;
        public ushort CurCmd;
    }

    internal sealed class StandInException : Exception
    {
        public StandInException(int number, string message)
            : base(message)
        {
            Number = number;
        }

        public int Number { get; private set; }
    }

    /// <summary>
    /// The SQLite connection of one session: the catalog file is opened as main and attached
    /// again as dbo, so both [dbo].[Name] and unqualified names resolve.
    /// </summary>
    internal sealed class SqliteBackend : IDisposable
    {
        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd"
        };

        private static readonly Dictionary<string, ushort> CountedCommands = new Dictionary<string, ushort>
        {
            { "INSERT", 0xC3 }, { "REPLACE", 0xC3 }, { "DELETE", 0xC4 }, { "UPDATE", 0xC5 }, { "WITH", 0 }
        };

        /// <summary>
        /// Only these three SQLite messages map to SQL Server's own error numbers. Every other
        /// failure is reported as 50000 in this stub, whereas SQL Server gives each kind of error
        /// its own number.
        /// </summary>
        private static readonly string[,] ErrorMessages =
        {
            { "208", "^no such table: (.+)$", "Invalid object name '{0}'." },
            { "207", "^no such column: (.+)$", "Invalid column name '{0}'." },
            { "2627", "^UNIQUE constraint failed: (.+)$", "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key ({0})." }
        };

        // Declared SQLite type patterns, first match wins, and the TDS type and size each maps to.
        private static readonly string[] DeclaredTypes = { "INT", "^(BIT|BOOL)", "^(DEC|NUM)|MONEY", "DATE|TIME", "FLOA|REAL|DOUB", "." };
        private static readonly byte[] TypeCodes =
        {
            ResultColumn.IntN, ResultColumn.BitN, ResultColumn.DecimalN, ResultColumn.DateTimeN, ResultColumn.FloatN, ResultColumn.NVarChar
        };
        private static readonly int[] TypeSizes = { 4, 1, 17, 8, 8, 8000 };

        private static readonly Regex TypeArgs = new Regex(@"\(\s*(\d+|MAX)\s*(?:,\s*(\d+)\s*)?\)");
        private static readonly Regex Keyword = new Regex(@"\A(?:\s|--[^\n]*|/\*[\s\S]*?(?:\*/|\z))*([A-Za-z]*)");

        private readonly SqliteConnection connection;

        public SqliteBackend(string file)
        {
            connection = new SqliteConnection("Data Source=" + file + ";Version=3");
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE '" + file.Replace("'", "''") + "' AS dbo";
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        public static string FormatDate(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>Runs each statement of a batch, adding its outcome to results; throws at the first failure.</summary>
        public void Execute(string sql, IList<KeyValuePair<string, object>> parameters, List<StatementResult> results)
        {
            foreach (string statement in SplitStatements(sql))
            {
                Group keyword = Keyword.Match(statement).Groups[1];
                string word = keyword.Value.ToUpperInvariant();
                if (keyword.Index < statement.Length)
                {
                    try
                    {
                        results.Add(ExecuteStatement(statement, word, parameters));
                    }
                    catch (Exception e)
                    {
                        throw Translate(e);
                    }
                }
            }
        }

        private StatementResult ExecuteStatement(string sql, string keyword, IList<KeyValuePair<string, object>> parameters)
        {
            var result = new StatementResult();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var pair in parameters)
                {
                    command.Parameters.Add(new SqliteParameter(pair.Key, pair.Value ?? DBNull.Value));
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount > 0)
                    {
                        ReadResultSet(reader, result);
                    }
                    else if (CountedCommands.TryGetValue(keyword, out result.CurCmd))
                    {
                        result.Count = Math.Max(reader.RecordsAffected, 0);
                    }
                }
            }
            return result;
        }

        private static void ReadResultSet(SqliteDataReader reader, StatementResult result)
        {
            int count = reader.FieldCount;
            result.Rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    row[i] = ReadValue(reader, i);
                }
                result.Rows.Add(row);
            }
            result.Columns = new ResultColumn[count];
            for (int i = 0; i < count; i++)
            {
                result.Columns[i] = DescribeColumn(reader.GetName(i), reader.GetDataTypeName(i), result.Rows, i);
            }
            result.Count = result.Rows.Count;
            result.CurCmd = 0xC1;
        }

        private static object ReadValue(SqliteDataReader reader, int i)
        {
            try
            {
                object value = reader.GetValue(i);
                return value is DBNull ? null : value;
            }
            catch (Exception)
            {
                // The declared type asked for a conversion the stored value does not allow.
                try
                {
                    return reader.GetString(i);
                }
                catch (Exception)
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Picks the TDS type from the declared SQLite type, or from the values when there is
        /// none, and converts the column's buffered values to match.
        /// </summary>
        private static ResultColumn DescribeColumn(string name, string declared, List<object[]> rows, int index)
        {
            var column = new ResultColumn { Name = name ?? string.Empty, Type = ResultColumn.IntN, Size = 4 };
            string type = (declared ?? string.Empty).Trim().ToUpperInvariant();
            Match args = TypeArgs.Match(type);
            int kind = Array.FindIndex(DeclaredTypes, pattern => Regex.IsMatch(type, pattern));
            if (kind >= 0)
            {
                SetType(column, TypeCodes[kind], type.Contains("BIGINT") ? 8 : TypeSizes[kind]);
            }
            if (column.Type == ResultColumn.DecimalN)
            {
                column.Precision = (byte)(args.Success ? Math.Min(38, Math.Max(1, int.Parse(args.Groups[1].Value))) : 18);
                column.Scale = (byte)(args.Groups[2].Success ? Math.Min(column.Precision, int.Parse(args.Groups[2].Value)) : args.Success ? 0 : 2);
            }
            else if (column.Type == ResultColumn.NVarChar && args.Success)
            {
                int chars;
                column.Size = int.TryParse(args.Groups[1].Value, out chars) && chars <= 4000 ? chars * 2 : -1;
            }
            else if (kind < 0)
            {
                bool integers = true;
                bool numbers = true;
                foreach (object[] row in rows)
                {
                    integers &= row[index] == null || row[index] is long || row[index] is int || row[index] is bool;
                    numbers &= row[index] == null || row[index] is long || row[index] is int || row[index] is double || row[index] is decimal;
                }
                if (!integers)
                {
                    SetType(column, numbers ? ResultColumn.FloatN : ResultColumn.NVarChar, numbers ? 8 : 8000);
                }
            }

            foreach (object[] row in rows)
            {
                row[index] = Convert(row[index], column.Type);
                string text = row[index] as string;
                if (row[index] is long && column.Size == 4 && (long)row[index] != (int)(long)row[index])
                {
                    column.Size = 8;
                }
                else if (text != null && column.Size >= 0 && text.Length * 2 > column.Size)
                {
                    column.Size = text.Length <= 4000 ? 8000 : -1;
                }
            }
            return column;
        }

        private static void SetType(ResultColumn column, byte type, int size)
        {
            column.Type = type;
            column.Size = size;
        }

        /// <summary>Converts a value read from SQLite to the CLR type written for the TDS type; null when it cannot.</summary>
        private static object Convert(object value, byte type)
        {
            var culture = CultureInfo.InvariantCulture;
            string text = value as string;
            DateTime date;
            try
            {
                switch (value == null ? 0 : type)
                {
                    case 0:
                        return null;
                    case ResultColumn.IntN:
                        return text != null ? long.Parse(text.Trim(), culture) : System.Convert.ToInt64(value, culture);
                    case ResultColumn.BitN:
                        return text != null ? text.Trim() == "1" || text.Trim().ToLowerInvariant() == "true" : System.Convert.ToDouble(value, culture) != 0;
                    case ResultColumn.DecimalN:
                        return text != null ? decimal.Parse(text.Trim(), NumberStyles.Float, culture) : System.Convert.ToDecimal(value, culture);
                    case ResultColumn.FloatN:
                        return text != null ? double.Parse(text.Trim(), NumberStyles.Float, culture) : System.Convert.ToDouble(value, culture);
                    case ResultColumn.DateTimeN:
                        if (value is DateTime)
                        {
                            return value;
                        }
                        return DateTime.TryParseExact(text, DateFormats, culture, DateTimeStyles.None, out date) ? (object)date : null;
                    default:
                        if (value is DateTime)
                        {
                            return FormatDate((DateTime)value);
                        }
                        if (value is byte[])
                        {
                            return Encoding.UTF8.GetString((byte[])value);
                        }
                        return value is bool ? ((bool)value ? "1" : "0") : string.Format(culture, value is double ? "{0:R}" : "{0}", value);
                }
            }
            catch (Exception)
            {
                // A value that does not convert becomes NULL in this stub, where SQL Server fails
                // the statement with a conversion error.
                return null;
            }
        }

        /// <summary>Maps a failure to the SQL Server error number a client would see (50000 when none fits).</summary>
        public static StandInException Translate(Exception e)
        {
            if (e is StandInException)
            {
                return (StandInException)e;
            }
            string message = e.Message.Trim();
            message = e is SqliteException ? message.Substring(message.LastIndexOf('\n') + 1).Trim() : message;
            for (int i = 0; i < ErrorMessages.GetLength(0); i++)
            {
                Match match = Regex.Match(message, ErrorMessages[i, 1]);
                if (match.Success)
                {
                    return new StandInException(int.Parse(ErrorMessages[i, 0]), string.Format(ErrorMessages[i, 2], match.Groups[1].Value));
                }
            }
            return new StandInException(50000, message);
        }

        /// <summary>
        /// Splits a batch at semicolons outside literals, quoted names and comments,
        /// and turns N'...' literals into '...'.
        /// </summary>
        public static List<string> SplitStatements(string sql)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
                int end = i + 1;
                bool keep = true;
                if ((c == 'N' || c == 'n') && next == '\'' && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || "_@#$".IndexOf(sql[i - 1]) >= 0)))
                {
                    keep = false;
                }
                else if (c == '\'' || c == '"' || c == '[')
                {
                    char quote = c == '[' ? ']' : c;
                    while (end < sql.Length && (sql[end] != quote || (end + 1 < sql.Length && sql[end + 1] == quote)))
                    {
                        end += sql[end] == quote ? 2 : 1;
                    }
                    end = Math.Min(end + 1, sql.Length);
                }
                else if (c == '-' && next == '-')
                {
                    end = sql.IndexOf('\n', i) < 0 ? sql.Length : sql.IndexOf('\n', i);
                }
                else if (c == '/' && next == '*')
                {
                    end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal) < 0 ? sql.Length : sql.IndexOf("*/", i + 2, StringComparison.Ordinal) + 2;
                }
                else if (c == ';')
                {
                    statements.Add(current.ToString());
                    current.Clear();
                    keep = false;
                }
                if (keep)
                {
                    current.Append(sql, i, end - i);
                }
                i = end;
            }
            statements.Add(current.ToString());
            return statements;
        }
    }
}
