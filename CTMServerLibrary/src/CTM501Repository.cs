/*  日期：2022/07/24
 *  說明：生產流程-工站人員建置檔
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 生產流程-工站人員建置檔
    /// </summary>
    public class CTM501Repository : EntityRepository<CTM501>, ICTM501Repository
    {
        public CTM501Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Passes the base query through with no extra filter.
        /// </summary>
        protected override IQueryable<CTM501> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM501> query)
        {
            return query;
        }
        /// <summary>
        /// TaskID alone is the key, so every row with the given TaskID is returned, whatever its
        /// other fields hold.
        /// </summary>
        public override IQueryable<CTM501> QueryByKey(CTM501 entity)
        {
            EntityNullCheck(entity);
            return from o in Query() where o.TaskID == entity.TaskID select o;
        }
        /// <summary>
        /// The common fields get the caller's LastModifyUser before the base add.
        /// </summary>
        public override void Add(CTM501 entity)
        {
            EntityNullCheck(entity);
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        /// <summary>
        /// Every row with this TaskID gets the incoming values and then the common-field stamp,
        /// which comes second so the copy does not replace it; an unknown TaskID changes nothing.
        /// </summary>
        public override void Update(CTM501 entity)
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
        /// Removes every row with this TaskID through the base delete; if none is found, nothing
        /// happens.
        /// </summary>
        public override void Delete(CTM501 entity)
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
