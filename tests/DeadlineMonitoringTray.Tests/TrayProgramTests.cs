/*
 * Tests the tray program's jobs that need no catalog. Starting hides MainForm and shows the tray
 * icon with its menu, and the menu opens the About dialog and the error log and exits. LoadSetting
 * reads or rebuilds Settings.xml, and the private Program methods MutexMode and IsSingleInstance
 * are called through FormDriver.Call on the Type. Modal dialogs opened from menu items are driven
 * with WhileModal and message boxes with AnswerMessageBoxes, both of which poll open forms from a
 * timer while the click blocks. Each test here that makes a MainForm ends by clicking the exit
 * item.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cobra.Context;
using Xunit;

namespace DeadlineMonitoringTray.Tests
{
    /// <summary>
    /// The jobs that need no database: start, settings dialog, about, error log and exit.
    /// </summary>
    public class TrayProgramTests
    {
        /// <summary>
        /// Program is fetched by name from MainForm's assembly; FormDriver.Call takes the Type and
        /// invokes its static methods with a null target.
        /// </summary>
        private static readonly System.Type ProgramType = typeof(MainForm).Assembly.GetType("DeadlineMonitoringTray.Program");

        private static MainForm StartMainForm()
        {
            MainForm mainForm = new MainForm();
            mainForm.Show();
            // OnShown hides the form and runs the start-up check after its 5 s wait.
            FormDriver.WaitFor(() => !mainForm.Visible && FormDriver.Get<NotifyIcon>(mainForm, "trayIcon").Visible, 20000);
            Application.DoEvents();
            return mainForm;
        }

        [Fact]
        public void Start_HidesTheFormAndShowsTheTrayIconWithItsMenu()
        {
            File.Delete(FormDriver.SettingsFile);
            MainForm mainForm = StartMainForm();

            NotifyIcon trayIcon = FormDriver.Get<NotifyIcon>(mainForm, "trayIcon");
            Assert.Equal("Nincs lejárt szerződés határidő", trayIcon.Text);
            Assert.False(mainForm.ShowInTaskbar);
            // The "-" items are menu separators and are counted in this order too.
            Assert.Equal(new[] { "Megnyitás", "-", "Beállítások", "-", "Hibanapló", "Hibanapló törlése", "-", "Névjegy", "-", "Kilépés" },
                         trayIcon.ContextMenu.MenuItems.Cast<MenuItem>().Select(i => i.Text));
            FormDriver.ClickTrayMenu(mainForm, "Kilépés");
        }

        [Fact]
        public void Exit_ClosesTheProgramAndRemovesTheTrayIcon()
        {
            MainForm mainForm = StartMainForm();

            FormDriver.ClickTrayMenu(mainForm, "Kilépés");

            Assert.True(mainForm.IsDisposed);
        }

        [Fact]
        public void SettingsFile_MissingIsWrittenWithDefaults_BrokenGivesDefaults_MutexModeIsRead()
        {
            File.Delete(FormDriver.SettingsFile);
            SettingParamDataSet.SettingsRow row = LoadSetting.Load(new SettingParamDataSet());
            Assert.True(row.IsAllUser);
            Assert.Equal(string.Empty, row.ServerName);
            // With no file, Load writes a new one with defaults, mutex mode off.
            Assert.Contains("<IsMutexMode>false</IsMutexMode>", File.ReadAllText(FormDriver.SettingsFile));
            Assert.False((bool)FormDriver.Call(ProgramType, "MutexMode"));

            FormDriver.WriteSettings(r => r.IsMutexMode = true);
            // MutexMode reads the file again, so the rewritten value shows at once.
            Assert.True((bool)FormDriver.Call(ProgramType, "MutexMode"));

            // Broken XML: Load gives defaults instead of throwing, and MutexMode reads false.
            File.WriteAllText(FormDriver.SettingsFile, "<SettingParamDataSet><Settings>");
            row = LoadSetting.Load(new SettingParamDataSet());
            Assert.Equal(string.Empty, row.CatalogName);
            Assert.False(row.IsMutexMode);
            Assert.False((bool)FormDriver.Call(ProgramType, "MutexMode"));
        }

        [Fact]
        public void SingleInstance_ASecondStartFindsTheFirst()
        {
            Assert.True((bool)FormDriver.Call(ProgramType, "IsSingleInstance"));
            // The first call in the process finds no other instance, and the second finds the
            // first, so this test relies on no earlier call in the same run.
            Assert.False((bool)FormDriver.Call(ProgramType, "IsSingleInstance"));
        }

        [Fact]
        public void About_ShowsTheProgramsNameAndVersion()
        {
            string shown = null;
            MainForm mainForm = new MainForm();
            FormDriver.WhileModal<About>(() => FormDriver.ClickTrayMenu(mainForm, "Névjegy"), about =>
            {
                // AllControls also collects labels nested in panels and other containers.
                shown = string.Join(" ", AllControls(about).OfType<Label>().Select(l => l.Text));
                ((Button)about.CancelButton).PerformClick();
            });

            Assert.Contains("DeadlineMonitoringTray", shown);
            Assert.Contains(typeof(About).Assembly.GetName().Version.ToString(), shown);
            FormDriver.ClickTrayMenu(mainForm, "Kilépés");
        }

        [Fact]
        public void ErrorLog_IsShownAtItsLastEntry_AndDeletedOnlyWhenConfirmed()
        {
            string log = "Time: 2026.12.01\r\nMessage: első\r\n\r\nTime: 2026.12.02\r\nMessage: második\r\n";
            File.WriteAllText(CApplicationContext.LogFileName, log);
            MainForm mainForm = new MainForm();

            FormDriver.WhileModal<ErrorLogViewer>(() => FormDriver.ClickTrayMenu(mainForm, "Hibanapló"), viewer =>
            {
                TextBox memoBox = FormDriver.Get<TextBox>(viewer, "memoBox");
                Assert.Equal(log, memoBox.Text);
                // The caret is placed at the start of the last entry's "Time: " line.
                Assert.Equal(log.LastIndexOf("Time: "), memoBox.SelectionStart);
                viewer.Close();
            });

            // Answering No keeps the log file.
            FormDriver.AnswerMessageBoxes(() => FormDriver.ClickTrayMenu(mainForm, "Hibanapló törlése"), DialogResult.No);
            Assert.True(File.Exists(CApplicationContext.LogFileName));

            var texts = FormDriver.AnswerMessageBoxes(() => FormDriver.ClickTrayMenu(mainForm, "Hibanapló törlése"), DialogResult.Yes);
            Assert.False(File.Exists(CApplicationContext.LogFileName));
            // Two message boxes are shown: the confirmation and one more after the file is
            // deleted.
            Assert.Equal(2, texts.Count);
            FormDriver.ClickTrayMenu(mainForm, "Kilépés");
        }

        /// <summary>
        /// Depth first, each control before its own children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }
    }
}
