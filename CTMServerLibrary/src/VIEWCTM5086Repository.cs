/*  日期：2022/07/18
 *  說明：查詢前行工作中的工單數量Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 查詢前行工作中的工單數量Repository
    /// </summary>
    public class VIEWCTM5086Repository : EntityRepository<VIEWCTM5086>
    {
        public VIEWCTM5086Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Returns the base query unchanged; reads go only through it, because all other overrides
        /// throw.
        /// </summary>
        protected override IQueryable<VIEWCTM5086> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5086> query)
        {
            return query;
        }
        /// <summary>
        /// Key lookup is not offered, and the exception message names this class and method so a
        /// stray call is easy to find.
        /// </summary>
        public override IQueryable<VIEWCTM5086> QueryByKey(VIEWCTM5086 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5086Repository.QueryByKey");
        }
        /// <summary>
        /// Inserting throws.
        /// </summary>
        public override void Add(VIEWCTM5086 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5086Repository.Add");
        }
        /// <summary>
        /// Updating throws.
        /// </summary>
        public override void Update(VIEWCTM5086 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5086Repository.Update");
        }
        /// <summary>
        /// Deleting throws as well, leaving rows of this type read only.
        /// </summary>
        public override void Delete(VIEWCTM5086 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5086Repository.Delete");
        }
    }
}
