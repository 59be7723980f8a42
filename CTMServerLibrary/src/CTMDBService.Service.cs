/*
 * Writes task data to the database through one repository per table: a CTM501 base row plus up to
 * seven child tables keyed by TaskID. SetTaskModelUpdate branches on UpdateMode. Insert creates
 * each base row and stamps its new ID onto the child rows. Update and Insert2 diff each child list
 * against the rows stored for that TaskID, using the Find* key matchers, and Insert2 also checks
 * changed fields by reflection through the Compare* methods. Delete removes child rows before base
 * rows. The SetTaskDeleteFlag methods set DeletedFlag instead of removing rows. In every shown
 * call repositories get commit false, so one context.Commit at the end saves the whole batch
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dordario.CTM.Server.Utility;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 在DataBase Context内调用其他方法
    /// </summary>
    public static partial class CTMDBService
    {
        /// <summary>
        /// 课题モデル単位のテーブルのUpdate発行
        /// </summary>
        /// <param name="context">ContextObject</param>
        /// <param name="mode">処理区分</param>
        /// <param name="models">課題モデルリスト</param>
        /// <param name="commit">Commitするかどうか</param>
        private static void SetTaskModelUpdate(DatabaseContext context, UpdateMode mode, List<TaskModel> models, bool commit)
        {
            // All eight repositories share the same context, so their pending changes are saved
            // together by the single context.Commit that ends each mode.
            var tp = new CTM501Repository(context);
            var co = new CTM502Repository(context);
            var de = new CTM503Repository(context);
            var gr = new CTM504Repository(context);
            var mo = new CTM506Repository(context);
            var cf = new CTM505Repository(context);
            var rs = new CTM511Repository(context);
            var dt = new CTM512Repository(context);

            // Collects base rows so Update, Delete and Insert2 can write them in one repository
            // call after the loop; Insert never uses it because CreateTask writes each base row
            // itself.
            List<CTM501> bases = new List<CTM501>();

            // A mode other than the four handled cases matches no case, so nothing is written and
            // nothing is committed.
            switch (mode)
            {
                // Insert処理
                case UpdateMode.Insert:
                    foreach (TaskModel taskModel in models)
                    {
                        // The ID returned by CreateTask is written back onto taskModel.Base, so
                        // the caller's model carries the assigned key and the child lists below
                        // can be stamped with it.
                        int taskId = CreateTask(context, taskModel.Base, false);
                        taskModel.Base.TaskID = taskId;
                        if (taskModel.Commons != null)
                        {
                            // Each child list is optional and a null list skips that table;
                            // SetTaskField overwrites every row's TaskID with the new ID, but
                            // leaves it unchanged when taskId is 0.
                            SetTaskField(taskModel.Commons, taskId);
                            SetCommonField(context, taskModel.Commons);
                            co.Insert(taskModel.Commons, false);
                        }
                        if (taskModel.Details != null)
                        {
                            SetTaskField(taskModel.Details, taskId);
                            SetCommonField(context, taskModel.Details);
                            de.Insert(taskModel.Details, false);
                        }
                        if (taskModel.UseGroups != null)
                        {
                            SetTaskField(taskModel.UseGroups, taskId);
                            SetCommonField(context, taskModel.UseGroups);
                            gr.Insert(taskModel.UseGroups, false);
                        }
                        if (taskModel.Models != null)
                        {
                            SetTaskField(taskModel.Models, taskId);
                            SetCommonField(context, taskModel.Models);
                            mo.Insert(taskModel.Models, false);
                        }
                        if (taskModel.Confirms != null)
                        {
                            SetTaskField(taskModel.Confirms, taskId);
                            SetCommonField(context, taskModel.Confirms);
                            cf.Insert(taskModel.Confirms, false);
                        }
                        if (taskModel.Results != null)
                        {
                            SetTaskField(taskModel.Results, taskId);
                            SetCommonField(context, taskModel.Results);
                            rs.Insert(taskModel.Results, false);
                        }
                        if (taskModel.ResDetails != null)
                        {
                            SetTaskField(taskModel.ResDetails, taskId);
                            SetCommonField(context, taskModel.ResDetails);
                            dt.Insert(taskModel.ResDetails, false);
                        }
                    }
                    // Commit only after every model and every child table has been queued, so the
                    // whole batch is saved as one unit.
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;

                // Update処理
                case UpdateMode.Update:
                    foreach (TaskModel taskModel in models)
                    {
                        // The base row is not compared with the stored one; it is queued in bases
                        // and written unconditionally by tp.Update after all children.
                        SetCommonField(context, taskModel.Base);
                        bases.Add(taskModel.Base);
                        if (taskModel.Commons != null)
                        {
                            SetCommonField(context, taskModel.Commons);
                            // The child rows are not restamped here, so their TaskID must already
                            // equal Base.TaskID; otherwise no row would match by key, every stored
                            // row would be deleted and every new row inserted.
                            UpdateTaskModel<CTM502>(
                                co,
                                co.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Commons,
                                FindCTM502,
                                false,
                                false);
                        }
                        if (taskModel.Details != null)
                        {
                            SetCommonField(context, taskModel.Details);
                            UpdateTaskModel<CTM503>(
                                de,
                                de.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Details,
                                FindCTM503,
                                false,
                                false);
                        }
                        if (taskModel.UseGroups != null)
                        {
                            SetCommonField(context, taskModel.UseGroups);
                            // keyOnly is true for use groups and models: a stored row is only
                            // deleted when its key is gone and a new key is only inserted, while
                            // matched rows are left as stored.
                            UpdateTaskModel<CTM504>(
                                gr,
                                gr.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.UseGroups,
                                FindCTM504,
                                true,
                                false);
                        }
                        if (taskModel.Models != null)
                        {
                            SetCommonField(context, taskModel.Models);
                            UpdateTaskModel<CTM506>(
                                mo,
                                mo.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Models,
                                FindCTM506,
                                true,
                                false);
                        }
                        if (taskModel.Confirms != null)
                        {
                            SetCommonField(context, taskModel.Confirms);
                            UpdateTaskModel<CTM505>(
                                cf,
                                cf.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Confirms,
                                FindCTM505,
                                false,
                                false);
                        }
                        if (taskModel.Results != null)
                        {
                            SetCommonField(context, taskModel.Results);
                            UpdateTaskModel<CTM511>(
                                rs,
                                rs.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Results,
                                FindCTM511,
                                false,
                                false);
                        }
                        if (taskModel.ResDetails != null)
                        {
                            SetCommonField(context, taskModel.ResDetails);
                            UpdateTaskModel<CTM512>(
                                dt,
                                dt.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.ResDetails,
                                FindCTM512,
                                false,
                                false);
                        }
                    }
                    // Base rows are written after all child tables for every model have been
                    // queued.
                    tp.Update(bases, false);
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;

                // Delete処理
                case UpdateMode.Delete:
                    // Delete needs only Base.TaskID from each model; the child lists are ignored
                    // and every child row with that TaskID is removed by query.
                    foreach (TaskModel taskModel in models)
                    {
                        bases.Add(taskModel.Base);
                        co.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        de.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        gr.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        mo.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        cf.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        rs.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                        dt.DeleteByQuery(d => d.TaskID == taskModel.Base.TaskID, false);
                    }
                    // Base rows are deleted last, after all seven child tables have been cleared
                    // for every model.
                    tp.Delete(bases, false);
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;
                // Insert処理(課題割当で使用)
                case UpdateMode.Insert2:
                    // Insert2 touches only Confirms, Results and ResDetails; stored rows missing
                    // from the new lists are kept, unlike Update, which deletes them.
                    foreach (TaskModel taskModel in models)
                    {
                        SetCommonField(context, taskModel.Base);
                        bases.Add(taskModel.Base);
                        if (taskModel.Confirms != null)
                        {
                            SetCommonField(context, taskModel.Confirms);
                            InsertTaskModel(
                                cf,
                                cf.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Confirms,
                                FindCTM505,
                                false);
                        }
                        if (taskModel.Results != null)
                        {
                            SetCommonField(context, taskModel.Results);
                            InsertTaskModel(
                                rs,
                                rs.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.Results,
                                FindCTM511,
                                false);
                        }
                        if (taskModel.ResDetails != null)
                        {
                            SetCommonField(context, taskModel.ResDetails);
                            InsertTaskModel(
                                dt,
                                dt.Query(r => r.TaskID == taskModel.Base.TaskID).ToList(),
                                taskModel.ResDetails,
                                FindCTM512,
                                false);
                        }
                    }
                    tp.Update(bases, false);
                    if (commit)
                    {
                        context.Commit();
                    }
                    break;
            }
        }

        /// <summary>
        /// 課題モデルの各テーブル更新処理
        /// </summary>
        /// <typeparam name="T">弾くEntityの型</typeparam>
        /// <param name="rep">更新するRepositoryObject</param>
        /// <param name="nowLists">現在のリスト</param>
        /// <param name="newLists">渡されたリスト</param>
        /// <param name="func">新規/既存Entity判定処理</param>
        /// <param name="keyOnly">キー項目のみかどうか(仕向</param>
        /// <param name="commit">Commitするかどうか</param>
        private static void UpdateTaskModel<T>(
            IRepository<T> rep,
            List<T> nowLists,
            List<T> newLists,
            Func<List<T>, T, IEnumerable<T>> func,
            bool keyOnly,
            bool commit)
        {
            // Sorts rows into three buckets by key match, judged by func, which returns the rows
            // in its first list whose key equals the given row's key.
            var inserts = new List<T>();
            var updates = new List<T>();
            var deletes = new List<T>();

            // 削除判定作成(現在DBにのみ存在しているもの)
            foreach (var nowLo in nowLists)
            {
                // Example: stored keys {1,2}, new keys {2,3}: key 1 has no match and is deleted;
                // key 2 matches, and the first matching new row is queued as the update.
                IEnumerable<T> found = func(newLists, nowLo);

                if (found == null || found.Count() == 0)
                {
                    deletes.Add(nowLo);
                }
                else
                {
                    if (!keyOnly)
                    {
                        // The new row replaces the stored one whole, with no field comparison;
                        // with duplicate keys in newLists only the first is used.
                        updates.Add(found.First());
                    }
                }
            }

            // 新規・最新情報判定作成
            foreach (var newLo in newLists)
            {
                // Second pass: new rows whose key is not stored are inserts (key 3 in the example
                // above).
                IEnumerable<T> found = func(nowLists, newLo);

                if (found == null || found.Count() == 0)
                {
                    inserts.Add(newLo);
                }
            }

            // 新規データ挿入
            if (inserts.Count > 0)
            {
                // Order is insert, then update, then delete; each call receives the same commit
                // flag.
                rep.Insert(inserts, commit);
            }

            // 存在チェック
            if (!keyOnly && updates.Count > 0)
            {
                rep.Update(updates, commit);
            }

            // 削除対象あり
            if (deletes.Count > 0)
            {
                rep.Delete(deletes, commit);
            }

            // 最後にCommitチェック
            if (commit)
            {
                // SaveChanges runs only when commit is true and at least one bucket was non-empty;
                // every shown caller passes false and relies on context.Commit instead.
                if (inserts.Count > 0 || updates.Count > 0 || deletes.Count > 0)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// 課題割当で使用するデータベース登録処理
        /// </summary>
        /// <typeparam name="T">弾くEntityの型</typeparam>
        /// <param name="rep">更新するRepositoryObject</param>
        /// <param name="nowLists">現在のリスト</param>
        /// <param name="newLists">渡されたリスト</param>
        /// <param name="func">新規/既存Entity判定処理</param>
        /// <param name="commit">Commitするかどうか</param>
        private static void InsertTaskModel<T>(
            IRepository<T> rep,
            List<T> nowLists,
            List<T> newLists,
            Func<List<T>, T, IEnumerable<T>> func,
            bool commit)
        {
            // No delete bucket: stored rows that are absent from newLists are kept.
            var inserts = new List<T>();
            var updates = new List<T>();

            // 登録・最新情報判定作成
            foreach (var newLo in newLists)
            {
                IEnumerable<T> found = func(nowLists, newLo);

                if (found == null || found.Count() == 0)
                {
                    inserts.Add(newLo);
                }
                else
                {
                    // The comparer is chosen by newLo's runtime type; for any type other than
                    // CTM505, CTM511 or CTM512, a row that matches by key is neither inserted nor
                    // updated.
                    if (newLo.GetType() == typeof(CTM505))
                    {
                        foreach (T o in found)
                        {
                            // newLo is queued once for each stored match that differs in a
                            // compared field, so an unchanged row causes no update call.
                            if (CompareCTM505(newLo, o))
                            {
                                updates.Add(newLo);
                            }
                        }
                    }
                    else if (newLo.GetType() == typeof(CTM511))
                    {
                        foreach (T o in found)
                        {
                            if (CompareCTM511(newLo, o))
                            {
                                updates.Add(newLo);
                            }
                        }
                    }
                    else if (newLo.GetType() == typeof(CTM512))
                    {
                        foreach (T o in found)
                        {
                            if (CompareCTM512(newLo, o))
                            {
                                updates.Add(newLo);
                            }
                        }
                    }
                }
            }

            // 新規データ挿入
            if (inserts.Count > 0)
            {
                rep.Insert(inserts, commit);
            }

            // 存在チェック
            if (updates.Count > 0)
            {
                rep.Update(updates, commit);
            }

            // 最後にCommitチェック
            if (commit)
            {
                if (inserts.Count > 0 || updates.Count > 0)
                {
                    rep.SaveChanges();
                }
            }
        }

        /// <summary>
        /// 個人配信指示更新オブジェクトのの比較
        /// </summary>
        /// <param name="a">比較対象A</param>
        /// <param name="b">比較対象B</param>
        /// <returns>比較結果(異なる時はtrue)</returns>
        private static bool CompareCTM505(object a, object b)
        {
            // Returns true at the first of eight listed fields whose values differ; key fields are
            // not compared because FindCTM505 has already matched them.
            if (ComparePropertyValue(typeof(CTM505), "DeletedFlag", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "TaskKind", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "Confirmation", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "Result", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "DetailedResult", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "ExecDateTime", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "Status", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM505), "ResultCode", a, b))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 個人配信結果オブジェクトのの比較
        /// </summary>
        /// <param name="a">比較対象A</param>
        /// <param name="b">比較対象B</param>
        /// <returns>比較結果(異なる時はtrue)</returns>
        private static bool CompareCTM511(object a, object b)
        {
            // Same early-return pattern over six CTM511 fields; for example, stored Status
            // differing from the new Status returns true without checking later fields.
            if (ComparePropertyValue(typeof(CTM511), "DeletedFlag", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM511), "ExecKind", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM511), "Result", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM511), "DetailedResult", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM511), "ExecDateTime", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM511), "Status", a, b))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 個人配信結果詳細オブジェクトのの比較
        /// </summary>
        /// <param name="a">比較対象A</param>
        /// <param name="b">比較対象B</param>
        /// <returns>比較結果(異なる時はtrue)</returns>
        private static bool CompareCTM512(object a, object b)
        {
            // Only ExecDate, Target and Destination are compared for CTM512; differences in other
            // columns do not trigger an update.
            if (ComparePropertyValue(typeof(CTM512), "ExecDate", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM512), "Target", a, b))
            {
                return true;
            }
            if (ComparePropertyValue(typeof(CTM512), "Destination", a, b))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Entityオブジェクトからのプロパティ値比較
        /// </summary>
        /// <param name="t">Entityの型</param>
        /// <param name="propname">プロパティ名</param>
        /// <param name="a">比較対象A</param>
        /// <param name="b">比較対象B</param>
        /// <returns>比較結果(異なる時はtrue)</returns>
        private static bool ComparePropertyValue(Type t, string propname, object a, object b)
        {
            // Looks up a public property by name on t rather than on the objects, so a and b must
            // both be of type t (or derived from it) for GetValue to succeed.
            PropertyInfo prop = t.GetProperty(propname);

            // A property name that t does not have counts as no difference, so that comparison
            // step returns false.
            if (prop != null)
            {
                // Static object.Equals treats two nulls as equal and otherwise uses the boxed
                // values' Equals; for example, DeletedFlag false against true is unequal and
                // returns true.
                if (!Equals(prop.GetValue(a, null), prop.GetValue(b, null)))
                {
                    return true;
                }
            }

            return false;
        }

        // 以下課題配信で使用
        #region メソッド
        /// <summary>
        /// CTM502のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM502> FindCTM502(List<CTM502> entities, CTM502 entity)
        {
            // Matches on TaskID plus ExecKind; Where is deferred, so each Count() and First() call
            // in the callers scans the list again.
            return entities.Where(e => e.TaskID == entity.TaskID && e.ExecKind == entity.ExecKind);
        }

        /// <summary>
        /// CTM503のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM503> FindCTM503(List<CTM503> entities, CTM503 entity)
        {
            // Key is TaskID plus SequenceNo.
            return entities.Where(e => e.TaskID == entity.TaskID && e.SequenceNo == entity.SequenceNo);
        }

        /// <summary>
        /// CTM504のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM504> FindCTM504(List<CTM504> entities, CTM504 entity)
        {
            // Key is TaskID plus UseGroupID; used with keyOnly true, so only presence of the key
            // matters.
            return entities.Where(e => e.TaskID == entity.TaskID && e.UseGroupID == entity.UseGroupID);
        }

        /// <summary>
        /// CTM505のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM505> FindCTM505(List<CTM505> entities, CTM505 entity)
        {
            // Three-part key: TaskID, TaskOrder and DeviceID.
            return entities.Where(e => e.TaskID == entity.TaskID && e.TaskOrder == entity.TaskOrder && e.DeviceID == entity.DeviceID);
        }

        /// <summary>
        /// CTM506のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM506> FindCTM506(List<CTM506> entities, CTM506 entity)
        {
            // Key is TaskID plus ModelID; used with keyOnly true.
            return entities.Where(e => e.TaskID == entity.TaskID && e.ModelID == entity.ModelID);
        }

        /// <summary>
        /// CTM511のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM511> FindCTM511(List<CTM511> entities, CTM511 entity)
        {
            // Key is TaskID, DeviceID and ExecKind.
            return entities.Where(e => e.TaskID == entity.TaskID && e.DeviceID == entity.DeviceID && e.ExecKind == entity.ExecKind);
        }

        /// <summary>
        /// CTM512のリスト内を検索
        /// </summary>
        /// <param name="entities">検索対象リスト</param>
        /// <param name="entity">検索条件エンティティ</param>
        private static IEnumerable<CTM512> FindCTM512(List<CTM512> entities, CTM512 entity)
        {
            // Key is TaskID, DeviceID and SequenceNo.
            return entities.Where(e => e.TaskID == entity.TaskID && e.DeviceID == entity.DeviceID && e.SequenceNo == entity.SequenceNo);
        }

        #endregion

        #region 定型処理
        /// <summary>
        /// タスクIDをリスト一括セット
        /// </summary>
        /// <typeparam name="T">テーブルクラス</typeparam>
        /// <param name="taskId">タスクID</param>
        static void SetTaskField<T>(List<T> entities, int taskId)
        {
            // Applies the single-entity overload to every row, so the whole child list ends up
            // sharing one TaskID.
            foreach (var entity in entities)
            {
                SetTaskField<T>(entity, taskId);
            }
        }

        /// <summary>
        /// タスクIDをクラスに対してセット
        /// </summary>
        /// <typeparam name="T">テーブルクラス</typeparam>
        /// <param name="taskId">タスクID</param>
        static void SetTaskField<T>(T entity, int taskId)
        {
            // A taskId of 0 leaves the entity untouched.
            if (taskId != default(int))
            {
                // The property is looked up on the runtime type; a type without a TaskID property
                // gives null here, and the SetValue call then throws NullReferenceException.
                PropertyInfo pi = entity.GetType().GetProperty("TaskID");
                pi.SetValue(entity, taskId, null);
            }
        }
        #endregion

        /// <summary>
        /// 課題削除処理
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="idList">主キーリスト</param>
        /// <param name="commit">コミットフラグ</param>
        public static void SetTaskDeleteFlag(DatabaseContext context, List<int> idList, bool commit = true)
        {
            // A null list throws; an empty list does nothing, not even commit.
            if (idList == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            
            if (idList.Count() > 0)
            {                
                // 各テーブルのリポジトリーオブジェクトを作成
                var task = new CTM501Repository(context);
                var confirm = new CTM505Repository(context);
                var result = new CTM511Repository(context);

                bool flg501 = false;
                bool flg505 = false;
                bool flg511 = false;

                // Sets up an OR with one Equal term on TaskID per ID, for example ids {5,8} giving
                // TaskID 5 or TaskID 8; the same terms build the predicate for all three tables.
                LamdaUtility utility = new LamdaUtility();
                utility.ClearQuery();
                utility.AndOr = LamdaUtility.AndOrTypeEnum.OR;
                foreach (int taskID in idList)
                {
                    utility.AddQuery(LamdaUtility.QueryTypeEnum.Equal, "TaskID", taskID);
                }

                // 1課題情報
                var taskEnList = task.QueryByWhere(GetPredicate<CTM501>(utility)).ToList();
                foreach (var entity in taskEnList)
                {
                    // Soft delete: rows stay in the table with DeletedFlag set, and the other
                    // child tables are not touched.
                    entity.DeletedFlag = true;
                    SetCommonField(context, entity);
                    flg501 = true;
                }
                // 更新
                if (flg501) task.Update(taskEnList, false);

                // 2課題配信情報
                flg505 = false;
                var confirmEnList = confirm.QueryByWhere(GetPredicate<CTM505>(utility)).ToList();
                foreach (var entity in confirmEnList)
                {
                    entity.DeletedFlag = true;
                    // Delivery rows are also marked confirmed when they are flagged deleted.
                    if(!entity.Confirmation) entity.Confirmation = true;
                    SetCommonField(context, entity);
                    flg505 = true;
                }
                // 更新
                if (flg505) confirm.Update(confirmEnList, false);

                // 3課題結果情報
                flg511 = false;
                var resultEnList = result.QueryByWhere(GetPredicate<CTM511>(utility)).ToList();
                foreach (var entity in resultEnList)
                {
                    entity.DeletedFlag = true;
                    SetCommonField(context, entity);
                    flg511 = true;
                }
                // 更新
                if (flg511) result.Update(resultEnList, false);

                // All three updates were queued with commit false, so this single Commit saves
                // them together.
                if (commit) context.Commit();
            }
        }

        /// <summary>
        /// 端末選択による課題削除処理
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        /// <param name="idList">主キーリスト</param>
        /// <param name="deviceList">端末IDリスト</param>
        /// <param name="commit">コミットフラグ</param>
        public static void SetTaskDeleteFlagFromDevice(DatabaseContext context, List<int> idList, List<int> deviceList,bool commit)
        {
            // Both lists must be non-null; an empty idList does nothing, and an empty deviceList
            // matches no rows, so nothing is flagged or updated.
            if (idList == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            if (deviceList == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            if (idList.Count() > 0)
            {                
                // 各テーブルのリポジトリーオブジェクトを作成
                var confirm = new CTM505Repository(context);
                var result = new CTM511Repository(context);

                bool flg505 = false;
                bool flg511 = false;

                LamdaUtility utility = new LamdaUtility();
                utility.ClearQuery();
                utility.AndOr = LamdaUtility.AndOrTypeEnum.OR;
                foreach (int taskID in idList)
                {
                    utility.AddQuery(LamdaUtility.QueryTypeEnum.Equal, "TaskID", taskID);
                }

                // 2課題配信情報
                flg505 = false;
                // Unlike SetTaskDeleteFlag, the base CTM501 rows are not flagged here; only
                // delivery and result rows for the chosen devices are flagged.
                var confirmEnList = confirm.QueryByWhere(GetPredicate<CTM505>(utility)).ToList();
                foreach (var entity in confirmEnList)
                {
                    // Only rows whose DeviceID appears in deviceList are changed; other rows for
                    // the same tasks stay as they are.
                    if (deviceList.Where(d=>d==entity.DeviceID).Count() > 0)
                    {
                        entity.DeletedFlag = true;
                        if (!entity.Confirmation) entity.Confirmation = true;
                        SetCommonField(context, entity);
                        flg505 = true;
                    }
                }
                // 更新
                if (flg505) confirm.Update(confirmEnList, false);

                // 3課題結果情報
                flg511 = false;
                var resultEnList = result.QueryByWhere(GetPredicate<CTM511>(utility)).ToList();
                foreach (var entity in resultEnList)
                {
                    if (deviceList.Where(d => d == entity.DeviceID).Count() > 0)
                    {
                        entity.DeletedFlag = true;
                        SetCommonField(context, entity);
                        flg511 = true;
                    }
                }
                // 更新
                if (flg511) result.Update(resultEnList, false);

                // Commit saves both updates together, and only when the caller asks for it.
                if (commit) context.Commit();
            }
        }
    }
}
