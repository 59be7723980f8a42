/*
 * Repository for CTM601 rows keyed by RuleID alone. Update and Delete never act on the passed
 * object directly. They run QueryByKey and apply EntityUpdate plus SetCommonField, or base.Delete,
 * to each stored row it yields. Add first stamps the new entity from its own LastModifyUser.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     設定ルールマスタ Repositoryクラス
    /// </summary>
    public class CTM601Repository : EntityRepository<CTM601>, ICTM601Repository
    {
        public CTM601Repository(DatabaseContext context) : base(context)
        {
        }

        /// <summary>
        /// Passes the ObjectQuery through with no added filter.
        /// </summary>
        protected override IQueryable<CTM601> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM601> query)
        {
            return query;
        }

        public override IQueryable<CTM601> QueryByKey(CTM601 entity)
        {
            EntityNullCheck(entity);

            return Query().Where(o =>
                o.RuleID == entity.RuleID);
        }

        public override void Add(CTM601 entity)
        {
            EntityNullCheck(entity);

            // The second argument is read from the same entity, so whatever LastModifyUser holds
            // on arrival is what gets stamped.
            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM601 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM601 entity)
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
