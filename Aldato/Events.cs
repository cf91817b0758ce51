namespace Aldato
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interfaces of the column and worksheet events. The type library gives them no
    /// members, so the sink helpers and the event interfaces have none either.
    /// </summary>
    [ComImport]
    [Guid("80B2B7FD-19E3-430D-972A-B285973026CE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IColumnEvents
    {
    }

    [ComImport]
    [Guid("110FCEF6-5596-441B-9E38-31F526A0CF4F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _IWorksheetEvents
    {
    }

    [ComEventInterface(typeof(_IColumnEvents), typeof(_IColumnEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IColumnEvents_Event
    {
    }

    [ComEventInterface(typeof(_IWorksheetEvents), typeof(_IWorksheetEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IWorksheetEvents_Event
    {
    }

    internal sealed partial class _IColumnEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink on the connection point; Dispose calls it.
        /// </summary>
        public void Finalize()
        {
            if (this.m_ConnectionPoint == null)
                return;
            foreach (_IColumnEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
        }
    }

    internal sealed partial class _IWorksheetEvents_EventProvider
    {
        public void Finalize()
        {
            if (this.m_ConnectionPoint == null)
                return;
            foreach (_IWorksheetEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
        }
    }
}
