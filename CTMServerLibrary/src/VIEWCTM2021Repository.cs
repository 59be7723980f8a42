/*
 * Read-only repository over the VIEWCTM2021 view. BuildQuery hands back the query unchanged, and
 * key lookup, insert, update and delete all throw NotSupportedException naming the class and
 * method.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM2021ビューデータ情報
    /// </summary>
    public class VIEWCTM2021Repository : EntityRepository<VIEWCTM2021>
    {
        public VIEWCTM2021Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM2021> BuildQuery(ObjectQuery<VIEWCTM2021> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM2021> QueryByKey(VIEWCTM2021 entity)
        {
            // No key is defined for this view, so a lookup by entity is rejected rather than
            // returning an empty result.
            throw new NotSupportedException("VIEWCTM2021Repository.QueryByKey");
        }

        public override void Add(VIEWCTM2021 entity)
        {
            throw new NotSupportedException("VIEWCTM2021Repository.Add");
        }

        public override void Update(VIEWCTM2021 entity)
        {
            throw new NotSupportedException("VIEWCTM2021Repository.Update");
        }

        public override void Delete(VIEWCTM2021 entity)
        {
            throw new NotSupportedException("VIEWCTM2021Repository.Delete");
        }
    }
}
