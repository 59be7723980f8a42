namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは ResGen または Visual Studio のようなツールを使用して StronglyTypedResourceBuilder
    // クラスから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を再実行するか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Import {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Import() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Import", typeof(Res_Import).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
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
        ///   登録エラー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_DEVNAME_ERROR {
            get {
                return ResourceManager.GetString("CMB_DEVNAME_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無視 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_DEVNAME_IGNORE {
            get {
                return ResourceManager.GetString("CMB_DEVNAME_IGNORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   更新 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_DEVNAME_UPDATE {
            get {
                return ResourceManager.GetString("CMB_DEVNAME_UPDATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動判別 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_AUTO {
            get {
                return ResourceManager.GetString("CMB_ENCODE_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Shift-JIS に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_SHIFTJIS {
            get {
                return ResourceManager.GetString("CMB_ENCODE_SHIFTJIS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UTF-16 cmtClassLE に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_UTF16LE {
            get {
                return ResourceManager.GetString("CMB_ENCODE_UTF16LE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   UTF-8 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_ENCODE_UTF8 {
            get {
                return ResourceManager.GetString("CMB_ENCODE_UTF8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_HEADER_OFF {
            get {
                return ResourceManager.GetString("CMB_HEADER_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string CMB_HEADER_ON {
            get {
                return ResourceManager.GetString("CMB_HEADER_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現場資材登録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_CONFIG {
            get {
                return ResourceManager.GetString("GRP_CONFIG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定ファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_FILE {
            get {
                return ResourceManager.GetString("GRP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込みプレビュー に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_PREVIEW {
            get {
                return ResourceManager.GetString("GRP_PREVIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末名称の登録情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_DEVNAME {
            get {
                return ResourceManager.GetString("LBL_DEVNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   文字セット に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_ENCODE {
            get {
                return ResourceManager.GetString("LBL_ENCODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   見出し行 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_HEADER {
            get {
                return ResourceManager.GetString("LBL_HEADER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   取込の構成に合わせて、区切り文字列を入力してください。 区切り文字列はデフォルトのものを編集可能です。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_IMPORT_SETUMEI {
            get {
                return ResourceManager.GetString("LBL_IMPORT_SETUMEI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルパス に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_PATH {
            get {
                return ResourceManager.GetString("LBL_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべてのファイル(&quot;*.*&quot;)|*.*|テキストファイル(&quot;*.txt&quot;)|*.txt に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string OPENFILEDLG_FILTER {
            get {
                return ResourceManager.GetString("OPENFILEDLG_FILTER", resourceCulture);
            }
        }
    }
}
