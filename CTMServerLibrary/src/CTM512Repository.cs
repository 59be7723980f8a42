/*
 * Repository for CTM512 rows keyed by TaskID, DeviceID and SequenceNo. It null-checks each
 * argument, stamps audit fields on Add, and resolves the three-part key to stored rows for Update
 * and Delete; the changes stay pending in the context until SaveChanges is called.
 */
namespace Dordario.CTM.Server.Context
{
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class CTM512Repository : EntityRepository<CTM512>, ICTM512Repository
    {
        public CTM512Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<CTM512> BuildQuery(ObjectQuery<CTM512> query)
        {
            return query;
        }

        /// <summary>
        /// A row matches only when TaskID, DeviceID and SequenceNo all equal the argument's values;
        /// enumeration executes the query.
        /// </summary>
        public override IQueryable<CTM512> QueryByKey(CTM512 entity)
        {
            this.EntityNullCheck(entity);
            return this.Query().Where(o => (o.TaskID == entity.TaskID) 
                                        && (o.DeviceID == entity.DeviceID) 
                                        && (o.SequenceNo == entity.SequenceNo));
        }

        public override void Add(CTM512 entity)
        {
            this.EntityNullCheck(entity);
            this.SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM512 entity)
        {
            this.EntityNullCheck(entity);
            // When no row has this key the loop is empty and nothing changes; values are copied
            // before SetCommonField since that method skips Unchanged entries, so only altered
            // rows are re-stamped.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                this.EntityUpdate(entry, entity);
                this.SetCommonField(entry, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM512 entity)
        {
            this.EntityNullCheck(entity);
            // Each row with the key is marked deleted; an unmatched key leaves the context as it
            // was.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                base.Delete(entry);
            }
        }
    }
}
