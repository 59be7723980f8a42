/*
 * Base form for the console's sub-dialogs. The constructor fixes the window's behaviour and docks
 * one panel with frame margins over the client area. Derived dialogs place their controls on that
 * panel, either directly or through the helpers that build a grid-with-buttons panel or a
 * left/right split. The other members are shared tools: tooltips, disabling controls for users
 * without admin authority, mapping message numbers to resource strings, and a set of input checks.
 * Each Check method returns true or false and passes the error text back through errMsg, which is
 * null whenever the check passes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// サブダイアログのベースクラスです。
    /// </summary>
    public class _SubDlg : Form
    {
        #region メンバ変数
        /// <summary>ServerConsoleConfigクラス</summary>
        protected ServerConsoleConfig scConfig;

        /// <summary>ダイアログ本体のパネル</summary>
        protected PanelSc pnlMain;

        /// <summary>ツールチップ</summary>
        private ToolTipSc toolTip;
        #endregion

        #region プロパティ
        /// <summary>
        /// タイトル領域の高さ
        /// </summary>
        protected int TitlePanel_Height
        {
            // Read from the settings on every access, so it follows the current Conf_BasePanel
            // value rather than one captured at construction.
            get { return Conf_BasePanel.Default.TitlePanel_Height; }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfigクラス</param>
        /// <param name="title">タイトル</param>
        /// <param name="clientSize">クライアント領域のサイズ</param>
        /// <param name="sizable">true:サイズ変更可</param>
        public _SubDlg(ServerConsoleConfig sc, string title, Size clientSize, bool sizable)
        {
            // Kept for the derived dialogs; SetControlEnableForUserAuth reads its adminAuthority
            // flag.
            this.scConfig = sc;
            this.Text = title;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // Only a sizable dialog gets a resizable border; otherwise FixedDialog, together with
            // the disabled maximize and minimize boxes, keeps the size set on the next line.
            this.FormBorderStyle = sizable ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            // ClientSize is set before MinimumSize is copied from Size, so the minimum includes
            // the border and title bar around the requested client area.
            this.ClientSize = clientSize;
            if (sizable)
            {
                // A resizable dialog never gets smaller than it starts.
                this.MinimumSize = this.Size;
            }

            // One tooltip component serves every control of the dialog; AddToolTip registers text
            // on it per control.
            this.toolTip = new ToolTipSc();

            // Dialog body: everything is placed on this panel, inside the frame margins.
            this.pnlMain = new PanelSc();
            // The frame margins come from Conf_SubDlg, so every sub-dialog gets the same border
            // spacing around its content.
            this.pnlMain.marginFrameLeft = Conf_SubDlg.Default.Frame_Left;
            this.pnlMain.marginFrameRight = Conf_SubDlg.Default.Frame_Right;
            this.pnlMain.marginFrameTop = Conf_SubDlg.Default.Frame_Top;
            this.pnlMain.marginFrameBottom = Conf_SubDlg.Default.Frame_Bottom;
            // Filling the form makes the panel follow the client area when a sizable dialog is
            // resized.
            this.pnlMain.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlMain);
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ツールチップを設定します。
        /// </summary>
        /// <param name="c">対象コントロール</param>
        /// <param name="text">ツールチップ文字列</param>
        protected void AddToolTip(Control c, string text)
        {
            // Calling it again for the same control replaces that control's text on the shared
            // tooltip.
            this.toolTip.SetToolTip(c, text);
        }

        /// <summary>
        /// 管理者権限がない場合、コントロールを操作不可にします。
        /// </summary>
        /// <param name="c">対象コントロール</param>
        protected void SetControlEnableForUserAuth(Control c)
        {
            // Only disables: for an admin the control keeps whatever Enabled state it already has,
            // and nothing here turns a control back on.
            if (!this.scConfig.adminAuthority)
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// エラーメッセージ番号に対応するメッセージを取得します。
        /// </summary>
        /// <param name="no">メッセージ番号</param>
        /// <returns>メッセージ</returns>
        public static string GetErrMessages(int no)
        {
            // Maps only the listed numbers to their resource strings; any other number, such as 5
            // or a negative value, gets ERRDEFAULT instead of failing.
            switch (no)
            {
                case 4: return Res_SubDlg_ErrMessages.EMPTY;
                case 8: return Res_SubDlg_ErrMessages.MAX_TASK;
                case 9: return Res_SubDlg_ErrMessages.INVALID_PATH;
                case 10: return Res_SubDlg_ErrMessages.MAX_TASK_DETAIL;
                case 11: return Res_SubDlg_ErrMessages.NO_RECV_FOLDER;
                case 12: return Res_SubDlg_ErrMessages.NO_SEND_FOLDER;
                case 13: return Res_SubDlg_ErrMessages.NO_PACKAGE;
                case 14: return Res_SubDlg_ErrMessages.MAX_RULE;
                case 23: return Res_SubDlg_ErrMessages.TASK_NAME_DUPLICATED;
                case 24: return Res_SubDlg_ErrMessages.PACKAGE_EMPTY;
                case 26: return Res_SubDlg_ErrMessages.RULE_NAME_DUPLICATED;
                case 27: return Res_SubDlg_ErrMessages.TASK_MODIFIED;
                case 28: return Res_SubDlg_ErrMessages.RULE_MODIFIED;
                case 30: return Res_SubDlg_ErrMessages.DEVICE_NAME_DUPLICATED;
                case 36: return Res_SubDlg_ErrMessages.COMMON_CHANGEDATA;
                case 52: return Res_SubDlg_ErrMessages.OVER_COUNT;
                case 53: return Res_SubDlg_ErrMessages.TARGET_MODIFIED;
                case 54: return Res_SubDlg_ErrMessages.ADD_MNGFLGON_EXPIREDEMO;
                case 55: return Res_SubDlg_ErrMessages.ADD_MNGFLGON_OVERMAXCOUNT;
                case 58: return Res_SubDlg_ErrMessages.INVALID_SSID_SECMETHOD;
                case 59: return Res_SubDlg_ErrMessages.DELETE_USEREDIT;
                default: return Res_SubDlg_ErrMessages.ERRDEFAULT;
            }
        }

        /// <summary>
        /// 一覧とボタンを配置したパネルを作成します（上段：ボタン、下段：一覧）。
        /// </summary>
        /// <param name="dgv">一覧</param>
        /// <param name="height">パネル全体の高さ</param>
        /// <param name="leftButtons">左寄せのボタン（左から順）</param>
        /// <param name="rightButtons">右寄せのボタン（右から順）</param>
        /// <returns>パネル</returns>
        protected PanelSc CreateDataGridViewPanel(DataGridViewSc dgv, int height, Control[] leftButtons = null, Control[] rightButtons = null)
        {
            // A panel with zero frame margins, so the buttons and the grid use its full width and
            // height.
            PanelSc pnl = new PanelSc();
            pnl.marginFrameTop = 0;
            pnl.marginFrameBottom = 0;
            pnl.marginFrameLeft = 0;
            pnl.marginFrameRight = 0;
            pnl.Height = height;

            // top becomes the lowest button bottom seen on either side, and the grid starts below
            // it.
            int top = 0;
            Control prev = null;
            if (leftButtons != null)
            {
                foreach (Control c in leftButtons)
                {
                    c.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    // The first left button is placed with PosType.Top, and each later one with
                    // PosType.Right relative to the button before it, keeping the array's
                    // left-to-right order.
                    pnl.AddControl(c, prev == null ? PanelSc.PosType.Top : PanelSc.PosType.Right, prev);
                    prev = c;
                    top = Math.Max(top, c.Bottom);
                }
            }
            // prev is reset so the right-hand row starts fresh instead of chaining to the last
            // left button.
            prev = null;
            if (rightButtons != null)
            {
                foreach (Control c in rightButtons)
                {
                    c.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    // The first right button goes to RightTop and each later one to the Left of
                    // the previous one, so the array runs from the right edge inward.
                    pnl.AddControl(c, prev == null ? PanelSc.PosType.RightTop : PanelSc.PosType.Left, prev);
                    prev = c;
                    top = Math.Max(top, c.Bottom);
                }
            }
            // The inner gap is added only when there are buttons; with none, or with buttons of
            // zero height, the grid starts at the top edge.
            if (top > 0)
            {
                top += pnl.marginInsideY;
            }

            dgv.Location = new Point(0, top);
            // The height is clamped at zero so a panel shorter than its button row does not get a
            // negative size. Example: height 200, buttons ending at 30 and marginInsideY 5 give
            // top 35 and a grid 165 high.
            dgv.Size = new Size(pnl.ClientSize.Width, Math.Max(height - top, 0));
            // Anchored on all four sides, the grid stretches with the panel after the caller sizes
            // or docks it.
            dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnl.Controls.Add(dgv);

            return pnl;
        }

        /// <summary>
        /// ダイアログ本体を左右に分割します。
        /// </summary>
        /// <param name="left">左側のパネル</param>
        /// <param name="right">右側のパネル</param>
        /// <param name="splitterDistance">分割位置</param>
        /// <param name="panel1MinSize">左側の最小幅</param>
        /// <param name="panel2MinSize">右側の最小幅</param>
        protected void CreateSplitContainer(out PanelSc left, out PanelSc right, int splitterDistance, int panel1MinSize, int panel2MinSize)
        {
            // Vertical orientation puts the two panels side by side.
            SplitContainerSc sc = new SplitContainerSc(Orientation.Vertical);
            // Placed as a fill control, so buttons added later along the bottom shorten it.
            sc.Dock = DockStyle.None;
            this.pnlMain.AddControl(sc, PanelSc.PosType.Fill);

            left = new PanelSc();
            left.Dock = DockStyle.Fill;
            sc.Panel1.Controls.Add(left);

            right = new PanelSc();
            right.Dock = DockStyle.Fill;
            sc.Panel2.Controls.Add(right);

            // The minimum sizes are set before the splitter distance, so the distance is set with
            // those limits already in place.
            sc.Panel1MinSize = panel1MinSize;
            sc.Panel2MinSize = panel2MinSize;
            // The requested distance is applied only if it is positive and leaves at least
            // panel2MinSize for the right side within the container's current width; otherwise the
            // SplitContainer keeps its own position.
            if (splitterDistance > 0 && splitterDistance < sc.Width - panel2MinSize)
            {
                sc.SplitterDistance = splitterDistance;
            }
        }

        /// <summary>
        /// セルの読み取り専用状態と背景色を切り替えます。
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <param name="readOnly">true:読み取り専用</param>
        protected void ChangeDataGridViewCellReadMode(DataGridViewCell cell, bool readOnly)
        {
            cell.ReadOnly = readOnly;
            // Color.Empty removes the cell's own background, so the cell falls back to the
            // inherited row, column or grid style.
            cell.Style.BackColor = readOnly ? DataGridViewSc.GetReadOnlyCellBackColor() : Color.Empty;
        }
        #endregion

        #region 入力チェック
        /// <summary>
        /// 使用できない記号（\ / : * ? " &lt; &gt; | ,）と制御文字がないかチェックします。
        /// </summary>
        protected bool CheckSymbol(string input, out string errMsg)
        {
            errMsg = null;
            // A null input is treated as empty and passes. Control characters and the listed
            // symbols fail, so "a/b" stops at the slash.
            foreach (char c in input ?? string.Empty)
            {
                if (char.IsControl(c) || "\\/:*?\"<>|,".IndexOf(c) >= 0)
                {
                    errMsg = Res_SubDlg_ErrMessages.SYMBOL;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 日付の書式（Conf_SubDlg_Config2.Date_Format）をチェックします。
        /// </summary>
        protected bool CheckDate(string input, out string errMsg)
        {
            DateTime dt;
            errMsg = null;
            // The input must match the configured format exactly, under the invariant culture;
            // null, empty input or extra text fails, unlike the range checks, which accept empty
            // input.
            if (!DateTime.TryParseExact(input, Conf_SubDlg_Config2.Default.Date_Format,
                System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dt))
            {
                errMsg = Res_SubDlg_ErrMessages.COMMON_DATE_FORMAT;
                return false;
            }
            return true;
        }

        /// <summary>
        /// IPアドレス（n.n.n.n）の書式をチェックします。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="allowEmpty">true:未入力を許可</param>
        protected bool CheckIpAddress(string input, out string errMsg, bool allowEmpty = false)
        {
            errMsg = null;
            // allowEmpty changes only the empty case; both kinds of failure give the same message.
            if (string.IsNullOrEmpty(input))
            {
                if (allowEmpty)
                {
                    return true;
                }
                errMsg = Res_SubDlg_ErrMessages.IPADRESS_FORMAT_002;
                return false;
            }
            if (!Regex.IsMatch(input, @"^(25[0-5]|2[0-4][0-9]|1?[0-9]?[0-9])(\.(25[0-5]|2[0-4][0-9]|1?[0-9]?[0-9])){3}$"))
            {
                errMsg = Res_SubDlg_ErrMessages.IPADRESS_FORMAT_002;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 半角英数字・記号（ASCII の表示文字）のみかチェックします。
        /// </summary>
        protected bool CheckAlphaNumber(string input, out string errMsg)
        {
            errMsg = null;
            foreach (char c in input ?? string.Empty)
            {
                // Allows 0x20 (space) through 0x7E (tilde); anything outside that range, such as a
                // tab or a full-width character, fails.
                if (c < 0x20 || c > 0x7E)
                {
                    errMsg = Res_SubDlg_ErrMessages.COMMON_ALPHANUMBER;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 数値が範囲内かチェックします（未入力は可）。
        /// </summary>
        protected bool CheckInputMinMaxNum(string input, int min, int max, out string errMsg)
        {
            int val;
            errMsg = null;
            // Empty input passes here, so a required field needs a separate empty check.
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }
            // Non-numbers and values outside the inclusive range fail alike. Example: with min 1
            // and max 100, "100" passes, while "0" and "1.5" fail.
            if (!int.TryParse(input, out val) || val < min || val > max)
            {
                errMsg = string.Format(Res_SubDlg_ErrMessages.COMMON_RANGE_001, min, max);
                return false;
            }
            return true;
        }

        /// <summary>
        /// スキャンチャネル（カンマ区切り）の各値が範囲内で、指定の倍数かチェックします（未入力は可）。
        /// </summary>
        protected bool CheckScanChannel(string input, int min, int max, int multiple, out string errMsg)
        {
            int val;
            errMsg = null;
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }
            // Each comma-separated item is trimmed and must parse, so an empty item, as in "1,,6",
            // fails.
            foreach (string s in input.Split(','))
            {
                // A multiple of 0 or less turns off the multiple test. Example: with min 1, max 13
                // and multiple 5, "5, 10" passes and "5,12" fails on 12.
                if (!int.TryParse(s.Trim(), out val) || val < min || val > max || (multiple > 0 && val % multiple != 0))
                {
                    errMsg = string.Format(Res_SubDlg_ErrMessages.COMMON_RANGE_002, min, max, multiple);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// PSKキー（ASCII 8～63文字、または16進数64桁）をチェックします（未入力は可）。
        /// </summary>
        protected bool CheckSsidPskKey(string input, out string errMsg)
        {
            errMsg = null;
            if (string.IsNullOrEmpty(input))
            {
                return true;
            }
            // Non-printable characters are rejected first, and the CheckAlphaNumber message is
            // returned.
            if (!this.CheckAlphaNumber(input, out errMsg))
            {
                return false;
            }
            // Exactly 64 characters are read as a hex key and must all be hex digits; any other
            // length is a passphrase of 8 to 63 printable characters. Example: 7 characters fail
            // on length, and 64 non-hex characters fail with HEXDIGIT.
            if (input.Length == 64)
            {
                if (!Regex.IsMatch(input, "^[0-9A-Fa-f]{64}$"))
                {
                    errMsg = Res_SubDlg_ErrMessages.HEXDIGIT;
                    return false;
                }
                return true;
            }
            if (input.Length < 8 || input.Length > 63)
            {
                errMsg = Res_SubDlg_ErrMessages.COMMON_LENGTH;
                return false;
            }
            return true;
        }

        /// <summary>
        /// WAN設定の入力値（半角英数字・記号、カンマと引用符を除く）をチェックします。
        /// </summary>
        protected bool CheckWanInput(string input, out string errMsg)
        {
            errMsg = null;
            foreach (char c in input ?? string.Empty)
            {
                // Same printable ASCII range as CheckAlphaNumber, but a comma or a double quote
                // also fails.
                if (c < 0x20 || c > 0x7E || c == ',' || c == '"')
                {
                    errMsg = Res_SubDlg_ErrMessages.COMMON_WANINPUT;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 絶対パス（ドライブ名、UNC、またはルートから）かチェックします。
        /// </summary>
        /// <param name="input">入力値</param>
        /// <param name="errMsg">エラーメッセージ</param>
        /// <param name="isFolder">true:フォルダ、false:ファイル（ファイル名が必要）</param>
        protected bool CheckAbsolutePath(string input, out string errMsg, bool isFolder)
        {
            errMsg = null;
            // Empty input and any character from Path.GetInvalidPathChars both give INVALID_PATH.
            if (string.IsNullOrEmpty(input) || input.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
            {
                errMsg = Res_SubDlg_ErrMessages.INVALID_PATH;
                return false;
            }
            // Rooted means a drive letter followed by a backslash, a UNC prefix of the form
            // \\server\, or anything Path.IsPathRooted accepts. Example: "C:\data" and
            // "\\host\share" pass, while "data\x" gives RELATIVE_PATH.
            bool rooted = Regex.IsMatch(input, @"^([A-Za-z]:\\|\\\\[^\\]+\\)") || Path.IsPathRooted(input);
            if (!rooted)
            {
                errMsg = Res_SubDlg_ErrMessages.RELATIVE_PATH;
                return false;
            }
            // A file path may not end with a separator, because it then names no file; a folder
            // path may.
            if (!isFolder && (input.EndsWith("\\") || input.EndsWith("/")))
            {
                errMsg = Res_SubDlg_ErrMessages.INVALID_PATH;
                return false;
            }
            return true;
        }
        #endregion
    }
}
