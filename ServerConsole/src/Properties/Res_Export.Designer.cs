namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Export {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Export() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Export", typeof(Res_Export).Assembly);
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
        ///   Shift_JIS に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_SHIFTJIS {
            get {
                return ResourceManager.GetString("CMB_ENCODE_SHIFTJIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UTF-16 LE に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_UTF16LE {
            get {
                return ResourceManager.GetString("CMB_ENCODE_UTF16LE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UTF-8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_UTF8 {
            get {
                return ResourceManager.GetString("CMB_ENCODE_UTF8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   List (CSV) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_FORMAT_EXPORT {
            get {
                return ResourceManager.GetString("CMB_FORMAT_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ledger (CSV) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_FORMAT_LEDGER {
            get {
                return ResourceManager.GetString("CMB_FORMAT_LEDGER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Export に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Output file に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_FILE {
            get {
                return ResourceManager.GetString("GRP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Date range に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_RANGE {
            get {
                return ResourceManager.GetString("GRP_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Period に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_DATERANGE {
            get {
                return ResourceManager.GetString("LBL_DATERANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   days に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_DATEUNIT {
            get {
                return ResourceManager.GetString("LBL_DATEUNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Encoding に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_ENCODE {
            get {
                return ResourceManager.GetString("LBL_ENCODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Format に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_FORMAT {
            get {
                return ResourceManager.GetString("LBL_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   File に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_PATH {
            get {
                return ResourceManager.GetString("LBL_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start date に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_STARTDATE {
            get {
                return ResourceManager.GetString("LBL_STARTDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CSV files (*.csv)|*.csv|All files (*.*)|*.* に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OPENFILEDLG_FILTER {
            get {
                return ResourceManager.GetString("OPENFILEDLG_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Export to に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string OPENFILEDLG_TITLE {
            get {
                return ResourceManager.GetString("OPENFILEDLG_TITLE", resourceCulture);
            }
        }
    }
}
