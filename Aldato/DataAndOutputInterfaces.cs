namespace Aldato {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///IColumns Interface
    ///o   Description: 				Represents the collection of columns in a worksheet.
    ///                			Using Item(Index) you may reach a single Column.
    ///
    /// The methods contained in this interface are:
    ///o   Item Method - ( Index )
    ///o   Add Method - ( Before, After, Quantity )
    ///o   Delete Method
    ///o   Remove Method - ( Index )
    ///o   GetEnumerator Method
    ///o   DeleteElementEntry Method - ( ColumnObj, ContextId )
    ///</summary>
    [ComImport]
    [Guid("1D574EA3-5143-433E-8187-B623857DF3D4")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    public interface IColumns : IEnumerable {
        
        /// <summary>
        /// Interface method order must match the type library's vtable, because dual interfaces are
        /// also called through the vtable. Moving, adding or removing a member in any interface
        /// here shifts every later slot and calls the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Column Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// Before, After and Quantity are optional VARIANTs. When a C# caller omits one,
        /// Type.Missing is passed and arrives as a missing-argument VARIANT, not as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Column Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Quantity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, so a foreach over the columns works. The marshaler's
        /// assembly name and version must stay loadable on the framework in use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// Restricted members are hidden from scripting and object browsers but stay in the vtable.
        /// They must therefore be kept in place even when they are unused from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteElementEntry([In, MarshalAs(UnmanagedType.Interface)] Column ColumnObj, [In] int ContextId);
    }
    
    [ComImport]
    [Guid("1D574EA3-5143-433E-8187-B623857DF3D4")]
    [CoClass(typeof(ColumnsClass))]
    public interface Columns : IColumns {
    }
    
    /// <summary>
    ///ICommands Interface
    ///o   Description: 				Represents a collection of Command objects.
    ///
    /// The methods contained in this interface are:
    ///o   Item Method - ( Index )
    ///o   GetEnumerator Method
    ///o   Delete Method
    ///o   Remove Method - ( Index )
    ///o   DeleteCommandEntry Method - ( CommandObj, ContextId )
    ///o   ConcatenateOutputText Method - ( ContextId, FormatType )
    ///</summary>
    [ComImport]
    [Guid("755CAAAE-1F09-4278-891F-BFC633CC0B2F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ICommands : IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// In this interface the enumerator sits second, after Item, unlike IColumns. Each
        /// interface follows its own type-library order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The DispIds here are not contiguous with the public ones. They must stay exactly as the
        /// type library assigns them, because late-bound calls dispatch by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteCommandEntry([In, MarshalAs(UnmanagedType.Interface)] Command CommandObj, [In] int ContextId);
        
        /// <summary>
        /// The text comes back as a BSTR that the marshaler frees after copying it into a managed
        /// string. FormatType is passed as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConcatenateOutputText([In] int ContextId, [In] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);
        
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
    
    [ComImport]
    [Guid("755CAAAE-1F09-4278-891F-BFC633CC0B2F")]
    [CoClass(typeof(CommandsClass))]
    public interface Commands : ICommands {
    }
    
    /// <summary>
    ///IConstant Interface
    ///o   Description: 				Represents a single Constant in the Constants collection.
    ///
    /// The methods contained in this interface are:
    ///o   Delete Method
    ///o   GetData Method
    ///o   SetData Method - ( Data )
    ///</summary>
    [ComImport]
    [Guid("4AC19F7B-55B7-4B51-92BD-BC990E4B717B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IConstant {
        
        /// <summary>
        /// Delete is a method on the element itself. Its DispId 5 differs from the collections'
        /// Delete and must stay as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        
        /// <summary>
        /// Data is passed by reference as a VARIANT pointer, so the callee can write back into the
        /// caller's variable. Callers should not assume the object is unchanged after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Data);
    }
    
    [ComImport]
    [Guid("4AC19F7B-55B7-4B51-92BD-BC990E4B717B")]
    [CoClass(typeof(ConstantClass))]
    public interface Constant : IConstant {
    }
    
    /// <summary>
    ///IConstants Interface
    ///o   Description: 				Represents a collection of Constant objects.
    ///
    /// The methods contained in this interface are:
    ///o   Item Method - ( Index )
    ///o   Add Method - ( Before, After, Quantity )
    ///o   Delete Method
    ///o   Remove Method - ( Index )
    ///o   GetEnumerator Method
    ///o   DeleteElementEntry Method - ( ConstantObj, ContextId )
    ///</summary>
    [ComImport]
    [Guid("91EBA13C-D9CE-4864-9A30-C2719BB83C4F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    public interface IConstants : IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Constant Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// The Constant returned is a new runtime-callable wrapper. Several wrappers for the same
        /// native constant may exist over time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Constant Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Quantity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteElementEntry([In, MarshalAs(UnmanagedType.Interface)] Constant ConstantObj, [In] int ContextId);
    }
    
    [ComImport]
    [Guid("91EBA13C-D9CE-4864-9A30-C2719BB83C4F")]
    [CoClass(typeof(ConstantsClass))]
    public interface Constants : IConstants {
    }
    
    /// <summary>
    ///IFormulaCoefficients Interface
    ///o   Description: 				Represents a collection of formula coefficients.
    ///
    /// The method contained in this interface is:
    ///o   GetEnumerator Method
    ///</summary>
    [ComImport]
    [Guid("52AB288C-0BDF-40A0-BAFD-18EB1F38EDF6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IFormulaCoefficients : IEnumerable {

        /// <summary>
        /// The only member is the enumerator, so the coefficients can be read only by iterating
        /// over them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
    
    [ComImport]
    [Guid("52AB288C-0BDF-40A0-BAFD-18EB1F38EDF6")]
    [CoClass(typeof(FormulaCoefficientsClass))]
    public interface FormulaCoefficients : IFormulaCoefficients {
    }
    
    /// <summary>
    ///IGraph Interface
    ///o   Description: 				Represents a single graph.
    ///
    /// The methods contained in this interface are:
    ///o   CopyToClipboard Method
    ///o   PrintOut Method
    ///o   SaveAs Method - ( Filename, Replace, GraphFileType, Width, Height, Resolution )
    ///o   GetOutput Method - ( ContextId )
    ///o   PopulateIGraph Method - ( ContextId, Value )
    ///</summary>
    [ComImport]
    [Guid("1EA21920-20AE-46EE-A4D0-BA9F8FE49FEE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IGraph {

        /// <summary>
        /// The copy and print members take no arguments and report failure only through COM
        /// exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CopyToClipboard();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void PrintOut();
        
        /// <summary>
        /// The defaults are compiled into each caller at its call site. Changing them here only
        /// affects callers that are rebuilt. With every argument omitted, the call passes an empty
        /// file name, Replace true, GFGalvabex and zeros for width, height and resolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Filename = "", [In] bool Replace = true, [In] [ComAliasName("Aldato.AldatoGraphFileTypes")] AldatoGraphFileTypes GraphFileType = AldatoGraphFileTypes.GFGalvabex, [In] int Width = 0, [In] int Height = 0, [In] int Resolution = 0);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Output GetOutput([In] int ContextId);
        
        /// <summary>
        /// The value is sent as a BSTR. A null managed string marshals as a null BSTR, which the
        /// native side may treat as empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void PopulateIGraph([In] int ContextId, [In, MarshalAs(UnmanagedType.BStr)] string Value);
    }
    
    [ComImport]
    [Guid("1EA21920-20AE-46EE-A4D0-BA9F8FE49FEE")]
    [CoClass(typeof(GraphClass))]
    public interface Graph : IGraph {
    }

    /// <summary>
    ///IMTBCommand Interface
    ///o   Description: 				Represents a single command.
    ///
    /// The methods contained in this interface are:
    ///o   Delete Method
    ///o   AddGraphToCmnd Method - ( ContextId, OutputObj )
    ///o   ConcatenateOutputText Method - ( ContextId, FormatType )
    ///</summary>
    [ComImport]
    [Guid("06A4B187-CF7E-4B0C-88BD-785DAD6999A5")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IMTBCommand {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Delete();
        
        /// <summary>
        /// Two objects come back: the graph as the return value and the output object through the
        /// out parameter. The out value is only assigned when the call returns without a COM error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Graph AddGraphToCmnd([In] int ContextId, [Out, MarshalAs(UnmanagedType.Interface)] out Output OutputObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConcatenateOutputText([In] int ContextId, [In] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);
        
        [DispId(2)]
        Outputs Outputs { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport]
    [Guid("06A4B187-CF7E-4B0C-88BD-785DAD6999A5")]
    [CoClass(typeof(CommandClass))]
    public interface Command : IMTBCommand {
    }

    /// <summary>
    ///IMatrices Interface
    ///o   Description: 				Represents the collection of matrices in a worksheet.
    ///                			Using Item(Index) you may reach a single Matrix.
    ///
    /// The methods contained in this interface are:
    ///o   Item Method - ( Index )
    ///o   Add Method - ( Before, After, Quantity )
    ///o   Delete Method
    ///o   Remove Method - ( Index )
    ///o   GetEnumerator Method
    ///o   DeleteElementEntry Method - ( MatrixObj, ContextId )
    ///</summary>
    [ComImport]
    [Guid("4280CE14-EDD9-48ED-A0AD-528B452147A8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [DefaultMember("Item")]
    public interface IMatrices : IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrix Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// This follows the same Before, After and Quantity rules as IColumns.Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Matrix Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Quantity);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteElementEntry([In, MarshalAs(UnmanagedType.Interface)] Matrix MatrixObj, [In] int ContextId);
    }
    
    [ComImport]
    [Guid("4280CE14-EDD9-48ED-A0AD-528B452147A8")]
    [CoClass(typeof(MatricesClass))]
    public interface Matrices : IMatrices {
    }
    
    /// <summary>
    ///IMatrix Interface
    ///o   Description: 				Represents a single matrix.
    ///
    /// The methods contained in this interface are:
    ///o   Delete Method
    ///o   GetData Method - ( Row, Col )
    ///o   SetData Method - ( Data, Rows, Cols )
    ///</summary>
    [ComImport]
    [Guid("BF437B37-E5B4-445B-9562-61E2C071E4BA")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IMatrix {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Delete();
        
        /// <summary>
        /// Row and Col may each be omitted, and then arrive as missing-argument VARIANTs. The shape
        /// of the returned VARIANT depends on which of them were given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData([In, Optional, MarshalAs(UnmanagedType.Struct)] object Row, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Col);
        
        /// <summary>
        /// Only Data is passed by reference. Rows and Cols travel as VARIANTs by value, and any
        /// meaning of their combination with Data is decided by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Data, [In, MarshalAs(UnmanagedType.Struct)] object Rows, [In, MarshalAs(UnmanagedType.Struct)] object Cols);
    }
    
    [ComImport]
    [Guid("BF437B37-E5B4-445B-9562-61E2C071E4BA")]
    [CoClass(typeof(MatrixClass))]
    public interface Matrix : IMatrix {
    }

    /// <summary>
    ///	IOutput Interface
    ///o   Description:			Represents a single output object.
    ///
    /// The methods contained in this interface are:
    ///o   Delete Method
    ///o   CheckMatchingUniqueIds Method - ( Id )
    ///</summary>
    [ComImport]
    [Guid("6FBBE0B3-D79A-458A-B544-C316C0C59C13")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IOutput {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Delete();

        /// <summary>
        /// The bool return is marshaled as VARIANT_BOOL, the default for COM interfaces, so it must
        /// not be given a different MarshalAs without changing the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        bool CheckMatchingUniqueIds([In] int Id);

        [DispId(2)]
        AldatoOutputTypes OutputType { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        Graph Graph { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        Table Table { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
    
    [ComImport]
    [Guid("6FBBE0B3-D79A-458A-B544-C316C0C59C13")]
    [CoClass(typeof(OutputClass))]
    public interface Output : IOutput {
    }

    /// <summary>
    ///ITable Interface
    ///o   Description: 				Represents the table of an output.
    ///</summary>
    [ComImport]
    [Guid("742B5902-8C55-40B0-82C6-CD6D52FFB97C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITable {

        [DispId(1)]
        string Text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
    
    [ComImport]
    [Guid("742B5902-8C55-40B0-82C6-CD6D52FFB97C")]
    public interface Table : ITable {
    }

    /// <summary>
    ///IOutputDocument Interface
    ///o   Description: 				Represents an output document.
    ///
    /// The methods contained in this interface are:
    ///o   CopyToClipboard Method
    ///o   SaveAs Method - ( Filename, Replace, OutputFileType )
    ///o   PrintOut Method
    ///o   get_Command Method - ( ContextId )
    ///o   set_Command Method - ( ContextId, CommandObj )
    ///o   ConcatenateOutputText Method - ( ContextId, FormatType )
    ///</summary>
    [ComImport]
    [Guid("D9E50421-D898-4A04-824B-470D06161A05")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IOutputDocument {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void CopyToClipboard();
        
        /// <summary>
        /// Filename has no default and must be given. Replace defaults to false here, unlike
        /// IGraph.SaveAs, so existing files are not overwritten unless asked. A bool parameter on a
        /// COM interface marshals as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In] bool Replace = false, [In] [ComAliasName("Aldato.AldatoOutputFileTypes")] AldatoOutputFileTypes OutputFileType = AldatoOutputFileTypes.OFDefault);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void PrintOut();
        
        /// <summary>
        /// The getter is declared before the setter to match the vtable order of the property pair.
        /// The ContextId argument makes this an indexed property rather than a plain one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Command get_Command([In] int ContextId);
        
        /// <summary>
        /// The setter shares DispId 6 with get_Command, so late-bound callers see one indexed
        /// property with get and put. SpecialName keeps the accessor names, and splitting the ids
        /// would break that pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void set_Command([In] int ContextId, [In, MarshalAs(UnmanagedType.Interface)] Command CommandObj);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConcatenateOutputText([In] int ContextId, [In] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);
    }
    
    [ComImport]
    [Guid("D9E50421-D898-4A04-824B-470D06161A05")]
    [CoClass(typeof(OutputDocumentClass))]
    public interface OutputDocument : IOutputDocument {
    }

    /// <summary>
    ///IOutputWindow Interface
    ///o   Description: 				Represents an output window.
    ///
    /// The methods contained in this interface are:
    ///o   WriteTitle Method - ( Title )
    ///o   WriteText Method - ( Text )
    ///</summary>
    [ComImport]
    [Guid("E6A8789B-4A50-4F51-9B81-93DF3B814940")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IOutputWindow {

        /// <summary>
        /// Title and Text are copied into BSTRs for the duration of the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void WriteTitle([In, MarshalAs(UnmanagedType.BStr)] string Title);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void WriteText([In, MarshalAs(UnmanagedType.BStr)] string Text);
    }
    
    [ComImport]
    [Guid("E6A8789B-4A50-4F51-9B81-93DF3B814940")]
    [CoClass(typeof(OutputWindowClass))]
    public interface OutputWindow : IOutputWindow {
    }

    /// <summary>
    ///IOutputs Interface
    ///o   Description: 				Represents a collection of Output objects.
    ///
    /// The methods contained in this interface are:
    ///o   Item Method - ( Index )
    ///o   GetEnumerator Method
    ///o   Delete Method
    ///o   Remove Method - ( Index )
    ///o   DeleteOutputEntry Method - ( OutputObj, ContextId )
    ///o   OpenGraph Method - ( Filename )
    ///o   AddAldatoOut Method - ( OutputObj )
    ///o   DeleteAldatoOut Method - ( Value )
    ///o   ConcatenateOutputText Method - ( ContextId, FormatType )
    ///</summary>
    [ComImport]
    [Guid("D9D2042E-6702-40E6-BFB5-A188EB37146B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IOutputs : IEnumerable {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Output Item([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Delete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteOutputEntry([In, MarshalAs(UnmanagedType.Interface)] Output OutputObj, [In] int ContextId);
        
        /// <summary>
        /// Filename is marshaled as a BSTR. A failure to open the graph surfaces as a COMException
        /// carrying the native HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Graph OpenGraph([In, MarshalAs(UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// The output object is passed as an interface pointer, so the native collection holds a
        /// reference to the same COM object as the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void AddAldatoOut([In, MarshalAs(UnmanagedType.Interface)] Output OutputObj);
        
        /// <summary>
        /// Removal here is by an integer Value, unlike DeleteOutputEntry, which takes the object
        /// and a context id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void DeleteAldatoOut([In] int Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ConcatenateOutputText([In] int ContextId, [In] [ComAliasName("Aldato.AldatoTextFormatTypes")] AldatoTextFormatTypes FormatType);
        
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
    
    [ComImport]
    [Guid("D9D2042E-6702-40E6-BFB5-A188EB37146B")]
    [CoClass(typeof(OutputsClass))]
    public interface Outputs : IOutputs {
    }
}
