// Stand-in Entity Framework 6 provider for PostgreSQL, written for this project: command wrapper around
// NpgsqlCommand (Npgsql parameters, @name placeholders). Every result is read fully into a PgDataReader
// before it is handed back, so several readers can be open at once on one connection (the code was
// written for SQL Server with MultipleActiveResultSets).
using System;
using System.Data;
using System.Data.Common;
using Npgsql;

namespace EF6PostgreSql
{
    public sealed class PgCommand : DbCommand
    {
        internal readonly NpgsqlCommand Inner = new NpgsqlCommand();
        private PgConnection _connection;
        private PgTransaction _transaction;

        /// <summary>CLR types that EF expects for the columns of the first result (set for generated queries).</summary>
        internal Type[] ExpectedTypes;

        public override string CommandText { get { return Inner.CommandText; } set { Inner.CommandText = value; } }
        public override int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return Inner.CommandType; } set { Inner.CommandType = value; } }
        public override bool DesignTimeVisible { get { return Inner.DesignTimeVisible; } set { Inner.DesignTimeVisible = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return Inner.UpdatedRowSource; } set { Inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (PgConnection)value;
                Inner.Connection = _connection == null ? null : _connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                _transaction = (PgTransaction)value;
                Inner.Transaction = _transaction == null ? null : _transaction.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return Inner.Parameters; } }
        protected override DbParameter CreateDbParameter() { return Inner.CreateParameter(); }

        public override void Cancel() { Inner.Cancel(); }
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            FixParameters();
            return Inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            FixParameters();
            return Inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            FixParameters();
            PgDataReader result;
            using (var reader = Inner.ExecuteReader(behavior & ~CommandBehavior.CloseConnection))
            {
                result = PgDataReader.Load(reader, ExpectedTypes);
            }
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                var connection = _connection;
                result.OnClose = () => connection.Close();
            }
            return result;
        }

        /// <summary>PostgreSQL has no 1-byte integer: Byte values go as smallint; null as DBNull.</summary>
        private void FixParameters()
        {
            foreach (NpgsqlParameter p in Inner.Parameters)
            {
                object v = p.Value;
                if (v == null) p.Value = DBNull.Value;
                else if (v is byte) p.Value = (short)(byte)v;
                else if (v is sbyte) p.Value = (short)(sbyte)v;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
