// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project: connection and
// transaction wrappers around Npgsql. The connection takes the SqlConnectionStringBuilder form that the
// code builds (Data Source=host\instance;Initial Catalog=...;User ID=...;Password=...) and turns it into
// an Npgsql connection string.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Transactions;
using Npgsql;

namespace EF6PostgreSql
{
    public sealed class PgConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner = new NpgsqlConnection();
        private string _connectionString = "";

        public PgConnection()
        {
            Inner.StateChange += (s, e) => OnStateChange(e);
        }

        public PgConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                Inner.ConnectionString = _connectionString.Length == 0 ? "" : ToNpgsql(_connectionString);
            }
        }

        /// <summary>SqlConnectionStringBuilder form → Npgsql form (port 5432, instance name dropped).</summary>
        internal static string ToNpgsql(string connectionString)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var dst = new NpgsqlConnectionStringBuilder();
            dst.Port = 5432;
            foreach (string key in src.Keys)
            {
                string value = Convert.ToString(src[key], CultureInfo.InvariantCulture);
                switch (key.ToLowerInvariant())
                {
                    case "data source":
                    case "server":
                    case "address":
                    case "addr":
                    case "network address":
                    case "host":
                        // The instance name after a backslash is dropped, where SqlConnection
                        // would connect to that named instance: "srv\sql1" gives the host "srv".
                        string host = value.Split('\\')[0].Trim();
                        if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
                        // SqlConnection takes a port written after a comma in the server name
                        // ("srv,1444"); here that part is cut off, so the port stays 5432 unless a
                        // separate Port key sets it.
                        int comma = host.IndexOf(',');
                        if (comma >= 0) host = host.Substring(0, comma);
                        if (host == "" || host == "." || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)) host = "localhost";
                        dst.Host = host;
                        break;
                    case "port": dst.Port = int.Parse(value, CultureInfo.InvariantCulture); break;
                    case "initial catalog":
                    case "database":
                        dst.Database = value; break;
                    case "user id":
                    case "uid":
                    case "user":
                    case "username":
                        dst.Username = value; break;
                    case "password":
                    case "pwd":
                        dst.Password = value; break;
                    case "connect timeout":
                    case "connection timeout":
                    case "timeout":
                        dst.Timeout = Math.Min(1024, int.Parse(value, CultureInfo.InvariantCulture)); break;
                    case "persist security info":
                        dst.PersistSecurityInfo = Convert.ToBoolean(value, CultureInfo.InvariantCulture); break;
                    default:
                        break; // MultipleActiveResultSets, Integrated Security, ...: nothing to pass on
                }
            }
            // Integrated Security, which SqlConnection uses for Windows authentication, falls into
            // the default case and is dropped, so with no user id the name of the local account is
            // sent as the PostgreSQL user.
            if (string.IsNullOrEmpty(dst.Username)) dst.Username = Environment.UserName;
            return dst.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override int ConnectionTimeout { get { return Inner.ConnectionTimeout; } }
        protected override DbProviderFactory DbProviderFactory { get { return PgProviderFactory.Instance; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void EnlistTransaction(Transaction transaction) { Inner.EnlistTransaction(transaction); }

        protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
        {
            return new PgTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new PgCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class PgTransaction : DbTransaction
    {
        internal readonly NpgsqlTransaction Inner;
        private PgConnection _connection;

        internal PgTransaction(PgConnection connection, NpgsqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        /// <summary>Like SqlTransaction: null once committed or rolled back.</summary>
        protected override DbConnection DbConnection { get { return _connection; } }
        public override System.Data.IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit() { Inner.Commit(); _connection = null; }
        public override void Rollback() { Inner.Rollback(); _connection = null; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Inner.Dispose(); _connection = null; }
            base.Dispose(disposing);
        }
    }
}
