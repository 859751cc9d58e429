namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Starts the program with its main context.
	/// </summary>
	internal sealed class Program
	{
		private Program()
		{
		}

		[STAThread]
		private static void Main()
		{
			Application.Run(MainContext.AppContext);
		}
	}
}
