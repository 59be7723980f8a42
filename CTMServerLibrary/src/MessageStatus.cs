namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// メッセージ種別
    /// </summary>
    public enum MessageStatus : byte {

        /// <summary>
        /// 未判定
        /// </summary>
        DoNotJudge = 0,

        /// <summary>
        /// 未読
        /// </summary>
        Unread = 1,

        /// <summary>
        /// 既読
        /// </summary>
        Read = 2,

    }

}
