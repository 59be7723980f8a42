namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// 権限レベル
    /// </summary>
    public enum Authority : byte {

        /// <summary>
        /// ユーザ
        /// </summary>
        User,

        /// <summary>
        /// システム管理者
        /// </summary>
        Administrator,

    }

}
