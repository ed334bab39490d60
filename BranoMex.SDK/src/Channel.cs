/*
 * Gives every channel two stream-filter events: handlers can inspect or replace the outgoing
 * stream before sending and the incoming stream after receipt. Each Trigger method rewinds the
 * stream, passes it to the handlers, takes back whatever stream they leave in the args and rewinds
 * that too, so the caller carries on from position zero.
 */
using System;
using System.IO;

namespace BranoMex.SDK
{
	public abstract class Channel: IChannel
	{
		#region BeforeSendStream
		private StreamEventHandler fBeforeSendStream;
		public event StreamEventHandler BeforeSendStream
		{
			add { fBeforeSendStream += value; }
			remove { fBeforeSendStream -= value; }
		}

		protected bool HasBeforeSendStream
		{
			get { return fBeforeSendStream != null; }
		}

		/// <summary>
		/// Needs a seekable stream once a handler is attached; with no handler the stream is
		/// returned untouched, not even rewound.
		/// </summary>
		protected void TriggerBeforeSendStream(ref Stream aStream)
		{
			if (fBeforeSendStream != null)
			{
				aStream.Seek(0, SeekOrigin.Begin);
				StreamEventArgs args = new StreamEventArgs(aStream);
				fBeforeSendStream(this, args);
				aStream = args.Stream;
				aStream.Seek(0, SeekOrigin.Begin);
			}
		}
		#endregion

		#region AfterReceiveStream
		private StreamEventHandler fAfterReceiveStream;
		public event StreamEventHandler AfterReceiveStream
		{
			add { fAfterReceiveStream += value; }
			remove { fAfterReceiveStream -= value; }
		}

		protected bool HasAfterReceiveStream
		{
			get { return fAfterReceiveStream != null; }
		}

		protected void TriggerAfterReceiveStream(ref Stream aStream)
		{
			if (fAfterReceiveStream != null)
			{
				aStream.Seek(0, SeekOrigin.Begin);
				StreamEventArgs args = new StreamEventArgs(aStream);
				fAfterReceiveStream(this, args);
				aStream = args.Stream;
				aStream.Seek(0, SeekOrigin.Begin);
			}
		}
		#endregion

		/// <summary>
		/// Copies the handler lists by reference; delegates are immutable, so a later += or -= on
		/// either channel does not change the other.
		/// </summary>
		protected void CopyProperties(Channel aSource)
		{
			fAfterReceiveStream = aSource.fAfterReceiveStream;
			fBeforeSendStream = aSource.fBeforeSendStream;
		}
	}
  
  public class SuperChannelException : Exception
  {
    public SuperChannelException(string s) : base(s)
    {
    }
  }

  public class SuperChannelTooLargeException : Exception
  {
    public SuperChannelTooLargeException(string s)
      : base(s)
    {
    }
  }
}
