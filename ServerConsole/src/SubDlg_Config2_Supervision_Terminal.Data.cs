/*
 * Fills the terminal settings dialog with device data and writes device changes back through
 * CTMDBService. For the grid, it either fills default values into the last row, or loads every
 * VIEWCTM2011 row, orders the rows by device name, binds them as a DataTable and marks them
 * unchanged. For the single-device form, it fills the controls with defaults or with one device's
 * row. The add, update and delete paths build CTM201 entities, write them with the caller's
 * DatabaseContext, and then pass the affected rows to the task-transaction helpers. The update
 * path compares a copy taken before overwriting to choose which task groups change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    ///  [ダイアログ処理：詳細設定(端末)] 端末全項目設定のビジネスロジック
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        #region 入力データ

        /// <summary>
        /// 入力データ：全て新規をセット
        /// </summary>
        /// <param name="ldgv">dgvオブジェクト</param>
        protected override void SetDataAllNewRow(DataGridViewSc ldgv)
        {

            //追加行数
            int lcnt = ldgv.Rows.Count - 1;

            // lcnt is the index of the grid's last row, which is the row being filled, so the grid
            // must hold at least one row. The name suffix is that row's 1-based position with no
            // padding. For example, with Rows.Count 5, lcnt is 4 and the name ends in 5.
            ldgv[CntNameDevName, lcnt].Value = Res_Supervision_Terminal.NEW_DEVICE_NAME + (lcnt + 1);
            // Text columns get string.Empty instead of null, so every cell of a new row has a
            // value.
            ldgv["Comment", lcnt].Value = string.Empty;
            // Both group IDs start at 0. The same values are written again at the end of this
            // method.
            ldgv["PlaceGroupID", lcnt].Value = 0;
            ldgv["UseGroupID", lcnt].Value = 0;
            // Flag and choice columns are written as byte, while text columns are written as
            // strings. SetDataOneNew selects the same numbers as ints for the matching combo
            // boxes.
            ldgv["WLANDHCP", lcnt].Value = (byte)0;
            ldgv["WLANIPAddress", lcnt].Value = string.Empty;
            ldgv["WLANSubnetMask", lcnt].Value = string.Empty;
            ldgv["WLANGateway", lcnt].Value = string.Empty;
            ldgv["WLANDNS1", lcnt].Value = string.Empty;
            ldgv["WLANDNS2", lcnt].Value = string.Empty;
            ldgv["WLANWINS1", lcnt].Value = string.Empty;
            ldgv["WLANWINS2", lcnt].Value = string.Empty;
            // WLANPower and OpPowerSave both default to 2, the same values SetDataOneNew selects
            // in wlanPower and opPowerSave.
            ldgv["WLANPower", lcnt].Value = (byte)2;
            ldgv["OpPowerSave", lcnt].Value = (byte)2;
            ldgv["OpBand", lcnt].Value = string.Empty;
            ldgv["OpRSSILevel", lcnt].Value = string.Empty;
            ldgv["OpChannel11bgn", lcnt].Value = string.Empty;
            ldgv["OpChannel11a", lcnt].Value = string.Empty;
            ldgv["OpScanWaitTime", lcnt].Value = string.Empty;
            ldgv["OpRAvailableTime", lcnt].Value = string.Empty;
            ldgv["OpRRSSISpan", lcnt].Value = string.Empty;
            ldgv["SSID1Name", lcnt].Value = string.Empty;
            // The same block of defaults repeats for SSID1, SSID2 and SSID3: encryption 4, method
            // 5, WEP key length 0, key index 5, both server-certificate choices 2, provisioning 0.
            ldgv["SSID1Encryption", lcnt].Value = (byte)4;
            ldgv["SSID1EncryptSys", lcnt].Value = (byte)5;
            ldgv["SSID1WEPKeyLen", lcnt].Value = (byte)0;
            ldgv["SSID1WEPKey", lcnt].Value = string.Empty;
            ldgv["SSID1WEPKeyIdx", lcnt].Value = (byte)5;
            ldgv["SSID1PSKKey", lcnt].Value = string.Empty;
            ldgv["SSID1PEAPUName", lcnt].Value = string.Empty;
            ldgv["SSID1PEAPPWD", lcnt].Value = string.Empty;
            ldgv["SSID1PEAPDom", lcnt].Value = string.Empty;
            ldgv["SSID1PEAPSvCer", lcnt].Value = (byte)2;
            ldgv["SSID1EAPTLSUName", lcnt].Value = string.Empty;
            ldgv["SSID1EAPTLSCer", lcnt].Value = string.Empty;
            ldgv["SSID1EAPTLSDom", lcnt].Value = string.Empty;
            ldgv["SSID1EAPTLSSvCer", lcnt].Value = (byte)2;
            ldgv["SSID1EAPANName", lcnt].Value = string.Empty;
            ldgv["SSID1EAPTNLPac", lcnt].Value = string.Empty;
            ldgv["SSID1EAPMCHPac", lcnt].Value = string.Empty;
            ldgv["SSID1EAPProv", lcnt].Value = (byte)0;
            ldgv["SSID2Name", lcnt].Value = string.Empty;
            ldgv["SSID2Encryption", lcnt].Value = (byte)4;
            ldgv["SSID2EncryptSys", lcnt].Value = (byte)5;
            ldgv["SSID2WEPKeyLen", lcnt].Value = (byte)0;
            ldgv["SSID2WEPKey", lcnt].Value = string.Empty;
            ldgv["SSID2WEPKeyIdx", lcnt].Value = (byte)5;
            ldgv["SSID2PSKKey", lcnt].Value = string.Empty;
            ldgv["SSID2PEAPUName", lcnt].Value = string.Empty;
            ldgv["SSID2PEAPPWD", lcnt].Value = string.Empty;
            ldgv["SSID2PEAPDom", lcnt].Value = string.Empty;
            ldgv["SSID2PEAPSvCer", lcnt].Value = (byte)2;
            ldgv["SSID2EAPTLSUName", lcnt].Value = string.Empty;
            ldgv["SSID2EAPTLSCer", lcnt].Value = string.Empty;
            ldgv["SSID2EAPTLSDom", lcnt].Value = string.Empty;
            ldgv["SSID2EAPTLSSvCer", lcnt].Value = (byte)2;
            ldgv["SSID2EAPANName", lcnt].Value = string.Empty;
            ldgv["SSID2EAPTNLPac", lcnt].Value = string.Empty;
            ldgv["SSID2EAPMCHPac", lcnt].Value = string.Empty;
            ldgv["SSID2EAPProv", lcnt].Value = (byte)0;
            ldgv["SSID3Name", lcnt].Value = string.Empty;
            ldgv["SSID3Encryption", lcnt].Value = (byte)4;
            ldgv["SSID3EncryptSys", lcnt].Value = (byte)5;
            ldgv["SSID3WEPKeyLen", lcnt].Value = (byte)0;
            ldgv["SSID3WEPKey", lcnt].Value = string.Empty;
            ldgv["SSID3WEPKeyIdx", lcnt].Value = (byte)5;
            ldgv["SSID3PSKKey", lcnt].Value = string.Empty;
            ldgv["SSID3PEAPUName", lcnt].Value = string.Empty;
            ldgv["SSID3PEAPPWD", lcnt].Value = string.Empty;
            ldgv["SSID3PEAPDom", lcnt].Value = string.Empty;
            ldgv["SSID3PEAPSvCer", lcnt].Value = (byte)2;
            ldgv["SSID3EAPTLSUName", lcnt].Value = string.Empty;
            ldgv["SSID3EAPTLSCer", lcnt].Value = string.Empty;
            ldgv["SSID3EAPTLSDom", lcnt].Value = string.Empty;
            ldgv["SSID3EAPTLSSvCer", lcnt].Value = (byte)2;
            ldgv["SSID3EAPANName", lcnt].Value = string.Empty;
            ldgv["SSID3EAPTNLPac", lcnt].Value = string.Empty;
            ldgv["SSID3EAPMCHPac", lcnt].Value = string.Empty;
            ldgv["SSID3EAPProv", lcnt].Value = (byte)0;
            // The LAN block follows the WLAN address block, with DHCP 0 and every address field
            // empty.
            ldgv["LANDHCP", lcnt].Value = (byte)0;
            ldgv["LANIPAddress", lcnt].Value = string.Empty;
            ldgv["LANSubnetMask", lcnt].Value = string.Empty;
            ldgv["LANGateway", lcnt].Value = string.Empty;
            ldgv["LANDNS1", lcnt].Value = string.Empty;
            ldgv["LANDNS2", lcnt].Value = string.Empty;
            ldgv["LANWINS1", lcnt].Value = string.Empty;
            ldgv["LANWINS2", lcnt].Value = string.Empty;
            ldgv["WANRASEntryName", lcnt].Value = string.Empty;
            ldgv["WANRASProvider", lcnt].Value = string.Empty;
            ldgv["WANRASUserName", lcnt].Value = string.Empty;
            ldgv["WANRASPassword", lcnt].Value = string.Empty;
            ldgv["WANRASAuth", lcnt].Value = (byte)0;
            ldgv["AssetMgtNo", lcnt].Value = string.Empty;
            ldgv["IntroForm", lcnt].Value = string.Empty;
            ldgv["Deadline", lcnt].Value = string.Empty;
            ldgv["Purchase", lcnt].Value = string.Empty;
            ldgv["Destination", lcnt].Value = string.Empty;
            ldgv["MgtDept1", lcnt].Value = string.Empty;
            ldgv["MgtDept2", lcnt].Value = string.Empty;
            ldgv["MgtUserName", lcnt].Value = string.Empty;
            // Both dates take the configured Defalt_Date text, the same value SetDataOneNew puts
            // into introDate and renewDate.
            ldgv["IntroDate", lcnt].Value = Conf_SubDlg_Config2.Default.Defalt_Date;
            ldgv["UpdateDate", lcnt].Value = Conf_SubDlg_Config2.Default.Defalt_Date;     //最終更新日時
            // ManagedFlag is a bool, unlike the byte choice columns, and new rows start as
            // managed.
            ldgv["ManagedFlag", lcnt].Value = true;
            ldgv["PlaceGroupID", lcnt].Value = 0;
            ldgv["UseGroupID", lcnt].Value = 0;
        }


        /// <summary>
        /// 入力データ：すべてに値をセット
        /// </summary>
        /// <param name="dgv">dgvオブジェクト</param>
        /// <returns></returns>
        protected override bool SetDataAllExist(DataGridViewSc dgv)
        {
            // Stays true unless reading the view or building and binding the table throws.
            bool lret = true;


            try
            {
                // ToList runs the query and the projection while dbc is still open, so the list
                // bound later does not depend on the disposed context.
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    //DBに一覧を取得しにいく
                    IEnumerable<VIEWCTM2011> linq = CTMDBService.ViewCTM2011(dbc, null);

                    //リストに変換
                    var lrList = linq.Select
                                (
                                c => new
                                {
                                c.DeviceID
                                , c.DeviceName
                                , c.SerialNo
                                , c.ModelName
                                , c.Comment
                                , c.PlaceGroupID //グループ
                                , c.UseGroupID //使用場所
                                , c.WLANDHCP
                                , c.WLANIPAddress
                                , c.WLANSubnetMask
                                , c.WLANGateway
                                , c.WLANDNS1
                                , c.WLANDNS2
                                , c.WLANWINS1
                                , c.WLANWINS2
                                , c.WLANPower
                                , c.OpPowerSave
                                , c.OpBand
                                , OpRSSILevel = ConvertOpRssiLevelToInput(c.OpRSSILevel)
                                , OpChannel11bgn = ConvertOpChannel11bgnToInput(c.OpChannel11bgn)
                                , OpChannel11a = ConvertOpChannel11aToInput(c.OpChannel11a)
                                , OpScanWaitTime = ConvertNumToTextWithoutZero(c.OpScanWaitTime)
                                , OpRAvailableTime = ConvertNumToTextWithoutZero(c.OpRAvailableTime)
                                , OpRRSSISpan = ConvertNumToTextWithoutZero(c.OpRRSSISpan)
                                , c.SSID1Name
                                , c.SSID1Encryption
                                , c.SSID1EncryptSys
                                , c.SSID1WEPKeyLen
                                , c.SSID1WEPKey
                                , c.SSID1WEPKeyIdx
                                , c.SSID1PSKKey
                                , c.SSID1PEAPUName
                                , c.SSID1PEAPPWD
                                , c.SSID1PEAPDom
                                , c.SSID1PEAPSvCer
                                , c.SSID1EAPTLSUName
                                , c.SSID1EAPTLSCer
                                , c.SSID1EAPTLSDom
                                , c.SSID1EAPTLSSvCer
                                , c.SSID1EAPANName
                                , c.SSID1EAPTNLPac
                                , c.SSID1EAPMCHPac
                                , c.SSID1EAPProv
                                , c.SSID2Name
                                , c.SSID2Encryption
                                , c.SSID2EncryptSys
                                , c.SSID2WEPKeyLen
                                , c.SSID2WEPKey
                                , c.SSID2WEPKeyIdx
                                , c.SSID2PSKKey
                                , c.SSID2PEAPUName
                                , c.SSID2PEAPPWD
                                , c.SSID2PEAPDom
                                , c.SSID2PEAPSvCer
                                , c.SSID2EAPTLSUName
                                , c.SSID2EAPTLSCer
                                , c.SSID2EAPTLSDom
                                , c.SSID2EAPTLSSvCer
                                , c.SSID2EAPANName
                                , c.SSID2EAPTNLPac
                                , c.SSID2EAPMCHPac
                                , c.SSID2EAPProv
                                , c.SSID3Name
                                , c.SSID3Encryption
                                , c.SSID3EncryptSys
                                , c.SSID3WEPKeyLen
                                , c.SSID3WEPKey
                                , c.SSID3WEPKeyIdx
                                , c.SSID3PSKKey
                                , c.SSID3PEAPUName
                                , c.SSID3PEAPPWD
                                , c.SSID3PEAPDom
                                , c.SSID3PEAPSvCer
                                , c.SSID3EAPTLSUName
                                , c.SSID3EAPTLSCer
                                , c.SSID3EAPTLSDom
                                , c.SSID3EAPTLSSvCer
                                , c.SSID3EAPANName
                                , c.SSID3EAPTNLPac
                                , c.SSID3EAPMCHPac
                                , c.SSID3EAPProv
                                , c.LANDHCP
                                , c.LANIPAddress
                                , c.LANSubnetMask
                                , c.LANGateway
                                , c.LANDNS1
                                , c.LANDNS2
                                , c.LANWINS1
                                , c.LANWINS2
                                , c.WANRASEntryName
                                , c.WANRASProvider
                                , c.WANRASUserName
                                , c.WANRASPassword
                                , c.WANRASAuth
                                , c.AssetMgtNo
                                , c.IntroForm
                                , c.Deadline
                                , c.Purchase
                                , c.Destination
                                , c.MgtDept1
                                , c.MgtDept2
                                , c.MgtUserName
                                , IntroDate = GetDateFormat(c.IntroDate)
                                , UpdateDate = GetDateFormat(c.UpdateDate)
                                , c.ManagedFlag
                                }).OrderBy(c => c.DeviceName).ToList();

                    //デフォルトからの変更行数
                    registCount = lrList.Count;

                    //リストをテーブルに変換
                    mdt = ListToDataTable(lrList);

                    // Walks every grid column on each load, so the read-only state is set afresh
                    // every time.
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        switch (dgv.Columns[i].Name)
                        {
                            // The device ID, serial number and model name columns are locked for
                            // editing and drawn with the grid's read-only background.
                            case CntNameDevId:
                            case "SerialNo":
                            case "ModelName":
                                dgv.Columns[i].ReadOnly = true;
                                dgv.Columns[i].DefaultCellStyle.BackColor = DataGridViewSc.GetReadOnlyCellBackColor();
                                break;
                            default:
                                // Every other column is set editable explicitly, so a column
                                // locked earlier does not stay locked after a reload.
                                dgv.Columns[i].ReadOnly = false;
                                break;
                        }
                    }

                    //dgvにマージ
                    dgv.DataSource = mdt;
                }
            }
            catch (Exception ex)
            {
                // On failure the error is shown with the exception and lret becomes false, so the
                // combo formatting and AcceptChanges below are skipped.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                lret = false;
            }

            //若干正規化
            if (lret)
            {
                //ComboBoxの設定
                SetFormatDataGridViewComboCell(dgv);

                //変更されていないとする（ComboBoxの設定が書いた値も含めて）
                mdt.AcceptChanges();
            }

            // Returns false only after a failed read, and the error message has already been shown
            // by then.
            return lret;
        }

        /// <summary>
        /// 入力データ（1件ずつ登録）：新規の初期値をセット
        /// </summary>
        /// <remarks>The same defaults as a new row of the list (SetDataAllNewRow).</remarks>
        protected override void SetDataOneNew()
        {
            // The ID box starts empty; in DataOneAddParts a new device's ID is taken from what
            // CreateDevice returns.
            this.deviceId.Text = string.Empty;
            // The suffix is registCount plus one, zero-padded to three digits. registCount is set
            // by SetDataAllExist to the number of loaded devices. For example, with 7 devices
            // loaded the name ends in "008".
            this.deviceName.Text = Res_Supervision_Terminal.NEW_DEVICE_NAME + string.Format("{0:D3}", registCount + 1);
            this.serialNumber.Text = string.Empty;
            this.modelName.Text = string.Empty;
            this.deviceComment.Text = string.Empty;
            // Combo boxes are selected by value. The numbers match the byte defaults of
            // SetDataAllNewRow but are given here as ints.
            this.groupRegion.SelectedValue = 0;
            this.groupUsage.SelectedValue = 0;
            this.ipMode.SelectedValue = 0;
            this.ipAdress.Text = string.Empty;
            this.mask.Text = string.Empty;
            this.gateWay.Text = string.Empty;
            this.dns1.Text = string.Empty;
            this.dns2.Text = string.Empty;
            this.wins1.Text = string.Empty;
            this.wins2.Text = string.Empty;
            this.wlanPower.SelectedValue = 2;
            this.opPowerSave.SelectedValue = 2;
            // The band selects the empty-string item, the same value SetDataOneExist uses when a
            // stored band is null.
            this.opBand.SelectedValue = string.Empty;
            this.opRSSILevel.Text = string.Empty;
            this.opChannel11bgn.Text = string.Empty;
            this.opChannel11a.Text = string.Empty;
            this.opScanWaitTime.Text = string.Empty;
            this.opRAvailableTime.Text = string.Empty;
            this.opRRSSISpan.Text = string.Empty;
            this.ws1name.Text = string.Empty;
            // Each of the three SSID groups starts with type 4, method 5, key length 0 and key
            // index 5.
            this.ws1secType.SelectedValue = 4;
            this.ws1secMethod.SelectedValue = 5;
            this.ws1secKeylength.SelectedValue = 0;
            this.ws1Wepkey.Text = string.Empty;
            this.ws1WepkeyIndex.SelectedValue = 5;
            this.ws1Pskkey.Text = string.Empty;
            this.ws1PeapUser.Text = string.Empty;
            this.ws1PeapPass.Text = string.Empty;
            this.ws1PeapDomain.Text = string.Empty;
            // Both server-certificate choices for each SSID start at 2, and provisioning starts at
            // 0.
            this.ws1serverCert.SelectedValue = 2;
            this.ws1EapTlsUser.Text = string.Empty;
            this.ws1EapTlsCert.Text = string.Empty;
            this.ws1EapTlsDomain.Text = string.Empty;
            this.ws1EapTlsServerCert.SelectedValue = 2;
            this.ws1EaPanName.Text = string.Empty;
            this.ws1EaPTNLPac.Text = string.Empty;
            this.ws1EaPMCHPac.Text = string.Empty;
            this.ws1EaPProv.SelectedValue = 0;
            this.ws2name.Text = string.Empty;
            this.ws2secType.SelectedValue = 4;
            this.ws2secMethod.SelectedValue = 5;
            this.ws2secKeylength.SelectedValue = 0;
            this.ws2Wepkey.Text = string.Empty;
            this.ws2WepkeyIndex.SelectedValue = 5;
            this.ws2Pskkey.Text = string.Empty;
            this.ws2PeapUser.Text = string.Empty;
            this.ws2PeapPass.Text = string.Empty;
            this.ws2PeapDomain.Text = string.Empty;
            this.ws2serverCert.SelectedValue = 2;
            this.ws2EapTlsUser.Text = string.Empty;
            this.ws2EapTlsCert.Text = string.Empty;
            this.ws2EapTlsDomain.Text = string.Empty;
            this.ws2EapTlsServerCert.SelectedValue = 2;
            this.ws2EaPanName.Text = string.Empty;
            this.ws2EaPTNLPac.Text = string.Empty;
            this.ws2EaPMCHPac.Text = string.Empty;
            this.ws2EaPProv.SelectedValue = 0;
            this.ws3name.Text = string.Empty;
            this.ws3secType.SelectedValue = 4;
            this.ws3secMethod.SelectedValue = 5;
            this.ws3secKeylength.SelectedValue = 0;
            this.ws3Wepkey.Text = string.Empty;
            this.ws3WepkeyIndex.SelectedValue = 5;
            this.ws3Pskkey.Text = string.Empty;
            this.ws3PeapUser.Text = string.Empty;
            this.ws3PeapPass.Text = string.Empty;
            this.ws3PeapDomain.Text = string.Empty;
            this.ws3serverCert.SelectedValue = 2;
            this.ws3EapTlsUser.Text = string.Empty;
            this.ws3EapTlsCert.Text = string.Empty;
            this.ws3EapTlsDomain.Text = string.Empty;
            this.ws3EapTlsServerCert.SelectedValue = 2;
            this.ws3EaPanName.Text = string.Empty;
            this.ws3EaPTNLPac.Text = string.Empty;
            this.ws3EaPMCHPac.Text = string.Empty;
            this.ws3EaPProv.SelectedValue = 0;
            // The LAN group starts with DHCP choice 0 and empty address fields, matching the WLAN
            // group above.
            this.lanIpmode.SelectedValue = 0;
            this.lanIpadress.Text = string.Empty;
            this.lanMask.Text = string.Empty;
            this.lanGateWay.Text = string.Empty;
            this.lanDsn1.Text = string.Empty;
            this.lanDsn2.Text = string.Empty;
            this.lanWins1.Text = string.Empty;
            this.lanWins2.Text = string.Empty;
            this.wanRasEntryName.Text = string.Empty;
            this.wanRasProvider.Text = string.Empty;
            this.wanRasUserName.Text = string.Empty;
            this.wanRasPassword.Text = string.Empty;
            this.wanRasAuth.SelectedValue = 0;
            this.assetNumber.Text = string.Empty;
            this.introductType.Text = string.Empty;
            this.limitDate.Text = string.Empty;
            this.purchaseLocation.Text = string.Empty;
            this.intoroductLocation.Text = string.Empty;
            this.supSelection1.Text = string.Empty;
            this.supSelection2.Text = string.Empty;
            this.supUser.Text = string.Empty;
            // The introduction and update dates show the configured Defalt_Date text until the
            // device is saved.
            this.introDate.Text = Conf_SubDlg_Config2.Default.Defalt_Date;
            this.renewDate.Text = Conf_SubDlg_Config2.Default.Defalt_Date;
            // supFlg is selected with a bool, so a new device starts as managed, as in the grid.
            this.supFlg.SelectedValue = true;

            // The title is set from the generated name after the name box is filled.
            ChangeConfitTitle(this.deviceName.Text);
            // 新規は未保存のため変更ありとする
            changeFlg = true;
        }

        /// <summary>
        /// 入力データ（1件ずつ登録）：キーで指定した端末の値をセット
        /// </summary>
        /// <param name="key">端末ID</param>
        /// <returns>取得に失敗した場合はfalse</returns>
        protected override bool SetDataOneExist(int key)
        {
            // Becomes false only when the read throws. A key that matches no device still returns
            // true.
            bool ret = true;

            try
            {
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // The view is filtered on DeviceID. If no row matches, the controls keep their
                    // previous contents; if several rows match, the last one's values remain.
                    foreach (VIEWCTM2011 c in CTMDBService.ViewCTM2011(dbc, o => o.DeviceID == key))
                    {
                        // The numeric ID is shown as text in a read-only style box; only its
                        // string form is stored in the control.
                        this.deviceId.Text = c.DeviceID.ToString();
                        this.deviceName.Text = c.DeviceName;
                        this.serialNumber.Text = c.SerialNo;
                        this.modelName.Text = c.ModelName;
                        this.deviceComment.Text = c.Comment;
                        this.groupRegion.SelectedValue = c.PlaceGroupID;
                        this.groupUsage.SelectedValue = c.UseGroupID;
                        // Stored choice values are cast to int before selecting, the same type
                        // SetDataOneNew uses for these combo boxes.
                        this.ipMode.SelectedValue = (int)c.WLANDHCP;
                        this.ipAdress.Text = c.WLANIPAddress;
                        this.mask.Text = c.WLANSubnetMask;
                        this.gateWay.Text = c.WLANGateway;
                        this.dns1.Text = c.WLANDNS1;
                        this.dns2.Text = c.WLANDNS2;
                        this.wins1.Text = c.WLANWINS1;
                        this.wins2.Text = c.WLANWINS2;
                        this.wlanPower.SelectedValue = (int)c.WLANPower;
                        this.opPowerSave.SelectedValue = (int)c.OpPowerSave;
                        // A null band is mapped to the empty-string item so the combo still has a
                        // matching value.
                        this.opBand.SelectedValue = c.OpBand ?? string.Empty;
                        // These six fields pass through the same conversion helpers as the grid
                        // projection in SetDataAllExist, so both views show them alike.
                        this.opRSSILevel.Text = ConvertOpRssiLevelToInput(c.OpRSSILevel);
                        this.opChannel11bgn.Text = ConvertOpChannel11bgnToInput(c.OpChannel11bgn);
                        this.opChannel11a.Text = ConvertOpChannel11aToInput(c.OpChannel11a);
                        this.opScanWaitTime.Text = ConvertNumToTextWithoutZero(c.OpScanWaitTime);
                        this.opRAvailableTime.Text = ConvertNumToTextWithoutZero(c.OpRAvailableTime);
                        this.opRRSSISpan.Text = ConvertNumToTextWithoutZero(c.OpRRSSISpan);
                        this.ws1name.Text = c.SSID1Name;
                        // The method list is rebuilt when the type changes, so the type is set first.
                        this.ws1secType.SelectedValue = (int)c.SSID1Encryption;
                        this.ws1secMethod.SelectedValue = (int)c.SSID1EncryptSys;
                        this.ws1secKeylength.SelectedValue = (int)c.SSID1WEPKeyLen;
                        this.ws1Wepkey.Text = c.SSID1WEPKey;
                        this.ws1WepkeyIndex.SelectedValue = (int)c.SSID1WEPKeyIdx;
                        this.ws1Pskkey.Text = c.SSID1PSKKey;
                        this.ws1PeapUser.Text = c.SSID1PEAPUName;
                        this.ws1PeapPass.Text = c.SSID1PEAPPWD;
                        this.ws1PeapDomain.Text = c.SSID1PEAPDom;
                        this.ws1serverCert.SelectedValue = (int)c.SSID1PEAPSvCer;
                        this.ws1EapTlsUser.Text = c.SSID1EAPTLSUName;
                        this.ws1EapTlsCert.Text = c.SSID1EAPTLSCer;
                        this.ws1EapTlsDomain.Text = c.SSID1EAPTLSDom;
                        this.ws1EapTlsServerCert.SelectedValue = (int)c.SSID1EAPTLSSvCer;
                        this.ws1EaPanName.Text = c.SSID1EAPANName;
                        this.ws1EaPTNLPac.Text = c.SSID1EAPTNLPac;
                        this.ws1EaPMCHPac.Text = c.SSID1EAPMCHPac;
                        this.ws1EaPProv.SelectedValue = (int)c.SSID1EAPProv;
                        this.ws2name.Text = c.SSID2Name;
                        // The method list is rebuilt when the type changes, so the type is set first.
                        this.ws2secType.SelectedValue = (int)c.SSID2Encryption;
                        this.ws2secMethod.SelectedValue = (int)c.SSID2EncryptSys;
                        this.ws2secKeylength.SelectedValue = (int)c.SSID2WEPKeyLen;
                        this.ws2Wepkey.Text = c.SSID2WEPKey;
                        this.ws2WepkeyIndex.SelectedValue = (int)c.SSID2WEPKeyIdx;
                        this.ws2Pskkey.Text = c.SSID2PSKKey;
                        this.ws2PeapUser.Text = c.SSID2PEAPUName;
                        this.ws2PeapPass.Text = c.SSID2PEAPPWD;
                        this.ws2PeapDomain.Text = c.SSID2PEAPDom;
                        this.ws2serverCert.SelectedValue = (int)c.SSID2PEAPSvCer;
                        this.ws2EapTlsUser.Text = c.SSID2EAPTLSUName;
                        this.ws2EapTlsCert.Text = c.SSID2EAPTLSCer;
                        this.ws2EapTlsDomain.Text = c.SSID2EAPTLSDom;
                        this.ws2EapTlsServerCert.SelectedValue = (int)c.SSID2EAPTLSSvCer;
                        this.ws2EaPanName.Text = c.SSID2EAPANName;
                        this.ws2EaPTNLPac.Text = c.SSID2EAPTNLPac;
                        this.ws2EaPMCHPac.Text = c.SSID2EAPMCHPac;
                        this.ws2EaPProv.SelectedValue = (int)c.SSID2EAPProv;
                        this.ws3name.Text = c.SSID3Name;
                        // The method list is rebuilt when the type changes, so the type is set first.
                        this.ws3secType.SelectedValue = (int)c.SSID3Encryption;
                        this.ws3secMethod.SelectedValue = (int)c.SSID3EncryptSys;
                        this.ws3secKeylength.SelectedValue = (int)c.SSID3WEPKeyLen;
                        this.ws3Wepkey.Text = c.SSID3WEPKey;
                        this.ws3WepkeyIndex.SelectedValue = (int)c.SSID3WEPKeyIdx;
                        this.ws3Pskkey.Text = c.SSID3PSKKey;
                        this.ws3PeapUser.Text = c.SSID3PEAPUName;
                        this.ws3PeapPass.Text = c.SSID3PEAPPWD;
                        this.ws3PeapDomain.Text = c.SSID3PEAPDom;
                        this.ws3serverCert.SelectedValue = (int)c.SSID3PEAPSvCer;
                        this.ws3EapTlsUser.Text = c.SSID3EAPTLSUName;
                        this.ws3EapTlsCert.Text = c.SSID3EAPTLSCer;
                        this.ws3EapTlsDomain.Text = c.SSID3EAPTLSDom;
                        this.ws3EapTlsServerCert.SelectedValue = (int)c.SSID3EAPTLSSvCer;
                        this.ws3EaPanName.Text = c.SSID3EAPANName;
                        this.ws3EaPTNLPac.Text = c.SSID3EAPTNLPac;
                        this.ws3EaPMCHPac.Text = c.SSID3EAPMCHPac;
                        this.ws3EaPProv.SelectedValue = (int)c.SSID3EAPProv;
                        this.lanIpmode.SelectedValue = (int)c.LANDHCP;
                        this.lanIpadress.Text = c.LANIPAddress;
                        this.lanMask.Text = c.LANSubnetMask;
                        this.lanGateWay.Text = c.LANGateway;
                        this.lanDsn1.Text = c.LANDNS1;
                        this.lanDsn2.Text = c.LANDNS2;
                        this.lanWins1.Text = c.LANWINS1;
                        this.lanWins2.Text = c.LANWINS2;
                        this.wanRasEntryName.Text = c.WANRASEntryName;
                        this.wanRasProvider.Text = c.WANRASProvider;
                        this.wanRasUserName.Text = c.WANRASUserName;
                        this.wanRasPassword.Text = c.WANRASPassword;
                        this.wanRasAuth.SelectedValue = (int)c.WANRASAuth;
                        this.assetNumber.Text = c.AssetMgtNo;
                        this.introductType.Text = c.IntroForm;
                        this.limitDate.Text = c.Deadline;
                        this.purchaseLocation.Text = c.Purchase;
                        this.intoroductLocation.Text = c.Destination;
                        this.supSelection1.Text = c.MgtDept1;
                        this.supSelection2.Text = c.MgtDept2;
                        this.supUser.Text = c.MgtUserName;
                        // The dates are formatted with GetDateFormat, as in the grid list.
                        this.introDate.Text = GetDateFormat(c.IntroDate);
                        this.renewDate.Text = GetDateFormat(c.UpdateDate);
                        // ManagedFlag is selected directly, without a cast.
                        this.supFlg.SelectedValue = c.ManagedFlag;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown and ret becomes false, which skips the title update and the
                // flag reset below.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
            }

            // The title and flag are changed only after a successful read.
            if (ret)
            {
                ChangeConfitTitle(this.deviceName.Text);
                // 値のセットで立った変更フラグを戻す
                changeFlg = false;
            }

            // Returns false only when the database read failed.
            return ret;
        }

        /// <summary>
        /// 単一の追加パート
        /// </summary>
        /// <param name="dbc"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        protected override bool DataOneAddParts(DatabaseContext dbc, out int deviceId)
        {
            // Stays true until UniqueCheck or CheckManagementFlgCount reports false.
            bool lret = true;
            CTM201 linsData = null;
            int addId = 0;
            // The out value stays 0 until CreateDevice returns the new ID.
            deviceId = 0;

            //クラスに値をセット
            linsData = new CTM201();
            // The fresh entity is filled by SetDbModeAddOne before insertion, and the insert
            // returns the ID assigned to it.
            SetDbModeAddOne(linsData);

            //追加
            addId = CTMDBService.CreateDevice(dbc, linsData, true);
            // The new ID is handed out before the checks run, so the caller receives it even when
            // a check then fails.
            deviceId = addId;
            // Where is deferred, so this filter for the new row runs when DataAddPlusTaskTran
            // enumerates it.
            IEnumerable<CTM201> lrLinq = CTMDBService.GetCTM201(dbc, null).Where(o => o.DeviceID == addId);
            // The checks run after the insert and receive the same context. Each runs only if the
            // previous one passed, and the first false skips the rest and the task transaction.
            if (lret) lret = UniqueCheck(dbc);
            if (lret) lret = CheckManagementFlgCount(dbc);   // v1020 #A011
            // Task records are created only when both checks pass.
            if (lret) DataAddPlusTaskTran(lrLinq, dbc);

            // The return value tells the caller whether the checks passed; the insert has already
            // been issued either way.
            return lret;
        }


        //v1009 #A003：管理フラグ変更の挙動に変更がある
        /// <summary>
        /// 単一の変更パート
        /// </summary>
        /// <param name="dbc"></param>
        /// <param name="devId"></param>
        /// <returns></returns>
        protected override bool DataOneUpdateParts(DatabaseContext dbc, int devId)
        {
            // The result comes from UniqueCheck, or is false when the device is not found.
            bool lret = true;
            CTM201 linsData = null;
            CTM201 bkData = null;
            IEnumerable<CTM201> lrLinq = null;

            //タスクにつくる変更
            bool lretNETWORK = true;
            // These start true but are overwritten through the out parameters of
            // GetExecTaskTarget.
            bool lretMANAGEMENT = true;
            bool lretOPERATION = true;
            bool lretASSET = true;

            // Loads the stored entity for devId with the caller's context.
            lrLinq = CTMDBService.GetCTM201(dbc, o => o.DeviceID == devId);

            // A null or empty result returns false without writing anything.
            if (lrLinq != null && lrLinq.Count() != 0)
            {
                //クラスに値をセット
                linsData = lrLinq.First();
                // The copy must be taken before SetDbModeAddOne overwrites linsData. Otherwise the
                // old and new values would be identical and the comparison below would see no
                // change.
                bkData = CopyCtm201(linsData);
                // The loaded entity is overwritten by SetDbModeAddOne and then written back in
                // Update mode.
                SetDbModeAddOne(linsData);

                //単一データの変更
                CTMDBService.SetCTM201(dbc, UpdateMode.Update, linsData, true);
                // Compares the copy taken before the overwrite with the updated entity, and sets
                // one flag each for the network, management, operation and asset groups.
                GetExecTaskTarget(bkData, linsData, out lretNETWORK, out lretMANAGEMENT, out lretOPERATION, out lretASSET);

                //タスク更新
                DataUpdatePlusTaskTran(linsData, dbc, lretNETWORK, lretMANAGEMENT, lretOPERATION, lretASSET);

                // The uniqueness check runs after the update and task changes have been issued,
                // and its result becomes the return value.
                lret = UniqueCheck(dbc);
            }
            else
            {
                // No device with this ID was found, so nothing is updated.
                lret = false;
            }
            // Returns UniqueCheck's result when the device was found, otherwise false.
            return lret;
        }

        /// <summary>
        /// 単一の削除パート
        /// </summary>
        /// <param name="dbc"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        protected override bool DataOneDeleteParts(DatabaseContext dbc, int deviceId)
        {
            // Never changes, so this method always returns true and any failure reaches the caller
            // as an exception.
            bool lret = true;
            CTM201 linsData = null;

            //クラスに値をセット
            linsData = new CTM201();
            List<CTM201> lsList = new List<CTM201>();

            // The entity carries only the device ID, which is all the delete is given to identify
            // the row.
            linsData.DeviceID = deviceId;
            lsList.Add(linsData);

            //単一データの削除
            CTMDBService.SetCTM201(dbc, UpdateMode.Delete, lsList, true);
            // The same one-item list is passed to the task-side delete, so both deletes refer to
            // the same ID.
            DataDeletePlusTaskTran(lsList, dbc);


            // Always true; errors surface as exceptions from the calls above.
            return lret;
        }

        /// <summary>
        /// 複数追加パート
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dbc"></param>
        /// <returns></returns>
        protected override Dictionary<int, string> DataAllAdd(IEnumerable<DataRow> dt, DatabaseContext dbc)
        {
            //dbに追加
            List<CTM201> linsList = new List<CTM201>();
            // Reused for each row; every iteration assigns a new instance before it is added to
            // the list.
            CTM201 linsData = null;
            // Assigned only once all inserts have succeeded, so the caller receives either the
            // full map or an exception.
            Dictionary<int, string> lprog = null;

            try
            {
                //クラスに値をセット
                foreach (DataRow data in dt)
                {
                    // One entity is built per DataRow, and SetDbModeAddAll fills it from the row's
                    // fields.
                    linsData = new CTM201();
                    SetDbModeAddAll(linsData, data);
                    linsList.Add(linsData);
                }

                //追加
                List<int> ltmp = CTMDBService.CreateDevice(dbc, linsList, true);
                // ltmp holds the IDs returned by the bulk insert. Because Where is deferred, this
                // filter runs again each time lrLinq is enumerated: once in DataAddPlusTaskTran
                // and once in the log loop.
                IEnumerable<CTM201> lrLinq = CTMDBService.GetCTM201(dbc, null).Where(o => ltmp.Contains(o.DeviceID));

                //追加したIDをリターン値入れる
                DataAddPlusTaskTran(lrLinq, dbc);

                //ログ
                lprog = new Dictionary<int, string>();
                // Records each new device's ID and name and writes one log entry for it.
                foreach (CTM201 lins in lrLinq)
                {
                    // The returned dictionary maps each new device ID to its device name.
                    lprog.Add(lins.DeviceID, lins.DeviceName);

                    // Logs an AddManagement action on the Device target, with the device's ID and
                    // name, at normal level.
                    scConfig.WriteLog(
                                dbc,
                                LogAction.AddManagement,
                                null,
                                LogTarget.Device,
                                lins.DeviceID,
                                lins.DeviceName,
                                LogLevel.Normal);
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, inserting, task creation or logging is thrown on to the
                // caller, and no dictionary is returned.
                throw ex;
            }

            // Reached only after the try block completes, so the dictionary has been created by
            // this point.
            return lprog;
        }
        #endregion
    }
}
