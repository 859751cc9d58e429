/*
 * Carries a status message to UpdateStatusInfo handlers; the parameterless constructor starts with
 * an empty string, and handlers may replace the message through its setter.
 */
using System;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	public class UpdateStatusInfoEventArgs : EventArgs
	{
		private string statusBarMessage;

		public UpdateStatusInfoEventArgs()
		{
			statusBarMessage = string.Empty;
		}

		public UpdateStatusInfoEventArgs(string message)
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
