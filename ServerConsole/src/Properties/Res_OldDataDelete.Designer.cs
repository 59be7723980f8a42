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
    internal class Res_OldDataDelete {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_OldDataDelete() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_OldDataDelete", typeof(Res_OldDataDelete).Assembly);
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
        ///   配信タスク履歴 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHK_DELTASK {
            get {
                return ResourceManager.GetString("CHK_DELTASK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHK_LOG {
            get {
                return ResourceManager.GetString("CHK_LOG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信メール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHK_MAIL {
            get {
                return ResourceManager.GetString("CHK_MAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHK_TERMINAL {
            get {
                return ResourceManager.GetString("CHK_TERMINAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   通信品質・接続詳コント に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CHK_WIFI {
            get {
                return ResourceManager.GetString("CHK_WIFI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   古いデータを削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DLG {
            get {
                return ResourceManager.GetString("DLG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   範囲 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_RANGE {
            get {
                return ResourceManager.GetString("GRP_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GRP_TARGET {
            get {
                return ResourceManager.GetString("GRP_TARGET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存年月 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string LBL_RANGE {
            get {
                return ResourceManager.GetString("LBL_RANGE", resourceCulture);
            }
        }
    }
}
