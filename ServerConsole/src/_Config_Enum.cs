/*
 * Shared enums for the console: edit modes, first- and second-level dialog results, and
 * battery-life collection states with explicit numeric values.
 */
namespace Dordario.CTM.ServerConsole
{
    public enum OperationMode
    {
        ADD,     // 追加モード
        MOD,     // 修正モード
        UNMOD    // 修正不可モード
    }

    public enum Config1Result{
        OK,
        Cancel,
        Edit,
        Copy,
        Close
    }
    public enum Config2Result{
        Unmodified,
        Modify
    }
    /// <summary>
    /// バッテリー寿命の収集状態（CTM502.APStatus）
    /// </summary>
    public enum ApStatus{
        ApStatus_CollectOff = 0,
        ApStatus_CollectOn = 1,
        ApStatus_Other = 2
    }
}
