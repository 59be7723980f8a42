/*
 * Repository for CTM001 rows keyed by ModelID, built on EntityRepository. Add stamps the updater
 * fields and hands the entity to the base class. Update and Delete first look up the stored rows
 * with QueryByKey and then act on each match, so a key with no stored row makes them do nothing.
 */
using System.Linq;
using System.Data.Entity.Core.Objects;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// モデルマスタ
    /// </summary>
    public class CTM001Repository : EntityRepository<CTM001>, ICTM001Repository
    {
        public CTM001Repository(DatabaseContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Passes the query through unchanged: no filter, ordering or include is added.
        /// </summary>
        protected override IQueryable<CTM001> BuildQuery(ObjectQuery<CTM001> query)
        {
            return query;
        }

        public override IQueryable<CTM001> QueryByKey(CTM001 entity)
        {
            // entity NULLチェック
            this.EntityNullCheck(entity);
            // Matches on ModelID alone; other fields of entity play no part in the lookup.
            return this.Query().Where(o => o.ModelID == entity.ModelID );
        }

        public override void Add(CTM001 entity)
        {
            // entity NULLチェック
            this.EntityNullCheck(entity);
            // 更新者、更新日を加算
            this.SetCommonField(entity, entity.LastModifyUser);

            // 追加
            base.Add(entity);
        }

        public override void Update(CTM001 entity)
        {
            // entity NULLチェック
            this.EntityNullCheck(entity);

            // 更新キーチェック
            IQueryable<CTM001> result = this.QueryByKey(entity);

            // Writes entity's values onto each stored row found, then stamps it with
            // entity.LastModifyUser; no match leaves everything unchanged.
            foreach (CTM001 target in result)
            {
                // 対象データにentityの値を書き込む
                this.EntityUpdate(target, entity);

                // 更新者、更新日を加算
                this.SetCommonField(target, entity.LastModifyUser);
            }
        }

        public override void Delete(CTM001 entity)
        {
            // entity NULLチェック
            this.EntityNullCheck(entity);

            // 削除キーチェック
            IQueryable<CTM001> result = this.QueryByKey(entity);

            foreach (CTM001 target in result)
            {
                base.Delete(target);
            }
        }
    }
}
