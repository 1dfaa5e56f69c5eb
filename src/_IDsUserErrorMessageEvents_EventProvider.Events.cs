/*
 * Maps the explicit event interface's add and remove accessors onto the provider's add_ and
 * remove_ methods, so subscribing through _IDsUserErrorMessageEvents_Event reaches the provider's
 * sink list. Finalize walks that same list of sink helpers and cookies under the provider's own
 * lock.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Threading;
    using System.Runtime.InteropServices;

    internal sealed partial class _IDsUserErrorMessageEvents_EventProvider {
        event _IDsUserErrorMessageEvents_OnMessageEventHandler _IDsUserErrorMessageEvents_Event.OnMessage {
            add { this.add_OnMessage(value); }
            remove { this.remove_OnMessage(value); }
        }

        event _IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler _IDsUserErrorMessageEvents_Event.OnSetErrorInfo {
            add { this.add_OnSetErrorInfo(value); }
            remove { this.remove_OnSetErrorInfo(value); }
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point; it lets no
        /// exception out, as a finalizer must not.
        /// </summary>
        public void Finalize() {
            bool lockTaken = false;

            try {
                // With the lockTaken overload, finally exits the monitor only if it was really
                // entered, even when Enter itself throws.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint != null) {
                    foreach (_IDsUserErrorMessageEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // ReleaseComObject throws ArgumentException for an object that is not a COM
                    // object, such as a managed stub; the empty catch swallows that.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            } catch (Exception) {
            } finally {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }
    }
}
