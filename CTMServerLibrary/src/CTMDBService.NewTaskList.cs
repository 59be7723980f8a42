/*
 * Builds the list of new tasks to deliver to one device. It walks that device's confirmed,
 * undeleted CTM505 rows in TaskID and TaskOrder order and joins each one to its CTM501 task row
 * and to the CTM502 detail row chosen by ExecKind. For each row a NewTaskModel is filled and given
 * a Parameter string, which comes from CTM503 rows through GetCSParameter, from Detail1, or is
 * built from the Target, Destination and ExecParameter values. Per-kind counters carry state
 * across consecutive rows of the same task, so the Nth row of a kind reads the Nth matching
 * sequence number of that task's CTM503 data. Any missing or incomplete row is traced through the
 * context, when one is given, and ends the whole call with an exception, so no partial list is
 * returned.
 */
using Dordario.CTM.Server.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// Toデータベースアクセスサービス
    /// </summary>
    public static partial class CTMDBService
    {
        /// <summary>
        /// 端末に配信する新規タスクのリストを取得する
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>新規タスクのリスト</returns>
        public static List<NewTaskModel> GetNewTaskList(DatabaseContext context, int deviceID)
        {
            // The device ID is checked before any repository is created, so no query runs for an
            // invalid ID; it is traced with event ID 1 and rejected with the ArgumentOutOfRange
            // error text.
            if (!CTMDBService.IsDeviceID(deviceID))
            {
                // context may be null throughout this method: every trace call is guarded, and a
                // null context only skips the tracing, while the exception is thrown either way.
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error,
                        1,
                        MethodInfo.GetCurrentMethod().Name,
                        ((CTMErrorNo.ArgumentOutOfRange).ToString()) +
                            String.Format(
                                " [deviceID = {0}]",
                                deviceID.ToString()));
                }

                throw new ArgumentOutOfRangeException(
                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            /* ServerSynchronizedテーブルから未完了データを取得する */
            // 端末に配信する新規タスクのリストを作成する
            CTM505Repository serverSynchronizedRepository = new CTM505Repository(context);
            // Each repository is given the same context and is created once, then reused for every
            // row in the loop below.
            CTM501Repository taskRepository = new CTM501Repository(context);
            CTM502Repository taskDetailRepository = new CTM502Repository(context);
            CTM503Repository detailRepository = new CTM503Repository(context);

            // Ordering by TaskID keeps all rows of one task together, which the counter reset
            // below depends on. Ordering by TaskOrder within a task fixes which row takes which
            // sequence number. A device with no matching rows yields an empty list.
            List<CTM505> newTaskList = (from c in serverSynchronizedRepository.QueryByWhere((c) => c.DeviceID == deviceID && c.Confirmation == true && c.DeletedFlag == false)
                                        orderby c.TaskID, c.TaskOrder
                                        select c).ToList();
            // packageID holds the TaskID of the previous row. Starting at 0 means a first row with
            // TaskID 0 triggers no reset, which changes nothing because every counter also starts
            // at 0.
            int packageID = 0;
            // Each counter is the sequence number last used for its kind within the current task;
            // DeliveryFile and CollectFile share deliveryFileCount.
            int deliveryApplicationCount = 0;
            int deliveryFileCount = 0;
            int deleteTerminalFileCount = 0;
            int deployFileCount = 0;
            int execTerminalFileCount = 0;
            List<NewTaskModel> ret = new List<NewTaskModel>();

            foreach (CTM505 record in newTaskList)
            {
                NewTaskModel model = new NewTaskModel();

                model.TaskOrder = record.TaskOrder;
                model.DeviceID = record.DeviceID;
                model.TaskKind = (TaskKind)record.TaskKind;
                model.Confirmation = record.Confirmation;
                model.Status = (MessageStatus)record.Status;
                model.DeletedFlag = record.DeletedFlag;

                // The CTM505 row carries only delivery state; the task name and TaskDivision come
                // from the first CTM501 row with the same TaskID.
                CTM501 taskRecord = (from c in taskRepository.QueryByWhere((c) => c.TaskID == record.TaskID)
                                     select c).FirstOrDefault();
                if (taskRecord == null)
                {
                    if (context != null)
                    {
                        context.TraceOut(
                            TraceEventType.Error,
                            2,
                            MethodInfo.GetCurrentMethod().Name,
                            ((CTMErrorNo.TaskNotFound).ToString()) +
                                String.Format(
                                    " [TaskID = {0}]",
                                    record.TaskID.ToString()));
                    }

                    throw new InvalidOperationException(
                        CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskNotFound));
                }

                model.TaskID = taskRecord.TaskID;
                model.TaskName = taskRecord.TaskName;
                model.Task = (TaskDivision)taskRecord.Task;

                // Check PackageID
                if (model.TaskID != packageID)
                {
                    // A new TaskID starts a new task, so every counter returns to 0, while rows of
                    // the same task keep advancing them. Example: rows for TaskID 5, 5, 7 of one
                    // kind that counts up use sequence numbers 1, 2 and then 1 again.
                    deliveryApplicationCount = 0;
                    deliveryFileCount = 0;
                    deleteTerminalFileCount = 0;
                    deployFileCount = 0;
                    execTerminalFileCount = 0;
                }
                packageID = model.TaskID;

                // 実行区分=1のTaskは配信済みフラグをみない
                int execKind = 0;
                // Only package tasks of these four kinds read the ExecKind 1 detail row. Every
                // other combination reads ExecKind 0, including DeliveryApplication and
                // DeliveryFile inside a package.
                if (model.Task == TaskDivision.DeliveryPackage)
                {
                    if ((model.TaskKind == TaskKind.InstallApplication) || (model.TaskKind == TaskKind.DeployFile) ||
                        (model.TaskKind == TaskKind.ExecTerminalFile) || (model.TaskKind == TaskKind.DeleteTerminalFile))
                    {
                        execKind = 1;
                    }
                }

                // The detail row supplies the timing, schedule, flags and Detail1/Detail2 copied
                // into the model; the first row that matches TaskID and the chosen ExecKind is
                // used.
                CTM502 taskDetailRecord = (from c in taskDetailRepository.QueryByWhere((c) => c.TaskID == record.TaskID && c.ExecKind == execKind)
                                           select c).FirstOrDefault();
                // A missing detail row raises an error for any ExecKind.
                if (taskDetailRecord == null)
                {
                    if (context != null)
                    {
                        context.TraceOut(
                            TraceEventType.Error,
                            3,
                            MethodInfo.GetCurrentMethod().Name,
                            ((CTMErrorNo.TaskNotFound).ToString()) +
                                String.Format(
                                    " [TaskID = {0}] [ExecKind = {1}]",
                                    record.TaskID.ToString(), execKind.ToString()));
                    }

                    throw new InvalidOperationException(
                        CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskNotFound));
                }

                model.ExecKind = (ExecKind)taskDetailRecord.ExecKind;
                model.Timing = (TaskTiming)taskDetailRecord.Timing;
                model.Schedule = taskDetailRecord.Schedule;
                model.ControlFlag = (ControlFlag)taskDetailRecord.ControlFlag;
                model.Detail1 = taskDetailRecord.Detail1;
                model.Detail2 = taskDetailRecord.Detail2;

                model.ExecFlag1 = (ExecFlag)taskDetailRecord.ExecFlag1;
                model.ExecFlag2 = (ExecFlag)taskDetailRecord.ExecFlag2;
                model.ExecFlag3 = (ExecFlag)taskDetailRecord.ExecFlag3;
                model.History = (History)taskDetailRecord.History;

                // 処理前にファイルの数をインクリメントする
                switch (model.TaskKind)
                {
                    case TaskKind.DeliveryApplication:
                        // Incrementing before the parameter lookup makes sequence numbers 1-based:
                        // the first DeliveryApplication of a task reads SequenceNo 1 and the
                        // second reads 2.
                        deliveryApplicationCount++;
                        break;
                    case TaskKind.DeliveryMessage:
                        break;
                    case TaskKind.DeliveryFile:
                        deliveryFileCount++;
                        break;
                    case TaskKind.CollectFile:
                        // CollectFile advances the same counter as DeliveryFile, so in a task with
                        // a DeliveryFile row followed by a CollectFile row they read SequenceNo 1
                        // and 2.
                        deliveryFileCount++;
                        break;
                    // These kinds do not count up here; DeployFile, ExecTerminalFile and
                    // DeleteTerminalFile move their counters in the next switch by searching for
                    // the next flagged sequence number.
                    case TaskKind.DeployFile:
                        break;
                    case TaskKind.ExecTerminalFile:
                        break;
                    case TaskKind.DeleteTerminalFile:
                        break;
                    default:
                        break;
                }

                // Section:Task_Packageで登録されている情報からパラメータを取ってくる
                Expression<Func<CTM503, bool>> where = null;
                // DeliveryMessage and any kind not listed below keep this empty string; for them
                // where stays null and GetCSParameter is not called.
                model.Parameter = string.Empty;
                switch (model.TaskKind)
                {
                    case TaskKind.DeliveryApplication:
                        where = (c) => c.TaskID == record.TaskID && c.SequenceNo == deliveryApplicationCount && c.Section == "Task_Package" && c.Key == "Target";
                        // The lookup is narrowed to the Target key of the Task_Package section at
                        // the current application sequence number.
                        model.Parameter = GetCSParameter(context, detailRepository, where);
                        break;
                    case TaskKind.DeliveryMessage:
                        break;
                    case TaskKind.DeliveryFile:
                        // Package tasks narrow the lookup to the Task_Package Target key, while
                        // other tasks pass every CTM503 row at that sequence number to
                        // GetCSParameter.
                        if (model.Task == TaskDivision.DeliveryPackage)
                        {
                            where = (c) => c.TaskID == record.TaskID && c.SequenceNo == deliveryFileCount && c.Section == "Task_Package" && c.Key == "Target";
                        }
                        else
                        {
                            where = (c) => c.TaskID == record.TaskID && c.SequenceNo == deliveryFileCount;
                        }
                        model.Parameter = GetCSParameter(context, detailRepository, where);
                        break;
                    case TaskKind.DeployFile:
                        if (model.Task == TaskDivision.DeliveryPackage)
                        {
                            // Instead of counting up by one, the counter jumps to the smallest
                            // sequence number above its current value whose Kind is "2", so
                            // entries of other kinds are skipped. Example: Kind "2" at sequence
                            // numbers 1, 3 and 4 gives 1, 3 and 4 to the task's first, second and
                            // third DeployFile rows.
                            deployFileCount = (
                                from c in detailRepository.QueryByWhere(
                                    (c) => c.TaskID == record.TaskID &&
                                        c.Section == "Task_Package" &&
                                        c.Key == "Kind" && c.Value == "2" &&
                                        c.SequenceNo > deployFileCount)
                                select c.SequenceNo).Min();
                            where = (c) => c.TaskID == record.TaskID && c.SequenceNo == deployFileCount && c.Section == "Task_Package" && c.Key == "Destination";
                            // The parameter is the Destination value stored at the sequence number
                            // just found.
                            model.Parameter = GetCSParameter(context, detailRepository, where);
                        }
                        else if(!string.IsNullOrEmpty(model.Detail1))
                        {
                            // Outside a package the deploy destination comes straight from the
                            // detail row's Detail1, and deployFileCount is left unchanged.
                            model.Parameter = model.Detail1;
                        }
                        else
                        {
                            // A non-package DeployFile without Detail1 has no destination, so it
                            // is reported as an invalid task with event ID 4.
                            if (context != null)
                            {
                                context.TraceOut(
                                    TraceEventType.Error,
                                    4,
                                    MethodInfo.GetCurrentMethod().Name,
                                    ((CTMErrorNo.TaskInvalid).ToString()) +
                                        String.Format(
                                            " [TaskID = {0}]", record.TaskID.ToString()));
                            }
                            throw new InvalidOperationException(
                                CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));                            
                        }
                        break;
                    case TaskKind.CollectFile:
                        where = (c) => c.TaskID == record.TaskID && c.SequenceNo == deliveryFileCount;
                        model.Parameter = GetCSParameter(context, detailRepository, where);
                        break;
                    case TaskKind.ExecTerminalFile:
                        // The counter moves the same way as for package DeployFile, but over
                        // sequence numbers flagged with ExecFlag "1", and this happens for every
                        // TaskDivision.
                        execTerminalFileCount = (
                            from c in detailRepository.QueryByWhere(
                                (c) => c.TaskID == record.TaskID &&
                                    c.Section == "Task_Package" && 
                                    c.Key == "ExecFlag" && c.Value == "1" &&
                                    c.SequenceNo > execTerminalFileCount)
                            select c.SequenceNo).Min();

                        // Get Parameter
                        {
                            // All CTM503 rows at that sequence number are loaded once and then
                            // searched in memory for the Target, Destination and ExecParameter
                            // keys.
                            List<CTM503> list = detailRepository.QueryByWhere(
                                (c) => c.TaskID == record.TaskID &&
                                    c.SequenceNo == execTerminalFileCount).ToList();
                            string target = (
                                from c in list
                                where c.Section == "Task_Package" && c.Key == "Target"
                                select c.Value).FirstOrDefault();
                            // Target, its file name and Destination are each required; if any one
                            // is missing, event 5, 6 or 7 is traced and TaskInvalid is thrown.
                            if (string.IsNullOrEmpty(target))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        5,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }

                            // Only the file name of Target is kept, because its folder part is
                            // replaced by Destination. A Target ending in a directory separator
                            // gives an empty name and is rejected below.
                            string current = Path.GetFileName(target);
                            if (string.IsNullOrEmpty(current))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        6,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }

                            string destination = (
                                from c in list
                                where c.Section == "Task_Package" && c.Key == "Destination"
                                select c.Value).FirstOrDefault();
                            if (string.IsNullOrEmpty(destination))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        7,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }
                          
                            string last = String.Empty;
                            // Destination is trimmed and joined to the file name, with a backslash
                            // added only when it does not already end in one. Example: Destination
                            // C:\Tools and Target pkg\setup.exe give C:\Tools\setup.exe, and
                            // C:\Tools\ gives the same result.
                            destination = destination.Trim();
                            if (destination.EndsWith("\\"))
                            {
                                last = destination + current;
                            }
                            else
                            {
                                last = destination + "\\" + current;
                            }
                            // Quoting keeps a path that contains spaces separate from the
                            // arguments appended after it, as in "C:\Tools\setup.exe" /q.
                            last = '"' + last + '"';

                            string execParam = (
                                from c in list
                                where c.Section == "Task_Package" && c.Key == "ExecParameter"
                                select c.Value).FirstOrDefault();
                            // Without ExecParameter the parameter is the quoted path alone, with
                            // no trailing space.
                            if (string.IsNullOrEmpty(execParam))
                            {
                                model.Parameter = last;
                            }
                            else
                            {
                                model.Parameter = last + ' ' + execParam;
                            }
                        }
                        break;
                    case TaskKind.DeleteTerminalFile:
                        // DeleteTerminalFile moves through sequence numbers flagged with
                        // DeleteFlag "1" in the same way, for every TaskDivision.
                        deleteTerminalFileCount = (
                            from c in detailRepository.QueryByWhere(
                                (c) => c.TaskID == record.TaskID &&
                                    c.Section == "Task_Package" &&
                                    c.Key == "DeleteFlag" && c.Value == "1" &&
                                    c.SequenceNo > deleteTerminalFileCount)
                            select c.SequenceNo).Min();
                        List<CTM503> list2 = detailRepository.QueryByWhere(
                            (c) => c.TaskID == record.TaskID &&
                                c.SequenceNo == deleteTerminalFileCount).ToList();

                        // Get Parameter
                        {
                            // These checks repeat the ExecTerminalFile checks and reuse trace
                            // event IDs 5, 6 and 7, so the event ID alone does not show which kind
                            // failed.
                            string target = (
                                from c in list2
                                where c.Section == "Task_Package" && c.Key == "Target"
                                select c.Value).FirstOrDefault();
                            if (string.IsNullOrEmpty(target))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        5,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }

                            string current = Path.GetFileName(target);
                            if (string.IsNullOrEmpty(current))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        6,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }

                            string destination = (
                                from c in list2
                                where c.Section == "Task_Package" && c.Key == "Destination"
                                select c.Value).FirstOrDefault();
                            if (string.IsNullOrEmpty(destination))
                            {
                                if (context != null)
                                {
                                    context.TraceOut(
                                        TraceEventType.Error,
                                        7,
                                        MethodInfo.GetCurrentMethod().Name,
                                        ((CTMErrorNo.TaskInvalid).ToString()) +
                                            String.Format(" [TaskID = {0}]", record.TaskID.ToString()));
                                }
                                throw new InvalidOperationException(
                                    CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                            }

                            string last = String.Empty;
                            destination = destination.Trim();
                            if (destination.EndsWith("\\"))
                            {
                                last = destination + current;
                            }
                            else
                            {
                                last = destination + "\\" + current;
                            }
                            // Unlike ExecTerminalFile, the delete path is neither quoted nor
                            // followed by parameters.
                            model.Parameter = last;
                        }
                        break;
                    default:
                        break;
                }

                // A model is added only after all of its lookups succeed; an exception from any
                // later row still ends the call without returning the list.
                ret.Add(model);
                if (context != null)
                {
                    // Event ID 8 records each resolved row, including the final Parameter string.
                    context.TraceOut(
                        TraceEventType.Information,
                        8,
                        MethodInfo.GetCurrentMethod().Name,
                        "Information" +
                            String.Format(
                                " [TaskID = {0}] [TaskOrder = {1}] [TaskKind = {2}] [Timing = {3} [Schedule = {4} [Parameter = {5}]",
                                model.TaskID.ToString(),
                                model.TaskOrder.ToString(),
                                model.TaskKind.ToString(),
                                model.Timing.ToString(),
                                model.Schedule,
                                model.Parameter));
                }
            }
            // Models are returned in the same TaskID and TaskOrder order as the CTM505 query.
            return ret;
        }
    }
}
