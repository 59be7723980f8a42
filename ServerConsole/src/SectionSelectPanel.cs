/*
 * Builds a panel that fills its parent and holds five buttons labelled from resources, stacked top
 * to bottom, all wired to the one click handler the caller supplies. The constructor creates each
 * button through AddButton in a fixed order and records it in btnList. SetButtonTextBold later
 * walks that list to make the named button bold and the rest regular, so the caller can mark the
 * current section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// セクション選択パネル
    /// </summary>
    public class SectionSelectPanel : PanelSc
    {
        /// <summary>
        /// These are the name arguments given to the buttons; SetButtonTextBold compares its
        /// argument with each button's Name, and a value matching none leaves all five regular.
        /// </summary>
        public static class ButtonName
        {
            /// <summary>
            /// エアソフト機器稼動状態
            /// </summary>
            public const string STATE = "STATE";

            /// <summary>
            /// レポート
            /// </summary>
            public const string REPORT = "REPORT";

            /// <summary>
            /// タスク
            /// </summary>
            public const string TASK = "TASK";

            /// <summary>
            /// メール送信
            /// </summary>
            public const string SENDMAIL = "SENDMAIL";

            /// <summary>
            /// 運用管理ツール
            /// </summary>
            public const string SUPERVISION = "SUPERVISION";
        }

        /// <summary>
        /// The signature matches EventHandler, so AddButton can wrap any such method as an
        /// EventHandler for the Click event.
        /// </summary>
        public delegate void ButtonClick(object sender, EventArgs e);

        private ServerConsoleConfig scConfig;

        /// <summary>
        /// Holds the buttons in creation order and is the only set SetButtonTextBold restyles.
        /// </summary>
        private List<ButtonSc> btnList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="scConfig"></param>
        /// <param name="btnClick"></param>
        public SectionSelectPanel(ServerConsoleConfig scConfig, ButtonClick btnClick)
        {
            ButtonSc btn = null;

            this.scConfig = scConfig;
            this.Dock = DockStyle.Fill;

            // The order of the calls below sets the top-to-bottom order on screen, because each
            // new button is placed below the last child control.
            this.btnList = new List<ButtonSc>();

            // エアソフト機器稼動状態
            btn = AddButton(ButtonName.STATE, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_SectionSelect_Status,
                                              Dordario.CTM.ServerConsole.Properties.Res_MainDlg.STATE, btnClick);
            this.btnList.Add(btn);

            // レポート
            btn = AddButton(ButtonName.REPORT, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_SectionSelect_Report,
                                               Dordario.CTM.ServerConsole.Properties.Res_MainDlg.REPORT, btnClick);
            this.btnList.Add(btn);

            // タスク
            btn = AddButton(ButtonName.TASK, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_SectionSelect_Task,
                                             Dordario.CTM.ServerConsole.Properties.Res_MainDlg.TASK, btnClick);
            this.btnList.Add(btn);

            // メール送信
            btn = AddButton(ButtonName.SENDMAIL, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_SectionSelect_SendMail,
                                                 Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL, btnClick);
            this.btnList.Add(btn);

            // 運用管理ツール
            btn = AddButton(ButtonName.SUPERVISION, Dordario.CTM.ServerConsole.Properties.ResImage.Sc_SectionSelect_Supervision,
                                                 Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SUPERVISION, btnClick);
            this.btnList.Add(btn);
        }

        /// <summary>
        /// ボタン追加
        /// </summary>
        /// <param name="name"></param>
        /// <param name="icon"></param>
        /// <param name="text"></param>
        /// <param name="btnClick"></param>
        /// <returns></returns>
        private ButtonSc AddButton(string name, Image icon, string text, ButtonClick btnClick)
        {
            ButtonSc btn = null;

            btn = new ButtonSc(name, icon, text);
            // Every button gets the same handler, so the handler must tell them apart by its
            // sender.
            btn.Click += new EventHandler(btnClick);
            // An empty Controls collection means there is no earlier button to anchor to, so the
            // first one goes at the top.
            if (Controls.Count == 0)
            {
                this.AddControl(btn, PanelSc.PosType.Top, null, false);
            }
            else
            {
                // Anchors to the last child control, so REPORT, added second, sits below STATE.
                AddControl(btn, PanelSc.PosType.Below, Controls[Controls.Count - 1], false);
            }
            return btn;
        }

        /// <summary>
        /// 現在選択されているボタンの太文字設定
        /// </summary>
        /// <param name="name"></param>
        public void SetButtonTextBold(string name)
        {
            // For example, SetButtonTextBold("TASK") makes TASK bold and the other four regular,
            // so changing the selection needs only one call.
            foreach (ButtonSc btn in btnList)
            {
                if (name == btn.Name)
                {
                    // Font(Font, FontStyle) makes a new font of the same family and size with only
                    // the given style, so any italic or underline style is dropped.
                    btn.Font = new System.Drawing.Font(btn.Font, FontStyle.Bold);
                }
                else
                {
                    btn.Font = new System.Drawing.Font(btn.Font, FontStyle.Regular);
                }
            }
        }
    }
}
