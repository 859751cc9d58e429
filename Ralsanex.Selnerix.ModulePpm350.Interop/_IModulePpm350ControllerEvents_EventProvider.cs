/*
 * Bridges the outgoing events of a COM object to .NET event handlers using COM connection points.
 * The constructor only stores the object's connection point container, and the first add accessor
 * of any event calls Init to look up the connection point and create the helper list. Every add
 * advises a fresh sink helper that holds one delegate and its cookie, so each subscription is its
 * own COM connection. Every remove unadvises the first helper whose delegate for that event equals
 * the handler. When the last helper goes, the connection point is released and both fields return
 * to null, so a later add starts over through Init; all add and remove accessors lock on the
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Ralsanex.Selnerix.ModulePpm350.Interop
{
	internal sealed partial class _IModulePpm350ControllerEvents_EventProvider : Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared here; Init asks it for the connection
		/// point each time the provider goes from no subscribers to one.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per successful add, in subscription order. It is null before the
		/// first add and again after the last helper is removed, which is why every remove accessor
		/// treats null as an empty list.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means no live subscription. Add accessors test it to decide whether Init must run
		/// first, and remove accessors release and null it when the last helper goes.
		/// </summary>
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the events interface, whose identifier is built from a
		/// fixed 16-byte array, and starts a new empty helper list. It is only called from add
		/// accessors while m_ConnectionPoint is null, so it never discards helpers that are still
		/// advised.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint pCP = null;
			Guid eventsInterfaceId = new Guid(new byte[] {33, 111, 129, 28, 31, 88, 78, 66, 163, 250, 54, 60, 193, 101, 238, 41});
			// A failing HRESULT from FindConnectionPoint surfaces as an exception before either
			// field is assigned, so the provider stays unconnected and the next add tries Init
			// again.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out pCP);

			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a new sink helper even if the same handler is already subscribed.
		/// Adding one handler twice makes two COM connections, so two matching removes are needed
		/// to undo it.
		/// </summary>
		public void add_PowerMeterNullingFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler handler)
		{
			lock (this)
			{
				// Connecting is lazy: nothing is advised until the first subscriber of any event
				// arrives, because all events share this one connection point and helper list.
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				// The helper is advised before it is added to the list, so if Advise throws, the
				// list is left unchanged and no remove can find it.
				m_ConnectionPoint.Advise(helper, out cookie);

				// The cookie identifies this one connection; remove passes it to Unadvise to
				// detach exactly this helper and leave the others advised.
				helper.m_dwCookie = cookie;
				helper.m_PowerMeterNullingFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Finds the first helper whose PowerMeterNullingFinished delegate equals the handler.
		/// Delegate equality compares the target object and method, so an equal delegate built
		/// separately still matches. If no helper matches, or nothing was ever added, the call does
		/// nothing.
		/// </summary>
		public void remove_PowerMeterNullingFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_PowerMeterNullingFinishedEventHandler handler)
		{
			lock (this)
			{
				// Reading the count once before the loop works because the loop breaks right after
				// removing an entry, so the shifted indexes are never read.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					// Helpers registered for other events leave this field null, so the null check
					// skips them without calling Equals.
					if (helper.m_PowerMeterNullingFinishedDelegate != null && (helper.m_PowerMeterNullingFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// count is the size before RemoveAt, so 1 means the list is now empty. For
						// example, with helpers for Error and OpenModuleStarted the first remove
						// sees count 2 and only unadvises; the second sees count 1 and releases
						// the connection point.
						if (count == 1)
						{
							// Releasing the wrapper and nulling both fields returns the provider
							// to its initial state, so the next add goes through Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Only the m_PowerMeterNullingStartedDelegate field of the new helper is set, so this
		/// helper matches nothing in the remove accessors of other events.
		/// </summary>
		public void add_PowerMeterNullingStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				// The initial 0 is overwritten by Advise; it is an out parameter and needs no
				// prior value.
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_PowerMeterNullingStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removes at most one subscription per call. A handler added three times needs three
		/// calls, and each one unadvises the earliest remaining helper that holds it.
		/// </summary>
		public void remove_PowerMeterNullingStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_PowerMeterNullingStartedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_PowerMeterNullingStartedDelegate != null && (helper.m_PowerMeterNullingStartedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						// Only this helper's connection is detached; helpers for other handlers
						// and events stay advised on the same connection point.
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The lock serializes this call with every other add and remove, so Init cannot run twice
		/// and the list stays in step with the advised connections.
		/// </summary>
		public void add_ClearEepromFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				// Every subscription goes through the same connection point, whatever its event,
				// so the COM object sees one advised sink per handler, not one per event.
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_ClearEepromFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// A handler that was added to a different event does not match here, because only the
		/// ClearEepromFinished field is compared.
		/// </summary>
		public void remove_ClearEepromFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ClearEepromFinishedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_ClearEepromFinishedDelegate != null && (helper.m_ClearEepromFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// As with every add accessor, a handler added before the COM object is connected triggers
		/// Init here, under the lock.
		/// </summary>
		public void add_ClearEepromStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ClearEepromStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_ClearEepromStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// A null handler never matches, because Equals with a null argument returns false for any
		/// non-null stored delegate.
		/// </summary>
		public void remove_ClearEepromStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ClearEepromStartedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					// Match is by equality, not reference, so passing a new delegate for the same
					// method and target removes the earlier subscription.
					if (helper.m_ClearEepromStartedDelegate != null && (helper.m_ClearEepromStartedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The new helper joins the end of the shared list, so its position reflects subscription
		/// order across all events, not just this one.
		/// </summary>
		public void add_CalculateChecksumFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_CalculateChecksumFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Example: with list [h0 holding Error, h1 holding handler X here], removing X sees count
		/// 2, skips index 0 because its field is null, matches index 1, removes it, unadvises h1's
		/// cookie, and keeps the connection because count is not 1.
		/// </summary>
		public void remove_CalculateChecksumFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_CalculateChecksumFinishedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_CalculateChecksumFinishedDelegate != null && (helper.m_CalculateChecksumFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// After a full teardown by the last remove, this add runs Init again and gets a fresh
		/// connection point and list from the stored container.
		/// </summary>
		public void add_CalculateChecksumStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_CalculateChecksumStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_CalculateChecksumStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_CalculateChecksumStartedEventHandler handler)
		{
			lock (this)
			{
				// A null list gives count 0, so removing before any add, or after the connection
				// was released, skips the loop entirely.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_CalculateChecksumStartedDelegate != null && (helper.m_CalculateChecksumStartedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each InstrumentStateChanged subscriber gets its own cookie, so removing one subscriber
		/// never detaches another that holds the same event.
		/// </summary>
		public void add_InstrumentStateChanged(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_InstrumentStateChangedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_InstrumentStateChanged(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_InstrumentStateChangedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					// Only the first equal delegate is taken; later duplicates stay until further
					// remove calls.
					if (helper.m_InstrumentStateChangedDelegate != null && (helper.m_InstrumentStateChangedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// The cookie and delegate are stored on the helper after Advise returns, and the helper is
		/// kept in the list so remove can find both later.
		/// </summary>
		public void add_EepromTransfertStopped(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_EepromTransfertStoppedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removing the only remaining subscription of any event, not just this one, is what
		/// triggers the release, because the count covers helpers for all events.
		/// </summary>
		public void remove_EepromTransfertStopped(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertStoppedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_EepromTransfertStoppedDelegate != null && (helper.m_EepromTransfertStoppedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Same lazy-connect and one-helper-per-call pattern as the other add accessors.
		/// </summary>
		public void add_EepromTransfertFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_EepromTransfertFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_EepromTransfertFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertFinishedEventHandler handler)
		{
			lock (this)
			{
				// The loop bound is fixed at entry; it stays valid because at most one entry is
				// removed before the break.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_EepromTransfertFinishedDelegate != null && (helper.m_EepromTransfertFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Under the lock, Init, Advise and the list update complete together before any other add
		/// or remove can run.
		/// </summary>
		public void add_EepromTransfertInProgress(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_EepromTransfertInProgressDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// The helper is taken out of the list first, then its connection is unadvised using the
		/// stored cookie.
		/// </summary>
		public void remove_EepromTransfertInProgress(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertInProgressEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_EepromTransfertInProgressDelegate != null && (helper.m_EepromTransfertInProgressDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// A handler subscribed here alone is enough to keep the shared connection point open for
		/// all events.
		/// </summary>
		public void add_EepromTransfertStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_EepromTransfertStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_EepromTransfertStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_EepromTransfertStartedEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_EepromTransfertStartedDelegate != null && (helper.m_EepromTransfertStartedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Any helper for any other event would make count greater than 1 and keep
						// the connection open.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Subscribing the same handler to two different events creates two separate helpers and
		/// cookies.
		/// </summary>
		public void add_OpenModuleCanceled(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_OpenModuleCanceledDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removing from this event leaves a subscription of the same handler to another event
		/// untouched.
		/// </summary>
		public void remove_OpenModuleCanceled(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleCanceledEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_OpenModuleCanceledDelegate != null && (helper.m_OpenModuleCanceledDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Every add grows the helper list by exactly one entry once Advise succeeds.
		/// </summary>
		public void add_OpenModuleFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_OpenModuleFinishedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_OpenModuleFinished(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleFinishedEventHandler handler)
		{
			lock (this)
			{
				// The count includes helpers for every event, so a large list means this loop may
				// scan past many unrelated entries.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_OpenModuleFinishedDelegate != null && (helper.m_OpenModuleFinishedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Advise receives the helper itself; the cookie it returns is what remove later passes to
		/// Unadvise.
		/// </summary>
		public void add_OpenModuleStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleStartedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_OpenModuleStartedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_OpenModuleStarted(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_OpenModuleStartedEventHandler handler)
		{
			lock (this)
			{
				// When the list holds no OpenModuleStarted helper the loop ends without a match
				// and nothing changes.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_OpenModuleStartedDelegate != null && (helper.m_OpenModuleStartedDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}

		/// <summary>
		/// Error subscribers follow the same rules: one helper and one cookie per call, stored in
		/// subscription order.
		/// </summary>
		public void add_Error(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ErrorEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IModulePpm350ControllerEvents_SinkHelper helper = new _IModulePpm350ControllerEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_ErrorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_Error(Ralsanex.Selnerix.ModulePpm350.Interop._IModulePpm350ControllerEvents_ErrorEventHandler handler)
		{
			lock (this)
			{
				// A second remove of an already removed handler scans the list, finds no match and
				// returns.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IModulePpm350ControllerEvents_SinkHelper helper = (_IModulePpm350ControllerEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_ErrorDelegate != null && (helper.m_ErrorDelegate.Equals(handler)))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Casts the argument to the connection point container; an object that does not implement
		/// it throws InvalidCastException here. No connection is made until the first add accessor
		/// runs.
		/// </summary>
		public _IModulePpm350ControllerEvents_EventProvider(object obj)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)obj;
		}


		/// <summary>
		/// Calls Cleanup, then GC.SuppressFinalize so the runtime skips finalization for this
		/// instance. Unlike the accessors, Dispose takes no lock itself.
		/// </summary>
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
