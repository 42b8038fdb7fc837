/*
 * Writes objects into OLE DB tables. Run first initializes every Table with the connection. Then,
 * for each object, it asks every table to build insert commands, executes them on that connection,
 * and raises OnInserted after each command. ExportResult counts objects and collects one exception
 * per failed object. ImportCollector keeps per-entity ImportResult entries and a log writer,
 * ordered by creation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.OleDb;
using System.Text;
using GEst.Common;
using GEst.Expression;

namespace RENMETRA.Common
{
	/// <summary>
	/// Summary description for Export.
	/// </summary>
	public partial class Export
	{
		/// <summary>
		/// Created by the first AddTable. Run iterates it, so at least one table must be added
		/// before Run.
		/// </summary>
		List<Table> tables;
		
		public void AddTable(Table table)
		{
            if (tables == null)
                tables = new List<Table>();

            tables.Add(table);
		}

        public ExportResult Run(Query query, System.Data.OleDb.OleDbConnection conn, object param)
        {
            // Executes the query and exports the resulting list.
            return Run(query.Execute(), conn, param);
        }

        /// <summary>
        /// Записывает каждый объект во все таблицы; ошибка объекта запоминается, экспорт идёт дальше
        /// </summary>
        public ExportResult Run(IList objects, System.Data.OleDb.OleDbConnection conn, object param)
		{
            ExportResult result = new ExportResult();

            // Every table is initialized before any object is inserted.
            foreach (Table table in tables)
                table.Initalize(conn);

            foreach (BaseObject bo in objects)
            {
                result.Total++;
                try
                {
                    // A failure in a later table leaves the commands already executed for earlier
                    // tables in place. The object is then counted as an exception, not as
                    // inserted.
                    foreach (Table table in tables)
                    {
                        // A fresh list for each table and object. Insert may add any number of
                        // commands, and OnInserted fires once per executed command, so a table
                        // producing two commands raises it twice.
                        List<OleDbCommand> commands = new List<OleDbCommand>();
                        table.Insert(bo, param, commands);
                        foreach (OleDbCommand cmd in commands)
                        {
                            cmd.Connection = conn;
                            cmd.ExecuteNonQuery();
                            if (OnInserted != null)
                                OnInserted(table, bo);
                        }
                    }
                    // Reached only when all commands of all tables ran. Example: 10 objects with 2
                    // failing gives Total 10, Inserted 8 and 2 exceptions.
                    result.Inserted++;
                }
                catch (Exception ex)
                {
                    result.Exceptions.Add(ex);
                }
            }

            return result;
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

        /// <summary>
        /// Created on first access through Exceptions.
        /// </summary>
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
            StringBuilder sb = new StringBuilder();
            // Summary line followed by one message line per exception, e.g. "Всего объектов: 10,
            // выгружено: 8, ошибок: 2" and then two messages.
            sb.AppendFormat("Всего объектов: {0}, выгружено: {1}, ошибок: {2}", Total, Inserted, Exceptions.Count);
            foreach (Exception ex in Exceptions)
                sb.AppendLine().Append(ex.Message);

            return sb.ToString();
        }
    }

    [Serializable]
    public class ExportException : Exception
    {
    }


    [Serializable]
    public class ImportCollector : IComparable<ImportCollector>
    {
        ImportResultCollection results = null;
        System.IO.TextWriter logWriter;

        /// <summary>Порядковый номер сборщика: порядок сборщиков в отсортированных коллекциях</summary>
        static int lastNumber;
        /// <summary>
        /// Interlocked.Increment gives each instance a distinct, increasing number even when
        /// instances are created concurrently, and CompareTo orders collectors by it.
        /// </summary>
        readonly int number = System.Threading.Interlocked.Increment(ref lastNumber);

        public ImportCollector()
        {
        }

        public ImportCollector(System.IO.TextWriter logWriter)
        {
            this.logWriter = logWriter;
        }

        /// <summary>
        /// Creates the collection on the first request; Results stays null until then.
        /// </summary>
        public ImportResult GetResult(int entity)
        {
            if (results == null)
                results = new ImportResultCollection();

            return results.GetResult(entity);
        }

        public ImportResultCollection Results
        {
            get { return results; }
        }

        public System.IO.TextWriter LogWriter
        {
            get { return logWriter; }
        }

        public int CompareTo(ImportCollector other)
        {
            return number.CompareTo(other.number);
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            // One tab-separated line per entity key; the result is an empty string when no result
            // was requested.
            if (results != null)
                foreach (KeyValuePair<int, ImportResult> pair in results)
                    sb.AppendLine(pair.Key + "\tвсего: " + pair.Value.Total + "\tновых: " + pair.Value.NewCount
                        + "\tобновлено: " + pair.Value.UpdatedCount + "\tошибок: " + pair.Value.Exceptions.Count);

            return sb.ToString();
        }
    }
}
