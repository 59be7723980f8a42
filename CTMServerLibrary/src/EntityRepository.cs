/*
 * Generic Entity Framework repository over an ObjectContext. The constructor finds the single
 * context property that yields IQueryable<TEntity> and keeps its name as the entity set name, from
 * which Query and QueryByWhere build Entity SQL queries and Add stages inserts. Subclasses supply
 * QueryByKey and Update and may narrow BuildQuery; EntityUpdate copies changed values by
 * reflection and SetCommonField stamps the audit fields. Add, Delete and DeleteByWhere only stage
 * changes in the ObjectContext, and SaveChanges writes them in one call.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Text;
    using Dordario.CTM.Server.Utility;

    /// <summary>
    /// エンティティに対するリポジトリの基本実装を提供します。
    /// </summary>
    /// <typeparam name="TEntity">エンティティの型</typeparam>
    public abstract class EntityRepository<TEntity> : IRepository<TEntity>
                                                    where TEntity : EntityObject, new()
    {
        /// <summary>
        /// データベースコンテキスト情報を取得します。
        /// </summary>
        public DatabaseContext databaseContext { get; private set; }

        /// <summary>
        /// エンティティ構成情報が含まれる ObjectContext を取得します。
        /// </summary>
        protected ObjectContext ObjectContext { get; private set; }

        /// <summary>
        /// エンティティセット名を取得します。
        /// </summary>
        protected string EntitySetName { get; private set; }

        /// <summary>
        /// データベースコンテキストの初期化を行います。
        /// </summary>
        /// <param name="context">データベースコンテキスト</param>
        public EntityRepository(DatabaseContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }

            databaseContext = context;
            // Assigned before FetchEntitySetName runs, because that method reflects over this
            // context's type.
            ObjectContext = context.DatabaseEntities;
            FetchEntitySetName();
        }

        /// <summary>
        /// エンティティセット名を取得します。
        /// </summary>
        private void FetchEntitySetName()
        {
            // Single demands exactly one public property on the context type, such as an
            // ObjectSet<TEntity>, that is assignable to IQueryable<TEntity>; finding none or two
            // makes construction throw InvalidOperationException.
            PropertyInfo property =
                ObjectContext.GetType().GetProperties()
                    .Single(p => p.PropertyType.IsGenericType &&
                                 typeof(IQueryable<>).MakeGenericType(typeof(TEntity))
                                        .IsAssignableFrom(p.PropertyType));

            // The property's name, not the entity type's name, becomes the set name used by Query,
            // QueryByWhere and AddObject.
            EntitySetName = property.Name;
        }

        /// <summary>
        /// エンティティ取得用のオブジェクトクエリを生成します。
        /// </summary>
        /// <param name="query"></param>
        /// <returns>生成されたオブジェクトクエリ</returns>
        protected virtual IQueryable<TEntity> BuildQuery(ObjectQuery<TEntity> query)
        {
            //サブクラスで状態を使ったクエリをオーバーライドして作成する
            //サブクラスがオーバーライドしていない場合は受け取ったクエリをそのまま返す
            return query;
        }

        /// <summary>
        /// エンティティのnullチェックを行います。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        protected virtual void EntityNullCheck(TEntity entity)
        {
            // Throws instead of ignoring null, unlike the base Add and Delete, which skip a null
            // entity silently.
            if (entity == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
        }

        /// <summary>
        /// エンティティの共通フィールドに値をセットします。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        protected virtual void SetCommonField(TEntity entity, string userName)
        {
            // 更新がない場合は変更しない
            if (entity.EntityState == EntityState.Unchanged)
            {
                // Any other state, including Detached for an entity not yet added, falls through
                // and is stamped.
                return;
            }

            string user;
            // The logon user wins when CommonFieldSetType is true or no name is given; e.g.
            // userName "ops" with CommonFieldSetType false stores "ops", while a null userName
            // stores LogonUser.
            if ((databaseContext.CommonFieldSetType) || (userName == null))
            {
                user = databaseContext.LogonUser;
            }
            else
            {
                user = userName;
            }

            // The entity type must expose writable LastModifyUser and LastModifyDate properties;
            // the date is local server time from DateTime.Now.
            PropertyInfo propertyInfo = entity.GetType().GetProperty("LastModifyUser");
            propertyInfo.SetValue(entity, user, null);

            propertyInfo = entity.GetType().GetProperty("LastModifyDate");
            propertyInfo.SetValue(entity, DateTime.Now, null);
        }

        /// <summary>
        /// エンティティの値を更新します
        /// </summary>
        /// <param name="dest">更新先</param>
        /// <param name="src">更新値</param>
        protected virtual void EntityUpdate(TEntity dest, TEntity src)
        {
            // dest must exist, but a null src turns the call into a no-op.
            if (dest == null)
            {
                throw new ArgumentNullException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.ArgumentNull));
            }
            if (src == null)
            {
                return;
            }

            // These names are never copied from src; the audit pair is left to SetCommonField.
            var exceptProperty = new System.Collections.Generic.List<string>();
            exceptProperty.Add("LastModifyUser");
            exceptProperty.Add("LastModifyDate");
            exceptProperty.Add("RowVersion");
            exceptProperty.Add("EntityKey");
            exceptProperty.Add("EntityState");

            // Key members of a dest that has an EntityKey are skipped, so this method never
            // changes a tracked row's identity; a dest without an EntityKey has no key names to
            // skip.
            EntityKeyMember[] entityKeys = null;
            if (dest.EntityKey != null)
            {
                entityKeys = dest.EntityKey.EntityKeyValues;
            }
            PropertyInfo[] properties = dest.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                if (entityKeys != null)
                {
                    if (entityKeys != null && entityKeys.Where(k => k.Key == property.Name).Count() != 0)
                    {
                        continue;
                    }
                }

                if (exceptProperty.Contains(property.Name))
                {
                    continue;
                }

                // src is read by dest's property names, and null values are skipped, so a null in
                // src never clears a value in dest.
                object value = src.GetType().GetProperty(property.Name).GetValue(src, null);
                if (value == null)
                {
                    continue;
                }

                Type valueType = property.PropertyType;
                // A Nullable<T> property is classified by T, so int? takes the int branch.
                if (valueType.IsGenericType && (valueType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    valueType = Nullable.GetUnderlyingType(valueType);
                }

                bool ret = false;
                object oldValue = property.GetValue(dest, null);
                // With a non-null current value only string, int, short, decimal, byte, bool and
                // DateTime are accepted, and any other type throws InvalidOperationException;
                // accepted types reach the Equals check below, e.g. old 5 and new 5 leave the
                // property alone, old 5 and new 7 set ret.
                if (oldValue != null)
                {
                    if (valueType == typeof(string))
                    {
                        // Text is compared, so equal strings held in different instances are
                        // not written back.
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType == typeof(int))
                    {
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType == typeof(short))
                    {
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType == typeof(decimal))
                    {
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType == typeof(byte))
                    {
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType == typeof(bool))
                    {
                        if (oldValue.Equals(value) == false)
                        {
                            ret = true;
                        }
                    }
                    else if (valueType != typeof(DateTime))
                    {
                        throw new InvalidOperationException(CTMErrorUtility.GetErrorMessage(CTMErrorNo.DataTypeNotSupported));
                    }

                    if (oldValue.Equals(value) == false)
                    {
                        ret = true;
                    }
                }
                else
                {
                    // A null current value is always replaced by the non-null src value, whatever
                    // its type.
                    ret = true;
                }

                if (ret == true)
                {
                    // Only differing values are written, so a call with identical values writes
                    // nothing to dest.
                    property.SetValue(dest, value, null);
                }
            }
        }

        /// <summary>
        /// 全件取得
        /// </summary>
        /// <returns>全件</returns>
        public virtual IQueryable<TEntity> Query()
        {
            // Entity SQL addresses the set by its bracketed name, e.g. "[CTM301]" for a set named
            // CTM301; the query then passes through BuildQuery so subclass filters apply.
            string queryName = string.Format("[{0}]", EntitySetName);
            ObjectQuery<TEntity> query = ObjectContext.CreateQuery<TEntity>(queryName);
            return BuildQuery(query);
        }

        /// <summary>
        /// 該当エンティティを取得します(Key指定)
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <returns>該当エンティティ</returns>
        public virtual IQueryable<TEntity> QueryByKey(TEntity entity)
        {
            // サブクラスで該当エンティティ取得処理をオーバーライドして作成する
            // サブクラスがオーバーライドしていない場合は例外を返す
            throw new NotSupportedException("EntityRepository.QueryByKey"); 
        }

        /// <summary>
        /// 該当エンティティを取得する(Where指定)
        /// </summary>
        /// <param name="predicate">抽出条件</param>
        /// <returns>該当するエンティティ</returns>
        public IQueryable<TEntity> QueryByWhere(Expression<Func<TEntity, bool>> predicate)
        {
            // Unlike Query, this path skips BuildQuery, so only the predicate filters the set.
            string queryName = string.Format("[{0}]", EntitySetName);
            ObjectQuery<TEntity> query = ObjectContext.CreateQuery<TEntity>(queryName);
            IQueryable<TEntity> result = query.Where(predicate);
            return result;
        }

        /// <summary>
        /// エンティティを追加します。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public virtual void Add(TEntity entity)
        {
            if (entity != null)
            {
                // AddObject only stages the insert under the discovered set name; a null entity is
                // ignored without error.
                ObjectContext.AddObject(EntitySetName, entity);
            }
        }

        /// <summary>
        /// エンティティを更新します。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public virtual void Update(TEntity entity)
        {
            // サブクラスで更新処理をオーバーライドして作成する
            // サブクラスがオーバーライドしていない場合は例外を返す
            throw new NotSupportedException("EntityRepository.Update");
        }

        /// <summary>
        /// エンティティを削除します。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public virtual void Delete(TEntity entity)
        {
            if (entity != null)
            {
                // The entity is only marked for deletion; the row is removed at the next
                // SaveChanges.
                ObjectContext.DeleteObject(entity);
            }
        }

        /// <summary>
        /// 条件に該当するエンティティを削除します。
        /// </summary>
        /// <param name="predicate">抽出条件(null の場合は全件)</param>
        /// <returns>削除件数</returns>
        public virtual int DeleteByWhere(Expression<Func<TEntity, bool>> predicate)
        {
            int count = 0;
            IQueryable<TEntity> entityList;

            // A null predicate selects the whole set through Query, including BuildQuery;
            // otherwise QueryByWhere applies the predicate alone.
            if (predicate != null)
            {
                entityList = QueryByWhere(predicate);
            }
            else
            {
                entityList = Query();
            }

            // Enumerating runs the query and loads each row into the context before it is marked;
            // the count is rows staged for deletion, e.g. three matches return 3 before anything
            // is removed.
            foreach (TEntity entity in entityList)
            {
                ObjectContext.DeleteObject(entity);
                ++count;
            }

            return count;
        }

        /// <summary>
        /// 変更内容を登録します。
        /// </summary>
        /// <returns>成功か失敗か</returns>
        public bool SaveChanges()
        {
            bool ret = false;
            try
            {
                // Returns true only when at least one state entry was written; with nothing
                // pending SaveChanges returns 0 and the result is false.
                int resultCount = ObjectContext.SaveChanges();
                ret = (0 < resultCount) ? (true) : (false);
            }
            catch (OptimisticConcurrencyException exception)
            {
                // Only concurrency conflicts are caught; they are rethrown as a new
                // OptimisticConcurrencyException listing each conflicting entry's entity type and
                // state, with the original kept as the inner exception, and every other exception
                // passes through unchanged.
                StringBuilder validationErrors = new StringBuilder();

                validationErrors.AppendFormat("{0} failed message\n", exception.Message);

                foreach (ObjectStateEntry item in exception.StateEntries)
                {
                    validationErrors.AppendFormat("{0} failed validation\n", item.Entity.GetType());
                    validationErrors.AppendFormat("- {0} : {1}", item.GetModifiedProperties(), item.State.ToString());
                    validationErrors.AppendLine();
                }

                throw new OptimisticConcurrencyException(
                    "Entity Validation Failed - errors follow:\n" + validationErrors.ToString(), exception);
            }

            return ret;
        }

        /// <summary>
        /// クエリを確認する
        /// </summary>
        [Conditional("DEBUG")]
        private static void TraceQuery<T>(IQueryable<T> query)
        {
            // Marked Conditional("DEBUG"), so calls are dropped from non-DEBUG builds; anything
            // that is not an ObjectQuery is skipped, otherwise ToTraceString prints the generated
            // store command.
            ObjectQuery objQuery = query as ObjectQuery;
            if (objQuery == null)
            {
                return;
            }
            Console.WriteLine(objQuery.ToTraceString());
            ObjectParameterCollection param = objQuery.Parameters;
            if (param.Count != 0)
            {
                foreach (ObjectParameter paramX in param)
                {
                    string.Format("{0}: {1}", paramX.Name, paramX.Value);
                }
            }
        }
    }
}
