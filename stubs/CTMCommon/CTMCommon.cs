// Stand-in for the shared task vocabulary (the Dordario.CTM.Common library of the terminal-side
// service), which is not part of this code. Only the members that the data library's service-side
// methods use (SetTaskAfterRequest, SetTaskAfterResult, GetTaskSrcPath, SetTaskForInitSetting).
// Where a member means the same as a value of the data library's own enums, it takes that value;
// the others are distinct numbers that match none of them.
namespace Dordario.CTM.Common
{
    public enum TaskKind : short
    {
        DeliverProgram = 3,             // TaskKind.DeliveryApplication
        DeliverAppGetAppLog = 5,        // TaskKind.DeliveryFile
        GetClientLog = 56,              // TaskKind.CollectLog
        DeliverLogGetClientLog = 61,
        DeliverZipGetClientLog = 62,
        GetClientZipLog = 63,
        BackupNetChange = 71,
    }

    public enum Result
    {
        Before = 0,                     // TaskResult.Unexecuted
        Succeeded = 2,                  // TaskResult.Succeeded
        Failed = -1,                    // TaskResult.Failed
    }

    public enum Status : byte
    {
        Active = 1,
    }
}

namespace Dordario.CTM
{
    public enum MaintenanceTask : byte
    {
        AcquisitionClientLog = 4,       // TaskDivision.CollectLog
        DeliverProgram = 7,             // TaskDivision.DeliveryPackage
    }

    public enum CTMTask : byte
    {
        Home = 8,                       // TaskDivision.DeliveryTerminalSetting
    }

    public static class CTMExecKind
    {
        public const byte CarriedOut = 0;   // ExecKind.ExecTask
    }

    public static class CTMTaskKind
    {
        public const short ApplicationProcess = 81;
        public const short ApplicationStop = 82;
    }

    public enum CTMResult
    {
        Normal = 0,                     // TaskResult.Unexecuted
    }

    public enum CTMStatus : byte
    {
        Home = 0,
    }

    public enum CTMTaskOrder
    {
        BeginTask = 1,
        EndTask = 2,
    }
}
