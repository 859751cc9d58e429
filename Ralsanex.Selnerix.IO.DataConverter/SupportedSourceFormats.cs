namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// Description of SupportedSourceFormats object.
	/// </summary>
	public struct SupportedSourceFormats
	{
		/// <summary>
		/// Source format name.
		/// </summary>
		public string Text;
		
		/// <summary>
		/// Source format file filter.
		/// </summary>
		public string Filter;
		
		/// <summary>
		/// Source format file name extension.
		/// </summary>
		public string FileExtension;
		
		/// <summary>
		/// Source format converter ID.
		/// </summary>
		public ConverterSourceType SourceFormatID;

		/// <summary>
		/// Reference to converter type owner.
		/// </summary>
		public BaseConverter Converter;

		public override string ToString()
		{
			return Text;
		}

		/// <summary>
		/// Returns an empty string for source types not listed below.
		/// </summary>
		public static string GetSourceFormatExtentionName(ConverterSourceType sourceConverter)
		{
			string extentionName = string.Empty;

			switch(sourceConverter)
			{
				case ConverterSourceType.DAT_920:
				{
					extentionName = "dat";
					break;
				}
				case ConverterSourceType.OLTS:
				{
					extentionName = "olts";
					break;
				}
				case ConverterSourceType.OLTS2:
				{
					extentionName = "olts2";
					break;
				}
				case ConverterSourceType.Olts_HHDT:
				{
					extentionName = "hhdt";
					break;
				}
				case ConverterSourceType.PMV:
				{
					extentionName = "pmv";
					break;
				}
			}
			return extentionName;
		}

		internal SupportedSourceFormats(string text, string filter, string fileExtension,
										ConverterSourceType sourceFormatID, BaseConverter converter)
        {
			Text = text;
			Filter = filter;
			FileExtension = fileExtension;
			SourceFormatID = sourceFormatID;
			Converter = converter;
		}
	}
}
