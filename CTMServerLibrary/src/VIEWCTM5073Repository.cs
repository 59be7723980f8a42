/*
 * Repository over VIEWCTM5073 that only reads: the base Query and QueryByWhere return rows,
 * BuildQuery adds nothing, and key lookup and single-entity writes throw NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5073Repository : EntityRepository<VIEWCTM5073>
    {
        /// <summary>
        /// The base constructor takes the set name from the single context property assignable to
        /// IQueryable&lt;VIEWCTM5073&gt;.
        /// </summary>
        public VIEWCTM5073Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5073> BuildQuery(ObjectQuery<VIEWCTM5073> query)
        {
            return query;
        }

        /// <summary>
        /// Key lookup throws; filter with QueryByWhere instead.
        /// </summary>
        public override IQueryable<VIEWCTM5073> QueryByKey(VIEWCTM5073 entity)
        {
            throw new NotSupportedException("VIEWCTM5073Repository.QueryByKey");
        }

        /// <summary>
        /// Add, Update and Delete each throw before the context is touched.
        /// </summary>
        public override void Add(VIEWCTM5073 entity)
        {
            throw new NotSupportedException("VIEWCTM5073Repository.Add");
        }

        public override void Update(VIEWCTM5073 entity)
        {
            throw new NotSupportedException("VIEWCTM5073Repository.Update");
        }

        public override void Delete(VIEWCTM5073 entity)
        {
            throw new NotSupportedException("VIEWCTM5073Repository.Delete");
        }
    }
}
