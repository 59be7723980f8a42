/*
 * Extends the static CTMDBService partial class with database operations on a DatabaseContext that
 * callers pass in: task lookups, storing a terminal's application list, single and list inserts,
 * paged log and mail queries, and bulk deletes by ID list or by age. Public methods check their
 * arguments first and throw ArgumentNullException or ArgumentOutOfRangeException with messages
 * from CTMErrorUtility; the task methods also write a trace entry through context.TraceOut before
 * throwing. Insert methods run SetCommonField on each entity, pass it to context.DatabaseEntities,
 * and call context.Commit only when the commit flag is true, so several calls can share one
 * commit. Delete methods pass the context's command timeout to DatabaseEntities and never call
 * Commit. Private helpers check numeric ID ranges, convert nullable and string values, and build
 * LINQ expression trees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Dordario.CTM.Server.Context;
using Dordario.CTM.Server.Utility;
using System.Collections;
using System.Diagnostics;
using System.Data.Entity;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM用のDBサービスを提供するクラスです。
    /// </summary>
    public static partial class CTMDBService
    {
        #region 基底メソッド

        /// <summary>
        /// タスク情報を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskID">タスクID</param>
        /// <param name="div">タスク区分</param>
        /// <param name="kind">実行種別</param>
        /// <returns>タスク情報</returns>
        private static CTM502 GetTaskCommon(DatabaseContext context, int taskID, TaskDivision div, ExecKind kind)
        {
            // Task IDs are valid only in the inclusive range 210000001 to 299999999 that IsTaskID
            // checks. For example, 210000001 passes, while 210000000 or 0 fails. The trace is
            // written only when a context exists, but the exception is thrown either way. A caller
            // with a null context still gets the error, just without a log entry.
            if (IsTaskID(taskID) == false)
            {
                if (context != null)
                {
                    // The message is the CTMErrorNo value as text followed by the rejected ID. A
                    // call with taskID 5 logs that text plus " [taskID = 5]" under event ID 1.
                    context.TraceOut(
                        TraceEventType.Error,
                        1,
                        MethodBase.GetCurrentMethod().Name,
                        Convert.ToString(CTMErrorNo.ArgumentOutOfRange)
                        + string.Format(" [taskID = {0}]", taskID.ToString()));
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // The division enum is reduced to a byte before the query. The lambda then captures a
            // plain value to compare with the Task column.
            byte task = (byte)div;
            CTM502 rtnEntity = null;

            CTM501Repository repo01 = new CTM501Repository(context);
            // The CTM501 row acts as a gate. It must match the task ID and the division byte, and
            // its DeletedFlag must be false. If a task exists but is flagged deleted, or belongs
            // to another division, this method returns null even when a matching CTM502 row
            // exists.
            CTM501 entity01 = repo01.QueryByWhere(t => 
                t.TaskID == taskID 
                && t.Task == task 
                && t.DeletedFlag == false // 削除フラグがfalseのデータを取得する
                ).FirstOrDefault();
            if (entity01 != null)
            {
                // The CTM502 row for the same task and execution kind is read only after the gate
                // row is found. If that row is missing the result is still null. A null return
                // therefore covers three cases: wrong division, deleted task, or no row for this
                // execution kind.
                rtnEntity = GetTaskCommon1(context, taskID, kind);
            }
            return rtnEntity;
        }

        /// <summary>
        /// タスク情報を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskID">タスクID</param>
        /// <param name="execKind">実行種別</param>
        /// <returns>タスク情報</returns>
        private static CTM502 GetTaskCommon1(DatabaseContext context, int taskID, ExecKind execKind)
        {
            // As with the division in GetTaskCommon, the execution kind is turned into a byte
            // before the query lambda captures it.
            byte kind = (byte)execKind;
            CTM502 rtnEntity = null;

            // This lookup has no DeletedFlag filter and no ID range check; in this class it is
            // reached only after GetTaskCommon has done both. When several rows match,
            // FirstOrDefault takes one, with no ordering applied here.
            CTM502Repository repo02 = new CTM502Repository(context);
            CTM502 entity02 = repo02.QueryByWhere(t => 
                t.TaskID == taskID 
                && t.ExecKind == kind
                ).FirstOrDefault();
            rtnEntity = entity02;
            return rtnEntity;
        }

        /// <summary>
        /// タスク情報の補足情報1を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskID">タスクID</param>
        /// <param name="div">タスク区分</param>
        /// <param name="kind">実行種別</param>
        /// <returns>タスク情報</returns>
        private static string GetTaskCommonDetail(DatabaseContext context, int taskID, TaskDivision div, ExecKind kind)
        {
            // Same range check and trace as GetTaskCommon. An out-of-range ID such as 300000000
            // fails before any repository is created or queried.
            if (IsTaskID(taskID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error,
                        1,
                        MethodBase.GetCurrentMethod().Name,
                        Convert.ToString(CTMErrorNo.ArgumentOutOfRange)
                        + string.Format(" [taskID = {0}]", taskID.ToString()));
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // Because the result starts as string.Empty, a missing, deleted or other-division
            // CTM501 row gives an empty string, not null.
            string rtnStr = string.Empty;
            byte task = (byte)div;

            CTM501Repository repo01 = new CTM501Repository(context);
            // The gate is the same as in GetTaskCommon: matching task ID, matching division byte,
            // and DeletedFlag false.
            CTM501 entity01 = repo01.QueryByWhere(t => 
                t.TaskID == taskID 
                && t.Task == task
                && t.DeletedFlag == false // 削除フラグがfalseのデータを取得する
                ).FirstOrDefault();
            if (entity01 != null)
            {
                // If the gate passes but no CTM502 row matches, or the matching row's Detail1 is
                // null, the result is null. Callers must therefore treat both string.Empty and
                // null as "no detail".
                rtnStr = GetTaskCommonDetail1(context, taskID, kind);
            }
            return rtnStr;
        }

        /// <summary>
        /// タスク情報の補足情報1を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskID">タスクID</param>
        /// <param name="execKind">実行種別</param>
        /// <returns>タスク情報</returns>
        private static string GetTaskCommonDetail1(DatabaseContext context, int taskID, ExecKind execKind)
        {
            CTM502Repository repo02 = new CTM502Repository(context);
            byte kind = (byte)execKind;
            // Rows are projected to Detail1 before FirstOrDefault. The value returned is one
            // matching row's Detail1, or null when no row matches.
            string rtnStr = repo02.QueryByWhere(t => t.TaskID == taskID && t.ExecKind == kind)
                .Select(t => t.Detail1)
                .FirstOrDefault();
            return rtnStr;
        }
        #endregion

        #region タスク制御ロジック
        /// <summary>
        /// アプリケーションインストールを登録します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskID">タスクID</param>
        /// <param name="deviceID">端末ID</param>
        /// <param name="appList">設定値(インストールアプリケーションリスト)</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        public static void SetApplication(DatabaseContext context, int taskID, int deviceID, List<string> appList, bool commit)
        {
            // Three checks run in this order: task ID range, then device ID range (110000001 to
            // 119999999), then a non-null list. Each check traces with its own event ID (1, 2, 3),
            // so the log shows which one failed. The first two messages carry both IDs to help
            // locate the bad call.
            if (IsTaskID(taskID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error,
                        1,
                        MethodBase.GetCurrentMethod().Name,
                        Convert.ToString(CTMErrorNo.ArgumentOutOfRange)
                        + string.Format(" [taskID = {0}] [deviceID = {1}]", taskID.ToString(), deviceID.ToString()));
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            if (IsDeviceID(deviceID) == false)
            {
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error,
                        2,
                        MethodBase.GetCurrentMethod().Name,
                        Convert.ToString(CTMErrorNo.ArgumentOutOfRange)
                        + string.Format(" [taskID = {0}] [deviceID = {1}]", taskID.ToString(), deviceID.ToString()));
                }
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            // An empty list passes this check. It produces no new rows, and the rows already
            // stored are still passed to UpdateTaskModel together with the empty list.
            if (appList == null)
            {
                if (context != null)
                {
                    context.TraceOut(
                        TraceEventType.Error,
                        3,
                        MethodBase.GetCurrentMethod().Name,
                        Convert.ToString(CTMErrorNo.ArgumentNull)
                        + string.Format(" [taskID = {0}] [deviceID = {1}] [appList = null]", taskID.ToString(), deviceID.ToString()));
                }
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // SequenceNo starts at 1 for each call and follows the order of appList. Three apps
            // become rows 1, 2 and 3 for this task and terminal. seqNo is an int counter, and each
            // number is checked to stay within the byte range of the column.
            int seqNo = 1;
            List<CTM512> ctm512List = new List<CTM512>();
            // Each app name becomes one CTM512 row keyed by task, terminal and sequence number.
            // Each row gets today's local date at midnight as ExecDate and an empty Destination.
            foreach (string app in appList)
            {
                CTM512 entity = new CTM512();
                entity.TaskID = taskID;
                entity.DeviceID = deviceID;
                // With 256 names, the 256th cast throws OverflowException while the list is being
                // built. This happens before the repository is created or any stored row is read.
                entity.SequenceNo = checked((byte)seqNo++);
                entity.ExecDate = DateTime.Today;
                entity.Target = app;
                entity.Destination = string.Empty;

                // SetCommonField is applied to each entity before it joins the list. This is the
                // same preparation step the Create methods use before inserting.
                SetCommonField<CTM512>(context, entity);
                ctm512List.Add(entity);
            }

            CTM512Repository repo01 = new CTM512Repository(context);
            // The rows already stored for this task and terminal are read sorted by SequenceNo.
            // They are then passed to UpdateTaskModel along with the newly built list, FindCTM512
            // and repo01. Nothing here checks that the task exists in CTM501.
            List<CTM512> saveData = repo01.QueryByWhere(t => t.TaskID == taskID && t.DeviceID == deviceID).OrderBy(t => t.SequenceNo).ToList();
            UpdateTaskModel(repo01, saveData, ctm512List, FindCTM512, false, false);

            // Commit is called only when commit is true. With false, the changes stay on the
            // context until the caller commits it.
            if (commit == true)
            {
                context.Commit();
            }
        }
        #endregion

        #region 追加メソッド

        /// <summary>
        /// ユーザー情報（利用者名簿）を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">ユーザー情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>ユーザー情報ID</returns>
        public static int CreateUser(DatabaseContext context, CTM102 entity, bool commit = true)
        {
            // The context is checked before the entity. Both checks throw ArgumentNullException
            // with the same message, so the message alone does not say which argument was null.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The entity is prepared by SetCommonField before insertion. The returned ID is the
            // value that DatabaseEntities.CreateUser gives back.
            SetCommonField<CTM102>(context, entity);
            int ret = context.DatabaseEntities.CreateUser(entity);

            // On this overload commit defaults to true, so a two-argument call commits at once.
            // Commit runs only after CreateUser returns, so if the insert throws, this call does
            // not commit.
            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// ユーザー情報（利用者名簿）を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">ユーザー情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>ユーザー情報IDの複数情報</returns>
        public static List<int> CreateUser(DatabaseContext context, List<CTM102> entities, bool commit)
        {
            // Only the list reference is checked. Its elements, null or not, are passed on to
            // SetCommonField one by one.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The list form of SetCommonField handles every element in list order. All entities
            // then go to DatabaseEntities in one CreateUser call, which returns a list of IDs.
            SetCommonField<CTM102>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateUser(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 利用者グループ情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">利用者グループ情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>利用者グループID</returns>
        public static int CreateUseGroup(DatabaseContext context, CTM103 entity, bool commit = true)
        {
            // Follows the same order as CreateUser: check arguments, run SetCommonField, insert,
            // then commit if asked. Commit again defaults to true.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The group ID comes from DatabaseEntities.CreateUseGroup after SetCommonField has run
            // on the entity.
            SetCommonField<CTM103>(context, entity);
            int ret = context.DatabaseEntities.CreateUseGroup(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 利用者グループ情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">利用者グループ情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>利用者グループIDの複数情報</returns>
        public static List<int> CreateUseGroup(DatabaseContext context, List<CTM103> entities, bool commit)
        {
            // The list overload for CTM103 requires an explicit commit flag. It returns the ID
            // list from a single CreateUseGroup call.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM103>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateUseGroup(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 設置グループ情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">設置グループ情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>設置グループID</returns>
        public static int CreatePlaceGroup(DatabaseContext context, CTM104 entity, bool commit = true)
        {
            // In file order, CreatePlaceGroup is the last Create method whose single-entity
            // overload defaults commit to true. The device, access point, equipment, log, task and
            // rule inserts all require the flag.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM104>(context, entity);
            int ret = context.DatabaseEntities.CreatePlaceGroup(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 設置グループ情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">設置グループ情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>設置グループIDの複数情報</returns>
        public static List<int> CreatePlaceGroup(DatabaseContext context, List<CTM104> entities, bool commit)
        {
            // The whole place group list is prepared, then inserted in one call. If SetCommonField
            // throws on any element, none of the list is inserted by this method.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM104>(context, entities);
            List<int> ret = context.DatabaseEntities.CreatePlaceGroup(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 端末基本情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">端末基本情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>端末基本情報ID</returns>
        public static int CreateDevice(DatabaseContext context, CTM201 entity, bool commit)
        {
            // CreateDevice requires the commit flag to be given. No device ID range is checked on
            // the entity here; only null arguments are rejected.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM201>(context, entity);
            int ret = context.DatabaseEntities.CreateDevice(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 端末基本情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">端末基本情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>端末基本情報IDの複数情報</returns>
        public static List<int> CreateDevice(DatabaseContext context, List<CTM201> entities, bool commit)
        {
            // Every device in the list goes through SetCommonField before the single CreateDevice
            // call. Commit follows only if that call returns and commit is true.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM201>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateDevice(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// AP（アプセス）情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">AP（アプセス）情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>AP（アプセス）情報ID</returns>
        public static int CreateAccessPoint(DatabaseContext context, CTM202 entity, bool commit)
        {
            // Access point insert with the same order of checks, preparation, insert and optional
            // commit. The returned int is what DatabaseEntities.CreateAccessPoint gives back.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM202>(context, entity);
            int ret = context.DatabaseEntities.CreateAccessPoint(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// AP（アプセス）情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">AP（アプセス）情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>AP（アプセス）情報IDの複数情報</returns>
        public static List<int> CreateAccessPoint(DatabaseContext context, List<CTM202> entities, bool commit)
        {
            // The list of access points is prepared and inserted together. The result is the ID
            // list returned by DatabaseEntities.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM202>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateAccessPoint(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 周辺機器情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">周辺機器情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>周辺機器情報ID</returns>
        public static int CreateEquipment(DatabaseContext context, CTM203 entity, bool commit)
        {
            // Equipment insert; the commit flag has no default. The entity is prepared before
            // DatabaseEntities.CreateEquipment receives it.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM203>(context, entity);
            int ret = context.DatabaseEntities.CreateEquipment(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// 周辺機器情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">周辺機器情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>周辺機器情報IDの複数情報</returns>
        public static List<int> CreateEquipment(DatabaseContext context, List<CTM203> entities, bool commit)
        {
            // Null list is rejected. An empty list skips SetCommonField work and goes straight to
            // CreateEquipment.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM203>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateEquipment(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// ログ情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">ログ情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>ログ情報ID</returns>
        public static int CreateLog(DatabaseContext context, CTM401 entity, bool commit)
        {
            // Log insert follows the same pattern. Passing false lets a caller add several log
            // rows and commit them together.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM401>(context, entity);
            int ret = context.DatabaseEntities.CreateLog(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// ログ情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">ログ情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>ログ情報IDの複数情報</returns>
        public static List<int> CreateLog(DatabaseContext context, List<CTM401> entities, bool commit)
        {
            // Batch log insert. All entries are prepared first, then written with one CreateLog
            // call.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM401>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateLog(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// ログ情報の一覧情報を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <returns>ログ情報の一覧情報</returns>
        public static List<SPLogModel> GetLogData(DatabaseContext context, int startNo, int recCnt)
        {
            // Only the context is checked. startNo and recCnt are passed unchanged to
            // DatabaseEntities.GetLogData, so any paging bounds are applied there. This method
            // never calls Commit.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            return context.DatabaseEntities.GetLogData(startNo, recCnt);
        }

        /// <summary>
        /// タスク情報を追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">タスク情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>タスク情報ID</returns>
        public static int CreateTask(DatabaseContext context, CTM501 entity, bool commit)
        {
            // Task insert. This method does not check the task ID range that IsTaskID defines; it
            // only rejects null arguments.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM501>(context, entity);
            int ret = context.DatabaseEntities.CreateTask(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// タスク情報を複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">タスク情報の複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>タスク情報IDの複数情報</returns>
        public static List<int> CreateTask(DatabaseContext context, List<CTM501> entities, bool commit)
        {
            // Batch task insert with an explicit commit flag. Returns the ID list from CreateTask.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM501>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateTask(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// セキュリティーポリシーを追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entity">セキュリティーポリシー</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>セキュリティーポリシーID</returns>
        public static int CreateRule(DatabaseContext context, CTM601 entity, bool commit)
        {
            // Rule insert with the same check, prepare, insert and optional commit sequence.
            // IsRuleID is not applied to the entity here.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM601>(context, entity);
            int ret = context.DatabaseEntities.CreateRule(entity);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// セキュリティーポリシーを複数追加します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="entities">セキュリティーポリシーの複数情報</param>
        /// <param name="commit">コミットするかどうかを指定する</param>
        /// <returns>セキュリティーポリシーIDの複数情報</returns>
        public static List<int> CreateRule(DatabaseContext context, List<CTM601> entities, bool commit)
        {
            // Batch rule insert. The list is prepared in order, then passed to CreateRule in one
            // call.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (entities == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            SetCommonField<CTM601>(context, entities);
            List<int> ret = context.DatabaseEntities.CreateRule(entities);

            if (commit == true)
            {
                context.Commit();
            }
            return ret;
        }

        /// <summary>
        /// メール履歴情報の一覧情報を取得します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <returns>メール履歴情報の一覧情報</returns>
        public static List<SPMailHistroyModel> GetMailHistoryData(DatabaseContext context, int startNo, int recCnt)
        {
            // Only the context is checked. The paging values go unchanged to
            // DatabaseEntities.GetMailHistroyData, which produces the list.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            return context.DatabaseEntities.GetMailHistroyData(startNo, recCnt);
        }

        #endregion

        #region 削除メソッド

        /// <summary>
        /// タスク情報を削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="taskIDList">タスクIDの一覧</param>
        public static void DeleteTask(DatabaseContext context, List<int> taskIDList)
        {
            // No commit flag and no Commit call here. An empty ID list is passed on as is, and
            // DatabaseEntities decides what that does.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (taskIDList == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The timeout is read from the context on each call and passed with the ID list, so
            // the delete uses the context's configured value.
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.DeleteTask(taskIDList, commandTimeout);
        }

        /// <summary>
        /// 対象端末情報を削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="deviceIDList">端末IDの一覧</param>
        public static void ExceptDevice(DatabaseContext context, List<int> deviceIDList)
        {
            // Same shape as DeleteTask, but for device IDs. Only null context or list is rejected,
            // and no IsDeviceID check is applied to the entries.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (deviceIDList == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // The context's command timeout is forwarded with the device list to ExceptDevice.
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.ExceptDevice(deviceIDList, commandTimeout);
        }

        /// <summary>
        /// 指定した日時より以前のデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="startDay">削除開始日</param>
        public static void DeleteDataByDate(DatabaseContext context, DateTime startDay)
        {
            // This short form passes true for all five flags: terminal, wifiAccesspoint, mail, log
            // and deleteTask. Every category is removed for dates before startDay.
            DeleteDataByDate(context, startDay, true, true, true, true, true);
        }

        /// <summary>
        /// 指定した日時より以前のデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="startDay">削除開始日</param>
        /// <param name="terminal">端末情報をDB削除するかどうか</param>
        /// <param name="wifiAccesspoint">Wifiアクセスポイント情報をDB削除するかどうか</param>
        /// <param name="mail">メール履歴をDB削除するかどうか</param>
        /// <param name="log">ログ情報をDB削除するかどうか</param>
        /// <param name="deleteTask">Taskを削除するかどうか。 true:削除する false:削除しない</param>
        public static void DeleteDataByDate(
            DatabaseContext context,
            DateTime startDay,
            bool terminal, bool wifiAccesspoint, bool mail, bool log, bool deleteTask)
        {
            // startDay and the flags are forwarded untouched with the context's timeout. Even with
            // all five flags false, the call still reaches DatabaseEntities.DeleteDataByDate.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.DeleteDataByDate(startDay, terminal, wifiAccesspoint, mail, log, deleteTask, commandTimeout);
        }

        /// <summary>
        /// 指定した日時より以前のデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="parameters">条件のパラメータ ※日時の項目、値はDateTime型</param>
        public static void DeleteDataByDate(DatabaseContext context, Dictionary<string, object> parameters)
        {
            // Only the context is checked. parameters may be null or empty here; it is forwarded
            // with the timeout, and DatabaseEntities reads its keys and DateTime values.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.DeleteDataByDate(parameters, commandTimeout);
        }

        /// <summary>
        /// 指定した日数を超えて経過したデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="dayIinterval">削除開始日から先の日数</param>
        public static void DeleteDataByDayInterval(DatabaseContext context, int dayIinterval)
        {
            // Passes true for all five category flags. dayIinterval is not range-checked, so 0 or
            // negative values reach DatabaseEntities unchanged.
            DeleteDataByDayInterval(context, dayIinterval, true, true, true, true, true);
        }

        /// <summary>
        /// 指定した日数を超えて経過したデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="dayIinterval">削除開始日から先の日数</param>
        /// <param name="terminal">端末情報をDB削除するかどうか</param>
        /// <param name="wifiAccesspoint">Wifiアクセスポイント情報をDB削除するかどうか</param>
        /// <param name="mail">メール履歴をDB削除するかどうか</param>
        /// <param name="log">ログ情報をDB削除するかどうか</param>
        /// <param name="deleteTask">Taskを削除するかどうか。 true:削除する false:削除しない</param>
        public static void DeleteDataByDayInterval(
            DatabaseContext context, int dayIinterval,
            bool terminal, bool wifiAccesspoint, bool mail, bool log, bool deleteTask)
        {
            // The interval and flags are passed through with the context's command timeout. No
            // Commit is called.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.DeleteDataByDayInterval(dayIinterval, terminal, wifiAccesspoint, mail, log, deleteTask, commandTimeout);
        }

        /// <summary>
        /// 指定した日数を超えて経過したデータを削除します。
        /// </summary>
        /// <param name="context">DatabaseContext</param>
        /// <param name="parameters">条件のパラメータ ※日付の項目、値はDateTime型とint型</param>
        public static void DeleteDataByDayInterval(DatabaseContext context, Dictionary<string, object> parameters)
        {
            // The dictionary form forwards the parameters unchecked, apart from the context,
            // together with the timeout.
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            int commandTimeout = context.GetCommandTimeout();
            context.DatabaseEntities.DeleteDataByDayInterval(parameters, commandTimeout);
        }
        #endregion

        #region 拡張メソッド
        /// <summary>
        /// Builds a typed predicate from a LamdaUtility. A parameter named "p" of type T is
        /// created, lmd.GetPredicate builds a body that refers to it, and the two are wrapped as
        /// Func&lt;T, bool&gt;. Expression.Lambda throws ArgumentException if the body is not
        /// bool-typed.
        /// </summary>
        public static Expression<Func<T, bool>> GetPredicate<T>(LamdaUtility lmd)
        {
            ParameterExpression param = Expression.Parameter(typeof(T), "p");

            Expression body = lmd.GetPredicate(param);
            Expression lmdret = Expression.Lambda<Func<T, bool>>(body, param);
            // The lambda was stored as a plain Expression, so it is cast back here. The cast
            // cannot fail because Expression.Lambda<Func<T, bool>> created it.
            return (Expression<Func<T, bool>>)lmdret;
        }

        /// <summary>
        /// Turns a selector and a set of values into an OR chain of equality tests inside an
        /// expression tree. For example, selector t =&gt; t.ID with values 1, 2 and 3 gives t =&gt;
        /// (t.ID == 1 || t.ID == 2) || t.ID == 3.
        /// </summary>
        public static Expression<Func<TElement, bool>> BuildContainsExpression<TElement, TValue>(
            Expression<Func<TElement, TValue>> valueSelector, IEnumerable<TValue> values)
        {
            if (valueSelector == null) throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            if (values == null) throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));

            // The selector's own parameter must be reused. Its body refers to that parameter
            // object, and a new parameter would leave the body unbound when the lambda is built.
            ParameterExpression p = valueSelector.Parameters.Single();

            // values が空の場合は必ず false を返す式を返す
            if (!values.Any())
            {
                // For an empty set, the lambda ignores its new parameter e and always returns
                // false, so a query filtered by it matches nothing. Without this branch, the
                // Aggregate call below would throw InvalidOperationException on the empty
                // sequence.
                ParameterExpression e = Expression.Parameter(typeof(TElement), "e");
                return Expression.Lambda<Func<TElement, bool>>(Expression.Constant(false, typeof(bool)), e);
            }

            // values is enumerated again here after Any, so a lazily produced sequence runs twice.
            // Each value becomes a constant typed as TValue and is compared with the same selector
            // body node.
            var equals = values.Select(value => (Expression)Expression.Equal(valueSelector.Body, Expression.Constant(value, typeof(TValue))));

            // Aggregate without a seed folds from the left: the first equality is the starting
            // value and each later one is joined with OrElse. n values therefore give n-1 OrElse
            // nodes nested to the left, and evaluation stops at the first match.
            var body = equals.Aggregate<Expression>((accumulate, equal) => Expression.OrElse(accumulate, equal));

            return Expression.Lambda<Func<TElement, bool>>(body, p);
        }
        #endregion



        #region ローカルメソッド

        /// <summary>
        /// 端末IDかどうかを判定します。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>true=端末ID。false=端末ID以外</returns>
        private static bool IsDeviceID(int deviceID)
        {
            // Bounds are inclusive. 110000001 and 119999999 pass; 110000000 and 120000000 fail.
            // SetApplication uses this check for its deviceID.
            if (110000001 <= deviceID && deviceID <= 119999999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// AP（アプセス）のIDかどうかを判定します。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>true=AP（アプセス）のID。false=AP（アプセス）のID以外</returns>
        private static bool IsAccessPointID(int deviceID)
        {
            // The access point range, 120000001 to 129999999, starts right after the device range,
            // so an ID can match at most one of the two.
            if (120000001 <= deviceID && deviceID <= 129999999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// オプションの端末IDかどうかを判定します。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>true=オプションの端末ID。false=オプションの端末ID以外</returns>
        private static bool IsOptionID(int deviceID)
        {
            // The option range, 130000001 to 139999999, follows the access point range without
            // overlap.
            if (130000001 <= deviceID && deviceID <= 139999999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// タスクIDかどうかを判定します。
        /// </summary>
        /// <param name="taskID">タスクID</param>
        /// <returns>true=タスクID。false=タスクID以外</returns>
        private static bool IsTaskID(int taskID)
        {
            // The task range spans every nine-digit value from 210000001 to 299999999. 299999999
            // passes and 300000000 fails, which keeps it apart from the rule range.
            if (210000001 <= taskID && taskID <= 299999999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// ルールIDかどうかを判定します。
        /// </summary>
        /// <param name="ruleID">ルールID</param>
        /// <returns>true=ルールID。false=ルールID以外</returns>
        private static bool IsRuleID(int ruleID)
        {
            // The rule range is 310000001 to 399999999 inclusive. For example, 310000000 fails and
            // 310000001 passes.
            if (310000001 <= ruleID && ruleID <= 399999999)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// 利用者グループIDかどうかを判定します。
        /// </summary>
        /// <param name="useGroupID">利用者グループID</param>
        /// <returns>true=利用者グループID。false=利用者グループID以外</returns>
        private static bool IsUseGroupID(int useGroupID)
        {
            // The user group range starts at 520000001. It lies just above the place group range,
            // so the two never overlap.
            if (520000001 <= useGroupID && useGroupID <= 529999999)
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// 設置グループIDかどうかを判定します。
        /// </summary>
        /// <param name="placeGroupID">設置グループID</param>
        /// <returns>true=設置グループID。false=設置グループID以外</returns>
        private static bool IsPlaceGroupID(int placeGroupID)
        {
            // The place group range is 510000001 to 519999999 inclusive, directly below the user
            // group range.
            if (510000001 <= placeGroupID && placeGroupID <= 519999999)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機種IDかどうかを判定します。
        /// </summary>
        /// <param name="modelID">機種ID</param>
        /// <returns>true=機種ID。false=機種ID以外</returns>
        private static bool IsModelID(int modelID)
        {
            // Accepts 1 through 83 inclusive; 0 and 84 fail.
            if (1 <= modelID && modelID <= 83)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 機種コードかどうかを判定します。
        /// </summary>
        /// <param name="modelNo">機種コード</param>
        /// <returns>true=機種コード。false=機種コード以外</returns>
        private static bool IsModelNo(int modelNo)
        {
            // Accepts exactly the seven CTMModelNo members listed, compared as int; any other
            // integer returns false.
            switch (modelNo)
            {
                case (int)CTMModelNo.DT_5300_WCE:
                case (int)CTMModelNo.DT_5300_WM:
                case (int)CTMModelNo.DT_X8_WCE:
                case (int)CTMModelNo.IT_G500_WEC:
                case (int)CTMModelNo.IT_G500_WEH:
                case (int)CTMModelNo.DT_X100_WEC:
                case (int)CTMModelNo.DT_X200_WEC:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 文字列 null か空文字列なら String.Empty、それ以外ならばそのままの文字列を返します。
        /// </summary>
        /// <param name="str">対象の文字列</param>
        /// <returns>文字列</returns>
        private static string NullOrEmptyToEmpty(string str)
        {
            // Only null actually changes here; "" comes back as String.Empty. A whitespace string
            // such as " " is returned as is, because IsNullOrEmpty does not treat it as empty.
            if (string.IsNullOrEmpty(str))
            {
                return String.Empty;
            }
            else
            {
                return str;
            }
        }

        /// <summary>
        /// 文字列 null か空文字列ならば null、それ以外ならばそのままの文字列を返します。
        /// </summary>
        /// <param name="str">対象の文字列</param>
        /// <returns>文字列</returns>
        private static string NullOrEmptyToNull(string str)
        {
            // The reverse of NullOrEmptyToEmpty. Both null and "" become null, while
            // whitespace-only text is returned unchanged.
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }
            else
            {
                return str;
            }
        }

        /// <summary>
        /// 文字列 null か空文字列なら def、それ以外ならば int値を返します。
        /// </summary>
        /// <param name="str">対象の文字列</param>
        /// <param name="def">nullまたは空文字列だった（int型へのキャストが失敗した）場合に設定する値</param>
        /// <returns>int値</returns>
        private static int? NullOrEmptyToInt32(string str, int? def = null)
        {
            // def, which defaults to null, is returned only for null or "". Any other string is
            // parsed by Convert.ToInt32; "42" yields 42, and "" with def 0 yields 0.
            if (string.IsNullOrEmpty(str))
            {
                return def;
            }
            else
            {
                return Convert.ToInt32(str);
            }
        }

        /// <summary>
        /// int? 型の値を decimal 値へ変換します。
        /// </summary>
        /// <param name="num">対象のint? 型値</param>
        /// <param name="def">変換に失敗した場合（数値がでない場合）に 設定する値</param>
        /// <returns>decimal値</returns>
        private static decimal IntToDecimal(int? num, decimal def)
        {
            // null gives def. Otherwise the int converts exactly, so 7 becomes 7m.
            if (num.HasValue)
            {
                return Convert.ToDecimal(num);
            }
            else
            {
                return def;
            }
        }

        /// <summary>
        /// int? 型の値を byte 値へ変換します。
        /// </summary>
        /// <param name="num">対象のint? 型値</param>
        /// <param name="def">変換に失敗した場合（数値がでない場合）に 設定する値</param>
        /// <returns>byte値</returns>
        private static byte IntToByte(int? num, byte def)
        {
            // null gives def. Convert.ToByte checks the range, so 255 converts but 256 or -1
            // throws OverflowException instead of wrapping.
            if (num.HasValue)
            {
                return Convert.ToByte(num);
            }
            else
            {
                return def;
            }
        }

        /// <summary>
        /// 必須項目のセットを行います。
        /// </summary>
        /// <typeparam name="T">テーブルのモデルクラス</typeparam>
        /// <param name="context">DBコンテキストクラス</param>
        /// <param name="entities">安全な配列（未設定の項目を設定する）</param>
        private static void SetCommonField<T>(DatabaseContext context, List<T> entities)
        {
            // Callers in this class check the list for null before calling. Each element is
            // passed, in list order, to the single-entity overload, and an empty list does
            // nothing.
            foreach (T entity in entities)
            {
                SetCommonField<T>(context, entity);
            }
        }
        #endregion
    }
}
