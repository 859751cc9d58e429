namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.Resources;
	using System.Globalization;
	using System.Runtime.InteropServices;

	/// <summary>
	/// StringTable class for DataConverter.
	/// </summary>
	public class StringTable{  
        /// <summary>
        /// String identifier for a generic error mesage tag.
        /// </summary>
        public const string MESSAGE_TITLE_ERROR_KEY = "message.Title.Error";

        /// <summary>
        /// String identifier for a generic warning mesage tag.
        /// </summary>
        public const string MESSAGE_TITLE_WARNING_KEY = "message.Title.Warning";

        /// <summary>
        /// String identifier for a versione mismatch.
        /// </summary>
        public const string EXCEPTION_UNSUPPORTED_VERSION = "message.NotSupportedVersion";

        /// <summary>
        /// String identifier for a "settings save" exception
        /// </summary>
        public const string EXCEPTION_SETTINGS_SAVE = "exception.Settings.Save";

        /// <summary>
        /// String identifier for a versione mismatch.
        /// </summary>
        public const string RESULTS_UNKNOWN_DATA_FORMAT = "message.UnknownFileFormat";

        /// <summary> 
        ///    Resource manager for this class
        /// </summary>    
        static ResourceManager resMan;

        static  StringTable () 
        {   
            resMan = new ResourceManager (typeof (StringTable));
        }

        /// <summary> 
        ///    Constructor for this class
        /// </summary>  
        private StringTable() {}
        
        /// <summary> 
        ///    Returns a formatted string
        /// </summary>  
        public static String GetString (string stringIdentifier) 
        {
            return resMan.GetString (stringIdentifier).Replace("\\n","\n");
        }

        /// <summary> 
        ///    Returns a particular string for a given Locale
        /// </summary>  
        public static String GetString (CultureInfo uiCulture, string stringID) 
        {
            return resMan.GetString (stringID, uiCulture).Replace("\\n","\n");
        }

        /// <summary> 
        ///    Returns two line string
        /// </summary>  
        public static String GetString (string stringIdentifier1, string stringIdentifier2) 
        {
            string tmpStr = resMan.GetString (stringIdentifier1).Replace("\\n","\n");
            tmpStr += "\n";
            tmpStr += resMan.GetString (stringIdentifier2).Replace("\\n","\n");
            return tmpStr;
        }


        //
        // Send item to folder (()) access, and out of space item
        //
        private const uint E_CONVERTER_OUT_OF_SPACE_70070	= 0x80070070;
        private const uint E_CONVERTER_OUT_OF_SPACE_40203	= 0x80040203;
        private const uint E_CONVERTER_OUT_OF_SPACE_3001D	= 0x8003001D;
        private const uint E_CONVERTER_ACCESS_30005		    = 0x80030005;
        private const uint E_CONVERTER_ACCESS_40206		    = 0x80040206;

        internal static string GetReadErrorText(COMException ex)
        {
            string errorMessage = String.Empty;
            try
            {
                errorMessage = StringTable.GetString(String.Format("exception.Read.COM.{0:X}", (ex.ErrorCode & 0x7fffffff)));
            }
            catch
            {
                errorMessage = ex.Message;
            }

            return errorMessage;
        }

        internal static string GetConvertErrorText(COMException ex, string fileName)
        {
            string errorMessage = String.Empty;
            
            try
            {
                switch ((uint)ex.ErrorCode)
                {
                    case E_CONVERTER_OUT_OF_SPACE_3001D:
                    case E_CONVERTER_OUT_OF_SPACE_40203:
                    case E_CONVERTER_OUT_OF_SPACE_70070:
                    {
                        errorMessage = StringTable.GetString("exception.Convert.COM.70070");                        
                        break;
                    }
                    case E_CONVERTER_ACCESS_30005:
                    case E_CONVERTER_ACCESS_40206:
                    {
                        errorMessage = StringTable.GetString("exception.Convert.COM.30005");                        
                        break;
                    }
                    default:
                    {
                        errorMessage = StringTable.GetString(String.Format("exception.Convert.COM.{0:X}", (ex.ErrorCode & 0x7fffffff)));                        
                        break;
                    }
                }                
                errorMessage = String.Format(errorMessage, fileName);
            }
            catch
            {
                errorMessage = ex.Message;
            }


            return errorMessage;
        }
	}
}
