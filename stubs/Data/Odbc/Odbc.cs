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

        protected override DbCommand CreateDbCommand() { return new OdbcCommand(null, this); }
    }

    public sealed class OdbcCommand : DbfCommand
    {
        readonly OdbcParameterCollection _parameters = new OdbcParameterCollection();

        public OdbcCommand() { }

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

        /// <summary>
        /// In System.Data.Odbc, OdbcCommand exposes Parameters as an OdbcParameterCollection. This
        /// stub has no such property, so Parameters is DbCommand's DbParameterCollection.
        /// </summary>
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }

        protected override DbParameter CreateDbParameter() { return new OdbcParameter(); }

        internal override DbfDataReader CreateReader(DbfTable table, DbConnection closeWith)
        {
            return new OdbcDataReader(table, closeWith);
        }
    }

    public sealed class OdbcDataReader : DbfDataReader
    {
        internal OdbcDataReader(DbfTable table, DbConnection closeWith) : base(table, closeWith) { }
    }

    public sealed class OdbcParameter : StubParameter
    {
        public OdbcParameter() { }
    }

    public sealed class OdbcParameterCollection : StubParameterCollection<OdbcParameter>
    {
        internal OdbcParameterCollection() { }
    }
}
