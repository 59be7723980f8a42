/*
 * Read-only repository over VIEWCTM1042. BuildQuery returns the query unchanged, and QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so the only way to read these rows is
 * through Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM1042Repository : EntityRepository<VIEWCTM1042>
    {
        public VIEWCTM1042Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM1042> BuildQuery(ObjectQuery<VIEWCTM1042> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM1042> QueryByKey(VIEWCTM1042 entity)
        {
            // Throws on every call, whatever the argument, null included.
            throw new NotSupportedException("VIEWCTM1042Repository.QueryByKey");
        }

        public override void Add(VIEWCTM1042 entity)
        {
            // Throws before anything reaches the context, so nothing is left pending for
            // SaveChanges.
            throw new NotSupportedException("VIEWCTM1042Repository.Add");
        }

        public override void Update(VIEWCTM1042 entity)
        {
            throw new NotSupportedException("VIEWCTM1042Repository.Update");
        }

        public override void Delete(VIEWCTM1042 entity)
        {
            throw new NotSupportedException("VIEWCTM1042Repository.Delete");
        }
    }
}
