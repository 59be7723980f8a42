/*
 * Lists registered terminals from the VIEWCTM2011 view and writes them out as CSV, either for
 * export or for an external barcode tool. GetViewData selects all terminals or those of one region
 * or usage group. SetMainData fills the grid by Main column name and sorts it by device name, and
 * the toolbar buttons reach their actions through ToolMainButtonClick. There are two layouts: the
 * screen columns, and the import-ready columns named by ExportCSVColName and filled by
 * SetExportRow. ExecExportFromDgv picks a layout by option3 and writes the import-ready one in
 * pages; the barcode tool uses the import-ready layout for the terminals currently listed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Dordario.CTM.Server.Context;
using CtmScFileIO;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.ServerConsole.Settings;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// 監理 / 端末 クラス
	/// </summary>
	/// <remarks>
	/// Lists the registered terminals with their network and asset settings. Rows can be filtered
	/// by region group or usage group. "DEVICE_ID" and "DEVICE_NAME" passed to the base are column
	/// names, so they must match names added in AddDataGridViewColumns(ScreenType, ...).
	/// </remarks>
	internal class MainPanel_Supervision_Terminal : _MainPanel_Data
	{
		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sc">コンソールオブジェクト</param>
		/// <param name="name">パネル名称</param>
		/// <param name="sType">splitボタンタイプ</param>
		/// <param name="splitId">splitボタンの縦軸のId</param>
		public MainPanel_Supervision_Terminal(ServerConsoleConfig sc, string name
			, SplitType sType, int splitId)
			: base(sc, ScreenCount.One, name, true
			, new string[] { Res_MainDlg.SUPERVISION
						   , Res_MainDlg.SUPERVISION_TERMINAL
						   , null }
			, sType, splitId
			, Conf_XmlFile.Default.Supervision_Terminal
			, null, "DEVICE_ID", "DEVICE_NAME"
			, null, null)
		{ }

		#endregion

		#region データ１ <閲覧>

		/// <summary>
		/// [Override] ツールボタン作成
		/// </summary>
		/// <param name="scType">画面</param>
		protected override void CreateToolbar(ScreenType scType)
		{
			// Only the Main screen gets buttons. Their Name values must match the case labels in
			// ToolMainButtonClick, or a click does nothing.
			ButtonSc btn = null;

			// Other screen types get no buttons; this view has a toolbar only on the Main screen.
			switch (scType)
			{
				case ScreenType.Main:
					// All four buttons share one handler, so the ToolbarName constant passed here
					// is the only thing that tells their clicks apart.
					btn = new ButtonSc(ToolbarName.COLUMNEDIT, ResImage.Sc_Toolbar_ColumnEdit);
					btn.Click += new EventHandler(ToolMainButtonClick);
					// Column editing passes false as the third argument, like the barcode button,
					// while both edit buttons below pass true.
					AddToolControl(ScreenType.Main, btn, false, Res_ToolTip.COLUMNEDIT);
					btn = new ButtonSc(ToolbarName.EDIT_ALL, ResImage.Sc_Toolbar_EditList);
					btn.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, btn, true, Res_ToolTip.SUPERVISION_EDIT_ALL);
					btn = new ButtonSc(ToolbarName.EDIT_ONE, ResImage.Sc_Toolbar_EditIndividual);
					btn.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, btn, true, Res_ToolTip.SUPERVISION_EDIT_ONE);
					// The barcode tool only reads the registered settings, so it is not limited
					// to the administrator.
					btn = new ButtonSc(ToolbarName.BARCODE, ResImage.Sc_Toolbar_Barcode);
					btn.Click += new EventHandler(ToolMainButtonClick);
					AddToolControl(ScreenType.Main, btn, false, Res_ToolTip.SUPERVISION_BARCODE);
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
			// Only the Main grid gets columns here. The export grids are built by the other
			// AddDataGridViewColumns overload.
			switch (scType)
			{
				case ScreenType.Main:
					// The column names here are the keys SetMainData uses to set cells, so a
					// rename must be made in both places.
					dgv.AddColumnText("DEVICE_ID", Res_ColName_Supervision.DEVICE_ID, Conf_Column_Supervision.Default.DEVICE_ID);
					// Column order here is display order. Each header comes from
					// Res_ColName_Supervision, and each width from the Conf_Column_Supervision
					// setting of the same item.
					dgv.AddColumnText("DEVICE_NAME", Res_ColName_Supervision.DEVICE_NAME, Conf_Column_Supervision.Default.DEVICE_NAME);
					dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Supervision.SERIAL_NUMBER, Conf_Column_Supervision.Default.SERIAL_NUMBER);
					dgv.AddColumnText("MODEL_NAME", Res_ColName_Supervision.MODEL_NAME, Conf_Column_Supervision.Default.MODEL_NAME);
					// Groups are shown by name in EDIT_GROUP_REGION and EDIT_GROUP_USAGE, while
					// GetViewData filters by group ID.
					dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Supervision.GROUP_REGION, Conf_Column_Supervision.Default.GROUP_REGION);
					dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Supervision.GROUP_USAGE, Conf_Column_Supervision.Default.GROUP_USAGE);
					//[VIEW_CTM2011( ビュー)]レジストリ(無線LAN)
					dgv.AddColumnText("WLAN_IPMODE", Res_ColName_Supervision.WLAN_IPMODE, Conf_Column_Supervision.Default.WLAN_IPMODE);
					// The wireless block holds the IP settings first, then the radio options from
					// WLAN_POWER to WLAN_RSSI_SPAN, then three SSID blocks.
					dgv.AddColumnText("WLAN_IPADDRESS", Res_ColName_Supervision.WLAN_IPADDRESS, Conf_Column_Supervision.Default.WLAN_IPADDRESS);
					dgv.AddColumnText("WLAN_MASK", Res_ColName_Supervision.WLAN_MASK, Conf_Column_Supervision.Default.WLAN_MASK);
					dgv.AddColumnText("WLAN_GATEWAY", Res_ColName_Supervision.WLAN_GATEWAY, Conf_Column_Supervision.Default.WLAN_GATEWAY);
					dgv.AddColumnText("WLAN_DNS1", Res_ColName_Supervision.WLAN_DNS1, Conf_Column_Supervision.Default.WLAN_DNS1);
					dgv.AddColumnText("WLAN_DNS2", Res_ColName_Supervision.WLAN_DNS2, Conf_Column_Supervision.Default.WLAN_DNS2);
					dgv.AddColumnText("WLAN_WINS1", Res_ColName_Supervision.WLAN_WINS1, Conf_Column_Supervision.Default.WLAN_WINS1);
					dgv.AddColumnText("WLAN_WINS2", Res_ColName_Supervision.WLAN_WINS2, Conf_Column_Supervision.Default.WLAN_WINS2);
					dgv.AddColumnText("WLAN_POWER", Res_ColName_Supervision.WLAN_POWER, Conf_Column_Supervision.Default.WLAN_POWER);
					dgv.AddColumnText("WLAN_POWER_SAVING", Res_ColName_Supervision.WLAN_POWER_SAVING, Conf_Column_Supervision.Default.WLAN_POWER_SAVING);
					dgv.AddColumnText("WLAN_STANDARD", Res_ColName_Supervision.WLAN_STANDARD, Conf_Column_Supervision.Default.WLAN_STANDARD);
					dgv.AddColumnText("WLAN_RSSI_LEVEL", Res_ColName_Supervision.WLAN_RSSI_LEVEL, Conf_Column_Supervision.Default.WLAN_RSSI_LEVEL);
					dgv.AddColumnText("WLAN_SCANCHANNEL_BGN", Res_ColName_Supervision.WLAN_SCANCHANNEL_BGN, Conf_Column_Supervision.Default.WLAN_SCANCHANNEL_BGN);
					dgv.AddColumnText("WLAN_SCANCHANNEL_A", Res_ColName_Supervision.WLAN_SCANCHANNEL_A, Conf_Column_Supervision.Default.WLAN_SCANCHANNEL_A);
					dgv.AddColumnText("WLAN_SCAN_MAXTIME", Res_ColName_Supervision.WLAN_SCAN_MAXTIME, Conf_Column_Supervision.Default.WLAN_SCAN_MAXTIME);
					dgv.AddColumnText("WLAN_AVAILABLE_TIME", Res_ColName_Supervision.WLAN_AVAILABLE_TIME, Conf_Column_Supervision.Default.WLAN_AVAILABLE_TIME);
					dgv.AddColumnText("WLAN_RSSI_SPAN", Res_ColName_Supervision.WLAN_RSSI_SPAN, Conf_Column_Supervision.Default.WLAN_RSSI_SPAN);
					// Each SSID block has the same 19 columns in the same order and differs only
					// in the SSID number. Both spellings, EAPTSL and EAPTLS, occur in the names
					// and must be kept exactly as written, because SetMainData looks up cells by
					// these strings.
					dgv.AddColumnText("WLAN_SSID1_NAME", Res_ColName_Supervision.WLAN_SSID1_NAME, Conf_Column_Supervision.Default.WLAN_SSID1_NAME);
					dgv.AddColumnText("WLAN_SSID1_SECTYPE", Res_ColName_Supervision.WLAN_SSID1_SECTYPE, Conf_Column_Supervision.Default.WLAN_SSID1_SECTYPE);
					dgv.AddColumnText("WLAN_SSID1_AUTHTYPE", Res_ColName_Supervision.WLAN_SSID1_AUTHTYPE, Conf_Column_Supervision.Default.WLAN_SSID1_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID1_WEP_SEQKEYLEN", Res_ColName_Supervision.WLAN_SSID1_WEP_SEQKEYLEN, Conf_Column_Supervision.Default.WLAN_SSID1_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID1_WEP_KEY", Res_ColName_Supervision.WLAN_SSID1_WEP_KEY, Conf_Column_Supervision.Default.WLAN_SSID1_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID1_WEP_KEYINDEX", Res_ColName_Supervision.WLAN_SSID1_WEP_KEYINDEX, Conf_Column_Supervision.Default.WLAN_SSID1_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID1_PSK_KEY", Res_ColName_Supervision.WLAN_SSID1_PSK_KEY, Conf_Column_Supervision.Default.WLAN_SSID1_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID1_PEAP_USERNAME", Res_ColName_Supervision.WLAN_SSID1_PEAP_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID1_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID1_PEAP_PASSWORD", Res_ColName_Supervision.WLAN_SSID1_PEAP_PASSWORD, Conf_Column_Supervision.Default.WLAN_SSID1_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID1_PEAP_DOMAIN", Res_ColName_Supervision.WLAN_SSID1_PEAP_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID1_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID1_PEAP_SERVERCERTIFY", Res_ColName_Supervision.WLAN_SSID1_PEAP_SERVERCERTIFY, Conf_Column_Supervision.Default.WLAN_SSID1_PEAP_SERVERCERTIFY);
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_USERNAME", Res_ColName_Supervision.WLAN_SSID1_EAPTSL_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID1_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_CERTIFY", Res_ColName_Supervision.WLAN_SSID1_EAPTSL_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID1_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_DOMAIN", Res_ColName_Supervision.WLAN_SSID1_EAPTSL_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID1_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID1_EAPTLS_SERVER_CERTIFY", Res_ColName_Supervision.WLAN_SSID1_EAPTLS_SERVER_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID1_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID1_EAPANNAME", Res_ColName_Supervision.WLAN_SSID1_EAPANNAME, Conf_Column_Supervision.Default.WLAN_SSID1_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID1_EAPTNLPAC", Res_ColName_Supervision.WLAN_SSID1_EAPTNLPAC, Conf_Column_Supervision.Default.WLAN_SSID1_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID1_EAPMCHPAC", Res_ColName_Supervision.WLAN_SSID1_EAPMCHPAC, Conf_Column_Supervision.Default.WLAN_SSID1_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID1_EAPPROV", Res_ColName_Supervision.WLAN_SSID1_EAPPROV, Conf_Column_Supervision.Default.WLAN_SSID1_EAPPROV);
					// The second and third SSID blocks repeat the first block's layout column for
					// column.
					dgv.AddColumnText("WLAN_SSID2_NAME", Res_ColName_Supervision.WLAN_SSID2_NAME, Conf_Column_Supervision.Default.WLAN_SSID2_NAME);
					dgv.AddColumnText("WLAN_SSID2_SECTYPE", Res_ColName_Supervision.WLAN_SSID2_SECTYPE, Conf_Column_Supervision.Default.WLAN_SSID2_SECTYPE);
					dgv.AddColumnText("WLAN_SSID2_AUTHTYPE", Res_ColName_Supervision.WLAN_SSID2_AUTHTYPE, Conf_Column_Supervision.Default.WLAN_SSID2_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID2_WEP_SEQKEYLEN", Res_ColName_Supervision.WLAN_SSID2_WEP_SEQKEYLEN, Conf_Column_Supervision.Default.WLAN_SSID2_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID2_WEP_KEY", Res_ColName_Supervision.WLAN_SSID2_WEP_KEY, Conf_Column_Supervision.Default.WLAN_SSID2_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID2_WEP_KEYINDEX", Res_ColName_Supervision.WLAN_SSID2_WEP_KEYINDEX, Conf_Column_Supervision.Default.WLAN_SSID2_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID2_PSK_KEY", Res_ColName_Supervision.WLAN_SSID2_PSK_KEY, Conf_Column_Supervision.Default.WLAN_SSID2_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID2_PEAP_USERNAME", Res_ColName_Supervision.WLAN_SSID2_PEAP_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID2_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID2_PEAP_PASSWORD", Res_ColName_Supervision.WLAN_SSID2_PEAP_PASSWORD, Conf_Column_Supervision.Default.WLAN_SSID2_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID2_PEAP_DOMAIN", Res_ColName_Supervision.WLAN_SSID2_PEAP_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID2_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID2_PEAP_SERVERCERTIFY", Res_ColName_Supervision.WLAN_SSID2_PEAP_SERVERCERTIFY, Conf_Column_Supervision.Default.WLAN_SSID2_PEAP_SERVERCERTIFY);
					dgv.AddColumnText("WLAN_SSID2_EAPTSL_USERNAME", Res_ColName_Supervision.WLAN_SSID2_EAPTSL_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID2_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID2_EAPTSL_CERTIFY", Res_ColName_Supervision.WLAN_SSID2_EAPTSL_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID2_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID2_EAPTSL_DOMAIN", Res_ColName_Supervision.WLAN_SSID2_EAPTSL_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID2_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID2_EAPTLS_SERVER_CERTIFY", Res_ColName_Supervision.WLAN_SSID2_EAPTLS_SERVER_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID2_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID2_EAPANNAME", Res_ColName_Supervision.WLAN_SSID2_EAPANNAME, Conf_Column_Supervision.Default.WLAN_SSID2_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID2_EAPTNLPAC", Res_ColName_Supervision.WLAN_SSID2_EAPTNLPAC, Conf_Column_Supervision.Default.WLAN_SSID2_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID2_EAPMCHPAC", Res_ColName_Supervision.WLAN_SSID2_EAPMCHPAC, Conf_Column_Supervision.Default.WLAN_SSID2_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID2_EAPPROV", Res_ColName_Supervision.WLAN_SSID2_EAPPROV, Conf_Column_Supervision.Default.WLAN_SSID2_EAPPROV);
					dgv.AddColumnText("WLAN_SSID3_NAME", Res_ColName_Supervision.WLAN_SSID3_NAME, Conf_Column_Supervision.Default.WLAN_SSID3_NAME);
					dgv.AddColumnText("WLAN_SSID3_SECTYPE", Res_ColName_Supervision.WLAN_SSID3_SECTYPE, Conf_Column_Supervision.Default.WLAN_SSID3_SECTYPE);
					dgv.AddColumnText("WLAN_SSID3_AUTHTYPE", Res_ColName_Supervision.WLAN_SSID3_AUTHTYPE, Conf_Column_Supervision.Default.WLAN_SSID3_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID3_WEP_SEQKEYLEN", Res_ColName_Supervision.WLAN_SSID3_WEP_SEQKEYLEN, Conf_Column_Supervision.Default.WLAN_SSID3_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID3_WEP_KEY", Res_ColName_Supervision.WLAN_SSID3_WEP_KEY, Conf_Column_Supervision.Default.WLAN_SSID3_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID3_WEP_KEYINDEX", Res_ColName_Supervision.WLAN_SSID3_WEP_KEYINDEX, Conf_Column_Supervision.Default.WLAN_SSID3_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID3_PSK_KEY", Res_ColName_Supervision.WLAN_SSID3_PSK_KEY, Conf_Column_Supervision.Default.WLAN_SSID3_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID3_PEAP_USERNAME", Res_ColName_Supervision.WLAN_SSID3_PEAP_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID3_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID3_PEAP_PASSWORD", Res_ColName_Supervision.WLAN_SSID3_PEAP_PASSWORD, Conf_Column_Supervision.Default.WLAN_SSID3_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID3_PEAP_DOMAIN", Res_ColName_Supervision.WLAN_SSID3_PEAP_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID3_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID3_PEAP_SERVERCERTIFY", Res_ColName_Supervision.WLAN_SSID3_PEAP_SERVERCERTIFY, Conf_Column_Supervision.Default.WLAN_SSID3_PEAP_SERVERCERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPTSL_USERNAME", Res_ColName_Supervision.WLAN_SSID3_EAPTSL_USERNAME, Conf_Column_Supervision.Default.WLAN_SSID3_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID3_EAPTSL_CERTIFY", Res_ColName_Supervision.WLAN_SSID3_EAPTSL_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID3_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPTSL_DOMAIN", Res_ColName_Supervision.WLAN_SSID3_EAPTSL_DOMAIN, Conf_Column_Supervision.Default.WLAN_SSID3_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID3_EAPTLS_SERVER_CERTIFY", Res_ColName_Supervision.WLAN_SSID3_EAPTLS_SERVER_CERTIFY, Conf_Column_Supervision.Default.WLAN_SSID3_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPANNAME", Res_ColName_Supervision.WLAN_SSID3_EAPANNAME, Conf_Column_Supervision.Default.WLAN_SSID3_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID3_EAPTNLPAC", Res_ColName_Supervision.WLAN_SSID3_EAPTNLPAC, Conf_Column_Supervision.Default.WLAN_SSID3_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID3_EAPMCHPAC", Res_ColName_Supervision.WLAN_SSID3_EAPMCHPAC, Conf_Column_Supervision.Default.WLAN_SSID3_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID3_EAPPROV", Res_ColName_Supervision.WLAN_SSID3_EAPPROV, Conf_Column_Supervision.Default.WLAN_SSID3_EAPPROV);
					//[VIEW_CTM2011( ビュー)]レジストリ(有線LAN)
					dgv.AddColumnText("LANT_IPMODE", Res_ColName_Supervision.LANT_IPMODE, Conf_Column_Supervision.Default.LANT_IPMODE);
					// The wired block has the same eight address settings as the start of the
					// wireless block, without the radio options.
					dgv.AddColumnText("LANT_IPADDRESS", Res_ColName_Supervision.LANT_IPADDRESS, Conf_Column_Supervision.Default.LANT_IPADDRESS);
					dgv.AddColumnText("LANT_MASK", Res_ColName_Supervision.LANT_MASK, Conf_Column_Supervision.Default.LANT_MASK);
					dgv.AddColumnText("LANT_GATEWAY", Res_ColName_Supervision.LANT_GATEWAY, Conf_Column_Supervision.Default.LANT_GATEWAY);
					dgv.AddColumnText("LANT_DNS1", Res_ColName_Supervision.LANT_DNS1, Conf_Column_Supervision.Default.LANT_DNS1);
					dgv.AddColumnText("LANT_DNS2", Res_ColName_Supervision.LANT_DNS2, Conf_Column_Supervision.Default.LANT_DNS2);
					dgv.AddColumnText("LANT_WINS1", Res_ColName_Supervision.LANT_WINS1, Conf_Column_Supervision.Default.LANT_WINS1);
					dgv.AddColumnText("LANT_WINS2", Res_ColName_Supervision.LANT_WINS2, Conf_Column_Supervision.Default.LANT_WINS2);
					//[VIEW_CTM2011( ビュー)]レジストリ(無線通信)
					dgv.AddColumnText("WAN_ENTRYNAME", Res_ColName_Supervision.WAN_ENTRYNAME, Conf_Column_Supervision.Default.WAN_ENTRYNAME);
					// These are the mobile connection settings; SetMainData fills WAN_APN from
					// WANRASProvider.
					dgv.AddColumnText("WAN_APN", Res_ColName_Supervision.WAN_APN, Conf_Column_Supervision.Default.WAN_APN);
					dgv.AddColumnText("WAN_USERNAME", Res_ColName_Supervision.WAN_USERNAME, Conf_Column_Supervision.Default.WAN_USERNAME);
					dgv.AddColumnText("WAN_PASSWORD", Res_ColName_Supervision.WAN_PASSWORD, Conf_Column_Supervision.Default.WAN_PASSWORD);
					dgv.AddColumnText("WAN_AUTHTYPE", Res_ColName_Supervision.WAN_AUTHTYPE, Conf_Column_Supervision.Default.WAN_AUTHTYPE);
					//[VIEW_CTM2011( ビュー)]資産情報
					dgv.AddColumnText("ASSET_NUMBER", Res_ColName_Supervision.ASSET_NUMBER, Conf_Column_Supervision.Default.ASSET_NUMBER);
					// The asset block ends with DEVICE_COMMENT and SUPERVISION_FLG, whereas the
					// import-ready layout puts the comment second.
					dgv.AddColumnText("INTRODUCT_TYPE", Res_ColName_Supervision.INTRODUCT_TYPE, Conf_Column_Supervision.Default.INTRODUCT_TYPE);
					dgv.AddColumnText("LIMIT_DATE", Res_ColName_Supervision.LIMIT_DATE, Conf_Column_Supervision.Default.LIMIT_DATE);
					dgv.AddColumnText("PURCHASE_LOCATION", Res_ColName_Supervision.PURCHASE_LOCATION, Conf_Column_Supervision.Default.PURCHASE_LOCATION);
					dgv.AddColumnText("INTRODUCT_LOCATION", Res_ColName_Supervision.INTRODUCT_LOCATION, Conf_Column_Supervision.Default.INTRODUCT_LOCATION);
					dgv.AddColumnText("SUPERVISION_SELECTION1", Res_ColName_Supervision.SUPERVISION_SELECTION1, Conf_Column_Supervision.Default.SUPERVISION_SELECTION1);
					dgv.AddColumnText("SUPERVISION_SELECTION2", Res_ColName_Supervision.SUPERVISION_SELECTION2, Conf_Column_Supervision.Default.SUPERVISION_SELECTION2);
					dgv.AddColumnText("SUPERVISION_USER", Res_ColName_Supervision.SUPERVISION_USER, Conf_Column_Supervision.Default.SUPERVISION_USER);
					dgv.AddColumnText("INTRODUCE_DATE", Res_ColName_Supervision.INTRODUCE_DATE, Conf_Column_Supervision.Default.INTRODUCE_DATE);
					dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Supervision.RENEWAL_DATE, Conf_Column_Supervision.Default.RENEWAL_DATE);
					dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Supervision.DEVICE_COMMENT, Conf_Column_Supervision.Default.DEVICE_COMMENT);
					dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Supervision.SUPERVISION_FLG, Conf_Column_Supervision.Default.SUPERVISION_FLG);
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
			// The result starts true and changes only in the catch, so an empty query result still
			// returns true and leaves an empty grid.
			bool ret = true;
			int rowNo = 0;
			IEnumerable<VIEWCTM2011> results = null;

			// 一旦行を全部消す
			dgv.Rows.Clear();

			// The try covers opening the context, the query and every cell write. Any exception
			// there, such as a column name missing from the grid, shows the read error and returns
			// false. The rows added so far stay in the grid, and no sort is done.
			try
			{
				// The whole loop runs inside the using block, so the context is still open while
				// the results are read.
				using (DatabaseContext ctmContext = new DatabaseContext())
				{
					// 検索結果を取得
					results = GetViewData(ctmContext, splitType, splitId);

					// Rows are added in query order; the sort after the try sets the order the
					// user sees.
					foreach (VIEWCTM2011 res in results)
					{
						// Rows.Add returns the index of the new row, and every cell write below
						// uses that index.
						rowNo = dgv.Rows.Add();

						// データ項目順不同なので、ひとつひとつ明示的に追加
						dgv["DEVICE_ID", rowNo].Value = res.DeviceID;
						// DEVICE_ID and DEVICE_NAME are also the key and name column names given
						// to the base constructor, so renaming either here means renaming it there
						// too.
						dgv["DEVICE_NAME", rowNo].Value = res.DeviceName;
						dgv["SERIAL_NUMBER", rowNo].Value = res.SerialNo;
						dgv["MODEL_NAME", rowNo].Value = res.ModelName;
						dgv["EDIT_GROUP_REGION", rowNo].Value = res.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", rowNo].Value = res.UseGroupName;
						//[VIEW_CTM2011( ビュー)]レジストリ(無線LAN)
						Exchange_IpMode(dgv["WLAN_IPMODE", rowNo], res.WLANDHCP);
						// Plain fields are assigned exactly as they come from the view. Coded
						// fields go through an Exchange_ helper, which takes the cell and the raw
						// value and sets the cell itself.
						dgv["WLAN_IPADDRESS", rowNo].Value = res.WLANIPAddress;
						dgv["WLAN_MASK", rowNo].Value = res.WLANSubnetMask;
						dgv["WLAN_GATEWAY", rowNo].Value = res.WLANGateway;
						dgv["WLAN_DNS1", rowNo].Value = res.WLANDNS1;
						dgv["WLAN_DNS2", rowNo].Value = res.WLANDNS2;
						dgv["WLAN_WINS1", rowNo].Value = res.WLANWINS1;
						dgv["WLAN_WINS2", rowNo].Value = res.WLANWINS2;
						Exchange_WlanPower(dgv["WLAN_POWER", rowNo], res.WLANPower);
						Exchange_WlanPowerSave(dgv["WLAN_POWER_SAVING", rowNo], res.OpPowerSave);
						Exchange_WlanBand(dgv["WLAN_STANDARD", rowNo], res.OpBand);
						Exchange_WlanRSSILevel(dgv["WLAN_RSSI_LEVEL", rowNo], res.OpRSSILevel);
						Exchange_WlanChannel11bgn(dgv["WLAN_SCANCHANNEL_BGN", rowNo], res.OpChannel11bgn);
						Exchange_WlanChannel11a(dgv["WLAN_SCANCHANNEL_A", rowNo], res.OpChannel11a);
						// On screen, the three timing options and the WEP key index go through
						// Exchange_WithoutZero. The import-ready row writes the key index through
						// Exchange_SsidWepKeyIndex instead.
						Exchange_WithoutZero(dgv["WLAN_SCAN_MAXTIME", rowNo], res.OpScanWaitTime);
						Exchange_WithoutZero(dgv["WLAN_AVAILABLE_TIME", rowNo], res.OpRAvailableTime);
						Exchange_WithoutZero(dgv["WLAN_RSSI_SPAN", rowNo], res.OpRRSSISpan);
						dgv["WLAN_SSID1_NAME", rowNo].Value = res.SSID1Name;
						// Encryption type and authentication type have their own converters. These
						// are reused unchanged for all three SSIDs and in the import-ready row.
						Exchange_SsidSeqType(dgv["WLAN_SSID1_SECTYPE", rowNo], res.SSID1Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID1_AUTHTYPE", rowNo], res.SSID1EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID1_WEP_SEQKEYLEN", rowNo], res.SSID1WEPKeyLen);
						dgv["WLAN_SSID1_WEP_KEY", rowNo].Value = res.SSID1WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID1_WEP_KEYINDEX", rowNo], res.SSID1WEPKeyIdx);
						dgv["WLAN_SSID1_PSK_KEY", rowNo].Value = res.SSID1PSKKey;
						dgv["WLAN_SSID1_PEAP_USERNAME", rowNo].Value = res.SSID1PEAPUName;
						dgv["WLAN_SSID1_PEAP_PASSWORD", rowNo].Value = res.SSID1PEAPPWD;
						dgv["WLAN_SSID1_PEAP_DOMAIN", rowNo].Value = res.SSID1PEAPDom;
						// The PEAP and EAP-TLS server certificate settings share
						// Exchange_SsidServerCer, both here and in SetExportRow.
						Exchange_SsidServerCer(dgv["WLAN_SSID1_PEAP_SERVERCERTIFY", rowNo], res.SSID1PEAPSvCer);
						dgv["WLAN_SSID1_EAPTSL_USERNAME", rowNo].Value = res.SSID1EAPTLSUName;
						dgv["WLAN_SSID1_EAPTSL_CERTIFY", rowNo].Value = res.SSID1EAPTLSCer;
						dgv["WLAN_SSID1_EAPTSL_DOMAIN", rowNo].Value = res.SSID1EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID1_EAPTLS_SERVER_CERTIFY", rowNo], res.SSID1EAPTLSSvCer);
						dgv["WLAN_SSID1_EAPANNAME", rowNo].Value = res.SSID1EAPANName;
						dgv["WLAN_SSID1_EAPTNLPAC", rowNo].Value = res.SSID1EAPTNLPac;
						dgv["WLAN_SSID1_EAPMCHPAC", rowNo].Value = res.SSID1EAPMCHPac;
						// EAP provisioning goes through Exchange_SsidEaPProv in both layouts.
						Exchange_SsidEaPProv(dgv["WLAN_SSID1_EAPPROV", rowNo], res.SSID1EAPProv);
						dgv["WLAN_SSID2_NAME", rowNo].Value = res.SSID2Name;
						Exchange_SsidSeqType(dgv["WLAN_SSID2_SECTYPE", rowNo], res.SSID2Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID2_AUTHTYPE", rowNo], res.SSID2EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID2_WEP_SEQKEYLEN", rowNo], res.SSID2WEPKeyLen);
						dgv["WLAN_SSID2_WEP_KEY", rowNo].Value = res.SSID2WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID2_WEP_KEYINDEX", rowNo], res.SSID2WEPKeyIdx);
						dgv["WLAN_SSID2_PSK_KEY", rowNo].Value = res.SSID2PSKKey;
						dgv["WLAN_SSID2_PEAP_USERNAME", rowNo].Value = res.SSID2PEAPUName;
						dgv["WLAN_SSID2_PEAP_PASSWORD", rowNo].Value = res.SSID2PEAPPWD;
						dgv["WLAN_SSID2_PEAP_DOMAIN", rowNo].Value = res.SSID2PEAPDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID2_PEAP_SERVERCERTIFY", rowNo], res.SSID2PEAPSvCer);
						dgv["WLAN_SSID2_EAPTSL_USERNAME", rowNo].Value = res.SSID2EAPTLSUName;
						dgv["WLAN_SSID2_EAPTSL_CERTIFY", rowNo].Value = res.SSID2EAPTLSCer;
						dgv["WLAN_SSID2_EAPTSL_DOMAIN", rowNo].Value = res.SSID2EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID2_EAPTLS_SERVER_CERTIFY", rowNo], res.SSID2EAPTLSSvCer);
						dgv["WLAN_SSID2_EAPANNAME", rowNo].Value = res.SSID2EAPANName;
						dgv["WLAN_SSID2_EAPTNLPAC", rowNo].Value = res.SSID2EAPTNLPac;
						dgv["WLAN_SSID2_EAPMCHPAC", rowNo].Value = res.SSID2EAPMCHPac;
						Exchange_SsidEaPProv(dgv["WLAN_SSID2_EAPPROV", rowNo], res.SSID2EAPProv);
						dgv["WLAN_SSID3_NAME", rowNo].Value = res.SSID3Name;
						Exchange_SsidSeqType(dgv["WLAN_SSID3_SECTYPE", rowNo], res.SSID3Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID3_AUTHTYPE", rowNo], res.SSID3EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID3_WEP_SEQKEYLEN", rowNo], res.SSID3WEPKeyLen);
						dgv["WLAN_SSID3_WEP_KEY", rowNo].Value = res.SSID3WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID3_WEP_KEYINDEX", rowNo], res.SSID3WEPKeyIdx);
						dgv["WLAN_SSID3_PSK_KEY", rowNo].Value = res.SSID3PSKKey;
						dgv["WLAN_SSID3_PEAP_USERNAME", rowNo].Value = res.SSID3PEAPUName;
						dgv["WLAN_SSID3_PEAP_PASSWORD", rowNo].Value = res.SSID3PEAPPWD;
						dgv["WLAN_SSID3_PEAP_DOMAIN", rowNo].Value = res.SSID3PEAPDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID3_PEAP_SERVERCERTIFY", rowNo], res.SSID3PEAPSvCer);
						dgv["WLAN_SSID3_EAPTSL_USERNAME", rowNo].Value = res.SSID3EAPTLSUName;
						dgv["WLAN_SSID3_EAPTSL_CERTIFY", rowNo].Value = res.SSID3EAPTLSCer;
						dgv["WLAN_SSID3_EAPTSL_DOMAIN", rowNo].Value = res.SSID3EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID3_EAPTLS_SERVER_CERTIFY", rowNo], res.SSID3EAPTLSSvCer);
						dgv["WLAN_SSID3_EAPANNAME", rowNo].Value = res.SSID3EAPANName;
						dgv["WLAN_SSID3_EAPTNLPAC", rowNo].Value = res.SSID3EAPTNLPac;
						dgv["WLAN_SSID3_EAPMCHPAC", rowNo].Value = res.SSID3EAPMCHPac;
						Exchange_SsidEaPProv(dgv["WLAN_SSID3_EAPPROV", rowNo], res.SSID3EAPProv);
						//[VIEW_CTM2011( ビュー)]レジストリ(有線LAN)
						Exchange_IpMode(dgv["LANT_IPMODE", rowNo], res.LANDHCP);
						// For the wired settings, the IP mode above uses the same Exchange_IpMode
						// as the wireless one, and the remaining fields are copied directly.
						dgv["LANT_IPADDRESS", rowNo].Value = res.LANIPAddress;
						dgv["LANT_MASK", rowNo].Value = res.LANSubnetMask;
						dgv["LANT_GATEWAY", rowNo].Value = res.LANGateway;
						dgv["LANT_DNS1", rowNo].Value = res.LANDNS1;
						dgv["LANT_DNS2", rowNo].Value = res.LANDNS2;
						dgv["LANT_WINS1", rowNo].Value = res.LANWINS1;
						dgv["LANT_WINS2", rowNo].Value = res.LANWINS2;
						//[VIEW_CTM2011( ビュー)]レジストリ(無線通信)
						dgv["WAN_ENTRYNAME", rowNo].Value = res.WANRASEntryName;
						dgv["WAN_APN", rowNo].Value = res.WANRASProvider;
						dgv["WAN_USERNAME", rowNo].Value = res.WANRASUserName;
						dgv["WAN_PASSWORD", rowNo].Value = res.WANRASPassword;
						// This is the screen form of the WAN authentication; the import-ready row
						// uses Exchange_WanAuth2 instead.
						Exchange_WanAuth(dgv["WAN_AUTHTYPE", rowNo], res.WANRASAuth);
						//[VIEW_CTM2011( ビュー)]資産情報
						dgv["ASSET_NUMBER", rowNo].Value = res.AssetMgtNo;
						dgv["INTRODUCT_TYPE", rowNo].Value = res.IntroForm;
						// Date fields are put into the cell as the view returns them, with no
						// formatting here.
						dgv["LIMIT_DATE", rowNo].Value = res.Deadline;
						dgv["PURCHASE_LOCATION", rowNo].Value = res.Purchase;
						dgv["INTRODUCT_LOCATION", rowNo].Value = res.Destination;
						dgv["SUPERVISION_SELECTION1", rowNo].Value = res.MgtDept1;
						dgv["SUPERVISION_SELECTION2", rowNo].Value = res.MgtDept2;
						dgv["SUPERVISION_USER", rowNo].Value = res.MgtUserName;
						dgv["INTRODUCE_DATE", rowNo].Value = res.IntroDate;
						dgv["RENEWAL_DATE", rowNo].Value = res.UpdateDate;
						dgv["DEVICE_COMMENT", rowNo].Value = res.Comment;
						// Exchange_OnOff sets the managed flag in both layouts.
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowNo], res.ManagedFlag);
					}
				}
			}
			catch (Exception ex)
			{
				// The error is reported here, so callers such as ExecExportFromDgv_Normal only
				// need to check for the returned false.
				MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
				ret = false;
				return ret;
			}

			// デバイス名を基準に 昇順 で並び変える
			dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);

			// This point is reached only when the whole read succeeded, and only then is the grid
			// sorted by DEVICE_NAME.
			return ret;
		}

		/// <summary>
		/// [Override] ツールボタンのクリック
		/// </summary>
		/// <param name="sender">object sender</param>
		/// <param name="e">EventArgs e</param>
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// The screen type is fixed to Main because CreateToolbar creates buttons for no other
			// screen.
			ScreenType scType = ScreenType.Main;

			// The direct cast requires the sender to be a ButtonSc, which is true of every button
			// CreateToolbar wires to this handler.
			switch (((ButtonSc)sender).Name)
			{
				case ToolbarName.COLUMNEDIT:
					//------ column表示調整 -----
					ShowColumnEditDialog(scType);
					break;
				// Bulk registration and single registration both open the same
				// SubDlgTypeConf2.Supervision_Terminal dialog, told apart only by the
				// _SubDlg_Config2.ScreenType argument.
				case ToolbarName.EDIT_ALL:
					//------ 一括登録 -----
					ShowSubDialogConf2(SubDlgTypeConf2.Supervision_Terminal
									 , _SubDlg_Config2.ScreenType.AllEdit);
					break;
				case ToolbarName.EDIT_ONE:
					//------ 個別登録 -----
					ShowSubDialogConf2(SubDlgTypeConf2.Supervision_Terminal
									 , _SubDlg_Config2.ScreenType.IndividualEdit);
					break;
				// ExecWlanBarcode asks for its own confirmation and reports its own errors, so
				// nothing more is needed here.
				case ToolbarName.BARCODE:
					//------ 無線LAN設定バーコード -----
					ExecWlanBarcode();
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// 分割種別ごとのデータ取得
		/// </summary>
		/// <param name="ctmContext">DBコンテキスト</param>
		/// <param name="splitType">splitType</param>
		/// <param name="splitId">splitのId</param>
		/// <returns>検索結果</returns>
		private static IEnumerable<VIEWCTM2011> GetViewData(DatabaseContext ctmContext, SplitType splitType, int splitId)
		{
			// Static; the query is built on the context the caller owns, so the caller must read
			// the results before disposing of that context.
			IEnumerable<VIEWCTM2011> results = null;

			// Any other splitType leaves the result null; the caller's loop then throws and its
			// catch reports a read error.
			switch (splitType)
			{
				case SplitType.Nothing:
					// SplitType.Nothing passes null in place of a filter expression.
					results = CTMDBService.ViewCTM2011(ctmContext, null);
					break;
				case SplitType.Region:
					// The lambda captures splitId and compares it with the terminal's
					// PlaceGroupID, and the usage case below compares UseGroupID in the same way.
					// For example, splitId 3 keeps only terminals whose group ID is 3.
					results = CTMDBService.ViewCTM2011(ctmContext, o => o.PlaceGroupID == splitId);
					break;
				case SplitType.Usage:
					results = CTMDBService.ViewCTM2011(ctmContext, o => o.UseGroupID == splitId);
					break;
				default:
					break;
			}

			return results;
		}

		#endregion

		#region 無線LAN設定バーコード

		/// <summary>
		/// 一覧の端末の無線LAN設定をCSVに書き出し、バーコード印刷ツールを起動する
		/// </summary>
		private void ExecWlanBarcode()
		{
			List<int> idList = null;
			List<VIEWCTM2011> results = null;
			DataGridViewSc dgv = null;
			int rowNo = 0;
			string exePath = null;
			string csvPath = null;

			// 実行確認
			if (MessageBoxSc.Question(Res_Message.Question_ExecBarcodeConfigTool) != DialogResult.Yes)
			{
				// Any answer other than Yes, including closing the box, cancels before the
				// executable or the database is touched.
				return;
			}

			// 実行体の確認
			exePath = scConfig.GetWlanBarcodeExeFullPath();
			// The executable is checked before any CSV is made, so a missing tool leaves no file
			// behind.
			if (!File.Exists(exePath))
			{
				MessageBoxSc.Error(Res_Message.Error_NotFoundWlanBarcode);
				return;
			}

			// The try covers the CSV path lookup, the database read, the encoding lookup, the file
			// write and the process start. A failure in any of them shows a single error message,
			// and no later step runs.
			try
			{
				// An empty path means the personal folder could not be made; the tool then starts
				// without a CSV (ServerConsoleConfig.GetWlanBarcodeCsvFullPath).
				csvPath = scConfig.GetWlanBarcodeCsvFullPath();
				// When a CSV was written, its path is passed to the tool wrapped in double quotes
				// so that a path with spaces stays one argument. With an empty path, the tool
				// starts with an empty argument string.
				if (csvPath != "")
				{
					// 一覧に表示中の端末の設定をインポート形式で作成
					idList = new List<int>();
					// DgvMain holds only the terminals under the current split filter, so only
					// those terminals are written.
					for (int row = 0; row < DgvMain.Rows.Count; row++)
					{
						// With an empty grid the ID list stays empty, the query below matches no
						// terminal, and the CSV gets only its header line.
						idList.Add(GetKeyColId(ScreenType.Main, row));
					}
					using (DatabaseContext ctmContext = new DatabaseContext())
					{
						// ToList runs the query while the context is still open, before the using
						// block disposes of it. Ordering by DeviceName follows the grid's sort by
						// device name.
						results = CTMDBService.ViewCTM2011(ctmContext, o => idList.Contains(o.DeviceID))
									.OrderBy(o => o.DeviceName).ToList();
					}
					// The import-ready layout is used, so this CSV has the same columns as the
					// database export.
					dgv = CreateDataGridView();
					foreach (VIEWCTM2011 r in results)
					{
						rowNo = dgv.Rows.Add();
						// SetExportRow is the same row filler that ExecExportFromDB uses.
						SetExportRow(dgv, rowNo, r);
					}

					// CSV出力（エンコードは設定値）
					WriteWlanBarcodeCsv(dgv, csvPath, Encoding.GetEncoding(Conf_MainDialog.Default.WLANBARCODE_ENCODE));
				}

				// バーコード印刷ツールの起動（CSVのパスを渡す）
				Process.Start(exePath, csvPath == "" ? "" : "\"" + csvPath + "\"");
			}
			catch (Exception ex)
			{
				// Besides database and file errors, this also catches an unknown encoding name in
				// the WLANBARCODE_ENCODE setting and a failure to start the process.
				MessageBoxSc.Error(Res_Message.Error_ExecWlanBarcode, ex);
			}
		}

		/// <summary>
		/// バーコード印刷ツール用のCSVを書き出す
		/// </summary>
		/// <param name="dgv">出力データ</param>
		/// <param name="csvPath">出力先</param>
		/// <param name="enc">エンコード</param>
		private static void WriteWlanBarcodeCsv(DataGridViewSc dgv, string csvPath, Encoding enc)
		{
			// One builder serves the header and every row; it is cleared by setting Length to 0
			// before each row. The writer is opened with append false, so an existing file at
			// csvPath is overwritten.
			StringBuilder lineBuff = new StringBuilder();

			// Same layout as the export file: one header line, then one line per terminal, each
			// field in double quotes.
			using (StreamWriter writer = new StreamWriter(csvPath, false, enc))
			{
				// The header cells are the columns' HeaderText values from
				// Res_ColName_Supervision, not the ExportCSVColName names.
				for (int i = 0; i < dgv.Columns.Count; i++)
				{
					if (i != 0) { lineBuff.Append(","); }
					lineBuff.Append("\"" + dgv.Columns[i].HeaderText + "\"");
				}
				writer.WriteLine(lineBuff.ToString());

				for (int row = 0; row < dgv.Rows.Count; row++)
				{
					lineBuff.Length = 0;
					for (int i = 0; i < dgv.Columns.Count; i++)
					{
						// A comma goes before every field except the first, so each row always has
						// one comma fewer than there are columns, even when cells are empty.
						if (i != 0) { lineBuff.Append(","); }
						object val = dgv[i, row].Value;
						// A null or empty cell writes nothing between the commas: cells A, null
						// and B give "A",,"B".
						if (val != null && val.ToString().Length > 0)
						{
							// Inner double quotes are doubled, so ab"c is written as "ab""c".
							lineBuff.Append("\"" + val.ToString().Replace("\"", "\"\"") + "\"");
						}
					}
					// WriteLine ends every record, including the last, with the writer's line
					// terminator.
					writer.WriteLine(lineBuff.ToString());
				}
			}
		}

		#endregion

		#region データ２ （Export用）

		/// <summary>
		/// [Override] Export
		/// </summary>
		/// <param name="expPath">出力先</param>
		/// <param name="enc">エンコードタイプ</param>
		/// <param name="encRet">エンコード処理結果</param>
		/// <param name="option1">SplitType</param>
		/// <param name="option2">SplitId</param>
		/// <param name="option3">取得元 0:画面から 1:DBから</param>
		/// <returns>処理結果 true:正常 false:異常</returns>
		public override bool ExecExportFromDgv(string expPath, CtmScDataExport.ExportEncode enc, out int encRet
			, object option1, object option2, object option3)
		{
			// option3 is unboxed straight to int, so it must hold a boxed int; any other type
			// throws InvalidCastException.
			bool ret = true;
			int method = (int)option3;

			// encRet must be assigned because it is an out parameter, and the default case below
			// never touches it.
			encRet = (int)CtmScDataExport.ExportResult.OK;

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
				// Any other value writes nothing and still returns true, with encRet set to OK.
				default:
					// 処理対象なし
					break;
			}

			return ret;
		}

		/// <summary>
		/// [DataGridView] → [CSV]
		/// </summary>
		/// <param name="expPath">出力先</param>
		/// <param name="enc">エンコードタイプ</param>
		/// <param name="encRet">エンコード処理結果</param>
		/// <param name="option1">SplitType</param>
		/// <param name="option2">SplitId</param>
		/// <param name="option3">取得元</param>
		/// <returns>処理結果 true:正常 false:異常</returns>
		public bool ExecExportFromDgv_Normal(string expPath, CtmScDataExport.ExportEncode enc, out int encRet
			, object option1, object option2, object option3)
		{
			bool ret = true;
			DataGridViewSc dgv = null;
			// option1 and option2 are unboxed to SplitType and int. ExecExportFromDB expects the
			// same pair of values.
			SplitType splitType = (SplitType)option1;
			int splitId = (int)option2;

			encRet = (int)CtmScDataExport.ExportResult.OK;

			// DataGridViewの作成とデータのセット
			dgv = CreateExportDataGridView();
			// SetMainData writes cells by the Main column names, so the grid from
			// CreateExportDataGridView must carry those names. If SetMainData fails, it has
			// already shown its error, and this method returns false with encRet still OK.
			ret = SetMainData(dgv, splitType, splitId);

			// データがセットできたらエクスポート
			if (ret)
			{
				encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
				// Any result other than OK is passed back in encRet and also makes the return
				// value false.
				if (encRet != (int)CtmScDataExport.ExportResult.OK)
				{
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// [DB] → [CSV]（端末の一括登録でインポートできる形式）
		/// </summary>
		/// <param name="expPath">出力先</param>
		/// <param name="enc">エンコードタイプ</param>
		/// <param name="encRet">エンコード処理結果</param>
		/// <param name="option1">SplitType</param>
		/// <param name="option2">SplitId</param>
		/// <returns>処理結果 true:正常 false:異常</returns>
		public bool ExecExportFromDB(string expPath, CtmScDataExport.ExportEncode enc, out int encRet
			, object option1, object option2)
		{
			bool ret = true;
			DataGridViewSc dgv = null;
			int rowNo = 0;
			int count = 0;
			IEnumerable<VIEWCTM2011> orgResults = null;
			List<VIEWCTM2011> res = null;
			SplitType splitType = (SplitType)option1;
			int splitId = (int)option2;

			encRet = (int)CtmScDataExport.ExportResult.OK;

			// DataGridViewの作成
			dgv = CreateDataGridView();

			// ヘッダの作成（端末データなので先頭行にバージョンを書き込む）
			CtmScDataExport.bIsTerminal = true;
			// The grid has columns but no rows yet, so this first call writes only the header
			// part; the page calls below pass different flags.
			encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, true, false, false);
			// bIsTerminal is a static switch shared by every export, so it is cleared right after
			// the header call and only that call sees it set.
			CtmScDataExport.bIsTerminal = false;
			// If the header fails, the database is not read at all.
			if (encRet != (int)CtmScDataExport.ExportResult.OK)
			{
				ret = false;
			}
			else
			{
				try
				{
					using (DatabaseContext ctmContext = new DatabaseContext())
					{
						// 検索結果を取得
						orgResults = GetViewData(ctmContext, splitType, splitId);

						// ページングしてレコード出力
						count = orgResults.Count();
						// Paging example with exportRecordUnit 1000 and 2500 terminals: spos takes
						// the values 0, 1000 and 2000, the pages hold 1000, 1000 and 500 rows, and
						// the loop ends when spos reaches 3000.
						int spos = 0;
						while (spos < count)
						{
							// Skip and Take are applied to orgResults again for each page while
							// the context is still open.
							res = orgResults.Skip(spos).Take(SubDlg_Export.exportRecordUnit).ToList();

							rowNo = 0;
							// Clearing the grid before each page means every ExecExport call
							// writes only that page's rows.
							dgv.Rows.Clear();

							foreach (VIEWCTM2011 r in res)
							{
								rowNo = dgv.Rows.Add();
								SetExportRow(dgv, rowNo, r);
							}

							encRet = CtmScDataExport.ExecExport(dgv, expPath, enc, false, false, true);
							if (encRet != (int)CtmScDataExport.ExportResult.OK)
							{
								// A failed page makes the return value false, but the loop goes on
								// with later pages, and encRet keeps the result of the last call.
								ret = false;
							}

							spos += SubDlg_Export.exportRecordUnit;
						}
					}
				}
				catch (Exception ex)
				{
					// This also catches a null result from GetViewData, since Count then throws,
					// as well as database errors.
					MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
					ret = false;
				}
			}

			return ret;
		}

		/// <summary>
		/// Export用 DataGridViewの作成
		/// </summary>
		public DataGridViewSc CreateDataGridView()
		{
			// Both the database export and the barcode CSV use this grid, so the two files share
			// one column layout.
			DataGridViewSc dgv = new DataGridViewSc(true);

			// Column追加処理
			AddDataGridViewColumns(dgv);

			return dgv;
		}

		/// <summary>
		/// Export用 Column追加
		/// </summary>
		/// <param name="dgv">DataGridView</param>
		/// <remarks>
		/// The order is the order of the editable columns of the terminal register dialog, which
		/// the import maps the fields onto one by one (SSID1 EAP-ANName is field 36).
		/// </remarks>
		protected void AddDataGridViewColumns(DataGridViewSc dgv)
		{
			// Every column gets the fixed width 10, because this grid is only filled and written
			// out, never shown.
			dgv.AddColumnText(ExportCSVColName.DEVICENAME, Res_ColName_Supervision.DEVICE_NAME, 10);
			dgv.AddColumnText(ExportCSVColName.COMMENT, Res_ColName_Supervision.DEVICE_COMMENT, 10);
			// Unlike the screen layout, this one has no DEVICE_ID, SERIAL_NUMBER or MODEL_NAME
			// column, and the comment comes second instead of near the end.
			dgv.AddColumnText(ExportCSVColName.PLACEGROUPNAME, Res_ColName_Supervision.PLACEGROUPNAME, 10);
			dgv.AddColumnText(ExportCSVColName.USEGROUPNAME, Res_ColName_Supervision.USEGROUPNAME, 10);
			// The headers reuse the screen's resource strings (WLANDHCP gets the WLAN_IPMODE
			// header, for example), so the CSV headers match the grid captions.
			dgv.AddColumnText(ExportCSVColName.WLANDHCP, Res_ColName_Supervision.WLAN_IPMODE, 10);
			dgv.AddColumnText(ExportCSVColName.WLANIPADDRESS, Res_ColName_Supervision.WLAN_IPADDRESS, 10);
			dgv.AddColumnText(ExportCSVColName.WLANSUBNETMASK, Res_ColName_Supervision.WLAN_MASK, 10);
			dgv.AddColumnText(ExportCSVColName.WLANGATEWAY, Res_ColName_Supervision.WLAN_GATEWAY, 10);
			dgv.AddColumnText(ExportCSVColName.WLANDNS1, Res_ColName_Supervision.WLAN_DNS1, 10);
			dgv.AddColumnText(ExportCSVColName.WLANDNS2, Res_ColName_Supervision.WLAN_DNS2, 10);
			dgv.AddColumnText(ExportCSVColName.WLANWINS1, Res_ColName_Supervision.WLAN_WINS1, 10);
			dgv.AddColumnText(ExportCSVColName.WLANWINS2, Res_ColName_Supervision.WLAN_WINS2, 10);
			dgv.AddColumnText(ExportCSVColName.WLANPOWER, Res_ColName_Supervision.WLAN_POWER, 10);
			dgv.AddColumnText(ExportCSVColName.OPPOWERSAVE, Res_ColName_Supervision.WLAN_POWER_SAVING, 10);
			dgv.AddColumnText(ExportCSVColName.OPBAND, Res_ColName_Supervision.WLAN_STANDARD, 10);
			dgv.AddColumnText(ExportCSVColName.OPRSSILEVEL, Res_ColName_Supervision.WLAN_RSSI_LEVEL, 10);
			dgv.AddColumnText(ExportCSVColName.OPCHANNEL11BGN, Res_ColName_Supervision.WLAN_SCANCHANNEL_BGN, 10);
			dgv.AddColumnText(ExportCSVColName.OPCHANNEL11A, Res_ColName_Supervision.WLAN_SCANCHANNEL_A, 10);
			dgv.AddColumnText(ExportCSVColName.OPSCANWAITTIME, Res_ColName_Supervision.WLAN_SCAN_MAXTIME, 10);
			dgv.AddColumnText(ExportCSVColName.OPRAVAILABLETIME, Res_ColName_Supervision.WLAN_AVAILABLE_TIME, 10);
			dgv.AddColumnText(ExportCSVColName.OPRRSSISPAN, Res_ColName_Supervision.WLAN_RSSI_SPAN, 10);
			// The three SSID blocks follow in the same 19-column order as on screen.
			dgv.AddColumnText(ExportCSVColName.SSID1NAME, Res_ColName_Supervision.WLAN_SSID1_NAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1ENCRYPTION, Res_ColName_Supervision.WLAN_SSID1_SECTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1ENCRYPTSYS, Res_ColName_Supervision.WLAN_SSID1_AUTHTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1WEPKEYLEN, Res_ColName_Supervision.WLAN_SSID1_WEP_SEQKEYLEN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1WEPKEY, Res_ColName_Supervision.WLAN_SSID1_WEP_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1WEPKEYIDX, Res_ColName_Supervision.WLAN_SSID1_WEP_KEYINDEX, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1PSKKEY, Res_ColName_Supervision.WLAN_SSID1_PSK_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1PEAPUNAME, Res_ColName_Supervision.WLAN_SSID1_PEAP_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1PEAPPWD, Res_ColName_Supervision.WLAN_SSID1_PEAP_PASSWORD, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1PEAPDOM, Res_ColName_Supervision.WLAN_SSID1_PEAP_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1PEAPSVCER, Res_ColName_Supervision.WLAN_SSID1_PEAP_SERVERCERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPTLSUNAME, Res_ColName_Supervision.WLAN_SSID1_EAPTSL_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPTLSCER, Res_ColName_Supervision.WLAN_SSID1_EAPTSL_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPTLSDOM, Res_ColName_Supervision.WLAN_SSID1_EAPTSL_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPTLSSVCER, Res_ColName_Supervision.WLAN_SSID1_EAPTLS_SERVER_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPANNAME, Res_ColName_Supervision.WLAN_SSID1_EAPANNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPTNLPAC, Res_ColName_Supervision.WLAN_SSID1_EAPTNLPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPMCHPAC, Res_ColName_Supervision.WLAN_SSID1_EAPMCHPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID1EAPPROV, Res_ColName_Supervision.WLAN_SSID1_EAPPROV, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2NAME, Res_ColName_Supervision.WLAN_SSID2_NAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2ENCRYPTION, Res_ColName_Supervision.WLAN_SSID2_SECTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2ENCRYPTSYS, Res_ColName_Supervision.WLAN_SSID2_AUTHTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2WEPKEYLEN, Res_ColName_Supervision.WLAN_SSID2_WEP_SEQKEYLEN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2WEPKEY, Res_ColName_Supervision.WLAN_SSID2_WEP_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2WEPKEYIDX, Res_ColName_Supervision.WLAN_SSID2_WEP_KEYINDEX, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2PSKKEY, Res_ColName_Supervision.WLAN_SSID2_PSK_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2PEAPUNAME, Res_ColName_Supervision.WLAN_SSID2_PEAP_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2PEAPPWD, Res_ColName_Supervision.WLAN_SSID2_PEAP_PASSWORD, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2PEAPDOM, Res_ColName_Supervision.WLAN_SSID2_PEAP_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2PEAPSVCER, Res_ColName_Supervision.WLAN_SSID2_PEAP_SERVERCERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPTLSUNAME, Res_ColName_Supervision.WLAN_SSID2_EAPTSL_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPTLSCER, Res_ColName_Supervision.WLAN_SSID2_EAPTSL_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPTLSDOM, Res_ColName_Supervision.WLAN_SSID2_EAPTSL_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPTLSSVCER, Res_ColName_Supervision.WLAN_SSID2_EAPTLS_SERVER_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPANNAME, Res_ColName_Supervision.WLAN_SSID2_EAPANNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPTNLPAC, Res_ColName_Supervision.WLAN_SSID2_EAPTNLPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPMCHPAC, Res_ColName_Supervision.WLAN_SSID2_EAPMCHPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID2EAPPROV, Res_ColName_Supervision.WLAN_SSID2_EAPPROV, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3NAME, Res_ColName_Supervision.WLAN_SSID3_NAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3ENCRYPTION, Res_ColName_Supervision.WLAN_SSID3_SECTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3ENCRYPTSYS, Res_ColName_Supervision.WLAN_SSID3_AUTHTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3WEPKEYLEN, Res_ColName_Supervision.WLAN_SSID3_WEP_SEQKEYLEN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3WEPKEY, Res_ColName_Supervision.WLAN_SSID3_WEP_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3WEPKEYIDX, Res_ColName_Supervision.WLAN_SSID3_WEP_KEYINDEX, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3PSKKEY, Res_ColName_Supervision.WLAN_SSID3_PSK_KEY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3PEAPUNAME, Res_ColName_Supervision.WLAN_SSID3_PEAP_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3PEAPPWD, Res_ColName_Supervision.WLAN_SSID3_PEAP_PASSWORD, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3PEAPDOM, Res_ColName_Supervision.WLAN_SSID3_PEAP_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3PEAPSVCER, Res_ColName_Supervision.WLAN_SSID3_PEAP_SERVERCERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPTLSUNAME, Res_ColName_Supervision.WLAN_SSID3_EAPTSL_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPTLSCER, Res_ColName_Supervision.WLAN_SSID3_EAPTSL_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPTLSDOM, Res_ColName_Supervision.WLAN_SSID3_EAPTSL_DOMAIN, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPTLSSVCER, Res_ColName_Supervision.WLAN_SSID3_EAPTLS_SERVER_CERTIFY, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPANNAME, Res_ColName_Supervision.WLAN_SSID3_EAPANNAME, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPTNLPAC, Res_ColName_Supervision.WLAN_SSID3_EAPTNLPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPMCHPAC, Res_ColName_Supervision.WLAN_SSID3_EAPMCHPAC, 10);
			dgv.AddColumnText(ExportCSVColName.SSID3EAPPROV, Res_ColName_Supervision.WLAN_SSID3_EAPPROV, 10);
			// The wired, mobile and asset columns follow, still in the register dialog's field
			// order.
			dgv.AddColumnText(ExportCSVColName.LANDHCP, Res_ColName_Supervision.LANT_IPMODE, 10);
			dgv.AddColumnText(ExportCSVColName.LANIPADDRESS, Res_ColName_Supervision.LANT_IPADDRESS, 10);
			dgv.AddColumnText(ExportCSVColName.LANSUBNETMASK, Res_ColName_Supervision.LANT_MASK, 10);
			dgv.AddColumnText(ExportCSVColName.LANGATEWAY, Res_ColName_Supervision.LANT_GATEWAY, 10);
			dgv.AddColumnText(ExportCSVColName.LANDNS1, Res_ColName_Supervision.LANT_DNS1, 10);
			dgv.AddColumnText(ExportCSVColName.LANDNS2, Res_ColName_Supervision.LANT_DNS2, 10);
			dgv.AddColumnText(ExportCSVColName.LANWINS1, Res_ColName_Supervision.LANT_WINS1, 10);
			dgv.AddColumnText(ExportCSVColName.LANWINS2, Res_ColName_Supervision.LANT_WINS2, 10);
			dgv.AddColumnText(ExportCSVColName.WANRASENTRYNAME, Res_ColName_Supervision.WAN_ENTRYNAME, 10);
			dgv.AddColumnText(ExportCSVColName.WANRASPROVIDER, Res_ColName_Supervision.WAN_APN, 10);
			dgv.AddColumnText(ExportCSVColName.WANRASUSERNAME, Res_ColName_Supervision.WAN_USERNAME, 10);
			dgv.AddColumnText(ExportCSVColName.WANRASPASSWORD, Res_ColName_Supervision.WAN_PASSWORD, 10);
			dgv.AddColumnText(ExportCSVColName.WANRASAUTH, Res_ColName_Supervision.WAN_AUTHTYPE, 10);
			dgv.AddColumnText(ExportCSVColName.ASSETMGTNO, Res_ColName_Supervision.ASSET_NUMBER, 10);
			dgv.AddColumnText(ExportCSVColName.INTROFORM, Res_ColName_Supervision.INTRODUCT_TYPE, 10);
			dgv.AddColumnText(ExportCSVColName.DEADLINE, Res_ColName_Supervision.LIMIT_DATE, 10);
			dgv.AddColumnText(ExportCSVColName.PURCHASE, Res_ColName_Supervision.PURCHASE_LOCATION, 10);
			dgv.AddColumnText(ExportCSVColName.DESTINATION, Res_ColName_Supervision.INTRODUCT_LOCATION, 10);
			dgv.AddColumnText(ExportCSVColName.MGTDEPT1, Res_ColName_Supervision.SUPERVISION_SELECTION1, 10);
			dgv.AddColumnText(ExportCSVColName.MGTDEPT2, Res_ColName_Supervision.SUPERVISION_SELECTION2, 10);
			dgv.AddColumnText(ExportCSVColName.MGTUSERNAME, Res_ColName_Supervision.SUPERVISION_USER, 10);
			dgv.AddColumnText(ExportCSVColName.INTRODATE, Res_ColName_Supervision.INTRODUCE_DATE, 10);
			dgv.AddColumnText(ExportCSVColName.UPDATEDATE, Res_ColName_Supervision.RENEWAL_DATE, 10);
			// This is the last field, and SetExportRow fills it through Exchange_OnOff.
			dgv.AddColumnText(ExportCSVColName.MANAGEDFLAG, Res_ColName_Supervision.SUPERVISION_FLG, 10);
		}

		/// <summary>
		/// Export用 1行分のデータセット（入力欄の形式）
		/// </summary>
		/// <param name="dgv">DataGridView</param>
		/// <param name="rowNo">行</param>
		/// <param name="r">端末データ</param>
		private static void SetExportRow(DataGridViewSc dgv, int rowNo, VIEWCTM2011 r)
		{
			// Each ExportCSVColName used here must name a column added by
			// AddDataGridViewColumns(DataGridViewSc); a missing name throws when its cell is
			// looked up.
			dgv[ExportCSVColName.DEVICENAME, rowNo].Value = r.DeviceName;
			dgv[ExportCSVColName.COMMENT, rowNo].Value = r.Comment;
			dgv[ExportCSVColName.PLACEGROUPNAME, rowNo].Value = r.PlaceGroupName;
			dgv[ExportCSVColName.USEGROUPNAME, rowNo].Value = r.UseGroupName;
			// The import-ready row uses Exchange_IpMode2, a separate converter from the screen's
			// Exchange_IpMode, to write the input-field form.
			Exchange_IpMode2(dgv[ExportCSVColName.WLANDHCP, rowNo], r.WLANDHCP);
			dgv[ExportCSVColName.WLANIPADDRESS, rowNo].Value = r.WLANIPAddress;
			dgv[ExportCSVColName.WLANSUBNETMASK, rowNo].Value = r.WLANSubnetMask;
			dgv[ExportCSVColName.WLANGATEWAY, rowNo].Value = r.WLANGateway;
			dgv[ExportCSVColName.WLANDNS1, rowNo].Value = r.WLANDNS1;
			dgv[ExportCSVColName.WLANDNS2, rowNo].Value = r.WLANDNS2;
			dgv[ExportCSVColName.WLANWINS1, rowNo].Value = r.WLANWINS1;
			dgv[ExportCSVColName.WLANWINS2, rowNo].Value = r.WLANWINS2;
			Exchange_WlanPower(dgv[ExportCSVColName.WLANPOWER, rowNo], r.WLANPower);
			// Power saving likewise uses Exchange_WlanPowerSave2, while power, band and both
			// channel fields share the screen's converters.
			Exchange_WlanPowerSave2(dgv[ExportCSVColName.OPPOWERSAVE, rowNo], r.OpPowerSave);
			Exchange_WlanBand(dgv[ExportCSVColName.OPBAND, rowNo], r.OpBand);
			// The RSSI level is the one field whose converter, ConvertOpRssiLevelToInput, returns
			// the value instead of writing the cell itself.
			dgv[ExportCSVColName.OPRSSILEVEL, rowNo].Value = ConvertOpRssiLevelToInput(r.OpRSSILevel);
			Exchange_WlanChannel11bgn(dgv[ExportCSVColName.OPCHANNEL11BGN, rowNo], r.OpChannel11bgn);
			Exchange_WlanChannel11a(dgv[ExportCSVColName.OPCHANNEL11A, rowNo], r.OpChannel11a);
			Exchange_WithoutZero(dgv[ExportCSVColName.OPSCANWAITTIME, rowNo], r.OpScanWaitTime);
			Exchange_WithoutZero(dgv[ExportCSVColName.OPRAVAILABLETIME, rowNo], r.OpRAvailableTime);
			Exchange_WithoutZero(dgv[ExportCSVColName.OPRRSSISPAN, rowNo], r.OpRRSSISpan);
			dgv[ExportCSVColName.SSID1NAME, rowNo].Value = r.SSID1Name;
			Exchange_SsidSeqType(dgv[ExportCSVColName.SSID1ENCRYPTION, rowNo], r.SSID1Encryption);
			Exchange_SsidAuthType(dgv[ExportCSVColName.SSID1ENCRYPTSYS, rowNo], r.SSID1EncryptSys);
			Exchange_SsidWepKeyLen(dgv[ExportCSVColName.SSID1WEPKEYLEN, rowNo], r.SSID1WEPKeyLen);
			dgv[ExportCSVColName.SSID1WEPKEY, rowNo].Value = r.SSID1WEPKey;
			// The WEP key index uses Exchange_SsidWepKeyIndex here, where the screen uses
			// Exchange_WithoutZero.
			Exchange_SsidWepKeyIndex(dgv[ExportCSVColName.SSID1WEPKEYIDX, rowNo], r.SSID1WEPKeyIdx);
			dgv[ExportCSVColName.SSID1PSKKEY, rowNo].Value = r.SSID1PSKKey;
			dgv[ExportCSVColName.SSID1PEAPUNAME, rowNo].Value = r.SSID1PEAPUName;
			dgv[ExportCSVColName.SSID1PEAPPWD, rowNo].Value = r.SSID1PEAPPWD;
			dgv[ExportCSVColName.SSID1PEAPDOM, rowNo].Value = r.SSID1PEAPDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID1PEAPSVCER, rowNo], r.SSID1PEAPSvCer);
			dgv[ExportCSVColName.SSID1EAPTLSUNAME, rowNo].Value = r.SSID1EAPTLSUName;
			dgv[ExportCSVColName.SSID1EAPTLSCER, rowNo].Value = r.SSID1EAPTLSCer;
			dgv[ExportCSVColName.SSID1EAPTLSDOM, rowNo].Value = r.SSID1EAPTLSDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID1EAPTLSSVCER, rowNo], r.SSID1EAPTLSSvCer);
			dgv[ExportCSVColName.SSID1EAPANNAME, rowNo].Value = r.SSID1EAPANName;
			dgv[ExportCSVColName.SSID1EAPTNLPAC, rowNo].Value = r.SSID1EAPTNLPac;
			dgv[ExportCSVColName.SSID1EAPMCHPAC, rowNo].Value = r.SSID1EAPMCHPac;
			Exchange_SsidEaPProv(dgv[ExportCSVColName.SSID1EAPPROV, rowNo], r.SSID1EAPProv);
			dgv[ExportCSVColName.SSID2NAME, rowNo].Value = r.SSID2Name;
			Exchange_SsidSeqType(dgv[ExportCSVColName.SSID2ENCRYPTION, rowNo], r.SSID2Encryption);
			Exchange_SsidAuthType(dgv[ExportCSVColName.SSID2ENCRYPTSYS, rowNo], r.SSID2EncryptSys);
			Exchange_SsidWepKeyLen(dgv[ExportCSVColName.SSID2WEPKEYLEN, rowNo], r.SSID2WEPKeyLen);
			dgv[ExportCSVColName.SSID2WEPKEY, rowNo].Value = r.SSID2WEPKey;
			Exchange_SsidWepKeyIndex(dgv[ExportCSVColName.SSID2WEPKEYIDX, rowNo], r.SSID2WEPKeyIdx);
			dgv[ExportCSVColName.SSID2PSKKEY, rowNo].Value = r.SSID2PSKKey;
			dgv[ExportCSVColName.SSID2PEAPUNAME, rowNo].Value = r.SSID2PEAPUName;
			dgv[ExportCSVColName.SSID2PEAPPWD, rowNo].Value = r.SSID2PEAPPWD;
			dgv[ExportCSVColName.SSID2PEAPDOM, rowNo].Value = r.SSID2PEAPDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID2PEAPSVCER, rowNo], r.SSID2PEAPSvCer);
			dgv[ExportCSVColName.SSID2EAPTLSUNAME, rowNo].Value = r.SSID2EAPTLSUName;
			dgv[ExportCSVColName.SSID2EAPTLSCER, rowNo].Value = r.SSID2EAPTLSCer;
			dgv[ExportCSVColName.SSID2EAPTLSDOM, rowNo].Value = r.SSID2EAPTLSDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID2EAPTLSSVCER, rowNo], r.SSID2EAPTLSSvCer);
			dgv[ExportCSVColName.SSID2EAPANNAME, rowNo].Value = r.SSID2EAPANName;
			dgv[ExportCSVColName.SSID2EAPTNLPAC, rowNo].Value = r.SSID2EAPTNLPac;
			dgv[ExportCSVColName.SSID2EAPMCHPAC, rowNo].Value = r.SSID2EAPMCHPac;
			Exchange_SsidEaPProv(dgv[ExportCSVColName.SSID2EAPPROV, rowNo], r.SSID2EAPProv);
			dgv[ExportCSVColName.SSID3NAME, rowNo].Value = r.SSID3Name;
			Exchange_SsidSeqType(dgv[ExportCSVColName.SSID3ENCRYPTION, rowNo], r.SSID3Encryption);
			Exchange_SsidAuthType(dgv[ExportCSVColName.SSID3ENCRYPTSYS, rowNo], r.SSID3EncryptSys);
			Exchange_SsidWepKeyLen(dgv[ExportCSVColName.SSID3WEPKEYLEN, rowNo], r.SSID3WEPKeyLen);
			dgv[ExportCSVColName.SSID3WEPKEY, rowNo].Value = r.SSID3WEPKey;
			Exchange_SsidWepKeyIndex(dgv[ExportCSVColName.SSID3WEPKEYIDX, rowNo], r.SSID3WEPKeyIdx);
			dgv[ExportCSVColName.SSID3PSKKEY, rowNo].Value = r.SSID3PSKKey;
			dgv[ExportCSVColName.SSID3PEAPUNAME, rowNo].Value = r.SSID3PEAPUName;
			dgv[ExportCSVColName.SSID3PEAPPWD, rowNo].Value = r.SSID3PEAPPWD;
			dgv[ExportCSVColName.SSID3PEAPDOM, rowNo].Value = r.SSID3PEAPDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID3PEAPSVCER, rowNo], r.SSID3PEAPSvCer);
			dgv[ExportCSVColName.SSID3EAPTLSUNAME, rowNo].Value = r.SSID3EAPTLSUName;
			dgv[ExportCSVColName.SSID3EAPTLSCER, rowNo].Value = r.SSID3EAPTLSCer;
			dgv[ExportCSVColName.SSID3EAPTLSDOM, rowNo].Value = r.SSID3EAPTLSDom;
			Exchange_SsidServerCer(dgv[ExportCSVColName.SSID3EAPTLSSVCER, rowNo], r.SSID3EAPTLSSvCer);
			dgv[ExportCSVColName.SSID3EAPANNAME, rowNo].Value = r.SSID3EAPANName;
			dgv[ExportCSVColName.SSID3EAPTNLPAC, rowNo].Value = r.SSID3EAPTNLPac;
			dgv[ExportCSVColName.SSID3EAPMCHPAC, rowNo].Value = r.SSID3EAPMCHPac;
			Exchange_SsidEaPProv(dgv[ExportCSVColName.SSID3EAPPROV, rowNo], r.SSID3EAPProv);
			// The wired IP mode goes through Exchange_IpMode2, like the wireless one.
			Exchange_IpMode2(dgv[ExportCSVColName.LANDHCP, rowNo], r.LANDHCP);
			dgv[ExportCSVColName.LANIPADDRESS, rowNo].Value = r.LANIPAddress;
			dgv[ExportCSVColName.LANSUBNETMASK, rowNo].Value = r.LANSubnetMask;
			dgv[ExportCSVColName.LANGATEWAY, rowNo].Value = r.LANGateway;
			dgv[ExportCSVColName.LANDNS1, rowNo].Value = r.LANDNS1;
			dgv[ExportCSVColName.LANDNS2, rowNo].Value = r.LANDNS2;
			dgv[ExportCSVColName.LANWINS1, rowNo].Value = r.LANWINS1;
			dgv[ExportCSVColName.LANWINS2, rowNo].Value = r.LANWINS2;
			dgv[ExportCSVColName.WANRASENTRYNAME, rowNo].Value = r.WANRASEntryName;
			dgv[ExportCSVColName.WANRASPROVIDER, rowNo].Value = r.WANRASProvider;
			dgv[ExportCSVColName.WANRASUSERNAME, rowNo].Value = r.WANRASUserName;
			dgv[ExportCSVColName.WANRASPASSWORD, rowNo].Value = r.WANRASPassword;
			// WAN authentication uses Exchange_WanAuth2 here, the converter for the input-field
			// form.
			Exchange_WanAuth2(dgv[ExportCSVColName.WANRASAUTH, rowNo], r.WANRASAuth);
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
			Exchange_OnOff(dgv[ExportCSVColName.MANAGEDFLAG, rowNo], r.ManagedFlag);
		}

		/// <summary>
		/// CSV出力用のカラム名
		/// </summary>
		protected static class ExportCSVColName
		{
			/// <summary>
			/// Each value equals its constant's name. The same constants name the export columns
			/// and address their cells, so changing one renames the column in both places at once.
			/// </summary>
			public const string DEVICENAME = "DEVICENAME";
			public const string COMMENT = "COMMENT";
			public const string PLACEGROUPNAME = "PLACEGROUPNAME";
			public const string USEGROUPNAME = "USEGROUPNAME";
			public const string WLANDHCP = "WLANDHCP";
			public const string WLANIPADDRESS = "WLANIPADDRESS";
			public const string WLANSUBNETMASK = "WLANSUBNETMASK";
			public const string WLANGATEWAY = "WLANGATEWAY";
			public const string WLANDNS1 = "WLANDNS1";
			public const string WLANDNS2 = "WLANDNS2";
			public const string WLANWINS1 = "WLANWINS1";
			public const string WLANWINS2 = "WLANWINS2";
			public const string WLANPOWER = "WLANPOWER";
			public const string OPPOWERSAVE = "OPPOWERSAVE";
			public const string OPBAND = "OPBAND";
			public const string OPRSSILEVEL = "OPRSSILEVEL";
			public const string OPCHANNEL11BGN = "OPCHANNEL11BGN";
			public const string OPCHANNEL11A = "OPCHANNEL11A";
			public const string OPSCANWAITTIME = "OPSCANWAITTIME";
			public const string OPRAVAILABLETIME = "OPRAVAILABLETIME";
			public const string OPRRSSISPAN = "OPRRSSISPAN";
			public const string SSID1NAME = "SSID1NAME";
			public const string SSID1ENCRYPTION = "SSID1ENCRYPTION";
			public const string SSID1ENCRYPTSYS = "SSID1ENCRYPTSYS";
			public const string SSID1WEPKEYLEN = "SSID1WEPKEYLEN";
			public const string SSID1WEPKEY = "SSID1WEPKEY";
			public const string SSID1WEPKEYIDX = "SSID1WEPKEYIDX";
			public const string SSID1PSKKEY = "SSID1PSKKEY";
			public const string SSID1PEAPUNAME = "SSID1PEAPUNAME";
			public const string SSID1PEAPPWD = "SSID1PEAPPWD";
			public const string SSID1PEAPDOM = "SSID1PEAPDOM";
			public const string SSID1PEAPSVCER = "SSID1PEAPSVCER";
			public const string SSID1EAPTLSUNAME = "SSID1EAPTLSUNAME";
			public const string SSID1EAPTLSCER = "SSID1EAPTLSCER";
			public const string SSID1EAPTLSDOM = "SSID1EAPTLSDOM";
			public const string SSID1EAPTLSSVCER = "SSID1EAPTLSSVCER";
			public const string SSID1EAPANNAME = "SSID1EAPANNAME";
			public const string SSID1EAPTNLPAC = "SSID1EAPTNLPAC";
			public const string SSID1EAPMCHPAC = "SSID1EAPMCHPAC";
			public const string SSID1EAPPROV = "SSID1EAPPROV";
			public const string SSID2NAME = "SSID2NAME";
			public const string SSID2ENCRYPTION = "SSID2ENCRYPTION";
			public const string SSID2ENCRYPTSYS = "SSID2ENCRYPTSYS";
			public const string SSID2WEPKEYLEN = "SSID2WEPKEYLEN";
			public const string SSID2WEPKEY = "SSID2WEPKEY";
			public const string SSID2WEPKEYIDX = "SSID2WEPKEYIDX";
			public const string SSID2PSKKEY = "SSID2PSKKEY";
			public const string SSID2PEAPUNAME = "SSID2PEAPUNAME";
			public const string SSID2PEAPPWD = "SSID2PEAPPWD";
			public const string SSID2PEAPDOM = "SSID2PEAPDOM";
			public const string SSID2PEAPSVCER = "SSID2PEAPSVCER";
			public const string SSID2EAPTLSUNAME = "SSID2EAPTLSUNAME";
			public const string SSID2EAPTLSCER = "SSID2EAPTLSCER";
			public const string SSID2EAPTLSDOM = "SSID2EAPTLSDOM";
			public const string SSID2EAPTLSSVCER = "SSID2EAPTLSSVCER";
			public const string SSID2EAPANNAME = "SSID2EAPANNAME";
			public const string SSID2EAPTNLPAC = "SSID2EAPTNLPAC";
			public const string SSID2EAPMCHPAC = "SSID2EAPMCHPAC";
			public const string SSID2EAPPROV = "SSID2EAPPROV";
			public const string SSID3NAME = "SSID3NAME";
			public const string SSID3ENCRYPTION = "SSID3ENCRYPTION";
			public const string SSID3ENCRYPTSYS = "SSID3ENCRYPTSYS";
			public const string SSID3WEPKEYLEN = "SSID3WEPKEYLEN";
			public const string SSID3WEPKEY = "SSID3WEPKEY";
			public const string SSID3WEPKEYIDX = "SSID3WEPKEYIDX";
			public const string SSID3PSKKEY = "SSID3PSKKEY";
			public const string SSID3PEAPUNAME = "SSID3PEAPUNAME";
			public const string SSID3PEAPPWD = "SSID3PEAPPWD";
			public const string SSID3PEAPDOM = "SSID3PEAPDOM";
			public const string SSID3PEAPSVCER = "SSID3PEAPSVCER";
			public const string SSID3EAPTLSUNAME = "SSID3EAPTLSUNAME";
			public const string SSID3EAPTLSCER = "SSID3EAPTLSCER";
			public const string SSID3EAPTLSDOM = "SSID3EAPTLSDOM";
			public const string SSID3EAPTLSSVCER = "SSID3EAPTLSSVCER";
			public const string SSID3EAPANNAME = "SSID3EAPANNAME";
			public const string SSID3EAPTNLPAC = "SSID3EAPTNLPAC";
			public const string SSID3EAPMCHPAC = "SSID3EAPMCHPAC";
			public const string SSID3EAPPROV = "SSID3EAPPROV";
			public const string LANDHCP = "LANDHCP";
			public const string LANIPADDRESS = "LANIPADDRESS";
			public const string LANSUBNETMASK = "LANSUBNETMASK";
			public const string LANGATEWAY = "LANGATEWAY";
			public const string LANDNS1 = "LANDNS1";
			public const string LANDNS2 = "LANDNS2";
			public const string LANWINS1 = "LANWINS1";
			public const string LANWINS2 = "LANWINS2";
			public const string WANRASENTRYNAME = "WANRASENTRYNAME";
			public const string WANRASPROVIDER = "WANRASPROVIDER";
			public const string WANRASUSERNAME = "WANRASUSERNAME";
			public const string WANRASPASSWORD = "WANRASPASSWORD";
			public const string WANRASAUTH = "WANRASAUTH";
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
			public const string MANAGEDFLAG = "MANAGEDFLAG";
		}

		#endregion
	}
}
