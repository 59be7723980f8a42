/*
 * Read-only access to VIEWCTM5072: Query and QueryByWhere are inherited for reading, BuildQuery
 * passes the set through, and QueryByKey, Add, Update and Delete throw NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5072Repository : EntityRepository<VIEWCTM5072>
    {
        /// <summary>
        /// Construction fails unless one context property is assignable to
        /// IQueryable&lt;VIEWCTM5072&gt;.
        /// </summary>
        public VIEWCTM5072Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5072> BuildQuery(ObjectQuery<VIEWCTM5072> query)
        {
            return query;
        }

        /// <summary>
        /// There is no key lookup; QueryByWhere is the way to filter.
        /// </summary>
        public override IQueryable<VIEWCTM5072> QueryByKey(VIEWCTM5072 entity)
        {
            throw new NotSupportedException("VIEWCTM5072Repository.QueryByKey");
        }

        /// <summary>
        /// The write overrides throw at once, so no insert, update or delete is staged.
        /// </summary>
        public override void Add(VIEWCTM5072 entity)
        {
            throw new NotSupportedException("VIEWCTM5072Repository.Add");
        }

        public override void Update(VIEWCTM5072 entity)
        {
            throw new NotSupportedException("VIEWCTM5072Repository.Update");
        }

        public override void Delete(VIEWCTM5072 entity)
        {
            throw new NotSupportedException("VIEWCTM5072Repository.Delete");
        }
    }
}
