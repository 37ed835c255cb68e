// Stand-in for the grid control, an ActiveX control that runs only on Windows. It is not the
// control: it offers the control's connection point for _DCell2000Events and raises events on the
// sinks advised there, as the control does when a user acts on the grid.
namespace CELL50Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class GridControl : IConnectionPointContainer, IConnectionPoint
    {
        /// <summary>
        /// The events GUID as the control's type library gives it.
        /// </summary>
        private static readonly Guid m_eventsGuid = new Guid("F53A643C-65AE-4147-9AAC-1E289474D747");

        /// <summary>
        /// CONNECT_E_NOCONNECTION: the control has no connection point for the asked interface.
        /// </summary>
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly List<_DCell2000Events> m_sinks = new List<_DCell2000Events>();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != m_eventsGuid)
            {
                throw new COMException("The control has no connection point for " + riid + ".", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        /// <summary>
        /// Keeps the sink and hands out its cookie, from 1 upward.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            this.m_sinks.Add((_DCell2000Events)pUnkSink);
            pdwCookie = this.m_sinks.Count;
        }

        /// <summary>
        /// Raises an event on every advised sink; a by-reference value comes back in the caller's
        /// variable.
        /// </summary>
        public void Raise(Action<_DCell2000Events> raise)
        {
            foreach (_DCell2000Events sink in this.m_sinks)
            {
                raise(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void Unadvise(int dwCookie)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
