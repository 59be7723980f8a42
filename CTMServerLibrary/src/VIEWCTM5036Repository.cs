/*
 * Gives read-only access to the VIEWCTM5036 view through the generic EntityRepository base. The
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
    /// VIEWCTM5036パラメータビューに対する操作の実装です。
    /// </summary>
    public class VIEWCTM5036Repository : EntityRepository<VIEWCTM5036>
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="context">データベースのエンティティ</param>
        public VIEWCTM5036Repository(DatabaseContext context)
            : base(context)
        {
        }

        /// <summary>
        /// パラメータビューの一覧を取得する正規のクエリを返却します。
        /// </summary>
        /// <param name="query">クエリ</param>
        /// <returns>正規のクエリ</returns>
        protected override IQueryable<VIEWCTM5036> BuildQuery(ObjectQuery<VIEWCTM5036> query)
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
        public override IQueryable<VIEWCTM5036> QueryByKey(VIEWCTM5036 entity)
        {
            // Key lookup is refused outright; the exception message names this repository and
            // method, which helps place the failing call.
            throw new NotSupportedException("VIEWCTM5036Repository.QueryByKey");
        }

        /// <summary>
        /// 登録
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Add(VIEWCTM5036 entity)
        {
            // Inserting is refused the same way, so nothing is ever staged through this repository
            // for a later Commit.
            throw new NotSupportedException("VIEWCTM5036Repository.Add");
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Update(VIEWCTM5036 entity)
        {
            // Updates are refused; view rows stay unchanged through this class.
            throw new NotSupportedException("VIEWCTM5036Repository.Update");
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="entity">エンティティ</param>
        public override void Delete(VIEWCTM5036 entity)
        {
            // Deletes are refused too.
            throw new NotSupportedException("VIEWCTM5036Repository.Delete");
        }
    }
}
