/*
 * Read-only access to VIEWCTM1031. BuildQuery leaves the query as it is, while key lookup, Add,
 * Update and Delete each throw NotSupportedException.
 */
using System;

namespace Dordario.CTM.Server.Context
{
    public class VIEWCTM1031Repository : EntityRepository<VIEWCTM1031>
    {
        public VIEWCTM1031Repository(DatabaseContext context) : base(context) { }

        protected override System.Linq.IQueryable<VIEWCTM1031> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM1031> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup is not offered here, so callers who need particular rows must filter the
        /// query results themselves.
        /// </summary>
        public override System.Linq.IQueryable<VIEWCTM1031> QueryByKey(VIEWCTM1031 entity)
        {
            throw new NotSupportedException("VIEWCTM1031Repository.QueryByKey");
        }

        /// <summary>
        /// Writes are refused before anything reaches the context, and the exception message names
        /// the method that was refused.
        /// </summary>
        public override void Add(VIEWCTM1031 entity)
        {
            throw new NotSupportedException("VIEWCTM1031Repository.Add");
        }

        public override void Update(VIEWCTM1031 entity)
        {
            throw new NotSupportedException("VIEWCTM1031Repository.Update");
        }

        public override void Delete(VIEWCTM1031 entity)
        {
            throw new NotSupportedException("VIEWCTM1031Repository.Delete");
        }
    }
}
