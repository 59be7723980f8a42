/*
 * Repository for CTM203 rows on a DatabaseContext, keyed by DeviceID. Each mutating call
 * null-checks its entity. Update and Delete go through QueryByKey to load matching stored rows,
 * then update or delete those rows rather than attaching the argument.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    public class CTM203Repository : EntityRepository<CTM203>, ICTM203Repository
    {
        public CTM203Repository(DatabaseContext context) : base(context)
        { }

        /// <summary>
        /// Returns the query unchanged, so Query adds no filter or include for this type.
        /// </summary>
        protected override IQueryable<CTM203> BuildQuery(ObjectQuery<CTM203> query)
        {
            return query;
        }

        public override IQueryable<CTM203> QueryByKey(CTM203 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.DeviceID == entity.DeviceID);
        }

        public override void Add(CTM203 entity)
        {
            EntityNullCheck(entity);
            // SetCommonField takes the user from the entity itself, so LastModifyUser has to be
            // set before Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM203 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM203> queryUpdate = QueryByKey(entity);
            foreach (CTM203 updateEntity in queryUpdate)
            {
                EntityUpdate(updateEntity, entity);
                SetCommonField(updateEntity, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM203 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM203> queryDelete = QueryByKey(entity);
            // Each row with the entity's DeviceID is passed to the base Delete. If nothing
            // matches, nothing is removed and no error is raised.
            foreach (CTM203 updateEntity in queryDelete)
            {
                base.Delete(updateEntity);
            }
        }
    }
}
