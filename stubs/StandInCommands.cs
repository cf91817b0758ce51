// Stand-in for the Aldato statistics server: the session commands it runs (TREND and FITLINE, as the
// broker sends them), the commands and outputs it keeps, and the graphs and tables it produces.
// Fits are least squares through MathNet.Numerics. Members the broker never calls throw.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MathNet.Numerics;

namespace Aldato.StandIn
{
    static class SessionCommands
    {
        static readonly Regex Trend = new Regex(@"^\s*TREND\s+(C\d+)\s*;\s*(?:(QUADRATIC|GROWTH|SCURVE)\s*;\s*)?FORECASTS\s+(\d+)\s*\.\s*$", RegexOptions.IgnoreCase);
        static readonly Regex FitLine = new Regex(@"^\s*FITLINE\s+(C\d+)\s+(C\d+)\s*;\s*POLY\s+3\s*\.\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Runs one command on the columns and returns its outputs; text it cannot run throws a
        /// COMException, as the server reports such a command.
        /// </summary>
        internal static List<Output> Run(string command, StandInColumns columns)
        {
            var match = Trend.Match(command);
            if (match.Success)
            {
                double[] y = columns.Numbers(match.Groups[1].Value);
                double[] t = Enumerable.Range(1, y.Length).Select(i => (double)i).ToArray();
                var model = FitTrend(match.Groups[2].Value.ToUpperInvariant(), t, y);
                double[] periods = Enumerable.Range(y.Length + 1, int.Parse(match.Groups[3].Value)).Select(i => (double)i).ToArray();
                var text = new StringBuilder("Forecasts\r\nPeriod  Forecast\r\n");
                foreach (double period in periods)
                    text.Append(period).Append("  ").Append(model(period).ToString(CultureInfo.CurrentCulture)).Append("\r\n");
                return new List<Output> { new StandInOutput(new StandInGraph(t, y, model, periods)), new StandInOutput(new StandInTable(text.ToString())) };
            }
            match = FitLine.Match(command);
            if (match.Success)
            {
                double[] y = columns.Numbers(match.Groups[1].Value), x = columns.Numbers(match.Groups[2].Value);
                if (x.Length != y.Length)
                    throw new COMException("FITLINE needs columns of equal length.");
                return new List<Output> { new StandInOutput(new StandInGraph(x, y, Polynomial(x, y, 3), new double[0])) };
            }
            throw new COMException("Cannot run the command: " + command);
        }

        /// <summary>
        /// No keyword: b0+b1·t; QUADRATIC: b0+b1·t+b2·t²; GROWTH: b0·b1^t, fitted on ln y over
        /// y > 0; SCURVE: K/(1+B·C^t).
        /// </summary>
        static Func<double, double> FitTrend(string model, double[] t, double[] y)
        {
            switch (model)
            {
                case "QUADRATIC":
                    return Polynomial(t, y, 2);
                case "GROWTH":
                    var line = LineOverPositive(t, y, Math.Log);
                    return v => Math.Exp(line.A + line.B * v);
                case "SCURVE":
                    return SCurve(t, y);
                default:
                    return Polynomial(t, y, 1);
            }
        }

        static Func<double, double> Polynomial(double[] x, double[] y, int order)
        {
            if (x.Length <= order)
                throw new COMException("Too few rows for a fit of order " + order + ".");
            double[] coefficients = Fit.Polynomial(x, y, order);
            return v => MathNet.Numerics.Polynomial.Evaluate(v, coefficients);
        }

        /// <summary>
        /// Least-squares line of z(y) on t over the rows where y > 0.
        /// </summary>
        static (double A, double B) LineOverPositive(double[] t, double[] y, Func<double, double> z)
        {
            int[] rows = Enumerable.Range(0, y.Length).Where(i => y[i] > 0).ToArray();
            if (rows.Length < 2)
                throw new COMException("Too few positive values for this trend model.");
            return Fit.Line(rows.Select(i => t[i]).ToArray(), rows.Select(i => z(y[i])).ToArray());
        }

        /// <summary>
        /// Logistic K/(1+B·C^t): for each K on a grid above the largest value, ln(K/y-1) = ln B +
        /// t·ln C is a straight line; the K whose curve leaves the least squared error wins.
        /// </summary>
        static Func<double, double> SCurve(double[] t, double[] y)
        {
            double max = y.Max(), leastError = double.MaxValue;
            Func<double, double> best = null;
            for (int step = 0; step <= 600; step++)
            {
                double k = max * (1 + Math.Pow(10, step / 100.0 - 3));
                var line = LineOverPositive(t, y, v => Math.Log(k / v - 1));
                Func<double, double> curve = v => k / (1 + Math.Exp(line.A + line.B * v));
                double error = t.Select((v, i) => Math.Pow(curve(v) - y[i], 2)).Sum();
                if (error < leastError)
                {
                    leastError = error;
                    best = curve;
                }
            }
            return best;
        }
    }

    public class StandInCommands : StandInList<Command>, Commands
    {
        public void Delete() => throw new NotSupportedException();
        public void Remove(object Index) => throw new NotSupportedException();
        public void DeleteCommandEntry(Command CommandObj, int ContextId) => throw new NotSupportedException();
        public string ConcatenateOutputText(int ContextId, AldatoTextFormatTypes FormatType) => throw new NotSupportedException();
    }

    public class StandInCommand : Command
    {
        readonly StandInOutputs outputs = new StandInOutputs();

        public StandInCommand(List<Output> results) => outputs.Items.AddRange(results);

        public Outputs Outputs => outputs;

        public void Delete() => throw new NotSupportedException();
        public Graph AddGraphToCmnd(int ContextId, out Output OutputObj) => throw new NotSupportedException();
        public string ConcatenateOutputText(int ContextId, AldatoTextFormatTypes FormatType) => throw new NotSupportedException();
    }

    public class StandInOutputs : StandInList<Output>, Outputs
    {
        public void Delete() => throw new NotSupportedException();
        public void Remove(object Index) => throw new NotSupportedException();
        public void DeleteOutputEntry(Output OutputObj, int ContextId) => throw new NotSupportedException();
        public Graph OpenGraph(string Filename) => throw new NotSupportedException();
        public void AddAldatoOut(Output OutputObj) => throw new NotSupportedException();
        public void DeleteAldatoOut(int Value) => throw new NotSupportedException();
        public string ConcatenateOutputText(int ContextId, AldatoTextFormatTypes FormatType) => throw new NotSupportedException();
    }

    public class StandInOutput : Output
    {
        public StandInOutput(Graph graph)
        {
            Graph = graph;
            OutputType = AldatoOutputTypes.OTGraph;
        }

        public StandInOutput(Table table)
        {
            Table = table;
            OutputType = AldatoOutputTypes.OTTable;
        }

        public AldatoOutputTypes OutputType { get; }
        public Graph Graph { get; }
        public Table Table { get; }

        public void Delete() => throw new NotSupportedException();
        public bool CheckMatchingUniqueIds(int Id) => throw new NotSupportedException();
    }

    public class StandInTable : Table
    {
        public StandInTable(string text) => Text = text;

        public string Text { get; }
    }

    /// <summary>
    /// The data as dots, the fitted curve as a line and forecasts as red dots.
    /// </summary>
    public class StandInGraph : Graph
    {
        readonly double[] x, y, forecastX;
        readonly Func<double, double> model;

        public StandInGraph(double[] x, double[] y, Func<double, double> model, double[] forecastX)
        {
            this.x = x;
            this.y = y;
            this.model = model;
            this.forecastX = forecastX;
        }

        public void CopyToClipboard() => Clipboard.SetImage(Draw());

        Bitmap Draw()
        {
            double x0 = x.Min(), x1 = x.Concat(forecastX).Max();
            double[] curveX = Enumerable.Range(0, 101).Select(i => x0 + (x1 - x0) * i / 100).ToArray();
            double[] curveY = curveX.Select(model).ToArray();
            double y0 = y.Concat(curveY).Min(), y1 = y.Concat(curveY).Max();
            Func<double, double, PointF> at = (a, b) => new PointF(
                (float)(40 + (x1 > x0 ? (a - x0) / (x1 - x0) : 0.5) * 580),
                (float)(440 - (y1 > y0 ? (b - y0) / (y1 - y0) : 0.5) * 400));
            var bitmap = new Bitmap(640, 480);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
                graphics.DrawLine(Pens.Black, 40, 440, 620, 440);
                graphics.DrawLine(Pens.Black, 40, 40, 40, 440);
                graphics.DrawLines(Pens.Blue, curveX.Select((v, i) => at(v, curveY[i])).ToArray());
                for (int i = 0; i < x.Length; i++)
                    Dot(graphics, Brushes.Black, at(x[i], y[i]));
                foreach (double v in forecastX)
                    Dot(graphics, Brushes.Red, at(v, model(v)));
            }
            return bitmap;
        }

        static void Dot(Graphics graphics, Brush brush, PointF point) => graphics.FillEllipse(brush, point.X - 3, point.Y - 3, 6, 6);

        public void PrintOut() => throw new NotSupportedException();
        public void SaveAs(string Filename, bool Replace, AldatoGraphFileTypes GraphFileType, int Width, int Height, int Resolution) => throw new NotSupportedException();
        public Output GetOutput(int ContextId) => throw new NotSupportedException();
        public void PopulateIGraph(int ContextId, string Value) => throw new NotSupportedException();
    }
}
