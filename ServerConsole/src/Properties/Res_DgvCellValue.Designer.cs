namespace Dordario.CTM.ServerConsole.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder により自動的に生成されました
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_DgvCellValue {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_DgvCellValue() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_DgvCellValue", typeof(Res_DgvCellValue).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   ANONYMOUS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANONYMOUS {
            get {
                return ResourceManager.GetString("ANONYMOUS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ANONYMOUSAUTHENTICATED に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ANONYMOUSAUTHENTICATED {
            get {
                return ResourceManager.GetString("ANONYMOUSAUTHENTICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   AUTHENTICATED に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string AUTHENTICATED {
            get {
                return ResourceManager.GetString("AUTHENTICATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONFIG_OFF に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIG_OFF {
            get {
                return ResourceManager.GetString("CONFIG_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONFIG_ON に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIG_ON {
            get {
                return ResourceManager.GetString("CONFIG_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_TERM_NOT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_TERM_NOT {
            get {
                return ResourceManager.GetString("CONNECT_TERM_NOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_TERM_WAN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_TERM_WAN {
            get {
                return ResourceManager.GetString("CONNECT_TERM_WAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_TERM_WLAN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_TERM_WLAN {
            get {
                return ResourceManager.GetString("CONNECT_TERM_WLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_WIFI_NOT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_WIFI_NOT {
            get {
                return ResourceManager.GetString("CONNECT_WIFI_NOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_WIFI_SUCCESS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_WIFI_SUCCESS {
            get {
                return ResourceManager.GetString("CONNECT_WIFI_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNECT_WIFI_WARNING に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNECT_WIFI_WARNING {
            get {
                return ResourceManager.GetString("CONNECT_WIFI_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNET_TERM_LANC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNET_TERM_LANC {
            get {
                return ResourceManager.GetString("CONNET_TERM_LANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CONNET_TERM_LANT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONNET_TERM_LANT {
            get {
                return ResourceManager.GetString("CONNET_TERM_LANT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DOUNDO_DO に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DOUNDO_DO {
            get {
                return ResourceManager.GetString("DOUNDO_DO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DOUNDO_UNDO に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string DOUNDO_UNDO {
            get {
                return ResourceManager.GetString("DOUNDO_UNDO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HISTORY_1 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_1 {
            get {
                return ResourceManager.GetString("HISTORY_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HISTORY_2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_2 {
            get {
                return ResourceManager.GetString("HISTORY_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HISTORY_3 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_3 {
            get {
                return ResourceManager.GetString("HISTORY_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HISTORY_4 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_4 {
            get {
                return ResourceManager.GetString("HISTORY_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HISTORY_5 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_5 {
            get {
                return ResourceManager.GetString("HISTORY_5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPMODE_DHCP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IPMODE_DHCP {
            get {
                return ResourceManager.GetString("IPMODE_DHCP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPMODE_IPFIX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IPMODE_IPFIX {
            get {
                return ResourceManager.GetString("IPMODE_IPFIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPMODE_IPFIX2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string IPMODE_IPFIX2 {
            get {
                return ResourceManager.GetString("IPMODE_IPFIX2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NOPROVISIONING に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string NOPROVISIONING {
            get {
                return ResourceManager.GetString("NOPROVISIONING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ONOFF_OFF に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ONOFF_OFF {
            get {
                return ResourceManager.GetString("ONOFF_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ONOFF_ON に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string ONOFF_ON {
            get {
                return ResourceManager.GetString("ONOFF_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   READCHECK_DONOTJEDGET に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string READCHECK_DONOTJEDGET {
            get {
                return ResourceManager.GetString("READCHECK_DONOTJEDGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   READCHECK_READ に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string READCHECK_READ {
            get {
                return ResourceManager.GetString("READCHECK_READ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   READCHECK_UNREAD に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string READCHECK_UNREAD {
            get {
                return ResourceManager.GetString("READCHECK_UNREAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_BATTERYLIFE1 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_BATTERYLIFE1 {
            get {
                return ResourceManager.GetString("RULEDETAIL_BATTERYLIFE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_BATTERYLIFE2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_BATTERYLIFE2 {
            get {
                return ResourceManager.GetString("RULEDETAIL_BATTERYLIFE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_BATTERYLIFE3 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_BATTERYLIFE3 {
            get {
                return ResourceManager.GetString("RULEDETAIL_BATTERYLIFE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_BATTERYLIFE4 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_BATTERYLIFE4 {
            get {
                return ResourceManager.GetString("RULEDETAIL_BATTERYLIFE4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_OVER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_OVER {
            get {
                return ResourceManager.GetString("RULEDETAIL_OVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_OVERHOUR に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_OVERHOUR {
            get {
                return ResourceManager.GetString("RULEDETAIL_OVERHOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_OVERMB に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_OVERMB {
            get {
                return ResourceManager.GetString("RULEDETAIL_OVERMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULEDETAIL_OVERPERCENT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULEDETAIL_OVERPERCENT {
            get {
                return ResourceManager.GetString("RULEDETAIL_OVERPERCENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETARGET_DATABASE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETARGET_DATABASE {
            get {
                return ResourceManager.GetString("RULETARGET_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETARGET_PACKAGE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETARGET_PACKAGE {
            get {
                return ResourceManager.GetString("RULETARGET_PACKAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETARGET_TERM に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETARGET_TERM {
            get {
                return ResourceManager.GetString("RULETARGET_TERM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETARGET_WIFI に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETARGET_WIFI {
            get {
                return ResourceManager.GetString("RULETARGET_WIFI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_BATTERYLIFE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_BATTERYLIFE {
            get {
                return ResourceManager.GetString("RULETYPE_BATTERYLIFE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_COMPLETE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_COMPLETE {
            get {
                return ResourceManager.GetString("RULETYPE_COMPLETE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_DISKAVAILABLE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_DISKAVAILABLE {
            get {
                return ResourceManager.GetString("RULETYPE_DISKAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_FLASHAVAILABLE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_FLASHAVAILABLE {
            get {
                return ResourceManager.GetString("RULETYPE_FLASHAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_NORESPONSE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_NORESPONSE {
            get {
                return ResourceManager.GetString("RULETYPE_NORESPONSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   RULETYPE_RAMAVAILABLE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string RULETYPE_RAMAVAILABLE {
            get {
                return ResourceManager.GetString("RULETYPE_RAMAVAILABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SAVEPATTERN_COLLECTDATE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVEPATTERN_COLLECTDATE {
            get {
                return ResourceManager.GetString("SAVEPATTERN_COLLECTDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SAVEPATTERN_DEVICE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVEPATTERN_DEVICE {
            get {
                return ResourceManager.GetString("SAVEPATTERN_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SAVEPATTERN_FOLDER に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVEPATTERN_FOLDER {
            get {
                return ResourceManager.GetString("SAVEPATTERN_FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SENDMAIL_FAIL に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_FAIL {
            get {
                return ResourceManager.GetString("SENDMAIL_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SENDMAIL_SUCCESS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDMAIL_SUCCESS {
            get {
                return ResourceManager.GetString("SENDMAIL_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SPACE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SPACE {
            get {
                return ResourceManager.GetString("SPACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDAUTHTYPE_EAPPEAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDAUTHTYPE_EAPPEAP {
            get {
                return ResourceManager.GetString("SSIDAUTHTYPE_EAPPEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDAUTHTYPE_EAPTLS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDAUTHTYPE_EAPTLS {
            get {
                return ResourceManager.GetString("SSIDAUTHTYPE_EAPTLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDAUTHTYPE_OPEN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDAUTHTYPE_OPEN {
            get {
                return ResourceManager.GetString("SSIDAUTHTYPE_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDAUTHTYPE_PSK に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDAUTHTYPE_PSK {
            get {
                return ResourceManager.GetString("SSIDAUTHTYPE_PSK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_FAST_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_FAST_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_FAST_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_FAST_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_FAST_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_FAST_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_LEAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_LEAP {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_LEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_PEAPv0_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_PEAPv0_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_PEAPv0_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_PEAPv1_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_PEAPv1_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_PEAPv1_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_PEAPv1_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_PEAPv1_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_PEAPv1_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_PSK に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_PSK {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_PSK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_TLS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_TLS {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_TTLS_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_TTLS_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_TTLS_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_TTLS_MD5 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_TTLS_MD5 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_TTLS_MD5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_AES_TTLS_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_AES_TTLS_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_AES_TTLS_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_FAST_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_FAST_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_FAST_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_FAST_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_FAST_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_FAST_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_INVALID に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_INVALID {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_INVALIDEX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_INVALIDEX {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_INVALIDEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_LEAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_LEAP {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_LEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_PEAPv0_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_PEAPv0_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_PEAPv0_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_PEAPv1_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_PEAPv1_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_PEAPv1_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_PEAPv1_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_PEAPv1_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_PEAPv1_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_SHARE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_SHARE {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_SHARE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_FAST_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_FAST_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_FAST_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_FAST_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_FAST_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_FAST_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_LEAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_LEAP {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_LEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_PEAPv0_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_PEAPv0_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_PEAPv0_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_PEAPv1_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_PEAPv1_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_PEAPv1_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_PEAPv1_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_PEAPv1_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_PEAPv1_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_PSK に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_PSK {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_PSK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_TLS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_TLS {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_TTLS_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_TTLS_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_TTLS_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_TTLS_MD5 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_TTLS_MD5 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_TTLS_MD5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_AES_TTLS_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_AES_TTLS_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_AES_TTLS_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_FAST_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_FAST_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_FAST_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_FAST_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_FAST_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_FAST_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_LEAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_LEAP {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_LEAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_PEAPv0_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_PEAPv0_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_PEAPv0_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_PEAPv1_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_PEAPv1_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_PEAPv1_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_PEAPv1_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_PEAPv1_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_PEAPv1_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_PSK に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_PSK {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_PSK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_TLS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_TLS {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_TTLS_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_TTLS_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_TTLS_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_TTLS_MD5 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_TTLS_MD5 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_TTLS_MD5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TKIP_TTLS_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TKIP_TTLS_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TKIP_TTLS_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TLS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TLS {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TLS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TTLS_GTC に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TTLS_GTC {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TTLS_GTC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TTLS_MD5 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TTLS_MD5 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TTLS_MD5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_TTLS_MSCHAPv2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_TTLS_MSCHAPv2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_TTLS_MSCHAPv2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WEP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WEP {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WEP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WEPEX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WEPEX {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WEPEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WPA に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WPA {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WPA2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WPA2 {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WPA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WPA2EX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WPA2EX {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WPA2EX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSEQTYPE_WPAEX に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSEQTYPE_WPAEX {
            get {
                return ResourceManager.GetString("SSIDSEQTYPE_WPAEX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSERVERCER_NEED に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSERVERCER_NEED {
            get {
                return ResourceManager.GetString("SSIDSERVERCER_NEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDSERVERCER_NOTNEED に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDSERVERCER_NOTNEED {
            get {
                return ResourceManager.GetString("SSIDSERVERCER_NOTNEED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDWEPKEYLEN_128BIT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDWEPKEYLEN_128BIT {
            get {
                return ResourceManager.GetString("SSIDWEPKEYLEN_128BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSIDWEPKEYLEN_64BIT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string SSIDWEPKEYLEN_64BIT {
            get {
                return ResourceManager.GetString("SSIDWEPKEYLEN_64BIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKRESULT_DELIVERY に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKRESULT_DELIVERY {
            get {
                return ResourceManager.GetString("TASKRESULT_DELIVERY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKRESULT_EXECUTE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKRESULT_EXECUTE {
            get {
                return ResourceManager.GetString("TASKRESULT_EXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKRESULT_FAIL に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKRESULT_FAIL {
            get {
                return ResourceManager.GetString("TASKRESULT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKRESULT_SUCCESS に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKRESULT_SUCCESS {
            get {
                return ResourceManager.GetString("TASKRESULT_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKRESULT_UNEXECUTE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKRESULT_UNEXECUTE {
            get {
                return ResourceManager.GetString("TASKRESULT_UNEXECUTE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKSCHEDULE_EVERYDAY に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKSCHEDULE_EVERYDAY {
            get {
                return ResourceManager.GetString("TASKSCHEDULE_EVERYDAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TASKSCHEDULE_EVERYMONTH に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASKSCHEDULE_EVERYMONTH {
            get {
                return ResourceManager.GetString("TASKSCHEDULE_EVERYMONTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VALIDINVALID_INVALID に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string VALIDINVALID_INVALID {
            get {
                return ResourceManager.GetString("VALIDINVALID_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   VALIDINVALID_VALID に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string VALIDINVALID_VALID {
            get {
                return ResourceManager.GetString("VALIDINVALID_VALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WANAUTH_AUTO に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WANAUTH_AUTO {
            get {
                return ResourceManager.GetString("WANAUTH_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WANAUTH_CHAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WANAUTH_CHAP {
            get {
                return ResourceManager.GetString("WANAUTH_CHAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WANAUTH_CHAP2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WANAUTH_CHAP2 {
            get {
                return ResourceManager.GetString("WANAUTH_CHAP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WANAUTH_PAP に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WANAUTH_PAP {
            get {
                return ResourceManager.GetString("WANAUTH_PAP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WANAUTH_PAP2 に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WANAUTH_PAP2 {
            get {
                return ResourceManager.GetString("WANAUTH_PAP2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_A に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_A {
            get {
                return ResourceManager.GetString("WLANBAND_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_ABG に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_ABG {
            get {
                return ResourceManager.GetString("WLANBAND_ABG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_ABGN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_ABGN {
            get {
                return ResourceManager.GetString("WLANBAND_ABGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_AN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_AN {
            get {
                return ResourceManager.GetString("WLANBAND_AN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_B に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_B {
            get {
                return ResourceManager.GetString("WLANBAND_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_BG に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_BG {
            get {
                return ResourceManager.GetString("WLANBAND_BG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANBAND_BGN に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANBAND_BGN {
            get {
                return ResourceManager.GetString("WLANBAND_BGN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANRSSILV_DBM に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANRSSILV_DBM {
            get {
                return ResourceManager.GetString("WLANRSSILV_DBM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANRSSILV_NORMAL に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANRSSILV_NORMAL {
            get {
                return ResourceManager.GetString("WLANRSSILV_NORMAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANRSSILV_NOT に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANRSSILV_NOT {
            get {
                return ResourceManager.GetString("WLANRSSILV_NOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLANRSSILV_PRONE に類似した型 System.String のローカライズされた文字列を検索します。
        /// </summary>
        internal static string WLANRSSILV_PRONE {
            get {
                return ResourceManager.GetString("WLANRSSILV_PRONE", resourceCulture);
            }
        }
    }
}
