// Stand-in for an Entity Framework 4 store provider for PostgreSQL, which no registry serves
// (Npgsql's own EF provider is for EF6). It hands connections, commands and parameters to Npgsql,
// maps the store types of ProviderManifest.xml, and writes SQL through SqlGenerator.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Reflection;
using System.Xml;
using Npgsql;

namespace PostgresEF4
{
    /// <summary>
    /// GetService answers only DbProviderServices.
    /// </summary>
    public sealed class PostgresProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PostgresProviderFactory Instance = new PostgresProviderFactory();

        /// <summary>Mono's System.Data.Entity ships without its embedded schema files (CSDL, SSDL,
        /// MSL, provider manifest); EF6's assembly holds the same files under the same names.
        /// The factory is resolved before any model loads.</summary>
        static PostgresProviderFactory()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => e.Name.StartsWith("System.Data.Resources.", StringComparison.Ordinal)
                ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                : null;
        }

        public override DbConnection CreateConnection()
        {
            return NpgsqlFactory.Instance.CreateConnection();
        }

        public override DbCommand CreateCommand()
        {
            return NpgsqlFactory.Instance.CreateCommand();
        }

        public override DbParameter CreateParameter()
        {
            return NpgsqlFactory.Instance.CreateParameter();
        }

        public override DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return NpgsqlFactory.Instance.CreateConnectionStringBuilder();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PostgresProviderServices.Instance : null;
        }
    }

    internal sealed class PostgresProviderServices : DbProviderServices
    {
        public static readonly PostgresProviderServices Instance = new PostgresProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            NpgsqlCommand command = new NpgsqlCommand();
            command.CommandText = new SqlGenerator(command).Generate(commandTree);
            foreach (var parameter in commandTree.Parameters)
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            // Tree parameters get only a name here, with no type, size or value. Constant
            // parameters are added earlier, by SqlGenerator, before the tree parameters are added.
            return this.CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The same fixed token is returned whatever the connection, and the server is never
            // asked for its version. GetDbProviderManifest below ignores its token, so every
            // connection gets one manifest.
            return "15";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new PostgresProviderManifest();
        }
    }

    internal sealed class PostgresProviderManifest : DbXmlEnabledProviderManifest
    {
        public PostgresProviderManifest()
            : base(XmlReader.Create(typeof(PostgresProviderManifest).Assembly.GetManifestResourceStream("PostgresEF4.ProviderManifest.xml")))
        {
        }

        /// <summary>The conceptual type of a store type, with its facets.</summary>
        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            PrimitiveType edmType = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            Facet maxLength, precision, scale;
            switch (edmType.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    if (storeType.EdmType.Name == "varchar" && storeType.Facets.TryGetValue("MaxLength", false, out maxLength) && !maxLength.IsUnbounded && maxLength.Value != null)
                        return TypeUsage.CreateStringTypeUsage(edmType, true, false, (int)maxLength.Value);
                    return TypeUsage.CreateStringTypeUsage(edmType, true, false);
                case PrimitiveTypeKind.Decimal:
                    if (storeType.Facets.TryGetValue("Precision", false, out precision) && storeType.Facets.TryGetValue("Scale", false, out scale)
                        && precision.Value != null && scale.Value != null)
                        return TypeUsage.CreateDecimalTypeUsage(edmType, (byte)precision.Value, (byte)scale.Value);
                    return TypeUsage.CreateDecimalTypeUsage(edmType);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edmType, false);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edmType, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edmType);
            }
        }

        /// <summary>The store type of a conceptual type.</summary>
        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string name;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: name = "bool"; break;
                case PrimitiveTypeKind.Int16: name = "int2"; break;
                case PrimitiveTypeKind.Int32: name = "int4"; break;
                case PrimitiveTypeKind.Int64: name = "int8"; break;
                case PrimitiveTypeKind.Single: name = "float4"; break;
                case PrimitiveTypeKind.Double: name = "float8"; break;
                case PrimitiveTypeKind.Decimal: name = "numeric"; break;
                case PrimitiveTypeKind.DateTime: name = "timestamp"; break;
                case PrimitiveTypeKind.Binary: name = "bytea"; break;
                case PrimitiveTypeKind.String: name = "text"; break;
                // Only these ten kinds map. Guid, Byte, Time, DateTimeOffset and any other kind
                // throw here instead of getting a store type.
                default: throw new NotSupportedException("No PostgreSQL type for " + edmType.EdmType.Name + ".");
            }
            return TypeUsage.CreateDefaultTypeUsage(this.StoreTypeNameToStorePrimitiveType[name]);
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // Every information type throws, including the store schema definition and mapping
            // that full providers return.
            throw new NotSupportedException("The PostgreSQL stand-in has no " + informationType + ".");
        }
    }
}
