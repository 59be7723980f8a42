/*
 * Wraps SplitContainer so each instance takes its split orientation at construction and starts out
 * docked to fill its parent.
 */
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// SplitContainerの共通実装クラス
    /// </summary>
    public class SplitContainerSc : SplitContainer
    {
        /// <summary>
        /// 分割方向指定コンストラクタ（親コントロール全体に配置）
        /// </summary>
        /// <param name="orientation">分割方向</param>
        public SplitContainerSc(Orientation orientation)
            : base()
        {
            this.Orientation = orientation;
            // Fill docking makes the container resize along with its parent control.
            this.Dock = DockStyle.Fill;
        }
    }
}
