/*
 * Shows wireless access points and their connection state in one editable grid on the main panel.
 * The constructor hands the base panel fixed settings: a single screen, a title path under the
 * state list, this view's XML configuration, DEVICE_ID as the key column and DEVICE_NAME as the
 * name column. The overrides set up the toolbar and the grid columns for the Main screen.
 * SetMainData then fills rows from VIEWCTM3021, filtered by the current split, and sorts them by
 * device name. Both toolbar buttons go to one click handler, which tells them apart by their Name
 * string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq.Expressions;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    // =====================================================
    // <summary>
    /// メインパネル_状態一覧(無線アクセスポイント)編集用
    /// </summary>
    // =====================================================
    class MainPanel_State_WifiAccessPoint : _MainPanel_Data
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">ServerConsoleConfigクラスのインスタンス</param>
        /// <param name="name">名前</param>
        /// <param name="sType">分割タイプ</param>
        /// <param name="splitId">分割フィルタ項目のID</param>
        public MainPanel_State_WifiAccessPoint(ServerConsoleConfig sc,
                                               string name,
                                               SplitType sType,
                                               Int32 splitId)
            : base(sc,
                   ScreenCount.One,
                   name,
                   true,
                   new string[] { Res_MainDlg.STATE,
                                  Res_MainDlg.STATE_WIFIACCESSPOINT,
                                  null },
                   sType,
                   splitId,
                   Conf_XmlFile.Default.State_WifiAccessPoint,
                   null,
                   "DEVICE_ID",
                   "DEVICE_NAME",
                   null,
                   null) { }


        #region _MainPanel実装


        /// -------------------------------------------------
        /// <summary>
        /// ツールバーのコントロールを生成
        /// (_MainPanelで実装)
        /// </summary>
        /// ---------------------------------------------
        protected override void CreateToolbar(ScreenType scType)
        {
            // One variable holds each button in turn. Every assignment creates a new ButtonSc, so
            // the first button is still registered after the variable is reused.
            ButtonSc button = null;

            // Only the Main screen gets toolbar buttons; any other screen type is left without
            // them.
            switch (scType)
            {
                case ScreenType.Main:
                    // 列編集
                    button = new ButtonSc("COLUMNEDIT", ResImage.Sc_Toolbar_ColumnEdit);
                    // Both buttons share this handler. The names "COLUMNEDIT" and "PUSH" must
                    // match the case labels in ToolMainButtonClick, or a click does nothing.
                    button.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, button, false, Res_ToolTip.COLUMNEDIT);

                    // Push
                    button = new ButtonSc("PUSH", ResImage.Sc_Toolbar_Request);
                    button.Click += ToolMainButtonClick;
                    AddToolControl(ScreenType.Main, button, true, Res_ToolTip.STATE_RUN);
                    break;
            }
        }


        /// -------------------------------------------------
        /// <summary>
        /// メインパネルのデータグリッドビューにカラムを追加
        /// (_MainPanelで実装)
        /// </summary>
        /// <param name="scType">スクリーンタイプ</param>
        /// <param name="dgv">カラムを追加する対象のデータグリッドビュー</param>
        /// ---------------------------------------------
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // Columns are added only for the Main screen, the same screen that gets the toolbar.
            switch (scType)
            {
                case ScreenType.Main:
                    // Each column name here is the key SetMainData uses to find a row's cells.
                    // Renaming a column means changing the same string there too, or that cell
                    // lookup fails.
                    dgv.AddColumnText("DEVICE_ID", Res_ColName_State.DEVICE_ID, Conf_Column_State.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.ReadOnly);
                    dgv.AddColumnText("DEVICE_NAME", Res_ColName_State.DEVICE_NAME, Conf_Column_State.Default.DEVICE_NAME, DataGridViewSc.ColumnFlg.Nothing);
                    dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_State.SERIAL_NUMBER, Conf_Column_State.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.ReadOnly);
                    dgv.AddColumnText("MODEL_NAME", Res_ColName_State.MODEL_NAME, Conf_Column_State.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.ReadOnly);
                    dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_State.GROUP_REGION, Conf_Column_State.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.ReadOnly);
                    dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_State.GROUP_USAGE, Conf_Column_State.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.ReadOnly);
                    // This is an image column, so SetMainData fills it through
                    // Exchange_ConnectStatus_WifiAccessPoint instead of setting its Value
                    // directly.
                    dgv.AddColumnImage("IMAGE_STATE_CONNECT_STATUS_WIFI", Res_ColName_State.CONNECT_STATUS, Conf_Column_State.Default.CONNECT_STATUS, DataGridViewSc.ColumnFlg.Nothing);
                    dgv.AddColumnText("CONNECT_DATE", Res_ColName_State.CONNECT_DATE, Conf_Column_State.Default.CONNECT_DATE, DataGridViewSc.ColumnFlg.Nothing);
                    dgv.AddColumnText("CONNECT_IPADDRESS", Res_ColName_State.CONNECT_IPADDRESS, Conf_Column_State.Default.CONNECT_IPADDRESS, DataGridViewSc.ColumnFlg.Nothing);
                    dgv.AddColumnText("CONNECT_SSID", Res_ColName_State.CONNECT_SSID, Conf_Column_State.Default.CONNECT_SSID, DataGridViewSc.ColumnFlg.Nothing);
                    dgv.AddColumnText("CONNECT_MACADDER", Res_ColName_State.CONNECT_MACADDER, Conf_Column_State.Default.CONNECT_MACADDER, DataGridViewSc.ColumnFlg.ReadOnly);
                    dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_State.DEVICE_COMMENT, Conf_Column_State.Default.DEVICE_COMMENT, DataGridViewSc.ColumnFlg.Nothing);
                    // SetMainData fills this column through Exchange_OnOff from the managed flag,
                    // not from a raw value.
                    dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_State.SUPERVISION_FLG, Conf_Column_State.Default.SUPERVISION_FLG, DataGridViewSc.ColumnFlg.Nothing);
                    break;
            }
        }


        /// -------------------------------------------------
        /// <summary>
        /// メインパネルのデータグリッドビューに最新データを設定
        /// (_MainPanelで実装)
        /// </summary>
        /// <param name="dgv">最新データを設定する対象のデータグリッドビュー</param>
        /// <param name="splitType">分割タイプ</param>
        /// <param name="splitId">分割フィルタ項目のID</param>
        /// <returns>true: 設定成功, false: 設定失敗</returns>
        /// ---------------------------------------------
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, Int32 splitId)
        {
            // The result stays true unless the catch block runs.
            bool ret = true;
            Int32 i = 0;
            IEnumerable<VIEWCTM3021> viewCtm3021 = null;


            // Rows are cleared before the query, so a failed read leaves no stale rows from the
            // previous load.
            dgv.Rows.Clear();
            try
            {
                using (DatabaseContext dbContext = new DatabaseContext())
                {
                    switch (splitType)
                    {
                        // 未分割
                        case SplitType.Nothing:
                            viewCtm3021 = CTMDBService.ViewCTM3021(dbContext, null);
                            break;

                        // 調査場所
                        case SplitType.Region:
                            // Region split keeps only rows whose PlaceGroupID equals splitId. For
                            // example, splitId 3 shows only devices in place group 3.
                            viewCtm3021 = CTMDBService.ViewCTM3021(dbContext, o => o.PlaceGroupID == splitId);
                            break;

                        // 用途
                        case SplitType.Usage:
                            // Usage split does the same filtering with UseGroupID.
                            viewCtm3021 = CTMDBService.ViewCTM3021(dbContext, o => o.UseGroupID == splitId);
                            break;
                    }

                    // The rows are read inside the using block, while dbContext has not yet been
                    // disposed.
                    foreach (VIEWCTM3021 ctm3021 in viewCtm3021)
                    {
                        // Rows.Add() returns the index of the new row, and every cell assignment
                        // below uses that index.
                        i = dgv.Rows.Add();

                        dgv["DEVICE_ID", i].Value = ctm3021.DeviceID;
                        dgv["DEVICE_NAME", i].Value = ctm3021.DeviceName;
                        dgv["SERIAL_NUMBER", i].Value = ctm3021.SerialNo;
                        dgv["MODEL_NAME", i].Value = ctm3021.ModelName;
                        dgv["EDIT_GROUP_REGION", i].Value = ctm3021.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", i].Value = ctm3021.UseGroupName;
                        Exchange_ConnectStatus_WifiAccessPoint(dgv["IMAGE_STATE_CONNECT_STATUS_WIFI", i],
                                                               ctm3021.ConnectStatus);
                        dgv["CONNECT_DATE", i].Value = ctm3021.ConnectDateTime;
                        dgv["CONNECT_IPADDRESS", i].Value = ctm3021.IPAddress;
                        dgv["CONNECT_SSID", i].Value = ctm3021.SSID;
                        dgv["CONNECT_MACADDER", i].Value = ctm3021.MACAddress;
                        dgv["DEVICE_COMMENT", i].Value = ctm3021.Comment;
                        // ManagedFlag is cast to a nullable Boolean to match the parameter
                        // Exchange_OnOff takes.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", i], (Boolean?)ctm3021.ManagedFlag);

                        // リストの背景色、文字色はここで最後に設定
                        if (!ctm3021.ManagedFlag)
                        {
                            // Unmanaged devices get managedFlgOffColor as their row background.
                            // Managed rows keep the grid's default style.
                            dgv.Rows[i].DefaultCellStyle.BackColor = managedFlgOffColor;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // A read error is reported and the method returns false at once, skipping the
                // sort. Any rows added before the failure stay in the grid.
                MessageBoxSc.Error(Res_Message.Error_DbRead, exception);
                ret = false;
                return ret;
            }

            // ソート
            dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

            return ret;
        }


        #endregion _MainPanel実装


        #region メインパネルボタンイベントハンドラ


        /// -------------------------------------------------
        /// <summary>
        /// ツールのボタンクリックイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントハンドラを発行したコントロール</param>
        /// <param name="e">イベント引数が格納された EventArgs</param>
        /// ---------------------------------------------
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {
            // The handler expects sender to be a ButtonSc. Its Name, set when the toolbar was
            // built, decides the action.
            String ctrlName = ((ButtonSc)sender).Name;


            switch (ctrlName)
            {
                // 列編集
                case "COLUMNEDIT":
                    // Opens column editing for the Main screen, the only screen that has columns
                    // here.
                    ShowColumnEditDialog(ScreenType.Main);
                    break;

                // Push
                case "PUSH":
                    // Requests the latest information for access points specifically, using the
                    // WifiAccessPoint request type.
                    RequestLatestInfo(GetLatestInfoType.WifiAccessPoint);
                    break;
            }
        }


        #endregion メインパネルボタンイベントハンドラ
    }
}
