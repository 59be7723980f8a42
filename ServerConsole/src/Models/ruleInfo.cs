/*
 * Loads, edits, saves and compares one monitoring rule: its scalar settings plus a list of target
 * IDs. The constructor stores the ID and calls Initialize. An ID of zero or less gets generated
 * defaults; otherwise the first RuleModel whose RuleID matches is read from the database and
 * copied in, targets included. Callers then change fields and use AddTarget, DeleteTarget or
 * DeleteAllTarget on the protected targetList. Save turns everything into one CTM601 row and
 * CTM602 rows, then writes them and a log entry in a single transaction. Static helpers check name
 * uniqueness, count rules and compare two instances field by field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dordario.CTM.Server.Context;
using Dordario.CTM.ServerConsole.Properties;
using System.Data.Common;
using System.Linq.Expressions;

namespace Dordario.CTM.ServerConsole.Models
{
    /// <summary>
    /// ルール情報クラス
    /// </summary>
    public class RuleInfo
    {

        #region ルール分類定義
        /// <summary>
        /// ルール分類定義クラス
        /// </summary>
        public static class RuleClassification
        {
            /// <summary>
            /// 端末状態：無応答端末
            /// </summary>
            public const byte NoResponseDevice = 11;

            /// <summary>
            /// 端末状態：RAMディスク容量
            /// </summary>
            public const byte RamDiskUsage = 12;

            /// <summary>
            /// 端末状態：フラッシュ容量
            /// </summary>
            public const byte FlashDiskUsage = 13;

            /// <summary>
            /// 端末状態：バッテリー容量
            /// </summary>
            public const byte BatteryLifeUsage = 14;

            /// <summary>
            /// AP状態：無応答AP
            /// </summary>
            public const byte NoResponseAP = 21;

            /// <summary>
            /// タスク実行結果：全ての処理が完了した
            /// </summary>
            public const byte Complete = 31;

            /// <summary>
            /// DB:DB関連処理
            /// </summary>
            public const byte DiskSpace = 41;

        }
        #endregion


        #region 条件分類定義
        /// <summary>
        /// 条件分類定義クラス
        /// </summary>
        public static class TargetType
        {
            /// <summary>
            /// 対象分類：対象端末
            /// </summary>
            public const byte Device = 1;

            /// <summary>
            /// 対象分類：対象AP
            /// </summary>
            public const byte WiFiAP = 2;

            /// <summary>
            /// 対象分類：対象パッケージタスク
            /// </summary>
            public const byte SendPackageTask = 3;

            /// <summary>
            /// 対象分類:対象DB
            /// </summary>
            public const byte DataBase = 4;
        }
        #endregion

        #region プロパティ定義

        /// <summary>
        /// ルールID
        /// </summary>
        public Int32 RuleID { get; set; }

        /// <summary>
        /// ルール名
        /// </summary>
        public String RuleName { get; set; }

        /// <summary>
        /// 対象分類
        /// </summary>
        public Byte Target { get; set; }

        /// <summary>
        /// コメント
        /// </summary>
        public String Comment { get; set; }

        /// <summary>
        /// 登録ユーザ
        /// </summary>
        public String EntryUserName { get; set; }

        /// <summary>
        /// 登録日時
        /// </summary>
        public DateTime EntryDateTime { get; set; }

        /// <summary>
        /// ルール分類
        /// </summary>
        public Byte Rule { get; set; }

        /// <summary>
        /// ルール詳細
        /// </summary>
        public String RuleDetails { get; set; }

        /// <summary>
        /// 送信回数制限
        /// </summary>
        public Boolean SendLimit { get; set; }

        /// <summary>
        /// 送信回数
        /// </summary>
        public Int16 SendMax { get; set; }

        /// <summary>
        /// 最終更新日時
        /// </summary>
        public DateTime LastModifyDate { get; set; }

        /// <summary>
        /// 最終更新ユーザ
        /// </summary>
        public String LastModifyUser { get; set; }

        /// <summary>
        /// 条件対象コンテナ
        /// </summary>
        protected List<TargetInfo> targetList = new List<TargetInfo>();

        /// <summary>
        /// サーバーコンソールコンフィグリンク
        /// </summary>
        protected ServerConsoleConfig scConfig;

        #endregion

        #region 初期化（コンストラクタ）

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="scConfig">サーバーコンソールコンフィグ</param>
        /// <param name="ruleID">ルールID</param>
        public RuleInfo(ServerConsoleConfig scConfig, Int32 ruleID)
        {
            // 本クラスのオブジェクト初期化
            this.scConfig = scConfig;
            // RuleID must be set before Initialize, because Initialize both branches on it and
            // filters the database query by it.
            RuleID = ruleID;

            // 情報を再取得
            Initialize();
        }

        /// <summary>
        /// 情報取得
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        public Boolean Initialize()
        {
            // Returns true even when no row matches the ID; the properties then keep their type
            // defaults (null strings, zero numbers) and the target list stays empty. Failures are
            // thrown to the caller rather than reported as false.
            try
            {
                // 新規の場合
                if (RuleID <= 0)
                {
                    // デフォルト値の設定
                    SetDefaultRuleInfo();
                }

                // 編集の場合
                else
                {
                    // Each load opens its own DatabaseContext, which is disposed when the block
                    // ends.
                    using (DatabaseContext dbc = new DatabaseContext())
                    {
                        // ルール情報の取得
                        List<RuleModel> ruleModelList
                            = CTMDBService.GetRuleModel(dbc, (o => o.RuleID == RuleID));

                        // 取得できた場合
                        if ((ruleModelList != null) && (0 < ruleModelList.Count))
                        {
                            // 最初の1件目を取得
                            RuleModel ruleModel = ruleModelList[0];

                            // ルール情報のモデル情報を適用する
                            RuleModeleToRuleInfo(ruleModel);
                        }
                    }
                }

                // 正常
                return true;
            }
            catch (Exception exp)
            {
                // エラー
                throw exp;
            }
        }

        /// <summary>
        /// デフォルトのルール情報を設定
        /// </summary>
        private void SetDefaultRuleInfo()
        {
            // The name is built from the current row count: with 4 rules stored it becomes
            // RULE_NAME_PREFIX + "5", and if counting throws it falls back to RULE_NAME_PREFIX +
            // "1".
            RuleName = MakeInitialRuleName();
            Target = RuleInfo.TargetType.Device;
            Comment = String.Empty;
            // Both user fields come from scConfig.execUser, so the config passed to the
            // constructor must be non-null for a new rule.
            EntryUserName = scConfig.execUser;
            EntryDateTime = DateTime.Now;
            Rule = RuleInfo.RuleClassification.NoResponseDevice;
            // RuleDetails is kept as a string, and this default goes with the NoResponseDevice
            // classification set just above.
            RuleDetails = "240";
            SendLimit = false;
            // 9999 fits in Int16, whose maximum is 32767; SendLimit is off by default.
            SendMax = 9999;
            LastModifyDate = DateTime.Now;
            LastModifyUser = scConfig.execUser;
        }

        /// <summary>
        /// ルール情報のモデル情報を適用する
        /// </summary>
        /// <param name="ruleModel">ルール情報モデル</param>
        private void RuleModeleToRuleInfo(RuleModel ruleModel)
        {
            // Every scalar comes from ruleModel.Rule, which must be non-null; the target list is
            // rebuilt separately below.
            RuleName = ruleModel.Rule.RuleName;
            Target = ruleModel.Rule.Target;
            Comment = ruleModel.Rule.Comment;
            EntryUserName = ruleModel.Rule.EntryUserName;
            EntryDateTime = ruleModel.Rule.EntryDateTime;
            Rule = ruleModel.Rule.Rule;
            RuleDetails = ruleModel.Rule.RuleDetails;
            SendLimit = ruleModel.Rule.SendLimit;
            SendMax = ruleModel.Rule.SendMax;
            LastModifyDate = ruleModel.Rule.LastModifyDate;
            LastModifyUser = ruleModel.Rule.LastModifyUser;

            // 条件対象コンテナの情報を再設定
            targetList.Clear();
            // The list is cleared first so that calling Initialize again does not stack a second
            // copy of the targets. Rows are added as read, without the duplicate check that
            // AddTarget applies.
            foreach (CTM602 ctm602 in ruleModel.TargetList)
            {
                TargetInfo targetInfo = new TargetInfo();
                // Each entry is stamped with this object's RuleID, not with a value taken from the
                // CTM602 row.
                targetInfo.RuleID = RuleID;
                targetInfo.TargetID = ctm602.TargetID;
                // 設定
                targetList.Add(targetInfo);
            }

        }

        /// <summary>
        /// 初期化用ルール名称を作成する
        /// </summary>
        /// <returns>ルール名称</returns>
        private String MakeInitialRuleName()
        {
            // データベースからの対象件数を取得
            Int32 count = 0;
            // The context is created outside the try, so only a failure of the count query falls
            // back to zero; a failure to open the context still propagates.
            using (DatabaseContext dbc = new DatabaseContext())
            {
                try
                {
                    // ルール情報(CTM601)から件数情報取得(参照型)
                    count = CTMDBService.GetCTM601(dbc, null).Count();
                }
                catch (Exception)
                {
                    // カウント値は0を設定する
                    count = 0;
                }
            }

            // 初期値を返却する
            return Res_Models.RULE_NAME_PREFIX + (count + 1).ToString();
        }

        #endregion


        #region 対象情報取得メソッド

        /// <summary>
        /// 条件対象を取得する
        /// </summary>
        /// <returns>条件対象一覧</returns>
        public List<Int32> GetTargetList()
        {
            // Builds a new list of plain IDs in insertion order, so callers can read the targets
            // without being able to change targetList.
            List<Int32> copyList = new List<Int32>();

            // ループ
            foreach (TargetInfo targetInfo in targetList)
            {
                copyList.Add(targetInfo.TargetID);
            }

            return copyList;
        }

        #endregion

        #region 対象コンテナ操作メソッド

        /// <summary>
        /// 指定した対象が対象コンテナに含まれているか確認する
        /// </summary>
        /// <param name="targetID">対象ID</param>
        /// <returns>true:含まれている false:含まれていない</returns>
        public Boolean IsTargetContains(Int32 targetID)
        {
            // ループ
            foreach (TargetInfo targetInfo in targetList)
            {
                // 存在する
                if (targetInfo.TargetID == targetID)
                {
                    // Linear scan that stops at the first entry with a matching ID.
                    return true;
                }
            }

            // 存在しない
            return false;
        }

        /// <summary>
        /// 対象コンテナに対象を追加する
        /// </summary>
        /// <param name="targetID">対象ID</param>
        public void AddTarget(Int32 targetID)
        {
            // 存在チェック
            if (!IsTargetContains(targetID))
            {
                // Ignores an ID that is already present, so targets added through this method
                // appear at most once.
                TargetInfo targetInfo = new TargetInfo();

                // RuleID is copied when the entry is added; MakeCTM602List later uses the current
                // RuleID, but IsRuleEqual compares this stored copy.
                targetInfo.RuleID = RuleID;
                targetInfo.TargetID = targetID;

                targetList.Add(targetInfo);
            }
        }

        /// <summary>
        /// 対象コンテナの対象を削除する
        /// </summary>
        /// <param name="targetID">対象ID</param>
        public void DeleteTarget(Int32 targetID)
        {
            // 逆ループ
            for (Int32 i = targetList.Count - 1; 0 <= i; --i)
            {
                // Scans from the end, so the last matching entry is the one removed, and RemoveAt
                // at index i leaves the indexes still to be visited unchanged. An ID that is not
                // found changes nothing.
                TargetInfo targetInfo = targetList[i];

                // 一致した
                if (targetInfo.TargetID == targetID)
                {
                    // 削除
                    targetList.RemoveAt(i);
                    // Stops after one removal, so any other entries with the same ID stay in the
                    // list.
                    break;
                }
            }
        }

        /// <summary>
        /// 全ての対象を削除する
        /// </summary>
        public void DeleteAllTarget()
        {
            // Only clears the list in memory; the database is not changed until Save.
            targetList.Clear();
        }

        #endregion

        #region 条件対象情報クラス

        /// <summary>
        /// 条件対象情報クラス
        /// </summary>
        public class TargetInfo
        {
            /// <summary>
            /// ルールID
            /// </summary>
            public Int32 RuleID { get; set; }

            /// <summary>
            /// 対象ID
            /// </summary>
            public Int32 TargetID { get; set; }
        }
        #endregion

        #region 保存メソッド

        /// <summary>
        /// 保存する
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        public Boolean Save()
        {
            // Any exception is thrown to the caller, so the method either returns true or throws
            // and never returns false.
            try
            {
                // The rule write and the log write share one context and one transaction. If any
                // step throws before Commit, the transaction is disposed without being committed.
                using (DatabaseContext dbc = new DatabaseContext())
                {
                    // トランザクション開始
                    using (DbTransaction transaction = dbc.BeginTransaction())
                    {
                        // ルール情報モデルを作る
                        RuleModel ruleModel = new RuleModel();

                        // ルール情報の作る
                        ruleModel.Rule = MakeCTM601(dbc);

                        // 条件対象の作る
                        ruleModel.TargetList = MakeCTM602List(dbc);

                        // SetRuleModel takes a list, so the single model is wrapped in one. RuleID
                        // 0 selects Insert and any other value selects Update.
                        List<RuleModel> modelList = new List<RuleModel>();
                        modelList.Add(ruleModel);

                        // 保存
						CTMDBService.SetRuleModel(dbc, 
                            ((RuleID == 0) ? UpdateMode.Insert : UpdateMode.Update), 
                            modelList, true
                        );

                        // ログの作成
                        scConfig.WriteLog(dbc, ((RuleID == 0) ? LogAction.AddRule : LogAction.EditRule), 
						null, LogTarget.Rule, ruleModel.Rule.RuleID, 
						ruleModel.Rule.RuleName, LogLevel.Normal, 
						null);

                        // トランザクション終了
                        transaction.Commit();

                        // 成功
                        return true;
                    }
                }
            }
            catch(Exception exp)
            {
                // エラー
                throw exp;
            }
        }

        /// <summary>
        /// ルール情報を作る
        /// </summary>
        /// <param name="dbc">データベースコンテキスト</param>
        /// <returns>ルール情報</returns>
        public CTM601 MakeCTM601(DatabaseContext dbc)
        {
            // EntryUserName always takes the current execUser instead of the stored value.
            // EntryDateTime is the current time only when RuleID is 0 and is otherwise carried
            // over. The dbc argument is not read.
            return new CTM601()
            {
                RuleID = RuleID,
                RuleName = RuleName,
                Target = Target,
                Comment = Comment,
                EntryUserName = scConfig.execUser,
                EntryDateTime = RuleID == 0 ? DateTime.Now : EntryDateTime,
                Rule = Rule,
                RuleDetails = RuleDetails,
                SendLimit = SendLimit,
                SendMax = SendMax,
            };
        }

        /// <summary>
        /// 条件対象を作る
        /// </summary>
        /// <param name="dbc">データベースコンテキスト</param>
        /// <returns>条件対象</returns>
        public List<CTM602> MakeCTM602List(DatabaseContext dbc)
        {
            // Produces one CTM602 per entry in targetList, in list order, each carrying the
            // current RuleID. For a new rule that ID is 0.
            List<CTM602> ctm602 = new List<CTM602>();

            // 条件対象の件数分繰り返し
            for (Int32 i = 0; i < targetList.Count; ++i )
            {
                CTM602 newCTM602 = new CTM602();
                newCTM602.RuleID = RuleID;
                newCTM602.TargetID = targetList[i].TargetID;
                ctm602.Add(newCTM602);
            }

            return ctm602;
        }

        #endregion

        #region 一意制約チェック

        /// <summary>
        /// ルール名称の一意制約チェック
        /// </summary>
        /// <param name="ruleName">ルール名称</param>
        /// <returns>true:同名のルールが存在する false:存在しない</returns>
        public static Boolean IsRuleNameUsed(String ruleName)
        {
            // Opens its own context, so it can be called without an existing RuleInfo instance.
            using (DatabaseContext dbc = new DatabaseContext())
            {
                // ルール名称が一致するルール情報(CTM601)を取得
                IEnumerable<CTM601> iEnumCTM601
                    = CTMDBService.GetCTM601(dbc, (o => o.RuleName == ruleName));

                // A null result is treated the same as no match. Count() enumerates whatever query
                // GetCTM601 returns, using the exact-equality filter on RuleName.
                if ((iEnumCTM601 != null) && (0 < iEnumCTM601.Count()))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// ルール情報の件数を取得する
        /// </summary>
        /// <returns>ルール情報の件数</returns>
        public static Int32 GetRuleCount()
        {
            // Uses the same count query as MakeInitialRuleName.
            using (DatabaseContext dbc = new DatabaseContext())
            {
                try
                {
                    // ルール情報(CTM601)から件数情報取得(参照型)
                    IEnumerable<CTM601> iEnumCTM601 = CTMDBService.GetCTM601(dbc, null);
                    return iEnumCTM601.Count();
                }
                catch
                {
                    // Any failure returns 0, which callers cannot tell apart from an empty rule
                    // table.
                    return (0);
                }
            }
        }

        #endregion

        #region その他

        /// <summary>
        /// ルール情報が同一かを確認する
        /// </summary>
        /// <param name="rule1">ルール情報1</param>
        /// <param name="rule2">ルール情報2</param>
        /// <returns>true:同一 false:同一じゃない</returns>
        public static Boolean IsRuleEqual(RuleInfo rule1, RuleInfo rule2)
        {
            // Both arguments must be non-null. Scalars are compared in order and the method
            // returns at the first difference. EntryDateTime and LastModifyDate are not part of
            // the comparison, and strings are compared by value.
            if (rule1.RuleID != rule2.RuleID)
            {
                return false;
            }

            if (rule1.RuleName != rule2.RuleName)
            {
                return false;
            }


            if (rule1.Target != rule2.Target)
            {
                return false;
            }

            if (rule1.Comment != rule2.Comment)
            {
                return false;
            }

            if (rule1.EntryUserName != rule2.EntryUserName)
            {
                return false;
            }

            if (rule1.Rule != rule2.Rule)
            {
                return false;
            }

            if (rule1.RuleDetails != rule2.RuleDetails)
            {
                return false;
            }

            if (rule1.SendLimit != rule2.SendLimit)
            {
                return false;
            }

            if (rule1.SendMax != rule2.SendMax)
            {
                return false;
            }

            if (rule1.LastModifyUser != rule2.LastModifyUser)
            {
                return false;
            }


            // Target lists are compared regardless of order. For rule1 {5,7} and rule2 {7,5}, both
            // entries of rule1 find a partner, so trueCount is 2 and both counts are 2.
            Int32 listCount1 = rule1.targetList.Count;
            Int32 listCount2 = rule2.targetList.Count;
            Int32 trueCount = 0;

            // 条件対象リスト
            foreach (TargetInfo targetList1 in rule1.targetList)
            {
                foreach (TargetInfo targetList2 in rule2.targetList)
                {
                    // A match needs both the stored RuleID and the TargetID to agree.
                    if (targetList1.RuleID == targetList2.RuleID &&
                        targetList1.TargetID == targetList2.TargetID)
                    {
                        trueCount += 1;
                        // Stops at the first match, so each rule1 entry adds at most 1 to
                        // trueCount.
                        break;
                    }
                }
            }

            // The lists must have the same length, and every rule1 entry must have found a partner
            // in rule2.
            if ((listCount1 != listCount2) || (listCount2 != trueCount))
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
