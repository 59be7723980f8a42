/*
 * Adds the columns of the terminal settings grid one after another, so their order is their
 * left-to-right order: device fields, region and usage group pickers, wireless LAN, three SSID
 * blocks, wired LAN, WAN RAS, asset fields and a managed flag. Text columns come from
 * CreateDataGridViewTextBoxColumn with a length read from Conf_Supervision_Terminal.Default. The
 * two group pickers come from CreateDataGridViewComboBoxColumnGroup, fed by tables that
 * CreateDataTableGroup loads first. Every other picker is built here, each with its own DataTable
 * that maps a Display label to a stored Value code. If either group table comes back null, the
 * method returns false and adds nothing; otherwise it ends by attaching the CellValidating and
 * CellValueChanged handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
    /// <summary>
    /// 端末監視設定画面クラスです。
    /// </summary>
    public partial class SubDlg_Config2_Supervision_Terminal : _SubDlg_Config2
    {
        /// <summary>
        /// DataGridView列の作成
        /// </summary>
        /// <param name="dgv">設定先DataGridViewコントロール</param>
        /// <returns>作成結果(作成出来ない場合はfalseを設定)</returns>
        protected override bool CreateDataGridViewColumns(DataGridViewSc dgv)
        {
            // Nothing ever sets this to false, so the method returns false only through the two
            // early returns for a missing group table.
            bool result = true;
            // column1 and column2 are scratch references that are reassigned after each Add. Every
            // assignment creates a new column object, and the column added just before stays in
            // dgv.Columns, so reassigning a variable never removes or changes a column already in
            // the grid.
            DataGridViewTextBoxColumn column1;
            // column2 holds either a column returned by CreateDataGridViewComboBoxColumnGroup or
            // one created with new in this method. Both kinds reach the grid through the same
            // dgv.Columns.Add call.
            DataGridViewComboBoxColumn column2;

            // Each group table is handed to exactly one picker further down: tblGroup1 to
            // PlaceGroupID and tblGroup2 to UseGroupID. Nothing else in the method reads them
            // after that.
            DataTable tblGroup1 = null;
            DataTable tblGroup2 = null;
            // Every table built into dtTemp has the same two columns: a String Display and a
            // Value. The type of Value depends on the field: byte for most pickers, String for
            // OpBand and bool for ManagedFlag.
            DataTable dtTemp;

            // Both group tables are loaded before any column is added, so a failure leaves the
            // grid with no columns at all rather than a half-built set.
            tblGroup1 = CreateDataTableGroup(GroupType.Region);
            // CreateDataTableGroup reports failure by returning null. The region table is checked
            // first, so if it fails the usage table is never requested.
            if (tblGroup1 == null)
            {
                // The caller receives false and no columns are added to the grid.
                return false;
            }

            // Both lookups call the same loader. The GroupType argument is the only difference
            // between the two calls.
            tblGroup2 = CreateDataTableGroup(GroupType.Usage);
            if (tblGroup2 == null)
            {
                // If the method returns here, the region table that was already loaded is dropped
                // unused, and dgv still has no columns from this method.
                return false;
            }

            //
            //無線LAN接続ルータ名　接頭文字列
            string _WlanGateWay = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN + "_";
            //SSID1ゲートウエイ　接頭文字列
            string _SSID1Gateway = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1 + "_";
            //SSID2ゲートウエイ　接頭文字列
            string _SSID2Gateway = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2 + "_";
            //SSID3ゲートウエイ　接頭文字列
            string _SSID3Gateway = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3 + "_";
            //有線LAN接続ルータ名　接頭文字列
            string _LanGateWay = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN + "_";
            //WAN-RAS接続　接頭文字列
            string _WanRAS = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN + "_";
            //
            // 列作成
            //

            column1 = this.CreateDataGridViewTextBoxColumn(CntNameDevId, Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.DEVICE_ID,
                 Conf_Supervision_Terminal.Default.Device_Id_Maxlength);
            // Columns appear in the order they are added, and that order decides the order of the
            // grid from left to right.
            dgv.Columns.Add(column1);

            // The device ID and device name columns take their names from the constants
            // CntNameDevId and CntNameDevName, not from string literals. Any code in the class
            // that uses the same constants refers to these two columns.
            column1 = this.CreateDataGridViewTextBoxColumn(CntNameDevName, Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.DEVICE_NAME,
                 Conf_Supervision_Terminal.Default.Device_Name_Maxlength);
            dgv.Columns.Add(column1);


            // From here on, column names are string literals. The serial number, model and comment
            // headers are the bare resource labels with no section prefix, unlike the network
            // columns that follow.
            column1 = this.CreateDataGridViewTextBoxColumn("SerialNo", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SERIAL_NUMBER,
                 Conf_Supervision_Terminal.Default.Device_Serialnumber_Maxlength);
            dgv.Columns.Add(column1);

            // Model name length comes from Device_Modelname_Maxlength. Every text column in this
            // method gets its limit as a settings value passed to CreateDataGridViewTextBoxColumn,
            // so a limit can change without editing this method.
            column1 = this.CreateDataGridViewTextBoxColumn("ModelName", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.MODEL_NAME,
                 Conf_Supervision_Terminal.Default.Device_Modelname_Maxlength);
            dgv.Columns.Add(column1);
            // The comment column is the last of the five device text columns (ID, name, serial
            // number, model, comment) before the two group pickers.
            column1 = this.CreateDataGridViewTextBoxColumn("Comment", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.DEVICE_COMMENT,
                 Conf_Supervision_Terminal.Default.Device_Comment_Maxlength);
            dgv.Columns.Add(column1);

            // The region and usage combo columns take their item lists from the tables loaded at
            // the top of the method, so they show only the groups that existed when the grid was
            // built.
            column2 = this.CreateDataGridViewComboBoxColumnGroup("PlaceGroupID", tblGroup1, GroupType.Region);
            // The region picker binds to PlaceGroupID. The table and the GroupType are passed
            // together and must describe the same kind of group, because the helper receives both.
            dgv.Columns.Add(column2);

            // UseGroupID pairs the usage table with GroupType.Usage. Swapping tblGroup1 and
            // tblGroup2 here would offer region groups under the usage column.
            column2 = this.CreateDataGridViewComboBoxColumnGroup("UseGroupID", tblGroup2, GroupType.Usage);
            dgv.Columns.Add(column2);

            // In every combo column below, the type of the "Value" column must match the type of
            // the bound data column named by DataPropertyName. If the cell holds a value that no
            // item matches, whether by type or by number, the DataGridView raises its DataError
            // event instead of showing the cell.
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // dtTemp is reassigned for each combo column, and every column keeps its own new
            // table. Editing one list never changes another list.
            dtTemp = new DataTable("WLANDHCP");
            // Display is the text the dropdown shows. It is filled from resource strings, so the
            // visible labels follow the resource culture while the stored codes stay the same.
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Each column marks its blank item with its own value, and that value is not always 0.
            // Here blank is 0, for the power columns it is 2, and for encryption type it is 4. A
            // stored value has to use the blank value of its own column to show as empty.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            // A bound WLANDHCP of 1 shows the fixed-address label and 2 shows the DHCP label. 0
            // shows the SPACE label that stands for blank.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FIXATION, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.DHCP, (byte)2);
            // DataPropertyName ties the cell to the data column of the same name in the grid's
            // data source. In every picker built inline in this method, DataPropertyName, Name and
            // the DataTable name are the same string.
            column2.DataPropertyName = "WLANDHCP";
            // With a DataTable as DataSource, the picker takes its items from the table's rows in
            // row order. For this column the dropdown lists blank, fixed and DHCP, in that order.
            column2.DataSource = dtTemp;
            // "Value" and "Display" must match the column names added to dtTemp just above, or the
            // combo cannot find its members.
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The header is the section prefix, which already ends in "_", followed by the field
            // label. An example is WLAN + "_" + the IP mode label.
            column2.HeaderText = _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_IP_MODE;
            // Name is the key that dgv.Columns["WLANDHCP"] looks up. HeaderText is separate, so a
            // change to a resource label does not affect lookups by name.
            column2.Name = "WLANDHCP";
            dgv.Columns.Add(column2);

            // The WLAN address fields are plain text columns. Their headers use the same WLAN
            // prefix as the IP mode picker above, so the whole wireless block shares one prefix in
            // the header row.
            column1 = this.CreateDataGridViewTextBoxColumn("WLANIPAddress", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_IP_ADRESSS,
                 Conf_Supervision_Terminal.Default.Wlan_IpAdress_Maxlength);
            dgv.Columns.Add(column1);
            // The subnet mask and gateway each read their own length setting, Wlan_Mask_Maxlength
            // and Wlan_Gateway_Maxlength, rather than one shared address length, so the limits can
            // differ from field to field.
            column1 = this.CreateDataGridViewTextBoxColumn("WLANSubnetMask", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_MASK,
                 Conf_Supervision_Terminal.Default.Wlan_Mask_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WLANGateway", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_GATEWAY,
                 Conf_Supervision_Terminal.Default.Wlan_Gateway_Maxlength);
            dgv.Columns.Add(column1);
            // Two DNS columns and two WINS columns follow, each with its own length setting. They
            // are added 1 then 2, so each column numbered 2 sits to the right of the column
            // numbered 1.
            column1 = this.CreateDataGridViewTextBoxColumn("WLANDNS1", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_DNS1,
                 Conf_Supervision_Terminal.Default.Wlan_Dns1_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WLANDNS2", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_DNS2,
                 Conf_Supervision_Terminal.Default.Wlan_Dns2_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WLANWINS1", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_WINS1,
                 Conf_Supervision_Terminal.Default.Wlan_Wins1_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WLANWINS2", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_WINS2,
                 Conf_Supervision_Terminal.Default.Wlan_Wins2_Maxlength);
            dgv.Columns.Add(column1);

            // WLANPower is the first on/off picker. Its table uses byte values like WLANDHCP, so
            // the bound WLANPower data has to be byte as well for the cells to find a match.
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dtTemp = new DataTable("WLANPower");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The blank item is stored as 2, because 1 and 0 already mean on and off.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            // The rows are listed blank, ON, OFF, so the dropdown shows ON above OFF even though
            // OFF has the smaller code. Row order decides the display order, and the numbers
            // decide what is stored.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ON, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OFF, (byte)0);
            column2.DataPropertyName = "WLANPower";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_POWER;
            column2.Name = "WLANPower";
            dgv.Columns.Add(column2);

            // Power save is built in the same steps as WLANPower, with its own table, and binds to
            // OpPowerSave.
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            dtTemp = new DataTable("OpPowerSave");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // This uses the same 2 / 1 / 0 coding as WLANPower.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ON, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OFF, (byte)0);
            column2.DataPropertyName = "OpPowerSave";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The header takes the WLAN prefix, so power save reads as part of the wireless block
            // in the header row.
            column2.HeaderText = _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_POWER_SAVE;
            column2.Name = "OpPowerSave";
            dgv.Columns.Add(column2);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The band list has eight rows: the blank, then seven codes in the order b, bg, a,
            // abg, bgn, an, abgn.
            dtTemp = new DataTable("OpBand");
            dtTemp.Columns.Add("Display", typeof(String));
            // This list is the only one whose values are strings. Blank is stored as String.Empty,
            // and every other item is stored as the literal band code.
            dtTemp.Columns.Add("Value", typeof(String));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, String.Empty);
            // Each band label is read from a resource entry whose name is the same as its code. A
            // new band needs both a resource string and a row here.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.b, "b");
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.bg, "bg");
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.a, "a");
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.abg, "abg");
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.bgn, "bgn");
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.an, "an");
            // For example, a bound OpBand of "abgn" shows the abgn resource label, and
            // String.Empty shows the blank label. A value that is not one of these eight strings
            // has no item to match.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.abgn, "abgn");
            column2.DataPropertyName = "OpBand";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_BAND;
            column2.Name = "OpBand";
            dgv.Columns.Add(column2);

            // RSSI level, the two channel fields and the three timing fields are text columns. The
            // only setting this method gives them is a length limit from
            // Conf_Supervision_Terminal.Default.
            column1 = this.CreateDataGridViewTextBoxColumn("OpRSSILevel", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_RSSI_LEVEL,
                 Conf_Supervision_Terminal.Default.Wlan_Rssi_level_Maxlength);
            dgv.Columns.Add(column1);
            // The channels are split into two columns, one for 11b/g/n and one for 11a, and each
            // reads its own length setting.
            column1 = this.CreateDataGridViewTextBoxColumn("OpChannel11bgn", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_CHANNEL_11BGN,
                 Conf_Supervision_Terminal.Default.Wlan_Channel_11bgn_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("OpChannel11a", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_CHANNEL_11A,
                 Conf_Supervision_Terminal.Default.Wlan_Channel_11a_Maxlength);
            dgv.Columns.Add(column1);
            // Scan wait time, available time and RSSI span keep the WLAN prefix and each read
            // their own length setting. The names OpRAvailableTime and OpRRSSISpan are passed to
            // the helper exactly as spelled here.
            column1 = this.CreateDataGridViewTextBoxColumn("OpScanWaitTime", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SCAN_WAITTIME,
                 Conf_Supervision_Terminal.Default.Wlan_Scan_waittime_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("OpRAvailableTime", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_AVAILABLE_TIME,
                 Conf_Supervision_Terminal.Default.Wlan_Available_time_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("OpRRSSISpan", _WlanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_RSSI_SPAN,
                 Conf_Supervision_Terminal.Default.Wlan_Rssi_span_Maxlength);
            dgv.Columns.Add(column1);

            // Each of the three SSID blocks uses the same column suffixes after its SSID1/2/3
            // prefix, and the blocks are kept in the same order. Any code that builds a column
            // name from the SSID number depends on that match.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1Name", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength);
            // Wlan_Ssid_Name_Maxlength is shared by the three SSID name columns, so changing that
            // setting changes the limit of SSID1Name, SSID2Name and SSID3Name together.
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // Name is set first here, while WLANDHCP sets it last. The order makes no difference,
            // because the column is added to dgv only after all its properties are set.
            column2.Name = "SSID1Encryption";
            dtTemp = new DataTable("SSID1Encryption");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The blank item is 4, which sits between the real codes 0–3 and 5–8. For that reason,
            // 4 must not be handed out as a real encryption type.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)4);
            // Codes 0 to 3 are the base types INVALID, WEP, WPA and WPA2, and codes 5 to 8 are
            // their _EX counterparts at the base code plus 5. For example, WEP is 1 and WEP_EX is
            // 6, and WPA2 is 3 and WPA2_EX is 8.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2, (byte)3);
            // The dropdown shows the blank at the top, then the four base types, then the four _EX
            // types. The blank is listed first even though its code, 4, falls between the two
            // groups.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID_EX, (byte)5);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP_EX, (byte)6);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA_EX, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2_EX, (byte)8);
            column2.DataPropertyName = "SSID1Encryption";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The header label comes from WLAN_SSID1_SECRE_TYPE. Each SSID block reads its own
            // resource keys, so the three blocks can carry different header texts.
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_SECRE_TYPE;
            dgv.Columns.Add(column2);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The method list has 49 rows: the blank at 5 and 48 method codes, 1 to 4 and 6 to 49.
            column2.Name = "SSID1EncryptSys";
            dtTemp = new DataTable("SSID1EncryptSys");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The blank item is 5, so the real method codes run from 1 to 49 and skip 5. The item
            // order sets the dropdown order, and the number sets what is stored.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            // Codes 1 to 4 are OPENTYPE, PSKTYPE, EAPPEAPTYPE and EAPTLSTYPE. SHARETYPE takes 6,
            // the first code after the blank.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OPENTYPE, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PSKTYPE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPPEAPTYPE, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPTLSTYPE, (byte)4);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SHARETYPE, (byte)6);
            // Codes 7 to 16 list ten EAP variants. The same ten appear again, in the same order,
            // as AES at 20 to 29, TKIP at 30 to 39 and TKIP_AES at 40 to 49. For example,
            // FAST_MSCHAPv2 is 7, AES_FAST_MSCHAPv2 is 20, TKIP_FAST_MSCHAPv2 is 30 and
            // TKIP_AES_FAST_MSCHAPv2 is 40, that is, the plain code plus 13, 23 or 33. Nothing
            // here computes a code from that pattern; every row is written out.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_MSCHAPv2TYPE, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_GTCTYPE, (byte)8);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LEAPTYPE, (byte)9);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE, (byte)10);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE, (byte)11);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_GTCTYPE, (byte)12);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TLSTYPE, (byte)13);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MD5TYPE, (byte)14);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE, (byte)15);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_GTCTYPE, (byte)16);
            // The three PSK variants sit together at 17 to 19 (AES, TKIP, TKIP_AES), between the
            // plain EAP group and the AES group, while the plain PSKTYPE stays at 2.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PSKTYPE, (byte)17);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PSKTYPE, (byte)18);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PSKTYPE, (byte)19);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE, (byte)20);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_GTCTYPE, (byte)21);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_LEAPTYPE, (byte)22);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE, (byte)23);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE, (byte)24);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE, (byte)25);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TLSTYPE, (byte)26);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MD5TYPE, (byte)27);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE, (byte)28);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_GTCTYPE, (byte)29);
            // The TKIP group starts at 30 and repeats the order of 7 to 16. TKIP_TLSTYPE at 36
            // lines up with TLSTYPE at 13 and AES_TLSTYPE at 26.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE, (byte)30);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_GTCTYPE, (byte)31);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_LEAPTYPE, (byte)32);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE, (byte)33);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE, (byte)34);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE, (byte)35);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TLSTYPE, (byte)36);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE, (byte)37);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE, (byte)38);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE, (byte)39);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE, (byte)40);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE, (byte)41);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_LEAPTYPE, (byte)42);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE, (byte)43);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE, (byte)44);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE, (byte)45);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TLSTYPE, (byte)46);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE, (byte)47);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE, (byte)48);
            // TKIP_AES_TTLS_GTCTYPE, at 49, is the highest code in the list and well within the
            // 255 that the byte Value column can hold.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE, (byte)49);
            column2.DataPropertyName = "SSID1EncryptSys";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The method header uses WLAN_SSID1_SECRE_METHOD. The column is added right after the
            // encryption type, so the SSID1 type and method appear side by side.
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_SECRE_METHOD;
            dgv.Columns.Add(column2);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The key length list has three rows: blank (0), then 128-bit, then 64-bit, so the
            // longer key is listed above the shorter one.
            dtTemp = new DataTable("SSID1WEPKeyLen");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            // The key lengths are stored as the bit counts 128 and 64, and both fit in a byte
            // because a byte holds up to 255. Blank is 0.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT, (byte)128);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT, (byte)64);
            column2.DataPropertyName = "SSID1WEPKeyLen";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_WEP_SEC_LENGTH;
            // Here Name is set after the items, like WLANDHCP. It matches DataPropertyName, as in
            // every other inline picker.
            column2.Name = "SSID1WEPKeyLen";
            dgv.Columns.Add(column2);

            // The maximum length is always the 128-bit key length, even when 64-bit is chosen. Any
            // shorter limit for 64-bit keys is not enforced by this column.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1WEPKey", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_WEP_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength);
            dgv.Columns.Add(column1);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // For example, a bound SSID1WEPKeyIdx of 3 shows "3" and 5 shows the blank label. 0
            // matches nothing, because 0 is not in this list.
            column2.Name = "SSID1WEPKeyIdx";
            dtTemp = new DataTable("SSID1WEPKeyIdx");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Blank is 5, so that the key indexes 1–4 can be stored as themselves. The index
            // labels are literal digits and are not resource strings.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            dtTemp.Rows.Add("1", (byte)1);
            dtTemp.Rows.Add("2", (byte)2);
            dtTemp.Rows.Add("3", (byte)3);
            dtTemp.Rows.Add("4", (byte)4);
            column2.DataPropertyName = "SSID1WEPKeyIdx";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_WEP_INDEX;
            dgv.Columns.Add(column2);

            // The PSK key and the PEAP user name, password and domain are text columns. Each reads
            // a length setting that is also used for the same field in SSID2 and SSID3.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1PSKKey", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_PSK_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID1PEAPUName", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_PEAP_USER_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength);
            dgv.Columns.Add(column1);

            // Wlan_Ssid_Peap_Pass_Maxlength sets the limit of the PEAP password column, and
            // SSID2PEAPPWD and SSID3PEAPPWD read the same setting.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1PEAPPWD", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_PEAP_PASS,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength);
            dgv.Columns.Add(column1);

            // The domain limit is read from Wlan_Ssid_Peap_Peap_Domain_Maxlength, spelled as the
            // settings class declares it.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1PEAPDom", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_PEAP_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The PEAP server certificate picker is a three-state byte list. A bound value other
            // than 0, 1 or 2 has no item to match.
            column2.Name = "SSID1PEAPSvCer";
            dtTemp = new DataTable("SSID1PEAPSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The certificate requirement uses 1 for necessary and 0 for unnecessary, with 2 as
            // blank. This is the same coding used by the EAP-TLS certificate column.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID1PEAPSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_SERVER_CERT;
            dgv.Columns.Add(column2);

            // The EAP-TLS user name, certificate and domain are text columns, each read from its
            // own Wlan_Ssid_Eap_* setting. The user name limit comes from
            // Wlan_Ssid_Eap_Usename_Maxlength.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPTLSUName", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_USER,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPTLSCer", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_CERT,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPTLSDom", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The EAP-TLS server certificate picker has the same three rows as the PEAP one but
            // binds to SSID1EAPTLSSvCer, so the two choices are kept in separate data columns.
            column2.Name = "SSID1EAPTLSSvCer";
            dtTemp = new DataTable("SSID1EAPTLSSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID1EAPTLSSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_SERVER_CERT;
            dgv.Columns.Add(column2);

            // SSID1EAPANName, SSID1EAPTNLPac and SSID1EAPMCHPac are text columns, each with its
            // own Wlan_Ssid_EaP* length setting. They sit between the EAP-TLS certificate picker
            // and the provisioning picker.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPANName", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPANNAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPTNLPac", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPTNLPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID1EAPMCHPac", _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPMCHPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The provisioning picker is the last column of the SSID1 block, and the SSID2 block
            // starts right after it with SSID2Name.
            column2.Name = "SSID1EAPProv";
            dtTemp = new DataTable("SSID1EAPProv");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Here blank is 0, and the provisioning modes use 1 to 4.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            // NOPROVISIONING is 1, ANONYMOUS 2, AUTHENTICATED 3 and ANONYMOUSAUTHENTICATED 4. A
            // bound 0 shows as blank.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NOPROVISIONING, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUS, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AUTHENTICATED, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED, (byte)4);
            column2.DataPropertyName = "SSID1EAPProv";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID1Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID1_EAPPROV;
            dgv.Columns.Add(column2);

            // The SSID2 block repeats SSID1 item for item, and only the column names and header
            // labels change. A change to one SSID list should be made to all three.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID2Name", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength);
            // SSID2Name reads the same Wlan_Ssid_Name_Maxlength as SSID1Name, so both SSID name
            // columns get the same limit.
            dgv.Columns.Add(column1);
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID2Encryption";
            dtTemp = new DataTable("SSID2Encryption");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // SSID2's encryption type uses 4 for blank, like SSID1, so a given number means the
            // same type in every SSID block.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)4);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID_EX, (byte)5);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP_EX, (byte)6);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA_EX, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2_EX, (byte)8);
            column2.DataPropertyName = "SSID2Encryption";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_SECRE_TYPE;
            dgv.Columns.Add(column2);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID2EncryptSys";
            dtTemp = new DataTable("SSID2EncryptSys");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // SSID2's method list repeats SSID1's 49 rows exactly, with blank 5 first. Adding a
            // method means adding the same row to all three EncryptSys tables.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OPENTYPE, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PSKTYPE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPPEAPTYPE, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPTLSTYPE, (byte)4);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SHARETYPE, (byte)6);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_MSCHAPv2TYPE, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_GTCTYPE, (byte)8);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LEAPTYPE, (byte)9);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE, (byte)10);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE, (byte)11);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_GTCTYPE, (byte)12);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TLSTYPE, (byte)13);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MD5TYPE, (byte)14);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE, (byte)15);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_GTCTYPE, (byte)16);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PSKTYPE, (byte)17);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PSKTYPE, (byte)18);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PSKTYPE, (byte)19);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE, (byte)20);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_GTCTYPE, (byte)21);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_LEAPTYPE, (byte)22);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE, (byte)23);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE, (byte)24);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE, (byte)25);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TLSTYPE, (byte)26);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MD5TYPE, (byte)27);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE, (byte)28);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_GTCTYPE, (byte)29);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE, (byte)30);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_GTCTYPE, (byte)31);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_LEAPTYPE, (byte)32);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE, (byte)33);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE, (byte)34);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE, (byte)35);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TLSTYPE, (byte)36);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE, (byte)37);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE, (byte)38);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE, (byte)39);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE, (byte)40);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE, (byte)41);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_LEAPTYPE, (byte)42);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE, (byte)43);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE, (byte)44);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE, (byte)45);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TLSTYPE, (byte)46);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE, (byte)47);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE, (byte)48);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE, (byte)49);
            column2.DataPropertyName = "SSID2EncryptSys";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_SECRE_METHOD;
            dgv.Columns.Add(column2);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // In the SSID2 block the key length picker sets Name first, where SSID1 sets it last.
            // Both end up with Name equal to DataPropertyName.
            column2.Name = "SSID2WEPKeyLen";
            dtTemp = new DataTable("SSID2WEPKeyLen");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT, (byte)128);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT, (byte)64);
            column2.DataPropertyName = "SSID2WEPKeyLen";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_WEP_SEC_LENGTH;
            dgv.Columns.Add(column2);

            // SSID2 reads the same Wlan_Ssid_Wepkey_128_Maxlength setting as SSID1 for its WEP key
            // column.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID2WEPKey", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_WEP_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength);
            dgv.Columns.Add(column1);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID2WEPKeyIdx";
            dtTemp = new DataTable("SSID2WEPKeyIdx");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Blank is 5 and the indexes are 1 to 4, the same as in SSID1WEPKeyIdx.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            dtTemp.Rows.Add("1", (byte)1);
            dtTemp.Rows.Add("2", (byte)2);
            dtTemp.Rows.Add("3", (byte)3);
            dtTemp.Rows.Add("4", (byte)4);
            column2.DataPropertyName = "SSID2WEPKeyIdx";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_WEP_INDEX;
            dgv.Columns.Add(column2);

            // SSID2's PSK and PEAP text columns read the same settings as SSID1's, so a change to
            // one of those settings applies to both blocks.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID2PSKKey", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_PSK_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2PEAPUName", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_PEAP_USER_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2PEAPPWD", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_PEAP_PASS,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2PEAPDom", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_PEAP_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID2PEAPSvCer";
            dtTemp = new DataTable("SSID2PEAPSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The PEAP certificate codes are the same as in SSID1: 2 is blank, 1 is necessary and
            // 0 is unnecessary.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID2PEAPSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_SERVER_CERT;
            dgv.Columns.Add(column2);

            // The SSID2 EAP-TLS text columns use the same three Wlan_Ssid_Eap_* settings as SSID1.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPTLSUName", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_USER,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPTLSCer", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_CERT,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPTLSDom", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // This picker binds to SSID2EAPTLSSvCer and has its own three-row table.
            column2.Name = "SSID2EAPTLSSvCer";
            dtTemp = new DataTable("SSID2EAPTLSSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID2EAPTLSSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_SERVER_CERT;
            dgv.Columns.Add(column2);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPANName", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPANNAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPTNLPac", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPTNLPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID2EAPMCHPac", _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPMCHPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // SSID2EAPProv is the last column of the SSID2 block. Its codes match SSID1EAPProv:
            // blank 0, modes 1 to 4.
            column2.Name = "SSID2EAPProv";
            dtTemp = new DataTable("SSID2EAPProv");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NOPROVISIONING, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUS, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AUTHENTICATED, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED, (byte)4);
            column2.DataPropertyName = "SSID2EAPProv";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID2Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID2_EAPPROV;
            dgv.Columns.Add(column2);

            // The SSID3 block repeats SSID1 item for item, and only the column names and header
            // labels change.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID3Name", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength);
            // SSID3Name opens the third block and reads the same limit setting as the other two
            // SSID name columns.
            dgv.Columns.Add(column1);
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID3Encryption";
            dtTemp = new DataTable("SSID3Encryption");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // SSID3's encryption type rows match SSID1 and SSID2: blank 4, base types 0 to 3 and
            // _EX types 5 to 8.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)4);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INVALID_EX, (byte)5);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WEP_EX, (byte)6);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA_EX, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WPA2_EX, (byte)8);
            column2.DataPropertyName = "SSID3Encryption";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_SECRE_TYPE;
            dgv.Columns.Add(column2);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID3EncryptSys";
            dtTemp = new DataTable("SSID3EncryptSys");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The 49-row method list is repeated a third time, with the same code for each method
            // as in SSID1 and SSID2.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OPENTYPE, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PSKTYPE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPPEAPTYPE, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.EAPTLSTYPE, (byte)4);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SHARETYPE, (byte)6);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_MSCHAPv2TYPE, (byte)7);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FAST_GTCTYPE, (byte)8);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LEAPTYPE, (byte)9);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv0_MSCHAPv2TYPE, (byte)10);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_MSCHAPv2TYPE, (byte)11);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PEAPv1_GTCTYPE, (byte)12);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TLSTYPE, (byte)13);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MD5TYPE, (byte)14);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_MSCHAPv2TYPE, (byte)15);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TTLS_GTCTYPE, (byte)16);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PSKTYPE, (byte)17);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PSKTYPE, (byte)18);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PSKTYPE, (byte)19);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_MSCHAPv2TYPE, (byte)20);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_FAST_GTCTYPE, (byte)21);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_LEAPTYPE, (byte)22);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv0_MSCHAPv2TYPE, (byte)23);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_MSCHAPv2TYPE, (byte)24);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_PEAPv1_GTCTYPE, (byte)25);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TLSTYPE, (byte)26);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MD5TYPE, (byte)27);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_MSCHAPv2TYPE, (byte)28);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AES_TTLS_GTCTYPE, (byte)29);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_MSCHAPv2TYPE, (byte)30);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_FAST_GTCTYPE, (byte)31);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_LEAPTYPE, (byte)32);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv0_MSCHAPv2TYPE, (byte)33);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_MSCHAPv2TYPE, (byte)34);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_PEAPv1_GTCTYPE, (byte)35);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TLSTYPE, (byte)36);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MD5TYPE, (byte)37);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_MSCHAPv2TYPE, (byte)38);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_TTLS_GTCTYPE, (byte)39);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_MSCHAPv2TYPE, (byte)40);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_FAST_GTCTYPE, (byte)41);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_LEAPTYPE, (byte)42);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv0_MSCHAPv2TYPE, (byte)43);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_MSCHAPv2TYPE, (byte)44);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_PEAPv1_GTCTYPE, (byte)45);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TLSTYPE, (byte)46);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MD5TYPE, (byte)47);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_MSCHAPv2TYPE, (byte)48);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.TKIP_AES_TTLS_GTCTYPE, (byte)49);
            column2.DataPropertyName = "SSID3EncryptSys";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_SECRE_METHOD;
            dgv.Columns.Add(column2);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // The SSID3 key length list keeps the blank 0, 128, 64 order used by the other two
            // blocks.
            column2.Name = "SSID3WEPKeyLen";
            dtTemp = new DataTable("SSID3WEPKeyLen");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT, (byte)128);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT, (byte)64);
            column2.DataPropertyName = "SSID3WEPKeyLen";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_WEP_SEC_LENGTH;
            dgv.Columns.Add(column2);

            // SSID3's WEP key limit also comes from Wlan_Ssid_Wepkey_128_Maxlength.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID3WEPKey", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_WEP_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Wepkey_128_Maxlength);
            dgv.Columns.Add(column1);


            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            column2.Name = "SSID3WEPKeyIdx";
            dtTemp = new DataTable("SSID3WEPKeyIdx");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Blank 5 and indexes 1 to 4, the same as in the other two key index pickers.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)5);
            dtTemp.Rows.Add("1", (byte)1);
            dtTemp.Rows.Add("2", (byte)2);
            dtTemp.Rows.Add("3", (byte)3);
            dtTemp.Rows.Add("4", (byte)4);
            column2.DataPropertyName = "SSID3WEPKeyIdx";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_WEP_INDEX;
            dgv.Columns.Add(column2);

            // SSID3's PSK and PEAP columns read the same settings as the other two blocks.
            column1 = this.CreateDataGridViewTextBoxColumn("SSID3PSKKey", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_PSK_KEY,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3PEAPUName", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_PEAP_USER_NAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3PEAPPWD", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_PEAP_PASS,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3PEAPDom", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_PEAP_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // SSID3's PEAP certificate picker uses the same 2 / 1 / 0 coding.
            column2.Name = "SSID3PEAPSvCer";
            dtTemp = new DataTable("SSID3PEAPSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID3PEAPSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_SERVER_CERT;
            dgv.Columns.Add(column2);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPTLSUName", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_USER,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPTLSCer", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_CERT,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPTLSDom", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_DOMAIN,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // SSID3's EAP-TLS certificate picker uses the same codes as its PEAP picker.
            column2.Name = "SSID3EAPTLSSvCer";
            dtTemp = new DataTable("SSID3EAPTLSSvCer");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NECESSARY, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.UNNECESSARY, (byte)0);
            column2.DataPropertyName = "SSID3EAPTLSSvCer";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_SERVER_CERT;
            dgv.Columns.Add(column2);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPANName", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPANNAME,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPTNLPac", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPTNLPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("SSID3EAPMCHPac", _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPMCHPAC,
                 Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // SSID3EAPProv closes the wireless part of the grid, and the wired LAN columns start
            // next.
            column2.Name = "SSID3EAPProv";
            dtTemp = new DataTable("SSID3EAPProv");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.NOPROVISIONING, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUS, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AUTHENTICATED, (byte)3);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED, (byte)4);
            column2.DataPropertyName = "SSID3EAPProv";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            column2.HeaderText = _SSID3Gateway + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WLAN_SSID3_EAPPROV;
            dgv.Columns.Add(column2);



            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // LANDHCP opens the wired LAN section and is its only picker; the address columns
            // after it are text.
            column2.Name = "LANDHCP";
            dtTemp = new DataTable("LANDHCP");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // The wired LAN IP mode uses the same 0 blank / 1 fixed / 2 DHCP coding as WLANDHCP.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.FIXATION, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.DHCP, (byte)2);
            column2.DataPropertyName = "LANDHCP";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The header uses the LAN prefix. LAN_IP_MODE is a separate resource from
            // WLAN_IP_MODE, so the two IP mode headers can differ beyond their prefixes.
            column2.HeaderText = _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_IP_MODE;
            dgv.Columns.Add(column2);


            // The wired address columns follow the WLAN order (address, mask, gateway, DNS1, DNS2,
            // WINS1, WINS2) but read Lan_* settings, so their length limits are set apart from the
            // wireless ones.
            column1 = this.CreateDataGridViewTextBoxColumn("LANIPAddress", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_IP_ADRESS,
                 Conf_Supervision_Terminal.Default.Lan_Ipadress_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANSubnetMask", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_MASK,
                 Conf_Supervision_Terminal.Default.Lan_Mask_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANGateway", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_GATEWAY,
                 Conf_Supervision_Terminal.Default.Lan_Gateway_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANDNS1", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_DNS1,
                 Conf_Supervision_Terminal.Default.Lan_Dns1_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANDNS2", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_DNS2,
                 Conf_Supervision_Terminal.Default.Lan_Dns2_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANWINS1", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_WINS1,
                 Conf_Supervision_Terminal.Default.Lan_Wins1_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("LANWINS2", _LanGateWay + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LAN_WINS2,
                 Conf_Supervision_Terminal.Default.Lan_Wins2_Maxlength);
            dgv.Columns.Add(column1);
            // The WAN RAS columns switch to the WAN prefix: entry name, provider, user name and
            // password as text, followed by the authentication picker.
            column1 = this.CreateDataGridViewTextBoxColumn("WANRASEntryName", _WanRAS + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN_RAS_ENTRYNAME,
                 Conf_Supervision_Terminal.Default.Wan_Ras_Entryname_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WANRASProvider", _WanRAS + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN_RAS_PROVIDER,
                 Conf_Supervision_Terminal.Default.Wan_Ras_Provider_Maxlength);
            dgv.Columns.Add(column1);
            column1 = this.CreateDataGridViewTextBoxColumn("WANRASUserName", _WanRAS + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN_RAS_USERNAME,
                 Conf_Supervision_Terminal.Default.Wan_Ras_Username_Maxlength);
            dgv.Columns.Add(column1);
            // The RAS password column gets a header and the Wan_Ras_Pass_Maxlength limit, and this
            // method gives it no other setting.
            column1 = this.CreateDataGridViewTextBoxColumn("WANRASPassword", _WanRAS + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN_RAS_PASS,
                 Conf_Supervision_Terminal.Default.Wan_Ras_Pass_Maxlength);
            dgv.Columns.Add(column1);

            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // WANRASAuth is the only picker in the WAN RAS section, and it comes after the four
            // text columns.
            column2.Name = "WANRASAuth";
            dtTemp = new DataTable("WANRASAuth");
            dtTemp.Columns.Add("Display", typeof(String));
            dtTemp.Columns.Add("Value", typeof(byte));
            // Blank is 0, and the authentication modes use 1 to 3.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SPACE, (byte)0);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PAP, (byte)1);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.CHAP, (byte)2);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.AUTO, (byte)3);
            column2.DataPropertyName = "WANRASAuth";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // The authentication header takes the WAN prefix like the four WAN RAS text columns
            // before it.
            column2.HeaderText = _WanRAS + Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.WAN_RAS_AUTH;
            dgv.Columns.Add(column2);

            // From here on, headers have no section prefix: asset number, introduction type and
            // the date, location and management fields.
            column1 = this.CreateDataGridViewTextBoxColumn("AssetMgtNo", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ASSET_NUMBER,
                 Conf_Supervision_Terminal.Default.Asset_Number_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("IntroForm", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INTRODUCT_TYPE,
                 Conf_Supervision_Terminal.Default.Introduct_Type_Maxlength);
            dgv.Columns.Add(column1);

            // Deadline is a text column, not a date column, and in this method its only setting is
            // Limit_Date_Maxlength.
            column1 = this.CreateDataGridViewTextBoxColumn("Deadline", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.LIMIT_DATE,
                 Conf_Supervision_Terminal.Default.Limit_Date_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("Purchase", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.PURCHASE_LOCATION,
                 Conf_Supervision_Terminal.Default.Purchase_Location_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("Destination", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INTRODUCT_LOCATION,
                 Conf_Supervision_Terminal.Default.Introduct_Location_Maxlength);
            dgv.Columns.Add(column1);

            // MgtDept1 and MgtDept2 read separate length settings,
            // Supervision_Selection1_Maxlength and Supervision_Selection2_Maxlength.
            column1 = this.CreateDataGridViewTextBoxColumn("MgtDept1", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SUPERVISION_SELECTION1,
                 Conf_Supervision_Terminal.Default.Supervision_Selection1_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("MgtDept2", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SUPERVISION_SELECTION2,
                 Conf_Supervision_Terminal.Default.Supervision_Selection2_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("MgtUserName", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SUPERVISION_USER,
                 Conf_Supervision_Terminal.Default.Supervision_User_Maxlength);
            dgv.Columns.Add(column1);

            // IntroDate and UpdateDate are also text columns. They take their limits from
            // IntroDate_Maxlength and RenewalDate_Maxlength, and the UpdateDate header uses
            // RENEWAL_DATE.
            column1 = this.CreateDataGridViewTextBoxColumn("IntroDate", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.INTRODUCE_DATE,
                 Conf_Supervision_Terminal.Default.IntroDate_Maxlength);
            dgv.Columns.Add(column1);

            column1 = this.CreateDataGridViewTextBoxColumn("UpdateDate", Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.RENEWAL_DATE,
                  Conf_Supervision_Terminal.Default.RenewalDate_Maxlength);
            dgv.Columns.Add(column1);
            // This combo has no blank item. Its values are bool, so a null or DBNull ManagedFlag
            // in the bound data matches no item.
            column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            // ManagedFlag is added last, so it is the rightmost column in the grid.
            column2.Name = "ManagedFlag";
            dtTemp = new DataTable("ManagedFlag");
            dtTemp.Columns.Add("Display", typeof(String));
            // The type is bool, not byte, so the bound ManagedFlag column must be boolean.
            dtTemp.Columns.Add("Value", typeof(bool));
            // ON maps to true and OFF to false, in that order, so the dropdown lists ON first.
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.ON, true);
            dtTemp.Rows.Add(Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.OFF, false);
            column2.DataPropertyName = "ManagedFlag";
            column2.DataSource = dtTemp;
            column2.ValueMember = "Value";
            column2.DisplayMember = "Display";
            // Unlike the network pickers, this header is the bare SUPERVISION_FLG label with no
            // section prefix.
            column2.HeaderText = Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal.SUPERVISION_FLG;
            dgv.Columns.Add(column2);

            // バリデートイベントを取得
            dgv.CellValidating += new DataGridViewCellValidatingEventHandler(DataGridView_CellValidating);

            // 値変化時イベントを取得
            dgv.CellValueChanged += new DataGridViewCellEventHandler(DataGridView_CellValueChanged);

            // The result here is always true.
            return result;
        }
    }
}
