/*
 * Read-only repository over the VIEWCTM5021 view. The query passes through BuildQuery untouched,
 * while key lookup and every write operation throw NotSupportedException with the class and method
 * in the message.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5021ビューデータ情報
    /// </summary>
    public class VIEWCTM5021Repository : EntityRepository<VIEWCTM5021>
    {
        public VIEWCTM5021Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5021> BuildQuery(ObjectQuery<VIEWCTM5021> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5021> QueryByKey(VIEWCTM5021 entity)
        {
            throw new NotSupportedException("VIEWCTM5021Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5021 entity)
        {
            // Inserting through this repository is refused; the message VIEWCTM5021Repository.Add
            // identifies the call site.
            throw new NotSupportedException("VIEWCTM5021Repository.Add");
        }

        public override void Update(VIEWCTM5021 entity)
        {
            throw new NotSupportedException("VIEWCTM5021Repository.Update");
        }

        public override void Delete(VIEWCTM5021 entity)
        {
            throw new NotSupportedException("VIEWCTM5021Repository.Delete");
        }
    }
}
