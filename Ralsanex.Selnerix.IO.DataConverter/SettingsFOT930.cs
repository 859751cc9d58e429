/*
 * Holds the FOT930 converter's options: source folder, destination folder and output format for
 * each source type, plus units, overwrite flags, OEM name and the current source type. Hard
 * defaults point at the user's documents folder and are then overridden by any values under a
 * current-user registry key. The public folder and format properties read and write only the slot
 * of CurrentSourceType, so callers set that first. Cloning copies every slot, and ISerializable
 * persists the folders, formats and units under a version tag, using suffixes 0–3 for OLTS,
 * DAT_920, OLTS2 and PMV.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Microsoft.Win32;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// With Serializable plus ISerializable, formatter-based serialization goes through
	/// GetObjectData and the SerializationInfo constructor, while the Xml attributes drive
	/// XmlSerializer.
	/// </summary>
	[Serializable, XmlRootAttribute("SettingsFOT930")]
	public class SettingsFOT930 : ICloneable, ISerializable
	{
		#region Constants
		
		/// <summary>
		/// Both parts are written on save. Loading rejects only a stored major version above this
		/// one; the minor version is never compared.
		/// </summary>
		private const int VERSION_MAJOR = 1;
		private const int VERSION_MINOR = 0;
		private const string TAG_VERSION_MAJOR = "versionMajor";
		private const string TAG_VERSION_MINOR = "versionMinor";
		
		internal const string RKEY_OEM			= @"SOFTWARE\DORLEREX";

		/// <summary>
		/// Opened under HKEY_CURRENT_USER by getDefaultValueFromRegistry.
		/// </summary>
		private const string RKEY_APP_NAME		= @"SOFTWARE\DORLEREX\OltsDataConverter";
		internal const string RKEY_ITEM_OEM_ID		= @"OemId";
		private const string RKEY_ITEM_SOURCE_PATH	= "SourcePath";
		private const string RKEY_ITEM_DEST_PATH	= "DestPath";
		private const string RKEY_ITEM_OUTTYPE		= "OutputType";

		private const string RKEY_ITEM_DISTANCEUNIT = "DistanceUnit";
		private const string RKEY_ITEM_POWERUNIT	= "PowerUnit";
		#endregion
		/// <summary>
		/// Each array holds a slot for every ConverterSourceType, indexed by (int)ConverterSourceType
		/// up to PMV=5; the None and Olts_HHDT slots stay unused.
		/// </summary>
		private string[] sourceStorageFolder = new string[6];
		/// <summary>
		/// Uses the same indexing by ConverterSourceType as sourceStorageFolder.
		/// </summary>
		private string[] destinationStorageFolder = new string[6];
		/// <summary>
		/// Elements start at 0, which is not a named FOT930ConverterType. SetDefaultSettings fills
		/// only the four used slots.
		/// </summary>
		private FOT930ConverterType[] outputFileFormatID = new FOT930ConverterType[6];
		private Unit distanceUnit;
		private Unit powerUnit;
		/// <summary>
		/// Neither overwrite flag is written by GetObjectData, and both are XmlIgnore, so they do
		/// not persist between runs.
		/// </summary>
		private bool doNotConfirmOverwrite;
		private bool overwriteNo = true;
		private string oemName;
		/// <summary>
		/// Defaults to None, so the folder and format properties throw until a real source is
		/// chosen.
		/// </summary>
		private ConverterSourceType currentSourceType;

		#region Constructors
		public SettingsFOT930()
		{
			SetDefaultSettings();
		}

		/// <summary>
		/// Fills the new object's own arrays element by element, so changes to the clone's slots do
		/// not reach the source object. All six slots are copied, including the unused ones.
		/// </summary>
		private SettingsFOT930(SettingsFOT930 source)
		{
			oemName = source.oemName;
			currentSourceType = source.currentSourceType;
			sourceStorageFolder[0] = source.sourceStorageFolder[0];
			sourceStorageFolder[1] = source.sourceStorageFolder[1];
			sourceStorageFolder[2] = source.sourceStorageFolder[2];
			sourceStorageFolder[3] = source.sourceStorageFolder[3];
			sourceStorageFolder[4] = source.sourceStorageFolder[4];
			sourceStorageFolder[5] = source.sourceStorageFolder[5];
			destinationStorageFolder[0] = source.destinationStorageFolder[0];
			destinationStorageFolder[1] = source.destinationStorageFolder[1];
			destinationStorageFolder[2] = source.destinationStorageFolder[2];
			destinationStorageFolder[3] = source.destinationStorageFolder[3];
			destinationStorageFolder[4] = source.destinationStorageFolder[4];
			destinationStorageFolder[5] = source.destinationStorageFolder[5];
			outputFileFormatID[0] = source.outputFileFormatID[0];
			outputFileFormatID[1] = source.outputFileFormatID[1];
			outputFileFormatID[2] = source.outputFileFormatID[2];
			outputFileFormatID[3] = source.outputFileFormatID[3];
			outputFileFormatID[4] = source.outputFileFormatID[4];
			outputFileFormatID[5] = source.outputFileFormatID[5];
			distanceUnit = source.distanceUnit;
			powerUnit = source.powerUnit;
			doNotConfirmOverwrite = source.doNotConfirmOverwrite;
			overwriteNo = source.overwriteNo;
		}
		
		#endregion

		/// <summary>
		/// Order matters: hard defaults are set first, registry values override them, and the OEM
		/// name is reread afterwards if still null.
		/// </summary>
		public void SetDefaultSettings()
		{
			// SpecialFolder.Personal is the current user's documents folder.
			this.sourceStorageFolder[(int)ConverterSourceType.OLTS] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.sourceStorageFolder[(int)ConverterSourceType.DAT_920] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.sourceStorageFolder[(int)ConverterSourceType.OLTS2] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.sourceStorageFolder[(int)ConverterSourceType.PMV] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

			this.destinationStorageFolder[(int)ConverterSourceType.OLTS] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.destinationStorageFolder[(int)ConverterSourceType.DAT_920] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.destinationStorageFolder[(int)ConverterSourceType.OLTS2] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.destinationStorageFolder[(int)ConverterSourceType.PMV] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			
			// Defaults: OLTS and OLTS2 produce tab-separated text, DAT_920 produces OLTS, and PMV
			// produces OLTS2.
			this.outputFileFormatID[(int)ConverterSourceType.OLTS] = FOT930ConverterType.TabSeparatedText;
			this.outputFileFormatID[(int)ConverterSourceType.DAT_920] = FOT930ConverterType.OLTS;
			this.outputFileFormatID[(int)ConverterSourceType.OLTS2] = FOT930ConverterType.TabSeparatedText;
			this.outputFileFormatID[(int)ConverterSourceType.PMV] = FOT930ConverterType.OLTS2;

			this.distanceUnit = Unit.MetersM;
			this.powerUnit = Unit.DBMdBm;

			this.doNotConfirmOverwrite = false;
			this.overwriteNo = true;

			this.oemName = MainContext.OemCompany;

			this.currentSourceType = ConverterSourceType.None;

			this.getDefaultValueFromRegistry();

			if (oemName == null)
				oemName = MainContext.OemCompany;
		}

		/// <summary>
		/// If the key is missing, nothing changes. Otherwise only the OLTS slots take registry
		/// values, and those are then copied to DAT_920; the OLTS2 and PMV slots keep their
		/// defaults.
		/// </summary>
		private void getDefaultValueFromRegistry()
		{
			//read default value from the registry
			using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(RKEY_APP_NAME))
			{
				if (registryKey != null)
				{
					Object val;
					// The "as string" test skips any value that is not a string, leaving the
					// default in place.
					if ((val = registryKey.GetValue(RKEY_ITEM_DEST_PATH) as string) != null)
						destinationStorageFolder[(int)ConverterSourceType.OLTS] = val as string;

					if ((val = registryKey.GetValue(RKEY_ITEM_SOURCE_PATH) as string) != null)
						sourceStorageFolder[(int)ConverterSourceType.OLTS] = val as string;

					if ((val = registryKey.GetValue(RKEY_ITEM_OUTTYPE)) != null)
					{
						// The unboxing cast needs a DWORD value; any other stored type throws
						// InvalidCastException. Mapping: 1 is CSV, 2 is tab text, 3 is XML, and
						// any other number, for example 0, is OLTS.
						switch((int)val)
						{
							case 1:	outputFileFormatID[(int)ConverterSourceType.OLTS] = FOT930ConverterType.CommaSeparatedText; break;
							case 2:	outputFileFormatID[(int)ConverterSourceType.OLTS] = FOT930ConverterType.TabSeparatedText; break;
							case 3:	outputFileFormatID[(int)ConverterSourceType.OLTS] = FOT930ConverterType.XML; break;
							default: outputFileFormatID[(int)ConverterSourceType.OLTS] = FOT930ConverterType.OLTS; break;
						}
					}

					// Stored units are legacy numeric codes, translated by convertFromLegacyUnit;
					// 1003, for example, becomes MetersM.
					if ((val = registryKey.GetValue(RKEY_ITEM_DISTANCEUNIT)) != null)
						distanceUnit = SettingsFOT930.convertFromLegacyUnit((int)val);

					if ((val = registryKey.GetValue(RKEY_ITEM_POWERUNIT)) != null)
						powerUnit = SettingsFOT930.convertFromLegacyUnit((int)val);

					// Runs whenever the key exists, even if it holds no values. For example,
					// DAT_920's default output of OLTS is then replaced by OLTS's
					// TabSeparatedText.
					sourceStorageFolder[(int)ConverterSourceType.DAT_920] = sourceStorageFolder[(int)ConverterSourceType.OLTS];
					destinationStorageFolder[(int)ConverterSourceType.DAT_920] = destinationStorageFolder[(int)ConverterSourceType.OLTS];
					outputFileFormatID[(int)ConverterSourceType.DAT_920] = outputFileFormatID[(int)ConverterSourceType.OLTS];
				}
			}
		}

		/// <summary>
		/// The six listed codes map to named units. Any other number is cast straight to Unit, so 5
		/// becomes (Unit)5.
		/// </summary>
		internal static Unit convertFromLegacyUnit(int unitValue)
		{
			switch (unitValue)
			{
				case 1003:		return Unit.MetersM;
				case 80000:		return Unit.KilometersKm;
				case 81003:		return Unit.MilesMi;
				case 90000:		return Unit.KilofeetKft;
				case 120000:	return Unit.DBMdBm;
				case 140000:	return Unit.WattsLinear;
				default:		return (Unit)unitValue;
			}
		}

		/// <summary>
		/// The inverse of convertFromLegacyUnit: the six named units round-trip exactly, and any
		/// other unit returns its own numeric value.
		/// </summary>
		internal static int convertToLegacyUnit(Unit unitValue)
		{
			switch (unitValue)
			{
				case Unit.MetersM:		return 1003;
				case Unit.KilometersKm:	return 80000;
				case Unit.MilesMi:		return 81003;
				case Unit.KilofeetKft:	return 90000;
				case Unit.DBMdBm:		return 120000;
				case Unit.WattsLinear:		return 140000;
				default:				return (int)unitValue;
			}
		}
		
		#region Propeties (including Xml serialization)
		/// <summary>
		/// Internal and read-only. It is set only by SetDefaultSettings and the copy constructor,
		/// and it is never persisted.
		/// </summary>
		[XmlIgnore]
		internal string OemName
		{ get {return this.oemName;} }

		public ConverterSourceType CurrentSourceType
		{
			get{return this.currentSourceType;}
			set{this.currentSourceType = value;}
		}


		/// <summary>
		/// For example, with CurrentSourceType set to PMV this reads and writes slot 5. For None or
		/// Olts_HHDT it throws, with the message text taken from StringTable.
		/// </summary>
		[XmlElement("SourceStorageFolder")]
		public string SourceStorageFolder
		{
			get
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: return this.sourceStorageFolder[(int)ConverterSourceType.OLTS];
					case ConverterSourceType.DAT_920: return this.sourceStorageFolder[(int)ConverterSourceType.DAT_920];
					case ConverterSourceType.OLTS2: return this.sourceStorageFolder[(int)ConverterSourceType.OLTS2];
					case ConverterSourceType.PMV: return this.sourceStorageFolder[(int)ConverterSourceType.PMV];
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}				
			}
			
			set
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: this.sourceStorageFolder[(int)ConverterSourceType.OLTS] = value; break;
					case ConverterSourceType.DAT_920: this.sourceStorageFolder[(int)ConverterSourceType.DAT_920] = value; break;
					case ConverterSourceType.OLTS2: this.sourceStorageFolder[(int)ConverterSourceType.OLTS2] = value; break;
					case ConverterSourceType.PMV: this.sourceStorageFolder[(int)ConverterSourceType.PMV] = value; break;
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}
				
			}
		}
		
		/// <summary>
		/// Follows the same slot selection and exception rule as SourceStorageFolder.
		/// </summary>
		[XmlElement("DestinationStorageFolder")]
		public string DestinationStorageFolder
		{
			get
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: return this.destinationStorageFolder[(int)ConverterSourceType.OLTS];
					case ConverterSourceType.DAT_920: return this.destinationStorageFolder[(int)ConverterSourceType.DAT_920];
					case ConverterSourceType.OLTS2: return this.destinationStorageFolder[(int)ConverterSourceType.OLTS2];
					case ConverterSourceType.PMV: return this.destinationStorageFolder[(int)ConverterSourceType.PMV];
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}
			}
			
			set
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: this.destinationStorageFolder[(int)ConverterSourceType.OLTS] = value; break;
					case ConverterSourceType.DAT_920: this.destinationStorageFolder[(int)ConverterSourceType.DAT_920] = value; break;
					case ConverterSourceType.OLTS2: this.destinationStorageFolder[(int)ConverterSourceType.OLTS2] = value; break;
					case ConverterSourceType.PMV: this.destinationStorageFolder[(int)ConverterSourceType.PMV] = value; break;
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}
			}
		}

		[XmlElement("DistanceUnit")]
		public Unit DistanceUnit
		{
			get{return this.distanceUnit;}
			set{this.distanceUnit = value;}
		}

		/// <summary>
		/// Exposes the unit as its legacy code, for example MetersM as 1003; XmlIgnore keeps it out
		/// of the XML.
		/// </summary>
		[XmlIgnore]
		public int LegacyDistanceUnit
		{ get{return SettingsFOT930.convertToLegacyUnit(this.distanceUnit);} }

		[XmlElement("PowerUnit")]
		public Unit PowerUnit
		{
			get{return this.powerUnit;}
			set{this.powerUnit = value;}
		}

		[XmlIgnore]
		public int LegacyPowerUnit
		{ get{return SettingsFOT930.convertToLegacyUnit(this.powerUnit);} }

		/// <summary>
		/// Exposes only the current source's slot, so anything using this property sees one
		/// source's format, never all four.
		/// </summary>
		[XmlElement("OutputFileFormatID")]
		public FOT930ConverterType OutputFileFormatID
		{
			get
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: return this.outputFileFormatID[(int)ConverterSourceType.OLTS];
					case ConverterSourceType.DAT_920: return this.outputFileFormatID[(int)ConverterSourceType.DAT_920];
					case ConverterSourceType.OLTS2: return this.outputFileFormatID[(int)ConverterSourceType.OLTS2];
					case ConverterSourceType.PMV: return this.outputFileFormatID[(int)ConverterSourceType.PMV];
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}
			}

			set
			{
				switch (this.currentSourceType)
				{
					case ConverterSourceType.OLTS: this.outputFileFormatID[(int)ConverterSourceType.OLTS] = value; break;
					case ConverterSourceType.DAT_920: this.outputFileFormatID[(int)ConverterSourceType.DAT_920] = value; break;
					case ConverterSourceType.OLTS2: this.outputFileFormatID[(int)ConverterSourceType.OLTS2] = value; break;
					case ConverterSourceType.PMV: this.outputFileFormatID[(int)ConverterSourceType.PMV] = value; break;
					default: throw new Exception(StringTable.GetString("exception.InvalidConverterSourceFormat")); 
				}
				
			}
		}
		

		/// <summary>
		/// Kept only in memory: XmlIgnore and absent from GetObjectData.
		/// </summary>
		[XmlIgnore]
		public bool DoNotConfirmOverwrite
		{
			get {return this.doNotConfirmOverwrite;}
			set {this.doNotConfirmOverwrite = value;}
		}

		[XmlIgnore]
		public bool OverwriteNo
		{
			get {return this.overwriteNo;}
			set {this.overwriteNo = value;}
		}
		

		#endregion

		/// <summary>
		/// Returns a new object made by the copy constructor rather than a memberwise copy.
		/// </summary>
		public object Clone()
		{
			return new SettingsFOT930(this);
		}

		
		#region Serialization
		/// <summary>
		/// Chains to this(), so defaults and registry values load first, and only the entries
		/// present in the stream override them. Entry names not listed below are ignored.
		/// </summary>
		internal SettingsFOT930(SerializationInfo info, StreamingContext context): this()
		{
			// GetInt32 throws a SerializationException if either version tag is missing.
			int majorVersion = info.GetInt32(TAG_VERSION_MAJOR);
			int minorVersion = info.GetInt32(TAG_VERSION_MINOR);

			// A stored version of 2.0 throws here; 1.5 is accepted because only the major number
			// is checked.
			if (majorVersion > VERSION_MAJOR)
				throw new Exception(String.Format(StringTable.GetString("message.NotSupportedVersion"), majorVersion, minorVersion, VERSION_MAJOR, VERSION_MINOR));

		
			foreach (SerializationEntry entry in info)
			{
				string itemValue = entry.Value.ToString();
				switch (entry.Name)
				{
					case "sourceStorageFolder0": sourceStorageFolder[(int)ConverterSourceType.OLTS] = itemValue; break;
					case "sourceStorageFolder1": sourceStorageFolder[(int)ConverterSourceType.DAT_920] = itemValue;	break;
					case "sourceStorageFolder2": sourceStorageFolder[(int)ConverterSourceType.OLTS2] = itemValue;	break;
					case "sourceStorageFolder3": sourceStorageFolder[(int)ConverterSourceType.PMV] = itemValue;	break;
					case "destinationStorageFolder0": destinationStorageFolder[(int)ConverterSourceType.OLTS] = itemValue;	break;
					case "destinationStorageFolder1": destinationStorageFolder[(int)ConverterSourceType.DAT_920] = itemValue;	break;
					case "destinationStorageFolder2": destinationStorageFolder[(int)ConverterSourceType.OLTS2] = itemValue; break;
					case "destinationStorageFolder3": destinationStorageFolder[(int)ConverterSourceType.PMV] = itemValue; break;
					// Enum.Parse reads back the names that GetObjectData writes, such as "XML"; a
					// numeric string parses as well.
					case "outputFileFormatID0": outputFileFormatID[(int)ConverterSourceType.OLTS] = (FOT930ConverterType)Enum.Parse(typeof(FOT930ConverterType), itemValue);	break;
					case "outputFileFormatID1": outputFileFormatID[(int)ConverterSourceType.DAT_920] = (FOT930ConverterType)Enum.Parse(typeof(FOT930ConverterType), itemValue);	break;
					case "outputFileFormatID2": outputFileFormatID[(int)ConverterSourceType.OLTS2] = (FOT930ConverterType)Enum.Parse(typeof(FOT930ConverterType), itemValue); break;
					case "outputFileFormatID3": outputFileFormatID[(int)ConverterSourceType.PMV] = (FOT930ConverterType)Enum.Parse(typeof(FOT930ConverterType), itemValue); break;
					// Units are read back with the same Convert helper class that wrote them in
					// GetObjectData.
					case "distanceUnit": distanceUnit = Ralsanex.Selnerix.IO.Convert.UnitParse(itemValue);	break;
					case "powerUnit": powerUnit = Ralsanex.Selnerix.IO.Convert.UnitParse(itemValue);	break;
				}
			}
		}

		/// <summary>
		/// Writes the version tags, then the four used slots of each array with suffixes 0–3
		/// matching the constructor's cases. The overwrite flags, the OEM name and
		/// CurrentSourceType are not written.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue(TAG_VERSION_MAJOR, VERSION_MAJOR);
			info.AddValue(TAG_VERSION_MINOR, VERSION_MINOR);

			info.AddValue("sourceStorageFolder0", sourceStorageFolder[(int)ConverterSourceType.OLTS]);
			info.AddValue("sourceStorageFolder1", sourceStorageFolder[(int)ConverterSourceType.DAT_920]);
			info.AddValue("sourceStorageFolder2", sourceStorageFolder[(int)ConverterSourceType.OLTS2]);
			info.AddValue("sourceStorageFolder3", sourceStorageFolder[(int)ConverterSourceType.PMV]);
			info.AddValue("destinationStorageFolder0", destinationStorageFolder[(int)ConverterSourceType.OLTS]);
			info.AddValue("destinationStorageFolder1", destinationStorageFolder[(int)ConverterSourceType.DAT_920]);
			info.AddValue("destinationStorageFolder2", destinationStorageFolder[(int)ConverterSourceType.OLTS2]);
			info.AddValue("destinationStorageFolder3", destinationStorageFolder[(int)ConverterSourceType.PMV]);

			// save FOT930ConverterType as a string explisitly to provide down level compatibility
			info.AddValue("outputFileFormatID0", outputFileFormatID[(int)ConverterSourceType.OLTS].ToString());
			info.AddValue("outputFileFormatID1", outputFileFormatID[(int)ConverterSourceType.DAT_920].ToString());
			info.AddValue("outputFileFormatID2", outputFileFormatID[(int)ConverterSourceType.OLTS2].ToString());
			info.AddValue("outputFileFormatID3", outputFileFormatID[(int)ConverterSourceType.PMV].ToString());

			// Units are written through the Convert helper and read back with Convert.UnitParse.
			info.AddValue("distanceUnit", Ralsanex.Selnerix.IO.Convert.ToString(distanceUnit));
			info.AddValue("powerUnit", Ralsanex.Selnerix.IO.Convert.ToString(powerUnit));
		}
		#endregion
	}
}
