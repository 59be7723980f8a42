using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// ErrorProviderの共通実装クラス
    /// </summary>
    public class ErrorProviderSc : ErrorProvider
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ErrorProviderSc()
            : base()
        {
            // The icon stays until the caller clears the error, instead of blinking.
            this.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        /// <summary>
        /// エラー内容を設定します。Mono puts the icon window at the bottom of the parent's
        /// z-order, under the row's label, so it is brought to the front as Windows shows it.
        /// </summary>
        public new void SetError(Control control, string value)
        {
            base.SetError(control, value);
            if (!string.IsNullOrEmpty(value) && control.Parent != null)
            {
                foreach (Control c in control.Parent.Controls)
                {
                    if (c.GetType().DeclaringType == typeof(ErrorProvider))
                    {
                        c.BringToFront();
                    }
                }
            }
        }
    }
}
