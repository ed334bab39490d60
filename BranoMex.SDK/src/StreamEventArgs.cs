/*
 * Event data wrapping a stream that handlers may replace through the settable Stream property.
 */
using System;
using System.IO;

namespace BranoMex.SDK
{
  public class StreamEventArgs : EventArgs
  {
    Stream fStream;
    public StreamEventArgs(Stream aStream)
    {
      fStream = aStream;
    }

    public Stream Stream 
    {
      get { return fStream; }
      set { fStream = value; }
    }
  }
}
