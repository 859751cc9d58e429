// Stands in for the converter server's editor classes EditorAsciiClass, EditorXmlClass,
// EditorOltsToOlts2Class and Editor3930Class, COM classes whose class ids the code does not hold.
// Each keeps only what the program sets on it before handing it to a reader; it converts nothing.
namespace Ralsanex.Selnerix.OltsConverters.Interop
{
    /// <summary>
    /// Editor of tab or comma separated text.
    /// </summary>
    public class EditorAsciiClass : IEditor, IUnitUse, IOemInfo
    {
        public string Separator { get; set; }

        public string Directory { get; set; }

        public string FileName { get; set; }

        public int LengthUnit { get; set; }

        public int PowerUnit { get; set; }

        public int OemId { get; set; }
    }

    /// <summary>
    /// Editor of the xml format.
    /// </summary>
    public class EditorXmlClass : IEditor, IUnitUse, IOemInfo
    {
        public string LegalCopyright { get; set; }

        public string ReportName { get; set; }

        public string Directory { get; set; }

        public string FileName { get; set; }

        public int LengthUnit { get; set; }

        public int PowerUnit { get; set; }

        public int OemId { get; set; }
    }

    /// <summary>
    /// Editor of OLTS2 files from OLTS results.
    /// </summary>
    public class EditorOltsToOlts2Class : IEditor
    {
        public short PowerTestMeasureUnit { get; set; }

        public string Directory { get; set; }

        public string FileName { get; set; }
    }

    /// <summary>
    /// Editor of the 3930 format.
    /// </summary>
    public class Editor3930Class : IEditor
    {
        public string Directory { get; set; }

        public string FileName { get; set; }
    }
}
