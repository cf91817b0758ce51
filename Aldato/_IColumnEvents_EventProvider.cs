/*
 * Lets .NET code subscribe to column events raised by a COM object. The constructor stores the
 * object as a connection-point container. Init finds the connection point for the event interface
 * and creates the sink-helper list. Dispose runs finalization once.
 */
namespace Aldato
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IColumnEvents_EventProvider : _IColumnEvents_Event, IDisposable
    {
        /// <summary>
        /// Assigned only by the constructor and read by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint point;
            Guid guid;
            // These 16 bytes become the interface ID passed to FindConnectionPoint; Guid(byte[])
            // accepts exactly 16.
            byte[] c = new byte[0x10];
            c[0] = 0xfd;
            c[1] = 0xb7;
            c[2] = 0xb2;
            c[3] = 0x80;
            c[4] = 0xe3;
            c[5] = 0x19;
            c[6] = 13;
            c[7] = 0x43;
            c[8] = 0x97;
            c[9] = 0x2a;
            c[10] = 0xb2;
            c[11] = 0x85;
            c[12] = 0x97;
            c[13] = 0x30;
            c[14] = 0x26;
            c[15] = 0xce;
            guid = new Guid(c);
            // A failing HRESULT here is raised as an exception, so neither field below gets
            // assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            // Both this list and m_ConnectionPoint stay null until Init has run.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IColumnEvents_EventProvider(object RCWObj)
        {
            // A cast that throws InvalidCastException when the object lacks
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            // Suppressing afterwards stops the garbage collector from finalizing a second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
