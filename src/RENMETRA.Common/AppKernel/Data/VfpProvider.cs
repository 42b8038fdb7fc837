/*
 * Specializes the generic Provider for OLE DB, building a VFPOLEDB connection whose Data Source is
 * the caller's path appended as is.
 */
using System.Data.OleDb;
using System.Data.Odbc;

namespace RENMETRA.Common
{
    public class VfpProvider : Provider<VfpProvider, OleDbConnection, OleDbCommand, OleDbDataReader>
    {
        protected override OleDbConnection createConnection(string dataSource)
        {
            return new OleDbConnection("Provider=VFPOLEDB.1;Data Source=" + dataSource);
        }
    }
}
