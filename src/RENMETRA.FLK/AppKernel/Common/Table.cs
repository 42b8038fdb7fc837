/*
 * Base for a dBase output table whose fields are described by a schema DataTable shaped like
 * GetSchemaTable rows. Initalize creates the file from that schema only when it does not exist
 * yet. Subclasses implement Insert, and they use a builder from GetBuilder to collect parameters
 * converted to the schema's field types. Each builder turns them into one INSERT command and adds
 * it to a list, and the caller later gives the command a connection and runs it.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
            get { return _name; }
        }

        /// <summary>
        /// Схема таблицы: по строке на поле (ColumnName, DataType, ColumnSize, NumericPrecision, NumericScale),
        /// как у GetSchemaTable
        /// </summary>
        public DataTable Schema
        {
            get { return _schema; }
            set
            {
                _schema = value;
            }
        }

        public Table(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Создаёт файл таблицы по схеме, если его ещё нет
        /// </summary>
        public virtual void Initalize(System.Data.OleDb.OleDbConnection conn)
        {
            // An existing file is kept as it is and its fields are not checked against the schema.
            if (File.Exists(Path.Combine(conn.DataSource, TableName + ".dbf")))
                return;

            List<string> columns = new List<string>();
            foreach (DataRow column in _schema.Rows)
                columns.Add(column["ColumnName"] + " " + GetColumnType(column));

            VfpProvider.Execute("CREATE TABLE " + TableName + " (" + string.Join(", ", columns) + ")", conn);
        }

        /// <summary>
        /// Записывает строки объекта: команды вставки добавляются в commands
        /// </summary>
        public abstract void Insert(BaseObject bo, object param, List<System.Data.OleDb.OleDbCommand> commands);

        protected InsertCommandBuilder GetBuilder()
        {
            return new InsertCommandBuilder(this);
        }

        public virtual GEst.Expression.PathsCollection GetRequiredAttributes(GEst.RequiredAttributeContext context)
        {
            return new GEst.Expression.PathsCollection();
        }

        /// <summary>
        /// Параметр со значением, приведённым к типу поля схемы
        /// </summary>
        public System.Data.OleDb.OleDbParameter CreateParameter(string column, object value)
        {
            // Fields are matched to the schema ignoring case. An unknown name gives a null row, so
            // indexing it throws.
            Type type = (Type)GetColumn(column)["DataType"];
            if (value == null || value == DBNull.Value)
                value = DBNull.Value;
            else if (type == typeof(string))
                value = Convert.ToString(value);
            else
                value = Convert.ChangeType(value, type);

            return new System.Data.OleDb.OleDbParameter(column, value);
        }

        DataRow GetColumn(string column)
        {
            foreach (DataRow row in _schema.Rows)
                if (string.Equals((string)row["ColumnName"], column, StringComparison.OrdinalIgnoreCase))
                    return row;
            return null;
        }

        /// <summary>
        /// Тип поля dBase: C(длина), N(длина,знаки), D или L
        /// </summary>
        static string GetColumnType(DataRow column)
        {
            Type type = (Type)column["DataType"];
            if (type == typeof(DateTime))
                return "D";
            if (type == typeof(bool))
                return "L";
            if (type == typeof(string))
                return "C(" + column["ColumnSize"] + ")";
            return "N(" + column["NumericPrecision"] + "," + column["NumericScale"] + ")";
        }

        /// <summary>
        /// Keyed by field name, so adding the same field twice throws ArgumentException.
        /// </summary>
        protected class InsertCommandBuilder
            : Dictionary<string, System.Data.OleDb.OleDbParameter>
        {
            Table _table;
            public InsertCommandBuilder(Table table)
            {
                _table = table;
            }

            public void Add(string column, object value)
            {
                base.Add(column, _table.CreateParameter(column, value));
            }
            public void Add(string column, BaseObject bo, GEst.Expression.Lexem lexem)
            {
                Add(column, bo, lexem, null);
            }

            public void Add(string column, BaseObject bo, GEst.Expression.Lexem lexem, object defval)
            {
                // The default is used only when the expression gives null for this object.
                Add(column, lexem.Value(bo) ?? defval);
            }

            /// <summary>
            /// Одна команда INSERT по добавленным полям
            /// </summary>
            public void SaveCommand(List<System.Data.OleDb.OleDbCommand> commandList)
            {
                List<string> marks = new List<string>();
                // The command has no connection; whoever runs the list must set one.
                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand();
                foreach (System.Data.OleDb.OleDbParameter p in Values)
                {
                    cmd.Parameters.Add(p);
                    marks.Add("?");
                }
                // Keys and Values of one dictionary list their entries in matching order, so each
                // "?" lines up with its field.
                cmd.CommandText = "INSERT INTO " + _table.TableName + " (" + string.Join(", ", Keys) + ") VALUES (" + string.Join(", ", marks) + ")";
                commandList.Add(cmd);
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
                // The year of the server-adjusted clock, given as a string.
                return LocalConfiguration.GetDateTime().Year.ToString();
            }
        }
    }
}
