using System;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Linq.Expressions;

namespace Dordario.CTM.Server.Context
{
    /// <summary>
    /// リポジトリインターフェース
    /// </summary>
    /// <typeparam name="TEntity">エンティティ型</typeparam>
    public interface IRepository<TEntity>
    {
        /// <summary>
        /// データベースコンテキスト
        /// </summary>
        DatabaseContext databaseContext { get; }
        /// <summary>
        /// エンティティ全件の取得
        /// </summary>
        /// <returns>エンティティ全件のクエリ</returns>
        IQueryable<TEntity> Query();
        /// <summary>
        /// キー指定でのエンティティ取得
        /// </summary>
        /// <param name="entity">キー指定エンティティ</param>
        /// <returns>キーに一致するエンティティのクエリ</returns>
        IQueryable<TEntity> QueryByKey(TEntity entity);
        /// <summary>
        /// Where句を指定してのエンティティ取得
        /// </summary>
        /// <param name="predicate">Where句</param>
        /// <returns>Where句に一致するエンティティのクエリ</returns>
        IQueryable<TEntity> QueryByWhere(Expression<Func<TEntity, bool>> predicate);
        /// <summary>
        /// エンティティの追加
        /// </summary>
        /// <param name="entity">追加エンティティ</param>
        void Add(TEntity entity);
        /// <summary>
        /// エンティティの更新
        /// </summary>
        /// <param name="entity">更新エンティティ</param>
        void Update(TEntity entity);
        /// <summary>
        /// エンティティの削除
        /// </summary>
        /// <param name="entity">削除エンティティ</param>
        void Delete(TEntity entity);
        /// <summary>
        /// Where句を指定してのエンティティ削除
        /// </summary>
        /// <param name="predicate">Where句</param>
        /// <returns>減少件数</returns>
        int DeleteByWhere(Expression<Func<TEntity, bool>> predicate);
        /// <summary>
        /// データベースコンテキストの更新をデータベースへ適用を試みる
        /// </summary>
        /// <returns>成功:True 失敗(楽観的排他で失敗):False</returns>
        bool SaveChanges();
    }
}
