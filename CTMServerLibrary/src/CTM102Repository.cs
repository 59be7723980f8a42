/*
 * Repository for CTM102 rows keyed by UserID. QueryByKey builds that match, and Update and Delete
 * reuse it, acting on every row it returns. Add stamps the common fields from the entity's own
 * LastModifyUser before the base add.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     ユーザーマスタ Repositoryクラス
    /// </summary>
    public class CTM102Repository : EntityRepository<CTM102>, ICTM102Repository
    {
        public CTM102Repository(DatabaseContext context) : base(context)
        {
        }

        /// <summary>
        /// Returns the ObjectQuery unchanged and adds no filter or include.
        /// </summary>
        protected override IQueryable<CTM102> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM102> query)
        {
            return query;
        }

        public override IQueryable<CTM102> QueryByKey(CTM102 entity)
        {
            EntityNullCheck(entity);

            return Query().Where(o =>
                o.UserID == entity.UserID);
        }

        public override void Add(CTM102 entity)
        {
            EntityNullCheck(entity);

            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM102 entity)
        {
            EntityNullCheck(entity);

            // Rows come from the key query, not from the argument. If no UserID matches, the loop
            // does nothing and no error is raised.
            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                // Runs after EntityUpdate, so the stamp with the caller's LastModifyUser is
                // written last.
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM102 entity)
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
