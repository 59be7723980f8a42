using System;
using Dordario.CTM.Server.License;

namespace Dordario.CTM.Server.Context
{
	/// <summary>
	/// Setting_WLANPropertyクラスエンティティクラスのリソース
	/// </summary>
	public class Setting_WLAN
	{
		/// <summary>
		/// 無線LAN
		/// </summary>
		public Int32? Power { get; set; }
		
		/// <summary>
		/// 省電力機能 Value
		/// </summary>
		public Int32? Option_PowerSave_Enable { get; set; }
		
		/// <summary>
		/// 無線機能 Value
		/// </summary>
		public String Option_Band { get; set; }
		
		/// <summary>
		/// RSSI閾値
		/// </summary>
		public Int32? Option_RSSILevel { get; set; }
		
		/// <summary>
		/// 優先帯域 Value
		/// </summary>
		public Int32? Option_Preferred_FreqBand { get; set; }
		
		/// <summary>
		/// 優先帯域のRSSI値の増減 Value
		/// </summary>
		public Int32? Option_Preferred_FreqBandLevel { get; set; }
		
		/// <summary>
		/// 設定ツール
		/// </summary>
		public Int32? Option_CfgTool { get; set; }
		
		/// <summary>
		/// ファイル署名
		/// </summary>
		public String Option_IniFile_Comment { get; set; }
		
		/// <summary>
		/// チャンネル設定(11bgn)
		/// </summary>
		public String Option_Channel_11bgn { get; set; }
		
		/// <summary>
		/// チャンネル設定(11a)
		/// </summary>
		public String Option_Channel_11a { get; set; }
		
		/// <summary>
		/// 最初のビーコン信号待ち時間
		/// </summary>
		public Int32? Option_Scan_WaitTime { get; set; }
		
		/// <summary>
		/// ローミング開始レート
		/// </summary>
		public Int32? Option_Roaming_AvailableTime { get; set; }
		
		/// <summary>
		/// ローミング再開レベル
		/// </summary>
		public Int32? Option_Roaming_RSSISpan { get; set; }
		
		/// <summary>
		/// ネットワーク名(ESSID)
		/// </summary>
		public String SSID1_Name { get; set; }
		
		/// <summary>
		/// ADHOC Value
		/// </summary>
		public Int32? SSID1_ADHOC { get; set; }
		
		/// <summary>
		/// ネットワーク認証 Value
		/// </summary>
		public Int32? SSID1_Security { get; set; }
		
		/// <summary>
		/// 認証方式 Value
		/// </summary>
		public Int32? SSID1_Authentication { get; set; }
		
		/// <summary>
		/// 暗号化 Value
		/// </summary>
		public Int32? SSID1_WEP_KeyLength { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID1_WEP_Key { get; set; }
		
		/// <summary>
		/// キーインデックス Value
		/// </summary>
		public Int32? SSID1_WEP_KeyIndex { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID1_PSK_Key { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID1_PEAP_UserName { get; set; }
		
		/// <summary>
		/// パスワード
		/// </summary>
		public String SSID1_PEAP_Password { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID1_PEAP_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID1_PEAP_Validate { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID1_EAPTLS_User { get; set; }
		
		/// <summary>
		/// 証明書
		/// </summary>
		public String SSID1_EAPTLS_Certificate { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID1_EAPTLS_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID1_EAPTLS_Validate { get; set; }
		
		/// <summary>
		/// ANonymous名
		/// </summary>
		public String SSID1_EAP_ANName { get; set; }
		
		/// <summary>
		/// TNLPAC
		/// </summary>
		public String SSID1_EAP_TNLPac { get; set; }
		
		/// <summary>
		/// MachinePAC
		/// </summary>
		public String SSID1_EAP_MCHPac { get; set; }
		
		/// <summary>
		/// プロビジョニング Value
		/// </summary>
		public Int32? SSID1_EAP_Prov { get; set; }
		
		/// <summary>
		/// ネットワーク名(ESSID)
		/// </summary>
		public String SSID2_Name { get; set; }
		
		/// <summary>
		/// ADHOC Value
		/// </summary>
		public Int32? SSID2_ADHOC { get; set; }
		
		/// <summary>
		/// ネットワーク認証 Value
		/// </summary>
		public Int32? SSID2_Security { get; set; }
		
		/// <summary>
		/// 認証方式 Value
		/// </summary>
		public Int32? SSID2_Authentication { get; set; }
		
		/// <summary>
		/// 暗号化 Value
		/// </summary>
		public Int32? SSID2_WEP_KeyLength { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID2_WEP_Key { get; set; }
		
		/// <summary>
		/// キーインデックス Value
		/// </summary>
		public Int32? SSID2_WEP_KeyIndex { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID2_PSK_Key { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID2_PEAP_UserName { get; set; }
		
		/// <summary>
		/// パスワード
		/// </summary>
		public String SSID2_PEAP_Password { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID2_PEAP_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID2_PEAP_Validate { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID2_EAPTLS_User { get; set; }
		
		/// <summary>
		/// 証明書
		/// </summary>
		public String SSID2_EAPTLS_Certificate { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID2_EAPTLS_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID2_EAPTLS_Validate { get; set; }
		
		/// <summary>
		/// ANonymous名
		/// </summary>
		public String SSID2_EAP_ANName { get; set; }
		
		/// <summary>
		/// TNLPAC
		/// </summary>
		public String SSID2_EAP_TNLPac { get; set; }
		
		/// <summary>
		/// MachinePAC
		/// </summary>
		public String SSID2_EAP_MCHPac { get; set; }
		
		/// <summary>
		/// プロビジョニング Value
		/// </summary>
		public Int32? SSID2_EAP_Prov { get; set; }
		
		/// <summary>
		/// ネットワーク名(ESSID)
		/// </summary>
		public String SSID3_Name { get; set; }
		
		/// <summary>
		/// ADHOC Value
		/// </summary>
		public Int32? SSID3_ADHOC { get; set; }
		
		/// <summary>
		/// ネットワーク認証 Value
		/// </summary>
		public Int32? SSID3_Security { get; set; }
		
		/// <summary>
		/// 認証方式 Value
		/// </summary>
		public Int32? SSID3_Authentication { get; set; }
		
		/// <summary>
		/// 暗号化 Value
		/// </summary>
		public Int32? SSID3_WEP_KeyLength { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID3_WEP_Key { get; set; }
		
		/// <summary>
		/// キーインデックス Value
		/// </summary>
		public Int32? SSID3_WEP_KeyIndex { get; set; }
		
		/// <summary>
		/// ネットワークキー
		/// </summary>
		public String SSID3_PSK_Key { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID3_PEAP_UserName { get; set; }
		
		/// <summary>
		/// パスワード
		/// </summary>
		public String SSID3_PEAP_Password { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID3_PEAP_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID3_PEAP_Validate { get; set; }
		
		/// <summary>
		/// ユーザー名
		/// </summary>
		public String SSID3_EAPTLS_User { get; set; }
		
		/// <summary>
		/// 証明書
		/// </summary>
		public String SSID3_EAPTLS_Certificate { get; set; }
		
		/// <summary>
		/// ドメイン
		/// </summary>
		public String SSID3_EAPTLS_Domain { get; set; }
		
		/// <summary>
		/// サーバー証明書の検証 Value
		/// </summary>
		public Int32? SSID3_EAPTLS_Validate { get; set; }
		
		/// <summary>
		/// ANonymous名
		/// </summary>
		public String SSID3_EAP_ANName { get; set; }
		
		/// <summary>
		/// TNLPAC
		/// </summary>
		public String SSID3_EAP_TNLPac { get; set; }
		
		/// <summary>
		/// MachinePAC
		/// </summary>
		public String SSID3_EAP_MCHPac { get; set; }
		
		/// <summary>
		/// プロビジョニング Value
		/// </summary>
		public Int32? SSID3_EAP_Prov { get; set; }
		
		/// <summary>
		/// DHCP Value
		/// </summary>
		public Int32? IP_DHCP { get; set; }
		
		/// <summary>
		/// IPアドレス
		/// </summary>
		public String IP_IPAddress { get; set; }
		
		/// <summary>
		/// サブネットマスク
		/// </summary>
		public String IP_SubnetMask { get; set; }
		
		/// <summary>
		/// デフォルトゲートウェイ
		/// </summary>
		public String IP_Gateway { get; set; }
		
		/// <summary>
		/// プライマリ DNSサーバー
		/// </summary>
		public String IP_DNS1 { get; set; }
		
		/// <summary>
		/// セカンダリ DNSサーバー
		/// </summary>
		public String IP_DNS2 { get; set; }
		
		/// <summary>
		/// プライマリ WINSサーバー
		/// </summary>
		public String IP_WINS1 { get; set; }
		
		/// <summary>
		/// セカンダリ WINSサーバー
		/// </summary>
		public String IP_WINS2 { get; set; }
	}
}
