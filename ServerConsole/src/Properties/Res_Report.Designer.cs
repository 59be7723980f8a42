namespace Dordario.CTM.ServerConsole.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Res_Report {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Res_Report() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dordario.CTM.ServerConsole.Properties.Res_Report", typeof(Res_Report).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   すべてについて、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   この厳密に型指定されたリソース クラスを使用して、すべてのリソース検索を行います。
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
        ///   クリップボードにコピー(画像) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONTEXT_CLIPBOARD_IMG {
            get {
                return ResourceManager.GetString("CONTEXT_CLIPBOARD_IMG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クリップボードにコピー(文字) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string CONTEXT_CLIPBOARD_TXT {
            get {
                return ResourceManager.GetString("CONTEXT_CLIPBOARD_TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「接続経路比率」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_TITLE {
            get {
                return ResourceManager.GetString("REP1_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   LAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_VAL_LANC {
            get {
                return ResourceManager.GetString("REP1_VAL_LANC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   モバイル通信 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_VAL_LANT {
            get {
                return ResourceManager.GetString("REP1_VAL_LANT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未接続 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_VAL_NOCONNECT {
            get {
                return ResourceManager.GetString("REP1_VAL_NOCONNECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_VAL_WAN {
            get {
                return ResourceManager.GetString("REP1_VAL_WAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   WLAN に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP1_VAL_WLAN {
            get {
                return ResourceManager.GetString("REP1_VAL_WLAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP2_TITLE1 {
            get {
                return ResourceManager.GetString("REP2_TITLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「端末障害状況」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP2_TITLE2 {
            get {
                return ResourceManager.GetString("REP2_TITLE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末数-① に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_CONNECTUNIT {
            get {
                return ResourceManager.GetString("REP3_HEADER_CONNECTUNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_GROUPNAME {
            get {
                return ResourceManager.GetString("REP3_HEADER_GROUPNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_NOW {
            get {
                return ResourceManager.GetString("REP3_HEADER_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}日前(8-30日) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_OLDDATE_8_30 {
            get {
                return ResourceManager.GetString("REP3_HEADER_OLDDATE_8_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_OLDDATE0_1 {
            get {
                return ResourceManager.GetString("REP3_HEADER_OLDDATE0_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {n}日前(2-7日) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_OLDDATE2_7 {
            get {
                return ResourceManager.GetString("REP3_HEADER_OLDDATE2_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末総数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_HEADER_REGISTUNIT {
            get {
                return ResourceManager.GetString("REP3_HEADER_REGISTUNIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「端末通信状況」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP3_TITLE {
            get {
                return ResourceManager.GetString("REP3_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_TITLE1 {
            get {
                return ResourceManager.GetString("REP4_TITLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   失敗 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_VAL_FAIL {
            get {
                return ResourceManager.GetString("REP4_VAL_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未実施 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_VAL_NOEXEC {
            get {
                return ResourceManager.GetString("REP4_VAL_NOEXEC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   成功 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP4_VAL_SUCCESS {
            get {
                return ResourceManager.GetString("REP4_VAL_SUCCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP5_TITLE1 {
            get {
                return ResourceManager.GetString("REP5_TITLE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「リモート操作結果」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP5_TITLE2 {
            get {
                return ResourceManager.GetString("REP5_TITLE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象ケース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_HEADER_CASE {
            get {
                return ResourceManager.GetString("REP6_HEADER_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_HEADER_OLDDATE0_1 {
            get {
                return ResourceManager.GetString("REP6_HEADER_OLDDATE0_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {n}日前(2-7日) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_HEADER_OLDDATE2_7 {
            get {
                return ResourceManager.GetString("REP6_HEADER_OLDDATE2_7", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}日前(8-30日) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_HEADER_OLDDATE8_30 {
            get {
                return ResourceManager.GetString("REP6_HEADER_OLDDATE8_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ルール に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_HEADER_RULE {
            get {
                return ResourceManager.GetString("REP6_HEADER_RULE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「ルール・ケース状況」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP6_TITLE {
            get {
                return ResourceManager.GetString("REP6_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「ユーザー(社員)アクセス状況」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_TITLE {
            get {
                return ResourceManager.GetString("REP7_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   金 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_FRI {
            get {
                return ResourceManager.GetString("REP7_VAL_FRI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   0時(予備) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR0 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   12時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR12 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   15時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR15 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   18時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR18 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR18", resourceCulture);
            }
        }
        
        /// <summary>
        ///   21時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR21 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR3 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   6時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR6 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   9時 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_HOUR9 {
            get {
                return ResourceManager.GetString("REP7_VAL_HOUR9", resourceCulture);
            }
        }
        
        /// <summary>
        ///   月 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_MON {
            get {
                return ResourceManager.GetString("REP7_VAL_MON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   土 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_SAT {
            get {
                return ResourceManager.GetString("REP7_VAL_SAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_SUN {
            get {
                return ResourceManager.GetString("REP7_VAL_SUN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   木 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_THU {
            get {
                return ResourceManager.GetString("REP7_VAL_THU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   火 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_TUE {
            get {
                return ResourceManager.GetString("REP7_VAL_TUE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   水 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_VAL_WED {
            get {
                return ResourceManager.GetString("REP7_VAL_WED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_XINFO_DAY {
            get {
                return ResourceManager.GetString("REP7_XINFO_DAY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間：過去１周 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_XINFO_WEEK {
            get {
                return ResourceManager.GetString("REP7_XINFO_WEEK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間：過去３ヶ月 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP7_YINFO {
            get {
                return ResourceManager.GetString("REP7_YINFO", resourceCulture);
            }
        }
        
        internal static string REP8_VAL_OLDDATE0_1 {
            get {
                return ResourceManager.GetString("REP8_VAL_OLDDATE0_1", resourceCulture);
            }
        }
        
        internal static string REP8_VAL_OLDDATE2_7 {
            get {
                return ResourceManager.GetString("REP8_VAL_OLDDATE2_7", resourceCulture);
            }
        }
        
        internal static string REP8_VAL_OLDDATE31_ {
            get {
                return ResourceManager.GetString("REP8_VAL_OLDDATE31_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   {0}日前(8-30日) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP8_VAL_OLDDATE8_30 {
            get {
                return ResourceManager.GetString("REP8_VAL_OLDDATE8_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間： に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP8_XINFO {
            get {
                return ResourceManager.GetString("REP8_XINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (表示期間：過去３ヶ月 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP8_YINFO {
            get {
                return ResourceManager.GetString("REP8_YINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   レポート「端末利用状況」 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP9_TITLE {
            get {
                return ResourceManager.GetString("REP9_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未利用 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP9_VAL_NOUSE {
            get {
                return ResourceManager.GetString("REP9_VAL_NOUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string REP9_VAL_USE {
            get {
                return ResourceManager.GetString("REP9_VAL_USE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ケース に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_CASE {
            get {
                return ResourceManager.GetString("TOOLTIP_CASE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カウント数 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_COUNT {
            get {
                return ResourceManager.GetString("TOOLTIP_COUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (さらに表示) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_DETAILA1 {
            get {
                return ResourceManager.GetString("TOOLTIP_DETAILA1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (クリップボードへコピー) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_DETAILA2 {
            get {
                return ResourceManager.GetString("TOOLTIP_DETAILA2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (さらに　詳しく表示) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_DETAILB1 {
            get {
                return ResourceManager.GetString("TOOLTIP_DETAILB1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (クリップボードへ　コピー) に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_DETAILB2 {
            get {
                return ResourceManager.GetString("TOOLTIP_DETAILB2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   以下の項目を表示しています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string TOOLTIP_TITLE {
            get {
                return ResourceManager.GetString("TOOLTIP_TITLE", resourceCulture);
            }
        }
    }
}
