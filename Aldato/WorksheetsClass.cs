/*
 * Binds managed code to a COM collection of worksheets: every member is an extern InternalCall
 * forwarded to the COM object. Item is the default member, and GetEnumerator turns the COM
 * enumerator into an IEnumerator so foreach works. The remaining members add, open, remove and
 * look up worksheets, and several of them are marked restricted.
 */
using Aldato;
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace Aldato
{
	/// <summary>
	/// DefaultMember names Item as the default member, so late-bound callers can index the
	/// collection without naming Item.
	/// </summary>
	[ComImport]
	[Guid("76BD38A8-1374-41B5-A134-EF1D9DC38090")]
	[ClassInterface(ClassInterfaceType.None)]
	[DefaultMember("Item")]
	public class WorksheetsClass : IWorksheets, Worksheets, IEnumerable
	{
		/// <summary>
		/// DispId 0 is the dispatch ID of the default member; Index is marshalled as a VARIANT.
		/// </summary>
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Worksheet Item([In][MarshalAs(UnmanagedType.Struct)] object Index);

		/// <summary>
		/// DispId -4 is the new-enum dispatch ID, and EnumeratorToEnumVariantMarshaler wraps the
		/// returned IEnumVARIANT as an IEnumerator.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(EnumeratorToEnumVariantMarshaler))]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Quantity is optional; if a C# caller omits it, Type.Missing is sent in its place.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Worksheet Add([In][Optional][MarshalAs(UnmanagedType.Struct)] object Quantity);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Delete();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open([In][MarshalAs(UnmanagedType.BStr)] string Filename);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object Index);

		[DispId(6)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteWorksheetEntry([In][MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj, [In] int ContextId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(7)]
		public virtual extern bool CheckDuplicateName([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void AddAldatoWs([In][MarshalAs(UnmanagedType.Interface)] Worksheet WorksheetObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Worksheet TitleSearch([In][MarshalAs(UnmanagedType.BStr)] string Title, [In] int ContextId);
	}
}
