/*
 * Guesses a file's text encoding from its raw bytes. The path overload opens the file read-only
 * and hands the stream to the stream overload. That overload reads the whole stream and tests it
 * as BOM-less UTF-8 with IsUTF8Bytes. It then checks for UTF-8 and UTF-16 byte-order marks, and
 * falls back to Encoding.Default when no rule matches or anything inside it throws.
 */
using System;
namespace FileEncoding
{
    public class EncodingType
    {
        /// <summary>
        /// 给定文件的路径，读取文件的二进制数据，判断文件的编码类型
        /// </summary>
        /// <param name="v_file">文件路径</param>
        /// <returns>文件的编码类型</returns>
        public static System.Text.Encoding GetType(string v_file)
        {
            // Opening the file is outside the stream overload's try, so a missing or locked file
            // throws to the caller instead of yielding Default.
            using (System.IO.FileStream v_fs = new System.IO.FileStream(v_file, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            {
                System.Text.Encoding v_reType=GetType(v_fs);
                v_fs.Close();
                return v_reType;
            }
        }
        /// <summary>
        /// 通过给定的文件流，判断文件的编码类型
        /// </summary>
        /// <param name="v_fs">文件流</param>
        /// <returns>文件的编码类型</returns>
        public static System.Text.Encoding GetType(System.IO.FileStream v_fs)
        {
            // Default is the answer both when no branch matches and when the catch below runs.
            System.Text.Encoding t_reVal = System.Text.Encoding.Default;
            try
            {
                System.IO.BinaryReader r = new System.IO.BinaryReader(v_fs, System.Text.Encoding.Default);
                int v_length;
                // A length beyond int range leaves v_length at 0, which reads no bytes.
                int.TryParse(v_fs.Length.ToString(), out v_length);
                byte[] v_bytes = r.ReadBytes(v_length);
                // IsUTF8Bytes runs first. Pure ASCII and an empty file both count as UTF8, and an
                // empty file never reaches the v_bytes[0] checks.
                if (IsUTF8Bytes(v_bytes) || (v_bytes[0] == 0xEF && v_bytes[1] == 0xBB && v_bytes[2] == 0xBF))
                {
                    t_reVal = System.Text.Encoding.UTF8;
                }
                else if (v_bytes[0] == 0xFE && v_bytes[1] == 0xFF)
                {
                    t_reVal = System.Text.Encoding.BigEndianUnicode;
                }
                else if (v_bytes[0] == 0xFF && v_bytes[1] == 0xFE)
                {
                    t_reVal = System.Text.Encoding.Unicode;
                }
                r.Close();
            }
            catch
            {
                t_reVal = System.Text.Encoding.Default;
            }
            return t_reVal;
        }
        /// <summary>
        /// 判断是否是不带 BOM 的 UTF8 格式
        /// </summary>
        private static bool IsUTF8Bytes(byte[] v_data)
        {
            // A value of 1 means the scan sits at a character boundary; a larger value is one more
            // than the continuation bytes still expected.
            int charByteCounter = 1;　 //计算当前正分析的字符应还有的字节数
            byte curByte; //当前分析的字节.

            for (int i = 0; i < v_data.Length; i++)
            {
                curByte = v_data[i];

                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //计算首字节中开头连续的1的个数
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            charByteCounter++;
                        }
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXx 1110XXXX
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            return false;
                        }
                    }
                }
                else //若是UTF-8 此时第一位必须为1
                {
                    // The 0xC0 mask keeps the top two bits, which must be 10 for a continuation
                    // byte.
                    if ((curByte & 0xC0) != 0x80)
                    {
                        return false;
                    }
                    charByteCounter--;
                }
            }

            // Data ending in the middle of a character throws rather than returning false.
            if (charByteCounter > 1)
            {
                throw new Exception("非预期的byte格式");
            }

            return true;
        }
    }
}
