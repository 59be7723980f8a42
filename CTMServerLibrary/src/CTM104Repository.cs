/*
 * Repository for CTM104 rows matched on PlaceGroupID. Each write path runs the null check first.
 * Add then stamps and adds the new entity, while Update and Delete look up existing rows by key
 * and change or remove each one found.
 */
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using CTMServerLibrary.Properties;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    ///     設置場所マスタ Repositoryクラス
    /// </summary>
    public class CTM104Repository : EntityRepository<CTM104>, ICTM104Repository
    {
        public CTM104Repository(DatabaseContext context) : base(context)
        {
        }

        protected override IQueryable<CTM104> BuildQuery(System.Data.Entity.Core.Objects.ObjectQuery<CTM104> query)
        {
            return query;
        }

        public override IQueryable<CTM104> QueryByKey(CTM104 entity)
        {
            EntityNullCheck(entity);

            // One PlaceGroupID value selects the row; no other column takes part in the match.
            return Query().Where(o =>
                o.PlaceGroupID == entity.PlaceGroupID);
        }

        public override void Add(CTM104 entity)
        {
            EntityNullCheck(entity);

            // Stamps the common fields before base.Add, using the LastModifyUser already on the
            // entity.
            SetCommonField(entity, entity.LastModifyUser);

            base.Add(entity);
        }

        public override void Update(CTM104 entity)
        {
            EntityNullCheck(entity);

            // If no stored row has this PlaceGroupID, Update finishes silently without adding one.
            var resultList = QueryByKey(entity);

            foreach (var result in resultList)
            {
                EntityUpdate(result, entity);
                SetCommonField(result, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM104 entity)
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
