#pragma warning disable CS1591

namespace Aldato
{
    using System.Runtime.InteropServices;
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The DispId values must match the type library, because late-bound callers dispatch by
    /// number, not by name.
    /// </summary>
    [ComImport()]
    [Guid("4AB500EE-942C-4284-B3D6-3B23F771255D")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IProject
    {
        
        /// <summary>
        /// FRestricted marks members restricted in the type library; they stay callable from .NET
        /// but are hidden from scripting clients.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(10)]
        void SetComActiveWorksheet([In()] [MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj);
        
        [DispId(11)]
        void Delete();
        
        [DispId(12)]
        void Save();
        
        /// <summary>
        /// Default values are copied into each calling site at compile time, so changing Filename,
        /// Replace or Version defaults here affects only callers rebuilt against this declaration.
        /// </summary>
        [DispId(13)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string Filename = "", [In()] bool Replace = true, [In()] int Version = 0);
        
        /// <summary>
        /// WorksheetObj is an optional object marshalled as a VARIANT rather than a Worksheet
        /// interface, so callers may leave it out; how its absence is handled is decided by the COM
        /// object.
        /// </summary>
        [DispId(14)]
        void ExecuteCommand([In()] [MarshalAs(UnmanagedType.BStr)] string Command, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object WorksheetObj);
        
        [DispId(15)]
        void ExecuteCommandAsync([In()] [MarshalAs(UnmanagedType.BStr)] string Command, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object WorksheetObj);
        
        [DispId(16)]
        bool CancelCommand();

        /// <summary>
        /// Properties hold DispIds 1 and 2 while methods hold 10 to 16; IDispatch looks members up
        /// by these numbers, but the vtable follows declaration order, so moving these properties
        /// also shifts slots.
        /// </summary>
        [DispId(1)]
        Worksheet ActiveWorksheet { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        Commands Commands { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Shares IProject's Guid, so casts and QueryInterface reach the same COM interface, while the
    /// CoClass attribute makes new Project() create a ProjectClass.
    /// </summary>
    [ComImport()]
    [Guid("4AB500EE-942C-4284-B3D6-3B23F771255D")]
    [CoClass(typeof(ProjectClass))]
    public interface Project : IProject
    {
    }
    
    /// <summary>
    /// FDual makes every member reachable through both IDispatch and the vtable. This interface has
    /// its own DispId space: methods 5 to 7, restricted helpers 14 to 18, Columns 1. Equal numbers
    /// on IProject do not clash with these.
    /// </summary>
    [ComImport()]
    [Guid("13D023EA-6450-41D1-9E8F-5E0C30875190")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IWorksheet
    {
        
        [DispId(5)]
        void Delete();
        
        [DispId(6)]
        void Save();
        
        [DispId(7)]
        void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string Filename = "", [In()] bool Replace = true, [In()] int Version = 0);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void DeleteComOnly();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(15)]
        void DeleteMgr([In()] bool Value);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTitle();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(17)]
        void MakeWorksheetActive([In()] int ContextId);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(18)]
        bool IsGalvabexCommandAllowed();

        [DispId(1)]
        Columns Columns { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Combines IWorksheet with _IWorksheetEvents_Event, so one Worksheet reference carries both;
    /// because it shares IWorksheet's Guid, it resolves to the same COM interface.
    /// </summary>
    [ComImport()]
    [Guid("13D023EA-6450-41D1-9E8F-5E0C30875190")]
    [CoClass(typeof(WorksheetClass))]
    public interface Worksheet : IWorksheet, _IWorksheetEvents_Event
    {
    }
    
    /// <summary>
    /// DispId 0 is the dispatch default member, and DefaultMember names Item to match, so
    /// late-bound callers can index the collection without naming Item.
    /// </summary>
    [ComImport()]
    [Guid("A03FACD8-8C62-412E-A945-DFA6EAE96CF1")]
    [DefaultMember("Item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IWorksheets : IEnumerable
    {
        /// <summary>
        /// Index is marshalled as a VARIANT, so any value a VARIANT can hold is passed through
        /// unchanged, and the COM object decides how to read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Worksheet Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// DispId -4 is the standard id for a new enumerator. The custom marshaler wraps the
        /// returned IEnumVARIANT as an IEnumerator so foreach works, and new hides
        /// IEnumerable.GetEnumerator behind this marshalled form.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Quantity is an optional VARIANT, so Add can be called with no arguments at all.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Worksheet Add([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Quantity);
        
        [DispId(3)]
        void Delete();
        
        [DispId(4)]
        void Open([In()] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [DispId(5)]
        void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(6)]
        void DeleteWorksheetEntry([In()] [MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj, [In()] int ContextId);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(7)]
        bool CheckDuplicateName([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(8)]
        void AddAldatoWs([In()] [MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Worksheet TitleSearch([In()] [MarshalAs(UnmanagedType.BStr)] string Title, [In()] int ContextId);
    }

    /// <summary>
    /// Uses the same pattern as Project: new Worksheets() creates a WorksheetsClass through the
    /// CoClass attribute, with IWorksheets' Guid for casts.
    /// </summary>
    [ComImport()]
    [Guid("A03FACD8-8C62-412E-A945-DFA6EAE96CF1")]
    [CoClass(typeof(WorksheetsClass))]
    public interface Worksheets : IWorksheets
    {
    }
    
    /// <summary>
    /// With ComImport on a class, the runtime creates the COM object by this class Guid and routes
    /// each extern member to it. ClassInterface None stops the runtime from generating a class
    /// interface, so COM sees only the listed interfaces. DispIds here must equal those on
    /// IMatrices.
    /// </summary>
    [ComImport()]
    [Guid("53BF243E-6805-487A-8CA0-8F0D39D24934")]
    [DefaultMember("Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MatricesClass : IMatrices, Matrices, IEnumerable
    {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Matrix Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// All three arguments are optional VARIANTs, so any subset may be passed, for example only
        /// After; unlike IWorksheets.Add, this one takes Before and After besides Quantity.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Matrix Add([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Before, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object After, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Quantity);
        
        [DispId(3)]
        public extern virtual void Delete();
        
        [DispId(4)]
        public extern virtual void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Follows the same enumeration contract as IWorksheets.GetEnumerator, which is what lets
        /// foreach run over a MatricesClass.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(5)]
        public extern virtual void DeleteElementEntry([In()] [MarshalAs(UnmanagedType.Interface)] Matrix MatrixObj, [In()] int ContextId);
    }
    
    [ComImport()]
    [Guid("4BF76152-CE6B-48C6-8C1A-2C82410884C9")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MatrixClass : IMatrix, Matrix
    {
        
        [DispId(6)]
        public extern virtual void Delete();
        
        /// <summary>
        /// Row and Col are optional and the result is a VARIANT, so its runtime type depends on
        /// what the COM object returns; test the type before casting.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public extern virtual object GetData([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Row, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Col);
        
        /// <summary>
        /// Data goes by reference as a pointer to a VARIANT, so whatever the COM object writes into
        /// it is copied back to the caller's variable. Rows and Cols are required here, unlike
        /// GetData's Row and Col.
        /// </summary>
        [DispId(8)]
        public extern virtual void SetData([In()] [MarshalAs(UnmanagedType.Struct)] ref object Data, [In()] [MarshalAs(UnmanagedType.Struct)] object Rows, [In()] [MarshalAs(UnmanagedType.Struct)] object Cols);
    }
    
    /// <summary>
    /// Item holds DispId 0 as in MatricesClass, but there is no DefaultMember attribute here. The
    /// dispatch default therefore exists for late-bound callers, while reflection reports no
    /// default member.
    /// </summary>
    [ComImport()]
    [Guid("476F9D7E-FE20-435B-9F2A-5D8C8339A4A8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputsClass : IOutputs, Outputs, IEnumerable
    {
        
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Output Item([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public extern virtual System.Collections.IEnumerator GetEnumerator();
        
        [DispId(2)]
        public extern virtual void Delete();
        
        [DispId(3)]
        public extern virtual void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object Index);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(4)]
        public extern virtual void DeleteOutputEntry([In()] [MarshalAs(UnmanagedType.Interface)] Output OutputObj, [In()] int ContextId);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual Graph OpenGraph([In()] [MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(7)]
        public extern virtual void AddAldatoOut([In()] [MarshalAs(UnmanagedType.Interface)] Output OutputObj);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(8)]
        public extern virtual void DeleteAldatoOut([In()] int Value);
        
        /// <summary>
        /// FormatType crosses COM as the enum's integer, and ComAliasName records the type-library
        /// name of that enum. OutputDocumentClass declares the same signature under DispId 7.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ConcatenateOutputText([In()] int ContextId, [In()] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);

        /// <summary>
        /// Count takes DispId 1 while the methods start at 2, so numbering is by member, not by
        /// kind.
        /// </summary>
        [DispId(1)]
        public extern virtual int Count { get; }
    }
    
    [ComImport()]
    [Guid("8CE3B05F-186F-41E0-ABDC-F38DE69D742B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputClass : IOutput, Output
    {
        
        [DispId(1)]
        public extern virtual void Delete();
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(5)]
        public extern virtual bool CheckMatchingUniqueIds([In()] int Id);

        [DispId(2)]
        public extern virtual AldatoOutputTypes OutputType { get; }

        [DispId(3)]
        public extern virtual Graph Graph { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        public extern virtual Table Table { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport()]
    [Guid("D71D1394-D8CE-4B55-8685-DB3002ECE3AD")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputDocumentClass : IOutputDocument, OutputDocument
    {
        
        [DispId(2)]
        public extern virtual void CopyToClipboard();
        
        /// <summary>
        /// Here Replace defaults to false, unlike the project and worksheet SaveAs. OutputFileType
        /// defaults to OFDefault, which is 100 and has no AldatoTextFormatTypes counterpart.
        /// </summary>
        [DispId(3)]
        public extern virtual void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string Filename, [In()] bool Replace = false, [In()] [ComAliasName("Aldato.AldatoOutputFileTypes")] AldatoOutputFileTypes OutputFileType = AldatoOutputFileTypes.OFDefault);
        
        [DispId(4)]
        public extern virtual void PrintOut();
        
        /// <summary>
        /// SpecialName, the get_ and set_ prefixes and one shared DispId 6 declare a property
        /// indexed by ContextId, a form C# cannot write as a named property. IDispatch tells the
        /// pair apart by invoke kind, property get versus property put, so both must keep DispId 6.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern public virtual Command get_Command([In()] int ContextId);
        
        /// <summary>
        /// The new value comes last, after the ContextId index, which is the argument order a
        /// property put expects.
        /// </summary>
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(6)]
        extern public virtual void set_Command([In()] int ContextId, [In()] [MarshalAs(UnmanagedType.Interface)] Command CommandObj);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string ConcatenateOutputText([In()] int ContextId, [In()] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);
    }
    
    /// <summary>
    /// Both writers take a BSTR; a null string is passed as a null BSTR.
    /// </summary>
    [ComImport()]
    [Guid("9EC8A46E-5093-4FC5-A21E-D0040C2A3714")]
    [ClassInterface(ClassInterfaceType.None)]
    public class OutputWindowClass : IOutputWindow, OutputWindow
    {
        
        [DispId(1)]
        public extern virtual void WriteTitle([In()] [MarshalAs(UnmanagedType.BStr)] string Title);
        
        [DispId(2)]
        public extern virtual void WriteText([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
    }
    
    [ComImport()]
    [Guid("208E83AD-05CA-42DF-9EC0-D2E9542D1773")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ProjectClass : IProject, Project
    {
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(10)]
        public extern virtual void SetComActiveWorksheet([In()] [MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj);
        
        [DispId(11)]
        public extern virtual void Delete();
        
        [DispId(12)]
        public extern virtual void Save();
        
        /// <summary>
        /// These defaults repeat IProject.SaveAs. A caller typed as ProjectClass picks up these
        /// values, and one typed as Project picks up the interface's, so the two sets must stay
        /// equal.
        /// </summary>
        [DispId(13)]
        public extern virtual void SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string Filename = "", [In()] bool Replace = true, [In()] int Version = 0);
        
        [DispId(14)]
        public extern virtual void ExecuteCommand([In()] [MarshalAs(UnmanagedType.BStr)] string Command, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object WorksheetObj);
        
        [DispId(15)]
        public extern virtual void ExecuteCommandAsync([In()] [MarshalAs(UnmanagedType.BStr)] string Command, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object WorksheetObj);
        
        [DispId(16)]
        public extern virtual bool CancelCommand();

        [DispId(1)]
        public extern virtual Worksheet ActiveWorksheet { [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        public extern virtual Commands Commands { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// Enum values cross COM as 32-bit integers, so each number must match the COM side. A new
    /// member needs a number the COM object also uses.
    /// </summary>
    public enum AldatoAppStatusTypes
    {
        ASReady = 0,

        ASBusy = 1,

        ASError = 2,

        ASQuit = 3,
    }

    /// <summary>
    /// DataUnassigned is 3, after the three assigned kinds, so a test such as value &lt;
    /// DataUnassigned picks out Text (0), Numeric (1) and DateTime (2).
    /// </summary>
    public enum AldatoDataTypes
    {
        Text = 0,

        Numeric = 1,

        DateTime = 2,

        DataUnassigned = 3,
    }

    /// <summary>
    /// FSNone is 0, the default of an unset field of this enum, so a freshly created variable reads
    /// as FSNone.
    /// </summary>
    public enum AldatoFormulaStatusTypes
    {
        FSNone = 0,

        FSUpToDate = 1,

        FSOutOfDate = 2,

        FSInvalid = 3,
    }

    /// <summary>
    /// The thirteen values run without gaps from 0 to 12, so an int can be range-checked with 0
    /// &lt;= v &amp;&amp; v &lt;= 12 before casting.
    /// </summary>
    public enum AldatoGraphFileTypes
    {
        GFGalvabex = 0,

        GFJPEG = 1,

        GFPNGBlackWhite = 2,

        GFPNGColor = 3,

        GFPNGHighColor = 4,

        GFTIFBlackWhite = 5,

        GFTIFColor = 6,

        GFBMPBlackWhite = 7,

        GFBMPColor = 8,

        GFBMPHighColor = 9,

        GFGIF = 10,

        GFEMF = 11,

        GFSVG = 12,
    }

    /// <summary>
    /// Enum.IsDefined(typeof(AldatoTextFormatTypes), 100) is false, so a check like that catches
    /// OFDefault before a cast between the two enums.
    /// </summary>
    public enum AldatoOutputFileTypes
    {
        OFPlainText = 0,

        OFHTML = 1,

        OFRTF = 2,

        OFDefault = 100,
    }

    /// <summary>
    /// Eight kinds numbered 0 to 7; OutputClass.OutputType returns one of them through DispId 2.
    /// </summary>
    public enum AldatoOutputTypes
    {
        OTGraph = 0,

        OTTable = 1,

        OTOutList = 2,

        OTTitle = 3,

        OTMessage = 4,

        OTParagraph = 5,

        OTFormula = 6,

        OTTriangle = 7,
    }

    /// <summary>
    /// TF values match the OF values 0 to 2 one for one, but OF also has OFDefault; a cast from
    /// AldatoOutputFileTypes is only valid below 100.
    /// </summary>
    public enum AldatoTextFormatTypes
    {
        TFPlainText = 0,

        TFHTML = 1,

        TFRTF = 2,
    }

    /// <summary>
    /// Alphabetical is 0 and so the value of an unset variable of this enum; WorksheetOrder and
    /// UserDefined must keep 1 and 2.
    /// </summary>
    public enum AldatoValueOrderTypes
    {
        Alphabetical = 0,

        WorksheetOrder = 1,

        UserDefined = 2,
    }
}
#pragma warning restore CS1591
