/*
 * Repository for CTM511 rows whose key is the three fields TaskID, DeviceID and ExecKind. Add
 * stamps the audit fields before staging the insert; Update copies changed values onto every
 * stored row with the same key and Delete marks those rows, all pending until SaveChanges.
 */
namespace Dordario.CTM.Server.Context
{
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class CTM511Repository : EntityRepository<CTM511>, ICTM511Repository
    {
        public CTM511Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<CTM511> BuildQuery(ObjectQuery<CTM511> query)
        {
            return query;
        }

        /// <summary>
        /// All three fields must be equal for a row to match; the query is lazy and runs when
        /// enumerated.
        /// </summary>
        public override IQueryable<CTM511> QueryByKey(CTM511 entity)
        {
            this.EntityNullCheck(entity);
            return this.Query().Where(o => (o.TaskID == entity.TaskID) 
                                        && (o.DeviceID == entity.DeviceID) 
                                        && (o.ExecKind == entity.ExecKind));
        }

        public override void Add(CTM511 entity)
        {
            this.EntityNullCheck(entity);
            this.SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM511 entity)
        {
            this.EntityNullCheck(entity);
            // No stored row for the key means Update changes nothing and raises no error;
            // EntityUpdate comes first so SetCommonField, which skips Unchanged entries, stamps
            // only rows that really changed.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                this.EntityUpdate(entry, entity);
                this.SetCommonField(entry, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM511 entity)
        {
            this.EntityNullCheck(entity);
            // Matching rows are staged for deletion; a key with no match is ignored.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                base.Delete(entry);
            }
        }
    }
}
