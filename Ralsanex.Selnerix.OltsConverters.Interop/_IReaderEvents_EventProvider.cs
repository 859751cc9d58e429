using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Ralsanex.Selnerix.OltsConverters.Interop
{
	/// <summary>
	/// The event provider that _IReaderEvents_Event and the reader coclass interfaces name. The
	/// runtime builds it over a reader; each handler added gets its own sink helper and Advise
	/// cookie on the reader's _IReaderEvents connection point.
	/// </summary>
	internal sealed class _IReaderEvents_EventProvider : _IReaderEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs on the first add, and again after the last remove has released the connection point.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid tmp = typeof(_IReaderEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);

			m_ConnectionPoint = pCP;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_ConvertionCompleted(_IReaderEvents_ConvertionCompletedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IReaderEvents_SinkHelper helper = new _IReaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_ConvertionCompletedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removes the first subscription whose handler equals the given one; the last one removed
		/// releases the connection point. If none matches, nothing changes.
		/// </summary>
		public void remove_ConvertionCompleted(_IReaderEvents_ConvertionCompletedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IReaderEvents_SinkHelper helper = (_IReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_ConvertionCompletedDelegate != null && (helper.m_ConvertionCompletedDelegate.Equals(handler)))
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

		public void add_ConnectionCompleted(_IReaderEvents_ConnectionCompletedEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					Init();

				_IReaderEvents_SinkHelper helper = new _IReaderEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(helper, out cookie);

				helper.m_dwCookie = cookie;
				helper.m_ConnectionCompletedDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_ConnectionCompleted(_IReaderEvents_ConnectionCompletedEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					_IReaderEvents_SinkHelper helper = (_IReaderEvents_SinkHelper)(m_aEventSinkHelpers[index]);
					if (helper.m_ConnectionCompletedDelegate != null && (helper.m_ConnectionCompletedDelegate.Equals(handler)))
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

		event _IReaderEvents_ConvertionCompletedEventHandler _IReaderEvents_Event.ConvertionCompleted
		{
			add { add_ConvertionCompleted(value); }
			remove { remove_ConvertionCompleted(value); }
		}

		event _IReaderEvents_ConnectionCompletedEventHandler _IReaderEvents_Event.ConnectionCompleted
		{
			add { add_ConnectionCompleted(value); }
			remove { remove_ConnectionCompleted(value); }
		}

		public _IReaderEvents_EventProvider(object obj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)obj;
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point.
		/// </summary>
		private void Release()
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
					return;
				foreach (_IReaderEvents_SinkHelper helper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(helper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}

		~_IReaderEvents_EventProvider()
		{
			try
			{
				Release();
			}
			catch (Exception)
			{
			}
		}

		public void Dispose()
		{
			Release();
			GC.SuppressFinalize(this);
		}
	}
}
