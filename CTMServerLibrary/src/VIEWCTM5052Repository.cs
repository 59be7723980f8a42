/*
 * Read-only repository for VIEWCTM5052: the inherited Query and QueryByWhere supply rows,
 * BuildQuery adds no filter, and the key lookup and single-entity writes throw
 * NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5052Repository : EntityRepository<VIEWCTM5052>
    {
        /// <summary>
        /// Requires, through the base constructor, exactly one context property assignable to
        /// IQueryable&lt;VIEWCTM5052&gt;.
        /// </summary>
        public VIEWCTM5052Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5052> BuildQuery(ObjectQuery<VIEWCTM5052> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup is unavailable here; filter with QueryByWhere.
        /// </summary>
        public override IQueryable<VIEWCTM5052> QueryByKey(VIEWCTM5052 entity)
        {
            throw new NotSupportedException("VIEWCTM5052Repository.QueryByKey");
        }

        /// <summary>
        /// Add, Update and Delete refuse the call, so the context never receives a change from
        /// them.
        /// </summary>
        public override void Add(VIEWCTM5052 entity)
        {
            throw new NotSupportedException("VIEWCTM5052Repository.Add");
        }

        public override void Update(VIEWCTM5052 entity)
        {
            throw new NotSupportedException("VIEWCTM5052Repository.Update");
        }

        public override void Delete(VIEWCTM5052 entity)
        {
            throw new NotSupportedException("VIEWCTM5052Repository.Delete");
        }
    }
}
