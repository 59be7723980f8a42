using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// TreeNodeの実装クラス
    /// </summary>
    public class TreeNodeSc : TreeNode
    {
        /// <summary>
        /// 選択可能かどうかのフラグ(true:選択可、false:選択不可)
        /// </summary>
        public bool action;

        /// <summary>
        /// 初期化（選択可、イメージアイコン指定なし）
        /// </summary>
        /// <param name="name">ノードの名前</param>
        /// <param name="text">ノードのテキスト</param>
        public TreeNodeSc(string name, string text)
            : this(name, text, true, false, 0)
        {
        }

        /// <summary>
        /// 初期化（イメージアイコン指定なし）
        /// </summary>
        /// <param name="name">ノードの名前</param>
        /// <param name="text">ノードのテキスト</param>
        /// <param name="action">選択可能フラグ(true:選択可、false:選択不可)</param>
        public TreeNodeSc(string name, string text, bool action)
            : this(name, text, action, false, 0)
        {
        }

        /// <summary>
        /// 初期化（イメージアイコン指定あり）
        /// </summary>
        /// <param name="name">ノードの名前</param>
        /// <param name="text">ノードのテキスト</param>
        /// <param name="action">選択可能フラグ(true:選択可、false:選択不可)</param>
        /// <param name="imgNo">イメージ番号</param>
        public TreeNodeSc(string name, string text, bool action, int imgNo)
            : this(name, text, action, true, imgNo)
        {
        }

        /// <summary>
        /// 初期処理
        /// </summary>
        /// <param name="name">ノードの名前</param>
        /// <param name="text">ノードのテキスト</param>
        /// <param name="action">選択可能フラグ(true:選択可、false:選択不可)</param>
        /// <param name="imgFlg">イメージ指定フラグ</param>
        /// <param name="imgNo">イメージ番号</param>
        private TreeNodeSc(string name, string text, bool action, bool imgFlg, int imgNo)
        {
            // Name is the key that TreeNodeCollection lookups by key use; Text is only what is
            // displayed.
            this.Name = name;
            this.Text = text;
            // Only stored here; the node itself does not block selection, so the handling code has
            // to read this flag.
            this.action = action;
            // Without an image number both indexes stay unset, and the TreeView's default image is
            // shown.
            if (imgFlg)
            {
                // Both indexes are set to the same number so the icon does not change when the
                // node is selected.
                this.SelectedImageIndex = imgNo;
                this.ImageIndex = imgNo;
            }
        }
    }
}
