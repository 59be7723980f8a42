using System;

namespace Dordario.CTM.ServerConsole
{
    public class FileMenu : MenuStripSc
    {
        private ServerConsoleConfig scConfig;

        public FileMenu(ServerConsoleConfig scConfig, FileMenuClick fmClick)
        {
            ToolStripMenuItemSc newitem = null;
            ToolStripMenuItemSc newTargetItem = null;

            this.scConfig = scConfig;

            // ここから「ファイル」メニュー項目
            newitem = CreateMenuItem(MenuName.FILE, Properties.Res_MainMenu.FILE);
            CreateMenuItem(newitem, MenuName.EXIT, Properties.Res_MainMenu.EXIT, fmClick);

            // 「表示」メニュー項目
            newitem = CreateMenuItem(MenuName.DISP, Properties.Res_MainMenu.DISP);
            newTargetItem = CreateMenuItem(newitem, MenuName.RELOAD, Properties.Res_MainMenu.RELOAD, fmClick);
            newTargetItem.ShortcutKeys = System.Windows.Forms.Keys.F5;

            // 「ツール」メニュー項目
            newitem = CreateMenuItem(MenuName.TOOL, Properties.Res_MainMenu.TOOL);
            CreateMenuItem(newitem, MenuName.EXPORT, Properties.Res_MainMenu.EXPORT, fmClick);
            CreateMenuItem(newitem, MenuName.ENVCONFIG, Properties.Res_MainMenu.ENVCONFIG, fmClick);
            CreateMenuItem(newitem, MenuName.LICENSE, Properties.Res_MainMenu.LICENSE, fmClick);
            CreateMenuItem(newitem, MenuName.LOG, Properties.Res_MainMenu.LOG, fmClick);
            CreateMenuItem(newitem, MenuName.DELETE, Properties.Res_MainMenu.OLDDATADELETE, fmClick);

            // 「ヘルプ」メニュー項目
            newitem = CreateMenuItem(MenuName.HELP, Properties.Res_MainMenu.HELP);
            CreateMenuItem(newitem, MenuName.VERSION, Properties.Res_MainMenu.VERSION, fmClick);

            // メニュー初期化
            ChangeExportEnable(false);
 
       }

        /// <summary>
        /// メニュー名 定義部分
        /// </summary>
        public static class MenuName
        {
            public const string FILE   = "FILE";
            public const string EXIT = "EXIT";
            public const string DISP  = "DISP";
            public const string RELOAD = "RELOAD";
            public const string TOOL   = "TOOL";
            public const string EXPORT   = "EXPORT";
            public const string ENVCONFIG = "ENVCONFIG";
            public const string LOG   = "LOG";
            public const string LICENSE = "LICENSE";
            public const string DELETE = "DELETE";
            public const string HELP   = "HELP";
            public const string VERSION = "VERSION";
        }

        private ToolStripMenuItemSc CreateMenuItem(string name, string text)
        {
            ToolStripMenuItemSc buff = new ToolStripMenuItemSc();
            buff.Name = name;
            buff.Text = text;
            Items.Add(buff);

            return buff;
        }

        private ToolStripMenuItemSc CreateMenuItem(ToolStripMenuItemSc parent, string name, string text, FileMenuClick fmClick)
        {
            ToolStripMenuItemSc buff = new ToolStripMenuItemSc();
            buff.Name = name;
            buff.Text = text;
            buff.Click += new EventHandler(fmClick);
            parent.DropDownItems.Add(buff);
            return buff;
        }

        /// <summary>
        /// 出力ボタンの活性/非活性を設定する。
        /// </summary>
        /// <param name="enableFlg">true:活性 false:非活性</param>
        public void ChangeExportEnable(bool enableFlg)
        {
            // 出力ボタンの活性/非活性を設定する。
            ToolStripMenuItemSc ExportItem = (ToolStripMenuItemSc)Items[MenuName.TOOL];
            ExportItem.DropDownItems[MenuName.EXPORT].Enabled = enableFlg;
        }

        /// <summary>
        /// ファイルメニュー表示後処理呼び出し用メソッド
        /// </summary>
        /// <param name="sender">呼び出し元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        public delegate void FileMenuClick(object sender, EventArgs e);
 
    }
}
