/*
 * Read-only repository over VIEWCTM2031. BuildQuery returns the query unchanged, and QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers must read these rows through
 * Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM2031Repository : EntityRepository<VIEWCTM2031>
    {
        public VIEWCTM2031Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM2031> BuildQuery(ObjectQuery<VIEWCTM2031> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM2031> QueryByKey(VIEWCTM2031 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM2031Repository.QueryByKey");
        }

        public override void Add(VIEWCTM2031 entity)
        {
            // Throws before the context is touched, so nothing is left pending for SaveChanges.
            throw new NotSupportedException("VIEWCTM2031Repository.Add");
        }

        public override void Update(VIEWCTM2031 entity)
        {
            throw new NotSupportedException("VIEWCTM2031Repository.Update");
        }

        public override void Delete(VIEWCTM2031 entity)
        {
            throw new NotSupportedException("VIEWCTM2031Repository.Delete");
        }
    }
}
