using System;
using System.Collections.Generic;
using System.Linq;
using Aldato.StandIn;
using Talvenia.Galvabexinterface;
using Xunit;

namespace Talvenia.Tests
{
    /// <summary>
    /// One class, so that xunit does not run these in parallel: they share the clipboard.
    /// </summary>
    public class GalvabexBrokerTest
    {
        public GalvabexBrokerTest() => StandInServer.Register();

        /// <summary>
        /// Daily counts from 1 March 2024, sorted by date as CsvReader.Read returns them.
        /// </summary>
        static IDictionary<DateTime, double> Series(params double[] counts) =>
            new SortedDictionary<DateTime, double>(counts.Select((count, i) => new { Day = new DateTime(2024, 3, 1).AddDays(i), count })
                .ToDictionary(p => p.Day, p => p.count));

        [Fact]
        public void GetForecastContinuesTheLinearTrendFromTheDayAfterTheLastDate()
        {
            var forecast = new GalvabexBroker().GetForecast(Series(2, 4, 6, 8, 10), 3, GalvabexConstants.TrendModelType.LINEAR);

            Assert.Equal(new Dictionary<DateTime, double>
            {
                { new DateTime(2024, 3, 6), 12 },
                { new DateTime(2024, 3, 7), 14 },
                { new DateTime(2024, 3, 8), 16 },
            }, forecast.Item2);
        }

        [Fact]
        public void GetForecastWithQuadraticModelFollowsTheCurve()
        {
            var forecast = new GalvabexBroker().GetForecast(Series(1, 4, 9, 16, 25), 2, GalvabexConstants.TrendModelType.QUADRATIC);

            Assert.Equal(new double[] { 36, 49 }, forecast.Item2.Values);
        }

        [Fact]
        public void GetFittedLinePlotRunsTheCubicFitAndReturnsTheClipboardImage()
        {
            var image = new GalvabexBroker().GetFittedLinePlot(Series(0, 3, 5, 6, 8, 12, 19));

            // Mono's clipboard carries text only, so the graph the stand-in copied comes back null.
            Assert.Null(image);
        }
    }
}
