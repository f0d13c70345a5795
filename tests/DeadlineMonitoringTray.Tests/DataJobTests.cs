/*
 * Tests the jobs that read deadlines end to end. Each test makes a fresh catalog through the
 * shared StandInDatabase fixture, which also rewrites Settings.xml to point at it, and inserts
 * items with AddItem. It then opens the real forms and reads their private fields and handlers
 * through FormDriver. Kinds gives, for each deadline type code, the module table that items go
 * into and the detail table that the form fills once its summary row is selected. Summary turns
 * the form's ExpiredDeadlines table into a type-to-count map, so most checks compare counts per
 * type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cobra.Custom;
using Xunit;

namespace DeadlineMonitoringTray.Tests
{
    /// <summary>
    /// The jobs that read the database, against the SQL Server stand-in, with rows that each test
    /// inserts.
    /// </summary>
    public class DataJobTests : IClassFixture<StandInDatabase>
    {
        /// <summary>
        /// Each deadline kind: its module's table and its detail table in the form's DataSet.
        /// </summary>
        private static readonly Dictionary<int, string[]> Kinds = new Dictionary<int, string[]>
        {
            { 61, new[] { "Contract", "Contract" } },
            { 62, new[] { "ContractTodo", "ContractTodo" } },
            { 63, new[] { "ContractLicensing", "ContractLicensing" } },
            { 64, new[] { "ContractInvoicing", "ContractInvoicing" } },
            { 10, new[] { "XTask", "TaskManagement" } },
            { 50, new[] { "DebitManagement", "DebitManagement" } },
            { 11, new[] { "PartnerEvent", "PartnerTodoBrowser" } },
            { 80, new[] { "RegistrarTask", "RegistrarTask" } },
            { 13, new[] { "Commitment", "CommitmentTodo" } },
            { 19, new[] { "Sales", "SalesTodo" } },
        };

        /// <summary>
        /// Read once from the local date; an item dated here lies before today, so it counts as
        /// expired while the calendar is on today.
        /// </summary>
        private static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);
        /// <summary>
        /// One instance is shared by every test in the class through IClassFixture, so tests must
        /// not rely on catalogs made by other tests.
        /// </summary>
        private readonly StandInDatabase database;

        public DataJobTests(StandInDatabase database)
        {
            this.database = database;
        }

        /// <summary>
        /// Pumps messages until Shown has fired, so the window's first load has run before the test
        /// reads its data.
        /// </summary>
        private static ExpiredDeadlineForm ShowDeadlinesWindow()
        {
            ExpiredDeadlineForm form = new ExpiredDeadlineForm(true);
            bool shown = false;
            form.Shown += delegate { shown = true; };
            form.Show();
            FormDriver.WaitFor(() => shown);
            return form;
        }

        /// <summary>
        /// ToDictionary throws on a repeated DeadlineType, so this also checks that each kind has
        /// only one summary row.
        /// </summary>
        private static Dictionary<int, int> Summary(ExpiredDeadlineForm form)
        {
            return FormDriver.Get<ExpiredDeadlineFormDataSet>(form, "expiredDeadlineFormDataSet").ExpiredDeadlines
                             .Cast<ExpiredDeadlineFormDataSet.ExpiredDeadlinesRow>().ToDictionary(r => r.DeadlineType, r => r.Expired);
        }

        /// <summary>
        /// Single fails if the type is missing from the grid or repeated; the private click handler
        /// is then called for column 1 of that row, as a click on the program cell would.
        /// </summary>
        private static void SelectSummaryRow(ExpiredDeadlineForm form, int deadlineType)
        {
            CBrowserGrid browser = FormDriver.Get<CBrowserGrid>(form, "Browser");
            DataGridViewRow row = browser.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["deadlineTypeColumn"].Value == deadlineType);
            browser.CurrentCell = row.Cells["programColumn"];
            FormDriver.Call(form, "Browser_CellClick", browser, new DataGridViewCellEventArgs(1, row.Index));
        }

        [Fact]
        public void StartUpCheck_CountsTodaysOverdueDeadlines_AndItsBalloonOpensTheList()
        {
            database.UseNewCatalog();
            // Contract and Vehicle items are overdue, and the Sales item is overdue although it
            // belongs to user 2; the XTask item two days ahead is not.
            StandInDatabase.AddItem("Contract", 1, Yesterday);
            StandInDatabase.AddItem("Sales", 1, Yesterday.AddDays(-3), 2);
            StandInDatabase.AddItem("XTask", 1, DateTime.Today.AddDays(2));
            StandInDatabase.AddItem("Vehicle", 1, Yesterday);

            MainForm mainForm = new MainForm();
            mainForm.Show();
            NotifyIcon trayIcon = FormDriver.Get<NotifyIcon>(mainForm, "trayIcon");
            // The start-up check runs only after a delay, so this waits up to 20 s for the tray
            // text to leave its idle text.
            FormDriver.WaitFor(() => trayIcon.Text != "Nincs lejárt szerződés határidő", 20000);

            // 3 = the Contract, Sales and Vehicle items; the future XTask item is not counted.
            Assert.Equal("Programrendszerhez 3 lejárt határidő tartozik!", trayIcon.Text);
            Assert.Equal("Programrendszerhez 3 lejárt határidő tartozik!", trayIcon.BalloonTipTitle);

            // Calling the handler stands for a click on the balloon, and Single on the next line
            // requires exactly one list window to open.
            FormDriver.Call(mainForm, "TrayIcon_BalloonTipClicked", trayIcon, EventArgs.Empty);
            ExpiredDeadlineForm list = Application.OpenForms.OfType<ExpiredDeadlineForm>().Single();
            // With every table present, the list has four summary rows beyond Kinds, so reaching
            // that count means loading has finished; type 91 is one of those four.
            FormDriver.WaitFor(() => Summary(list).Count == Kinds.Count + 4);
            Assert.Equal(new[] { 1, 1 }, new[] { Summary(list)[19], Summary(list)[91] });
            list.Close();
            // Exiting through the tray menu disposes MainForm, so it does not linger into later
            // tests.
            FormDriver.ClickTrayMenu(mainForm, "Kilépés");
        }

        [Fact]
        public void DeadlinesWindow_SummarisesEachKind_ForTheDayAndTheDaysAfterIt()
        {
            // With the Vehicle table left out, the grid shows just one row per kind in Kinds; the
            // returned catalog name is checked in the window title.
            string catalog = database.UseNewCatalog(r => r.UserName = "Összes", "Vehicle");
            foreach (KeyValuePair<int, string[]> kind in Kinds) StandInDatabase.AddItem(kind.Value[0], 1, Yesterday);
            // Only the will-expire view counts this second Contract item, three days ahead.
            StandInDatabase.AddItem("Contract", 2, DateTime.Today.AddDays(3));

            ExpiredDeadlineForm form = ShowDeadlinesWindow();

            Assert.Equal(Kinds.Count, FormDriver.Get<CBrowserGrid>(form, "Browser").RowCount);
            Assert.All(Summary(form).Values, expired => Assert.Equal(1, expired));
            Assert.All(FormDriver.Get<ExpiredDeadlineFormDataSet>(form, "expiredDeadlineFormDataSet").ExpiredDeadlines.Cast<ExpiredDeadlineFormDataSet.ExpiredDeadlinesRow>(), r => Assert.Equal(1, r.Status));
            Assert.EndsWith("[Adatbázis: " + catalog + "]", form.Text);
            Assert.Equal("Összes felhasználóhoz tartozó lejárt határidő(k)", FormDriver.Get<Label>(form, "userLabel").Text);

            // Checking this radio button alone is not relied on; the refresh command reloads the
            // summary for the days after the chosen day.
            FormDriver.Get<RadioButton>(form, "willExpiredRadioBtn").Checked = true;
            FormDriver.Get<CBrowserGrid>(form, "Browser").OnRecRefreshCommand();
            // Only type 61 has an item after today, so it alone counts 1 and the yesterday items
            // drop out.
            Assert.Equal(1, Summary(form)[61]);
            Assert.Equal(0, Summary(form).Where(k => k.Key != 61).Sum(k => k.Value));

            // The sum is checked right after the button is checked, with no refresh call, so
            // checking this button reloads the expired view.
            FormDriver.Get<RadioButton>(form, "expiredRadioBtn").Checked = true;
            Assert.Equal(Kinds.Count, Summary(form).Values.Sum());
            // Two days back, the yesterday items lie after the chosen day and none count as
            // expired, so the sum falls to 0.
            FormDriver.Get<MonthCalendar>(form, "monthCalendar").SetDate(DateTime.Today.AddDays(-2));
            Assert.Equal(0, Summary(form).Values.Sum());
            form.Close();
        }

        [Fact]
        public void DeadlinesWindow_WarnsWhenTheDatabaseHasNoDeadlineModule()
        {
            // Every module table and Vehicle are left out, so the window finds no deadline module.
            database.UseNewCatalog(null, Kinds.Values.Select(k => k[0]).Concat(new[] { "Vehicle" }).ToArray());
            ExpiredDeadlineForm form = null;

            // The form is assigned inside the action so it can still be closed after its message
            // box has been answered.
            List<string> texts = FormDriver.AnswerMessageBoxes(() => form = ShowDeadlinesWindow());

            Assert.Equal(new[] { "A beállított adatbázishoz nem tartozik határidőt kezelő program!" }, texts);
            form.Close();
        }

        [Fact]
        public void Detail_ListsExactlyTheItemsThatItsSummaryRowCounted()
        {
            // User-specific mode: only items of user 1 should be counted and listed.
            database.UseNewCatalog(r => { r.IsAllUser = false; r.UserId = 1; });
            foreach (KeyValuePair<int, string[]> kind in Kinds)
            {
                // Ids are kind*10+n, e.g. 611 to 615 for Contract: 611 and 612 are overdue items
                // of user 1, 613 belongs to user 2, 614 is done and 615 is due tomorrow.
                StandInDatabase.AddItem(kind.Value[0], kind.Key * 10 + 1, Yesterday, 1);
                StandInDatabase.AddItem(kind.Value[0], kind.Key * 10 + 2, Yesterday.AddDays(-5), 1);
                StandInDatabase.AddItem(kind.Value[0], kind.Key * 10 + 3, Yesterday, 2);
                StandInDatabase.AddItem(kind.Value[0], kind.Key * 10 + 4, Yesterday, 1, true);
                StandInDatabase.AddItem(kind.Value[0], kind.Key * 10 + 5, DateTime.Today.AddDays(1), 1);
            }
            ExpiredDeadlineForm form = ShowDeadlinesWindow();
            DataSet dataSet = FormDriver.Get<ExpiredDeadlineFormDataSet>(form, "expiredDeadlineFormDataSet");

            foreach (KeyValuePair<int, string[]> kind in Kinds)
            {
                SelectSummaryRow(form, kind.Key);
                // Reads the detail table of this kind only after its row has been selected,
                // because the selection fills it.
                IEnumerable<int> listed = dataSet.Tables[kind.Value[1]].Rows.Cast<DataRow>().Select(r => (int)r["Id"]);
                // The older item (…2) comes first, so the detail lists overdue items by earliest
                // deadline.
                Assert.Equal(new[] { kind.Key * 10 + 2, kind.Key * 10 + 1 }, listed);
                // The summary still counts 2 after the selection, agreeing with the two listed
                // items.
                Assert.Equal(2, Summary(form)[kind.Key]);
            }
            form.Close();
        }

        [Fact]
        public void StartProgram_RunsTheRowsModuleProgram_AndReportsAFailingStart()
        {
            // A unique marker path; the script writes to it when it runs, which is the only sign
            // that the program started.
            string marker = Path.Combine(Path.GetTempPath(), "contract-started-" + Guid.NewGuid().ToString("N"));
            string script = marker + ".sh";
            File.WriteAllText(script, "#!/bin/sh\necho started > " + marker + "\n");
            // Needs sh and chmod on the test machine for the script to run.
            Process.Start("chmod", "+x " + script).WaitForExit();
            database.UseNewCatalog(r => { r.ContractProgramPath = script; r.SalesProgramPath = "/nonexistent/sales"; });
            StandInDatabase.AddItem("Contract", 1, Yesterday);
            ExpiredDeadlineForm form = ShowDeadlinesWindow();
            ToolStripButton startProgramBtn = FormDriver.Get<ToolStripButton>(form, "startProgramBtn");

            SelectSummaryRow(form, 62);
            startProgramBtn.PerformClick();
            FormDriver.WaitFor(() => File.Exists(marker));

            SelectSummaryRow(form, 19);
            // The sales path does not exist, so the start fails and exactly one message box
            // reports it.
            List<string> texts = FormDriver.AnswerMessageBoxes(startProgramBtn.PerformClick);
            Assert.StartsWith("Programindítási hiba!", texts.Single());
            form.Close();
            File.Delete(marker);
            File.Delete(script);
        }

        [Fact]
        public void Settings_TestsTheConnection_SignsInAUser_AndSavesOnlyWhatConnects()
        {
            string catalog = database.UseNewCatalog();
            // User 7 is the one the sign-in dialog looks up by id.
            StandInDatabase.Execute("INSERT INTO [dbo].[ContoUser] (Id, FullName) VALUES (@p0, @p1)", 7, "Kovács Anna");
            // A first configuration: nothing is saved yet, so the sign-in's name comes from the
            // server and catalog typed in the dialog.
            File.Delete(FormDriver.SettingsFile);
            Settings settings = new Settings();
            settings.Show();
            // Waits for isLoaded so the dialog's own loading does not overwrite the values typed
            // next.
            FormDriver.WaitFor(() => FormDriver.Get<bool>(settings, "isLoaded"));
            Button connectionTestBtn = FormDriver.Get<Button>(settings, "ConnectionTestBtn");
            TextEdit catalogEdit = FormDriver.Get<TextEdit>(settings, "catalogEdit");
            FormDriver.Get<TextEdit>(settings, "serverEdit").Value = database.ServerName;
            catalogEdit.Value = catalog;

            RadioButton selectedUser = FormDriver.Get<RadioButton>(settings, "SelectedUserRadioBtn");
            // Checking this radio button opens a modal sign-in dialog; it is found by its title
            // prefix, given id 7 and accepted.
            FormDriver.WhileModal<Form>(() => selectedUser.Checked = true, signIn =>
            {
                signIn.Controls.OfType<TextBox>().Single().Text = "7";
                ((Button)signIn.AcceptButton).PerformClick();
            }, "Bejelentkezés");
            // The radio button's text becomes the full name read from the catalog for id 7.
            Assert.Equal("Kovács Anna", selectedUser.Text);
            // OpenConnections clears idle pooled connections first, so 0 means the sign-in closed
            // every connection it opened.
            Assert.Equal(0, database.OpenConnections());

            Assert.Equal(new[] { "Adatbázis azonosítás sikeres!" }, FormDriver.AnswerMessageBoxes(connectionTestBtn.PerformClick));
            Assert.Equal(0, database.OpenConnections());
            catalogEdit.Value = "NoSuchCatalog";
            Assert.Equal(new[] { "Hibás adatbázis azonosítás!" }, FormDriver.AnswerMessageBoxes(connectionTestBtn.PerformClick));

            // Accepting with a failing connection shows the same error, leaves the dialog open and
            // saves nothing, so the catalog name read back is still empty.
            Assert.Equal(new[] { "Hibás adatbázis azonosítás!" }, FormDriver.AnswerMessageBoxes(((Button)settings.AcceptButton).PerformClick));
            Assert.False(settings.IsDisposed);
            Assert.Equal(string.Empty, LoadSetting.Load(new SettingParamDataSet()).CatalogName);

            catalogEdit.Value = catalog;
            ((Button)settings.AcceptButton).PerformClick();
            Assert.True(settings.IsDisposed);
            SettingParamDataSet.SettingsRow saved = LoadSetting.Load(new SettingParamDataSet());
            Assert.Equal(new object[] { database.ServerName, catalog, 7, "Kovács Anna", false },
                         new object[] { saved.ServerName, saved.CatalogName, saved.UserId, saved.UserName, saved.IsAllUser });
        }

        [Fact]
        public void ContractTables_ExistOnlyWhereTheContractTableAnswers()
        {
            database.UseNewCatalog();
            Assert.True(new CheckProgramTablesX().IsExistContractTables());

            database.UseNewCatalog(null, "Contract");
            // Leaving out only the Contract table is enough to make the check false.
            Assert.False(new CheckProgramTablesX().IsExistContractTables());
        }

        [Fact]
        public void Fill_CountsOpenItemsOfTheUserInTheWindow_AndSkipsAMissingModule()
        {
            // XTask and Vehicle tables are left out so that a missing module can be checked.
            database.UseNewCatalog(null, "XTask", "Vehicle");
            DateTime day = new DateTime(2026, 12, 14);
            // 86399 s is one second short of a day, so calendarDate is the day's last second and
            // expireDate ten days after it.
            DateTime calendarDate = day.AddSeconds(86399);
            DateTime expireDate = calendarDate.AddDays(10);
            StandInDatabase.AddItem("Contract", 1, calendarDate, 1);
            StandInDatabase.AddItem("Contract", 2, day.AddDays(1), 1);
            StandInDatabase.AddItem("Contract", 3, expireDate, 2);
            StandInDatabase.AddItem("Contract", 4, expireDate.AddSeconds(1), 1);
            StandInDatabase.AddItem("Contract", 5, day.AddDays(-10), 2, true);
            StandInDatabase.AddItem("Contract", 6, day.AddDays(-10), 2);
            FillExpiredDeadlines fill = new FillExpiredDeadlines();

            Func<int, bool, int> contractCount = (userId, willExpire) => (int)fill.Fill(userId, willExpire, calendarDate, expireDate)
                .Rows.Cast<DataRow>().Single(r => (int)r["DeadlineType"] == 61)["Expired"];

            // User 0 counts every user. Expired: items 1 (user 1, at calendarDate) and 6 (user 2),
            // giving 2, 1 and 1; done item 5 is not counted.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { contractCount(0, false), contractCount(1, false), contractCount(2, false) });
            // The sum follows the latest Fill, here the user-2 call that counted 1.
            Assert.Equal(1, fill.SumExpiredDeadline);
            // Will expire: items 2 (user 1) and 3 (user 2, exactly at expireDate) count, giving 2,
            // 1 and 1; item 4, one second later, does not.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { contractCount(0, true), contractCount(1, true), contractCount(2, true) });
            // The XTask table is missing, so type 10 gets no row at all rather than a zero.
            Assert.DoesNotContain(10, fill.Fill(0, false, calendarDate, expireDate).Rows.Cast<DataRow>().Select(r => (int)r["DeadlineType"]));
            Assert.Equal(Kinds.Count - 1, fill.Fill(0, false, calendarDate, expireDate).Rows.Count);
            // Every Fill call above must have closed its connections.
            Assert.Equal(0, database.OpenConnections());
        }
    }
}
