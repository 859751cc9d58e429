/*
 * A BaseConverter for FOT930 data that keeps all its choices in a SettingsFOT930 object and
 * forwards the source type, folders and output format to it. The source formats it offers depend
 * on the OEM name in those settings, and the output formats it offers depend on the chosen source.
 * Each constructor sets the settings file name, builds default settings and then creates an
 * ActionFOT930 bound to this converter. The folder and output properties go through the settings'
 * current source type, so that type must be set to a real source before they are read or written.
 */
using System;
using System.Text;



namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// The OLTS Data converter
	/// </summary>
	public class ConverterFOT930: BaseConverter
	{
		#region constructors & variables
		
		/// <summary>
		/// Assigned to the base field settingsFileName by each constructor.
		/// </summary>
		private const string SETTINGS_FILENAME = "ConverterFOT930.config";
		/// <summary>
		/// Replaced wholesale by SetDefaultSettings and by the Settings setter; every property
		/// below reads through it.
		/// </summary>
		private SettingsFOT930 settings;

		/// <summary>
		/// Settings are built before ActionFOT930 is created, so the action receives a converter
		/// that already has settings.
		/// </summary>
		public ConverterFOT930()
			: base()
		{
			settingsFileName = SETTINGS_FILENAME;
			SetDefaultSettings();
			actionHandler = new ActionFOT930(this);
		}

		/// <summary>
		/// Chains to the parameterless constructor and then repeats the same three steps, so the
		/// settings object and the ActionFOT930 are each created a second time.
		/// </summary>
		public ConverterFOT930(int i):this()
		{
			settingsFileName = SETTINGS_FILENAME;
			SetDefaultSettings();
			actionHandler = new ActionFOT930(this);
		}
		#endregion

		#region	Converter specific properties

		public override string Key
		{get{return "ConverterFOT930";}}

		public override int MainHelpTopicId
		{get{return (int)HelpTopicFOT930Ids.MainConvertPage;}}

		public override int OptionsHelpTopicId
		{get{return (int)HelpTopicFOT930Ids.OptionPage;}}

		public override string SetupTitle
		{	get
			{
				// The OEM name is appended to a fixed resource key; a null name concatenates as
				// empty, which leaves just "device.FOT930.series".
				return StringTable.GetString("device.FOT930.series" + settings.OemName);
			}
		}

		/// <summary>
		/// A new array is built on each call. Each entry pairs display text, file filter, extension
		/// without a dot, the source type and this converter.
		/// </summary>
		public override Object[] SupportedSourceFormats
		{
			get
			{
				// For the "Norrazo" OEM the DAT_920 source is not offered; other OEMs get it as a
				// fourth entry.
				if(settings.OemName == "Norrazo")
				{
					return new Object[]
						{
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.OLTS.Text"), StringTable.GetString("ConverterType.OLTS.Filter"), "olts", ConverterSourceType.OLTS, this),
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.OLTS2.Text"), StringTable.GetString("ConverterType.OLTS2.Filter"), "olts2", ConverterSourceType.OLTS2, this),
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.PMV.Text"), StringTable.GetString("ConverterType.PMV.Filter"), "pmv", ConverterSourceType.PMV, this)
						};
				}
				else
				{
					return new Object[]
						{
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.OLTS.Text"), StringTable.GetString("ConverterType.OLTS.Filter"), "olts", ConverterSourceType.OLTS, this),
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.OLTS2.Text"), StringTable.GetString("ConverterType.OLTS2.Filter"), "olts2", ConverterSourceType.OLTS2, this),
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.PMV.Text"), StringTable.GetString("ConverterType.PMV.Filter"), "pmv", ConverterSourceType.PMV, this),
							new SupportedSourceFormats(StringTable.GetString("FOT930ConverterType.FTB3920.Text"), StringTable.GetString("ConverterType.FTB3920.Filter"), "dat", ConverterSourceType.DAT_920, this)
						};
				}
				
			}
		}

		/// <summary>
		/// Extensions carry no dot. A value outside the five named ones, such as 0, falls through
		/// the switch and returns an empty string.
		/// </summary>
		public static string GetOutFormatExtentionName(FOT930ConverterType outConverter)
		{
			string extention = string.Empty;
			
			switch(outConverter)
			{
				case FOT930ConverterType.CommaSeparatedText:	extention = "csv"; break;
				case FOT930ConverterType.TabSeparatedText:		extention = "txt"; break;
				case FOT930ConverterType.OLTS:					extention = "olts"; break;
				case FOT930ConverterType.OLTS2:					extention = "olts2"; break;
				case FOT930ConverterType.XML:					extention = "xml"; break;
			}
			return extention;
		}

		/// <summary>
		/// DAT_920 and OLTS2 offer OLTS, tab text, CSV and XML. PMV offers OLTS2 first, then the
		/// same four. Any other source, including OLTS and None, offers OLTS2, tab text, CSV and
		/// XML. The ids are FOT930ConverterType values cast to int, matching what OutputConverterID
		/// stores.
		/// </summary>
		public override Object[] GetSupportedConvertsForSource(ConverterSourceType source)
		{
			switch(source)
			{
				case ConverterSourceType.DAT_920 :
				case ConverterSourceType.OLTS2 :
					return new Object[] 
								      {
										  new SupportedConverter(StringTable.GetString("FOT930ConverterType.OLTS.Text"), StringTable.GetString("ConverterType.OLTS.Filter"), "olts", (int)FOT930ConverterType.OLTS, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.TabSeparatedText.Text"), StringTable.GetString("ConverterType.TabSeparatedText.Filter"), "txt", (int)FOT930ConverterType.TabSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.CommaSeparatedText.Text"), StringTable.GetString("ConverterType.CommaSeparatedText.Filter"), "csv", (int)FOT930ConverterType.CommaSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.XML.Text"), StringTable.GetString("ConverterType.XML.Filter"), "xml", (int)FOT930ConverterType.XML, this) 
								      };
				case ConverterSourceType.PMV :
					return new Object[] 
								      {
										  new SupportedConverter(StringTable.GetString("FOT930ConverterType.OLTS2.Text"), StringTable.GetString("ConverterType.OLTS2.Filter"), "olts2", (int)FOT930ConverterType.OLTS2, this),
										  new SupportedConverter(StringTable.GetString("FOT930ConverterType.OLTS.Text"), StringTable.GetString("ConverterType.OLTS.Filter"), "olts", (int)FOT930ConverterType.OLTS, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.TabSeparatedText.Text"), StringTable.GetString("ConverterType.TabSeparatedText.Filter"), "txt", (int)FOT930ConverterType.TabSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.CommaSeparatedText.Text"), StringTable.GetString("ConverterType.CommaSeparatedText.Filter"), "csv", (int)FOT930ConverterType.CommaSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.XML.Text"), StringTable.GetString("ConverterType.XML.Filter"), "xml", (int)FOT930ConverterType.XML, this) 
								      };
				default :
					return new Object[] 
								      {
										  	new SupportedConverter(StringTable.GetString("FOT930ConverterType.OLTS2.Text"), StringTable.GetString("ConverterType.OLTS2.Filter"), "olts2", (int)FOT930ConverterType.OLTS2, this),
										  	new SupportedConverter(StringTable.GetString("ConverterType.TabSeparatedText.Text"), StringTable.GetString("ConverterType.TabSeparatedText.Filter"), "txt", (int)FOT930ConverterType.TabSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.CommaSeparatedText.Text"), StringTable.GetString("ConverterType.CommaSeparatedText.Filter"), "csv", (int)FOT930ConverterType.CommaSeparatedText, this),
									      new SupportedConverter(StringTable.GetString("ConverterType.XML.Text"), StringTable.GetString("ConverterType.XML.Filter"), "xml", (int)FOT930ConverterType.XML, this) 
								      };
			}
		}

		#endregion
		#region Setting implementations

		/// <summary>
		/// The setter casts, so a non-null object of another type throws InvalidCastException.
		/// </summary>
		public override object Settings
		{
			get{return this.settings;}
			set {this.settings = (SettingsFOT930)value;}
		}

		/// <summary>
		/// Changing this selects which per-source slot the folder and output-format properties
		/// below read and write.
		/// </summary>
		public override ConverterSourceType SorceConverterFormatID
		{
			get{return this.settings.CurrentSourceType;}
			set {this.settings.CurrentSourceType = value;}
		}

		/// <summary>
		/// The int is cast to FOT930ConverterType without a range check, so any number is stored as
		/// is.
		/// </summary>
		public override int OutputConverterID
		{
			get { return (int)settings.OutputFileFormatID; }
			set { settings.OutputFileFormatID = (FOT930ConverterType)value;}
		}

		/// <summary>
		/// Reads and writes the slot for the current source type, and throws while that type is
		/// None or Olts_HHDT.
		/// </summary>
		public override string SourceStorageFolder
		{
			get	{ return settings.SourceStorageFolder;}
			set {settings.SourceStorageFolder = value;}
		}

		public override string DestinationStorageFolder
		{
			get	{ return settings.DestinationStorageFolder;}
			set {settings.DestinationStorageFolder = value;}
		}
		#endregion

		/// <summary>
		/// A new SettingsFOT930 builds its own defaults and applies registry values, so this call
		/// also rereads the registry.
		/// </summary>
		protected override void SetDefaultSettings()
		{
			settings = new SettingsFOT930();
		}

		/// <summary>
		/// Created on first access and cached in the base field displayListControl, so later calls
		/// return the same control.
		/// </summary>
		public override System.Windows.Forms.UserControl DisplayListControl
		{
			get 
			{
				if (displayListControl == null)
					displayListControl = new DisplayListFOT930(this);
				return displayListControl;
			}
		}
	}

}
