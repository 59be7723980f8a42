/*
 * Repository for CTM202 rows on a DatabaseContext, keyed by DeviceID. All three mutating calls
 * null-check the entity. Update and Delete use QueryByKey to load the stored rows with that
 * DeviceID and modify or remove those, never the passed object.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    public class CTM202Repository : EntityRepository<CTM202>, ICTM202Repository
    {
        public CTM202Repository(DatabaseContext context) : base(context)
        { }

        /// <summary>
        /// Returns the query unchanged, so Query applies no extra filter or include for this type.
        /// </summary>
        protected override IQueryable<CTM202> BuildQuery(ObjectQuery<CTM202> query)
        {
            return query;
        }

        public override IQueryable<CTM202> QueryByKey(CTM202 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.DeviceID == entity.DeviceID);
        }

        public override void Add(CTM202 entity)
        {
            EntityNullCheck(entity);
            // The caller's LastModifyUser on the entity feeds SetCommonField, so set it before
            // Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM202 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM202> queryUpdate = QueryByKey(entity);
            // The query runs when enumerated. Each matching row is processed, and zero matches
            // leave everything untouched without an error.
            foreach (CTM202 updateEntity in queryUpdate)
            {
                EntityUpdate(updateEntity, entity);
                SetCommonField(updateEntity, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM202 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM202> queryDelete = QueryByKey(entity);
            foreach (CTM202 updateEntity in queryDelete)
            {
                base.Delete(updateEntity);
            }
        }
    }
}
