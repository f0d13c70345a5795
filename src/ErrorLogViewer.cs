/*
 * Read-only dialog built on ViewerBase that shows the log file named by
 * CApplicationContext.LogFileName. On Load the whole file is read into a multiline, non-wrapping
 * text box. On Shown the box scrolls to the last occurrence of "Time: ".
 */
using System.Text;
using System.IO;
using System.Windows.Forms;

using Cobra.Context;
using Cobra.Base;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// hibanaplo megjelenito dialog
    /// </summary>
    public class ErrorLogViewer : ViewerBase
    {

        #region members definition
        private TextBox memoBox;
        private Label fileNameLabel;
        private Label logLabel;
        #endregion members definition

        #region constructor
        /// <summary>
        /// konstruktor
        /// </summary>
        public ErrorLogViewer()
        {
            InitializeComponent();
        }
        #endregion constructor

        #region event handlers
        /// <summary>
        /// megjelenítés előtt
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorLogViewer_Load(object sender, System.EventArgs e)
        {
            // Cleared first so that, when the file does not exist, the box stays empty and no
            // error text is shown.
            this.memoBox.Text = string.Empty;
            this.fileNameLabel.Text = CApplicationContext.LogFileName;

            try
            {
                this.memoBox.Text = File.ReadAllText(CApplicationContext.LogFileName);
            }
            catch (FileNotFoundException)
            {
                // silently
            }
            catch (System.Exception exc)
            {
                // Any other read error, such as denied access or a locked file, replaces the log
                // text with the exception type, message and source. The failure then appears in
                // the dialog instead of propagating out of Load.
                var builder = new StringBuilder();
                builder.AppendLine("Type: " + exc.GetType().ToString());
                builder.AppendLine("Message: " + exc.Message);
                builder.AppendLine("Source: " + exc.Source);
                memoBox.Text = builder.ToString();
            }
        }   // ErrorLogViewer_Load

        private void ErrorLogViewer_Shown(object sender, System.EventArgs e)
        {
            // Moves the caret to the end first, so the view still ends on the last line when no
            // "Time: " marker exists.
            this.memoBox.SelectionStart = this.memoBox.TextLength;
            this.memoBox.ScrollToCaret();

            // For text with markers at 0 and 120, pos is 120, and the caret moves to the start of
            // that last entry so it is scrolled into view.
            var pos = this.memoBox.Text.LastIndexOf("Time: ");
            if (pos >= 0)
            {
                this.memoBox.SelectionStart = pos;
                this.memoBox.ScrollToCaret();
            }
        }   // ErrorLogViewer_Shown
        #endregion event handlers

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.memoBox = new System.Windows.Forms.TextBox();
            this.fileNameLabel = new System.Windows.Forms.Label();
            this.logLabel = new System.Windows.Forms.Label();
            this.DataPanel.SuspendLayout();
            this.FunctionPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.memoBox);
            this.DataPanel.Size = new System.Drawing.Size(852, 472);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Location = new System.Drawing.Point(0, 433);
            this.FilterPanel.Size = new System.Drawing.Size(852, 39);
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Controls.Add(this.logLabel);
            this.FunctionPanel.Controls.Add(this.fileNameLabel);
            this.FunctionPanel.Location = new System.Drawing.Point(0, 472);
            this.FunctionPanel.Size = new System.Drawing.Size(852, 39);
            this.FunctionPanel.Controls.SetChildIndex(this.fileNameLabel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.logLabel, 0);
            this.FunctionPanel.Controls.SetChildIndex(this.ButtonsPanel, 0);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(759, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(852, 511);
            // 
            // memoBox
            // 
            this.memoBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoBox.Location = new System.Drawing.Point(0, 0);
            this.memoBox.Multiline = true;
            this.memoBox.Name = "memoBox";
            this.memoBox.ReadOnly = true;
            this.memoBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.memoBox.Size = new System.Drawing.Size(852, 472);
            this.memoBox.TabIndex = 0;
            this.memoBox.WordWrap = false;
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.AutoSize = true;
            this.fileNameLabel.Location = new System.Drawing.Point(93, 14);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(50, 13);
            this.fileNameLabel.TabIndex = 6;
            this.fileNameLabel.Text = "<fájlnév>";
            this.fileNameLabel.Visible = false;
            // 
            // logLabel
            // 
            this.logLabel.AutoSize = true;
            this.logLabel.Location = new System.Drawing.Point(13, 14);
            this.logLabel.Name = "logLabel";
            this.logLabel.Size = new System.Drawing.Size(74, 13);
            this.logLabel.TabIndex = 7;
            this.logLabel.Text = "Hibanapló fájl:";
            this.logLabel.Visible = false;
            // 
            // ErrorLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 566);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.KeyPreview = true;
            this.Name = "ErrorLogViewer";
            this.Text = "Hibanapló";
            this.Shown += new System.EventHandler(this.ErrorLogViewer_Shown);
            this.Load += new System.EventHandler(this.ErrorLogViewer_Load);
            this.DataPanel.ResumeLayout(false);
            this.DataPanel.PerformLayout();
            this.FunctionPanel.ResumeLayout(false);
            this.FunctionPanel.PerformLayout();
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion Component Designer generated code
    }
}
