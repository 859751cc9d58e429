using System.Runtime.InteropServices;

namespace Ralsanex.Selnerix.OltsConverters.Interop
{
	/// <summary>
	/// The sink that the event provider advises on a reader's connection point. Each helper holds
	/// the one handler it was made for; the slot of the other event stays null.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IReaderEvents_SinkHelper : _IReaderEvents
	{
		public _IReaderEvents_ConvertionCompletedEventHandler m_ConvertionCompletedDelegate;
		public _IReaderEvents_ConnectionCompletedEventHandler m_ConnectionCompletedDelegate;
		/// <summary>
		/// The cookie Advise returned for this helper; the provider passes it to Unadvise.
		/// </summary>
		public int m_dwCookie;

		public void ConvertionCompleted(int lResult)
		{
			if (m_ConvertionCompletedDelegate != null)
			{
				m_ConvertionCompletedDelegate(lResult);
			}
		}

		public void ConnectionCompleted(int lResult)
		{
			if (m_ConnectionCompletedDelegate != null)
			{
				m_ConnectionCompletedDelegate(lResult);
			}
		}
	}
}
