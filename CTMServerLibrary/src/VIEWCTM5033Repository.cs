/*
 * Repository over VIEWCTM5033 that only reads: Query and QueryByWhere come from the base,
 * BuildQuery returns the set as is, and QueryByKey, Add, Update and Delete throw
 * NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5033Repository : EntityRepository<VIEWCTM5033>
    {
        /// <summary>
        /// The base constructor locates the entity set through the one context property assignable
        /// to IQueryable&lt;VIEWCTM5033&gt;.
        /// </summary>
        public VIEWCTM5033Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5033> BuildQuery(ObjectQuery<VIEWCTM5033> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup throws; use QueryByWhere with a predicate instead.
        /// </summary>
        public override IQueryable<VIEWCTM5033> QueryByKey(VIEWCTM5033 entity)
        {
            throw new NotSupportedException("VIEWCTM5033Repository.QueryByKey");
        }

        /// <summary>
        /// Each write override throws before any change is staged in the context.
        /// </summary>
        public override void Add(VIEWCTM5033 entity)
        {
            throw new NotSupportedException("VIEWCTM5033Repository.Add");
        }

        public override void Update(VIEWCTM5033 entity)
        {
            throw new NotSupportedException("VIEWCTM5033Repository.Update");
        }

        public override void Delete(VIEWCTM5033 entity)
        {
            throw new NotSupportedException("VIEWCTM5033Repository.Delete");
        }
    }
}
