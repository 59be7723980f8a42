namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_RemoteDisplay {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_RemoteDisplay() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_RemoteDisplay", typeof(Res_RemoteDisplay).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対する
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
        ///   Wired LAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_LANC {
            get {
                return ResourceManager.GetString("CMB_LANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tablet LAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_LANT {
            get {
                return ResourceManager.GetString("CMB_LANT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Mobile network に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_WAN {
            get {
                return ResourceManager.GetString("CMB_WAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wireless LAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_WLAN {
            get {
                return ResourceManager.GetString("CMB_WLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Remote display に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Connect via に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_CONNECTTYPE {
            get {
                return ResourceManager.GetString("LBL_CONNECTTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Terminal name に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_DEVICENAME {
            get {
                return ResourceManager.GetString("LBL_DEVICENAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IP address に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_IPADDRESS {
            get {
                return ResourceManager.GetString("LBL_IPADDRESS", resourceCulture);
            }
        }
    }
}
