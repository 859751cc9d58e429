/*
 * Exposes the five instrument events to managed code: each explicit accessor hands the delegate to
 * the provider's matching add_ or remove_ method, and the finalizer tears the provider down.
 * Teardown walks m_aEventSinkHelpers and unadvises each sink helper by its m_dwCookie, then
 * releases m_ConnectionPoint. With no connection point it does nothing.
 */
namespace Ralsanex.Cd.CdInstrument.Interop {
    
    internal sealed partial class _IInstrumentEvents_EventProvider {
        
        /// <summary>
        /// Explicit, so callers reach these events only through an _IInstrumentEvents_Event
        /// reference, not through the provider's own type.
        /// </summary>
        event _IInstrumentEvents_NewSamplesEventHandler _IInstrumentEvents_Event.NewSamples {
            add { add_NewSamples(value); }
            remove { remove_NewSamples(value); }
        }
        
        event _IInstrumentEvents_NewReferenceSamplesEventHandler _IInstrumentEvents_Event.NewReferenceSamples {
            add { add_NewReferenceSamples(value); }
            remove { remove_NewReferenceSamples(value); }
        }
        
        event _IInstrumentEvents_NewErrorCodeEventHandler _IInstrumentEvents_Event.NewErrorCode {
            add { add_NewErrorCode(value); }
            remove { remove_NewErrorCode(value); }
        }
        
        event _IInstrumentEvents_NewStateCodeEventHandler _IInstrumentEvents_Event.NewStateCode {
            add { add_NewStateCode(value); }
            remove { remove_NewStateCode(value); }
        }
        
        event _IInstrumentEvents_NewWavelengthRefEventHandler _IInstrumentEvents_Event.NewWavelengthRef {
            add { add_NewWavelengthRef(value); }
            remove { remove_NewWavelengthRef(value); }
        }
        
        ~_IInstrumentEvents_EventProvider() {
            Teardown();
        }
        
        /// <summary>
        /// The finalizer's teardown: unadvises every sink still listed and releases the connection
        /// point. Errors are dropped, as it may run on the finalizer thread.
        /// </summary>
        private void Teardown() {
            try {
                // Locks the provider itself, so code that locks the same object cannot change the
                // sink list while it is walked.
                System.Threading.Monitor.Enter(this);
                if ((m_ConnectionPoint != null)) {
                    int eventsCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < eventsCount; index++) {
                        _IInstrumentEvents_SinkHelper eventSinkHelper = ((_IInstrumentEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The cookie is the one the connection point issued for this sink, and it
                        // tells the connection point which sink to drop.
                        m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
