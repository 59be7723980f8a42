namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 現在接続先
    /// </summary>
    public enum ConnectTarget : int {

        /// <summary>
        /// 接続なし
        /// </summary>
        Unconnected,

        /// <summary>
        /// 無線LAN
        /// </summary>
        WLAN,

        /// <summary>
        /// 有線LAN
        /// </summary>
        LAN,

        /// <summary>
        /// 有線LAN(クレードル経由)
        /// </summary>
        LANCradle,

        /// <summary>
        /// WAN
        /// </summary>
        WAN,

        /// <summary>
        /// 未知
        /// </summary>
        Unknown,

    }

}
