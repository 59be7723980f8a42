using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// CheckBoxの共通実装クラス
    /// </summary>
    public class CheckBoxSc : CheckBox
    {
        /// <summary>
        /// テキスト指定コンストラクタ
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public CheckBoxSc(string text)
            : base()
        {
            this.Text = text;
        }
    }
}
