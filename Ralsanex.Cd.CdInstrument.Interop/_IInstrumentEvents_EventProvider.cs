/*
 * Bridges events from a COM object's connection point to .NET delegates for five instrument
 * notifications: new samples, new reference samples, error codes, state codes and wavelength
 * references. Each add method locks on this instance, finds the connection point on first use
 * through Init, registers a new sink helper with Advise and stores the handler in that helper.
 * Each remove method unadvises the first helper whose matching delegate equals the one given. When
 * the last helper of any kind goes, the connection point is released and both fields are nulled,
 * so a later add calls Init again.
 */
#pragma warning disable 1591

namespace Ralsanex.Cd.CdInstrument.Interop {

    internal sealed partial class _IInstrumentEvents_EventProvider : _IInstrumentEvents_Event, System.IDisposable {
        /// <summary>
        /// Must run under the lock and only while m_ConnectionPoint is null; the add methods call
        /// it there. It looks up the connection point for the event interface whose id is built
        /// from the byte array, and starts an empty helper list.
        /// </summary>
        private void Init() {
            System.Guid tmpIID = new System.Guid(new byte[] {
                        64,
                        113,
                        174,
                        232,
                        167,
                        126,
                        254,
                        79,
                        187,
                        244,
                        133,
                        12,
                        210,
                        144,
                        235,
                        50});
            // The cast in the constructor guarantees the container type, but this lookup is where
            // the object is first asked for the event interface. A failure here leaves
            // m_ConnectionPoint null and the helper list unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out m_ConnectionPoint);
            // A fresh list is needed because the last remove sets the field to null, and the add
            // methods call Add on it right after Init.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        // _IInstrumentEvents_NewSamplesEvent
        public void add_NewSamples(_IInstrumentEvents_NewSamplesEventHandler newEventDelegate) {
            try {
                // Every add and remove locks on this same instance, so the null checks, Init and
                // the list changes happen as one step per call.
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Each subscription gets its own helper and its own Advise cookie, even if the
                // same delegate is added twice.
                _IInstrumentEvents_SinkHelper eventSinkHelper = new _IInstrumentEvents_SinkHelper();
                // The cookie returned here is stored on the helper and is the only thing Unadvise
                // needs later to detach this exact subscription.
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_NewSamplesDelegate = newEventDelegate;
                // The list holds helpers for all five event kinds together, so its count is the
                // total number of live subscriptions.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removing a delegate that was never added, or removing after everything was released,
        /// does nothing, because of the null check and the equality test.
        /// </summary>
        public void remove_NewSamples(_IInstrumentEvents_NewSamplesEventHandler newEventDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    // The count covers helpers of every event kind, not only new-samples helpers;
                    // it decides below whether this removal is the last one.
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a separately created
                        // delegate for the same method on the same object still matches. Only the
                        // first match is removed, so a handler added twice needs two removes.
                        if (((eventSinkHelper.m_NewSamplesDelegate != null) 
                                    && eventSinkHelper.m_NewSamplesDelegate.Equals(newEventDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // Example: with two helpers, the count is 2, so the loop stops after
                            // one Unadvise and keeps the connection point. Removing the remaining
                            // helper later sees a count of 1 and goes on to the release below.
                            if ((eventsCount > 1)) {
                                break;
                            }
                            // Release the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Nulling both fields puts the provider back in its starting state, so
                            // the next add calls Init again and the remove methods skip their
                            // loop.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // _IInstrumentEvents_NewReferenceSamplesEvent
        public void add_NewReferenceSamples(_IInstrumentEvents_NewReferenceSamplesEventHandler newEventDelegate) {
            // Same sequence as add_NewSamples, except the handler goes into the helper's
            // reference-samples delegate field.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IInstrumentEvents_SinkHelper eventSinkHelper = new _IInstrumentEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_NewReferenceSamplesDelegate = newEventDelegate;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewSamples, applied to the reference-samples
        /// delegate field. Helpers of other kinds still count toward keeping the connection point
        /// alive.
        /// </summary>
        public void remove_NewReferenceSamples(_IInstrumentEvents_NewReferenceSamplesEventHandler newEventDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_NewReferenceSamplesDelegate != null) 
                                    && eventSinkHelper.m_NewReferenceSamplesDelegate.Equals(newEventDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventsCount > 1)) {
                                break;
                            }
                            // Release the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // _IInstrumentEvents_NewErrorCodeEvent
        public void add_NewErrorCode(_IInstrumentEvents_NewErrorCodeEventHandler newEventDelegate) {
            // Same sequence as add_NewSamples, storing the handler in the error-code delegate
            // field of a new helper.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IInstrumentEvents_SinkHelper eventSinkHelper = new _IInstrumentEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_NewErrorCodeDelegate = newEventDelegate;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewSamples, applied to the error-code delegate
        /// field.
        /// </summary>
        public void remove_NewErrorCode(_IInstrumentEvents_NewErrorCodeEventHandler newEventDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_NewErrorCodeDelegate != null) 
                                    && eventSinkHelper.m_NewErrorCodeDelegate.Equals(newEventDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventsCount > 1)) {
                                break;
                            }
                            // Release the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // _IInstrumentEvents_NewStateCodeEvent
        public void add_NewStateCode(_IInstrumentEvents_NewStateCodeEventHandler newEventDelegate) {
            // Same sequence as add_NewSamples, storing the handler in the state-code delegate
            // field of a new helper.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IInstrumentEvents_SinkHelper eventSinkHelper = new _IInstrumentEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_NewStateCodeDelegate = newEventDelegate;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewSamples, applied to the state-code delegate
        /// field.
        /// </summary>
        public void remove_NewStateCode(_IInstrumentEvents_NewStateCodeEventHandler newEventDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_NewStateCodeDelegate != null) 
                                    && eventSinkHelper.m_NewStateCodeDelegate.Equals(newEventDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventsCount > 1)) {
                                break;
                            }
                            // Release the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        // _IInstrumentEvents_NewWavelengthRefEvent
        public void add_NewWavelengthRef(_IInstrumentEvents_NewWavelengthRefEventHandler newEventDelegate) {
            // Same sequence as add_NewSamples, storing the handler in the wavelength-reference
            // delegate field of a new helper.
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _IInstrumentEvents_SinkHelper eventSinkHelper = new _IInstrumentEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out eventSinkHelper.m_dwCookie);
                eventSinkHelper.m_NewWavelengthRefDelegate = newEventDelegate;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_NewSamples, applied to the
        /// wavelength-reference delegate field.
        /// </summary>
        public void remove_NewWavelengthRef(_IInstrumentEvents_NewWavelengthRefEventHandler newEventDelegate) {
            try {
                System.Threading.Monitor.Enter(this);
                if ((m_aEventSinkHelpers != null)) {
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((eventSinkHelper.m_NewWavelengthRefDelegate != null) 
                                    && eventSinkHelper.m_NewWavelengthRefDelegate.Equals(newEventDelegate))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if ((eventsCount > 1)) {
                                break;
                            }
                            // Release the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Null until the first add and null again after the last remove; otherwise it holds one
        /// helper per active subscription, each with its cookie.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means there is no live subscription. Every add method tests it to decide whether to
        /// call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;
        public _IInstrumentEvents_EventProvider(object container) {
            // The cast throws at construction time if the object given does not implement the
            // connection-point container interface, so an unsuitable object fails early instead of
            // on the first add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            // Teardown runs before finalization is suppressed.
            Teardown();
            // Because of this call, the finalizer does not run again for an instance that was
            // already disposed.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
