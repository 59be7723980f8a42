using System.Drawing;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Labelの共通実装クラス
    /// </summary>
    public class LabelSc : Label
    {
        /// <summary>
        /// GroupBoxSc.AddItemsの行指定値（ラベルとコントロールの組）
        /// </summary>
        public static class LblSet
        {
            /// <summary>ラベル＋入力コントロールの1行</summary>
            public const int LblCont = 2;
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public LabelSc()
            : base()
        {
            // Fixed size, text centred vertically so it lines up with the input control beside it.
            this.AutoSize = false;
            this.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// テキスト指定コンストラクタ
        /// </summary>
        /// <param name="text">表示テキスト</param>
        public LabelSc(string text)
            : this()
        {
            this.Text = text;
        }

        /// <summary>
        /// テキスト・自動サイズ指定コンストラクタ
        /// </summary>
        /// <param name="text">表示テキスト</param>
        /// <param name="autoSize">true:テキストに合わせてサイズを変える</param>
        public LabelSc(string text, bool autoSize)
            : this(text)
        {
            this.AutoSize = autoSize;
        }
    }
}
