namespace Dordario.CTM.ServerConsole.Properties {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Res_ColName_Supervision {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ColName_Supervision() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ColName_Supervision", typeof(Res_ColName_Supervision).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ASSET_NUMBER {
            get {
                return ResourceManager.GetString("ASSET_NUMBER", resourceCulture);
            }
        }
        
        internal static string CHANNEL {
            get {
                return ResourceManager.GetString("CHANNEL", resourceCulture);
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
        
        internal static string EXEC_CHECK {
            get {
                return ResourceManager.GetString("EXEC_CHECK", resourceCulture);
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
        
        internal static string INTRODUCE_DATE {
            get {
                return ResourceManager.GetString("INTRODUCE_DATE", resourceCulture);
            }
        }
        
        internal static string INTRODUCT_LOCATION {
            get {
                return ResourceManager.GetString("INTRODUCT_LOCATION", resourceCulture);
            }
        }
        
        internal static string INTRODUCT_TYPE {
            get {
                return ResourceManager.GetString("INTRODUCT_TYPE", resourceCulture);
            }
        }
        
        internal static string IPADDRESS {
            get {
                return ResourceManager.GetString("IPADDRESS", resourceCulture);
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
        
        internal static string LIMIT_DATE {
            get {
                return ResourceManager.GetString("LIMIT_DATE", resourceCulture);
            }
        }
        
        internal static string MACADDER {
            get {
                return ResourceManager.GetString("MACADDER", resourceCulture);
            }
        }
        
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        
        internal static string PLACEGROUPNAME {
            get {
                return ResourceManager.GetString("PLACEGROUPNAME", resourceCulture);
            }
        }
        
        internal static string PURCHASE_LOCATION {
            get {
                return ResourceManager.GetString("PURCHASE_LOCATION", resourceCulture);
            }
        }
        
        internal static string RADIO_OUTPUT {
            get {
                return ResourceManager.GetString("RADIO_OUTPUT", resourceCulture);
            }
        }
        
        internal static string RENEWAL_DATE {
            get {
                return ResourceManager.GetString("RENEWAL_DATE", resourceCulture);
            }
        }
        
        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }
        
        internal static string SET_PLACE {
            get {
                return ResourceManager.GetString("SET_PLACE", resourceCulture);
            }
        }
        
        internal static string SPLIT_TARGET {
            get {
                return ResourceManager.GetString("SPLIT_TARGET", resourceCulture);
            }
        }
        
        internal static string SSID {
            get {
                return ResourceManager.GetString("SSID", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_FLG {
            get {
                return ResourceManager.GetString("SUPERVISION_FLG", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_SELECTION1 {
            get {
                return ResourceManager.GetString("SUPERVISION_SELECTION1", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_SELECTION2 {
            get {
                return ResourceManager.GetString("SUPERVISION_SELECTION2", resourceCulture);
            }
        }
        
        internal static string SUPERVISION_USER {
            get {
                return ResourceManager.GetString("SUPERVISION_USER", resourceCulture);
            }
        }
        
        internal static string USEGROUPNAME {
            get {
                return ResourceManager.GetString("USEGROUPNAME", resourceCulture);
            }
        }
        
        internal static string USER_ITEM1 {
            get {
                return ResourceManager.GetString("USER_ITEM1", resourceCulture);
            }
        }
        
        internal static string USER_ITEM10 {
            get {
                return ResourceManager.GetString("USER_ITEM10", resourceCulture);
            }
        }
        
        internal static string USER_ITEM2 {
            get {
                return ResourceManager.GetString("USER_ITEM2", resourceCulture);
            }
        }
        
        internal static string USER_ITEM3 {
            get {
                return ResourceManager.GetString("USER_ITEM3", resourceCulture);
            }
        }
        
        internal static string USER_ITEM4 {
            get {
                return ResourceManager.GetString("USER_ITEM4", resourceCulture);
            }
        }
        
        internal static string USER_ITEM5 {
            get {
                return ResourceManager.GetString("USER_ITEM5", resourceCulture);
            }
        }
        
        internal static string USER_ITEM6 {
            get {
                return ResourceManager.GetString("USER_ITEM6", resourceCulture);
            }
        }
        
        internal static string USER_ITEM7 {
            get {
                return ResourceManager.GetString("USER_ITEM7", resourceCulture);
            }
        }
        
        internal static string USER_ITEM8 {
            get {
                return ResourceManager.GetString("USER_ITEM8", resourceCulture);
            }
        }
        
        internal static string USER_ITEM9 {
            get {
                return ResourceManager.GetString("USER_ITEM9", resourceCulture);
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
        
        internal static string WIRELESS_STANDARD {
            get {
                return ResourceManager.GetString("WIRELESS_STANDARD", resourceCulture);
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
