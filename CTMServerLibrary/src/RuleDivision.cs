namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 監視ルール区分
    /// </summary>
    public enum RuleDivision : byte {

        /// <summary>
        /// 端末リソースなし
        /// </summary>
        TerminalNoResponse = 11,

        /// <summary>
        /// メモリ空き容量
        /// </summary>
        MemoryAvailSize = 12,

        /// <summary>
        /// ディスク空き容量
        /// </summary>
        DiskAvailSize = 13,

        /// <summary>
        /// バッテリー残量
        /// </summary>
        BatteryLife = 14,

        /// <summary>
        /// アクセスポイントリソースなし
        /// </summary>
        AccessPointNoResponse = 21,

        /// <summary>
        /// タスク完了
        /// </summary>
        TaskComplete = 31,

        /// <summary>
        /// データベースサイズ
        /// </summary>
        DatabaseSize = 41,
    }

}
