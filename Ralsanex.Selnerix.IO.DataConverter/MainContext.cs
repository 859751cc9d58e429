namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Ralsanex.Selnerix.OltsConverters.Interop;

	/// <summary>
	/// The program's context: the converters it offers, the OEM it runs for, its help and its main
	/// window.
	/// </summary>
	public class MainContext : ApplicationContext
	{
		private static MainContext appContext = null;

		private BaseConverter[] supportedConverters;

		private MainContext()
		{
			// The converters exist before the main window, which loads their settings.
			supportedConverters = new BaseConverter[] { new ConverterFOT930(), new ConverterOlts600() };
			MainForm = new MainForm(supportedConverters);
		}

		/// <summary>
		/// The program's context, created on first use.
		/// </summary>
		public static MainContext AppContext
		{
			get
			{
				if (appContext == null)
					appContext = new MainContext();
				return appContext;
			}
		}

		/// <summary>
		/// Every converter the program offers.
		/// </summary>
		public static BaseConverter[] SupportedConverters
		{
			get { return AppContext.supportedConverters; }
		}

		/// <summary>
		/// Name of the OEM from the OemId value under HKCU\SOFTWARE\DORLEREX; Generic when it is
		/// absent or unknown.
		/// </summary>
		public static string OemCompany
		{
			get
			{
				OemId oemId = OemId.Generic;
				using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(SettingsFOT930.RKEY_OEM))
				{
					object val = (registryKey != null) ? registryKey.GetValue(SettingsFOT930.RKEY_ITEM_OEM_ID) : null;
					if (val is int && Enum.IsDefined(typeof(OemId), val))
						oemId = (OemId)val;
				}
				return oemId.ToString();
			}
		}

		/// <summary>
		/// Shows a topic of the program's help file, which sits beside the program.
		/// </summary>
		public static void ShowHelpTopicId(int topicId)
		{
			string helpFile = Path.ChangeExtension(Application.ExecutablePath, ".chm");
			Help.ShowHelp(AppContext.MainForm, helpFile, HelpNavigator.TopicId, topicId.ToString());
		}
	}
}
