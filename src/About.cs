/*
 * About dialog built on AboutBase. The constructor only resizes the inherited panels to a
 * 395-pixel-wide layout, and Dispose releases the designer container before the base class
 * cleanup.
 */
using Cobra.Context;
using Cobra.Base;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// névjegy dialógus osztállya
    /// </summary>
    public class About : AboutBase
    {
        #region CONSTUCTOR
        /// <summary>
        /// konstruktor
        /// </summary>
        public About()
        {
            InitializeComponent();
        }
        #endregion CONSTRUCTOR

        private System.ComponentModel.IContainer components = null;

        #region PROTECTED METHODS
        /// <summary>
        /// erőforrások felszabadítása
        /// </summary>
        /// <param name="disposing">ha igaz, akkor felszabadítja az érőforrásokat</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Sets only the sizes of panels inherited from AboutBase. Layout is suspended first, so
        /// all size changes are applied in one pass on ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // VersionPanel
            // 
            this.VersionPanel.Size = new System.Drawing.Size(395, 132);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Location = new System.Drawing.Point(0, 132);
            this.ButtonPanel.Size = new System.Drawing.Size(395, 35);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(395, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(395, 167);
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 202);
            this.MinimumSize = new System.Drawing.Size(163, 67);
            this.Name = "About";
            this.ButtonPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion PROTECTED METHODS
    }
}
