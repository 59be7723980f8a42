using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// TreeViewの共通実装クラス
    /// </summary>
    public class TreeViewSc : TreeView
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public TreeViewSc()
            : base()
        {
            // The selected node stays highlighted while another control has the focus.
            this.HideSelection = false;
        }

        /// <summary>
        /// イメージリスト指定コンストラクタ
        /// </summary>
        /// <param name="imageList">ノードのアイコン</param>
        public TreeViewSc(ImageList imageList)
            : this()
        {
            this.ImageList = imageList;
        }
    }
}
