using System.ComponentModel;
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

        /// <summary>入力チェック（Validating）のハンドラ</summary>
        private CancelEventHandler validating;

        /// <summary>
        /// 入力チェックのイベント。データバインドの後に呼ばれるので、取消しが保たれます。
        /// </summary>
        public new event CancelEventHandler Validating
        {
            add { this.validating += value; }
            remove { this.validating -= value; }
        }

        /// <summary>
        /// Validatingイベントを発生させます。
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            // Mono's data binding sets e.Cancel back to false when it pulls the text (Windows
            // Forms only ever sets it to true), so the checks hooked on this box run after it.
            base.OnValidating(e);
            if (this.validating != null)
            {
                this.validating(this, e);
            }
        }
    }
}
