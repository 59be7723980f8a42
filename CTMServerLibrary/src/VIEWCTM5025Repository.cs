/*  日期：2022/07/18
 *  說明：前行工作資訊登錄Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 前行工作資訊登錄Repository
    /// </summary>
    public class VIEWCTM5025Repository : EntityRepository<VIEWCTM5025>
    {
        public VIEWCTM5025Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Leaves the base query untouched; it is the one read path, because the remaining
        /// overrides all throw.
        /// </summary>
        protected override IQueryable<VIEWCTM5025> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5025> query)
        {
            return query;
        }
        /// <summary>
        /// Raises NotSupportedException, naming the class and method, so any lookup by key must be
        /// written against Query() instead.
        /// </summary>
        public override IQueryable<VIEWCTM5025> QueryByKey(VIEWCTM5025 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5025Repository.QueryByKey");
        }
        /// <summary>
        /// Writes are refused, starting with insert.
        /// </summary>
        public override void Add(VIEWCTM5025 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5025Repository.Add");
        }
        /// <summary>
        /// Update is refused.
        /// </summary>
        public override void Update(VIEWCTM5025 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5025Repository.Update");
        }
        /// <summary>
        /// Delete is refused, so rows can only be read.
        /// </summary>
        public override void Delete(VIEWCTM5025 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5025Repository.Delete");
        }
    }
}
