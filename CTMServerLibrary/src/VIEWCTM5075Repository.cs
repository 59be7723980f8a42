/*
 * Gives read-only access to the VIEWCTM5075 view through the generic EntityRepository base. The
 * constructor only hands the DatabaseContext to the base; listing works, while key lookup and each
 * write method throw NotSupportedException.
 */
using System;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.SqlClient;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// VIEWCTM5075パラメータビューに対する操作の実装です。
    /// </summary>
    public class VIEWCTM5075Repository : EntityRepository<VIEWCTM5075>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="context">データベースのエンティティ</param>
        public VIEWCTM5075Repository(DatabaseContext context)
            : base(context)
        {
        }

        /// <summary>
        /// パラメータビューの一覧を取得する正規のクエリを返却します。
        /// </summary>
        /// <param name="query">クエリ</param>
        /// <returns>正規のクエリ</returns>
        protected override IQueryable<VIEWCTM5075> BuildQuery(ObjectQuery<VIEWCTM5075> query)
        {
            // Returns the incoming query untouched, adding no filter, ordering or eager loading,
            // so a listing covers every row the view yields.
            return query;
        }

        /// <summary>
        /// プライマリキーでVIEWを取得するクエリを返却します。
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <returns>クエリ</returns>
        public override IQueryable<VIEWCTM5075> QueryByKey(VIEWCTM5075 entity)
        {
            // Key lookup is refused outright; the exception message names this repository and
            // method, which helps place the failing call.
            throw new NotSupportedException("VIEWCTM5075Repository.QueryByKey");
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Add(VIEWCTM5075 entity)
        {
            // Inserting is refused the same way, so nothing is ever staged through this repository
            // for a later Commit.
            throw new NotSupportedException("VIEWCTM5075Repository.Add");
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Update(VIEWCTM5075 entity)
        {
            // Updates are refused; view rows stay unchanged through this class.
            throw new NotSupportedException("VIEWCTM5075Repository.Update");
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Delete(VIEWCTM5075 entity)
        {
            // Deletes are refused too.
            throw new NotSupportedException("VIEWCTM5075Repository.Delete");
        }
    }
}
