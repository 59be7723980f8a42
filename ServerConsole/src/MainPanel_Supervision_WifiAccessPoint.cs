/*
 * Shows wireless LAN access point records in a grid on the supervision screen and exports the same
 * records to a file. The constructor passes the base panel its title path, the settings entry and
 * the key columns "DEVICE_ID" and "DEVICE_NAME". CreateToolbar, AddDataGridViewColumns and
 * SetMainData build and fill the on-screen grid, and ToolMainButtonClick sends toolbar clicks to
 * the column editor or the edit sub-dialogs. Export goes through ExecExportFromDgv, which picks
 * one of two routes. One route refills a fresh grid through SetMainData and writes it once. The
 * other writes a header from an empty grid built with the ExportCSVColName columns, then reads the
 * database in pages and writes each page to the same path. Both routes use the same ViewCTM2021
 * query with the same split filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 監理 / 無線LANアクセスポイント クラス
    /// </summary>
    internal class MainPanel_Supervision_WifiAccessPoint : _MainPanel_Data
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sc">コンソールオブジェクト</param>
        /// <param name="name">パネル名称</param>
        /// <param name="sType">splitボタンタイプ</param>
        /// <param name="splitId">splitボタンの縦軸のId</param>
        public MainPanel_Supervision_WifiAccessPoint(ServerConsoleConfig sc, string name
            , _MainPanel.SplitType sType, int splitId)
            : base(sc, _MainPanel.ScreenCount.One, name, true
            , new string[] { Properties.Res_MainDlg.SUPERVISION
                           , Properties.Res_MainDlg.SUPERVISION_WIFIACCESSPOINT
                           , null }
            , sType, splitId
            , Settings.Conf_XmlFile.Default.Supervision_WifiAccessPoint
            , null, "DEVICE_ID", "DEVICE_NAME"
            ,null,null)
        { }

        /// <summary>
        /// [Override] ツールボタン作成
        /// </summary>
        /// <param name="scType">画面</param>
        protected override void CreateToolbar(ScreenType scType)
        {
            // One local is reused for all three buttons, and each new instance gets its Click
            // handler before it is handed to AddToolControl.
            ButtonSc btn = null;

            // Buttons are created only for the Main screen, so any other screen type gets an empty
            // toolbar.
            switch (scType)
            {
                case ScreenType.Main:
                    // ToolMainButtonClick switches on the sender's Name using these same three
                    // strings ("COLUMNEDIT", "EDIT_ALL", "EDIT_ONE"), so renaming one here needs
                    // the matching case changed there.
                    btn = new ButtonSc("COLUMNEDIT", Properties.ResImage.Sc_Toolbar_ColumnEdit);
                    btn.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, btn, false, Properties.Res_ToolTip.COLUMNEDIT);
                    btn = new ButtonSc("EDIT_ALL", Properties.ResImage.Sc_Toolbar_EditList);
                    btn.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, btn, true, Properties.Res_ToolTip.SUPERVISION_EDIT_ALL);
                    btn = new ButtonSc("EDIT_ONE", Properties.ResImage.Sc_Toolbar_EditIndividual);
                    btn.Click += new EventHandler(ToolMainButtonClick);
                    AddToolControl(ScreenType.Main, btn, true, Properties.Res_ToolTip.SUPERVISION_EDIT_ONE);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Override] Column追加
        /// </summary>
        /// <param name="scType">画面</param>
        /// <param name="dgv">DataGridView</param>
        protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
        {
            // The column keys added here are the names SetMainData uses to write cells. A key
            // missing here cannot be found when SetMainData writes that cell, and a key added here
            // but never written stays blank.
            switch (scType)
            {
                case ScreenType.Main:

                    // The header text comes from Res_ColName_Supervision, and the third argument
                    // comes from a per-column entry in Conf_Column_Supervision, so each column is
                    // configured independently.
                    dgv.AddColumnText("DEVICE_ID"
                                    , Properties.Res_ColName_Supervision.DEVICE_ID
                                    , Settings.Conf_Column_Supervision.Default.DEVICE_ID);

                    dgv.AddColumnText("DEVICE_NAME"
                                    , Properties.Res_ColName_Supervision.DEVICE_NAME
                                    , Settings.Conf_Column_Supervision.Default.DEVICE_NAME);

                    dgv.AddColumnText("SERIAL_NUMBER"
                                    , Properties.Res_ColName_Supervision.SERIAL_NUMBER
                                    , Settings.Conf_Column_Supervision.Default.SERIAL_NUMBER);

                    dgv.AddColumnText("MODEL_NAME"
                                    , Properties.Res_ColName_Supervision.MODEL_NAME
                                    , Settings.Conf_Column_Supervision.Default.MODEL_NAME);

                    // The grid keys for the two group columns are EDIT_GROUP_REGION and
                    // EDIT_GROUP_USAGE, while their resource and settings entries are named
                    // GROUP_REGION and GROUP_USAGE; SetMainData writes to the EDIT_ names.
                    dgv.AddColumnText("EDIT_GROUP_REGION"
                                    , Properties.Res_ColName_Supervision.GROUP_REGION
                                    , Settings.Conf_Column_Supervision.Default.GROUP_REGION);

                    dgv.AddColumnText("EDIT_GROUP_USAGE"
                                    , Properties.Res_ColName_Supervision.GROUP_USAGE
                                    , Settings.Conf_Column_Supervision.Default.GROUP_USAGE);

                    dgv.AddColumnText("IPADDRESS"
                                    , Properties.Res_ColName_Supervision.IPADDRESS
                                    , Settings.Conf_Column_Supervision.Default.IPADDRESS);

                    // The key "MACADDER" is spelled the same way in SetMainData, and the two must
                    // stay identical for the cell lookup to succeed.
                    dgv.AddColumnText("MACADDER"
                                    , Properties.Res_ColName_Supervision.MACADDER
                                    , Settings.Conf_Column_Supervision.Default.MACADDER);

                    dgv.AddColumnText("WIRELESS_STANDARD"
                                    , Properties.Res_ColName_Supervision.WIRELESS_STANDARD
                                    , Settings.Conf_Column_Supervision.Default.WIRELESS_STANDARD);

                    dgv.AddColumnText("CHANNEL"
                                    , Properties.Res_ColName_Supervision.CHANNEL
                                    , Settings.Conf_Column_Supervision.Default.CHANNEL);

                    dgv.AddColumnText("SSID"
                                    , Properties.Res_ColName_Supervision.SSID
                                    , Settings.Conf_Column_Supervision.Default.SSID);

                    dgv.AddColumnText("RADIO_OUTPUT"
                                    , Properties.Res_ColName_Supervision.RADIO_OUTPUT
                                    , Settings.Conf_Column_Supervision.Default.RADIO_OUTPUT);

                    dgv.AddColumnText("ASSET_NUMBER"
                                    , Properties.Res_ColName_Supervision.ASSET_NUMBER
                                    , Settings.Conf_Column_Supervision.Default.ASSET_NUMBER);

                    dgv.AddColumnText("INTRODUCT_TYPE"
                                    , Properties.Res_ColName_Supervision.INTRODUCT_TYPE
                                    , Settings.Conf_Column_Supervision.Default.INTRODUCT_TYPE);

                    dgv.AddColumnText("LIMIT_DATE"
                                    , Properties.Res_ColName_Supervision.LIMIT_DATE
                                    , Settings.Conf_Column_Supervision.Default.LIMIT_DATE);

                    dgv.AddColumnText("PURCHASE_LOCATION"
                                    , Properties.Res_ColName_Supervision.PURCHASE_LOCATION
                                    , Settings.Conf_Column_Supervision.Default.PURCHASE_LOCATION);

                    dgv.AddColumnText("INTRODUCT_LOCATION"
                                    , Properties.Res_ColName_Supervision.INTRODUCT_LOCATION
                                    , Settings.Conf_Column_Supervision.Default.INTRODUCT_LOCATION);

                    dgv.AddColumnText("SUPERVISION_SELECTION1"
                                    , Properties.Res_ColName_Supervision.SUPERVISION_SELECTION1
                                    , Settings.Conf_Column_Supervision.Default.SUPERVISION_SELECTION1);

                    dgv.AddColumnText("SUPERVISION_SELECTION2"
                                    , Properties.Res_ColName_Supervision.SUPERVISION_SELECTION2
                                    , Settings.Conf_Column_Supervision.Default.SUPERVISION_SELECTION2);

                    dgv.AddColumnText("SUPERVISION_USER"
                                    , Properties.Res_ColName_Supervision.SUPERVISION_USER
                                    , Settings.Conf_Column_Supervision.Default.SUPERVISION_USER);

                    dgv.AddColumnText("INTRODUCE_DATE"
                                    , Properties.Res_ColName_Supervision.INTRODUCE_DATE
                                    , Settings.Conf_Column_Supervision.Default.INTRODUCE_DATE);

                    dgv.AddColumnText("RENEWAL_DATE"
                                    , Properties.Res_ColName_Supervision.RENEWAL_DATE
                                    , Settings.Conf_Column_Supervision.Default.RENEWAL_DATE);

                    dgv.AddColumnText("SET_PLACE"
                                    , Properties.Res_ColName_Supervision.SET_PLACE
                                    , Settings.Conf_Column_Supervision.Default.SET_PLACE);

                    dgv.AddColumnText("DEVICE_COMMENT"
                                    , Properties.Res_ColName_Supervision.DEVICE_COMMENT
                                    , Settings.Conf_Column_Supervision.Default.DEVICE_COMMENT);

                    // This column is added as text like the others, but SetMainData fills it
                    // through Exchange_OnOff instead of assigning the raw value.
                    dgv.AddColumnText("SUPERVISION_FLG"
                                    , Properties.Res_ColName_Supervision.SUPERVISION_FLG
                                    , Settings.Conf_Column_Supervision.Default.SUPERVISION_FLG);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Override] メインデータのセット
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        /// <param name="splitType">splitType</param>
        /// <param name="splitId">splitのId</param>
        /// <returns>true:正常 false:異常</returns>
        public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
        {
            // The result stays true unless the catch block runs, so a query that returns no rows
            // still counts as success and leaves an empty grid.
            bool ret = true;
            int rowNo = 0;
            // Holds whichever filtered query the switch below selects; each case assigns it from
            // the same ViewCTM2021 call with a different predicate.
            IEnumerable<VIEWCTM2021> results = null;

            // 一旦行を全部消す
            dgv.Rows.Clear();

            try
            {
                // A new context is opened for each call and disposed when the using block ends;
                // the rows are read inside the block, so the context is still open while they are
                // read.
                using (var ctmContext = new DatabaseContext())
                {
                    // 検索結果を取得
                    switch (splitType)
                    {
                        // Nothing passes a null predicate, so no split filter is applied.
                        case SplitType.Nothing:
                            results = CTMDBService.ViewCTM2021(ctmContext, null);
                            break;
                        // The lambda captures splitId. With splitType Region and splitId 3, only
                        // rows whose PlaceGroupID equals 3 are returned.
                        case SplitType.Region:
                            results = CTMDBService.ViewCTM2021(ctmContext, o => o.PlaceGroupID == splitId);
                            break;
                        // Usage filters on UseGroupID instead, so the same splitId 3 selects rows
                        // whose UseGroupID is 3.
                        case SplitType.Usage:
                            results = CTMDBService.ViewCTM2021(ctmContext, o => o.UseGroupID == splitId);
                            break;
                        default:

                            break;
                    }

                    // Each result record becomes exactly one grid row, in the order the query
                    // returns them; the sort after the loop then reorders them.
                    foreach (var res in results)
                    {
                        // Rows.Add() returns the index of the new row, and every cell write for
                        // this record uses that index.
                        rowNo = dgv.Rows.Add();

                        // データ項目順不同なので、ひとつひとつ明示的に追加
                        dgv["DEVICE_ID", rowNo].Value = res.DeviceID;
                        dgv["DEVICE_NAME", rowNo].Value = res.DeviceName;
                        dgv["SERIAL_NUMBER", rowNo].Value = res.SerialNo;

                        dgv["MODEL_NAME", rowNo].Value = res.ModelName;
                        // The grid shows group names, while filtering above uses the group IDs, so
                        // the displayed name and the split selection come from different fields of
                        // the same record.
                        dgv["EDIT_GROUP_REGION", rowNo].Value = res.PlaceGroupName;
                        dgv["EDIT_GROUP_USAGE", rowNo].Value = res.UseGroupName;
                        dgv["IPADDRESS", rowNo].Value = res.IPAddress;
                        dgv["MACADDER", rowNo].Value = res.MACAddress;

                        dgv["WIRELESS_STANDARD", rowNo].Value = res.WirelessStandard;
                        dgv["CHANNEL", rowNo].Value = res.Channel;
                        dgv["SSID", rowNo].Value = res.SSID;
                        dgv["RADIO_OUTPUT", rowNo].Value = res.RadioWaveOutput;
                        dgv["ASSET_NUMBER", rowNo].Value = res.AssetMgtNo;

                        dgv["INTRODUCT_TYPE", rowNo].Value = res.IntroForm;
                        dgv["LIMIT_DATE", rowNo].Value = res.Deadline;
                        dgv["PURCHASE_LOCATION", rowNo].Value = res.Purchase;
                        dgv["INTRODUCT_LOCATION", rowNo].Value = res.Destination;
                        dgv["SUPERVISION_SELECTION1", rowNo].Value = res.MgtDept1;

                        dgv["SUPERVISION_SELECTION2", rowNo].Value = res.MgtDept2;
                        dgv["SUPERVISION_USER", rowNo].Value = res.MgtUserName;
                        dgv["INTRODUCE_DATE", rowNo].Value = res.IntroDate;
                        dgv["RENEWAL_DATE", rowNo].Value = res.UpdateDate;
                        dgv["SET_PLACE", rowNo].Value = res.Location;
                        dgv["DEVICE_COMMENT", rowNo].Value = res.Comment;
                        // The managed flag is written by Exchange_OnOff, which receives the cell
                        // itself and the raw ManagedFlag value rather than having the value
                        // assigned directly.
                        Exchange_OnOff(dgv["SUPERVISION_FLG", rowNo], res.ManagedFlag);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or from filling rows shows the database read error
                // and returns false at once. Rows added before the failure stay in the grid, and
                // the sort by DEVICE_NAME is skipped on this path.
                MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }

            // デバイス名を基準に 昇順 で並び変える
            dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

            // Reached only on success, after the grid has been sorted ascending by DEVICE_NAME, so
            // the displayed order does not depend on the query order.
            return ret;
        }
        
        /// <summary>
        /// [Override] ツールボタンのクリック
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">EventArgs e</param>
        protected override void ToolMainButtonClick(object sender, EventArgs e)
        {   
            // Always Main, because CreateToolbar creates these buttons only for the Main screen.
            var scType = _MainPanel.ScreenType.Main;

            // The cast assumes the sender is a ButtonSc; all three handlers attached in
            // CreateToolbar are on ButtonSc instances.
            switch (((ButtonSc)sender).Name)
            {
                case "COLUMNEDIT":
                    // Opens the column editor for the Main screen's grid.
                    ShowColumnEditDialog(scType);
                    break;
                case "EDIT_ALL":
                    // Both edit buttons open the same sub-dialog type for wireless access points;
                    // the only difference is the AllEdit or IndividualEdit screen type passed
                    // second.
                    ShowSubDialogConf2(SubDlgTypeConf2.Supervision_WifiAccessPoint
                                     , _SubDlg_Config2.ScreenType.AllEdit);
                    break;
                case "EDIT_ONE":
                    ShowSubDialogConf2(SubDlgTypeConf2.Supervision_WifiAccessPoint
                                     , _SubDlg_Config2.ScreenType.IndividualEdit);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// [Override] Exportテスト
        /// </summary>
        /// <param name="expPath">出力先</param>
        /// <param name="enc">エンコードタイプ</param>
        /// <param name="encRet">エンコード処理結果</param>
        /// <param name="option1">SplitType</param>
        /// <param name="option2">SplitId</param>
        /// <param name="option3">取得元指定                      "0"画面から "1"DBから</param>
        /// <returns>処理結果 true:正常 false:異常</returns>
        public override bool ExecExportFromDgv(string expPath
            , CtmScFileIO.CtmScDataExport.ExportEncode enc
            , out int encRet
            , object option1, object option2, object option3)
        {
            // Only the two branch methods can set this to false; an unmatched method value leaves
            // it true.
            bool ret = true;
            // Unboxing needs option3 to be a boxed int. A boxed value of another type, such as a
            // string, throws InvalidCastException here before any export starts.
            int method = (int)option3;

            // パラメタチェック
            encRet = (int)CtmScFileIO.CtmScDataExport.ExportResult.OK;

            // 0 rebuilds the on-screen style grid and exports it in one write, and 1 pages through
            // the database. Any other value exports nothing and returns true with encRet OK.
            switch (method)
            {
                case 0:
                    // 画面表示から出力
                    ret = ExecExportFromDgv_Normal(expPath, enc, out encRet, option1, option2, option3);
                    break;
                case 1:
                    // DBから
                    ret = ExecExportFromDB(expPath, enc, out encRet, option1, option2);
                    break;
                default:
                    // 処理対象なし
                    break;
            }

            // 結果
            return ret;
        }

        /// <summary>
        /// Exportテスト
        /// </summary>
        /// <param name="expPath">出力先</param>
        /// <param name="enc">エンコードタイプ</param>
        /// <param name="encRet">エンコード処理結果</param>
        /// <param name="option1">SplitType</param>
        /// <param name="option2">SplitId</param>
        /// <param name="option3">取得元                     "0"画面から "1"DBから</param>
        /// <returns>処理結果 true:正常 false:異常</returns>
        public bool ExecExportFromDgv_Normal(string expPath
            , CtmScFileIO.CtmScDataExport.ExportEncode enc
            , out int encRet
            , object option1, object option2, object option3)
        {
            bool ret = true;
            DataGridViewSc dgv = null;

            // パラメタチェック
            var splitType = (SplitType)option1;
            // option1 and option2 are unboxed into the split type and split id, which SetMainData
            // uses to filter the query the same way the screen does.
            var splitId = (int)option2;
            // encRet stays OK when SetMainData fails, so a caller sees false with OK for a
            // database read failure and false with a non-OK code for a failed export write.
            encRet = (int)CtmScFileIO.CtmScDataExport.ExportResult.OK;

            // 画面表示からの場合
            // DataGridViewの作成
            dgv = CreateExportDataGridView();

            // DataGridViewへデータをセット
            ret = SetMainData(dgv, splitType, splitId);

            // データがセットできたらエクスポート
            if (ret)
            {
                // The whole result is written in a single ExecExport call with flags (true, false,
                // false); any result code other than OK makes the method return false.
                encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
                if (encRet != (int)CtmScFileIO.CtmScDataExport.ExportResult.OK)
                {
                    ret = false;
                }
            }

            // 処理結果
            return ret;
        }

        /// <summary>
        /// Exportテスト
        /// </summary>
        /// <param name="expPath">出力先</param>
        /// <param name="enc">エンコードタイプ</param>
        /// <param name="encRet">エンコード処理結果</param>
        /// <param name="option1">SplitType</param>
        /// <param name="option2">SplitId</param>
        /// <returns>処理結果 true:正常 false:異常</returns>
        public bool ExecExportFromDB(string expPath, CtmScFileIO.CtmScDataExport.ExportEncode enc
            , out int encRet
            , object option1, object option2)
        {
            // Set to false by a failed header write, a failed page write, or an exception; nothing
            // resets it to true afterwards.
            bool ret = true;
            DataGridViewSc dgv = null;

            int rowNo = 0;
            int count = 0;
            // orgResults holds the filtered query, and res holds one materialized page of it at a
            // time.
            IEnumerable<VIEWCTM2021> orgResults = null;
            List<VIEWCTM2021> res = null;

            // パラメタチェック
            var splitType = (SplitType)option1;
            // Same unboxing as the grid route: option1 must hold a SplitType and option2 a boxed
            // int.
            var splitId = (int)option2;
            encRet = (int)CtmScFileIO.CtmScDataExport.ExportResult.OK;
            
            // DB読み込みからする場合
            // DataGridViewの作成
            dgv = CreateDataGridView();

            // ヘッダの作成
            encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
            // When the header write fails the database is never opened, and the method returns
            // false with the failing code in encRet.
            if (encRet != (int)CtmScFileIO.CtmScDataExport.ExportResult.OK)
            {
                ret = false;
            }
            else
            {
                try
                {
                    using (var ctmContext = new DatabaseContext())
                    {
                        // 検索結果を取得
                        switch (splitType)
                        {
                            case SplitType.Nothing:
                                // Same three split filters as SetMainData: no predicate,
                                // PlaceGroupID equal to splitId, or UseGroupID equal to splitId.
                                orgResults = CTMDBService.ViewCTM2021(ctmContext, null);
                                break;
                            case SplitType.Region:
                                orgResults = CTMDBService.ViewCTM2021(ctmContext, o => o.PlaceGroupID == splitId);
                                break;
                            case SplitType.Usage:
                                orgResults = CTMDBService.ViewCTM2021(ctmContext, o => o.UseGroupID == splitId);
                                break;
                            default:
                                break;
                        }

                        // ページングしてレコード出力
                        count = orgResults.Count();
                        // spos is the index of the first record of the current page, and each page
                        // takes up to exportRecordUnit records.
                        int spos = 0;
                        // For example, with 2500 records and exportRecordUnit set to 1000, pages
                        // start at 0, 1000 and 2000, the last page holds 500 rows, and the loop
                        // stops when spos reaches 3000. With 0 records the loop body never runs,
                        // so only the header is written.
                        while (spos < count)
                        {
                            // Each page is built with Skip and Take on the same query, and ToList
                            // materializes only that page's records.
                            res = orgResults.Skip(spos).Take(SubDlg_Export.exportRecordUnit).ToList();

                            rowNo = 0;
                            // Clearing the grid before every page keeps each write to that page's
                            // rows alone; without it, the rows of earlier pages would be written
                            // again.
                            dgv.Rows.Clear();

                            // データ項目順不同なので、ひとつひとつ明示的に追加
                            foreach (var r in res)
                            {
                                rowNo = dgv.Rows.Add();
                                // Rows in this route are not sorted, so the file follows the
                                // query's order, unlike the grid route, which sorts by device
                                // name.
                                dgv[ExportCSVColName.DEVICENAME, rowNo].Value = r.DeviceName;
                                dgv[ExportCSVColName.SERIALNO, rowNo].Value = r.SerialNo;
                                dgv[ExportCSVColName.MODELNAME, rowNo].Value = r.ModelName;
                                dgv[ExportCSVColName.COMMENT, rowNo].Value = r.Comment;
                                dgv[ExportCSVColName.PLACEGROUPNAME, rowNo].Value = r.PlaceGroupName;
                                dgv[ExportCSVColName.USEGROUPNAME, rowNo].Value = r.UseGroupName;
                                dgv[ExportCSVColName.IPADDRESS, rowNo].Value = r.IPAddress;
                                dgv[ExportCSVColName.MACADDRESS, rowNo].Value = r.MACAddress;
                                dgv[ExportCSVColName.WIRELESSSTANDARD, rowNo].Value = r.WirelessStandard;
                                dgv[ExportCSVColName.CHANNEL, rowNo].Value = r.Channel;
                                dgv[ExportCSVColName.SSID, rowNo].Value = r.SSID;
                                dgv[ExportCSVColName.RADIOWAVEOUTPUT, rowNo].Value = r.RadioWaveOutput;
                                dgv[ExportCSVColName.ASSETMGTNO, rowNo].Value = r.AssetMgtNo;
                                dgv[ExportCSVColName.INTROFORM, rowNo].Value = r.IntroForm;
                                dgv[ExportCSVColName.DEADLINE, rowNo].Value = r.Deadline;
                                dgv[ExportCSVColName.PURCHASE, rowNo].Value = r.Purchase;
                                dgv[ExportCSVColName.DESTINATION, rowNo].Value = r.Destination;
                                dgv[ExportCSVColName.MGTDEPT1, rowNo].Value = r.MgtDept1;
                                dgv[ExportCSVColName.MGTDEPT2, rowNo].Value = r.MgtDept2;
                                dgv[ExportCSVColName.MGTUSERNAME, rowNo].Value = r.MgtUserName;
                                dgv[ExportCSVColName.INTRODATE, rowNo].Value = r.IntroDate;
                                dgv[ExportCSVColName.UPDATEDATE, rowNo].Value = r.UpdateDate;
                                dgv[ExportCSVColName.LOCATION, rowNo].Value = r.Location;
                                // The managed flag goes through Exchange_OnOff, the same as on
                                // screen, so both export routes convert it the same way.
                                Exchange_OnOff(dgv[ExportCSVColName.MANAGEDFLAG, rowNo], r.ManagedFlag);
                            }

                            // Each page is written to the same expPath with flags (false, false,
                            // true), unlike the header call's (true, false, false).
                            encRet = CtmScFileIO.CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
                            if (encRet != (int)CtmScFileIO.CtmScDataExport.ExportResult.OK)
                            {
                                // A failed page does not stop the loop, and later pages are still
                                // written. encRet keeps only the last page's code, so an early
                                // failure followed by a successful page returns false with encRet
                                // OK.
                                ret = false;
                            }

                            // spos advances by the full page size even on the last, shorter page,
                            // which is what ends the loop.
                            spos += SubDlg_Export.exportRecordUnit;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception during the query or paging shows the database read error and
                    // returns false. Pages already written stay at expPath, and encRet keeps its
                    // last value.
                    MessageBoxSc.Error(Properties.Res_Message.Error_DbRead, ex);
                    ret = false;
                }
            }

            // 処理結果
            return ret;
        }

        /// <summary>
        /// Export用 DataGRidViewの作成
        /// </summary>
        public DataGridViewSc CreateDataGridView()
        {
            bool ret = true;

            // The grid is created only to carry columns and rows for ExecExport, and it is never
            // added to a form in this method.
            DataGridViewSc dgv = new DataGridViewSc(true);

            // Column追加処理
            AddDataGridViewColumns(dgv);

            if (!ret)
            {
                dgv = null;
            }

            // The returned grid has the export columns but no rows; ExecExportFromDB uses it empty
            // for the header and then fills it one page at a time.
            return dgv;
        }

        /// <summary>
        /// Export用 Column追加
        /// </summary>
        /// <param name="dgv">DataGridView</param>
        protected void AddDataGridViewColumns(DataGridViewSc dgv)
        {
            ///<remarks>
            /// Columns定義順とは別に非選択非表示定義分は末尾に付与する
            /// (非表示列を持たないClass場合、なくても良いが念のためつけておく)
            ///</remarks>
            dgv.AddColumnText(ExportCSVColName.DEVICENAME, Properties.Res_ColName_Supervision.DEVICE_NAME, 10);
            // Every export column gets the same fixed third argument, 10, instead of the
            // per-column settings the on-screen grid uses, and the order of these calls sets the
            // column order of the export grid.
            dgv.AddColumnText(ExportCSVColName.SERIALNO, Properties.Res_ColName_Supervision.SERIAL_NUMBER, 10);
            dgv.AddColumnText(ExportCSVColName.MODELNAME, Properties.Res_ColName_Supervision.MODEL_NAME, 10);
            dgv.AddColumnText(ExportCSVColName.COMMENT, Properties.Res_ColName_Supervision.DEVICE_COMMENT, 10);
            // The two group columns take their headers from the PLACEGROUPNAME and USEGROUPNAME
            // resources, not the GROUP_REGION and GROUP_USAGE resources used on screen.
            dgv.AddColumnText(ExportCSVColName.PLACEGROUPNAME, Properties.Res_ColName_Supervision.PLACEGROUPNAME, 10);
            dgv.AddColumnText(ExportCSVColName.USEGROUPNAME, Properties.Res_ColName_Supervision.USEGROUPNAME, 10);
            dgv.AddColumnText(ExportCSVColName.IPADDRESS, Properties.Res_ColName_Supervision.IPADDRESS, 10);
            dgv.AddColumnText(ExportCSVColName.MACADDRESS, Properties.Res_ColName_Supervision.MACADDER, 10);
            dgv.AddColumnText(ExportCSVColName.WIRELESSSTANDARD, Properties.Res_ColName_Supervision.WIRELESS_STANDARD, 10);
            dgv.AddColumnText(ExportCSVColName.CHANNEL, Properties.Res_ColName_Supervision.CHANNEL, 10);
            dgv.AddColumnText(ExportCSVColName.SSID, Properties.Res_ColName_Supervision.SSID, 10);
            dgv.AddColumnText(ExportCSVColName.RADIOWAVEOUTPUT, Properties.Res_ColName_Supervision.RADIO_OUTPUT, 10);
            dgv.AddColumnText(ExportCSVColName.ASSETMGTNO, Properties.Res_ColName_Supervision.ASSET_NUMBER, 10);
            dgv.AddColumnText(ExportCSVColName.INTROFORM, Properties.Res_ColName_Supervision.INTRODUCT_TYPE, 10);
            dgv.AddColumnText(ExportCSVColName.DEADLINE, Properties.Res_ColName_Supervision.LIMIT_DATE, 10);
            dgv.AddColumnText(ExportCSVColName.PURCHASE, Properties.Res_ColName_Supervision.PURCHASE_LOCATION, 10);
            dgv.AddColumnText(ExportCSVColName.DESTINATION, Properties.Res_ColName_Supervision.INTRODUCT_LOCATION, 10);
            dgv.AddColumnText(ExportCSVColName.MGTDEPT1, Properties.Res_ColName_Supervision.SUPERVISION_SELECTION1, 10);
            dgv.AddColumnText(ExportCSVColName.MGTDEPT2, Properties.Res_ColName_Supervision.SUPERVISION_SELECTION2, 10);
            dgv.AddColumnText(ExportCSVColName.MGTUSERNAME, Properties.Res_ColName_Supervision.SUPERVISION_USER, 10);
            dgv.AddColumnText(ExportCSVColName.INTRODATE, Properties.Res_ColName_Supervision.INTRODUCE_DATE, 10);
            dgv.AddColumnText(ExportCSVColName.UPDATEDATE, Properties.Res_ColName_Supervision.RENEWAL_DATE, 10);
            dgv.AddColumnText(ExportCSVColName.LOCATION, Properties.Res_ColName_Supervision.SET_PLACE, 10);
            // MANAGEDFLAG is the last column, and ExecExportFromDB fills it through Exchange_OnOff
            // rather than by direct assignment.
            dgv.AddColumnText(ExportCSVColName.MANAGEDFLAG, Properties.Res_ColName_Supervision.SUPERVISION_FLG, 10);
        }

        /// <summary>
        /// CSV出力用のカラム名
        /// </summary>
        protected static class ExportCSVColName
        {
            /// <summary>
            /// These constants are both the column names passed to AddColumnText and the keys
            /// ExecExportFromDB uses to address cells, so one definition keeps the two in step;
            /// each value equals its own constant name.
            /// </summary>
            public const string DEVICENAME = "DEVICENAME";
            public const string SERIALNO = "SERIALNO";
            public const string MODELNAME = "MODELNAME";
            public const string COMMENT = "COMMENT";
            public const string PLACEGROUPNAME = "PLACEGROUPNAME";
            public const string USEGROUPNAME = "USEGROUPNAME";
            public const string IPADDRESS = "IPADDRESS";
            public const string MACADDRESS = "MACADDRESS";
            public const string WIRELESSSTANDARD = "WIRELESSSTANDARD";
            public const string CHANNEL = "CHANNEL";
            public const string SSID = "SSID";
            public const string RADIOWAVEOUTPUT = "RADIOWAVEOUTPUT";
            public const string ASSETMGTNO = "ASSETMGTNO";
            public const string INTROFORM = "INTROFORM";
            public const string DEADLINE = "DEADLINE";
            public const string PURCHASE = "PURCHASE";
            public const string DESTINATION = "DESTINATION";
            public const string MGTDEPT1 = "MGTDEPT1";
            public const string MGTDEPT2 = "MGTDEPT2";
            public const string MGTUSERNAME = "MGTUSERNAME";
            public const string INTRODATE = "INTRODATE";
            public const string UPDATEDATE = "UPDATEDATE";
            public const string LOCATION = "LOCATION";
            public const string MANAGEDFLAG = "MANAGEDFLAG";                                
        }
    }
}
