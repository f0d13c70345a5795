/*
 * Starts the tray program after first deciding, from Settings.xml, whether more than one copy may
 * run. When IsMutexMode is true the main form starts directly. Otherwise a named mutex lets only
 * the first instance start, and any later one exits at once.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace DeadlineMonitoringTray
{
    internal static class Program
    {
        /// <summary>
        /// Kept in a static field so the owned mutex stays referenced for the life of the process.
        /// </summary>
        private static Mutex mx;

        [STAThread]
        static void Main()
        {
            if (MutexMode())
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            else
            {
                if (!IsSingleInstance())
                {
                    return; //már fut egyszer
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }

        /// <summary>
        /// If OpenExisting succeeds, another process already created the mutex, so false is
        /// returned. Any exception from it, including a name that is not found, leads to creating
        /// and owning the mutex and returning true.
        /// </summary>
        private static bool IsSingleInstance()
        {
            try
            {
                Mutex.OpenExisting("DeadlineMonitoringTray");
            }
            catch
            {
                mx = new Mutex(true, "DeadlineMonitoringTray");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when the file is missing, has no rows, fails to parse or holds a value
        /// that cannot be cast to bool. Only a stored true skips the single-instance check.
        /// </summary>
        private static bool MutexMode()
        {
            SettingParamDataSet settingsDataSet = new SettingParamDataSet();

            string fileName = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            fileName += "\\Settings.xml";

            if (File.Exists(fileName))
            {
                StreamReader sr = new StreamReader(fileName);
                string xml = sr.ReadToEnd();
                sr.Close();

              
                    try
                    {
                        Cobra.Util.PluginParam.ReadXml(settingsDataSet, xml);
                        if (settingsDataSet.Settings.Rows.Count > 0)
                        {
                            return (bool)settingsDataSet.Settings.Rows[0][settingsDataSet.Settings.IsMutexModeColumn];
                        }
                        else
                            return false;
                    }
                    catch { return false; }

            }
            return false;
        }
    }
}
