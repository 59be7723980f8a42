// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project (no EF6 provider for
// PostgreSQL is served): the ADO.NET provider factory registered under the invariant name "EF6PostgreSql".
using System.Data.Common;
using Npgsql;

namespace EF6PostgreSql
{
    public sealed class PgProviderFactory : DbProviderFactory
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();

        public override DbConnection CreateConnection() { return new PgConnection(); }
        public override DbCommand CreateCommand() { return new PgCommand(); }
        public override DbParameter CreateParameter() { return new NpgsqlParameter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }
}
