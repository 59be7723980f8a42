/*
 * Read-only access to VIEWCTM5032: the inherited Query and QueryByWhere return rows, BuildQuery
 * leaves the set unfiltered, and key lookup plus Add, Update and Delete each throw
 * NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5032Repository : EntityRepository<VIEWCTM5032>
    {
        /// <summary>
        /// Construction fails unless the context has a single property assignable to
        /// IQueryable&lt;VIEWCTM5032&gt;.
        /// </summary>
        public VIEWCTM5032Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5032> BuildQuery(ObjectQuery<VIEWCTM5032> query)
        {
            return query;
        }

        /// <summary>
        /// No key lookup is offered; QueryByWhere is the filtering route.
        /// </summary>
        public override IQueryable<VIEWCTM5032> QueryByKey(VIEWCTM5032 entity)
        {
            throw new NotSupportedException("VIEWCTM5032Repository.QueryByKey");
        }

        /// <summary>
        /// The single-entity writes throw at once and stage nothing in the context.
        /// </summary>
        public override void Add(VIEWCTM5032 entity)
        {
            throw new NotSupportedException("VIEWCTM5032Repository.Add");
        }

        public override void Update(VIEWCTM5032 entity)
        {
            throw new NotSupportedException("VIEWCTM5032Repository.Update");
        }

        public override void Delete(VIEWCTM5032 entity)
        {
            throw new NotSupportedException("VIEWCTM5032Repository.Delete");
        }
    }
}
