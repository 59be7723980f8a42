namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder が ResGen
    // または Visual Studio のようなツールを使用して自動生成しました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_ColName_Task {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ColName_Task() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ColName_Task", typeof(Res_ColName_Task).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string APPLICATION_NAME {
            get {
                return ResourceManager.GetString("APPLICATION_NAME", resourceCulture);
            }
        }
        
        internal static string CAPACITY {
            get {
                return ResourceManager.GetString("CAPACITY", resourceCulture);
            }
        }
        
        internal static string DEVICE_COMMENT {
            get {
                return ResourceManager.GetString("DEVICE_COMMENT", resourceCulture);
            }
        }
        
        internal static string DEVICE_ID {
            get {
                return ResourceManager.GetString("DEVICE_ID", resourceCulture);
            }
        }
        
        internal static string DEVICE_NAME {
            get {
                return ResourceManager.GetString("DEVICE_NAME", resourceCulture);
            }
        }
        
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        internal static string HISTORY_COUNT {
            get {
                return ResourceManager.GetString("HISTORY_COUNT", resourceCulture);
            }
        }
        
        internal static string LANT_DNS1 {
            get {
                return ResourceManager.GetString("LANT_DNS1", resourceCulture);
            }
        }
        
        internal static string LANT_DNS2 {
            get {
                return ResourceManager.GetString("LANT_DNS2", resourceCulture);
            }
        }
        
        internal static string LANT_GATEWAY {
            get {
                return ResourceManager.GetString("LANT_GATEWAY", resourceCulture);
            }
        }
        
        internal static string LANT_IPADDRESS {
            get {
                return ResourceManager.GetString("LANT_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string LANT_IPMODE {
            get {
                return ResourceManager.GetString("LANT_IPMODE", resourceCulture);
            }
        }
        
        internal static string LANT_MASK {
            get {
                return ResourceManager.GetString("LANT_MASK", resourceCulture);
            }
        }
        
        internal static string LANT_WINS1 {
            get {
                return ResourceManager.GetString("LANT_WINS1", resourceCulture);
            }
        }
        
        internal static string LANT_WINS2 {
            get {
                return ResourceManager.GetString("LANT_WINS2", resourceCulture);
            }
        }
        
        internal static string LATEST_RENEWAL_DATE {
            get {
                return ResourceManager.GetString("LATEST_RENEWAL_DATE", resourceCulture);
            }
        }
        
        internal static string LATEST_RENEWAL_STATUS {
            get {
                return ResourceManager.GetString("LATEST_RENEWAL_STATUS", resourceCulture);
            }
        }
        
        internal static string LATEST_RENEWAL_STATUS_DETAIL {
            get {
                return ResourceManager.GetString("LATEST_RENEWAL_STATUS_DETAIL", resourceCulture);
            }
        }
        
        internal static string MESSAGE {
            get {
                return ResourceManager.GetString("MESSAGE", resourceCulture);
            }
        }
        
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string READ_FLG {
            get {
                return ResourceManager.GetString("READ_FLG", resourceCulture);
            }
        }
        
        internal static string RECVAPPLIST_FLG {
            get {
                return ResourceManager.GetString("RECVAPPLIST_FLG", resourceCulture);
            }
        }
        
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        internal static string RENEWAL_DATE {
            get {
                return ResourceManager.GetString("RENEWAL_DATE", resourceCulture);
            }
        }
        
        internal static string RENEWAL_STATUS {
            get {
                return ResourceManager.GetString("RENEWAL_STATUS", resourceCulture);
            }
        }
        
        internal static string RENEWAL_STATUS_DETAIL {
            get {
                return ResourceManager.GetString("RENEWAL_STATUS_DETAIL", resourceCulture);
            }
        }
        
        internal static string RESET_AFTER {
            get {
                return ResourceManager.GetString("RESET_AFTER", resourceCulture);
            }
        }
        
        internal static string RESET_BEFORE {
            get {
                return ResourceManager.GetString("RESET_BEFORE", resourceCulture);
            }
        }
        
        internal static string SAVE_PATH {
            get {
                return ResourceManager.GetString("SAVE_PATH", resourceCulture);
            }
        }
        
        internal static string SAVE_PATTERN {
            get {
                return ResourceManager.GetString("SAVE_PATTERN", resourceCulture);
            }
        }
        
        internal static string SCHEDULE {
            get {
                return ResourceManager.GetString("SCHEDULE", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_EXEC {
            get {
                return ResourceManager.GetString("SCHEDULE_EXEC", resourceCulture);
            }
        }
        
        internal static string SCHEDULE_SEND {
            get {
                return ResourceManager.GetString("SCHEDULE_SEND", resourceCulture);
            }
        }
        
        internal static string SEND_PATH {
            get {
                return ResourceManager.GetString("SEND_PATH", resourceCulture);
            }
        }
        
        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string SUCCESS_COUNT {
            get {
                return ResourceManager.GetString("SUCCESS_COUNT", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_FLG {
            get {
                return ResourceManager.GetString("SUPERVISION_FLG", resourceCulture);
            }
        }
        
        internal static string TARGET_COUNT {
            get {
                return ResourceManager.GetString("TARGET_COUNT", resourceCulture);
            }
        }
        
        internal static string TASK_COMMENT {
            get {
                return ResourceManager.GetString("TASK_COMMENT", resourceCulture);
            }
        }
        
        internal static string TASK_COUNT {
            get {
                return ResourceManager.GetString("TASK_COUNT", resourceCulture);
            }
        }
        
        internal static string TASK_ID {
            get {
                return ResourceManager.GetString("TASK_ID", resourceCulture);
            }
        }
        
        internal static string TASK_NAME {
            get {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }
        
        internal static string WAN_APN {
            get {
                return ResourceManager.GetString("WAN_APN", resourceCulture);
            }
        }
        
        internal static string WAN_AUTHTYPE {
            get {
                return ResourceManager.GetString("WAN_AUTHTYPE", resourceCulture);
            }
        }
        
        internal static string WAN_ENTRYNAME {
            get {
                return ResourceManager.GetString("WAN_ENTRYNAME", resourceCulture);
            }
        }
        
        internal static string WAN_PASSWORD {
            get {
                return ResourceManager.GetString("WAN_PASSWORD", resourceCulture);
            }
        }
        
        internal static string WAN_USERNAME {
            get {
                return ResourceManager.GetString("WAN_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_AVAILABLE_TIME {
            get {
                return ResourceManager.GetString("WLAN_AVAILABLE_TIME", resourceCulture);
            }
        }
        
        internal static string WLAN_DNS1 {
            get {
                return ResourceManager.GetString("WLAN_DNS1", resourceCulture);
            }
        }
        
        internal static string WLAN_DNS2 {
            get {
                return ResourceManager.GetString("WLAN_DNS2", resourceCulture);
            }
        }
        
        internal static string WLAN_GATEWAY {
            get {
                return ResourceManager.GetString("WLAN_GATEWAY", resourceCulture);
            }
        }
        
        internal static string WLAN_IPADDRESS {
            get {
                return ResourceManager.GetString("WLAN_IPADDRESS", resourceCulture);
            }
        }
        
        internal static string WLAN_IPMODE {
            get {
                return ResourceManager.GetString("WLAN_IPMODE", resourceCulture);
            }
        }
        
        internal static string WLAN_MASK {
            get {
                return ResourceManager.GetString("WLAN_MASK", resourceCulture);
            }
        }
        
        internal static string WLAN_POWER {
            get {
                return ResourceManager.GetString("WLAN_POWER", resourceCulture);
            }
        }
        
        internal static string WLAN_POWER_SAVING {
            get {
                return ResourceManager.GetString("WLAN_POWER_SAVING", resourceCulture);
            }
        }
        
        internal static string WLAN_RSSI_LEVEL {
            get {
                return ResourceManager.GetString("WLAN_RSSI_LEVEL", resourceCulture);
            }
        }
        
        internal static string WLAN_RSSI_SPAN {
            get {
                return ResourceManager.GetString("WLAN_RSSI_SPAN", resourceCulture);
            }
        }
        
        internal static string WLAN_SCAN_MAXTIME {
            get {
                return ResourceManager.GetString("WLAN_SCAN_MAXTIME", resourceCulture);
            }
        }
        
        internal static string WLAN_SCANCHANNEL_A {
            get {
                return ResourceManager.GetString("WLAN_SCANCHANNEL_A", resourceCulture);
            }
        }
        
        internal static string WLAN_SCANCHANNEL_BGN {
            get {
                return ResourceManager.GetString("WLAN_SCANCHANNEL_BGN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_AUTHTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID1_AUTHTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPANNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPANNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPMCHPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPMCHPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPPROV {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPPROV", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPTLS_SERVER_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTLS_SERVER_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTNLPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPTSL_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTSL_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPTSL_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTSL_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_EAPTSL_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTSL_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID1_NAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_PEAP_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_PEAP_PASSWORD {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_PEAP_SERVERCERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_SERVERCERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_PEAP_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PSK_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_SECTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID1_SECTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_WEP_KEYINDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_KEYINDEX", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID1_WEP_SEQKEYLEN {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_SEQKEYLEN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_AUTHTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID2_AUTHTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPANNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPANNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPMCHPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPMCHPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPPROV {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPPROV", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPTLS_SERVER_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTLS_SERVER_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTNLPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPTSL_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTSL_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPTSL_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTSL_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_EAPTSL_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTSL_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID2_NAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_PEAP_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_PEAP_PASSWORD {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_PEAP_SERVERCERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_SERVERCERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_PEAP_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PSK_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_SECTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID2_SECTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_WEP_KEYINDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_KEYINDEX", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID2_WEP_SEQKEYLEN {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_SEQKEYLEN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_AUTHTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID3_AUTHTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPANNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPANNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPMCHPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPMCHPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPPROV {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPPROV", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPTLS_SERVER_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTLS_SERVER_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTNLPAC", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPTSL_CERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTSL_CERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPTSL_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTSL_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_EAPTSL_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTSL_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID3_NAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_PEAP_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_DOMAIN", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_PEAP_PASSWORD {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_PASSWORD", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_PEAP_SERVERCERTIFY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_SERVERCERTIFY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_PEAP_USERNAME {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_USERNAME", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PSK_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_SECTYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID3_SECTYPE", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_KEY", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_WEP_KEYINDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_KEYINDEX", resourceCulture);
            }
        }
        
        internal static string WLAN_SSID3_WEP_SEQKEYLEN {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_SEQKEYLEN", resourceCulture);
            }
        }
        
        internal static string WLAN_STANDARD {
            get {
                return ResourceManager.GetString("WLAN_STANDARD", resourceCulture);
            }
        }
        
        internal static string WLAN_WINS1 {
            get {
                return ResourceManager.GetString("WLAN_WINS1", resourceCulture);
            }
        }
        
        internal static string WLAN_WINS2 {
            get {
                return ResourceManager.GetString("WLAN_WINS2", resourceCulture);
            }
        }
    }
}
