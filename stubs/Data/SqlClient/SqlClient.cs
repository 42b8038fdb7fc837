// Стенд-ин SQL Server (System.Data.SqlClient): соединение, команда и читатель передают всю работу Npgsql
// (PostgreSQL). Строка соединения уходит в Npgsql как есть, текст команды с параметрами @имя — тоже.
// CommandType.StoredProcedure превращается в CALL имя(p1 => @p1, ...): аргументы по именам параметров
// без ведущего @. Читатель отдаёт date как DateTime, time — как TimeSpan.
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using Stubs.Data;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        readonly NpgsqlConnection _inner = new NpgsqlConnection();

        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        internal NpgsqlConnection Inner { get { return _inner; } }

        public override string ConnectionString
        {
            get { return _inner.ConnectionString; }
            set { _inner.ConnectionString = value; }
        }

        public override string Database { get { return _inner.Database; } }
        public override string DataSource { get { return _inner.DataSource; } }
        public override string ServerVersion { get { return _inner.ServerVersion; } }
        public override ConnectionState State { get { return _inner.State; } }

        public override void Open() { _inner.Open(); }

        public override void Close() { _inner.Close(); }

        public override void ChangeDatabase(string databaseName) { _inner.ChangeDatabase(databaseName); }

        protected override DbCommand CreateDbCommand() { return new SqlCommand(null, this); }

        /// <summary>
        /// Returns the Npgsql transaction itself, not a SqlTransaction as the real
        /// SqlConnection.BeginTransaction does.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return _inner.BeginTransaction(isolationLevel); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCommand : DbCommand
    {
        readonly SqlParameterCollection _parameters = new SqlParameterCollection();
        NpgsqlCommand _inner;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            CommandTimeout = 30;
            CommandType = CommandType.Text;
            Connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters { get { return _parameters; } }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
            if (_inner != null)
                _inner.Cancel();
        }

        /// <summary>
        /// Prepare does nothing in this stub, whereas the real SqlCommand.Prepare creates a
        /// prepared version of the command on the server.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        public override int ExecuteNonQuery() { return Build().ExecuteNonQuery(); }

        public override object ExecuteScalar() { return Build().ExecuteScalar(); }

        public new SqlDataReader ExecuteReader() { return new SqlDataReader(Build().ExecuteReader(CommandBehavior.Default)); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlDataReader(Build().ExecuteReader(behavior)); }

        NpgsqlCommand Build()
        {
            if (Connection == null)
                throw new InvalidOperationException("Команде не задано соединение.");
            NpgsqlCommand cmd = _inner = new NpgsqlCommand { Connection = Connection.Inner, CommandTimeout = CommandTimeout };
            cmd.Transaction = DbTransaction as NpgsqlTransaction;
            List<string> args = new List<string>();
            foreach (SqlParameter p in _parameters)
            {
                string name = p.ParameterName.TrimStart('@');
                // A null Value is sent as DBNull here, whereas real SqlClient treats a null Value
                // as a parameter that was not supplied, and the server then rejects the call.
                cmd.Parameters.Add(new NpgsqlParameter(name, p.Value ?? DBNull.Value));
                args.Add(name + " => @" + name);
            }
            cmd.CommandText = CommandType == CommandType.StoredProcedure
                ? "CALL " + CommandText + "(" + string.Join(", ", args) + ")"
                : CommandText;
            return cmd;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _inner != null)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlParameter : StubParameter
    {
        public SqlParameter() { }
    }

    public sealed class SqlParameterCollection : StubParameterCollection<SqlParameter>
    {
        internal SqlParameterCollection() { }
    }

    public sealed class SqlDataReader : WrappedDataReader
    {
        internal SqlDataReader(NpgsqlDataReader inner) : base(inner) { }
    }
}
