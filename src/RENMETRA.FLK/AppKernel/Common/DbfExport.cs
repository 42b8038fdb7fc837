/*
 * Copies the rows of a SQL Server command result into a new dBase table. The constructor splits
 * the target path into a folder, used as the data source, and a file name without extension, used
 * as the table name. Run reads the result schema and lets Initialize recreate the file with field
 * types mapped from that schema. It then inserts each row with positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace RENMETRA.Common
{
    public class DbfExport
    {
        string _file;
        string _dir;
        System.Data.DataTable _schema;

        public DbfExport(string target)
        {
            _dir = Path.GetDirectoryName(target);
            _file = Path.GetFileNameWithoutExtension(target);
        }

        /// <summary>
        /// Выгружает строки результата команды в файл .dbf с полями этого результата
        /// </summary>
        public void Run(SqlCommand sourceCmd)
        {
            using (SqlDataReader reader = sourceCmd.ExecuteReader())
            using (OleDbConnection conn = VfpProvider.CreateConnection(_dir))
            {
                _schema = reader.GetSchemaTable();
                Initialize(conn);

                List<string> columns = new List<string>();
                List<string> marks = new List<string>();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    columns.Add(reader.GetName(i));
                    marks.Add("?");
                }
                // OLE DB binds "?" markers by position, so parameters must be added in the same
                // order as the column list.
                string insert = "INSERT INTO " + _file + " (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", marks) + ")";

                while (reader.Read())
                {
                    // A new command is built for each row, with one parameter per field taken from
                    // the reader.
                    using (OleDbCommand cmd = new OleDbCommand(insert, conn))
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                            cmd.Parameters.Add(createParameter(columns[i], reader.GetValue(i)));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Создаёт файл заново (старый удаляется) с полями из схемы результата
        /// </summary>
        void Initialize(OleDbConnection conn)
        {
            string path = Path.Combine(_dir, _file + ".dbf");
            // The old file is removed first, so CREATE TABLE builds the file fresh with the
            // current schema.
            if (File.Exists(path))
                File.Delete(path);

            List<string> columns = new List<string>();
            foreach (DataRow column in _schema.Rows)
            {
                Type type = (Type)column["DataType"];
                TypeCode code = Type.GetTypeCode(type);
                int size = Convert.ToInt32(column["ColumnSize"]);
                int precision = Convert.ToInt32(column["NumericPrecision"]);
                int scale = Convert.ToInt32(column["NumericScale"]);

                string columnType;
                if (type == typeof(DateTime))
                    columnType = "D";
                else if (type == typeof(bool))
                    columnType = "L";
                else if (code >= TypeCode.SByte && code <= TypeCode.Decimal)
                {
                    // длина поля N вмещает знак и точку; точность не известна или масштаб не применим
                    // (255 у целых и float в SQL Server) — самое широкое поле
                    if (precision > 0 && scale <= precision)
                        columnType = "N(" + Math.Min(precision + 2, 20) + "," + scale + ")";
                    else
                        columnType = code <= TypeCode.UInt64 ? "N(20,0)" : "N(20,6)";
                }
                else
                    // длина не известна (text) или больше допустимой — 254 знака
                    columnType = "C(" + (size > 0 && size <= 254 ? size : 254) + ")";

                columns.Add(column["ColumnName"] + " " + columnType);
            }

            VfpProvider.Execute("CREATE TABLE " + _file + " (" + string.Join(", ", columns) + ")", conn);
        }

        OleDbParameter createParameter(string column, object value)
        {
            return new OleDbParameter(column, value);
        }
    }
}
