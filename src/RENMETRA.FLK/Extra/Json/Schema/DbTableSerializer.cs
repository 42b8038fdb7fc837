using System.Collections.Generic;
using GEst.Common;
using System.Data.SqlClient;
using RENMETRA.Entities;
using GEst.Entities;
using System.Data;

namespace RENMETRA.Common
{
    public abstract class Table
        : GEst.IRequiredAttributes
    {
        string _name;
        DataTable _schema;

        public string TableName
        {
            get { return null; }
        }

        public DataTable Schema
        {
            get { return _schema; }
            set
            {
            }
        }

        public Table(string name)
        {
        }

        public virtual void Initalize(System.Data.OleDb.OleDbConnection conn)
        {
        }

        protected InsertCommandBuilder GetBuilder()
        {
            return null;
        }

        public virtual GEst.Expression.PathsCollection GetRequiredAttributes(GEst.RequiredAttributeContext context)
        {
            return null;
        }

        public System.Data.OleDb.OleDbParameter CreateParameter(string column, object value)
        {
            return null;
        }

        protected class InsertCommandBuilder
            : Dictionary<string, System.Data.OleDb.OleDbParameter>
        {
            Table _table;
            public InsertCommandBuilder(Table table)
            {
            }

            public void Add(string column, object value)
            {
            }
            public void Add(string column, BaseObject bo, GEst.Expression.Lexem lexem)
            {
            }

            public void Add(string column, BaseObject bo, GEst.Expression.Lexem lexem, object defval)
            {
            }

            public void SaveCommand(List<System.Data.OleDb.OleDbCommand> commandList)
            {
            }
        }

        public string Name
        {
            get { return _name; }
        }

        protected static string GOD
        {
            get
            {
                return null;
            }
        }
    }
}
