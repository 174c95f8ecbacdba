// Stands in for SQL Server Compact's migration SQL generator: writes the SQLite DDL for the
// operations the project's migrations use, and the migration history rows.
namespace System.Data.Entity.SqlServerCompact
{
    using System.Collections.Generic;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Migrations.Model;
    using System.Data.Entity.Migrations.Sql;
    using System.Globalization;
    using System.Linq;

    public class SqlCeMigrationSqlGenerator : MigrationSqlGenerator
    {
        private static readonly Dictionary<PrimitiveTypeKind, string> StoreTypes = new Dictionary<PrimitiveTypeKind, string>
        {
            { PrimitiveTypeKind.Int32, "int" },
            { PrimitiveTypeKind.Int64, "bigint" },
            { PrimitiveTypeKind.Boolean, "bit" },
            { PrimitiveTypeKind.String, "nvarchar" },
            { PrimitiveTypeKind.DateTime, "datetime" },
            { PrimitiveTypeKind.Single, "real" },
            { PrimitiveTypeKind.Double, "float" },
            { PrimitiveTypeKind.Binary, "varbinary" }
        };

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            var operations = migrationOperations.ToList();

            // SQLite takes foreign keys only inside CREATE TABLE, so those of the tables created
            // here are written there.
            var createdTables = operations.OfType<CreateTableOperation>().Select(t => t.Name).ToList();
            // An AddForeignKeyOperation on a table that this batch does not create is not folded
            // in, matches none of the cases in the per-operation Generate and ends in its
            // NotSupportedException, where SQL Server Compact's generator writes ALTER TABLE ...
            // ADD CONSTRAINT for it.
            var foreignKeys = operations.OfType<AddForeignKeyOperation>().Where(f => createdTables.Contains(f.DependentTable)).ToList();

            return operations.Except(foreignKeys)
                .SelectMany(o => Generate(o, foreignKeys))
                .Select(sql => new MigrationStatement { Sql = sql })
                .ToList();
        }

        private static IEnumerable<string> Generate(MigrationOperation operation, IList<AddForeignKeyOperation> foreignKeys)
        {
            var createTable = operation as CreateTableOperation;
            if (createTable != null)
            {
                return new[] { CreateTable(createTable, foreignKeys.Where(f => f.DependentTable == createTable.Name)) };
            }

            var createIndex = operation as CreateIndexOperation;
            if (createIndex != null)
            {
                return new[]
                {
                    string.Format("CREATE {0}INDEX {1} ON {2} ({3})", createIndex.IsUnique ? "UNIQUE " : string.Empty,
                        IndexName(createIndex.Table, createIndex.Name), Name(createIndex.Table), Names(createIndex.Columns))
                };
            }

            var dropIndex = operation as DropIndexOperation;
            if (dropIndex != null)
            {
                return new[] { "DROP INDEX " + IndexName(dropIndex.Table, dropIndex.Name) };
            }

            var addColumn = operation as AddColumnOperation;
            if (addColumn != null)
            {
                return new[] { string.Format("ALTER TABLE {0} ADD COLUMN {1}", Name(addColumn.Table), Column(addColumn.Column)) };
            }

            var dropColumn = operation as DropColumnOperation;
            if (dropColumn != null)
            {
                return new[] { string.Format("ALTER TABLE {0} DROP COLUMN {1}", Name(dropColumn.Table), Quote(dropColumn.Name)) };
            }

            var dropTable = operation as DropTableOperation;
            if (dropTable != null)
            {
                return new[] { "DROP TABLE " + Name(dropTable.Name) };
            }

            // A foreign key lives in its table and goes with it; the migrations drop both together.
            if (operation is DropForeignKeyOperation)
            {
                // Writes no SQL at all, where SQL Server Compact's generator drops the constraint
                // with ALTER TABLE ... DROP CONSTRAINT.
                return Enumerable.Empty<string>();
            }

            var sql = operation as SqlOperation;
            if (sql != null)
            {
                return new[] { sql.Sql };
            }

            var history = operation as HistoryOperation;
            if (history != null)
            {
                return history.CommandTrees.Select(History);
            }

            throw new NotSupportedException(string.Format("The migration operation {0} is not supported.", operation.GetType().Name));
        }

        private static string CreateTable(CreateTableOperation table, IEnumerable<AddForeignKeyOperation> foreignKeys)
        {
            // An identity key is SQLite's row id, declared with its column.
            var definitions = table.Columns.Select(Column).ToList();
            // An identity column is written as integer PRIMARY KEY AUTOINCREMENT, not with SQL
            // Server Compact's IDENTITY, and no PRIMARY KEY clause follows, so for a key of two
            // columns of which one is the identity only that column becomes the key.
            if (!table.Columns.Any(c => c.IsIdentity))
            {
                definitions.Add(string.Format("PRIMARY KEY ({0})", Names(table.PrimaryKey.Columns)));
            }

            definitions.AddRange(foreignKeys.Select(f => string.Format("FOREIGN KEY ({0}) REFERENCES {1}{2}{3}",
                Names(f.DependentColumns), Name(f.PrincipalTable),
                f.PrincipalColumns.Any() ? " (" + Names(f.PrincipalColumns) + ")" : string.Empty,
                f.CascadeDelete ? " ON DELETE CASCADE" : string.Empty)));

            return string.Format("CREATE TABLE {0} ({1})", Name(table.Name), string.Join(", ", definitions));
        }

        private static string Column(ColumnModel column)
        {
            if (column.IsIdentity)
            {
                return Quote(column.Name) + " integer NOT NULL PRIMARY KEY AUTOINCREMENT";
            }

            string storeType;
            // A column with no store type whose kind is missing from StoreTypes, such as Guid,
            // Decimal or Int16, throws here, while SQL Server Compact's provider has store types
            // for these kinds.
            if (column.StoreType == null && !StoreTypes.TryGetValue(column.Type, out storeType))
            {
                throw new NotSupportedException(string.Format("The column type {0} is not supported.", column.Type));
            }

            return string.Format("{0} {1}{2}{3}{4}",
                Quote(column.Name),
                column.StoreType ?? StoreTypes[column.Type],
                column.MaxLength.HasValue ? "(" + column.MaxLength.Value + ")" : string.Empty,
                column.IsNullable == false ? " NOT NULL" : string.Empty,
                column.DefaultValue != null ? " DEFAULT " + Literal(column.DefaultValue) : column.DefaultValueSql != null ? " DEFAULT " + column.DefaultValueSql : string.Empty);
        }

        /// <summary>
        /// Writes the INSERT or DELETE of a migration history row from the clauses of its tree.
        /// </summary>
        private static string History(DbModificationCommandTree tree)
        {
            var set = ((DbScanExpression)tree.Target.Expression).Target;
            var table = Quote(set.Table ?? set.Name);

            var insert = tree as DbInsertCommandTree;
            if (insert != null)
            {
                var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
                return string.Format("INSERT INTO {0} ({1}) VALUES ({2})", table,
                    string.Join(", ", clauses.Select(c => Expression(c.Property))),
                    string.Join(", ", clauses.Select(c => Expression(c.Value))));
            }

            var delete = tree as DbDeleteCommandTree;
            if (delete != null)
            {
                return string.Format("DELETE FROM {0} WHERE {1}", table, Expression(delete.Predicate));
            }

            throw new NotSupportedException(string.Format("The history command {0} is not supported.", tree.GetType().Name));
        }

        private static string Expression(DbExpression expression)
        {
            var and = expression as DbAndExpression;
            if (and != null)
            {
                return string.Format("({0} AND {1})", Expression(and.Left), Expression(and.Right));
            }

            var comparison = expression as DbComparisonExpression;
            if (comparison != null && comparison.ExpressionKind == DbExpressionKind.Equals)
            {
                return string.Format("{0} = {1}", Expression(comparison.Left), Expression(comparison.Right));
            }

            var property = expression as DbPropertyExpression;
            if (property != null)
            {
                return Quote(property.Property.Name);
            }

            var constant = expression as DbConstantExpression;
            if (constant != null)
            {
                return Literal(constant.Value);
            }

            if (expression is DbNullExpression)
            {
                return "NULL";
            }

            throw new NotSupportedException(string.Format("The expression {0} is not supported.", expression.ExpressionKind));
        }

        private static string Literal(object value)
        {
            var bytes = value as byte[];
            if (bytes != null)
            {
                return "X'" + BitConverter.ToString(bytes).Replace("-", string.Empty) + "'";
            }

            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }

            var text = value as string;
            if (text != null)
            {
                return "'" + text.Replace("'", "''") + "'";
            }

            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SQLite knows no schemas, so "dbo.User" is the table [User].
        /// </summary>
        private static string Name(string name)
        {
            return Quote(name.Substring(name.LastIndexOf('.') + 1));
        }

        /// <summary>
        /// SQLite's index names hold for the whole database, so they are made unique by their table.
        /// </summary>
        private static string IndexName(string table, string name)
        {
            return Quote(table.Substring(table.LastIndexOf('.') + 1) + "_" + name);
        }

        private static string Names(IEnumerable<string> names)
        {
            return string.Join(", ", names.Select(Quote));
        }

        private static string Quote(string name)
        {
            return "[" + name + "]";
        }
    }
}
