/*
 * Read-only repository over VIEWCTM5011: rows are read through the inherited Query and
 * QueryByWhere, with BuildQuery passing the set through unfiltered, while key lookup and every
 * single-entity write throw NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5011Repository : EntityRepository<VIEWCTM5011>
    {
        /// <summary>
        /// The base constructor still needs exactly one context property assignable to
        /// IQueryable&lt;VIEWCTM5011&gt;.
        /// </summary>
        public VIEWCTM5011Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5011> BuildQuery(ObjectQuery<VIEWCTM5011> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup is refused; callers filter with QueryByWhere instead.
        /// </summary>
        public override IQueryable<VIEWCTM5011> QueryByKey(VIEWCTM5011 entity)
        {
            throw new NotSupportedException("VIEWCTM5011Repository.QueryByKey");
        }

        /// <summary>
        /// Add, Update and Delete all throw before touching the context, so no change is staged.
        /// </summary>
        public override void Add(VIEWCTM5011 entity)
        {
            throw new NotSupportedException("VIEWCTM5011Repository.Add");
        }

        public override void Update(VIEWCTM5011 entity)
        {
            throw new NotSupportedException("VIEWCTM5011Repository.Update");
        }

        public override void Delete(VIEWCTM5011 entity)
        {
            throw new NotSupportedException("VIEWCTM5011Repository.Delete");
        }
    }
}
