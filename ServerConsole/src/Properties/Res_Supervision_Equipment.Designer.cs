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
    internal class Res_Supervision_Equipment {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Supervision_Equipment() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Supervision_Equipment", typeof(Res_Supervision_Equipment).Assembly);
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
        ///   資産管理 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASSET_MANAGE {
            get {
                return ResourceManager.GetString("ASSET_MANAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   資産番号 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string ASSET_NUMBER {
            get {
                return ResourceManager.GetString("ASSET_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末基本情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   説明 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string DEVICE_COMMENT {
            get {
                return ResourceManager.GetString("DEVICE_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末ID に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string DEVICE_ID {
            get {
                return ResourceManager.GetString("DEVICE_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末名称 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string DEVICE_NAME {
            get {
                return ResourceManager.GetString("DEVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP {
            get {
                return ResourceManager.GetString("GROUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   担当地域 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_REGION {
            get {
                return ResourceManager.GetString("GROUP_REGION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用目的 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string GROUP_USAGE {
            get {
                return ResourceManager.GetString("GROUP_USAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   導入日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INTRODUCE_DATE {
            get {
                return ResourceManager.GetString("INTRODUCE_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   導入拠点 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INTRODUCT_LOCATION {
            get {
                return ResourceManager.GetString("INTRODUCT_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   導入形態 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string INTRODUCT_TYPE {
            get {
                return ResourceManager.GetString("INTRODUCT_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   期限日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LIMIT_DATE {
            get {
                return ResourceManager.GetString("LIMIT_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設置拠点 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string LOCATION {
            get {
                return ResourceManager.GetString("LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モデル名称 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string MODEL_NAME {
            get {
                return ResourceManager.GetString("MODEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更後端末名称 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string NEW_DEVICE_NAME {
            get {
                return ResourceManager.GetString("NEW_DEVICE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   購入拠点 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string PURCHASE_LOCATION {
            get {
                return ResourceManager.GetString("PURCHASE_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   更新日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string RENEWAL_DATE {
            get {
                return ResourceManager.GetString("RENEWAL_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シリアル番号 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("SERIAL_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   　変更がありません に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SPACE {
            get {
                return ResourceManager.GetString("SPACE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   監視対象選択  に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUPERVISION_SELECTION1 {
            get {
                return ResourceManager.GetString("SUPERVISION_SELECTION1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   監視対象選択　と監視対象を変更できます。このダイアログを表示するには重い処理が発生します。この重い処理が完了するまでのあいだ、GarratorTM Server Consoleは動作を停止しますけれど、重い処理を実行しますか？ に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUPERVISION_SELECTION2 {
            get {
                return ResourceManager.GetString("SUPERVISION_SELECTION2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   監視ユーザ情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SUPERVISION_USER {
            get {
                return ResourceManager.GetString("SUPERVISION_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末属性変更 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用者 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USER {
            get {
                return ResourceManager.GetString("USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目1 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM1 {
            get {
                return ResourceManager.GetString("USERITEM1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目10 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM10 {
            get {
                return ResourceManager.GetString("USERITEM10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目2 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM2 {
            get {
                return ResourceManager.GetString("USERITEM2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目3 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM3 {
            get {
                return ResourceManager.GetString("USERITEM3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目4 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM4 {
            get {
                return ResourceManager.GetString("USERITEM4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目5 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM5 {
            get {
                return ResourceManager.GetString("USERITEM5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目6 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM6 {
            get {
                return ResourceManager.GetString("USERITEM6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目7 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM7 {
            get {
                return ResourceManager.GetString("USERITEM7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目8 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM8 {
            get {
                return ResourceManager.GetString("USERITEM8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用者任意項目9 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string USERITEM9 {
            get {
                return ResourceManager.GetString("USERITEM9", resourceCulture);
            }
        }
    }
}
