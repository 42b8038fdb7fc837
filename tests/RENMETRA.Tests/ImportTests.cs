/*
 * Tests the import classes that read a DataTable into entities. InsertImport creates objects, and
 * UpdateImport updates by key and creates the rest. The refresh imports change only stored
 * objects, and CustomInsertImport adds only unknown keys. Each import reports into an
 * ImportCollector, which writes a log and keeps results read back with GetResult. Rows carry a
 * fresh GUID code, and Names reads them back sorted, so tests do not see each other's data.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using GEst.Common;
using GEst.Expression;
using RENMETRA.Common;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Builds the input table. Columns whose names end in ID are typed Guid and the rest
        /// object. Each row array is added by position, so "SocialStatusID,Code,Name" needs three
        /// values per row.
        /// </summary>
        static DataTable Table(string columns, params object[][] rows)
        {
            DataTable t = new DataTable();
            foreach (string c in columns.Split(','))
                t.Columns.Add(c, c.EndsWith("ID") ? typeof(Guid) : typeof(object));
            foreach (object[] r in rows)
                t.Rows.Add(r);
            return t;
        }

        /// <summary>
        /// Returns a StepInt holding the node's index in the entity's description; it is used to
        /// point a link item at a node.
        /// </summary>
        internal static StepInt Step(string entity, string node)
        {
            return new StepInt(BaseObject.GetObjectDescription(entity).IndexOf(node));
        }

        /// <summary>
        /// Counts the stored objects of the entity whose node equals the value.
        /// </summary>
        static int Stored(string entity, string node, object value)
        {
            return new Query(entity, new EqualLexem(node, value)).Execute().Count;
        }

        static SOCIAL_STATUS Social(string code, string name)
        {
            SOCIAL_STATUS s = new SOCIAL_STATUS();
            s.Code.Value = code;
            s.Name.Value = name;
            s.Save();
            return s;
        }

        /// <summary>
        /// Names of the stored statuses with this code, sorted and joined by commas, so the asserts
        /// do not depend on query order.
        /// </summary>
        static string Names(string code)
        {
            return string.Join(",", new Query("SOCIAL_STATUS", new EqualLexem("Code", code)).Execute()
                .Select(s => ((SOCIAL_STATUS)s).Name.Value).OrderBy(n => n));
        }

        [Fact]
        public void InsertImportMapsColumnsAndLinkItems()
        {
            string code = Guid.NewGuid().ToString();
            // The first code carries two trailing spaces and must still be found by Names(code).
            InsertImport<SOCIAL_STATUS> import = new InsertImport<SOCIAL_STATUS>(Table("Code,Title",
                new object[] { code + "  ", "Рабочий" }, new object[] { code, "Пенсионер" }));
            import.Add(new LinkItem(Step("SOCIAL_STATUS", "Name"), "Title"));
            StringWriter log = new StringWriter();
            ImportCollector collector = new ImportCollector(log);

            import.Import(collector);

            Assert.Equal("Пенсионер,Рабочий", Names(code));
            Assert.StartsWith("*2\tСоциальные статусы", log.ToString());
            Assert.Contains("143\tвсего: 2\tновых: 2\tобновлено: 0\tошибок: 0", collector.ToString());
        }

        [Fact]
        public void UpdateImportUpdatesByKeyAndCreatesTheRest()
        {
            string code = Guid.NewGuid().ToString();
            SOCIAL_STATUS changed = Social(code, "Старое"), same = Social(code, "Прежнее");
            Guid newKey = Guid.NewGuid();
            ImportCollector collector = new ImportCollector(TextWriter.Null);

            // Row by row: an existing key with a new name is an update, and an existing key with
            // the same name is no change. A new key creates an object with that key, and an empty
            // key also creates one.
            new UpdateImport<Guid, SOCIAL_STATUS>(Table("SocialStatusID,Code,Name",
                new object[] { changed.SocialStatusID.Value, code, "Новое" }, new object[] { same.SocialStatusID.Value, code, "Прежнее" },
                new object[] { newKey, code, "С ключом" }, new object[] { DBNull.Value, code, "Без ключа" })).Import(collector);

            Assert.Equal("Без ключа,Новое,Прежнее,С ключом", Names(code));
            Assert.Equal(1, Stored("SOCIAL_STATUS", "SocialStatusID", newKey));
            ImportResult result = collector.GetResult(143);
            // Traced: one update and two new objects, with SaveResult counting one updated row.
            Assert.Equal(new[] { 1, 2, 1 }, new[] { result.UpdatedCount, result.NewCount, result.SaveResult.Updated });

            StringWriter log = new StringWriter();
            // A table with a column and no rows is logged as an empty side instead of being
            // imported.
            new UpdateImport<Guid, SOCIAL_STATUS>(Table("Code")).Import(new ImportCollector(log));
            Assert.Contains("One side of the import file is empty!", log.ToString());
        }

        [Fact]
        public void ParentLinkItemSetsParentByKeyAndUnchangedRowIsNotAnUpdate()
        {
            WORKPLACE_BRANCH branch = new WORKPLACE_BRANCH();
            WORKPLACE workplace = new WORKPLACE();
            branch.Save();
            workplace.Save();
            DataTable data = Table("WorkplaceID,Branch", new object[] { workplace.WorkplaceID.Value, branch.WorkplaceBranchID.Value });
            // The same data is imported twice, each run into its own collector.
            ImportCollector[] collectors = { new ImportCollector(TextWriter.Null), new ImportCollector(TextWriter.Null) };

            foreach (ImportCollector collector in collectors)
            {
                UpdateImport<Guid, WORKPLACE> import = new UpdateImport<Guid, WORKPLACE>(data);
                import.Add(new ParentLinkItem<Guid, WORKPLACE_BRANCH>(Step("WORKPLACE", "WorkplaceBranch"), "Branch"));
                import.Import(collector);
            }

            // The import set the branch on the in-memory workplace instance found by its key.
            Assert.Same(branch, workplace.WorkplaceBranch);
            // The first run counts one update; the second finds the branch already set and counts
            // none.
            Assert.Equal(new[] { 1, 0 }, new[] { collectors[0].GetResult(150).UpdatedCount, collectors[1].GetResult(150).UpdatedCount });
        }

        [Fact]
        public void RefreshImportsTouchOnlyStoredObjects()
        {
            SOCIAL_STATUS stored = Social(null, "Было");
            Guid unknown = Guid.NewGuid();
            DataTable data = Table("SocialStatusID,Name", new object[] { stored.SocialStatusID.Value, "Стало" }, new object[] { unknown, "Нет" });
            StringWriter log = new StringWriter();

            // The custom refresh changes the stored object in place. The name is then reset in
            // memory only, so the plain refresh has something to change.
            new CustomRefreshImport<Guid, SOCIAL_STATUS>(data).Import(new ImportCollector(log));
            Assert.Equal("Стало", stored.Name.Value);
            stored.Name.Value = "Было";
            new RefreshImport<Guid, SOCIAL_STATUS>(data).Import(new ImportCollector(log));

            Assert.Equal("Стало", stored.Name.Value);
            // The unknown key is never created, and each of the two refreshes logs it as not found
            // once, hence two matches.
            Assert.Equal(0, Stored("SOCIAL_STATUS", "SocialStatusID", unknown));
            Assert.Equal(2, log.ToString().Split("Object with key value " + unknown + " not found").Length - 1);
        }

        [Fact]
        public void CustomInsertImportInsertsOnlyUnknownKeys()
        {
            string code = Guid.NewGuid().ToString();
            SOCIAL_STATUS stored = Social(code, "Было");
            Guid newKey = Guid.NewGuid();
            // Three rows: the stored key, a new key, and the same new key again.
            CustomInsertImport<Guid, SOCIAL_STATUS> import = new CustomInsertImport<Guid, SOCIAL_STATUS>(Table("SocialStatusID,Code,Name",
                new object[] { stored.SocialStatusID.Value, code, "Стало" }, new object[] { newKey, code, "Новый" },
                new object[] { newKey, code, "Повтор" }));
            ImportCollector collector = new ImportCollector(TextWriter.Null);

            import.Import(collector);

            // The stored status keeps Было and only the first row for the new key is saved, so
            // there is one insert.
            Assert.Equal("Было,Новый", Names(code));
            Assert.Equal("Новый", import.Objects.GetObject(newKey).Name.Value);
            Assert.Equal(1, collector.GetResult(143).SaveResult.Inserted);
        }

        [Fact]
        public void FailingRowsAreCollectedAndImportStopsPastMaxErrors()
        {
            string place = Guid.NewGuid().ToString();
            int maxErrors = ImportConfiguration.MaxErrors;
            // MaxErrors is static and shared, so it is restored in finally whatever the import
            // does.
            ImportConfiguration.MaxErrors = 1;
            ImportCollector collector = new ImportCollector(TextWriter.Null);
            try
            {
                // One valid row followed by three unparsable dates.
                new InsertImport<PATIENT_JOB>(Table("WorkPlace,BeginDate", new object[] { place, "01.02.2020" },
                    new object[] { place, "не дата" }, new object[] { place, "тоже нет" }, new object[] { place, "и это" })).Import(collector);
            }
            finally
            {
                ImportConfiguration.MaxErrors = maxErrors;
            }

            Assert.Equal(1, Stored("PATIENT_JOB", "WorkPlace", place));
            // Only the valid row is stored. NewCount 3 with 2 exceptions shows that the fourth row
            // is never reached once errors pass the limit of 1.
            Assert.Equal(new[] { 3, 2 }, new[] { collector.GetResult(127).NewCount, collector.GetResult(127).Exceptions.Count });
        }

        [Fact]
        public void CreateUpdateImportRunsWithoutCollectorUnderTransaction()
        {
            string code = Guid.NewGuid().ToString();
            SOCIAL_STATUS stored = Social(code, "Было");
            DataTable data = Table("SocialStatusID,Code,Name",
                new object[] { stored.SocialStatusID.Value, code, "Стало" }, new object[] { Guid.NewGuid(), code, "Новый" });

            using (TransactionSaveControl transaction = new TransactionSaveControl())
            {
                // With no collector, CreateUpdateImport works inside the open transaction. The
                // updated name is visible there, and the new row shows up only after Complete and
                // dispose.
                new UpdateImport<Guid, SOCIAL_STATUS>().CreateUpdateImport(data);
                Assert.Equal("Стало", Names(code));
                transaction.Complete();
            }

            Assert.Equal("Новый,Стало", Names(code));
            // The stored instance ends with no pending changes after the commit.
            Assert.False(stored.IsModified);
        }
    }
}
