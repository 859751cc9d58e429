/*
 * Receives event callbacks through the _IModulePpm350ControllerEvents interface and forwards each
 * one to its own public delegate field. Each callback method checks its field and, when it is set,
 * invokes it with the callback's arguments unchanged. When the field is null, the call does
 * nothing. The delegate fields and the integer cookie are all public, so whoever holds the helper
 * assigns handlers directly. The constructor starts every field unset.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Ralsanex.Selnerix.ModulePpm350.Interop {
     /// <summary>
     /// With ClassInterfaceType.None no class interface is exposed to COM, so callers reach this
     /// object only through the event interface it implements.
     /// </summary>
     [ClassInterface(ClassInterfaceType.None)]
 public sealed class _IModulePpm350ControllerEvents_SinkHelper : _IModulePpm350ControllerEvents  {
 /// <summary>
 /// There is one delegate field per callback. A field may hold a multicast delegate, so several
 /// handlers can receive the same event.
 /// </summary>
 public _IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler m_PowerMeterNullingFinishedDelegate;
 public _IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler m_PowerMeterNullingStartedDelegate;
 public _IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler m_ClearEepromFinishedDelegate;
 public _IModulePpm350ControllerEvents_ClearEepromStartedEventHandler m_ClearEepromStartedDelegate;
 public _IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler m_CalculateChecksumFinishedDelegate;
 public _IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler m_CalculateChecksumStartedDelegate;
 public _IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler m_InstrumentStateChangedDelegate;
 public _IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler m_EepromTransfertStoppedDelegate;
 public _IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler m_EepromTransfertFinishedDelegate;
 public _IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler m_EepromTransfertInProgressDelegate;
 public _IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler m_EepromTransfertStartedDelegate;
 public _IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler m_OpenModuleCanceledDelegate;
 public _IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler m_OpenModuleFinishedDelegate;
 public _IModulePpm350ControllerEvents_OpenModuleStartedEventHandler m_OpenModuleStartedDelegate;
 public _IModulePpm350ControllerEvents_ErrorEventHandler m_ErrorDelegate;
 /// <summary>
 /// This integer token sits alongside the handlers. It is zero after construction, and none of this
 /// class's methods read or change it.
 /// </summary>
 public int m_dwCookie;
 
 /// <summary>
 /// Every callback below follows the same pattern. If no handler is assigned, the notification is
 /// dropped. Any exception thrown by the handler propagates back to whoever called this method.
 /// </summary>
 public void PowerMeterNullingFinished()
{
    if (m_PowerMeterNullingFinishedDelegate != null)
 { 
        m_PowerMeterNullingFinishedDelegate();
        return;
    }

    

}
 public void PowerMeterNullingStarted()
{
    if (m_PowerMeterNullingStartedDelegate != null)
 { 
        m_PowerMeterNullingStartedDelegate();
        return;
    }

    

}
 public void ClearEepromFinished()
{
    if (m_ClearEepromFinishedDelegate != null)
 { 
        m_ClearEepromFinishedDelegate();
        return;
    }

    

}
 public void ClearEepromStarted()
{
    if (m_ClearEepromStartedDelegate != null)
 { 
        m_ClearEepromStartedDelegate();
        return;
    }

    

}
 public void CalculateChecksumFinished()
{
    if (m_CalculateChecksumFinishedDelegate != null)
 { 
        m_CalculateChecksumFinishedDelegate();
        return;
    }

    

}
 public void CalculateChecksumStarted()
{
    if (m_CalculateChecksumStartedDelegate != null)
 { 
        m_CalculateChecksumStartedDelegate();
        return;
    }

    

}
 /// <summary>
 /// The EInstrumentState value is passed through as received, with no range check here.
 /// </summary>
 public void InstrumentStateChanged(EInstrumentState state)
{
    if (m_InstrumentStateChangedDelegate != null)
 { 
        m_InstrumentStateChangedDelegate(state);
        return;
    }

    

}
 public void EepromTransfertStopped()
{
    if (m_EepromTransfertStoppedDelegate != null)
 { 
        m_EepromTransfertStoppedDelegate();
        return;
    }

    

}
 public void EepromTransfertFinished()
{
    if (m_EepromTransfertFinishedDelegate != null)
 { 
        m_EepromTransfertFinishedDelegate();
        return;
    }

    

}
 /// <summary>
 /// The progress integer is forwarded unchanged, so its scale and bounds are whatever the event
 /// source sends.
 /// </summary>
 public void EepromTransfertInProgress(int progress)
{
    if (m_EepromTransfertInProgressDelegate != null)
 { 
        m_EepromTransfertInProgressDelegate(progress);
        return;
    }

    

}
 public void EepromTransfertStarted()
{
    if (m_EepromTransfertStartedDelegate != null)
 { 
        m_EepromTransfertStartedDelegate();
        return;
    }

    

}
 public void OpenModuleCanceled()
{
    if (m_OpenModuleCanceledDelegate != null)
 { 
        m_OpenModuleCanceledDelegate();
        return;
    }

    

}
 public void OpenModuleFinished()
{
    if (m_OpenModuleFinishedDelegate != null)
 { 
        m_OpenModuleFinishedDelegate();
        return;
    }

    

}
 public void OpenModuleStarted()
{
    if (m_OpenModuleStartedDelegate != null)
 { 
        m_OpenModuleStartedDelegate();
        return;
    }

    

}
 /// <summary>
 /// All seven error details are forwarded in the order they arrive. Null strings are passed on as
 /// they are, not replaced.
 /// </summary>
 public void Error(string source, string message, int code, string file, string function, int line, string details)
{
    if (m_ErrorDelegate != null)
 { 
        m_ErrorDelegate(source, message, code, file, function, line, details);
        return;
    }

    

}
    /// <summary>
    /// The constructor is internal, so only code in this assembly can create the helper. Every
    /// delegate starts null, which makes each callback a no-op until a handler is assigned.
    /// </summary>
    internal _IModulePpm350ControllerEvents_SinkHelper()
    {
        m_dwCookie = 0;
        m_PowerMeterNullingFinishedDelegate = null;
        m_PowerMeterNullingStartedDelegate = null;
        m_ClearEepromFinishedDelegate = null;
        m_ClearEepromStartedDelegate = null;
        m_CalculateChecksumFinishedDelegate = null;
        m_CalculateChecksumStartedDelegate = null;
        m_InstrumentStateChangedDelegate = null;
        m_EepromTransfertStoppedDelegate = null;
        m_EepromTransfertFinishedDelegate = null;
        m_EepromTransfertInProgressDelegate = null;
        m_EepromTransfertStartedDelegate = null;
        m_OpenModuleCanceledDelegate = null;
        m_OpenModuleFinishedDelegate = null;
        m_OpenModuleStartedDelegate = null;
        m_ErrorDelegate = null;

    }

}



}
