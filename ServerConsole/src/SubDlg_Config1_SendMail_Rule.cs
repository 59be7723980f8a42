/*
 * Lets a user add, edit or view one rule record: its name and comment, a rule condition with a
 * threshold or task name, the targets it applies to, and an optional cap on send count. On load,
 * Config1LoadMain reads a RuleInfo for the dialog's identification and builds three stacked group
 * boxes. It then derives the target kind from the stored rule code and fills the controls through
 * DispDataSet. The combo-box handlers reshape the threshold input to suit the selected rule item.
 * On OK, GetControlValues copies the controls back into the shared ruleInfo, rebuilding its target
 * list from the checked tree nodes, and Save stores it. Closing with Cancel compares a freshly
 * read rule with one built from the controls and asks before discarding changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Dordario.CTM.ServerConsole.Models;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using System.Windows.Forms;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// Dialog for one rule; ruleInfo is the single data object that the bindings, OK handling and
    /// tree check state all read and write.
    /// </summary>
    public class SubDlg_Config1_SendMail_Rule : _SubDlg_Config1
    {
        /// <summary>
        /// 主なコントロール
        /// </summary>
        TextBoxSc ruleId;
        TextBoxSc ruleName;
        TextBoxSc ruleComment;
        TextBoxSc registUser;
        TextBoxSc registDate;
        ComboBoxSc ruleSelect;
        PanelSc pnlDetailParent;    //詳細条件Panel 親Panel
        PanelSc pnlDetailSub1;      //詳細条件Panel 子Panel
        PanelSc pnlDetailSub2;      //詳細条件Panel 子Panel
        /// <summary>
        /// Threshold input whose unit, range and default are replaced by RuleSelect_DataSet each
        /// time the rule item changes.
        /// </summary>
        NumericUpDownSc ruleDetail;
        /// <summary>
        /// Free-text detail used instead of ruleDetail when the target is a task; GetControlValues
        /// stores its text as RuleDetails.
        /// </summary>
        TextBoxSc taskName;
        LabelSc ruleDetailUnit;
        /// <summary>
        /// Index 0 means the send count is limited, index 1 means unlimited; DispDataSet and
        /// GetControlValues both depend on that order.
        /// </summary>
        ComboBoxSc sendLimit;
        /// <summary>
        /// Range 1 to 9999; 9999 doubles as the value stored when sending is unlimited.
        /// </summary>
        NumericUpDownSc sendMaxCount;

        /// <summary>
        /// データ保持
        /// </summary>
        RuleInfo ruleInfo;

        #region コンストラクタ

        public SubDlg_Config1_SendMail_Rule(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr) :
            base(sc, Res_SendMail_Rule.TITLE, scType, dgvr, 0)
        {
            this.Load += new EventHandler(Config1Load);
        }

        /// <summary>
        /// Same as the overload above except that the caller's id is passed to the base dialog
        /// instead of 0.
        /// </summary>
        public SubDlg_Config1_SendMail_Rule(ServerConsoleConfig sc, ScreenType scType, DataGridViewSc dgvr, int id) :
            base(sc, Res_SendMail_Rule.TITLE, scType, dgvr, id)
        {
            this.Load += new EventHandler(Config1Load);
        }
        #endregion

        #region オーバーライド メソッド

        /// <summary>
        /// サブダイアログ画面初期表示後イベント
        /// </summary>
        /// <returns>読み込み結果</returns>
        protected override bool Config1LoadMain()
        {
            // Stays true unless an exception is caught below; false reports a failed load to the
            // caller.
            bool result = true;

            try
            {
                dialogType = DialogType.SendMail_Rule;

                // ルール情報
                ruleInfo = new RuleInfo(scConfig, identification);
                // In Add mode any loaded ID is cleared so the record counts as new: DispDataSet
                // shows a blank ID for values of 0 or less. The loaded name, condition and targets
                // still fill the controls.
                if ((scType == ScreenType.Add) && (ruleInfo.RuleID != 0))
                {
                    ruleInfo.RuleID = 0;
                }
                // ダイアログ作成
                CreateDialog();


                // 既存ルール修正時、対象（ターゲットコンボ）を選択状態にする
                if (scType != ScreenType.Detail)
                {
                    // Maps the stored rule code to the target combo: 11 to 14 pick Device, 21 AP,
                    // 31 Task and 41 DataBase, and any other code leaves the combo unchanged. The
                    // cast makes the combo index equal to the TargetType value.
                    switch (ruleInfo.Rule)
                    {
                        case 11: // 11:デバイス全体起動不具合発生
                        case 12: // 12:デバイス全体接続不具合発生
                        case 13: // 13:デバイス全体可動率No.1低下
                        case 14: // 14:デバイス全体 回収率No.1低下
                            comboTarget.SelectedIndex = (int)TargetType.Device;
                            break;
                        case 21: // 21:AP全体可動率No.2低下
                            comboTarget.SelectedIndex = (int)TargetType.AP;
                            break;
                        case 31: // 31:タスク 実処理件数No.1なし
                            comboTarget.SelectedIndex = (int)TargetType.Task;
                            break;
                        case 41: // 41:MDBレコード件数No.1超過
                            comboTarget.SelectedIndex = (int)TargetType.DataBase;
                            break;
                    }

                    // 新規追加の場合は対象選択不可にしない
                    if (scType != ScreenType.Add)
                    {
                        // This branch excludes Detail, so only Edit mode locks the target kind of
                        // an existing rule.
                        comboTarget.Enabled = false;
                    }

                }
                // 詳細表示時
                else
                {
                    // Detail mode sets targetType directly and calls PostTargetSelectChanged
                    // itself to rebuild the rule item list, instead of going through the target
                    // combo.
                    switch (ruleInfo.Rule)
                    {
                        case 11: // 11:デバイス全体起動不具合発生
                        case 12: // 12:デバイス全体接続不具合発生
                        case 13: // 13:デバイス全体可動率No.1低下
                        case 14: // 14:デバイス全体 回収率No.1低下
                            targetType = TargetType.Device;
                            break;
                        case 21: // 21:AP全体可動率No.2低下
                            targetType = TargetType.AP;
                            break;
                        case 31: // 31:タスク 実処理件数No.1なし
                            targetType = TargetType.Task;
                            break;
                        case 41: // 41:MDBレコード件数No.1超過
                            targetType = TargetType.DataBase;
                            break;
                    }
                    // 利用可能なルール項目を変更
                    PostTargetSelectChanged(null, null);
                }
                // Runs after CreateDialog, so the handlers attached there react to the
                // SelectedIndex assignments made while filling the controls.
                DispDataSet();

                // 確認ダイアログを表示する
                flagConfirmExit = true;

            }
            catch (Exception e)
            {
                // Any failure while reading the rule or building controls is reported as a read
                // error. flagConfirmExit is not set on this path, so OnClosing skips the
                // unsaved-change question.
                MessageBoxSc.Error(Res_Message.Error_DbRead, e);
                result = false;
            }
            return result;
        }
        #endregion

        #region 継承メソッド

        /// <summary>
        /// ダイアログ作成
        /// </summary>
        private void CreateDialog()
        {
            // 共通Panelなどを作成
            CreateDialogCommon(TitlePanel_Height * 2);
            // Config１特有のコントロールを作成
            CreateDialogConfig();

            // 編集・詳細の場合
            if (scType == ScreenType.Edit || scType == ScreenType.Detail)
            {
                // Runs only after every control exists, in both Edit and Detail modes.
                DisableControls(bspc.mainPanel);
            }
        }
        #endregion


        #region Config1専用処理

        /// <summary>
        /// 対象毎の個別画面作成処理
        /// </summary>
        protected void CreateDialogConfig()
        {
            GroupBoxSc grpData ;
            GroupBoxSc grpRule ;
            GroupBoxSc grpSendCount ;

            // データグループ作製
            grpData = new GroupBoxSc(Res_SendMail_Rule.BASE);
            {
                // The data group sits at the top; the rule and send-count groups are stacked below
                // it, each placed relative to the group before.
                bspc.mainPanel.AddControl(grpData, PanelSc.PosType.Left, null, true);
                ruleId = new TextBoxSc();
                {
                    grpData.AddItems(
                            new LabelSc(Res_SendMail_Rule.RULE_ID),
                            ruleId,
                            2,
                            Conf_SendMail_Rule.Default.Labe_Width
                    );
                    // Display-only: the ID is filled by DispDataSet and is blank for a new rule.
                    ruleId.Enabled = false;
                }
                ruleName = new TextBoxSc();
                {
                    grpData.AddItems(
                            new LabelSc(Res_SendMail_Rule.RULE_NAME),
                            ruleName,
                            2,
                            Conf_SendMail_Rule.Default.Labe_Width
                    );
                }
                ruleComment = new TextBoxSc();
                {
                    grpData.AddItems(
                            new LabelSc(Res_SendMail_Rule.RULE_COMMENT),
                            ruleComment,
                            2,
                            Conf_SendMail_Rule.Default.Labe_Width
                    );
                }
                registUser = new TextBoxSc();
                {
                    grpData.AddItems(
                            new LabelSc(Res_SendMail_Rule.EXEC_USER),
                            registUser,
                            2,
                            Conf_SendMail_Rule.Default.Labe_Width
                    );
                    // Display-only, like registDate below.
                    registUser.Enabled = false;
                }
                registDate = new TextBoxSc();
                {
                    grpData.AddItems(
                            new LabelSc(Res_SendMail_Rule.EXEC_DATE),
                            registDate,
                            2,
                            Conf_SendMail_Rule.Default.Labe_Width
                    );
                    registDate.Enabled = false;
                }
            }

            // ルール（グループボックス）の作成
            grpRule = new GroupBoxSc(Res_SendMail_Rule.RULE);
            {
                // ルール（グループボックス） に対する各コントロール追加
                bspc.mainPanel.AddControl(grpRule, PanelSc.PosType.Bottom, grpData, true);
                ruleSelect = new ComboBoxSc();
                {
                    // Starts with the same four items as the Device case in
                    // PostTargetSelectChanged. GetControlValues turns indexes 0 to 3 into rule
                    // codes, so the order matters.
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM1);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM2);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM3);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM7);
                    grpRule.AddItems(
                            new LabelSc(Res_SendMail_Rule.CLASSIFICATION1), ruleSelect, 2, Conf_SendMail_Rule.Default.Labe_Width);
                }
                // 詳細のコントロール追加（内部メソッドで実装）
                CreateDetailControls(grpRule);
                // Must come after CreateDetailControls, which creates ruleDetail;
                // RuleSelect_DataSet replaces this range when an item is selected.
                ruleDetail.Minimum = 1;
                ruleDetail.Maximum = 999;

            }
            // 送信回数（グループボックス）の作成
            grpSendCount = new GroupBoxSc(Res_SendMail_Rule.SEND_COUNT);
            {
                // 送信回数（グループボックス） に対する各コントロール追加
                bspc.mainPanel.AddControl(grpSendCount, PanelSc.PosType.Bottom, grpRule, true);
                // DO is index 0 (limit on) and UNDO is index 1 (no limit).
                sendLimit = new ComboBoxSc(new string[] { Res_SendMail_Rule.DO , Res_SendMail_Rule.UNDO });
                {
                    grpSendCount.AddItems(
                            new LabelSc(Res_SendMail_Rule.LIMIT), sendLimit, 2, Conf_SendMail_Rule.Default.Labe_Width);
                }
                sendMaxCount = new NumericUpDownSc();
                {
                    // 最大 9999
                    sendMaxCount.Minimum = 1;
                    // The maximum has to reach 9999, because that value is stored for the
                    // unlimited case.
                    sendMaxCount.Maximum = 9999;
                    grpSendCount.AddItems(
                            new LabelSc(Res_SendMail_Rule.SEND_MAXCOUNT), sendMaxCount, new LabelSc(Res_SendMail_Rule.UNIT), 2, Conf_SendMail_Rule.Default.Labe_Width);
                }
            }

            // Anchor設定
            grpData.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ruleId.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ruleName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ruleComment.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            registUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            registDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpRule.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ruleSelect.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ruleDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSendCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sendLimit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            sendMaxCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            // 初期値設定
            registDate.Text = DateTime.Now.ToString(Conf_SendMail_Rule.Default.RegistDate_Format);
            // registDate keeps the current time only in Add mode, because DispDataSet binds it to
            // the stored entry time in the other modes.
            registUser.Text = this.scConfig.execUser;
            ruleId.MaxLength = Conf_SendMail_Rule.Default.RuleId_Maxlength;
            ruleName.MaxLength = Conf_SendMail_Rule.Default.RuleName_MaxLength;
            ruleComment.MaxLength = Conf_SendMail_Rule.Default.RuleComment_Maxlength;

            // インデックス変更イベント追加
            ruleSelect.SelectedIndexChanged += new EventHandler(this.RuleSelect_SelectedIndexChanged);
            sendLimit.SelectedIndexChanged += new EventHandler(this.SendLimit_SelectedIndexChanged);
            if (scType == ScreenType.Add)
            {
                // The symbol check on the name is only wired in Add mode.
                ruleName.Validating += new CancelEventHandler(Validating_SymbolCheck);
            }
        }

        /// <summary>
        /// 詳細コントロールを作成
        /// </summary>
        /// <param name="grpRule">ルール グループボックス</param>
        private void CreateDetailControls(GroupBoxSc grpRule)
        {
            // 親パネル（２種類の入力エリアに採用）
            pnlDetailParent = new PanelSc();
            // 子パネル
            pnlDetailSub1 = new PanelSc();
            // Both child panels sit in the same parent. RuleSelect_DataSet decides which is
            // visible: Sub1 holds the numeric threshold row and Sub2 the task-name row.
            pnlDetailSub2 = new PanelSc();

            // レイアウト用のパネルは不要な枠を外す
            InitExecDatePanel(pnlDetailParent);
            // Each layout panel gets the same anchor, height and zero frame margins, so the nested
            // panels add no extra border spacing.
            InitExecDatePanel(pnlDetailSub1);
            InitExecDatePanel(pnlDetailSub2);

            // パーツ
            grpRule.AddItems(pnlDetailParent);

            LabelSc labelSc = new LabelSc(Res_SendMail_Rule.DETAIL);
            ruleDetail = new NumericUpDownSc();
            ruleDetailUnit = new LabelSc(Res_SendMail_Rule.UNIT1);
            // 入力項目の項目名
            labelSc.Width = Conf_SendMail_Rule.Default.Labe_Width;
            // 条件値の入力欄
            ruleDetail.Width = 150;
            // 単位名
            ruleDetailUnit.Width = 60;

            // Builds the row left to right as caption, number and unit, each placed to the right
            // of the previous control.
            pnlDetailSub1.AddControl(labelSc, PanelSc.PosType.Left, null, false);
            pnlDetailSub1.AddControl(ruleDetail, PanelSc.PosType.Right, labelSc, false);
            pnlDetailSub1.AddControl(ruleDetailUnit, PanelSc.PosType.Right, ruleDetail, false);
            pnlDetailParent.AddControl(pnlDetailSub1, PanelSc.PosType.Left, null, true);

            LabelSc labelSc2 = new LabelSc(Res_SendMail_Rule.DETAIL);
            labelSc2.Width = Conf_SendMail_Rule.Default.Labe_Width;
            taskName = new TextBoxSc();
            taskName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

            pnlDetailSub2.AddControl(labelSc2, PanelSc.PosType.Left, null, false);
            pnlDetailSub2.AddControl(taskName, PanelSc.PosType.Right, labelSc2, true);
            pnlDetailParent.AddControl(pnlDetailSub2, PanelSc.PosType.Left, null, true);

        }

        /// <summary>
        /// 実行日時Panel初期化
        /// </summary>
        /// <param name="panel">パネル</param>
        private void InitExecDatePanel(PanelSc panel)
        {
            panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // The row height is read from the Conf_Task_RecvData settings, not from this dialog's
            // own settings.
            panel.Height = Conf_Task_RecvData.Default.EXEC_DATE_HEIGHT;

            panel.marginFrameLeft = 0;
            panel.marginFrameTop = 0;
            panel.marginFrameRight = 0;
            panel.marginFrameBottom = 0;
        }

        /// <summary>
        /// 各コントロールSet処理
        /// </summary>
        private void DispDataSet()
        {
            // An ID of 0 or less shows as empty, which covers new rules because Add mode forces
            // the ID to 0.
            ruleId.Text = (ruleInfo.RuleID <= 0) ? string.Empty : ruleInfo.RuleID.ToString();

            // 各クラスを各コントロールにバインドさせる
            ruleName.DataBindings.Add("Text", ruleInfo, "RuleName");
            // These Text bindings keep the controls and ruleInfo in step; OnClick_OK checks name
            // uniqueness through ruleInfo.RuleName. Adding a second Text binding to the same
            // control throws ArgumentException, so this method runs once per dialog.
            ruleComment.DataBindings.Add("Text", ruleInfo, "Comment");
            registUser.DataBindings.Add("Text", ruleInfo, "EntryUserName");

            if (scType != ScreenType.Add)
            {
                // Not bound in Add mode, so the current time set in CreateDialogConfig stays
                // visible.
                registDate.DataBindings.Add("Text", ruleInfo, "EntryDateTime");
            }

            // ルール設定
            int comboBoxSelectedItem = 0;
            int detailListItem = 0;
            string value = string.Empty;

            // Turns the rule code into a ruleSelect index that mirrors the cases in
            // GetControlValues: 11 to 14 give 0 to 3. AP, task and database targets list a single
            // item, so they give 0, and unknown codes also fall back to 0.
            switch (ruleInfo.Rule)
            {
                case 11: // 11: デバイス全体起動不具合発生
                    comboBoxSelectedItem = 0;
                    break;
                case 12: // 12: デバイス全体接続不具合発生
                    comboBoxSelectedItem = 1;
                    break;
                case 13: // 13: デバイス全体可動率No.1低下 
                    comboBoxSelectedItem = 2;
                    break;
                case 14: // 14: デバイス全体回収率No.1低下
                    comboBoxSelectedItem = 3;
                    break;
                case 21: // 21: AP全体可動率No.2低下
                    comboBoxSelectedItem = 0;
                    break;
                case 31: // 31: タスク実処理件数No.1なし
                    comboBoxSelectedItem = 0;
                    break;
                case 41: // 41:MDBレコード件数No.1超過
                    comboBoxSelectedItem = 0;
                    break;
            }
            // Changing the index fires RuleSelect_DataSet, which sets the range and the default
            // value. It must run before the stored value is applied below, or the default would
            // overwrite it. If the index is already this value, no event fires.
            ruleSelect.SelectedIndex = comboBoxSelectedItem;

            if (ruleInfo.Rule != (int)Dordario.CTM.Server.Context.RuleDivision.TaskComplete)
            {
                // If parsing fails, detailListItem stays 0, which is below every Minimum that
                // RuleSelect_DataSet sets, so the default value is kept.
                int.TryParse(ruleInfo.RuleDetails, out detailListItem);
            }
            else // タスク 実処理件数No.1なし（コンボボックスではない）
            {
                // For the task rule the details are a name, not a number, so they go to taskName
                // unparsed.
                value = ruleInfo.RuleDetails;
            }
            // Only in-range values are applied, because the NumericUpDown setter throws outside
            // Minimum..Maximum. For example, with the 50..99 range, "95" gives 95, while "120"
            // keeps the default 90.
            ruleDetail.Value = ruleDetail.Minimum <= detailListItem && detailListItem <= ruleDetail.Maximum ? detailListItem : ruleDetail.Value;
            // コンボボックスではないので、ここで値を入れる
            taskName.Text = value;

            // 送信回数の設定
            // ルールで可と設定されている場合
            sendLimit.SelectedIndex = ruleInfo.SendLimit ? 0 : 1;
            // 送信回数で数値設定は、可が選択されているときだけで不可の場合は初期値
            sendMaxCount.Value = ruleInfo.SendMax;
        }

        /// <summary>
        /// オブジェクトにセットされているcomboboの値により、
        /// 画面の状態を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RuleSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are the resource strings added to the list, so the cast to string holds.
            string selectedItemName = (string)ruleSelect.SelectedItem;
            RuleSelect_DataSet(ruleSelect, selectedItemName);
        }

        /// <summary>
        /// 送信回数の制限は無し、可で挙動を変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendLimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same pattern as RuleSelect_SelectedIndexChanged, with the DO/UNDO strings.
            string selectedItemName = (string)sendLimit.SelectedItem;
            sendLimit_DataSet(sendLimit, selectedItemName);
        }


        /// <summary>
        /// ruleに対するコントロール設定を行う。
        /// 選択アイテム名をもとに次の画面の動きにする
        /// </summary>
        /// <param name="comb">コンボボックスオブジェクト</param>
        /// <param name="selectedItemName">選択されているアイテム名</param>
        protected void RuleSelect_DataSet(ComboBoxSc comb, string selectedItemName)
        {
            // Both parts are shown first; each branch then chooses which panel row is visible.
            ruleDetailUnit.Visible = true;
            ruleDetail.Visible = true;

            // Items are matched by their text against the resource strings, so the combo must hold
            // those exact strings. ITEM1 (device list) and ITEM4 (AP list) share a range of 1 to
            // 999 with a default of 240.
            if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM1) ||
                selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM4))
            {
                ruleDetail.nTextType = 0;
                ruleDetailUnit.Text = Res_SendMail_Rule.UNIT1;
                // Bounds are set before Value. NumericUpDown clamps the current value when its
                // bounds change, then the default is written inside the new range. For example,
                // moving from ITEM6 with 9216 gives 999 after Maximum, then 240.
                ruleDetail.Minimum = 1;
                ruleDetail.Maximum = 999;
                // 初期値
                ruleDetail.Value = 240;
                //Refresh
                ruleDetail.Refresh();

                // 詳細入力欄を表示
                pnlDetailSub1.Visible = true;
                pnlDetailSub2.Visible = false;

            }
            // No.2境界値以下
            else if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM2))
            {
                ruleDetail.nTextType = 0;
                ruleDetailUnit.Text = Res_SendMail_Rule.UNIT2;
                // ITEM2 and ITEM3 use identical settings: range 50 to 99 and default 90.
                ruleDetail.Minimum = 50;
                ruleDetail.Maximum = 99;
                ruleDetail.Value = 90;
                ruleDetail.Refresh();

                // 詳細入力欄を表示
                pnlDetailSub1.Visible = true;
                pnlDetailSub2.Visible = false;

            }
            else if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM3))
            {
                // No.3境界値以下
                ruleDetail.nTextType = 0;
                ruleDetailUnit.Text = Res_SendMail_Rule.UNIT2;
                ruleDetail.Minimum = 50;
                ruleDetail.Maximum = 99;
                ruleDetail.Value = 90;
                ruleDetail.Refresh();

                // 詳細入力欄を表示
                pnlDetailSub1.Visible = true;
                pnlDetailSub2.Visible = false;

            }
            else if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM6))
            {
                // No.1境界値超過
                ruleDetail.nTextType = 0;
                ruleDetailUnit.Text = Res_SendMail_Rule.UNIT3;
                // Minimum 1024 is set while Maximum may still be 999; NumericUpDown raises Maximum
                // to match, and the next line widens it to 999999. The default is 9216.
                ruleDetail.Minimum = 1024;
                ruleDetail.Maximum = 999999;
                ruleDetail.Value = 9216;
                pnlDetailSub1.Visible = true;
                pnlDetailSub2.Visible = false;

            }
            else if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM5))
            {
                // タスク
                ruleDetail.nTextType = 0;
                ruleDetail.Refresh();
                pnlDetailSub1.Visible = false;
                pnlDetailSub2.Visible = false;
            }
            else if (selectedItemName.Equals(Res_SendMail_Rule.RULE_ITEM7))
            {
                // The last device item uses a small range of 1 to 4, starting at 1.
                ruleDetail.nTextType = 1;
                ruleDetailUnit.Text = Res_SendMail_Rule.UINT4;
                ruleDetail.Minimum = 1;
                ruleDetail.Maximum = 4;
                ruleDetail.Value = 1;
                ruleDetail.Refresh();
                pnlDetailSub1.Visible = true;
                pnlDetailSub2.Visible = false;
            }

        }

        /// <summary>
        /// 送信回数制限に対するコントロール設定を行う。
        /// 選択アイテム名をもとに次の画面の動きにする
        /// </summary>
        /// <param name="comb">コンボボックスオブジェクト</param>
        /// <param name="selectedItemName">選択されているアイテム名</param>
        protected void sendLimit_DataSet(ComboBoxSc comb, string selectedItemName)
        {
            // 制限する場合
            if (selectedItemName.Equals(Res_SendMail_Rule.DO))
            {
                // Limited sending starts the count at 1. Unlimited disables the input and shows
                // 9999, the same value GetControlValues stores in that case. During DispDataSet
                // this reset is overwritten by the stored SendMax right after. A SendMax outside 1
                // to 9999 makes the setter throw, which Config1LoadMain reports as a read error.
                sendMaxCount.Enabled = true;
                sendMaxCount.Value = 1;
            }
            else
            {
                sendMaxCount.Enabled = false;
                // 最大 9999
                sendMaxCount.Value = 9999;
            }
        }

        /// <summary>
        /// ターゲットツリー更新後処理
        /// </summary>
        protected override void OnTargetTreeViewUpdated()
        {
            // Restores the tree check state from the rule's stored target IDs across two levels. A
            // parent is checked only if its own ID is listed, and it is expanded when any child is
            // checked so the selection is visible.
            List<int> targetList = ruleInfo.GetTargetList();
            foreach (TreeNodeSc node in TreeGroup.Nodes)
            {
                TargetNodeInfo targetInfo = (TargetNodeInfo)node.Tag;
                if (targetList.Contains(targetInfo.ID))
                {
                    node.Checked = true;
                }
                foreach (TreeNodeSc child in node.Nodes)
                {
                    TargetNodeInfo childInfo = (TargetNodeInfo)child.Tag;
                    if (targetList.Contains(childInfo.ID))
                    {
                        child.Checked = true;
                        node.Expand();
                    }
                }
            }
            base.OnTargetTreeViewUpdated();
        }

        /// <summary>
        /// 対象選択項目の表示を置き換える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PostTargetSelectChanged(object sender, EventArgs e)
        {
            // Replaces the rule item list to suit the current targetType; Device gets four items
            // and every other kind gets one.
            ruleSelect.Items.Clear();

            switch(targetType)
            {
                case TargetType.Device:
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM1);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM2);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM3);
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM7);
                    break;
                case TargetType.AP:
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM4);
                    break;
                case TargetType.Task:
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM5);
                    break;
                case TargetType.DataBase:
                    ruleSelect.Items.Add(Res_SendMail_Rule.RULE_ITEM6);
                    break;
            }

            // Selecting index 0 fires RuleSelect_DataSet, which resets the detail input to that
            // item's defaults. targetType must be one of the four cases, or the list stays empty
            // and this assignment throws.
            ruleSelect.SelectedIndex = 0;
        }

        /// <summary>
        /// ＯＫボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnClick_OK(object sender, EventArgs e)
        {
            // 入力整合性チェック
            if (!this.ValidateChildren())
            {
                // A failed validation, such as the symbol check on the name, keeps the dialog
                // open.
                return;
            }
            // 一意チェック
            if (scType == ScreenType.Add && RuleInfo.IsRuleNameUsed(ruleInfo.RuleName))
            {
                // Only new rules are checked for a duplicate name; the name comes from ruleInfo,
                // which the Text binding keeps in step with ruleName.
                MessageBoxSc.Error(_SubDlg.GetErrMessages(26));
                return;
            }
            if (scType == ScreenType.Add || scType == ScreenType.Edit)
            {
                try
                {
                    // A false result from Save or an exception shows a write error and returns
                    // before base.OnClick_OK, so the dialog stays open. Detail mode skips saving
                    // entirely.
                    GetControlValues(ruleInfo);
                    if (!ruleInfo.Save())
                    {
                        MessageBoxSc.Error(Res_Message.Error_DbWrite);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxSc.Error(Res_Message.Error_DbWrite, ex);
                    return;
                }
            }
            base.OnClick_OK(sender, e);
        }

        /// <summary>
        /// Writes the control state into ri. OK uses it on the shared ruleInfo, and OnClosing uses
        /// it on a separate copy to detect changes, so it reads controls and the tree without
        /// changing them.
        /// </summary>
        private void GetControlValues(RuleInfo ri)
        {
            ri.RuleName = ruleName.Text;
            ri.Comment = ruleComment.Text;
            // For Device, indexes 0 to 3 match the ITEM1, ITEM2, ITEM3 and ITEM7 order; any other
            // index leaves ri.Rule unchanged.
            int selectItem = ruleSelect.SelectedIndex;

            switch (targetType)
            {
                case TargetType.Device:
                    switch (selectItem)
                    {
                        case 0:
                            ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.TerminalNoResponse;
                            break;
                        case 1:
                            ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.MemoryAvailSize;
                            break;
                        case 2:
                            ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.DiskAvailSize;
                            break;
                        case 3:
                            ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.BatteryLife;
                            break;
                    }

                    // The threshold is stored as integer text, for example a value of 240 becomes
                    // "240".
                    ri.RuleDetails = decimal.ToInt32(ruleDetail.Value).ToString();
                    ri.Target = (int)Dordario.CTM.Server.Context.RuleTarget.Terminal;
                    break;
                case TargetType.AP:
                    ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.AccessPointNoResponse;
                    ri.RuleDetails = decimal.ToInt32(ruleDetail.Value).ToString();
                    ri.Target = (int)Dordario.CTM.Server.Context.RuleTarget.AccessPoint;
                    break;
                case TargetType.Task:
                    ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.TaskComplete;
                    ri.RuleDetails = taskName.Text;
                    ri.Target = (int)Dordario.CTM.Server.Context.RuleTarget.PackageTask;
                    break;
                case TargetType.DataBase:
                    ri.Rule = (int)Dordario.CTM.Server.Context.RuleDivision.DatabaseSize;
                    ri.RuleDetails = decimal.ToInt32(ruleDetail.Value).ToString();
                    ri.Target = (int)Dordario.CTM.Server.Context.RuleTarget.Database;
                    break;
            }
            // Index 0 is DO. When there is no limit, 9999 is stored, which fits the Int16
            // conversion used for the limited case.
            if (sendLimit.SelectedIndex == 0)
            {
                ri.SendLimit = true;
                ri.SendMax = decimal.ToInt16(sendMaxCount.Value);
            }
            else
            {
                ri.SendLimit = false;
                ri.SendMax = 9999;
            }
            // Targets are cleared and rebuilt from the current check state, so nodes the user
            // unchecked drop out.
            ri.DeleteAllTarget();

            if (targetType != TargetType.DataBase)
            {
                List<TargetNodeInfo> nodes = GetCheckedNodeList();
                foreach (TargetNodeInfo info in nodes)
                {
                    switch (targetType)
                    {
                        case TargetType.Device:
                        case TargetType.AP:
                            // Device and AP rules keep only checked nodes of the Device node type;
                            // other checked nodes are skipped.
                            if (info.Type == TargetNodeInfo.NodeType.Device)
                            {
                                ri.AddTarget(info.ID);
                            }
                            break;
                        // A task rule keeps every checked node.
                        default:
                            ri.AddTarget(info.ID);
                            break;
                    }
                }
            }
            else
            {
                // A database rule ignores the tree and stores a single target with ID 0.
                ri.AddTarget(0);
            }
        }

        /// <summary>
        /// Copyボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void OnClick_Copy(object sender, EventArgs e)
        {
            // Copying is refused once the rule count reaches the configured maximum. For example,
            // with a maximum of 100 and 100 rules stored, a warning appears and the base copy
            // never runs.
            if (Conf_SubDlg_Config1.Default.MAX_RULE <= RuleInfo.GetRuleCount())
            {
                MessageBoxSc.Warning(_SubDlg.GetErrMessages(14));
                return;
            }

            base.OnClick_Copy(sender, e);
        }

        /// <summary>
        /// ×ボタンで、ダイアログをクローズしたときの処理
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // When load did not finish, the dialog closes with no comparison.
            if (!flagConfirmExit)
            {
                base.OnClosing(e);
                return;
            }

            try
            {
                // The change check runs only when the result is Cancel, and only in Add or Edit
                // mode.
                if (Config1Result == Config1Result.Cancel)
                {
                    if (scType == ScreenType.Add || scType == ScreenType.Edit)
                    {
                        // curRule holds the stored state. newRule is read the same way and then
                        // overwritten from the controls, so fields GetControlValues does not set
                        // stay equal in both.
                        RuleInfo curRule = new RuleInfo(scConfig, identification);
                        RuleInfo newRule = new RuleInfo(scConfig, identification);

                        if (scType == ScreenType.Add)
                        {
                            // In Add mode both IDs are 0, so the ID cannot make them differ. A new
                            // rule started from an existing one and left untouched closes without
                            // a question.
                            curRule.RuleID = 0;
                            newRule.RuleID = 0;
                        }

                        GetControlValues(newRule);
                        if ((!RuleInfo.IsRuleEqual(curRule, newRule)) &&
                             MessageBoxSc.Question(_SubDlg.GetErrMessages(28)) == DialogResult.No)
                        {
                            // Answering No cancels the close and leaves the dialog open.
                            e.Cancel = true;
                            return;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors during the comparison are reported, and closing then continues.
                MessageBoxSc.Error(Res_Message.Error_DbRead, Ex);
            }
            base.OnClosing(e);
        }
        #endregion
    }
}
