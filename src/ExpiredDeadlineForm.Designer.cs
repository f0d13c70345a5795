namespace DeadlineMonitoringTray
{
    partial class ExpiredDeadlineForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && checkTable != null) checkTable.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.monthCalendar = new System.Windows.Forms.MonthCalendar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.browserGroupBox = new System.Windows.Forms.GroupBox();
            this.Browser = new Cobra.Custom.CBrowserGrid();
            this.statusColumn = new DeadlineMonitoringTray.ExpiredRowStateColumn();
            this.programColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredDataColumn = new Cobra.Custom.IntegerColumn();
            this.nrColumn = new Cobra.Custom.IdentityColumn();
            this.deadlineTypeColumn = new Cobra.Custom.IdentityColumn();
            this.expiredDeadlinesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredDeadlineFormDataSet = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSet();
            this.sepPanel = new System.Windows.Forms.Panel();
            this.browserToolStrip1 = new Cobra.Custom.BrowserToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.startProgramBtn = new System.Windows.Forms.ToolStripButton();
            this.sepPanel2 = new System.Windows.Forms.Panel();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.DeadlineDayLabel = new System.Windows.Forms.Label();
            this.willExpiredRadioBtn = new System.Windows.Forms.RadioButton();
            this.expiredRadioBtn = new System.Windows.Forms.RadioButton();
            this.calendarGroupBox = new System.Windows.Forms.GroupBox();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.userGroupBox = new System.Windows.Forms.GroupBox();
            this.userLabel = new System.Windows.Forms.Label();
            this.salesGroupBox = new System.Windows.Forms.GroupBox();
            this.salesBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn6 = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn6 = new Cobra.Custom.IdentityColumn();
            this.salesTodoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel12 = new System.Windows.Forms.Panel();
            this.salesTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.commitmentGroupBox = new System.Windows.Forms.GroupBox();
            this.commitmentGBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineColumn5 = new Cobra.Custom.DateColumn();
            this.voucherNumColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn5 = new Cobra.Custom.IdentityColumn();
            this.commitmentTodoBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel14 = new System.Windows.Forms.Panel();
            this.commitmentTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.registrarGroupBox = new System.Windows.Forms.GroupBox();
            this.registrarBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn4 = new Cobra.Custom.DateColumn();
            this.referNrDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskDescriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.registrarTaskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel11 = new System.Windows.Forms.Panel();
            this.partnerGroupBox = new System.Windows.Forms.GroupBox();
            this.partnerBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn3 = new Cobra.Custom.DateColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.todoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerTodoBrowserBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.debitGroupBox = new System.Windows.Forms.GroupBox();
            this.debitBrowser = new Cobra.Custom.CBrowserGrid();
            this.eventDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.identifierColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remainAmountDataGridViewTextBoxColumn = new Cobra.Custom.DecimalColumn();
            this.idDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitManagementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.taskGroupBox = new System.Windows.Forms.GroupBox();
            this.taskBrowser = new Cobra.Custom.CBrowserGrid();
            this.taskNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDateTimeDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.idDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.taskManagementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.contractInvoicingGgroupBox = new System.Windows.Forms.GroupBox();
            this.contractInvoicingBrowser = new Cobra.Custom.CBrowserGrid();
            this.dueDateDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.partnerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractIdDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractInvoicingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.contracLicencingGroupBox = new System.Windows.Forms.GroupBox();
            this.contractLicencingBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn2 = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactNameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isExpiredDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractFileIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractLicensingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.contractGroupBox = new System.Windows.Forms.GroupBox();
            this.contractBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn1 = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.contractTodoGroupBox = new System.Windows.Forms.GroupBox();
            this.contractTodoBrowser = new Cobra.Custom.CBrowserGrid();
            this.deadLineDataGridViewTextBoxColumn = new Cobra.Custom.DateColumn();
            this.voucherNumDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contactNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contractIdColumn = new Cobra.Custom.IdentityColumn();
            this.contractTodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.notePanel = new System.Windows.Forms.Panel();
            this.contractTodoTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.emptyGroupBox = new System.Windows.Forms.GroupBox();
            this.emptyLabel = new System.Windows.Forms.Label();
            this.expiredRowStateColumn1 = new DeadlineMonitoringTray.ExpiredRowStateColumn();
            this.contractTodoTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ContractTodoTableAdapter();
            this.contractTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ContractTableAdapter();
            this.expiredContractBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredContractTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredContractTableAdapter();
            this.expiredTaskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredTaskTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredTaskTableAdapter();
            this.expiredDebitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredDebitTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredDebitTableAdapter();
            this.expiredPartnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredPartnerTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredPartnerTableAdapter();
            this.expiredRegistrarBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredRegistrarTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredRegistrarTableAdapter();
            this.expiredVechicleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.expiredVechicleTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ExpiredVechicleTableAdapter();
            this.expiredDeadlinesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.contractLicensingTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ContractLicensingTableAdapter();
            this.contractInvoicingTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.ContractInvoicingTableAdapter();
            this.taskManagementTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.TaskManagementTableAdapter();
            this.debitManagementTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.DebitManagementTableAdapter();
            this.partnerTodoBrowserTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.PartnerTodoBrowserTableAdapter();
            this.registrarTaskTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.RegistrarTaskTableAdapter();
            this.commitmentTodoTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.CommitmentTodoTableAdapter();
            this.salesTodoTableAdapter = new DeadlineMonitoringTray.ExpiredDeadlineFormDataSetTableAdapters.SalesTodoTableAdapter();
            this.MainPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.browserGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlinesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlineFormDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).BeginInit();
            this.browserToolStrip1.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.calendarGroupBox.SuspendLayout();
            this.userGroupBox.SuspendLayout();
            this.salesGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesTodoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesTodoBindingSource)).BeginInit();
            this.commitmentGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commitmentGBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitmentTodoBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitmentTodoBindingSource)).BeginInit();
            this.registrarGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.registrarBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrarTaskBindingSource)).BeginInit();
            this.partnerGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnerBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBrowserBindingSource)).BeginInit();
            this.panel10.SuspendLayout();
            this.debitGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.debitBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitManagementBindingSource)).BeginInit();
            this.panel8.SuspendLayout();
            this.taskGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taskBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskManagementBindingSource)).BeginInit();
            this.panel6.SuspendLayout();
            this.contractInvoicingGgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractInvoicingBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractInvoicingBindingSource)).BeginInit();
            this.contracLicencingGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractLicencingBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractLicensingBindingSource)).BeginInit();
            this.contractGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).BeginInit();
            this.contractTodoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractTodoBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractTodoBindingSource)).BeginInit();
            this.notePanel.SuspendLayout();
            this.emptyGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expiredContractBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredTaskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDebitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredPartnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredRegistrarBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredVechicleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlinesBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.splitContainer1);
            this.MainPanel.Padding = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.MainPanel.Size = new System.Drawing.Size(984, 582);
            // 
            // monthCalendar
            // 
            this.monthCalendar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.monthCalendar.Dock = System.Windows.Forms.DockStyle.Left;
            this.monthCalendar.Location = new System.Drawing.Point(60, 14);
            this.monthCalendar.Name = "monthCalendar";
            this.monthCalendar.ShowToday = false;
            this.monthCalendar.ShowWeekNumbers = true;
            this.monthCalendar.TabIndex = 16;
            this.monthCalendar.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(190)))), ((int)(((byte)(90)))));
            this.monthCalendar.TitleForeColor = System.Drawing.Color.White;
            this.monthCalendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar_DateChanged);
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
            this.splitContainer1.Panel1.Controls.Add(this.browserGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.calendarGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.userGroupBox);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.salesGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.commitmentGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.registrarGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.partnerGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.debitGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.taskGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.contractInvoicingGgroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.contracLicencingGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.contractGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.contractTodoGroupBox);
            this.splitContainer1.Panel2.Controls.Add(this.emptyGroupBox);
            this.splitContainer1.Size = new System.Drawing.Size(972, 573);
            this.splitContainer1.SplitterDistance = 315;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 28;
            // 
            // browserGroupBox
            // 
            this.browserGroupBox.Controls.Add(this.Browser);
            this.browserGroupBox.Controls.Add(this.sepPanel);
            this.browserGroupBox.Controls.Add(this.browserToolStrip1);
            this.browserGroupBox.Controls.Add(this.sepPanel2);
            this.browserGroupBox.Controls.Add(this.filterPanel);
            this.browserGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserGroupBox.Location = new System.Drawing.Point(0, 231);
            this.browserGroupBox.Name = "browserGroupBox";
            this.browserGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.browserGroupBox.Size = new System.Drawing.Size(315, 342);
            this.browserGroupBox.TabIndex = 34;
            this.browserGroupBox.TabStop = false;
            // 
            // Browser
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.Browser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Browser.AutoGenerateColumns = false;
            this.Browser.BackgroundColor = System.Drawing.Color.White;
            this.Browser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.Browser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Browser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.programColumn,
            this.nameColumn,
            this.expiredDataColumn,
            this.nrColumn,
            this.deadlineTypeColumn});
            this.Browser.DataSource = this.expiredDeadlinesBindingSource;
            this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Browser.Location = new System.Drawing.Point(3, 14);
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.ShowDelete = false;
            this.Browser.ShowInsert = false;
            this.Browser.ShowOpen = false;
            this.Browser.Size = new System.Drawing.Size(309, 268);
            this.Browser.TabIndex = 30;
            this.Browser.RecRefreshCommand += new System.EventHandler(this.Browser_RecRefreshCommand);
            this.Browser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Browser_CellClick);
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "Status";
            this.statusColumn.HeaderText = "L";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            this.statusColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.statusColumn.ToolTipText = "Lejárt";
            this.statusColumn.Width = 30;
            // 
            // programColumn
            // 
            this.programColumn.DataPropertyName = "Program";
            this.programColumn.HeaderText = "Program";
            this.programColumn.Name = "programColumn";
            this.programColumn.ReadOnly = true;
            this.programColumn.Width = 110;
            // 
            // nameColumn
            // 
            this.nameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Határidő típus";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // expiredDataColumn
            // 
            this.expiredDataColumn.DataPropertyName = "Expired";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.expiredDataColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.expiredDataColumn.HeaderText = "Nr";
            this.expiredDataColumn.Name = "expiredDataColumn";
            this.expiredDataColumn.ReadOnly = true;
            this.expiredDataColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.expiredDataColumn.Width = 35;
            // 
            // nrColumn
            // 
            this.nrColumn.DataPropertyName = "Nr";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.nrColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.nrColumn.HeaderText = "Nr";
            this.nrColumn.Name = "nrColumn";
            this.nrColumn.ReadOnly = true;
            this.nrColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nrColumn.Visible = false;
            this.nrColumn.Width = 30;
            // 
            // deadlineTypeColumn
            // 
            this.deadlineTypeColumn.DataPropertyName = "DeadlineType";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.deadlineTypeColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.deadlineTypeColumn.HeaderText = "DeadlineType";
            this.deadlineTypeColumn.Name = "deadlineTypeColumn";
            this.deadlineTypeColumn.ReadOnly = true;
            this.deadlineTypeColumn.Visible = false;
            this.deadlineTypeColumn.Width = 30;
            // 
            // expiredDeadlinesBindingSource
            // 
            this.expiredDeadlinesBindingSource.DataMember = "ExpiredDeadlines";
            this.expiredDeadlinesBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredDeadlineFormDataSet
            // 
            this.expiredDeadlineFormDataSet.DataSetName = "ExpiredDeadlineFormDataSet";
            this.expiredDeadlineFormDataSet.EnforceConstraints = false;
            this.expiredDeadlineFormDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // sepPanel
            // 
            this.sepPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.sepPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepPanel.Location = new System.Drawing.Point(3, 282);
            this.sepPanel.Name = "sepPanel";
            this.sepPanel.Size = new System.Drawing.Size(309, 1);
            this.sepPanel.TabIndex = 31;
            // 
            // browserToolStrip1
            // 
            this.browserToolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(247)))), ((int)(((byte)(242)))));
            this.browserToolStrip1.BrowserGrid = this.Browser;
            this.browserToolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.browserToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.browserToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.startProgramBtn});
            this.browserToolStrip1.Location = new System.Drawing.Point(3, 283);
            this.browserToolStrip1.Name = "browserToolStrip1";
            this.browserToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.browserToolStrip1.Size = new System.Drawing.Size(309, 25);
            this.browserToolStrip1.TabIndex = 29;
            this.browserToolStrip1.Text = "browserToolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // startProgramBtn
            // 
            this.startProgramBtn.Image = global::DeadlineMonitoringTray.Properties.Resources.start;
            this.startProgramBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startProgramBtn.Name = "startProgramBtn";
            this.startProgramBtn.Size = new System.Drawing.Size(111, 20);
            this.startProgramBtn.Text = "Program indítás";
            this.startProgramBtn.Click += new System.EventHandler(this.startProgramBtn_Click);
            // 
            // sepPanel2
            // 
            this.sepPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.sepPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sepPanel2.Location = new System.Drawing.Point(3, 308);
            this.sepPanel2.Name = "sepPanel2";
            this.sepPanel2.Size = new System.Drawing.Size(309, 1);
            this.sepPanel2.TabIndex = 33;
            // 
            // filterPanel
            // 
            this.filterPanel.Controls.Add(this.numericUpDown);
            this.filterPanel.Controls.Add(this.DeadlineDayLabel);
            this.filterPanel.Controls.Add(this.willExpiredRadioBtn);
            this.filterPanel.Controls.Add(this.expiredRadioBtn);
            this.filterPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.filterPanel.Location = new System.Drawing.Point(3, 309);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new System.Drawing.Size(309, 30);
            this.filterPanel.TabIndex = 32;
            // 
            // numericUpDown
            // 
            this.numericUpDown.Location = new System.Drawing.Point(130, 6);
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(40, 21);
            this.numericUpDown.TabIndex = 117;
            this.numericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DeadlineDayLabel
            // 
            this.DeadlineDayLabel.AutoSize = true;
            this.DeadlineDayLabel.Location = new System.Drawing.Point(174, 8);
            this.DeadlineDayLabel.Name = "DeadlineDayLabel";
            this.DeadlineDayLabel.Size = new System.Drawing.Size(62, 13);
            this.DeadlineDayLabel.TabIndex = 116;
            this.DeadlineDayLabel.Text = "napon belül";
            // 
            // willExpiredRadioBtn
            // 
            this.willExpiredRadioBtn.AutoSize = true;
            this.willExpiredRadioBtn.Location = new System.Drawing.Point(75, 6);
            this.willExpiredRadioBtn.Name = "willExpiredRadioBtn";
            this.willExpiredRadioBtn.Size = new System.Drawing.Size(55, 17);
            this.willExpiredRadioBtn.TabIndex = 115;
            this.willExpiredRadioBtn.TabStop = true;
            this.willExpiredRadioBtn.Text = "Lejáró";
            this.willExpiredRadioBtn.UseVisualStyleBackColor = true;
            this.willExpiredRadioBtn.CheckedChanged += new System.EventHandler(this.willExpiredRadioBtn_CheckedChanged);
            // 
            // expiredRadioBtn
            // 
            this.expiredRadioBtn.AutoSize = true;
            this.expiredRadioBtn.Checked = true;
            this.expiredRadioBtn.Location = new System.Drawing.Point(4, 4);
            this.expiredRadioBtn.Name = "expiredRadioBtn";
            this.expiredRadioBtn.Size = new System.Drawing.Size(53, 17);
            this.expiredRadioBtn.TabIndex = 0;
            this.expiredRadioBtn.TabStop = true;
            this.expiredRadioBtn.Text = "Lejárt";
            this.expiredRadioBtn.UseVisualStyleBackColor = true;
            // 
            // calendarGroupBox
            // 
            this.calendarGroupBox.Controls.Add(this.monthCalendar);
            this.calendarGroupBox.Controls.Add(this.leftPanel);
            this.calendarGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.calendarGroupBox.Location = new System.Drawing.Point(0, 50);
            this.calendarGroupBox.Name = "calendarGroupBox";
            this.calendarGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.calendarGroupBox.Size = new System.Drawing.Size(315, 181);
            this.calendarGroupBox.TabIndex = 36;
            this.calendarGroupBox.TabStop = false;
            // 
            // leftPanel
            // 
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftPanel.Location = new System.Drawing.Point(3, 14);
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size(57, 164);
            this.leftPanel.TabIndex = 17;
            // 
            // userGroupBox
            // 
            this.userGroupBox.Controls.Add(this.userLabel);
            this.userGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.userGroupBox.Location = new System.Drawing.Point(0, 0);
            this.userGroupBox.Name = "userGroupBox";
            this.userGroupBox.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.userGroupBox.Size = new System.Drawing.Size(315, 50);
            this.userGroupBox.TabIndex = 35;
            this.userGroupBox.TabStop = false;
            // 
            // userLabel
            // 
            this.userLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.userLabel.Location = new System.Drawing.Point(3, 14);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(309, 33);
            this.userLabel.TabIndex = 0;
            this.userLabel.Text = "Összes felhasználóhoz tartozó lejárt határidő(k)";
            this.userLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salesGroupBox
            // 
            this.salesGroupBox.Controls.Add(this.salesBrowser);
            this.salesGroupBox.Controls.Add(this.panel12);
            this.salesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.salesGroupBox.Name = "salesGroupBox";
            this.salesGroupBox.Size = new System.Drawing.Size(647, 573);
            this.salesGroupBox.TabIndex = 23;
            this.salesGroupBox.TabStop = false;
            this.salesGroupBox.Text = "Értékesítés teendő(k)";
            this.salesGroupBox.Visible = false;
            // 
            // salesBrowser
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.salesBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.salesBrowser.AutoGenerateColumns = false;
            this.salesBrowser.BackgroundColor = System.Drawing.Color.White;
            this.salesBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.salesBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.salesBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.salesBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn6,
            this.voucherNumDataGridViewTextBoxColumn5,
            this.nameDataGridViewTextBoxColumn4,
            this.noteColumn2,
            this.idDataGridViewTextBoxColumn6});
            this.salesBrowser.DataSource = this.salesTodoBindingSource1;
            this.salesBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.salesBrowser.Location = new System.Drawing.Point(3, 17);
            this.salesBrowser.MultiSelect = false;
            this.salesBrowser.Name = "salesBrowser";
            this.salesBrowser.ShowDelete = false;
            this.salesBrowser.ShowInsert = false;
            this.salesBrowser.ShowOpen = false;
            this.salesBrowser.ShowOpenMulti = true;
            this.salesBrowser.Size = new System.Drawing.Size(641, 552);
            this.salesBrowser.TabIndex = 56;
            // 
            // deadLineDataGridViewTextBoxColumn6
            // 
            this.deadLineDataGridViewTextBoxColumn6.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn6.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn6.Name = "deadLineDataGridViewTextBoxColumn6";
            this.deadLineDataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn6.Width = 80;
            // 
            // voucherNumDataGridViewTextBoxColumn5
            // 
            this.voucherNumDataGridViewTextBoxColumn5.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn5.HeaderText = "Referencia";
            this.voucherNumDataGridViewTextBoxColumn5.Name = "voucherNumDataGridViewTextBoxColumn5";
            this.voucherNumDataGridViewTextBoxColumn5.Width = 115;
            // 
            // nameDataGridViewTextBoxColumn4
            // 
            this.nameDataGridViewTextBoxColumn4.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn4.HeaderText = "Teendő";
            this.nameDataGridViewTextBoxColumn4.Name = "nameDataGridViewTextBoxColumn4";
            this.nameDataGridViewTextBoxColumn4.Width = 200;
            // 
            // noteColumn2
            // 
            this.noteColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn2.DataPropertyName = "Note";
            this.noteColumn2.HeaderText = "Leírás";
            this.noteColumn2.Name = "noteColumn2";
            // 
            // idDataGridViewTextBoxColumn6
            // 
            this.idDataGridViewTextBoxColumn6.DataPropertyName = "Id";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idDataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle8;
            this.idDataGridViewTextBoxColumn6.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn6.Name = "idDataGridViewTextBoxColumn6";
            this.idDataGridViewTextBoxColumn6.ReadOnly = true;
            this.idDataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idDataGridViewTextBoxColumn6.Visible = false;
            this.idDataGridViewTextBoxColumn6.Width = 35;
            // 
            // salesTodoBindingSource1
            // 
            this.salesTodoBindingSource1.DataMember = "SalesTodo";
            this.salesTodoBindingSource1.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(3, 569);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(641, 1);
            this.panel12.TabIndex = 58;
            // 
            // salesTodoBindingSource
            // 
            this.salesTodoBindingSource.DataMember = "SalesTodo";
            this.salesTodoBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // commitmentGroupBox
            // 
            this.commitmentGroupBox.Controls.Add(this.commitmentGBrowser);
            this.commitmentGroupBox.Controls.Add(this.panel14);
            this.commitmentGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commitmentGroupBox.Location = new System.Drawing.Point(0, 0);
            this.commitmentGroupBox.Name = "commitmentGroupBox";
            this.commitmentGroupBox.Size = new System.Drawing.Size(647, 573);
            this.commitmentGroupBox.TabIndex = 24;
            this.commitmentGroupBox.TabStop = false;
            this.commitmentGroupBox.Text = "Kötelezettség vállalás teendő(k)";
            this.commitmentGroupBox.Visible = false;
            // 
            // commitmentGBrowser
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.commitmentGBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.commitmentGBrowser.AutoGenerateColumns = false;
            this.commitmentGBrowser.BackgroundColor = System.Drawing.Color.White;
            this.commitmentGBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.commitmentGBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.commitmentGBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.commitmentGBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineColumn5,
            this.voucherNumColumn4,
            this.nameDataGridViewTextBoxColumn3,
            this.noteColumn,
            this.idColumn5});
            this.commitmentGBrowser.DataSource = this.commitmentTodoBindingSource1;
            this.commitmentGBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commitmentGBrowser.Location = new System.Drawing.Point(3, 17);
            this.commitmentGBrowser.MultiSelect = false;
            this.commitmentGBrowser.Name = "commitmentGBrowser";
            this.commitmentGBrowser.ShowDelete = false;
            this.commitmentGBrowser.ShowInsert = false;
            this.commitmentGBrowser.ShowOpen = false;
            this.commitmentGBrowser.ShowOpenMulti = true;
            this.commitmentGBrowser.Size = new System.Drawing.Size(641, 552);
            this.commitmentGBrowser.TabIndex = 56;
            // 
            // deadLineColumn5
            // 
            this.deadLineColumn5.DataPropertyName = "DeadLine";
            this.deadLineColumn5.HeaderText = "Határidő";
            this.deadLineColumn5.Name = "deadLineColumn5";
            this.deadLineColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineColumn5.Width = 80;
            // 
            // voucherNumColumn4
            // 
            this.voucherNumColumn4.DataPropertyName = "VoucherNum";
            this.voucherNumColumn4.HeaderText = "Referencia";
            this.voucherNumColumn4.Name = "voucherNumColumn4";
            this.voucherNumColumn4.Width = 115;
            // 
            // nameDataGridViewTextBoxColumn3
            // 
            this.nameDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nameDataGridViewTextBoxColumn3.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn3.HeaderText = "Teendő";
            this.nameDataGridViewTextBoxColumn3.Name = "nameDataGridViewTextBoxColumn3";
            this.nameDataGridViewTextBoxColumn3.Width = 200;
            // 
            // noteColumn
            // 
            this.noteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.noteColumn.DataPropertyName = "Note";
            this.noteColumn.HeaderText = "Leírás";
            this.noteColumn.Name = "noteColumn";
            // 
            // idColumn5
            // 
            this.idColumn5.DataPropertyName = "Id";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.idColumn5.DefaultCellStyle = dataGridViewCellStyle11;
            this.idColumn5.HeaderText = "Id";
            this.idColumn5.Name = "idColumn5";
            this.idColumn5.ReadOnly = true;
            this.idColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.idColumn5.Visible = false;
            this.idColumn5.Width = 35;
            // 
            // commitmentTodoBindingSource1
            // 
            this.commitmentTodoBindingSource1.DataMember = "CommitmentTodo";
            this.commitmentTodoBindingSource1.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(3, 569);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(641, 1);
            this.panel14.TabIndex = 58;
            // 
            // commitmentTodoBindingSource
            // 
            this.commitmentTodoBindingSource.DataMember = "CommitmentTodo";
            this.commitmentTodoBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // registrarGroupBox
            // 
            this.registrarGroupBox.Controls.Add(this.registrarBrowser);
            this.registrarGroupBox.Controls.Add(this.panel11);
            this.registrarGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registrarGroupBox.Location = new System.Drawing.Point(0, 0);
            this.registrarGroupBox.Name = "registrarGroupBox";
            this.registrarGroupBox.Size = new System.Drawing.Size(647, 573);
            this.registrarGroupBox.TabIndex = 22;
            this.registrarGroupBox.TabStop = false;
            this.registrarGroupBox.Text = "Iktatás teendő(k)";
            this.registrarGroupBox.Visible = false;
            // 
            // registrarBrowser
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.registrarBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            this.registrarBrowser.AutoGenerateColumns = false;
            this.registrarBrowser.BackgroundColor = System.Drawing.Color.White;
            this.registrarBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.registrarBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.registrarBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.registrarBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn4,
            this.referNrDataGridViewTextBoxColumn,
            this.taskDescriptionDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn4});
            this.registrarBrowser.DataSource = this.registrarTaskBindingSource;
            this.registrarBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.registrarBrowser.Location = new System.Drawing.Point(3, 17);
            this.registrarBrowser.MultiSelect = false;
            this.registrarBrowser.Name = "registrarBrowser";
            this.registrarBrowser.ShowDelete = false;
            this.registrarBrowser.ShowInsert = false;
            this.registrarBrowser.ShowOpen = false;
            this.registrarBrowser.ShowOpenMulti = true;
            this.registrarBrowser.Size = new System.Drawing.Size(641, 552);
            this.registrarBrowser.TabIndex = 56;
            // 
            // deadLineDataGridViewTextBoxColumn4
            // 
            this.deadLineDataGridViewTextBoxColumn4.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn4.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn4.Name = "deadLineDataGridViewTextBoxColumn4";
            this.deadLineDataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn4.Width = 80;
            // 
            // referNrDataGridViewTextBoxColumn
            // 
            this.referNrDataGridViewTextBoxColumn.DataPropertyName = "ReferNr";
            this.referNrDataGridViewTextBoxColumn.HeaderText = "Referencia";
            this.referNrDataGridViewTextBoxColumn.Name = "referNrDataGridViewTextBoxColumn";
            this.referNrDataGridViewTextBoxColumn.Width = 125;
            // 
            // taskDescriptionDataGridViewTextBoxColumn
            // 
            this.taskDescriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.taskDescriptionDataGridViewTextBoxColumn.DataPropertyName = "TaskDescription";
            this.taskDescriptionDataGridViewTextBoxColumn.HeaderText = "Teendő";
            this.taskDescriptionDataGridViewTextBoxColumn.Name = "taskDescriptionDataGridViewTextBoxColumn";
            // 
            // idDataGridViewTextBoxColumn4
            // 
            this.idDataGridViewTextBoxColumn4.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn4.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn4.Name = "idDataGridViewTextBoxColumn4";
            this.idDataGridViewTextBoxColumn4.ReadOnly = true;
            this.idDataGridViewTextBoxColumn4.Visible = false;
            // 
            // registrarTaskBindingSource
            // 
            this.registrarTaskBindingSource.DataMember = "RegistrarTask";
            this.registrarTaskBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(3, 569);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(641, 1);
            this.panel11.TabIndex = 58;
            // 
            // partnerGroupBox
            // 
            this.partnerGroupBox.Controls.Add(this.partnerBrowser);
            this.partnerGroupBox.Controls.Add(this.panel9);
            this.partnerGroupBox.Controls.Add(this.panel10);
            this.partnerGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partnerGroupBox.Location = new System.Drawing.Point(0, 0);
            this.partnerGroupBox.Name = "partnerGroupBox";
            this.partnerGroupBox.Size = new System.Drawing.Size(647, 573);
            this.partnerGroupBox.TabIndex = 21;
            this.partnerGroupBox.TabStop = false;
            this.partnerGroupBox.Text = "Partner teendő(k)";
            this.partnerGroupBox.Visible = false;
            // 
            // partnerBrowser
            // 
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.partnerBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
            this.partnerBrowser.AutoGenerateColumns = false;
            this.partnerBrowser.BackgroundColor = System.Drawing.Color.White;
            this.partnerBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.partnerBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.partnerBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.partnerBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn3,
            this.nameDataGridViewTextBoxColumn2,
            this.todoDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn3,
            this.partnerIdDataGridViewTextBoxColumn});
            this.partnerBrowser.DataSource = this.partnerTodoBrowserBindingSource;
            this.partnerBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.partnerBrowser.Location = new System.Drawing.Point(3, 17);
            this.partnerBrowser.MultiSelect = false;
            this.partnerBrowser.Name = "partnerBrowser";
            this.partnerBrowser.ShowDelete = false;
            this.partnerBrowser.ShowInsert = false;
            this.partnerBrowser.ShowOpen = false;
            this.partnerBrowser.ShowOpenMulti = true;
            this.partnerBrowser.Size = new System.Drawing.Size(641, 452);
            this.partnerBrowser.TabIndex = 56;
            // 
            // deadLineDataGridViewTextBoxColumn3
            // 
            this.deadLineDataGridViewTextBoxColumn3.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn3.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn3.Name = "deadLineDataGridViewTextBoxColumn3";
            this.deadLineDataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn3.Width = 80;
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Partner";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            this.nameDataGridViewTextBoxColumn2.Width = 150;
            // 
            // todoDataGridViewTextBoxColumn
            // 
            this.todoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.todoDataGridViewTextBoxColumn.DataPropertyName = "Todo";
            this.todoDataGridViewTextBoxColumn.HeaderText = "Teendő";
            this.todoDataGridViewTextBoxColumn.Name = "todoDataGridViewTextBoxColumn";
            // 
            // idDataGridViewTextBoxColumn3
            // 
            this.idDataGridViewTextBoxColumn3.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn3.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn3.Name = "idDataGridViewTextBoxColumn3";
            this.idDataGridViewTextBoxColumn3.ReadOnly = true;
            this.idDataGridViewTextBoxColumn3.Visible = false;
            // 
            // partnerIdDataGridViewTextBoxColumn
            // 
            this.partnerIdDataGridViewTextBoxColumn.DataPropertyName = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn.HeaderText = "PartnerId";
            this.partnerIdDataGridViewTextBoxColumn.Name = "partnerIdDataGridViewTextBoxColumn";
            this.partnerIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // partnerTodoBrowserBindingSource
            // 
            this.partnerTodoBrowserBindingSource.DataMember = "PartnerTodoBrowser";
            this.partnerTodoBrowserBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(3, 469);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(641, 1);
            this.panel9.TabIndex = 58;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.textBox3);
            this.panel10.Controls.Add(this.label4);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Location = new System.Drawing.Point(3, 470);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(641, 100);
            this.panel10.TabIndex = 57;
            // 
            // textBox3
            // 
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.partnerTodoBrowserBindingSource, "Note", true));
            this.textBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox3.Location = new System.Drawing.Point(0, 19);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(641, 81);
            this.textBox3.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Leírás:";
            // 
            // debitGroupBox
            // 
            this.debitGroupBox.Controls.Add(this.debitBrowser);
            this.debitGroupBox.Controls.Add(this.panel7);
            this.debitGroupBox.Controls.Add(this.panel8);
            this.debitGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debitGroupBox.Location = new System.Drawing.Point(0, 0);
            this.debitGroupBox.Name = "debitGroupBox";
            this.debitGroupBox.Size = new System.Drawing.Size(647, 573);
            this.debitGroupBox.TabIndex = 20;
            this.debitGroupBox.TabStop = false;
            this.debitGroupBox.Text = "Feladatkezelő teendő(k)";
            this.debitGroupBox.Visible = false;
            // 
            // debitBrowser
            // 
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.debitBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle16;
            this.debitBrowser.AutoGenerateColumns = false;
            this.debitBrowser.BackgroundColor = System.Drawing.Color.White;
            this.debitBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.debitBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.debitBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.debitBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.eventDateDataGridViewTextBoxColumn,
            this.identifierColumn,
            this.eventNameDataGridViewTextBoxColumn,
            this.partnerNameDataGridViewTextBoxColumn1,
            this.identifierDataGridViewTextBoxColumn,
            this.remainAmountDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn2});
            this.debitBrowser.DataSource = this.debitManagementBindingSource;
            this.debitBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.debitBrowser.Location = new System.Drawing.Point(3, 17);
            this.debitBrowser.MultiSelect = false;
            this.debitBrowser.Name = "debitBrowser";
            this.debitBrowser.ShowDelete = false;
            this.debitBrowser.ShowInsert = false;
            this.debitBrowser.ShowOpen = false;
            this.debitBrowser.ShowOpenMulti = true;
            this.debitBrowser.Size = new System.Drawing.Size(641, 452);
            this.debitBrowser.TabIndex = 56;
            // 
            // eventDateDataGridViewTextBoxColumn
            // 
            this.eventDateDataGridViewTextBoxColumn.DataPropertyName = "EventDate";
            this.eventDateDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.eventDateDataGridViewTextBoxColumn.Name = "eventDateDataGridViewTextBoxColumn";
            this.eventDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.eventDateDataGridViewTextBoxColumn.Width = 80;
            // 
            // identifierColumn
            // 
            this.identifierColumn.DataPropertyName = "Identifier";
            this.identifierColumn.HeaderText = "Referencia";
            this.identifierColumn.Name = "identifierColumn";
            // 
            // eventNameDataGridViewTextBoxColumn
            // 
            this.eventNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.eventNameDataGridViewTextBoxColumn.DataPropertyName = "EventName";
            this.eventNameDataGridViewTextBoxColumn.HeaderText = "Teendő";
            this.eventNameDataGridViewTextBoxColumn.Name = "eventNameDataGridViewTextBoxColumn";
            // 
            // partnerNameDataGridViewTextBoxColumn1
            // 
            this.partnerNameDataGridViewTextBoxColumn1.DataPropertyName = "PartnerName";
            this.partnerNameDataGridViewTextBoxColumn1.HeaderText = "Partner";
            this.partnerNameDataGridViewTextBoxColumn1.Name = "partnerNameDataGridViewTextBoxColumn1";
            this.partnerNameDataGridViewTextBoxColumn1.Width = 150;
            // 
            // identifierDataGridViewTextBoxColumn
            // 
            this.identifierDataGridViewTextBoxColumn.DataPropertyName = "Identifier";
            this.identifierDataGridViewTextBoxColumn.HeaderText = "Azonosító";
            this.identifierDataGridViewTextBoxColumn.Name = "identifierDataGridViewTextBoxColumn";
            this.identifierDataGridViewTextBoxColumn.Visible = false;
            // 
            // remainAmountDataGridViewTextBoxColumn
            // 
            this.remainAmountDataGridViewTextBoxColumn.DataPropertyName = "RemainAmount";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.remainAmountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            this.remainAmountDataGridViewTextBoxColumn.HeaderText = "Hátralék";
            this.remainAmountDataGridViewTextBoxColumn.Name = "remainAmountDataGridViewTextBoxColumn";
            this.remainAmountDataGridViewTextBoxColumn.ReadOnly = true;
            this.remainAmountDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.remainAmountDataGridViewTextBoxColumn.Visible = false;
            // 
            // idDataGridViewTextBoxColumn2
            // 
            this.idDataGridViewTextBoxColumn2.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn2.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn2.Name = "idDataGridViewTextBoxColumn2";
            this.idDataGridViewTextBoxColumn2.ReadOnly = true;
            this.idDataGridViewTextBoxColumn2.Visible = false;
            // 
            // debitManagementBindingSource
            // 
            this.debitManagementBindingSource.DataMember = "DebitManagement";
            this.debitManagementBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(3, 469);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(641, 1);
            this.panel7.TabIndex = 58;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.textBox2);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(3, 470);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(641, 100);
            this.panel8.TabIndex = 57;
            // 
            // textBox2
            // 
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.debitManagementBindingSource, "Description", true));
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox2.Location = new System.Drawing.Point(0, 19);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(641, 81);
            this.textBox2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Leírás:";
            // 
            // taskGroupBox
            // 
            this.taskGroupBox.Controls.Add(this.taskBrowser);
            this.taskGroupBox.Controls.Add(this.panel5);
            this.taskGroupBox.Controls.Add(this.panel6);
            this.taskGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskGroupBox.Location = new System.Drawing.Point(0, 0);
            this.taskGroupBox.Name = "taskGroupBox";
            this.taskGroupBox.Size = new System.Drawing.Size(647, 573);
            this.taskGroupBox.TabIndex = 19;
            this.taskGroupBox.TabStop = false;
            this.taskGroupBox.Text = "Feladatkezelő teendő(k)";
            this.taskGroupBox.Visible = false;
            // 
            // taskBrowser
            // 
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.taskBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle19;
            this.taskBrowser.AutoGenerateColumns = false;
            this.taskBrowser.BackgroundColor = System.Drawing.Color.White;
            this.taskBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.taskBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.taskBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.taskBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.taskNameDataGridViewTextBoxColumn,
            this.descriptionDataGridViewTextBoxColumn,
            this.endDateTimeDataGridViewTextBoxColumn,
            this.idDataGridViewTextBoxColumn1});
            this.taskBrowser.DataSource = this.taskManagementBindingSource;
            this.taskBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskBrowser.Location = new System.Drawing.Point(3, 17);
            this.taskBrowser.MultiSelect = false;
            this.taskBrowser.Name = "taskBrowser";
            this.taskBrowser.ShowDelete = false;
            this.taskBrowser.ShowInsert = false;
            this.taskBrowser.ShowOpen = false;
            this.taskBrowser.ShowOpenMulti = true;
            this.taskBrowser.Size = new System.Drawing.Size(641, 452);
            this.taskBrowser.TabIndex = 56;
            // 
            // taskNameDataGridViewTextBoxColumn
            // 
            this.taskNameDataGridViewTextBoxColumn.DataPropertyName = "TaskName";
            this.taskNameDataGridViewTextBoxColumn.HeaderText = "Feladat";
            this.taskNameDataGridViewTextBoxColumn.Name = "taskNameDataGridViewTextBoxColumn";
            this.taskNameDataGridViewTextBoxColumn.Width = 225;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Részfeladat";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // 
            // endDateTimeDataGridViewTextBoxColumn
            // 
            this.endDateTimeDataGridViewTextBoxColumn.DataPropertyName = "EndDateTime";
            this.endDateTimeDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.endDateTimeDataGridViewTextBoxColumn.Name = "endDateTimeDataGridViewTextBoxColumn";
            this.endDateTimeDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.endDateTimeDataGridViewTextBoxColumn.Width = 80;
            // 
            // idDataGridViewTextBoxColumn1
            // 
            this.idDataGridViewTextBoxColumn1.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn1.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn1.Name = "idDataGridViewTextBoxColumn1";
            this.idDataGridViewTextBoxColumn1.ReadOnly = true;
            this.idDataGridViewTextBoxColumn1.Visible = false;
            // 
            // taskManagementBindingSource
            // 
            this.taskManagementBindingSource.DataMember = "TaskManagement";
            this.taskManagementBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 469);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(641, 1);
            this.panel5.TabIndex = 58;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.textBox1);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(3, 470);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(641, 100);
            this.panel6.TabIndex = 57;
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.taskManagementBindingSource, "Note", true));
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBox1.Location = new System.Drawing.Point(0, 19);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(641, 81);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Leírás:";
            // 
            // contractInvoicingGgroupBox
            // 
            this.contractInvoicingGgroupBox.Controls.Add(this.contractInvoicingBrowser);
            this.contractInvoicingGgroupBox.Controls.Add(this.panel4);
            this.contractInvoicingGgroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractInvoicingGgroupBox.Location = new System.Drawing.Point(0, 0);
            this.contractInvoicingGgroupBox.Name = "contractInvoicingGgroupBox";
            this.contractInvoicingGgroupBox.Size = new System.Drawing.Size(647, 573);
            this.contractInvoicingGgroupBox.TabIndex = 18;
            this.contractInvoicingGgroupBox.TabStop = false;
            this.contractInvoicingGgroupBox.Text = "Szerződés generálandó számla";
            this.contractInvoicingGgroupBox.Visible = false;
            // 
            // contractInvoicingBrowser
            // 
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contractInvoicingBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.contractInvoicingBrowser.AutoGenerateColumns = false;
            this.contractInvoicingBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contractInvoicingBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractInvoicingBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.contractInvoicingBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contractInvoicingBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dueDateDataGridViewTextBoxColumn,
            this.voucherNumDataGridViewTextBoxColumn3,
            this.nameDataGridViewTextBoxColumn1,
            this.subjectDataGridViewTextBoxColumn1,
            this.partnerNameDataGridViewTextBoxColumn,
            this.contractIdDataGridViewTextBoxColumn1,
            this.idDataGridViewTextBoxColumn});
            this.contractInvoicingBrowser.DataSource = this.contractInvoicingBindingSource;
            this.contractInvoicingBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractInvoicingBrowser.Location = new System.Drawing.Point(3, 17);
            this.contractInvoicingBrowser.MultiSelect = false;
            this.contractInvoicingBrowser.Name = "contractInvoicingBrowser";
            this.contractInvoicingBrowser.ShowDelete = false;
            this.contractInvoicingBrowser.ShowInsert = false;
            this.contractInvoicingBrowser.ShowOpen = false;
            this.contractInvoicingBrowser.ShowOpenMulti = true;
            this.contractInvoicingBrowser.Size = new System.Drawing.Size(641, 552);
            this.contractInvoicingBrowser.TabIndex = 60;
            // 
            // dueDateDataGridViewTextBoxColumn
            // 
            this.dueDateDataGridViewTextBoxColumn.DataPropertyName = "DueDate";
            this.dueDateDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.dueDateDataGridViewTextBoxColumn.Name = "dueDateDataGridViewTextBoxColumn";
            this.dueDateDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dueDateDataGridViewTextBoxColumn.Width = 80;
            // 
            // voucherNumDataGridViewTextBoxColumn3
            // 
            this.voucherNumDataGridViewTextBoxColumn3.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn3.HeaderText = "Szerződés száma";
            this.voucherNumDataGridViewTextBoxColumn3.Name = "voucherNumDataGridViewTextBoxColumn3";
            this.voucherNumDataGridViewTextBoxColumn3.Width = 125;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Szerződés neve";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            // 
            // subjectDataGridViewTextBoxColumn1
            // 
            this.subjectDataGridViewTextBoxColumn1.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn1.HeaderText = "Subject";
            this.subjectDataGridViewTextBoxColumn1.Name = "subjectDataGridViewTextBoxColumn1";
            this.subjectDataGridViewTextBoxColumn1.Visible = false;
            // 
            // partnerNameDataGridViewTextBoxColumn
            // 
            this.partnerNameDataGridViewTextBoxColumn.DataPropertyName = "PartnerName";
            this.partnerNameDataGridViewTextBoxColumn.HeaderText = "Partner";
            this.partnerNameDataGridViewTextBoxColumn.Name = "partnerNameDataGridViewTextBoxColumn";
            this.partnerNameDataGridViewTextBoxColumn.Width = 150;
            // 
            // contractIdDataGridViewTextBoxColumn1
            // 
            this.contractIdDataGridViewTextBoxColumn1.DataPropertyName = "ContractId";
            this.contractIdDataGridViewTextBoxColumn1.HeaderText = "ContractId";
            this.contractIdDataGridViewTextBoxColumn1.Name = "contractIdDataGridViewTextBoxColumn1";
            this.contractIdDataGridViewTextBoxColumn1.ReadOnly = true;
            this.contractIdDataGridViewTextBoxColumn1.Visible = false;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // contractInvoicingBindingSource
            // 
            this.contractInvoicingBindingSource.DataMember = "ContractInvoicing";
            this.contractInvoicingBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 569);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(641, 1);
            this.panel4.TabIndex = 59;
            // 
            // contracLicencingGroupBox
            // 
            this.contracLicencingGroupBox.Controls.Add(this.contractLicencingBrowser);
            this.contracLicencingGroupBox.Controls.Add(this.panel2);
            this.contracLicencingGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contracLicencingGroupBox.Location = new System.Drawing.Point(0, 0);
            this.contracLicencingGroupBox.Name = "contracLicencingGroupBox";
            this.contracLicencingGroupBox.Size = new System.Drawing.Size(647, 573);
            this.contracLicencingGroupBox.TabIndex = 17;
            this.contracLicencingGroupBox.TabStop = false;
            this.contracLicencingGroupBox.Text = "Szerződés engedélyezési határidő";
            this.contracLicencingGroupBox.Visible = false;
            // 
            // contractLicencingBrowser
            // 
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contractLicencingBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.contractLicencingBrowser.AutoGenerateColumns = false;
            this.contractLicencingBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contractLicencingBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle24.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractLicencingBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle24;
            this.contractLicencingBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contractLicencingBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn2,
            this.voucherNumDataGridViewTextBoxColumn2,
            this.contactNameDataGridViewTextBoxColumn1,
            this.isExpiredDataGridViewTextBoxColumn,
            this.contractFileIdDataGridViewTextBoxColumn,
            this.contractIdDataGridViewTextBoxColumn});
            this.contractLicencingBrowser.DataSource = this.contractLicensingBindingSource;
            this.contractLicencingBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractLicencingBrowser.Location = new System.Drawing.Point(3, 17);
            this.contractLicencingBrowser.MultiSelect = false;
            this.contractLicencingBrowser.Name = "contractLicencingBrowser";
            this.contractLicencingBrowser.ShowDelete = false;
            this.contractLicencingBrowser.ShowInsert = false;
            this.contractLicencingBrowser.ShowOpen = false;
            this.contractLicencingBrowser.ShowOpenMulti = true;
            this.contractLicencingBrowser.Size = new System.Drawing.Size(641, 552);
            this.contractLicencingBrowser.TabIndex = 60;
            // 
            // deadLineDataGridViewTextBoxColumn2
            // 
            this.deadLineDataGridViewTextBoxColumn2.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn2.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn2.Name = "deadLineDataGridViewTextBoxColumn2";
            this.deadLineDataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn2.Width = 80;
            // 
            // voucherNumDataGridViewTextBoxColumn2
            // 
            this.voucherNumDataGridViewTextBoxColumn2.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn2.HeaderText = "Szerződés száma";
            this.voucherNumDataGridViewTextBoxColumn2.Name = "voucherNumDataGridViewTextBoxColumn2";
            this.voucherNumDataGridViewTextBoxColumn2.Width = 125;
            // 
            // contactNameDataGridViewTextBoxColumn1
            // 
            this.contactNameDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contactNameDataGridViewTextBoxColumn1.DataPropertyName = "ContactName";
            this.contactNameDataGridViewTextBoxColumn1.HeaderText = "Megnevezés";
            this.contactNameDataGridViewTextBoxColumn1.Name = "contactNameDataGridViewTextBoxColumn1";
            // 
            // isExpiredDataGridViewTextBoxColumn
            // 
            this.isExpiredDataGridViewTextBoxColumn.DataPropertyName = "IsExpired";
            this.isExpiredDataGridViewTextBoxColumn.HeaderText = "IsExpired";
            this.isExpiredDataGridViewTextBoxColumn.Name = "isExpiredDataGridViewTextBoxColumn";
            this.isExpiredDataGridViewTextBoxColumn.ReadOnly = true;
            this.isExpiredDataGridViewTextBoxColumn.Visible = false;
            // 
            // contractFileIdDataGridViewTextBoxColumn
            // 
            this.contractFileIdDataGridViewTextBoxColumn.DataPropertyName = "ContractFileId";
            this.contractFileIdDataGridViewTextBoxColumn.HeaderText = "ContractFileId";
            this.contractFileIdDataGridViewTextBoxColumn.Name = "contractFileIdDataGridViewTextBoxColumn";
            this.contractFileIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.contractFileIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // contractIdDataGridViewTextBoxColumn
            // 
            this.contractIdDataGridViewTextBoxColumn.DataPropertyName = "ContractId";
            this.contractIdDataGridViewTextBoxColumn.HeaderText = "ContractId";
            this.contractIdDataGridViewTextBoxColumn.Name = "contractIdDataGridViewTextBoxColumn";
            this.contractIdDataGridViewTextBoxColumn.Visible = false;
            // 
            // contractLicensingBindingSource
            // 
            this.contractLicensingBindingSource.DataMember = "ContractLicensing";
            this.contractLicensingBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 569);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(641, 1);
            this.panel2.TabIndex = 59;
            // 
            // contractGroupBox
            // 
            this.contractGroupBox.Controls.Add(this.contractBrowser);
            this.contractGroupBox.Controls.Add(this.panel3);
            this.contractGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractGroupBox.Location = new System.Drawing.Point(0, 0);
            this.contractGroupBox.Name = "contractGroupBox";
            this.contractGroupBox.Size = new System.Drawing.Size(647, 573);
            this.contractGroupBox.TabIndex = 1;
            this.contractGroupBox.TabStop = false;
            this.contractGroupBox.Text = "Szerződés";
            this.contractGroupBox.Visible = false;
            // 
            // contractBrowser
            // 
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contractBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle25;
            this.contractBrowser.AutoGenerateColumns = false;
            this.contractBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contractBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle26.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle26.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.contractBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contractBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn1,
            this.voucherNumDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn,
            this.subjectDataGridViewTextBoxColumn});
            this.contractBrowser.DataSource = this.contractBindingSource;
            this.contractBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractBrowser.Location = new System.Drawing.Point(3, 17);
            this.contractBrowser.MultiSelect = false;
            this.contractBrowser.Name = "contractBrowser";
            this.contractBrowser.ShowDelete = false;
            this.contractBrowser.ShowInsert = false;
            this.contractBrowser.ShowOpen = false;
            this.contractBrowser.ShowOpenMulti = true;
            this.contractBrowser.Size = new System.Drawing.Size(641, 552);
            this.contractBrowser.TabIndex = 60;
            // 
            // deadLineDataGridViewTextBoxColumn1
            // 
            this.deadLineDataGridViewTextBoxColumn1.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn1.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn1.Name = "deadLineDataGridViewTextBoxColumn1";
            this.deadLineDataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn1.Width = 80;
            // 
            // voucherNumDataGridViewTextBoxColumn1
            // 
            this.voucherNumDataGridViewTextBoxColumn1.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn1.HeaderText = "Szerződésszám";
            this.voucherNumDataGridViewTextBoxColumn1.Name = "voucherNumDataGridViewTextBoxColumn1";
            this.voucherNumDataGridViewTextBoxColumn1.Width = 125;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Szerződés neve";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // subjectDataGridViewTextBoxColumn
            // 
            this.subjectDataGridViewTextBoxColumn.DataPropertyName = "Subject";
            this.subjectDataGridViewTextBoxColumn.HeaderText = "Tárgy";
            this.subjectDataGridViewTextBoxColumn.Name = "subjectDataGridViewTextBoxColumn";
            this.subjectDataGridViewTextBoxColumn.Width = 200;
            // 
            // contractBindingSource
            // 
            this.contractBindingSource.DataMember = "Contract";
            this.contractBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 569);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(641, 1);
            this.panel3.TabIndex = 59;
            // 
            // contractTodoGroupBox
            // 
            this.contractTodoGroupBox.Controls.Add(this.contractTodoBrowser);
            this.contractTodoGroupBox.Controls.Add(this.panel1);
            this.contractTodoGroupBox.Controls.Add(this.notePanel);
            this.contractTodoGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractTodoGroupBox.Location = new System.Drawing.Point(0, 0);
            this.contractTodoGroupBox.Name = "contractTodoGroupBox";
            this.contractTodoGroupBox.Size = new System.Drawing.Size(647, 573);
            this.contractTodoGroupBox.TabIndex = 16;
            this.contractTodoGroupBox.TabStop = false;
            this.contractTodoGroupBox.Text = "Szerződés teendő(k)";
            this.contractTodoGroupBox.Visible = false;
            // 
            // contractTodoBrowser
            // 
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(232)))), ((int)(((byte)(216)))));
            this.contractTodoBrowser.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.contractTodoBrowser.AutoGenerateColumns = false;
            this.contractTodoBrowser.BackgroundColor = System.Drawing.Color.White;
            this.contractTodoBrowser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.contractTodoBrowser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.contractTodoBrowser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contractTodoBrowser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.deadLineDataGridViewTextBoxColumn,
            this.voucherNumDataGridViewTextBoxColumn,
            this.contactNameDataGridViewTextBoxColumn,
            this.contractIdColumn});
            this.contractTodoBrowser.DataSource = this.contractTodoBindingSource;
            this.contractTodoBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contractTodoBrowser.Location = new System.Drawing.Point(3, 17);
            this.contractTodoBrowser.MultiSelect = false;
            this.contractTodoBrowser.Name = "contractTodoBrowser";
            this.contractTodoBrowser.ShowDelete = false;
            this.contractTodoBrowser.ShowInsert = false;
            this.contractTodoBrowser.ShowOpen = false;
            this.contractTodoBrowser.ShowOpenMulti = true;
            this.contractTodoBrowser.Size = new System.Drawing.Size(641, 452);
            this.contractTodoBrowser.TabIndex = 56;
            // 
            // deadLineDataGridViewTextBoxColumn
            // 
            this.deadLineDataGridViewTextBoxColumn.DataPropertyName = "DeadLine";
            this.deadLineDataGridViewTextBoxColumn.HeaderText = "Határidő";
            this.deadLineDataGridViewTextBoxColumn.Name = "deadLineDataGridViewTextBoxColumn";
            this.deadLineDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deadLineDataGridViewTextBoxColumn.Width = 75;
            // 
            // voucherNumDataGridViewTextBoxColumn
            // 
            this.voucherNumDataGridViewTextBoxColumn.DataPropertyName = "VoucherNum";
            this.voucherNumDataGridViewTextBoxColumn.HeaderText = "Szerződésszám";
            this.voucherNumDataGridViewTextBoxColumn.Name = "voucherNumDataGridViewTextBoxColumn";
            this.voucherNumDataGridViewTextBoxColumn.Width = 125;
            // 
            // contactNameDataGridViewTextBoxColumn
            // 
            this.contactNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.contactNameDataGridViewTextBoxColumn.DataPropertyName = "ContactName";
            this.contactNameDataGridViewTextBoxColumn.HeaderText = "Szerződés neve";
            this.contactNameDataGridViewTextBoxColumn.Name = "contactNameDataGridViewTextBoxColumn";
            // 
            // contractIdColumn
            // 
            this.contractIdColumn.DataPropertyName = "ContractId";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.contractIdColumn.DefaultCellStyle = dataGridViewCellStyle29;
            this.contractIdColumn.HeaderText = "ContractId";
            this.contractIdColumn.Name = "contractIdColumn";
            this.contractIdColumn.Visible = false;
            this.contractIdColumn.Width = 35;
            // 
            // contractTodoBindingSource
            // 
            this.contractTodoBindingSource.DataMember = "ContractTodo";
            this.contractTodoBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(172)))), ((int)(((byte)(150)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 469);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(641, 1);
            this.panel1.TabIndex = 58;
            // 
            // notePanel
            // 
            this.notePanel.Controls.Add(this.contractTodoTextBox);
            this.notePanel.Controls.Add(this.label1);
            this.notePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.notePanel.Location = new System.Drawing.Point(3, 470);
            this.notePanel.Name = "notePanel";
            this.notePanel.Size = new System.Drawing.Size(641, 100);
            this.notePanel.TabIndex = 57;
            // 
            // contractTodoTextBox
            // 
            this.contractTodoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.contractTodoBindingSource, "Note", true));
            this.contractTodoTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.contractTodoTextBox.Location = new System.Drawing.Point(0, 19);
            this.contractTodoTextBox.Multiline = true;
            this.contractTodoTextBox.Name = "contractTodoTextBox";
            this.contractTodoTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.contractTodoTextBox.Size = new System.Drawing.Size(641, 81);
            this.contractTodoTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Leírás:";
            // 
            // emptyGroupBox
            // 
            this.emptyGroupBox.Controls.Add(this.emptyLabel);
            this.emptyGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emptyGroupBox.Location = new System.Drawing.Point(0, 0);
            this.emptyGroupBox.Name = "emptyGroupBox";
            this.emptyGroupBox.Size = new System.Drawing.Size(647, 573);
            this.emptyGroupBox.TabIndex = 0;
            this.emptyGroupBox.TabStop = false;
            // 
            // emptyLabel
            // 
            this.emptyLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emptyLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.emptyLabel.Location = new System.Drawing.Point(3, 17);
            this.emptyLabel.Name = "emptyLabel";
            this.emptyLabel.Size = new System.Drawing.Size(641, 553);
            this.emptyLabel.TabIndex = 0;
            this.emptyLabel.Text = "Kiválasztott határidő típus részletezése";
            this.emptyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // expiredRowStateColumn1
            // 
            this.expiredRowStateColumn1.DataPropertyName = "Expired";
            this.expiredRowStateColumn1.HeaderText = "Nr";
            this.expiredRowStateColumn1.Name = "expiredRowStateColumn1";
            this.expiredRowStateColumn1.ReadOnly = true;
            this.expiredRowStateColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.expiredRowStateColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.expiredRowStateColumn1.Width = 35;
            // 
            // contractTodoTableAdapter
            // 
            this.contractTodoTableAdapter.ClearBeforeFill = true;
            // 
            // contractTableAdapter
            // 
            this.contractTableAdapter.ClearBeforeFill = true;
            // 
            // expiredContractBindingSource
            // 
            this.expiredContractBindingSource.DataMember = "ExpiredContract";
            this.expiredContractBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredContractTableAdapter
            // 
            this.expiredContractTableAdapter.ClearBeforeFill = true;
            // 
            // expiredTaskBindingSource
            // 
            this.expiredTaskBindingSource.DataMember = "ExpiredTask";
            this.expiredTaskBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredTaskTableAdapter
            // 
            this.expiredTaskTableAdapter.ClearBeforeFill = true;
            // 
            // expiredDebitBindingSource
            // 
            this.expiredDebitBindingSource.DataMember = "ExpiredDebit";
            this.expiredDebitBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredDebitTableAdapter
            // 
            this.expiredDebitTableAdapter.ClearBeforeFill = true;
            // 
            // expiredPartnerBindingSource
            // 
            this.expiredPartnerBindingSource.DataMember = "ExpiredPartner";
            this.expiredPartnerBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredPartnerTableAdapter
            // 
            this.expiredPartnerTableAdapter.ClearBeforeFill = true;
            // 
            // expiredRegistrarBindingSource
            // 
            this.expiredRegistrarBindingSource.DataMember = "ExpiredRegistrar";
            this.expiredRegistrarBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredRegistrarTableAdapter
            // 
            this.expiredRegistrarTableAdapter.ClearBeforeFill = true;
            // 
            // expiredVechicleBindingSource
            // 
            this.expiredVechicleBindingSource.DataMember = "ExpiredVechicle";
            this.expiredVechicleBindingSource.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // expiredVechicleTableAdapter
            // 
            this.expiredVechicleTableAdapter.ClearBeforeFill = true;
            // 
            // expiredDeadlinesBindingSource1
            // 
            this.expiredDeadlinesBindingSource1.DataMember = "ExpiredDeadlines";
            this.expiredDeadlinesBindingSource1.DataSource = this.expiredDeadlineFormDataSet;
            // 
            // contractLicensingTableAdapter
            // 
            this.contractLicensingTableAdapter.ClearBeforeFill = true;
            // 
            // contractInvoicingTableAdapter
            // 
            this.contractInvoicingTableAdapter.ClearBeforeFill = true;
            // 
            // taskManagementTableAdapter
            // 
            this.taskManagementTableAdapter.ClearBeforeFill = true;
            // 
            // debitManagementTableAdapter
            // 
            this.debitManagementTableAdapter.ClearBeforeFill = true;
            // 
            // partnerTodoBrowserTableAdapter
            // 
            this.partnerTodoBrowserTableAdapter.ClearBeforeFill = true;
            // 
            // registrarTaskTableAdapter
            // 
            this.registrarTaskTableAdapter.ClearBeforeFill = true;
            // 
            // commitmentTodoTableAdapter
            // 
            this.commitmentTodoTableAdapter.ClearBeforeFill = true;
            // 
            // salesTodoTableAdapter
            // 
            this.salesTodoTableAdapter.ClearBeforeFill = true;
            // 
            // ExpiredDeadlineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 637);
            this.MinimumSize = new System.Drawing.Size(263, 94);
            this.Name = "ExpiredDeadlineForm";
            this.Text = "Lejárt/lejáró határidők";
            this.Load += new System.EventHandler(this.ExpiredDeadlineForm_Load);
            this.Shown += new System.EventHandler(this.ExpiredDeadlineForm_Shown);
            this.MainPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.browserGroupBox.ResumeLayout(false);
            this.browserGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlinesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlineFormDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.browserToolStrip1)).EndInit();
            this.browserToolStrip1.ResumeLayout(false);
            this.browserToolStrip1.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.calendarGroupBox.ResumeLayout(false);
            this.userGroupBox.ResumeLayout(false);
            this.salesGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesTodoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesTodoBindingSource)).EndInit();
            this.commitmentGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commitmentGBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitmentTodoBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commitmentTodoBindingSource)).EndInit();
            this.registrarGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.registrarBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.registrarTaskBindingSource)).EndInit();
            this.partnerGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.partnerBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnerTodoBrowserBindingSource)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.debitGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.debitBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debitManagementBindingSource)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.taskGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taskBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskManagementBindingSource)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.contractInvoicingGgroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractInvoicingBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractInvoicingBindingSource)).EndInit();
            this.contracLicencingGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractLicencingBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractLicensingBindingSource)).EndInit();
            this.contractGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractBindingSource)).EndInit();
            this.contractTodoGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contractTodoBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractTodoBindingSource)).EndInit();
            this.notePanel.ResumeLayout(false);
            this.notePanel.PerformLayout();
            this.emptyGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.expiredContractBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredTaskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDebitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredPartnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredRegistrarBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredVechicleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expiredDeadlinesBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel leftPanel;
        private Cobra.Custom.CBrowserGrid Browser;
        private System.Windows.Forms.Panel sepPanel;
        private Cobra.Custom.BrowserToolStrip browserToolStrip1;
        private System.Windows.Forms.Label userLabel;
        private System.Windows.Forms.BindingSource expiredDeadlinesBindingSource;
        private ExpiredDeadlineFormDataSet expiredDeadlineFormDataSet;
        private System.Windows.Forms.Panel filterPanel;
        private System.Windows.Forms.Label DeadlineDayLabel;
        private System.Windows.Forms.RadioButton willExpiredRadioBtn;
        private System.Windows.Forms.RadioButton expiredRadioBtn;
        private System.Windows.Forms.NumericUpDown numericUpDown;
        private System.Windows.Forms.Panel sepPanel2;
        private System.Windows.Forms.GroupBox browserGroupBox;
        private System.Windows.Forms.GroupBox calendarGroupBox;
        private System.Windows.Forms.GroupBox userGroupBox;
        private System.Windows.Forms.GroupBox emptyGroupBox;
        private System.Windows.Forms.Label emptyLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton startProgramBtn;
        private System.Windows.Forms.GroupBox contractTodoGroupBox;
        private System.Windows.Forms.Panel notePanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox contractTodoTextBox;
        private System.Windows.Forms.Label label1;
        private Cobra.Custom.CBrowserGrid contractTodoBrowser;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameDataGridViewTextBoxColumn;
        private Cobra.Custom.IdentityColumn contractIdColumn;
        private System.Windows.Forms.BindingSource contractTodoBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ContractTodoTableAdapter contractTodoTableAdapter;
        private ExpiredRowStateColumn expiredRowStateColumn1;
        private ExpiredRowStateColumn statusColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn programColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private Cobra.Custom.IntegerColumn expiredDataColumn;
        private Cobra.Custom.IdentityColumn nrColumn;
        private Cobra.Custom.IdentityColumn deadlineTypeColumn;
        private System.Windows.Forms.GroupBox contractGroupBox;
        private Cobra.Custom.CBrowserGrid contractBrowser;
        private System.Windows.Forms.Panel panel3;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource contractBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ContractTableAdapter contractTableAdapter;
        private System.Windows.Forms.BindingSource expiredContractBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredContractTableAdapter expiredContractTableAdapter;
        private System.Windows.Forms.BindingSource expiredTaskBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredTaskTableAdapter expiredTaskTableAdapter;
        private System.Windows.Forms.BindingSource expiredDebitBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredDebitTableAdapter expiredDebitTableAdapter;
        private System.Windows.Forms.BindingSource expiredPartnerBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredPartnerTableAdapter expiredPartnerTableAdapter;
        private System.Windows.Forms.BindingSource expiredRegistrarBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredRegistrarTableAdapter expiredRegistrarTableAdapter;
        private System.Windows.Forms.BindingSource expiredVechicleBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ExpiredVechicleTableAdapter expiredVechicleTableAdapter;
        private System.Windows.Forms.BindingSource expiredDeadlinesBindingSource1;
        private System.Windows.Forms.GroupBox contracLicencingGroupBox;
        private Cobra.Custom.CBrowserGrid contractLicencingBrowser;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.BindingSource contractLicensingBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ContractLicensingTableAdapter contractLicensingTableAdapter;
        private System.Windows.Forms.BindingSource contractInvoicingBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.ContractInvoicingTableAdapter contractInvoicingTableAdapter;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn contactNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn isExpiredDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractFileIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox contractInvoicingGgroupBox;
        private Cobra.Custom.CBrowserGrid contractInvoicingBrowser;
        private System.Windows.Forms.Panel panel4;
        private Cobra.Custom.DateColumn dueDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn contractIdDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox taskGroupBox;
        private Cobra.Custom.CBrowserGrid taskBrowser;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private Cobra.Custom.DateColumn endDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn1;
        private System.Windows.Forms.BindingSource taskManagementBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.TaskManagementTableAdapter taskManagementTableAdapter;
        private System.Windows.Forms.GroupBox debitGroupBox;
        private Cobra.Custom.CBrowserGrid debitBrowser;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.BindingSource debitManagementBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.DebitManagementTableAdapter debitManagementTableAdapter;
        private Cobra.Custom.DateColumn eventDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerNameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifierDataGridViewTextBoxColumn;
        private Cobra.Custom.DecimalColumn remainAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox partnerGroupBox;
        private Cobra.Custom.CBrowserGrid partnerBrowser;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource partnerTodoBrowserBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.PartnerTodoBrowserTableAdapter partnerTodoBrowserTableAdapter;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn todoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn partnerIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.GroupBox registrarGroupBox;
        private Cobra.Custom.CBrowserGrid registrarBrowser;
        private System.Windows.Forms.Panel panel11;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn referNrDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn taskDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn4;
        private System.Windows.Forms.BindingSource registrarTaskBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.RegistrarTaskTableAdapter registrarTaskTableAdapter;
        private System.Windows.Forms.BindingSource commitmentTodoBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.CommitmentTodoTableAdapter commitmentTodoTableAdapter;
        private System.Windows.Forms.BindingSource salesTodoBindingSource;
        private ExpiredDeadlineFormDataSetTableAdapters.SalesTodoTableAdapter salesTodoTableAdapter;
        private System.Windows.Forms.GroupBox commitmentGroupBox;
        private Cobra.Custom.CBrowserGrid commitmentGBrowser;
        private System.Windows.Forms.BindingSource commitmentTodoBindingSource1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.GroupBox salesGroupBox;
        private Cobra.Custom.CBrowserGrid salesBrowser;
        private System.Windows.Forms.BindingSource salesTodoBindingSource1;
        private System.Windows.Forms.Panel panel12;
        private Cobra.Custom.DateColumn deadLineDataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn2;
        private Cobra.Custom.IdentityColumn idDataGridViewTextBoxColumn6;
        private Cobra.Custom.DateColumn deadLineColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn voucherNumColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
        private Cobra.Custom.IdentityColumn idColumn5;
    }
}
