/*  日期：2022/07/27
 *  說明：查詢前工作中心port
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 查詢前工作中心port
    /// </summary>
    public class VIEWCTM6011Repository : EntityRepository<VIEWCTM6011>
    {
        public VIEWCTM6011Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Hands back the base query with nothing added; it is the single read path, as the rest of
        /// the overrides throw.
        /// </summary>
        protected override IQueryable<VIEWCTM6011> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM6011> query)
        {
            return query;
        }
        /// <summary>
        /// No lookup by key exists, and the exception text names the class and method that was
        /// called.
        /// </summary>
        public override IQueryable<VIEWCTM6011> QueryByKey(VIEWCTM6011 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6011Repository.QueryByKey");
        }
        /// <summary>
        /// Adding rows throws.
        /// </summary>
        public override void Add(VIEWCTM6011 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6011Repository.Add");
        }
        /// <summary>
        /// Updating rows throws.
        /// </summary>
        public override void Update(VIEWCTM6011 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6011Repository.Update");
        }
        /// <summary>
        /// Deleting rows throws, so this type can only be read.
        /// </summary>
        public override void Delete(VIEWCTM6011 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6011Repository.Delete");
        }
    }
}
