/*
 * Repository for CTM603 rows on a DatabaseContext whose key spans four columns: RuleID,
 * SendDateTime, Target and TargetID. Each mutating call null-checks the entity. Update and Delete
 * load the stored rows matching all four columns and act on those.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    public class CTM603Repository : EntityRepository<CTM603>, ICTM603Repository
    {
        public CTM603Repository(DatabaseContext context) : base(context)
        { }

        /// <summary>
        /// Returns the query unchanged, so Query adds no filter or include for this type.
        /// </summary>
        protected override IQueryable<CTM603> BuildQuery(ObjectQuery<CTM603> query)
        {
            return query;
        }

        public override IQueryable<CTM603> QueryByKey(CTM603 entity)
        {
            EntityNullCheck(entity);
            // All four columns must be equal to match. Two rows with the same RuleID, Target and
            // TargetID but different SendDateTime values are distinct, so only the row with the
            // exact send time is returned.
            return Query().Where(o => o.RuleID == entity.RuleID && o.SendDateTime == entity.SendDateTime && o.Target == entity.Target && o.TargetID == entity.TargetID);
        }

        public override void Add(CTM603 entity)
        {
            EntityNullCheck(entity);
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM603 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM603> queryUpdate = QueryByKey(entity);
            // Every fully matching row is updated with the caller's LastModifyUser. With no match,
            // the call does nothing.
            foreach (CTM603 updateEntity in queryUpdate)
            {
                EntityUpdate(updateEntity, entity);
                SetCommonField(updateEntity, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM603 entity)
        {
            EntityNullCheck(entity);
            IQueryable<CTM603> queryDelete = QueryByKey(entity);
            // Each fully matching row is removed through the base Delete, and zero matches remove
            // nothing.
            foreach (CTM603 updateEntity in queryDelete)
            {
                base.Delete(updateEntity);
            }
        }
    }
}
