/*
 * Records task execution outcomes and resolves per-task paths and texts through a DatabaseContext.
 * SetTaskAfterRequest and SetTaskAfterResult each locate a CTM505 step row by task, order and
 * device and write its result. They then pick an ExecKind from the CTM501 task and the step's
 * TaskKind, find the matching CTM511 row, update it under different rules, and commit if asked.
 * The path getters read settings through GetTaskCommonDetail, GetTaskCommon or CTM503 rows and
 * append the CTM201 device name where the setting asks. GetTaskFilePath names CollectDate folders
 * with a 14-digit timestamp, and DeleteTaskHistoryFolder later lists folders of that same 14-digit
 * shape to delete them. Every public method first validates the task ID, traces a numbered error
 * when context is non-null, and throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core;
using System.Diagnostics;
using System.Reflection;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    public static partial class CTMDBService
    {
        #region GetCSParameter
        /// <summary>
        /// Returns the Value of the first CTM503 row matching predicate, so a caller gets either a
        /// non-empty string or an exception, never null or empty. A row with a null or empty Value
        /// traces event 1 and throws TaskInvalid. No row at all traces event 2 and throws
        /// TaskNotFound. Both are InvalidOperationException, so callers tell them apart only by
        /// message. A null context skips tracing but still throws.
        /// </summary>
        private static string GetCSParameter(DatabaseContext context, CTM503Repository rep, System.Linq.Expressions.Expression<Func<CTM503, bool>> predicate)
        {
            // No ordering is applied, so when several rows match, whichever the query yields first
            // is used.
            CTM503 result = rep.QueryByWhere(predicate).FirstOrDefault();
            if (result != null)
            {
                if (!string.IsNullOrEmpty(result.Value))
                {
                    return result.Value;
                }
                else
                {
                    // The predicate's expression text goes into the trace so the failing lookup
                    // can be identified from the log.
                    if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                        CTMErrorNo.TaskInvalid.ToString() + string.Format(" [predicate = {0}]", (predicate != null ? predicate.ToString() : "null")));
                    throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskInvalid));
                }
            }
            else
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, System.Reflection.MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.TaskNotFound.ToString() + string.Format(" [predicate = {0}]", (predicate != null ? predicate.ToString() : "null")));
                throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.TaskNotFound));
            }
        }
        #endregion

        #region SetTaskAfterRequest
		/// <summary>
		/// Marks one device's step as failed at request time. The live CTM505 row keyed by taskID,
		/// taskOrder and deviceID gets Result Failed, Confirmation false and execDateTime. The
		/// matching CTM511 row is set Failed only while its Result is still Before. If no live
		/// CTM505 row exists, the method returns without touching CTM511 or committing. With commit
		/// false, the updates stay pending in context for the caller to commit.
		/// </summary>
		public static void SetTaskAfterRequest(DatabaseContext context, int taskID, int taskOrder, int deviceID, DateTime execDateTime, bool commit)
        {
            // The arguments are copied into locals that the query lambdas below capture.
            int parameterTaskID = taskID;
            int parameterTaskOrder = taskOrder;
            int parameterDeviceID = deviceID;

            // Trace event 1 means the task ID was rejected and event 2 the device ID; both throw
            // before any query runs.
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (!IsDeviceID(parameterDeviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            CTM505Repository rep = new CTM505Repository(context);
            // Rows with DeletedFlag set are ignored; if several live rows share the key, the first
            // one returned is used.
            CTM505 res505 = rep.QueryByWhere(c => c.TaskID == parameterTaskID && c.TaskOrder == parameterTaskOrder && c.DeviceID == parameterDeviceID && !c.DeletedFlag).FirstOrDefault();
            
            if (res505 != null)
            {
                res505.Confirmation = false;
                // Result is forced to Failed whatever it held before, Succeeded included.
                res505.Result = (int)Dordario.CTM.Common.Result.Failed;
                res505.ExecDateTime = execDateTime;
                SetCommonField<CTM505>(context, res505);
                rep.Update(res505);

                CTM501Repository rep501 = new CTM501Repository(context);
                // Reads the Task byte of the task's CTM501 row; when no row matches,
                // FirstOrDefault yields 0 for the byte.
                byte maintenanceTask = rep501.QueryByWhere(c => c.TaskID == parameterTaskID).Select(p => p.Task).FirstOrDefault();
                // execKind selects which CTM511 row is updated. It becomes AcquisitionClientLog
                // only for an AcquisitionClientLog task whose step is one of the four client-log
                // kinds; every other combination looks up the row with ExecKind 0. For example, a
                // DeliverProgram step inside an AcquisitionClientLog task still uses 0.
                byte execKind = 0;
                if (maintenanceTask == (byte)MaintenanceTask.AcquisitionClientLog)
                {
                    if (res505.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverLogGetClientLog ||
                        res505.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverZipGetClientLog ||
                        res505.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientLog ||
                        res505.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientZipLog)
                    {
                        execKind = (byte)ExecKind.AcquisitionClientLog;
                    }
                }

                CTM511Repository rep511 = new CTM511Repository(context);
                CTM511 res511 = rep511.QueryByWhere(c => c.TaskID == parameterTaskID && c.DeviceID == parameterDeviceID && c.ExecKind == execKind && !c.DeletedFlag).FirstOrDefault();

                // Only a CTM511 row still at Before is overwritten, so a summary already marked
                // Succeeded or Failed keeps its result when a later request fails.
                if (res511 != null && res511.Result == (int)Dordario.CTM.Common.Result.Before)
                {
                    res511.Result = (int)Dordario.CTM.Common.Result.Failed;
                    res511.ExecDateTime = execDateTime;
                    SetCommonField<CTM511>(context, res511);
                    rep511.Update(res511);
                }
                
                if (commit)
                {
                    try
                    {
                        context.Commit();
                    }
                    catch (OptimisticConcurrencyException)
                    {
                        // Unlike SetTaskAfterResult, a concurrency conflict here is not retried:
                        // it is traced as warning 3 and rethrown, leaving the caller to deal with
                        // the stale entities.
                        context.TraceOut(System.Diagnostics.TraceEventType.Warning, 3, MethodBase.GetCurrentMethod().Name,
                            "OptimisticConcurrencyException" + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                                parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString()));
                        throw;
                    }
                }
            }
        }
        #endregion

        #region SetTaskAfterResult
		/// <summary>
		/// Stores a device's reported result for one step and, when the rules below allow, rolls it
		/// up into the CTM511 summary row. The CTM505 row is always updated when found. The CTM511
		/// row is updated at once on Failed, on Succeeded only when no relevant step for this task
		/// and device remains unsucceeded, and never for any other TaskResult value. A successful
		/// BackupNetChange step also sets Status Active on both rows. A concurrency conflict on
		/// commit is resolved by refreshing with ClientWins and committing again.
		/// </summary>
		public static void SetTaskAfterResult(DatabaseContext context, int taskID, int taskOrder, int deviceID, DateTime execDateTime, TaskResult result, int resultCode, bool commit)
        {
            int parameterTaskID = taskID;
            int parameterTaskOrder = taskOrder;
            int parameterDeviceID = deviceID;

            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}] [result = {3}] [resultCode = {4}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString(), result.ToString(), resultCode.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (!IsDeviceID(parameterDeviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}] [result = {3}] [resultCode = {4}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString(), result.ToString(), resultCode.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            CTM505Repository rep = new CTM505Repository(context);
            // Loads all live steps of the task for this device once, so the later count sees the
            // in-memory change made to res.
            List<CTM505> list = rep.QueryByWhere(c => c.TaskID == parameterTaskID && c.DeviceID == parameterDeviceID && !c.DeletedFlag).ToList();

            // res is an element of list itself, so setting res.Result below also changes the entry
            // that the remainCount queries inspect.
            var res = list.Where(c => c.TaskOrder == parameterTaskOrder).FirstOrDefault();

            if (res != null)
            {
                res.Result = (int)result;
                res.ExecDateTime = execDateTime;
                res.ResultCode = resultCode;
                // Confirmation is cleared on every reported result, as it is in
                // SetTaskAfterRequest.
                res.Confirmation = false;
                if (result == TaskResult.Succeeded && res.TaskKind == (short)Dordario.CTM.Common.TaskKind.BackupNetChange)
                {
                    res.Status = (byte)Dordario.CTM.Common.Status.Active;
                }
                SetCommonField<CTM505>(context, res);
                rep.Update(res);

                CTM501Repository rep501 = new CTM501Repository(context);
                byte maintenanceTask = rep501.QueryByWhere(c => c.TaskID == parameterTaskID).Select(p => p.Task).FirstOrDefault();
                byte execKind = 0;
                if (maintenanceTask == (byte)MaintenanceTask.AcquisitionClientLog)
                {
                    if (res.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverLogGetClientLog ||
                        res.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverZipGetClientLog ||
                        res.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientLog ||
                        res.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientZipLog)
                    {
                        execKind = (byte)ExecKind.AcquisitionClientLog;
                    }
                }

                // flg decides whether the CTM511 summary row is updated at all.
                bool flg = false;
                if (result == TaskResult.Succeeded)
                {
                    // remainCount is the number of steps in list, the current one included with
                    // its new result, that are not yet Succeeded; which steps are counted depends
                    // on the task type.
                    int remainCount = 0;
                    if (maintenanceTask == (byte)MaintenanceTask.AcquisitionClientLog)
                    {
                        if (res.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverLogGetClientLog ||
                            res.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverZipGetClientLog ||
                            res.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientLog ||
                            res.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientZipLog)
                        {
                            // For a client-log step of an AcquisitionClientLog task, only the four
                            // client-log kinds are counted. Example: steps 1 and 2 are
                            // GetClientLog, step 1 already Succeeded, and step 2 is now reported
                            // Succeeded, so remainCount is 0 and the summary is updated. Had step
                            // 2 been reported while step 1 was still Before, remainCount would be
                            // 1 and the summary left alone.
                            remainCount = list.Where(c => (c.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverLogGetClientLog ||
                                                           c.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverZipGetClientLog ||
                                                           c.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientLog ||
                                                           c.TaskKind == (short)Dordario.CTM.Common.TaskKind.GetClientZipLog) &&
                                                          c.Result != (int)Dordario.CTM.Common.Result.Succeeded).Count();
                        }
                        else
                        {
                            // Any other step of an AcquisitionClientLog task is judged only
                            // against DeliverProgram and DeliverAppGetAppLog steps, so pending
                            // client-log steps do not hold back this summary, which is looked up
                            // with execKind 0.
                            remainCount = list.Where(c => (c.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverProgram ||
                                                           c.TaskKind == (short)Dordario.CTM.Common.TaskKind.DeliverAppGetAppLog) &&
                                                          c.Result != (int)Dordario.CTM.Common.Result.Succeeded).Count();
                        }
                    }
                    else
                    {
                        // For every other task, every live step of this device must be Succeeded
                        // before the summary is touched.
                        remainCount = list.Where(c => c.Result != (int)Dordario.CTM.Common.Result.Succeeded).Count();
                    }

                    if (remainCount == 0)
                    {
                        flg = true;
                    }
                }
                else if (result == TaskResult.Failed)
                {
                    // A single failed step is enough to mark the summary Failed, whatever the
                    // other steps show.
                    flg = true;
                }

                CTM511 res511 = null;
                if (flg)
                {
                    CTM511Repository rep511 = new CTM511Repository(context);
                    // Uses the same lookup key as SetTaskAfterRequest, but here the row is
                    // overwritten whatever its current Result.
                    res511 = rep511.QueryByWhere(c => c.TaskID == parameterTaskID && c.DeviceID == parameterDeviceID && c.ExecKind == execKind && !c.DeletedFlag).FirstOrDefault();
                    if (res511 != null)
                    {
                        res511.Result = (int)result;
                        res511.ExecDateTime = execDateTime;
                        // DetailedResult is copied from the CTM505 row as it stands; this method
                        // never sets it on res.
                        res511.DetailedResult = res.DetailedResult;
                        if (result == TaskResult.Succeeded && res.TaskKind == (short)Dordario.CTM.Common.TaskKind.BackupNetChange)
                        {
                            res511.Status = (byte)Dordario.CTM.Common.Status.Active;
                        }
                        SetCommonField<CTM511>(context, res511);
                        rep511.Update(res511);
                    }
                }

                if (commit)
                {
                    try
                    {
                        context.Commit();
                    }
                    catch (OptimisticConcurrencyException)
                    {
                        // ClientWins reloads the original values from the store while keeping the
                        // values set here, so the second Commit overwrites the concurrent change.
                        // res511 is refreshed only when it was loaded and changed above. If the
                        // second Commit also fails, that exception propagates and the warning
                        // below is not traced.
                        context.DatabaseEntities.Refresh(RefreshMode.ClientWins, res);
                        if (flg == true && res511 != null)
                        {
                            context.DatabaseEntities.Refresh(RefreshMode.ClientWins, res511);
                        }
                        context.Commit();
                        // The warning is traced only after the retry succeeded, recording that a
                        // conflicting change was overridden.
                        context.TraceOut(TraceEventType.Warning, 3, MethodBase.GetCurrentMethod().Name,
                            "OptimisticConcurrencyException" + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}] [result = {3}] [resultCode = {4}]",
                                parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString(), result.ToString(), resultCode.ToString()));
                    }
                }
            }
        }
        #endregion

        #region GetTaskSrcPath
        /// <summary>
        /// Returns the task's CTM503 values in SequenceNo order, but only when a live CTM501 row
        /// marks the task as DeliverProgram; otherwise it returns an empty list, never null.
        /// Example: a DeliverProgram task with values stored at SequenceNo 2 and 1 returns them in
        /// order 1, 2.
        /// </summary>
        public static List<string> GetTaskSrcPath(DatabaseContext context, int taskID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}]", parameterTaskID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            byte task = (byte)MaintenanceTask.DeliverProgram;
            List<string> TaskDetailValue = new List<string>();

            CTM501Repository rep501 = new CTM501Repository(context);
            // Only whether the count is above zero matters, so duplicate CTM501 rows change
            // nothing.
            int taskCount = rep501.QueryByWhere(t => t.TaskID == parameterTaskID && t.Task == task && t.DeletedFlag == false).Count();
            if (taskCount > 0)
            {
                TaskDetailValue = GetTaskCommonDetailValue(context, parameterTaskID);
            }

            return TaskDetailValue;
        }
        #endregion

        /// <summary>
        /// Returns every CTM503 Value for the task ordered by SequenceNo, or an empty list when
        /// there are none. The validation repeats the caller's check, so a direct call with a
        /// rejected ID still traces event 1 and throws.
        /// </summary>
        private static List<string> GetTaskCommonDetailValue(DatabaseContext context, int taskID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}]", parameterTaskID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            CTM503Repository rep503 = new CTM503Repository(context);
            List<string> tblMp = rep503.QueryByWhere(t => t.TaskID == parameterTaskID).OrderBy(t => t.SequenceNo).Select(t => t.Value).ToList();
            return tblMp;
        }

        #region GetTaskDestPath
        /// <summary>
        /// Returns the task's DeliveryData setting for ExecKind.ExecTask as GetTaskCommonDetail
        /// yields it, with no device part appended.
        /// </summary>
        public static string GetTaskDestPath(DatabaseContext context, int taskID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}]", parameterTaskID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            return GetTaskCommonDetail(context, parameterTaskID, TaskDivision.DeliveryData, ExecKind.ExecTask);
        }
        #endregion
        #region GetTaskMessage
        /// <summary>
        /// Returns the task's DeliveryMessage setting for ExecKind.ExecTask after validating both
        /// IDs, tracing event 1 or 2 on rejection.
        /// </summary>
        public static string GetTaskMessage(DatabaseContext context, int taskID, int deviceID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [deviceID = {1}]", parameterTaskID.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (!IsDeviceID(deviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [deviceID = {1}]", parameterTaskID.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            return GetTaskCommonDetail(context, parameterTaskID, TaskDivision.DeliveryMessage, ExecKind.ExecTask);
        }
        #endregion
        #region GetTaskFilePath
        /// <summary>
        /// Builds the path for one device's step from the step's TaskKind. DeliverAppGetAppLog uses
        /// the DeliveryData setting. CollectHistoryLog builds a collection folder from the
        /// CollectData CTM502 row. Any other kind, or a missing step, yields an empty string.
        /// </summary>
        public static string GetTaskFilePath(DatabaseContext context, int taskID, int taskOrder, int deviceID)
        {
            int parameterTaskID = taskID;
            int parameterTaskOrder = taskOrder;
            int parameterDeviceID = deviceID;

            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            if (!IsDeviceID(parameterDeviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), parameterTaskOrder.ToString(), parameterDeviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            string DeliveryFile = String.Empty;
            CTM505Repository rep = new CTM505Repository(context);
            CTM505 res = rep.QueryByWhere(c => c.TaskID == parameterTaskID && c.TaskOrder == parameterTaskOrder && c.DeviceID == parameterDeviceID && !c.DeletedFlag).FirstOrDefault();
            if (res != null)
            {
                switch (res.TaskKind)
                {
                    case (int)TaskKind.DeliverAppGetAppLog:
                        DeliveryFile = GetTaskCommonDetail(context, parameterTaskID, TaskDivision.DeliveryData, ExecKind.ExecTask);
                        break;
                    case (int)TaskKind.CollectHistoryLog: 
                        CTM502 ctm502 = GetTaskCommon(context, parameterTaskID, TaskDivision.CollectData, ExecKind.ExecTask);
                        if (ctm502 != null)
                        {
                            DeliveryFile = ctm502.Detail1;
                            // Detail2 chooses the layout. Folder, or any unlisted value, keeps
                            // Detail1 as is; Device appends the device name; CollectDate appends
                            // the device name and a timestamp folder. If the device name is not
                            // found, Detail1 is returned unchanged for Device and CollectDate
                            // alike. Example: Detail1 Logs, device Dev1 and CollectDate give
                            // Logs\Dev1\ followed by 14 digits of the current local time.
                            switch (ctm502.Detail2)
                            {
                                case "Folder":
                                    break;
                                case "Device":
                                    string evnName = GetDaviceName(context, parameterDeviceID);
                                    if (evnName != null)
                                        DeliveryFile = DeliveryFile + "\\" + evnName;
                                    break;
                                case "CollectDate":
                                    string dName = GetDaviceName(context, parameterDeviceID);
                                    if (dName != null)
                                    {
                                        string foldPath = DeliveryFile + "\\" + dName;
                                        // yyyyMMddHHmmss always yields 14 digits, the shape
                                        // DeleteTaskHistoryFolder's regex ^[0-9]{14}$ later
                                        // matches; two calls within the same second produce the
                                        // same folder name.
                                        DeliveryFile = foldPath + "\\" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
                                    }
                                    break;
                            }
                        }
                        break;
                }
            }
            return DeliveryFile;
        }
        #endregion
        #region DeleteTaskHistoryFolder
        /// <summary>
        /// For a CollectHistoryLog step whose CTM502 layout is CollectDate, deletes timestamp
        /// folders under Detail1\deviceName chosen by CTMFileService.GetFolderList. Any other
        /// TaskKind or layout, or a missing step, leaves the disk untouched.
        /// </summary>
        public static void DeleteTaskHistoryFolder(DatabaseContext context, int taskID, int taskOrder, int deviceID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), taskOrder.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (!IsDeviceID(deviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), taskOrder.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            CTM505Repository rep = new CTM505Repository(context);
            CTM505 res505 = rep.QueryByWhere(c => c.TaskID == parameterTaskID && c.TaskOrder == taskOrder && c.DeviceID == deviceID && !c.DeletedFlag).FirstOrDefault();
            if (res505 != null)
            {
                switch (res505.TaskKind)
                {
                    case (int)TaskKind.CollectHistoryLog:
                        CTM502 ctm502 = GetTaskCommon(context, parameterTaskID, TaskDivision.CollectData, ExecKind.ExecTask);
                        // Only the CollectDate layout creates timestamp folders in
                        // GetTaskFilePath, so the Folder and Device layouts are skipped here.
                        if (ctm502 != null && ctm502.Detail2 == "CollectDate")
                        {
                            string path = ctm502.Detail1;
                            string devName = GetDaviceName(context, deviceID);
                            string foldPath = path + "\\" + devName;
                            int historyDate = 0;
                            // Maps the five History values to 1 through 5; any other value leaves
                            // historyDate at 0, which is passed on unchanged.
                            switch ((History)ctm502.History)
                            {
                                case History.History1:
                                    historyDate = 1;
                                    break;
                                case History.History2:
                                    historyDate = 2;
                                    break;
                                case History.History3:
                                    historyDate = 3;
                                    break;
                                case History.History4:
                                    historyDate = 4;
                                    break;
                                case History.History5:
                                    historyDate = 5;
                                    break;
                            }
                            // The wildcard pattern and the 14-digit regex restrict the candidates
                            // to folders named like the timestamps GetTaskFilePath creates.
                            // historyDate goes to GetFolderList, whose result decides which
                            // folders are returned, and each returned folder is deleted.
                            List<string> fileLitst = CTMFileService.GetFolderList(foldPath, "??????????????", "^[0-9]{14}$", historyDate);
                            foreach (string folder in fileLitst)
                            {
                                CTMFileService.DeleteDirectory(folder);
                            }
                        }
                        break;
                }
            }
        }
        #endregion
        #region GetDaviceName
        /// <summary>
        /// Returns the DeviceName of the first CTM201 row with this device ID, or null when none
        /// exists; each caller handles null in its own way.
        /// </summary>
        private static string GetDaviceName(DatabaseContext context, int deviceID)
        {
            CTM201Repository rep201 = new CTM201Repository(context);
            return rep201.QueryByWhere(c => c.DeviceID == deviceID).Select(c => c.DeviceName).FirstOrDefault();
        }
        #endregion

        #region GetTaskLogPath
        /// <summary>
        /// Returns the task's CollectLog setting with the device name appended as a subfolder. A
        /// null or empty setting is returned as is, and a missing device name leaves the setting
        /// without a device part. Example: setting Logs and device Dev1 give Logs\Dev1.
        /// </summary>
        public static string GetTaskLogPath(DatabaseContext context, int taskID, int taskOrder, int deviceID)
        {
            int parameterTaskID = taskID;
            if (!IsTaskID(parameterTaskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), taskOrder.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (!IsDeviceID(deviceID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name,
                    CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [taskID = {0}] [taskOrder = {1}] [deviceID = {2}]",
                        parameterTaskID.ToString(), taskOrder.ToString(), deviceID.ToString()));
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            string logPath = GetTaskCommonDetail(context, parameterTaskID, TaskDivision.CollectLog, ExecKind.ExecTask);
            if (!string.IsNullOrEmpty(logPath))
            {
                CTM201Repository rep201 = new CTM201Repository(context);
                // Performs the same lookup as GetDaviceName, inline.
                string devName = rep201.QueryByWhere(c => c.DeviceID == deviceID).Select(c => c.DeviceName).FirstOrDefault();

                if (devName != null)
                    logPath = logPath + "\\" + devName;
            }

            return logPath;
        }
        #endregion
    }
}
