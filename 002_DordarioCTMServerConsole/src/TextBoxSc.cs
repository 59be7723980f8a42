using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// TextBoxの共通実装クラス
    /// </summary>
    public class TextBoxSc : TextBox
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TextBoxSc()
            : base()
        {
        }

        /// <summary>
        /// 初期テキスト指定コンストラクタ
        /// </summary>
        /// <param name="text">初期テキスト</param>
        public TextBoxSc(string text)
            : base()
        {
            this.Text = text;
        }
    }
}
