/*
 * Defines the exception the zip classes throw. The internal constructor builds the message from a
 * Reason code and an optional detail, such as a file or entry name.
 */
using System;

namespace BusinessObjects.Enterprise.ZipLib
{
	[Serializable]
	public class ZipException : Exception
	{
		internal ZipException(string msgParameter, Reason reason)
            : base(getFullMessage(msgParameter, reason))
		{

		}


		internal enum Reason
		{
			rUnableToOpenZipFile = 0,
			rOutOfMemory = 1,
			rUnableToAddEntry = 2
		}

		#region Constructors

		
		protected ZipException(System.Runtime.Serialization.SerializationInfo serInfo,
			System.Runtime.Serialization.StreamingContext streamCont)
			: base(serInfo, streamCont)
		{
		}
		
		public ZipException(string msg, Exception ex):base(msg, ex)
		{
		}
		
		public ZipException():base()
		{
		}
		
		public ZipException( string message ):base( message )
		{
		}

		/// <summary>
		/// Any other reason, which here can only be rOutOfMemory, yields the fixed text and ignores
		/// msgParameter.
		/// </summary>
		internal static string getFullMessage(string msgParameter, Reason re)
		{
			switch(re)
			{
				case Reason.rUnableToOpenZipFile:
					return "Unable to open file " +msgParameter;
					
				case Reason.rUnableToAddEntry:
					return "Unable to add entry " + msgParameter;

			}
			return "Out of memory";

		}
		#endregion
	}
}
