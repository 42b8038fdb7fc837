/*
 * Specializes the generic Provider for ODBC by building a dBase-driver connection whose Dbq is the
 * given data source, appended as is.
 */
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace RENMETRA.Common
{
    public class DbfProvider
        : Provider<DbfProvider, OdbcConnection, OdbcCommand, OdbcDataReader>
    {
        protected override OdbcConnection createConnection(string dataSource)
        {
            return new OdbcConnection("Driver={Microsoft dBase Driver (*.dbf)};DriverID=277;Dbq=" + dataSource);
        }
    }
}
