/*
 * Read-only repository over VIEWCTM5051. BuildQuery returns the query unchanged, and QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers must read these rows through
 * Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM5051Repository : EntityRepository<VIEWCTM5051>
    {
        public VIEWCTM5051Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM5051> BuildQuery(ObjectQuery<VIEWCTM5051> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5051> QueryByKey(VIEWCTM5051 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM5051Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5051 entity)
        {
            // Throws before the context is touched, so nothing is left pending for SaveChanges.
            throw new NotSupportedException("VIEWCTM5051Repository.Add");
        }

        public override void Update(VIEWCTM5051 entity)
        {
            throw new NotSupportedException("VIEWCTM5051Repository.Update");
        }

        public override void Delete(VIEWCTM5051 entity)
        {
            throw new NotSupportedException("VIEWCTM5051Repository.Delete");
        }
    }
}
