using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM212 のリポジトリ
    /// </summary>
    public class CTM212Repository : EntityRepository<CTM212>, ICTM212Repository
    {
        public CTM212Repository(DatabaseContext context) : base(context) { }
        protected override IQueryable<CTM212> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM212> query)
        {
            return query;
        }
        /// <summary>
        /// The key is DeviceID, Section and Key.
        /// </summary>
        public override IQueryable<CTM212> QueryByKey(CTM212 entity)
        {
            EntityNullCheck(entity);
            return from o in Query() where o.DeviceID == entity.DeviceID && o.Section == entity.Section && o.Key == entity.Key select o;
        }
        public override void Add(CTM212 entity)
        {
            EntityNullCheck(entity);
            // The audit user is taken from the entity's own LastModifyUser, so set it before
            // calling Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        public override void Update(CTM212 entity)
        {
            EntityNullCheck(entity); 
            // Every row that matches the key is overwritten. If none match, nothing is written and
            // no row is inserted.
            var entities = QueryByKey(entity);
            foreach (var e in entities)
            {
                EntityUpdate(e, entity);
                SetCommonField(e, entity.LastModifyUser);
            }
        }
        public override void Delete(CTM212 entity)
        {
            EntityNullCheck(entity);
            // Removes every row that matches the key. If none match, this does nothing.
            var entities = QueryByKey(entity);
            foreach (var e in entities)
            {
                base.Delete(e);
            }
        }
    }
}
