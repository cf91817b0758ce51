/*
 * Lets .NET code subscribe to worksheet events raised by a COM object. The constructor keeps that
 * object as a connection-point container. Init looks up the matching connection point and sets up
 * an empty list of sink helpers. Dispose finalizes once.
 */
namespace Aldato
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IWorksheetEvents_EventProvider : _IWorksheetEvents_Event, IDisposable
    {
        /// <summary>
        /// Set in the constructor; Init is its only reader here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint point;
            Guid guid;
            // The array must hold exactly 16 bytes for Guid(byte[]); the result names the outgoing
            // interface to look up.
            byte[] c = new byte[0x10];
            c[0] = 0xf6;
            c[1] = 0xce;
            c[2] = 15;
            c[3] = 0x11;
            c[4] = 150;
            c[5] = 0x55;
            c[6] = 0x1b;
            c[7] = 0x44;
            c[8] = 0x9e;
            c[9] = 0x38;
            c[10] = 0x31;
            c[11] = 0xf5;
            c[12] = 0x26;
            c[13] = 160;
            c[14] = 0xcf;
            c[15] = 0x4f;
            guid = new Guid(c);
            // Errors from the container surface as exceptions, skipping both assignments that
            // follow.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            // The constructor leaves this list and m_ConnectionPoint null; only Init fills them.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public _IWorksheetEvents_EventProvider(object RCWObj)
        {
            // Throws InvalidCastException unless the object implements IConnectionPointContainer.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            // Once finalization has run here, SuppressFinalize keeps it from running again.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
