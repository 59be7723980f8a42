/*
 * Carries the fields of a new task as plain settable properties with no logic of its own.
 * Identity, name, order and target device are integers or strings. Division, kind, status, timing,
 * control, execution flags and history use their own types. Schedule, Detail1, Detail2 and
 * Parameter are free strings.
 */
using Dordario.CTM.Server.Context;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 新規タスク情報
    /// </summary>
    public class NewTaskModel
    {
        public int TaskID { get; set; }
        public string TaskName { get; set; }
        public TaskDivision Task { get; set; }
        public int TaskOrder { get; set; }
        public int DeviceID { get; set; }
        public TaskKind TaskKind { get; set; }
        public bool Confirmation { get; set; }
        public MessageStatus Status { get; set; }
        public bool DeletedFlag { get; set; }
        public ExecKind ExecKind { get; set; }
        public TaskTiming Timing { get; set; }
        public string Schedule { get; set; }
        public ControlFlag ControlFlag { get; set; }
        public string Detail1 { get; set; }
        public string Detail2 { get; set; }
        public ExecFlag ExecFlag1 { get; set; }
        public ExecFlag ExecFlag2 { get; set; }
        public ExecFlag ExecFlag3 { get; set; }
        public History History { get; set; }
        public string Parameter { get; set; }
    }
}
