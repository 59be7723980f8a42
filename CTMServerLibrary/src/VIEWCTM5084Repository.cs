/*  日期：2022/07/18
 *  說明：查詢前行工作尚未完工工站Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 查詢前行工作尚未完工工站Repository
    /// </summary>
    public class VIEWCTM5084Repository : EntityRepository<VIEWCTM5084>
    {
        public VIEWCTM5084Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Passes the base query through as it is; it is the only read path, because the key lookup
        /// and the writes throw.
        /// </summary>
        protected override IQueryable<VIEWCTM5084> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5084> query)
        {
            return query;
        }
        /// <summary>
        /// There is no key lookup, and the exception names the class and method to help trace the
        /// caller.
        /// </summary>
        public override IQueryable<VIEWCTM5084> QueryByKey(VIEWCTM5084 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5084Repository.QueryByKey");
        }
        /// <summary>
        /// Insert throws.
        /// </summary>
        public override void Add(VIEWCTM5084 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5084Repository.Add");
        }
        /// <summary>
        /// Update throws.
        /// </summary>
        public override void Update(VIEWCTM5084 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5084Repository.Update");
        }
        /// <summary>
        /// Delete throws too, which keeps every row of this type read only.
        /// </summary>
        public override void Delete(VIEWCTM5084 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5084Repository.Delete");
        }
    }
}
