/*
 * Repository for CTM103 rows keyed by UseGroupID alone. Update and Delete call QueryByKey and act
 * on every row it returns. Add writes the common fields from the entity's own LastModifyUser
 * before passing it to the base add.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     利用組織マスタ Repositoryクラス
    /// </summary>
    public class CTM103Repository : EntityRepository<CTM103>, ICTM103Repository
    {
        public CTM103Repository(DatabaseContext context) : base(context)
        {
        }

        /// <summary>
        /// Adds no filter or include; the base ObjectQuery is returned as is.
        /// </summary>
        protected override IQueryable<CTM103> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM103> query)
        {
            return query;
        }

        public override IQueryable<CTM103> QueryByKey(CTM103 entity)
        {
            EntityNullCheck(entity);

            // Deferred: the Where runs only when Update, Delete or another caller enumerates it.
            return Query().Where(o =>
                o.UseGroupID == entity.UseGroupID);
        }

        public override void Add(CTM103 entity)
        {
            EntityNullCheck(entity);

            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM103 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM103 entity)
        {
            EntityNullCheck(entity);

            // Only UseGroupID is read from the argument here. A stored row is deleted even if the
            // passed object's other fields differ from it.
            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                base.Delete(result);
            }
        }
    }
}
