namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 環境設定セクション一覧
    /// </summary>
    public static class CTMSection {

        /// <summary>
        /// サーバ情報
        /// </summary>
        public const string CTMServer = "CTM_Server";

        /// <summary>
        /// データ通信モジュール情報
        /// </summary>
        public const string CTMAgent = "CTM_Agent";

        /// <summary>
        /// アクセスポイント情報
        /// </summary>
        public const string CTMAccessPoint = "CTM_AccessPoint";

        /// <summary>
        /// 汎用項目
        /// </summary>
        public const string CTMGenericItem = "CTM_GenericItem";

        /// <summary>
        /// 各種ファイルやデータの保存先情報
        /// </summary>
        public const string CTMDefaultPath = "CTM_DefaultPath";

        /// <summary>
        /// 自動リセット指定情報
        /// </summary>
        public const string CTMAutoReset = "CTM_AutoReset";

        /// <summary>
        /// メールサーバ情報
        /// </summary>
        public const string CTMMailServer = "CTM_MailServer";

        /// <summary>
        /// メールアドレス情報
        /// </summary>
        public const string CTMMailAddress = "CTM_MailAddress";

        /// <summary>
        /// タスクパッケージ情報
        /// </summary>
        public const string TaskPackage = "Task_Package";

        /// <summary>
        /// グループ情報
        /// </summary>
        public const string CTMGroup = "CTM_Group";

        /// <summary>
        /// 機器情報
        /// </summary>
        public const string CTMDevice = "CTM_Device";

        /// <summary>
        /// システム情報
        /// </summary>
        public const string CTMSystem = "CTM_System";

        /// <summary>
        /// C/S情報
        /// </summary>
        public const string CTMCSInfo = "CTM_CSInfo";

        /// <summary>
        /// TA情報
        /// </summary>
        public const string CTMTAInfo = "CTM_TAInfo";

        /// <summary>
        /// バッテリー寿命監視情報
        /// </summary>
        public const string CTMBatteryLifeInfo = "CTM_BatteryLife";
    }
}
