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

        /// <summary>
        /// クライアントログ取得（端末機側の実行）
        /// </summary>
        AcquisitionClientLog = ExecTarminal,

    }

}
