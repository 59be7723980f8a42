namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// LOGレベル
    /// </summary>
    public enum LogLevel : int {

        /// <summary>
        /// 通常
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 異常
        /// </summary>
        Abnormal = -1,

        /// <summary>
        /// 情報
        /// </summary>
        Information = 1,

    }

}
