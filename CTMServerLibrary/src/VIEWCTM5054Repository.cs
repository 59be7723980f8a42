/*
 * Read-only repository over VIEWCTM5054: rows come from the inherited Query and QueryByWhere,
 * BuildQuery applies no filter, and key lookup plus every single-entity write throw
 * NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5054Repository : EntityRepository<VIEWCTM5054>
    {
        /// <summary>
        /// The base constructor must find exactly one context property assignable to
        /// IQueryable&lt;VIEWCTM5054&gt;.
        /// </summary>
        public VIEWCTM5054Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5054> BuildQuery(ObjectQuery<VIEWCTM5054> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup is refused; callers filter with QueryByWhere.
        /// </summary>
        public override IQueryable<VIEWCTM5054> QueryByKey(VIEWCTM5054 entity)
        {
            throw new NotSupportedException("VIEWCTM5054Repository.QueryByKey");
        }

        /// <summary>
        /// Add, Update and Delete throw before staging anything in the context.
        /// </summary>
        public override void Add(VIEWCTM5054 entity)
        {
            throw new NotSupportedException("VIEWCTM5054Repository.Add");
        }

        public override void Update(VIEWCTM5054 entity)
        {
            throw new NotSupportedException("VIEWCTM5054Repository.Update");
        }

        public override void Delete(VIEWCTM5054 entity)
        {
            throw new NotSupportedException("VIEWCTM5054Repository.Delete");
        }
    }
}
