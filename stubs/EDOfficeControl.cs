// Stand-in for the EDOffice ActiveX control, a Windows control that can't be had here. It offers the
// control's connection point for _DEDOfficeEvents alone and raises an event, by its name, on every
// sink advised at that moment, as the control does when a document opens or a sheet changes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using EDOfficeLib;

namespace Stubs
{
    public sealed class EDOfficeControl : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _DEDOfficeEvents> sinks = new Dictionary<int, _DEDOfficeEvents>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DEDOfficeEvents).GUID)
            {
                throw new COMException("No connection point for this interface", unchecked((int)0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DEDOfficeEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        /// <summary>
        /// Raises the event of that name on every sink advised now.
        /// </summary>
        public void Raise(string eventName)
        {
            foreach (_DEDOfficeEvents sink in this.sinks.Values.ToList())
            {
                typeof(_DEDOfficeEvents).GetMethod(eventName).Invoke(sink, null);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
