/*
 * Connects managed handlers to a COM object's _IDsUserErrorMessageEvents connection point. Each
 * add_ call creates a sink helper holding one delegate, advises it on the connection point and
 * keeps it in a list. The COM source then calls both event methods on every advised sink, and each
 * sink forwards only the event its delegate was set for. The connection point is looked up on the
 * first add, and it is released together with the list when the last sink is removed; all of this
 * runs under a lock on the provider.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System;
    using System.Collections;
    using System.Threading;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Versioning;
    using torneTec.Common.BasicVarDesc;
    using torneTec.Common.Serialization;
    using torneTec.Common.DataTypes;
    using torneTec.CmnDSErrorServicesInterfacesLib;

    /// <summary>
    /// Hidden from type-library browsing; it exists only to be advised as the COM sink object.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDsUserErrorMessageEvents_SinkHelper : _IDsUserErrorMessageEvents {
        /// <summary>
        /// Only one of the two delegates is set per helper, so a helper added for OnMessage ignores
        /// OnSetErrorInfo calls, and the reverse.
        /// </summary>
        public _IDsUserErrorMessageEvents_OnMessageEventHandler m_OnMessageDelegate;

        public _IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler m_OnSetErrorInfoDelegate;

        /// <summary>
        /// Cookie returned by Advise; the matching remove_ passes it to Unadvise to detach exactly
        /// this sink.
        /// </summary>
        public int m_dwCookie;

        public void OnMessage(IDsUserMessageInfo UserMessageInfo) {
            // The null check also covers calls that arrive after Advise but before add_ assigns
            // the delegate.
            if (this.m_OnMessageDelegate != null) {
                this.m_OnMessageDelegate(UserMessageInfo);
            }
        }

        public void OnSetErrorInfo(IDsUserMessageInfo UserMessageInfo) {
            if (this.m_OnSetErrorInfoDelegate != null) {
                this.m_OnSetErrorInfoDelegate(UserMessageInfo);
            }
        }

        internal _IDsUserErrorMessageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnMessageDelegate = null;
            this.m_OnSetErrorInfoDelegate = null;
        }
    }

    internal sealed partial class _IDsUserErrorMessageEvents_EventProvider : _IDsUserErrorMessageEvents_Event, IDisposable {
        /// <summary>
        /// Held weakly, so the provider does not by itself keep the event source alive.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the _IDsUserErrorMessageEvents interface
        /// by its GUID and starts an empty sink list; callers run it under the lock whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            IConnectionPoint connectionPoint = null;
            Guid guid = typeof(_IDsUserErrorMessageEvents).GUID;

            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnMessage(_IDsUserErrorMessageEvents_OnMessageEventHandler handler) {
            _IDsUserErrorMessageEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try {
                // Passing lockTaken lets the finally block exit the monitor only if Enter actually
                // took it.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }

                sinkHelper = new _IDsUserErrorMessageEvents_SinkHelper();
                // A new sink is made per handler, so adding the same handler twice advises two
                // sinks, and each must be removed separately.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        public void remove_OnMessage(_IDsUserErrorMessageEvents_OnMessageEventHandler handler) {
            int count, index;
            _IDsUserErrorMessageEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        sinkHelper = (_IDsUserErrorMessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only the first helper whose delegate equals the handler is removed; the
                        // break keeps the loop from reading the indices that shift after RemoveAt.
                        if (sinkHelper.m_OnMessageDelegate != null && sinkHelper.m_OnMessageDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. With two handlers, the first remove sees 2 and keeps the
                            // connection point; the second sees 1, releases it and nulls both
                            // fields, so the next add runs Init again.
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        public void add_OnSetErrorInfo(_IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler handler) {
            _IDsUserErrorMessageEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }

                sinkHelper = new _IDsUserErrorMessageEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSetErrorInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        public void remove_OnSetErrorInfo(_IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler handler) {
            int count, index;
            _IDsUserErrorMessageEvents_SinkHelper sinkHelper;
            bool lockTaken = false;

            try {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++) {
                        sinkHelper = (_IDsUserErrorMessageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Matches against the OnSetErrorInfo delegate, so a helper added for
                        // OnMessage is never removed here.
                        if (sinkHelper.m_OnSetErrorInfoDelegate != null && sinkHelper.m_OnSetErrorInfoDelegate.Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1) {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken)
                    Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; the connection point is not looked up until the first handler
        /// is added.
        /// </summary>
        public _IDsUserErrorMessageEvents_EventProvider(object connectionPointContainer) {
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer, false);
        }

        public void Dispose() {
            // Runs the finalizer cleanup now, then stops the garbage collector from running it a
            // second time.
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
