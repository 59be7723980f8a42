/*
 * Exposes the VIEWCTM5061 view through the shared EntityRepository base, overriding its query hook
 * and its key and write methods so that callers can read rows, while any key lookup or change
 * fails at once.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5061ビューデータ情報
    /// </summary>
    public class VIEWCTM5061Repository : EntityRepository<VIEWCTM5061>
    {
        /// <summary>
        /// Read-only access to the view. Key lookups, adds, updates and deletes throw
        /// NotSupportedException, and the query is returned unchanged.
        /// </summary>
        public VIEWCTM5061Repository(DatabaseContext context)
            : base(context)
        {
        }

        protected override IQueryable<VIEWCTM5061> BuildQuery(ObjectQuery<VIEWCTM5061> query)
        {
            return query;
        }

        public override IQueryable<VIEWCTM5061> QueryByKey(VIEWCTM5061 entity)
        {
            // The message holds the class and method name, so a log shows which repository refused
            // the call.
            throw new NotSupportedException("VIEWCTM5061Repository.QueryByKey");
        }

        public override void Add(VIEWCTM5061 entity)
        {
            throw new NotSupportedException("VIEWCTM5061Repository.Add");
        }

        /// <summary>
        /// This throws before reading its argument, so a null entity also yields
        /// NotSupportedException.
        /// </summary>
        public override void Update(VIEWCTM5061 entity)
        {
            throw new NotSupportedException("VIEWCTM5061Repository.Update");
        }

        public override void Delete(VIEWCTM5061 entity)
        {
            throw new NotSupportedException("VIEWCTM5061Repository.Delete");
        }
    }
}
