/*
 * Fits trends to dated values by driving an Aldato application over COM, and returns the resulting
 * chart image. Each public method starts a hidden application instance, writes the input keys and
 * values into two new worksheet columns, and runs one session command. It then walks every command
 * output: graphs are copied to the clipboard, and on the forecast path a table whose text starts
 * with "Forecasts" is parsed into dated values. The application and project live in fields that
 * each call overwrites, so calls must not overlap.
 */
using Aldato;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Talvenia.Galvabexinterface
{
    public class GalvabexBroker
    {
        IApplication m_GalvabexApplication;
        IProject m_GalvabexProject;

        /// <summary>
        /// Turns the table text into one rounded value per day, beginning at firstDate and adding
        /// one day per data row. Each row is split on spaces and its second field is the forecast,
        /// so the row "1 12.6" maps firstDate to 13.
        /// </summary>
        IDictionary<DateTime, double> ParseForecast(string table, DateTime firstDate)
        {
            string[] lines = new string[1];
            double value;
            string[] values;
            DateTime date = firstDate;

            table = table.TrimStart();
            var forecastData = new SortedDictionary<DateTime, double>();

            if(table.StartsWith("Forecasts", StringComparison.CurrentCulture))
                lines = table.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var line in lines)
            {
                // Only rows starting with a digit are data rows; header rows are skipped.
                if (char.IsNumber(line[0]))
                {
                    values = line.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                    value = double.Parse(values[1]);
                    // Dates strictly increase, so Add never meets a duplicate key.
                    forecastData.Add(date, Math.Round(value));
                    date = date.AddDays(1);
                }
            }

            return forecastData;
        }

        /// <summary>
        /// Returns the last graph copied to the clipboard and the parsed forecasts, whose dates
        /// continue daily from the day after the last input key. LINEAR and any unlisted trendType
        /// add no model option to the command.
        /// </summary>
        public Tuple<Image, IDictionary<DateTime, double>> GetForecast(IDictionary<DateTime, double> data, int forecastPeriod, GalvabexConstants.TrendModelType trendType)
        {
            IDictionary<DateTime, double> result = new SortedDictionary<DateTime, double>();

            // Cleared first, so that the retry below runs whenever this call's creation failed.
            m_GalvabexApplication = null;
            try
            {
                m_GalvabexApplication = new ApplicationClass();
            }
            catch(COMException)
            {
                // A second COMException is not caught here and leaves the method before the
                // application is used.
                if (m_GalvabexApplication == null)
                    m_GalvabexApplication = new ApplicationClass();
            }
            try
            {
                // Keeps the application window hidden while it runs.
                m_GalvabexApplication.UserInterface.Visible = false;
                m_GalvabexProject = m_GalvabexApplication.ActiveProject;

                var columns = m_GalvabexApplication.ActiveProject.ActiveWorksheet.Columns;

                var col1 = columns.Add(Type.Missing, Type.Missing, 1);
                col1.Name = "Month";

                // SetData takes the array boxed as an object by reference, along with a start row
                // of 1 and a row count.
                object selectedIndexes = data.Keys.ToArray();
                col1.SetData(ref selectedIndexes, 1, data.Keys.Count);

                var col2 = columns.Add(Type.Missing, Type.Missing, 1);
                col2.Name = "Defects";

                object selectedValues = data.Values.ToArray();
                col2.SetData(ref selectedValues, 1, data.Values.Count);

                string trendTypeString = string.Empty;

                switch (trendType)
                {
                    case GalvabexConstants.TrendModelType.GROWTH: 
                        trendTypeString = "GROWTH;";
                        break;
                    case GalvabexConstants.TrendModelType.QUADRATIC:
                        trendTypeString = "QUADRATIC;";
                        break;
                    case GalvabexConstants.TrendModelType.SCURVE:
                        trendTypeString = "SCURVE;";
                        break;
                    case GalvabexConstants.TrendModelType.LINEAR:
                        trendTypeString = string.Empty;
                        break;
                    default:
                        trendTypeString = string.Empty;
                        break;      
                }

                // For example, QUADRATIC with forecastPeriod 6 builds "TREND C2; QUADRATIC;
                // FORECASTS 6.".
                m_GalvabexProject.ExecuteCommand(string.Concat("TREND C2; ", trendTypeString, " FORECASTS ", forecastPeriod.ToString(), ".") , System.Reflection.Missing.Value);


                // Every command in the project is scanned, so when several graphs exist, the last
                // one copied stays on the clipboard.
                foreach (IMTBCommand command in m_GalvabexProject.Commands)
                {
                    foreach (IOutput output in command.Outputs)
                    {
                        switch (output.OutputType)
                        {
                            case AldatoOutputTypes.OTGraph:
                                output.Graph.CopyToClipboard();
                                break;
                                    
                            case AldatoOutputTypes.OTTable:
                                var table = output.Table;
                            
                                // Leading line breaks are trimmed before the check; ParseForecast
                                // trims all leading whitespace again.
                                if(table.Text.TrimStart("\r\n".ToCharArray()).StartsWith("Forecasts"))
                                    result = ParseForecast(table.Text, data.Keys.Last().AddDays(1));
                                break;
                        }
                    }
                }

                // Deletes the project before the application quits.
                m_GalvabexApplication.ActiveProject.Delete();
            }
            finally
            {
                // Quit runs even when a command throws, so the hidden instance is shut down.
                m_GalvabexApplication.Quit();
            }
            // The clipboard is read after the application has quit.
            return Tuple.Create(Clipboard.GetImage(), result);
        }

        /// <summary>
        /// Fits the values against elapsed day indices rather than dates: three entries give x = 1,
        /// 2, 3. Only the graph is returned.
        /// </summary>
        public Image GetFittedLinePlot(IDictionary<DateTime, double> data)
        {
            m_GalvabexApplication = null;
            try
            {
                m_GalvabexApplication = new ApplicationClass();
            }
            catch (COMException)
            {
                if (m_GalvabexApplication == null)
                    m_GalvabexApplication = new ApplicationClass();
            }
            
            try
            {
                m_GalvabexApplication.UserInterface.Visible = false;

                m_GalvabexProject = m_GalvabexApplication.ActiveProject;
                var columns = m_GalvabexApplication.ActiveProject.ActiveWorksheet.Columns;

                int[] x = new int[data.Keys.Count];
                for (int i = 1; i < data.Keys.Count + 1; ++i)
                {
                    x[i - 1] = i;
                }
                Object selectedIndexes = x;
                var col1 = columns.Add(Type.Missing, Type.Missing, 1);
                col1.Name = "Elapsed Days";
            
                col1.SetData(ref selectedIndexes, 1, data.Keys.Count);

                var col2 = columns.Add(Type.Missing, Type.Missing, 1);
                col2.Name = "Defects";

                object selectedValues = data.Values.ToArray();
                col2.SetData(ref selectedValues, 1, data.Values.Count);

                // Regresses column C2 on C1 with the POLY 3 subcommand.
                m_GalvabexProject.ExecuteCommand("FITLINE C2 C1; POLY 3.", System.Reflection.Missing.Value);



                // The project's Commands and Outputs collections are indexed from 1, so the loops
                // run from 1 to Count.
                for (int i = 1; i < m_GalvabexProject.Commands.Count + 1; ++i)
                {
                    var command = m_GalvabexProject.Commands.Item(i);
                    for (int j = 1; j < command.Outputs.Count + 1; ++j)
                    {
                        var output = command.Outputs.Item(j);
                        switch (output.OutputType)
                        {
                            case AldatoOutputTypes.OTGraph:
                                output.Graph.CopyToClipboard();
                                break;

                            // Table output is ignored on this path.
                            case AldatoOutputTypes.OTTable:
                                break;
                        }
                    }
                }

                m_GalvabexApplication.ActiveProject.Delete();
            }
            finally
            {
                m_GalvabexApplication.Quit();
            }
            return Clipboard.GetImage();
        }
    }
}
