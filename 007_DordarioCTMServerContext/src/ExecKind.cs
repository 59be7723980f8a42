namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// 実行対象
    /// </summary>
    public enum ExecKind : byte {

        /// <summary>
        /// タスク
        /// </summary>
        ExecTask,

        /// <summary>
        /// 端末機
        /// </summary>
        ExecTarminal,

    }

}
