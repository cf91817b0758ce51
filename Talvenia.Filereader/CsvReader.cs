using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Linq;
using System.ComponentModel;

namespace Talvenia.Filereader
{
    public class CsvReader
    {
        public static SortedDictionary<DateTime, double> Read(string path, DateTime minDate, DateTime maxDate, BackgroundWorker bw)
        {
            CultureInfo provider = CultureInfo.InvariantCulture;
            var dict = new SortedDictionary<DateTime, double>();

            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string dateString;
                    // Byte position over file length, e.g. 512 of 2048 bytes gives 25.
                    bw.ReportProgress((int) (100f*((float) stream.Position/stream.Length)));

                    if (line.Contains('[') && line.IndexOf(']') > line.IndexOf('[')) //Sdpm-format first 3 fields
                        dateString = line.Substring(line.IndexOf('[') + 1, line.IndexOf(']') - line.IndexOf('[') - 1);
                    else
                    {
                        // Takes everything after the first comma; a line without a comma yields
                        // the whole line, since IndexOf returns -1.
                        dateString = line.Substring(line.IndexOf(',') + 1, line.Length - line.IndexOf(',') - 1);
                        dateString = dateString.Replace('"', ' '); //die ersten 3 felder quoted
                    }

                    DateTime currentDate;
                    try
                    {
                        currentDate = DateTime.Parse(dateString, provider);
                        // Drops the time of day so all records of one day share one key.
                        currentDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);
                    }
                    catch (FormatException) //inkorrekte zeilen werden ignoriert
                    {
                        continue;
                    }

                    if(currentDate > maxDate || currentDate < minDate)
                        continue;

                  
                    if (dict.ContainsKey(currentDate))
                    {
                        dict[currentDate] += 1;
                    }
                    else
                    {
                        dict.Add(currentDate, 1);
                    }
                   
                }
            }
            var minDateTime = minDate;
            var days = (maxDate - minDate).Days;
            // Fills days from minDate up to and including maxDate; with 1 to 3 January, days = 2,
            // so 1, 2 and 3 January get zero if absent.
            for(int i = 0; i <= days; i++)
            {
                var progress = (float)i / days * 100f;
                bw.ReportProgress((int)progress);
                if (!dict.ContainsKey(minDateTime)) //prüfung, falls zeitraum begrenzt wird
                    dict.Add(minDateTime, 0);
                minDateTime = minDateTime.AddDays(1);
            }

            //kummulieren
            var entries = new KeyValuePair<DateTime, double>[dict.Count];
            dict.CopyTo(entries, 0);

            foreach (var pair in entries)
            {
                // The earliest date has no previous day to add; it is found by comparing the pair,
                // key and count, with the first entry, which this loop never changes.
                if (pair.Equals(dict.First())) continue;
                // Running total works only because the dictionary is sorted by date, so the
                // previous day is already cumulated when this day is reached; a day missing from
                // dict (a gap in the filled range) makes the indexer throw KeyNotFoundException.
                dict[pair.Key] = dict[pair.Key] + dict[pair.Key.AddDays(-1)];
            }

            return dict;
        } 
    }
}
