using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// ToolStripMenuItemの共通実装クラス
    /// </summary>
    public class ToolStripMenuItemSc : ToolStripMenuItem
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ToolStripMenuItemSc()
            : base()
        {
        }
    }
}
