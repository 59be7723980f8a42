/*
 * Read-only repository over VIEWCTM2011. BuildQuery returns the query unchanged, and QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers must read these rows through
 * Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM2011Repository : EntityRepository<VIEWCTM2011>
    {
        public VIEWCTM2011Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM2011> BuildQuery(ObjectQuery<VIEWCTM2011> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM2011> QueryByKey(VIEWCTM2011 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM2011Repository.QueryByKey");
        }

        public override void Add(VIEWCTM2011 entity)
        {
            throw new NotSupportedException("VIEWCTM2011Repository.Add");
        }

        public override void Update(VIEWCTM2011 entity)
        {
            throw new NotSupportedException("VIEWCTM2011Repository.Update");
        }

        public override void Delete(VIEWCTM2011 entity)
        {
            // Throws before the context is touched, so no deletion is left pending for
            // SaveChanges.
            throw new NotSupportedException("VIEWCTM2011Repository.Delete");
        }
    }
}
