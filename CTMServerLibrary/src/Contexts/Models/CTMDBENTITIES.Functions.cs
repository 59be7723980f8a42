using System;
using System.Collections.Generic;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    // The store routines of the context: each runs its function of sql/03_functions.sql on this
    // context's connection, values passed as parameters ({0}, {1} … become @p0, @p1 …).
    public partial class CTMDBENTITIES
    {
        #region 削除

        /// <summary>
        /// タスク情報（子テーブル含む）を削除します。
        /// </summary>
        public void DeleteTask(List<int> taskIDList, int commandTimeout)
        {
            ExecuteStoreCommandWithTimeout(commandTimeout, "SELECT deletetask({0})", string.Join(",", taskIDList));
        }

        /// <summary>
        /// 端末をタスクの対象から外します。
        /// </summary>
        public void ExceptDevice(List<int> deviceIDList, int commandTimeout)
        {
            ExecuteStoreCommandWithTimeout(commandTimeout, "SELECT exceptdevice({0})", string.Join(",", deviceIDList));
        }

        /// <summary>
        /// 指定した日時より以前のデータを削除します。
        /// </summary>
        public void DeleteDataByDate(DateTime startDate, bool terminal, bool wifiAccesspoint, bool mail, bool log, bool deleteTask, int commandTimeout)
        {
            ExecuteStoreCommandWithTimeout(commandTimeout, "SELECT deletedatabydate({0}, {1}, {2}, {3}, {4}, {5})",
                startDate, terminal, wifiAccesspoint, mail, log, deleteTask);
        }

        /// <summary>
        /// 指定した日時より以前のデータを削除します。
        /// キー: StartDate(DateTime), Terminal/WifiAccesspoint/Mail/Log/DeleteTask(bool)。
        /// 指定の無い項目（parameters が null の場合は全項目）は既定値（30日前の日付、全対象）です。
        /// </summary>
        public void DeleteDataByDate(Dictionary<string, object> parameters, int commandTimeout)
        {
            DeleteDataByDate(
                (DateTime)GetParameter(parameters, "StartDate", DateTime.Today.AddDays(-30)),
                (bool)GetParameter(parameters, "Terminal", true),
                (bool)GetParameter(parameters, "WifiAccesspoint", true),
                (bool)GetParameter(parameters, "Mail", true),
                (bool)GetParameter(parameters, "Log", true),
                (bool)GetParameter(parameters, "DeleteTask", true),
                commandTimeout);
        }

        /// <summary>
        /// 指定した日数を超えて経過したデータを削除します。
        /// </summary>
        public void DeleteDataByDayInterval(int dayInterval, bool terminal, bool wifiAccesspoint, bool mail, bool log, bool deleteTask, int commandTimeout)
        {
            ExecuteStoreCommandWithTimeout(commandTimeout, "SELECT deletedatabydayinterval({0}, {1}, {2}, {3}, {4}, {5})",
                dayInterval, terminal, wifiAccesspoint, mail, log, deleteTask);
        }

        /// <summary>
        /// 指定した日数を超えて経過したデータを削除します。
        /// キー: DayInterval(int), Terminal/WifiAccesspoint/Mail/Log/DeleteTask(bool)。
        /// 指定の無い項目（parameters が null の場合は全項目）は既定値（30日、全対象）です。
        /// </summary>
        public void DeleteDataByDayInterval(Dictionary<string, object> parameters, int commandTimeout)
        {
            DeleteDataByDayInterval(
                (int)GetParameter(parameters, "DayInterval", 30),
                (bool)GetParameter(parameters, "Terminal", true),
                (bool)GetParameter(parameters, "WifiAccesspoint", true),
                (bool)GetParameter(parameters, "Mail", true),
                (bool)GetParameter(parameters, "Log", true),
                (bool)GetParameter(parameters, "DeleteTask", true),
                commandTimeout);
        }

        private static object GetParameter(Dictionary<string, object> parameters, string key, object defaultValue)
        {
            object value;
            if (parameters == null || !parameters.TryGetValue(key, out value) || value == null)
            {
                return defaultValue;
            }
            return value;
        }

        private void ExecuteStoreCommandWithTimeout(int commandTimeout, string commandText, params object[] parameters)
        {
            int? timeout = this.CommandTimeout;
            try
            {
                this.CommandTimeout = commandTimeout;
                this.ExecuteStoreCommand(commandText, parameters);
            }
            finally
            {
                this.CommandTimeout = timeout;
            }
        }

        #endregion

        #region レポート

        public List<SPConnectModel> GetReport11()
        {
            return this.ExecuteStoreQuery<SPConnectModel>("SELECT * FROM getreport11()").ToList();
        }

        public List<SPDeviceModel> GetReport12(int connectType)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport12({0})", connectType).ToList();
        }

        public List<SPCountModel> GetReport21(int wifiID)
        {
            return this.ExecuteStoreQuery<SPCountModel>("SELECT * FROM getreport21({0})", wifiID).ToList();
        }

        public List<SPDeviceModel> GetReport22(int wifiID)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport22({0})", wifiID).ToList();
        }

        public List<SPUnitModel> GetReport31(int groupType, int groupID)
        {
            return this.ExecuteStoreQuery<SPUnitModel>("SELECT * FROM getreport31({0}, {1})", groupType, groupID).ToList();
        }

        public List<SPDeviceModel> GetReport32(int groupType, int groupID, int unitType)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport32({0}, {1}, {2})", groupType, groupID, unitType).ToList();
        }

        public List<SPTaskModel> GetReport41(int taskID)
        {
            return this.ExecuteStoreQuery<SPTaskModel>("SELECT * FROM getreport41({0})", taskID).ToList();
        }

        public List<SPDeviceModel> GetReport42(int taskID, int statusType)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport42({0}, {1})", taskID, statusType).ToList();
        }

        public List<SPModuleModel> GetReport51()
        {
            return this.ExecuteStoreQuery<SPModuleModel>("SELECT * FROM getreport51()").ToList();
        }

        public List<SPDeviceModel> GetReport52(string moduleVarsion)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport52({0})", moduleVarsion).ToList();
        }

        public List<SPCaseModel> GetReport61(int ruleID)
        {
            return this.ExecuteStoreQuery<SPCaseModel>("SELECT * FROM getreport61({0})", ruleID).ToList();
        }

        public List<SPTargetModel> GetReport62(int ruleID, int caseType)
        {
            return this.ExecuteStoreQuery<SPTargetModel>("SELECT * FROM getreport62({0}, {1})", ruleID, caseType).ToList();
        }

        public List<SPSpanModel> GetReport71(int spanType)
        {
            return this.ExecuteStoreQuery<SPSpanModel>("SELECT * FROM getreport71({0})", spanType).ToList();
        }

        public List<SPDeviceModel> GetReport72(int spanType, int span)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport72({0}, {1})", spanType, span).ToList();
        }

        public List<SPSpanModel> GetReport81()
        {
            return this.ExecuteStoreQuery<SPSpanModel>("SELECT * FROM getreport81()").ToList();
        }

        public List<SPDeviceModel> GetReport82(int spanType)
        {
            return this.ExecuteStoreQuery<SPDeviceModel>("SELECT * FROM getreport82({0})", spanType).ToList();
        }

        #endregion

        #region ログ・メール履歴・DBサイズ

        public List<SPLogModel> GetLogData(int startNo, int recCnt)
        {
            return this.ExecuteStoreQuery<SPLogModel>("SELECT * FROM getlogdata({0}, {1})", startNo, recCnt).ToList();
        }

        public List<SPMailHistroyModel> GetMailHistroyData(int startNo, int recCnt)
        {
            return this.ExecuteStoreQuery<SPMailHistroyModel>("SELECT * FROM getmailhistroydata({0}, {1})", startNo, recCnt).ToList();
        }

        /// <summary>
        /// データベースサイズ（バイト）を返します。
        /// </summary>
        public long GetDBSize()
        {
            return this.ExecuteStoreQuery<long>("SELECT getdbsize()").First();
        }

        #endregion
    }
}
