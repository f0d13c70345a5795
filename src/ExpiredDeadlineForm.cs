/*
 * Shows a summary grid of expired or soon-expiring deadlines grouped by program and, when a row is
 * clicked, a detail grid for that deadline type. The constructor reads the settings and points
 * every table adapter at one shared connection. Load may then replace those settings from a
 * Settings.xml file beside the executable, and Shown runs the first Refill, which fills the
 * summary through FillExpiredDeadlines. Calendar changes, the radio button and the grid's refresh
 * command all call Refill, which puts the placeholder box back on the right. CellClick shows one
 * detail box and fills it with the same user and date window, and the toolbar button starts the
 * program configured for the row's type.
 */
using Cobra.Base;
using Cobra.Context;
using Cobra.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace DeadlineMonitoringTray
{
    public partial class ExpiredDeadlineForm : BaseForm
    {
        private SettingParamDataSet settingsDataSet = new SettingParamDataSet();
        /// <summary>
        /// Current settings: set by the constructor, possibly replaced in Load, then read by
        /// Refill, CellClick and the program launcher.
        /// </summary>
        private SettingParamDataSet.SettingsRow settingRow = null;
        /// <summary>
        /// Scratch row reused by Refill for every summary row it adds; afterwards it holds the last
        /// row added.
        /// </summary>
        private ExpiredDeadlineFormDataSet.ExpiredDeadlinesRow edRow = null;
        /// <summary>
        /// Created in the constructor and disposed together with the form in Dispose.
        /// </summary>
        private CheckTable checkTable = null;
        /// <summary>
        /// One connection shared by all sixteen table adapters; stays null when the settings name
        /// neither a server nor a catalog.
        /// </summary>
        private SqlConnection workConnection = null;

        public ExpiredDeadlineForm(bool pIsDemo)
        {
            InitializeComponent();

            settingRow = LoadSetting.Load(settingsDataSet);

            // Adapters are rewired only when the stored settings name a server or a catalog;
            // otherwise their Connection properties are left as they are.
            if (settingRow.ServerName.Length > 0 || settingRow.CatalogName.Length > 0)
            {
                ConnectionConfig connectionConfig = new ConnectionConfig();
                workConnection = connectionConfig.GetConnection();

                expiredContractTableAdapter.Connection = workConnection;
                expiredDebitTableAdapter.Connection = workConnection;
                expiredPartnerTableAdapter.Connection = workConnection;
                expiredRegistrarTableAdapter.Connection = workConnection;
                expiredTaskTableAdapter.Connection = workConnection;
                expiredVechicleTableAdapter.Connection = workConnection;
                contractTableAdapter.Connection = workConnection;
                contractTodoTableAdapter.Connection = workConnection;
                contractLicensingTableAdapter.Connection = workConnection;
                contractInvoicingTableAdapter.Connection = workConnection;
                taskManagementTableAdapter.Connection = workConnection;
                debitManagementTableAdapter.Connection = workConnection;
                partnerTodoBrowserTableAdapter.Connection = workConnection;
                registrarTaskTableAdapter.Connection = workConnection;
                commitmentTodoTableAdapter.Connection = workConnection;
                salesTodoTableAdapter.Connection = workConnection;
            }
            
            checkTable = new CheckTable();
        }

        private void ExpiredDeadlineForm_Load(object sender, EventArgs e)
        {
            // Sets the default number of days. This does not refill by itself, because the spinner
            // has no change handler, so later edits take effect on the next Refill or row click.
            numericUpDown.Value = 10;

            // If Settings.xml beside the executable parses and has at least one row, its first row
            // replaces what the constructor loaded. A parse error is swallowed and the earlier row
            // is kept.
            string appPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings.xml";
            if (File.Exists(appPath))
            {
                StreamReader file = new StreamReader(appPath);
                string settingsXml = file.ReadToEnd();
                file.Close();
                try
                {
                    PluginParam.ReadXml(settingsDataSet, settingsXml);
                    if (settingsDataSet.Settings.Rows.Count > 0)
                    {
                        settingRow = (SettingParamDataSet.SettingsRow)settingsDataSet.Settings.Rows[0];
                    }
                }
                catch { }
            }

            if (settingRow == null)
            {
                CMessageBox.Warning(this, "Adatbázis elérés nincs beállítva");
                this.Close();
            }

            if (!settingRow.IsUserNameNull())
            {
                userLabel.Text = settingRow.UserName + " felhasználóhoz tartozó lejárt határidő(k)";
            }

            this.Text = this.Text + " [Adatbázis: " + settingRow.CatalogName + "]";
        }

        private void ExpiredDeadlineForm_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the first fill already uses any settings read from
            // Settings.xml.
            Refill();
            // An empty summary after the first fill only raises a warning; the form stays open.
            if (Browser.RowCount == 0) { CMessageBox.Warning("A beállított adatbázishoz nem tartozik határidőt kezelő program!"); }
        }

        private void Refill()
        {
            // This table is filled by hand, not through an adapter, so it is cleared first to keep
            // rows from piling up on each refresh.
            expiredDeadlineFormDataSet.ExpiredDeadlines.Clear();

            DateTime selDate = monthCalendar.SelectionRange.Start;
            selDate = selDate.Date;
            // The start of the selected day plus 86399 seconds is 23:59:59 that day. maxValue adds
            // the spinner's day count, so 10 gives 23:59:59 ten days later. Both bounds go to the
            // query together with the expired/expiring flag.
            DateTime minValue = selDate.AddSeconds(86399);
            DateTime maxValue = minValue.AddDays((int)numericUpDown.Value);

            int userId = 0;
            // userId 0 is passed when the settings cover all users; otherwise the configured
            // user's id filters the rows.
            if (!settingRow.IsAllUser) userId = settingRow.UserId;
            

            FillExpiredDeadlines fed = new FillExpiredDeadlines();
            DataTable dt = fed.Fill(userId, willExpiredRadioBtn.Checked, minValue, maxValue);
            // A null table leaves the summary empty and the detail pane as it was.
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                edRow = expiredDeadlineFormDataSet.ExpiredDeadlines.NewExpiredDeadlinesRow();
                // Field<int> cannot return null, so every returned row needs Nr, Expired,
                // DeadlineType and Status values.
                edRow.Nr = row.Field<int>("Nr");
                edRow.Program = row.Field<string>("Program");
                edRow.Name = row.Field<string>("Name");
                edRow.Expired = row.Field<int>("Expired");
                edRow.DeadlineType = row.Field<int>("DeadlineType");
                edRow.Status = row.Field<int>("Status");
                expiredDeadlineFormDataSet.ExpiredDeadlines.AddExpiredDeadlinesRow(edRow);
            }
            // Clearing the selection and showing only the placeholder box means no detail appears
            // until the user clicks a row.
            Browser.ClearSelection();
            HideGroupBoxes();
            emptyGroupBox.Visible = true;
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            Refill();
        }

        private void willExpiredRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to "expiring" resets the calendar to today. This raises DateChanged only
            // if the date actually changes, so the grid is filled again here for either mode.
            if (willExpiredRadioBtn.Checked)
            {
                monthCalendar.SelectionStart = DateTime.Today;
                monthCalendar.SelectionEnd = DateTime.Today;
            }
            Refill();
        }

        private void startProgramBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return; 
            // The hidden DeadlineType column holds the int copied in Refill, and this cast unboxes
            // that value.
            int deadlineType = (int)Browser.CurrentRow.Cells[deadlineTypeColumn.Index].Value;
            
            // Contract types are matched by the range 61–69 and vehicle types by 91–98; the other
            // types match a single value. A matching type with no path set fails its test and
            // matches no later one, so nothing starts. For example, 63 with no contract path does
            // nothing, and neither does an unlisted type such as 12.
            if (deadlineType > 60 && deadlineType < 70 && !settingRow.IsContractProgramPathNull())
            {
                StartProgram(settingRow.ContractProgramPath);
            }
            else if (deadlineType > 90 && deadlineType < 99 && !settingRow.IsVechicleProgramPathNull())
            {
                StartProgram(settingRow.VechicleProgramPath);
            }
            else if (deadlineType == 50 && !settingRow.IsDebitProgramPathNull())
            {
                StartProgram(settingRow.DebitProgramPath);
            }
            else if (deadlineType == 80 && !settingRow.IsRegistrarProgramPathNull())
            {
                StartProgram(settingRow.RegistrarProgramPath);
            }
            else if (deadlineType == 10 && !settingRow.IsTaskProgramPathNull())
            {
                StartProgram(settingRow.TaskProgramPath);
            }
            else if (deadlineType == 11 && !settingRow.IsPartnerProgramPathNull())
            {
                StartProgram(settingRow.PartnerProgramPath);
            }
            else if (deadlineType == 13 && !settingRow.IsCommitmentProgramPathNull())
            {
                StartProgram(settingRow.CommitmentProgramPath);
            }
            else if (deadlineType == 19 && !settingRow.IsSalesProgramPathNull())
            {
                StartProgram(settingRow.SalesProgramPath);
            }
        }

        private void StartProgram(string ProgramPath)
        {
            // An empty or null path is skipped without a message.
            if (String.IsNullOrEmpty(ProgramPath))
            {
                return;
            }

            try
            {
                // Any exception from starting the process is shown to the user instead of
                // propagating.
                System.Diagnostics.Process.Start(ProgramPath);
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, "Programindítási hiba!", ex.Message);
            }
        }

        private void Browser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Browser.CurrentRow == null) return; 
             // The date window and user filter are computed exactly as in Refill, so the detail
             // rows match the summary row that was clicked.
             DateTime selDate = monthCalendar.SelectionRange.Start;
            selDate = selDate.Date;
            DateTime minValue = selDate.AddSeconds(86399);
            DateTime maxValue = minValue.AddDays((int)numericUpDown.Value);

            int userId = 0;
            if (!settingRow.IsAllUser) userId = settingRow.UserId;
 
            // Every detail box, the placeholder included, is hidden before one is shown.
            HideGroupBoxes();

            int deadlineType = (int)Browser.CurrentRow.Cells[deadlineTypeColumn.Index].Value;
            // Each handled type shows its group box and refills its table through its adapter. The
            // adapters clear before filling, so repeated clicks replace rows instead of adding to
            // them.
            switch (deadlineType)
            {
                case 61: //Szerződés határidők
                    contractGroupBox.Visible = true;
                    contractTableAdapter.Fill(expiredDeadlineFormDataSet.Contract, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    contractBrowser.ClearSelection();
                    break;
                case 62: //Szerződés teendők
                    contractTodoGroupBox.Visible = true;
                    contractTodoTableAdapter.Fill(expiredDeadlineFormDataSet.ContractTodo, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    contractTodoBrowser.ClearSelection();
                    break;
                case 63: //Szerződés engedélyezési határidők
                    contracLicencingGroupBox.Visible = true;
                    contractLicensingTableAdapter.Fill(expiredDeadlineFormDataSet.ContractLicensing, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    contractLicencingBrowser.ClearSelection();                        
                    break;
                case 64: //Szerződés számlázási határidők
                    contractInvoicingGgroupBox.Visible = true;
                    contractInvoicingTableAdapter.Fill(expiredDeadlineFormDataSet.ContractInvoicing, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    contractInvoicingBrowser.ClearSelection();
                    break;
                case 10: //Feladatkezelő feladat határidő
                    taskGroupBox.Visible = true;
                    taskManagementTableAdapter.Fill(expiredDeadlineFormDataSet.TaskManagement, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    taskBrowser.ClearSelection();
                    break;
                case 50: //Feladatkezelő adósság határidő
                    debitGroupBox.Visible = true;
                    debitManagementTableAdapter.Fill(expiredDeadlineFormDataSet.DebitManagement, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    debitBrowser.ClearSelection();
                    break;
                case 11: //Partner teendő határidő
                    partnerGroupBox.Visible = true;
                    partnerTodoBrowserTableAdapter.Fill(expiredDeadlineFormDataSet.PartnerTodoBrowser, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    partnerBrowser.ClearSelection();
                    break;
                case 80: //Partner iktatáskezelő teendő határidő
                    registrarGroupBox.Visible = true;
                    registrarTaskTableAdapter.Fill(expiredDeadlineFormDataSet.RegistrarTask, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    registrarBrowser.ClearSelection();
                    break;
                case 13://Kötlezettség vállalás teendő
                    commitmentGroupBox.Visible = true;
                    commitmentTodoTableAdapter.Fill(expiredDeadlineFormDataSet.CommitmentTodo, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    commitmentGBrowser.ClearSelection();
                    break;
                case 19://Értékesítési  teendő
                    salesGroupBox.Visible = true;
                    salesTodoTableAdapter.Fill(expiredDeadlineFormDataSet.SalesTodo, userId, willExpiredRadioBtn.Checked, minValue, maxValue);
                    salesBrowser.ClearSelection();

                    break;
                // Vehicle types have no detail grid, so after HideGroupBoxes the right pane stays
                // blank.
                case 91://Gépjármű szerviz határidő
                    
                    break;
                case 92://Gépjármű műszaki vizsgálat határidő
                    
                    break;
                case 93://Gépjármű biztosítás határidő
                    
                    break;
                case 94://Gépjármű matrica határidő
                    
                    break;
            }
        }

        private void HideGroupBoxes()
        {
            // The chained assignment sets Visible to false on all eleven boxes, emptyGroupBox
            // included; callers then show the one they need.
            emptyGroupBox.Visible = contractTodoGroupBox.Visible = contractGroupBox.Visible = contracLicencingGroupBox.Visible = 
            contractInvoicingGgroupBox.Visible = taskGroupBox.Visible = debitGroupBox.Visible = partnerGroupBox.Visible = 
            registrarGroupBox.Visible = commitmentGroupBox.Visible = salesGroupBox.Visible =  false;
        }
    }
}
