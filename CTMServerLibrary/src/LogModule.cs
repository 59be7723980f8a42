namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// LOG発生モジュール
    /// </summary>
    public enum LogModule : byte {

        /// <summary>
        /// サーバ
        /// </summary>
        SC = 1,

        /// <summary>
        /// リモート保守
        /// </summary>
        RDC = 2,

        /// <summary>
        /// CS通信
        /// </summary>
        CS = 3,
    }

}
