/*
 * Repository for CTM201 rows on a DatabaseContext, keyed by DeviceID. Each mutating call
 * null-checks the entity. Update and Delete then load the existing rows that match through
 * QueryByKey and act on them, leaving the argument itself unattached.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    public class CTM201Repository : EntityRepository<CTM201>, ICTM201Repository
    {
        public CTM201Repository(DatabaseContext context) : base(context)
        { }

        /// <summary>
        /// Returns the query unchanged, so Query adds no filter or include for this type.
        /// </summary>
        protected override IQueryable<CTM201> BuildQuery(ObjectQuery<CTM201> query)
        {
            return query;
        }

        public override IQueryable<CTM201> QueryByKey(CTM201 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.DeviceID == entity.DeviceID);
        }

        public override void Add(CTM201 entity)
        {
            EntityNullCheck(entity);
            // SetCommonField receives the new entity's own LastModifyUser, so that user must be
            // set before Add is called.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM201 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM201> queryUpdate = QueryByKey(entity);
            // Every row with the same DeviceID is changed. When no row matches, the call does
            // nothing and reports nothing.
            foreach (CTM201 updateEntity in queryUpdate)
            {
                EntityUpdate(updateEntity, entity);
                SetCommonField(updateEntity, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM201 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM201> queryDelete = QueryByKey(entity);
            foreach (CTM201 updateEntity in queryDelete)
            {
                base.Delete(updateEntity);
            }
        }
    }
}
