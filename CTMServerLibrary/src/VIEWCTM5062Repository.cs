/*
 * Read-only repository over the VIEWCTM5062 view. The ObjectQuery goes through BuildQuery
 * unchanged, and key lookup, insert, update and delete each throw NotSupportedException naming the
 * class and method.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5062ビューデータ情報
    /// </summary>
    public class VIEWCTM5062Repository : EntityRepository<VIEWCTM5062>
    {
        public VIEWCTM5062Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5062> BuildQuery(ObjectQuery<VIEWCTM5062> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5062> QueryByKey(VIEWCTM5062 entity)
        {
            throw new NotSupportedException("VIEWCTM5062Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5062 entity)
        {
            throw new NotSupportedException("VIEWCTM5062Repository.Add");
        }

        public override void Update(VIEWCTM5062 entity)
        {
            throw new NotSupportedException("VIEWCTM5062Repository.Update");
        }

        /// <summary>
        /// Delete throws at once with VIEWCTM5062Repository.Delete in the message; no row is looked
        /// up or removed.
        /// </summary>
        public override void Delete(VIEWCTM5062 entity)
        {
            throw new NotSupportedException("VIEWCTM5062Repository.Delete");
        }
    }
}
