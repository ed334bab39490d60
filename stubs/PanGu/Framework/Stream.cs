// Stand-in for PanGu's Framework.Stream helpers: a string written into a readable in-memory stream.
using System.IO;
using System.Text;

namespace PanGu.Framework
{
    public static class Stream
    {
        public static MemoryStream WriteStringToStream(string str, Encoding encoding)
        {
            MemoryStream stream = new MemoryStream(encoding.GetBytes(str));
            stream.Position = 0;
            return stream;
        }
    }
}
