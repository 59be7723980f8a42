/*
 * Reads VIEWCTM5053 rows only: Query and QueryByWhere are inherited, BuildQuery hands the set back
 * unchanged, and QueryByKey, Add, Update and Delete each throw NotSupportedException.
 */
namespace Dordario.CTM.Server.Context
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class VIEWCTM5053Repository : EntityRepository<VIEWCTM5053>
    {
        /// <summary>
        /// Construction needs a single context property assignable to
        /// IQueryable&lt;VIEWCTM5053&gt;, from which the set name is taken.
        /// </summary>
        public VIEWCTM5053Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<VIEWCTM5053> BuildQuery(ObjectQuery<VIEWCTM5053> query)
        {
            return query;
        }

        /// <summary>
        /// No lookup by key; QueryByWhere takes its place.
        /// </summary>
        public override IQueryable<VIEWCTM5053> QueryByKey(VIEWCTM5053 entity)
        {
            throw new NotSupportedException("VIEWCTM5053Repository.QueryByKey");
        }

        /// <summary>
        /// All three write overrides throw immediately, leaving the context unchanged.
        /// </summary>
        public override void Add(VIEWCTM5053 entity)
        {
            throw new NotSupportedException("VIEWCTM5053Repository.Add");
        }

        public override void Update(VIEWCTM5053 entity)
        {
            throw new NotSupportedException("VIEWCTM5053Repository.Update");
        }

        public override void Delete(VIEWCTM5053 entity)
        {
            throw new NotSupportedException("VIEWCTM5053Repository.Delete");
        }
    }
}
