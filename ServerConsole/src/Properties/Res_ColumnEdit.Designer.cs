namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_ColumnEdit {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_ColumnEdit() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_ColumnEdit", typeof(Res_ColumnEdit).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての resource lookup
        ///   の現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Scroll に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CKB_SCROLL {
            get {
                return ResourceManager.GetString("CKB_SCROLL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   __COLNO__ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DGV_COLNO {
            get {
                return ResourceManager.GetString("DGV_COLNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   TxtHeaderText に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DGV_HEADERTEXT {
            get {
                return ResourceManager.GetString("DGV_HEADERTEXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   NAME に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DGV_NAME {
            get {
                return ResourceManager.GetString("DGV_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Visible に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DGV_VISIBLE {
            get {
                return ResourceManager.GetString("DGV_VISIBLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Width に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DGV_WIDTH {
            get {
                return ResourceManager.GetString("DGV_WIDTH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示の設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スクロールバー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_SCROLL {
            get {
                return ResourceManager.GetString("GRP_SCROLL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   項目数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_COLNO {
            get {
                return ResourceManager.GetString("LBL_COLNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   順番と名称は一致させてください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_INFO {
            get {
                return ResourceManager.GetString("LBL_INFO", resourceCulture);
            }
        }
    }
}
