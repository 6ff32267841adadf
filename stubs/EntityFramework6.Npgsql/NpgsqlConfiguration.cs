// Stands in for the EF6 provider for PostgreSQL: the configuration that a caller chooses, by its
// config file or by DbConfiguration.SetConfiguration, to reach PostgreSQL under "Npgsql".
using System.Data.Entity;
using Npgsql;

namespace EntityFramework6.Npgsql
{
    public class NpgsqlConfiguration : DbConfiguration
    {
        public NpgsqlConfiguration()
        {
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
            SetProviderServices("Npgsql", NpgsqlServices.Instance);
        }
    }
}
