/*
 * Holds one task being edited in the server console and moves it between the database and the
 * editor. The constructor either fills defaults for a new task (TaskID 0 or less) or loads a
 * TaskModel through CTMDBService. Loading unpacks its CTM50x records into properties, the
 * FolderTable and PackageTable, and three protected lists of groups, per-device confirms and
 * per-device results. Editor calls such as AddDevice, DeleteDevice and AddUserGroup change only
 * those in-memory lists, and devices are flagged deleted rather than removed. Save later rebuilds
 * every CTM50x list from that state and writes it with SetTaskModel, choosing insert, second
 * insert or update from TaskID and Insert2Mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using System.Data;

namespace Dordario.CTM.ServerConsole.Models
{
    /// <summary>
    /// タスク情報
    /// </summary>
    public class TaskInfo
    {
        /// <summary>
        /// セクションプロパティ文字列定数
        /// </summary>
        public const string SectionTaskSendPackage = "Task_Package";
        /// <summary>
        /// フォルダコラムプロパティ文字列定数
        /// </summary>
        public const string ColumnNameFolder = "Folder";
        /// <summary>
        /// コンソール設定
        /// </summary>
        protected ServerConsoleConfig scConfig = null;
        /// <summary>
        /// 機種ID
        /// </summary>
        protected int targetModelID = 0;
        /// <summary>
        /// タスク種別プロパティ。
        /// </summary>
        public byte Task { get; set; }
        /// <summary>
        /// タスクIDプロパティ。
        /// </summary>
        public int TaskID { get; set; }
        /// <summary>
        /// タスク名プロパティ。
        /// </summary>
        public string TaskName { get; set; }
        /// <summary>
        /// コメントプロパティ。
        /// </summary>
        public string Comment { get; set; }
        /// <summary>
        /// 登録ユーザ名プロパティ。
        /// </summary>
        public string EntryUserName { get; set; }
        /// <summary>
        /// 登録日時プロパティ。
        /// </summary>
        public DateTime EntryDateTime { get; set; }
        /// <summary>
        /// スケジュールプロパティ。
        /// </summary>
        public string Schedule { get; set; }
        /// <summary>
        /// 保存フォルダプロパティ。
        /// </summary>
        public string SaveFolder { get; set; }
        /// <summary>
        /// 対象フォルダテーブルプロパティ。
        /// </summary>
        public DataTable FolderTable { get; set; }
        /// <summary>
        /// 詳細リストプロパティ。
        /// </summary>
        public List<TaskDetail> Details { get; set; }
        /// <summary>
        /// 即時/予約実行種別プロパティ。
        /// </summary>
        public byte Timing { get; set; }
        /// <summary>
        /// 保存形式プロパティ。
        /// </summary>
        public string Pattern { get; set; }
        /// <summary>
        /// 履歴管理の有無プロパティ
        /// </summary>
        public byte History { get; set; }
        /// <summary>
        /// メッセージプロパティ。
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        /// 実行日時プロパティ。
        /// </summary>
        public string ExecDateTime { get; set; }
        /// <summary>
        /// 端末側実行要求実行フラグプロパティ。
        /// </summary>
        public byte ExecFlag1 { get; set; }
        /// <summary>
        /// 実行後端末フラグオフフラグプロパティ。
        /// </summary>
        public byte ExecFlag2 { get; set; }
        /// <summary>
        /// 終了後実行フラグプロパティ。
        /// </summary>
        public byte ExecFlag3 { get; set; }
        /// <summary>
        /// パッケージ情報テーブルプロパティ。
        /// </summary>
        public DataTable PackageTable { get; set; }
        /// <summary>
        /// 追加登録モードプロパティ。
        /// </summary>
        public bool Insert2Mode { get; set; }
        /// <summary>
        /// 利用者グループリスト。
        /// </summary>
        protected List<TaskGroup> taskGroups = new List<TaskGroup>();
        /// <summary>
        /// 同期対象端末毎の実行確認情報リスト。
        /// </summary>
        protected List<TaskConfirm> taskConfirm = new List<TaskConfirm>();
        /// <summary>
        /// 同期対象端末毎の実行結果情報リスト。
        /// </summary>
        protected List<TaskResult> taskResult = new List<TaskResult>();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="taskType">タスク種別</param>
        /// <param name="taskID">タスクID</param>
        /// <exception>処理エラー時</exception>
        public TaskInfo(ServerConsoleConfig scConfig, DatabaseContext dbc, byte taskType, int taskID)
        {

            // The config is stored before Initialize runs because SetDefaultTaskInfo reads
            // scConfig.execUser; with the field still null at that point a new task could not be
            // built.
            this.scConfig = scConfig;

            //引数をタスク情報として設定する
            Task = taskType;
            // TaskID chooses the path in Initialize: 0 or less builds a new task, while any
            // positive value loads that task from the database.
            TaskID = taskID;

            // InsertMode←OFF
            Insert2Mode = false;

            // 共通データ初期化
            FolderTable = new DataTable();
            // FolderTable has a single string column named by ColumnNameFolder; loading adds one
            // row per CTM503 value, and MakeCTM503List casts each cell of it back to string.
            FolderTable.Columns.Add(ColumnNameFolder, typeof(string));
            // 全てReadOnly=Falso設定
            foreach (DataColumn column in FolderTable.Columns)
            {
                column.ReadOnly = false;
            }

            // ファイル・端末側設定ファイル一括送信情報の初期化
            PackageTable = new DataTable();
            // Columns added without a type are string columns, which the casts in
            // GetTaskKindForSendPackage rely on. Their names must match the DetailKey constants,
            // because loading writes cells with workRow[ctm.Key] and saving uses each ColumnName
            // as the CTM503 Key; a renamed column breaks that round trip.
            PackageTable.Columns.Add("Target");
            PackageTable.Columns.Add("Kind");
            PackageTable.Columns.Add("Destination");
            PackageTable.Columns.Add("ExecFlag");
            PackageTable.Columns.Add("ExecParameter");
            PackageTable.Columns.Add("DeleteFlag");
            // 全てReadOnly=Falso設定
            foreach (DataColumn column in PackageTable.Columns)
            {
                column.ReadOnly = false;
            }
            // dcは外部から指定された場合はそれを使用。指定が無い場合は内部で作成する。
            using (DatabaseContext dbcLoc = (dbc == null) ? new DatabaseContext() : null)
            {
                // When dbc is null a private DatabaseContext is created and disposed at the end of
                // this using block; when a context is passed in, the using holds null and the
                // caller's context is left open for further use.
                try
                {
                    // Initialize runs with whichever context is non-null, and any exception is
                    // rethrown, so a failed load or default lookup fails the construction itself.
                    Initialize((dbcLoc == null) ? dbc : dbcLoc);
                }
                catch (System.Exception e)
                {
                    throw e;
                }
            }

        }

        /// <summary>
        /// タスク情報を初期化する
        /// </summary>
        /// <returns>処理結果</returns>
        /// <exception>処理エラー時</exception>
        public bool Initialize(DatabaseContext dbc)
        {
            try
            {
                // A TaskID of 0 or a negative value is treated as a new task; SetDefaultTaskInfo
                // then forces TaskID to 0, the value that Save and MakeCTM501 test to detect an
                // insertion.
                if (TaskID <= 0)
                {
                    // 新規登録時・初期値設定
                    SetDefaultTaskInfo(dbc);
                }
                else
                {
                    // 既存編集時・タスク情報取得
                    GetTaskInfoFromDb(dbc);
                }

                // True is returned whenever no exception occurs, including when the database held
                // no task with this ID and nothing was loaded.
                return true;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ［新規登録時］タスク情報に初期値を設定する。
        /// </summary>
        private void SetDefaultTaskInfo(DatabaseContext dbc)
        {
            // Normalising a negative ID to 0 matters because Save, MakeCTM501 and the log action
            // all test TaskID == 0 to decide that the task is new.
            TaskID = 0;
            // Name generation reads Task, which the constructor has already set, so the suffix
            // counts tasks of the right type.
            TaskName = MakeInitialTaskName(dbc);
            Comment = string.Empty;
            EntryUserName = scConfig.execUser;
            EntryDateTime = DateTime.Now;

            // 各種別毎の詳細情報を初期値設定する
            Timing = SchedulePattern.DateTime;
            // Schedule is a twelve-digit year, month, day, hour and minute string from the local
            // clock; ExecDateTime starts equal to it and is used as the device-side schedule only
            // by SendPackage.
            Schedule = DateTime.Now.ToString("yyyyMMddHHmm");
            ExecDateTime = Schedule;
            // Only the properties each task type uses get defaults and the rest stay null or zero;
            // for example Details is created only for SendTerminalConfig, and MakeCTM503List reads
            // Details only for that type.
            switch (Task)
            {
                case TaskType.RecvData:         // データ回収
                    // Collection tasks start with the folder stored under CTM_DefaultPath in
                    // CTM101, or an empty string when none is stored.
                    SaveFolder = GetDefaultFolder(dbc);
                    Pattern = SavePattern.Pattern1;
                    // History 1 turns history management on by default for data collection;
                    // MakeCTM502List copies the value into the server-side CTM502 row.
                    History = 1;
                    break;
                case TaskType.SendData:         // データ配信
                    SaveFolder = string.Empty;
                    break;
                case TaskType.RecvLog:          // ログ回収
                    SaveFolder = GetDefaultFolder(dbc);
                    break;
                case TaskType.SendMessage:      // メッセージ送信
                    Schedule = DateTime.Now.ToString("yyyyMMddHHmm");
                    Message = string.Empty;
                    break;
                case TaskType.SendPackage:      // ファイル・端末側設定ファイル一括送信
                    // Package sends start with ExecFlag3 = 1, which makes
                    // GetTaskKindForSendPackage append kind 53 for every device added while it
                    // stays set.
                    ExecFlag1 = 0;
                    ExecFlag2 = 1;
                    ExecFlag3 = 1;
                    break;
                case TaskType.SendTerminalConfig:      //端末設定ファイル送信
                    Details = new List<TaskDetail>();
                    break;
                case TaskType.SendNetworkConfig:// ネットワーク設定ファイル送信
                case TaskType.RecvAppList:      // インストール済みアプリ情報回収
                case TaskType.SendMDMConfig:    // MDM設定ファイル送信
                    // These three types run immediately; MakeCTM502List also forces NoWait for
                    // them when saving, whatever this property holds.
                    Timing = SchedulePattern.NoWait;    // 即時実施固定
                    break;
            }
        }
        /// <summary>
        /// ［既存編集時］DBからタスク情報を取得して、本オブジェクトへ設定する。
        /// </summary>
        private void GetTaskInfoFromDb(DatabaseContext dbc)
        {
            // Only the first TaskModel returned for this ID is used; an empty or null result
            // leaves the object with the values set by the constructor.
            List<TaskModel> modelList = CTMDBService.GetTaskModel(dbc, o => o.TaskID == TaskID);
            if (modelList != null && 0 < modelList.Count)
            {
                TaskModel target = modelList[0];

                // モデルを自オブジェクトへ設定する
                TaskModeleToTaskInfo(target);
            }
        }
        /// <summary>
        ///  タスクモデルを本オブジェクト(タスク情報)へ設定する
        /// </summary>
        /// <param name="taskModel">タスクモデルオブジェクト</param>
        private void TaskModeleToTaskInfo(TaskModel taskModel)
        {
            //タスク基本情報
            Task = taskModel.Base.Task;
            // The stored task type has just replaced the constructor's taskType argument, and the
            // type-specific switch below is driven by the stored value as well.
            TaskID = taskModel.Base.TaskID;
            TaskName = taskModel.Base.TaskName;
            Comment = taskModel.Base.Comment;
            EntryUserName = taskModel.Base.EntryUserName;
            EntryDateTime = taskModel.Base.EntryDateTime;


            //タスク毎に見方が変わるので、必要な項目だけ取り出す

            switch (taskModel.Base.Task)
            {
                case TaskType.RecvData:     // データ回収
                    // RecvData, SendData, RecvLog, SendMessage and SendTerminalConfig index
                    // Commons[0] directly, so a stored task of those types must have at least one
                    // CTM502 record. Timing is read back only for RecvData because the other types
                    // have it fixed on save.
                    Timing = taskModel.Commons[0].Timing;
                    Schedule = taskModel.Commons[0].Schedule;
                    SaveFolder = taskModel.Commons[0].Detail1;
                    Pattern = taskModel.Commons[0].Detail2;
                    History = taskModel.Commons[0].History;
                    foreach (CTM503 CTM503 in taskModel.Details)
                    {
                        // Each CTM503 value becomes one FolderTable row in the order returned,
                        // filling the single Folder column.
                        FolderTable.Rows.Add(CTM503.Value);
                    }
                    break;

                case TaskType.SendData:     // データ配信
                    Schedule = taskModel.Commons[0].Schedule;
                    SaveFolder = taskModel.Commons[0].Detail1;
                    foreach (CTM503 CTM503 in taskModel.Details)
                    {
                        FolderTable.Rows.Add(CTM503.Value);
                    }
                    break;

                case TaskType.RecvLog:      // ログ回収
                    SaveFolder = taskModel.Commons[0].Detail1;
                    break;

                case TaskType.SendMessage:  // メッセージ送信
                    Schedule = taskModel.Commons[0].Schedule;
                    Message = taskModel.Commons[0].Detail1;
                    break;

                case TaskType.SendPackage:  // ファイル・端末側設定ファイル一括送信
                    // SendPackage stores two CTM502 rows told apart by ExecKind: the server row
                    // supplies Schedule and the three flags, and any other row supplies
                    // ExecDateTime, the device-side schedule.
                    for (int ii = 0; ii < taskModel.Commons.Count; ii++)
                    {
                        if (taskModel.Commons[ii].ExecKind == ExecKind.ServerTask)
                        {    // サーバ側で実行
                            Schedule = taskModel.Commons[ii].Schedule;
                            ExecFlag1 = taskModel.Commons[ii].ExecFlag1;
                            ExecFlag2 = taskModel.Commons[ii].ExecFlag2;
                            ExecFlag3 = taskModel.Commons[ii].ExecFlag3;
                            // テータベース上は、一行で読み出される為、パッケージ数分分解する。
                            short sq = 1;
                            // Package rows are rebuilt by sequence number starting at 1: each pass
                            // gathers the Task_Package details whose SequenceNo equals sq and
                            // fills a new PackageTable row by key. The loop stops at the first
                            // sequence number with no details, so the numbers must be contiguous;
                            // for example details numbered 1, 2 and 4 yield only two rows.
                            while (true)
                            {
                                DataRow workRow = PackageTable.NewRow();
                                int count = 0;
                                foreach (CTM503 ctm in taskModel.Details.Where(o => o.Section.Equals(TaskInfo.SectionTaskSendPackage) && o.SequenceNo == sq))
                                {
                                    if (ctm.Key.Equals(TaskInfo.DetailKey.Target) ||
                                        ctm.Key.Equals(TaskInfo.DetailKey.Kind) ||
                                        ctm.Key.Equals(TaskInfo.DetailKey.Destination) ||
                                        ctm.Key.Equals(TaskInfo.DetailKey.ExecFlag) ||
                                        ctm.Key.Equals(TaskInfo.DetailKey.ExecParameter) ||
                                        ctm.Key.Equals(TaskInfo.DetailKey.DeleteFlag))
                                    {
                                        // The detail key is used directly as the column name,
                                        // which is why only the six DetailKey names are written
                                        // and other keys are skipped.
                                        workRow[ctm.Key] = ctm.Value;
                                        ++count;
                                    }
                                    ++count;
                                }
                                if (count == 0)
                                {
                                    break;
                                }
                                // A row is added only after at least one detail was found for sq;
                                // the row built for the terminating empty sequence is discarded.
                                PackageTable.Rows.Add(workRow);
                                sq++;
                            }
                        }
                        else
                        {    // 端末側で実行
                            // A non-server CTM502 row holds the device-side execution time of the
                            // package send.
                            ExecDateTime = taskModel.Commons[ii].Schedule;
                        }
                    }
                    break;

                case TaskType.SendTerminalConfig: // 端末設定ファイル送信
                    Schedule = taskModel.Commons[0].Schedule;
                    // A fresh Details list is built from every CTM503, keeping its SequenceNo,
                    // Section, Key and Value; MakeCTM503List later renumbers the entries by
                    // position.
                    Details = new List<TaskDetail>();
                    foreach (CTM503 CTM503 in taskModel.Details)
                    {
                        TaskDetail work = new TaskDetail();
                        work.SequenceNo = CTM503.SequenceNo;
                        work.Section = CTM503.Section;
                        work.Key = CTM503.Key;
                        work.Value = CTM503.Value;
                        Details.Add(work);
                    }
                    break;

                case TaskType.SendNetworkConfig:    // ネットワーク設定ファイル送信
                case TaskType.RecvAppList:          // インストール済みアプリ情報回収
                case TaskType.SendMDMConfig:        // MDM設定ファイル送信
                    break;
            }

            // 実行対象ユーザグループ
            foreach (CTM504 CTM504 in taskModel.UseGroups)
            {
                // Group, confirm and result rows are appended to the protected lists without
                // clearing them first, so this method expects the lists to be empty, as they are
                // right after construction.
                TaskGroup work = new TaskGroup();
                work.TaskID = this.TaskID;
                work.GroupID = CTM504.UseGroupID;
                taskGroups.Add(work);
            }

            // 同期対象端末毎の実行確認情報
            foreach (CTM505 CTM505 in taskModel.Confirms)
            {
                TaskConfirm work = new TaskConfirm();
                work.TaskID = this.TaskID;
                work.TaskOrder = CTM505.TaskOrder;
                work.DeviceID = CTM505.DeviceID;
                work.TaskKind = CTM505.TaskKind;
                work.Confirmation = CTM505.Confirmation;
                work.Result = CTM505.Result;
                work.DetailedResult = CTM505.DetailedResult;
                work.ExecDateTime = CTM505.ExecDateTime;
                work.Status = CTM505.Status;
                work.DeletedFlag = CTM505.DeletedFlag;

                // The loaded Confirmation and DeletedFlag are kept separately so AddDevice can put
                // a device removed in the editor back into its stored state.
                work.OriginalConfirmation = CTM505.Confirmation;
                work.OriginalDeletedFlag = CTM505.DeletedFlag;

                taskConfirm.Add(work);
            }

            // 同期対象端末毎の実行結果情報
            foreach (CTM511 CTM511 in taskModel.Results)
            {
                TaskResult work = new TaskResult();
                work.TaskID = this.TaskID;
                work.DeviceID = CTM511.DeviceID;
                work.ExecKind = CTM511.ExecKind;
                work.Result = CTM511.Result;
                work.DetailedResult = CTM511.DetailedResult;
                work.ExecDateTime = CTM511.ExecDateTime;
                work.Status = CTM511.Status;
                work.DeletedFlag = CTM511.DeletedFlag;
                taskResult.Add(work);
            }

            //機種ID
            if (taskModel.Models != null && 0 < taskModel.Models.Count)
            {
                // Only the first model record's ModelID is kept; when the task has none,
                // targetModelID stays 0.
                targetModelID = taskModel.Models.First().ModelID;
            }
        }


        /// <summary>
        /// 名称が被っていない新規のタスク名を作る
        /// </summary>
        /// <returns>タスク名</returns>
        private string MakeInitialTaskName(DatabaseContext dbc)
        {
            int TaskRecordNum = 0;
            string workTaskName = "";
            // タスク種別別
            switch (Task)
            {
                // For these three types the name stays empty here; MakeDeviceIDBasedTaskName sets
                // it once a target device is known.
                case TaskType.SendNetworkConfig:// ネットワーク設定ファイル送信
                case TaskType.RecvAppList:      // インストール済みアプリ情報回収
                case TaskType.SendMDMConfig:    // MDM設定ファイル送信
                    // タスク名が対象端末IDによって自動的に作られるの為処理無し。
                    break;
                // Other types get the prefix text from Res_Models followed by one more than the
                // number of undeleted tasks of this type. The candidate is not checked against
                // existing names here; IsTaskNameUsed does that check.
                default:
                    // 該当タスク種別のタスク名取得
                    try
                    {
                        // 削除済みのタスクは除外
                        TaskRecordNum = CTMDBService.GetCTM501(dbc, s => s.Task == (byte)Task && s.DeletedFlag == false).Count();
                    }
                    catch
                    {
                        // Any error while counting is swallowed, so the name falls back to suffix
                        // 1.
                        TaskRecordNum = 0;
                    }
                    // タスク種別のタスク件数+1をタスク名候補とする
                    workTaskName = Res_Models.TASK_NAME_PREFIX + (TaskRecordNum + 1);
                    break;
            }
            return workTaskName;
        }

        /// <summary>
        /// 端末IDベースのタスク名を作る
        /// </summary>
        /// <param name="taskType">タスク種別</param>
        /// <param name="deviceID">端末ID</param>
        /// <returns>処理結果</returns>
        public bool MakeDeviceIDBasedTaskName(byte taskType, int deviceID)
        {
            // The prefix is a slash followed by the TaskType value of the type, and the device ID
            // is reduced to its last seven digits and zero-padded to seven characters.
            string taskName = "00";
            switch (taskType)
            {
                case TaskType.SendNetworkConfig:// ネットワーク設定ファイル送信
                    taskName = "/1";
                    break;
                case TaskType.RecvAppList:      // インストール済みアプリ情報回収
                    taskName = "/6";
                    break;
                case TaskType.SendMDMConfig:    // MDM設定ファイル送信
                    taskName = "/9";
                    break;
                default:
                    // Any other type returns false and leaves TaskName unchanged.
                    return false;
            }
            // Example: RecvAppList with deviceID 123 gives "/6" plus "0000123", that is
            // "/60000123"; deviceID 12345678 becomes 2345678 after % 10000000, so two IDs that
            // differ only above seven digits give the same name.
            TaskName = taskName + string.Format("{0:D7}", deviceID % 10000000);
            return true;
        }

        /// <summary>
        /// 利用者グループリストを取得する
        /// </summary>
        /// <returns>利用者グループIDリスト</returns>
        public List<int> GetUserGroupList()
        {
            // A new list of group IDs is built in stored order, so changing the returned list does
            // not change the task's groups.
            List<int> groupIDs = new List<int>();
            foreach (TaskGroup targetGroup in this.taskGroups)
            {
                groupIDs.Add(targetGroup.GroupID);
            }
            return groupIDs;
        }
        /// <summary>
        /// 利用者グループが含まれているかどうキかチェックする。
        /// </summary>
        /// <param name="groupID">利用者グループID</param>
        /// <returns>チェック結果</returns>
        public bool IsUserGroupContains(int groupID)
        {
            // This linear scan over taskGroups is what AddUserGroup uses to keep group IDs unique.
            foreach (TaskGroup target in this.taskGroups)
            {
                if (target.GroupID == groupID)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 利用者グループを追加する。
        /// </summary>
        /// <param name="groupID">利用者グループID</param>
        public void AddUserGroup(int groupID)
        {
            if (!IsUserGroupContains(groupID))
            {
                // New groups take the current TaskID, which is 0 for an unsaved task; IsTaskEqual
                // compares this TaskID together with the GroupID.
                TaskGroup targetGroup = new TaskGroup();
                targetGroup.TaskID = this.TaskID;
                targetGroup.GroupID = groupID;
                this.taskGroups.Add(targetGroup);
            }
        }
        /// <summary>
        /// 利用者グループを削除する。
        /// </summary>
        /// <param name="groupID">利用者グループID</param>
        public void DeleteUserGroup(int groupID)
        {
            // The scan runs from the end and removes only the first match found, the last
            // occurrence; with unique group IDs that is the single entry. Groups are removed
            // outright, unlike devices, which are only flagged.
            for (int ii = taskGroups.Count - 1; ii >= 0; ii--)
            {
                TaskGroup targetGroup = taskGroups[ii];
                if (targetGroup.GroupID == groupID)
                {
                    taskGroups.RemoveAt(ii);
                    break;
                }
            }
        }
        /// <summary>
        /// 利用者グループを全て削除する。
        /// </summary>
        public void DeleteAllUserGroups()
        {
            // The list is cleared outright, so a later Save sends no CTM504 rows for this task.
            this.taskGroups.Clear();
        }

        /// <summary>
        /// 有効な同期対象端末リストを取得する。
        /// </summary>
        /// <returns>同期対象端末IDリスト</returns>
        public List<int> GetDeviceList()
        {
            // Builds the distinct IDs of devices that still have at least one confirm row not
            // marked deleted, in first-seen order; devices known only from result rows are not
            // listed.
            List<int> deviceList = new List<int>();
            foreach (TaskConfirm target in this.taskConfirm)
            {
                if (!target.DeletedFlag && !deviceList.Contains(target.DeviceID))
                {
                    deviceList.Add(target.DeviceID);
                }
            }
            return deviceList;
        }

        /// <summary>
        /// 同期対象端末の実行確認データが存在するかどうかチェックする。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>存在有無</returns>
        public bool IsDeviceContainsConfirms(int deviceID)
        {
            // Rows flagged deleted match too, so a device removed with DeleteDevice still counts
            // as present and AddDevice takes its restore path instead of creating new rows.
            foreach (TaskConfirm target in this.taskConfirm)
            {
                if (target.DeviceID == deviceID)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 同期対象端末の実行結果データが存在するかどうかチェックする。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        /// <returns>存在有無</returns>
        public bool IsDeviceContainsResult(int deviceID)
        {
            // Like IsDeviceContainsConfirms, this counts rows flagged deleted, which lets
            // AddDevice reuse existing result rows.
            foreach (TaskResult target in this.taskResult)
            {
                if (target.DeviceID == deviceID)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 同期対象端末を追加する。
        /// </summary>
        /// <param name="deviceID">端末ID</param>
        public void AddDevice(int deviceID)
        {
            // taskKinds lists the device-side kind codes to create per item and taskKindCount the
            // number of items; the nested loop below makes one confirm row for each pair.
            short[] taskKinds;      // 端末側処理内容
            int taskKindCount = 0;  // 端末側処理内容数
            // A device with no confirm rows at all gets freshly built rows; a device that already
            // has rows, even deleted ones, has them reactivated instead.
            if (!IsDeviceContainsConfirms(deviceID))
            {
                // ii numbers TaskOrder from 1 across every row created for this device, so the
                // orders run 1 to n in loop order.
                int ii = 0;     // 指標用
                // タスク種別統での追加
                switch (Task)
                {
                    case TaskType.RecvData:         // データ回収（回収開始[55]のみ）
                        taskKinds = new short[] { 55 };
                        // RecvData creates one kind-55 row per FolderTable row; with three folders
                        // the device gets orders 1, 2 and 3, all kind 55, and with no folders it
                        // gets no confirm rows.
                        taskKindCount = FolderTable.Rows.Count; // 取得・公開・バックアップ各々のフォルダ数分
                        break;

                    case TaskType.SendData:         // データ配信
                        taskKinds = new short[] { 5, 25 }; // 送付[5]、ディレクトリ配信を行う[25]
                        // SendData creates the pair 5, 25 per folder; with two folders the orders
                        // 1 to 4 carry kinds 5, 25, 5, 25.
                        taskKindCount = FolderTable.Rows.Count; // 取得・公開・バックアップ各々のフォルダ数分
                        break;

                    case TaskType.RecvLog:          // ログ回収（必ず回収開始[56]を実施する為 1 固定）
                        taskKinds = new short[] { 56 };
                        // Log collection always makes exactly one kind-56 row, independent of any
                        // table.
                        taskKindCount = 1;
                        break;

                    case TaskType.SendMessage:      // メッセージ送信
                        taskKinds = new short[] { 4, 24 }; // 送付[4](端末で受信[24]を行う)に属する
                        taskKindCount = 1;
                        break;

                    case TaskType.SendPackage:      // ファイル・端末側設定ファイル一括送信
                        // The package rows are expanded into kind codes once, and taskKindCount 1
                        // makes one pass over them. PackageTable and ExecFlag3 are read at call
                        // time, so devices added before the packages or the flag change keep the
                        // kinds computed then.
                        taskKinds = GetTaskKindForSendPackage(PackageTable, ExecFlag3).ToArray();
                        taskKindCount = 1;
                        break;

                    case TaskType.SendTerminalConfig:      //端末設定ファイル送信
                        taskKinds = new short[] { 1, 21 };
                        taskKindCount = 1;
                        break;

                    case TaskType.SendNetworkConfig:// ネットワーク設定ファイル送信
                        taskKinds = new short[] { 1, 21 };
                        taskKindCount = 1;
                        break;

                    case TaskType.RecvAppList:      // インストール済みアプリ情報回収
                        taskKinds = new short[] { 53 };
                        taskKindCount = 1;
                        break;

                    case TaskType.SendMDMConfig:    // MDM設定ファイル送信
                        taskKinds = new short[] { 2, 22 };
                        taskKindCount = 1;
                        break;

                    default:
                        // An unknown Task value adds nothing: no confirm rows and, because the
                        // method returns here, no result rows either.
                        return;
                }

                // タスク種別件数分繰り返し
                for (int item = 0; item < taskKindCount; item++)
                {
                    // 端末側処理内容分繰り返し
                    for (int kind = 0; kind < taskKinds.Length; kind++)
                    {
                        // データ配信で実行フラグが"0"の場合は対象外
                        if (Task == TaskType.SendData && kind == 2 && PackageTable.Rows[item]["ExecFlag"].Equals("0"))
                        {
                            continue;
                        }
                        // データ配信で削除フラグが"0"の場合は対象外
                        if (Task == TaskType.SendData && kind == 3 && PackageTable.Rows[item]["DeleteFlag"].Equals("0"))
                        {
                            continue;
                        }
                        // パッケージ件数分分裂
                        ii++;
                        // The row takes its task ID from the TaskID property and starts confirmed,
                        // with status 1 for the message kinds 4 and 24 and 0 otherwise.
                        TaskConfirm work = CreateNewTaskConfirm(TaskID, ii, deviceID, taskKinds[kind]);
                        taskConfirm.Add(work);
                    }
                }
            }
            else
            {
                // Reactivation touches every confirm row of this device.
                for (int ii = 0; ii < this.taskConfirm.Count; ii++)
                {
                    TaskConfirm work = this.taskConfirm[ii];
                    if (work.DeviceID == deviceID)
                    {
                        // A row that was already deleted when loaded is reset as a fresh pending
                        // run stamped with the current time; a row that was live when loaded gets
                        // back its loaded DeletedFlag and Confirmation, undoing DeleteDevice.
                        if (work.OriginalDeletedFlag)
                        {
                            work.DeletedFlag = false;
                            work.Confirmation = true;
                            work.Result = 0;
                            work.DetailedResult = "";
                            work.Status = 0;
                            work.ExecDateTime = DateTime.Now;
                        }
                        else
                        {
                            work.DeletedFlag = work.OriginalDeletedFlag;
                            work.Confirmation = work.OriginalConfirmation;
                        }
                    }
                }
            }
            // Result rows follow the same split: new rows for a device without any, a reset of
            // existing ones otherwise.
            if (!IsDeviceContainsResult(deviceID))
            {
                // ExecKind 0 matches ExecKind.ServerTask; SendPackage also gets an ExecKind 1 row,
                // matching its separate device-side CTM502 row.
                TaskResult work = CreateNewTaskResult(TaskID, deviceID, 0, Task);
                this.taskResult.Add(work);
                if (Task == TaskType.SendPackage)
                {
                    work = CreateNewTaskResult(TaskID, deviceID, 1, Task);
                    this.taskResult.Add(work);
                }
            }
            else
            {
                for (int ii = 0; ii < this.taskResult.Count; ii++)
                {
                    TaskResult work = this.taskResult[ii];
                    if (work.DeviceID == deviceID)
                    {
                        // Existing result rows are reset to pending here, unlike confirm rows,
                        // whose loaded state may be restored instead.
                        work.DeletedFlag = false;
                        work.Result = 0;
                        work.DetailedResult = "";
                        work.ExecDateTime = DateTime.Now;
                        if (Task == TaskType.SendMessage)
                        {
                            // SendMessage results start at status 1, the same status
                            // CreateNewTaskResult gives new message results.
                            work.Status = 1;
                        }
                        else
                        {
                            work.Status = 0;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 同期対象端末を削除する。
        /// </summary>
        /// <param name="deviceID"></param>
        public void DeleteDevice(int deviceID)
        {
            // Devices are removed softly: rows stay in the lists with DeletedFlag set and
            // Confirmation true, so Save writes the deletion and AddDevice can restore them.
            for (int ii = 0; ii < this.taskConfirm.Count; ii++)
            {
                TaskConfirm work = this.taskConfirm[ii];
                if (work.DeviceID == deviceID)
                {
                    work.DeletedFlag = true;
                    work.Confirmation = true;
                }
            }
            for (int ii = 0; ii < this.taskResult.Count; ii++)
            {
                TaskResult work = this.taskResult[ii];
                if (work.DeviceID == deviceID)
                {
                    work.DeletedFlag = true;
                }
            }
        }
        /// <summary>
        /// 全ての同期対象端末を削除する。
        /// </summary>
        public void DeleteAllDevices()
        {
            // The same soft deletion as DeleteDevice, applied to every confirm and result row
            // regardless of device.
            for (int ii = 0; ii < this.taskConfirm.Count; ii++)
            {
                TaskConfirm work = this.taskConfirm[ii];
                work.DeletedFlag = true;
                work.Confirmation = true;
            }
            for (int ii = 0; ii < this.taskResult.Count; ii++)
            {
                TaskResult work = this.taskResult[ii];
                work.DeletedFlag = true;
            }
        }

        /// <summary>
        /// ファイル・端末側設定ファイル一括送信対象のタスク種別のリストを取得する。
        /// </summary>
        /// <param name="packageTable">ファイル・端末側設定ファイル一括送信対象テーブル</param>
        /// <param name="getAppList">実行設定・アプリ一覧取得</param>
        /// <returns>タスク種別のリスト</returns>
        private static List<short> GetTaskKindForSendPackage(DataTable packageTable, byte getAppList)
        {
            // ファイル操作種別に端末側処理内容を積む
            List<short> taskKindList = null;
            // Kinds are appended in two passes over the same rows, so every file-operation code
            // comes before every terminal-operation code.
            taskKindList = new List<short>();
            foreach (DataRow row in packageTable.Rows)
            {
                // A Kind cell of "1" maps to 3 in the first pass and 23 in the second; any other
                // value, including an empty one, maps to 5 and 25. The cast requires the cells to
                // hold strings rather than DBNull.
                if ((string)row["Kind"] == "1")
                {
                    taskKindList.Add(3);    // 送付[3]
                }
                else
                {
                    taskKindList.Add(5);    // 取得 or 配信[5]
                }
            }
            // 端末操作に端末側処理内容を積む
            foreach (DataRow row in packageTable.Rows)
            {
                if ((string)row["Kind"] == "1")
                {
                    taskKindList.Add(23);       // 送付[23]
                }
                else
                {
                    taskKindList.Add(25);       // 取得 or 配信[25]
                    // Only rows whose Kind is not "1" can add 91 and 92, and only when their
                    // ExecFlag or DeleteFlag cell is exactly "1".
                    if ((string)row["ExecFlag"] == "1")
                    {
                        taskKindList.Add(91);   // 一括送信端末起動
                    }
                    if ((string)row["DeleteFlag"] == "1")
                    {
                        taskKindList.Add(92);   // 一括送信アプリ終了
                    }
                }
            }
            // 実行指定のアプリ一覧取得が有れば端末側処理内容を積む
            if (getAppList == 1)
            {
                // Example: one row with Kind "1" and one with Kind "2", ExecFlag "1" and
                // DeleteFlag "0", with getAppList 1, yield 3, 5, 23, 25, 91, 53, which AddDevice
                // numbers as orders 1 to 6.
                taskKindList.Add(53);   // インストール済みアプリ一覧取得[53]
            }

            return taskKindList;
        }

        /// <summary>
        /// 同期対象端末毎のConfirm情報を作成する。
        /// </summary>
        /// <param name="task">タスク種別</param>
        /// <param name="order">実行順序</param>
        /// <param name="device">端末ID</param>
        /// <returns>同期対象端末毎のConfirm情報</returns>
        private TaskConfirm CreateNewTaskConfirm(int task, int order, int device, short kind)
        {
            // Each new row is confirmed, has result 0 and an empty detail, and carries the current
            // time as ExecDateTime.
            TaskConfirm work = new TaskConfirm();
            work.TaskID = TaskID;
            work.TaskOrder = order;
            work.DeviceID = device;
            work.TaskKind = kind;
            work.Confirmation = true;
            work.Result = 0;
            work.DetailedResult = "";
            work.ExecDateTime = DateTime.Now;
            // Kinds 4 and 24 are the codes AddDevice uses for SendMessage, so message rows start
            // at status 1 and all others at 0.
            if (kind == 24 || kind == 4)
            {
                work.Status = 1;
            }
            else
            {
                work.Status = 0;
            }
            work.DeletedFlag = false;
            // OriginalConfirmation is set true so the restore path in AddDevice keeps the row
            // confirmed, while OriginalDeletedFlag keeps its default false.
            work.OriginalConfirmation = true;
            work.DeletedFlag = false;
            return work;
        }
        /// <summary>
        /// 同期対象端末毎のResult情報を作成する。
        /// </summary>
        /// <param name="task">タスク種別</param>
        /// <param name="device">端末ID</param>
        /// <param name="kind">実行種別</param>
        /// <param name="taskType">何の処理に対しての実行結果かの処理分類</param>
        /// <returns>同期対象端末毎のResult情報</returns>
        private TaskResult CreateNewTaskResult(int task, int device, byte kind, byte taskType)
        {
            // Only the device and kind come from the parameters; the task ID and the status rule
            // come from the object's TaskID and Task properties.
            TaskResult work = new TaskResult();
            work.TaskID = this.TaskID;
            work.DeviceID = device;
            work.ExecKind = kind;
            work.Result = 0;
            work.DetailedResult = "";
            work.ExecDateTime = DateTime.Now;
            if (Task == TaskType.SendMessage)
            {
                work.Status = 1;
            }
            else
            {
                work.Status = 0;
            }
            work.DeletedFlag = false;
            return work;
        }

        /// <summary>
        /// コンソール設定からデフォルトフォルダを取得する。
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <returns>デフォルトフォルダのパス</returns>
        private string GetDefaultFolder(DatabaseContext dbc)
        {
            IEnumerable<CTM101> CTM101s;
            CTM101 CTM101;

            // The lookup key is chosen by task type, "Log" for RecvLog and "Data" for RecvData,
            // both under section CTM_DefaultPath; other types return an empty string without
            // querying.
            string section = "CTM_DefaultPath";
            string key = "Log";
            // タスク種別別。
            switch (Task)
            {
                case TaskType.RecvLog:      // ログ回収
                    key = "Log";
                    break;
                case TaskType.RecvData:     // データ回収
                    key = "Data";
                    break;
                default:
                    return string.Empty;
            }
            // 次は値はすぐ参照する。
            CTM101s = CTMDBService.GetCTM101(dbc, c => c.Section == section && c.Key == key);
            if (CTM101s != null && 0 < CTM101s.Count())
            {
                CTM101 = CTM101s.First();
                return CTM101.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// ターゲット機種IDを取得する。
        /// </summary>
        /// <returns>機種ID</returns>
        public int GetTargetModelID()
        {
            // Holds the model ID loaded from the task's first model record, or one set by
            // SetTargetModelID; only SendTerminalConfig writes it on save.
            return targetModelID;
        }
        /// <summary>
        /// ターゲット機種IDを設定する。
        /// </summary>
        /// <param name="modelID"></param>
        public void SetTargetModelID(int modelID)
        {
            targetModelID = modelID;
        }

        /// <summary>
        /// タスク情報を登録する。追加登録の三択（insert+k,insert+n,insert+x）の一つ
        /// </summary>
        /// <returns>処理結果を返却</returns>
        public bool Save()
        {
            try
            {
                // Opens its own context and transaction; Commit runs only if the inner Save
                // returns without throwing, otherwise the transaction is disposed without being
                // committed. Logging is always requested on this path.
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    using (System.Data.Common.DbTransaction tScope = dbc.BeginTransaction())
                    {
                        Save(dbc, true);


                        tScope.Commit();

                        return true;
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// タスク情報を登録する。追加登録の三択（insert+k,insert+n,insert+x）の一つ
        /// </summary>
        /// <param name="dbc">DBコンテキスト</param>
        /// <param name="writeLog">ログ書き込みの有無を指定するフラグ</param>
        /// <returns>処理結果を返却</returns>
        public bool Save(DatabaseContext dbc, bool writeLog)
        {

            // The model is built fresh from the object's current state on every call, so edits not
            // reflected in the properties or lists are not saved.
            TaskModel taskModel = new TaskModel();

            // The seven lists are built independently from the current state, and none of the Make
            // methods changes the object, so each can also be called alone.
            taskModel.Base = MakeCTM501(dbc);
            taskModel.Commons = MakeCTM502List(dbc);
            taskModel.Details = MakeCTM503List(dbc);
            taskModel.UseGroups = MakeCTM504List(dbc);
            taskModel.Confirms = MakeCTM505List(dbc);
            taskModel.Models = MakeCTM506List(dbc);
            taskModel.Results = MakeCTM511List(dbc);
            //ウェブのメソッドにはCTM512もパラメータとして必要となるが
            //アプリとしては対して使用しないので無理を承知で空のCTM512をアプリ側から渡す


            taskModel.ResDetails = new List<CTM512>();

            //ダイアログから保存した場合 ResDetailsを壺に捨てる事になるので
            //ここの時点で更新前の値を取得し、サーバーに渡す

            if (TaskID != 0)
            {
                // For an existing task the stored ResDetails are read again in the same context
                // and passed through unchanged, so saving from the console keeps them instead of
                // replacing them with the empty list above.
                List<TaskModel> taskModelList = CTMDBService.GetTaskModel(dbc, o => o.TaskID == TaskID);

                // First() is reached only when the list has entries, and a null ResDetails keeps
                // the empty list.
                if (0 < taskModelList.Count() && taskModelList.First().ResDetails != null)
                {
                    taskModel.ResDetails = taskModelList.First().ResDetails;
                }
            }



            // 8.端末設定ファイル送信で日付時刻もチェックしてある場合は、即時実行に変更
            if (taskModel.Base.Task == TaskType.SendTerminalConfig)
            {
                // For SendTerminalConfig, if any Setting_System detail with key Date or Time has
                // value "1", every CTM502 row gets Timing 0, which equals SchedulePattern.NoWait,
                // so the task runs at once whatever schedule was chosen.
                foreach (CTM503 work in taskModel.Details)
                {
                    if ((work.TaskID == TaskID) && (work.Section.CompareTo("Setting_System") == 0))
                    {
                        if ((work.Key.CompareTo("Date") == 0) || (work.Key.CompareTo("Time") == 0))
                        {
                            if (work.Value.CompareTo("1") == 0)
                            {
                                for (int i = 0; i < taskModel.Commons.Count; i++)
                                {
                                    taskModel.Commons[i].Timing = 0;
                                }
                            }
                        }
                    }
                }
            }




            // SetTaskModel takes a list, and this method always passes exactly one model.
            List<TaskModel> list = new List<TaskModel>();
            list.Add(taskModel);

            // TaskID 0 inserts a new task; otherwise Insert2Mode picks Insert2 over Update.
            // Insert2Mode is false after construction, so existing tasks are updated unless a
            // caller sets it.
            CTMDBService.SetTaskModel(dbc, TaskID == 0 ? UpdateMode.Insert : Insert2Mode ? UpdateMode.Insert2 : UpdateMode.Update, list, true);

            // The log action follows the same TaskID test as the update mode, AddTask for 0 and
            // EditTask otherwise, and records the base record's TaskID and name.
            if (writeLog)
            {
                // ログ書き込み
                scConfig.WriteLog(dbc,
                                  TaskID == 0 ? LogAction.AddTask : LogAction.EditTask,
                                  null,
                                  LogTarget.Task,
                                  taskModel.Base.TaskID, taskModel.Base.TaskName);
            }

            return true;
        }
        /// <summary>
        /// CTM501のモデルを生成する。
        /// </summary>
        /// <returns>モデル</returns>
        public CTM501 MakeCTM501(DatabaseContext dbc)
        {
            CTM501 ctm501 = new CTM501();
            List<CTM501> list = new List<CTM501>();
            list.Add(ctm501);

            ctm501.TaskID = this.TaskID;
            ctm501.TaskName = this.TaskName;
            ctm501.Task = this.Task;
            ctm501.Comment = this.Comment;
            ctm501.DeletedFlag = false;


            // The entry user is always the current console user, not the EntryUserName loaded from
            // the database, while the entry time is kept for existing tasks and set to now for new
            // ones.
            ctm501.EntryUserName = scConfig.execUser;
            ctm501.EntryDateTime = (this.TaskID == 0) ? DateTime.Now : this.EntryDateTime;

            return ctm501;
        }
        /// <summary>
        /// CTM502のモデルリストを生成する。
        /// </summary>
        /// <returns>モデルリスト</returns>
        public List<CTM502> MakeCTM502List(DatabaseContext dbc)
        {
            List<CTM502> list = new List<CTM502>();
            CTM502 ctm502;
            CTM502 subCtm502;

            // The server-side CTM502 row is always written; the device-side row is prepared the
            // same way but added only for SendPackage.
            ctm502 = new CTM502();
            list.Add(ctm502);
            ctm502.TaskID = this.TaskID;
            ctm502.ExecKind = ExecKind.ServerTask;
            // Defaults go in first so each case below overwrites only the fields its type uses.
            SetCTM502Default(ctm502);

            subCtm502 = new CTM502();
            subCtm502.TaskID = this.TaskID;
            subCtm502.ExecKind = ExecKind.DeviceTask;
            SetCTM502Default(subCtm502);

            // タスク種別毎に設定
            switch (Task)
            {
                case TaskType.RecvData:
                    // RecvData is the only type whose saved Timing comes from the property; every
                    // other type has it fixed as marked.
                    ctm502.Timing = this.Timing;        // 即時強制固定ではない
                    ctm502.Schedule = this.Schedule;
                    ctm502.Detail1 = this.SaveFolder;
                    ctm502.Detail2 = this.Pattern;
                    ctm502.History = this.History;
                    break;

                case TaskType.SendData:
                    ctm502.Timing = SchedulePattern.DateTime;      // 予約日時固定
                    ctm502.Schedule = this.Schedule;
                    ctm502.Detail1 = this.SaveFolder;
                    break;

                case TaskType.RecvLog:
                    ctm502.Timing = SchedulePattern.NoWait;        // 即時強制固定
                    ctm502.Detail1 = this.SaveFolder;
                    break;

                case TaskType.SendMessage:
                    ctm502.Timing = SchedulePattern.DateTime;      // 予約日時固定
                    ctm502.Schedule = this.Schedule;
                    ctm502.Detail1 = this.Message;
                    break;

                case TaskType.SendPackage:
                    ctm502.Timing = SchedulePattern.DateTime;      // 予約日時固定
                    ctm502.Schedule = this.Schedule;
                    ctm502.ExecFlag1 = this.ExecFlag1;
                    ctm502.ExecFlag2 = this.ExecFlag2;
                    ctm502.ExecFlag3 = this.ExecFlag3;
                    subCtm502.Timing = SchedulePattern.DateTime;     // 予約日時固定
                    // The device-side row carries ExecDateTime as its schedule, which the load
                    // path reads back into ExecDateTime from any non-server row.
                    subCtm502.Schedule = this.ExecDateTime;
                    list.Add(subCtm502);
                    break;

                case TaskType.SendTerminalConfig:
                    ctm502.Timing = SchedulePattern.DateTime;      // 予約日時固定
                    ctm502.Schedule = this.Schedule;
                    break;

                case TaskType.SendNetworkConfig:
                    ctm502.Timing = SchedulePattern.NoWait;        // 即時強制固定
                    break;

                case TaskType.RecvAppList:
                    ctm502.Timing = SchedulePattern.NoWait;        // 即時強制固定
                    break;

                case TaskType.SendMDMConfig:
                    ctm502.Timing = SchedulePattern.NoWait;        // 即時強制固定
                    break;
            }
            return list;
        }
        /// <summary>
        /// CTM503のモデルリストを生成する。
        /// </summary>
        /// <returns>モデルリスト</returns>
        public List<CTM503> MakeCTM503List(DatabaseContext dbc)
        {
            List<CTM503> list = new List<CTM503>();
            CTM503 CTM503;

            // タスク種別毎に設定
            switch (Task)
            {
                case TaskType.RecvData:
                case TaskType.SendData:
                    // One CTM503 per folder, numbered from 1 by row position with empty section
                    // and key; the cast requires every Folder cell to hold a string.
                    for (short ii = 0; ii < FolderTable.Rows.Count; ii++)
                    {
                        CTM503 = new CTM503();
                        CTM503.TaskID = this.TaskID;
                        CTM503.SequenceNo = (short)(ii + 1);
                        CTM503.Section = string.Empty;
                        CTM503.Key = string.Empty;
                        CTM503.Value = (string)FolderTable.Rows[ii][ColumnNameFolder];
                        list.Add(CTM503);
                    }
                    break;
                case TaskType.SendPackage:
                    // パッケージテーブル分繰り返し
                    for (short ii = 0; ii < PackageTable.Rows.Count; ii++)
                    {
                        // Every column of every package row becomes one record in section
                        // Task_Package with the column name as key; for example two rows give
                        // twelve records, six with SequenceNo 1 and six with 2. DBNull cells are
                        // stored as empty strings, and this layout is what the load path splits
                        // back into rows.
                        for (int jj = 0; jj < PackageTable.Columns.Count; jj++)
                        {
                            CTM503 = new CTM503();
                            CTM503.TaskID = this.TaskID;
                            CTM503.SequenceNo = (short)(ii + 1);
                            CTM503.Section = SectionTaskSendPackage;
                            CTM503.Key = PackageTable.Columns[jj].ColumnName;
                            CTM503.Value = (PackageTable.Rows[ii][jj] == System.DBNull.Value) ? "" : (string)PackageTable.Rows[ii][jj];
                            list.Add(CTM503);
                        }
                    }
                    break;
                case TaskType.SendTerminalConfig:
                    // Details are renumbered by list position, so the SequenceNo held in each
                    // TaskDetail is replaced on save.
                    for (short ii = 0; ii < this.Details.Count; ii++)
                    {
                        CTM503 = new CTM503();
                        CTM503.TaskID = this.TaskID;
                        CTM503.SequenceNo = (short)(ii + 1);
                        CTM503.Section = this.Details[ii].Section;
                        CTM503.Key = this.Details[ii].Key;
                        CTM503.Value = this.Details[ii].Value;
                        list.Add(CTM503);
                    }
                    break;
                case TaskType.RecvLog:
                case TaskType.SendMessage:
                case TaskType.SendNetworkConfig:
                case TaskType.RecvAppList:
                case TaskType.SendMDMConfig:
                    // Types without details still write one placeholder record with SequenceNo 1
                    // and empty strings.
                    CTM503 = new CTM503();
                    CTM503.TaskID = this.TaskID;
                    CTM503.SequenceNo = 1;
                    CTM503.Section = string.Empty;
                    CTM503.Key = string.Empty;
                    CTM503.Value = string.Empty;
                    list.Add(CTM503);
                    break;
            }
            return list;
        }
        /// <summary>
        /// CTM504のモデルリストを生成する。
        /// </summary>
        /// <returns>モデルリスト</returns>
        public List<CTM504> MakeCTM504List(DatabaseContext dbc)
        {
            List<CTM504> list = new List<CTM504>();
            CTM504 CTM504;

            // One CTM504 per group, stamped with the current TaskID rather than the TaskID stored
            // on the TaskGroup.
            for (int ii = 0; ii < this.taskGroups.Count; ii++)
            {
                CTM504 = new CTM504();
                CTM504.TaskID = TaskID;
                CTM504.UseGroupID = this.taskGroups[ii].GroupID;
                list.Add(CTM504);
            }

            return list;
        }
        /// <summary>
        /// CTM505のモデルリストを生成する。
        /// </summary>
        /// <returns>モデルリスト</returns>
        public List<CTM505> MakeCTM505List(DatabaseContext dbc)
        {
            List<CTM505> list = new List<CTM505>();
            CTM505 CTM505;

            // Every confirm row is written, including rows flagged deleted, so soft deletions
            // reach the database; the Original fields are not copied and stay in memory only.
            for (int ii = 0; ii < this.taskConfirm.Count; ii++)
            {
                CTM505 = new CTM505();
                CTM505.TaskID = TaskID;
                CTM505.TaskOrder = taskConfirm[ii].TaskOrder;
                CTM505.DeviceID = taskConfirm[ii].DeviceID;
                CTM505.TaskKind = taskConfirm[ii].TaskKind;
                CTM505.Confirmation = taskConfirm[ii].Confirmation;
                CTM505.Result = taskConfirm[ii].Result;
                CTM505.DetailedResult = taskConfirm[ii].DetailedResult;
                CTM505.ExecDateTime = taskConfirm[ii].ExecDateTime;
                CTM505.Status = taskConfirm[ii].Status;
                CTM505.DeletedFlag = taskConfirm[ii].DeletedFlag;
                list.Add(CTM505);
            }

            return list;
        }
        /// <summary>
        /// CTM506のモデルリストを生成する。
        /// </summary>
        /// <returns></returns>
        public List<CTM506> MakeCTM506List(DatabaseContext dbc)
        {
            List<CTM506> list = new List<CTM506>();

            // A CTM506 row is produced only for SendTerminalConfig, even though targetModelID may
            // be loaded or set for any type.
            if (Task == TaskType.SendTerminalConfig)
            {
                CTM506 work = new CTM506();

                work.TaskID = TaskID;
                work.ModelID = targetModelID;
                list.Add(work);
            }

            return list;

        }
        /// <summary>
        /// CTM511のモデルリストを生成する。
        /// </summary>
        /// <returns>モデルリスト</returns>
        public List<CTM511> MakeCTM511List(DatabaseContext dbc)
        {
            List<CTM511> list = new List<CTM511>();
            CTM511 CTM511;

            // Result rows are copied one to one, deleted ones included, with TaskID taken from the
            // current task.
            for (int ii = 0; ii < this.taskResult.Count; ii++)
            {
                CTM511 = new CTM511();
                CTM511.TaskID = TaskID;
                CTM511.DeviceID = taskResult[ii].DeviceID;
                CTM511.ExecKind = taskResult[ii].ExecKind;
                CTM511.Result = taskResult[ii].Result;
                CTM511.DetailedResult = taskResult[ii].DetailedResult;
                CTM511.ExecDateTime = taskResult[ii].ExecDateTime;
                CTM511.Status = taskResult[ii].Status;
                CTM511.DeletedFlag = taskResult[ii].DeletedFlag;
                list.Add(CTM511);
            }

            return list;
        }

        /// <summary>
        /// CTM502をデフォルト値に変更する。
        /// </summary>
        /// <param name="ctm502">設定対象のCTM502</param>
        private void SetCTM502Default(CTM502 ctm502)
        {
            // Timing NoWait, empty schedule and details, flags NotExecute and history 0 form the
            // base every CTM502 row starts from before its type-specific values.
            ctm502.Timing = SchedulePattern.NoWait;
            ctm502.Schedule = string.Empty;
            ctm502.ControlFlag = 0x0000;
            ctm502.Detail1 = string.Empty;
            ctm502.Detail2 = string.Empty;
            ctm502.ExecFlag1 = ExecuteFlag.NotExecute;
            ctm502.ExecFlag2 = ExecuteFlag.NotExecute;
            ctm502.ExecFlag3 = ExecuteFlag.NotExecute;
            ctm502.History = 0;
        }

        /// <summary>
        /// 同一タスク種別でタスク名が存在しないかを判定する。
        /// </summary>
        /// <param name="taskName">対象タスク名</param>
        /// <param name="taskKind">タスク種別</param>
        /// <returns>true：タスク名は被っている、false：タスク名は被っていない</returns>
        public static bool IsTaskNameUsed(byte taskKind, string taskName)
        {
            // Only undeleted tasks of the same type count.
            using (DatabaseContext dbc = new DatabaseContext())
            {
                // 同一タスク種別で名前が被って無いかチェック
                IEnumerable<CTM501> CTM501s = CTMDBService.GetCTM501(dbc, o => o.DeletedFlag == false && o.TaskName == taskName && o.Task == taskKind);
                // A name counts as used only among undeleted tasks of the same type, so the same
                // name under another type or on a deleted task is free. The method opens and
                // disposes its own context.
                if (CTM501s != null && 0 < CTM501s.Count())
                {
                    return true;     // タスク名は被っている
                }
                else
                {
                    return false;    // タスク名は被っていない
                }
            }
        }
        /// <summary>
        /// タスク種別の存在数を取得する。
        /// </summary>
        /// <param name="taskKind">タスク種別</param>
        /// <returns>タスク種別の存在数</returns>
        public static int GetTaskCount(byte taskKind)
        {
            using (DatabaseContext dbc = new DatabaseContext())
            {
                try
                {
                    // Counts undeleted tasks of the given type; any error raised while querying or
                    // counting yields 0.
                    IEnumerable<CTM501> CTM501s = CTMDBService.GetCTM501(dbc, o => o.DeletedFlag == false && o.Task == taskKind);
                    return CTM501s.Count();
                }
                catch
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// タスク情報が一致するかどうか比較する。
        /// </summary>
        /// <param name="task1">タスク情報１</param>
        /// <param name="task2">タスク情報２</param>
        /// <returns></returns>
        public static bool IsTaskEqual(TaskInfo task1, TaskInfo task2)
        {
            // Base fields are compared first; EntryDateTime, Timing and the result rows are not
            // part of the comparison.
            if (task1.Task != task2.Task)
            {
                return false;
            }
            if (task1.TaskID != task2.TaskID)
            {
                return false;
            }
            if (task1.TaskName != task2.TaskName)
            {
                return false;
            }
            if (task1.Comment != task2.Comment)
            {
                return false;
            }
            if (task1.EntryUserName != task2.EntryUserName)
            {
                return false;
            }

            // Only the fields each type saves are compared, switching on task1.Task; task2 has
            // already been checked to have the same type.
            switch (task1.Task)
            {
                case TaskType.RecvData:
                    if (task1.Schedule != task2.Schedule)
                    {
                        return false;
                    }
                    if (task1.SaveFolder != task2.SaveFolder)
                    {
                        return false;
                    }
                    if (task1.Pattern != task2.Pattern)
                    {
                        return false;
                    }
                    if (task1.History != task2.History)
                    {
                        return false;
                    }
                    // FolderTable rows must match in the same order, since IsDataTableEqual
                    // compares them position by position.
                    if (!IsDataTableEqual(task1.FolderTable, task2.FolderTable)) //dataTabaleはEnumerableが拡張メソッドのやつが使える。
                        return false;

                    break;

                case TaskType.SendData:
                    if (task1.Schedule != task2.Schedule)
                    {
                        return false;
                    }
                    if (task1.SaveFolder != task2.SaveFolder)
                    {
                        return false;
                    }
                    if (!IsDataTableEqual(task1.FolderTable, task2.FolderTable))//dataTabaleはEnumerableが拡張メソッドのやつが使える。
                        return false;

                    break;

                case TaskType.RecvLog:
                    if (task1.SaveFolder != task2.SaveFolder)
                    {
                        return false;
                    }
                    break;

                case TaskType.SendMessage:
                    if (task1.Schedule != task2.Schedule)
                    {
                        return false;
                    }
                    if (task1.Message != task2.Message)
                    {
                        return false;
                    }
                    break;

                case TaskType.SendPackage:
                    if (task1.Schedule != task2.Schedule)
                    {
                        return false;
                    }
                    // ExecDateTime is compared as a string, so together with Schedule both CTM502
                    // schedules of a package send are covered.
                    if (task1.ExecDateTime.CompareTo(task2.ExecDateTime) != 0)
                    {
                        return false;
                    }
                    if (task1.ExecFlag1 != task2.ExecFlag1)
                    {
                        return false;
                    }
                    if (task1.ExecFlag2 != task2.ExecFlag2)
                    {
                        return false;
                    }
                    if (task1.ExecFlag3 != task2.ExecFlag3)
                    {
                        return false;
                    }
                    if (!IsDataTableEqual(task1.PackageTable, task2.PackageTable))//dataTabaleはEnumerableが拡張メソッドのやつが使える。
                        return false;

                    break;

                case TaskType.SendTerminalConfig:
                    if (task1.Schedule != task2.Schedule)
                    {
                        return false;
                    }
                    // Details are compared as collections: the counts must be equal and every
                    // task1 entry must be found in task2 with the same sequence, section, key and
                    // value, in any order.
                    int WorkCount = task1.Details.Count;
                    int WorkResult = task2.Details.Count;
                    int InCount = 0;
                    foreach (TaskDetail work in task1.Details)
                    {
                        foreach (TaskDetail work2 in task2.Details)
                        {
                            if (work.SequenceNo == work2.SequenceNo && work.Section == work2.Section && work.Key == work2.Key && work.Value == work2.Value)
                            {
                                InCount++;
                                break;
                            }
                        }
                    }
                    if (WorkCount != WorkResult || WorkResult != InCount)
                    {
                        return false;
                    }
                    break;

                case TaskType.SendNetworkConfig:
                case TaskType.RecvAppList:
                case TaskType.SendMDMConfig:
                    // 個別の比較項目は無し
                    break;

            }
            // 利用者グループ
            int TaraiWakeme = task1.taskGroups.Count;
            int ResultWork = task2.taskGroups.Count;
            int in2Count = 0;
            foreach (TaskGroup work in task1.taskGroups)
            {
                foreach (TaskGroup work2 in task2.taskGroups)
                {
                    if (work.TaskID == work2.TaskID && work.GroupID == work2.GroupID)
                    {
                        in2Count++;
                        break;
                    }
                }
            }
            if (TaraiWakeme != ResultWork || ResultWork != in2Count)
            {
                return false;
            }
            // 同期対象端末
            int WorkResultCount = task1.taskConfirm.Count;
            int ResultWorkResult = task2.taskConfirm.Count;
            int in3Count = 0;
            foreach (TaskConfirm work in task1.taskConfirm)
            {
                foreach (TaskConfirm work2 in task2.taskConfirm)
                {
                    if (work.TaskID == work2.TaskID &&
                        work.TaskOrder == work2.TaskOrder &&
                        work.DeviceID == work2.DeviceID &&
                        work.TaskKind == work2.TaskKind &&
                        work.Confirmation == work2.Confirmation &&
                        work.Result == work2.Result &&
                        work.DetailedResult == work2.DetailedResult &&
                        work.ExecDateTime.CompareTo(work2.ExecDateTime) == 0 &&
                        work.Status == work2.Status &&
                        work.DeletedFlag == work2.DeletedFlag)
                    {
                        in3Count++;
                        break;
                    }
                }
            }
            if (WorkResultCount != ResultWorkResult || ResultWorkResult != in3Count)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// (System.DataとSystem.Data.Linqの拡張メソッドSequenceEqualの利用系)
        /// 概要：
        /// テーブル（DataTable)の要素（DataRow)を比較する。クイック調査で上記のExtensionMethodは使えると発覚。
        /// 調査資料：
        /// http://stackoverflow.com/questions/1761186/can-i-directly-compare-rows-in-a-datatable
        /// MSDN　System.Linq.EnumerableのSequenceEqualメソッド
        /// http://msdn.microsoft.com/ja-jp/library/bb300759(v=vs.100).aspx
        /// </summary>
        /// <param name="table1">比較するDataTable</param>
        /// <param name="table2">比較対象のDataTable</param>
        /// <returns></returns>
        private static bool IsDataTableEqual(DataTable table1, DataTable table2)
        {
            // Rows are compared pairwise in order by their item values with
            // DataRowComparer.Default, so equal rows in a different order, or tables of different
            // lengths, compare unequal.
            return table1.AsEnumerable().SequenceEqual(table2.AsEnumerable(), DataRowComparer.Default);
        }

        #region 未リク配信対象端末リストクリア
        /// <summary>
        /// 未リク配信対象端末リストをクリアする。
        /// </summary>
        public void ClearTaskConfirm()
        {
            // Unlike DeleteAllDevices, this removes the confirm rows entirely: a later Save writes
            // no CTM505 rows, and AddDevice treats every device as new. Result rows are left as
            // they are.
            taskConfirm.Clear();
        }
        #endregion
        #region  タスク情報関連クラス
        /// <summary>
        /// 任意の設定ファイル送信での詳細情報
        /// </summary>
        public class TaskDetail
        {
            /// <summary>
            /// Used only for SendTerminalConfig details; SequenceNo is read from CTM503 on load but
            /// replaced by position on save.
            /// </summary>
            public int SequenceNo { get; set; }
            public string Section { get; set; }
            public string Key { get; set; }
            public string Value { get; set; }
        }
        /// <summary>
        /// 一括送信で使用するパッケージ情報
        /// </summary>
        public class PackageInfo
        {
            /// <summary>
            /// The property names mirror the PackageTable columns and the DetailKey constants.
            /// </summary>
            public string Target { get; set; }
            public string Kind { get; set; }
            public string Destination { get; set; }
            public string ExecFlag { get; set; }
            public string ExecParameter { get; set; }
            public string DeleteFlag { get; set; }
        }
        /// <summary>
        /// 利用者グループリストで使用する対象グループ情報
        /// </summary>
        public class TaskGroup
        {
            /// <summary>
            /// TaskID is stamped from the owning task when a group is created or loaded, and
            /// IsTaskEqual compares it.
            /// </summary>
            public int TaskID { get; set; }
            public int GroupID { get; set; }
        }
        /// <summary>
        /// 同期対象端末毎の実行確認情報
        /// </summary>
        public class TaskConfirm
        {
            /// <summary>
            /// TaskOrder is the 1-based position given by AddDevice; OriginalConfirmation and
            /// OriginalDeletedFlag hold the loaded values and are not copied into CTM505 rows.
            /// </summary>
            public int TaskID { get; set; }
            public int TaskOrder { get; set; }
            public int DeviceID { get; set; }
            public short TaskKind { get; set; }
            public bool Confirmation { get; set; }
            public int Result { get; set; }
            public string DetailedResult { get; set; }
            public DateTime ExecDateTime { get; set; }
            public byte Status { get; set; }
            public bool DeletedFlag { get; set; }
            public bool OriginalConfirmation { get; set; }
            public bool OriginalDeletedFlag { get; set; }
        }
        /// <summary>
        /// 同期対象端末毎の実行結果情報
        /// </summary>
        public class TaskResult
        {
            /// <summary>
            /// ExecKind uses the ExecKind constants: 0 for the server side and 1 for the device
            /// side, which only SendPackage creates.
            /// </summary>
            public int TaskID { get; set; }
            public int DeviceID { get; set; }
            public byte ExecKind { get; set; }
            public int Result { get; set; }
            public string DetailedResult { get; set; }
            public DateTime ExecDateTime { get; set; }
            public byte Status { get; set; }
            public bool DeletedFlag { get; set; }
        }
        #endregion
        #region 定数クラス
        /// <summary>
        /// タスク種別に使用する定数定義
        /// </summary>
        public static class TaskType
        {
            /// <summary>
            /// For types 1, 6 and 9 the value also appears as the digit after the slash in names
            /// built by MakeDeviceIDBasedTaskName.
            /// </summary>
            public const byte SendNetworkConfig = 1;   // ネットワーク設定送信
            public const byte RecvData = 2;            // データ回収
            public const byte SendData = 3;            // データ配信
            public const byte RecvLog = 4;             // ログ回収
            public const byte SendMessage = 5;         // メッセージ送信
            public const byte RecvAppList = 6;         // インストール済みアプリ情報回収
            public const byte SendPackage = 7;         // ファイル・端末側設定ファイル一括送信
            public const byte SendTerminalConfig = 8;  // 端末設定ファイル送信
            public const byte SendMDMConfig = 9;       // ＭＤＭ設定ファイル送信
        }
        /// <summary>
        /// 実行時期に使用する定数定義
        /// </summary>
        public static class SchedulePattern
        {
            /// <summary>
            /// Only NoWait and DateTime are assigned in this class, and the literal 0 that Save
            /// writes for terminal config equals NoWait.
            /// </summary>
            public const byte NoWait = 0;
            public const byte DateTime = 1;
            public const byte Daily = 2;
            public const byte Weekly = 3;
            public const byte Monthly = 4;
        }
        /// <summary>
        /// 実行層に使用する定数定義
        /// </summary>
        public static class ExecKind
        {
            /// <summary>
            /// Distinguishes the two CTM502 rows of a package send and the ExecKind of result rows.
            /// </summary>
            public const byte ServerTask = 0;
            public const byte DeviceTask = 1;
        }
        /// <summary>
        /// 保存形式に使用する定数定義
        /// </summary>
        public static class SavePattern
        {
            /// <summary>
            /// Pattern1 is the default save pattern for a new RecvData task.
            /// </summary>
            public const string Pattern1 = "CollectDate";
            public const string Pattern2 = "Device";
            public const string Pattern3 = "Folder";
        }
        /// <summary>
        /// 詳細情報のプロパティに使用する定数定義
        /// </summary>
        public static class DetailKey
        {
            /// <summary>
            /// These strings must equal the PackageTable column names, because loading writes each
            /// matching detail into the column named by its key.
            /// </summary>
            public const string Target = "Target";
            public const string Kind = "Kind";
            public const string Destination = "Destination";
            public const string ExecFlag = "ExecFlag";
            public const string ExecParameter = "ExecParameter";
            public const string DeleteFlag = "DeleteFlag";
        }
        /// <summary>
        /// 実施フラグ系用の定数定義
        /// </summary>
        public static class ExecuteFlag
        {
            /// <summary>
            /// SetCTM502Default starts all three execution flags at NotExecute.
            /// </summary>
            public const byte NotExecute = 0;
            public const byte Execute = 1;
        }
        #endregion

    }
}
