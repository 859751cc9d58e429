/*
 * Declares the delegate signatures used to report conversion progress, converted items, errors,
 * converter state changes and status text. Also declares the contract an action handler exposes:
 * run a conversion, refresh its list control and report whether a conversion is running.
 */
using System;



namespace Ralsanex.Selnerix.IO.DataConverter
{
	#region Delegates and classes
	public delegate void ConversionProgressEventHandler(object sender, ConversionProgressEventArgs e);
	public delegate void ItemConvertedEventHandler(object sender, ItemConvertedEventArgs e);
	public delegate void ActionErrorEventHandler(object sender, ActionErrorEventArgs e);
	public delegate void ConverterStateChangeEventHandler(object sender, ConverterStateChangeEventArgs e);
	public delegate void UpdateStatusInfoEventHandler(object sender, UpdateStatusInfoEventArgs e);

	/// <summary>
	/// Internal, so only this assembly can supply or invoke it; given a file name, it returns a
	/// dialog result.
	/// </summary>
	internal delegate System.Windows.Forms.DialogResult AsyncAskForFileOverwrite(string fileName);
	
	#endregion

	public interface IAction
	{
		void Convert();
		
		void RefreshDisplayListControl();

		bool ConversionInProgress
		{ get;}
	}
}
