// Stands in for the outside assembly's Ralsanex.Selnerix.IO.Unit and Convert: the measurement
// units the converter settings keep, and their text form for the settings file.
using System;

namespace Ralsanex.Selnerix.IO
{
    /// <summary>
    /// Distance and power units.
    /// </summary>
    public enum Unit
    {
        MetersM,
        KilometersKm,
        MilesMi,
        KilofeetKft,
        Feet,
        DBMdBm,
        WattsLinear
    }

    /// <summary>
    /// Text form of a unit: its symbol, or its number for a value that has no symbol.
    /// </summary>
    public sealed class Convert
    {
        private static readonly string[] symbols = { "m", "km", "mi", "kft", "ft", "dBm", "W" };

        private Convert()
        {
        }

        public static string ToString(Unit unit)
        {
            int index = (int)unit;
            return index >= 0 && index < symbols.Length ? symbols[index] : index.ToString();
        }

        /// <summary>
        /// Throws FormatException for a text that is neither a unit symbol nor a number.
        /// </summary>
        public static Unit UnitParse(string text)
        {
            int index = Array.IndexOf(symbols, text);
            return (Unit)(index >= 0 ? index : int.Parse(text));
        }
    }
}
