/*
 * Holds the main window's position, size and state, plus the last converter, the last view and the
 * last merge folders, and saves them through custom ISerializable code. GetObjectData writes a
 * major/minor version pair and then each field under a fixed key. The serialization constructor
 * reads the same keys back and refuses data whose major version is newer than this class. The
 * parameterless constructor supplies defaults for when no saved data is used.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
    using System.Text;
	using System.Windows.Forms;
    using System.Drawing;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// Summary description for ApplicationSettings.
    /// </summary>
    /// 
    [Serializable()]
    public class ApplicationSettings : ISerializable
	{
        /// <summary>
        /// Written with every save. The reading constructor rejects data whose major number is
        /// above VERSION_MAJOR; the minor number is only passed to the error message.
        /// </summary>
        private const int VERSION_MAJOR = 1;
        private const int VERSION_MINOR = 0;

        /// <summary>
        /// Keys for the version pair; they must stay the same for reading and writing.
        /// </summary>
        private const string TAG_VERSION_MAJOR = "versionMajor";
        private const string TAG_VERSION_MINOR = "versionMinor";

        private Point                   location;
        private Size                    windowSize;
        private FormWindowState         windowState;        
        private ConverterSourceType     lastConverter;
        private int                     lastSelectedView;
        private string                  lastMergeSourceFolder;
        private string                  lastMergeDestinationFolder;
                
        public ApplicationSettings()
        {
            // Defaults: window at the origin, 640 by 480, normal state, no last converter, view 0
            // and empty merge folders.
            this.location               = new Point(0, 0);
            windowSize                  = new Size(640, 480);
            windowState                 = FormWindowState.Normal;
            lastConverter               = ConverterSourceType.None;
            lastSelectedView            = 0;
            lastMergeSourceFolder       = String.Empty;
            lastMergeDestinationFolder  = String.Empty;
        }

        #region Environs
        public FormWindowState WindowState
        {
            get
            {
                return windowState;
            }
            set
            {
                windowState = value;
            }
        }

        public System.Drawing.Point Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        public System.Drawing.Size WindowSize
        {
            get
            {
                return windowSize;
            }
            set
            {
                windowSize = value;
            }
        }   
     
        public ConverterSourceType LastConverter
        {
            get
            {
                return lastConverter;
            }
            set
            {
                lastConverter = value;
            }
        }
        
        public int LastSelectedView
        {
            get
            {
                return lastSelectedView;
            }
            set
            {
                lastSelectedView = value;
            }
        }
        public string LastMergeSourceFolder
        {
            get
            {
                return lastMergeSourceFolder;
            }
            set
            {
                lastMergeSourceFolder = value;
            }
        }
        public string LastMergeDestinationFolder
        {
            get
            {
                return lastMergeDestinationFolder;
            }
            set
            {
                lastMergeDestinationFolder = value;
            }
        }
        #endregion Environs

        /// <summary>
        /// Runs during deserialization. Every key is read without a fallback, so data that lacks
        /// any of them fails to load.
        /// </summary>
        internal ApplicationSettings(SerializationInfo info, StreamingContext context)
        {
            int major = info.GetInt32(ApplicationSettings.TAG_VERSION_MAJOR);
            int minor = info.GetInt32(ApplicationSettings.TAG_VERSION_MINOR);

            // For example, stored version 2.0 against VERSION_MAJOR 1 throws with both versions in
            // the message, while stored 1.5 or 0.9 is read normally.
            if (major > ApplicationSettings.VERSION_MAJOR)
            {
                throw new Exception(String.Format(StringTable.GetString("message.NotSupportedVersion"),
                    major, 
                    minor, 
                    ApplicationSettings.VERSION_MAJOR,
                    ApplicationSettings.VERSION_MINOR));

            }
            this.location               = (Point)       info.GetValue("location",  typeof(Point));
            this.windowSize             = (Size)        info.GetValue("windowSize",  typeof(Size));
            this.windowState            = (FormWindowState)info.GetValue("windowState",  typeof(FormWindowState));            
            // The converter is stored by enum name and parsed back, so renaming a
            // ConverterSourceType member makes older saved data fail in Enum.Parse.
            this.lastConverter          = (ConverterSourceType)Enum.Parse(typeof(ConverterSourceType), info.GetString("lastConverter"));
            this.lastSelectedView       = info.GetInt32 ("lastSelectedView");
            this.lastMergeSourceFolder  = info.GetString("lastMergeSourceFolder");
            this.lastMergeDestinationFolder  = info.GetString("lastMergeDestinationFolder");
        }

        #region ISerializable Members

        /// <summary>
        /// The keys here must match the ones read in the serialization constructor, and the version
        /// pair is written first.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(ApplicationSettings.TAG_VERSION_MAJOR, ApplicationSettings.VERSION_MAJOR);
            info.AddValue(ApplicationSettings.TAG_VERSION_MINOR, ApplicationSettings.VERSION_MINOR);

            info.AddValue("location",  this.location, typeof(Point));
            info.AddValue("windowSize", this.windowSize, typeof(Size));
            info.AddValue("windowState", this.windowState, typeof(FormWindowState));
            // Stored as its name string rather than its numeric value, to match the Enum.Parse on
            // reading.
            info.AddValue("lastConverter", this.lastConverter.ToString());
            info.AddValue("lastSelectedView", this.lastSelectedView);
            info.AddValue("lastMergeSourceFolder", this.lastMergeSourceFolder);
            info.AddValue("lastMergeDestinationFolder", this.lastMergeDestinationFolder);
        }

        #endregion
    }
}
