/*
 * Read-only repository over the VIEWCTM5041 view. BuildQuery returns the incoming query as is, and
 * QueryByKey, Add, Update and Delete each throw NotSupportedException carrying the class and
 * method name.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5041ビューデータ情報
    /// </summary>
    public class VIEWCTM5041Repository : EntityRepository<VIEWCTM5041>
    {
        public VIEWCTM5041Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5041> BuildQuery(ObjectQuery<VIEWCTM5041> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5041> QueryByKey(VIEWCTM5041 entity)
        {
            throw new NotSupportedException("VIEWCTM5041Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5041 entity)
        {
            throw new NotSupportedException("VIEWCTM5041Repository.Add");
        }

        /// <summary>
        /// Update throws at once, before any lookup, so nothing is changed even when a matching row
        /// exists.
        /// </summary>
        public override void Update(VIEWCTM5041 entity)
        {
            throw new NotSupportedException("VIEWCTM5041Repository.Update");
        }

        public override void Delete(VIEWCTM5041 entity)
        {
            throw new NotSupportedException("VIEWCTM5041Repository.Delete");
        }
    }
}
