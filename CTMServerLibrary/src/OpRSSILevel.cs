namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// RSSIレベル選択
    /// </summary>
    public enum OpRSSILevel : short {

        /// <summary>
        /// ローミングしない
        /// </summary>
        NotRoaming = 0,

        /// <summary>
        /// 標準
        /// </summary>
        Standard = 1,

        /// <summary>
        /// ローミングしやすい
        /// </summary>
        EasyRoaming = 2,

        /// <summary>
        /// 未規定
        /// </summary>
        Unspecified = 3,
    }

}
