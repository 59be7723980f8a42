/*
 * Read-only checks that run before ending a task or sending its completion mail; each rejects a
 * task ID refused by IsTaskID, tracing the error when a context exists, then answers with a query
 * count.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Linq;
    using System.Reflection;
    using Dordario.CTM.Server.Utility;

    /// <summary>
    ///  メモリ上エンティティのバリデーション処理
    /// </summary>
    public static partial class CTMDBService
    {
        /// <summary>
        /// 課題終了チェック
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="taskID">課題ID</param>
        /// <returns>true:終了OK, false:終了NG</returns>
        public static bool CheckTaskEnd(DatabaseContext context, int taskID)
        {
            if (!IsTaskID(taskID))
            {
                // The trace is written before the throw, so the failure is logged even if the
                // caller catches the exception.
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString());
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            else
            {
                // A result row blocks the end unless its Result equals this value; deleted rows
                // are ignored, and a task with no result rows passes.
                int taskResult = 2;

                var result = new CTM511Repository(context);
                var list = result.QueryByWhere(r => r.TaskID == taskID && r.Result != taskResult && !r.DeletedFlag);
                int count = list.Count();
                if (count > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 完了メール送信チェック
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="taskID">課題ID</param>
        /// <returns>true:利用OK, false:利用NG</returns>
        public static bool CheckCompleteMail(DatabaseContext context, int taskID)
        {
            if (!IsTaskID(taskID))
            {
                if (context != null) context.TraceOut(System.Diagnostics.TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString());
                throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
            else
            {
                // 課題配信完了メール送信
                byte ruleTarget = 3;
                // Rule rows with these Target and Rule values are joined on RuleID with the target
                // rows for this task; any joined pair means true.
                byte ruleDivision = 31;

                // メール送信ルール取得
                var rule = new CTM601Repository(context);
                var r1 = rule.QueryByWhere(r => r.Target == ruleTarget && r.Rule == ruleDivision);
                var target = new CTM602Repository(context);
                var r2 = target.QueryByWhere(t => t.TargetID == taskID);
                var r3 = r1.Join(r2, q1 => q1.RuleID, q2 => q2.RuleID, (q1, q2) => q1.RuleID);

                if (r3.Count() > 0) return true;
            }

            return false;
        }
    }
}
