using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// ComboBoxの共通実装クラス
    /// </summary>
    public class ComboBoxSc : ComboBox
    {
        /// <summary>
        /// デフォルトコンストラクタ（選択のみ、入力不可）
        /// </summary>
        public ComboBoxSc()
            : base()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 項目指定コンストラクタ
        /// </summary>
        /// <param name="items">項目</param>
        public ComboBoxSc(string[] items)
            : this()
        {
            this.Items.AddRange(items);
            // Callers read SelectedIndex/SelectedItem without choosing one first (Import, Export,
            // the group combo of _SubDlg_Config2), so the first item starts selected.
            this.SelectedIndex = 0;
        }
    }
}
