using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using Aldato.StandIn;
using Talvenia.Filereader;
using Talvenia.Galvabexinterface;

namespace Talvenia.Example
{
    /// <summary>
    /// Reads a defect CSV file, forecasts its cumulative counts and fits a cubic to them, with the
    /// Aldato server stand-in in place of the server.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // Exactly five arguments are required; anything else prints the usage to standard
            // error and returns 2, which tells it apart from the success code 0.
            if (args.Length != 5)
            {
                Console.Error.WriteLine("usage: Talvenia.Example.exe <file.csv> <first day yyyy-MM-dd> <last day yyyy-MM-dd> <forecast days> <LINEAR|QUADRATIC|GROWTH|SCURVE>");
                return 2;
            }
            StandInServer.Register();

            // The worker is never started here; it is only handed to CsvReader.Read.
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            var counts = CsvReader.Read(args[0], Day(args[1]), Day(args[2]), worker);
            Console.WriteLine("Cumulative defects per day:");
            foreach (var day in counts)
                Console.WriteLine("{0:yyyy-MM-dd} {1}", day.Key, day.Value);

            var broker = new GalvabexBroker();
            // Parsing ignores case, so "scurve" selects SCURVE; a name outside the enum throws
            // instead of falling back to a default model.
            var model = (GalvabexConstants.TrendModelType)Enum.Parse(typeof(GalvabexConstants.TrendModelType), args[4], true);
            var forecast = broker.GetForecast(counts, int.Parse(args[3]), model);
            Console.WriteLine("Forecast ({0}):", model);
            // Item2 holds the forecast values keyed by date, and Item1 holds the forecast image
            // saved below.
            foreach (var day in forecast.Item2)
                Console.WriteLine("{0:yyyy-MM-dd} {1}", day.Key, day.Value);
            Save(forecast.Item1, "forecast.png");

            Save(broker.GetFittedLinePlot(counts), "fittedline.png");
            return 0;
        }

        /// <summary>
        /// An exact invariant-culture parse means "2024-03-01" is accepted, but "2024-3-1" throws a
        /// FormatException.
        /// </summary>
        static DateTime Day(string text) => DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        static void Save(Image image, string path)
        {
            // A null image is reported instead of passed to Save, so the run still reaches the
            // fitted-line plot and returns 0.
            if (image == null)
                Console.WriteLine("{0}: the clipboard held no image", path);
            else
            {
                image.Save(path, ImageFormat.Png);
                Console.WriteLine("{0}: saved", path);
            }
        }
    }
}
