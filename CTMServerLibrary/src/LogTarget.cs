namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 対象種別
    /// </summary>
    public enum LogTarget : byte {

        /// <summary>
        /// 無し
        /// </summary>
        Nothing = 0,

        /// <summary>
        /// 機器
        /// </summary>
        Device = 11,

        /// <summary>
        /// アクセスポイント
        /// </summary>
        AccessPoint = 12,

        /// <summary>
        /// 管理台帳
        /// </summary>
        Equipment = 13,

        /// <summary>
        /// タスク
        /// </summary>
        Task = 20,

        /// <summary>
        /// 監視ルール
        /// </summary>
        Rule = 31,

        /// <summary>
        /// 用途グループ
        /// </summary>
        UseGroup = 51,

        /// <summary>
        /// 場所グループ
        /// </summary>
        PlaceGroup = 52,

        /// <summary>
        /// ユーザ
        /// </summary>
        User = 61,
    }

}
