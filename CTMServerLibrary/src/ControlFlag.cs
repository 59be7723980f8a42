using System;

namespace Dordario.CTM.Server.Context {
    /// <summary>
    /// 実行制御フラグ
    /// </summary>
    [Flags]
    public enum ControlFlag : ushort {

        /// <summary>
        /// 機器の電源OFF
        /// </summary>
        ExecPowerOFF = 1,

        /// <summary>
        /// タスクの削除
        /// </summary>
        DeleteTask = 32768,
    }

}
