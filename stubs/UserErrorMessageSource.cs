// Stand-in for a native COM component that raises error messages through its connection point for
// _IDsUserErrorMessageEvents. There is no COM here, so this managed object plays the container and
// the point, and raises the messages that a caller hands it.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using torneTec.CmnDSErrorServicesInterfacesLib;

    public class UserErrorMessageSource : IConnectionPointContainer, IConnectionPoint {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(_IDsUserErrorMessageEvents).GUID) {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        /// <summary>
        /// Accepts any sink, whereas a COM connection point rejects a sink lacking the event
        /// interface.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is silently ignored here; IConnectionPoint.Unadvise fails with
        /// CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) {
            this.sinks.Remove(dwCookie);
        }

        public void RaiseMessage(IDsUserMessageInfo info) {
            foreach (_IDsUserErrorMessageEvents sink in this.sinks.Values.ToList()) {
                sink.OnMessage(info);
            }
        }

        public void RaiseErrorInfo(IDsUserMessageInfo info) {
            foreach (_IDsUserErrorMessageEvents sink in this.sinks.Values.ToList()) {
                sink.OnSetErrorInfo(info);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID) {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}
