namespace CTMServerLibrary.Properties {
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
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CTMServerLibrary.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   現在のスレッドの CurrentUICulture プロパティをすべてについて
        ///   オーバーライドします。このリソース クラスを使用して、厳密に型指定された
        ///   リソースをすべて検索します。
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
        ///   {0} に指定した値は null です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_ARGUMENTNULL {
            get {
                return ResourceManager.GetString("E_ARGUMENTNULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   指定した値に対しては、有効な範囲を適用する必要があります。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_ARGUMENTOOUTOFRANGE {
            get {
                return ResourceManager.GetString("E_ARGUMENTOOUTOFRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   CD Keyは不正です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_CDKEY_INVALID {
            get {
                return ResourceManager.GetString("E_CDKEY_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   データタイプが送信されません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_DATATYPE_NOTSUPPORTED {
            get {
                return ResourceManager.GetString("E_DATATYPE_NOTSUPPORTED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信IDが見つかりませんので、エラーを返すインストールの目標端末ID無いシリアル。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_DEVICE_NOTFOUNT {
            get {
                return ResourceManager.GetString("E_DEVICE_NOTFOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システム更新のフォルダ不正です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_INSTALLFOLDER_INVALID {
            get {
                return ResourceManager.GetString("E_INSTALLFOLDER_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   送信IDが見つかりませんので、エラーを返す機種が見つからない、モデルの ID。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_MODELNO_NOTFOUNT {
            get {
                return ResourceManager.GetString("E_MODELNO_NOTFOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   そのため、他のエラーが発生したとの原因を解析を返すその他のエラー。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_OTHER_ERROR {
            get {
                return ResourceManager.GetString("E_OTHER_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PC ADPSは不正です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_PCADPS_INVALID {
            get {
                return ResourceManager.GetString("E_PCADPS_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布IDからタスクは不正です。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_TASK_INVALID {
            get {
                return ResourceManager.GetString("E_TASK_INVALID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配布IDは存在しません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string E_TASK_NOTFOUNT {
            get {
                return ResourceManager.GetString("E_TASK_NOTFOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_ERRORNO {
            get {
                return ResourceManager.GetString("L_ERRORNO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   場所グループ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_PLACEGROUPNAME {
            get {
                return ResourceManager.GetString("L_PLACEGROUPNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バッテリー残量 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDETAIL_BATTERYLIFE1 {
            get {
                return ResourceManager.GetString("L_RULEDETAIL_BATTERYLIFE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   　値以上 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDETAIL_BATTERYLIFE2 {
            get {
                return ResourceManager.GetString("L_RULEDETAIL_BATTERYLIFE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バッテリー残量が不足の場合、指定した値をこのデバイスが設置時が配布バージョン以上に満たない場合、次の設置時限り及び配布バージョン以上が不足の場合、連続次の設置時は配布バージョン以上を得ません。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDETAIL_BATTERYLIFE3 {
            get {
                return ResourceManager.GetString("L_RULEDETAIL_BATTERYLIFE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   が設置時必ず即座に配布を引き受けるません。このルールの充足率とバッテリーの有効期間の値は、できませんので、0を設定してください。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDETAIL_BATTERYLIFE4 {
            get {
                return ResourceManager.GetString("L_RULEDETAIL_BATTERYLIFE4", resourceCulture);
            }
        }
        
        internal static string L_RULEDIVISION11 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION11", resourceCulture);
            }
        }
        
        internal static string L_RULEDIVISION12 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION12", resourceCulture);
            }
        }
        
        internal static string L_RULEDIVISION13 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION13", resourceCulture);
            }
        }
        
        internal static string L_RULEDIVISION14 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの動作が起動時、設置中する前に存在する空値リクエストはインストールと配布IDを提供している場合その端末は他がある場合は、他のインストールまたは以下の他のデリバリービルド全体を更新します。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDIVISION21 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION21", resourceCulture);
            }
        }
        
        /// <summary>
        ///   端末1及び動作を設置する前に空の値は要求し、システムの更新はメインとしてマークと3セットスレーブに設定されています。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDIVISION31 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION31", resourceCulture);
            }
        }
        
        /// <summary>
        ///   配備時には、端末は開始INという名前。 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULEDIVISION41 {
            get {
                return ResourceManager.GetString("L_RULEDIVISION41", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ロケーショングループ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULETARGET1 {
            get {
                return ResourceManager.GetString("L_RULETARGET1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザーグループ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULETARGET2 {
            get {
                return ResourceManager.GetString("L_RULETARGET2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タスクバージョン に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULETARGET3 {
            get {
                return ResourceManager.GetString("L_RULETARGET3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バージョンモデル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_RULETARGET4 {
            get {
                return ResourceManager.GetString("L_RULETARGET4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   利用グループ名 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USEGROUPNAME {
            get {
                return ResourceManager.GetString("L_USEGROUPNAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目1 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME01 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME01", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目2 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME02 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME02", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目3 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME03 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME03", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目4 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME04 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME04", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目5 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME05 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME05", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目6 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME06 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME06", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目7 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME07 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME07", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目8 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME08 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME08", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目9 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME09 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME09", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー項目10 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        internal static string L_USERITEMNAME10 {
            get {
                return ResourceManager.GetString("L_USERITEMNAME10", resourceCulture);
            }
        }
    }
}
