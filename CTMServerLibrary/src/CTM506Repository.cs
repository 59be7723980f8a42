/*
 * Repository for CTM506 rows keyed by TaskID and ModelID together. Each write starts with
 * EntityNullCheck. Add then stamps the common fields and does the base add. Update and Delete run
 * a key lookup and update and restamp, or delete, every result.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     機種別配布情報テーブル Repositoryクラス
    /// </summary>
    public class CTM506Repository : EntityRepository<CTM506>, ICTM506Repository
    {
        public CTM506Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<CTM506> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM506> query)
        {
            return query;
        }

        public override IQueryable<CTM506> QueryByKey(CTM506 entity)
        {
            EntityNullCheck(entity);

            // Rows with the same TaskID but another ModelID fall outside this match.
            return Query().Where(o =>
                o.TaskID == entity.TaskID &&
                o.ModelID == entity.ModelID);
        }

        public override void Add(CTM506 entity)
        {
            EntityNullCheck(entity);

            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM506 entity)
        {
            EntityNullCheck(entity);

            // Enumerating the deferred query here runs the lookup; an empty result leaves Update
            // with nothing to do.
            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                // EntityUpdate receives the stored row first and the caller's entity second.
                EntityUpdate(result, entity);
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM506 entity)
        {
            EntityNullCheck(entity);

            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                base.Delete(result);
            }
        }
    }
}
