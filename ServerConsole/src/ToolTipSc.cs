using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// ToolTipの共通実装クラス
    /// </summary>
    public class ToolTipSc : ToolTip
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToolTipSc()
            : base()
        {
        }
    }
}
