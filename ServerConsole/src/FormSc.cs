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

        /// <summary>
        /// メニューのショートカットキーを処理する。
        /// Mono registers a menu item's shortcut only when ShortcutKeys is set while the item is
        /// already laid out on a menu, so a shortcut set right after the item is created (F5 of
        /// the main menu) never fires. The form's menus are searched for the key here instead.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (Control c in this.Controls)
            {
                MenuStrip ms = c as MenuStrip;
                if (ms != null && PerformShortcut(ms.Items, keyData))
                {
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private static bool PerformShortcut(ToolStripItemCollection items, Keys keyData)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem mi = item as ToolStripMenuItem;
                if (mi == null || !mi.Enabled)
                {
                    continue;
                }
                if (mi.ShortcutKeys == keyData)
                {
                    mi.PerformClick();
                    return true;
                }
                if (PerformShortcut(mi.DropDownItems, keyData))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
