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
    internal class Res_Task_RecvLog {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Task_RecvLog() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Task_RecvLog", typeof(Res_Task_RecvLog).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対
        ///   する現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   平文 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブフォルダ のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER {
            get {
                return ResourceManager.GetString("FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録日 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録者 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存場所 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVE_LOCATION {
            get {
                return ResourceManager.GetString("SAVE_LOCATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ説明文 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_COMMENT {
            get {
                return ResourceManager.GetString("TASK_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///    ジョブID のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_ID {
            get {
                return ResourceManager.GetString("TASK_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ名 のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_NAME {
            get {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   「ジョブバックアップ保存」ダイアログ のようなローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
    }
}
