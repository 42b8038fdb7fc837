// Стенд-ин провайдера Visual FoxPro OLE DB (System.Data.OleDb) над файлами .dbf папки из строки
// соединения "Provider=VFPOLEDB.1;Data Source=<папка>". Понимает только CREATE TABLE, INSERT с ? и SELECT *.
using System.Data.Common;
using Stubs.Data;
using Stubs.Data.Dbf;

namespace System.Data.OleDb
{
    /// <summary>
    /// System.Data.OleDb rejects a connection string without a Provider key and loads that
    /// provider. This stub ignores Provider and takes only the folder from Data Source.
    /// </summary>
    public sealed class OleDbConnection : DbfConnection
    {
        public OleDbConnection() : base(false) { }

        public OleDbConnection(string connectionString) : base(false) { ConnectionString = connectionString; }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }
    }

    public sealed class OleDbCommand : DbfCommand
    {
        readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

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

        public new OleDbParameterCollection Parameters { get { return _parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }

        internal override DbfDataReader CreateReader(DbfTable table, DbConnection closeWith)
        {
            return new OleDbDataReader(table, closeWith);
        }
    }

    public sealed class OleDbDataReader : DbfDataReader
    {
        internal OleDbDataReader(DbfTable table, DbConnection closeWith) : base(table, closeWith) { }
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
