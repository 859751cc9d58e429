using System;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// Carries the error text shown to the user by the host.
	/// </summary>
	public class ActionErrorEventArgs : EventArgs
	{
		private string statusBarMessage;

		public ActionErrorEventArgs()
		{
			statusBarMessage = string.Empty;
		}

		public ActionErrorEventArgs(string message)
		{
			statusBarMessage = message;
		}

		public string Message
		{
			get
			{
				return statusBarMessage;
			}
			set
			{
				statusBarMessage = value;
			}
		}
	}
}
