// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project: turns EF6 command trees
// (queries, insert/update/delete, store functions) into PostgreSQL SQL for Npgsql. Every relational node
// becomes a sub-select with generated aliases; row-typed values (joins, nested rows) are flattened into
// plain columns. Identifiers are always double-quoted.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;
using System.Text;
using NpgsqlTypes;

namespace EF6PostgreSql
{
    internal sealed class PgSqlGenerator
    {
        internal sealed class ParameterDefinition
        {
            public string Name;
            public TypeUsage Type;
            public bool HasValue;
            public object Value;
        }

        // A value: a scalar SQL expression, or a row of named values.
        private abstract class Val { }

        private sealed class Scalar : Val
        {
            public readonly string Sql;
            public readonly bool Constant;
            public Scalar(string sql, bool constant = false) { Sql = sql; Constant = constant; }
        }

        private sealed class Row : Val
        {
            public readonly List<KeyValuePair<string, Val>> Fields = new List<KeyValuePair<string, Val>>();
            public void Add(string name, Val value) { Fields.Add(new KeyValuePair<string, Val>(name, value)); }
            public Val Get(string name)
            {
                foreach (var f in Fields) if (f.Key == name) return f.Value;
                throw new NotSupportedException("EF6PostgreSql: no field '" + name + "' in row.");
            }
        }

        // A relation: SQL (a table name or a complete SELECT), its output shape (a Val whose scalars are the
        // bare output column names) and the hidden columns that carry its ordering, if any.
        private sealed class Rel
        {
            public string Sql;
            public bool IsTable;
            public Val Shape;
            public List<KeyValuePair<string, bool>> Order = new List<KeyValuePair<string, bool>>(); // column, descending
        }

        public string Sql;
        public readonly List<ParameterDefinition> Parameters = new List<ParameterDefinition>();
        public Type[] ExpectedTypes;

        private readonly List<KeyValuePair<string, Val>> _scope = new List<KeyValuePair<string, Val>>();
        private int _aliasCount, _columnCount;
        private bool _constantsAsParameters;

        // ------------------------------------------------------------------ entry

        public void Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                foreach (var p in tree.Parameters)
                    Parameters.Add(new ParameterDefinition { Name = p.Key, Type = p.Value });
                Rel rel = Relation(query.Query);
                Sql = TopLevel(rel);
                ExpectedTypes = ClrTypes(((CollectionType)query.Query.ResultType.EdmType).TypeUsage);
                return;
            }
            _constantsAsParameters = true;
            var insert = tree as DbInsertCommandTree;
            if (insert != null) { Insert(insert); return; }
            var update = tree as DbUpdateCommandTree;
            if (update != null) { Update(update); return; }
            var delete = tree as DbDeleteCommandTree;
            if (delete != null) { Delete(delete); return; }
            var function = tree as DbFunctionCommandTree;
            if (function != null) { Function(function); return; }
            throw new NotSupportedException("EF6PostgreSql: command tree " + tree.GetType().Name);
        }

        private string TopLevel(Rel rel)
        {
            if (!rel.IsTable && rel.Order.Count == 0) return rel.Sql;
            string a = NewAlias();
            return "SELECT " + Join(PassList(rel.Shape, a, false)) + " FROM " + From(rel, a) + OrderBy(rel, a);
        }

        private static Type[] ClrTypes(TypeUsage type)
        {
            var list = new List<Type>();
            AddClrTypes(type, list);
            return list.ToArray();
        }

        private static void AddClrTypes(TypeUsage type, List<Type> list)
        {
            var row = type.EdmType as RowType;
            if (row != null) { foreach (var p in row.Properties) AddClrTypes(p.TypeUsage, list); return; }
            var primitive = type.EdmType as PrimitiveType;
            list.Add(primitive != null ? primitive.ClrEquivalentType : null);
        }

        // ------------------------------------------------------------------ DML

        private Row TargetRow(DbExpressionBinding target)
        {
            var row = new Row();
            foreach (var p in ((EntitySetBase)((DbScanExpression)target.Expression).Target).ElementType.Members)
                if (p is EdmProperty) row.Add(p.Name, new Scalar(Q(p.Name)));
            return row;
        }

        private string Returning(DbExpression returning, List<string> items)
        {
            if (returning == null) return "";
            ExpectedTypes = ClrTypes(returning.ResultType);
            var value = Eval(returning);
            var row = value as Row;
            if (row != null)
                foreach (var f in row.Fields) items.Add(Leaf(f.Value) + " AS " + Q(f.Key));
            else items.Add(Leaf(value));
            return " RETURNING " + Join(items);
        }

        private void Insert(DbInsertCommandTree tree)
        {
            string table = TableName((DbScanExpression)tree.Target.Expression);
            Push(tree.Target.VariableName, TargetRow(tree.Target));
            var columns = new List<string>();
            var values = new List<string>();
            foreach (DbSetClause set in tree.SetClauses)
            {
                columns.Add(Q(((DbPropertyExpression)set.Property).Property.Name));
                values.Add(Leaf(Eval(set.Value)));
            }
            var sb = new StringBuilder("INSERT INTO " + table);
            if (columns.Count == 0) sb.Append(" DEFAULT VALUES");
            else sb.Append(" (" + Join(columns) + ") VALUES (" + Join(values) + ")");
            sb.Append(Returning(tree.Returning, new List<string>()));
            Pop();
            Sql = sb.ToString();
        }

        private void Update(DbUpdateCommandTree tree)
        {
            string table = TableName((DbScanExpression)tree.Target.Expression);
            var target = TargetRow(tree.Target);
            Push(tree.Target.VariableName, target);
            var sets = new List<string>();
            foreach (DbSetClause set in tree.SetClauses)
                sets.Add(Q(((DbPropertyExpression)set.Property).Property.Name) + " = " + Leaf(Eval(set.Value)));
            if (sets.Count == 0)
            {
                // PostgreSQL needs at least one SET item, so an update with no set clauses assigns
                // the first column to itself, leaving the row's values as they were while the
                // WHERE and RETURNING parts still apply.
                string first = ((Scalar)target.Fields[0].Value).Sql;
                sets.Add(first + " = " + first);
            }
            var sb = new StringBuilder("UPDATE " + table + " SET " + Join(sets));
            if (tree.Predicate != null) sb.Append(" WHERE " + Leaf(Eval(tree.Predicate)));
            sb.Append(Returning(tree.Returning, new List<string>()));
            Pop();
            Sql = sb.ToString();
        }

        private void Delete(DbDeleteCommandTree tree)
        {
            string table = TableName((DbScanExpression)tree.Target.Expression);
            Push(tree.Target.VariableName, TargetRow(tree.Target));
            var sb = new StringBuilder("DELETE FROM " + table);
            if (tree.Predicate != null) sb.Append(" WHERE " + Leaf(Eval(tree.Predicate)));
            Pop();
            Sql = sb.ToString();
        }

        private void Function(DbFunctionCommandTree tree)
        {
            var function = tree.EdmFunction;
            foreach (var p in tree.Parameters)
                Parameters.Add(new ParameterDefinition { Name = p.Key, Type = p.Value });
            if (!string.IsNullOrEmpty(function.CommandTextAttribute)) { Sql = function.CommandTextAttribute; return; }
            // A store function without command text is called as a set-returning function inside a
            // SELECT, its parameters passed in declared order as @name; ExpectedTypes is set only
            // for a collection result.
            string call = FunctionName(function) + "(" + Join(function.Parameters.Select(p => "@" + p.Name)) + ")";
            Sql = "SELECT * FROM " + call;
            var collection = tree.ResultType == null ? null : tree.ResultType.EdmType as CollectionType;
            if (collection != null) ExpectedTypes = ClrTypes(collection.TypeUsage);
        }

        // ------------------------------------------------------------------ relations

        private Rel Relation(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan: return Scan((DbScanExpression)e);
                case DbExpressionKind.Filter: return Filter((DbFilterExpression)e);
                case DbExpressionKind.Project: return Project((DbProjectExpression)e);
                case DbExpressionKind.Sort: return Sort((DbSortExpression)e);
                case DbExpressionKind.Skip: return Skip((DbSkipExpression)e);
                case DbExpressionKind.Limit: return Limit((DbLimitExpression)e);
                case DbExpressionKind.Distinct: return Distinct((DbDistinctExpression)e);
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin: return JoinRel((DbJoinExpression)e);
                case DbExpressionKind.CrossJoin: return CrossJoin((DbCrossJoinExpression)e);
                case DbExpressionKind.CrossApply:
                case DbExpressionKind.OuterApply: return Apply((DbApplyExpression)e);
                case DbExpressionKind.GroupBy: return GroupBy((DbGroupByExpression)e);
                case DbExpressionKind.UnionAll: return SetOp((DbBinaryExpression)e, " UNION ALL ");
                case DbExpressionKind.Intersect: return SetOp((DbBinaryExpression)e, " INTERSECT ");
                case DbExpressionKind.Except: return SetOp((DbBinaryExpression)e, " EXCEPT ");
                case DbExpressionKind.NewInstance: return Collection((DbNewInstanceExpression)e);
                case DbExpressionKind.Function: return FunctionRel((DbFunctionExpression)e);
                default: throw new NotSupportedException("EF6PostgreSql: relation " + e.ExpressionKind);
            }
        }

        private Rel Scan(DbScanExpression e)
        {
            var set = e.Target;
            var shape = new Row();
            foreach (var m in set.ElementType.Members)
                if (m is EdmProperty) shape.Add(m.Name, new Scalar(m.Name));
            var definingQuery = set.DefiningQuery;
            if (!string.IsNullOrEmpty(definingQuery)) return new Rel { Sql = definingQuery, Shape = shape };
            return new Rel { Sql = TableName(e), IsTable = true, Shape = shape };
        }

        private static string TableName(DbScanExpression e)
        {
            var set = e.Target;
            string table = Q(set.Table ?? set.Name);
            return string.IsNullOrEmpty(set.Schema) ? table : Q(set.Schema) + "." + table;
        }

        private Rel Filter(DbFilterExpression e)
        {
            var input = Relation(e.Input.Expression);
            string a = NewAlias();
            Push(e.Input.VariableName, Bind(input.Shape, a));
            string predicate = Leaf(Eval(e.Predicate));
            Pop();
            return new Rel
            {
                Sql = "SELECT " + Join(PassList(input.Shape, a, true, input)) + " FROM " + From(input, a) + " WHERE " + predicate + OrderBy(input, a),
                Shape = input.Shape,
                Order = input.Order
            };
        }

        private Rel Project(DbProjectExpression e)
        {
            var input = Relation(e.Input.Expression);
            string a = NewAlias();
            Push(e.Input.VariableName, Bind(input.Shape, a));
            var value = Eval(e.Projection);
            Pop();
            Val shape;
            var items = ProjectList(value, out shape);
            items.AddRange(OrderPass(input, a));
            return new Rel
            {
                Sql = "SELECT " + Join(items) + " FROM " + From(input, a) + OrderBy(input, a),
                Shape = shape,
                Order = input.Order
            };
        }

        private Rel Sorted(DbExpressionBinding binding, IList<DbSortClause> keys, string tail)
        {
            var input = Relation(binding.Expression);
            string a = NewAlias();
            Push(binding.VariableName, Bind(input.Shape, a));
            var items = PassList(input.Shape, a, false);
            var order = new List<KeyValuePair<string, bool>>();
            foreach (var key in keys)
            {
                string name = "_o" + (++_columnCount);
                items.Add(Leaf(Eval(key.Expression)) + " AS " + Q(name));
                order.Add(new KeyValuePair<string, bool>(name, !key.Ascending));
            }
            Pop();
            var rel = new Rel { Shape = input.Shape, Order = order };
            rel.Sql = "SELECT " + Join(items) + " FROM " + From(input, a) + OrderBy(rel, null) + tail;
            return rel;
        }

        private Rel Sort(DbSortExpression e) { return Sorted(e.Input, e.SortOrder, ""); }

        private Rel Skip(DbSkipExpression e)
        {
            return Sorted(e.Input, e.SortOrder, " OFFSET " + Leaf(Eval(e.Count)));
        }

        private Rel Limit(DbLimitExpression e)
        {
            var input = Relation(e.Argument);
            string a = NewAlias();
            string count = Leaf(Eval(e.Limit));
            string tail = e.WithTies && input.Order.Count > 0
                ? " FETCH FIRST (" + count + ") ROWS WITH TIES"
                : " LIMIT " + count;
            return new Rel
            {
                Sql = "SELECT " + Join(PassList(input.Shape, a, true, input)) + " FROM " + From(input, a) + OrderBy(input, a) + tail,
                Shape = input.Shape,
                Order = input.Order
            };
        }

        private Rel Distinct(DbDistinctExpression e)
        {
            var input = Relation(e.Argument);
            string a = NewAlias();
            return new Rel
            {
                Sql = "SELECT DISTINCT " + Join(PassList(input.Shape, a, false)) + " FROM " + From(input, a),
                Shape = input.Shape
            };
        }

        private Rel JoinRel(DbJoinExpression e)
        {
            var left = Relation(e.Left.Expression);
            var right = Relation(e.Right.Expression);
            string la = NewAlias(), ra = NewAlias();
            var row = new Row();
            row.Add(e.Left.VariableName, Bind(left.Shape, la));
            row.Add(e.Right.VariableName, Bind(right.Shape, ra));
            Push(e.Left.VariableName, row.Fields[0].Value);
            Push(e.Right.VariableName, row.Fields[1].Value);
            string condition = Leaf(Eval(e.JoinCondition));
            Pop();
            Pop();
            string kind = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
            Val shape;
            var items = ProjectList(row, out shape);
            return new Rel
            {
                Sql = "SELECT " + Join(items) + " FROM " + From(left, la) + kind + From(right, ra) + " ON " + condition,
                Shape = shape
            };
        }

        private Rel CrossJoin(DbCrossJoinExpression e)
        {
            var row = new Row();
            var froms = new List<string>();
            foreach (var input in e.Inputs)
            {
                var rel = Relation(input.Expression);
                string a = NewAlias();
                froms.Add(From(rel, a));
                row.Add(input.VariableName, Bind(rel.Shape, a));
            }
            Val shape;
            var items = ProjectList(row, out shape);
            return new Rel { Sql = "SELECT " + Join(items) + " FROM " + string.Join(" CROSS JOIN ", froms), Shape = shape };
        }

        private Rel Apply(DbApplyExpression e)
        {
            var left = Relation(e.Input.Expression);
            string la = NewAlias();
            var lv = Bind(left.Shape, la);
            Push(e.Input.VariableName, lv);
            var right = Relation(e.Apply.Expression);
            Pop();
            string ra = NewAlias();
            var row = new Row();
            row.Add(e.Input.VariableName, lv);
            row.Add(e.Apply.VariableName, Bind(right.Shape, ra));
            Val shape;
            var items = ProjectList(row, out shape);
            // A sub-select on the right may refer to the left alias, which PostgreSQL allows only
            // with LATERAL; SQL Server's APPLY needs no such keyword.
            string rightFrom = right.IsTable ? From(right, ra) : "LATERAL " + From(right, ra);
            string join = e.ExpressionKind == DbExpressionKind.CrossApply
                ? " CROSS JOIN " + rightFrom
                : " LEFT OUTER JOIN " + rightFrom + " ON TRUE";
            return new Rel { Sql = "SELECT " + Join(items) + " FROM " + From(left, la) + join, Shape = shape };
        }

        private Rel GroupBy(DbGroupByExpression e)
        {
            var input = Relation(e.Input.Expression);
            string a = NewAlias();
            var bound = Bind(input.Shape, a);
            Push(e.Input.VariableName, bound);
            Push(e.Input.GroupVariableName, bound);
            var props = ((RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var row = new Row();
            var groupBy = new List<string>();
            int i = 0;
            foreach (var key in e.Keys)
            {
                var v = Eval(key);
                row.Add(props[i++].Name, v);
                foreach (var leaf in Leaves(v))
                    groupBy.Add(leaf.Constant ? "(SELECT " + leaf.Sql + ")" : leaf.Sql);
            }
            foreach (var aggregate in e.Aggregates)
                row.Add(props[i++].Name, new Scalar(Aggregate(aggregate)));
            Pop();
            Pop();
            Val shape;
            var items = ProjectList(row, out shape);
            string sql = "SELECT " + Join(items) + " FROM " + From(input, a);
            if (groupBy.Count > 0) sql += " GROUP BY " + Join(groupBy);
            return new Rel { Sql = sql, Shape = shape };
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var fa = aggregate as DbFunctionAggregate;
            if (fa == null) throw new NotSupportedException("EF6PostgreSql: group aggregate");
            string arg = Join(fa.Arguments.Select(x => Leaf(Eval(x))));
            if (fa.Distinct) arg = "DISTINCT " + arg;
            var function = fa.Function;
            if (function.NamespaceName != "Edm") return FunctionName(function) + "(" + arg + ")";
            switch (function.Name)
            {
                // PostgreSQL's count returns bigint, so Count is cast to integer to give the Int32
                // that EF expects, while BigCount keeps bigint.
                case "Count": return "CAST(count(" + arg + ") AS integer)";
                case "BigCount": return "count(" + arg + ")";
                case "Sum": return "CAST(sum(" + arg + ") AS " + PgType(fa.ResultType) + ")";
                // Casting avg to the result type rounds where SQL Server truncates: the average of
                // the integers 1 and 2 is 1.5 here and the cast to integer gives 2, while SQL
                // Server's AVG over int gives 1.
                case "Avg": return "CAST(avg(" + arg + ") AS " + PgType(fa.ResultType) + ")";
                case "Min": return "min(" + arg + ")";
                case "Max": return "max(" + arg + ")";
                case "StDev": return "stddev_samp(" + arg + ")";
                case "StDevP": return "stddev_pop(" + arg + ")";
                case "Var": return "var_samp(" + arg + ")";
                case "VarP": return "var_pop(" + arg + ")";
                default: throw new NotSupportedException("EF6PostgreSql: aggregate " + function.Name);
            }
        }

        private Rel SetOp(DbBinaryExpression e, string op)
        {
            var left = Relation(e.Left);
            var right = Relation(e.Right);
            string la = NewAlias(), ra = NewAlias();
            Val shape;
            var leftItems = ProjectList(Bind(left.Shape, la), out shape);
            var rightItems = ProjectLike(Bind(right.Shape, ra), shape);
            return new Rel
            {
                Sql = "SELECT " + Join(leftItems) + " FROM " + From(left, la) + op + "SELECT " + Join(rightItems) + " FROM " + From(right, ra),
                Shape = shape
            };
        }

        private Rel Collection(DbNewInstanceExpression e)
        {
            var element = ((CollectionType)e.ResultType.EdmType).TypeUsage;
            Val shape = null;
            var selects = new List<string>();
            foreach (var arg in e.Arguments)
            {
                var v = Eval(arg);
                var items = shape == null ? ProjectList(v, out shape) : ProjectLike(v, shape);
                selects.Add("SELECT " + Join(items));
            }
            if (selects.Count == 0)
            {
                var items = ProjectList(NullOf(element), out shape);
                selects.Add("SELECT " + Join(items) + " WHERE FALSE");
            }
            return new Rel { Sql = string.Join(" UNION ALL ", selects), Shape = shape };
        }

        private Rel FunctionRel(DbFunctionExpression e)
        {
            var element = ((CollectionType)e.ResultType.EdmType).TypeUsage;
            var shape = new Row();
            var row = element.EdmType as RowType;
            if (row == null) throw new NotSupportedException("EF6PostgreSql: function returning " + element);
            foreach (var p in row.Properties) shape.Add(p.Name, new Scalar(p.Name));
            return new Rel { Sql = "SELECT * FROM " + Leaf(Eval(e)), Shape = shape };
        }

        // ------------------------------------------------------------------ relation helpers

        private string NewAlias() { return "t" + (++_aliasCount); }

        private static string From(Rel rel, string alias)
        {
            return (rel.IsTable ? rel.Sql : "(" + rel.Sql + ")") + " AS " + alias;
        }

        private static string OrderBy(Rel rel, string alias)
        {
            if (rel.Order.Count == 0) return "";
            // PostgreSQL puts nulls last in ascending order; NULLS FIRST for ascending and NULLS
            // LAST for descending give SQL Server's order, where null sorts below every value.
            return " ORDER BY " + string.Join(", ", rel.Order.Select(o =>
                (alias == null ? "" : alias + ".") + Q(o.Key) + (o.Value ? " DESC NULLS LAST" : " ASC NULLS FIRST")));
        }

        private static IEnumerable<string> OrderPass(Rel rel, string alias)
        {
            return rel.Order.Select(o => alias + "." + Q(o.Key) + " AS " + Q(o.Key));
        }

        // Input columns passed on under their own names (plus the hidden order columns, if asked).
        private static List<string> PassList(Val shape, string alias, bool withOrder, Rel rel = null)
        {
            var items = Leaves(shape).Select(l => alias + "." + Q(l.Sql) + " AS " + Q(l.Sql)).ToList();
            if (withOrder && rel != null) items.AddRange(OrderPass(rel, alias));
            return items;
        }

        // Values selected under new column names; shape gets the same structure with those names.
        private List<string> ProjectList(Val value, out Val shape)
        {
            var items = new List<string>();
            shape = Rename(value, items);
            return items;
        }

        private Val Rename(Val value, List<string> items)
        {
            var row = value as Row;
            if (row == null)
            {
                string name = "_c" + (++_columnCount);
                items.Add(((Scalar)value).Sql + " AS " + Q(name));
                return new Scalar(name);
            }
            var result = new Row();
            foreach (var f in row.Fields) result.Add(f.Key, Rename(f.Value, items));
            return result;
        }

        private static List<string> ProjectLike(Val value, Val shape)
        {
            var values = Leaves(value).ToList();
            var names = Leaves(shape).ToList();
            if (values.Count != names.Count) throw new NotSupportedException("EF6PostgreSql: set operands differ in shape.");
            return values.Select((v, i) => v.Sql + " AS " + Q(names[i].Sql)).ToList();
        }

        private static Val Bind(Val shape, string alias)
        {
            var row = shape as Row;
            if (row == null) return new Scalar(alias + "." + Q(((Scalar)shape).Sql));
            var result = new Row();
            foreach (var f in row.Fields) result.Add(f.Key, Bind(f.Value, alias));
            return result;
        }

        private static IEnumerable<Scalar> Leaves(Val value)
        {
            var row = value as Row;
            if (row == null) return new[] { (Scalar)value };
            return row.Fields.SelectMany(f => Leaves(f.Value));
        }

        private void Push(string name, Val value) { _scope.Add(new KeyValuePair<string, Val>(name, value)); }
        private void Pop() { _scope.RemoveAt(_scope.Count - 1); }

        private Val Lookup(string name)
        {
            for (int i = _scope.Count - 1; i >= 0; i--)
                if (_scope[i].Key == name) return _scope[i].Value;
            throw new NotSupportedException("EF6PostgreSql: unbound variable " + name);
        }

        // ------------------------------------------------------------------ scalar expressions

        private static string Leaf(Val value)
        {
            var scalar = value as Scalar;
            if (scalar != null) return scalar.Sql;
            var leaves = Leaves(value).ToList();
            if (leaves.Count == 1) return leaves[0].Sql;
            throw new NotSupportedException("EF6PostgreSql: row value where a scalar is needed.");
        }

        private string S(DbExpression e) { return Leaf(Eval(e)); }

        private Val Eval(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant: return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null: return NullOf(e.ResultType);
                case DbExpressionKind.ParameterReference: return new Scalar("@" + ((DbParameterReferenceExpression)e).ParameterName);
                case DbExpressionKind.VariableReference: return Lookup(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.Property:
                    {
                        var p = (DbPropertyExpression)e;
                        var instance = Eval(p.Instance) as Row;
                        if (instance == null) throw new NotSupportedException("EF6PostgreSql: property of a non-row value.");
                        return instance.Get(p.Property.Name);
                    }
                case DbExpressionKind.NewInstance:
                    {
                        var n = (DbNewInstanceExpression)e;
                        var rowType = n.ResultType.EdmType as RowType;
                        if (rowType == null) throw new NotSupportedException("EF6PostgreSql: new instance of " + n.ResultType);
                        var row = new Row();
                        for (int i = 0; i < n.Arguments.Count; i++) row.Add(rowType.Properties[i].Name, Eval(n.Arguments[i]));
                        return row;
                    }
                case DbExpressionKind.Equals: return Compare(e, " = ");
                case DbExpressionKind.NotEquals: return Compare(e, " <> ");
                case DbExpressionKind.GreaterThan: return Compare(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Compare(e, " >= ");
                case DbExpressionKind.LessThan: return Compare(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Compare(e, " <= ");
                case DbExpressionKind.And: return Binary((DbBinaryExpression)e, " AND ");
                case DbExpressionKind.Or: return Binary((DbBinaryExpression)e, " OR ");
                case DbExpressionKind.Not: return new Scalar("(NOT " + S(((DbNotExpression)e).Argument) + ")");
                case DbExpressionKind.IsNull:
                    {
                        var v = Eval(((DbIsNullExpression)e).Argument);
                        return new Scalar("(" + string.Join(" AND ", Leaves(v).Select(l => l.Sql + " IS NULL")) + ")");
                    }
                case DbExpressionKind.Plus: return Arithmetic(e, " + ");
                case DbExpressionKind.Minus: return Arithmetic(e, " - ");
                case DbExpressionKind.Multiply: return Arithmetic(e, " * ");
                case DbExpressionKind.Divide: return Arithmetic(e, " / ");
                case DbExpressionKind.Modulo: return Arithmetic(e, " % ");
                case DbExpressionKind.UnaryMinus: return new Scalar("(-" + S(((DbArithmeticExpression)e).Arguments[0]) + ")");
                case DbExpressionKind.Case: return Case((DbCaseExpression)e);
                case DbExpressionKind.Cast: return new Scalar("CAST(" + S(((DbCastExpression)e).Argument) + " AS " + PgType(e.ResultType) + ")");
                case DbExpressionKind.Like:
                    {
                        var like = (DbLikeExpression)e;
                        // Without an escape argument, ESCAPE '' turns off PostgreSQL's default
                        // backslash escape, so a backslash in the pattern matches itself as it
                        // does on SQL Server.
                        string escape = like.Escape.ExpressionKind == DbExpressionKind.Null ? "''" : S(like.Escape);
                        return new Scalar("(" + S(like.Argument) + " LIKE " + S(like.Pattern) + " ESCAPE " + escape + ")");
                    }
                case DbExpressionKind.In:
                    {
                        var inExpression = (DbInExpression)e;
                        // PostgreSQL rejects an empty IN list, so an IN with no items becomes the
                        // constant FALSE.
                        if (inExpression.List.Count == 0) return new Scalar("FALSE");
                        return new Scalar("(" + S(inExpression.Item) + " IN (" + Join(inExpression.List.Select(S)) + "))");
                    }
                case DbExpressionKind.Function: return new Scalar(FunctionCall((DbFunctionExpression)e));
                case DbExpressionKind.Element:
                    {
                        var rel = Relation(((DbElementExpression)e).Argument);
                        string a = NewAlias();
                        return MapLeaves(rel.Shape, name => "(SELECT " + a + "." + Q(name) + " FROM " + From(rel, a) + ")");
                    }
                case DbExpressionKind.IsEmpty:
                    return new Scalar("(NOT EXISTS (" + Exists(Relation(((DbIsEmptyExpression)e).Argument)) + "))");
                case DbExpressionKind.Any:
                case DbExpressionKind.All:
                    {
                        var q = (DbQuantifierExpression)e;
                        var rel = Relation(q.Input.Expression);
                        string a = NewAlias();
                        Push(q.Input.VariableName, Bind(rel.Shape, a));
                        string predicate = S(q.Predicate);
                        Pop();
                        return e.ExpressionKind == DbExpressionKind.Any
                            ? new Scalar("(EXISTS (SELECT 1 FROM " + From(rel, a) + " WHERE " + predicate + "))")
                            : new Scalar("(NOT EXISTS (SELECT 1 FROM " + From(rel, a) + " WHERE NOT COALESCE(" + predicate + ", FALSE)))");
                    }
                default:
                    throw new NotSupportedException("EF6PostgreSql: expression " + e.ExpressionKind);
            }
        }

        private static string Exists(Rel rel)
        {
            return rel.IsTable ? "SELECT 1 FROM " + rel.Sql : rel.Sql;
        }

        private static Val MapLeaves(Val shape, Func<string, string> map)
        {
            var row = shape as Row;
            if (row == null) return new Scalar(map(((Scalar)shape).Sql));
            var result = new Row();
            foreach (var f in row.Fields) result.Add(f.Key, MapLeaves(f.Value, map));
            return result;
        }

        private Val Compare(DbExpression e, string op)
        {
            var c = (DbComparisonExpression)e;
            return new Scalar("(" + S(c.Left) + op + S(c.Right) + ")");
        }

        private Val Binary(DbBinaryExpression e, string op)
        {
            return new Scalar("(" + S(e.Left) + op + S(e.Right) + ")");
        }

        private Val Arithmetic(DbExpression e, string op)
        {
            var a = (DbArithmeticExpression)e;
            return new Scalar("(" + S(a.Arguments[0]) + op + S(a.Arguments[1]) + ")");
        }

        private Val Case(DbCaseExpression e)
        {
            var whens = e.When.Select(S).ToList();
            var thens = e.Then.Select(Eval).ToList();
            var otherwise = Eval(e.Else);
            if (otherwise is Scalar && thens.All(t => t is Scalar))
            {
                var sb = new StringBuilder("CASE");
                for (int i = 0; i < whens.Count; i++) sb.Append(" WHEN " + whens[i] + " THEN " + ((Scalar)thens[i]).Sql);
                sb.Append(" ELSE " + ((Scalar)otherwise).Sql + " END");
                return new Scalar(sb.ToString());
            }
            // Row-valued CASE: one CASE per column.
            var thenLeaves = thens.Select(t => Leaves(t).ToList()).ToList();
            var elseLeaves = Leaves(otherwise).ToList();
            int k = 0;
            return MapLeaves(NullOf(e.ResultType), _ =>
            {
                var sb = new StringBuilder("CASE");
                for (int i = 0; i < whens.Count; i++) sb.Append(" WHEN " + whens[i] + " THEN " + thenLeaves[i][k].Sql);
                sb.Append(" ELSE " + elseLeaves[k].Sql + " END");
                k++;
                return sb.ToString();
            });
        }

        private Val NullOf(TypeUsage type)
        {
            var row = type.EdmType as RowType;
            if (row != null)
            {
                var result = new Row();
                foreach (var p in row.Properties) result.Add(p.Name, NullOf(p.TypeUsage));
                return result;
            }
            var structural = type.EdmType as StructuralType;
            if (structural != null)
            {
                var result = new Row();
                foreach (var m in structural.Members) if (m is EdmProperty) result.Add(m.Name, NullOf(((EdmProperty)m).TypeUsage));
                return result;
            }
            return new Scalar(type.EdmType is PrimitiveType ? "CAST(NULL AS " + PgType(type) + ")" : "NULL", true);
        }

        private Val Constant(DbConstantExpression e)
        {
            if (_constantsAsParameters)
            {
                string name = "p" + Parameters.Count;
                Parameters.Add(new ParameterDefinition { Name = name, Type = e.ResultType, HasValue = true, Value = e.Value });
                return new Scalar("@" + name);
            }
            return new Scalar(Literal(e.Value, e.ResultType), true);
        }

        private static string Literal(object value, TypeUsage type)
        {
            if (value == null || value is DBNull) return "NULL";
            var inv = CultureInfo.InvariantCulture;
            if (value is bool) return (bool)value ? "TRUE" : "FALSE";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            // Six fraction digits keep microseconds, PostgreSQL's timestamp precision; the seventh
            // digit of a DateTime is cut, not rounded: 12:00:00.1234567 becomes 12:00:00.123456.
            if (value is DateTime) return "TIMESTAMP '" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.ffffff", inv) + "'";
            if (value is DateTimeOffset) return "CAST('" + ((DateTimeOffset)value).ToString("yyyy-MM-dd HH:mm:ss.ffffffzzz", inv) + "' AS timestamptz)";
            if (value is TimeSpan) return "CAST('" + ((TimeSpan)value).ToString("c", inv) + "' AS interval)";
            if (value is Guid) return "CAST('" + value + "' AS uuid)";
            if (value is byte[])
            {
                var sb = new StringBuilder("CAST('\\x");
                foreach (byte b in (byte[])value) sb.Append(b.ToString("x2", inv));
                return sb.Append("' AS bytea)").ToString();
            }
            if (value is double) return "CAST('" + ((double)value).ToString("R", inv) + "' AS float8)";
            if (value is float) return "CAST('" + ((float)value).ToString("R", inv) + "' AS float4)";
            if (value is decimal) return "CAST(" + ((decimal)value).ToString(inv) + " AS numeric)";
            if (value is byte || value is sbyte || value is short) return "CAST(" + Convert.ToString(value, inv) + " AS smallint)";
            // A negative int is wrapped in parentheses so a unary minus before it gives (-(-5))
            // and not (--5), which PostgreSQL would read as the start of a comment.
            if (value is int) return (int)value < 0 ? "(" + ((int)value).ToString(inv) + ")" : ((int)value).ToString(inv);
            if (value is long) return "CAST(" + ((long)value).ToString(inv) + " AS bigint)";
            throw new NotSupportedException("EF6PostgreSql: constant of type " + value.GetType());
        }

        // ------------------------------------------------------------------ functions

        private static string FunctionName(EdmFunction function)
        {
            string name = function.StoreFunctionNameAttribute ?? function.Name;
            if (function.BuiltInAttribute || function.NamespaceName == "EF6PostgreSql") return name;
            return string.IsNullOrEmpty(function.Schema) ? Q(name) : Q(function.Schema) + "." + Q(name);
        }

        private string FunctionCall(DbFunctionExpression e)
        {
            var function = e.Function;
            var a = e.Arguments.Select(S).ToList();
            if (function.NamespaceName != "Edm")
            {
                if (function.NiladicFunctionAttribute) return FunctionName(function);
                return FunctionName(function) + "(" + Join(a) + ")";
            }
            switch (function.Name)
            {
                // strings
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                // strpos gives 0 when the text is absent and 1 for an empty search string, so an
                // empty string is always contained.
                case "Contains": return "(strpos(" + a[0] + ", " + a[1] + ") > 0)";
                // Comparing a prefix with left() instead of LIKE keeps % and _ in the argument
                // from acting as wildcards.
                case "StartsWith": return "(left(" + a[0] + ", char_length(" + a[1] + ")) = " + a[1] + ")";
                case "EndsWith": return "(right(" + a[0] + ", char_length(" + a[1] + ")) = " + a[1] + ")";
                // EF passes the string to find first and the string to search second, while strpos
                // takes them the other way round; the result is 1-based and 0 when not found.
                case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "Left": return "left(" + a[0] + ", CAST(" + a[1] + " AS integer))";
                case "Right": return "right(" + a[0] + ", CAST(" + a[1] + " AS integer))";
                case "Length": return "char_length(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Trim": return "btrim(" + a[0] + ")";
                case "Replace": return "replace(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "Reverse": return "reverse(" + a[0] + ")";
                case "Substring": return "substr(" + a[0] + ", CAST(" + a[1] + " AS integer), CAST(" + a[2] + " AS integer))";
                case "ToLower": return "lower(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                // date and time
                case "Year": return DatePart("year", a[0]);
                case "Month": return DatePart("month", a[0]);
                case "Day": return DatePart("day", a[0]);
                case "Hour": return DatePart("hour", a[0]);
                case "Minute": return DatePart("minute", a[0]);
                // date_part('second') includes the fraction, 12.75 for 12.75 seconds, so it is
                // floored to 12 to give a whole-second part.
                case "Second": return "CAST(floor(date_part('second', " + a[0] + ")) AS integer)";
                // date_part('milliseconds') counts the whole seconds too: 12.345 seconds gives
                // 12345, and % 1000 leaves 345.
                case "Millisecond": return "(CAST(floor(date_part('milliseconds', " + a[0] + ")) AS integer) % 1000)";
                case "DayOfYear": return DatePart("doy", a[0]);
                // LOCALTIMESTAMP and now() give the start time of the current transaction, so
                // repeated calls in one transaction return the same value, unlike SQL Server's
                // clock functions, which move on between statements.
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "CurrentUtcDateTime": return "(now() AT TIME ZONE 'UTC')";
                case "CurrentDateTimeOffset": return "now()";
                case "TruncateTime": return "date_trunc('day', " + a[0] + ")";
                case "CreateDateTime": return "make_timestamp(" + a[0] + ", " + a[1] + ", " + a[2] + ", " + a[3] + ", " + a[4] + ", CAST(" + a[5] + " AS float8))";
                case "AddYears": return AddInterval(a, "1 year");
                case "AddMonths": return AddInterval(a, "1 month");
                case "AddDays": return AddInterval(a, "1 day");
                case "AddHours": return AddInterval(a, "1 hour");
                case "AddMinutes": return AddInterval(a, "1 minute");
                case "AddSeconds": return AddInterval(a, "1 second");
                case "AddMilliseconds": return AddInterval(a, "1 millisecond");
                case "AddMicroseconds": return AddInterval(a, "1 microsecond");
                case "AddNanoseconds": return "(" + a[0] + " + (" + a[1] + ") / 1000.0 * INTERVAL '1 microsecond')";
                // Only the year parts are subtracted, so from the last day of one year to the
                // first day of the next gives 1.
                case "DiffYears": return "CAST(date_part('year', " + a[1] + ") - date_part('year', " + a[0] + ") AS integer)";
                case "DiffMonths":
                    return "CAST((date_part('year', " + a[1] + ") - date_part('year', " + a[0] + ")) * 12 + date_part('month', " + a[1] + ") - date_part('month', " + a[0] + ") AS integer)";
                // Subtracting dates counts day boundaries crossed: 23:00 to 01:00 on the next day
                // gives 1.
                case "DiffDays": return "(CAST(" + a[1] + " AS date) - CAST(" + a[0] + " AS date))";
                case "DiffHours": return DiffTrunc("hour", 3600, a);
                case "DiffMinutes": return DiffTrunc("minute", 60, a);
                case "DiffSeconds": return DiffTrunc("second", 1, a);
                // This floors the elapsed time instead of counting boundaries as DATEDIFF does on
                // SQL Server: from .0009 to .0011 seconds gives 0 here and 1 there.
                case "DiffMilliseconds": return "CAST(floor(date_part('epoch', " + a[1] + " - " + a[0] + ") * 1000) AS integer)";
                // math
                case "Abs": return "abs(" + a[0] + ")";
                case "Ceiling": return "ceil(" + a[0] + ")";
                case "Floor": return "floor(" + a[0] + ")";
                case "Power": return "power(" + a[0] + ", " + a[1] + ")";
                case "Round":
                    // One-argument round on a float8 breaks ties by PostgreSQL's platform rule,
                    // most often to even (2.5 gives 2), while the two-argument form casts to
                    // numeric, where ties go away from zero (2.5 gives 3) as with SQL Server's
                    // ROUND.
                    if (a.Count == 1) return "round(" + a[0] + ")";
                    return "CAST(round(CAST(" + a[0] + " AS numeric), " + a[1] + ") AS " + PgType(e.ResultType) + ")";
                case "Truncate":
                    return "CAST(trunc(CAST(" + a[0] + " AS numeric), " + a[1] + ") AS " + PgType(e.ResultType) + ")";
                case "BitwiseAnd": return "(" + a[0] + " & " + a[1] + ")";
                case "BitwiseOr": return "(" + a[0] + " | " + a[1] + ")";
                case "BitwiseXor": return "(" + a[0] + " # " + a[1] + ")";
                case "BitwiseNot": return "(~" + a[0] + ")";
                case "NewGuid": return "gen_random_uuid()";
                default: throw new NotSupportedException("EF6PostgreSql: canonical function " + function.Name);
            }
        }

        private static string DatePart(string part, string arg)
        {
            return "CAST(date_part('" + part + "', " + arg + ") AS integer)";
        }

        private static string AddInterval(List<string> a, string unit)
        {
            return "(" + a[0] + " + (" + a[1] + ") * INTERVAL '" + unit + "')";
        }

        private static string DiffTrunc(string unit, int seconds, List<string> a)
        {
            // Truncating both ends first counts unit boundaries crossed: 10:59 to 11:01 gives 1
            // hour, though only two minutes pass.
            return "CAST(date_part('epoch', date_trunc('" + unit + "', " + a[1] + ") - date_trunc('" + unit + "', " + a[0] + ")) / " + seconds + " AS integer)";
        }

        // ------------------------------------------------------------------ types and names

        internal static string PgType(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null) throw new NotSupportedException("EF6PostgreSql: no store type for " + type);
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return "integer";
                case PrimitiveTypeKind.Int16:
                // PostgreSQL has no one-byte integer, so Byte and SByte map to smallint, which
                // also holds values such as 300 that PgDataReader.GetByte cannot return.
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte: return "smallint";
                case PrimitiveTypeKind.Int64: return "bigint";
                case PrimitiveTypeKind.Boolean: return "boolean";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.DateTime: return "timestamp";
                case PrimitiveTypeKind.DateTimeOffset: return "timestamptz";
                case PrimitiveTypeKind.Time: return "interval";
                case PrimitiveTypeKind.String:
                    {
                        Facet f;
                        if (primitive.Name == "varchar" && type.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value != null)
                            return "varchar(" + Convert.ToString(f.Value, CultureInfo.InvariantCulture) + ")";
                        return "text";
                    }
                case PrimitiveTypeKind.Decimal:
                    {
                        Facet p, s;
                        if (type.Facets.TryGetValue("Precision", false, out p) && !p.IsUnbounded && p.Value != null
                            && type.Facets.TryGetValue("Scale", false, out s) && !s.IsUnbounded && s.Value != null)
                            return "numeric(" + Convert.ToString(p.Value, CultureInfo.InvariantCulture) + ", " + Convert.ToString(s.Value, CultureInfo.InvariantCulture) + ")";
                        return "numeric";
                    }
                default: throw new NotSupportedException("EF6PostgreSql: no store type for " + primitive.PrimitiveTypeKind);
            }
        }

        internal static NpgsqlDbType NpgsqlType(TypeUsage type)
        {
            var primitive = type.EdmType as PrimitiveType;
            if (primitive == null) return NpgsqlDbType.Unknown;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int16:
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.DateTimeOffset: return NpgsqlDbType.TimestampTz;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Interval;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                default: return NpgsqlDbType.Unknown;
            }
        }

        private static string Q(string identifier) { return "\"" + identifier.Replace("\"", "\"\"") + "\""; }

        private static string Join(IEnumerable<string> items) { return string.Join(", ", items); }
    }
}
