using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// StatusStripの共通実装クラス
    /// </summary>
    public class StatusStripSc : StatusStrip
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public StatusStripSc()
            : base()
        {
        }
    }
}
