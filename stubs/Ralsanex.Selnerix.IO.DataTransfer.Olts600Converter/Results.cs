// Stands in for the outside Olts600Converter assembly's results types: an .hhdt file is a
// SoapFormatter stream of a Results object, written and read here with the entries below.
using System;
using System.Runtime.Serialization;

namespace Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter
{
    /// <summary>
    /// The results of one OLTS-600 unit.
    /// </summary>
    [Serializable]
    public class Results : ISerializable
    {
        internal const string RESULTS_FORMAT_TYPE = "OLTS-600";

        private string resultsType;
        private ResultInfo resultInfo;
        private PowerDataList powerList;

        public Results(ResultInfo resultInfo, PowerData[] powerData)
        {
            this.resultsType = RESULTS_FORMAT_TYPE;
            this.resultInfo = resultInfo;
            this.powerList = new PowerDataList(powerData);
        }

        protected Results(SerializationInfo info, StreamingContext context)
        {
            this.resultsType = info.GetString("resultsType");
            this.resultInfo = (ResultInfo)info.GetValue("resultsInfo", typeof(ResultInfo));
            this.powerList = (PowerDataList)info.GetValue("resultsPower", typeof(PowerDataList));
        }

        public string ResultsType
        {
            get { return this.resultsType; }
        }

        public ResultInfo ResultInfo
        {
            get { return this.resultInfo; }
        }

        public PowerData[] PowerData
        {
            get { return this.powerList.DataList; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("versionMajor", 1);
            info.AddValue("versionMinor", 0);
            info.AddValue("resultsType", this.resultsType);
            info.AddValue("resultsInfo", this.resultInfo, typeof(ResultInfo));
            info.AddValue("resultsPower", this.powerList, typeof(PowerDataList));
        }
    }

    /// <summary>
    /// What the results tell of the unit that took them.
    /// </summary>
    [Serializable]
    public class ResultInfo
    {
        private string serialNumber;

        public ResultInfo(string serialNumber)
        {
            this.serialNumber = serialNumber;
        }

        public string SerialNumber
        {
            get { return this.serialNumber; }
        }
    }

    /// <summary>
    /// The power readings of a result file.
    /// </summary>
    [Serializable]
    public sealed class PowerDataList : ISerializable
    {
        private PowerData[] dataList;

        public PowerDataList(PowerData[] dataList)
        {
            this.dataList = dataList;
        }

        private PowerDataList(SerializationInfo info, StreamingContext context)
        {
            this.dataList = (PowerData[])info.GetValue("dataList", typeof(PowerData[]));
        }

        public PowerData[] DataList
        {
            get { return this.dataList; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("dataList", this.dataList, typeof(PowerData[]));
        }
    }

    /// <summary>
    /// One power reading: when and at which wavelength (nm) it was taken, the power (dBm), and the
    /// threshold, minimum, maximum (dBm) and correction factor (dB) that go with it.
    /// </summary>
    [Serializable]
    public class PowerData
    {
        // Kept as ticks: Mono's SoapFormatter cannot read a DateTime back.
        private long date;
        public DateTime Date
        {
            get { return new DateTime(this.date); }
            set { this.date = value.Ticks; }
        }
        public int Wavelength;
        public double Power;
        public double Threshold;
        public double MinimumPower;
        public double MaximumPower;
        public double CorrectionFactor;
    }

    /// <summary>
    /// Raised for a file that is no OLTS-600 result.
    /// </summary>
    [Serializable]
    public class GeneralOlts600Exception : Exception
    {
        public GeneralOlts600Exception(string message)
            : base(message)
        {
        }

        protected GeneralOlts600Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
