/*
 * Two read-only repositories over the VIEWCTM5082 and VIEWCTM5081 views. Both pass their
 * ObjectQuery through BuildQuery untouched, and each key lookup, insert, update and delete throws
 * NotSupportedException whose message names the class and method, so a write through either one
 * fails loudly.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5082ビューデータ情報
    /// </summary>
    public class VIEWCTM5082Repository : EntityRepository<VIEWCTM5082>
    {
        public VIEWCTM5082Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5082> BuildQuery(ObjectQuery<VIEWCTM5082> query)
        {
            // No filter or include is added; reads see the view's rows as the context returns
            // them.
            return query;
        }

        public override IQueryable<VIEWCTM5082> QueryByKey(VIEWCTM5082 entity)
        {
            throw new NotSupportedException("VIEWCTM5082Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5082 entity)
        {
            throw new NotSupportedException("VIEWCTM5082Repository.Add");
        }

        public override void Update(VIEWCTM5082 entity)
        {
            throw new NotSupportedException("VIEWCTM5082Repository.Update");
        }

        public override void Delete(VIEWCTM5082 entity)
        {
            throw new NotSupportedException("VIEWCTM5082Repository.Delete");
        }
    }

    /// <summary>
    /// VIEWCTM5081ビューデータ情報
    /// </summary>
    public class VIEWCTM5081Repository : EntityRepository<VIEWCTM5081>
    {
        /// <summary>
        /// Takes the shared DatabaseContext and only forwards it to the base class; the class keeps
        /// no state of its own.
        /// </summary>
        public VIEWCTM5081Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5081> BuildQuery(ObjectQuery<VIEWCTM5081> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5081> QueryByKey(VIEWCTM5081 entity)
        {
            // Each rejected call names itself, e.g. VIEWCTM5081Repository.QueryByKey, so a stack
            // trace or log shows which operation was tried.
            throw new NotSupportedException("VIEWCTM5081Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5081 entity)
        {
            throw new NotSupportedException("VIEWCTM5081Repository.Add");
        }

        public override void Update(VIEWCTM5081 entity)
        {
            throw new NotSupportedException("VIEWCTM5081Repository.Update");
        }

        public override void Delete(VIEWCTM5081 entity)
        {
            throw new NotSupportedException("VIEWCTM5081Repository.Delete");
        }
    }
}
