/*  日期：2022/07/27
 *  說明：查詢裝配線是否有關聯的portCV
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 查詢裝配線是否有關聯的portCV
    /// </summary>
    public class VIEWCTM6031Repository : EntityRepository<VIEWCTM6031>
    {
        public VIEWCTM6031Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Returns the base query unchanged; it is the only way in, since key lookup and all writes
        /// throw.
        /// </summary>
        protected override IQueryable<VIEWCTM6031> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<VIEWCTM6031> query)
        {
            return query;
        }
        /// <summary>
        /// Throws NotSupportedException naming the class and method, so callers must filter Query()
        /// rather than look up by key.
        /// </summary>
        public override IQueryable<VIEWCTM6031> QueryByKey(VIEWCTM6031 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6031Repository.QueryByKey");
        }
        /// <summary>
        /// Insert is refused.
        /// </summary>
        public override void Add(VIEWCTM6031 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6031Repository.Add");
        }
        /// <summary>
        /// Update is refused.
        /// </summary>
        public override void Update(VIEWCTM6031 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6031Repository.Update");
        }
        /// <summary>
        /// Delete is refused as well, which keeps the repository read-only.
        /// </summary>
        public override void Delete(VIEWCTM6031 entity)
        {
            throw new System.NotSupportedException("VIEWCTM6031Repository.Delete");
        }
    }
}
