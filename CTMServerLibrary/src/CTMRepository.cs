/*
 * Read-only repositories over the VIEWCTM1033 and VIEWCTM1032 views. Each passes its ObjectQuery
 * through BuildQuery unchanged and rejects key lookup, insert, update and delete by throwing
 * NotSupportedException whose message names the class and method.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM1033ビューデータ情報
    /// </summary>
    public class VIEWCTM1033Repository : EntityRepository<VIEWCTM1033>
    {
        public VIEWCTM1033Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM1033> BuildQuery(ObjectQuery<VIEWCTM1033> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM1033> QueryByKey(VIEWCTM1033 entity)
        {
            // No key is defined for lookups on this view; any call throws instead of returning an
            // empty result.
            throw new NotSupportedException("VIEWCTM1033Repository.QueryByKey");
        }

        public override void Add(VIEWCTM1033 entity)
        {
            throw new NotSupportedException("VIEWCTM1033Repository.Add");
        }

        public override void Update(VIEWCTM1033 entity)
        {
            throw new NotSupportedException("VIEWCTM1033Repository.Update");
        }

        public override void Delete(VIEWCTM1033 entity)
        {
            throw new NotSupportedException("VIEWCTM1033Repository.Delete");
        }
    }

    /// <summary>
    /// VIEWCTM1032ビューデータ情報
    /// </summary>
    public class VIEWCTM1032Repository : EntityRepository<VIEWCTM1032>
    {
        public VIEWCTM1032Repository(DatabaseContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Same pass-through as VIEWCTM1033Repository: rows come back with no filter or include
        /// added.
        /// </summary>
        protected override IQueryable<VIEWCTM1032> BuildQuery(ObjectQuery<VIEWCTM1032> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM1032> QueryByKey(VIEWCTM1032 entity)
        {
            // Every key and write operation of this class throws with its own method name in the
            // message, e.g. VIEWCTM1032Repository.QueryByKey here.
            throw new NotSupportedException("VIEWCTM1032Repository.QueryByKey");
        }

        public override void Add(VIEWCTM1032 entity)
        {
            throw new NotSupportedException("VIEWCTM1032Repository.Add");
        }

        public override void Update(VIEWCTM1032 entity)
        {
            throw new NotSupportedException("VIEWCTM1032Repository.Update");
        }

        public override void Delete(VIEWCTM1032 entity)
        {
            throw new NotSupportedException("VIEWCTM1032Repository.Delete");
        }
    }
}
