// Стенд-ин SQL Server (System.Data.SqlClient): соединение, команда и читатель передают всю работу Npgsql
// (PostgreSQL). Строка соединения уходит в Npgsql как есть, текст команды с параметрами @имя — тоже.
// CommandType.StoredProcedure превращается в CALL имя(p1 => @p1, ...): аргументы по именам параметров
// без ведущего @; у Output-параметров — NULL, их значения после ExecuteNonQuery/ExecuteScalar берутся из
// строки, которую вернул CALL. Читатель отдаёт date как DateTime, time — как TimeSpan.
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using Stubs.Data;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection
    {
        readonly NpgsqlConnection _inner = new NpgsqlConnection();

        public SqlConnection() { }

        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        internal NpgsqlConnection Inner => _inner;

        public override string ConnectionString
        {
            get { return _inner.ConnectionString; }
            set { _inner.ConnectionString = value; }
        }

        public override string Database => _inner.Database;
        public override string DataSource => _inner.DataSource;
        public override string ServerVersion => _inner.ServerVersion;
        public override ConnectionState State => _inner.State;
        public override int ConnectionTimeout => _inner.ConnectionTimeout;

        public override void Open() => _inner.Open();

        public override void Close() => _inner.Close();

        public override void ChangeDatabase(string databaseName) => _inner.ChangeDatabase(databaseName);

        public new SqlCommand CreateCommand() => new SqlCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => _inner.BeginTransaction(isolationLevel);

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

        public SqlCommand() { }

        public SqlCommand(string cmdText) { CommandText = cmdText; }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters => _parameters;

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection => _parameters;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() => _inner?.Cancel();

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() => new SqlParameter();

        public override int ExecuteNonQuery() => WithOutput(Build().ExecuteNonQuery());

        public override object ExecuteScalar() => WithOutput(Build().ExecuteScalar());

        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new SqlDataReader ExecuteReader(CommandBehavior behavior) => new SqlDataReader(Build().ExecuteReader(behavior));

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        NpgsqlCommand Build()
        {
            if (Connection == null)
                throw new InvalidOperationException("Команде не задано соединение.");
            var cmd = _inner = new NpgsqlCommand { Connection = Connection.Inner, CommandTimeout = CommandTimeout };
            cmd.Transaction = DbTransaction as NpgsqlTransaction;
            var args = new List<string>();
            foreach (SqlParameter p in _parameters)
            {
                string name = p.ParameterName.TrimStart('@');
                var np = new NpgsqlParameter(name, p.Value ?? DBNull.Value) { Direction = p.Direction };
                if (p.DbTypeSet)
                    np.DbType = p.DbType;
                cmd.Parameters.Add(np);
                args.Add(name + " => " + (p.Direction == ParameterDirection.Output ? "NULL" : "@" + name));
            }
            cmd.CommandText = CommandType == CommandType.StoredProcedure
                ? "CALL " + CommandText + "(" + string.Join(", ", args) + ")"
                : CommandText;
            return cmd;
        }

        // Переносит значения Output- и InputOutput-параметров из выполненной команды.
        T WithOutput<T>(T result)
        {
            for (int i = 0; i < _parameters.Count; i++)
                if (_parameters[i].Direction != ParameterDirection.Input)
                    _parameters[i].Value = _inner.Parameters[i].Value;
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner?.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlParameter : StubParameter
    {
        public SqlParameter() { }

        public SqlParameter(string parameterName, object value) : base(parameterName, value) { }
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
