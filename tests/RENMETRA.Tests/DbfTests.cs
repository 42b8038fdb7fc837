/*
 * Tests writing DBF tables. Export fills a caller-defined Table from entity objects or a query,
 * and DbfExport copies the rows of a SQL command. VfpProvider and DbfProvider read the files back.
 * xUnit builds a new instance for each test, so every test gets its own temporary folder, created
 * in the constructor and deleted with its contents in Dispose. The entity tests tag their cities
 * with a fresh GUID code so the query picks only the rows made by that test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using GEst.Common;
using GEst.Expression;
using Path = System.IO.Path;
using RENMETRA.Common;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class DbfTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "renmetra-dbf-" + Guid.NewGuid().ToString("N"));

        public DbfTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>Таблица вызывающего: поселения с датой из параметра экспорта</summary>
        class CityTable : Table
        {
            /// <summary>
            /// Schema mirrors the columns of a schema table (ColumnName, DataType, ColumnSize,
            /// NumericPrecision, NumericScale); STATUS is declared with precision 5, which the
            /// failing-object test exceeds.
            /// </summary>
            public CityTable() : base("CITIES")
            {
                Schema = new DataTable();
                Schema.Columns.Add("ColumnName", typeof(string));
                Schema.Columns.Add("DataType", typeof(Type));
                Schema.Columns.Add("ColumnSize", typeof(int));
                Schema.Columns.Add("NumericPrecision", typeof(int));
                Schema.Columns.Add("NumericScale", typeof(int));
                Schema.Rows.Add("NAME", typeof(string), 40, 0, 0);
                Schema.Rows.Add("STATUS", typeof(decimal), 5, 5, 0);
                Schema.Rows.Add("DATEADD", typeof(DateTime), 8, 0, 0);
                Schema.Rows.Add("ACTIVE", typeof(bool), 1, 0, 0);
                Schema.Rows.Add("GOD", typeof(string), 4, 0, 0);
            }

            /// <summary>
            /// Each Add names a column and its source: a Lexem evaluated on the object, the export
            /// parameter, a constant, or the GOD text. STATUS gets the given 0 when the object's
            /// Status is empty, which is why the Елабуга row reads back as 0m. SaveCommand appends
            /// the finished command to the list.
            /// </summary>
            public override void Insert(BaseObject bo, object param, List<OleDbCommand> commands)
            {
                InsertCommandBuilder builder = GetBuilder();
                builder.Add("NAME", bo, new Lexem("Name"));
                builder.Add("STATUS", bo, new Lexem("Status"), 0);
                builder.Add("DATEADD", param);
                builder.Add("ACTIVE", true);
                builder.Add("GOD", GOD);
                builder.SaveCommand(commands);
            }
        }

        /// <summary>
        /// Sets the three fields that the exports and queries read; status may be null to reach the
        /// STATUS default.
        /// </summary>
        static CITY City(string name, object status, string code)
        {
            CITY city = new CITY();
            city.Name.Value = name;
            city.Status.Value = status;
            city.Code.Value = code;
            return city;
        }

        [Fact]
        public void ExportWritesQueryObjectsThatBothProvidersReadBack()
        {
            string code = Guid.NewGuid().ToString();
            City("Набережные Челны", 2, code).Save();
            City("Елабуга", null, code).Save();
            Export export = new Export();
            export.AddTable(new CityTable());
            List<string> inserted = new List<string>();
            // Records each inserted object with its table; the list is sorted before comparing, so
            // the assert does not depend on the order the query returns objects.
            export.OnInserted += (table, bo) => inserted.Add(((CITY)bo).Name.Value + "→" + table.TableName);

            ExportResult result;
            using (OleDbConnection conn = VfpProvider.CreateConnection(dir))
                result = export.Run(new Query("CITY", new EqualLexem("Code", code)), conn, new DateTime(2024, 5, 17));

            Assert.Equal(2, result.Total);
            Assert.Equal(2, result.Inserted);
            Assert.Empty(result.Exceptions);
            Assert.Equal(new[] { "Елабуга→CITIES", "Набережные Челны→CITIES" }, inserted.OrderBy(s => s));
            string file = Path.Combine(dir, "CITIES.dbf");
            // Both readers must see the same two rows: the name, STATUS as a decimal, DATEADD
            // taken from the run parameter, ACTIVE true and GOD equal to the current year as text.
            foreach (DataTable read in new[] { VfpProvider.GetTable(file), DbfProvider.GetTable(file) })
            {
                var rows = read.Rows.Cast<DataRow>().OrderBy(r => (string)r["NAME"]).ToList();
                Assert.Equal(new object[] { "Елабуга", 0m, new DateTime(2024, 5, 17), true, LocalConfiguration.GetDateTime().Year.ToString() }, rows[0].ItemArray);
                Assert.Equal(new object[] { "Набережные Челны", 2m }, rows[1].ItemArray.Take(2));
                Assert.Equal(2, rows.Count);
            }
        }

        [Fact]
        public void ExportKeepsFailingObjectAndAppendsToExistingTable()
        {
            string code = Guid.NewGuid().ToString();
            Export export = new Export();
            export.AddTable(new CityTable());
            using (OleDbConnection conn = VfpProvider.CreateConnection(dir))
            {
                // The middle city's status 1234567 needs seven digits where STATUS has precision
                // 5, so its insert fails while the others still go in: Total 3, Inserted 2, one
                // exception.
                ExportResult result = export.Run(new[] { City("Чистополь", 1, code), City("Слишком большой", 1234567, code), City("Бугульма", 3, code) }, conn, DateTime.Today);
                Assert.Equal(3, result.Total);
                Assert.Equal(2, result.Inserted);
                Exception error = Assert.Single(result.Exceptions);
                Assert.StartsWith("Всего объектов: 3, выгружено: 2, ошибок: 1", result.ToString());
                Assert.Contains(error.Message, result.ToString());

                // A second run on the same folder and connection adds to CITIES.dbf: the final
                // read holds the two earlier rows plus Альметьевск.
                export.Run(new[] { City("Альметьевск", 4, code) }, conn, DateTime.Today);
            }

            Assert.Equal(new[] { "Альметьевск", "Бугульма", "Чистополь" },
                VfpProvider.GetTable(Path.Combine(dir, "CITIES.dbf")).Rows.Cast<DataRow>().Select(r => (string)r["NAME"]).OrderBy(s => s));
        }

        [Fact]
        public void DbfExportWritesQueryRowsOverOldFile()
        {
            // A unique table name keeps repeated runs apart; the finally block drops it even when
            // the export throws.
            string table = "dbf_export_" + Guid.NewGuid().ToString("N");
            string target = Path.Combine(dir, "out.dbf");
            // The target already exists with text that is not a DBF, and the read-back passing
            // shows that DbfExport replaces it.
            File.WriteAllText(target, "старый файл");
            using (SqlConnection conn = new SqlConnection(ImportConfiguration.VCSQLServer))
            {
                conn.Open();
                new SqlCommand("CREATE TABLE " + table + " (name text, code varchar(15), summa numeric(10,2), num int, born date, alive boolean)", conn).ExecuteNonQuery();
                try
                {
                    // The second row is NULL in every column except num and alive, to check that
                    // nulls come back as DBNull.
                    new SqlCommand("INSERT INTO " + table + " VALUES ('Иванов Иван', 'А-1', -12345678.99, 1, '1980-02-29', true), (NULL, NULL, NULL, 2, NULL, false)", conn).ExecuteNonQuery();
                    new DbfExport(target).Run(new SqlCommand("SELECT * FROM " + table + " ORDER BY num", conn));
                }
                finally
                {
                    new SqlCommand("DROP TABLE " + table, conn).ExecuteNonQuery();
                }
            }

            DataTable read = VfpProvider.GetTable(target);
            // Column names come back upper-case, the int column reads as a decimal (1m, 2m), and
            // numeric(10,2) keeps -12345678.99 exactly.
            Assert.Equal(new[] { "NAME", "CODE", "SUMMA", "NUM", "BORN", "ALIVE" }, read.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "Иванов Иван", "А-1", -12345678.99m, 1m, new DateTime(1980, 2, 29), true }, read.Rows[0].ItemArray);
            Assert.Equal(new object[] { DBNull.Value, DBNull.Value, DBNull.Value, 2m, DBNull.Value, false }, read.Rows[1].ItemArray);
        }

        [Fact]
        public void MissingFolderGivesItsMessage()
        {
            string missing = Path.Combine(dir, "нет");
            // The message joins a fixed sentence, CRLF and the missing path.
            var ex = Assert.Throws<DirectoryNotFoundException>(() => DbfProvider.GetTable(missing, "SELECT * FROM CITIES"));
            Assert.Equal("Указанной папки на диске не существует. Проверьте правильность указания пути:\r\n" + missing, ex.Message);
        }
    }
}
