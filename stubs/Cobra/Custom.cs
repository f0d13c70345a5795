// Stand-in for Cobra.Custom, the controls of the Cobra WinForms framework (not served anywhere):
// an edit box with a lookup button, a browser grid with its tool strip and formatted columns.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Cobra.Custom
{
    /// <summary>
    /// A text box whose Value is its text and whose lookup button (shown when EditLookup has a
    /// handler, or F4) raises EditLookup.
    /// </summary>
    public class TextEdit : TextBox
    {
        private readonly Button lookupButton = new Button { Text = "...", Dock = DockStyle.Right, Width = 20, TabStop = false, Visible = false };

        public event EventHandler EditLookup;

        public TextEdit()
        {
            DataField = new DataField(this);
            lookupButton.Click += delegate { OnEditLookup(); };
            Controls.Add(lookupButton);
        }

        public DataField DataField { get; private set; }

        [Bindable(true)]
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            lookupButton.Visible = EditLookup != null;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) OnEditLookup();
            base.OnKeyDown(e);
        }

        protected virtual void OnEditLookup()
        {
            if (EditLookup != null) EditLookup(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The data state of a TextEdit: null while its text is empty.
    /// </summary>
    public class DataField
    {
        private readonly TextEdit owner;

        public DataField(TextEdit owner)
        {
            this.owner = owner;
        }

        public bool IsNull
        {
            get { return string.IsNullOrEmpty(owner.Text); }
        }
    }

    /// <summary>
    /// A read-only browser grid; F5 or the tool strip's refresh button raises RecRefreshCommand.
    /// </summary>
    public class CBrowserGrid : DataGridView
    {
        public event EventHandler RecRefreshCommand;

        public CBrowserGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public bool ShowDelete { get; set; }

        public bool ShowInsert { get; set; }

        public bool ShowOpen { get; set; }

        public bool ShowOpenMulti { get; set; }

        public void OnRecRefreshCommand()
        {
            if (RecRefreshCommand != null) RecRefreshCommand(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5) OnRecRefreshCommand();
            base.OnKeyDown(e);
        }
    }

    /// <summary>
    /// The tool strip under a browser grid, starting with its refresh button.
    /// </summary>
    public class BrowserToolStrip : ToolStrip, ISupportInitialize
    {
        public BrowserToolStrip()
        {
            Items.Add(new ToolStripButton("Frissítés", null, delegate { if (BrowserGrid != null) BrowserGrid.OnRecRefreshCommand(); }));
        }

        public CBrowserGrid BrowserGrid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A text column that formats its values with Format, unless its cell style names one.
    /// </summary>
    public class FormattedColumn : DataGridViewTextBoxColumn
    {
        public FormattedColumn(string format)
        {
            Format = format;
            CellTemplate = new FormattedCell();
        }

        public string Format { get; private set; }
    }

    public class FormattedCell : DataGridViewTextBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            FormattedColumn column = OwningColumn as FormattedColumn;
            IFormattable formattable = value as IFormattable;
            if (column != null && formattable != null && string.IsNullOrEmpty(cellStyle.Format))
            {
                return formattable.ToString(column.Format, CultureInfo.CurrentCulture);
            }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }

    public class DateColumn : FormattedColumn
    {
        public DateColumn() : base("yyyy.MM.dd")
        {
        }
    }

    public class DecimalColumn : FormattedColumn
    {
        public DecimalColumn() : base("N2")
        {
        }
    }

    public class IntegerColumn : FormattedColumn
    {
        public IntegerColumn() : base("N0")
        {
        }
    }

    public class IdentityColumn : FormattedColumn
    {
        public IdentityColumn() : base("0")
        {
        }
    }
}
