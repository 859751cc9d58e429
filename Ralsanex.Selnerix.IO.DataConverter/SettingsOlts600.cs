/*
 * Keeps the user's converter settings: the source and destination folders and a converter Options
 * value whose defaults are set in the parameterless constructor. The settings are saved in two
 * ways. XmlSerializer uses the public read/write properties under the root SettingsFOT930, and
 * most of those properties write straight through to single members of options. ISerializable
 * writes a version pair, the options and the folders. The OEM name and the source type are never
 * read from stored data, and both always start from fixed values.
 */
using System;
using Ralsanex.Selnerix;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;

namespace Ralsanex.Selnerix.IO.DataConverter
{
    [Serializable, XmlRoot("SettingsFOT930")]
    public class SettingsOlts600 : ICloneable, ISerializable
    {
        const int VERSION_MAJOR = 1;
        const int VERSION_MINOR = 0;
        const string TAG_VERSION_MAJOR = "versionMajor";
        const string TAG_VERSION_MINOR = "versionMinor";

        /// <summary>
        /// Taken from MainContext.OemCompany when constructed or deserialized, and never from saved
        /// data.
        /// </summary>
        private string oemName;

        // User's last selections
        private ConverterSourceType currentSourceType;
        /// <summary>
        /// Empty until the user or the saved settings give a folder.
        /// </summary>
        private string sourceStorageFolder = "";
        private string destinationStorageFolder = "";
        private Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Options options;

        #region Construction
        public SettingsOlts600()
        {
            // Defaults used when no saved settings exist. Every options flag starts on, and FOT920
            // is the output format.
            this.oemName = MainContext.OemCompany;

            this.currentSourceType = ConverterSourceType.Olts_HHDT;
            this.options.ConverterID = Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.ConverterType.FOT920;
            this.options.Thresholds = true;
            this.options.MinimumPower = true;
            this.options.MaximumPower = true;
            this.options.CorrectionFactor = true;
            // Encoding.Unicode is UTF-16 little-endian.
            this.options.Encoding = System.Text.Encoding.Unicode;
            // "g" is the standard .NET general date and short time format.
            this.options.DateTimeFormat = "g";
        }

        /// <summary>
        /// Used by Clone. It copies each field from source, including the OEM name instead of
        /// looking it up again.
        /// </summary>
        public SettingsOlts600(SettingsOlts600 source)
        {
            this.oemName = source.oemName;

            this.currentSourceType = source.currentSourceType;
            this.options = source.options;
            this.sourceStorageFolder = source.sourceStorageFolder;
            this.destinationStorageFolder = source.destinationStorageFolder;
        }
        #endregion

        #region Interops methods and properties
        [XmlIgnore]
        internal string OemName
        {
            get { return this.oemName; }
        }

        /// <summary>
        /// Every constructor sets the field to Olts_HHDT. The empty setter lets XmlSerializer,
        /// which handles only read/write properties, write and read the element, while any value
        /// read back is dropped.
        /// </summary>
        public ConverterSourceType CurrentSourceType
        {
            get { return this.currentSourceType; }
            set { } // Bound internally to the currently selected source converter (output of menu-selection)
        }

        /// <summary>
        /// Saved under its own element, but it lives in options.ConverterID.
        /// </summary>
        [XmlElement("OutputFileFormatID")]
        public Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.ConverterType OutputFileFormatID
        {
            get { return this.options.ConverterID; }
            set { this.options.ConverterID = value; }
        }

        [XmlElement("SourceStorageFolder")]
        public string SourceStorageFolder
        {
            get { return this.sourceStorageFolder; }
            set { this.sourceStorageFolder = value; }
        }

        [XmlElement("DestinationStorageFolder")]
        public string DestinationStorageFolder
        {
            get { return this.destinationStorageFolder; }
            set { this.destinationStorageFolder = value; }
        }

        /// <summary>
        /// Gives the whole options value. The properties below read and write single members of
        /// this same value.
        /// </summary>
        [XmlElement("Options")]
        public Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Options ConvertOptions
        {
            get { return this.options; }
            set { this.options = value; }
        }

        [XmlElement("Thresholds")]
        public bool Thresholds
        {
            get { return this.options.Thresholds; }
            set { this.options.Thresholds = value; }
        }

        [XmlElement("MinimumPower")]
        public bool MinimumPower
        {
            get { return this.options.MinimumPower; }
            set { this.options.MinimumPower = value; }
        }

        [XmlElement("MaximumPower")]
        public bool MaximumPower
        {
            get { return this.options.MaximumPower; }
            set { this.options.MaximumPower = value; }
        }

        [XmlElement("CorrectionFactor")]
        public bool CorrectionFactor
        {
            get { return this.options.CorrectionFactor; }
            set { this.options.CorrectionFactor = value; }
        }

        [XmlElement("DateTimeFormat")]
        public string DateTimeFormat
        {
            get { return this.options.DateTimeFormat; }
            set { this.options.DateTimeFormat = value; }
        }

        [XmlElement("Encoding")]
        public System.Text.Encoding Encoding
        {
            get { return this.options.Encoding; }
            set { this.options.Encoding = value; }
        }
        #endregion

        #region ICloneable
        /// <summary>
        /// The new object comes from the copy constructor, so changing it does not change this
        /// instance's fields.
        /// </summary>
        public object Clone()
        {
            return new SettingsOlts600(this);
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// Runs when ISerializable data is read back. A missing entry makes the SerializationInfo
        /// getters throw.
        /// </summary>
        internal SettingsOlts600(SerializationInfo info, StreamingContext context) // Used when converter files are loaded/deserialized from storage device
        {
            int versionMajor = info.GetInt32(TAG_VERSION_MAJOR);
            int versionMinor = info.GetInt32(TAG_VERSION_MINOR);
            // Only the major number is compared. Stored 2.0 against supported 1 throws, while 1.5
            // or 0.3 is accepted. The message gets the stored version and the supported version in
            // that order.
            if (versionMajor > VERSION_MAJOR)
            {
                throw new Exception(string.Format(StringTable.GetString("message.NotSupportedVersion"), versionMajor, versionMinor, VERSION_MAJOR, VERSION_MINOR));
            }        

            this.options = (Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Options)info.GetValue("options", typeof(Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Options));
            // Neither value is stored, so both are reset to the same values the default
            // constructor uses.
            this.currentSourceType = ConverterSourceType.Olts_HHDT;
            this.oemName = MainContext.OemCompany;
            this.sourceStorageFolder = info.GetString("sourceStorageFolder");
            this.destinationStorageFolder = info.GetString("destinationStorageFolder");
        }

        /// <summary>
        /// The entry names must match those read in the constructor above. oemName and
        /// currentSourceType are left out on purpose, since that constructor sets them itself.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) // Used when converter files are saved/serialized to storage device
        {
            info.AddValue(TAG_VERSION_MAJOR, VERSION_MAJOR);
            info.AddValue(TAG_VERSION_MINOR, VERSION_MINOR);
            info.AddValue("options", this.options, typeof(Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Options));
            info.AddValue("sourceStorageFolder", this.sourceStorageFolder);
            info.AddValue("destinationStorageFolder", this.destinationStorageFolder);
        }
        #endregion       
    }
}
