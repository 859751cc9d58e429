/*
 * Connects the managed events of _IModulePpm350ControllerEvents_Event to the controller's COM
 * connection point. Each of the fifteen explicit event accessors passes its handler to the add_ or
 * remove_ method of the same name in this class. The finalizer tears down whatever subscriptions
 * are still listed when the provider is collected. That teardown takes the instance lock,
 * unadvises each listed sink by its stored cookie and only then releases the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
	internal sealed partial class _IModulePpm350ControllerEvents_EventProvider
	{
		/// <summary>
		/// Explicit interface events: += and -= through _IModulePpm350ControllerEvents_Event land
		/// in add_ and remove_ methods, so subscribing through the interface and calling those
		/// methods directly run the same code.
		/// </summary>
		event _IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler _IModulePpm350ControllerEvents_Event.PowerMeterNullingFinished
		{
			add { add_PowerMeterNullingFinished(value); }
			remove { remove_PowerMeterNullingFinished(value); }
		}

		event _IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler _IModulePpm350ControllerEvents_Event.PowerMeterNullingStarted
		{
			add { add_PowerMeterNullingStarted(value); }
			remove { remove_PowerMeterNullingStarted(value); }
		}

		event _IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler _IModulePpm350ControllerEvents_Event.ClearEepromFinished
		{
			add { add_ClearEepromFinished(value); }
			remove { remove_ClearEepromFinished(value); }
		}

		event _IModulePpm350ControllerEvents_ClearEepromStartedEventHandler _IModulePpm350ControllerEvents_Event.ClearEepromStarted
		{
			add { add_ClearEepromStarted(value); }
			remove { remove_ClearEepromStarted(value); }
		}

		event _IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler _IModulePpm350ControllerEvents_Event.CalculateChecksumFinished
		{
			add { add_CalculateChecksumFinished(value); }
			remove { remove_CalculateChecksumFinished(value); }
		}

		event _IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler _IModulePpm350ControllerEvents_Event.CalculateChecksumStarted
		{
			add { add_CalculateChecksumStarted(value); }
			remove { remove_CalculateChecksumStarted(value); }
		}

		/// <summary>
		/// The handler passed here is the one InstrumentStateChanged delivers the new
		/// EInstrumentState to.
		/// </summary>
		event _IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler _IModulePpm350ControllerEvents_Event.InstrumentStateChanged
		{
			add { add_InstrumentStateChanged(value); }
			remove { remove_InstrumentStateChanged(value); }
		}

		event _IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler _IModulePpm350ControllerEvents_Event.EepromTransfertStopped
		{
			add { add_EepromTransfertStopped(value); }
			remove { remove_EepromTransfertStopped(value); }
		}

		event _IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler _IModulePpm350ControllerEvents_Event.EepromTransfertFinished
		{
			add { add_EepromTransfertFinished(value); }
			remove { remove_EepromTransfertFinished(value); }
		}

		event _IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler _IModulePpm350ControllerEvents_Event.EepromTransfertInProgress
		{
			add { add_EepromTransfertInProgress(value); }
			remove { remove_EepromTransfertInProgress(value); }
		}

		event _IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler _IModulePpm350ControllerEvents_Event.EepromTransfertStarted
		{
			add { add_EepromTransfertStarted(value); }
			remove { remove_EepromTransfertStarted(value); }
		}

		event _IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler _IModulePpm350ControllerEvents_Event.OpenModuleCanceled
		{
			add { add_OpenModuleCanceled(value); }
			remove { remove_OpenModuleCanceled(value); }
		}

		event _IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler _IModulePpm350ControllerEvents_Event.OpenModuleFinished
		{
			add { add_OpenModuleFinished(value); }
			remove { remove_OpenModuleFinished(value); }
		}

		event _IModulePpm350ControllerEvents_OpenModuleStartedEventHandler _IModulePpm350ControllerEvents_Event.OpenModuleStarted
		{
			add { add_OpenModuleStarted(value); }
			remove { remove_OpenModuleStarted(value); }
		}

		/// <summary>
		/// Error handlers are stored and removed like every other event, despite their seven
		/// parameters.
		/// </summary>
		event _IModulePpm350ControllerEvents_ErrorEventHandler _IModulePpm350ControllerEvents_Event.Error
		{
			add { add_Error(value); }
			remove { remove_Error(value); }
		}

		/// <summary>
		/// Runs only when the garbage collector finalizes the provider, so subscriptions never
		/// removed are unadvised at that point.
		/// </summary>
		~_IModulePpm350ControllerEvents_EventProvider()
		{
			Cleanup();
		}

		/// <summary>
		/// The finalization cleanup: unadvises every sink still listed and releases the connection
		/// point. Errors are dropped, as it may run on the finalizer thread.
		/// </summary>
		private void Cleanup()
		{
			// The instance lock keeps the helper list and connection point from changing while
			// they are walked.
			lock (this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						// The count is read once; the loop only reads the list and does not change
						// it.
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
							// The cookie kept on each helper names that helper's subscription to
							// Unadvise; if one call throws, the catch below ends the cleanup
							// there.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						}
						// Released only after every Unadvise, because each Unadvise goes through
						// this connection point.
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
