namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// IPアドレス取得方式
    /// </summary>
    public enum IP_DHCP : byte {

        /// <summary>
        /// 未規定
        /// </summary>
        Unspecified,

        /// <summary>
        /// IP
        /// </summary>
        IP,

        /// <summary>
        /// DHCP
        /// </summary>
        DHCP,

    }

}
