using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Formの共通実装クラス
    /// </summary>
    public class FormSc : Form
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public FormSc()
            : base()
        {
        }
    }
}
