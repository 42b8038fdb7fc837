using System.Data.SqlClient;
using System.Data.OleDb;

namespace RENMETRA.Common
{
    public class DbfExport
    {
        string _file;
        string _dir;
        System.Data.DataTable _schema;

        public DbfExport(string target)
        {
        }

        public void Run(SqlCommand sourceCmd)
        {
        }

        void Initalize(OleDbConnection c)
        {
        }

        OleDbParameter createParameter(string c, object o)
        {
            return null;
        }
    }
}
