using System.IO;
using System.Text;
using FileEncoding;
using Xunit;

namespace Enterprise.Tests
{
    public class EncodingTypeTests
    {
        static Encoding Guess(byte[] bytes)
        {
            // GetType reads a file by path, so the bytes go through a temporary file.
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, bytes);
            try { return EncodingType.GetType(file); }
            finally { File.Delete(file); }
        }

        [Fact]
        public void GuessesTheEncodingFromTheBytes()
        {
            // GetBytes writes no byte order mark, so UTF-8 is recognised from the byte sequences
            // themselves.
            Assert.Equal(Encoding.UTF8, Guess(Encoding.UTF8.GetBytes("plain ascii and 中文")));
            Assert.Equal(Encoding.BigEndianUnicode, Guess(new byte[] { 0xFE, 0xFF, 0x00, 0x41 }));
            Assert.Equal(Encoding.Unicode, Guess(new byte[] { 0xFF, 0xFE, 0x41, 0x00 }));
            // the byte order mark decides whatever the first character, here "中"
            Assert.Equal(Encoding.Unicode, Guess(new byte[] { 0xFF, 0xFE, 0x2D, 0x4E }));
            Assert.Equal(Encoding.BigEndianUnicode, Guess(new byte[] { 0xFE, 0xFF, 0x4E, 0x2D }));
            // GB2312 bytes of "中文" are no valid UTF-8: the system default is guessed.
            Assert.Equal(Encoding.Default, Guess(new byte[] { 0xD6, 0xD0, 0xCE, 0xC4, 0x20 }));
        }

        [Fact]
        public void DataEndingInsideACharacterFallsBackToDefault()
        {
            // 0xE4 opens a three-byte UTF-8 sequence, and the data ends after its second byte.
            Assert.Equal(Encoding.Default, Guess(new byte[] { 0x41, 0xE4, 0xB8 }));
        }
    }
}
