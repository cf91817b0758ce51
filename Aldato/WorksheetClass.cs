/*
 * Binds managed code to a COM worksheet object: every member is an extern InternalCall, so the
 * runtime forwards each call to the COM object, and each DispId names the member for late-bound
 * IDispatch calls. Callers reach the members through the implemented interfaces, and the class
 * also raises the events declared by _IWorksheetEvents.
 */
using Aldato;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
namespace Aldato
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, and ComSourceInterfaces lists
	/// _IWorksheetEvents as the outgoing event interface; the double null ends that list.
	/// </summary>
	[ComImport]
	[Guid("DD8F296A-FABB-4D6A-A36C-D964B3E64103")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("Aldato._IWorksheetEvents\0\0")]
	public class WorksheetClass : IWorksheet, Worksheet, _IWorksheetEvents_Event
	{
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Save();

		/// <summary>
		/// When omitted, Replace defaults to true and Version to 0.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SaveAs([In][MarshalAs(UnmanagedType.BStr)] [Optional][DefaultParameterValue("")] string Filename, [In][Optional][DefaultParameterValue(true)] bool Replace, [Optional][In][DefaultParameterValue(0)] int Version);

		/// <summary>
		/// FRestricted marks this and the later members as restricted in the type library, so they
		/// are left out of normal browsing.
		/// </summary>
		[DispId(14)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeleteComOnly();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		public virtual extern void DeleteMgr([In] bool Value);

		[DispId(16)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTitle();

		[DispId(17)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void MakeWorksheetActive([In] int ContextId);

		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool IsGalvabexCommandAllowed();

		/// <summary>
		/// Read-only: the getter returns the COM Columns interface.
		/// </summary>
		[DispId(1)]
		public virtual extern Columns Columns { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	}
}
