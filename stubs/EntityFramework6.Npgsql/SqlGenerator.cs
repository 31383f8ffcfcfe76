// Stand-in for the Entity Framework 6 provider for PostgreSQL (EntityFramework6.Npgsql), which is
// not served here: SQL for the trees that the controllers' calls produce, an INSERT returning the
// generated id, UPDATE and DELETE by key, and SELECT with WHERE and LIMIT. Constants become parameters.
namespace Npgsql
{
    using System;
    using System.Data;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;

    internal class SqlGenerator
    {
        private readonly NpgsqlCommand command = new NpgsqlCommand();

        public static NpgsqlCommand Generate(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            foreach (var parameter in tree.Parameters)
            {
                generator.AddParameter(parameter.Key, parameter.Value, null);
            }
            generator.command.CommandText = generator.Statement(tree);
            return generator.command;
        }

        private string Statement(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Query(query.Query);
                case DbInsertCommandTree insert:
                    return "INSERT INTO " + Table(insert.Target.Expression) +
                        " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Property))) +
                        ") VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value))) +
                        ")" + Returning(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + Table(update.Target.Expression) +
                        " SET " + string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Property) + " = " + Scalar(c.Value))) +
                        " WHERE " + Scalar(update.Predicate) + Returning(update.Returning);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + Table(delete.Target.Expression) + " WHERE " + Scalar(delete.Predicate);
            }
            throw new NotSupportedException("Command tree " + tree.GetType().Name);
        }

        /// <summary>
        /// Only Project, Limit, Filter and Scan are translated and any other kind throws, whereas
        /// the real provider's generator also handles joins, sorting, grouping and function calls.
        /// </summary>
        private string Query(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Columns(project.Projection) + " " + Query(project.Input.Expression);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return Query(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return Query(filter.Input.Expression) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Scan:
                    return "FROM " + Table(e);
            }
            throw new NotSupportedException("Expression " + e.ExpressionKind);
        }

        /// <summary>
        /// Only these scalar kinds are supported; other comparisons, arithmetic and casts throw
        /// here, unlike the real provider.
        /// </summary>
        private string Scalar(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    return Quote(((DbPropertyExpression)e).Property.Name);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Constant:
                    return "@" + AddParameter("p" + command.Parameters.Count, e.ResultType, ((DbConstantExpression)e).Value);
                case DbExpressionKind.Null:
                    return "NULL";
                case DbExpressionKind.Equals:
                    return Binary((DbBinaryExpression)e, " = ");
                case DbExpressionKind.And:
                    return Binary((DbBinaryExpression)e, " AND ");
                case DbExpressionKind.Or:
                    return Binary((DbBinaryExpression)e, " OR ");
                case DbExpressionKind.Not:
                    return "(NOT " + Scalar(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.IsNull:
                    return "(" + Scalar(((DbIsNullExpression)e).Argument) + " IS NULL)";
            }
            throw new NotSupportedException("Expression " + e.ExpressionKind);
        }

        private string Binary(DbBinaryExpression e, string op)
        {
            return "(" + Scalar(e.Left) + op + Scalar(e.Right) + ")";
        }

        private string Columns(DbExpression e)
        {
            if (e.ExpressionKind != DbExpressionKind.NewInstance)
            {
                throw new NotSupportedException("Projection " + e.ExpressionKind);
            }
            var members = ((StructuralType)e.ResultType.EdmType).Members;
            return string.Join(", ", ((DbNewInstanceExpression)e).Arguments.Select((a, i) => Scalar(a) + " AS " + Quote(members[i].Name)));
        }

        private string Returning(DbExpression returning)
        {
            return returning == null ? "" : " RETURNING " + Columns(returning);
        }

        private string AddParameter(string name, TypeUsage type, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.DbType = DbTypeOf(((PrimitiveType)type.EdmType).PrimitiveTypeKind);
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            return name;
        }

        /// <summary>
        /// Just three primitive kinds map to a DbType and any other, such as Boolean or Decimal,
        /// throws, which the real provider does not do.
        /// </summary>
        private static DbType DbTypeOf(PrimitiveTypeKind kind)
        {
            switch (kind)
            {
                case PrimitiveTypeKind.Int32:
                    return DbType.Int32;
                case PrimitiveTypeKind.String:
                    return DbType.String;
                case PrimitiveTypeKind.DateTime:
                    return DbType.DateTime;
            }
            throw new NotSupportedException("Type " + kind);
        }

        private static string Table(DbExpression scan)
        {
            return Quote(((DbScanExpression)scan).Target.Table);
        }

        private static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
