/*
 * Lays out the right-hand screens of the console, either one base panel or two side by side in a
 * split container, each with a title row and an optional tool row. The constructor only stores
 * settings and the title parts; CreatePanel must be called afterwards to build the controls and
 * the tooltip component, and it then calls the subclass's CreatePanelParts. After that, subclasses
 * add toolbar controls with AddToolControl and set captions with SetTitle, choosing the main or
 * sub screen by ScreenType. Controls for admin-only features are disabled when the config lacks
 * admin authority.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dordario.CTM.Server;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// メイン画面系パネルクラスの子クラス定義
    /// </summary>
    abstract class _MainPanel : PanelSc
    {
        /// <summary>
        /// 画面タイプ
        /// </summary>
        public enum ScreenType
        {
            Main,   // メイン
            Sub     // サブ
        }

        /// <summary>
        /// 分割タイプ
        /// </summary>
        public enum SplitType
        {
            Nothing,    // 分割なし
            Region,     // 設置場所分割
            Usage,      // 使用目的分割
            Accesspoint,    // アクセスポイント
            MailRule,        // メールルール分割
            Page        // 分割ページ
        }

        /// <summary>
        /// 画面数
        /// </summary>
        protected enum ScreenCount
        {
            // 1分割（右側のみ）
            One,

            // 2分割（左右）
            Two
        }

        /// <summary>
        /// Holds string constants whose values equal their names, shared by subclasses as toolbar
        /// keys.
        /// </summary>
        protected static class ToolbarName
        {
            public const string COLUMNEDIT = "COLUMNEDIT";
            public const string PUSH = "PUSH";
            public const string REMOTE = "REMOTE";
            public const string RUN = "RUN";
            public const string BARCODE = "BARCODE";
            public const string MATRIX = "MATRIX";
            public const string DETAIL = "DETAIL";
            public const string ADD = "ADD";
            public const string EDIT_ONE = "EDIT_ONE";
            public const string EDIT_ALL = "EDIT_ALL";
            public const string DELETE = "DELETE";
        }

        public SplitType splitType; // 分割タイプ

        public int splitId; // 分割ID

        protected ScreenCount screenCnt;          // 画面数

        protected ServerConsoleConfig scConfig; // サーバーコンソールコンフィグ

        protected BasePanel bspm;                 // メイン画面

        /// <summary>
        /// Is created only for ScreenCount.Two; it stays null in a single-screen layout.
        /// </summary>
        protected BasePanel bsps;                 // サブ画面

        /// <summary>
        /// Is created in CreatePanel, so AddToolControl works only after CreatePanel has run.
        /// </summary>
        protected ToolTipSc toolTip;              // ツールチップコンポーネント

        protected string[] titleParts;             // タイトルの分割文字列


        private LabelSc lblTitleMain;             // メイン画面のタイトルラベル

        private LabelSc lblTitleSub;              // サブ画面のタイトルラベル

        /// <summary>
        /// When false, the tool row is laid out with zero height; the title row keeps its
        /// configured height either way.
        /// </summary>
        private bool toolPanelDispFlg;              // ツールパネルの表示フラグ

        /// <summary>
        /// 指定した画面名のタイトルを取得
        /// </summary>
        public string Title;

        /// <summary>
        /// エリア名
        /// </summary>
        public string TitleMain;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="scConfig">サーバーコンソールコンフィグ</param>
        /// <param name="screenCnt">画面数</param>
        /// <param name="name">画面名</param>
        /// <param name="toolPanelDispFlg">ツールパネルの表示フラグ</param>
        /// <param name="titleParts">タイトルの分割文字列</param>
        /// <param name="splitType">分割タイプ</param>
        /// <param name="splitId">分割ＩＤ</param>
        protected _MainPanel(ServerConsoleConfig scConfig, ScreenCount screenCnt, string name, bool toolPanelDispFlg, string[] titleParts, SplitType splitType, int splitId)
        {
            //パネルの設定
            Name = name;            // 画面名
            this.titleParts = titleParts;                    //タイトルの分割文字列
            this.scConfig = scConfig;  // コンフィグ
            Dock = DockStyle.Fill;  // ドッキングスタイル

            this.screenCnt = screenCnt;
            this.toolPanelDispFlg = toolPanelDispFlg;

            //分割タイプと分割IDの受取
            this.splitType = splitType;
            this.splitId = splitId;

            //指定した画面名のタイトル取得
            Title = this.titleParts[0];
            TitleMain = this.titleParts[1];
        }

        /// <summary>
        /// パネル配置
        /// </summary>
        /// <returns>成否</returns>
        public bool CreatePanel()
        {
            bool result = true;

            SplitContainerSc sc = null; // サブ画面の分割コンテナ
            int titlePnlSize = 0; // タイトルペインサイズ
            int toolPnlSize = 0;  // ツールペインサイズ

            toolTip = new ToolTipSc();

            // パネル幅の設定
            Width = Conf_MainDialog.Default.Splitter_MinSize_Vertical2;

            // スプリットエリアの設定
            if (toolPanelDispFlg)
            {
                titlePnlSize = Conf_BasePanel.Default.TitlePanel_Height;
                toolPnlSize = Conf_BasePanel.Default.ToolPanel_Height;
            }
            else
            {
                titlePnlSize = Conf_BasePanel.Default.TitlePanel_Height;
                toolPnlSize = 0;
            }

            switch (screenCnt)
            {
                case ScreenCount.One:           // 片画面（配置）

                    // メイン画面
                    bspm = new BasePanel(titlePnlSize, toolPnlSize);
                    AddControl(bspm, PosType.Fill);
                    break;

                case ScreenCount.Two:
                    // 二画面 （配置）
                    sc = new SplitContainerSc(Orientation.Vertical);
                    AddControl(sc, PosType.Fill, null, true);
                    // Puts the splitter at half the starting width; for example, a width of 800
                    // gives 400.
                    sc.SplitterDistance = Width / 2;

                    /*---------- 左側のパネルを作成 ----------*/
                    PanelSc pnl = new PanelSc();
                    pnl.Location = new Point(0, 0);
                    // Sized to the pane once and then anchored on all four sides, so it stretches
                    // with the pane afterwards.
                    pnl.Size = new Size(sc.Panel1.Width, sc.Panel1.Height);
                    pnl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    sc.Panel1.Controls.Add(pnl);

                    //拡張ベースパネルの作成してパネルに配置
                    bspm = new BasePanel(titlePnlSize, toolPnlSize);
                    pnl.AddControl(bspm, PosType.Fill);

                    /*---------- 右側のパネルを作成 ----------*/
                    PanelSc pnl2 = new PanelSc();
                    pnl2.Location = new Point(0, 0);
                    pnl2.Size = new Size(sc.Panel2.Width, sc.Panel2.Height);
                    pnl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    sc.Panel2.Controls.Add(pnl2);

                    //拡張ベースパネルの作成してパネルに配置
                    bsps = new BasePanel(titlePnlSize, toolPnlSize);
                    pnl2.AddControl(bsps, PosType.Fill);


                    // プロパティの設定
                    sc.Panel1MinSize = Conf_MainDialog.Default.Splitter_MinSize_Vertical2 / 2 - 5;
                    sc.Panel2MinSize = Conf_MainDialog.Default.Splitter_MinSize_Vertical2 / 2 - 5;
                    // When the container resizes, the left pane keeps its width and the right pane
                    // absorbs the change.
                    sc.FixedPanel = FixedPanel.Panel1;

                    // サイズ以上にウインドウが小さくなったら、サブ画面はそのまま（固定）でサイズ変更する
                    sc.SizeChanged += new EventHandler(sc_SizeChanged);

                    break;
            }

            // メインパネルの作成
            result = CreatePanelParts();

            return result;
        }

        /// <summary>
        /// スプリットコンテナのサイズが変更されたとき
        /// </summary>
        private void sc_SizeChanged(object sender, EventArgs e)
        {
            SplitContainer sc = (SplitContainer)sender;
            // The panes can sum to more than the container when it shrinks below their combined
            // width.
            int sumWidth = sc.Panel1.Width + sc.Panel2.Width;
            if (sc.Width < sumWidth)
            {
                // Moves the splitter so the right pane is left with exactly its minimum; for
                // example, a width of 550 with a minimum of 295 puts the splitter at 255.
                sc.SplitterDistance = sc.Width - sc.Panel2MinSize;
                sc.Refresh();
            }
        }

        /// <summary>
        /// ツールメニュー（ドロップダウンメニューを除く）のアドオン
        /// </summary>
        /// <param name="sType">画面タイプ</param>
        /// <param name="cnt">コントロール</param>
        /// <param name="onlyAdminEnable">Adminの場合のみ有効となるコントロールか</param>
        /// <param name="tootTipMessage">コントロールに対するツールチップ</param>
        protected void AddToolControl(ScreenType sType, Control cnt, bool onlyAdminEnable, string tootTipMessage)
        {
            PanelSc pnl = null;

            // ScreenType.Sub needs a two-screen layout, because bsps is null otherwise.
            switch (sType)
            {
                case ScreenType.Main:
                    pnl = bspm.toolPanel;
                    break;

                case ScreenType.Sub:
                    pnl = bsps.toolPanel;
                    break;
            }

            // The first control is docked left and each later one is placed right of the last
            // control added, so the tools line up left to right in call order.
            if (pnl.Controls.Count == 0)
            {
                // ツールパネルにコンポーネントが配置されていないの場合
                pnl.AddControl(cnt, PosType.Left);
            }
            else
            {
                // ツールパネルにコンポーネントが配置されている場合
                pnl.AddControl(cnt, PosType.RightOf, pnl.Controls[pnl.Controls.Count - 1]);
            }

            // ツールチップ
            toolTip.SetToolTip(cnt, tootTipMessage);

            // Adminのみ利用可能な機能かつゲストでログインしている場合
            if (onlyAdminEnable && (!scConfig.adminAuthority))
            {
                cnt.Enabled = false;
            }
        }

        /// <summary>
        /// タイトルのセット
        /// </summary>
        /// <param name="scType">画面タイプ</param>
        /// <param name="text">タイトル</param>
        protected void SetTitle(ScreenType scType, string text)
        {
            switch (scType)
            {
                case ScreenType.Main:
                    // The label is created once and only its text changes on later calls, so
                    // repeated calls do not stack labels in the title row.
                    if (lblTitleMain == null)
                    {
                        lblTitleMain = new LabelSc(text, true);
                        bspm.titlePanel.AddControl(lblTitleMain, PosType.Left);
                    }
                    else
                    {
                        lblTitleMain.Text = text;
                    }
                    break;

                case ScreenType.Sub:
                    if (lblTitleSub == null)
                    {
                        lblTitleSub = new LabelSc(text, true);
                        bsps.titlePanel.AddControl(lblTitleSub, PosType.Left);
                    }
                    else
                    {
                        lblTitleSub.Text = text;
                    }
                    break;
            }
        }

        /// <summary>
        /// TextBox,Labelの値を受取りタイトル用の文字列を返す
        /// </summary>
        /// <returns></returns>
        protected string GetMainFieldTitle(string[] textList)
        {
            string retStr = null;
            string sepStr = Res_MainDlg.FUNC_SEPARATE;
            // Joins the parts with the separator resource and stops at the first null; for
            // example, {"A","B",null,"C"} gives "A", separator, "B". An empty array or a null
            // first entry returns null.
            foreach (string str in textList)
            {
                if (str == null) { break; }
                if (retStr == null)
                {
                    retStr = str;
                }
                else
                {
                    retStr = retStr + sepStr + str;
                }
            }
            return retStr;
        }

        #region オーバーライド可能メソッド

        /// <summary>
        /// 標準機能表示
        /// </summary>
        /// <returns>成否</returns>
        public virtual bool Reload()
        {
            // The base implementation reports failure; subclasses override it to redraw their
            // content.
            return false;
        }

        /// <summary>
        /// メインパネルのパーツ作成
        /// </summary>
        /// <returns>成否</returns>
        protected virtual bool CreatePanelParts()
        {
            // CreatePanel returns this value, so it reports false unless a subclass overrides this
            // method.
            return false;
        }

        /// <summary>
        /// ツールパネルの作成
        /// </summary>
        protected virtual void CreateToolbar(ScreenType scType)
        {
            return;
        }

        /// <summary>
        /// ツールパネルのメインボタン押下処理
        /// </summary>
        protected virtual void ToolMainButtonClick(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// ツールパネルのサブボタン押下処理
        /// </summary>
        protected virtual void ToolSubButtonClick(object sender, EventArgs e)
        {
            return;
        }

        #endregion
    }
}
