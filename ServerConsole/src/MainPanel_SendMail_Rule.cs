/*
 * Shows mail-sending rules in a two-screen panel: the main grid lists the rules, and the sub grid
 * lists the target devices of the rule whose RULE_ID is passed in as cursorId. The overrides of
 * _MainPanel_Data build each screen's toolbar and columns, then fill the grids from the
 * VIEWCTM6011 and VIEWCTM6021 views, clearing and re-sorting each grid on every load. Toolbar
 * buttons are told apart only by their Name string, which the two click handlers switch on to open
 * the rule dialog or run a delete. ExecExportFromDgv writes one combined rule-plus-target CSV from
 * the VIEWCTM6012 view in fixed-size chunks through a separate export grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;


namespace Dordario.CTM.ServerConsole 
{
	/// <summary>
	/// メール送信ルールを表示・編集する画面パネル。
	/// </summary>
	internal class MainPanel_SendMail_Rule
		: _MainPanel_Data 
	{
		#region Public method
		/// <summary>
		/// ScreenCount.Two gives this panel a main and a sub screen; the two title strings, the
		/// per-screen layout settings and the column names RULE_ID, RULE_NAME, TARGET_ID and
		/// TARGET_NAME go to the base, and those names must match columns created in
		/// AddDataGridViewColumns.
		/// </summary>
		public MainPanel_SendMail_Rule(
			ServerConsoleConfig sc,
			string name, 
			SplitType sType, 
			int splitId) : 
			base(sc, ScreenCount.Two, name, true,
				new string[] { 
					Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL,
					Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SENDMAIL_RULE,
				}, sType, splitId, 
				Settings.Conf_XmlFile.Default.SendMail_Rule_Main, 
				Settings.Conf_XmlFile.Default.SendMail_Rule_Sub,
				"RULE_ID", "RULE_NAME", "TARGET_ID", "TARGET_NAME") 
		{
			// Runs after the base constructor, so this value replaces whatever the base set for
			// subTitleCol.
			subTitleCol = Dordario.CTM.ServerConsole.Properties.Res_MainDlg.SELECT_RULE;
		}
		#endregion Public method


		#region Protected method
		/// <summary>
		/// 画面種別をキーとするツールバーを、スクリーンごとに作成します。
		/// </summary>
		/// <param name="scType">画面種別。</param>
		protected override void CreateToolbar(
			ScreenType scType) 
		{
			// One variable is reused for every button; each button is fully added before the
			// variable is overwritten.
			ButtonSc tool = null;

			switch (scType) {
				case ScreenType.Main:
					// The first argument is the button Name that ToolMainButtonClick switches on,
					// so a new or renamed button needs a matching case there or its click does
					// nothing.
					tool = new ButtonSc("COLUMNEDIT",
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
					tool.Click += new EventHandler(ToolMainButtonClick);
					// The third argument is false for COLUMNEDIT and DETAIL and true for ADD,
					// EDIT_ONE and DELETE on this screen.
					AddToolControl(ScreenType.Main, tool, false,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMNEDIT);
					
					tool = new ButtonSc("DETAIL",
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_DispDetail);
					tool.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, tool, false,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.SENDMAIL_RULE_DETAIL);

					tool = new ButtonSc("ADD", 
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Add);
					tool.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, tool, true,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.SENDMAIL_RULE_ADD);

					tool = new ButtonSc("EDIT_ONE", 
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_EditIndividual);
					tool.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, tool, true,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.SENDMAIL_RULE_EDIT);

					tool = new ButtonSc("DELETE", 
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Delete);
					tool.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, tool, true,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.SENDMAIL_RULE_DELETE);
					break;

				// The sub screen has only a column-edit and a delete button; both are wired to
				// ToolSubButtonClick instead of the main handler.
				case ScreenType.Sub:
					tool = new ButtonSc("COLUMNEDIT",
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_ColumnEdit);
					tool.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, tool, false,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.COLUMNEDIT);

					// Shares the name DELETE with the main screen's button, but ToolSubButtonClick
					// sends it to ExclusionTargetFromRule, which matches its SENDMAIL_RULE_EXCEPT
					// tooltip.
					tool = new ButtonSc("DELETE",
						Dordario.CTM.ServerConsole.Properties.ResImage.Sc_Toolbar_Delete);
					tool.Click += new EventHandler(ToolSubButtonClick);
					AddToolControl(ScreenType.Sub, tool, true,
						Dordario.CTM.ServerConsole.Properties.Res_ToolTip.SENDMAIL_RULE_EXCEPT);
					break;
			}
		}


		/// <summary>
		/// 画面種別をキーとするデータビューの列を、スクリーンごとに作成します。
		/// </summary>
		/// <param name="scType">画面種別。</param>
		/// <param name="dgv">データビューのオブジェクト。</param>
		protected override void AddDataGridViewColumns(
			ScreenType scType,
			DataGridViewSc dgv) 
		{
			// The column keys made here are the names that SetMainData, SetSubData and
			// ExecExportFromDgv use to index cells, so a key renamed here must be renamed in all
			// three.
			switch (scType) {
				case ScreenType.Main:
					// RULE_ID is hidden but still holds each row's key value.
					dgv.AddColumnText("RULE_ID", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.RULE_ID,
						Conf_Column_SendMail.Default.RULE_ID,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("RULE_NAME", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.RULE_NAME,
						Conf_Column_SendMail.Default.RULE_NAME);

					dgv.AddColumnText("TARGET_TYPE", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.TARGET_TYPE,
						Conf_Column_SendMail.Default.TARGET_TYPE);

					dgv.AddColumnText("RULE_SELECT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.RULE_SELECT,
						Conf_Column_SendMail.Default.RULE_SELECT);

					dgv.AddColumnText("RULE_DETAIL", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.RULE_DETAIL,
						Conf_Column_SendMail.Default.RULE_DETAIL);

					dgv.AddColumnText("TARGET_COUNT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.TARGET_COUNT,
						Conf_Column_SendMail.Default.TARGET_COUNT);

					dgv.AddColumnText("SEND_LIMIT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.SEND_LIMIT,
						Conf_Column_SendMail.Default.SEND_LIMIT);

					dgv.AddColumnText("NOW_SEND_COUNT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.NOW_SEND_COUNT,
						Conf_Column_SendMail.Default.NOW_SEND_COUNT);

					dgv.AddColumnText("MAX_SEND_COUNT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.MAX_SEND_COUNT,
						Conf_Column_SendMail.Default.MAX_SEND_COUNT);

					dgv.AddColumnText("REGIST_DATE", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.REGIST_DATE,
						Conf_Column_SendMail.Default.REGIST_DATE,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("REGIST_USER", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.REGIST_USER,
						Conf_Column_SendMail.Default.REGIST_USER,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("RULE_COMMENT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.RULE_COMMENT,
						Conf_Column_SendMail.Default.RULE_COMMENT);
					break;

				case ScreenType.Sub:
					// TARGET_ID is hidden like RULE_ID on the main screen.
					dgv.AddColumnText("TARGET_ID", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.TARGET_ID,
						Conf_Column_SendMail.Default.TARGET_ID,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("TARGET_NAME", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.TARGET_NAME,
						Conf_Column_SendMail.Default.TARGET_NAME);

					dgv.AddColumnText("LAST_SEND_DATE", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.LAST_SEND_DATE,
						Conf_Column_SendMail.Default.LAST_SEND_DATE);

					dgv.AddColumnText("SEND_COUNT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.SEND_COUNT,
						Conf_Column_SendMail.Default.SEND_COUNT);

					dgv.AddColumnText("SERIAL_NUMBER", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.SERIAL_NUMBER,
						Conf_Column_SendMail.Default.SERIAL_NUMBER,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("MODEL_NAME", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.MODEL_NAME,
						Conf_Column_SendMail.Default.MODEL_NAME,
						DataGridViewSc.ColumnFlg.Invisible);

					// The grid key is EDIT_GROUP_REGION while the header and width settings use
					// GROUP_REGION; cell writes must use the EDIT_ key.
					dgv.AddColumnText("EDIT_GROUP_REGION", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.GROUP_REGION,
						Conf_Column_SendMail.Default.GROUP_REGION,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("EDIT_GROUP_USAGE", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.GROUP_USAGE,
						Conf_Column_SendMail.Default.GROUP_USAGE,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("TARGET_COMMENT", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.TARGET_COMMENT,
						Conf_Column_SendMail.Default.TARGET_COMMENT,
						DataGridViewSc.ColumnFlg.Invisible);

					dgv.AddColumnText("SUPERVISION_FLG", 
						Dordario.CTM.ServerConsole.Properties.Res_ColName_SendMail.SUPERVISION_FLG,
						Conf_Column_SendMail.Default.SUPERVISION_FLG);
					break;
			}
		}


		/// <summary>
		/// メイン画面の各カラムに、テーブルからの取得データを表示します。
		/// </summary>
		/// <param name="dgv">メイン画面のデータビュー。</param>
		/// <param name="splitType">分割種別。</param>
		/// <param name="splitId">分割ＩＤ。</param>
		/// <returns>true.正常/false.エラー</returns>
		public override bool SetMainData(
			DataGridViewSc dgv, 
			SplitType splitType, 
			int splitId) 
		{
			// Returns true only if the whole read finished; the sort runs only on success.
			bool ret = true;
			int rowId = 0;

			IEnumerable<VIEWCTM6011> dataTable = null;

			// Clears old rows first so that a reload replaces the grid rather than appending to
			// it.
			dgv.Rows.Clear();

			// メール送信ルールデータビューを取得する
			try {
				using (DatabaseContext ctx = new DatabaseContext()) {

					// The filter argument is null here, while SetSubData passes a RuleID
					// predicate.
					dataTable = CTMDBService.ViewCTM6011(ctx, null);

					// Rows are read inside the using block, so the context is still open while the
					// view is enumerated.
					foreach (var data in dataTable) {
						rowId = dgv.Rows.Add();

						dgv["RULE_ID", rowId].Value = data.RuleID;
						dgv["RULE_NAME", rowId].Value = data.RuleName;

						// These cells are set through Exchange_ helpers that take the cell and the
						// raw values, rather than by assigning Value; RULE_DETAIL is built from
						// both Rule and RuleDetails.
						Exchange_MailTargetType(dgv["TARGET_TYPE", rowId], data.Target);
						Exchange_MailRuleSelect(dgv["RULE_SELECT", rowId], data.Rule);
						Exchange_MailRuleDetail(dgv["RULE_DETAIL", rowId], data.Rule, data.RuleDetails);

						dgv["TARGET_COUNT", rowId].Value = data.TargetCount;
						// SEND_LIMIT goes through a helper here, whereas the CSV export writes the
						// raw SendLimit value.
						Exchange_MailSendLimit(dgv["SEND_LIMIT", rowId], data.SendLimit);

						dgv["NOW_SEND_COUNT", rowId].Value = data.SendCount;
						dgv["MAX_SEND_COUNT", rowId].Value = data.SendMax;

						dgv["REGIST_DATE", rowId].Value = data.EntryDateTime;
						dgv["REGIST_USER", rowId].Value = data.EntryUserName;
						dgv["RULE_COMMENT", rowId].Value = data.Comment;
					}
				}
			}
			catch (Exception ex) {
				// Rows added before the exception stay in the grid, and the method returns false
				// without sorting.
				MessageBoxSc.Error(
					Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
				ret = false;
				return ret;
			}

			// Display order is by rule name ascending, whatever order the view returned.
			dgv.Sort(dgv.Columns["RULE_NAME"], System.ComponentModel.ListSortDirection.Ascending);
			
			return ret;
		}


		/// <summary>
		/// サブ画面の各カラムに、テーブルからの取得データを表示します。
		/// </summary>
		/// <param name="dgv">サブ画面のデータビュー。</param>
		/// <param name="cursorId">カーソル位置のメインテーブルのレコードＩＤ。</param>
		/// <returns>
		/// true.正常/false.エラー
		/// </returns>
		public override bool SetSubData(
			DataGridViewSc dgv,
			int cursorId) 
		{
			bool ret = true;
			int rowId = 0;

			IEnumerable<VIEWCTM6021> dataTable = null;

			dgv.Rows.Clear();

			// メール送信ルール別送信先機器データビューを取得する
			try {
				using (DatabaseContext ctx = new DatabaseContext()) {
					
					// Only targets whose RuleID equals cursorId are read; if none match, the grid
					// ends up empty and the method still returns true.
					dataTable = CTMDBService.ViewCTM6021(ctx, o => o.RuleID == cursorId);

					foreach (var data in dataTable) {
						rowId = dgv.Rows.Add();

						// TARGET_ID is written through Exchange_WithoutZero, and TARGET_NAME gets
						// both the ID and the name so the helper can use either.
						Exchange_WithoutZero(dgv["TARGET_ID", rowId], data.TargetID);
						Exchange_MailRuleTargetName(dgv["TARGET_NAME", rowId], data.TargetID, data.TagetName);

						// The last-send cell is built from the date together with SendCount, not
						// the date alone.
						Exchange_MailSendDate(dgv["LAST_SEND_DATE", rowId], data.LastDateTime, data.SendCount);

						dgv["SEND_COUNT", rowId].Value = data.SendCount;
						dgv["SERIAL_NUMBER", rowId].Value = data.SerialNo;
						dgv["MODEL_NAME", rowId].Value = data.ModelName;
						dgv["EDIT_GROUP_REGION", rowId].Value = data.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", rowId].Value = data.UseGroupName;
						dgv["TARGET_COMMENT", rowId].Value = data.Comment;

						// SUPERVISION_FLG shows ManagedFlag through Exchange_OnOff, and the same
						// flag also drives the row color below.
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowId], data.ManagedFlag);

						// 監視フラグがOFFは、色を変える
						if (data.ManagedFlag == false) {
							// Setting the row's DefaultCellStyle colors every cell of that row,
							// marking targets whose ManagedFlag is false.
							dgv.Rows[rowId].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception ex) {
				MessageBoxSc.Error(
					Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
				ret = false;
				return ret;
			}

			// Targets are shown sorted by name ascending after all rows are in.
			dgv.Sort(dgv.Columns["TARGET_NAME"], System.ComponentModel.ListSortDirection.Ascending);
			
			return ret;
		}


		/// <summary>
		/// データビューと画面表示書式を指定して、出力ダイアログで指定したパスにCSVファイルを出力します。
		/// </summary>
		/// <param name="expPath">出力ダイアログで指定したパス。</param>
		/// <param name="enc">出力ダイアログで指定したエンコード形式。</param>
		/// <param name="encRet">エンコードのエラー時に、失敗したエンコードを返却。</param>
		/// <param name="option1">オプション１</param>
		/// <param name="option2">オプション２</param>
		/// <param name="option3">オプション３</param>
		/// <returns>true.正常/false.エラー</returns>
		public override bool ExecExportFromDgv(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc, out int encRet,
			object option1, object option2, object option3)
		{
			bool ret = true;
			DataGridViewSc dgv = null;

			int rowId = 0;
			int recordCount = 0;

			IEnumerable<VIEWCTM6012> dataTable = null;
			List<VIEWCTM6012> viewList = null;

			// encRet is set before any work so that it has a value on every return path; nonzero
			// from ExecExport means a failure.
			encRet = 0;

			// The export uses its own grid from CreateExportDataGridView, not the on-screen grids,
			// and writes into it both the rule and the target cell keys.
			dgv = CreateExportDataGridView();

			//----------------------------------------------------------
			// メール送信ルール別送信先機器をＣＳＶにして出力する。
			//----------------------------------------------------------
			encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			if (encRet != 0) {
				ret = false;
				return ret;
			}

			
			//----------------------------------------------------------
			// メイン画面データビューを取得し出力する。
			//----------------------------------------------------------
			try {
				using (DatabaseContext ctx = new DatabaseContext()) {

					// メール送信ルールデータビューを取得する
					dataTable = CTMDBService.ViewCTM6012(ctx, null)
						.OrderBy(o => o.RuleName)
						.ThenBy(o => o.TagetName);

					// 取得件数
					recordCount = dataTable.Count();

					// With 2500 rows and a unit of 1000, cnt takes 0, 1000 and 2000, and the last
					// chunk holds 500 rows; with zero rows the loop body never runs.
					for (int cnt = 0; cnt < recordCount; cnt += SubDlg_Export.exportRecordUnit) {
						// 出力単位の件数ずつ、取得してＣＳＶに出力する。
						viewList = dataTable.Skip(cnt)
							.Take(SubDlg_Export.exportRecordUnit)
							.ToList();

						rowId = 0;
						// The export grid is cleared for each chunk, so each ExecExport call gets
						// only that chunk's rows.
						dgv.Rows.Clear();

						// データビューより、データを取り出し格納する
						foreach (var data in viewList) {
							rowId = dgv.Rows.Add();
							dgv["RULE_ID", rowId].Value = data.RuleID;
							dgv["RULE_NAME", rowId].Value = data.RuleName;

							Exchange_MailTargetType(dgv["TARGET_TYPE", rowId], data.Target);
							Exchange_MailRuleSelect(dgv["RULE_SELECT", rowId], data.Rule);
							Exchange_MailRuleDetail(dgv["RULE_DETAIL", rowId], data.Rule, data.RuleDetails);

							dgv["TARGET_COUNT", rowId].Value = data.TargetCount;
							// Unlike SetMainData, SEND_LIMIT is written as the raw value without
							// Exchange_MailSendLimit.
							dgv["SEND_LIMIT", rowId].Value = data.SendLimit;

							dgv["NOW_SEND_COUNT", rowId].Value = data.SendCount;
							dgv["MAX_SEND_COUNT", rowId].Value = data.SendMax;

							dgv["REGIST_DATE", rowId].Value = data.EntryDateTime;
							dgv["REGIST_USER", rowId].Value = data.EntryUserName;
							// The combined view holds separate comments for the rule and the
							// target, which go to RULE_COMMENT and TARGET_COMMENT.
							dgv["RULE_COMMENT", rowId].Value = data.RuleComment;

							Exchange_WithoutZero(dgv["TARGET_ID", rowId], data.TargetID);
							Exchange_MailRuleTargetName(dgv["TARGET_NAME", rowId], data.TargetID, data.TagetName);

							Exchange_MailSendDate(dgv["LAST_SEND_DATE", rowId], data.LastDateTime, data.SendCount);

							dgv["SEND_COUNT", rowId].Value = data.SendCount;
							dgv["SERIAL_NUMBER", rowId].Value = data.SerialNo;
							dgv["MODEL_NAME", rowId].Value = data.ModelName;
							dgv["EDIT_GROUP_REGION", rowId].Value = data.PlaceGroupName;
							dgv["EDIT_GROUP_USAGE", rowId].Value = data.UseGroupName;
							dgv["TARGET_COMMENT", rowId].Value = data.TargetComment;

							Exchange_OnOff(dgv["SUPERVISION_FLG", rowId], data.ManagedFlag);
						}

						// ＣＳＶ出力
						encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
						// A failed chunk sets ret to false but the loop goes on, and encRet keeps
						// the result of the last call made.
						if (encRet != 0) {
							ret = false;
						}
					}
				}
			}
			catch (Exception ex) {
				// Any exception from the read or the chunk export shows the database-read error
				// and returns false.
				MessageBoxSc.Error(Dordario.CTM.ServerConsole.Properties.Res_Message.Error_DbRead, ex);
				ret = false;
			}

			return ret;
		}
		#endregion Protected method


		#region Private method
		/// <summary>
		/// メイン画面で実行するツールバーのボタンイベント。
		/// </summary>
		/// <param name="sender">押下されたボタン。</param>
		/// <param name="e">イベント引数。</param>
		protected override void ToolMainButtonClick(
			object sender,
			EventArgs e)
		{
			// Every dialog opened from this screen is the SendMail_Rule dialog; only the action
			// varies, with New as the default.
			var subDlg = SubDlgTypeConf1.SendMail_Rule;
			var scType = ScreenType.Main;
			var scAct = _SubDlg_Config1.ScreenType.New;

			// The cast expects every sender wired to this handler to be a ButtonSc; a Name with no
			// case does nothing.
			switch (((ButtonSc) sender).Name) {
				case "COLUMNEDIT":
					ShowColumnEditDialog(scType);
					break;

				case "DETAIL":
					scAct = _SubDlg_Config1.ScreenType.Detail;
					ShowSubDialogConf1(subDlg, scType, scAct);
					break;

				case "ADD":
					scAct = _SubDlg_Config1.ScreenType.New;
					ShowSubDialogConf1(subDlg, scType, scAct);
					break;

				case "EDIT_ONE":
					scAct = _SubDlg_Config1.ScreenType.Edit;
					ShowSubDialogConf1(subDlg, scType, scAct);
					break;

				case "DELETE":
					// Deleting from the main screen goes to DeleteRule; no dialog is opened.
					DeleteRule();
					break;
			}
		}


		/// <summary>
		/// サブ画面で実行するツールバーのボタンイベント。
		/// </summary>
		/// <param name="sender">押下されたボタン。</param>
		/// <param name="e">イベント引数。</param>
		protected override void ToolSubButtonClick(
			object sender,
			EventArgs e)
		{
			// Column editing here applies to the sub screen's layout.
			var scType = ScreenType.Sub;

			switch (((ButtonSc)sender).Name) {
				case "COLUMNEDIT":
					ShowColumnEditDialog(scType);
					break;

				case "DELETE":
					// The sub screen's delete button runs ExclusionTargetFromRule rather than
					// DeleteRule.
					ExclusionTargetFromRule();
					break;
			}
		}
		#endregion Private method
	}
}
