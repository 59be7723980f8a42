namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 環境設定キー一覧
    /// </summary>
    public static class CTMKey {

        /// <summary>
        /// [サーバ]IPアドレス
        /// </summary>
        public const string ServerIPAddress = "IPAddress";

        /// <summary>
        /// [サーバ]ポート番号
        /// </summary>
        public const string ServerPort = "Port";

        /// <summary>
        /// [サーバ]HT通信間隔
        /// </summary>
        public const string HTCommInterval = "HTCommInterval";

        /// <summary>
        /// [サーバ]HT再実行間隔
        /// </summary>
        public const string HTReRunInterval = "HTReRunInterval";

        /// <summary>
        /// [サーバ]HT再実行回数
        /// </summary>
        public const string HTReRunCount = "HTReRunCount";

        /// <summary>
        /// [サーバ]アクセスポイントポート番号
        /// </summary>
        public const string TAPORT = "TAPORT";

        /// <summary>
        /// [サーバ]アクセスポイント通信間隔
        /// </summary>
        public const string APCommInterval = "APCommInterval";

        /// <summary>
        /// [サーバ]アクセスポイント再実行間隔
        /// </summary>
        public const string APReRunInterval = "APReRunInterval";

        /// <summary>
        /// [サーバ]アクセスポイント再実行回数
        /// </summary>
        public const string APReRunCount = "APReRunCount";

        /// <summary>
        /// 汎用項目1
        /// </summary>
        public const string UserItem01 = "GenericItem01";

        /// <summary>
        /// 汎用項目2
        /// </summary>
        public const string UserItem02 = "GenericItem02";

        /// <summary>
        /// 汎用項目3
        /// </summary>
        public const string UserItem03 = "GenericItem03";

        /// <summary>
        /// 汎用項目4
        /// </summary>
        public const string UserItem04 = "GenericItem04";

        /// <summary>
        /// 汎用項目5
        /// </summary>
        public const string UserItem05 = "GenericItem05";

        /// <summary>
        /// 汎用項目6
        /// </summary>
        public const string UserItem06 = "GenericItem06";

        /// <summary>
        /// 汎用項目7
        /// </summary>
        public const string UserItem07 = "GenericItem07";

        /// <summary>
        /// 汎用項目8
        /// </summary>
        public const string UserItem08 = "GenericItem08";

        /// <summary>
        /// 汎用項目9
        /// </summary>
        public const string UserItem09 = "GenericItem09";

        /// <summary>
        /// 汎用項目10
        /// </summary>
        public const string UserItem10 = "GenericItem10";

        /// <summary>
        /// データログ保存先
        /// </summary>
        public const string DataPath = "Data";

        /// <summary>
        /// ログ保存先
        /// </summary>
        public const string LogPath = "Log";

        /// <summary>
        /// 一時出力先
        /// </summary>
        public const string ExportPath = "Export";

        /// <summary>
        /// ファイル転送場所
        /// </summary>
        public const string ImportPath = "Import";

        /// <summary>
        /// [自動リセット]自動リセット使用有無
        /// </summary>
        public const string AutoResetEnable = "Enable";

        /// <summary>
        /// [自動リセット]定時
        /// </summary>
        public const string AutoResetime = "Time";

        /// <summary>
        /// [自動リセット]定時待機秒数
        /// </summary>
        public const string AutoResetWaitTime = "WaitTime";

        /// <summary>
        /// [自動リセット]定時待機メッセージ
        /// </summary>
        public const string AutoResetMessage = "Message";

        /// <summary>
        /// [メールサーバ]ホスト名
        /// </summary>
        public const string MailServerHost = "Host";

        /// <summary>
        /// [メールサーバ]ポート番号
        /// </summary>
        public const string MailServerPort = "Port";

        /// <summary>
        /// [メールサーバ]ユーザ名
        /// </summary>
        public const string MailServerUserName = "UserName";

        /// <summary>
        /// [メールサーバ]パスワード
        /// </summary>
        public const string MailServerPassword = "Password";

        /// <summary>
        /// [メールアドレス]送信元アドレス
        /// </summary>
        public const string MailFrom = "From";

        /// <summary>
        /// [メールアドレス]送信元表示名
        /// </summary>
        public const string MailDisplayName = "DisplayName";

        /// <summary>
        /// [メールアドレス]メール送信汎用オプション項目1
        /// </summary>
        public const string MailOption01 = "Option01";

        /// <summary>
        /// [メールアドレス]メール送信汎用オプション項目2
        /// </summary>
        public const string MailOption02 = "Option02";

        /// <summary>
        /// [メールアドレス]メール送信汎用オプション項目3
        /// </summary>
        public const string MailOption03 = "Option03";

        /// <summary>
        /// [メールアドレス]メール送信汎用オプション項目4
        /// </summary>
        public const string MailOption04 = "Option04";

        /// <summary>
        /// [メールアドレス]メール送信汎用オプション項目5
        /// </summary>
        public const string MailOption05 = "Option05";

        /// <summary>
        /// [タスクID]対象機器の指定
        /// </summary>
        public const string TaskTarget = "Target";

        /// <summary>
        /// [タスクID]実行情報種別
        /// </summary>
        public const string TaskKind = "Kind";

        /// <summary>
        /// [タスクID]実行情報
        /// </summary>
        public const string TaskDestination = "Destination";

        /// <summary>
        /// [タスクID]実行フラグ
        /// </summary>
        public const string TaskExecFlag = "ExecFlag";

        /// <summary>
        /// [タスクID]実行パラメータ
        /// </summary>
        public const string TaskExecParam = "ExecParameter";

        /// <summary>
        /// [タスクID]削除フラグ
        /// </summary>
        public const string TaskDeleteFlag = "DeleteFlag";

        /// <summary>
        /// [グループ]用途グループ名
        /// </summary>
        public const string UseGroupName = "UseGroupName";

        /// <summary>
        /// [グループ]場所グループ名
        /// </summary>
        public const string PlaceGroupName = "PlaceGroupName";

        /// <summary>
        /// [CS情報]CS/常駐AP有効フラグ
        /// </summary>
        public const string CsEnableCk = "CsEnableCk";

        /// <summary>
        /// [CS情報]メインルーチン祖整理時間
        /// </summary>
        public const string CsMainSleep = "CsMainSleep";

        /// <summary>
        /// [CS情報]DBサイズ警告閾値
        /// </summary>
        public const string DBsizeCk = "DBsizeCk";

        /// <summary>
        /// [CS情報]端末機と無線AP接続状態収集間隔
        /// </summary>
        public const string HTcnctCk = "HTcnctCk";

        /// <summary>
        /// [CS情報]メインルーチン待ち時間
        /// </summary>
        public const string CsMainWaitM = "CsMainWaitM";

        /// <summary>
        /// [CS情報]受信リトライ回数
        /// </summary>
        public const string CsRecvRetryCt = "CsRecvRetryCt";

        /// <summary>
        /// [CS情報]受信リトライ間隔
        /// </summary>
        public const string CsRecvRetryInter = "CsRecvRetryInter";

        /// <summary>
        /// [TA情報]無線LAN再試行回数
        /// </summary>
        public const string RetryConCtWLAN = "RetryConCtWLAN";

        /// <summary>
        /// [TA情報]無線LAN再試行間隔（秒）
        /// </summary>
        public const string RetryConInterWLAN = "RetryConInterWLAN";

        /// <summary>
        /// [TA情報]有線LAN再試行回数
        /// </summary>
        public const string RetryConCtLAN = "RetryConCtLAN";

        /// <summary>
        /// [TA情報]有線LAN再試行間隔（秒）
        /// </summary>
        public const string RetryConInterLAN = "RetryConInterLAN";

        /// <summary>
        /// [TA情報]無線WAN再試行回数
        /// </summary>
        public const string RetryConCtWAN = "RetryConCtWAN";

        /// <summary>
        /// [TA情報]無線WAN再試行間隔（秒）
        /// </summary>
        public const string RetryConInterWAN = "RetryConInterWAN";

        /// <summary>
        /// [バッテリ寿命監視情報]監視フラグ
        /// </summary>
        public const string BatteryLifeEnable = "Enable";

        /// <summary>
        /// [バッテリ寿命監視情報]過去分析表示対象期間
        /// </summary>
        public const string BatteryLifeDisplayPeriod = "DisplayPeriod";

        /// <summary>
        /// [その他設定]無線LAN設定使用有無
        /// </summary>
        public const string HTIPWLAN = "HTIPWLAN";

        /// <summary>
        /// [その他設定]有線LAN設定使用有無
        /// </summary>
        public const string HTIPLAN = "HTIPLAN";

        /// <summary>
        /// [その他設定]無線WAN設定使用有無
        /// </summary>
        public const string HTIPWAN = "HTIPWAN";
    }
}
