/*
 * Read-only repository over VIEWCTM5071. BuildQuery returns the query unchanged, and QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers must read these rows through
 * Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM5071Repository : EntityRepository<VIEWCTM5071>
    {
        public VIEWCTM5071Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM5071> BuildQuery(ObjectQuery<VIEWCTM5071> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5071> QueryByKey(VIEWCTM5071 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM5071Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5071 entity)
        {
            throw new NotSupportedException("VIEWCTM5071Repository.Add");
        }

        public override void Update(VIEWCTM5071 entity)
        {
            throw new NotSupportedException("VIEWCTM5071Repository.Update");
        }

        public override void Delete(VIEWCTM5071 entity)
        {
            // Throws before the context is touched, so no deletion is left pending for
            // SaveChanges.
            throw new NotSupportedException("VIEWCTM5071Repository.Delete");
        }
    }
}
