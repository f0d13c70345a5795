/*
 * Builds one combined list of overdue deadlines from several modules and totals their counts.
 * FillExpiredDeadlines gets its settings from LoadSetting.Load in the constructor and, when a
 * server and a catalog are configured, hands one shared SqlConnection to every module table
 * adapter. Fill then asks a CheckTable which modules are present and runs only those adapters with
 * the caller's filter arguments. It copies six common columns of each result row into the
 * ExpiredDeadlines table and adds up the Expired column into SumExpiredDeadline. LoadSetting
 * supplies a settings row with defaults, either read from Settings.xml beside the executable or
 * written there when the file is absent.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

using CobraContext = Cobra.Context.CApplicationContext;

using DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// One instance owns its dataset and adapters, and Fill reuses them, so the table it returns
    /// belongs to the instance and is refilled by each later call.
    /// </summary>
    public class FillExpiredDeadlines
    {
        /// <summary>
        /// Total of the Expired column over the rows of the last completed Fill. It is zero before
        /// any Fill and unchanged when Fill returns null or throws before the summing step.
        /// </summary>
        public int SumExpiredDeadline
        {
            get{ return mSumExpiredDeadline;}
        }

        /// <summary>
        /// Holds one table per module plus ExpiredDeadlines, the combined table that Fill returns;
        /// all of them live as long as this instance.
        /// </summary>
        ExpiredDeadlineFormDataSet expiredDeadlineFormDataSet = new ExpiredDeadlineFormDataSet();
        ExpiredContractTableAdapter expiredContractTableAdapter = new ExpiredContractTableAdapter();
        ExpiredDebitTableAdapter    expiredDebitTableAdapter    = new ExpiredDebitTableAdapter();
        ExpiredPartnerTableAdapter  expiredPartnerTableAdapter  = new ExpiredPartnerTableAdapter();
        ExpiredRegistrarTableAdapter expiredRegistrarTableAdapter=new ExpiredRegistrarTableAdapter();
        ExpiredTaskTableAdapter     expiredTaskTableAdapter     = new ExpiredTaskTableAdapter();
        ExpiredVechicleTableAdapter expiredVechicleTableAdapter = new ExpiredVechicleTableAdapter();
        ExpiredSalesTableAdapter expiredSalesTableAdapter       = new ExpiredSalesTableAdapter();
        ExpiredCommitmentTableAdapter expiredCommitmentTableAdapter       = new ExpiredCommitmentTableAdapter();
        
        /// <summary>
        /// Stays null unless both ServerName and CatalogName are non-empty; Fill uses that null as
        /// its not-configured signal.
        /// </summary>
        SqlConnection workConnection = null;

        CheckTable checkTable = null;
        /// <summary>
        /// Scratch row reused by every copy loop in Fill; it carries no meaning between calls.
        /// </summary>
        ExpiredDeadlineFormDataSet.ExpiredDeadlinesRow edRow = null;

        SettingParamDataSet settingsDataSet = new SettingParamDataSet();
        /// <summary>
        /// Used only in the constructor to decide whether to connect; the connection itself comes
        /// from ConnectionConfig, not from these values.
        /// </summary>
        SettingParamDataSet.SettingsRow settingsRow = null;

        int mSumExpiredDeadline = 0;

        public FillExpiredDeadlines()
        {
            // A missing or unreadable Settings.xml yields the default row with empty ServerName
            // and CatalogName, which leaves this instance unconfigured.
            settingsRow = LoadSetting.Load(settingsDataSet);
            if ((settingsRow.ServerName.Length > 0) && (settingsRow.CatalogName.Length > 0))
            {
                ConnectionConfig connectionConfig = new ConnectionConfig();
                // The same connection object is assigned to all eight adapters, so they share it
                // rather than each getting its own.
                workConnection = connectionConfig.GetConnection();

                expiredContractTableAdapter.Connection = workConnection;
                expiredDebitTableAdapter.Connection = workConnection;
                expiredPartnerTableAdapter.Connection = workConnection;
                expiredRegistrarTableAdapter.Connection = workConnection;
                expiredTaskTableAdapter.Connection = workConnection;
                expiredVechicleTableAdapter.Connection = workConnection;
                expiredSalesTableAdapter.Connection = workConnection;
                expiredCommitmentTableAdapter.Connection = workConnection;
            }
        }

        /// <summary>
        /// The four arguments are passed unchanged to every module adapter, and the adapters
        /// interpret them; this method does no filtering of its own.
        /// </summary>
        public DataTable Fill(int pUserId, bool pWillExpire, DateTime pCalendarDate, DateTime pExpireDate)
        {
            // Returns null instead of an empty table when unconfigured, and in that case
            // SumExpiredDeadline keeps its previous value.
            if (workConnection == null) return null;

            // Clearing first keeps rows from an earlier call out of the result. Without it, each
            // call would append to the previous list and the total would keep growing.
            expiredDeadlineFormDataSet.ExpiredDeadlines.Clear();
            // Each Fill checks the modules over its own connection and closes it when done.
            checkTable = new CheckTable();

            // Modules are handled in a fixed order (contract, task, debit, partner, registrar,
            // vehicle, sales, commitment), which is also the row order of the returned table. A
            // module whose check is false runs no query and adds no rows.
            if (checkTable.IsContract())
            {
                // Fills the module's own table first; its rows are then copied rather than moved,
                // so the module table keeps them too.
                expiredContractTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredContract, pUserId, pWillExpire,
                                                             pCalendarDate, pExpireDate);
                foreach (ExpiredDeadlineFormDataSet.ExpiredContractRow row in expiredDeadlineFormDataSet.ExpiredContract.Rows)
                {
                    // Only Nr, Program, Name, Expired, DeadlineType and Status are copied. Every
                    // module block below repeats this mapping, so a new column in ExpiredDeadlines
                    // has to be set in all eight loops.
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsTask())
            {
                expiredTaskTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredTask, pUserId, pWillExpire,
                                                              pCalendarDate, pExpireDate);
                foreach (ExpiredDeadlineFormDataSet.ExpiredTaskRow row in expiredDeadlineFormDataSet.ExpiredTask.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsDebit())
            {
                expiredDebitTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredDebit, pUserId, pWillExpire, pCalendarDate, pExpireDate);

                foreach (ExpiredDeadlineFormDataSet.ExpiredDebitRow row in expiredDeadlineFormDataSet.ExpiredDebit.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsPartner())
            {
                expiredPartnerTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredPartner, pUserId, pWillExpire, pCalendarDate, pExpireDate);
                foreach (ExpiredDeadlineFormDataSet.ExpiredPartnerRow row in expiredDeadlineFormDataSet.ExpiredPartner.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsRegistrar())
            {
                expiredRegistrarTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredRegistrar, pUserId, pWillExpire, pCalendarDate, pExpireDate);

                foreach (ExpiredDeadlineFormDataSet.ExpiredRegistrarRow row in expiredDeadlineFormDataSet.ExpiredRegistrar.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsVechicle())
            {
                expiredVechicleTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredVechicle, pUserId, pWillExpire, pCalendarDate, pExpireDate);

                foreach (ExpiredDeadlineFormDataSet.ExpiredVechicleRow row in expiredDeadlineFormDataSet.ExpiredVechicle.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsSales())
            {
                expiredSalesTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredSales, pUserId, pWillExpire, pCalendarDate, pExpireDate);

                foreach (ExpiredDeadlineFormDataSet.ExpiredSalesRow row in expiredDeadlineFormDataSet.ExpiredSales.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }

            if (checkTable.IsCommitment())
            {
                expiredCommitmentTableAdapter.Fill(expiredDeadlineFormDataSet.ExpiredCommitment, pUserId, pWillExpire, pCalendarDate, pExpireDate);

                foreach (ExpiredDeadlineFormDataSet.ExpiredCommitmentRow row in expiredDeadlineFormDataSet.ExpiredCommitment.Rows)
                {
                    edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                    edRow.Nr = row.Nr;
                    edRow.Program = row.Program;
                    edRow.Name = row.Name;
                    edRow.Expired = row.Expired;
                    edRow.DeadlineType = row.DeadlineType;
                    edRow.Status = row.Status;
                    expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
                }
            }
            checkTable.Dispose();

            // The total is reset only here, after every selected module has been filled, so an
            // exception from any adapter propagates to the caller and leaves the previous
            // SumExpiredDeadline in place.
            mSumExpiredDeadline = 0;
            foreach (ExpiredDeadlineFormDataSet.ExpiredDeadlinesRow row in expiredDeadlineFormDataSet.ExpiredDeadlines.Rows)
            {
                // Each row's Expired value is added. For example, contract rows with 3 and 1 and a
                // task row with 2 give SumExpiredDeadline = 6.
                mSumExpiredDeadline += row.Expired;
            }

            // Returns the instance's own DataTable rather than a copy, so a later Fill on the same
            // instance clears and refills a table the caller already holds.
            return expiredDeadlineFormDataSet.ExpiredDeadlines;

        }//fill

    }//class FillExpiredDeadlines

    /// <summary>
    /// Used by both FillExpiredDeadlines and MainForm. Each caller passes its own
    /// SettingParamDataSet and gets back a row that lives inside it.
    /// </summary>
    public static class LoadSetting
    {
        /// <summary>
        /// The returned row is either the first row read from Settings.xml or the default row built
        /// here. Each call adds a row to the passed dataset, so the Count &gt; 1 test below relies
        /// on the Settings table being empty on entry.
        /// </summary>
        public static SettingParamDataSet.SettingsRow Load(SettingParamDataSet settingsDataSet)
        {
            SettingParamDataSet.SettingsRow row = settingsDataSet.Settings.NewSettingsRow();
            // The defaults are: all users, user id 0, empty server and catalog names, empty
            // program paths and mutex mode off. The empty server and catalog names keep
            // FillExpiredDeadlines from connecting.
            row.IsAllUser = true;
            row.UserId = 0;
            row.ServerName = string.Empty;
            row.CatalogName = string.Empty;
            row.ContractProgramPath = string.Empty;
            row.DebitProgramPath = string.Empty;
            row.RegistrarProgramPath = string.Empty;
            row.TaskProgramPath = string.Empty;
            row.PartnerProgramPath = string.Empty;
            row.VechicleProgramPath = string.Empty;
            row.IsMutexMode = false;
            settingsDataSet.Settings.AddSettingsRow(row);

            // The file sits in the executable's folder; Program.MutexMode reads the same path.
            string fileName = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            fileName += "\\Settings.xml";
            try
            { 
                if (File.Exists(fileName))
                {
                    StreamReader sr = new StreamReader(fileName);
                    string xml = sr.ReadToEnd();
                    sr.Close();

                    Cobra.Util.PluginParam.ReadXml(settingsDataSet, xml);
                    // The file's first row replaces the default row; a broken file or one without
                    // rows leaves the default row in the table, and it is returned.
                    if (settingsDataSet.Settings.Rows.Count > 1)
                    {
                        settingsDataSet.Settings.RemoveSettingsRow(row);
                        row = (SettingParamDataSet.SettingsRow)settingsDataSet.Settings.Rows[0];
                    }
                }
                else
                {
                    // With no file present, the defaults are written together with their schema,
                    // so the next start finds a readable Settings.xml; the default row is returned
                    // in this case as well.
                    StringWriter sw = new StringWriter();
                    settingsDataSet.WriteXml(sw, XmlWriteMode.WriteSchema);

                    File.WriteAllText(fileName, sw.ToString());

                }
            }
            catch { }
            // Any error while reading, parsing or writing is swallowed above. The caller then gets
            // the default row, unless the swap to the file's row had already happened.
            return row;
        }
    }//class LoadSetting

}//namespace
