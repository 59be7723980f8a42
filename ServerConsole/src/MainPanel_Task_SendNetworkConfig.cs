/*
 * Drives the main-screen panel for the task that sends network settings to devices. It builds a
 * two-button toolbar, declares the grid columns, fills one grid row per device from the
 * VIEW_CTM5011 view, and starts the task run. AddDataGridViewColumns creates columns under string
 * keys, and SetMainData writes cells by those same keys, so the two lists have to be kept in step.
 * Clicks on the buttons created in CreateToolbar reach ToolMainButtonClick, which tells them apart
 * only by the Name given at creation. SetMainData also reads VIEW_CTM3011 for the same devices and
 * passes each row's current and registered IP values to CompIpInfo.
 */
using System;
using System.Windows.Forms;
using Dordario.CTM.ServerConsole.Properties;
using Dordario.CTM.Server.Context;
using System.Linq;
using System.Collections.Generic;

namespace Dordario.CTM.ServerConsole
{
	/// <summary>
	/// [Task]SendNetworkConfig
	/// </summary>
	internal class MainPanel_Task_SendNetworkConfig : _MainPanel_Data
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="sc"></param>
		/// <param name="name"></param>
		/// <param name="sType"></param>
		/// <param name="splitId"></param>
		public MainPanel_Task_SendNetworkConfig(ServerConsoleConfig sc, string name, SplitType sType, int splitId)
			: base(sc, ScreenCount.One, name, true, new string[] { Res_MainDlg.TASK, Res_MainDlg.TASK_SENDNETWORKCONFIG, null },
			sType, splitId, Settings.Conf_XmlFile.Default.Task_SendNetworkConfig, null, "DEVICE_ID", "DEVICE_NAME")
		{ }

		/// <summary>
		/// ツールバー作成
		/// </summary>
		/// <param name="scType"></param>
		protected override void CreateToolbar(ScreenType scType)
		{
			// tool is reused for both buttons: each instance is wired and handed to AddToolControl
			// before the variable points at the next one.
			ButtonSc tool;
			// Only ScreenType.Main adds buttons; any other screen type adds nothing here.
			switch (scType)
			{
				case ScreenType.Main:	//メイン画面
					//カラム編集
					tool = new ButtonSc("COLUMNEDIT", Properties.ResImage.Sc_Toolbar_ColumnEdit);
					// Both buttons share ToolMainButtonClick, which branches on the Name string
					// passed to ButtonSc, so "COLUMNEDIT" here must match the case label there.
					tool.Click += ToolMainButtonClick;
					// The button is registered under ScreenType.Main with the column edit tooltip;
					// the boolean is false here and true for the RUN button below.
					AddToolControl(ScreenType.Main, tool, false, Res_ToolTip.COLUMNEDIT);
					//設定内容更新
					tool = new ButtonSc("RUN", Properties.ResImage.Sc_Toolbar_Run);
					// Renaming "RUN" would disconnect this button from RetryTask, because the
					// handler's switch has no default branch to catch an unknown name.
					tool.Click += ToolMainButtonClick;
					AddToolControl(ScreenType.Main, tool, true, Res_ToolTip.TASK_RUN);
					break;
			}
		}

		/// <summary>
		/// データグリッドビューの列設定
		/// </summary>
		/// <param name="scType">スクリーンタイプ</param>
		/// <param name="dgv">データグリッドビュー</param>
		protected override void AddDataGridViewColumns(ScreenType scType, DataGridViewSc dgv)
		{
			// Only the main screen gets columns. In each call the first argument is the key
			// SetMainData later uses to address cells, the second a display name from
			// Res_ColName_Task, and the third the matching entry in Settings.Conf_Column_Task.
			switch (scType)
			{
				case ScreenType.Main:	//メイン画面
					// DEVICE_ID is added with ColumnFlg.Hide but still holds each row's device ID.
					// The constructor passes "DEVICE_ID" and "DEVICE_NAME" to the base class, so
					// both keys must keep existing.
					dgv.AddColumnText("DEVICE_ID", Res_ColName_Task.DEVICE_ID, Settings.Conf_Column_Task.Default.DEVICE_ID, DataGridViewSc.ColumnFlg.Hide);
					dgv.AddColumnText("DEVICE_NAME", Res_ColName_Task.DEVICE_NAME, Settings.Conf_Column_Task.Default.DEVICE_NAME);	//キーカラム
					// Both status columns are filled from the same Result value:
					// Exchange_TaskStatus is called with true for this image column and with false
					// for the detail text column.
					dgv.AddColumnImage("IMAGE_TASK_RENEWAL_STATUS", Res_ColName_Task.RENEWAL_STATUS, Settings.Conf_Column_Task.Default.RENEWAL_STATUS);
					dgv.AddColumnText("RENEWAL_STATUS_DETAIL", Res_ColName_Task.RENEWAL_STATUS_DETAIL, Settings.Conf_Column_Task.Default.RENEWAL_STATUS_DETAIL);
					dgv.AddColumnText("RENEWAL_DATE", Res_ColName_Task.RENEWAL_DATE, Settings.Conf_Column_Task.Default.RENEWAL_DATE);
					//[VIEW_CTM5011( ビュー)]レジストリ(無線LAN) 
					dgv.AddColumnText("WLAN_IPMODE", Res_ColName_Task.WLAN_IPMODE, Settings.Conf_Column_Task.Default.WLAN_IPMODE);
					dgv.AddColumnText("WLAN_IPADDRESS", Res_ColName_Task.WLAN_IPADDRESS, Settings.Conf_Column_Task.Default.WLAN_IPADDRESS);
					dgv.AddColumnText("WLAN_MASK", Res_ColName_Task.WLAN_MASK, Settings.Conf_Column_Task.Default.WLAN_MASK);
					dgv.AddColumnText("WLAN_GATEWAY", Res_ColName_Task.WLAN_GATEWAY, Settings.Conf_Column_Task.Default.WLAN_GATEWAY);
					dgv.AddColumnText("WLAN_DNS1", Res_ColName_Task.WLAN_DNS1, Settings.Conf_Column_Task.Default.WLAN_DNS1);
					dgv.AddColumnText("WLAN_DNS2", Res_ColName_Task.WLAN_DNS2, Settings.Conf_Column_Task.Default.WLAN_DNS2);
					dgv.AddColumnText("WLAN_WINS1", Res_ColName_Task.WLAN_WINS1, Settings.Conf_Column_Task.Default.WLAN_WINS1);
					dgv.AddColumnText("WLAN_WINS2", Res_ColName_Task.WLAN_WINS2, Settings.Conf_Column_Task.Default.WLAN_WINS2);
					dgv.AddColumnText("WLAN_POWER", Res_ColName_Task.WLAN_POWER, Settings.Conf_Column_Task.Default.WLAN_POWER);
					dgv.AddColumnText("WLAN_POWER_SAVING", Res_ColName_Task.WLAN_POWER_SAVING, Settings.Conf_Column_Task.Default.WLAN_POWER_SAVING);
					dgv.AddColumnText("WLAN_STANDARD", Res_ColName_Task.WLAN_STANDARD, Settings.Conf_Column_Task.Default.WLAN_STANDARD);
					dgv.AddColumnText("WLAN_RSSI_LEVEL", Res_ColName_Task.WLAN_RSSI_LEVEL, Settings.Conf_Column_Task.Default.WLAN_RSSI_LEVEL);
					dgv.AddColumnText("WLAN_SCANCHANNEL_BGN", Res_ColName_Task.WLAN_SCANCHANNEL_BGN, Settings.Conf_Column_Task.Default.WLAN_SCANCHANNEL_BGN);
					dgv.AddColumnText("WLAN_SCANCHANNEL_A", Res_ColName_Task.WLAN_SCANCHANNEL_A, Settings.Conf_Column_Task.Default.WLAN_SCANCHANNEL_A);
					dgv.AddColumnText("WLAN_SCAN_MAXTIME", Res_ColName_Task.WLAN_SCAN_MAXTIME, Settings.Conf_Column_Task.Default.WLAN_SCAN_MAXTIME);
					dgv.AddColumnText("WLAN_AVAILABLE_TIME", Res_ColName_Task.WLAN_AVAILABLE_TIME, Settings.Conf_Column_Task.Default.WLAN_AVAILABLE_TIME);
					dgv.AddColumnText("WLAN_RSSI_SPAN", Res_ColName_Task.WLAN_RSSI_SPAN, Settings.Conf_Column_Task.Default.WLAN_RSSI_SPAN);
					dgv.AddColumnText("WLAN_SSID1_NAME", Res_ColName_Task.WLAN_SSID1_NAME, Settings.Conf_Column_Task.Default.WLAN_SSID1_NAME);
					dgv.AddColumnText("WLAN_SSID1_SECTYPE", Res_ColName_Task.WLAN_SSID1_SECTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID1_SECTYPE);
					dgv.AddColumnText("WLAN_SSID1_AUTHTYPE", Res_ColName_Task.WLAN_SSID1_AUTHTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID1_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID1_WEP_SEQKEYLEN", Res_ColName_Task.WLAN_SSID1_WEP_SEQKEYLEN, Settings.Conf_Column_Task.Default.WLAN_SSID1_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID1_WEP_KEY", Res_ColName_Task.WLAN_SSID1_WEP_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID1_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID1_WEP_KEYINDEX", Res_ColName_Task.WLAN_SSID1_WEP_KEYINDEX, Settings.Conf_Column_Task.Default.WLAN_SSID1_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID1_PSK_KEY", Res_ColName_Task.WLAN_SSID1_PSK_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID1_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID1_PEAP_USERNAME", Res_ColName_Task.WLAN_SSID1_PEAP_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID1_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID1_PEAP_PASSWORD", Res_ColName_Task.WLAN_SSID1_PEAP_PASSWORD, Settings.Conf_Column_Task.Default.WLAN_SSID1_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID1_PEAP_DOMAIN", Res_ColName_Task.WLAN_SSID1_PEAP_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID1_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID1_PEAP_SERVERCERTIFY", Res_ColName_Task.WLAN_SSID1_PEAP_SERVERCERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID1_PEAP_SERVERCERTIFY);
					// For SSID1 these three keys are spelled EAPTSL, and SetMainData uses the same
					// spelling, so a rename has to be made on both sides together.
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_USERNAME", Res_ColName_Task.WLAN_SSID1_EAPTSL_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_CERTIFY", Res_ColName_Task.WLAN_SSID1_EAPTSL_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID1_EAPTSL_DOMAIN", Res_ColName_Task.WLAN_SSID1_EAPTSL_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID1_EAPTLS_SERVER_CERTIFY", Res_ColName_Task.WLAN_SSID1_EAPTLS_SERVER_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID1_EAPANNAME", Res_ColName_Task.WLAN_SSID1_EAPANNAME, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID1_EAPTNLPAC", Res_ColName_Task.WLAN_SSID1_EAPTNLPAC, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID1_EAPMCHPAC", Res_ColName_Task.WLAN_SSID1_EAPMCHPAC, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID1_EAPPROV", Res_ColName_Task.WLAN_SSID1_EAPPROV, Settings.Conf_Column_Task.Default.WLAN_SSID1_EAPPROV);
					dgv.AddColumnText("WLAN_SSID2_NAME", Res_ColName_Task.WLAN_SSID2_NAME, Settings.Conf_Column_Task.Default.WLAN_SSID2_NAME);
					dgv.AddColumnText("WLAN_SSID2_SECTYPE", Res_ColName_Task.WLAN_SSID2_SECTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID2_SECTYPE);
					dgv.AddColumnText("WLAN_SSID2_AUTHTYPE", Res_ColName_Task.WLAN_SSID2_AUTHTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID2_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID2_WEP_SEQKEYLEN", Res_ColName_Task.WLAN_SSID2_WEP_SEQKEYLEN, Settings.Conf_Column_Task.Default.WLAN_SSID2_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID2_WEP_KEY", Res_ColName_Task.WLAN_SSID2_WEP_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID2_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID2_WEP_KEYINDEX", Res_ColName_Task.WLAN_SSID2_WEP_KEYINDEX, Settings.Conf_Column_Task.Default.WLAN_SSID2_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID2_PSK_KEY", Res_ColName_Task.WLAN_SSID2_PSK_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID2_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID2_PEAP_USERNAME", Res_ColName_Task.WLAN_SSID2_PEAP_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID2_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID2_PEAP_PASSWORD", Res_ColName_Task.WLAN_SSID2_PEAP_PASSWORD, Settings.Conf_Column_Task.Default.WLAN_SSID2_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID2_PEAP_DOMAIN", Res_ColName_Task.WLAN_SSID2_PEAP_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID2_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID2_PEAP_SERVERCERTIFY", Res_ColName_Task.WLAN_SSID2_PEAP_SERVERCERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID2_PEAP_SERVERCERTIFY);
					// For SSID2 and SSID3 the keys use EAPTLS while the resource and setting names
					// they use still say EAPTSL, so key names and resource names do not line up
					// one to one here.
					dgv.AddColumnText("WLAN_SSID2_EAPTLS_USERNAME", Res_ColName_Task.WLAN_SSID2_EAPTSL_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID2_EAPTLS_CERTIFY", Res_ColName_Task.WLAN_SSID2_EAPTSL_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID2_EAPTLS_DOMAIN", Res_ColName_Task.WLAN_SSID2_EAPTSL_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID2_EAPTLS_SERVER_CERTIFY", Res_ColName_Task.WLAN_SSID2_EAPTLS_SERVER_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID2_EAPANNAME", Res_ColName_Task.WLAN_SSID2_EAPANNAME, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID2_EAPTNLPAC", Res_ColName_Task.WLAN_SSID2_EAPTNLPAC, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID2_EAPMCHPAC", Res_ColName_Task.WLAN_SSID2_EAPMCHPAC, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID2_EAPPROV", Res_ColName_Task.WLAN_SSID2_EAPPROV, Settings.Conf_Column_Task.Default.WLAN_SSID2_EAPPROV);
					dgv.AddColumnText("WLAN_SSID3_NAME", Res_ColName_Task.WLAN_SSID3_NAME, Settings.Conf_Column_Task.Default.WLAN_SSID3_NAME);
					dgv.AddColumnText("WLAN_SSID3_SECTYPE", Res_ColName_Task.WLAN_SSID3_SECTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID3_SECTYPE);
					dgv.AddColumnText("WLAN_SSID3_AUTHTYPE", Res_ColName_Task.WLAN_SSID3_AUTHTYPE, Settings.Conf_Column_Task.Default.WLAN_SSID3_AUTHTYPE);
					dgv.AddColumnText("WLAN_SSID3_WEP_SEQKEYLEN", Res_ColName_Task.WLAN_SSID3_WEP_SEQKEYLEN, Settings.Conf_Column_Task.Default.WLAN_SSID3_WEP_SEQKEYLEN);
					dgv.AddColumnText("WLAN_SSID3_WEP_KEY", Res_ColName_Task.WLAN_SSID3_WEP_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID3_WEP_KEY);
					dgv.AddColumnText("WLAN_SSID3_WEP_KEYINDEX", Res_ColName_Task.WLAN_SSID3_WEP_KEYINDEX, Settings.Conf_Column_Task.Default.WLAN_SSID3_WEP_KEYINDEX);
					dgv.AddColumnText("WLAN_SSID3_PSK_KEY", Res_ColName_Task.WLAN_SSID3_PSK_KEY, Settings.Conf_Column_Task.Default.WLAN_SSID3_PSK_KEY);
					dgv.AddColumnText("WLAN_SSID3_PEAP_USERNAME", Res_ColName_Task.WLAN_SSID3_PEAP_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID3_PEAP_USERNAME);
					dgv.AddColumnText("WLAN_SSID3_PEAP_PASSWORD", Res_ColName_Task.WLAN_SSID3_PEAP_PASSWORD, Settings.Conf_Column_Task.Default.WLAN_SSID3_PEAP_PASSWORD);
					dgv.AddColumnText("WLAN_SSID3_PEAP_DOMAIN", Res_ColName_Task.WLAN_SSID3_PEAP_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID3_PEAP_DOMAIN);
					dgv.AddColumnText("WLAN_SSID3_PEAP_SERVERCERTIFY", Res_ColName_Task.WLAN_SSID3_PEAP_SERVERCERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID3_PEAP_SERVERCERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPTLS_USERNAME", Res_ColName_Task.WLAN_SSID3_EAPTSL_USERNAME, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPTSL_USERNAME);
					dgv.AddColumnText("WLAN_SSID3_EAPTLS_CERTIFY", Res_ColName_Task.WLAN_SSID3_EAPTSL_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPTSL_CERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPTLS_DOMAIN", Res_ColName_Task.WLAN_SSID3_EAPTSL_DOMAIN, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPTSL_DOMAIN);
					dgv.AddColumnText("WLAN_SSID3_EAPTLS_SERVER_CERTIFY", Res_ColName_Task.WLAN_SSID3_EAPTLS_SERVER_CERTIFY, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPTLS_SERVER_CERTIFY);
					dgv.AddColumnText("WLAN_SSID3_EAPANNAME", Res_ColName_Task.WLAN_SSID3_EAPANNAME, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPANNAME);
					dgv.AddColumnText("WLAN_SSID3_EAPTNLPAC", Res_ColName_Task.WLAN_SSID3_EAPTNLPAC, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPTNLPAC);
					dgv.AddColumnText("WLAN_SSID3_EAPMCHPAC", Res_ColName_Task.WLAN_SSID3_EAPMCHPAC, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPMCHPAC);
					dgv.AddColumnText("WLAN_SSID3_EAPPROV", Res_ColName_Task.WLAN_SSID3_EAPPROV, Settings.Conf_Column_Task.Default.WLAN_SSID3_EAPPROV);
					//[VIEW_CTM5011( ビュー)]レジストリ(有線LAN)
					dgv.AddColumnText("LANT_IPMODE", Res_ColName_Task.LANT_IPMODE, Settings.Conf_Column_Task.Default.LANT_IPMODE);
					// Wired LAN columns mirror the first eight wireless ones and are filled from
					// the LAN* properties of the same view row.
					dgv.AddColumnText("LANT_IPADDRESS", Res_ColName_Task.LANT_IPADDRESS, Settings.Conf_Column_Task.Default.LANT_IPADDRESS);
					dgv.AddColumnText("LANT_MASK", Res_ColName_Task.LANT_MASK, Settings.Conf_Column_Task.Default.LANT_MASK);
					dgv.AddColumnText("LANT_GATEWAY", Res_ColName_Task.LANT_GATEWAY, Settings.Conf_Column_Task.Default.LANT_GATEWAY);
					dgv.AddColumnText("LANT_DNS1", Res_ColName_Task.LANT_DNS1, Settings.Conf_Column_Task.Default.LANT_DNS1);
					dgv.AddColumnText("LANT_DNS2", Res_ColName_Task.LANT_DNS2, Settings.Conf_Column_Task.Default.LANT_DNS2);
					dgv.AddColumnText("LANT_WINS1", Res_ColName_Task.LANT_WINS1, Settings.Conf_Column_Task.Default.LANT_WINS1);
					dgv.AddColumnText("LANT_WINS2", Res_ColName_Task.LANT_WINS2, Settings.Conf_Column_Task.Default.LANT_WINS2);
					//[VIEW_CTM5011( ビュー)]レジストリ(無線通信)
					dgv.AddColumnText("WAN_ENTRYNAME", Res_ColName_Task.WAN_ENTRYNAME, Settings.Conf_Column_Task.Default.WAN_ENTRYNAME);
					// WAN columns are filled from the WANRAS* properties; only the authentication
					// type goes through a helper.
					dgv.AddColumnText("WAN_APN", Res_ColName_Task.WAN_APN, Settings.Conf_Column_Task.Default.WAN_APN);
					dgv.AddColumnText("WAN_USERNAME", Res_ColName_Task.WAN_USERNAME, Settings.Conf_Column_Task.Default.WAN_USERNAME);
					dgv.AddColumnText("WAN_PASSWORD", Res_ColName_Task.WAN_PASSWORD, Settings.Conf_Column_Task.Default.WAN_PASSWORD);
					dgv.AddColumnText("WAN_AUTHTYPE", Res_ColName_Task.WAN_AUTHTYPE, Settings.Conf_Column_Task.Default.WAN_AUTHTYPE);
					//[CTM_MSTDEVICE( 端末情報マスタ)]
					dgv.AddColumnText("SERIAL_NUMBER", Res_ColName_Task.SERIAL_NUMBER, Settings.Conf_Column_Task.Default.SERIAL_NUMBER, DataGridViewSc.ColumnFlg.Hide);
					// Like SERIAL_NUMBER, the model and both group name columns are added with
					// ColumnFlg.Hide, while comment and supervision flag are not.
					dgv.AddColumnText("MODEL_NAME", Res_ColName_Task.MODEL_NAME, Settings.Conf_Column_Task.Default.MODEL_NAME, DataGridViewSc.ColumnFlg.Hide);
					// The region and usage keys carry an EDIT_ prefix that their resource names
					// lack; SetMainData fills them from PlaceGroupName and UseGroupName.
					dgv.AddColumnText("EDIT_GROUP_REGION", Res_ColName_Task.GROUP_REGION, Settings.Conf_Column_Task.Default.GROUP_REGION, DataGridViewSc.ColumnFlg.Hide);
					dgv.AddColumnText("EDIT_GROUP_USAGE", Res_ColName_Task.GROUP_USAGE, Settings.Conf_Column_Task.Default.GROUP_USAGE, DataGridViewSc.ColumnFlg.Hide);
					dgv.AddColumnText("DEVICE_COMMENT", Res_ColName_Task.DEVICE_COMMENT, Settings.Conf_Column_Task.Default.DEVICE_COMMENT);
					// SUPERVISION_FLG shows ManagedFlag through Exchange_OnOff, and the same flag
					// also decides the row's background colour in SetMainData.
					dgv.AddColumnText("SUPERVISION_FLG", Res_ColName_Task.SUPERVISION_FLG, Settings.Conf_Column_Task.Default.SUPERVISION_FLG);
					break;
			}
		}

		/// <summary>
		/// データグリッドビューにデータを取得して設定する
		/// </summary>
		/// <remarks>水平分割文字列の編集が必要な場合は、ここに記載すると分割のたびに文字列をためなくて済む</remarks>
		/// <param name="dgv"></param>
		/// <param name="splitType">分割タイプ</param>
		/// <param name="splitId">分割ID</param>
		/// <returns></returns>
		public override bool SetMainData(DataGridViewSc dgv, SplitType splitType, int splitId)
		{
			// ret stays true unless the outer catch runs, and that catch returns false itself, so
			// the return at the end of the method only ever gives true.
			bool ret = true;
			int rowIndex = 0;
			// tbl stays null until the split switch assigns it.
			IEnumerable<VIEWCTM5011> tbl = null;
			// devList and lanTbl hold the device IDs of the rows shown and the matching
			// VIEW_CTM3011 records. Both are read once before the loop, so each grid row is
			// matched against an in-memory list.
			List<int> devList = null;
			List<VIEWCTM3011> lanTbl = null;
			// rowLan is reused across iterations. When no record matches a device, First throws
			// before the assignment, and both comparison calls are skipped, so the previous
			// device's record is never used for the wrong row.
			VIEWCTM3011 rowLan = null;

            // Rows are cleared before the database read, so a failed read leaves an empty or
            // partly filled grid rather than the previous contents.
            dgv.Rows.Clear();
            // The outer try covers opening the context, both view reads and the whole fill loop,
            // but not the final sort.
            try
            {
            	// tbl is enumerated twice inside this block, once to build devList and once in the
            	// display loop, and both happen before the context is disposed.
            	using (DatabaseContext db = new DatabaseContext())
	            {
            		//分割項目で絞込
		            switch (splitType)
		            {
		                // The split type picks the filter. Nothing takes every row of the view,
		                // Region keeps rows whose PlaceGroupID equals splitId, and Usage keeps
		                // rows whose UseGroupID equals it. For example, Region with splitId 3
		                // lists only rows with PlaceGroupID 3.
		                case SplitType.Nothing:
		                    tbl = CTMDBService.ViewCTM5011(db);
		                    break;
		                case SplitType.Region:
		                    tbl = CTMDBService.ViewCTM5011(db, o => o.PlaceGroupID == splitId);
		                    break;
		                case SplitType.Usage:
		                    tbl = CTMDBService.ViewCTM5011(db, o => o.UseGroupID == splitId);
		                    break;
		            }
					//作業用のデバイスIDリスト
					devList = tbl.Select(o => o.DeviceID).ToList();
					//IP・MACアドレス情報用に[VIEW_CTM3011( ビュー)]を読み込む
		            lanTbl = CTMDBService.ViewCTM3011(db)
		            		.Where(o => devList.Contains(o.DeviceID)).ToList();
					//グリッドに表示
            		foreach (VIEWCTM5011 row in tbl)
					{
						// Rows.Add returns the new row's index, which addresses every cell below.
						// The grid is sorted only after the loop, so this index stays valid while
						// the row is being filled.
						rowIndex = dgv.Rows.Add();
						dgv["DEVICE_ID", rowIndex].Value = row.DeviceID;
						dgv["DEVICE_NAME", rowIndex].Value = row.DeviceName;
						// The raw Result is stored first. Exchange_TaskStatus is then called on
						// the image cell with true and on the detail cell with false, both with
						// that same Result.
						dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex].Value = row.Result;
						Exchange_TaskStatus(dgv["IMAGE_TASK_RENEWAL_STATUS", rowIndex], row.Result, true);
						Exchange_TaskStatus(dgv["RENEWAL_STATUS_DETAIL", rowIndex], row.Result, false);
						// RENEWAL_DATE gets ExecDateTime unchanged, with no helper applied.
						dgv["RENEWAL_DATE", rowIndex].Value = row.ExecDateTime;
						//[VIEW_CTM5011( ビュー)]レジストリ(無線LAN) 
						Exchange_IpMode(dgv["WLAN_IPMODE", rowIndex], row.WLANDHCP);
						dgv["WLAN_IPADDRESS", rowIndex].Value = row.WLANIPAddress;
						dgv["WLAN_MASK", rowIndex].Value = row.WLANSubnetMask;
						dgv["WLAN_GATEWAY", rowIndex].Value = row.WLANGateway;
						dgv["WLAN_DNS1", rowIndex].Value = row.WLANDNS1;
						dgv["WLAN_DNS2", rowIndex].Value = row.WLANDNS2;
						dgv["WLAN_WINS1", rowIndex].Value = row.WLANWINS1;
						dgv["WLAN_WINS2", rowIndex].Value = row.WLANWINS2;
						Exchange_WlanPower(dgv["WLAN_POWER", rowIndex], row.WLANPower);
						Exchange_WlanPowerSave(dgv["WLAN_POWER_SAVING", rowIndex], row.OpPowerSave);
						Exchange_WlanBand(dgv["WLAN_STANDARD", rowIndex], row.OpBand);
						Exchange_WlanRSSILevel(dgv["WLAN_RSSI_LEVEL", rowIndex], row.OpRSSILevel);
						Exchange_WlanChannel11bgn(dgv["WLAN_SCANCHANNEL_BGN", rowIndex], row.OpChannel11bgn);
						Exchange_WlanChannel11a(dgv["WLAN_SCANCHANNEL_A", rowIndex], row.OpChannel11a);
						// Scan wait time, available time and RSSI span go through
						// Exchange_WithoutZero, as do the three WEP key index fields further down.
						Exchange_WithoutZero(dgv["WLAN_SCAN_MAXTIME", rowIndex], row.OpScanWaitTime);
						Exchange_WithoutZero(dgv["WLAN_AVAILABLE_TIME", rowIndex], row.OpRAvailableTime);
						Exchange_WithoutZero(dgv["WLAN_RSSI_SPAN", rowIndex], row.OpRRSSISpan);
						// The SSID1, SSID2 and SSID3 blocks repeat the same sequence of fields and
						// helpers, so a change to one block has to be repeated in the other two
						// and in the column list.
						dgv["WLAN_SSID1_NAME", rowIndex].Value = row.SSID1Name;
						Exchange_SsidSeqType(dgv["WLAN_SSID1_SECTYPE", rowIndex], row.SSID1Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID1_AUTHTYPE", rowIndex], row.SSID1EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID1_WEP_SEQKEYLEN", rowIndex], row.SSID1WEPKeyLen);
						dgv["WLAN_SSID1_WEP_KEY", rowIndex].Value = row.SSID1WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID1_WEP_KEYINDEX", rowIndex], row.SSID1WEPKeyIdx);
						dgv["WLAN_SSID1_PSK_KEY", rowIndex].Value = row.SSID1PSKKey;
						dgv["WLAN_SSID1_PEAP_USERNAME", rowIndex].Value = row.SSID1PEAPUName;
						dgv["WLAN_SSID1_PEAP_PASSWORD", rowIndex].Value = row.SSID1PEAPPWD;
						dgv["WLAN_SSID1_PEAP_DOMAIN", rowIndex].Value = row.SSID1PEAPDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID1_PEAP_SERVERCERTIFY", rowIndex], row.SSID1PEAPSvCer);
						// SSID1's EAP-TLS user, certificate and domain cells use the EAPTSL keys
						// declared for them, while its server certificate cell uses EAPTLS.
						dgv["WLAN_SSID1_EAPTSL_USERNAME", rowIndex].Value = row.SSID1EAPTLSUName;
						dgv["WLAN_SSID1_EAPTSL_CERTIFY", rowIndex].Value = row.SSID1EAPTLSCer;
						dgv["WLAN_SSID1_EAPTSL_DOMAIN", rowIndex].Value = row.SSID1EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID1_EAPTLS_SERVER_CERTIFY", rowIndex], row.SSID1EAPTLSSvCer);
						dgv["WLAN_SSID1_EAPANNAME", rowIndex].Value = row.SSID1EAPANName;
						dgv["WLAN_SSID1_EAPTNLPAC", rowIndex].Value = row.SSID1EAPTNLPac;
						dgv["WLAN_SSID1_EAPMCHPAC", rowIndex].Value = row.SSID1EAPMCHPac;
						Exchange_SsidEaPProv(dgv["WLAN_SSID1_EAPPROV", rowIndex], row.SSID1EAPProv);
						dgv["WLAN_SSID2_NAME", rowIndex].Value = row.SSID2Name;
						Exchange_SsidSeqType(dgv["WLAN_SSID2_SECTYPE", rowIndex], row.SSID2Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID2_AUTHTYPE", rowIndex], row.SSID2EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID2_WEP_SEQKEYLEN", rowIndex], row.SSID2WEPKeyLen);
						dgv["WLAN_SSID2_WEP_KEY", rowIndex].Value = row.SSID2WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID2_WEP_KEYINDEX", rowIndex], row.SSID2WEPKeyIdx);
						dgv["WLAN_SSID2_PSK_KEY", rowIndex].Value = row.SSID2PSKKey;
						dgv["WLAN_SSID2_PEAP_USERNAME", rowIndex].Value = row.SSID2PEAPUName;
						dgv["WLAN_SSID2_PEAP_PASSWORD", rowIndex].Value = row.SSID2PEAPPWD;
						dgv["WLAN_SSID2_PEAP_DOMAIN", rowIndex].Value = row.SSID2PEAPDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID2_PEAP_SERVERCERTIFY", rowIndex], row.SSID2PEAPSvCer);
						// From SSID2 on, the EAP-TLS cell keys are spelled EAPTLS, matching their
						// column declarations.
						dgv["WLAN_SSID2_EAPTLS_USERNAME", rowIndex].Value = row.SSID2EAPTLSUName;
						dgv["WLAN_SSID2_EAPTLS_CERTIFY", rowIndex].Value = row.SSID2EAPTLSCer;
						dgv["WLAN_SSID2_EAPTLS_DOMAIN", rowIndex].Value = row.SSID2EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID2_EAPTLS_SERVER_CERTIFY", rowIndex], row.SSID2EAPTLSSvCer);
						dgv["WLAN_SSID2_EAPANNAME", rowIndex].Value = row.SSID2EAPANName;
						dgv["WLAN_SSID2_EAPTNLPAC", rowIndex].Value = row.SSID2EAPTNLPac;
						dgv["WLAN_SSID2_EAPMCHPAC", rowIndex].Value = row.SSID2EAPMCHPac;
						Exchange_SsidEaPProv(dgv["WLAN_SSID2_EAPPROV", rowIndex], row.SSID2EAPProv);
						dgv["WLAN_SSID3_NAME", rowIndex].Value = row.SSID3Name;
						Exchange_SsidSeqType(dgv["WLAN_SSID3_SECTYPE", rowIndex], row.SSID3Encryption);
						Exchange_SsidAuthType(dgv["WLAN_SSID3_AUTHTYPE", rowIndex], row.SSID3EncryptSys);
						Exchange_SsidWepKeyLen(dgv["WLAN_SSID3_WEP_SEQKEYLEN", rowIndex], row.SSID3WEPKeyLen);
						dgv["WLAN_SSID3_WEP_KEY", rowIndex].Value = row.SSID3WEPKey;
						Exchange_WithoutZero(dgv["WLAN_SSID3_WEP_KEYINDEX", rowIndex], row.SSID3WEPKeyIdx);
						dgv["WLAN_SSID3_PSK_KEY", rowIndex].Value = row.SSID3PSKKey;
						dgv["WLAN_SSID3_PEAP_USERNAME", rowIndex].Value = row.SSID3PEAPUName;
						dgv["WLAN_SSID3_PEAP_PASSWORD", rowIndex].Value = row.SSID3PEAPPWD;
						dgv["WLAN_SSID3_PEAP_DOMAIN", rowIndex].Value = row.SSID3PEAPDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID3_PEAP_SERVERCERTIFY", rowIndex], row.SSID3PEAPSvCer);
						dgv["WLAN_SSID3_EAPTLS_USERNAME", rowIndex].Value = row.SSID3EAPTLSUName;
						dgv["WLAN_SSID3_EAPTLS_CERTIFY", rowIndex].Value = row.SSID3EAPTLSCer;
						dgv["WLAN_SSID3_EAPTLS_DOMAIN", rowIndex].Value = row.SSID3EAPTLSDom;
						Exchange_SsidServerCer(dgv["WLAN_SSID3_EAPTLS_SERVER_CERTIFY", rowIndex], row.SSID3EAPTLSSvCer);
						dgv["WLAN_SSID3_EAPANNAME", rowIndex].Value = row.SSID3EAPANName;
						dgv["WLAN_SSID3_EAPTNLPAC", rowIndex].Value = row.SSID3EAPTNLPac;
						dgv["WLAN_SSID3_EAPMCHPAC", rowIndex].Value = row.SSID3EAPMCHPac;
						Exchange_SsidEaPProv(dgv["WLAN_SSID3_EAPPROV", rowIndex], row.SSID3EAPProv);
						//[VIEW_CTM5011( ビュー)]レジストリ(有線LAN)
						Exchange_IpMode(dgv["LANT_IPMODE", rowIndex], row.LANDHCP);
						dgv["LANT_IPADDRESS", rowIndex].Value = row.LANIPAddress;
						dgv["LANT_MASK", rowIndex].Value = row.LANSubnetMask;
						dgv["LANT_GATEWAY", rowIndex].Value = row.LANGateway;
						dgv["LANT_DNS1", rowIndex].Value = row.LANDNS1;
						dgv["LANT_DNS2", rowIndex].Value = row.LANDNS2;
						dgv["LANT_WINS1", rowIndex].Value = row.LANWINS1;
						dgv["LANT_WINS2", rowIndex].Value = row.LANWINS2;
						//[VIEW_CTM5011( ビュー)]レジストリ(無線通信)
						dgv["WAN_ENTRYNAME", rowIndex].Value = row.WANRASEntryName;
						// The APN cell is filled from WANRASProvider.
						dgv["WAN_APN", rowIndex].Value = row.WANRASProvider;
						dgv["WAN_USERNAME", rowIndex].Value = row.WANRASUserName;
						dgv["WAN_PASSWORD", rowIndex].Value = row.WANRASPassword;
						Exchange_WanAuth(dgv["WAN_AUTHTYPE", rowIndex], row.WANRASAuth);
						//[CTM_MSTDEVICE( 端末情報マスタ)]
						dgv["SERIAL_NUMBER", rowIndex].Value = row.SerialNo;
						dgv["MODEL_NAME", rowIndex].Value = row.ModelName;
						dgv["EDIT_GROUP_REGION", rowIndex].Value = row.PlaceGroupName;
						dgv["EDIT_GROUP_USAGE", rowIndex].Value = row.UseGroupName;
						dgv["DEVICE_COMMENT", rowIndex].Value = row.Comment;
						// ManagedFlag is written through Exchange_OnOff. The check right after
						// gives the row the managedFlgOffColor background only when the flag
						// compares equal to false.
						Exchange_OnOff(dgv["SUPERVISION_FLG", rowIndex], row.ManagedFlag);
						//管理対象外は色を変える
						if (row.ManagedFlag == false) dgv.Rows[rowIndex].DefaultCellStyle.BackColor = managedFlgOffColor;
						//IDから情報クラスを参照
						try
						{
							// First throws InvalidOperationException when lanTbl has no record for
							// this device. The empty catch swallows it, so the row keeps its
							// values, skips both CompIpInfo calls, and the loop moves on. When a
							// record is found, the row is passed twice: first with the wireless
							// current and Registed values, then with the wired ones.
							rowLan = lanTbl.Where(o => o.DeviceID == row.DeviceID).First();
							//無線LANのタスク通信欄の内容チェック
							CompIpInfo(dgv.Rows[rowIndex],
								rowLan.WLANDHCP, rowLan.WLANIPAddress, rowLan.WLANSubnetMask, rowLan.WLANGateway, rowLan.WLANDNS1, rowLan.WLANDNS2,
								rowLan.WLANWINS1, rowLan.WLANWINS2,
								rowLan.RegistedWLANDHCP, rowLan.RegistedWLANIPAddress, rowLan.RegistedWLANSubnetMask, rowLan.RegistedWLANGateway,
								rowLan.RegistedWLANDNS1, rowLan.RegistedWLANDNS2, rowLan.RegistedWLANWINS1, rowLan.RegistedWLANWINS2
								);
							//有線LANのタスク通信欄の内容チェック
							CompIpInfo(dgv.Rows[rowIndex],
								rowLan.LANDHCP, rowLan.LANIPAddress, rowLan.LANSubnetMask, rowLan.LANGateway, rowLan.LANDNS1, rowLan.LANDNS2,
								rowLan.LANWINS1, rowLan.LANWINS2,
								rowLan.RegistedLANDHCP, rowLan.RegistedLANIPAddress, rowLan.RegistedLANSubnetMask, rowLan.RegistedLANGateway,
								rowLan.RegistedLANDNS1, rowLan.RegistedLANDNS2, rowLan.RegistedLANWINS1, rowLan.RegistedLANWINS2
								);
						}
						catch (Exception) { }
					}
				}
            }
            catch (Exception ex)
            {
                // Any exception from the context, the view reads or the cell writes lands here.
                // The error is shown with Res_Message.Error_DbRead and false is returned before
                // sorting, so any rows already added stay in insertion order.
                MessageBoxSc.Error(Res_Message.Error_DbRead, ex);
                ret = false;
                return ret;
            }

            // The sort runs once, after every index-based write, and orders the grid by
            // DEVICE_NAME ascending; it is only reached when the fill succeeded.
            dgv.Sort(dgv.Columns["DEVICE_NAME"], System.ComponentModel.ListSortDirection.Ascending);
            return ret;
		}

		/// <summary>
		/// ボタンイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void ToolMainButtonClick(object sender, EventArgs e)
		{
			// CreateToolbar wires this handler only to main-screen buttons, so the screen type is
			// fixed.
			ScreenType scType = ScreenType.Main;
			// The sender is cast to ButtonSc and dispatched on its Name; a name with no case label
			// does nothing.
			switch (((ButtonSc)sender).Name)
			{
				case "COLUMNEDIT":        //カラム編集
					// The column edit dialog is opened for the main screen's columns.
					ShowColumnEditDialog(scType);
					break;
				case "RUN":               //設定内容更新（実行)
					// RUN starts the task through RetryTask with TaskPushType.EachTaskEachDevice
					// and TaskDivision.DeliveryCommunicationSetting; this handler does not reload
					// the grid itself.
					RetryTask(TaskPushType.EachTaskEachDevice, TaskDivision.DeliveryCommunicationSetting);
					break;
			}
		}
	}
}
