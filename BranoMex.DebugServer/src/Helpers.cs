/*
 * Static helpers that the debug client uses to identify the process, format packet fields and
 * convert between strings and bytes. Strings become bytes as UTF-16 little-endian or as code page
 * 1252, and line lists are joined with CRLF and split on CR.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace BranoMex.DebugServer
{
	public class Helpers
	{
		public Helpers()
		{
		}


        /// <summary>
        /// The entry assembly is null when managed code is started from an unmanaged host; the
        /// project name is then empty.
        /// </summary>
        public static string GetProject()
        {

            Assembly lAssembly = Assembly.GetEntryAssembly();
            if (lAssembly == null)
                return "";

            return lAssembly.GetName().Name;
 
        }

        public static string GetAssemblyName(Assembly aAssembly)
        {
            return aAssembly.GetName().Name;
        }

        public static string GetModule()
        {
            return "Module";
        }

        public static string GetModuleNameAndPath()
        {
            return "Not Impl";
        }

        public static string GetMachine()
        {

            return Dns.GetHostName();



        }

        /// <summary>
        /// Eight upper-case hex digits, zero-padded: 6 gives "00000006" and 255 gives "000000FF".
        /// </summary>
        public static string HexLongword(long aLong)
        {
            return aLong.ToString("X8");
        }

        public static string HexString(byte[] aData)
        {
            string lString = "";
            for (int i = 0 ; i< aData.Length; i++)
            {
                // Each byte uses exactly two digits, so 0x0A becomes "0A" rather than "A"
                // and the result can be split back into bytes.
                lString += aData[i].ToString("X2");
            }
            return lString ;
        }

        /// <summary>
        /// CRLF is folded to CR before splitting on CR, so "a\r\nb\r\n" gives "a", "b", "", or only
        /// "a", "b" when RemoveLastEmpty drops the final CR. A lone LF does not break a line.
        /// </summary>
        public static string[] SeparateLines(string aText, bool RemoveLastEmpty)
        {
            aText = aText.Replace("\r\n","\r");
            if(RemoveLastEmpty)
            {
                if(aText.EndsWith("\r"))
                {
                    aText = aText.Substring(0,aText.Length -1);
                }
            }
            return Regex.Split (aText, "\r");
        }

        /// <summary>
        /// Joins with CRLF, with no trailing separator; null gives "".
        /// </summary>
        public static string CombineLines(string[] aLines)
        {
            if(aLines == null)
                return "";
            else
                return string.Join("\r\n", aLines);
        }

        /// <summary>
        /// Gives the same result as the array form: CRLF only between items.
        /// </summary>
        public static String CombineLines(StringCollection aLines)
        {
            if(aLines == null)
                return "";
            StringBuilder lResult = new StringBuilder();
            for (int i = 0 ; i < aLines.Count; i++)
            {
                lResult.Append(aLines[i]);
                if(i < aLines.Count-1 )
                    lResult.Append("\r\n");
            }
            return lResult.ToString();
        }

        /// <summary>
        /// UTF-16 little-endian without a byte order mark, two bytes per character.
        /// </summary>
        public static Byte[] StringToByteArray(string aString)
        {
            return new UnicodeEncoding().GetBytes(aString);
        }

        public static Byte[] StringToByteArray(object aObject)
        {
            return StringToByteArray(aObject.ToString());
        }

        public static String ByteArrayToString(Byte[] aBytes)
        {
            return new UnicodeEncoding().GetString(aBytes,0, aBytes.Length);
        }

        public static String ByteArrayToString8(Byte[] aBytes)
        {
            return Encoding.GetEncoding(1252).GetString(aBytes, 0, aBytes.Length);
        }

        public static Byte[] StringToByteArray8(string aString)
        {
            return Encoding.GetEncoding(1252).GetBytes(aString);
        }


    }
}
