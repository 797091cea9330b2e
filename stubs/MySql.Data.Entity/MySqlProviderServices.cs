// Replaces the unserved MySql.Data.Entity package (the EF6 provider for MySQL): a small
// working stand-in written from its callers; connections and commands go to MySql.Data.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Xml;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>Turns EF command trees into MySql.Data commands.</summary>
    public class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var command = new MySqlCommand();
            command.CommandText = new MySqlSqlGenerator(command).Generate(commandTree);
            return CreateCommandDefinition(command);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub gives the fixed token "MySQL" without opening the connection; the
            // MySql.Data.Entity provider reads the server's version to choose its token.
            return MySqlProviderManifest.Token;
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new MySqlProviderManifest();
        }
    }

    /// <summary>The store types of MySQL for the CLR types that the entities use.</summary>
    public class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public const string Token = "MySQL";

        private const string Xml =
            "<ProviderManifest Namespace=\"MySql\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>" +
            "<Type Name=\"bool\" PrimitiveTypeKind=\"Boolean\"/>" +
            "<Type Name=\"utinyint\" PrimitiveTypeKind=\"Byte\"/>" +
            "<Type Name=\"smallint\" PrimitiveTypeKind=\"Int16\"/>" +
            "<Type Name=\"int\" PrimitiveTypeKind=\"Int32\"/>" +
            "<Type Name=\"bigint\" PrimitiveTypeKind=\"Int64\"/>" +
            "<Type Name=\"float\" PrimitiveTypeKind=\"Single\"/>" +
            "<Type Name=\"double\" PrimitiveTypeKind=\"Double\"/>" +
            "<Type Name=\"datetime\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions><Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"6\" Constant=\"false\"/></FacetDescriptions></Type>" +
            "<Type Name=\"time\" PrimitiveTypeKind=\"Time\"><FacetDescriptions><Precision Minimum=\"0\" Maximum=\"6\" DefaultValue=\"6\" Constant=\"false\"/></FacetDescriptions></Type>" +
            "<Type Name=\"guid\" PrimitiveTypeKind=\"Guid\"/>" +
            "<Type Name=\"varchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions><MaxLength Minimum=\"1\" Maximum=\"2147483647\" DefaultValue=\"2147483647\" Constant=\"false\"/><Unicode DefaultValue=\"true\" Constant=\"true\"/><FixedLength DefaultValue=\"false\" Constant=\"true\"/></FacetDescriptions></Type>" +
            "<Type Name=\"blob\" PrimitiveTypeKind=\"Binary\"><FacetDescriptions><MaxLength Minimum=\"1\" Maximum=\"2147483647\" DefaultValue=\"2147483647\" Constant=\"false\"/><FixedLength DefaultValue=\"false\" Constant=\"true\"/></FacetDescriptions></Type>" +
            "</Types></ProviderManifest>";

        public MySqlProviderManifest()
            : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Convert(storeType, PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            foreach (var storeType in GetStoreTypes())
            {
                if (storeType.PrimitiveTypeKind == kind)
                {
                    return Convert(edmType, storeType);
                }
            }

            // The manifest lists no decimal, char or text type, so a Decimal member throws
            // NotSupportedException in this stub; the MySql.Data.Entity manifest maps decimal.
            throw new NotSupportedException("MySQL has no store type for " + kind);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_").Replace("\\", "~\\");
        }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // This stub returns null for every information type; the MySql.Data.Entity manifest
            // returns its store schema definition and mapping XML here.
            return null;
        }

        private static TypeUsage Convert(TypeUsage from, PrimitiveType to)
        {
            Facet maxLength;
            var bounded = from.Facets.TryGetValue("MaxLength", false, out maxLength) && maxLength.Value is int;
            switch (to.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return bounded ? TypeUsage.CreateStringTypeUsage(to, true, false, (int)maxLength.Value) : TypeUsage.CreateStringTypeUsage(to, true, false);
                case PrimitiveTypeKind.Binary:
                    return bounded ? TypeUsage.CreateBinaryTypeUsage(to, false, (int)maxLength.Value) : TypeUsage.CreateBinaryTypeUsage(to, false);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(to);
            }
        }
    }
}
