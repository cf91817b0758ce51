/*
 * Declares .NET bindings for a COM automation object model so managed code can drive the
 * application through interop rather than through its own logic. The interfaces carry the dispatch
 * IDs and marshaling rules, and the coclass types expose extern members whose bodies the runtime
 * supplies by forwarding each call to the underlying COM object. A caller starts from the
 * Application interface and reaches UserInterface and ActiveProject from it. The collection
 * classes pair an Item lookup with a NewEnum-style enumerator so that foreach can walk them. The
 * sink helpers hold a cookie field for event connections.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Aldato
{
    /// <summary>
    /// Sink object for worksheet events; hidden from type-library browsers and exposing no class
    /// interface of its own, so callers see it only through _IWorksheetEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IWorksheetEvents_SinkHelper : _IWorksheetEvents
    {
        /// <summary>
        /// Public and mutable so whatever registers this sink can store its connection cookie here;
        /// stays zero until something assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code inside this assembly can create a sink.
        /// </summary>
        internal _IWorksheetEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Same shape as the worksheet sink, but implements _IColumnEvents; its cookie field follows
    /// the same rule and starts at zero.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IColumnEvents_SinkHelper : _IColumnEvents
    {
        public int m_dwCookie;

        internal _IColumnEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
namespace Aldato
{
    /// <summary>
    /// Dual interface, so calls can bind through the vtable or through IDispatch; each DispId must
    /// match the server's type library or late-bound calls reach the wrong member.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("AC3BCB25-B1FC-4C4A-9286-DFA36F9811AF")]
    public interface IApplication
    {
        [DispId(2)]
        void Quit();

        /// <summary>
        /// The server's BSTR result is converted to a managed string by the BStr return marshaling.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Help();

        [DispId(7)]
        void New();

        /// <summary>
        /// The file name crosses the boundary as a BSTR; no check is made on the managed side
        /// before the call.
        /// </summary>
        [DispId(8)]
        void Open([In][MarshalAs(UnmanagedType.BStr)] string Filename);

        [DispId(4)]
        UserInterface UserInterface { [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Returned as a COM interface pointer and wrapped in a runtime-callable wrapper on the way
        /// out.
        /// </summary>
        [DispId(1)]
        Project ActiveProject { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Shares IApplication's Guid; the CoClass attribute lets C# code write new Application() and
    /// get an ApplicationClass, and the interface also brings in the column event members.
    /// </summary>
    [ComImport]
    [Guid("AC3BCB25-B1FC-4C4A-9286-DFA36F9811AF")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application : IApplication, _IColumnEvents_Event
    {
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [Guid("E44D2098-86C2-4C79-8761-BC62ECF1043F")]
    public interface IUserInterface
    {
        /// <summary>
        /// Readable and writable through DispId 1; setting it is a cross-process or cross-apartment
        /// call like any other member here.
        /// </summary>
        [DispId(1)]
        bool Visible { get; set; }
    }

    [ComImport]
    [Guid("E44D2098-86C2-4C79-8761-BC62ECF1043F")]
    public interface UserInterface : IUserInterface
    {
    }

    /// <summary>
    /// Column operations; the order of attributes differs from IApplication but the flags are the
    /// same dual, non-extensible set.
    /// </summary>
    [ComImport]
    [Guid("CCABD22F-3E9C-406F-8C1B-C6D2565517E8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IColumn
    {
        [DispId(7)]
        void Delete();

        [DispId(8)]
        void Clear();

        /// <summary>
        /// Both parameters are optional VARIANTs; when a C# caller omits them the interop layer
        /// passes Type.Missing, and the result comes back as a VARIANT boxed into an object.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData([In][Optional][MarshalAs(UnmanagedType.Struct)] object StartRow, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NumRows);

        /// <summary>
        /// Data is passed by reference as a VARIANT, while StartRow and NumRows stay optional
        /// by-value VARIANTs.
        /// </summary>
        [DispId(10)]
        void SetData([In][MarshalAs(UnmanagedType.Struct)] ref object Data, [In][Optional][MarshalAs(UnmanagedType.Struct)] object StartRow, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NumRows);

        /// <summary>
        /// Marked restricted, so scripting clients and object browsers do not offer it, though
        /// early-bound .NET code can still call it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(12)]
        int GetNumDistinctRows();

        /// <summary>
        /// The enum crosses as its integer value under the Aldato.AldatoValueOrderTypes alias;
        /// UserDefinedOrder is an optional VARIANT.
        /// </summary>
        [DispId(14)]
        void SetValueOrder([In][ComAliasName("Aldato.AldatoValueOrderTypes")] AldatoValueOrderTypes ValueOrderType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UserDefinedOrder);

        [DispId(1)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Combines IColumn with the column event members under one Guid, and its CoClass attribute
    /// points new Column() at ColumnClass.
    /// </summary>
    [ComImport]
    [Guid("CCABD22F-3E9C-406F-8C1B-C6D2565517E8")]
    [CoClass(typeof(ColumnClass))]
    public interface Column : IColumn, _IColumnEvents_Event
    {
    }

    /// <summary>
    /// Creatable coclass; the ComSourceInterfaces string is a null-separated list naming
    /// _IColumnEvents as its event source, and ClassInterfaceType.None means callers use it only
    /// through the listed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("03E42D3F-A029-4137-B411-244C669F3FBD")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Aldato._IColumnEvents\0\0")]
    public class ApplicationClass : IApplication, Application, _IColumnEvents_Event
    {
        /// <summary>
        /// InternalCall with extern means no managed body exists; the runtime routes the call to
        /// the COM method with DispId 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public extern virtual void Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string Help();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public extern virtual void New();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public extern virtual void Open([In][MarshalAs(UnmanagedType.BStr)] string Filename);

        /// <summary>
        /// The getter alone carries InternalCall; the property has no setter, matching the
        /// read-only declaration in IApplication.
        /// </summary>
        [DispId(4)]
        public extern virtual UserInterface UserInterface { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(1)]
        public extern virtual Project ActiveProject { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Collection wrapper whose DefaultMember names Item, which lines up with Item's DispId 0 so
    /// late-bound callers can index the collection directly.
    /// </summary>
    [ComImport]
    [Guid("CBE2BB22-3473-4587-B695-CB55EF2B5557")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ColumnsClass : IColumns, Columns, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Column Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// All three arguments are optional VARIANTs, so a call with none of them leaves the
        /// placement and count to the server.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Column Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Before, [In][Optional][MarshalAs(UnmanagedType.Struct)] object After, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Quantity);

        [DispId(3)]
        public extern virtual void Delete();

        [DispId(4)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the COM NewEnum slot; the custom marshaler turns the returned IEnumVARIANT
        /// into an IEnumerator, which is what makes foreach work over the collection.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();

        /// <summary>
        /// Restricted entry that takes a Column wrapper plus an integer context id.
        /// </summary>
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void DeleteElementEntry([In][MarshalAs(UnmanagedType.Interface)] Column ColumnObj, [In] int ContextId);
    }

    /// <summary>
    /// Unlike ApplicationClass it carries no FCanCreate flag, yet it lists the same column event
    /// source interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F88B716E-5EA1-4B38-9595-A9F838667CEF")]
    [ComSourceInterfaces("Aldato._IColumnEvents\0\0")]
    public class ColumnClass : IColumn, Column, _IColumnEvents_Event
    {
        [DispId(7)]
        public extern virtual void Delete();

        [DispId(8)]
        public extern virtual void Clear();

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetData([In][Optional][MarshalAs(UnmanagedType.Struct)] object StartRow, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NumRows);

        [DispId(10)]
        public extern virtual void SetData([In][MarshalAs(UnmanagedType.Struct)] ref object Data, [In][Optional][MarshalAs(UnmanagedType.Struct)] object StartRow, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NumRows);

        [DispId(12)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual int GetNumDistinctRows();

        [DispId(14)]
        public extern virtual void SetValueOrder([In][ComAliasName("Aldato.AldatoValueOrderTypes")] AldatoValueOrderTypes ValueOrderType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object UserDefinedOrder);

        [DispId(1)]
        public extern virtual string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] set; }
    }

    /// <summary>
    /// Mirrors ColumnsClass member for member, with Constant in place of Column.
    /// </summary>
    [ComImport]
    [Guid("6E6DEA04-980B-4E6B-A211-646B3CD65AF2")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class ConstantsClass : IConstants, Constants, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Constant Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Constant Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Before, [In][Optional][MarshalAs(UnmanagedType.Struct)] object After, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Quantity);

        [DispId(3)]
        public extern virtual void Delete();

        [DispId(4)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();

        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void DeleteElementEntry([In][MarshalAs(UnmanagedType.Interface)] Constant ConstantObj, [In] int ContextId);
    }

    [ComImport]
    [Guid("CCEB319D-8EF2-4FBB-917A-09E741D380C6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ConstantClass : IConstant, Constant
    {
        [DispId(5)]
        public extern virtual void Delete();

        /// <summary>
        /// Takes no row range, unlike the column's GetData, and returns a single VARIANT boxed as
        /// object.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetData();

        [DispId(7)]
        public extern virtual void SetData([In][MarshalAs(UnmanagedType.Struct)] ref object Data);
    }

    /// <summary>
    /// Has no DefaultMember attribute and no Add method, but it does expose a read-only Count.
    /// </summary>
    [ComImport]
    [Guid("8E965EF4-90EA-4A4C-950C-F23F633BAA5C")]
    [ClassInterface(ClassInterfaceType.None)]
    public class CommandsClass : ICommands, Commands, IEnumerable
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Command Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();

        [DispId(2)]
        public extern virtual void Delete();

        [DispId(3)]
        public extern virtual void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void DeleteCommandEntry([In][MarshalAs(UnmanagedType.Interface)] Command CommandObj, [In] int ContextId);

        /// <summary>
        /// Restricted; FormatType crosses as the integer value of AldatoTextFormatTypes, and the
        /// text comes back as a BSTR.
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ConcatenateOutputText([In] int ContextId, [In][ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);

        [DispId(1)]
        public extern virtual int Count { get; }
    }

    /// <summary>
    /// Implements IMTBCommand alongside Command.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("11444849-1C98-4506-B4B6-8F191957B463")]
    public class CommandClass : IMTBCommand, Command
    {
        [DispId(1)]
        public extern virtual void Delete();

        /// <summary>
        /// Returns a Graph and also hands back an Output through the out parameter, so a caller
        /// receives two COM objects from one call.
        /// </summary>
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Graph AddGraphToCmnd([In] int ContextId, [MarshalAs(UnmanagedType.Interface)] out Output OutputObj);

        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ConcatenateOutputText([In] int ContextId, [In][ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);

        [DispId(2)]
        public extern virtual Outputs Outputs { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Exposes only enumeration: no Item, Count or Add, so its contents can be read only by walking
    /// them.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("943300E7-08CB-42A8-9FBC-448F6581EC30")]
    public class FormulaCoefficientsClass : IFormulaCoefficients, FormulaCoefficients, IEnumerable
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual IEnumerator GetEnumerator();
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8C3BCD05-421A-4FE9-A44B-F8D9C0B49CD7")]
    public class GraphClass : IGraph, Graph
    {
        [DispId(1)]
        public extern virtual void CopyToClipboard();

        [DispId(2)]
        public extern virtual void PrintOut();

        /// <summary>
        /// The defaults are constants compiled into each calling site, so changing them here does
        /// not affect callers built earlier until those callers are rebuilt.
        /// </summary>
        [DispId(3)]
        public extern virtual void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string Filename = "", [In] bool Replace = true, [ComAliasName("Aldato.AldatoGraphFileTypes")][In] AldatoGraphFileTypes GraphFileType = AldatoGraphFileTypes.GFGalvabex, [In] int Width = 0, [In] int Height = 0, [In] int Resolution = 0);

        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Output GetOutput([In] int ContextId);

        /// <summary>
        /// Restricted call taking a context id and a string passed as a BSTR.
        /// </summary>
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public extern virtual void PopulateIGraph([In] int ContextId, [In][MarshalAs(UnmanagedType.BStr)] string Value);
    }
}
