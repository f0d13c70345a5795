// Stand-in for Cobra.Context and Cobra.Util of the Cobra WinForms framework (not served anywhere):
// the log file's name, reading settings XML and ending a binding's edit.
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Cobra.Context
{
    public static class CApplicationContext
    {
        /// <summary>
        /// The program's error log, beside the program: DeadlineMonitoringTray.log.
        /// </summary>
        public static string LogFileName
        {
            get { return Path.ChangeExtension(Application.ExecutablePath, ".log"); }
        }
    }
}

namespace Cobra.Util
{
    public static class PluginParam
    {
        /// <summary>
        /// Reads the XML (with or without its schema) into the DataSet; broken XML throws.
        /// </summary>
        public static void ReadXml(DataSet dataSet, string xml)
        {
            dataSet.ReadXml(new StringReader(xml));
        }
    }

    public static class Developer
    {
        public static void EndEditBinding(BindingSource bindingSource)
        {
            bindingSource.EndEdit();
        }
    }
}
