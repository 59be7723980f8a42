using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM105 のリポジトリ
    /// </summary>
    public class CTM105Repository : EntityRepository<CTM105>, ICTM105Repository
    {
        public CTM105Repository(DatabaseContext context) : base(context) { }
        protected override IQueryable<CTM105> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM105> query)
        {
            return query;
        }
        /// <summary>
        /// The key is ID.
        /// </summary>
        public override IQueryable<CTM105> QueryByKey(CTM105 entity)
        {
            EntityNullCheck(entity);
            return from o in Query() where o.ID == entity.ID select o;
        }
        public override void Add(CTM105 entity)
        {
            EntityNullCheck(entity);
            // The audit user is taken from the entity's own LastModifyUser, so set it before
            // calling Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        public override void Update(CTM105 entity)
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
        public override void Delete(CTM105 entity)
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
