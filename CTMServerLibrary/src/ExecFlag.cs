namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 実行フラグ
    /// </summary>
    public enum ExecFlag : byte {

        /// <summary>
        /// 未実行
        /// </summary>
        No,

        /// <summary>
        /// 実行済み
        /// </summary>
        Yes,

    }

}
