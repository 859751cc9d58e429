/*
 * Shared enumerations for the converters: source formats, FOT930 output formats, help topic ids
 * for each page, and the state notifications raised while converting.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	///  FOT930 conversion source format
	/// </summary>
	public enum ConverterSourceType
	{
		/// <summary>
		/// None is the zero value, so an unset source type reads as None; SettingsFOT930 throws on
		/// it when asked for folders or the output format.
		/// </summary>
		None,
		OLTS,
		DAT_920,
		Olts_HHDT,
		OLTS2,
		PMV
	}

	public enum	FOT930ConverterType
	{
		/// <summary>
		/// Numbering starts at 1, so 0 is not a named value; OutputConverterID casts these values
		/// to and from int.
		/// </summary>
		TabSeparatedText=1,
		CommaSeparatedText,
		OLTS,
		XML,
		OLTS2
	}

	public enum HelpTopicIds
	{
		MainPage = 1000,
		MergePAge = 3000,
	};

	public enum HelpTopicFOT600Ids
	{
		MainConvertPage = 2200,
		OptionPage = 2250,
	};

	public enum HelpTopicFOT930Ids
	{
		MainConvertPage = 2100,
		OptionPage = 2150,
	};

	public enum ConverterStateEvents
	{
		ConversionStarted = 1,
		ConversionFinished,
		ActionCanceled,
		EnableConvertAction,
		DisableConvertAction,
		FilesFound,
		NoFilesFound
	}
}
