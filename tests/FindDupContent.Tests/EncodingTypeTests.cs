/*
 * Checks EncodingType.GetType on small temporary files made by Write: a BOM picks UTF-8 or either
 * UTF-16 byte order, BOM-less valid UTF-8 still gives UTF-8, and GBK bytes fall back to
 * Encoding.Default.
 */
using System.IO;
using System.Text;
using Xunit;

namespace FindDupContent.Tests
{
    public class EncodingTypeTests
    {
        static string Write(params byte[] bytes)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void GetType_FollowsItsRules()
        {
            Assert.Equal(Encoding.UTF8, EncodingType.GetType(Write(0xEF, 0xBB, 0xBF, 0x41)));
            Assert.Equal(Encoding.UTF8, EncodingType.GetType(Write(Encoding.UTF8.GetBytes("中文abc"))));
            Assert.Equal(Encoding.BigEndianUnicode, EncodingType.GetType(Write(0xFE, 0xFF, 0x4E, 0x2D)));   // "中"
            Assert.Equal(Encoding.Unicode, EncodingType.GetType(Write(0xFF, 0xFE, 0x2D, 0x4E)));
            Assert.Equal(Encoding.Default, EncodingType.GetType(Write(0xD6, 0xD0, 0xCE, 0xC4)));   // GBK "中文"
            // 0xE4 starts a three-byte UTF-8 sequence whose last byte is missing, so the bytes are
            // not valid UTF-8.
            Assert.Equal(Encoding.Default, EncodingType.GetType(Write(0x41, 0xE4, 0xB8)));   // cut off mid-character
        }
    }
}
