/*
 * Exercises the process classes against a live database: checking and closing a registry record,
 * running a stored procedure through the configured connection string, and reading the server
 * version from stored builds. The tests save real entities and then observe them only through the
 * process results. Random Guids make each run look up its own rows, not rows left by earlier runs.
 */
using System;
using System.Collections;
using Npgsql;
using RENMETRA.Common;
using RENMETRA.Entities;
using RENMETRA.Processes;
using Xunit;

namespace RENMETRA.Tests
{
    public class ProcessTests
    {
        [Fact]
        public void RegistryRecordIsCheckedAndClosedWithServerTime()
        {
            MEDICAL_REGISTRY_RECORD record = new MEDICAL_REGISTRY_RECORD();
            record.Save();
            Guid id = (Guid)record.RenmetraRecordID.Value;
            // A freshly saved, unclosed record gives no check outputs; the same id is checked
            // again after closing to see the message change.
            Assert.Empty(RegistryProcess.CheckRegistry(id).Outputs);

            // Taken before the call so the asserted close time must lie between this moment and
            // the moment after the call returns.
            DateTime before = DateTime.Now;
            MEDICAL_REGISTRY_RECORD closed = RegistryProcess.CloseRegistryClient(record);

            // Closing hands back the very instance passed in, already saved, since IsModified is
            // false below.
            Assert.Same(record, closed);
            Assert.InRange((DateTime)closed.DataClose.Value, before, DateTime.Now);
            Assert.False(closed.IsModified);
            Assert.Contains("уже закрыта", (string)Assert.Single(RegistryProcess.CheckRegistry(id).Outputs));
        }

        [Fact]
        public void CheckOfUnknownRecordSaysNotFound()
        {
            // A random Guid matches no record, so the one output is the not-found message.
            Assert.Contains("не найдена", (string)Assert.Single(RegistryProcess.CheckRegistry(Guid.NewGuid()).Outputs));
        }

        [Fact]
        public void StoredProcedureRunsOnSqlServerOfSettings()
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ImportConfiguration.VCSQLServer))
            {
                connection.Open();
                // The procedure inserts the note once per value of generate_series(1, times), so
                // times = 2 must yield exactly two rows.
                new NpgsqlCommand(@"CREATE TABLE IF NOT EXISTS renmetra_sp_log (note text);
                    CREATE OR REPLACE PROCEDURE renmetra_sp_log_add(note text, times int)
                    LANGUAGE sql AS $$ INSERT INTO renmetra_sp_log SELECT note FROM generate_series(1, times) $$;", connection).ExecuteNonQuery();

                string note = Guid.NewGuid().ToString();
                Hashtable parameters = new Hashtable();
                parameters["@note"] = note;
                parameters["@times"] = 2;
                ExecStoredProcedureProcess.Run("renmetra_sp_log_add", parameters);

                NpgsqlCommand count = new NpgsqlCommand("SELECT count(*) FROM renmetra_sp_log WHERE note = @note", connection);
                count.Parameters.AddWithValue("note", note);
                // count(*) returns bigint in PostgreSQL, so the expected value is the long 2L; an
                // int 2 would not equal the boxed Int64.
                Assert.Equal(2L, count.ExecuteScalar());
            }
        }

        [Fact]
        public void ServerVersionIsThatOfNewestBuild()
        {
            string newest = Guid.NewGuid().ToString();
            // Year 2999 places both builds after any real one; the newest is saved first, so the
            // result depends on BuildDate and not on save order.
            foreach (var b in new[] { new { Version = newest, Date = new DateTime(2999, 2, 1) }, new { Version = "old", Date = new DateTime(2999, 1, 1) } })
            {
                BUILD_FILE build = new BUILD_FILE();
                build.BuildVersion.Value = b.Version;
                build.BuildDate.Value = b.Date;
                build.Save();
            }

            Assert.Equal(newest, GetServerVersionProcess.Run());
        }
    }
}
