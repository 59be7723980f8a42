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
            // 先頭の項目を選択状態にする
            if (items.Length > 0)
            {
                this.SelectedIndex = 0;
            }
        }
    }
}
