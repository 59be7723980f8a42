/*
 * Repository for CTM504 rows identified by the pair TaskID and UseGroupID. QueryByKey turns that
 * pair into a deferred query. Update and Delete enumerate it to change or remove each stored
 * match. Add only stamps the common fields and defers to the base.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     資産配布テーブル Repositoryクラス
    /// </summary>
    public class CTM504Repository : EntityRepository<CTM504>, ICTM504Repository
    {
        public CTM504Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<CTM504> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM504> query)
        {
            return query;
        }

        public override IQueryable<CTM504> QueryByKey(CTM504 entity)
        {
            EntityNullCheck(entity);

            // Both columns must match. A key of (T1, G1) finds the row (T1, G1) but not (T1, G2),
            // so rows for other groups under the same task are left alone.
            return Query().Where(o =>
                o.TaskID == entity.TaskID &&
                o.UseGroupID == entity.UseGroupID);
        }

        public override void Add(CTM504 entity)
        {
            EntityNullCheck(entity);

            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM504 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                // The stamp uses the incoming entity's LastModifyUser and comes after
                // EntityUpdate.
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM504 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                base.Delete(result);
            }
        }
    }
}
