// Stands in for the outside Olts600Converter assembly's converter: reads one .hhdt result file
// and writes it as tab-separated text, comma-separated text or an .olts2 XML document.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using System.Xml;

namespace Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter
{
    /// <summary>
    /// Output formats; FOT920 is the .olts2 format under its device name.
    /// </summary>
    public enum ConverterType
    {
        Xls = 1,
        Csv = 2,
        Res = 3,
        FOT920 = Res
    }

    /// <summary>
    /// What a conversion writes: the format, the optional columns, the date format and the text
    /// encoding.
    /// </summary>
    [Serializable]
    public struct Options
    {
        public ConverterType ConverterID;
        public bool Thresholds;
        public bool MinimumPower;
        public bool MaximumPower;
        public bool CorrectionFactor;
        public Encoding Encoding;
        public string DateTimeFormat;
    }

    public struct SupportedConverter
    {
        public string Text;
        public string Filter;
        public string FileExtension;
        public ConverterType ConverterID;
    }

    public sealed class Olts600Converter
    {
        private Olts600Converter()
        {
        }

        /// <summary>
        /// Converts sourceFile into destinationFile in the format options.ConverterID names, one row
        /// per power reading; resultInfo receives the serial number of the unit.
        /// </summary>
        public static void Convert(string sourceFile, Options options, string destinationFile, ref string resultInfo)
        {
            Results results;
            using (Stream stream = File.OpenRead(sourceFile))
            {
                try
                {
                    results = new SoapFormatter().Deserialize(stream) as Results;
                }
                catch (Exception)
                {
                    results = null;
                }
            }
            if (results == null || results.ResultsType != Results.RESULTS_FORMAT_TYPE)
                throw new GeneralOlts600Exception(sourceFile + " is not an OLTS-600 result file.");

            if (options.ConverterID == ConverterType.Res)
                writeOlts2(results, options, destinationFile);
            else
                writeText(results, options, destinationFile, options.ConverterID == ConverterType.Csv ? "," : "\t");
            resultInfo = results.ResultInfo.SerialNumber;
        }

        private static string[] header(Options options)
        {
            return columns(options, "Serial number", "Date", "Wavelength (nm)", "Power (dBm)", "Threshold (dBm)",
                "Minimum power (dBm)", "Maximum power (dBm)", "Correction factor (dB)");
        }

        private static string[] row(Results results, PowerData data, Options options)
        {
            return columns(options, results.ResultInfo.SerialNumber, data.Date.ToString(options.DateTimeFormat),
                data.Wavelength.ToString(CultureInfo.InvariantCulture), number(data.Power), number(data.Threshold),
                number(data.MinimumPower), number(data.MaximumPower), number(data.CorrectionFactor));
        }

        /// <summary>
        /// Keeps the four fixed columns and those optional ones that the options ask for.
        /// </summary>
        private static string[] columns(Options options, params string[] all)
        {
            bool[] optional = { options.Thresholds, options.MinimumPower, options.MaximumPower, options.CorrectionFactor };
            List<string> kept = new List<string>();
            for (int i = 0; i < all.Length; i++)
            {
                if (i < 4 || optional[i - 4])
                    kept.Add(all[i]);
            }
            return kept.ToArray();
        }

        private static string number(double value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static void writeText(Results results, Options options, string destinationFile, string separator)
        {
            using (StreamWriter writer = new StreamWriter(destinationFile, false, options.Encoding))
            {
                writer.WriteLine(line(header(options), separator));
                foreach (PowerData data in results.PowerData)
                    writer.WriteLine(line(row(results, data, options), separator));
            }
        }

        /// <summary>
        /// Quotes a field that holds the separator or a quote, as comma-separated text does.
        /// </summary>
        private static string line(string[] fields, string separator)
        {
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].IndexOf(separator) >= 0 || fields[i].IndexOf('"') >= 0)
                    fields[i] = "\"" + fields[i].Replace("\"", "\"\"") + "\"";
            }
            return String.Join(separator, fields);
        }

        /// <summary>
        /// One PowerData element per reading, the columns as attributes named after the header.
        /// </summary>
        private static void writeOlts2(Results results, Options options, string destinationFile)
        {
            string[] names = columns(options, "SerialNumber", "Date", "Wavelength", "Power", "Threshold",
                "MinimumPower", "MaximumPower", "CorrectionFactor");
            using (XmlTextWriter writer = new XmlTextWriter(destinationFile, options.Encoding))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartDocument();
                writer.WriteStartElement("Olts2");
                writer.WriteAttributeString("ResultsType", results.ResultsType);
                foreach (PowerData data in results.PowerData)
                {
                    string[] values = row(results, data, options);
                    writer.WriteStartElement("PowerData");
                    for (int i = 0; i < names.Length; i++)
                        writer.WriteAttributeString(names[i], values[i]);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }
        }
    }
}
