using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// TextBox型の列定義
    /// </summary>
    public class DataGridViewTextBoxColumnSc : System.Windows.Forms.DataGridViewTextBoxColumn
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        internal DataGridViewTextBoxColumnSc()
        {
        }

        /// <summary>
        /// 名前・ヘッダ指定コンストラクタ
        /// </summary>
        /// <param name="name">列名</param>
        /// <param name="headerText">ヘッダテキスト</param>
        internal DataGridViewTextBoxColumnSc(string name, string headerText)
        {
            // Name is the key for the grid's Columns[name] lookup; HeaderText is only shown.
            this.Name = name;
            this.HeaderText = headerText;
        }

        /// <summary>
        /// 幅指定つきコンストラクタ
        /// </summary>
        /// <param name="name">列名</param>
        /// <param name="headerText">ヘッダテキスト</param>
        /// <param name="width">列幅</param>
        internal DataGridViewTextBoxColumnSc(string name, string headerText, int width)
        {
            this.Name = name;
            this.HeaderText = headerText;
            // Width is in pixels, and the grid limits it to at least the column's MinimumWidth.
            this.Width = width;
        }
    }
}
