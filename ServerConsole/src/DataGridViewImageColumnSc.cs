using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Image型の列定義
    /// </summary>
    public class DataGridViewImageColumnSc : System.Windows.Forms.DataGridViewImageColumn
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal DataGridViewImageColumnSc()
        {
        }

        /// <summary>
        /// 幅指定つきのコンストラクタ
        /// </summary>
        /// <param name="name">列名</param>
        /// <param name="headerText">ヘッダテキスト</param>
        /// <param name="width">列幅</param>
        internal DataGridViewImageColumnSc(string name, string headerText, int width)
        {
            this.Name = name;
            this.HeaderText = headerText;
            this.Width = width;
            this.CellTemplate = new EmptyImageCell();
            // A null NullValue makes empty cells draw nothing instead of the default missing-image
            // placeholder.
            this.DefaultCellStyle.NullValue = null;
            // Normal draws the image at its own size, without scaling to the cell.
            this.ImageLayout = DataGridViewImageCellLayout.Normal;
        }

        /// <summary>
        /// Mono draws its missing-image icon for a null formatted value, whatever NullValue says.
        /// An empty (transparent) image keeps a cell with no value empty there too.
        /// </summary>
        private class EmptyImageCell : DataGridViewImageCell
        {
            private static readonly Image empty = new Bitmap(1, 1);

            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context) ?? empty;
            }
        }
    }
}
