/*
 * Repository for CTM402 rows, keyed by the pair DeviceID and ConnectDateTime. Add stamps the
 * entity through SetCommonField before passing it to the base. Update and Delete both find rows
 * with QueryByKey and act on each match, so a key with no match changes nothing and raises no
 * error.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class CTM402Repository : EntityRepository<CTM402>, ICTM402Repository
    {
        public CTM402Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<CTM402> BuildQuery(ObjectQuery<CTM402> query)
        {
            return query;
        }

        /// <summary>
        /// Both key fields must match exactly, so two entities that differ only in other fields
        /// resolve to the same rows.
        /// </summary>
        public override IQueryable<CTM402> QueryByKey(CTM402 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.DeviceID == entity.DeviceID
                && o.ConnectDateTime == entity.ConnectDateTime);
        }

        public override void Add(CTM402 entity)
        {
            EntityNullCheck(entity);
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM402 entity)
        {
            EntityNullCheck(entity);
            var items = QueryByKey(entity);
            foreach (CTM402 item in items)
            {
                EntityUpdate(item, entity);
                SetCommonField(item, entity.LastModifyUser);
            }
        }

        /// <summary>
        /// Each row matched by DeviceID and ConnectDateTime goes to the base Delete; with no match,
        /// nothing is deleted.
        /// </summary>
        public override void Delete(CTM402 entity)
        {
            EntityNullCheck(entity);
            var items = QueryByKey(entity);
            foreach (var item in items)
            {
                base.Delete(item);
            }
        }
    }
}
