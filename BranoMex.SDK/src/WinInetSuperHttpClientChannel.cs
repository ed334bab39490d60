/*
 * Supplies the HTTP transport for the super channel using HttpWebRequest, sending every frame as a
 * POST of application/octet-stream bytes to TargetUrl. BeginDispatchHttpRequest starts a
 * RequestObject whose callbacks chain opening the request stream, writing, getting the response
 * and reading it in chunks, then invoke the channel's callback on success or on the first
 * exception. EndDispatchHttpRequest rethrows that exception or returns the collected bytes. The
 * latest wait and dispatch requests are remembered so that CancelRequest can abort them.
 */
namespace BranoMex.SDK
{
	using System;
	using System.ComponentModel;
	using System.IO;
	using System.Net;
	using System.Threading;

	public class WinInetSuperHttpClientChannel : SuperHttpClientChannel
	{
		private string fTargetUrl;

		private const string DEFAULT_USER_AGENT = "BranoMex SDK for .NET Client";
		private const string DEFAULT_TARGET_URL = "http://localhost:8099/bin";
		private string fUserAgent;

		/// <summary>
		/// Most recent request of each kind, replaced by every new post; CancelRequest aborts
		/// these.
		/// </summary>
		HttpWebRequest fRequestDispatch;
		HttpWebRequest fRequestWait;

		public WinInetSuperHttpClientChannel()
		{
			UserAgent = DEFAULT_USER_AGENT;
            TargetUrl = DEFAULT_TARGET_URL;
		}

		public string TargetUrl
		{
			get
			{
				return fTargetUrl;
			}
			set
			{
				fTargetUrl = value;
			}
		}

		[System.ComponentModel.Category("Channel")]
		[System.ComponentModel.DefaultValue(DEFAULT_USER_AGENT)]
		public string UserAgent
		{
			get
			{
				return fUserAgent;
			}
			set
			{
				fUserAgent = value;
			}
		}

		public override object Clone()
		{
			WinInetSuperHttpClientChannel lResult = new WinInetSuperHttpClientChannel();
			lResult.CopyProperties(this);
			return lResult;
		}

		protected override void CopyProperties(ClientChannel aSource)
		{
			WinInetSuperHttpClientChannel lSource = aSource as WinInetSuperHttpClientChannel;

			base.CopyProperties(aSource);
			fTargetUrl = lSource.fTargetUrl;
			fUserAgent = lSource.fUserAgent;
		}

		protected override void Activate()
		{
			base.Activate();
		}

		protected override void Deactivate()
		{
			base.Deactivate();
			// Forgets the request references after the base has aborted the wait post.
			fRequestWait = null;
			fRequestDispatch = null;
		}

		protected override void CancelRequest(bool aWaitingThread)
		{
			try
			{
				// Aborts the wait post, or the dispatch post only when no wait post is recorded;
				// false cancels nothing, and exceptions from Abort are ignored.
				if (aWaitingThread)
				{
                    if (fRequestWait !=null)
                        fRequestWait.Abort();
                    else if (fRequestDispatch != null)
                        fRequestDispatch.Abort();
                        
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// State for one POST, also returned as its IAsyncResult; each callback starts the next
		/// step, and any failure stores the exception and calls fCallback, ending the chain.
		/// </summary>
		private class RequestObject : IAsyncResult
		{
			public byte[] fRequest;
			public Exception fResponseEx;
			public MemoryStream fResponse;
			public object fState;
			public AsyncCallback fCallback;
			public HttpWebRequest fWebRequest;
			public HttpWebResponse fWebResponse;
			public Stream fWebResponseStream;

			public void GotRequestStream(IAsyncResult ar)
			{
				Stream lStream;
				try
				{
					lStream = fWebRequest.EndGetRequestStream(ar);
				}
				catch (Exception ex)
				{
					fResponseEx = ex;
					fCallback(this);
					return;
				}
				// The stream is passed as state so that cbSentRequest can finish the write and
				// close it before asking for the response.
				lStream.BeginWrite(fRequest, 0, fRequest.Length, cbSentRequest, lStream);
			}

			private void cbSentRequest(IAsyncResult ar)
			{
				Stream lStream = ar.AsyncState as Stream;
				try
				{
					lStream.EndWrite(ar);
					lStream.Close();
					fWebRequest.BeginGetResponse(cbGotResponse, null);
				}
				catch (Exception e)
				{
					fResponseEx = e;
					fCallback(this);
				}
			}

			private void cbGotResponse(IAsyncResult ar)
			{
				try
				{
					fWebResponse = (HttpWebResponse)fWebRequest.EndGetResponse(ar);
					fWebResponseStream = fWebResponse.GetResponseStream();
					// Preallocates from Content-Length, or 256 bytes when the length is zero or
					// unknown (-1); the MemoryStream grows if more arrives.
					fResponse = new MemoryStream(fWebResponse.ContentLength <= 0 ? 256 : (int)fWebResponse.ContentLength);

					byte[] lBuff = new byte[1024];

					fWebResponseStream.BeginRead(lBuff, 0, lBuff.Length, cbGotResponseData, lBuff);
				}
				catch (Exception e)
				{
					fResponseEx = e;
					fCallback(this);
				}
			}

			private void cbGotResponseData(IAsyncResult ar)
			{
				byte[] lBuff = ar.AsyncState as byte[];
				try
				{
					int lRead = fWebResponseStream.EndRead(ar);
					// A read of 0 bytes marks the end of the body; both streams are closed before
					// the callback runs.
					if (lRead == 0)
					{
						fWebResponseStream.Close();
						fWebResponse.Close();
						fCallback(this);
						return;
					}
					fResponse.Write(lBuff, 0, lRead);
					// Reading continues in 1024-byte chunks, reusing the same buffer passed as
					// async state.
					fWebResponseStream.BeginRead(lBuff, 0, lBuff.Length, cbGotResponseData, lBuff);
				}
				catch (Exception e)
				{
					fResponseEx = e;
					fCallback(this);
				}
			}

			public object AsyncState
			{
				get 
				{
					return fState;
				}
			}

			public WaitHandle AsyncWaitHandle
			{
				get 
				{
					// No wait handle is offered; completion is reported only through the callback.
					return null;
				}
			}

			public bool CompletedSynchronously
			{
				get
				{
					return false;
				}
			}

			public bool IsCompleted
			{
				get
				{
					return fResponse != null || fResponseEx != null;
				}
			}
		}

		protected override IAsyncResult BeginDispatchHttpRequest(bool aWaiting, byte[] aRequest, AsyncCallback cb, object state)
		{
			// Each frame gets a new HttpWebRequest; the URL is parsed here, so a malformed
			// TargetUrl throws from this call.
			HttpWebRequest lWebRequest = (HttpWebRequest)WebRequest.Create(new Uri(fTargetUrl));
			lWebRequest.Method = "POST";
			if (aWaiting)
				fRequestWait = lWebRequest;
			else
				fRequestDispatch = lWebRequest;
			lWebRequest.ContentType = "application/octet-stream";

			RequestObject ro = new RequestObject();
			ro.fCallback = cb;
			ro.fState = state;
			ro.fWebRequest = lWebRequest;
			ro.fRequest = aRequest;

			lWebRequest.BeginGetRequestStream(ro.GotRequestStream, null);

			return ro;		
		}

		protected override void EndDispatchHttpRequest(bool aWaiting, IAsyncResult ar, out byte[] aResponse)
		{
			RequestObject ro = (RequestObject)ar;
			if (ro.fResponseEx != null)
				throw ro.fResponseEx;
			// Copies the collected bytes out and disposes the buffer, so each RequestObject can be
			// ended only once.
			aResponse = ro.fResponse.ToArray();
			ro.fResponse.Dispose();
		}
	}
}
