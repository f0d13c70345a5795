/*
 * Builds and runs the SELECT statements that fill the program's typed tables from SQL Server.
 * SqlTableAdapter holds one lazily created SqlConnection and a FillBy helper that runs a
 * parameterized text command through SqlDataAdapter. ContoUserTableAdapter reads one user by id.
 * Each DeadlineTableAdapter subclass fixes its SELECT text in its constructor, built either by
 * Summary (one count row per deadline kind, joined with UNION ALL) or by Detail (the items of one
 * kind). All of them share the same four-parameter Fill and the same date window filter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// Common part of the TableAdapters: the connection (the configured one, or the default
    /// connection string until one is handed over) and one parameterized SELECT that fills a typed
    /// table.
    /// </summary>
    public abstract class SqlTableAdapter : Component
    {
        /// <summary>
        /// Created on the first read of Connection unless a caller has set one first, and then
        /// reused by every FillBy call of this adapter.
        /// </summary>
        private SqlConnection connection;

        protected SqlTableAdapter()
        {
            // By default each Fill replaces the table's rows. Set it to false to keep the rows
            // already there, so that Fill adds the new ones, or updates rows with the same key
            // where the table has a primary key.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection
        {
            get
            {
                // The default connection string is read from the program's settings only when no
                // connection was set before this first read.
                if (connection == null)
                {
                    connection = new SqlConnection(Properties.Settings.Default.CobraContoConnectionString);
                }
                return connection;
            }
            // Setting replaces the connection without closing or disposing the previous one.
            set { connection = value; }
        }

        /// <summary>
        /// Opens and closes the connection itself when it is closed, like the generated adapters.
        /// </summary>
        protected int FillBy(DataTable dataTable, string selectText, params SqlParameter[] parameters)
        {
            // The using blocks dispose only the command and the data adapter; the connection
            // outlives them and serves the next fill.
            using (SqlCommand command = new SqlCommand(selectText, Connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandType = CommandType.Text;
                // The caller's parameter objects go into this command's collection. An
                // SqlParameter can belong to only one collection, so each call must build new
                // ones, as every Fill here does.
                command.Parameters.AddRange(parameters);
                // The table is cleared before the query runs, so when the query throws, the table
                // is left empty rather than holding its old rows.
                if (ClearBeforeFill) dataTable.Clear();
                // Returns the count reported by SqlDataAdapter.Fill, the rows added or refreshed
                // in the table.
                return adapter.Fill(dataTable);
            }
        }
    }
}

namespace DeadlineMonitoringTray.SettingDataSetTableAdapters
{
    public class ContoUserTableAdapter : SqlTableAdapter
    {
        public int Fill(SettingDataSet.ContoUserDataTable dataTable, int Id)
        {
            // For an id with no user, the table ends up empty (while ClearBeforeFill is true) and
            // 0 is returned.
            return FillBy(dataTable, "SELECT Id, FullName FROM [dbo].[ContoUser] WHERE Id = @Id",
                          new SqlParameter("@Id", SqlDbType.Int) { Value = Id });
        }
    }
}

namespace DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters
{
    /// <summary>
    /// An adapter whose SELECT reads the open deadlines of the day window: an item counts when it
    /// is not done, belongs to @UserId (0 = every user), and its deadline is due by @CalendarDate
    /// (@WillExpire 0), or after @CalendarDate and by @ExpireDate (@WillExpire 1).
    /// </summary>
    public abstract class DeadlineTableAdapter : SqlTableAdapter
    {
        private const string Window = "IsDone = 0 AND (@UserId = 0 OR UserId = @UserId) AND ((@WillExpire = 0 AND {0} <= @CalendarDate)"
                                    + " OR (@WillExpire = 1 AND {0} > @CalendarDate AND {0} <= @ExpireDate))";

        /// <summary>
        /// Set once by the subclass constructor; Fill always runs this text.
        /// </summary>
        private readonly string selectText;

        protected DeadlineTableAdapter(string selectText)
        {
            this.selectText = selectText;
        }

        /// <summary>
        /// Accepts any DataTable, so the caller must pass one whose columns fit this subclass's
        /// SELECT. The four parameter names match the @ names in Window, which both Summary and
        /// Detail embed.
        /// </summary>
        public int Fill(DataTable dataTable, int UserId, bool WillExpire, DateTime CalendarDate, DateTime ExpireDate)
        {
            return FillBy(dataTable, selectText,
                          new SqlParameter("@UserId", SqlDbType.Int) { Value = UserId },
                          new SqlParameter("@WillExpire", SqlDbType.Bit) { Value = WillExpire },
                          new SqlParameter("@CalendarDate", SqlDbType.DateTime) { Value = CalendarDate },
                          new SqlParameter("@ExpireDate", SqlDbType.DateTime) { Value = ExpireDate });
        }

        /// <summary>
        /// The items of one deadline kind, for its detail grid.
        /// </summary>
        protected static string Detail(string columns, string table, string deadline)
        {
            // Only the constant column, table and column names given by the subclasses are spliced
            // in; the window values travel as parameters. Items come out ordered by their
            // deadline, earliest first.
            return "SELECT " + columns + " FROM [dbo].[" + table + "] WHERE " + string.Format(Window, deadline) + " ORDER BY " + deadline;
        }

        /// <summary>
        /// The summary row of one deadline kind: it is there also when it counts no item.
        /// </summary>
        protected static string Summary(int nr, string program, string name, int deadlineType, string table, string deadline)
        {
            // With no GROUP BY, COUNT(*) over the filtered table yields exactly one row, holding 0
            // when nothing matches; that is why an empty kind still has its row. Status is 1
            // exactly when Expired is above 0, which ExpiredRowStateColumn shows as the error
            // image. Program and Name are placed inside N'...' literals, so they must contain no
            // single quote.
            return string.Format("SELECT {0} AS Nr, N'{1}' AS Program, N'{2}' AS Name, COUNT(*) AS Expired, {3} AS DeadlineType,"
                                 + " CASE WHEN COUNT(*) > 0 THEN 1 ELSE 0 END AS Status FROM [dbo].[{4}] WHERE ",
                                 nr, program, name, deadlineType, table) + string.Format(Window, deadline);
        }
    }

    public class ExpiredContractTableAdapter : DeadlineTableAdapter
    {
        /// <summary>
        /// Four summary rows, Nr 1 to 4, for deadline types 61 to 64. The final ORDER BY Nr sorts
        /// the whole UNION ALL result. The invoicing row is windowed on DueDate rather than
        /// DeadLine.
        /// </summary>
        public ExpiredContractTableAdapter()
            : base(Summary(1, "Szerződéskezelő", "Szerződés határidők", 61, "Contract", "DeadLine")
                   + " UNION ALL " + Summary(2, "Szerződéskezelő", "Szerződés teendők", 62, "ContractTodo", "DeadLine")
                   + " UNION ALL " + Summary(3, "Szerződéskezelő", "Szerződés engedélyezési határidők", 63, "ContractLicensing", "DeadLine")
                   + " UNION ALL " + Summary(4, "Szerződéskezelő", "Szerződés számlázási határidők", 64, "ContractInvoicing", "DueDate")
                   + " ORDER BY Nr")
        {
        }
    }

    public class ExpiredTaskTableAdapter : DeadlineTableAdapter
    {
        /// <summary>
        /// A single summary row with Nr 1. The other single-kind adapters below follow the same
        /// pattern, each with its own table, deadline column and type number.
        /// </summary>
        public ExpiredTaskTableAdapter()
            : base(Summary(1, "Feladatkezelő", "Feladatkezelő feladat határidő", 10, "XTask", "EndDateTime"))
        {
        }
    }

    public class ExpiredDebitTableAdapter : DeadlineTableAdapter
    {
        public ExpiredDebitTableAdapter()
            : base(Summary(1, "Kintlévőség kezelő", "Feladatkezelő adósság határidő", 50, "DebitManagement", "EventDate"))
        {
        }
    }

    public class ExpiredPartnerTableAdapter : DeadlineTableAdapter
    {
        public ExpiredPartnerTableAdapter()
            : base(Summary(1, "Partnerkezelő", "Partner teendő határidő", 11, "PartnerEvent", "DeadLine"))
        {
        }
    }

    public class ExpiredRegistrarTableAdapter : DeadlineTableAdapter
    {
        public ExpiredRegistrarTableAdapter()
            : base(Summary(1, "Iratkezelő", "Partner iktatáskezelő teendő határidő", 80, "RegistrarTask", "DeadLine"))
        {
        }
    }

    public class ExpiredCommitmentTableAdapter : DeadlineTableAdapter
    {
        public ExpiredCommitmentTableAdapter()
            : base(Summary(1, "Kötelezettségvállalás", "Kötlezettség vállalás teendő", 13, "Commitment", "DeadLine"))
        {
        }
    }

    public class ExpiredSalesTableAdapter : DeadlineTableAdapter
    {
        public ExpiredSalesTableAdapter()
            : base(Summary(1, "Értékesítés", "Értékesítési teendő", 19, "Sales", "DeadLine"))
        {
        }
    }

    public class ExpiredVechicleTableAdapter : DeadlineTableAdapter
    {
        /// <summary>
        /// All four rows count the same Vehicle table, each on a different date column, so one
        /// vehicle can be counted in several rows.
        /// </summary>
        public ExpiredVechicleTableAdapter()
            : base(Summary(1, "Gépjármű kezelő", "Gépjármű szerviz határidő", 91, "Vehicle", "ServiceDate")
                   + " UNION ALL " + Summary(2, "Gépjármű kezelő", "Gépjármű műszaki vizsgálat határidő", 92, "Vehicle", "InspectionDate")
                   + " UNION ALL " + Summary(3, "Gépjármű kezelő", "Gépjármű biztosítás határidő", 93, "Vehicle", "InsuranceDate")
                   + " UNION ALL " + Summary(4, "Gépjármű kezelő", "Gépjármű matrica határidő", 94, "Vehicle", "VignetteDate")
                   + " ORDER BY Nr")
        {
        }
    }

    /// <summary>
    /// Each detail adapter uses the same table and deadline column as its kind's summary row. So,
    /// run with the same parameters at the same moment, its grid lists as many items as that row's
    /// Expired count.
    /// </summary>
    public class ContractTableAdapter : DeadlineTableAdapter
    {
        public ContractTableAdapter()
            : base(Detail("Id, DeadLine, VoucherNum, Name, Subject", "Contract", "DeadLine"))
        {
        }
    }

    public class ContractTodoTableAdapter : DeadlineTableAdapter
    {
        public ContractTodoTableAdapter()
            : base(Detail("Id, ContractId, DeadLine, VoucherNum, ContactName, Note", "ContractTodo", "DeadLine"))
        {
        }
    }

    public class ContractLicensingTableAdapter : DeadlineTableAdapter
    {
        public ContractLicensingTableAdapter()
            : base(Detail("Id, ContractId, ContractFileId, DeadLine, VoucherNum, ContactName, IsExpired", "ContractLicensing", "DeadLine"))
        {
        }
    }

    public class ContractInvoicingTableAdapter : DeadlineTableAdapter
    {
        /// <summary>
        /// Windowed and ordered on DueDate, matching the invoicing summary row.
        /// </summary>
        public ContractInvoicingTableAdapter()
            : base(Detail("Id, ContractId, DueDate, VoucherNum, Name, Subject, PartnerName", "ContractInvoicing", "DueDate"))
        {
        }
    }

    public class TaskManagementTableAdapter : DeadlineTableAdapter
    {
        public TaskManagementTableAdapter()
            : base(Detail("Id, EndDateTime, TaskName, Description, Note", "XTask", "EndDateTime"))
        {
        }
    }

    public class DebitManagementTableAdapter : DeadlineTableAdapter
    {
        public DebitManagementTableAdapter()
            : base(Detail("Id, EventDate, Identifier, EventName, PartnerName, RemainAmount, Description", "DebitManagement", "EventDate"))
        {
        }
    }

    public class PartnerTodoBrowserTableAdapter : DeadlineTableAdapter
    {
        public PartnerTodoBrowserTableAdapter()
            : base(Detail("Id, PartnerId, DeadLine, Name, Todo, Note", "PartnerEvent", "DeadLine"))
        {
        }
    }

    public class RegistrarTaskTableAdapter : DeadlineTableAdapter
    {
        public RegistrarTaskTableAdapter()
            : base(Detail("Id, DeadLine, ReferNr, TaskDescription", "RegistrarTask", "DeadLine"))
        {
        }
    }

    public class CommitmentTodoTableAdapter : DeadlineTableAdapter
    {
        public CommitmentTodoTableAdapter()
            : base(Detail("Id, DeadLine, VoucherNum, Name, Note", "Commitment", "DeadLine"))
        {
        }
    }

    public class SalesTodoTableAdapter : DeadlineTableAdapter
    {
        public SalesTodoTableAdapter()
            : base(Detail("Id, DeadLine, VoucherNum, Name, Note", "Sales", "DeadLine"))
        {
        }
    }
}
