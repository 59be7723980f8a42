/*
 * Shows task run logs from the device side in two grids and exports the same data to a CSV file.
 * The upper grid lists devices with their latest task result. The lower grid lists the tasks of
 * the device selected above. The base constructor receives the upper and lower grid settings and
 * the id and name column keys of each grid. SetMainData and SetSubData clear their grid, fill it
 * from a database view and then sort it by name. ExecExportFromDgv writes the header first and
 * then appends device-and-task rows in fixed-size chunks. Toolbar clicks are routed by button name
 * to column editing, task resend, task dialogs or exclusion.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using CtmScFileIO;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.ServerConsole.Properties;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// タスク実行ログ（端末側）メイン処理クラス
	/// </summary>
	class MainPanel_Task_RecvLog_Terminal : _MainPanel_Data
	{
		/// <summary>
		/// タスク実行ログ（端末側）メイン処理クラスのコンストラクタ
		/// </summary>
		/// <param name="sc">サーバコンソールの設定情報インスタンス</param>
		/// <param name="name">画面名称</param>
		/// <param name="sType">分割画面の分割種別</param>
		/// <param name="splitId">分割ID</param>
		/// <remarks>画面（タスク実行ログ（端末側））を開くたびに呼び出されます。</remarks>
		public MainPanel_Task_RecvLog_Terminal(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
			: base(sc
				, ScreenCount.Two
				, name
				, true
				, new string[] { Res_MainDlg.TASK, Res_MainDlg.TASK_RECVLOG, Res_MainDlg.TASK_SIDE_TERMINAL, null }
				, sType
				, splitId
				, Conf_XmlFile.Default.Task_RecvLog_Terminal_Main
				, Conf_XmlFile.Default.Task_RecvLog_Terminal_Sub
				, "DEVICE_ID"
				, "DEVICE_NAME"
				, "TASK_ID"
				, "TASK_NAME"
			)
		{
			// 下側の項目名称
			subTitleCol = Res_MainDlg.SELECT_DEVICE;
		}

		/// <summary>
		/// ツールバー作成
		/// </summary>
		/// <param name="scType">画面区分</param>
		/// <remarks>画面（タスク実行ログ（端末側））を開くたびに呼び出されます。</remarks>
		protected override void CreateToolbar(ScreenType scType)
		{
			// One variable is reused for every button. Each case assigns a new instance before
			// wiring it, so no handler is attached twice.
			ButtonSc button = null;

			// Only the upper and lower panes get buttons, and any other screen type leaves its
			// toolbar empty.
			switch (scType)
			{
				case ScreenType.Main:   // 画面種別：上側画面
					// 表示列編集ボタン
					button = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// Upper-pane buttons go to ToolMainButtonClick, which handles only the name
					// "COLUMNEDIT".
					button.Click += ToolMainButtonClick;
					// The name string given to ButtonSc is the key the click handlers switch on,
					// so a name changed here must also change in the matching case label.
					AddToolControl(ScreenType.Main, button, false, Res_ToolTip.COLUMNEDIT);
					break;
				case ScreenType.Sub:    // 画面種別：下側画面
					// 表示列編集ボタン
					button = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// Lower-pane buttons all share ToolSubButtonClick, which tells them apart by
					// the Name of the sender.
					button.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, button, false, Res_ToolTip.COLUMNEDIT);
					// 再送信ボタン
					button = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
					button.Click += ToolSubButtonClick;
					// RUN, ADD, EDIT_ONE and DELETE pass true to AddToolControl, while COLUMNEDIT
					// and DETAIL pass false. The meaning of that flag is decided inside
					// AddToolControl.
					AddToolControl(ScreenType.Sub, button, true, Res_ToolTip.TASK_RUN);
					// 参照ボタン
					button = new ButtonSc("DETAIL", ResImage.Sc_Toolbar_DispDetail);
					button.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, button, false, Res_ToolTip.TASK_DETAIL);
					// 構成を追加ボタン
					button = new ButtonSc("ADD", ResImage.Sc_Toolbar_Add);
					button.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, button, true, Res_ToolTip.TASK_ADD);
					// 構成の編集ボタン
					button = new ButtonSc("EDIT_ONE", ResImage.Sc_Toolbar_EditIndividual);
					button.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, button, true, Res_ToolTip.TASK_EDIT);
					// 構成の除外ボタン
					button = new ButtonSc("DELETE", ResImage.Sc_Toolbar_Delete);
					button.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, button, true, Res_ToolTip.TASK_EXCEPT);
					// The six lower buttons are added in this order, which is the order they are
					// added to the toolbar.
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// データグリッドビューのカラム作成
		/// </summary>
		/// <param name="scType">画面区分</param>
		/// <param name="dgv">データグリッドビュー</param>
		/// <remarks>画面（タスク実行ログ（端末側））を開くたびに呼び出されます。</remarks>
		protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
		{
			// The first argument of each AddColumn call is the column name used as the cell key by
			// SetMainData, SetSubData and the export. A cell lookup by a name that was never added
			// throws, so keep these names and those writers in step.
			switch (scType)
			{
				case ScreenType.Main:   // 画面種別：上側画面
					// 端末ID
					dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID
						, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.__Number);
					// 端末名
					dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME
						, Conf_Column_Task.Default.DEVICE_NAME);
					// 構成数
					dgv.AddColumnText("TASK_COUNT", Res_ColName_Task.TASK_COUNT
						, Conf_Column_Task.Default.TASK_COUNT);
					// 最新結果
					dgv.AddColumnImage("IMAGE_TASK_LATEST_RENEWAL_STATUS", Res_ColName_Task.LATEST_RENEWAL_STATUS
						, Conf_Column_Task.Default.LATEST_EXEC_STATUS);
					// 最新結果詳細
					dgv.AddColumnText("LATEST_RENEWAL_STATUS_DETAIL", Res_ColName_Task.LATEST_RENEWAL_STATUS_DETAIL
						, Conf_Column_Task.Default.LATEST_EXEC_STATUS_DETAIL);
					// 最新実行日時
					dgv.AddColumnText("LATEST_RENEWAL_DATE", Res_ColName_Task.LATEST_RENEWAL_DATE
						, Conf_Column_Task.Default.LATEST_EXEC_DATE);
					// 端末製造番号
					dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER
						, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.__Number);
					// 端末機種
					dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME
						, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.__Number);
					// 配備地域
					dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION
						, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.__Number);
					// 使用用途
					dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE
						, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.__Number);
					// 備考
					dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT
						, Conf_Column_Task.Default.DEVICE_COMMENT);
					// 保守対象フラグ
					dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG
						, Conf_Column_Task.Default.SUPERVISION_FLG);
					// The export writes both these upper column names and the lower ones into one
					// grid, so its grid must hold both sets.
					break;
				case ScreenType.Sub:	// 画面種別：下側画面
					// 構成ID
					dgv.AddColumnText("TASK_ID", Res_ColName_Task.TASK_ID
						, Conf_Column_Task.Default.TASK_ID, DataGridViewSc.ColumnFlg.__Number);
					// 構成名称
					dgv.AddColumnText("TASK_NAME", Res_ColName_Task.TASK_NAME
						, Conf_Column_Task.Default.TASK_NAME);
					// タスク実行結果表示
					dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS
						, Conf_Column_Task.Default.RENEWAL_STATUS);
					// 実行結果詳細表示
					dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL
						, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);
					// 実行日時
					dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE
						, Conf_Column_Task.Default.RENEWAL_DATE);
					// 保存先
					dgv.AddColumnText("SAVE_PATH", Res_ColName_Task.SAVE_PATH
						, Conf_Column_Task.Default.SAVE_PATH);
					// 登録日時
					dgv.AddColumnText("REGIST_DATE", Res_ColName_Task.REGIST_DATE
						, Conf_Column_Task.Default.REGIST_DATE, DataGridViewSc.ColumnFlg.__Number);
					// 登録担当者
					dgv.AddColumnText("REGIST_USER", Res_ColName_Task.REGIST_USER
						, Conf_Column_Task.Default.REGIST_USER, DataGridViewSc.ColumnFlg.__Number);
					// 構成備考
					dgv.AddColumnText("TASK_COMMENT", Res_ColName_Task.TASK_COMMENT
						, Conf_Column_Task.Default.TASK_COMMENT);
					// These lower column names are the same keys that ExecExportFromDgv fills
					// after its separator comment.
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// データグリッドビューにデータを表示
		/// </summary>
		/// <param name="dgv">データグリッドビュー</param>
		/// <param name="splitType">分割情報の分割種別</param>
		/// <param name="splitId">分割情報の分割ID</param>
		/// <returns>true : 正常</returns>
		/// <remarks>上側画面のソートは【端末名】の昇順</remarks>
		/// <remarks>画面（タスク実行ログ（端末側））を開くたびに呼び出されます。</remarks>
		/// <remarks>上側画面を変更するたびに呼び出されます。</remarks>
		public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
		{
			// Stays true unless the query or the fill throws.
			bool ret = true;

			int rowIndex = 0;

			IEnumerable<VIEWCTM5041> viewCtm = null;

			// The grid is cleared before the query, so a failed read leaves it empty rather than
			// showing stale rows.
			dgv.Rows.Clear();

			// ビュー検索実行
			try
			{
				using (DatabaseContext context = new DatabaseContext())
				{
					// 分割種別毎に検索結果を取得
					switch (splitType)
					{
						// Runs with no filter, so every row of the view is shown.
						case SplitType.Nothing: // 分割種別：分割なし
							viewCtm = CTMDBService.ViewCTM5041(context);
							break;
						case SplitType.Region:  // 分割種別：配備地域
							// The lambda keeps only devices in the chosen region group. For
							// example, splitId 3 keeps only rows whose PlaceGroupID is 3.
							viewCtm = CTMDBService.ViewCTM5041(context, o => o.PlaceGroupID == splitId);
							break;
						case SplitType.Usage:   // 分割種別：使用用途
							// The same pattern as above, but matched against the usage group id.
							viewCtm = CTMDBService.ViewCTM5041(context, o => o.UseGroupID == splitId);
							break;
						// Any other split type leaves viewCtm null. The foreach below then throws
						// inside the try, so the catch reports a read error and the method returns
						// false.
						default:						// 分割種別：その他
							break;
					}
					// データグリッドビューにデータ表示
					foreach (var o in viewCtm)
					{
						// Rows.Add returns the index of the new row, and every cell of that row is
						// addressed through this index.
						rowIndex = dgv.Rows.Add();
						// 端末ID
						dgv["DEVICE_ID", rowIndex].Value = o.DeviceID;
						// 端末名
						dgv["DEVICE_NAME", rowIndex].Value = o.DeviceName;
						// 構成数
						dgv["TASK_COUNT", rowIndex].Value = o.TaskCount;
						// 最新結果
						Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rowIndex], o.Result, true);
						// 最新結果詳細
						Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rowIndex], o.Result, false);
						// 最新実行日時
						dgv["LATEST_RENEWAL_DATE", rowIndex].Value = o.ExecDateTime;
						// 端末製造番号
						dgv["SERIAL_NUMBER", rowIndex].Value = o.SerialNo;
						// 端末機種名称
						dgv["MODEL_NAME", rowIndex].Value = o.ModelName;
						// 配備地域名称
						dgv["EDIT_GROUP_REGION", rowIndex].Value = o.PlaceGroupName;
						// 使用用途名称
						dgv["EDIT_GROUP_USAGE", rowIndex].Value = o.UseGroupName;
						// 端末備考
						dgv["DEVICE_COMMENT", rowIndex].Value = o.Comment;
						// 保守対象フラグ
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowIndex], o.ManagedFlag);
						// A device whose managed flag is false gets its whole row painted with
						// managedFlgOffColor.
						if (o.ManagedFlag == false)
						{
							dgv.Rows[rowIndex].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// On a read error the method shows the message and returns before sorting, leaving
				// whatever rows were added before the failure.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				ret = false;
				return ret;
			}

			// ソート実行
			dgv.Sort(dgv.Columns["DEVICE_NAME"], ListSortDirection.Ascending);

			// Returns true only after a complete fill and a sort ascending by device name.
			return ret;
		}

		/// <summary>
		/// データグリッドビューにデータを表示
		/// </summary>
		/// <param name="dgv">データグリッドビュー</param>
		/// <param name="cursorId">選択行のid</param>
		/// <returns>true : 正常</returns>
		/// <remarks>下側画面のソートは【構成名】の昇順</remarks>
		/// <remarks>画面（タスク実行ログ（端末側））を開くたびに呼び出されます。</remarks>
		/// <remarks>上側画面の選択行が変更するたびに呼び出されます。</remarks>
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			bool ret = true;

			int rowIndex = 0;

			IEnumerable<VIEWCTM5042> viewCtm = null;

			dgv.Rows.Clear();

			// ビュー検索実行
			try
			{
				using (DatabaseContext context = new DatabaseContext())
				{
					// cursorId is the device id of the row selected in the upper grid, so only
					// that device's tasks are listed.
					viewCtm = CTMDBService.ViewCTM5042(context, o => o.DeviceID == cursorId);

					// データグリッドビューにデータ表示
					foreach (var o in viewCtm)
					{
						// Each view row becomes one grid row, and its cells are addressed by the
						// returned index.
						rowIndex = dgv.Rows.Add();
						// 構成ID
						dgv["TASK_ID", rowIndex].Value = o.TaskID;
						// 構成名称
						dgv["TASK_NAME", rowIndex].Value = o.TaskName;
						// タスク実行結果表示
						Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex], o.Result, true);
						// 実行結果詳細表示
						Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIndex], o.Result, false);
						// 実行日時
						dgv["RENEWAL_DATE", rowIndex].Value = o.ExecDateTime;
						// 保存先
						dgv["SAVE_PATH", rowIndex].Value = o.Destination;
						// 登録日時
						dgv["REGIST_DATE", rowIndex].Value = o.EntryDateTime;
						// 登録担当者
						dgv["REGIST_USER", rowIndex].Value = o.EntryUserName;
						// 構成備考
						dgv["TASK_COMMENT", rowIndex].Value = o.Comment;
					}
				}
			}
			catch (Exception ex)
			{
				// Failure returns false before the ascending sort by task name.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				ret = false;
				return ret;
			}

			// ソート実行
			dgv.Sort(dgv.Columns["TASK_NAME"], ListSortDirection.Ascending);

			// The lower grid ends sorted by task name, whatever order the view returned.
			return ret;
		}

		/// <summary>
		/// CSV出力一覧データ表示及びCSV出力
		/// </summary>
		/// <param name="expPath">エクスポートパス</param>
		/// <param name="enc">変換指定子</param>
		/// <param name="encRet">変換指定子(戻り値)</param>
		/// <param name="option1">SplitType（分割種別）</param>
		/// <param name="option2">splitID（分割ID）</param>
		/// <param name="option3">カスタマイズするカラム名</param>
		/// <returns>true：成功　false：失敗</returns>
		public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1 = null, object option2 = null, object option3 = null)
		{
			// Cleared on any header, read or chunk failure, but the method keeps going after a
			// chunk failure.
			bool ret = true;

			// データグリッドビュー
			DataGridViewSc dgv = null;

			// 行番号
			int rowIndex = 0;
			// Total number of export rows, used as the upper bound of the chunk loop.
			int cnt = 0;

			// ビュー型リスト
			IEnumerable<VIEWCTM5045> viewCtm = null;
			// Holds the current chunk materialised as a list, so the fill loop does not enumerate
			// the query again.
			List<VIEWCTM5045> viewCtmList = null;

			// option
			SplitType sType = (SplitType)option1;
			// option1 and option2 must be a boxed SplitType and a boxed int. Passing null or
			// another type throws here, outside the try, and the exception reaches the caller.
			int splitId = (int)option2;

			// The out parameter is assigned before any return path, as C# requires.
			encRet = 0;

			// エクスポート用のデータグリッドビューを作成
			// オリジナルのメインデータのデータグリッドビューが関係ないように作成
			dgv = CreateExportDataGridView();

			// ヘッダ部と、サブデータ画面のヘッダ部だけ記述しておく
			encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			// A nonzero result from the header write means failure, so the method stops before any
			// database work and returns that code in encRet.
			if (encRet != 0)
			{
				ret = false;
				return ret;
			}

			// ビュー検索実行
			try
			{
				using (DatabaseContext context = new DatabaseContext())
				{
					// 分割種別毎に検索結果を取得
					switch (sType)
					{
						case SplitType.Nothing: // 分割種別：分割なし
							// Ordering by device name and then task name gives Skip/Take a fixed
							// sequence. Without it, chunks could overlap or drop rows.
							viewCtm = CTMDBService.ViewCTM5045(context, null).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
							break;
						case SplitType.Region:  // 分割種別：配備地域
							// The same region filter as in SetMainData, applied to the joined
							// device-and-task view.
							viewCtm = CTMDBService.ViewCTM5045(context, o => o.PlaceGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
							break;
						case SplitType.Usage:   // 分割種別：使用用途
							viewCtm = CTMDBService.ViewCTM5045(context, o => o.UseGroupID == splitId).OrderBy(o => o.DeviceName).ThenBy(o => o.TaskName);
							break;
						// Any other split type leaves viewCtm null, so Count below throws and the
						// catch reports a read error.
						default:						// 分割種別：その他
							break;
					}

					// Count enumerates the ordered sequence once, and each Skip/Take below
					// evaluates it again from the start.
					cnt = viewCtm.Count();

					// カウント分
					for (int x = 0; x < cnt; x += SubDlg_Export.exportRecordUnit)
					{
						// 出力単位件数ずつ取り出す
						viewCtmList = viewCtm.Skip(x).Take(SubDlg_Export.exportRecordUnit).ToList();
						// 行初期化
						rowIndex = 0;
						// Clearing the grid for every chunk means each ExecExport call writes only
						// that chunk. For example, with 2,500 rows and a unit of 1,000, chunks of
						// 1,000, 1,000 and 500 rows are written.
						dgv.Rows.Clear();

						// Each row is one device-and-task pair, so device columns repeat for every
						// task of a device. A TaskID of 0 is written as an empty cell.
						foreach (var o in viewCtmList)
						{
							rowIndex = dgv.Rows.Add();
							// 端末ID
							dgv["DEVICE_ID", rowIndex].Value = o.DeviceID;
							// 端末名
							dgv["DEVICE_NAME", rowIndex].Value = o.DeviceName;
							// 構成数
							dgv["TASK_COUNT", rowIndex].Value = o.TaskCount;
							// 最新結果
							Exchange_TaskStatus(dgv["IMAGE_TASK_LATEST_RENEWAL_STATUS", rowIndex], o.LatestResult, true);
							// 最新結果詳細
							Exchange_TaskStatus(dgv["LATEST_RENEWAL_STATUS_DETAIL", rowIndex], o.LatestResult, false);
							// 最新実行日時
							dgv["LATEST_RENEWAL_DATE", rowIndex].Value = o.LatestExecDateTime;
							// 端末製造番号
							dgv["SERIAL_NUMBER", rowIndex].Value = o.SerialNo;
							// 端末機種名称
							dgv["MODEL_NAME", rowIndex].Value = o.ModelName;
							// 配備地域名称
							dgv["EDIT_GROUP_REGION", rowIndex].Value = o.PlaceGroupName;
							// 使用用途名称
							dgv["EDIT_GROUP_USAGE", rowIndex].Value = o.UseGroupName;
							// 端末備考
							dgv["DEVICE_COMMENT", rowIndex].Value = o.DeviceComment;
							// 保守対象フラグ
							Exchange_OnOff(dgv["SUPERVISION_FLG", rowIndex], o.ManagedFlag);
							// --------------------------------------------サブデータ画面-----------------------
							// 構成ID
							dgv["TASK_ID", rowIndex].Value = o.TaskID == 0 ? null : (int?)o.TaskID;
							// 構成名称
							dgv["TASK_NAME", rowIndex].Value = o.TaskName;
							// タスク実行結果表示
							Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex], o.Result, true);
							// 実行結果詳細表示
							Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIndex], o.Result, false);
							// 実行日時
							dgv["RENEWAL_DATE", rowIndex].Value = o.ExecDateTime;
							// 保存先
							dgv["SAVE_PATH", rowIndex].Value = o.Destination;
							// 登録日時
							dgv["REGIST_DATE", rowIndex].Value = o.EntryDateTime;
							// 登録担当者
							dgv["REGIST_USER", rowIndex].Value = o.EntryUserName;
							// 構成備考
							dgv["TASK_COMMENT", rowIndex].Value = o.TaskComment;
						}
						// Appends the chunk below the earlier header. A nonzero code sets ret to
						// false but later chunks still run, so encRet holds the code of the last
						// chunk.
						encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
						if (encRet != 0)
						{
							ret = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A read error after the header write leaves the file with the header and any
				// chunks already written, and the method returns false.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				ret = false;
			}

			// Returns true only when the header, the query and every chunk succeeded.
			return ret;
		}

		/// <summary>
		/// ツールメインボタン実行処理
		/// </summary>
		/// <param name="sender">イベント発生送</param>
		/// <param name="e">イベント引数</param>
		/// <remarks>上側のツールバーボタンの押下されたときに呼び出されます。</remarks>
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// Every action from this toolbar applies to the upper grid.
			ScreenType scType = ScreenType.Main;    // 対象画面：上側
			// クリックされたツールバーボタンの名称で処理を分岐
			string name = ((ButtonSc)sender).Name;
			// Casting the sender to ButtonSc assumes only buttons from CreateToolbar are wired to
			// this handler.
			switch (name)
			{
				// 表示列編集ボタン押下
				case "COLUMNEDIT":
					// Opens the column editor for the upper grid's columns.
					ShowColumnEditDialog(scType);
					break;
				default:
					// Names without a case are ignored.
					break;
			}
		}

		/// <summary>
		/// ツールサブボタン実行処理
		/// </summary>
		/// <param name="sender">イベント発生送</param>
		/// <param name="e">イベント引数</param>
		/// <remarks>下側のツールバーボタンの押下されたときに呼び出されます。</remarks>
		protected override void ToolSubButtonClick(object sender, EventArgs e)
		{
			// 階層設定‐登録画面用の値をDBから取得するためのDBデータ取得サブ画面種別
			SubDlgTypeConf1 subDlgType1 = SubDlgTypeConf1.Task_RecvLog;

			// 対象画面：下側
			ScreenType scType = ScreenType.Sub;
			// クリックされたツールバーボタンの名称で処理を分岐
			string name = ((ButtonSc)sender).Name;
			// The case labels must match the names given to ButtonSc in CreateToolbar.
			switch (name)
			{
				// 表示列編集ボタン押下
				case "COLUMNEDIT":
					// Opens the same column editor as above, but for the lower grid.
					ShowColumnEditDialog(scType);
					break;
				// 再送信ボタン押下
				case "RUN":
					// 1端末1構成ごとに、構成の再送信を行う
					// 再送信を行う構成は送信先転送区分が「コンソール」のみ
					RetryTask(TaskPushType.OneDeviceEachTask, TaskDivision.CollectLog);
					// Resends tasks one device and one task at a time, using the CollectLog task
					// division.
					break;
				// 参照ボタン押下
				case "DETAIL":
					// VIEWCTM5042を検索し、タスク設定‐構成登録画面を開く
					ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Reference);
					// Reference, Add and Edit all open the same dialog with the same Task_RecvLog
					// type. Only the dialog mode differs.
					break;
				// 構成を追加ボタン押下
				case "ADD":
					// 構成情報を登録するダイアログを表示
					ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Add);
					// The Add mode of the same dialog used for reference.
					break;
				// 構成の編集ボタン押下
				case "EDIT_ONE":
					// 構成情報を登録するダイアログを表示
					ShowSubDialogConf1(subDlgType1, scType, _SubDlg_Config1.ScreenType.Edit);
					// The Edit mode of the same dialog.
					break;
				// 構成の除外ボタン押下
				case "DELETE":
					// 1端末1構成ごとに、構成の除外を行う
					ExclusionDeviceFromTask(ExclusionType.OneDeviceEachTask);
					// Excludes tasks one device and one task at a time, matching the resend mode
					// above.
					break;
				default:
					// Any other name does nothing.
					break;
			}
		}
	}
}
