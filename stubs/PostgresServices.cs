// Stand-in for an Entity Framework 6 provider for PostgreSQL, which no package here serves:
// SQL Server's provider writes the SQL, Npgsql runs it.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.SqlServer;
using Npgsql;

namespace ConsoleApplication
{
    public class PostgresConfiguration : DbConfiguration
    {
        public PostgresConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", new PostgresServices());
        }
    }

    public class PostgresServices : DbProviderServices
    {
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // The connection is ignored and the fixed SQL Server 2008 token is returned, where a
            // real provider derives the token from the server.
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            string sql = SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand().CommandText;
            return CreateCommandDefinition(new NpgsqlCommand(sql.Replace('[', '"').Replace(']', '"')));
        }
    }
}
