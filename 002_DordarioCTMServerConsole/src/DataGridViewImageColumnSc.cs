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
            // A null NullValue makes empty cells draw nothing instead of the default missing-image
            // placeholder.
            this.DefaultCellStyle.NullValue = null;
            // Normal draws the image at its own size, without scaling to the cell.
            this.ImageLayout = DataGridViewImageCellLayout.Normal;
        }
    }
}
