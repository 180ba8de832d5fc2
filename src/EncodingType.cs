/*
 * Detects a text file's encoding from its bytes. Data that parses as well-formed UTF-8 or starts
 * with EF BB BF gives UTF8, a FE FF start gives big-endian UTF-16, FF FE gives little-endian
 * UTF-16, and anything else gives Encoding.Default. The path overload opens the file and passes
 * the stream on, reading from the stream's current position to its end, and IsUTF8Bytes does the
 * structural check.
 */
using System;
using System.Text;
using System.IO;

namespace FindDupContent
{
    class EncodingType
    {
        #region 自动识别编码格式(字节)

        /// <summary>
        ///     自动识别编码格式(字节)
        /// </summary>
        /// <param name="FILE_NAME">文件名</param>
        public static Encoding GetType(String FILE_NAME)
        {
            FileStream fs = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
            Encoding reVal;
            try
            {
                reVal = GetType(fs);
            }
            finally
            {
                fs.Close();
            }
            return reVal;
        }

        /// <summary>
        /// 通过给定的文件流，判断文件的编码类型
        /// </summary>
        /// <param name="fs">文件流</param>
        public static Encoding GetType(FileStream fs)
        {
            Encoding reVal = Encoding.Default;

            BinaryReader r = new BinaryReader(fs, Encoding.Default);
            // The rest of the stream is read into memory; the length goes through its string form
            // into an int, so a length beyond int range leaves i at 0 and nothing is read.
            int i;int.TryParse(fs.Length.ToString(), out i); byte[] ss = r.ReadBytes(i);
            //分析 头两个字节是 FF 和 FE         这时可以判断是Unicode了。
            if (IsUTF8Bytes(ss) || (ss.Length >= 3 && ss[0] == 0xEF && ss[1] == 0xBB && ss[2] == 0xBF))
            {
                // The UTF-8 test runs before the BOM checks, so pure ASCII and empty input also
                // land here; e.g. bytes 48 65 6C 6C 6F pass as five single-byte characters.
                reVal = Encoding.UTF8;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFE && ss[1] == 0xFF)
            {
                reVal = Encoding.BigEndianUnicode;
            }
            else if (ss.Length >= 2 && ss[0] == 0xFF && ss[1] == 0xFE)
            {
                reVal = Encoding.Unicode;
            }

            // Closing the reader also closes the stream it wraps, so a caller cannot keep using
            // that stream.
            r.Close();

            return reVal;
        }

        /// <summary>
        /// charByteCounter holds how many bytes of the current character are still expected, with 1
        /// meaning the next byte must start a new character.
        /// </summary>
        private static bool IsUTF8Bytes(byte[] data)
        {
            int charByteCounter = 1;  //计算当前正分析的字符应还有的字节数 
            byte curByte; //当前分析的字节. 

            for (int i = 0; i < data.Length; i++)
            {
                curByte = data[i];

                if (charByteCounter == 1)
                {
                    if (curByte >= 0x80)
                    {
                        //判断当前 
                        while (((curByte <<= 1) & 0x80) != 0)
                        {
                            // Each leading 1 bit after the first adds one byte: 0xC3 (110xxxxx)
                            // leaves the counter at 2, and 0xE4 (1110xxxx) leaves it at 3.
                            charByteCounter++;
                        } 
                        //标记位首位若为非0 则至少以2个1开始 如:110XXXXx:0xC0,1110XXXX:0xE0 
                        if (charByteCounter == 1 || charByteCounter > 6)
                        {
                            // A lone 10xxxxxx byte where a character should start leaves the
                            // counter at 1, and 0xFE or 0xFF count past 6, so both are rejected.
                            return false;
                        }
                    }
                }
                else
                {     
                    //若是UTF-8 此时第一位必须为1 
                    if ((curByte & 0xC0) != 0x80)
                    {
                        // Every continuation byte must have the form 10xxxxxx.
                        return false;
                    }
                    charByteCounter--;
                }
            }
            if (charByteCounter > 1)
            {
                // Data that ends partway through a multi-byte character is rejected.
                return false;
            }
            return true;
        }

        #endregion
    }
}
