// Stand-in for the Aldato statistics server, which does not exist on these machines (nor does COM).
// Register() makes `new ApplicationClass()` create a StandInApplication behind a real COM wrapper;
// the objects it hands out are these managed classes. Members the broker never calls throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Aldato.StandIn
{
    public static class StandInServer
    {
        /// <summary>
        /// Puts a creation callback for ApplicationClass into Mono's ExtensibleClassFactory table,
        /// which Mono asks before it would call CoCreateInstance.
        /// </summary>
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table.SyncRoot)
                table[typeof(ApplicationClass)] = new ObjectCreationDelegate(
                    aggregator => Marshal.GetIUnknownForObject(new StandInApplication()));
        }
    }

    public class StandInApplication : IApplication
    {
        StandInProject project = new StandInProject();

        public UserInterface UserInterface { get; } = new StandInUserInterface();
        public Project ActiveProject => project;
        public void Quit() => project = null;

        public string Help() => throw new NotSupportedException();
        public void New() => throw new NotSupportedException();
        public void Open(string Filename) => throw new NotSupportedException();
    }

    public class StandInUserInterface : UserInterface
    {
        public bool Visible { get; set; } = true;
    }

    public class StandInProject : Project
    {
        StandInWorksheet worksheet = new StandInWorksheet();
        readonly StandInCommands commands = new StandInCommands();

        public Worksheet ActiveWorksheet => worksheet;
        public Commands Commands => commands;

        public void Delete()
        {
            commands.Items.Clear();
            worksheet = new StandInWorksheet();
        }

        /// <summary>
        /// Runs the command on the given worksheet, or on the active one when none is given, and
        /// keeps it with its outputs; a command it cannot run throws a COMException.
        /// </summary>
        public void ExecuteCommand(string Command, object WorksheetObj)
        {
            var sheet = WorksheetObj as StandInWorksheet ?? worksheet;
            commands.Items.Add(new StandInCommand(SessionCommands.Run(Command, sheet.ColumnList)));
        }

        public void SetComActiveWorksheet(Worksheet WorksheetObj) => throw new NotSupportedException();
        public void Save() => throw new NotSupportedException();
        public void SaveAs(string Filename, bool Replace, int Version) => throw new NotSupportedException();
        public void ExecuteCommandAsync(string Command, object WorksheetObj) => throw new NotSupportedException();
        public bool CancelCommand() => throw new NotSupportedException();
    }

    public class StandInWorksheet : Worksheet
    {
        internal readonly StandInColumns ColumnList = new StandInColumns();

        public Columns Columns => ColumnList;

        public void Delete() => throw new NotSupportedException();
        public void Save() => throw new NotSupportedException();
        public void SaveAs(string Filename, bool Replace, int Version) => throw new NotSupportedException();
        public void DeleteComOnly() => throw new NotSupportedException();
        public void DeleteMgr(bool Value) => throw new NotSupportedException();
        public string GetTitle() => throw new NotSupportedException();
        public void MakeWorksheetActive(int ContextId) => throw new NotSupportedException();
        public bool IsGalvabexCommandAllowed() => throw new NotSupportedException();
    }

    /// <summary>
    /// A 1-based collection, as the server's collections are.
    /// </summary>
    public class StandInList<T>
    {
        internal readonly List<T> Items = new List<T>();

        public int Count => Items.Count;
        public T Item(object Index) => Items[Convert.ToInt32(Index) - 1];
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    /// <summary>
    /// Columns are named C1, C2, … in the order they were added.
    /// </summary>
    public class StandInColumns : StandInList<Column>, Columns
    {
        public Column Add(object Before, object After, object Quantity)
        {
            int first = Items.Count;
            for (int i = 0; i < Convert.ToInt32(Quantity); i++)
                Items.Add(new StandInColumn());
            return Items[first];
        }

        /// <summary>
        /// The values of column Cn as numbers; a missing, empty or non-numeric column throws a
        /// COMException.
        /// </summary>
        internal double[] Numbers(string name)
        {
            int n = int.Parse(name.Substring(1));
            if (n < 1 || n > Items.Count || ((StandInColumn)Items[n - 1]).Cells.Count == 0)
                throw new COMException("Column " + name + " holds no data.");
            try
            {
                return ((StandInColumn)Items[n - 1]).Cells.ConvertAll(Convert.ToDouble).ToArray();
            }
            catch (InvalidCastException)
            {
                throw new COMException("Column " + name + " is not numeric.");
            }
        }

        public void Delete() => throw new NotSupportedException();
        public void Remove(object Index) => throw new NotSupportedException();
        public void DeleteElementEntry(Column ColumnObj, int ContextId) => throw new NotSupportedException();
    }

    public class StandInColumn : Column
    {
        internal readonly List<object> Cells = new List<object>();

        public string Name { get; set; }

        /// <summary>
        /// Stores NumRows values of the array from row StartRow (1-based) on.
        /// </summary>
        public void SetData(ref object Data, object StartRow, object NumRows)
        {
            var values = (Array)Data;
            int start = Convert.ToInt32(StartRow) - 1;
            for (int i = 0; i < Convert.ToInt32(NumRows); i++)
            {
                while (Cells.Count <= start + i)
                    Cells.Add(null);
                Cells[start + i] = values.GetValue(i);
            }
        }

        public void Delete() => throw new NotSupportedException();
        public void Clear() => throw new NotSupportedException();
        public object GetData(object StartRow, object NumRows) => throw new NotSupportedException();
        public int GetNumDistinctRows() => throw new NotSupportedException();
        public void SetValueOrder(AldatoValueOrderTypes ValueOrderType, object UserDefinedOrder) => throw new NotSupportedException();
    }
}
