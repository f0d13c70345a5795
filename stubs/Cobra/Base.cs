// Stand-in for Cobra.Base, the form classes of the Cobra WinForms framework (not served anywhere):
// the panels, buttons and message boxes that the program's forms use, nothing more.
using System;
using System.Windows.Forms;

namespace Cobra.Base
{
    /// <summary>
    /// A form whose content goes into MainPanel.
    /// </summary>
    public class BaseForm : Form
    {
        protected Panel MainPanel;

        public BaseForm()
        {
            MainPanel = new Panel { Name = "MainPanel", Dock = DockStyle.Fill };
            Controls.Add(MainPanel);
        }

        /// <summary>
        /// Adds a bottom panel of the given height to MainPanel and returns it.
        /// </summary>
        protected Panel AddBottomPanel(string name, int height)
        {
            Panel panel = new Panel { Name = name, Dock = DockStyle.Bottom, Height = height };
            MainPanel.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// Adds a button to the right end of the panel.
        /// </summary>
        protected Button AddButton(Panel panel, string text, EventHandler click)
        {
            Button button = new Button { Text = text, Dock = DockStyle.Right, Width = 90 };
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }
    }

    /// <summary>
    /// Edit dialog: DataPanel for the fields, OK and Cancel in ButtonsPanel. OK runs OnPreValidate
    /// and AcceptChanges and closes with DialogResult.OK; an exception from them is shown and the
    /// dialog stays open. Cancel runs RejectChanges and closes.
    /// </summary>
    public class DialogBase : BaseForm
    {
        protected Panel DataPanel;
        protected Panel FunctionPanel;
        protected Panel FunctionSeparatorPanel;
        protected Panel ButtonsPanel;
        protected ToolTip baseToolTip = new ToolTip();

        public DialogBase()
        {
            DataPanel = new Panel { Name = "DataPanel", Dock = DockStyle.Fill };
            MainPanel.Controls.Add(DataPanel);
            FunctionSeparatorPanel = AddBottomPanel("FunctionSeparatorPanel", 1);
            FunctionPanel = AddBottomPanel("FunctionPanel", 39);
            ButtonsPanel = new Panel { Name = "ButtonsPanel", Dock = DockStyle.Right, Width = 187 };
            FunctionPanel.Controls.Add(ButtonsPanel);
            AcceptButton = AddButton(ButtonsPanel, "OK", OkButton_Click);
            CancelButton = AddButton(ButtonsPanel, "Mégse", CancelButton_Click);
        }

        public bool ShowFormStateMenu { get; set; }

        public bool ShowInfoLabel { get; set; }

        protected virtual void OnPreValidate()
        {
        }

        protected virtual void AcceptChanges()
        {
        }

        protected virtual void RejectChanges()
        {
        }

        protected virtual bool HasChanges()
        {
            return false;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            try
            {
                OnPreValidate();
                AcceptChanges();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            RejectChanges();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    /// <summary>
    /// Read-only viewer: DataPanel for the content, a close button in ButtonsPanel.
    /// </summary>
    public class ViewerBase : BaseForm
    {
        protected Panel DataPanel;
        protected Panel FilterPanel;
        protected Panel FunctionPanel;
        protected Panel ButtonsPanel;

        public ViewerBase()
        {
            DataPanel = new Panel { Name = "DataPanel", Dock = DockStyle.Fill };
            MainPanel.Controls.Add(DataPanel);
            FilterPanel = AddBottomPanel("FilterPanel", 39);
            FilterPanel.Visible = false;
            FunctionPanel = AddBottomPanel("FunctionPanel", 39);
            ButtonsPanel = new Panel { Name = "ButtonsPanel", Dock = DockStyle.Right, Width = 93 };
            FunctionPanel.Controls.Add(ButtonsPanel);
            CancelButton = AddButton(ButtonsPanel, "Bezár", delegate { Close(); });
        }
    }

    /// <summary>
    /// About dialog: the program's name and version in VersionPanel, a close button below.
    /// </summary>
    public class AboutBase : BaseForm
    {
        protected Panel VersionPanel;
        protected Panel ButtonPanel;
        protected Panel FunctionSeparatorPanel;
        private Label versionLabel;

        public AboutBase()
        {
            VersionPanel = new Panel { Name = "VersionPanel", Dock = DockStyle.Fill };
            versionLabel = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            VersionPanel.Controls.Add(versionLabel);
            MainPanel.Controls.Add(VersionPanel);
            FunctionSeparatorPanel = AddBottomPanel("FunctionSeparatorPanel", 1);
            ButtonPanel = AddBottomPanel("ButtonPanel", 35);
            CancelButton = AddButton(ButtonPanel, "Bezár", delegate { Close(); });
            Text = "Névjegy";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The program is the assembly of the derived dialog, not the framework's.
            System.Reflection.AssemblyName program = GetType().Assembly.GetName();
            versionLabel.Text = program.Name + Environment.NewLine + "Verzió: " + program.Version;
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// The framework's message boxes, shown with MessageBox.
    /// </summary>
    public static class CMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
                                        MessageBoxDefaultButton defaultButton, string details)
        {
            return MessageBox.Show(WithDetails(text, details), caption, buttons, icon, defaultButton);
        }

        public static void Success()
        {
            Success(null, "A művelet sikeresen befejeződött.");
        }

        public static void Success(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Siker", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Warning(string text)
        {
            Warning(null, text, null);
        }

        public static void Warning(IWin32Window owner, string text)
        {
            Warning(owner, text, null);
        }

        public static void Warning(IWin32Window owner, string text, string details)
        {
            MessageBox.Show(owner, WithDetails(text, details), "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static string WithDetails(string text, string details)
        {
            return string.IsNullOrEmpty(details) ? text : text + Environment.NewLine + Environment.NewLine + details;
        }
    }
}
