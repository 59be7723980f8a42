namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_License {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_License() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_License", typeof(Res_License).Assembly);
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
        ///   Registration date に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_REGIST_DATE {
            get {
                return ResourceManager.GetString("COL_REGIST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string COL_REGIST_UNIT {
            get {
                return ResourceManager.GetString("COL_REGIST_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   License に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   License information に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_INFO {
            get {
                return ResourceManager.GetString("GRP_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Register a license key に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_REGIST {
            get {
                return ResourceManager.GetString("GRP_REGIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Registered licenses に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_RESULT {
            get {
                return ResourceManager.GetString("GRP_RESULT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Status に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_STATE {
            get {
                return ResourceManager.GetString("LBL_STATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Licensed terminals に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_UNIT {
            get {
                return ResourceManager.GetString("LBL_UNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trial に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_LICENSE_DEMO {
            get {
                return ResourceManager.GetString("VAL_LICENSE_DEMO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trial expired に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_LICENSE_EXPIRE {
            get {
                return ResourceManager.GetString("VAL_LICENSE_EXPIRE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Licensed に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_LICENSE_OK {
            get {
                return ResourceManager.GetString("VAL_LICENSE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Trial days left に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string VAL_LIMIT {
            get {
                return ResourceManager.GetString("VAL_LIMIT", resourceCulture);
            }
        }
    }
}
