using System;
using System.IO;

namespace BranoMex.SDK.Helpers {
  public class StreamHelpers {
    public static int BUFFER_SIZE = 256 * 1024; // 256K default buffersize;

    public StreamHelpers() {
    }

    /// <summary>
    /// Reads from the start whatever the current position is, and needs a seekable stream with a
    /// known length.
    /// </summary>
    public static byte[] StreamToBuffer(Stream iStream) {
      iStream.Seek(0, System.IO.SeekOrigin.Begin);
      byte[] lBuffer = new byte[iStream.Length];
      iStream.Read(lBuffer, 0, lBuffer.Length);
      return lBuffer;
    }

    public static byte[] StreamToBuffer(Stream iStream, bool iResetStream) {
      byte[] lBuffer = StreamToBuffer(iStream);
      if (iResetStream) {
        iStream.Seek(0, System.IO.SeekOrigin.Begin);
      }
      return lBuffer;
    }

    public static string StreamToString(Stream iStream) {
      return BinHelpers.AnsiStringFromBuffer(StreamToBuffer(iStream));
    }

    /// <summary>
    /// Reads the rest of a stream from its current position on
    /// </summary>
    public static string RestOfStreamToString(Stream aStream) {
      // Reads only the bytes from the current position to the end; the position ends at the end.
      var lBuffer = new Byte[aStream.Length - aStream.Position];
      aStream.Read(lBuffer, 0, lBuffer.Length);
      return BinHelpers.AnsiStringFromBuffer(lBuffer);
    }

    public static void WriteAnsiStringToStream(string aString, Stream aStream) {
      var lBuffer = BinHelpers.StringToAnsiStringBuffer(aString);
      aStream.Write(lBuffer, 0, lBuffer.Length);
    }

    /// <summary>
    /// Copy from Source to Destination, beginning at the current stream position
    /// </summary>
    /// <param name="source">The stream to copy from, beginning at current position.
    /// </param>
    /// <param name="destination">The stream to copy to, beginning at current position
    /// </param>
    /// <param name="count">The count of bytes to be copied. If it's a negative value, all bytes until the
    /// end of the stream are copied.
    /// </param>
    public static long CopyFromStreamToStream(Stream source, Stream destination, long count) {
      if (source == null)
        throw new ArgumentNullException("source");
      if (destination == null)
        throw new ArgumentNullException("destination");
      // Zero copies nothing; a negative count copies until the source ends.
      if (count == 0)
        return 0;

      var isCountLimited = count > 0;
      // The buffer never exceeds BUFFER_SIZE; a small count uses a buffer of exactly that size,
      // e.g. 100 bytes gives a 100-byte buffer.
      var bytesToRead = (isCountLimited && (count < BUFFER_SIZE)) ? (int)count : BUFFER_SIZE;

      var buffer = new byte[bytesToRead];

      long totalBytesRead = 0;
      long totalBytesWritten = 0;

      while (true) {
        int bytesRead;
        bytesRead = source.Read(buffer, 0, isCountLimited ? (int)Math.Min(bytesToRead, count - totalBytesRead) : bytesToRead);

        if (bytesRead == 0)
          break;

        totalBytesRead += bytesRead;

        int bytesToWrite;
        // A read that goes past the limit writes only the part still owed, e.g. count 300 with 200
        // already read and 200 now read writes 100.
        if (isCountLimited && (totalBytesRead > count)) {
          bytesToWrite = bytesRead - (int)(totalBytesRead - count);
        } else {
          bytesToWrite = bytesRead;
        }

        destination.Write(buffer, 0, bytesToWrite);
        totalBytesWritten += bytesToWrite;

        if (isCountLimited) {
          if (totalBytesWritten == count) {
            break;
          }
        }

      }

      if (isCountLimited) {
        // A source that ends early throws after the bytes that were available have already been
        // written.
        if (count != totalBytesWritten) {
          throw new Exception(
              String.Format("Too few bytes read from stream ({0} expected but {1} read)", count, totalBytesWritten)
              );
        }
      }

      return totalBytesWritten;
    }

    /// <summary>
    /// Creates a new MemoryStream, seeks it and copies aSize Bytes from the current Position of aSourceStream.
    /// Final Position of aSourceStream = Position + aSize 
    /// Final Position of new Stream = 0
    /// </summary>
    /// <param name="aSourceStream">Stream to copy from</param>
    /// <param name="aSize">Bytes to copy </param>
    public static Stream ReadFromStreamToNewStream(Stream aSourceStream, long aSize) {
      var lNewStream = new MemoryStream();
      CopyFromStreamToStream(aSourceStream, lNewStream, aSize);
      // Reset Stream after Reading from aSourceStream (new Stream only)
      lNewStream.Seek(0, SeekOrigin.Begin);
      return lNewStream;
    }

    public static long CopyFromStreamToStream(Stream iSourceStream, Stream iDestinationStream) {
      return CopyFromStreamToStream(iSourceStream, iDestinationStream, -1);
    }

    public static void SaveStreamToFile(Stream iStream, string iFilename) {
      long lSaveSeek = iStream.Position;
      iStream.Seek(0, System.IO.SeekOrigin.Begin);
      // CreateNew throws when the file already exists.
      using (FileStream lWriteStream = new FileStream(iFilename, FileMode.CreateNew)) {
        CopyFromStreamToStream(iStream, lWriteStream);
      }
      // The source position is restored so callers can keep reading from where they were.
      iStream.Seek(lSaveSeek, System.IO.SeekOrigin.Begin);
    }
  } // class StreamHelpers
} // Namespace
