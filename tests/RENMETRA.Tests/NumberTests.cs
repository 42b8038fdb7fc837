/*
 * Checks the number counters. GEN_NUMBERS keeps a separate sequence starting at 1 for each pair of
 * entity number and name. GenerateFormatNumber and the process share those counters, and
 * DBFNumbersHelper keeps one talon number per event. Each test uses a fresh GUID-based name, so
 * its counters start at 1.
 */
using System;
using System.Linq;
using System.Threading;
using RENMETRA.Entities;
using RENMETRA.Entities.ImportExport;
using RENMETRA.Processes;
using Xunit;

namespace RENMETRA.Tests
{
    public class NumberTests
    {
        static string NewName() { return "N" + Guid.NewGuid().ToString("N"); }

        [Fact]
        public void GenerateNumberCountsEachNameAndEntityOnItsOwn()
        {
            string name = NewName(), other = NewName();

            Assert.Equal(1, GEN_NUMBERS.GenerateNumber(1, name));
            Assert.Equal(2, GEN_NUMBERS.GenerateNumber(1, name));
            Assert.Equal(1, GEN_NUMBERS.GenerateNumber(1, other));
            Assert.Equal(1, GEN_NUMBERS.GenerateNumber(2, name));
            Assert.Equal(3, GEN_NUMBERS.GenerateNumber(1, name));
            Assert.Equal(2, GEN_NUMBERS.GenerateNumber(2, name));

            // Одновременные вызовы получают разные номера
            int[][] numbers = { new int[10000], new int[10000] };
            // Two threads take 10000 numbers each from one counter; the sorted union must be
            // exactly 1 to 20000, with no repeat and no gap.
            Thread[] threads = numbers.Select(own => new Thread(() =>
            {
                for (int i = 0; i < own.Length; i++)
                    own[i] = GEN_NUMBERS.GenerateNumber(3, name);
            })).ToArray();
            foreach (Thread t in threads) t.Start();
            foreach (Thread t in threads) t.Join();
            Assert.Equal(Enumerable.Range(1, 20000), numbers.SelectMany(n => n).OrderBy(n => n));
        }

        [Fact]
        public void FormatNumberNamesTheCounterByArgsAndFormatsTheNumber()
        {
            string name = NewName();

            // The counter is named by filling Card-{0} with the name, and its number 1 is written
            // as №001 by the second format.
            Assert.Equal("№001", GEN_NUMBERS.GenerateFormatNumber(4, "Card-{0}", "№{0:000}", name));
            Assert.Equal("№002", GEN_NUMBERS.GenerateFormatNumber(4, "Card-{0}", "№{0:000}", name));
            // Two numbers have been taken, so the counter reached directly by its full name gives
            // 3.
            Assert.Equal(3, GEN_NUMBERS.GenerateNumber(4, "Card-" + name));
            // Splitting keeps the empty part between two adjacent separators.
            Assert.Equal(new object[] { "a", "b", "", "c" }, GEN_NUMBERS.GetFormatParts("a;b;;c", ';').ToArray());
        }

        [Fact]
        public void ProcessGeneratesFromTheSameCounter()
        {
            string name = NewName();

            Assert.Equal(1, GenerateNumberProceses.Run(5, name));
            Assert.Equal(2, GenerateNumberProceses.Run(5, name));
            // The process and GEN_NUMBERS draw from the same counter, so the direct call gets 3.
            Assert.Equal(3, GEN_NUMBERS.GenerateNumber(5, name));
        }

        [Fact]
        public void TalonNumberKeptPerEventAndNewEventsMoveOn()
        {
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();

            string talon = DBFNumbersHelper.GetDBFTalonNum(first);
            Assert.Equal(talon, DBFNumbersHelper.GetDBFTalonNum(first));
            // A new event gets the number after the first one, written as GetDBFTalonNum(int)
            // writes it, and the first event keeps its own number.
            Assert.Equal(DBFNumbersHelper.GetDBFTalonNum(int.Parse(talon) + 1), DBFNumbersHelper.GetDBFTalonNum(second));
            Assert.Equal(talon, DBFNumbersHelper.GetDBFTalonNum(first));
            Assert.Equal("17", DBFNumbersHelper.GetDBFTalonNum(17));
            // Card numbers lose the surrounding spaces but keep their leading zeros.
            Assert.Equal("00123", DBFNumbersHelper.GetDBFCardNumber("  00123 "));
        }
    }
}
