/*
 * Receives the instrument's COM event calls: the connection point calls each _IInstrumentEvents
 * method on this object, which invokes the matching delegate field when one is set and otherwise
 * returns quietly. m_dwCookie keeps the cookie that Teardown later hands to Unadvise.
 */
namespace Ralsanex.Cd.CdInstrument.Interop {
    
    /// <summary>
    /// No class interface is generated, so COM sees only _IInstrumentEvents as the sink's
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IInstrumentEvents_SinkHelper : _IInstrumentEvents {
        public _IInstrumentEvents_NewSamplesEventHandler m_NewSamplesDelegate;
        public _IInstrumentEvents_NewReferenceSamplesEventHandler m_NewReferenceSamplesDelegate;
        public _IInstrumentEvents_NewErrorCodeEventHandler m_NewErrorCodeDelegate;
        public _IInstrumentEvents_NewStateCodeEventHandler m_NewStateCodeDelegate;
        public _IInstrumentEvents_NewWavelengthRefEventHandler m_NewWavelengthRefDelegate;
        /// <summary>
        /// Zero until the connection point's cookie is stored here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// An event with no delegate set is dropped, while an exception thrown by the delegate goes
        /// back to the caller of this method.
        /// </summary>
        public void NewSamples() {
            if ((m_NewSamplesDelegate != null)) {
                m_NewSamplesDelegate();
                return;
            }
        }
        
        public void NewReferenceSamples() {
            if ((m_NewReferenceSamplesDelegate != null)) {
                m_NewReferenceSamplesDelegate();
                return;
            }
        }
        
        public void NewErrorCode() {
            if ((m_NewErrorCodeDelegate != null)) {
                m_NewErrorCodeDelegate();
                return;
            }
        }
        
        public void NewStateCode() {
            if ((m_NewStateCodeDelegate != null)) {
                m_NewStateCodeDelegate();
                return;
            }
        }
        
        public void NewWavelengthRef() {
            if ((m_NewWavelengthRefDelegate != null)) {
                m_NewWavelengthRefDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks, and every field starts empty.
        /// </summary>
        internal _IInstrumentEvents_SinkHelper() {
            m_dwCookie = 0;
            m_NewSamplesDelegate = null;
            m_NewReferenceSamplesDelegate = null;
            m_NewErrorCodeDelegate = null;
            m_NewStateCodeDelegate = null;
            m_NewWavelengthRefDelegate = null;
        }
    }
}
