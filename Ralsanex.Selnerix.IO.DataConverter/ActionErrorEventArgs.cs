/*
 * Carries an error message to ActionError handlers; the parameterless constructor starts it empty,
 * and handlers may overwrite it.
 */
using System;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	public class ActionErrorEventArgs : EventArgs
	{
		private string message;

		public ActionErrorEventArgs()
		{
			message = string.Empty;
		}

		public ActionErrorEventArgs(string message)
		{
			this.message = message;
		}

		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				message = value;
			}
		}
	}
}
