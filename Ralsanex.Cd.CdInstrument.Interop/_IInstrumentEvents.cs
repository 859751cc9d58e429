namespace Ralsanex.Cd.CdInstrument.Interop {
    
    /// <summary>
    /// Event source interface of the instrument. The IID is the one the event provider asks the
    /// connection point container for. The type library's DispIds and the events' parameters are
    /// not known here, so the methods are declared plainly, without them.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E8AE7140-7EA7-4FFE-BBF4-850CD290EB32")]
    public interface _IInstrumentEvents {
        
        void NewSamples();
        
        void NewReferenceSamples();
        
        void NewErrorCode();
        
        void NewStateCode();
        
        void NewWavelengthRef();
    }
    
    /// <summary>
    /// Managed event view of _IInstrumentEvents. The runtime serves InstrumentClass's events through
    /// the event provider named here.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IInstrumentEvents), typeof(_IInstrumentEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IInstrumentEvents_Event {
        
        event _IInstrumentEvents_NewSamplesEventHandler NewSamples;
        
        event _IInstrumentEvents_NewReferenceSamplesEventHandler NewReferenceSamples;
        
        event _IInstrumentEvents_NewErrorCodeEventHandler NewErrorCode;
        
        event _IInstrumentEvents_NewStateCodeEventHandler NewStateCode;
        
        event _IInstrumentEvents_NewWavelengthRefEventHandler NewWavelengthRef;
    }
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInstrumentEvents_NewSamplesEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInstrumentEvents_NewReferenceSamplesEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInstrumentEvents_NewErrorCodeEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInstrumentEvents_NewStateCodeEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IInstrumentEvents_NewWavelengthRefEventHandler();
}
