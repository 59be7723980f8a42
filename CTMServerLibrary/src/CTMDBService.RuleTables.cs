/*
 * Provides static database operations for three tables: CTM601 rule rows, CTM602 rows that link a
 * rule to target IDs, and CTM603 mail-send history. Public entry points create a repository over
 * the caller's DatabaseContext and pass it to private generic helpers. These helpers build
 * queries, add, update or delete entities, and call SaveChanges only when the commit flag is set
 * and something changed. Rule-model methods treat a CTM601 row and its CTM602 rows as one unit,
 * passing commit false to every inner step and finishing with one context.Commit. The monitoring
 * methods map a RuleDivision or RuleTarget to the byte codes stored in CTM601 and join CTM601 with
 * CTM602 on RuleID to decide whether mail may be sent and which rules or targets apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Diagnostics;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    public static partial class CTMDBService
    {
        #region 端末指定ルール(CTM601)データベース操作

        /// <summary>
        /// 端末指定ルール削除
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static int DeleteByQueryCTM601(DatabaseContext context, Expression<Func<CTM601, bool>> predicate, bool commit)
        {
            // Each call builds a new repository over the given context; with commit false,
            // DeleteByQuery skips SaveChanges and leaves saving to the caller.
            CTM601Repository rep = new CTM601Repository(context);
            // Returns the count reported by DeleteByWhere; SaveChanges runs only when that count
            // is above zero and commit is true.
            return DeleteByQuery<CTM601>(rep, predicate, commit);
        }

        #endregion

        #region 端末指定ルール対象端末(CTM602)データベース操作

        /// <summary>
        /// 端末指定ルール対象端末取得
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static IEnumerable<CTM602> GetCTM602(DatabaseContext context, Expression<Func<CTM602, bool>> predicate)
        {
            CTM602Repository rep = new CTM602Repository(context);
            // Passing null selects every CTM602 row through rep.Query(); the IQueryable from the
            // repository is handed back without being turned into a list here.
            return Query<CTM602>(rep, predicate);
        }

        /// <summary>
        /// 端末指定ルール対象端末操作
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="data">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetCTM602(DatabaseContext context, UpdateMode mode, CTM602 data, bool commit)
        {
            CTM602Repository rep = new CTM602Repository(context);
            // Single-entity path: a null data throws ArgumentNullException in SetDB, and a mode
            // other than Insert, Update or Delete throws ArgumentOutOfRangeException.
            SetDB<CTM602>(rep, mode, data, commit);
        }

        /// <summary>
        /// 端末指定ルール対象端末操作
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="data">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetCTM602(DatabaseContext context, UpdateMode mode, List<CTM602> data, bool commit)
        {
            CTM602Repository rep = new CTM602Repository(context);
            // With a List the IEnumerable overload of SetDB is chosen, so each element is added,
            // updated or deleted in turn and SaveChanges runs at most once at the end, and not at
            // all for an empty list.
            SetDB<CTM602>(rep, mode, data, commit);
        }

        /// <summary>
        /// 端末指定ルール対象端末削除
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static int DeleteByQueryCTM602(DatabaseContext context, Expression<Func<CTM602, bool>> predicate, bool commit)
        {
            CTM602Repository rep = new CTM602Repository(context);
            // Same count-and-commit rule as DeleteByQueryCTM601, applied to CTM602 rows matching
            // the predicate.
            return DeleteByQuery<CTM602>(rep, predicate, commit);
        }

        #endregion

        #region メール送信履歴(CTM603)データベース操作

        /// <summary>
        /// メール送信履歴取得
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static IEnumerable<CTM603> GetCTM603(DatabaseContext context, Expression<Func<CTM603, bool>> predicate = null)
        {
            CTM603Repository rep = new CTM603Repository(context);
            // predicate defaults to null, so GetCTM603(context) returns every mail history row.
            return Query<CTM603>(rep, predicate);
        }

        /// <summary>
        /// メール送信履歴操作
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="data">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetCTM603(DatabaseContext context, UpdateMode mode, CTM603 data, bool commit)
        {
            CTM603Repository rep = new CTM603Repository(context);
            // Same dispatch as SetCTM602: a null entity or an unknown mode throws before the
            // repository is used.
            SetDB<CTM603>(rep, mode, data, commit);
        }

        /// <summary>
        /// メール送信履歴操作
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="data">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetCTM603(DatabaseContext context, UpdateMode mode, List<CTM603> data, bool commit)
        {
            CTM603Repository rep = new CTM603Repository(context);
            // List form; an empty list leaves the repository unchanged and skips SaveChanges even
            // when commit is true.
            SetDB<CTM603>(rep, mode, data, commit);
        }

        /// <summary>
        /// メール送信履歴削除(検索条件指定)
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static int DeleteByQueryCTM603(DatabaseContext context, Expression<Func<CTM603, bool>> predicate, bool commit)
        {
            CTM603Repository rep = new CTM603Repository(context);
            // Does the same work as DeleteMailHistory further down: both delete CTM603 rows by
            // predicate through DeleteByQuery.
            return DeleteByQuery<CTM603>(rep, predicate, commit);
        }

        #endregion

        #region データベース操作共通処理

        /// <summary>
        /// データベース取得処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="predicate">取得条件</param>
        /// <param name="rep">リポジトリ</param>
        /// <returns></returns>
        private static IQueryable<T> Query<T>(this IRepository<T> rep, Expression<Func<T, bool>> predicate)
        {
            IQueryable<T> ret;
            // A null predicate means no filter: rep.Query() is used instead of QueryByWhere, which
            // is why the Get methods can take null.
            if (predicate != null)
            {
                ret = rep.QueryByWhere(predicate);
            }
            else
            {
                ret = rep.Query();
            }
            return ret;
        }

        /// <summary>
        /// データベース更新処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">対象データ</param>
        /// <param name="rep">リポジトリ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        private static void SetDB<T>(IRepository<T> rep, UpdateMode mode, IEnumerable<T> data, bool commit)
        {
            // Checked here rather than in Insert, Update or Delete, so a null list fails with
            // ArgumentNullException even though those helpers would skip a null sequence without
            // error.
            if (data == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // Any UpdateMode value beyond these three throws here, unlike SetRuleModelUpdate,
            // which returns without error for the same case.
            switch (mode)
            {
                case UpdateMode.Insert:
                    Insert<T>(rep, data, commit);
                    break;
                case UpdateMode.Update:
                    Update<T>(rep, data, commit);
                    break;
                case UpdateMode.Delete:
                    Delete<T>(rep, data, commit);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
        }

        /// <summary>
        /// データベース更新処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">対象データ</param>
        /// <param name="rep">リポジトリ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        private static void SetDB<T>(IRepository<T> rep, UpdateMode mode, T data, bool commit)
        {
            // The null check is made once here, so the null branches inside the single-entity
            // Insert, Update and Delete only come into play when those helpers are called
            // directly.
            if (data == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            // Because data is typed as T rather than IEnumerable<T>, this switch reaches the
            // single-entity overloads of Insert, Update and Delete.
            switch (mode)
            {
                case UpdateMode.Insert:
                    Insert<T>(rep, data, commit);
                    break;
                case UpdateMode.Update:
                    Update<T>(rep, data, commit);
                    break;
                case UpdateMode.Delete:
                    Delete<T>(rep, data, commit);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }
        }

        /// <summary>
        /// データベース一括挿入処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">挿入するデータのリスト</param>
        /// <param name="rep">リポジトリ</param>
        private static void Insert<T>(this IRepository<T> rep, IEnumerable<T> data, bool commit)
        {
            // isUpdate records whether at least one element was added, so an empty or null
            // sequence never triggers SaveChanges; three entities give three Add calls and, with
            // commit true, one SaveChanges.
            bool isUpdate = false;
            if (data != null)
            {
                foreach (T entity in data)
                {
                    rep.Add(entity);
                    isUpdate = true;
                }
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                // With commit false no SaveChanges is made here, which lets callers such as
                // SetRuleModelUpdate batch several steps under one commit.
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// データベース一括挿入処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">挿入するデータ</param>
        /// <param name="rep">リポジトリ</param>
        private static void Insert<T>(IRepository<T> rep, T data, bool commit)
        {
            // Single-entity form of the same rule: one Add, then SaveChanges only when commit is
            // true.
            bool isUpdate = false;
            if (data != null)
            {
                rep.Add(data);
                isUpdate = true;
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// データベース一括更新処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">更新するデータのリスト</param>
        /// <param name="rep">リポジトリ</param>
        private static void Update<T>(this IRepository<T> rep, IEnumerable<T> data, bool commit)
        {
            // Calls rep.Update once per element; as in Insert, SaveChanges runs once after the
            // loop and only if the sequence yielded at least one element.
            bool isUpdate = false;
            if (data != null)
            {
                foreach (T entity in data)
                {
                    rep.Update(entity);
                    isUpdate = true;
                }
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }
        
        /// <summary>
        /// データベース一括更新処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">更新するデータ</param>
        /// <param name="rep">リポジトリ</param>
        private static void Update<T>(IRepository<T> rep, T data, bool commit)
        {
            // One rep.Update call for a non-null entity, followed by SaveChanges when commit is
            // true.
            bool isUpdate = false;
            if (data != null)
            {
                rep.Update(data);
                isUpdate = true;
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }
        
        /// <summary>
        /// データベース一括削除処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">削除するデータのリスト</param>
        /// <param name="rep">リポジトリ</param>
        private static void Delete<T>(this IRepository<T> rep, IEnumerable<T> data, bool commit)
        {
            // rep.Delete is called per element in sequence order; an empty sequence leaves
            // isUpdate false, so no SaveChanges is made.
            bool isUpdate = false;
            if (data != null)
            {
                foreach (T entity in data)
                {
                    rep.Delete(entity);
                    isUpdate = true;
                }
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// データベース一括削除処理
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="data">削除するデータ</param>
        /// <param name="rep">リポジトリ</param>
        private static void Delete<T>(IRepository<T> rep, T data, bool commit)
        {
            // Deletes one non-null entity, then saves only when commit is true.
            bool isUpdate = false;
            if (data != null)
            {
                rep.Delete(data);
                isUpdate = true;
            }
            // データベース更新後、変更を反映
            if (isUpdate)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// データベース一括削除処理(検索条件指定)
        /// </summary>
        /// <typeparam name="T">エンティティの型</typeparam>
        /// <param name="predicate">条件</param>
        /// <param name="rep">リポジトリ</param>
        private static int DeleteByQuery<T>(this IRepository<T> rep, Expression<Func<T, bool>> predicate, bool commit)
        {
            // The count returned by DeleteByWhere decides the commit: with 0, SaveChanges is
            // skipped even when commit is true; the same count is passed back to the caller.
            int ret = rep.DeleteByWhere(predicate);
            if (ret > 0)
            {
                if (commit)
                {
                    rep.SaveChanges();
                }
            }
            return ret;
        }

        #endregion

        #region 端末指定ルール(CTM601)データベース操作

        #region リンク検索

        /// <summary>
        /// ルールモデル取得
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param> 
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static List<RuleModel> GetRuleModel(DatabaseContext context, Expression<Func<CTM601, bool>> predicate = null)
        {
            // Both repositories share the caller's context; the rules are read first and then one
            // CTM602 query per rule fetches its targets, so N rules cost N+1 queries.
            CTM601Repository rep1 = new CTM601Repository(context);
            CTM602Repository rep2 = new CTM602Repository(context);
            // A null predicate loads every CTM601 rule.
            IQueryable<CTM601> query1 = Query<CTM601>(rep1, predicate);
            List<RuleModel> ret = new List<RuleModel>();
            RuleModel model;
            foreach (CTM601 entity in query1)
            {
                model = new RuleModel();
                model.Rule = entity;
                // ToList materializes each rule's targets at once, so the returned RuleModel
                // objects hold lists rather than queries; a rule with no targets gets an empty
                // TargetList, not null.
                model.TargetList = rep2.QueryByWhere(t => t.RuleID == entity.RuleID).ToList(); ;
                ret.Add(model);
            }
            return ret;
        }

        #endregion

        #region リンク更新

        /// <summary>
        /// データベース更新処理
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="models">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetRuleModel(DatabaseContext context, UpdateMode mode, List<RuleModel> models, bool commit)
        {
            // A null list throws, but an empty list is accepted and does nothing, so no commit is
            // made for zero models.
            if (models == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (models.Count() > 0)
            {
                SetRuleModelUpdate(context, mode, models, commit);
            }
        }
        
        /// <summary>
        /// データベース更新処理
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="mode">処理モード</param>
        /// <param name="models">対象データ</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        private static void SetRuleModelUpdate(DatabaseContext context, UpdateMode mode, List<RuleModel> models, bool commit)
        {
            // 端末指定ルールデーターストア
            CTM601Repository rep1 = new CTM601Repository(context);

            // 端末指定ルール対象端末データーストア
            CTM602Repository rep2 = new CTM602Repository(context);

            // 端末指定ルールリスト
            List<CTM601> rules = new List<CTM601>();

            // Holds the ID returned by CreateRule in the Insert branch; it is copied onto the rule
            // and onto each of its target rows so both sides refer to the same rule.
            int ruleId;
            switch (mode)
            {
                case UpdateMode.Insert:
                    // 登録処理
                    foreach (RuleModel model in models)
                    {
                        // 端末指定ルール挿入
                        ruleId = CreateRule(context, model.Rule, false);
                        // Storing the returned ID on model.Rule lets the caller read the assigned
                        // RuleID after the call.
                        model.Rule.RuleID = ruleId;
                        // A null TargetList creates the rule with no target rows. Otherwise
                        // SetRuleField runs first, so if CreateRule returns 42, every target gets
                        // RuleID 42 before being added with commit false.
                        if (model.TargetList != null)
                        {
                            // フィールドセット
                            SetRuleField<CTM602>(model.TargetList, ruleId);
                            // SetCommonField is called on the targets after their RuleID is set
                            // and before Insert, so the inserted rows include whatever it assigns.
                            SetCommonField<CTM602>(context, model.TargetList);
                            // 対象端末挿入
                            Insert<CTM602>(rep2, model.TargetList, false);
                        }

                    }
                    // Every inner call in this branch passes commit false, so this one
                    // context.Commit covers all models together; with commit false the caller
                    // decides when to commit.
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;
                case UpdateMode.Update:
                    // Rules are only collected in this loop and updated in one Update call after
                    // it, while target rows are reconciled rule by rule inside the loop.
                    foreach (RuleModel model in models)
                    {
                        // 端末指定ルール更新
                        SetCommonField<CTM601>(context, model.Rule);
                        rules.Add(model.Rule);

                        // 端末指定ルール対象端末更新
                        if (model.TargetList != null)
                        {
                            // Target rows are not updated in place: UpdateRuleModel compares the
                            // stored rows for this RuleID with the new list, inserting missing
                            // ones and deleting dropped ones. Matching uses FindCTM602 on RuleID
                            // and TargetID, and SetRuleField is not applied in this branch, so
                            // each new target must already carry the rule's RuleID.
                            SetCommonField<CTM602>(context, model.TargetList);
                            UpdateRuleModel(rep2
                                            , Query<CTM602>(rep2, x => x.RuleID == model.Rule.RuleID).ToList()
                                            , model.TargetList
                                            , FindCTM602
                                            , true
                                            , false);

                        }
                    }

                    // 端末指定ルール更新
                    Update<CTM601>(rep1, rules, false);

                    // Single commit for the whole Update batch; with commit false the rule updates
                    // and target changes are left to the caller.
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;
                case UpdateMode.Delete:
                    // For each rule, its CTM602 rows are removed by a RuleID query, while the
                    // CTM601 rows are gathered and deleted together after the loop.
                    foreach (RuleModel model in models)
                    {
                        // 端末指定ルール削除
                        rules.Add(model.Rule);

                        // 端末指定ルール対象端末削除
                        DeleteByQuery<CTM602>(rep2, d => d.RuleID == model.Rule.RuleID, false);
                    }

                    // 端末指定ルール削除
                    Delete<CTM601>(rep1, rules, false);

                    // One commit covers both the target deletions and the rule deletions.
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;
                // An unknown mode returns without error and without touching the database.
                default:
                    return;
            }
        }
        
        /// <summary>
        ///ルールモデル更新処理
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rep"></param>
        /// <param name="nowLists"></param>
        /// <param name="newLists"></param>
        /// <param name="func"></param>
        /// <param name="commit"></param>
        private static void UpdateRuleModel<T>(IRepository<T> rep, List<T> nowLists, List<T> newLists, Func<List<T>, T, IEnumerable<T>> func, bool keyOnly, bool commit)
        {
            // Builds two lists by comparing nowLists (stored rows) and newLists (requested rows)
            // through func; rows found in both are left alone. With FindCTM602, stored targets 1
            // and 2 against new targets 2 and 3 for rule 5 give delLists {1} and insLists {3}.
            List<T> insLists = new List<T>();
            List<T> delLists = new List<T>();

            IEnumerable<T> nowList;
            foreach (T entity in nowLists)
            {
                // 新データを検索
                nowList = func(newLists, entity);
                // A stored row with no match in newLists is scheduled for deletion; func may
                // return either null or an empty sequence to mean no match.
                if (nowList == null
                    || nowList.Count() == 0)
                {
                    delLists.Add(entity);
                }
            }

            IEnumerable<T> newList;
            foreach (T entity in newLists)
            {
                // The same func is used in the other direction, so its match rule must hold both
                // ways; a new row with no stored match is scheduled for insertion.
                newList = func(nowLists, entity);
                if (newList == null
                    || newList.Count() == 0)
                {
                    insLists.Add(entity);
                }
            }

            // 追加
            if (insLists.Count > 0)
            {
                // Insert and Delete are called with commit false; whether to save is decided once
                // below.
                Insert<T>(rep, insLists, false);
            }

            // 削除
            if (delLists.Count > 0)
            {
                Delete<T>(rep, delLists, false);
            }

            // 変更を反映
            if (commit)
            {
                // SaveChanges runs only when commit is set and at least one row was inserted or
                // deleted; SetRuleModelUpdate passes commit false, so in that path this block does
                // not save.
                if (insLists.Count > 0 || delLists.Count > 0)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// 端末指定ルール対象端末エンティティ検索
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        private static IEnumerable<CTM602> FindCTM602(List<CTM602> entities, CTM602 entity)
        {
            // Matches on both RuleID and TargetID; the result is a deferred Where over the list
            // that the caller counts with Count(), so a count above one is treated the same as
            // one.
            return entities.Where(e => e.RuleID == entity.RuleID
                                        && e.TargetID == entity.TargetID);
        }

        /// <summary>
        /// ルールIDセット
        /// </summary>
        /// <param name="entities"></param>
        /// <param name="ruleId"></param>
        private static void SetRuleField<T>(List<T> entities, int ruleId)
        {
            // Sets the same ruleId on every entity in the list.
            foreach (T entity in entities)
            {
                SetRuleField<T>(entity, ruleId);
            }
        }

        /// <summary>
        /// ルールIDセット
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="ruleId"></param>
        private static void SetRuleField<T>(T entity, int ruleId)
        {
            // A ruleId of 0 leaves the entity unchanged. Otherwise RuleID is found by reflection
            // by name, so the runtime type needs a public instance property called RuleID that
            // accepts an int; if GetProperty finds none it returns null and the SetValue call
            // throws.
            if (ruleId != 0)
            {
                Type type = entity.GetType();
                var setter = type.GetProperty("RuleID");
                setter.SetValue(entity, ruleId, null);
            }
        }

        #endregion

        #endregion

        #region メール送信履歴(CTM603)データベース操作

        /// <summary>
        /// メール送信履歴削除
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="predicate">条件</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static int DeleteMailHistory(DatabaseContext context, Expression<Func<CTM603, bool>> predicate, bool commit)
        {
            // Deletes CTM603 rows matching the predicate and returns the count; SaveChanges runs
            // only when that count is positive and commit is true.
            CTM603Repository rep = new CTM603Repository(context);
            return DeleteByQuery<CTM603>(rep, predicate, commit);
        }

        /// <summary>
        /// メール送信結果書き込み
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="entity">メール送信結果</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetSendMailResult(DatabaseContext context, CTM603 entity, bool commit)
        {
            // The error is traced through the context with event ID 1 before throwing, but only
            // when a context was given.
            if (entity == null)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull.ToString() + " [entity = null]");
                }
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            // The entity is wrapped in a one-element list so that the list overload does all the
            // work and the commit logic stays in one place.
            List<CTM603> entities = new List<CTM603>();
            entities.Add(entity);
            SetSendMailResult(context, entities, commit);
        }

        /// <summary>
        /// メール送信結果書き込み
        /// </summary>
        /// <param name="context">データベースコンテキストオブジェクト</param>
        /// <param name="entities">メール送信結果リスト</param>
        /// <returns></returns>
        /// システム障害:DatabaseErrorException 他
        public static void SetSendMailResult(DatabaseContext context, List<CTM603> entities, bool commit)
        {
            // A null list is traced and rejected; an empty list passes, adds nothing, and still
            // calls context.Commit when commit is true.
            if (entities == null)
            {
                if (context != null)
                {
                    context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentNull.ToString() + " [entity = null]");
                }
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            CTM601Repository rep1 = new CTM601Repository(context);
            CTM602Repository rep2 = new CTM602Repository(context);
            CTM603Repository rep3 = new CTM603Repository(context);
            CTM601 etm601;
            CTM602 etm602;
            // For each history row, the row is added and then the counters of the matching rule
            // and target row are increased. A history row with no matching RuleID, or no matching
            // RuleID and TargetID pair, is still stored; only the missing counter update is
            // skipped.
            foreach (CTM603 entity in entities)
            {
               
                // メール送信履歴挿入
                rep3.Add(entity);

                // リンク検索(条件：RuleID)：所定端末用ルール
                etm601 = rep1.QueryByWhere(c => c.RuleID == entity.RuleID).FirstOrDefault();

                // 端末指定ルールオブジェクトを更新
                if (etm601 != null)
                {
                    // CheckNoticeMail compares this SendCount with SendMax when SendLimit is on;
                    // with SendMax 3, a count going from 2 to 3 makes the next check return false.
                    etm601.SendCount = etm601.SendCount + 1;
                    rep1.Update(etm601);
                }

                // リンク検索(条件：RuleID, TargetID)
                etm602 = rep2.QueryByWhere(c => c.RuleID == entity.RuleID && c.TargetID == entity.TargetID).FirstOrDefault();

                // 端末指定ルール対象端末オブジェクトを更新
                if (etm602 != null)
                {
                    // The target row gets its own send count, and its last time is set to the
                    // history row's SendDateTime.
                    etm602.SendCount = etm602.SendCount + 1;
                    etm602.LastDateTime = entity.SendDateTime;
                    rep2.Update(etm602);
                }
            }

            // 変更を反映
            if (commit)
            {
                // All additions and updates from the loop are committed together through the
                // context rather than per repository.
                context.Commit();
            }
        }

        #endregion

        #region 監視ルール取得

        /// <summary>
        /// 監視項目チェック
        /// </summary>
        /// <returns></returns>
        public static bool CheckNoticeMail(DatabaseContext context, RuleDivision division, int targetID)
        {
            // 端末指定ルール抽象ストア
            byte ruleTarget = 0;

            // ruleDivision is the enum's numeric value, compared with CTM601.Rule; ruleTarget is
            // set by the switch to the code compared with CTM601.Target.
            byte ruleDivision = ((byte)division);
            switch (division)
            {
                // 監視対象（1：端末、2：アクセスポイント、3：タスク設定、4：データベース）
                case RuleDivision.TerminalNoResponse:
                case RuleDivision.MemoryAvailSize:
                case RuleDivision.DiskAvailSize:
                case RuleDivision.BatteryLife:
                    // The four device divisions all map to target code 1 and need IsDeviceID to
                    // accept targetID; otherwise an error is traced with event ID 1 and
                    // ArgumentOutOfRangeException is thrown.
                    if (IsDeviceID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [DeviceID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)1;
                    break;
                case RuleDivision.AccessPointNoResponse:
                    // Access point checks map to code 2 once IsAccessPointID accepts the ID; trace
                    // event ID 2 on failure.
                    if (IsAccessPointID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [AccessPointID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)2;
                    break;
                case RuleDivision.DatabaseSize:
                    // Database size maps to code 4 without any check on targetID.
                    ruleTarget = (byte)4;
                    break;
                case RuleDivision.TaskComplete:
                    // Task completion maps to code 3 once IsTaskID accepts the ID; trace event ID
                    // 4 on failure.
                    if (IsTaskID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [TaskID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)3;
                    break;
                default:
                    // Any other division is traced with event ID 5 and rejected.
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 5, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [division = {0}]", division.ToString()));
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // 端末指定ルールデーターストア
            CTM601Repository rep1 = new CTM601Repository(context);

            // 端末指定ルール対象端末データーストア
            CTM602Repository rep2 = new CTM602Repository(context);

            // 端末指定ルールクエリ
            IQueryable<CTM601> queryRule = rep1.QueryByWhere(r => r.Target == ruleTarget && r.Rule == ruleDivision);

            // 端末指定ルール対象端末クエリ
            IQueryable<CTM602> queryTarget = rep2.QueryByWhere(t => t.TargetID == targetID);

            // 端末指定ルール、端末指定ルール対象端末クエリ
            IQueryable<CTM601> query = queryRule.Join( queryTarget
                                                        , q1 => q1.RuleID
                                                        , q2 => q2.RuleID
                                                        , (q1, q2) => q1);

            // リミットと送信回数の確認(先頭のルールで判定)
            bool result = true;
            // Only the first row the join yields is examined, since every path leaves the loop
            // after one pass; with no matching rule the result stays true. SendLimit false gives
            // true; with the limit on, SendCount 2 and SendMax 3 give true.
            foreach (CTM601 entity in query)
            {
                // リミットはOFF
                if (entity.SendLimit == false)
                {
                    break;
                }
                
                // リミットON
                if (entity.SendCount < entity.SendMax)
                {
                    break;
                }

                // Reached only when the limit is on and SendCount has reached or passed SendMax,
                // for example SendCount 3 with SendMax 3.
                result = false;
                break;
            }

            return result;
        }

        /// <summary>
        /// 監視項目ルール取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="division">監視項目</param>
        /// <param name="targetID">対象ID</param>
        /// <returns></returns>
        public static List< CTM601> GetMonitoringRule(DatabaseContext context, RuleDivision division, int targetID)
        {
            // 端末指定ルール抽象ストア
            byte ruleTarget = 0;

            // Same division-to-target mapping and validation as CheckNoticeMail, including the
            // trace event IDs and the unchecked targetID for DatabaseSize.
            byte ruleDivision = ((byte)division);
            switch (division)
            {
                // 監視対象（1：端末、2：アクセスポイント、3：タスク設定、4：データベース）
                case RuleDivision.TerminalNoResponse:
                case RuleDivision.MemoryAvailSize:
                case RuleDivision.DiskAvailSize:
                case RuleDivision.BatteryLife:
                    if (IsDeviceID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [DeviceID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)1;
                    break;
                case RuleDivision.AccessPointNoResponse:
                    if (IsAccessPointID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 2, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [AccessPointID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)2;
                    break;
                case RuleDivision.DatabaseSize:
                    ruleTarget = (byte)4;
                    break;
                case RuleDivision.TaskComplete:
                    if (IsTaskID(targetID) == false)
                    {
                        if (context != null)
                        {
                            context.TraceOut(TraceEventType.Error, 4, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [TaskID = {0}]", targetID.ToString()));
                        }
                        throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
                    }
                    ruleTarget = (byte)3;
                    break;
                default:
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 5, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [division = {0}]", division.ToString()));
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // 端末指定ルールデーターストア
            CTM601Repository rep1 = new CTM601Repository(context);

            // 端末指定ルール対象端末データーストア
            CTM602Repository rep2 = new CTM602Repository(context);

            // 端末指定ルールクエリ
            IQueryable<CTM601> queryRule = rep1.QueryByWhere(r => r.Target == ruleTarget && r.Rule == ruleDivision);

            // 端末指定ルール対象端末クエリ
            IQueryable<CTM602> queryTarget = rep2.QueryByWhere(t => t.TargetID == targetID);

            // 端末指定ルール、端末指定ルール対象端末クエリ
            IQueryable<CTM601> query = queryTarget.Join( queryRule
                                                        , q2 => q2.RuleID
                                                        , q1 => q1.RuleID
                                                        , (q2, q1) => q1);

            // 結果リストを作成
            List<CTM601> listRule = new List<CTM601>();
            // The join runs from the target rows, so a rule is added once per CTM602 row that
            // links it to targetID; an empty list means no rule of this division covers the
            // target.
            foreach (CTM601 entity in query)
            {
                // 端末指定ルールを取得
                listRule.Add(entity);
            }

            // 結果リストを返却
            return listRule;
        }

        /// <summary>
        /// 監視象項目取得
        /// </summary>
        /// <param name="context"></param>
        /// <param name="target">監視対象(端末、アクセスポイントのみ)</param>
        /// <returns></returns>
        public static List<int> GetMonitoringTarget(DatabaseContext context, RuleTarget target)
        {
            // Joins the matching CTM601 rules with all CTM602 rows on RuleID and returns each
            // link's TargetID, so an ID linked to two matching rules appears twice; with no
            // matching rules the list is empty.
            List<int> ids = new List<int>();

            // 端末指定ルール抽象ストア
            byte ruleTarget = (byte)target;
            byte ruleDivision = 0;

            // Only Terminal and AccessPoint are accepted, each paired with its no-response
            // division; ruleTarget here is the RuleTarget value cast directly, not a literal code
            // chosen in the switch.
            switch (target)
            {
                case RuleTarget.Terminal:
                    // 11：端末応答無し
                    ruleDivision = (byte)RuleDivision.TerminalNoResponse;
                    break;
                case RuleTarget.AccessPoint:
                    // 21：AP応答無し
                    ruleDivision = (byte)RuleDivision.AccessPointNoResponse;
                    break;
                // Any other target is traced with event ID 1 and throws
                // ArgumentOutOfRangeException before any query is built.
                default:
                    // エラー
                    if (context != null)
                    {
                        context.TraceOut(TraceEventType.Error, 1, MethodBase.GetCurrentMethod().Name, CTMErrorNo.ArgumentOutOfRange.ToString() + string.Format(" [target = {0}]", target.ToString()));
                    }
                    throw new ArgumentOutOfRangeException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentOutOfRange));
            }

            // 端末指定ルールデーターストア
            CTM601Repository rep1 = new CTM601Repository(context);

            // 端末指定ルール対象端末データーストア
            CTM602Repository rep2 = new CTM602Repository(context);

            // 端末指定ルールクエリ(抽象属性を追加)
            IQueryable<CTM601> queryRule = rep1.QueryByWhere(r => r.Target == ruleTarget && r.Rule == ruleDivision);

            // 端末指定ルール対象端末クエリ(条件なし)
            IQueryable<CTM602> queryTarget = rep2.Query();

            // 端末指定ルール、端末指定ルール対象端末クエリ
            IQueryable<int> query = queryRule.Join( queryTarget
                                                    , q1 => q1.RuleID
                                                    , q2 => q2.RuleID
                                                    , (q1, q2) => q2.TargetID);

            // 結果リストを作成
            foreach (int id in query)
            {
                // idを取得
                ids.Add(id);
            }

            // 結果リストを返却
            return ids;
        }
        #endregion
    }
}
