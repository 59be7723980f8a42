// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project: the EF6 provider
// services (manifest token "15", the provider manifest embedded in this assembly, command definitions
// built from command trees by PgSqlGenerator).
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;
using Npgsql;

namespace EF6PostgreSql
{
    public sealed class PgProviderServices : DbProviderServices
    {
        private static readonly PgProviderServices _instance = new PgProviderServices();
        private static readonly PgProviderManifest _manifest = new PgProviderManifest();

        public static PgProviderServices Instance { get { return _instance; } }

        private PgProviderServices() { }

        /// <summary>
        /// The token is fixed and the connection is never asked for its server version, where SQL
        /// Server's provider services derive the token from the server they connect to; every
        /// server gets the same manifest.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "15"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return _manifest; }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var generator = new PgSqlGenerator();
            generator.Generate(commandTree);
            return new PgCommandDefinition(generator.Sql, generator.Parameters, generator.ExpectedTypes);
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            // Byte values are widened to short to match the Smallint type that PgCommandDefinition
            // gives Byte parameters, and null becomes DBNull.Value, where the base class stores
            // the value unchanged; parameterType is not consulted.
            if (value == null) value = DBNull.Value;
            else if (value is byte) value = (short)(byte)value;
            parameter.Value = value;
        }
    }

    internal sealed class PgCommandDefinition : DbCommandDefinition
    {
        private readonly string _sql;
        private readonly List<PgSqlGenerator.ParameterDefinition> _parameters;
        private readonly Type[] _expectedTypes;

        internal PgCommandDefinition(string sql, List<PgSqlGenerator.ParameterDefinition> parameters, Type[] expectedTypes)
        {
            _sql = sql;
            _parameters = parameters;
            _expectedTypes = expectedTypes;
        }

        public override DbCommand CreateCommand()
        {
            var command = new PgCommand { CommandText = _sql, ExpectedTypes = _expectedTypes };
            foreach (var p in _parameters)
            {
                var parameter = new NpgsqlParameter { ParameterName = p.Name };
                var type = PgSqlGenerator.NpgsqlType(p.Type);
                if (type != NpgsqlTypes.NpgsqlDbType.Unknown) parameter.NpgsqlDbType = type;
                if (p.HasValue) parameter.Value = p.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }

    internal sealed class PgProviderManifest : DbXmlEnabledProviderManifest
    {
        internal PgProviderManifest() : base(ManifestReader()) { }

        private static XmlReader ManifestReader()
        {
            return XmlReader.Create(typeof(PgProviderManifest).Assembly.GetManifestResourceStream("EF6PostgreSql.ProviderManifest.xml"));
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws ProviderIncompatibleException, where SQL Server's
            // manifest returns the store schema definition and mapping XML that EF asks for by
            // name here.
            throw new ProviderIncompatibleException("EF6PostgreSql does not provide " + informationType + ".");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            string name = storeType.EdmType.Name.ToLowerInvariant();
            PrimitiveType edm;
            if (!StoreTypeNameToEdmPrimitiveType.TryGetValue(name, out edm))
                throw new ArgumentException("EF6PostgreSql: unknown store type '" + name + "'.");
            Facet f;
            switch (name)
            {
                case "varchar":
                    if (storeType.Facets.TryGetValue(MaxLengthFacetName, false, out f) && !f.IsUnbounded && f.Value != null)
                        return TypeUsage.CreateStringTypeUsage(edm, true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "text":
                    return TypeUsage.CreateStringTypeUsage(edm, true, false);
                case "bytea":
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case "numeric":
                    Facet scale;
                    if (storeType.Facets.TryGetValue(PrecisionFacetName, false, out f) && !f.IsUnbounded && f.Value != null
                        && storeType.Facets.TryGetValue(ScaleFacetName, false, out scale) && !scale.IsUnbounded && scale.Value != null)
                        return TypeUsage.CreateDecimalTypeUsage(edm, (byte)f.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(edm);
                case "timestamp":
                    if (storeType.Facets.TryGetValue(PrecisionFacetName, false, out f) && !f.IsUnbounded && f.Value != null)
                        return TypeUsage.CreateDateTimeTypeUsage(edm, (byte)f.Value);
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var primitive = edmType.EdmType as PrimitiveType;
            if (primitive == null) throw new ArgumentException("EF6PostgreSql: no store type for " + edmType);
            var store = StoreTypeNameToStorePrimitiveType;
            Facet f;
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return TypeUsage.CreateDefaultTypeUsage(store["int"]);
                case PrimitiveTypeKind.Int16: return TypeUsage.CreateDefaultTypeUsage(store["smallint"]);
                case PrimitiveTypeKind.Byte: return TypeUsage.CreateDefaultTypeUsage(store["tinyint"]);
                case PrimitiveTypeKind.Int64: return TypeUsage.CreateDefaultTypeUsage(store["bigint"]);
                case PrimitiveTypeKind.Boolean: return TypeUsage.CreateDefaultTypeUsage(store["boolean"]);
                case PrimitiveTypeKind.Double: return TypeUsage.CreateDefaultTypeUsage(store["float8"]);
                case PrimitiveTypeKind.Binary: return TypeUsage.CreateBinaryTypeUsage(store["bytea"], false);
                case PrimitiveTypeKind.DateTime:
                    if (edmType.Facets.TryGetValue(PrecisionFacetName, false, out f) && !f.IsUnbounded && f.Value != null)
                        return TypeUsage.CreateDateTimeTypeUsage(store["timestamp"], (byte)f.Value);
                    return TypeUsage.CreateDateTimeTypeUsage(store["timestamp"], null);
                case PrimitiveTypeKind.Decimal:
                    Facet scale;
                    if (edmType.Facets.TryGetValue(PrecisionFacetName, false, out f) && !f.IsUnbounded && f.Value != null
                        && edmType.Facets.TryGetValue(ScaleFacetName, false, out scale) && !scale.IsUnbounded && scale.Value != null)
                        return TypeUsage.CreateDecimalTypeUsage(store["numeric"], (byte)f.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(store["numeric"]);
                case PrimitiveTypeKind.String:
                    if (edmType.Facets.TryGetValue(MaxLengthFacetName, false, out f) && !f.IsUnbounded && f.Value != null)
                        return TypeUsage.CreateStringTypeUsage(store["varchar"], true, false, (int)f.Value);
                    return TypeUsage.CreateStringTypeUsage(store["text"], true, false);
                default:
                    // Guid, Single, DateTimeOffset and Time fall here and throw, where SQL
                    // Server's manifest maps them to uniqueidentifier, real, datetimeoffset and
                    // time.
                    throw new NotSupportedException("EF6PostgreSql: no store type for " + primitive.PrimitiveTypeKind);
            }
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '\\';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        public override bool SupportsInExpression() { return true; }
    }
}
