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
    public class VIEWCTM5024Repository : EntityRepository<VIEWCTM5024>
    {
        public VIEWCTM5024Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Hands back the base query with no filter; all reads go through it, since every other
        /// override throws.
        /// </summary>
        protected override IQueryable<VIEWCTM5024> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5024> query)
        {
            return query;
        }
        /// <summary>
        /// Key lookup is not offered; the exception text carries the class and method name for
        /// tracing.
        /// </summary>
        public override IQueryable<VIEWCTM5024> QueryByKey(VIEWCTM5024 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5024Repository.QueryByKey");
        }
        /// <summary>
        /// Inserting is not supported.
        /// </summary>
        public override void Add(VIEWCTM5024 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5024Repository.Add");
        }
        /// <summary>
        /// Changing a row is not supported.
        /// </summary>
        public override void Update(VIEWCTM5024 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5024Repository.Update");
        }
        /// <summary>
        /// Removing a row is not supported either, so this type is read only.
        /// </summary>
        public override void Delete(VIEWCTM5024 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5024Repository.Delete");
        }
    }
}
