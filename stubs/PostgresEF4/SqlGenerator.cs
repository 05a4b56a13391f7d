// Part of the stand-in EF4 store provider for PostgreSQL: the SQL for the command trees that
// the Northwind jobs produce. Every value goes as a parameter of the command.
using System;
using System.Collections.Generic;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;
using Npgsql;

namespace PostgresEF4
{
    internal sealed class SqlGenerator
    {
        private readonly NpgsqlCommand command;

        public SqlGenerator(NpgsqlCommand command)
        {
            this.command = command;
        }

        public string Generate(DbCommandTree tree)
        {
            DbQueryCommandTree query = tree as DbQueryCommandTree;
            if (query != null)
                return this.Sql(query.Query);
            DbInsertCommandTree insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                List<DbSetClause> clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return "INSERT INTO " + this.From(insert.Target) + (clauses.Count == 0 ? " DEFAULT VALUES" :
                    " (" + string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                    + ") VALUES (" + string.Join(", ", clauses.Select(c => this.Sql(c.Value))) + ")") + this.Returning(insert.Returning);
            }
            DbUpdateCommandTree update = tree as DbUpdateCommandTree;
            if (update != null)
                return "UPDATE " + this.From(update.Target) + " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>()
                    .Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name) + " = " + this.Sql(c.Value)))
                    + " WHERE " + this.Sql(update.Predicate) + this.Returning(update.Returning);
            // Any tree that is not a query, insert or update is cast to a delete, so a function
            // command tree throws InvalidCastException instead of getting SQL.
            DbDeleteCommandTree delete = (DbDeleteCommandTree)tree;
            return "DELETE FROM " + this.From(delete.Target) + " WHERE " + this.Sql(delete.Predicate);
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + this.Columns(returning);
        }

        private string Sql(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return Quote(((DbScanExpression)e).Target.Name);
                case DbExpressionKind.Project:
                    DbProjectExpression project = (DbProjectExpression)e;
                    return "SELECT " + this.Columns(project.Projection) + " FROM " + this.From(project.Input);
                case DbExpressionKind.Filter:
                    DbFilterExpression filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + this.From(filter.Input) + " WHERE " + this.Sql(filter.Predicate);
                case DbExpressionKind.Sort:
                    DbSortExpression sort = (DbSortExpression)e;
                    return "SELECT * FROM " + this.From(sort.Input) + this.OrderBy(sort.SortOrder);
                case DbExpressionKind.Skip:
                    DbSkipExpression skip = (DbSkipExpression)e;
                    return "SELECT * FROM " + this.From(skip.Input) + this.OrderBy(skip.SortOrder) + " OFFSET " + this.Sql(skip.Count);
                case DbExpressionKind.Limit:
                    DbLimitExpression limit = (DbLimitExpression)e;
                    return "SELECT * FROM " + this.Source(limit.Argument) + " AS \"Limit\" LIMIT " + this.Sql(limit.Limit);
                case DbExpressionKind.Property:
                    DbPropertyExpression property = (DbPropertyExpression)e;
                    return this.Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    string name = "p" + this.command.Parameters.Count;
                    this.command.Parameters.Add(new NpgsqlParameter(name, ((DbConstantExpression)e).Value));
                    return "@" + name;
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    return this.Binary(e, " = ");
                case DbExpressionKind.NotEquals:
                    return this.Binary(e, " <> ");
                case DbExpressionKind.LessThan:
                    return this.Binary(e, " < ");
                case DbExpressionKind.LessThanOrEquals:
                    return this.Binary(e, " <= ");
                case DbExpressionKind.GreaterThan:
                    return this.Binary(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals:
                    return this.Binary(e, " >= ");
                case DbExpressionKind.And:
                    return this.Binary(e, " AND ");
                case DbExpressionKind.Or:
                    return this.Binary(e, " OR ");
                case DbExpressionKind.Not:
                    return "(NOT " + this.Sql(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + this.Sql(((DbIsNullExpression)e).Argument) + " IS NULL)";
                default:
                    // Only the expression kinds above get SQL. Joins, function calls, grouping,
                    // arithmetic, casts and every other kind throw, where a full provider writes
                    // SQL for them.
                    throw new NotSupportedException("The PostgreSQL stand-in has no SQL for " + e.ExpressionKind + ".");
            }
        }

        private string Binary(DbExpression e, string op)
        {
            DbBinaryExpression binary = (DbBinaryExpression)e;
            return "(" + this.Sql(binary.Left) + op + this.Sql(binary.Right) + ")";
        }

        /// <summary>A row's columns, each named after its member; anything else is one value.</summary>
        private string Columns(DbExpression projection)
        {
            DbNewInstanceExpression row = projection as DbNewInstanceExpression;
            if (row == null)
                return this.Sql(projection);
            ReadOnlyMetadataCollection<EdmProperty> members = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((a, i) => this.Sql(a) + " AS " + Quote(members[i].Name)));
        }

        private string From(DbExpressionBinding input)
        {
            return this.Source(input.Expression) + " AS " + Quote(input.VariableName);
        }

        private string Source(DbExpression e)
        {
            return e.ExpressionKind == DbExpressionKind.Scan ? this.Sql(e) : "(" + this.Sql(e) + ")";
        }

        private string OrderBy(IList<DbSortClause> keys)
        {
            return " ORDER BY " + string.Join(", ", keys.Select(k => this.Sql(k.Expression) + (k.Ascending ? " ASC" : " DESC")));
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
