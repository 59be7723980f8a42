/* '****************************************************************************
'*   機  能  名 : サーバコンソール                                           *
'*   ファイル名 : MainPanel_Task_RecvAppList_Terminal.cs                   *
'*   概      要 : アプリ別端末毎の受信済みアプリケーション一覧 パネル部     *
'****************************************************************************/
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using CtmScFileIO;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// アプリ別端末毎の受信済みアプリケーション一覧 パネル部
	/// </summary>
	internal class MainPanel_Task_RecvAppList_Terminal : _MainPanel_Data
	{
		#region === コンストラクタ (MainPanel_Task_RecvAppList_Terminal) ===

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sc">サーバコンソール情報クラス</param>
		/// <param name="name">パネル名</param>
		/// <param name="sType">分割種類</param>
		/// <param name="splitId">分割ID</param>
		public MainPanel_Task_RecvAppList_Terminal(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
			: base(sc, ScreenCount.Two,
				name, true, new[] { Res_MainDlg.TASK, Res_MainDlg.TASK_RECVAPPLIST, null }, sType, splitId,
				Conf_XmlFile.Default.Task_RecvAppList_Main,
				Conf_XmlFile.Default.Task_RecvAppList_Sub,
				"DEVICE_ID", "DEVICE_NAME",
				null, null)
		{
			// The sub-screen caption column is set from the device-selection resource, after the
			// base constructor has already been given DEVICE_ID and DEVICE_NAME as its key
			// columns.
			subTitleCol = Res_MainDlg.SELECT_DEVICE;
		}

		#endregion


		#region === 内部処理(Private Method) ===

		/// <summary>
		/// リボンメニュー作成
		/// </summary>
		/// <param name="scType">画面分割位置</param>
		protected override void CreateToolbar(ScreenType scType)
		{
			// One variable is reused for every button: each new instance gets its click handler
			// and is registered before the variable is overwritten.
			ButtonSc toolButton = null;

			// The main screen gets three buttons and the sub screen gets one; any other ScreenType
			// adds nothing.
			switch (scType)
			{
				case ScreenType.Main:
					//列編集
					toolButton = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// The button names "COLUMNEDIT", "RUN" and "MATRIX" are the keys that
					// ToolMainButtonClick switches on, so renaming one here means renaming its
					// case there too.
					toolButton.Click += ToolMainButtonClick;
					AddToolControl(ScreenType.Main, toolButton, false, Res_ToolTip.COLUMNEDIT);

					//ＣＴＭ実行
					toolButton = new ButtonSc("RUN", ResImage.Sc_Toolbar_Run);
					toolButton.Click += ToolMainButtonClick;
					// Only the RUN button passes true as the third argument to AddToolControl; the
					// other buttons pass false.
					AddToolControl(ScreenType.Main, toolButton, true, Res_ToolTip.TASK_RUN);

					//一覧
					toolButton = new ButtonSc("MATRIX", ResImage.Sc_Toolbar_ApplicationMatrix);
					toolButton.Click += ToolMainButtonClick;
					AddToolControl(ScreenType.Main, toolButton, false, Res_ToolTip.TASK_MATRIX);
					break;

				case ScreenType.Sub:
					//列編集
					toolButton = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
					// The sub-screen button is routed to ToolSubButtonClick, which only handles
					// "COLUMNEDIT".
					toolButton.Click += ToolSubButtonClick;
					AddToolControl(ScreenType.Sub, toolButton, false, Res_ToolTip.COLUMNEDIT);
					break;
			}
		}

		/// <summary>
		/// 一覧列定義
		/// </summary>
		/// <param name="scType">画面分割位置</param>
		/// <param name="dgv">DataGridView</param>
		protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
		{
			switch (scType)
			{
				case ScreenType.Main:
					// Cells are addressed by these column keys in SetMainData, ExecExportFromDgv
					// and the MATRIX handler, so a key changed here must be changed in all of
					// them.
					dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.Right);	//ID(非表示)
					dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Conf_Column_Task.Default.DEVICE_NAME);	//端末名称
					dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Conf_Column_Task.Default.RENEWAL_STATUS);	//更新状況
					dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);	//更新状況(詳細)
					dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Conf_Column_Task.Default.RENEWAL_DATE);								//更新日時
					dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.Right);	//製造番号
					dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.Right);		//機種名
					dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.Right);//地域グループ(編集)
					dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.Right);//用途グループ(編集)
					dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Conf_Column_Task.Default.DEVICE_COMMENT);							//コメント
					dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Conf_Column_Task.Default.SUPERVISION_FLG);							//監視対象flg
					break;

				case ScreenType.Sub:
					// The sub grid has a single column, which SetSubData fills from each record's
					// Target.
					dgv.AddColumnText("APPLICATION_NAME", Res_ColName_Task.APPLICATION_NAME, Conf_Column_Task.Default.APPLICATION_NAME);	//アプリケーション名称
					break;
			}
		}

		/// <summary>
		/// データ取得SQL
		/// </summary>
		/// <param name="dgv">データグリッドビュー</param>
		/// <param name="splitType">分割種類</param>
		/// <param name="splitId">分割ID</param>
		/// <returns>true:正常, false: SQLエラー</returns>
		public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
		{
			// Nothing in this method changes ret, so false is only returned from the catch block.
			bool ret = true;
			int rowId = 0;
			IEnumerable<VIEWCTM5061> sqlRet = null;

			// Rows are cleared before the query, so a failed read leaves the grid empty rather
			// than showing stale rows.
			dgv.Rows.Clear();

			try
			{
				using (DatabaseContext dcon = new DatabaseContext())
				{
					switch (splitType)
					{
						case SplitType.Nothing:
							sqlRet = CTMDBService.ViewCTM5061(dcon, null);
							break;
						case SplitType.Region:
							// Region filters on the place group ID and Usage filters on the use
							// group ID, both compared with splitId; Nothing passes a null filter
							// to fetch every row.
							sqlRet = CTMDBService.ViewCTM5061(dcon, o => (o.PlaceGroupID == splitId));
							break;
						case SplitType.Usage:
							sqlRet = CTMDBService.ViewCTM5061(dcon, o => (o.UseGroupID == splitId));
							break;
					}

					// Records are enumerated inside the using block, while dcon is still open.
					foreach (VIEWCTM5061 rec in sqlRet)
					{
						rowId = dgv.Rows.Add();

						dgv["DEVICE_ID", rowId].Value = rec.DeviceID;												//ID(非表示)
						dgv["DEVICE_NAME", rowId].Value = rec.DeviceName;											//端末名称
						// The same Result value feeds two cells: true selects the image form for
						// the status column, and false selects the detail text form.
						Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowId], rec.Result, true);				//更新状況
						Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowId], rec.Result, false);				//更新状況(詳細)
						dgv["RENEWAL_DATE", rowId].Value = rec.ExecDateTime;										//更新日時
						dgv["SERIAL_NUMBER", rowId].Value = rec.SerialNo;											//製造番号
						dgv["MODEL_NAME", rowId].Value = rec.ModelName;												//機種名
						dgv["EDIT_GROUP_REGION", rowId].Value = rec.PlaceGroupName;									//地域グループ(編集)
						dgv["EDIT_GROUP_USAGE", rowId].Value = rec.UseGroupName;									//用途グループ(編集)
						dgv["DEVICE_COMMENT", rowId].Value = rec.Comment;											//コメント
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowId], rec.ManagedFlag);								//監視対象flg

						// A device whose ManagedFlag is false gets managedFlgOffColor as the
						// background of its whole row.
						if ((rec.ManagedFlag == false))
						{
							dgv.Rows[rowId].DefaultCellStyle.BackColor = managedFlgOffColor;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				return (false);
			}

			// Sorting by device name happens only after a successful fill, because the catch block
			// returns before reaching this line.
			dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);
			return (ret);
		}

		/// <summary>
		/// データ取得SQL
		/// </summary>
		/// <param name="dgv">データグリッドビュー</param>
		/// <param name="cursorId">一覧_メインのカーソル位置ID</param>
		/// <returns>true:正常, false: SQLエラー</returns>
		public override bool SetSubData(DataGridViewSc dgv, int cursorId)
		{
			bool ret = true;
			int rowId = 0;
			IEnumerable<VIEWCTM5062> sqlRet = null;

			dgv.Rows.Clear();

			try
			{
				using (DatabaseContext dcon = new DatabaseContext())
				{
					// Only the applications of the device whose ID equals cursorId are listed,
					// that is, the device at the main grid's cursor.
					sqlRet = CTMDBService.ViewCTM5062(dcon, o => (o.DeviceID == cursorId));

					foreach (VIEWCTM5062 rec in sqlRet)
					{
						rowId = dgv.Rows.Add();

						dgv["APPLICATION_NAME", rowId].Value = rec.Target;								//アプリケーション名称
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				return (false);
			}

			dgv.Sort(dgv.Columns["APPLICATION_NAME"], System.ComponentModel.ListSortDirection.Ascending);
			return (ret);
		}

		/// <summary>
		/// 「MainDgv」の表示データからエクスポートファイルを作成する
		/// </summary>
		/// <param name="expPath">出力ファイル</param>
		/// <param name="enc">Encode</param>
		/// <param name="encRet">Encode Return</param>
		/// <param name="option1">その他オプション１ (ここでは分割種類)</param>
		/// <param name="option2">その他オプション２ (ここでは分割ID)</param>
		/// <param name="option3">その他オプション３</param>
		/// <returns>true: 正常, false: エラー</returns>
		public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet, object option1, object option2, object option3)
		{
			bool ret = true;
			DataGridViewSc exp = null;
			int rowId = 0;
			int cnt = 0;
			IEnumerable<VIEWCTM5065> sqlRet = null;
			List<VIEWCTM5065> divList = null;

			// The casts sit outside the try block, so callers must pass a SplitType and a boxed
			// int; any other type throws InvalidCastException to the caller.
			SplitType splitType = (SplitType)option1;
			int splitId = (int)option2;

			encRet = 0;
			//エキスポート用のDataGridViewを作成
			exp = CreateExportDataGridView();
			//エキスポート用DataGridViewの作成(1,2行目まで)
			encRet = CtmScDataExport.ExecExport(exp, expPath, enc, true, false, false);
			// The first ExecExport call writes the header rows from the empty grid; a non-zero
			// code returns false before any database read, and encRet carries that code out.
			if (encRet != 0)
			{
				return (false);
			}

			//エキスポート用ファイルを作成(3行目以降)
			try
			{
				using (DatabaseContext dcon = new DatabaseContext())
				{
					switch (splitType)
					{
						case SplitType.Nothing:
							// This view yields one row per device and application pair, ordered by
							// device name and then by application name, so each device's
							// applications are written together.
							sqlRet = CTMDBService.ViewCTM5065(dcon, null).OrderBy(o => o.DeviceName).ThenBy(o => o.Target);
							break;
						case SplitType.Region:
							sqlRet = CTMDBService.ViewCTM5065(dcon, o => (o.PlaceGroupID == splitId)).OrderBy(o => o.DeviceName).ThenBy(o => o.Target);
							break;
						case SplitType.Usage:
							sqlRet = CTMDBService.ViewCTM5065(dcon, o => (o.UseGroupID == splitId)).OrderBy(o => o.DeviceName).ThenBy(o => o.Target);
							break;
					}
					// Count runs the query once, and each Skip and Take below runs it again. For
					// example, 2500 records with an exportRecordUnit of 1000 give i = 0, 1000 and
					// 2000, in chunks of 1000, 1000 and 500.
					cnt = sqlRet.Count();
					for (int i = 0; i < cnt; i += SubDlg_Export.exportRecordUnit)
					{
						divList = sqlRet.Skip(i).Take(SubDlg_Export.exportRecordUnit).ToList();
						rowId = 0;
						// The grid is cleared for each chunk, so each ExecExport call writes only
						// the current chunk's rows.
						exp.Rows.Clear();
						foreach (VIEWCTM5065 rec in divList)
						{
							rowId = exp.Rows.Add();

							exp["DEVICE_ID", rowId].Value = rec.DeviceID;												//ID(非表示)
							exp["DEVICE_NAME", rowId].Value = rec.DeviceName;											//端末名称
							Exchange_TaskStatus(exp["IMAGE_TASK_RENEWAL_STATUS", rowId], rec.Result, true);				//更新状況
							Exchange_TaskStatus(exp["RENEWAL_STATUS_DETAIL", rowId], rec.Result, false);				//更新状況(詳細)
							exp["RENEWAL_DATE", rowId].Value = rec.ExecDateTime;										//更新日時
							exp["SERIAL_NUMBER", rowId].Value = rec.SerialNo;											//製造番号
							exp["MODEL_NAME", rowId].Value = rec.ModelName;												//機種名
							exp["EDIT_GROUP_REGION", rowId].Value = rec.PlaceGroupName;									//地域グループ(編集)
							exp["EDIT_GROUP_USAGE", rowId].Value = rec.UseGroupName;									//用途グループ(編集)
							exp["DEVICE_COMMENT", rowId].Value = rec.Comment;											//コメント
							Exchange_OnOff(exp["SUPERVISION_FLG", rowId], rec.ManagedFlag);								//監視対象flg
							exp["APPLICATION_NAME", rowId].Value = rec.Target;											//アプリケーション名称
						}
						//エキスポート用DataGridViewの作成(3行目以降)
						encRet = CtmScDataExport.ExecExport(exp, expPath, enc, false, false, true);
						// A failed chunk sets ret to false but the loop keeps going; encRet holds
						// only the last call's code, so an earlier failure followed by a
						// successful chunk returns false with encRet equal to 0.
						if (encRet != 0)
						{
							ret = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				return (false);
			}
			return (ret);
		}

		/// <summary>
		/// リボンメニュー (Main) のToolButtonをクリックした
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベント</param>
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// scType is only used by the column-edit case.
			ScreenType scType = ScreenType.Main;
			string name = ((ButtonSc)sender).Name;

			switch (name)
			{
				case "COLUMNEDIT":
					ShowColumnEditDialog(scType);
					break;

				case "RUN":
					// RUN pushes the task with the EachTaskEachDevice push type and the
					// CollectApplicationList division.
					RetryTask(TaskPushType.EachTaskEachDevice, TaskDivision.CollectApplicationList);
					break;

				//全体の設定マトリックスを表示する
				case "MATRIX":
					{
						int deviceId = 0;
						string deviceName = null;
						List<int> selectRow = null;
						SortedDictionary<string, int> deviceIdList = null;

						selectRow = GetSelectRows(ScreenType.Main);
						// With no selected row, the handler returns without opening the matrix
						// dialog.
						if ((selectRow.Count <= 0))
						{
							return;
						}
						deviceIdList = new SortedDictionary<string, int>();

						foreach (int rowId in selectRow)
						{
							// The cast to int depends on DEVICE_ID holding the boxed int that
							// SetMainData wrote from rec.DeviceID.
							deviceId = (int)DgvMain["DEVICE_ID", rowId].Value;
							deviceName = (string)DgvMain["DEVICE_NAME", rowId].Value;
							// The dictionary is keyed by device name, which sorts the devices by
							// name for the dialog; two selected devices with the same name make
							// Add throw ArgumentException.
							deviceIdList.Add(deviceName, deviceId);
						}

						//端末アプリ設定マトリックス
						SubDlg_TermAppMatrix dialog = new SubDlg_TermAppMatrix(scConfig, deviceIdList);
						// The dialog is modal and owned by this panel, so the handler waits until
						// it is closed.
						dialog.ShowDialog(this);
					}
					break;
			}
		}

		/// <summary>
		/// リボンメニュー (Sub) のToolButtonをクリックした
		/// </summary>
		/// <param name="sender">オブジェクト</param>
		/// <param name="e">イベント</param>
		protected override void ToolSubButtonClick(object sender, EventArgs e)
		{
			string name = ((ButtonSc)sender).Name;

			switch (name)
			{
				// The sub screen's only button is column edit, so any other name falls through and
				// does nothing.
				case "COLUMNEDIT":
					ShowColumnEditDialog(ScreenType.Sub);
					break;
			}
		}

		#endregion
	}
}
