// Стенд-ин: общие соединение, команда и читатель OleDb (Visual FoxPro) и Odbc (dBase) над файлами .dbf.
// Папку задаёт ключ Data Source или Dbq строки соединения (без учёта регистра). Параметры
// позиционные: значения Parameters по порядку подставляются вместо знаков ?. Значения читателя:
// C — string (без хвостовых пробелов), N — decimal, D — DateTime, L — bool, пустое поле — DBNull.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;

namespace Stubs.Data.Dbf
{
    public abstract class DbfConnection : DbConnection
    {
        static readonly string[] FolderKeys = { "Data Source", "Dbq" };

        readonly bool _odbcRules;
        string _connectionString = "";
        string _folder = "";
        ConnectionState _state;

        internal DbfConnection(bool odbcRules) { _odbcRules = odbcRules; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                _connectionString = value ?? "";
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder(_odbcRules) { ConnectionString = _connectionString };
                string key = FolderKeys.FirstOrDefault(builder.ContainsKey);
                _folder = key == null ? "" : Convert.ToString(builder[key]).Trim();
            }
        }

        public override string DataSource { get { return _folder; } }
        public override string Database { get { return _folder; } }
        /// <summary>
        /// A fixed string that is returned even while the connection is closed. The real OleDb and
        /// Odbc connections report the provider or driver version and throw
        /// InvalidOperationException when closed.
        /// </summary>
        public override string ServerVersion { get { return "dBase III"; } }
        public override ConnectionState State { get { return _state; } }

        public override void ChangeDatabase(string databaseName) { _folder = databaseName ?? ""; }

        /// <summary>
        /// Opening a connection that is already open just leaves it open here, where the real
        /// connections throw InvalidOperationException. An empty folder is accepted without any
        /// check.
        /// </summary>
        public override void Open()
        {
            if (_folder.Length > 0 && !Directory.Exists(_folder))
                throw new DirectoryNotFoundException("Папка не найдена: " + _folder);
            // State changes here raise no StateChange event, unlike the real OleDb and Odbc
            // connections.
            _state = ConnectionState.Open;
        }

        public override void Close() { _state = ConnectionState.Closed; }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("Транзакции над файлами .dbf стенд-ин не поддерживает.");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }
    }

    public abstract class DbfCommand : DbCommand
    {
        internal DbfCommand()
        {
            CommandText = "";
            CommandTimeout = 30;
            CommandType = CommandType.Text;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }

        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            int affected;
            Run(out affected);
            return affected;
        }

        public override object ExecuteScalar()
        {
            int affected;
            DbfTable table = Run(out affected);
            return table != null && table.Rows.Count > 0 && table.Fields.Count > 0 ? table.Rows[0][0] : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int affected;
            DbfTable table = Run(out affected) ?? new DbfTable();
            return CreateReader(table, (behavior & CommandBehavior.CloseConnection) != 0 ? DbConnection : null);
        }

        internal abstract DbfDataReader CreateReader(DbfTable table, DbConnection closeWith);

        DbfTable Run(out int affected)
        {
            DbfConnection connection = DbConnection as DbfConnection;
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("Команде нужно открытое соединение.");
            List<object> args = new List<object>();
            foreach (DbParameter p in DbParameterCollection)
                args.Add(p.Value);
            return DbfSql.Execute(connection.DataSource, CommandText, args, out affected);
        }
    }

    public abstract class DbfDataReader : WrappedDataReader
    {
        readonly DbfTable _table;
        DbConnection _closeWith;

        internal DbfDataReader(DbfTable table, DbConnection closeWith)
            : base(ToDataTable(table).CreateDataReader())
        {
            _table = table;
            _closeWith = closeWith;
        }

        public override void Close()
        {
            base.Close();
            if (_closeWith != null)
                _closeWith.Close();
            _closeWith = null;
        }

        /// <summary>
        /// Схема DataTableReader, где ColumnSize — длина поля, а NumericPrecision и NumericScale у полей N —
        /// длина и число знаков после запятой.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable schema = base.GetSchemaTable();
            for (int i = 0; i < _table.Fields.Count; i++)
            {
                DbfField f = _table.Fields[i];
                DataRow row = schema.Rows[i];
                row["ColumnSize"] = f.Length;
                if (f.ClrType == typeof(decimal))
                {
                    row["NumericPrecision"] = f.Length;
                    row["NumericScale"] = f.Decimals;
                }
            }
            return schema;
        }

        static DataTable ToDataTable(DbfTable table)
        {
            DataTable data = new DataTable();
            foreach (DbfField f in table.Fields)
                data.Columns.Add(f.Name, f.ClrType);
            foreach (object[] row in table.Rows)
                data.Rows.Add(row);
            return data;
        }
    }
}
