/*
 * Repository for CTM505 rows identified by three columns: TaskID, TaskOrder and DeviceID. Update
 * and Delete look up stored rows through QueryByKey and act on each match. Add stamps the common
 * fields from the entity's LastModifyUser and passes it to the base add.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     端末別配布ステータス情報テーブル Repositoryクラス
    /// </summary>
    public class CTM505Repository : EntityRepository<CTM505>, ICTM505Repository
    {
        public CTM505Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<CTM505> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM505> query)
        {
            return query;
        }

        public override IQueryable<CTM505> QueryByKey(CTM505 entity)
        {
            EntityNullCheck(entity);

            // All three columns must be equal. One device under one task keeps a separate row per
            // TaskOrder, and only the given order is touched.
            return Query().Where(o =>
                o.TaskID == entity.TaskID &&
                o.TaskOrder == entity.TaskOrder &&
                o.DeviceID == entity.DeviceID);
        }

        public override void Add(CTM505 entity)
        {
            EntityNullCheck(entity);

            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM505 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM505 entity)
        {
            EntityNullCheck(entity);

            // Deletes the stored matches, never the passed instance itself; if nothing matches,
            // nothing is removed.
            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                base.Delete(result);
            }
        }
    }
}
