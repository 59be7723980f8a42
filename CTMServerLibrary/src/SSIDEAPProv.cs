namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// SSIDEAP用証明書選択
    /// </summary>
    public enum SSIDEAPProv : byte {

        /// <summary>
        /// 未規定
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// 証明書なし
        /// </summary>
        NoProvisioning = 1,

        /// <summary>
        /// サーバ認証
        /// </summary>
        Anonymous = 2,

        /// <summary>
        /// クライアント認証
        /// </summary>
        Authenticated = 3,

        /// <summary>
        /// ANMS用認証
        /// </summary>
        AnmsAuth = 4,
    }

}
