using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DeadlineMonitoringTray
{
    /// <summary>
    /// Shows a summary row's Status as an image: error_in_row while it has expired deadlines
    /// (Status above 0), else ok_contract.
    /// </summary>
    public class ExpiredRowStateColumn : DataGridViewImageColumn
    {
        public ExpiredRowStateColumn()
        {
            CellTemplate = new ExpiredRowStateCell();
        }
    }

    public class ExpiredRowStateCell : DataGridViewImageCell
    {
        private static readonly Image ExpiredImage = Properties.Resources.error_in_row;
        private static readonly Image OkImage = Properties.Resources.ok_contract;

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return value is int && (int)value > 0 ? ExpiredImage : OkImage;
        }
    }
}
