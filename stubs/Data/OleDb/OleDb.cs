// Стенд-ин провайдера Visual FoxPro OLE DB (System.Data.OleDb) над файлами .dbf папки из строки
// соединения "Provider=VFPOLEDB.1;Data Source=<папка>". Понимает только CREATE TABLE, INSERT с ? и SELECT *.
using System.Data.Common;
using Stubs.Data;
using Stubs.Data.Dbf;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbfConnection
    {
        public OleDbConnection() : base(false) { }

        public OleDbConnection(string connectionString) : base(false) { ConnectionString = connectionString; }

        public new OleDbCommand CreateCommand() => new OleDbCommand(null, this);

        protected override DbCommand CreateDbCommand() => CreateCommand();
    }

    public sealed class OleDbCommand : DbfCommand
    {
        readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public new OleDbConnection Connection
        {
            get { return (OleDbConnection)DbConnection; }
            set { DbConnection = value; }
        }

        public new OleDbParameterCollection Parameters => _parameters;
        protected override DbParameterCollection DbParameterCollection => _parameters;

        public new OleDbDataReader ExecuteReader() => (OleDbDataReader)base.ExecuteReader();

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) => (OleDbDataReader)base.ExecuteReader(behavior);

        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        private protected override DbfDataReader CreateReader(DbfTable table, int affected, DbConnection closeWith) =>
            new OleDbDataReader(table, affected, closeWith);
    }

    public sealed class OleDbDataReader : DbfDataReader
    {
        internal OleDbDataReader(DbfTable table, int affected, DbConnection closeWith) : base(table, affected, closeWith) { }
    }

    public sealed class OleDbParameter : StubParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value) : base(name, value) { }
    }

    public sealed class OleDbParameterCollection : StubParameterCollection<OleDbParameter>
    {
        internal OleDbParameterCollection() { }
    }
}
