/*  日期：2022/07/14
 *  說明：生產流程-工站人員建置檔
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 生產流程-工站人員建置檔
    /// </summary>
    public class CTM502Repository : EntityRepository<CTM502>, ICTM502Repository
    {
        public CTM502Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Returns the base query untouched.
        /// </summary>
        protected override IQueryable<CTM502> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM502> query)
        {
            return query;
        }
        public override IQueryable<CTM502> QueryByKey(CTM502 entity)
        {
            EntityNullCheck(entity);
            // TaskID and ExecKind form the key together, so two rows that share a TaskID but
            // differ in ExecKind are different keys, and only the row whose ExecKind matches is
            // returned.
            return from o in Query() where o.TaskID == entity.TaskID && o.ExecKind == entity.ExecKind select o;
        }
        public override void Add(CTM502 entity)
        {
            EntityNullCheck(entity);
            // LastModifyUser is stamped into the common fields before the base add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        /// <summary>
        /// Each matching row takes the incoming values and then the stamp, in that order so the
        /// stamp survives; finding no match is not an error.
        /// </summary>
        public override void Update(CTM502 entity)
        {
            EntityNullCheck(entity); 
            var entities = QueryByKey(entity);
            foreach (var e in entities)
            {
                EntityUpdate(e, entity);
                SetCommonField(e, entity.LastModifyUser);
            }
        }
        /// <summary>
        /// Removes only rows that match both key parts; rows with another ExecKind for the same
        /// TaskID stay.
        /// </summary>
        public override void Delete(CTM502 entity)
        {
            EntityNullCheck(entity);
            var entities = QueryByKey(entity);
            foreach (var e in entities)
            {
                base.Delete(e);
            }
        }
    }
}
