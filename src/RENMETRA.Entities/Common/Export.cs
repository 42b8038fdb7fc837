using System;
using System.Collections.Generic;
using System.Collections;
using GEst.Expression;

namespace RENMETRA.Common
{
	/// <summary>
	/// Summary description for Export.
	/// </summary>
	public partial class Export
	{
		List<Table> tables;
		
		public void AddTable(Table table)
		{
		}

        public ExportResult Run(Query query, System.Data.OleDb.OleDbConnection conn, object param)
        {
            return null;
        }

        public ExportResult Run(IList objects, System.Data.OleDb.OleDbConnection conn, object param)
		{
            return null;
        }

        public event InsertedDelegate OnInserted;
    }

    /// <summary>
    /// Строка объекта записана в таблицу
    /// </summary>
    public delegate void InsertedDelegate(Table table, GEst.Common.BaseObject bo);

    [Serializable]
    public class ExportResult
    {
        public int Total = 0;
        public int Inserted = 0;

        List<Exception> exceptions = null;

        public List<Exception> Exceptions
        {
            get
            {
                if (exceptions == null)
                    exceptions = new List<Exception>();

                return exceptions;
            }
        }

        public override string ToString()
        {
            return null;
        }
    }

    [Serializable]
    public class ExportException : Exception
    {
    }


    [Serializable]
    public class ImportCollector
    {
        ImportResultCollection results = null;
        System.IO.TextWriter logWriter;

        public ImportCollector()
        {
        }

        public ImportCollector(System.IO.TextWriter logWriter)
        {
            this.logWriter = logWriter;
        }

        public ImportResult GetResult(int entity)
        {
            return null;
        }

        public ImportResultCollection Results
        {
            get { return results; }
        }

        public System.IO.TextWriter LogWriter
        {
            get { return logWriter; }
        }

        public override string ToString()
        {
            return null;
        }
    }
}
