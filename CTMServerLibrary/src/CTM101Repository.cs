/*  日期：2022/07/14 
 *  說明：權限檔
 *  修改歷程：2022/09/30 - 修改模組設計
*/

using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// 權限檔
    /// </summary>
    public class CTM101Repository : EntityRepository<CTM101>, ICTM101Repository
    {
        public CTM101Repository(DatabaseContext context) : base(context) { }
        /// <summary>
        /// Adds no filter or ordering, so the base query passes through as it is.
        /// </summary>
        protected override IQueryable<CTM101> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM101> query)
        {
            return query;
        }
        /// <summary>
        /// Matches on Section and Key together, so a row with the same Section but a different Key
        /// is left out.
        /// </summary>
        public override IQueryable<CTM101> QueryByKey(CTM101 entity)
        {
            EntityNullCheck(entity);
            return from o in Query() where o.Section==entity.Section && o.Key == entity.Key select o;
        }
        /// <summary>
        /// Stamps the common fields with the caller's LastModifyUser before handing the entity to
        /// the base add.
        /// </summary>
        public override void Add(CTM101 entity)
        {
            EntityNullCheck(entity);
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        /// <summary>
        /// Copies the incoming values into each stored match first and stamps the common fields
        /// second, so the copy cannot overwrite the stamp; if no row matches, nothing changes and
        /// no error is raised.
        /// </summary>
        public override void Update(CTM101 entity)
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
        /// Each match goes to the base delete, and no match is a silent no-op.
        /// </summary>
        public override void Delete(CTM101 entity)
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
