/*
 * Reads stored OLTS-600 results without needing the types that wrote them. The binder maps the
 * stored Results, PowerDataList and PowerData type names onto ResultsInfoOlts600,
 * PowerDataListDummy and PowerDataDummy. The binder must be set on the formatter before it
 * deserializes. The results constructor checks the format tag, keeps the ResultInfo and counts the
 * power records, and the content of each power record is thrown away. Each GetObjectData here
 * writes nothing, so these types only read.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using Ralsanex.Selnerix;
using Ralsanex.Selnerix.IO;
using Mtro=Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter;

namespace Ralsanex.Selnerix.IO.DataConverter
{
    [Serializable]
    public class ResultsInfoOlts600 : ISerializable
    {
        #region Constants
        /// <summary>
        /// The value the stored resultsType entry must equal, or loading fails.
        /// </summary>
        const string RESULTS_FORMAT_TYPE = "OLTS-600";
        const int RESULTS_VERSION_MAJOR = 1;
        const int RESULTS_VERSION_MINOR = 0;
        const string TAG_VERSION_MAJOR = "versionMajor";
        const string TAG_VERSION_MINOR = "versionMinor";
        const string TAG_RESULTS_FORMAT = "resultsType";
        const string TAG_RESULTS_INFO = "resultsInfo";
        const string TAG_RESULTS_POWER = "resultsPower";
        #endregion

        #region Internal storage
        private Mtro.ResultInfo resultInfo;
        /// <summary>
        /// Stays 0 when the stream has no power list.
        /// </summary>
        private int powerDataCount = 0;
        /// <summary>
        /// Not part of the stream; the caller sets it after loading.
        /// </summary>
        private string fileName = null;
        #endregion

        #region Construction
        /// <summary>
        /// Protected, so instances come from deserialization. The deserialization constructor
        /// chains here to start from empty fields.
        /// </summary>
        protected ResultsInfoOlts600()
        {
            this.resultInfo = null;
            this.powerDataCount = 0;
            this.fileName = null;
        }
        #endregion

        #region Interops methods and properties
        public Mtro.ResultInfo ResultInfo
        {
            get { return this.resultInfo; }
        }

        /// <summary>
        /// Reads resultInfo directly, so it needs a loaded ResultInfo.
        /// </summary>
        public string UnitSerialNumber
        {
            get { return this.resultInfo.SerialNumber; }
        }

        public int PowerDataCount
        {
            get { return this.powerDataCount; }
        }

        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        public string FileNameWithoutExtention
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(this.fileName); }
        }
        #endregion

        #region ISerializable
        /// <summary>
        /// The version numbers are read but not compared. Reading them still makes a missing entry
        /// throw SerializationException, which the catch below turns into the unknown-format error.
        /// </summary>
        internal ResultsInfoOlts600(SerializationInfo info, StreamingContext context) // Used when results are loaded/deserialized from storage device
            : this() // Needed because it is through serialization the object is constructed. This is a requirement for object constructed through serialization
        {
            try
            {
                int versionMajor = info.GetInt32(TAG_VERSION_MAJOR);
                int versionMinor = info.GetInt32(TAG_VERSION_MINOR);
                string resultsFormat = info.GetString(TAG_RESULTS_FORMAT);
                if (resultsFormat != RESULTS_FORMAT_TYPE)
                {
                    // Thrown outside the catch's type, so it reaches the caller as it is.
                    throw new Mtro.GeneralOlts600Exception(StringTable.GetString("message.UnknownFileFormat"));
                }

                this.resultInfo = (Mtro.ResultInfo)info.GetValue(TAG_RESULTS_INFO, typeof(Mtro.ResultInfo));
                // A null result leaves the count at 0.
                PowerDataListDummy powerList = info.GetValue(TAG_RESULTS_POWER, typeof(PowerDataListDummy)) as PowerDataListDummy;
                if (powerList != null)
                {
                    this.powerDataCount = powerList.ListCount;
                }
            }
            catch (SerializationException)
            {
                // A missing entry or a failed conversion gives the same unknown-format message,
                // and the original exception is not kept.
                throw new Mtro.GeneralOlts600Exception(StringTable.GetString("message.UnknownFileFormat"));
            }
        }

        /// <summary>
        /// Writes no entries, so serializing an instance stores none of its data.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
        #endregion
    }

    /// <summary>
    /// Stands in for the stored power list and keeps only the number of records in it.
    /// </summary>
    [Serializable]
    public sealed class PowerDataListDummy : ISerializable
    {
        public int ListCount
        {
            get { return this.listCount; }
        }

        private const string TAG_ARRAY_LIST = "dataList";
        private int listCount = 0;
        
        #region ISerializable
        internal PowerDataListDummy(SerializationInfo info, StreamingContext context) // Used when power data is loaded/deserialized from storage device
        {
            // Each array element is built through PowerDataDummy, which ignores its data. A null
            // array gives a count of 0.
            ICollection collection = (ICollection)info.GetValue(TAG_ARRAY_LIST, typeof(PowerDataDummy[]));
            if (collection != null)
            {
                this.listCount = collection.Count;
            }
            else
            {
                this.listCount = 0;
            }
        }
        
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
        #endregion
    }

    [Serializable]
    internal class PowerDataDummy : ISerializable // Need to implement ISerializable for this class to allow successful binding!
    {
        /// <summary>
        /// Ignores every entry, so nothing of a power record is kept.
        /// </summary>
        internal PowerDataDummy(SerializationInfo info, StreamingContext context) 
        {
        }

        #region ISerializable Members
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
        #endregion
    }

    /// <summary>
    /// Routes the three stored converter type names to the local types, matching on the type name
    /// alone and ignoring the assembly name.
    /// </summary>
    internal sealed class ResultsToResultsInfoOlts600Binder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type bindedType = null;

            switch (typeName)
            {
                case "Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.PowerData":
                    bindedType = typeof(PowerDataDummy);
                    break;
                case "Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.PowerDataList":
                    bindedType = typeof(PowerDataListDummy);
                    break;
                case "Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter.Results":
                    bindedType = typeof(ResultsInfoOlts600);
                    break;
                default:
                    // Other types resolve normally by their assembly-qualified name, for example
                    // "Foo.Bar" in "Lib" becomes "Foo.Bar, Lib". Type.GetType returns null when
                    // the type is not found.
                    bindedType = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
                    break;
            }

            return bindedType;
        }
    }
}
