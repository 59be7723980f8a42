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
    internal class Res_Task_RecvData {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Task_RecvData() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Task_RecvData", typeof(Res_Task_RecvData).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべてのリソース検索に対す
        ///   る現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        ///   Time-DataReceive
        /// に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string BASIC {
            get {
                return ResourceManager.GetString("BASIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Daily に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DAILY {
            get {
                return ResourceManager.GetString("DAILY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string DAY {
            get {
                return ResourceManager.GetString("DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行日時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string EXEC_DATE {
            get {
                return ResourceManager.GetString("EXEC_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存先フォルダ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER {
            get {
                return ResourceManager.GetString("FOLDER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ※日付：yyyymmdd 時刻：hhmm に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER_PATTERN1 {
            get {
                return ResourceManager.GetString("FOLDER_PATTERN1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ※日付：yyyymmdd に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER_PATTERN2 {
            get {
                return ResourceManager.GetString("FOLDER_PATTERN2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ※常に上書き に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string FOLDER_PATTERN3 {
            get {
                return ResourceManager.GetString("FOLDER_PATTERN3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した日数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GENERATION1 {
            get {
                return ResourceManager.GetString("GENERATION1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した日数を超えたファイルを ZIP 保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GENERATION2 {
            get {
                return ResourceManager.GetString("GENERATION2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した日数を超えたファイルを削除 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GENERATION3 {
            get {
                return ResourceManager.GetString("GENERATION3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した回数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GENERATION4 {
            get {
                return ResourceManager.GetString("GENERATION4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した回数を超えたファイルを ZIP 保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string GENERATION5 {
            get {
                return ResourceManager.GetString("GENERATION5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   履歴取得数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HISTORY_NUM {
            get {
                return ResourceManager.GetString("HISTORY_NUM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   時刻 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string HOUR {
            get {
                return ResourceManager.GetString("HOUR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Monthly に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string MONTHLY {
            get {
                return ResourceManager.GetString("MONTHLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信パターン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATTERN {
            get {
                return ResourceManager.GetString("PATTERN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日次 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATTERN_DAILY {
            get {
                return ResourceManager.GetString("PATTERN_DAILY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付指定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATTERN_DATE {
            get {
                return ResourceManager.GetString("PATTERN_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   月次 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATTERN_MONTHLY {
            get {
                return ResourceManager.GetString("PATTERN_MONTHLY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一回だけ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string PATTERN_ONCE {
            get {
                return ResourceManager.GetString("PATTERN_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存先パス に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RECV_PATH {
            get {
                return ResourceManager.GetString("RECV_PATH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信元 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string RECVFROM {
            get {
                return ResourceManager.GetString("RECVFROM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録日時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_DATE {
            get {
                return ResourceManager.GetString("REGIST_DATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録者 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REGIST_USER {
            get {
                return ResourceManager.GetString("REGIST_USER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   出力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SAVE {
            get {
                return ResourceManager.GetString("SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スケジュール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string SCHEDULE {
            get {
                return ResourceManager.GetString("SCHEDULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コメント に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_COMMENT {
            get {
                return ResourceManager.GetString("TASK_COMMENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タスクID に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_ID {
            get {
                return ResourceManager.GetString("TASK_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ジョブ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TASK_NAME {
            get {
                return ResourceManager.GetString("TASK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CTMサーバ機能設定 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
    }
}
