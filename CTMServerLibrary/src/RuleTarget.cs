namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 監視ルールを割り当てる対象
    /// </summary>
    public enum RuleTarget : byte {

        /// <summary>
        /// 端末機
        /// </summary>
        Terminal = 1,

        /// <summary>
        /// アクセスポイント
        /// </summary>
        AccessPoint = 2,

        /// <summary>
        /// パッケージタスク
        /// </summary>
        PackageTask = 3,

        /// <summary>
        /// データベース
        /// </summary>
        Database = 4,
    }

}
