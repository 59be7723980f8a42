/*
 * Repository for CTM106 rows on a DatabaseContext, keyed by the Key column. Add, Update and Delete
 * each null-check the entity first. Update and Delete then find existing rows through QueryByKey
 * and work on those loaded rows, not on the object passed in.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    public class CTM106Repository : EntityRepository<CTM106>, ICTM106Repository
    {
        public CTM106Repository(DatabaseContext context) : base(context)
        { }

        /// <summary>
        /// Returns the query unchanged, so Query adds no filter or include for this type.
        /// </summary>
        protected override IQueryable<CTM106> BuildQuery(ObjectQuery<CTM106> query)
        {
            return query;
        }

        public override IQueryable<CTM106> QueryByKey(CTM106 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.Key == entity.Key);
        }

        public override void Add(CTM106 entity)
        {
            EntityNullCheck(entity);
            // The entity's own LastModifyUser is passed to SetCommonField, so callers must set it
            // before calling Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM106 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM106> queryUpdate = QueryByKey(entity);
            // Every row whose Key matches is processed. If none match, the loop body never runs
            // and no error is raised.
            foreach (CTM106 updateEntity in queryUpdate)
            {
                EntityUpdate(updateEntity, entity);
                SetCommonField(updateEntity, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM106 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM106> queryDelete = QueryByKey(entity);
            foreach (CTM106 updateEntity in queryDelete)
            {
                base.Delete(updateEntity);
            }
        }
    }
}
