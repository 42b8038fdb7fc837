using System.Data.Common;
using System.Data;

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

        private static T _provider;

        public static int Execute(string commandText, TConnection conn)
        {
            return 0;
        }

        public static int Execute(string commandText, string dataSource)
        {
            return 0;
        }

        public static TReader ExecuteReader(string commandText, TConnection conn)
        {
            return null;
        }

        public static IDataReader GetReader(string dataSource, string commandText)
        {
            return null;
        }

        public static DataTable GetTable(string dataSource, string commandText)
        {
            return null;
        }

        public static DataTable GetTable(string dbfFile)
        {
            return null;
        }

        protected abstract TConnection createConnection(string dataSource);

        public static TConnection CreateConnection(string dataSource)
        {
            return null;
        }
        static Provider()
        {
            _provider = new T();
        }
    }
}
