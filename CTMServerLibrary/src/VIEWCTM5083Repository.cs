/*  日期：2022/07/18
 *  說明：拆批裝配工作中心餅圖-前十大異常數量查詢 Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 拆批裝配工作中心餅圖-前十大異常數量查詢 Repository
    /// </summary>
    public class VIEWCTM5083Repository : EntityRepository<VIEWCTM5083>
    {
        public VIEWCTM5083Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Returns the base query without change; all reads depend on it, since the other overrides
        /// all throw.
        /// </summary>
        protected override IQueryable<VIEWCTM5083> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5083> query)
        {
            return query;
        }
        /// <summary>
        /// Throws instead of finding by key, naming the class and method in the message, so callers
        /// must query and filter themselves.
        /// </summary>
        public override IQueryable<VIEWCTM5083> QueryByKey(VIEWCTM5083 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5083Repository.QueryByKey");
        }
        /// <summary>
        /// Adding is not allowed.
        /// </summary>
        public override void Add(VIEWCTM5083 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5083Repository.Add");
        }
        /// <summary>
        /// Updating is not allowed.
        /// </summary>
        public override void Update(VIEWCTM5083 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5083Repository.Update");
        }
        /// <summary>
        /// Deleting is not allowed, so this type is read only.
        /// </summary>
        public override void Delete(VIEWCTM5083 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5083Repository.Delete");
        }
    }
}
