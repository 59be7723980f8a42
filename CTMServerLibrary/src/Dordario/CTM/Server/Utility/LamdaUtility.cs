/*
 * Builds a LINQ expression-tree predicate from a queued list of search conditions. Callers add
 * conditions with AddQuery, set AndOr, then call GetPredicate with a lambda parameter. Each
 * condition becomes a comparison on that parameter's property or field, and the comparisons are
 * folded with AndAlso or OrElse. The result is only a body and needs a lambda over the same
 * parameter to act as a filter. The list persists until ClearQuery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Dordario.CTM.Server.Utility
{
    public class LamdaUtility
    {
        /// <summary>
        /// AND is 1 and OR is 0, so a new instance's AndOr defaults to OR.
        /// </summary>
        public enum AndOrTypeEnum
        {
            AND = 1,
            OR = 0
        }

        /// <summary>
        /// Members are declared out of numeric order, but each carries an explicit value, so
        /// reordering the declarations does not change them.
        /// </summary>
        public enum QueryTypeEnum
        {
            // 比較クエリ
            Equal = 0,
            NotEqual = 1,

            //文字列クラス
            StringContainsIgnoreCase = 6,
            StringContains = 7,

            // 不等号クエリ
            LessThan = 2,
            GreaterThan = 3,
            LessThanOrEqual = 4,
            GreaterThanOrEqual = 5
        }

        /** 比較クエリメソッド */
        private readonly MethodInfo Contains = typeof(string).GetMethod("Contains", new[] { typeof(string) });
        /// <summary>
        /// Looked up once per instance and reused, together with Contains, for the case-insensitive
        /// match.
        /// </summary>
        private readonly MethodInfo ToLower = typeof(string).GetMethod("ToLower", Type.EmptyTypes);

        /// <summary>
        /// 検索条件リスト
        /// </summary>
        private List<LamdaUtilityQuery> mQueryKeywod = new List<LamdaUtilityQuery>();

        /// <summary>
        /// One queued condition: the comparison kind, the member name and the value to compare
        /// against, held as object.
        /// </summary>
        private class LamdaUtilityQuery
        {
            public QueryTypeEnum QueryType { get; set; }
            public string ItemName { get; set; }
            public Object Keyword { get; set; }
        }

        /// <summary>
        ///     OR / AND条件
        /// </summary>
        public AndOrTypeEnum AndOr { get; set; }

        /// <summary>
        /// クエリセットを追加（最初にセットされたものからor/andで処理されます。）
        /// </summary>
        /// <param name="type">クエリタイプ</param>
        /// <param name="itemName">アイテム名</param>
        /// <param name="keyword">検索キーワード</param>
        public void AddQuery(QueryTypeEnum type, string itemName, Object keyword)
        {
            // Appends without checks. The member name and value are only tested when GetPredicate
            // builds the tree, where PropertyOrField or the comparison factory throws if they do
            // not fit.
            mQueryKeywod.Add(new LamdaUtilityQuery() { QueryType = type, ItemName = itemName, Keyword = keyword});
        }

        /// <summary>
        /// クエリをクリア
        /// </summary>
        public void ClearQuery()
        {
            mQueryKeywod.Clear();
        }

        /// <summary>
        /// 式を取得
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public Expression GetPredicate(ParameterExpression param)
        {
            // With no conditions, returns true Or true, which accepts every row and avoids calling
            // Aggregate on an empty list.
            if (mQueryKeywod.Count <= 0)
            {
                //実施条件なし。何もしない
                return  Expression.Or(Expression.Constant(true), Expression.Constant(true));
            }

            List<Expression> predList = new List<Expression>();

            // 式作成ループ
            mQueryKeywod.ForEach(q =>
            {
                predList.Add(GetExpressionOperator(q.QueryType, param, q.ItemName, q.Keyword));
            });

            //Expressionで式を構築する
            var predExType = ExpressionType.OrElse;
            // An AndOr value outside the two members keeps the OrElse default.
            switch (AndOr)
            {
                case AndOrTypeEnum.AND:
                    predExType = ExpressionType.AndAlso;
                    break;
                case AndOrTypeEnum.OR:
                    predExType = ExpressionType.OrElse;
                    break;
            }

            // Folds from the left: c1, c2 and c3 with AND become (c1 AndAlso c2) AndAlso c3; a
            // single condition is returned as is.
            Expression pred = predList.Aggregate((l, r) => Expression.MakeBinary(predExType, l, r));

            return pred;
        }

        /// <summary>
        /// 比較式を取得
        /// </summary>
        /// <param name="type">式タイプ</param>
        /// <param name="param">呼び出し元</param>
        /// <param name="itemName">アイテム名</param>
        /// <param name="keyword">キーワード</param>
        /// <returns></returns>
        private Expression GetExpressionOperator(
            QueryTypeEnum type,
            ParameterExpression param,
            string itemName,
            Object keyword)
        {
            Expression retEx = null;

            //匿名型のパラメータはプロパティorフィールド
            MemberExpression multiIdExpression
                = Expression.PropertyOrField(param, itemName);

            ConstantExpression constantTranData;
            ConstantExpression constantWord;
            switch (type)
            {
                case QueryTypeEnum.Equal:
                    // Constant(keyword) is typed by the value's runtime type, which must equal the
                    // member's type; for example, a long keyword against an int member throws.
                    retEx = Expression.Equal(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.NotEqual:
                    retEx = Expression.NotEqual(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.GreaterThan:
                    retEx = Expression.GreaterThan(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.GreaterThanOrEqual:
                    retEx = Expression.GreaterThanOrEqual(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.LessThan:
                    retEx = Expression.LessThan(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.LessThanOrEqual:
                    retEx = Expression.LessThanOrEqual(multiIdExpression, Expression.Constant(keyword));
                    break;
                case QueryTypeEnum.StringContainsIgnoreCase:
                    // Both sides are lowered before Contains, so the member value "Abc" matches
                    // the keyword "bC" because "abc" contains "bc".
                    constantWord = Expression.Constant(keyword, typeof(string));
                    retEx = Expression.Call(Expression.Call(multiIdExpression, ToLower), Contains,
                        Expression.Call(constantWord, ToLower));
                    // The null test comes first in AndAlso, so ToLower is not called on a null
                    // member when the tree runs in memory.
                    retEx = Expression.AndAlso(Expression.NotEqual(multiIdExpression, Expression.Constant(null)), retEx);
                    break;
                case QueryTypeEnum.StringContains:
                    constantTranData = Expression.Constant(keyword, typeof(string));
                    retEx = Expression.Call(multiIdExpression, Contains, constantTranData);
                    // Same null guard as above, but with a case-sensitive Contains.
                    retEx = Expression.AndAlso(Expression.NotEqual(multiIdExpression, Expression.Constant(null)), retEx);
                    break;
            }
            return retEx;
        }
    }
}
