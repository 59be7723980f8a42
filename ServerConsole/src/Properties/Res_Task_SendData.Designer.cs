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
    internal class Res_Task_SendData {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Task_SendData() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Task_SendData", typeof(Res_Task_SendData).Assembly);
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
        ///   基本情報 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXEC_DATE {
            get {
                return ResourceManager.GetString("EXEC_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル選択 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH {
            get {
                return ResourceManager.GetString("FILESEARCH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべてのファイル(&quot;*.*&quot;)|*.*|テキストファイル(&quot;*.txt&quot;)|*.txt に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH_FILTER {
            get {
                return ResourceManager.GetString("FILESEARCH_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信ファイルを選択してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string FILESEARCH_TITLE {
            get {
                return ResourceManager.GetString("FILESEARCH_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布しているフォルダ に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER {
            get {
                return ResourceManager.GetString("FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録日 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録者 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存先フォルダ に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVE_LOCATION {
            get {
                return ResourceManager.GetString("SAVE_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スケジュール に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SCHEDULE {
            get {
                return ResourceManager.GetString("SCHEDULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布ファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SEND_PATH {
            get {
                return ResourceManager.GetString("SEND_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布元ファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string SENDFROM {
            get {
                return ResourceManager.GetString("SENDFROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タスクコメント に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_COMMENT {
            get {
                return ResourceManager.GetString("TASK_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タスクID に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_ID {
            get {
                return ResourceManager.GetString("TASK_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タスク名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_NAME {
            get {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布 に類似したローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
    }
}
