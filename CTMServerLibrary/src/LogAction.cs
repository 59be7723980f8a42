namespace Dordario.CTM.Server.Context {

    /// <summary>
    /// LOG発生処理種別
    /// </summary>
    public enum LogAction : byte {

        /// <summary>
        /// 端末状態監視
        /// </summary>
        StateMonitoring = 1,

        /// <summary>
        /// リモートデスクトップ接続
        /// </summary>
        RequestRemoteDesktop = 2,

        /// <summary>
        /// タスク追加
        /// </summary>
        AddTask = 3,

        /// <summary>
        /// タスク削除
        /// </summary>
        DeleteTask = 4,

        /// <summary>
        /// タスク編集
        /// </summary>
        EditTask = 5,

        /// <summary>
        /// タスク実行
        /// </summary>
        ExecutionTask = 6,

        /// <summary>
        /// タスク再実行
        /// </summary>
        ReExecutionTask = 7,

        /// <summary>
        /// 管理台帳追加
        /// </summary>
        AddManagement = 8,

        /// <summary>
        /// 管理台帳削除
        /// </summary>
        DeleteManagement = 9,

        /// <summary>
        /// 管理台帳編集
        /// </summary>
        EditManagement = 10,

        /// <summary>
        /// 監視ルール追加
        /// </summary>
        AddRule = 11,

        /// <summary>
        /// 監視ルール削除
        /// </summary>
        DeleteRule = 12,

        /// <summary>
        /// 監視ルール編集
        /// </summary>
        EditRule = 13,

        /// <summary>
        /// 環境設定編集
        /// </summary>
        EditEnvironment = 14,

        /// <summary>
        /// ライセンス追加
        /// </summary>
        AddLicense = 15,

        /// <summary>
        /// LOG削除
        /// </summary>
        DeleteOldData = 16,

        /// <summary>
        /// CS端末機通信情報受信
        /// </summary>
        CSReceive = 17,

        /// <summary>
        /// CSリモートデスクトップ要求受信
        /// </summary>
        CSRequest = 18,
    }

}
