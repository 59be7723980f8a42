/*
 * Read-only repository for VIEWCTM5074: the inherited Query and QueryByWhere read rows, BuildQuery
 * leaves the set unfiltered, and QueryByKey, Add, Update and Delete all throw
 * NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5074Repository : EntityRepository<VIEWCTM5074>
    {
        /// <summary>
        /// Requires exactly one context property assignable to IQueryable&lt;VIEWCTM5074&gt; for
        /// the base constructor to succeed.
        /// </summary>
        public VIEWCTM5074Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5074> BuildQuery(ObjectQuery<VIEWCTM5074> query)
        {
            return query;
        }

        /// <summary>
        /// Lookup by key is not offered; use QueryByWhere.
        /// </summary>
        public override IQueryable<VIEWCTM5074> QueryByKey(VIEWCTM5074 entity)
        {
            throw new NotSupportedException("VIEWCTM5074Repository.QueryByKey");
        }

        /// <summary>
        /// Every single-entity write throws immediately, so nothing is staged for SaveChanges.
        /// </summary>
        public override void Add(VIEWCTM5074 entity)
        {
            throw new NotSupportedException("VIEWCTM5074Repository.Add");
        }

        public override void Update(VIEWCTM5074 entity)
        {
            throw new NotSupportedException("VIEWCTM5074Repository.Update");
        }

        public override void Delete(VIEWCTM5074 entity)
        {
            throw new NotSupportedException("VIEWCTM5074Repository.Delete");
        }
    }
}
