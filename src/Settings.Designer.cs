namespace DeadlineMonitoringTray
{
  partial class Settings
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if ((disposing) && (components != null))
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
      this.components = new System.ComponentModel.Container();
      this.catalogEdit = new Cobra.Custom.TextEdit();
      this.settingDataSet = new DeadlineMonitoringTray.SettingDataSet();
      this.serverEdit = new Cobra.Custom.TextEdit();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.DatabaseGroupBox = new System.Windows.Forms.GroupBox();
      this.ConnectionTestBtn = new System.Windows.Forms.Button();
      this.UserGroupBox = new System.Windows.Forms.GroupBox();
      this.SelectedUserRadioBtn = new System.Windows.Forms.RadioButton();
      this.AllUserRadioBtn = new System.Windows.Forms.RadioButton();
      this.contoUserBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.contoUserTableAdapter = new DeadlineMonitoringTray.SettingDataSetTableAdapters.ContoUserTableAdapter();
      this.MutexModeGroupBox = new System.Windows.Forms.GroupBox();
      this.MutexModeCheckBox = new System.Windows.Forms.CheckBox();
      this.ContractPathEdit = new Cobra.Custom.TextEdit();
      this.ProgramPathGroupBox = new System.Windows.Forms.GroupBox();
      this.TaskPathEdit = new Cobra.Custom.TextEdit();
      this.TaskLabel = new System.Windows.Forms.Label();
      this.RegistrarPathEdit = new Cobra.Custom.TextEdit();
      this.MessageCenterLabel = new System.Windows.Forms.Label();
      this.PartnerPathEdit = new Cobra.Custom.TextEdit();
      this.PartnerLabel = new System.Windows.Forms.Label();
      this.DebitPathEdit = new Cobra.Custom.TextEdit();
      this.DebitLabel = new System.Windows.Forms.Label();
      this.ContractLabel = new System.Windows.Forms.Label();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.VechicleLabel = new System.Windows.Forms.Label();
      this.VechiclePathEdit = new Cobra.Custom.TextEdit();
      this.CommitmentPathEdit = new Cobra.Custom.TextEdit();
      this.label1 = new System.Windows.Forms.Label();
      this.SalesPathEdit = new Cobra.Custom.TextEdit();
      this.label4 = new System.Windows.Forms.Label();
      this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.settingsDataSet = new DeadlineMonitoringTray.SettingParamDataSet();
      this.FunctionPanel.SuspendLayout();
      this.DataPanel.SuspendLayout();
      this.ButtonsPanel.SuspendLayout();
      this.MainPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).BeginInit();
      this.DatabaseGroupBox.SuspendLayout();
      this.UserGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).BeginInit();
      this.MutexModeGroupBox.SuspendLayout();
      this.ProgramPathGroupBox.SuspendLayout();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.settingsDataSet)).BeginInit();
      this.SuspendLayout();
      // 
      // FunctionPanel
      // 
      this.FunctionPanel.Location = new System.Drawing.Point(0, 242);
      this.FunctionPanel.Size = new System.Drawing.Size(909, 39);
      // 
      // DataPanel
      // 
      this.DataPanel.Controls.Add(this.splitContainer1);
      this.DataPanel.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
      this.DataPanel.Size = new System.Drawing.Size(909, 242);
      // 
      // ButtonsPanel
      // 
      this.ButtonsPanel.Location = new System.Drawing.Point(722, 1);
      // 
      // FunctionSeparatorPanel
      // 
      this.FunctionSeparatorPanel.Size = new System.Drawing.Size(909, 1);
      // 
      // MainPanel
      // 
      this.MainPanel.Size = new System.Drawing.Size(909, 281);
      // 
      // catalogEdit
      // 
      ((System.Windows.Forms.TextBox)(this.catalogEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.catalogEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingsBindingSource, "CatalogName", true));
      this.catalogEdit.Location = new System.Drawing.Point(88, 42);
      this.catalogEdit.Name = "catalogEdit";
      this.catalogEdit.Size = new System.Drawing.Size(279, 21);
      this.catalogEdit.TabIndex = 9;
      this.baseToolTip.SetToolTip(this.catalogEdit, "A szerverben regisztrált adatbázis neve,\r\npl. CobraConto");
      // 
      // settingDataSet
      // 
      this.settingDataSet.DataSetName = "SettingDataSet";
      this.settingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // serverEdit
      // 
      ((System.Windows.Forms.TextBox)(this.serverEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.serverEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.settingsBindingSource, "ServerName", true));
      this.serverEdit.Location = new System.Drawing.Point(88, 15);
      this.serverEdit.Name = "serverEdit";
      this.serverEdit.Size = new System.Drawing.Size(279, 21);
      this.serverEdit.TabIndex = 7;
      this.baseToolTip.SetToolTip(this.serverEdit, "Az SQL szerver neve, amihez kapcsolódunk,\r\npl. lokális szerver esetén: .\\SqlExpr" +
              "ess");
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label3.Location = new System.Drawing.Point(5, 47);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(64, 13);
      this.label3.TabIndex = 8;
      this.label3.Text = "Adatbázis:*";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label2.Location = new System.Drawing.Point(5, 20);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(54, 13);
      this.label2.TabIndex = 6;
      this.label2.Text = "Szerver:*";
      // 
      // DatabaseGroupBox
      // 
      this.DatabaseGroupBox.Controls.Add(this.ConnectionTestBtn);
      this.DatabaseGroupBox.Controls.Add(this.serverEdit);
      this.DatabaseGroupBox.Controls.Add(this.catalogEdit);
      this.DatabaseGroupBox.Controls.Add(this.label2);
      this.DatabaseGroupBox.Controls.Add(this.label3);
      this.DatabaseGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.DatabaseGroupBox.Location = new System.Drawing.Point(0, 0);
      this.DatabaseGroupBox.Name = "DatabaseGroupBox";
      this.DatabaseGroupBox.Size = new System.Drawing.Size(377, 104);
      this.DatabaseGroupBox.TabIndex = 10;
      this.DatabaseGroupBox.TabStop = false;
      this.DatabaseGroupBox.Text = "Adatbázis";
      // 
      // ConnectionTestBtn
      // 
      this.ConnectionTestBtn.Image = global::DeadlineMonitoringTray.Properties.Resources.database_test;
      this.ConnectionTestBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ConnectionTestBtn.Location = new System.Drawing.Point(237, 69);
      this.ConnectionTestBtn.Name = "ConnectionTestBtn";
      this.ConnectionTestBtn.Size = new System.Drawing.Size(130, 30);
      this.ConnectionTestBtn.TabIndex = 10;
      this.ConnectionTestBtn.Text = "Kapcsolat tesztelése";
      this.ConnectionTestBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.ConnectionTestBtn.UseVisualStyleBackColor = true;
      this.ConnectionTestBtn.Click += new System.EventHandler(this.ConnectionTestBtn_Click);
      // 
      // UserGroupBox
      // 
      this.UserGroupBox.Controls.Add(this.SelectedUserRadioBtn);
      this.UserGroupBox.Controls.Add(this.AllUserRadioBtn);
      this.UserGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
      this.UserGroupBox.Location = new System.Drawing.Point(0, 104);
      this.UserGroupBox.Name = "UserGroupBox";
      this.UserGroupBox.Size = new System.Drawing.Size(377, 71);
      this.UserGroupBox.TabIndex = 11;
      this.UserGroupBox.TabStop = false;
      this.UserGroupBox.Text = "Felhasználó";
      // 
      // SelectedUserRadioBtn
      // 
      this.SelectedUserRadioBtn.AutoSize = true;
      this.SelectedUserRadioBtn.Location = new System.Drawing.Point(8, 46);
      this.SelectedUserRadioBtn.Name = "SelectedUserRadioBtn";
      this.SelectedUserRadioBtn.Size = new System.Drawing.Size(130, 17);
      this.SelectedUserRadioBtn.TabIndex = 7;
      this.SelectedUserRadioBtn.TabStop = true;
      this.SelectedUserRadioBtn.Text = "Választott felhasználó";
      this.SelectedUserRadioBtn.UseVisualStyleBackColor = true;
      // 
      // AllUserRadioBtn
      // 
      this.AllUserRadioBtn.AutoSize = true;
      this.AllUserRadioBtn.Checked = true;
      this.AllUserRadioBtn.Location = new System.Drawing.Point(8, 21);
      this.AllUserRadioBtn.Name = "AllUserRadioBtn";
      this.AllUserRadioBtn.Size = new System.Drawing.Size(116, 17);
      this.AllUserRadioBtn.TabIndex = 6;
      this.AllUserRadioBtn.TabStop = true;
      this.AllUserRadioBtn.Text = "Összes felhasználó";
      this.AllUserRadioBtn.UseVisualStyleBackColor = true;
      this.AllUserRadioBtn.CheckedChanged += new System.EventHandler(this.AllUserRadioBtn_CheckedChanged);
      // 
      // contoUserBindingSource
      // 
      this.contoUserBindingSource.DataMember = "ContoUser";
      this.contoUserBindingSource.DataSource = this.settingDataSet;
      // 
      // contoUserTableAdapter
      // 
      this.contoUserTableAdapter.ClearBeforeFill = true;
      // 
      // MutexModeGroupBox
      // 
      this.MutexModeGroupBox.Controls.Add(this.MutexModeCheckBox);
      this.MutexModeGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MutexModeGroupBox.Location = new System.Drawing.Point(0, 175);
      this.MutexModeGroupBox.Name = "MutexModeGroupBox";
      this.MutexModeGroupBox.Size = new System.Drawing.Size(377, 58);
      this.MutexModeGroupBox.TabIndex = 13;
      this.MutexModeGroupBox.TabStop = false;
      this.MutexModeGroupBox.Text = "Programindítási mód";
      // 
      // MutexModeCheckBox
      // 
      this.MutexModeCheckBox.AutoSize = true;
      this.MutexModeCheckBox.Location = new System.Drawing.Point(8, 21);
      this.MutexModeCheckBox.Name = "MutexModeCheckBox";
      this.MutexModeCheckBox.Size = new System.Drawing.Size(262, 17);
      this.MutexModeCheckBox.TabIndex = 0;
      this.MutexModeCheckBox.Text = "Program indítása több példányban engedélyezett";
      this.MutexModeCheckBox.UseVisualStyleBackColor = true;
      // 
      // ContractPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.ContractPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.ContractPathEdit.Location = new System.Drawing.Point(148, 15);
      this.ContractPathEdit.Name = "ContractPathEdit";
      this.ContractPathEdit.Size = new System.Drawing.Size(359, 21);
      this.ContractPathEdit.TabIndex = 12;
      this.ContractPathEdit.EditLookup += new System.EventHandler(this.ContractPathEdit_EditLookup);
      // 
      // ProgramPathGroupBox
      // 
      this.ProgramPathGroupBox.Controls.Add(this.SalesPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.label4);
      this.ProgramPathGroupBox.Controls.Add(this.CommitmentPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.label1);
      this.ProgramPathGroupBox.Controls.Add(this.VechiclePathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.VechicleLabel);
      this.ProgramPathGroupBox.Controls.Add(this.TaskPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.TaskLabel);
      this.ProgramPathGroupBox.Controls.Add(this.RegistrarPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.MessageCenterLabel);
      this.ProgramPathGroupBox.Controls.Add(this.PartnerPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.PartnerLabel);
      this.ProgramPathGroupBox.Controls.Add(this.DebitPathEdit);
      this.ProgramPathGroupBox.Controls.Add(this.DebitLabel);
      this.ProgramPathGroupBox.Controls.Add(this.ContractLabel);
      this.ProgramPathGroupBox.Controls.Add(this.ContractPathEdit);
      this.ProgramPathGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ProgramPathGroupBox.Location = new System.Drawing.Point(0, 0);
      this.ProgramPathGroupBox.Name = "ProgramPathGroupBox";
      this.ProgramPathGroupBox.Size = new System.Drawing.Size(516, 233);
      this.ProgramPathGroupBox.TabIndex = 14;
      this.ProgramPathGroupBox.TabStop = false;
      this.ProgramPathGroupBox.Text = "Program útvonalak";
      // 
      // TaskPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.TaskPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.TaskPathEdit.Location = new System.Drawing.Point(148, 124);
      this.TaskPathEdit.Name = "TaskPathEdit";
      this.TaskPathEdit.Size = new System.Drawing.Size(359, 21);
      this.TaskPathEdit.TabIndex = 21;
      this.TaskPathEdit.EditLookup += new System.EventHandler(this.TaskPathEdit_EditLookup);
      // 
      // TaskLabel
      // 
      this.TaskLabel.AutoSize = true;
      this.TaskLabel.Location = new System.Drawing.Point(7, 128);
      this.TaskLabel.Name = "TaskLabel";
      this.TaskLabel.Size = new System.Drawing.Size(123, 13);
      this.TaskLabel.TabIndex = 20;
      this.TaskLabel.Text = "Feladat kezelő program:";
      // 
      // RegistrarPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.RegistrarPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.RegistrarPathEdit.Location = new System.Drawing.Point(148, 97);
      this.RegistrarPathEdit.Name = "RegistrarPathEdit";
      this.RegistrarPathEdit.Size = new System.Drawing.Size(359, 21);
      this.RegistrarPathEdit.TabIndex = 19;
      this.RegistrarPathEdit.EditLookup += new System.EventHandler(this.RegistrarPathEdit_EditLookup);
      // 
      // MessageCenterLabel
      // 
      this.MessageCenterLabel.AutoSize = true;
      this.MessageCenterLabel.Location = new System.Drawing.Point(7, 101);
      this.MessageCenterLabel.Name = "MessageCenterLabel";
      this.MessageCenterLabel.Size = new System.Drawing.Size(102, 13);
      this.MessageCenterLabel.TabIndex = 18;
      this.MessageCenterLabel.Text = "Iratkezelő program:";
      // 
      // PartnerPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.PartnerPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.PartnerPathEdit.Location = new System.Drawing.Point(148, 70);
      this.PartnerPathEdit.Name = "PartnerPathEdit";
      this.PartnerPathEdit.Size = new System.Drawing.Size(359, 21);
      this.PartnerPathEdit.TabIndex = 17;
      this.PartnerPathEdit.EditLookup += new System.EventHandler(this.PartnerPathEdit_EditLookup);
      // 
      // PartnerLabel
      // 
      this.PartnerLabel.AutoSize = true;
      this.PartnerLabel.Location = new System.Drawing.Point(7, 74);
      this.PartnerLabel.Name = "PartnerLabel";
      this.PartnerLabel.Size = new System.Drawing.Size(123, 13);
      this.PartnerLabel.TabIndex = 16;
      this.PartnerLabel.Text = "Partner kezelő program:";
      // 
      // DebitPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.DebitPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.DebitPathEdit.Location = new System.Drawing.Point(148, 43);
      this.DebitPathEdit.Name = "DebitPathEdit";
      this.DebitPathEdit.Size = new System.Drawing.Size(359, 21);
      this.DebitPathEdit.TabIndex = 15;
      this.DebitPathEdit.EditLookup += new System.EventHandler(this.DebitPathEdit_EditLookup);
      // 
      // DebitLabel
      // 
      this.DebitLabel.AutoSize = true;
      this.DebitLabel.Location = new System.Drawing.Point(6, 47);
      this.DebitLabel.Name = "DebitLabel";
      this.DebitLabel.Size = new System.Drawing.Size(138, 13);
      this.DebitLabel.TabIndex = 14;
      this.DebitLabel.Text = "Kintlévőség kezelő program";
      //
      // ContractLabel
      // 
      this.ContractLabel.AutoSize = true;
      this.ContractLabel.Location = new System.Drawing.Point(6, 17);
      this.ContractLabel.Name = "ContractLabel";
      this.ContractLabel.Size = new System.Drawing.Size(136, 13);
      this.ContractLabel.TabIndex = 13;
      this.ContractLabel.Text = "Szerződés kezelő program:";
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitContainer1.Location = new System.Drawing.Point(6, 3);
      this.splitContainer1.Name = "splitContainer1";
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.MutexModeGroupBox);
      this.splitContainer1.Panel1.Controls.Add(this.UserGroupBox);
      this.splitContainer1.Panel1.Controls.Add(this.DatabaseGroupBox);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.ProgramPathGroupBox);
      this.splitContainer1.Size = new System.Drawing.Size(897, 233);
      this.splitContainer1.SplitterDistance = 377;
      this.splitContainer1.TabIndex = 24;
      // 
      // VechicleLabel
      // 
      this.VechicleLabel.AutoSize = true;
      this.VechicleLabel.Location = new System.Drawing.Point(7, 155);
      this.VechicleLabel.Name = "VechicleLabel";
      this.VechicleLabel.Size = new System.Drawing.Size(133, 13);
      this.VechicleLabel.TabIndex = 22;
      this.VechicleLabel.Text = "Gépjármű kezelő program:";
      // 
      // VechiclePathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.VechiclePathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.VechiclePathEdit.Location = new System.Drawing.Point(148, 151);
      this.VechiclePathEdit.Name = "VechiclePathEdit";
      this.VechiclePathEdit.Size = new System.Drawing.Size(359, 21);
      this.VechiclePathEdit.TabIndex = 23;
      this.VechiclePathEdit.EditLookup += new System.EventHandler(this.VechiclePathEdit_EditLookup);
      // 
      // CommitmentPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.CommitmentPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.CommitmentPathEdit.Location = new System.Drawing.Point(148, 178);
      this.CommitmentPathEdit.Name = "CommitmentPathEdit";
      this.CommitmentPathEdit.Size = new System.Drawing.Size(359, 21);
      this.CommitmentPathEdit.TabIndex = 25;
      this.CommitmentPathEdit.EditLookup += new System.EventHandler(this.CommitmentPathEdit_EditLookup);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(7, 182);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(129, 13);
      this.label1.TabIndex = 24;
      this.label1.Text = "Kötelezettségvállalás pr.:";
      // 
      // SalesPathEdit
      // 
      ((System.Windows.Forms.TextBox)(this.SalesPathEdit)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
      this.SalesPathEdit.Location = new System.Drawing.Point(148, 205);
      this.SalesPathEdit.Name = "SalesPathEdit";
      this.SalesPathEdit.Size = new System.Drawing.Size(359, 21);
      this.SalesPathEdit.TabIndex = 27;
      this.SalesPathEdit.EditLookup += new System.EventHandler(this.SalesPathEdit_EditLookup);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(7, 209);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(107, 13);
      this.label4.TabIndex = 26;
      this.label4.Text = "Értékesítés program:";
      // 
      // settingsBindingSource
      // 
      this.settingsBindingSource.DataMember = "Settings";
      this.settingsBindingSource.DataSource = this.settingsDataSet;
      // 
      // settingsDataSet
      // 
      this.settingsDataSet.DataSetName = "SettingParamDataSet";
      this.settingsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // Settings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(909, 336);
      this.MinimumSize = new System.Drawing.Size(263, 133);
      this.Name = "Settings";
      this.ShowFormStateMenu = false;
      this.ShowInfoLabel = false;
      this.Text = "Beállítások";
      this.Load += new System.EventHandler(this.Settings_Load);
      this.Shown += new System.EventHandler(this.Settings_Shown);
      this.FunctionPanel.ResumeLayout(false);
      this.DataPanel.ResumeLayout(false);
      this.ButtonsPanel.ResumeLayout(false);
      this.MainPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.settingDataSet)).EndInit();
      this.DatabaseGroupBox.ResumeLayout(false);
      this.DatabaseGroupBox.PerformLayout();
      this.UserGroupBox.ResumeLayout(false);
      this.UserGroupBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.contoUserBindingSource)).EndInit();
      this.MutexModeGroupBox.ResumeLayout(false);
      this.MutexModeGroupBox.PerformLayout();
      this.ProgramPathGroupBox.ResumeLayout(false);
      this.ProgramPathGroupBox.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.settingsDataSet)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private Cobra.Custom.TextEdit catalogEdit;
    private Cobra.Custom.TextEdit serverEdit;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;

    private System.Windows.Forms.BindingSource settingsBindingSource;
    private SettingParamDataSet settingsDataSet;
    private SettingDataSet settingDataSet;
    private System.Windows.Forms.GroupBox UserGroupBox;
    private System.Windows.Forms.GroupBox DatabaseGroupBox;
    private System.Windows.Forms.Button ConnectionTestBtn;
    private System.Windows.Forms.BindingSource contoUserBindingSource;
    private SettingDataSetTableAdapters.ContoUserTableAdapter contoUserTableAdapter;
    private System.Windows.Forms.GroupBox MutexModeGroupBox;
    private System.Windows.Forms.CheckBox MutexModeCheckBox;
    private Cobra.Custom.TextEdit ContractPathEdit;
    private System.Windows.Forms.GroupBox ProgramPathGroupBox;
    private System.Windows.Forms.RadioButton AllUserRadioBtn;
    private System.Windows.Forms.RadioButton SelectedUserRadioBtn;
    private Cobra.Custom.TextEdit RegistrarPathEdit;
    private System.Windows.Forms.Label MessageCenterLabel;
    private Cobra.Custom.TextEdit PartnerPathEdit;
    private System.Windows.Forms.Label PartnerLabel;
    private Cobra.Custom.TextEdit DebitPathEdit;
    private System.Windows.Forms.Label DebitLabel;
    private System.Windows.Forms.Label ContractLabel;
    private Cobra.Custom.TextEdit TaskPathEdit;
    private System.Windows.Forms.Label TaskLabel;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private Cobra.Custom.TextEdit CommitmentPathEdit;
    private System.Windows.Forms.Label label1;
    private Cobra.Custom.TextEdit VechiclePathEdit;
    private System.Windows.Forms.Label VechicleLabel;
    private Cobra.Custom.TextEdit SalesPathEdit;
    private System.Windows.Forms.Label label4;

  }
}
