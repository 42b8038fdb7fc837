// Стенд-ин драйвера dBase ODBC (System.Data.Odbc) над файлами .dbf папки из строки соединения
// "Driver={Microsoft dBase Driver (*.dbf)};DriverID=277;Dbq=<папка>". Только CREATE TABLE, INSERT с ? и SELECT *.
using System.Data.Common;
using Stubs.Data;
using Stubs.Data.Dbf;

namespace System.Data.Odbc
{
    public sealed class OdbcConnection : DbfConnection
    {
        public OdbcConnection() : base(true) { }

        public OdbcConnection(string connectionString) : base(true) { ConnectionString = connectionString; }

        public new OdbcCommand CreateCommand() => new OdbcCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();
    }

    public sealed class OdbcCommand : DbfCommand
    {
        readonly OdbcParameterCollection _parameters = new OdbcParameterCollection();

        public OdbcCommand() { }

        public OdbcCommand(string cmdText) { CommandText = cmdText; }

        public OdbcCommand(string cmdText, OdbcConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public new OdbcConnection Connection
        {
            get { return (OdbcConnection)DbConnection; }
            set { DbConnection = value; }
        }

        public new OdbcParameterCollection Parameters => _parameters;
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new OdbcDataReader ExecuteReader() => (OdbcDataReader)base.ExecuteReader();

        public new OdbcDataReader ExecuteReader(CommandBehavior behavior) => (OdbcDataReader)base.ExecuteReader(behavior);

        protected override DbParameter CreateDbParameter() => new OdbcParameter();

        private protected override DbfDataReader CreateReader(DbfTable table, int affected, DbConnection closeWith) =>
            new OdbcDataReader(table, affected, closeWith);
    }

    public sealed class OdbcDataReader : DbfDataReader
    {
        internal OdbcDataReader(DbfTable table, int affected, DbConnection closeWith) : base(table, affected, closeWith) { }
    }

    public sealed class OdbcParameter : StubParameter
    {
        public OdbcParameter() { }

        public OdbcParameter(string name, object value) : base(name, value) { }
    }

    public sealed class OdbcParameterCollection : StubParameterCollection<OdbcParameter>
    {
        internal OdbcParameterCollection() { }
    }
}
