// Stands in for the EF6 provider for PostgreSQL: the provider services that EF asks for under the
// invariant name "Npgsql". Npgsql does the database work.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using Npgsql;

namespace EntityFramework6.Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        /// <summary>
        /// Returns a fixed token for any connection, where the real provider derives the token from
        /// the server's version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        /// <summary>
        /// Ignores the token, where the real provider builds its manifest for the server version
        /// the token names.
        /// </summary>
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new NpgsqlCommand();
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key, DbType = DbTypeOf(parameter.Value) });
            NpgsqlSqlGenerator.Generate(commandTree, command);
            return CreateCommandDefinition(command);
        }

        public static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime2;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.String: return DbType.String;
                default: throw new NotSupportedException(type.EdmType.Name);
            }
        }

        /// <summary>
        /// Here the database exists when one of its tables does, so EF's initializer creates the
        /// tables in an empty database.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // The real provider instead looks the database's own name up in pg_database.
            var tables = EntitySets(storeItemCollection).Select(s => s.Schema + "." + s.Table).ToArray();
            return Run(connection, commandTimeout, command =>
            {
                command.CommandText = "SELECT EXISTS (SELECT 1 FROM information_schema.tables WHERE table_schema || '.' || table_name = ANY (@tables))";
                command.Parameters.Add(new NpgsqlParameter("tables", tables));
                return (bool)command.ExecuteScalar();
            });
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Runs the table script inside the database the connection already names; the real
            // provider first issues CREATE DATABASE and then creates the tables.
            var script = DbCreateDatabaseScript(null, storeItemCollection);
            Run(connection, commandTimeout, command =>
            {
                command.CommandText = script;
                return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Drops the schemas that hold the tables, and so the tables with them.
        /// </summary>
        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // The real provider drops the whole database with DROP DATABASE rather than only its
            // schemas.
            var schemas = EntitySets(storeItemCollection).Select(s => NpgsqlSqlGenerator.Quote(s.Schema)).Distinct();
            Run(connection, commandTimeout, command =>
            {
                command.CommandText = string.Concat(schemas.Select(s => "DROP SCHEMA IF EXISTS " + s + " CASCADE;\n"));
                return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// The schemas, each table with its columns and primary key, then the foreign keys.
        /// </summary>
        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var script = new StringBuilder();
            foreach (var schema in EntitySets(storeItemCollection).Select(s => s.Schema).Distinct())
                script.AppendLine("CREATE SCHEMA IF NOT EXISTS " + NpgsqlSqlGenerator.Quote(schema) + ";");
            foreach (var set in EntitySets(storeItemCollection))
            {
                var columns = set.ElementType.Properties.Select(p => NpgsqlSqlGenerator.Quote(p.Name) + " " + ColumnType(p)).ToList();
                columns.Add("PRIMARY KEY (" + Columns(set.ElementType.KeyMembers) + ")");
                script.AppendLine("CREATE TABLE " + NpgsqlSqlGenerator.Table(set) + " (" + string.Join(", ", columns) + ");");
            }
            foreach (var association in storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<AssociationSet>()))
            {
                var constraint = association.ElementType.ReferentialConstraints.Single();
                var principal = association.AssociationSetEnds[constraint.FromRole.Name];
                var dependent = association.AssociationSetEnds[constraint.ToRole.Name];
                script.AppendLine("ALTER TABLE " + NpgsqlSqlGenerator.Table(dependent.EntitySet)
                    + " ADD CONSTRAINT " + NpgsqlSqlGenerator.Quote(association.Name)
                    + " FOREIGN KEY (" + Columns(constraint.ToProperties) + ") REFERENCES " + NpgsqlSqlGenerator.Table(principal.EntitySet)
                    + " (" + Columns(constraint.FromProperties) + ")"
                    + (principal.CorrespondingAssociationEndMember.DeleteBehavior == OperationAction.Cascade ? " ON DELETE CASCADE" : "") + ";");
            }
            return script.ToString();
        }

        static IEnumerable<EntitySet> EntitySets(StoreItemCollection storeItemCollection)
        {
            return storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets.OfType<EntitySet>());
        }

        static string Columns(IEnumerable<EdmMember> members)
        {
            return string.Join(", ", members.Select(m => NpgsqlSqlGenerator.Quote(m.Name)));
        }

        static string ColumnType(EdmProperty property)
        {
            var type = property.TypeName;
            Facet maxLength;
            if (type == "varchar" && property.TypeUsage.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int)
                type += "(" + maxLength.Value + ")";
            if (property.StoreGeneratedPattern == StoreGeneratedPattern.Identity)
                type += type == "uuid" ? " DEFAULT gen_random_uuid()" : " GENERATED BY DEFAULT AS IDENTITY";
            return type + (property.Nullable ? "" : " NOT NULL");
        }

        /// <summary>
        /// Runs a command on the connection, opening it for the call when it is closed.
        /// </summary>
        static T Run<T>(DbConnection connection, int? commandTimeout, Func<DbCommand, T> action)
        {
            var opened = connection.State != ConnectionState.Open;
            if (opened)
                connection.Open();
            try
            {
                using (var command = connection.CreateCommand())
                {
                    if (commandTimeout.HasValue)
                        command.CommandTimeout = commandTimeout.Value;
                    return action(command);
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }
    }
}
