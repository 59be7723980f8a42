/*
 * Read-only repository over VIEWCTM1043. BuildQuery returns the query unchanged, while QueryByKey,
 * Add, Update and Delete all throw NotSupportedException, so callers can only read these rows
 * through Query.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM1043Repository : EntityRepository<VIEWCTM1043>
    {
        public VIEWCTM1043Repository(DatabaseContext context) : base(context)
        { }

        protected override IQueryable<VIEWCTM1043> BuildQuery(ObjectQuery<VIEWCTM1043> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM1043> QueryByKey(VIEWCTM1043 entity)
        {
            // Throws for every argument, null included.
            throw new NotSupportedException("VIEWCTM1043Repository.QueryByKey");
        }

        public override void Add(VIEWCTM1043 entity)
        {
            throw new NotSupportedException("VIEWCTM1043Repository.Add");
        }

        public override void Update(VIEWCTM1043 entity)
        {
            // Throws before anything reaches the context, so no change is left pending for
            // SaveChanges.
            throw new NotSupportedException("VIEWCTM1043Repository.Update");
        }

        public override void Delete(VIEWCTM1043 entity)
        {
            throw new NotSupportedException("VIEWCTM1043Repository.Delete");
        }
    }
}
