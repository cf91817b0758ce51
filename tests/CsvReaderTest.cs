/*
 * Checks that CsvReader.Read picks dated records out of a temporary file that mixes two line
 * layouts, a line with no date and dates outside the range. It expects a running total for every
 * day of the range, including days with no records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Talvenia.Filereader;
using Xunit;

namespace Talvenia.Tests
{
    public class CsvReaderTest
    {
        [Fact]
        public void ReadCountsRecordsCumulativelyPerDayInRange()
        {
            var path = Path.GetTempFileName();
            File.WriteAllLines(path, new[]
            {
                "Sdpm,1001,[2024-03-01 09:15:00],open",
                "1002,\"2024-03-01 14:00\"",
                "1003,\"no date here\"",
                "Sdpm,1004,[2024-02-28 10:00:00],open",
                "Sdpm,1005,[2024-03-03 08:00:00],closed",
                "1006,\"2024-03-03\"",
                "1007,\"2024-03-03\"",
                "1008,\"2024-03-05\"",
            });
            var worker = new BackgroundWorker { WorkerReportsProgress = true };

            // The expected counts follow from the lines dated 1 to 4 March. Records 1001 and 1002
            // on the 1st give 2, and the 2nd adds nothing, so it stays 2. Records 1005, 1006 and
            // 1007 on the 3rd raise the total to 5, and the 4th stays 5. Record 1003 has no date,
            // 1004 falls before the range and 1008 after it.
            var counts = CsvReader.Read(path, new DateTime(2024, 3, 1), new DateTime(2024, 3, 4), worker);
            // The file is deleted before the assertion, so a failing assertion still leaves no
            // temporary file behind.
            File.Delete(path);

            Assert.Equal(new Dictionary<DateTime, double>
            {
                { new DateTime(2024, 3, 1), 2 },
                { new DateTime(2024, 3, 2), 2 },
                { new DateTime(2024, 3, 3), 5 },
                { new DateTime(2024, 3, 4), 5 },
            }, counts);
        }
    }
}
