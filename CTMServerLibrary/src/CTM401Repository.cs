/*
 * Repository for CTM401 rows, keyed by the pair ExecDateTime and SequenceNo. Add stamps the entity
 * through SetCommonField before passing it to the base. Update and Delete both find rows with
 * QueryByKey and act on each match, so a key with no match leaves the store untouched and raises
 * no error.
 */
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class CTM401Repository : EntityRepository<CTM401>, ICTM401Repository
    {
        public CTM401Repository(DatabaseContext context) : base(context) { }

        /// <summary>
        /// No extra filtering or includes are added, so the query passes through unchanged.
        /// </summary>
        protected override IQueryable<CTM401> BuildQuery(ObjectQuery<CTM401> query)
        {
            return query;
        }

        public override IQueryable<CTM401> QueryByKey(CTM401 entity)
        {
            EntityNullCheck(entity);
            return Query().Where(o => o.ExecDateTime == entity.ExecDateTime
                && o.SequenceNo == entity.SequenceNo);
        }

        public override void Add(CTM401 entity)
        {
            EntityNullCheck(entity);
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        /// <summary>
        /// Copies fields from the incoming entity onto each stored match, then stamps that row with
        /// the caller's LastModifyUser.
        /// </summary>
        public override void Update(CTM401 entity)
        {
            EntityNullCheck(entity);
            var items = QueryByKey(entity);
            foreach (CTM401 item in items)
            {
                EntityUpdate(item, entity);
                SetCommonField(item, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM401 entity)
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
