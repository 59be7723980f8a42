/*
 * Builds the single-terminal edit panel. It first loads the region and usage group tables, then
 * stacks ten group boxes in a fixed top-to-bottom chain and fills each one with labelled text
 * boxes, combo boxes and date pickers. Most controls are named after the data column they edit.
 * Each fixed-choice combo box gets a key/label list through MakeDataTable, and the key type
 * matches the cast that SetDbModeAddOne later applies to its SelectedValue. After layout it sets
 * length limits, wires the Validating, security-type and change handlers, and applies the SSID
 * security state once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CTMServerLibrary;

using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// 基本設定>>部門へ許可する[監視対象端末]ダイアログ
	/// </summary>
	public partial class SubDlg_Config2_Supervision_Terminal : Dordario.CTM.ServerConsole._SubDlg_Config2
	{
		/// <summary>
		/// 設定ダイアログを作成する
		/// </summary>
		protected override bool CreateDialogConfigAddOne()
		{
			// Stays true unless one of the two group tables cannot be built. Every later step
			// leaves it unchanged, so success only depends on those two lookups.
			bool result = true;

			// Each of these ten locals lives only for this method. Each one is filled with rows
			// and also passed as the anchor for the next box's Bottom placement, so removing one
			// means pointing its successor at the box before it.
			GroupBoxSc baseSettingScgbx;			// 基本
			GroupBoxSc groupSettingScgbx;			// グループ
			GroupBoxSc wirelessSettingScgbx;        // 無線LAN
			GroupBoxSc wirelessSsidSettingScgbx1;	// 無線LAN SSID1
			GroupBoxSc wirelessSsidSettingScgbx2;	// 無線LAN SSID2
			GroupBoxSc wirelessSsidSettingScgbx3;	// 無線LAN SSID3
			GroupBoxSc lanSettingScgbx;				// LAN
			GroupBoxSc wanSettingScgbx;				// WAN
			GroupBoxSc assetSettingScgbx;           // 資産管理情報
			GroupBoxSc managedSettingScgbx;			// 端末管理

			// These lists are reused for every combo box of their key type. Each one is replaced
			// with a new List before it is filled, so a combo's entries always start from an empty
			// list.
			List<combdata_intkey> list1 = null;
			List<combdata_strkey> list2 = null;
			List<combdata_bolkey> list3 = null;
			// addData1 pairs with list1, addData3 with list2 and addData2 with list3. The pairing
			// follows the key types int, string and bool rather than the digits in the names. Each
			// is created and added on the same line.
			combdata_intkey addData1 = null;
			combdata_bolkey addData2 = null;
			combdata_strkey addData3 = null;

			// Both tables start null and are checked right after they are built. A null from
			// CreateDataTableGroup is the only failure this method reports to its caller.
			System.Data.DataTable dataTableRegion = null;
			System.Data.DataTable dataTableUsage = null;

			// 所属リストのデータテーブルを作成する
			dataTableRegion = this.CreateDataTableGroup(GroupType.Region);
			// This returns before any control or group box is created. A false result therefore
			// leaves the panel empty rather than half built.
			if (dataTableRegion == null)
			{
				// No control has been created yet at this point, so the caller sees false with an
				// untouched panel.
				result = false;
				return (result);
			}
			// 用途リストのデータテーブルを作成する
			dataTableUsage = this.CreateDataTableGroup(GroupType.Usage);
			// This is the same early exit for the usage table. The region table built just before
			// is simply dropped.
			if (dataTableUsage == null)
			{
				// The usage check mirrors the region check. A usage failure is reported the same
				// way as a region failure, so the caller cannot tell which of the two lookups
				// failed.
				result = false;
				return (result);
			}

			// 基本
			baseSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.BASIC);
			// Only the first box is placed at Top. Every later box is placed Bottom relative to
			// the box before it, so this chain of AddControl calls sets the vertical order.
			// Inserting a box means pointing the following box at the new one.
			bspc.mainPanel.AddControl(baseSettingScgbx, PanelSc.PosType.Top);

			// 端末ID
			this.deviceId = new TextBoxSc();
			// Control names act as keys elsewhere, for example for the SSID type lookup. Renaming
			// one can break string lookups that use it.
			this.deviceId.Name = CntNameDevId;
			// Every row in this method passes the same third argument 2 and the same
			// Conf_Supervision_Terminal label width. Changing that setting therefore realigns
			// every row at once.
			baseSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.DEVICE_ID), this.deviceId, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 端末名称
			this.deviceName = new TextBoxSc();
			// CntNameDevName is the same key that DataAllUpdate and DataAllDelete use to read the
			// name from table rows, so the form control and the row column share one name.
			this.deviceName.Name = CntNameDevName;
			baseSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.DEVICE_NAME), this.deviceName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// シリアル番号
			this.serialNumber = new TextBoxSc();
			// The serial number box is disabled further down. SetDbModeAddOne still copies its
			// text into SerialNo, so whatever the form shows for it is written back as it stands.
			this.serialNumber.Name = "SerialNo";
			baseSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.SERIAL_NUMBER), this.serialNumber, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// モデル名
			this.modelName = new TextBoxSc();
			// SetDbModeAddOne has no line that reads modelName. The text shown here is never
			// copied into the entity from this form.
			this.modelName.Name = "ModelName";
			baseSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.MODEL_NAME), this.modelName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 端末コメント
			this.deviceComment = new TextBoxSc();
			// The comment box is capped by Device_Comment_Maxlength below but has no Validating
			// handler. SetDbModeAddOne copies its text into Comment as typed.
			this.deviceComment.Name = "Comment";
			baseSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.DEVICE_COMMENT), this.deviceComment, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// グループ
			groupSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.GROUP);
			// This box is placed below the basic box. Its third argument names the box it follows.
			bspc.mainPanel.AddControl(groupSettingScgbx, PanelSc.PosType.Bottom, baseSettingScgbx);
			// 所属
			this.groupRegion = new ComboBoxSc();
			// SetDbModeAddOne fills PlaceGroupID from this combo's SelectedValue with an int
			// unboxing cast. The KEY column of the region table therefore has to hold int values,
			// or saving throws InvalidCastException.
			this.groupRegion.Name = "PlaceGroupID";
			// Value and display members are set before DataSource, so the binding picks up the KEY
			// and VALUE columns of the group table as soon as it is attached.
			this.groupRegion.ValueMember = "KEY";
			this.groupRegion.DisplayMember = "VALUE";
			// If the region table has no rows, the combo has no items and SelectedValue stays
			// null. The int cast in SetDbModeAddOne then throws when the form is saved.
			this.groupRegion.DataSource = dataTableRegion;
			// The label text comes from the user info rather than the resource file. The caption
			// of this group row therefore depends on the signed-in user's settings.
			groupSettingScgbx.AddItems(new LabelSc(mUserInfo.PlaceGroupName), this.groupRegion, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 用途
			this.groupUsage = new ComboBoxSc();
			// UseGroupID is read back exactly as PlaceGroupID is, with an int unboxing cast on
			// SelectedValue. The usage table's KEY column needs int values too.
			this.groupUsage.Name = "UseGroupID";
			this.groupUsage.ValueMember = "KEY";
			this.groupUsage.DisplayMember = "VALUE";
			// The two group combos have separate tables as data sources. A change of selection in
			// one does not move the other.
			this.groupUsage.DataSource = dataTableUsage;
			// The usage label is likewise taken from the user info.
			groupSettingScgbx.AddItems(new LabelSc(mUserInfo.UseGroupName), this.groupUsage, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// 無線LAN
			wirelessSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.WLAN);
			// This box is the first to hold combo boxes filled through MakeDataTable rather than
			// from a group table.
			bspc.mainPanel.AddControl(wirelessSettingScgbx, PanelSc.PosType.Bottom, groupSettingScgbx);

			// IPアドレス取得方式
			this.ipMode = new ComboBoxSc();
			// list1 is rebuilt here and again before every other int-keyed combo. The order of Add
			// calls is the order the user sees.
			list1 = new List<combdata_intkey>();
			// Key 0 is the blank entry here; 1 and 2 are the two real modes. Blank keys differ
			// from list to list, so a blank can only be detected with that list's own key.
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.FIXATION); list1.Add(addData1);
			// SetDbModeAddOne stores this choice with (byte)(int)SelectedValue. DHCP becomes byte
			// 2 and fixed becomes byte 1 in WLANDHCP, and the blank entry becomes byte 0.
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.DHCP); list1.Add(addData1);
			// MakeDataTable returns the combo box, and the field is reassigned from its result.
			// The list order is the display order, and the integer key is the stored value.
			this.ipMode = MakeDataTable(this.ipMode, "NAME", "WLANDHCP", list1);
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_IP_MODE), this.ipMode, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// IPアドレス
			this.ipAdress = new TextBoxSc();
			this.ipAdress.Name = "WLANIPAddress";
			// The IP address, mask, gateway, DNS and WINS boxes all get TextBoxValidating further
			// down. SetDbModeAddOne copies their text into CTM201 unchanged, and this method sets
			// no MaxLength for them.
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_IP_ADRESSS), this.ipAdress, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サブネットマスク
			this.mask = new TextBoxSc();
			this.mask.Name = "WLANSubnetMask";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_MASK), this.mask, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// デフォルトゲートウェイ
			this.gateWay = new TextBoxSc();
			this.gateWay.Name = "WLANGateway";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_GATEWAY), this.gateWay, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// DNS1
			this.dns1 = new TextBoxSc();
			this.dns1.Name = "WLANDNS1";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_DNS1), this.dns1, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// DNS2
			this.dns2 = new TextBoxSc();
			this.dns2.Name = "WLANDNS2";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_DNS2), this.dns2, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WINS1
			this.wins1 = new TextBoxSc();
			this.wins1.Name = "WLANWINS1";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_WINS1), this.wins1, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WINS2
			this.wins2 = new TextBoxSc();
			this.wins2.Name = "WLANWINS2";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_WINS2), this.wins2, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WLAN電源
			this.wlanPower = new ComboBoxSc();
			// WLANPower is read back with the same (byte)(int) cast. Off is stored as 0, on as 1,
			// and an untouched blank selection as 2.
			this.wlanPower.Name = "WLANPower";
			list1 = new List<combdata_intkey>();
			// The blank entry uses key 2 here, because 1 and 0 are taken by on and off. Unlike
			// ipMode, key 0 is a real choice in this list.
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.ON); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.OFF); list1.Add(addData1);
			// MakeDataTable gets the column name WLANPower as its third argument, which is the
			// same text as the Name set just above.
			this.wlanPower = MakeDataTable(this.wlanPower, "NAME", "WLANPower", list1);
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_POWER), this.wlanPower, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 省電力
			this.opPowerSave = new ComboBoxSc();
			this.opPowerSave.Name = "OpPowerSave";
			list1 = new List<combdata_intkey>();
			// The blank entry uses key 2 here as well, with 1 and 0 as the real values.
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.ON); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.OFF); list1.Add(addData1);
			// Power save uses the same 2/1/0 layout as WLAN power, so a blank choice reaches
			// OpPowerSave as byte 2 rather than 0.
			this.opPowerSave = MakeDataTable(this.opPowerSave, "NAME", "OpPowerSave", list1);
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_POWER_SAVE), this.opPowerSave, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// SSIDスキャンバンド
			this.opBand = new ComboBoxSc();
			this.opBand.Name = "OpBand";
			// OpBand is stored as a string, and SetDbModeAddOne takes SelectedValue.ToString().
			// That is why this list is string-keyed: the blank entry is saved as an empty string
			// and the entry keyed abgn as the text abgn.
			list2 = new List<combdata_strkey>();
			// The blank entry in this string-keyed list uses an empty key instead of a number.
			addData3 = new combdata_strkey(string.Empty, Res_Supervision_Terminal.SPACE); list2.Add(addData3);
			addData3 = new combdata_strkey("b", Res_Supervision_Terminal.b); list2.Add(addData3);
			addData3 = new combdata_strkey("bg", Res_Supervision_Terminal.bg); list2.Add(addData3);
			addData3 = new combdata_strkey("a", Res_Supervision_Terminal.a); list2.Add(addData3);
			addData3 = new combdata_strkey("abg", Res_Supervision_Terminal.abg); list2.Add(addData3);
			addData3 = new combdata_strkey("bgn", Res_Supervision_Terminal.bgn); list2.Add(addData3);
			addData3 = new combdata_strkey("an", Res_Supervision_Terminal.an); list2.Add(addData3);
			addData3 = new combdata_strkey("abgn", Res_Supervision_Terminal.abgn); list2.Add(addData3);
			// The keys are the exact strings written to OpBand, so the order of the Add calls
			// above only affects the display.
			this.opBand = MakeDataTable(this.opBand, "NAME", "OpBand", list2);
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_BAND), this.opBand, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// スキャンしきい値(RSSI)
			this.opRSSILevel = new TextBoxSc();
			// The RSSI text is not stored as typed. SetDbModeAddOne passes it through
			// ConvertOpRssiLevelToDb first, and table edits run their cell through the same
			// converter.
			this.opRSSILevel.Name = "OpRSSILevel";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_RSSI_LEVEL), this.opRSSILevel, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// チャネルスキャン指定11bgn
			this.opChannel11bgn = new TextBoxSc();
			// Both channel boxes are free text. On save, SetDbModeAddOne converts this one with
			// ConvertOpChannel11bgnToDB and the next with ConvertOpChannel11aToDB.
			this.opChannel11bgn.Name = "OpChannel11bgn";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_CHANNEL_11BGN), this.opChannel11bgn, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// チャネルスキャン指定11a
			this.opChannel11a = new TextBoxSc();
			this.opChannel11a.Name = "OpChannel11a";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_CHANNEL_11A), this.opChannel11a, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// スキャン待受時間
			this.opScanWaitTime = new TextBoxSc();
			// The scan wait time is parsed with ConvertTextToShortWithZero and stored as a short.
			// The two boxes after it go through ConvertTextToByteWithZero into byte columns, so
			// they hold a smaller numeric range.
			this.opScanWaitTime.Name = "OpScanWaitTime";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SCAN_WAITTIME), this.opScanWaitTime, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 待機中スキャン継続時間
			this.opRAvailableTime = new TextBoxSc();
			// The available time is stored as a byte via ConvertTextToByteWithZero. Its MaxLength
			// is set from Wlan_Available_time_Maxlength further down.
			this.opRAvailableTime.Name = "OpRAvailableTime";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_AVAILABLE_TIME), this.opRAvailableTime, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 待機中スキャン間隔
			this.opRRSSISpan = new TextBoxSc();
			// The RSSI span also goes through ConvertTextToByteWithZero into a byte column. It is
			// validated by the shared TextBoxValidating handler.
			this.opRRSSISpan.Name = "OpRRSSISpan";
			wirelessSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_RSSI_SPAN), this.opRRSSISpan, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// SSID1
			wirelessSsidSettingScgbx1 = new GroupBoxSc(Res_Supervision_Terminal.WLAN_SSID1);
			// SSID1 is the first of three matching sections. SSID2 and SSID3 repeat the same
			// controls, keys, limits and handlers with their own column prefixes.
			bspc.mainPanel.AddControl(wirelessSsidSettingScgbx1, PanelSc.PosType.Bottom, wirelessSettingScgbx);
			// SSID
			this.ws1name = new TextBoxSc();
			this.ws1name.Name = "SSID1Name";
			// The SSID name is copied into SSID1Name as typed. Its length limit is
			// Wlan_Ssid_Name_Maxlength, the same value used for SSID2 and SSID3.
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_NAME), this.ws1name, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws1secType = new ComboBoxSc();
			// The literal SSID1Encryption passed to ChangeControlBySsidSecType near the end is the
			// same text as this Name. Renaming this control means changing that call too.
			this.ws1secType.Name = "SSID1Encryption";
			list1 = new List<combdata_intkey>();
			// The blank entry takes key 4, which sits between the two value groups 0–3 and 5–8.
			// Display order and key order differ, so the selected index cannot be used as the key.
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			// Key 0 is the first real type. A stored SSID1Encryption of 0 is therefore a real
			// choice, while 4 means no type was chosen.
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.INVALID); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.WEP); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.WPA); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.WPA2); list1.Add(addData1);
			// The second group repeats the first group's labels with keys offset by 5. Key 5 pairs
			// with INVALID_EX as key 0 pairs with INVALID, and so on up to 8 with WPA2_EX and 3
			// with WPA2.
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.INVALID_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(6, Res_Supervision_Terminal.WEP_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(7, Res_Supervision_Terminal.WPA_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(8, Res_Supervision_Terminal.WPA2_EX); list1.Add(addData1);
			// SetDbModeAddOne reads this combo with (byte)(int)SelectedValue. Choosing the WPA2_EX
			// entry stores 8 in SSID1Encryption, and choosing WEP stores 1.
			this.ws1secType = MakeDataTable(this.ws1secType, "NAME", "SSID1Encryption", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_SECRE_TYPE), this.ws1secType, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ方式
			this.ws1secMethod = new ComboBoxSc();
			this.ws1secMethod.Name = "SSID1EncryptSys";
			// This must come after ws1secType is bound by MakeDataTable. The method list is built
			// from whatever text the type combo shows at that moment. Before binding that text
			// would not reflect any list entry.
			this.CreateCmbboxDataSsidSecType(this.ws1secMethod, this.ws1secType.Text);
			// The method combo is not filled through MakeDataTable, so its items come only from
			// CreateCmbboxDataSsidSecType. SetDbModeAddOne still casts its SelectedValue to int,
			// so that helper's list needs int keys.
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_SECRE_METHOD), this.ws1secMethod, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEP暗号化長
			this.ws1secKeylength = new ComboBoxSc();
			this.ws1secKeylength.Name = "SSID1WEPKeyLen";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			// The list shows 128 before 64. The keys are the bit lengths themselves, and 0 is the
			// blank entry.
			addData1 = new combdata_intkey(128, Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT); list1.Add(addData1);
			addData1 = new combdata_intkey(64, Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT); list1.Add(addData1);
			// SSID1WEPKeyLen is a byte column. 128 is the largest key in this list and still fits,
			// because (byte)(int)128 is 128. A blank selection stores 0.
			this.ws1secKeylength = MakeDataTable(this.ws1secKeylength, "NAME", "SSID1WEPKeyLen", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_WEP_SEC_LENGTH), this.ws1secKeylength, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキー
			this.ws1Wepkey = new TextBoxSc();
			// The WEP key has a Validating handler further down. Its text goes to SSID1WEPKey
			// unchanged, and this method sets no MaxLength for it, unlike the PSK key below.
			this.ws1Wepkey.Name = "SSID1WEPKey";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_WEP_KEY), this.ws1Wepkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキーインデクス
			this.ws1WepkeyIndex = new ComboBoxSc();
			this.ws1WepkeyIndex.Name = "SSID1WEPKeyIdx";
			list1 = new List<combdata_intkey>();
			// Key indexes 1 to 4 map one to one to their labels. The blank entry takes key 5 so
			// that it collides with none of them.
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			// The labels for indexes 1 to 4 are literal digits rather than resource strings. They
			// read the same whatever resource file is loaded.
			addData1 = new combdata_intkey(1, "1"); list1.Add(addData1);
			addData1 = new combdata_intkey(2, "2"); list1.Add(addData1);
			addData1 = new combdata_intkey(3, "3"); list1.Add(addData1);
			addData1 = new combdata_intkey(4, "4"); list1.Add(addData1);
			// A blank selection reaches SSID1WEPKeyIdx as byte 5, not 0. Code reading the column
			// has to treat 5 as unset.
			this.ws1WepkeyIndex = MakeDataTable(this.ws1WepkeyIndex, "NAME", "SSID1WEPKeyIdx", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_WEP_INDEX), this.ws1WepkeyIndex, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PSK キー[※テキストボックス外部に有る)
			this.ws1Pskkey = new TextBoxSc();
			// The PSK key gets Wlan_Ssid_Pskkey_Maxlength and a Validating handler, but its
			// handler is attached in a block of its own, apart from the other SSID fields.
			this.ws1Pskkey.Name = "SSID1PSKKey";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_PSK_KEY), this.ws1Pskkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名[※テキストボックス外に有る]
			this.ws1PeapUser = new TextBoxSc();
			// The PEAP user name is capped by Wlan_Ssid_Peap_Username_Maxlength and validated. Its
			// text goes into SSID1PEAPUName as typed.
			this.ws1PeapUser.Name = "SSID1PEAPUName";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_PEAP_USER_NAME), this.ws1PeapUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// パスワード[※テキストボックス外に有る]
			this.ws1PeapPass = new TextBoxSc();
			this.ws1PeapPass.Name = "SSID1PEAPPWD";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_PEAP_PASS), this.ws1PeapPass, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン[※テキストボックス外に有る]
			this.ws1PeapDomain = new TextBoxSc();
			// The PEAP domain has a length limit but no Validating handler, so any text within the
			// limit is accepted.
			this.ws1PeapDomain.Name = "SSID1PEAPDom";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_PEAP_DOMAIN), this.ws1PeapDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws1serverCert = new ComboBoxSc();
			// PEAP and EAP-TLS each have their own certificate flag column, SSID1PEAPSvCer and
			// SSID1EAPTLSSvCer, even though both lists use the same keys.
			this.ws1serverCert.Name = "SSID1PEAPSvCer";
			list1 = new List<combdata_intkey>();
			// The blank entry is key 2; key 1 means required and key 0 means not required.
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// Choosing not required stores 0 and the blank entry stores 2. Code that treats 0 as
			// unset would misread a deliberate not-required choice.
			this.ws1serverCert = MakeDataTable(this.ws1serverCert, "NAME", "SSID1PEAPSvCer", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_SERVER_CERT), this.ws1serverCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名
			this.ws1EapTlsUser = new TextBoxSc();
			this.ws1EapTlsUser.Name = "SSID1EAPTLSUName";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_USER), this.ws1EapTlsUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// クライアント証明書ファイル名
			this.ws1EapTlsCert = new TextBoxSc();
			// The certificate entry is copied into SSID1EAPTLSCer as typed text. Nothing in this
			// method opens or checks a file.
			this.ws1EapTlsCert.Name = "SSID1EAPTLSCer";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_CERT), this.ws1EapTlsCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン
			this.ws1EapTlsDomain = new TextBoxSc();
			// The EAP-TLS domain is capped by Wlan_Ssid_Eap_Domain_Maxlength and copied as text.
			// Like the PEAP domain, it has no Validating handler.
			this.ws1EapTlsDomain.Name = "SSID1EAPTLSDom";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_DOMAIN), this.ws1EapTlsDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws1EapTlsServerCert = new ComboBoxSc();
			this.ws1EapTlsServerCert.Name = "SSID1EAPTLSSvCer";
			list1 = new List<combdata_intkey>();
			// This uses the same keys as the PEAP certificate choice: 2 is blank, 1 is required
			// and 0 is not required.
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// The EAP-TLS certificate flag is saved through the same (byte)(int) cast as the PEAP
			// one, so both columns hold 0, 1 or 2.
			this.ws1EapTlsServerCert = MakeDataTable(this.ws1EapTlsServerCert, "NAME", "SSID1EAPTLSSvCer", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPTLS_SERVER_CERT), this.ws1EapTlsServerCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 匿名ID
			this.ws1EaPanName = new TextBoxSc();
			this.ws1EaPanName.Name = "SSID1EAPANName";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPANNAME), this.ws1EaPanName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-終端ID
			this.ws1EaPTNLPac = new TextBoxSc();
			// The two PAC boxes are copied into SSID1EAPTNLPac and SSID1EAPMCHPac as text. Each
			// has its own MaxLength setting.
			this.ws1EaPTNLPac.Name = "SSID1EAPTNLPac";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPTNLPAC), this.ws1EaPTNLPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-サーバーID
			this.ws1EaPMCHPac = new TextBoxSc();
			this.ws1EaPMCHPac.Name = "SSID1EAPMCHPac";
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPMCHPAC), this.ws1EaPMCHPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws1EaPProv = new ComboBoxSc();
			// This is one of the four SSID1 combos that get ComboboxSelectIndexChanged, alongside
			// the type, method and key length combos.
			this.ws1EaPProv.Name = "SSID1EAPProv";
			list1 = new List<combdata_intkey>();
			// Key 0 is the blank entry here. The four provisioning choices use keys 1 to 4.
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NOPROVISIONING); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.ANONYMOUS); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.AUTHENTICATED); list1.Add(addData1);
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED); list1.Add(addData1);
			// A blank selection stores 0 in SSID1EAPProv. The four real choices are saved as 1 to
			// 4 through the same (byte)(int) cast.
			this.ws1EaPProv = MakeDataTable(this.ws1EaPProv, "NAME", "SSID1EAPProv", list1);
			wirelessSsidSettingScgbx1.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID1_EAPPROV), this.ws1EaPProv, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// SSID2
			wirelessSsidSettingScgbx2 = new GroupBoxSc(Res_Supervision_Terminal.WLAN_SSID2);
			// SSID2 is placed below SSID1, so all sections stay in one vertical column.
			bspc.mainPanel.AddControl(wirelessSsidSettingScgbx2, PanelSc.PosType.Bottom, wirelessSsidSettingScgbx1);
			// SSID
			this.ws2name = new TextBoxSc();
			this.ws2name.Name = "SSID2Name";
			// The SSID2 controls mirror SSID1 line for line. Only the control fields, label
			// resources and column prefixes differ.
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_NAME), this.ws2name, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws2secType = new ComboBoxSc();
			this.ws2secType.Name = "SSID2Encryption";
			list1 = new List<combdata_intkey>();
			// This uses the same key layout as SSID1: 4 is blank, 0–3 come first and 5–8 follow.
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.INVALID); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.WEP); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.WPA); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.WPA2); list1.Add(addData1);
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.INVALID_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(6, Res_Supervision_Terminal.WEP_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(7, Res_Supervision_Terminal.WPA_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(8, Res_Supervision_Terminal.WPA2_EX); list1.Add(addData1);
			// The key layout matches SSID1, so choosing WEP_EX stores 6 in SSID2Encryption.
			this.ws2secType = MakeDataTable(this.ws2secType, "NAME", "SSID2Encryption", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_SECRE_TYPE), this.ws2secType, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ方式
			this.ws2secMethod = new ComboBoxSc();
			this.ws2secMethod.Name = "SSID2EncryptSys";
			// This fills the SSID2 method list from the SSID2 type combo's current text. It
			// depends on the bind just above, as for SSID1.
			this.CreateCmbboxDataSsidSecType(this.ws2secMethod, this.ws2secType.Text);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_SECRE_METHOD), this.ws2secMethod, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEP暗号化長
			this.ws2secKeylength = new ComboBoxSc();
			this.ws2secKeylength.Name = "SSID2WEPKeyLen";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(128, Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT); list1.Add(addData1);
			addData1 = new combdata_intkey(64, Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT); list1.Add(addData1);
			// The SSID2 key lengths reach SSID2WEPKeyLen as 0, 128 or 64, as for SSID1.
			this.ws2secKeylength = MakeDataTable(this.ws2secKeylength, "NAME", "SSID2WEPKeyLen", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_WEP_SEC_LENGTH), this.ws2secKeylength, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキー
			this.ws2Wepkey = new TextBoxSc();
			this.ws2Wepkey.Name = "SSID2WEPKey";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_WEP_KEY), this.ws2Wepkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキーインデクス
			this.ws2WepkeyIndex = new ComboBoxSc();
			this.ws2WepkeyIndex.Name = "SSID2WEPKeyIdx";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, "1"); list1.Add(addData1);
			addData1 = new combdata_intkey(2, "2"); list1.Add(addData1);
			addData1 = new combdata_intkey(3, "3"); list1.Add(addData1);
			addData1 = new combdata_intkey(4, "4"); list1.Add(addData1);
			// As for SSID1, a blank index reaches SSID2WEPKeyIdx as 5.
			this.ws2WepkeyIndex = MakeDataTable(this.ws2WepkeyIndex, "NAME", "SSID2WEPKeyIdx", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_WEP_INDEX), this.ws2WepkeyIndex, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PSK キー[※テキストボックス外部に有る)
			this.ws2Pskkey = new TextBoxSc();
			this.ws2Pskkey.Name = "SSID2PSKKey";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_PSK_KEY), this.ws2Pskkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名[※テキストボックス外に有る]
			this.ws2PeapUser = new TextBoxSc();
			this.ws2PeapUser.Name = "SSID2PEAPUName";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_PEAP_USER_NAME), this.ws2PeapUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// パスワード[※テキストボックス外に有る]
			this.ws2PeapPass = new TextBoxSc();
			this.ws2PeapPass.Name = "SSID2PEAPPWD";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_PEAP_PASS), this.ws2PeapPass, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン[※テキストボックス外に有る]
			this.ws2PeapDomain = new TextBoxSc();
			this.ws2PeapDomain.Name = "SSID2PEAPDom";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_PEAP_DOMAIN), this.ws2PeapDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws2serverCert = new ComboBoxSc();
			this.ws2serverCert.Name = "SSID2PEAPSvCer";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// SSID2PEAPSvCer stores 2 for blank, 1 for required and 0 for not required.
			this.ws2serverCert = MakeDataTable(this.ws2serverCert, "NAME", "SSID2PEAPSvCer", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_SERVER_CERT), this.ws2serverCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名
			this.ws2EapTlsUser = new TextBoxSc();
			this.ws2EapTlsUser.Name = "SSID2EAPTLSUName";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_USER), this.ws2EapTlsUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// クライアント証明書ファイル名
			this.ws2EapTlsCert = new TextBoxSc();
			this.ws2EapTlsCert.Name = "SSID2EAPTLSCer";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_CERT), this.ws2EapTlsCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン
			this.ws2EapTlsDomain = new TextBoxSc();
			this.ws2EapTlsDomain.Name = "SSID2EAPTLSDom";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_DOMAIN), this.ws2EapTlsDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws2EapTlsServerCert = new ComboBoxSc();
			this.ws2EapTlsServerCert.Name = "SSID2EAPTLSSvCer";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// The EAP-TLS certificate flag for SSID2 uses the same three keys as the PEAP flag
			// above.
			this.ws2EapTlsServerCert = MakeDataTable(this.ws2EapTlsServerCert, "NAME", "SSID2EAPTLSSvCer", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPTLS_SERVER_CERT), this.ws2EapTlsServerCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 匿名ID
			this.ws2EaPanName = new TextBoxSc();
			this.ws2EaPanName.Name = "SSID2EAPANName";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPANNAME), this.ws2EaPanName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-終端ID
			this.ws2EaPTNLPac = new TextBoxSc();
			this.ws2EaPTNLPac.Name = "SSID2EAPTNLPac";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPTNLPAC), this.ws2EaPTNLPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-サーバーID
			this.ws2EaPMCHPac = new TextBoxSc();
			this.ws2EaPMCHPac.Name = "SSID2EAPMCHPac";
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPMCHPAC), this.ws2EaPMCHPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws2EaPProv = new ComboBoxSc();
			this.ws2EaPProv.Name = "SSID2EAPProv";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NOPROVISIONING); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.ANONYMOUS); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.AUTHENTICATED); list1.Add(addData1);
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED); list1.Add(addData1);
			// SSID2EAPProv uses blank 0 and choices 1 to 4, and this combo gets both
			// ComboboxSelectIndexChanged and ControlChanged below.
			this.ws2EaPProv = MakeDataTable(this.ws2EaPProv, "NAME", "SSID2EAPProv", list1);
			wirelessSsidSettingScgbx2.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID2_EAPPROV), this.ws2EaPProv, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// SSID3
			wirelessSsidSettingScgbx3 = new GroupBoxSc(Res_Supervision_Terminal.WLAN_SSID3);
			// SSID3 is the last wireless box, and the LAN box is chained below it.
			bspc.mainPanel.AddControl(wirelessSsidSettingScgbx3, PanelSc.PosType.Bottom, wirelessSsidSettingScgbx2);
			// SSID
			this.ws3name = new TextBoxSc();
			this.ws3name.Name = "SSID3Name";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_NAME), this.ws3name, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws3secType = new ComboBoxSc();
			this.ws3secType.Name = "SSID3Encryption";
			list1 = new List<combdata_intkey>();
			// This uses the same key layout as SSID1: 4 is blank, 0–3 come first and 5–8 follow.
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.INVALID); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.WEP); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.WPA); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.WPA2); list1.Add(addData1);
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.INVALID_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(6, Res_Supervision_Terminal.WEP_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(7, Res_Supervision_Terminal.WPA_EX); list1.Add(addData1);
			addData1 = new combdata_intkey(8, Res_Supervision_Terminal.WPA2_EX); list1.Add(addData1);
			// As for SSID1 and SSID2, choosing the INVALID_EX entry stores 5 in SSID3Encryption.
			this.ws3secType = MakeDataTable(this.ws3secType, "NAME", "SSID3Encryption", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_SECRE_TYPE), this.ws3secType, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ方式
			this.ws3secMethod = new ComboBoxSc();
			this.ws3secMethod.Name = "SSID3EncryptSys";
			// This fills the SSID3 method list from the SSID3 type combo's current text. It
			// depends on the bind just above, as for SSID1.
			this.CreateCmbboxDataSsidSecType(this.ws3secMethod, this.ws3secType.Text);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_SECRE_METHOD), this.ws3secMethod, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEP暗号化長
			this.ws3secKeylength = new ComboBoxSc();
			this.ws3secKeylength.Name = "SSID3WEPKeyLen";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(128, Res_Supervision_Terminal.SSID_WEP_KEYLEN_128BIT); list1.Add(addData1);
			addData1 = new combdata_intkey(64, Res_Supervision_Terminal.SSID_WEP_KEYLEN_64BIT); list1.Add(addData1);
			// SSID3WEPKeyLen is stored through the same byte cast, so 128 and 64 are stored as
			// they are.
			this.ws3secKeylength = MakeDataTable(this.ws3secKeylength, "NAME", "SSID3WEPKeyLen", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_WEP_SEC_LENGTH), this.ws3secKeylength, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキー
			this.ws3Wepkey = new TextBoxSc();
			this.ws3Wepkey.Name = "SSID3WEPKey";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_WEP_KEY), this.ws3Wepkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WEPキーインデクス
			this.ws3WepkeyIndex = new ComboBoxSc();
			this.ws3WepkeyIndex.Name = "SSID3WEPKeyIdx";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(5, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, "1"); list1.Add(addData1);
			addData1 = new combdata_intkey(2, "2"); list1.Add(addData1);
			addData1 = new combdata_intkey(3, "3"); list1.Add(addData1);
			addData1 = new combdata_intkey(4, "4"); list1.Add(addData1);
			// A blank SSID3 index is stored as 5, matching the other two SSIDs.
			this.ws3WepkeyIndex = MakeDataTable(this.ws3WepkeyIndex, "NAME", "SSID3WEPKeyIdx", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_WEP_INDEX), this.ws3WepkeyIndex, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PSK キー[※テキストボックス外部に有る)
			this.ws3Pskkey = new TextBoxSc();
			this.ws3Pskkey.Name = "SSID3PSKKey";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_PSK_KEY), this.ws3Pskkey, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名[※テキストボックス外に有る]
			this.ws3PeapUser = new TextBoxSc();
			this.ws3PeapUser.Name = "SSID3PEAPUName";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_PEAP_USER_NAME), this.ws3PeapUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// パスワード[※テキストボックス外に有る]
			this.ws3PeapPass = new TextBoxSc();
			this.ws3PeapPass.Name = "SSID3PEAPPWD";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_PEAP_PASS), this.ws3PeapPass, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン[※テキストボックス外に有る]
			this.ws3PeapDomain = new TextBoxSc();
			this.ws3PeapDomain.Name = "SSID3PEAPDom";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_PEAP_DOMAIN), this.ws3PeapDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws3serverCert = new ComboBoxSc();
			this.ws3serverCert.Name = "SSID3PEAPSvCer";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// SSID3PEAPSvCer follows the 2/1/0 layout of the other SSIDs.
			this.ws3serverCert = MakeDataTable(this.ws3serverCert, "NAME", "SSID3PEAPSvCer", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_SERVER_CERT), this.ws3serverCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ユーザ名
			this.ws3EapTlsUser = new TextBoxSc();
			this.ws3EapTlsUser.Name = "SSID3EAPTLSUName";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_USER), this.ws3EapTlsUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// クライアント証明書ファイル名
			this.ws3EapTlsCert = new TextBoxSc();
			this.ws3EapTlsCert.Name = "SSID3EAPTLSCer";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_CERT), this.ws3EapTlsCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// ドメイン
			this.ws3EapTlsDomain = new TextBoxSc();
			this.ws3EapTlsDomain.Name = "SSID3EAPTLSDom";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_DOMAIN), this.ws3EapTlsDomain, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サーバ証明書の要/不要
			this.ws3EapTlsServerCert = new ComboBoxSc();
			this.ws3EapTlsServerCert.Name = "SSID3EAPTLSSvCer";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NECESSARY); list1.Add(addData1);
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.UNNECESSARY); list1.Add(addData1);
			// The SSID3 EAP-TLS certificate flag matches the layout of the PEAP flag.
			this.ws3EapTlsServerCert = MakeDataTable(this.ws3EapTlsServerCert, "NAME", "SSID3EAPTLSSvCer", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPTLS_SERVER_CERT), this.ws3EapTlsServerCert, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 匿名ID
			this.ws3EaPanName = new TextBoxSc();
			this.ws3EaPanName.Name = "SSID3EAPANName";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPANNAME), this.ws3EaPanName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-終端ID
			this.ws3EaPTNLPac = new TextBoxSc();
			this.ws3EaPTNLPac.Name = "SSID3EAPTNLPac";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPTNLPAC), this.ws3EaPTNLPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// PAC情報-サーバーID
			this.ws3EaPMCHPac = new TextBoxSc();
			this.ws3EaPMCHPac.Name = "SSID3EAPMCHPac";
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPMCHPAC), this.ws3EaPMCHPac, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// セキュリティ種別
			this.ws3EaPProv = new ComboBoxSc();
			this.ws3EaPProv.Name = "SSID3EAPProv";
			list1 = new List<combdata_intkey>();
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.NOPROVISIONING); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.ANONYMOUS); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.AUTHENTICATED); list1.Add(addData1);
			addData1 = new combdata_intkey(4, Res_Supervision_Terminal.ANONYMOUSAUTHENTICATED); list1.Add(addData1);
			// SSID3EAPProv is the last of the twelve combos that are given
			// ComboboxSelectIndexChanged below.
			this.ws3EaPProv = MakeDataTable(this.ws3EaPProv, "NAME", "SSID3EAPProv", list1);
			wirelessSsidSettingScgbx3.AddItems(new LabelSc(Res_Supervision_Terminal.WLAN_SSID3_EAPPROV), this.ws3EaPProv, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// LAN
			lanSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.LAN);
			// The LAN box holds only addressing rows. It has no band, power or SSID fields.
			bspc.mainPanel.AddControl(lanSettingScgbx, PanelSc.PosType.Bottom, wirelessSsidSettingScgbx3);
			// IPアドレス取得方式
			this.lanIpmode = new ComboBoxSc();
			this.lanIpmode.Name = "LANDHCP";
			list1 = new List<combdata_intkey>();
			// The keys match the wireless IP mode list: 0 is blank, 1 is fixed and 2 is DHCP.
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.FIXATION); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.DHCP); list1.Add(addData1);
			// LANDHCP is read back with the same (byte)(int) cast as WLANDHCP, so fixed is 1 and
			// DHCP is 2 in both columns.
			this.lanIpmode = MakeDataTable(this.lanIpmode, "NAME", "LANDHCP", list1);
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_IP_MODE), this.lanIpmode, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// IPアドレス
			this.lanIpadress = new TextBoxSc();
			this.lanIpadress.Name = "LANIPAddress";
			// The LAN address boxes get TextBoxValidating like their wireless counterparts. This
			// method sets no MaxLength for either set.
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_IP_ADRESS), this.lanIpadress, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// サブネットマスク
			this.lanMask = new TextBoxSc();
			this.lanMask.Name = "LANSubnetMask";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_MASK), this.lanMask, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// デフォルトゲートウェイ
			this.lanGateWay = new TextBoxSc();
			this.lanGateWay.Name = "LANGateway";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_GATEWAY), this.lanGateWay, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// DNS1
			this.lanDsn1 = new TextBoxSc();
			this.lanDsn1.Name = "LANDNS1";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_DNS1), this.lanDsn1, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// DNS2
			this.lanDsn2 = new TextBoxSc();
			this.lanDsn2.Name = "LANDNS2";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_DNS2), this.lanDsn2, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WINS1
			this.lanWins1 = new TextBoxSc();
			this.lanWins1.Name = "LANWINS1";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_WINS1), this.lanWins1, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WINS2
			this.lanWins2 = new TextBoxSc();
			this.lanWins2.Name = "LANWINS2";
			lanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LAN_WINS2), this.lanWins2, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// WAN
			wanSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.WAN);
			// The WAN box follows the LAN box and holds four text rows and one authentication
			// combo.
			bspc.mainPanel.AddControl(wanSettingScgbx, PanelSc.PosType.Bottom, lanSettingScgbx);
			// WANRASエントリ名
			this.wanRasEntryName = new TextBoxSc();
			this.wanRasEntryName.Name = "WANRASEntryName";
			wanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WAN_RAS_ENTRYNAME), this.wanRasEntryName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WANRASプロバイダ
			this.wanRasProvider = new TextBoxSc();
			this.wanRasProvider.Name = "WANRASProvider";
			wanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WAN_RAS_PROVIDER), this.wanRasProvider, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WANRASユーザ名
			this.wanRasUserName = new TextBoxSc();
			this.wanRasUserName.Name = "WANRASUserName";
			wanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WAN_RAS_USERNAME), this.wanRasUserName, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WANRAS認証パスワード
			this.wanRasPassword = new TextBoxSc();
			this.wanRasPassword.Name = "WANRASPassword";
			// The WAN password is capped by Wan_Ras_Pass_Maxlength and validated like the other
			// WAN rows. Its text is copied into WANRASPassword as typed.
			wanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WAN_RAS_PASS), this.wanRasPassword, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// WANRAS認証方式
			this.wanRasAuth = new ComboBoxSc();
			this.wanRasAuth.Name = "WANRASAuth";
			list1 = new List<combdata_intkey>();
			// Key 0 is blank; the three authentication methods use keys 1 to 3.
			addData1 = new combdata_intkey(0, Res_Supervision_Terminal.SPACE); list1.Add(addData1);
			addData1 = new combdata_intkey(1, Res_Supervision_Terminal.PAP); list1.Add(addData1);
			addData1 = new combdata_intkey(2, Res_Supervision_Terminal.CHAP); list1.Add(addData1);
			addData1 = new combdata_intkey(3, Res_Supervision_Terminal.AUTO); list1.Add(addData1);
			// WANRASAuth is saved with (byte)(int)SelectedValue. CHAP becomes 2, automatic becomes
			// 3 and a blank choice 0.
			this.wanRasAuth = MakeDataTable(this.wanRasAuth, "NAME", "WANRASAuth", list1);
			wanSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.WAN_RAS_AUTH), this.wanRasAuth, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// 資産管理情報 
			assetSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.ASSET_MANAGE);
			// Every asset row is free text except the two date pickers at the end of this box.
			bspc.mainPanel.AddControl(assetSettingScgbx, PanelSc.PosType.Bottom, wanSettingScgbx);
			// 資産番号
			this.assetNumber = new TextBoxSc();
			this.assetNumber.Name = "AssetMgtNo";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.ASSET_NUMBER), this.assetNumber, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 導入形態
			this.introductType = new TextBoxSc();
			this.introductType.Name = "IntroForm";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.INTRODUCT_TYPE), this.introductType, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 期限
			this.limitDate = new TextBoxSc();
			this.limitDate.Name = "Deadline";
			// Deadline is a text box rather than a date picker. Its value is stored as the typed
			// string, and only MaxLength limits it.
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.LIMIT_DATE), this.limitDate, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 購入場所
			this.purchaseLocation = new TextBoxSc();
			this.purchaseLocation.Name = "Purchase";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.PURCHASE_LOCATION), this.purchaseLocation, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 導入場所
			this.intoroductLocation = new TextBoxSc();
			this.intoroductLocation.Name = "Destination";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.INTRODUCT_LOCATION), this.intoroductLocation, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 管理区分
			this.supSelection1 = new TextBoxSc();
			this.supSelection1.Name = "MgtDept1";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.SUPERVISION_SELECTION1), this.supSelection1, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 管理区画
			this.supSelection2 = new TextBoxSc();
			this.supSelection2.Name = "MgtDept2";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.SUPERVISION_SELECTION2), this.supSelection2, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 管理者
			this.supUser = new TextBoxSc();
			this.supUser.Name = "MgtUserName";
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.SUPERVISION_USER), this.supUser, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 導入日
			this.introDate = new DateTimePickerSc();
			// IntroDate reaches the entity through GetDateFormat(introDate.Text). The text
			// produced by the custom format is what gets converted, not the picker's Value.
			this.introDate.Name = "IntroDate";
			// The custom format only takes effect with Format set to Custom. The format string
			// comes from the shared dialog settings, not this dialog's own settings.
			this.introDate.Format = DateTimePickerFormat.Custom;
            this.introDate.CustomFormat = Dordario.CTM.ServerConsole.Settings.Conf_SubDlg_Config2.Default.Date_Format;
			// A DateTimePicker refuses any Value earlier than MinDate by throwing. A stored date
			// before 2000-01-01 cannot be shown in this control.
			this.introDate.MinDate = new DateTime(2000, 1, 1);
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.INTRODUCE_DATE), this.introDate, 2, Conf_Supervision_Terminal.Default.Label_Width);
			// 更新日
			this.renewDate = new DateTimePickerSc();
			// UpdateDate follows the same path as IntroDate: SetDbModeAddOne passes renewDate.Text
			// through GetDateFormat.
			this.renewDate.Name = "UpdateDate";
			this.renewDate.Format = DateTimePickerFormat.Custom;
            this.renewDate.CustomFormat = Dordario.CTM.ServerConsole.Settings.Conf_SubDlg_Config2.Default.Date_Format;
			// The update date has the same 2000-01-01 lower bound as the introduction date.
			this.renewDate.MinDate = new DateTime(2000, 1, 1);
			assetSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.RENEWAL_DATE), this.renewDate, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// 端末管理
			managedSettingScgbx = new GroupBoxSc(Res_Supervision_Terminal.TERM_MANAGE);
			// The management box is last in the chain, so it sits at the bottom of the panel.
			bspc.mainPanel.AddControl(managedSettingScgbx, PanelSc.PosType.Bottom, assetSettingScgbx);
			// 監視対象
			this.supFlg = new ComboBoxSc();
            // This list has no blank entry, only true and false. One of the two is therefore
            // always selected.
            list3 = new List<combdata_bolkey>();
			// SetDbModeAddOne reads this combo with (bool)SelectedValue. That is why this list
			// uses bool keys rather than the 0 and 1 ints used elsewhere.
			addData2 = new combdata_bolkey(true, Res_Supervision_Terminal.ON); list3.Add(addData2);
			addData2 = new combdata_bolkey(false, Res_Supervision_Terminal.OFF); list3.Add(addData2);
            this.supFlg = MakeDataTable(this.supFlg, "NAME", "ManagedFlag", list3);
			managedSettingScgbx.AddItems(new LabelSc(Res_Supervision_Terminal.SUPERVISION_FLG), this.supFlg, 2, Conf_Supervision_Terminal.Default.Label_Width);

			// Anchoring to top, left and right makes each box stretch with the panel width while
			// keeping its vertical position.
			baseSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			groupSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			wirelessSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			wirelessSsidSettingScgbx1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			wirelessSsidSettingScgbx2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			wirelessSsidSettingScgbx3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			lanSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			wanSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			assetSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
			// All ten boxes receive the same anchor. A box left out of this list would keep its
			// width when the panel is resized.
			managedSettingScgbx.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));

			// 基本
			this.deviceName.MaxLength = Conf_Supervision_Terminal.Default.Device_Name_Maxlength;
			this.deviceComment.MaxLength = Conf_Supervision_Terminal.Default.Device_Comment_Maxlength;

			// 無線LAN
			this.opRSSILevel.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Rssi_level_Maxlength;
			this.opChannel11bgn.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Channel_11bgn_Maxlength;
			this.opChannel11a.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Channel_11a_Maxlength;
			this.opScanWaitTime.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Scan_waittime_Maxlength;
			this.opRAvailableTime.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Available_time_Maxlength;
			this.opRRSSISpan.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Rssi_span_Maxlength;
			// 圧縮済
			this.ws1name.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength;
			this.ws1Pskkey.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength;
			this.ws1PeapUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength;
			this.ws1PeapPass.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength;
			this.ws1PeapDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength;
			this.ws1EapTlsUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength;
			this.ws1EapTlsCert.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength;
			this.ws1EapTlsDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength;
			this.ws1EaPanName.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength;
			this.ws1EaPTNLPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength;
			this.ws1EaPMCHPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength;

			// 圧縮済
			this.ws2name.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength;
			this.ws2Pskkey.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength;
			this.ws2PeapUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength;
			this.ws2PeapPass.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength;
			this.ws2PeapDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength;
			this.ws2EapTlsUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength;
			this.ws2EapTlsCert.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength;
			this.ws2EapTlsDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength;
			this.ws2EaPanName.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength;
			this.ws2EaPTNLPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength;
			this.ws2EaPMCHPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength;

			// 圧縮済
			this.ws3name.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Name_Maxlength;
			this.ws3Pskkey.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Pskkey_Maxlength;
			this.ws3PeapUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Username_Maxlength;
			this.ws3PeapPass.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Pass_Maxlength;
			this.ws3PeapDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Peap_Peap_Domain_Maxlength;
			this.ws3EapTlsUser.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Usename_Maxlength;
			this.ws3EapTlsCert.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Cert_Maxlength;
			this.ws3EapTlsDomain.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_Eap_Domain_Maxlength;
			this.ws3EaPanName.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPanName_Maxlength;
			this.ws3EaPTNLPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPTNLPac_Maxlength;
			this.ws3EaPMCHPac.MaxLength = Conf_Supervision_Terminal.Default.Wlan_Ssid_EaPMCHPac_Maxlength;

			// WAN
			this.wanRasEntryName.MaxLength = Conf_Supervision_Terminal.Default.Wan_Ras_Entryname_Maxlength;
			this.wanRasProvider.MaxLength = Conf_Supervision_Terminal.Default.Wan_Ras_Provider_Maxlength;
			this.wanRasUserName.MaxLength = Conf_Supervision_Terminal.Default.Wan_Ras_Username_Maxlength;
			this.wanRasPassword.MaxLength = Conf_Supervision_Terminal.Default.Wan_Ras_Pass_Maxlength;

			// 資産管理情報
			this.assetNumber.MaxLength = Conf_Supervision_Terminal.Default.Asset_Number_Maxlength;
			this.introductType.MaxLength = Conf_Supervision_Terminal.Default.Introduct_Type_Maxlength;
			this.limitDate.MaxLength = Conf_Supervision_Terminal.Default.Limit_Date_Maxlength;
			this.purchaseLocation.MaxLength = Conf_Supervision_Terminal.Default.Purchase_Location_Maxlength;
			this.intoroductLocation.MaxLength = Conf_Supervision_Terminal.Default.Introduct_Location_Maxlength;
			this.supSelection1.MaxLength = Conf_Supervision_Terminal.Default.Supervision_Selection1_Maxlength;
			this.supSelection2.MaxLength = Conf_Supervision_Terminal.Default.Supervision_Selection2_Maxlength;
			this.supUser.MaxLength = Conf_Supervision_Terminal.Default.Supervision_User_Maxlength;

			// 没
			this.deviceId.Enabled = false;
			this.serialNumber.Enabled = false;
			this.modelName.Enabled = false;
			// Validating [Control] TextBoxの CancelEventHandler
			//	無線LAN
			this.ipAdress.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.mask.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.gateWay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.dns1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.dns2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.wins1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.wins2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			//	LAN
			this.lanIpadress.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanMask.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanGateWay.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanDsn1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanDsn2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanWins1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.lanWins2.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);

			// Of the basic fields, only the device name is validated. The comment box has a length
			// limit only.
			this.deviceName.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);

			// The PEAP user, PEAP password, EAP-TLS user, certificate file and WEP key are
			// validated for each SSID. The domain, anonymous ID and PAC boxes are not.
			this.ws1PeapUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws1PeapPass.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws1EapTlsUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws1EapTlsCert.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws1Wepkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2PeapUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2PeapPass.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2EapTlsUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2EapTlsCert.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2Wepkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3PeapUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3PeapPass.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3EapTlsUser.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3EapTlsCert.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3Wepkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			//	WAN
			this.wanRasEntryName.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.wanRasProvider.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.wanRasUserName.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.wanRasPassword.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			// PSKキー
			this.ws1Pskkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws2Pskkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.ws3Pskkey.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			// 無線LAN
			this.opRSSILevel.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.opScanWaitTime.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.opRAvailableTime.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.opRRSSISpan.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			// The channel lists are checked by the same shared handler as the numeric scan fields.
			this.opChannel11bgn.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);
			this.opChannel11a.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxValidating);

			// SelectedIndexChanged
			this.ws1secType.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws2secType.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws3secType.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws1secMethod.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws2secMethod.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws3secMethod.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws1secKeylength.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws2secKeylength.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws3secKeylength.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws1EaPProv.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws2EaPProv.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);
			this.ws3EaPProv.SelectedIndexChanged += new System.EventHandler(this.ComboboxSelectIndexChanged);

			// 画面確認用(プリセット値なしの為)
			// ドロップダウンリスト
			this.ChangeControlBySsidSecType("SSID1Encryption", this.ws1secType.Text);
			this.ChangeControlBySsidSecType("SSID2Encryption", this.ws2secType.Text);
			this.ChangeControlBySsidSecType("SSID3Encryption", this.ws3secType.Text);

			// 変更時イベント処理追加
			// 基本
			this.deviceName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.deviceComment.TextChanged += new System.EventHandler(this.ControlChanged);
			// Combo boxes report through SelectedIndexChanged and text boxes through TextChanged,
			// and both go to the same ControlChanged.
			this.groupRegion.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.groupUsage.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ipMode.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ipAdress.TextChanged += new System.EventHandler(this.ControlChanged);
			this.mask.TextChanged += new System.EventHandler(this.ControlChanged);
			this.gateWay.TextChanged += new System.EventHandler(this.ControlChanged);
			this.dns1.TextChanged += new System.EventHandler(this.ControlChanged);
			this.dns2.TextChanged += new System.EventHandler(this.ControlChanged);
			this.wins1.TextChanged += new System.EventHandler(this.ControlChanged);
			this.wins2.TextChanged += new System.EventHandler(this.ControlChanged);
			// 無線LAN
			this.wlanPower.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.opPowerSave.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.opBand.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.opRSSILevel.TextChanged += new System.EventHandler(this.ControlChanged);
			this.opChannel11bgn.TextChanged += new System.EventHandler(this.ControlChanged);
			this.opChannel11a.TextChanged += new System.EventHandler(this.ControlChanged);
			this.opScanWaitTime.TextChanged += new System.EventHandler(this.ControlChanged);
			this.opRAvailableTime.TextChanged += new System.EventHandler(this.ControlChanged);
			this.opRRSSISpan.TextChanged += new System.EventHandler(this.ControlChanged);
			// 無線LAN SSID1
			this.ws1name.TextChanged += new System.EventHandler(this.ControlChanged);
			// This combo box already has ComboboxSelectIndexChanged attached above, so it now
			// raises two handlers. Keep this line after that one to preserve their order.
			this.ws1secType.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			// The method combo also ends up with two handlers, ComboboxSelectIndexChanged first
			// and ControlChanged second.
			this.ws1secMethod.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws1secKeylength.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws1Wepkey.TextChanged += new System.EventHandler(this.ControlChanged);
			// The WEP key index has only ControlChanged. It is not one of the twelve combos with
			// ComboboxSelectIndexChanged.
			this.ws1WepkeyIndex.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws1Pskkey.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1PeapUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1PeapPass.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1PeapDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1serverCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EapTlsUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EapTlsCert.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EapTlsDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EapTlsServerCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EaPanName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EaPTNLPac.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws1EaPMCHPac.TextChanged += new System.EventHandler(this.ControlChanged);
			// EAPProv is the fourth SSID1 combo with two handlers, and ControlChanged runs after
			// ComboboxSelectIndexChanged.
			this.ws1EaPProv.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// 無線LAN SSID2
			this.ws2name.TextChanged += new System.EventHandler(this.ControlChanged);
			// The SSID2 handler order matches SSID1: ComboboxSelectIndexChanged from the earlier
			// block first, then ControlChanged.
			this.ws2secType.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws2secMethod.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws2secKeylength.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws2Wepkey.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2WepkeyIndex.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws2Pskkey.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2PeapUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2PeapPass.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2PeapDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2serverCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EapTlsUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EapTlsCert.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EapTlsDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EapTlsServerCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EaPanName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EaPTNLPac.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EaPMCHPac.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws2EaPProv.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// 無線LAN SSID3
			this.ws3name.TextChanged += new System.EventHandler(this.ControlChanged);
			// SSID3 follows the same two-handler order for its type, method and key length combos.
			this.ws3secType.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws3secMethod.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws3secKeylength.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);// 既存
			this.ws3Wepkey.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3WepkeyIndex.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws3Pskkey.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3PeapUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3PeapPass.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3PeapDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3serverCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EapTlsUser.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EapTlsCert.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EapTlsDomain.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EapTlsServerCert.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EaPanName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EaPTNLPac.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EaPMCHPac.TextChanged += new System.EventHandler(this.ControlChanged);
			this.ws3EaPProv.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// LAN
			this.lanIpmode.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			this.lanIpadress.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanMask.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanGateWay.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanDsn1.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanDsn2.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanWins1.TextChanged += new System.EventHandler(this.ControlChanged);
			this.lanWins2.TextChanged += new System.EventHandler(this.ControlChanged);
			// WAN
			this.wanRasEntryName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.wanRasProvider.TextChanged += new System.EventHandler(this.ControlChanged);
			this.wanRasUserName.TextChanged += new System.EventHandler(this.ControlChanged);
			this.wanRasPassword.TextChanged += new System.EventHandler(this.ControlChanged);
			// The WAN authentication combo is the only WAN control with SelectedIndexChanged. The
			// other four report TextChanged.
			this.wanRasAuth.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);
			// 資産管理情報
			this.assetNumber.TextChanged += new System.EventHandler(this.ControlChanged);
			this.introductType.TextChanged += new System.EventHandler(this.ControlChanged);
			// limitDate is a text box, so it reports through TextChanged like the other asset
			// fields, unlike the two pickers below.
			this.limitDate.TextChanged += new System.EventHandler(this.ControlChanged);
			this.purchaseLocation.TextChanged += new System.EventHandler(this.ControlChanged);
			this.intoroductLocation.TextChanged += new System.EventHandler(this.ControlChanged);
			this.supSelection1.TextChanged += new System.EventHandler(this.ControlChanged);
			this.supSelection2.TextChanged += new System.EventHandler(this.ControlChanged);
			this.supUser.TextChanged += new System.EventHandler(this.ControlChanged);
			// The date pickers report edits through ValueChanged rather than TextChanged.
			this.introDate.ValueChanged += new System.EventHandler(this.ControlChanged);
			this.renewDate.ValueChanged += new System.EventHandler(this.ControlChanged);
			// 端末管理
			this.supFlg.SelectedIndexChanged += new System.EventHandler(this.ControlChanged);

			// Reaching this point means both group tables were built, so this is always true.
			return (result);
		}
	}
}
