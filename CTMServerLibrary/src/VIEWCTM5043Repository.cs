/*  日期：2022/07/18
 *  說明：裝配工作中心折線圖-前十大異常數量查詢 Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 裝配工作中心折線圖-前十大異常數量查詢 Repository
    /// </summary>
    public class VIEWCTM5043Repository : EntityRepository<VIEWCTM5043>
    {
        public VIEWCTM5043Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Passes the base query through with nothing added; it is the single read path, as all
        /// other overrides throw.
        /// </summary>
        protected override IQueryable<VIEWCTM5043> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5043> query)
        {
            return query;
        }
        /// <summary>
        /// Lookup by key is refused with a NotSupportedException naming the class and method, so
        /// callers filter Query() instead.
        /// </summary>
        public override IQueryable<VIEWCTM5043> QueryByKey(VIEWCTM5043 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5043Repository.QueryByKey");
        }
        /// <summary>
        /// Adding rows is refused.
        /// </summary>
        public override void Add(VIEWCTM5043 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5043Repository.Add");
        }
        /// <summary>
        /// Updating rows is refused.
        /// </summary>
        public override void Update(VIEWCTM5043 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5043Repository.Update");
        }
        /// <summary>
        /// Deleting rows is refused, so this type can only be read.
        /// </summary>
        public override void Delete(VIEWCTM5043 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5043Repository.Delete");
        }
    }
}
