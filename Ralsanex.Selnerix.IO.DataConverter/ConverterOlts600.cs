using System;
using System.Windows.Forms;
using Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter; 

namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// Converter for Olts600 handheld result files (hhdt), producing olts2, tab-separated or
	/// comma-separated output.
	/// </summary>
	public class ConverterOlts600 : BaseConverter
	{
		//Olts600 settings file name
		private const string SETTINGS_FILENAME = "ConverterOlts600.config";

		private SettingsOlts600 settings;
        
		public ConverterOlts600()
		{
			// Set before LoadSettings is called, which opens this name in isolated storage.
			base.settingsFileName = SETTINGS_FILENAME;
			settings = new SettingsOlts600();
			// The action receives this converter, so construction order matters: settings exist
			// before the action is created.
			actionHandler = new ActionOlts600(this);
		}

		#region Overriden Properties
		public override string Key
		{
			get
			{
				return "ConverterOlts600";
			}
		}

		public override int MainHelpTopicId
		{
			get
			{
				return (int)HelpTopicFOT600Ids.MainConvertPage;
			}
		}

		public override int OptionsHelpTopicId
		{
			get
			{
				return (int)HelpTopicFOT600Ids.OptionPage;
			}
		}

		public override string SetupTitle
		{
			get
			{
				// The title key is suffixed by the OEM name, so each OEM variant needs its own
				// string table entry.
				return StringTable.GetString("device.Olts600.series" + settings.OemName);
			}
		}

		/// <summary>
		/// Array of SupportedSourceFormats objects
		/// </summary>
		public override object[] SupportedSourceFormats
		{
			get
			{
				return new object[] {
					new SupportedSourceFormats(StringTable.GetString("Olts600ConverterType.HHDT.Text." + settings.OemName),
					StringTable.GetString("ConverterType.Olts600.HHDT.Filter"), 
					"hhdt", ConverterSourceType.Olts_HHDT, this) 
				};
			}
		}
		#endregion

		#region Overriden methods

		/// <summary>
		/// Return converter types that ara avalable for a specific source type.
		/// </summary>
		/// <param name="source">Source data type ID</param>
		/// <returns> Array of SupportedConverter objects. </returns>
		public override object[] GetSupportedConvertsForSource(ConverterSourceType source)
		{
			// The IDs are stored as OutputConverterID and cast back to ConverterType.
			return new object[] 
			{
				new SupportedConverter(StringTable.GetString("FOT930ConverterType.OLTS2.Text"), StringTable.GetString("ConverterType.OLTS2.Filter"), "olts2", (int)ConverterType.Res, 
					this),
				new SupportedConverter(StringTable.GetString("ConverterType.TabSeparatedText.Text"), StringTable.GetString("ConverterType.TabSeparatedText.Filter"), "txt", (int)ConverterType.Xls, 
					this),
				new SupportedConverter(StringTable.GetString("ConverterType.CommaSeparatedText.Text"), StringTable.GetString("ConverterType.CommaSeparatedText.Filter"), "csv", (int)ConverterType.Csv, 
					this)
			};
		}

		#endregion
		#region Overriden Settings properties

		/// <summary>
		/// Converter configuration
		/// </summary>
		public override object Settings
		{
			set
			{
				// Throws InvalidCastException for any other settings type; LoadSettings catches it
				// and restores defaults.
				settings = (SettingsOlts600)value;
			}
			get
			{
				return settings;
			}
		}
		/// <summary>
		/// Source converter ID
		/// </summary>
		public override ConverterSourceType SorceConverterFormatID
		{
			set
			{
				settings.CurrentSourceType = value;
			}
			get
			{
				return settings.CurrentSourceType;
			}
		}

		/// <summary>
		/// Output converter ID
		/// </summary>
		public override int OutputConverterID
		{
			set
			{
				settings.OutputFileFormatID = (ConverterType)value;
			}
			get
			{
				return (int)settings.OutputFileFormatID;
			}
		}

		/// <summary>
		/// Source folder for the input files
		/// </summary>
		public override String SourceStorageFolder
		{
			set
			{
				settings.SourceStorageFolder = value;
			}
			get
			{
				return settings.SourceStorageFolder;
			}
		}

		public override string DestinationStorageFolder
		{
			set
			{
				settings.DestinationStorageFolder = value;
			}
			get
			{
				return settings.DestinationStorageFolder;
			}
		}

		protected override void SetDefaultSettings()
		{
			settings = new SettingsOlts600();
		}

		/// <summary>
		/// User control for the result list display UI.
		/// </summary>
		public override UserControl DisplayListControl
		{
			get
			{
				// Created lazily; until this getter is first used, events fire without UI-thread
				// marshalling.
				if(displayListControl == null)
					displayListControl = new DisplayListOlts600(this);
				return displayListControl;
			}
		}

		#endregion
	}
}
