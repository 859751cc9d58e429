/*
 * Declares the managed events of the ModulePpm350 controller and one delegate type per event.
 * ComEventInterface pairs each event with the method of the same name on
 * _IModulePpm350ControllerEvents and names _IModulePpm350ControllerEvents_EventProvider as the
 * class the runtime creates to serve subscriptions. A subscribed handler is called with the same
 * arguments the COM object passes when it calls the matching source method. The coclass interface
 * ModulePpm350Controller inherits this interface, so the events can be subscribed directly on a
 * controller object.
 */
namespace Ralsanex.Selnerix.ModulePpm350.Interop {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Managed event view of _IModulePpm350ControllerEvents. The runtime serves the events of
    /// ModulePpm350ControllerClass through the event provider named here.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IModulePpm350ControllerEvents), typeof(_IModulePpm350ControllerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IModulePpm350ControllerEvents_Event {
        
        /// <summary>
        /// Events whose delegates take no parameters carry nothing to the handler beyond the call
        /// itself.
        /// </summary>
        event _IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler PowerMeterNullingFinished;
        
        event _IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler PowerMeterNullingStarted;
        
        event _IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler ClearEepromFinished;
        
        event _IModulePpm350ControllerEvents_ClearEepromStartedEventHandler ClearEepromStarted;
        
        event _IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler CalculateChecksumFinished;
        
        event _IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler CalculateChecksumStarted;
        
        /// <summary>
        /// Handlers receive the EInstrumentState value that the source method
        /// InstrumentStateChanged is called with.
        /// </summary>
        event _IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler InstrumentStateChanged;
        
        event _IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler EepromTransfertStopped;
        
        event _IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler EepromTransfertFinished;
        
        /// <summary>
        /// Handlers receive the int passed as progress unchanged; nothing on the managed side
        /// checks its range.
        /// </summary>
        event _IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler EepromTransfertInProgress;
        
        event _IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler EepromTransfertStarted;
        
        event _IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler OpenModuleCanceled;
        
        event _IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler OpenModuleFinished;
        
        event _IModulePpm350ControllerEvents_OpenModuleStartedEventHandler OpenModuleStarted;
        
        /// <summary>
        /// Error handlers get all seven arguments of the source Error method, in the same order and
        /// with the same types.
        /// </summary>
        event _IModulePpm350ControllerEvents_ErrorEventHandler Error;
    }
    
    /// <summary>
    /// ComVisible(false) on each delegate keeps it out of what COM sees, so the delegates reach
    /// only managed subscribers through the event provider.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_ClearEepromStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler(EInstrumentState state);
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler(int progress);
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_OpenModuleStartedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IModulePpm350ControllerEvents_ErrorEventHandler(string source, string message, int code, string file, string function, int line, string details);
}
