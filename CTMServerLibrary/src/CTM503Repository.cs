using System.Linq;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// CTM503 のリポジトリ
    /// </summary>
    public class CTM503Repository : EntityRepository<CTM503>, ICTM503Repository
    {
        public CTM503Repository(DatabaseContext context) : base(context) { }
        protected override IQueryable<CTM503> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM503> query)
        {
            return query;
        }
        /// <summary>
        /// The key is TaskID plus SequenceNo.
        /// </summary>
        public override IQueryable<CTM503> QueryByKey(CTM503 entity)
        {
            EntityNullCheck(entity);
            return from o in Query() where o.TaskID == entity.TaskID && o.SequenceNo == entity.SequenceNo select o;
        }
        public override void Add(CTM503 entity)
        {
            EntityNullCheck(entity);
            // The audit user is taken from the entity's own LastModifyUser, so set it before
            // calling Add.
            SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }
        public override void Update(CTM503 entity)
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
        public override void Delete(CTM503 entity)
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
