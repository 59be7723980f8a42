/*  日期：2022/07/14
 *  說明：查詢是否同時段有開啟同一個工作中心工號Repository
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 查詢是否同時段有開啟同一個工作中心工號Repository
    /// </summary>
    public class VIEWCTM5022Repository : EntityRepository<VIEWCTM5022>
    {
        public VIEWCTM5022Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Returns the base query unchanged; this is the only read path, since every other override
        /// here throws.
        /// </summary>
        protected override IQueryable<VIEWCTM5022> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM5022> query)
        {
            return query;
        }
        /// <summary>
        /// There is no key lookup, and the exception message names this class and method so a
        /// failing call is easy to trace.
        /// </summary>
        public override IQueryable<VIEWCTM5022> QueryByKey(VIEWCTM5022 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5022Repository.QueryByKey");
        }
        /// <summary>
        /// Inserting is refused.
        /// </summary>
        public override void Add(VIEWCTM5022 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5022Repository.Add");
        }
        /// <summary>
        /// Updating is refused in the same way.
        /// </summary>
        public override void Update(VIEWCTM5022 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5022Repository.Update");
        }
        /// <summary>
        /// Deleting is refused too, so rows of this type can only be read.
        /// </summary>
        public override void Delete(VIEWCTM5022 entity)
        {
            throw new System.NotSupportedException("VIEWCTM5022Repository.Delete");
        }
    }
}
