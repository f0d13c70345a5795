/*
 * Runs the program as a hidden window whose only visible part is a tray icon with a context menu.
 * The constructor builds the menu and then the icon, and the Load event reads the settings row.
 * Once shown, the form hides itself, waits five seconds and runs a single deadline check through
 * FillExpiredDeadlines for the saved user and today's date. A positive total switches the icon,
 * tooltip and balloon to the expired state. Clicking the balloon or the Open item opens
 * ExpiredDeadlineForm in demo or full mode, according to the licence.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Cobra.Context;
using Cobra.Base;
using LorlaLiaLicence.Licence;

namespace DeadlineMonitoringTray
{
    public partial class MainForm : BaseForm
    {
        private NotifyIcon trayIcon;
        private ContextMenu trayMenu;

        SettingParamDataSet settingsDataSet = new SettingParamDataSet();
        /// <summary>
        /// Set in MainForm_Load; CheckExpiredDeadlines reads its UserId, so it must be loaded
        /// before the form is shown.
        /// </summary>
        SettingParamDataSet.SettingsRow row = null;

        SqlConnectionStringBuilder ConnectionStringBuilder = new SqlConnectionStringBuilder();

        LicenceInformation licenceInformation = new LicenceInformation();
        /// <summary>
        /// Stays true unless a licence loads and marks this as the tray program; the value is
        /// passed to every ExpiredDeadlineForm opened here.
        /// </summary>
        bool isDemo = true;

        public MainForm()
        {
            InitializeComponent();
            // The menu is built before the icon because InitTrayIcon assigns trayMenu to the icon;
            // in the reverse order the icon would get a null menu.
            InitContextMenu();
            InitTrayIcon();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            row = LoadSetting.Load(settingsDataSet);

            if (licenceInformation.Loaded())
            {
                isDemo = !licenceInformation.IsTrayProgram;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            trayIcon.Visible = true;
            // Hiding the form and removing it from the taskbar leaves the tray icon as the
            // program's only visible part.
            Visible = false;
            ShowInTaskbar = false;            

            // The pause runs on the UI thread, so for these five seconds before the check the icon
            // is shown but does not respond to clicks.
            System.Threading.Thread.Sleep(5000);
            
            CheckExpiredDeadlines();
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, which runs MainForm_Load. Without it, row stays
            // null and the check in OnShown fails.
            base.OnLoad(e);            
        }


        private void InitTrayIcon()
        {
            trayIcon = new NotifyIcon();
            // Starts in the "no overdue deadline" state until CheckExpiredDeadlines has run.
            trayIcon.Text = "Nincs lejárt szerződés határidő";
            trayIcon.Icon = Properties.Resources.ContractTray_Ok;
            trayIcon.ContextMenu = trayMenu;

            // This handler is reached only through the balloon that CheckExpiredDeadlines shows,
            // and it opens the same list as the Open menu item.
            trayIcon.BalloonTipClicked += new EventHandler(TrayIcon_BalloonTipClicked);
        }

        #region TrayIcon_BalloonTipClick

        void TrayIcon_BalloonTipClicked(object sender, EventArgs e)
        {
            ExpiredDeadlineForm form = new ExpiredDeadlineForm(isDemo);
            form.Show();
        }


        #endregion

        private void InitContextMenu()
        {
            trayMenu = new ContextMenu();

            MenuItem openItem = new MenuItem("Megnyitás", new EventHandler(Open_Click));
            trayMenu.MenuItems.Add(openItem);
            // Open is marked as the menu's default item, which shows it in bold.
            openItem.DefaultItem = true;

            trayMenu.MenuItems.Add("-");

            MenuItem settingItem = new MenuItem("Beállítások", new EventHandler(Setting_Click));
            trayMenu.MenuItems.Add(settingItem);

            trayMenu.MenuItems.Add("-");

            MenuItem logItem = new MenuItem("Hibanapló", new EventHandler(OpenLogBackupTray_Click));
            trayMenu.MenuItems.Add(logItem);

            MenuItem deleteLogItem = new MenuItem("Hibanapló törlése", new EventHandler(DeleteLogBackupTray_Click));
            trayMenu.MenuItems.Add(deleteLogItem);

            trayMenu.MenuItems.Add("-");

            MenuItem aboutItem = new MenuItem("Névjegy", new EventHandler(About_Click));
            trayMenu.MenuItems.Add(aboutItem);

            trayMenu.MenuItems.Add("-");

            MenuItem exitItem = new MenuItem("Kilépés", new EventHandler(Exit_Click));
            trayMenu.MenuItems.Add(exitItem);
        }

        void Open_Click(object sender, EventArgs e)
        {
            ExpiredDeadlineForm form = new ExpiredDeadlineForm(isDemo);
            form.Show();
        }

        void Setting_Click(object sender, EventArgs e)
        {
            Settings form = new Settings();
            form.ShowDialog();
        }

        void About_Click(object sender, EventArgs e)
        {
            About form = new About();
            form.ShowDialog();
        }

        void OpenLogBackupTray_Click(object sender, EventArgs e)
        {
            ErrorLogViewer form = new ErrorLogViewer();
            form.ShowDialog();
        }

        void DeleteLogBackupTray_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default choice, so pressing Enter cancels the deletion.
            if (CMessageBox.Show("Müvelet indulhat?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,string.Empty) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }

            string fileName = CApplicationContext.LogFileName;
            try
            {
                if(File.Exists(fileName))    
                {
                    File.Delete(fileName);
                }
                // Success is reported even when no log file existed; only an exception from the
                // delete shows a warning instead.
                CMessageBox.Success();
            }

            catch(Exception ex)
            {
                CMessageBox.Warning(ex.Message);
            }
        }


        void Exit_Click(object sender, EventArgs e)
        {
            // Disposing the icon first removes it from the tray at once; Close then ends the
            // message loop started by Application.Run.
            trayIcon.Dispose();
            Close();
        }

        #region CheckExpiredDeadlines
        private void CheckExpiredDeadlines()
        {
            FillExpiredDeadlines fillExpiredDeadlines = new FillExpiredDeadlines();
            // The returned table is ignored and only the total is used. If Fill returns null
            // because no server is configured, the new instance's total is still 0, so the icon
            // stays in the OK state.
            fillExpiredDeadlines.Fill(row.UserId, false, DateTime.Today, DateTime.Today);
            int sumExpiredDeadline = fillExpiredDeadlines.SumExpiredDeadline;
            if (sumExpiredDeadline > 0)
            {
                trayIcon.Icon = Properties.Resources.ContractTray_Expired;
                trayIcon.BalloonTipTitle = string.Format("Programrendszerhez {0} lejárt határidő tartozik!", sumExpiredDeadline);
                trayIcon.BalloonTipText = "Ide kattintva megtekinthető a lejárt határidő(k) fajtája és száma";
                // 30000 ms is the requested display time; Windows may shorten or lengthen it.
                trayIcon.ShowBalloonTip(30000);
                trayIcon.Text = string.Format("Programrendszerhez {0} lejárt határidő tartozik!", sumExpiredDeadline);
            }
            else
            {
                trayIcon.Icon = Properties.Resources.ContractTray_Ok;
                trayIcon.Text = "Nincs lejárt szerződés határidő";
            }
        }
        #endregion

        /// <summary>
        /// Rewrites the whole log on each call. It reads the existing text, or creates the file
        /// with a start line, then appends a timestamped entry. Any I/O error is ignored, so a
        /// failed log write never stops the program.
        /// </summary>
        private void WriteErrorLog(string pMessage)
        {
            string logText = string.Empty;

            try
            {
                if (File.Exists(CApplicationContext.LogFileName))
                {
                    logText = File.ReadAllText(CApplicationContext.LogFileName);
                }
                else
                {
                    File.Create(CApplicationContext.LogFileName).Close();
                    File.WriteAllText(CApplicationContext.LogFileName, logText = "Hibanapló indítása: " + DateTime.Today.ToShortDateString());
                }

                // Separates entries by a blank line. With a fresh file, the start line is followed
                // by that blank line and then the first entry.
                if (logText.Length > 1) logText = logText + Environment.NewLine + Environment.NewLine;

                logText = logText + "[" + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "]: " + pMessage + Environment.NewLine;

                File.WriteAllText(CApplicationContext.LogFileName, logText);
            }
            catch (Exception)
            {
            }
        }
    }
}
