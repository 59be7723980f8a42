using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// CheckBox型の列定義
    /// </summary>
    public class DataGridViewCheckBoxColumnSc : DataGridViewCheckBoxColumn
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        internal DataGridViewCheckBoxColumnSc()
        {
        }

        /// <summary>
        /// 幅指定つきコンストラクタ
        /// </summary>
        /// <param name="name">列名</param>
        /// <param name="headerText">ヘッダテキスト</param>
        /// <param name="width">列幅</param>
        internal DataGridViewCheckBoxColumnSc(string name, string headerText, int width)
        {
            this.Name = name;
            this.HeaderText = headerText;
            this.Width = width;
        }
    }
}
