using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// MenuStripの共通実装クラス
    /// </summary>
    public class MenuStripSc : MenuStrip
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MenuStripSc()
            : base()
        {
        }
    }
}
