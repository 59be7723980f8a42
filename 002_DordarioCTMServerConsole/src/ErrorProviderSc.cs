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
    }
}
