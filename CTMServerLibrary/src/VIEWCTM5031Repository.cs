/*
 * Read-only repository over VIEWCTM5031. BuildQuery returns the query unchanged, while QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers must read these rows through
 * Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM5031Repository : EntityRepository<VIEWCTM5031>
    {
        public VIEWCTM5031Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM5031> BuildQuery(ObjectQuery<VIEWCTM5031> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5031> QueryByKey(VIEWCTM5031 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM5031Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5031 entity)
        {
            throw new NotSupportedException("VIEWCTM5031Repository.Add");
        }

        public override void Update(VIEWCTM5031 entity)
        {
            // Throws before the context is touched, so no update is left pending for SaveChanges.
            throw new NotSupportedException("VIEWCTM5031Repository.Update");
        }

        public override void Delete(VIEWCTM5031 entity)
        {
            throw new NotSupportedException("VIEWCTM5031Repository.Delete");
        }
    }
}
