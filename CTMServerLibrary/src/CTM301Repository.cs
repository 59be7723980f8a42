/*
 * Repository for CTM301 rows that identifies a row by DeviceID together with ConnectDateTime. Add
 * stamps the audit fields and stages an insert, while Update and Delete first load the stored rows
 * matching that key; nothing is written until SaveChanges runs on the same context.
 */
namespace Dordario.CTM.Server.Context
{
    using System.Data;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Linq.Expressions;
    using Dordario.CTM.Server.Utility;

    public class CTM301Repository : EntityRepository<CTM301>, ICTM301Repository
    {
        public CTM301Repository(DatabaseContext context) : base(context) { }

        protected override IQueryable<CTM301> BuildQuery(ObjectQuery<CTM301> query)
        {
            return query;
        }

        /// <summary>
        /// Both key fields must match exactly, and the returned query runs only when enumerated.
        /// </summary>
        public override IQueryable<CTM301> QueryByKey(CTM301 entity)
        {
            this.EntityNullCheck(entity);
            return this.Query().Where(o => (o.DeviceID == entity.DeviceID) 
                                        && (o.ConnectDateTime == entity.ConnectDateTime));
        }

        public override void Add(CTM301 entity)
        {
            this.EntityNullCheck(entity);
            this.SetCommonField(entity, entity.LastModifyUser);
            base.Add(entity);
        }

        public override void Update(CTM301 entity)
        {
            this.EntityNullCheck(entity);
            // With no matching row the loop never runs and Update returns quietly; SetCommonField
            // follows EntityUpdate because it skips entries still Unchanged, so only rows that
            // EntityUpdate altered get new audit values.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                this.EntityUpdate(entry, entity);
                this.SetCommonField(entry, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM301 entity)
        {
            this.EntityNullCheck(entity);
            // Each matching row is staged for deletion; a key that matches nothing leaves the
            // context untouched.
            var entityList = this.QueryByKey(entity);
            foreach (var entry in entityList)
            {
                base.Delete(entry);
            }
        }
    }
}
