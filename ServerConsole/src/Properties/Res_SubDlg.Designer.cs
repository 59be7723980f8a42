namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_SubDlg {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_SubDlg() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_SubDlg", typeof(Res_SubDlg).Assembly);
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
        ///   Disabled に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ACTION_DISABLE {
            get {
                return ResourceManager.GetString("ACTION_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enabled に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string ACTION_ENABLE {
            get {
                return ResourceManager.GetString("ACTION_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Apply に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_APPLY {
            get {
                return ResourceManager.GetString("BTN_APPLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cancel に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_CANCEL {
            get {
                return ResourceManager.GetString("BTN_CANCEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Close に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_CLOSE {
            get {
                return ResourceManager.GetString("BTN_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Copy に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_COPY {
            get {
                return ResourceManager.GetString("BTN_COPY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Default に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_DEFAULT {
            get {
                return ResourceManager.GetString("BTN_DEFAULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_EDIT {
            get {
                return ResourceManager.GetString("BTN_EDIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ... に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_FILE {
            get {
                return ResourceManager.GetString("BTN_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_OK {
            get {
                return ResourceManager.GetString("BTN_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Register に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BTN_REGIST {
            get {
                return ResourceManager.GetString("BTN_REGIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Settings に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONFIG_TITLE {
            get {
                return ResourceManager.GetString("CONFIG_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (No group) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_UNREGIST {
            get {
                return ResourceManager.GetString("GROUP_UNREGIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage group に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (Not registered) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string NODE_UNREGISTERED {
            get {
                return ResourceManager.GetString("NODE_UNREGISTERED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Display に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SELECT_TITLE_DISPLAY {
            get {
                return ResourceManager.GetString("SELECT_TITLE_DISPLAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Target に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SELECT_TITLE_TARGET {
            get {
                return ResourceManager.GetString("SELECT_TITLE_TARGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Disabled に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STATUS_DISABLE {
            get {
                return ResourceManager.GetString("STATUS_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Enabled に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string STATUS_ENABLE {
            get {
                return ResourceManager.GetString("STATUS_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Database に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TARGET_DATABASE {
            get {
                return ResourceManager.GetString("TARGET_DATABASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TARGET_DEVICE {
            get {
                return ResourceManager.GetString("TARGET_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Equipment に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TARGET_ENQU {
            get {
                return ResourceManager.GetString("TARGET_ENQU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Tasks に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TARGET_TASK {
            get {
                return ResourceManager.GetString("TARGET_TASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wi-Fi access points に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TARGET_WIFI_AP {
            get {
                return ResourceManager.GetString("TARGET_WIFI_AP", resourceCulture);
            }
        }
    }
}
