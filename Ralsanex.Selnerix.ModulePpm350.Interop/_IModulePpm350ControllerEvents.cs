namespace Ralsanex.Selnerix.ModulePpm350.Interop {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event source interface of ModulePpm350Controller Class. The IID is the one the event provider
    /// asks the connection point container for; the methods are those the sink helper implements.
    /// The type library's DispIds are not known here, so none are declared.
    /// </summary>
    [ComImport]
    [Guid("1C816F21-581F-424E-A3FA-363CC165EE29")]
    public interface _IModulePpm350ControllerEvents {
        
        void PowerMeterNullingFinished();
        
        void PowerMeterNullingStarted();
        
        void ClearEepromFinished();
        
        void ClearEepromStarted();
        
        void CalculateChecksumFinished();
        
        void CalculateChecksumStarted();
        
        void InstrumentStateChanged(EInstrumentState state);
        
        void EepromTransfertStopped();
        
        void EepromTransfertFinished();
        
        void EepromTransfertInProgress(int progress);
        
        void EepromTransfertStarted();
        
        void OpenModuleCanceled();
        
        void OpenModuleFinished();
        
        void OpenModuleStarted();
        
        void Error(string source, string message, int code, string file, string function, int line, string details);
    }
}
