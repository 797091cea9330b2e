// Replaces the unserved MySql.Data.Entity package (the EF6 provider for MySQL): a small
// working stand-in written from its callers; connections and commands go to MySql.Data.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>
    /// Writes MySQL for the command trees that EF hands a provider. Every relational node becomes
    /// a SELECT whose columns carry the flattened member paths of its rows ("Extent1.Name"), so a
    /// node that reads another one names its columns by path. Constants and parameters become
    /// command parameters. A node that the model's queries never produce throws NotSupportedException.
    /// </summary>
    internal class MySqlSqlGenerator
    {
        private readonly MySqlCommand command;
        private readonly Dictionary<string, string> aliases = new Dictionary<string, string>();
        private readonly Dictionary<string, Dictionary<string, string>> columns = new Dictionary<string, Dictionary<string, string>>();
        private int names;

        public MySqlSqlGenerator(MySqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
            {
                // Each parameter gets only its name in this stub, with no DbType or size; the
                // MySql.Data.Entity provider sets each parameter's type from the command tree's
                // TypeUsage.
                command.Parameters.Add(new MySqlParameter { ParameterName = parameter.Key });
            }

            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                return Visit(query.Query).ToString();
            }

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var sets = insert.SetClauses.Cast<DbSetClause>().ToList();
                var sql = "INSERT INTO " + Table(insert.Target) + " (" + string.Join(", ", sets.Select(s => Quote(((DbPropertyExpression)s.Property).Property.Name))) +
                    ") VALUES (" + string.Join(", ", sets.Select(s => Expr(s.Value))) + ")";
                if (insert.Returning == null)
                {
                    return sql;
                }

                // Reads back the row just written: by the keys that were set, else by the AUTO_INCREMENT key.
                var keys = Keys(insert.Target).Select(key =>
                {
                    var set = sets.FirstOrDefault(s => ((DbPropertyExpression)s.Property).Property.Name == key.Name);
                    return Quote(insert.Target.VariableName) + "." + Quote(key.Name) + " = " + (set == null ? "LAST_INSERT_ID()" : Expr(set.Value));
                });
                return sql + ";\nSELECT " + SelectList(insert.Returning) + " FROM " + Table(insert.Target) + " AS " + Quote(insert.Target.VariableName) +
                    " WHERE " + string.Join(" AND ", keys);
            }

            var update = tree as DbUpdateCommandTree;
            if (update != null)
            {
                var target = Table(update.Target) + " AS " + Quote(update.Target.VariableName);
                var sets = update.SetClauses.Cast<DbSetClause>().Select(s => Expr(s.Property) + " = " + Expr(s.Value)).ToList();
                if (sets.Count == 0)
                {
                    var key = Keys(update.Target)[0].Name;
                    sets.Add(Quote(update.Target.VariableName) + "." + Quote(key) + " = " + Quote(update.Target.VariableName) + "." + Quote(key));
                }

                var where = " WHERE " + Expr(update.Predicate);
                var sql = "UPDATE " + target + " SET " + string.Join(", ", sets) + where;
                return update.Returning == null ? sql : sql + ";\nSELECT " + SelectList(update.Returning) + " FROM " + target + where;
            }

            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                return "DELETE " + Quote(delete.Target.VariableName) + " FROM " + Table(delete.Target) + " AS " + Quote(delete.Target.VariableName) +
                    " WHERE " + Expr(delete.Predicate);
            }

            throw new NotSupportedException(tree.GetType().Name);
        }

        /// <summary>One SELECT statement, built up clause by clause.</summary>
        private class Stmt
        {
            public string Select, From, Where, GroupBy, OrderBy, Limit, Offset, Raw, Alias;
            public bool IsTable;

            public override string ToString()
            {
                if (Raw != null)
                {
                    return Raw;
                }

                return "SELECT " + (Select ?? "*") + " FROM " + From +
                    (Where == null ? "" : " WHERE " + Where) +
                    (GroupBy == null ? "" : " GROUP BY " + GroupBy) +
                    (OrderBy == null ? "" : " ORDER BY " + OrderBy) +
                    (Limit == null ? (Offset == null ? "" : " LIMIT 18446744073709551615") : " LIMIT " + Limit) +
                    (Offset == null ? "" : " OFFSET " + Offset);
            }
        }

        private Stmt Visit(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return new Stmt { From = Table((DbScanExpression)e), IsTable = true };

                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return new Stmt { From = From(filter.Input.Expression, filter.Input.VariableName), Where = Expr(filter.Predicate) };

                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    if (IsSorted(project.Input.Expression))
                    {
                        // ORDER BY stays on the statement that returns the rows: MariaDB drops it inside a derived table.
                        var sorted = Visit(project.Input.Expression);
                        aliases[project.Input.VariableName] = sorted.Alias;
                        sorted.Select = SelectList(project.Projection);
                        return sorted;
                    }

                    var projected = Source(project.Input.Expression, project.Input.VariableName);
                    projected.Select = SelectList(project.Projection);
                    return projected;

                case DbExpressionKind.Sort:
                    var sort = (DbSortExpression)e;
                    return Sorted(sort.Input, sort.SortOrder);

                case DbExpressionKind.Skip:
                    var skip = (DbSkipExpression)e;
                    var skipped = Sorted(skip.Input, skip.SortOrder);
                    skipped.Offset = Expr(skip.Count);
                    return skipped;

                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    var limited = Visit(limit.Argument);
                    if (limited.Raw != null || limited.Limit != null)
                    {
                        limited = new Stmt { From = "(" + limited + ") AS " + Quote("Limit" + ++names) };
                    }

                    limited.IsTable = false;
                    limited.Limit = Expr(limit.Limit);
                    return limited;

                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                    var join = (DbJoinExpression)e;
                    return new Stmt
                    {
                        Select = JoinColumns(new[] { join.Left, join.Right }),
                        From = From(join.Left.Expression, join.Left.VariableName) + (e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ") +
                            From(join.Right.Expression, join.Right.VariableName) + " ON " + Expr(join.JoinCondition),
                    };

                case DbExpressionKind.CrossJoin:
                    var cross = (DbCrossJoinExpression)e;
                    return new Stmt
                    {
                        Select = JoinColumns(cross.Inputs),
                        From = string.Join(" CROSS JOIN ", cross.Inputs.Select(b => From(b.Expression, b.VariableName))),
                    };

                case DbExpressionKind.GroupBy:
                    var group = (DbGroupByExpression)e;
                    var grouped = Source(group.Input.Expression, group.Input.VariableName, group.Input.GroupVariableName);
                    var output = ((RowType)((CollectionType)e.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var items = group.Keys.Select(Expr).Concat(group.Aggregates.Select(Aggregate)).ToList();
                    grouped.Select = string.Join(", ", items.Select((item, i) => item + " AS " + Quote(output[i].Name)));
                    grouped.GroupBy = group.Keys.Count == 0 ? null : string.Join(", ", group.Keys.Select(Expr));
                    return grouped;

                case DbExpressionKind.Distinct:
                    return new Stmt { Select = "DISTINCT *", From = From(((DbDistinctExpression)e).Argument, "Distinct" + ++names) };

                case DbExpressionKind.UnionAll:
                    var union = (DbUnionAllExpression)e;
                    return new Stmt { Raw = "(" + Visit(union.Left) + ") UNION ALL (" + Visit(union.Right) + ")" };

                case DbExpressionKind.NewInstance:
                    // A collection of rows written out, such as the single row that Any() selects from.
                    return new Stmt { Raw = string.Join(" UNION ALL ", ((DbNewInstanceExpression)e).Arguments.Select(row => "SELECT " + SelectList(row))) };

                default:
                    throw new NotSupportedException("MySQL provider: " + e.ExpressionKind + " is not supported");
            }
        }

        /// <summary>
        /// The statement that a projection, grouping or sort reads its input in, the input's rows named by the first variable.
        /// A filter that reads a table directly stays one statement, its rows named by the table's alias: a subquery in it
        /// then still sees the outer query's row, which MariaDB hides from a derived table. So does a projection of such a
        /// filter, its columns read as the expressions they stand for. Any other input is a derived table.
        /// </summary>
        private Stmt Source(DbExpression input, params string[] variables)
        {
            var project = input as DbProjectExpression;
            var filter = (project != null ? project.Input.Expression : input) as DbFilterExpression;
            var inline = filter != null && filter.Input.Expression.ExpressionKind == DbExpressionKind.Scan;
            foreach (var variable in variables)
            {
                aliases[variable] = inline && project == null ? filter.Input.VariableName : variables[0];
            }

            if (inline && project != null)
            {
                var projected = Visit(project);
                columns[Quote(variables[0])] = Columns(project.Projection, "").ToDictionary(c => c.Value, c => c.Key);
                return projected;
            }

            return inline ? Visit(filter) : new Stmt { From = From(input, variables[0]) };
        }

        /// <summary>The statement of a sort's input, ordered; it keeps the alias that the input's rows are named by.</summary>
        private Stmt Sorted(DbExpressionBinding input, IEnumerable<DbSortClause> order)
        {
            var sorted = Source(input.Expression, input.VariableName);
            sorted.Alias = aliases[input.VariableName];
            sorted.OrderBy = OrderBy(order);
            return sorted;
        }

        private static bool IsSorted(DbExpression e)
        {
            return e.ExpressionKind == DbExpressionKind.Sort || e.ExpressionKind == DbExpressionKind.Skip ||
                (e.ExpressionKind == DbExpressionKind.Limit && IsSorted(((DbLimitExpression)e).Argument) && !(((DbLimitExpression)e).Argument is DbLimitExpression));
        }

        /// <summary>The columns of a join's rows: each input's columns under its variable's name.</summary>
        private static string JoinColumns(IEnumerable<DbExpressionBinding> inputs)
        {
            return string.Join(", ", inputs.SelectMany(b => Flatten(b.VariableType).Select(c => Quote(b.VariableName) + "." + Quote(c) + " AS " + Quote(b.VariableName + "." + c))));
        }

        private string From(DbExpression input, string variable)
        {
            var stmt = Visit(input);
            return (stmt.IsTable ? stmt.From : "(" + stmt + ")") + " AS " + Quote(variable);
        }

        private static string Table(DbScanExpression scan)
        {
            return Quote(scan.Target.Table ?? scan.Target.Name);
        }

        private static string Table(DbExpressionBinding target)
        {
            return Table((DbScanExpression)target.Expression);
        }

        private static ReadOnlyMetadataCollection<EdmMember> Keys(DbExpressionBinding target)
        {
            return ((DbScanExpression)target.Expression).Target.ElementType.KeyMembers;
        }

        private string OrderBy(IEnumerable<DbSortClause> keys)
        {
            return string.Join(", ", keys.Select(k => Expr(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        private string Aggregate(DbAggregate aggregate)
        {
            var function = aggregate as DbFunctionAggregate;
            if (function == null)
            {
                throw new NotSupportedException("MySQL provider: " + aggregate.GetType().Name + " is not supported");
            }

            var name = function.Function.Name == "BigCount" ? "COUNT" : function.Function.Name.ToUpperInvariant();
            return name + "(" + (function.Distinct ? "DISTINCT " : "") + Expr(function.Arguments[0]) + ")";
        }

        /// <summary>The column names of a row: its member paths, nested rows flattened.</summary>
        private static IEnumerable<string> Flatten(TypeUsage type)
        {
            var structural = type.EdmType as StructuralType;
            if (structural == null)
            {
                return new[] { "value" };
            }

            return structural.Members.OfType<EdmProperty>().SelectMany(p => p.TypeUsage.EdmType is StructuralType
                ? Flatten(p.TypeUsage).Select(c => p.Name + "." + c)
                : new[] { p.Name });
        }

        private string SelectList(DbExpression projection)
        {
            return string.Join(", ", Columns(projection, "").Select(c => c.Key + " AS " + Quote(c.Value)));
        }

        /// <summary>The columns (SQL, name) of a value: one for a scalar, one per flattened member for a row.</summary>
        private IEnumerable<KeyValuePair<string, string>> Columns(DbExpression e, string prefix)
        {
            if (!(e.ResultType.EdmType is StructuralType))
            {
                return new[] { new KeyValuePair<string, string>(Expr(e), prefix.Length == 0 ? "value" : prefix.TrimEnd('.')) };
            }

            var row = e as DbNewInstanceExpression;
            if (row != null)
            {
                var members = ((StructuralType)e.ResultType.EdmType).Members.OfType<EdmProperty>().ToList();
                return row.Arguments.SelectMany((argument, i) => Columns(argument, prefix + members[i].Name + "."));
            }

            var path = Path(e);
            return Flatten(e.ResultType).Select(c => new KeyValuePair<string, string>(Column(path.Key, path.Value + c), prefix + c));
        }

        /// <summary>A column of the rows under an alias, or the expression it stands for where those rows are an inlined projection.</summary>
        private string Column(string alias, string name)
        {
            Dictionary<string, string> projected;
            return columns.TryGetValue(alias, out projected) ? projected[name] : alias + "." + Quote(name);
        }

        /// <summary>A variable and the member path below it: (`alias`, "a.b.").</summary>
        private KeyValuePair<string, string> Path(DbExpression e)
        {
            var variable = e as DbVariableReferenceExpression;
            if (variable != null)
            {
                string alias;
                return new KeyValuePair<string, string>(Quote(aliases.TryGetValue(variable.VariableName, out alias) ? alias : variable.VariableName), "");
            }

            var property = e as DbPropertyExpression;
            if (property != null)
            {
                var parent = Path(property.Instance);
                return new KeyValuePair<string, string>(parent.Key, parent.Value + property.Property.Name + ".");
            }

            throw new NotSupportedException("MySQL provider: member of " + e.ExpressionKind + " is not supported");
        }

        private string Expr(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference:
                    var path = Path(e);
                    return Column(path.Key, path.Value.Length == 0 ? "value" : path.Value.TrimEnd('.'));

                case DbExpressionKind.Constant:
                    var name = "p" + command.Parameters.Count;
                    command.Parameters.Add(new MySqlParameter(name, ((DbConstantExpression)e).Value));
                    return "@" + name;

                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;

                case DbExpressionKind.Null:
                    return "NULL";

                case DbExpressionKind.Cast:
                    // A cast to a floating type keeps the fraction that MySQL's decimal arithmetic rounds to four places.
                    var cast = (DbCastExpression)e;
                    return Kind(cast) == PrimitiveTypeKind.Double || Kind(cast) == PrimitiveTypeKind.Single ? "CAST(" + Expr(cast.Argument) + " AS DOUBLE)" : Expr(cast.Argument);

                case DbExpressionKind.Equals:
                case DbExpressionKind.NotEquals:
                case DbExpressionKind.LessThan:
                case DbExpressionKind.LessThanOrEquals:
                case DbExpressionKind.GreaterThan:
                case DbExpressionKind.GreaterThanOrEquals:
                case DbExpressionKind.Plus:
                case DbExpressionKind.Minus:
                case DbExpressionKind.Multiply:
                case DbExpressionKind.Divide:
                case DbExpressionKind.Modulo:
                case DbExpressionKind.And:
                case DbExpressionKind.Or:
                    var binary = e as DbBinaryExpression;
                    var arguments = binary != null ? new[] { binary.Left, binary.Right } : ((DbArithmeticExpression)e).Arguments.ToArray();
                    // MySQL's / gives a decimal; an integer quotient, as .NET's, is DIV.
                    var divide = e.ExpressionKind == DbExpressionKind.Divide && Integers.Contains(Kind(e));
                    return "(" + Expr(arguments[0]) + " " + (divide ? "DIV" : Operators[e.ExpressionKind]) + " " + Expr(arguments[1]) + ")";

                case DbExpressionKind.UnaryMinus:
                    return "(-" + Expr(((DbArithmeticExpression)e).Arguments[0]) + ")";

                case DbExpressionKind.Not:
                    return "(NOT " + Expr(((DbNotExpression)e).Argument) + ")";

                case DbExpressionKind.IsNull:
                    return "(" + Expr(((DbIsNullExpression)e).Argument) + " IS NULL)";

                case DbExpressionKind.Like:
                    var like = (DbLikeExpression)e;
                    return "(" + Expr(like.Argument) + " LIKE " + Expr(like.Pattern) +
                        (like.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Expr(like.Escape)) + ")";

                case DbExpressionKind.In:
                    var @in = (DbInExpression)e;
                    return "(" + Expr(@in.Item) + " IN (" + string.Join(", ", @in.List.Select(Expr)) + "))";

                case DbExpressionKind.Case:
                    var @case = (DbCaseExpression)e;
                    return "(CASE" + string.Concat(@case.When.Select((when, i) => " WHEN " + Expr(when) + " THEN " + Expr(@case.Then[i]))) +
                        " ELSE " + Expr(@case.Else) + " END)";

                case DbExpressionKind.IsEmpty:
                    return "(NOT EXISTS (" + Visit(((DbIsEmptyExpression)e).Argument) + "))";

                case DbExpressionKind.Element:
                    return "(" + Visit(((DbElementExpression)e).Argument) + ")";

                case DbExpressionKind.Function:
                    var call = (DbFunctionExpression)e;
                    string template;
                    // A canonical function missing from Functions, or one outside the Edm
                    // namespace, throws NotSupportedException in this stub; the MySql.Data.Entity
                    // provider translates more canonical functions, such as Reverse.
                    if (call.Function.NamespaceName != "Edm" || !Functions.TryGetValue(call.Function.Name, out template))
                    {
                        goto default;
                    }

                    var values = call.Arguments.Select(Expr).ToArray();
                    return template.Contains("(") ? string.Format(template, values) : template + "(" + string.Join(", ", values) + ")";

                default:
                    throw new NotSupportedException("MySQL provider: " + e.ExpressionKind + (e is DbFunctionExpression ? " " + ((DbFunctionExpression)e).Function.FullName : "") + " is not supported");
            }
        }

        private static readonly Dictionary<DbExpressionKind, string> Operators = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, "=" }, { DbExpressionKind.NotEquals, "<>" },
            { DbExpressionKind.LessThan, "<" }, { DbExpressionKind.LessThanOrEquals, "<=" },
            { DbExpressionKind.GreaterThan, ">" }, { DbExpressionKind.GreaterThanOrEquals, ">=" },
            { DbExpressionKind.Plus, "+" }, { DbExpressionKind.Minus, "-" }, { DbExpressionKind.Multiply, "*" },
            { DbExpressionKind.Divide, "/" }, { DbExpressionKind.Modulo, "%" },
            { DbExpressionKind.And, "AND" }, { DbExpressionKind.Or, "OR" },
        };

        private static readonly PrimitiveTypeKind[] Integers =
        {
            PrimitiveTypeKind.Byte, PrimitiveTypeKind.SByte, PrimitiveTypeKind.Int16, PrimitiveTypeKind.Int32, PrimitiveTypeKind.Int64,
        };

        /// <summary>
        /// EF's canonical functions as MySQL: a bare name takes the arguments in order, a template places them;
        /// the current time keeps the microseconds that the schema's DATETIME(6) columns hold.
        /// Edm's positions are 1-based, as MySQL's are; Diff*(a, b) is b minus a, as TIMESTAMPDIFF's.
        /// </summary>
        private static readonly Dictionary<string, string> Functions = new Dictionary<string, string>
        {
            { "Concat", "CONCAT" },
            { "Length", "CHAR_LENGTH" },
            { "ToLower", "LOWER" },
            { "ToUpper", "UPPER" },
            { "Trim", "TRIM" },
            { "LTrim", "LTRIM" },
            { "RTrim", "RTRIM" },
            { "Substring", "SUBSTRING" },
            { "IndexOf", "LOCATE" },
            { "Replace", "REPLACE" },
            { "Left", "LEFT" },
            { "Right", "RIGHT" },
            { "CurrentDateTime", "NOW(6)" },
            { "CurrentUtcDateTime", "UTC_TIMESTAMP(6)" },
            { "Year", "YEAR" },
            { "Month", "MONTH" },
            { "Day", "DAY" },
            { "Hour", "HOUR" },
            { "Minute", "MINUTE" },
            { "Second", "SECOND" },
            { "TruncateTime", "DATE" },
            { "AddYears", "DATE_ADD({0}, INTERVAL {1} YEAR)" },
            { "AddMonths", "DATE_ADD({0}, INTERVAL {1} MONTH)" },
            { "AddDays", "DATE_ADD({0}, INTERVAL {1} DAY)" },
            { "AddHours", "DATE_ADD({0}, INTERVAL {1} HOUR)" },
            { "AddMinutes", "DATE_ADD({0}, INTERVAL {1} MINUTE)" },
            { "AddSeconds", "DATE_ADD({0}, INTERVAL {1} SECOND)" },
            { "DiffYears", "TIMESTAMPDIFF(YEAR, {0}, {1})" },
            { "DiffMonths", "TIMESTAMPDIFF(MONTH, {0}, {1})" },
            { "DiffDays", "TIMESTAMPDIFF(DAY, {0}, {1})" },
            { "DiffHours", "TIMESTAMPDIFF(HOUR, {0}, {1})" },
            { "DiffMinutes", "TIMESTAMPDIFF(MINUTE, {0}, {1})" },
            { "DiffSeconds", "TIMESTAMPDIFF(SECOND, {0}, {1})" },
            { "Abs", "ABS" },
            { "Round", "ROUND" },
            { "Floor", "FLOOR" },
            { "Ceiling", "CEILING" },
        };

        private static PrimitiveTypeKind Kind(DbExpression e)
        {
            return ((PrimitiveType)e.ResultType.EdmType).PrimitiveTypeKind;
        }

        private static string Quote(string name)
        {
            return "`" + name.Replace("`", "``") + "`";
        }
    }
}
