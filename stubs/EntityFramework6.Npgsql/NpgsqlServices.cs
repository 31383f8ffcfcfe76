// Stand-in for the Entity Framework 6 provider for PostgreSQL (EntityFramework6.Npgsql), which is
// not served here. It hands the wire to Npgsql and does only the provider's own work that
// MediFormEntities needs: the manifest token, the manifest, and the SQL for the command trees.
namespace Npgsql
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;

    public class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new NpgsqlProviderManifest();
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return CreateCommandDefinition(SqlGenerator.Generate(commandTree));
        }
    }
}
