namespace Dordario.CTM.ServerConsole.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Supervision_Terminal {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Res_Supervision_Terminal() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Supervision_Terminal", typeof(Res_Supervision_Terminal).Assembly);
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
        internal static string a {
            get {
                return ResourceManager.GetString("a", resourceCulture);
            }
        }
        internal static string abg {
            get {
                return ResourceManager.GetString("abg", resourceCulture);
            }
        }
        internal static string abgn {
            get {
                return ResourceManager.GetString("abgn", resourceCulture);
            }
        }
        internal static string AES_FAST_GTCTYPE {
            get {
                return ResourceManager.GetString("AES_FAST_GTCTYPE", resourceCulture);
            }
        }
        internal static string AES_FAST_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("AES_FAST_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string AES_LEAPTYPE {
            get {
                return ResourceManager.GetString("AES_LEAPTYPE", resourceCulture);
            }
        }
        internal static string AES_PEAPv0_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("AES_PEAPv0_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string AES_PEAPv1_GTCTYPE {
            get {
                return ResourceManager.GetString("AES_PEAPv1_GTCTYPE", resourceCulture);
            }
        }
        internal static string AES_PEAPv1_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("AES_PEAPv1_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string AES_PSKTYPE {
            get {
                return ResourceManager.GetString("AES_PSKTYPE", resourceCulture);
            }
        }
        internal static string AES_TLSTYPE {
            get {
                return ResourceManager.GetString("AES_TLSTYPE", resourceCulture);
            }
        }
        internal static string AES_TTLS_GTCTYPE {
            get {
                return ResourceManager.GetString("AES_TTLS_GTCTYPE", resourceCulture);
            }
        }
        internal static string AES_TTLS_MD5TYPE {
            get {
                return ResourceManager.GetString("AES_TTLS_MD5TYPE", resourceCulture);
            }
        }
        internal static string AES_TTLS_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("AES_TTLS_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string an {
            get {
                return ResourceManager.GetString("an", resourceCulture);
            }
        }
        internal static string ANONYMOUS {
            get {
                return ResourceManager.GetString("ANONYMOUS", resourceCulture);
            }
        }
        internal static string ANONYMOUSAUTHENTICATED {
            get {
                return ResourceManager.GetString("ANONYMOUSAUTHENTICATED", resourceCulture);
            }
        }
        internal static string ASSET_MANAGE {
            get {
                return ResourceManager.GetString("ASSET_MANAGE", resourceCulture);
            }
        }
        internal static string ASSET_NUMBER {
            get {
                return ResourceManager.GetString("ASSET_NUMBER", resourceCulture);
            }
        }
        internal static string AUTHENTICATED {
            get {
                return ResourceManager.GetString("AUTHENTICATED", resourceCulture);
            }
        }
        internal static string AUTO {
            get {
                return ResourceManager.GetString("AUTO", resourceCulture);
            }
        }
        internal static string b {
            get {
                return ResourceManager.GetString("b", resourceCulture);
            }
        }
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        internal static string bg {
            get {
                return ResourceManager.GetString("bg", resourceCulture);
            }
        }
        internal static string bgn {
            get {
                return ResourceManager.GetString("bgn", resourceCulture);
            }
        }
        internal static string CHAP {
            get {
                return ResourceManager.GetString("CHAP", resourceCulture);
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
        internal static string DHCP {
            get {
                return ResourceManager.GetString("DHCP", resourceCulture);
            }
        }
        internal static string DO {
            get {
                return ResourceManager.GetString("DO", resourceCulture);
            }
        }
        internal static string EAPPEAPTYPE {
            get {
                return ResourceManager.GetString("EAPPEAPTYPE", resourceCulture);
            }
        }
        internal static string EAPTLSTYPE {
            get {
                return ResourceManager.GetString("EAPTLSTYPE", resourceCulture);
            }
        }
        internal static string FAST_GTCTYPE {
            get {
                return ResourceManager.GetString("FAST_GTCTYPE", resourceCulture);
            }
        }
        internal static string FAST_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("FAST_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string FIXATION {
            get {
                return ResourceManager.GetString("FIXATION", resourceCulture);
            }
        }
        internal static string GROUP {
            get {
                return ResourceManager.GetString("GROUP", resourceCulture);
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
        internal static string INVALID {
            get {
                return ResourceManager.GetString("INVALID", resourceCulture);
            }
        }
        internal static string INVALID_EX {
            get {
                return ResourceManager.GetString("INVALID_EX", resourceCulture);
            }
        }
        internal static string LAN {
            get {
                return ResourceManager.GetString("LAN", resourceCulture);
            }
        }
        internal static string LAN_DNS1 {
            get {
                return ResourceManager.GetString("LAN_DNS1", resourceCulture);
            }
        }
        internal static string LAN_DNS2 {
            get {
                return ResourceManager.GetString("LAN_DNS2", resourceCulture);
            }
        }
        internal static string LAN_GATEWAY {
            get {
                return ResourceManager.GetString("LAN_GATEWAY", resourceCulture);
            }
        }
        internal static string LAN_IP_ADRESS {
            get {
                return ResourceManager.GetString("LAN_IP_ADRESS", resourceCulture);
            }
        }
        internal static string LAN_IP_MODE {
            get {
                return ResourceManager.GetString("LAN_IP_MODE", resourceCulture);
            }
        }
        internal static string LAN_MASK {
            get {
                return ResourceManager.GetString("LAN_MASK", resourceCulture);
            }
        }
        internal static string LAN_WINS1 {
            get {
                return ResourceManager.GetString("LAN_WINS1", resourceCulture);
            }
        }
        internal static string LAN_WINS2 {
            get {
                return ResourceManager.GetString("LAN_WINS2", resourceCulture);
            }
        }
        internal static string LEAPTYPE {
            get {
                return ResourceManager.GetString("LEAPTYPE", resourceCulture);
            }
        }
        internal static string LIMIT_DATE {
            get {
                return ResourceManager.GetString("LIMIT_DATE", resourceCulture);
            }
        }
        internal static string LOCATION {
            get {
                return ResourceManager.GetString("LOCATION", resourceCulture);
            }
        }
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        internal static string NECESSARY {
            get {
                return ResourceManager.GetString("NECESSARY", resourceCulture);
            }
        }
        internal static string NEW_DEVICE_NAME {
            get {
                return ResourceManager.GetString("NEW_DEVICE_NAME", resourceCulture);
            }
        }
        internal static string NOPROVISIONING {
            get {
                return ResourceManager.GetString("NOPROVISIONING", resourceCulture);
            }
        }
        internal static string OFF {
            get {
                return ResourceManager.GetString("OFF", resourceCulture);
            }
        }
        internal static string ON {
            get {
                return ResourceManager.GetString("ON", resourceCulture);
            }
        }
        internal static string OPENTYPE {
            get {
                return ResourceManager.GetString("OPENTYPE", resourceCulture);
            }
        }
        internal static string PAP {
            get {
                return ResourceManager.GetString("PAP", resourceCulture);
            }
        }
        internal static string PEAPv0_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("PEAPv0_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string PEAPv1_GTCTYPE {
            get {
                return ResourceManager.GetString("PEAPv1_GTCTYPE", resourceCulture);
            }
        }
        internal static string PEAPv1_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("PEAPv1_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string PSKTYPE {
            get {
                return ResourceManager.GetString("PSKTYPE", resourceCulture);
            }
        }
        internal static string PURCHASE_LOCATION {
            get {
                return ResourceManager.GetString("PURCHASE_LOCATION", resourceCulture);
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
        internal static string SHARETYPE {
            get {
                return ResourceManager.GetString("SHARETYPE", resourceCulture);
            }
        }
        internal static string SPACE {
            get {
                return ResourceManager.GetString("SPACE", resourceCulture);
            }
        }
        internal static string SSID_WEP_KEYLEN_128BIT {
            get {
                return ResourceManager.GetString("SSID_WEP_KEYLEN_128BIT", resourceCulture);
            }
        }
        internal static string SSID_WEP_KEYLEN_64BIT {
            get {
                return ResourceManager.GetString("SSID_WEP_KEYLEN_64BIT", resourceCulture);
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
        internal static string TERM_MANAGE {
            get {
                return ResourceManager.GetString("TERM_MANAGE", resourceCulture);
            }
        }
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
        internal static string TKIP_AES_FAST_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_FAST_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_FAST_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_FAST_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_LEAPTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_LEAPTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_PEAPv0_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_PEAPv0_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_PEAPv1_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_PEAPv1_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_PEAPv1_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_PEAPv1_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_PSKTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_PSKTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_TLSTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_TLSTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_TTLS_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_TTLS_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_TTLS_MD5TYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_TTLS_MD5TYPE", resourceCulture);
            }
        }
        internal static string TKIP_AES_TTLS_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_AES_TTLS_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_FAST_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_FAST_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_FAST_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_FAST_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_LEAPTYPE {
            get {
                return ResourceManager.GetString("TKIP_LEAPTYPE", resourceCulture);
            }
        }
        internal static string TKIP_PEAPv0_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_PEAPv0_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_PEAPv1_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_PEAPv1_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_PEAPv1_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_PEAPv1_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TKIP_PSKTYPE {
            get {
                return ResourceManager.GetString("TKIP_PSKTYPE", resourceCulture);
            }
        }
        internal static string TKIP_TLSTYPE {
            get {
                return ResourceManager.GetString("TKIP_TLSTYPE", resourceCulture);
            }
        }
        internal static string TKIP_TTLS_GTCTYPE {
            get {
                return ResourceManager.GetString("TKIP_TTLS_GTCTYPE", resourceCulture);
            }
        }
        internal static string TKIP_TTLS_MD5TYPE {
            get {
                return ResourceManager.GetString("TKIP_TTLS_MD5TYPE", resourceCulture);
            }
        }
        internal static string TKIP_TTLS_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TKIP_TTLS_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string TLSTYPE {
            get {
                return ResourceManager.GetString("TLSTYPE", resourceCulture);
            }
        }
        internal static string TTLS_GTCTYPE {
            get {
                return ResourceManager.GetString("TTLS_GTCTYPE", resourceCulture);
            }
        }
        internal static string TTLS_MD5TYPE {
            get {
                return ResourceManager.GetString("TTLS_MD5TYPE", resourceCulture);
            }
        }
        internal static string TTLS_MSCHAPv2TYPE {
            get {
                return ResourceManager.GetString("TTLS_MSCHAPv2TYPE", resourceCulture);
            }
        }
        internal static string UNDO {
            get {
                return ResourceManager.GetString("UNDO", resourceCulture);
            }
        }
        internal static string UNNECESSARY {
            get {
                return ResourceManager.GetString("UNNECESSARY", resourceCulture);
            }
        }
        internal static string WAN {
            get {
                return ResourceManager.GetString("WAN", resourceCulture);
            }
        }
        internal static string WAN_RAS_AUTH {
            get {
                return ResourceManager.GetString("WAN_RAS_AUTH", resourceCulture);
            }
        }
        internal static string WAN_RAS_ENTRYNAME {
            get {
                return ResourceManager.GetString("WAN_RAS_ENTRYNAME", resourceCulture);
            }
        }
        internal static string WAN_RAS_PASS {
            get {
                return ResourceManager.GetString("WAN_RAS_PASS", resourceCulture);
            }
        }
        internal static string WAN_RAS_PROVIDER {
            get {
                return ResourceManager.GetString("WAN_RAS_PROVIDER", resourceCulture);
            }
        }
        internal static string WAN_RAS_USERNAME {
            get {
                return ResourceManager.GetString("WAN_RAS_USERNAME", resourceCulture);
            }
        }
        internal static string WEP {
            get {
                return ResourceManager.GetString("WEP", resourceCulture);
            }
        }
        internal static string WEP_EX {
            get {
                return ResourceManager.GetString("WEP_EX", resourceCulture);
            }
        }
        internal static string WLAN {
            get {
                return ResourceManager.GetString("WLAN", resourceCulture);
            }
        }
        internal static string WLAN_AVAILABLE_TIME {
            get {
                return ResourceManager.GetString("WLAN_AVAILABLE_TIME", resourceCulture);
            }
        }
        internal static string WLAN_BAND {
            get {
                return ResourceManager.GetString("WLAN_BAND", resourceCulture);
            }
        }
        internal static string WLAN_CHANNEL_11A {
            get {
                return ResourceManager.GetString("WLAN_CHANNEL_11A", resourceCulture);
            }
        }
        internal static string WLAN_CHANNEL_11BGN {
            get {
                return ResourceManager.GetString("WLAN_CHANNEL_11BGN", resourceCulture);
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
        internal static string WLAN_IP_ADRESSS {
            get {
                return ResourceManager.GetString("WLAN_IP_ADRESSS", resourceCulture);
            }
        }
        internal static string WLAN_IP_MODE {
            get {
                return ResourceManager.GetString("WLAN_IP_MODE", resourceCulture);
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
        internal static string WLAN_POWER_SAVE {
            get {
                return ResourceManager.GetString("WLAN_POWER_SAVE", resourceCulture);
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
        internal static string WLAN_SCAN_WAITTIME {
            get {
                return ResourceManager.GetString("WLAN_SCAN_WAITTIME", resourceCulture);
            }
        }
        internal static string WLAN_SSID1 {
            get {
                return ResourceManager.GetString("WLAN_SSID1", resourceCulture);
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
        internal static string WLAN_SSID1_EAPTLS_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTLS_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_EAPTLS_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTLS_DOMAIN", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_EAPTLS_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTLS_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_EAPTLS_USER {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTLS_USER", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID1_EAPTNLPAC", resourceCulture);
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
        internal static string WLAN_SSID1_PEAP_PASS {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_PASS", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_PEAP_USER_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PEAP_USER_NAME", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_PSK_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_SECRE_METHOD {
            get {
                return ResourceManager.GetString("WLAN_SSID1_SECRE_METHOD", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_SECRE_TYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID1_SECRE_TYPE", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID1_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_WEP_INDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_INDEX", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID1_WEP_SEC_LENGTH {
            get {
                return ResourceManager.GetString("WLAN_SSID1_WEP_SEC_LENGTH", resourceCulture);
            }
        }
        internal static string WLAN_SSID2 {
            get {
                return ResourceManager.GetString("WLAN_SSID2", resourceCulture);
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
        internal static string WLAN_SSID2_EAPTLS_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTLS_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_EAPTLS_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTLS_DOMAIN", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_EAPTLS_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTLS_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_EAPTLS_USER {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTLS_USER", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID2_EAPTNLPAC", resourceCulture);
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
        internal static string WLAN_SSID2_PEAP_PASS {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_PASS", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_PEAP_USER_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PEAP_USER_NAME", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_PSK_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_SECRE_METHOD {
            get {
                return ResourceManager.GetString("WLAN_SSID2_SECRE_METHOD", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_SECRE_TYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID2_SECRE_TYPE", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID2_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_WEP_INDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_INDEX", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID2_WEP_SEC_LENGTH {
            get {
                return ResourceManager.GetString("WLAN_SSID2_WEP_SEC_LENGTH", resourceCulture);
            }
        }
        internal static string WLAN_SSID3 {
            get {
                return ResourceManager.GetString("WLAN_SSID3", resourceCulture);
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
        internal static string WLAN_SSID3_EAPTLS_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTLS_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_EAPTLS_DOMAIN {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTLS_DOMAIN", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_EAPTLS_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTLS_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_EAPTLS_USER {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTLS_USER", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_EAPTNLPAC {
            get {
                return ResourceManager.GetString("WLAN_SSID3_EAPTNLPAC", resourceCulture);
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
        internal static string WLAN_SSID3_PEAP_PASS {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_PASS", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_PEAP_USER_NAME {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PEAP_USER_NAME", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_PSK_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_PSK_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_SECRE_METHOD {
            get {
                return ResourceManager.GetString("WLAN_SSID3_SECRE_METHOD", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_SECRE_TYPE {
            get {
                return ResourceManager.GetString("WLAN_SSID3_SECRE_TYPE", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_SERVER_CERT {
            get {
                return ResourceManager.GetString("WLAN_SSID3_SERVER_CERT", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_WEP_INDEX {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_INDEX", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_WEP_KEY {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_KEY", resourceCulture);
            }
        }
        internal static string WLAN_SSID3_WEP_SEC_LENGTH {
            get {
                return ResourceManager.GetString("WLAN_SSID3_WEP_SEC_LENGTH", resourceCulture);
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
        internal static string WPA {
            get {
                return ResourceManager.GetString("WPA", resourceCulture);
            }
        }
        internal static string WPA_EX {
            get {
                return ResourceManager.GetString("WPA_EX", resourceCulture);
            }
        }
        internal static string WPA2 {
            get {
                return ResourceManager.GetString("WPA2", resourceCulture);
            }
        }
        internal static string WPA2_EX {
            get {
                return ResourceManager.GetString("WPA2_EX", resourceCulture);
            }
        }
    }
}
