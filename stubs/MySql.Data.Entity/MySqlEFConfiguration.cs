// Replaces the unserved MySql.Data.Entity package (the EF6 provider for MySQL): a small
// working stand-in written from its callers; connections and commands go to MySql.Data.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using MySql.Data.MySqlClient;

namespace MySql.Data.Entity
{
    /// <summary>Binds EF6 to MySql.Data under the invariant name "MySql.Data.MySqlClient".</summary>
    public class MySqlEFConfiguration : DbConfiguration
    {
        public const string ProviderName = "MySql.Data.MySqlClient";

        public MySqlEFConfiguration()
        {
            SetProviderFactory(ProviderName, MySqlClientFactory.Instance);
            SetProviderServices(ProviderName, MySqlProviderServices.Instance);
            SetDefaultConnectionFactory(new MySqlConnectionFactory());
        }
    }

    /// <summary>Opens a MySqlConnection for a connection string.</summary>
    public class MySqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            return new MySqlConnection(nameOrConnectionString);
        }
    }
}
