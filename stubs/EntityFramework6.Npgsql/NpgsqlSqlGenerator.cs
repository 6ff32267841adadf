// Stands in for the EF6 provider for PostgreSQL: turns EF's command trees into PostgreSQL text.
// Every relational node becomes its own SELECT; a row is flattened into columns named by the
// path of its members ("Extent1.Ins_id"), and every constant reaches the command as a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace EntityFramework6.Npgsql
{
    class NpgsqlSqlGenerator
    {
        /// <summary>
        /// A SELECT (or a table name) and the columns that hold each path of its element type.
        /// </summary>
        class Relation
        {
            public string Sql;
            public bool IsTable;
            public List<KeyValuePair<string, string>> Columns = new List<KeyValuePair<string, string>>();
            public string From(string alias) { return (IsTable ? Sql : "(" + Sql + ")") + " AS " + Quote(alias); }
            public string Query { get { return IsTable ? "SELECT * FROM " + Sql : Sql; } }
        }

        class Scope
        {
            public string Alias;
            public List<KeyValuePair<string, string>> Columns;
        }

        readonly DbCommand command;
        readonly Dictionary<string, Scope> scopes = new Dictionary<string, Scope>();
        readonly HashSet<string> aliases = new HashSet<string>();

        NpgsqlSqlGenerator(DbCommand command)
        {
            this.command = command;
        }

        /// <summary>
        /// Writes the tree's SQL and the parameters of its constants into the command.
        /// </summary>
        public static void Generate(DbCommandTree tree, DbCommand command)
        {
            var generator = new NpgsqlSqlGenerator(command);
            if (tree is DbQueryCommandTree query)
                command.CommandText = generator.Rel(query.Query).Query;
            else if (tree is DbInsertCommandTree insert)
                command.CommandText = generator.Insert(insert);
            else if (tree is DbUpdateCommandTree update)
                command.CommandText = generator.Update(update);
            else if (tree is DbDeleteCommandTree delete)
                command.CommandText = "DELETE FROM " + generator.Bind(delete.Target.Expression, delete.Target.VariableName) + " WHERE " + generator.Sql(delete.Predicate);
            else
                throw new NotSupportedException(tree.GetType().Name);
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        public static string Table(EntitySetBase set)
        {
            return Quote(set.Schema) + "." + Quote(set.Table);
        }

        static string Join(string path, string name)
        {
            return path.Length == 0 ? name : name.Length == 0 ? path : path + "." + name;
        }

        static string ColumnName(string path)
        {
            return path.Length == 0 ? "value" : path;
        }

        static EdmType ElementType(TypeUsage collection)
        {
            return ((CollectionType)collection.EdmType).TypeUsage.EdmType;
        }

        string Alias(string name)
        {
            var alias = name;
            for (var i = 1; !aliases.Add(alias); i++)
                alias = name + "_" + i;
            return alias;
        }

        /// <summary>
        /// Translates the binding's input and makes its variable visible to the expressions that
        /// follow; returns the FROM item.
        /// </summary>
        string Bind(DbExpression input, string variable)
        {
            var relation = Rel(input);
            var alias = Alias(variable);
            scopes[variable] = new Scope { Alias = alias, Columns = relation.Columns };
            return relation.From(alias);
        }

        static Relation Select(string sql, List<KeyValuePair<string, string>> columns)
        {
            return new Relation { Sql = sql, Columns = columns };
        }

        Relation Rel(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    var table = new Relation { Sql = Table(scan.Target), IsTable = true };
                    foreach (var property in scan.Target.ElementType.Members)
                        table.Columns.Add(new KeyValuePair<string, string>(property.Name, property.Name));
                    return table;
                case DbFilterExpression filter:
                {
                    var from = Bind(filter.Input.Expression, filter.Input.VariableName);
                    return Select("SELECT * FROM " + from + " WHERE " + Sql(filter.Predicate), scopes[filter.Input.VariableName].Columns);
                }
                case DbProjectExpression project:
                {
                    var from = Bind(project.Input.Expression, project.Input.VariableName);
                    var columns = new List<KeyValuePair<string, string>>();
                    Flatten(project.Projection, "", columns);
                    return Select("SELECT " + SelectList(columns) + " FROM " + from, Names(columns));
                }
                case DbSortExpression sort:
                {
                    var from = Bind(sort.Input.Expression, sort.Input.VariableName);
                    return Select("SELECT * FROM " + from + OrderBy(sort.SortOrder), scopes[sort.Input.VariableName].Columns);
                }
                case DbSkipExpression skip:
                {
                    var from = Bind(skip.Input.Expression, skip.Input.VariableName);
                    return Select("SELECT * FROM " + from + OrderBy(skip.SortOrder) + " OFFSET " + Sql(skip.Count), scopes[skip.Input.VariableName].Columns);
                }
                case DbLimitExpression limit:
                {
                    if (limit.WithTies)
                        throw new NotSupportedException("LIMIT WITH TIES");
                    var argument = Rel(limit.Argument);
                    return Select("SELECT * FROM " + argument.From(Alias("Limit")) + " LIMIT " + Sql(limit.Limit), argument.Columns);
                }
                case DbGroupByExpression group:
                {
                    var from = Bind(group.Input.Expression, group.Input.VariableName);
                    // The aggregates read the input's rows under the group variable.
                    scopes[group.Input.GroupVariableName] = scopes[group.Input.VariableName];
                    var members = ((RowType)ElementType(group.ResultType)).Properties;
                    var columns = new List<KeyValuePair<string, string>>();
                    var keys = group.Keys.Select(Sql).ToList();
                    for (var i = 0; i < keys.Count; i++)
                        columns.Add(new KeyValuePair<string, string>(members[i].Name, keys[i]));
                    for (var i = 0; i < group.Aggregates.Count; i++)
                        columns.Add(new KeyValuePair<string, string>(members[keys.Count + i].Name, Aggregate(group.Aggregates[i])));
                    return Select("SELECT " + SelectList(columns) + " FROM " + from
                        + (keys.Count > 0 ? " GROUP BY " + string.Join(", ", keys) : ""), Names(columns));
                }
                case DbJoinExpression join:
                {
                    var left = Bind(join.Left.Expression, join.Left.VariableName);
                    var right = Bind(join.Right.Expression, join.Right.VariableName);
                    var kind = join.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN "
                        : join.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT OUTER JOIN " : " FULL OUTER JOIN ";
                    var columns = new List<KeyValuePair<string, string>>();
                    // The row of a join has a member for each input, named by its variable.
                    Flatten(join.Left.Variable, join.Left.VariableName, columns);
                    Flatten(join.Right.Variable, join.Right.VariableName, columns);
                    return Select("SELECT " + SelectList(columns) + " FROM " + left + kind + right + " ON " + Sql(join.JoinCondition), Names(columns));
                }
                case DbDistinctExpression distinct:
                {
                    var argument = Rel(distinct.Argument);
                    return Select("SELECT DISTINCT * FROM " + argument.From(Alias("Distinct")), argument.Columns);
                }
                case DbUnionAllExpression union:
                {
                    var left = Rel(union.Left);
                    return Select(left.Query + " UNION ALL " + Rel(union.Right).Query, left.Columns);
                }
                case DbNewInstanceExpression instance:
                {
                    // The single-row collection that EF puts under a top-level Any or All.
                    var columns = new List<KeyValuePair<string, string>>();
                    Flatten(instance.Arguments.Single(), "", columns);
                    return Select("SELECT " + SelectList(columns), Names(columns));
                }
                default:
                    // Cross joins, INTERSECT, EXCEPT and the other relational kinds not listed
                    // above throw here, while the real provider translates them.
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        static string SelectList(List<KeyValuePair<string, string>> columns)
        {
            return string.Join(", ", columns.Select(c => c.Value + " AS " + Quote(ColumnName(c.Key))));
        }

        static List<KeyValuePair<string, string>> Names(List<KeyValuePair<string, string>> columns)
        {
            return columns.Select(c => new KeyValuePair<string, string>(c.Key, ColumnName(c.Key))).ToList();
        }

        string OrderBy(IList<DbSortClause> order)
        {
            return " ORDER BY " + string.Join(", ", order.Select(o => Sql(o.Expression) + (o.Ascending ? " ASC" : " DESC")));
        }

        string Aggregate(DbAggregate aggregate)
        {
            var function = (DbFunctionAggregate)aggregate;
            var name = function.Function.Name.ToUpperInvariant();
            if (name == "BIGCOUNT")
                name = "COUNT";
            return "CAST(" + name + "(" + (function.Distinct ? "DISTINCT " : "") + string.Join(", ", function.Arguments.Select(Sql))
                + ") AS " + StoreType(function.ResultType) + ")";
        }

        /// <summary>
        /// Adds the columns of a value to the list, under the value's path: one for a primitive,
        /// one for each primitive member of a row.
        /// </summary>
        void Flatten(DbExpression e, string path, List<KeyValuePair<string, string>> columns)
        {
            if (e.ResultType.EdmType is PrimitiveType)
                columns.Add(new KeyValuePair<string, string>(path, Sql(e)));
            else if (e is DbNewInstanceExpression instance && e.ResultType.EdmType is StructuralType type)
            {
                for (var i = 0; i < instance.Arguments.Count; i++)
                    Flatten(instance.Arguments[i], Join(path, type.Members[i].Name), columns);
            }
            else
            {
                var prefix = Resolve(e, out var scope);
                foreach (var column in scope.Columns)
                {
                    if (column.Key == prefix || prefix.Length == 0 || column.Key.StartsWith(prefix + "."))
                        columns.Add(new KeyValuePair<string, string>(Join(path, column.Key.Substring(prefix.Length).TrimStart('.')),
                            Quote(scope.Alias) + "." + Quote(column.Value)));
                }
            }
        }

        /// <summary>
        /// The path of members that a property chain reads from its variable.
        /// </summary>
        string Resolve(DbExpression e, out Scope scope)
        {
            var path = "";
            while (e is DbPropertyExpression property)
            {
                path = Join(property.Property.Name, path);
                e = property.Instance;
            }
            if (!(e is DbVariableReferenceExpression variable))
                throw new NotSupportedException(e.ExpressionKind.ToString());
            scope = scopes[variable.VariableName];
            return path;
        }

        string Sql(DbExpression e)
        {
            switch (e)
            {
                case DbPropertyExpression _:
                case DbVariableReferenceExpression _:
                {
                    var path = Resolve(e, out var scope);
                    var column = scope.Columns.Single(c => c.Key == path);
                    return Quote(scope.Alias) + "." + Quote(column.Value);
                }
                case DbConstantExpression constant:
                    return Parameter(constant.Value, constant.ResultType);
                case DbNullExpression _:
                    return "CAST(NULL AS " + StoreType(e.ResultType) + ")";
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbComparisonExpression comparison:
                    return "(" + Sql(comparison.Left) + Operator(comparison.ExpressionKind) + Sql(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(isNull.Argument) + " IS NULL)";
                case DbCaseExpression @case:
                    return "CASE" + string.Concat(@case.When.Select((w, i) => " WHEN " + Sql(w) + " THEN " + Sql(@case.Then[i])))
                        + " ELSE " + Sql(@case.Else) + " END";
                case DbCastExpression cast:
                    return "CAST(" + Sql(cast.Argument) + " AS " + StoreType(cast.ResultType) + ")";
                case DbElementExpression element:
                {
                    var relation = Rel(element.Argument);
                    var alias = Alias("Element");
                    return "(SELECT " + Quote(alias) + "." + Quote(relation.Columns.Single().Value) + " FROM " + relation.From(alias) + ")";
                }
                case DbIsEmptyExpression isEmpty:
                    return "(NOT EXISTS (" + Rel(isEmpty.Argument).Query + "))";
                case DbFunctionExpression function:
                    return Function(function);
                // The 1-based offsets that EF adds to LINQ's Substring and IndexOf.
                case DbArithmeticExpression arithmetic when arithmetic.Arguments.Count == 2:
                    return "(" + Sql(arithmetic.Arguments[0]) + Operator(arithmetic.ExpressionKind) + Sql(arithmetic.Arguments[1]) + ")";
                default:
                    // Like and the other scalar kinds not listed above throw here; the real
                    // provider writes Like as a LIKE pattern.
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        /// <summary>
        /// EF's canonical functions in PostgreSQL's own. For this provider EF turns LINQ's
        /// Contains, StartsWith and EndsWith into IndexOf (over Reverse for EndsWith), so their
        /// values stay parameters and are read as plain text.
        /// </summary>
        string Function(DbFunctionExpression function)
        {
            var name = function.Function.NamespaceName == "Edm" ? function.Function.Name : "";
            var a = function.Arguments.Select(Sql).ToList();
            switch (name)
            {
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "IndexOf": return "strpos(" + a[1] + ", " + a[0] + ")";
                case "Length": return "length(" + a[0] + ")";
                case "Substring": return "substr(" + a[0] + ", " + a[1] + ", " + a[2] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                case "ToLower": return "lower(" + a[0] + ")";
                case "Trim": return "btrim(" + a[0] + ")";
                case "Reverse": return "reverse(" + a[0] + ")";
                case "CurrentDateTime": return "LOCALTIMESTAMP";
                case "TruncateTime": return "date_trunc('day', " + a[0] + ")";
                case "Year":
                case "Month":
                case "Day": return "CAST(date_part('" + name.ToLowerInvariant() + "', " + a[0] + ") AS int4)";
                // Only the functions above map here; others such as Abs, Round, Replace or Hour
                // throw, while the real provider maps them to PostgreSQL.
                default: throw new NotSupportedException(function.Function.FullName);
            }
        }

        static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return " = ";
                case DbExpressionKind.NotEquals: return " <> ";
                case DbExpressionKind.LessThan: return " < ";
                case DbExpressionKind.LessThanOrEquals: return " <= ";
                case DbExpressionKind.GreaterThan: return " > ";
                case DbExpressionKind.GreaterThanOrEquals: return " >= ";
                case DbExpressionKind.Plus: return " + ";
                case DbExpressionKind.Minus: return " - ";
                // Multiply, Divide and Modulo reach this method from the arithmetic case and throw
                // here, where the real provider writes *, / and %.
                default: throw new NotSupportedException(kind.ToString());
            }
        }

        static string StoreType(TypeUsage type)
        {
            return NpgsqlProviderManifest.StoreTypeName(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
        }

        string Parameter(object value, TypeUsage type)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = "cp" + command.Parameters.Count;
            parameter.DbType = NpgsqlServices.DbTypeOf(type);
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return "@" + parameter.ParameterName;
        }

        string Returning(DbExpression returning)
        {
            if (returning == null)
                return "";
            var columns = new List<KeyValuePair<string, string>>();
            Flatten(returning, "", columns);
            return " RETURNING " + SelectList(columns);
        }

        static string SetColumn(DbSetClause clause)
        {
            return Quote(((DbPropertyExpression)clause.Property).Property.Name);
        }

        string Insert(DbInsertCommandTree tree)
        {
            var into = Bind(tree.Target.Expression, tree.Target.VariableName);
            var clauses = tree.SetClauses.Cast<DbSetClause>().ToList();
            var values = clauses.Count == 0 ? " DEFAULT VALUES"
                : " (" + string.Join(", ", clauses.Select(SetColumn)) + ") VALUES (" + string.Join(", ", clauses.Select(c => Sql(c.Value))) + ")";
            return "INSERT INTO " + into + values + Returning(tree.Returning);
        }

        string Update(DbUpdateCommandTree tree)
        {
            var target = Bind(tree.Target.Expression, tree.Target.VariableName);
            var clauses = tree.SetClauses.Cast<DbSetClause>().Select(c => SetColumn(c) + " = " + Sql(c.Value));
            return "UPDATE " + target + " SET " + string.Join(", ", clauses) + " WHERE " + Sql(tree.Predicate) + Returning(tree.Returning);
        }
    }
}
