/*
 * Runs ADO.NET commands through a provider that the type T chooses. The static constructor creates
 * one T, and its createConnection builds the provider-specific connection. CreateConnection first
 * checks that the data source is an existing folder and then opens the connection. The Execute,
 * ExecuteReader, GetReader and GetTable helpers all go through that open connection. The dbf
 * overload of GetTable turns a file path into a folder to connect to and a table name to select
 * from.
 */
using System.Data.Common;
using System.Data;
using System.IO;

namespace RENMETRA.Common
{
    /// <summary>
    /// Содержит общие операции по работе с ADO.NET
    /// </summary>
    public abstract class Provider<T, TConnection, TCommand, TReader>
        where T : Provider<T, TConnection, TCommand, TReader>, new()
        where TConnection : DbConnection, new()
        where TCommand : DbCommand, new()
        where TReader : DbDataReader
    {
        protected const string DIRECTORY_NOT_FOUND = "Указанной папки на диске не существует. Проверьте правильность указания пути:\r\n";

        /// <summary>
        /// Only instance of T for this closed generic type; the static constructor sets it before
        /// any static member can use it.
        /// </summary>
        private static T _provider;

        public static int Execute(string commandText, TConnection conn)
        {
            using (TCommand cmd = new TCommand())
            {
                cmd.Connection = conn;
                cmd.CommandText = commandText;
                return cmd.ExecuteNonQuery();
            }
        }

        public static int Execute(string commandText, string dataSource)
        {
            using (TConnection conn = CreateConnection(dataSource))
                return Execute(commandText, conn);
        }

        /// <summary>
        /// The caller owns the returned reader and its connection. Closing the reader does not
        /// close the connection, because no CommandBehavior is passed.
        /// </summary>
        public static TReader ExecuteReader(string commandText, TConnection conn)
        {
            TCommand cmd = new TCommand();
            cmd.Connection = conn;
            cmd.CommandText = commandText;
            return (TReader)cmd.ExecuteReader();
        }

        public static IDataReader GetReader(string dataSource, string commandText)
        {
            // соединение закрывается вместе с читателем
            TCommand cmd = new TCommand();
            cmd.Connection = CreateConnection(dataSource);
            cmd.CommandText = commandText;
            try
            {
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                // читателя нет — соединение закрывается здесь
                cmd.Connection.Dispose();
                cmd.Dispose();
                throw;
            }
        }

        public static DataTable GetTable(string dataSource, string commandText)
        {
            DataTable table = new DataTable();
            using (IDataReader reader = GetReader(dataSource, commandText))
                table.Load(reader);
            return table;
        }

        public static DataTable GetTable(string dbfFile)
        {
            // For example, "C:\data\pers.dbf" connects to "C:\data" and runs "SELECT * FROM
            // pers.dbf".
            return GetTable(Path.GetDirectoryName(dbfFile), "SELECT * FROM " + Path.GetFileName(dbfFile));
        }

        protected abstract TConnection createConnection(string dataSource);

        public static TConnection CreateConnection(string dataSource)
        {
            // The data source must be a folder that exists; a missing folder fails here, before
            // the provider builds a connection.
            if (!Directory.Exists(dataSource))
                throw new DirectoryNotFoundException(DIRECTORY_NOT_FOUND + dataSource);

            TConnection conn = _provider.createConnection(dataSource);
            conn.Open();
            return conn;
        }
        /// <summary>
        /// Runs once per closed generic type, before the first static member is used. The new()
        /// constraint on T lets it build the concrete provider.
        /// </summary>
        static Provider()
        {
            _provider = new T();
        }
    }
}
