namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 接続状態
    /// </summary>
    public enum ConnectStatus : int {

        /// <summary>
        /// 未接続
        /// </summary>
        Unconnected,

        /// <summary>
        /// 接続中
        /// </summary>
        Connected,

        /// <summary>
        /// 警告接続
        /// </summary>
        WarningConnected,

    }

}
