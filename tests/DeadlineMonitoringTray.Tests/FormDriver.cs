using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DeadlineMonitoringTray.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: the settings file beside the exe, private
    /// members, the message loop and the message boxes that the program shows.
    /// </summary>
    internal static class FormDriver
    {
        public static readonly string SettingsFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Settings.xml");

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                return info.Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Writes Settings.xml as the Settings dialog does, with the given values over the defaults.
        /// </summary>
        public static void WriteSettings(Action<SettingParamDataSet.SettingsRow> edit)
        {
            File.Delete(SettingsFile);
            SettingParamDataSet dataSet = new SettingParamDataSet();
            SettingParamDataSet.SettingsRow row = LoadSetting.Load(dataSet);
            edit(row);
            dataSet.WriteXml(SettingsFile, System.Data.XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds, or fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("The form did not reach the expected state.");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers each message box that the action shows with the given button and returns the
        /// texts that they showed.
        /// </summary>
        public static List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null) return;
                texts.Add(Get<string>(box, "msgbox_text"));
                Button[] buttons = Get<Button[]>(box, "buttons").Where(b => b != null).ToArray();
                (buttons.FirstOrDefault(b => b.Text == answer.ToString()) ?? buttons[0]).PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>
        /// Runs the action that shows a modal form of type T, and the check on that form once it is
        /// shown; the check closes it.
        /// </summary>
        public static void WhileModal<T>(Action open, Action<T> check, string title = null) where T : Form
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (title == null || f.Text.StartsWith(title)));
                if (form == null) return;
                timer.Stop();
                try
                {
                    check(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    form.Close();
                }
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Clicks the tray menu item of the main form that has the given text.
        /// </summary>
        public static void ClickTrayMenu(MainForm mainForm, string text)
        {
            Get<ContextMenu>(mainForm, "trayMenu").MenuItems.Cast<MenuItem>().Single(i => i.Text == text).PerformClick();
        }
    }
}
