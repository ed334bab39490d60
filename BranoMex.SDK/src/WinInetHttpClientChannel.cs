/*
 * Sends messages to a server as HTTP POST requests and supports only the asynchronous path.
 * BeginDispatch takes the message's stream, lets the before-send hook replace it, and builds an
 * AsyncState that drives a chain of callbacks. GotRequestStream uploads the body and starts the
 * response, and GotResponse reads the reply into the same message or records an error. A
 * session-not-found failure raises the login-needed hook and other failures the exception hook,
 * and either can have the request rebuilt and resent. Completion is signalled by clearing the
 * request stream, and the Message property blocks until then and rethrows any stored error.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using BranoMex.SDK.Helpers;

#pragma warning disable 1591


namespace BranoMex.SDK
{
    [ClientChannel]
    public class WinInetHttpClientChannel : ClientChannel, IHttpClientChannel, IHttpRequest
    {
        /// <summary>
        /// Stands in for the HTTP request while the message initialises itself: it reports the
        /// target URL, serves as its own header object, and returns null for content type and query
        /// values.
        /// </summary>
        public new class RequestWrapper : IntHttpHeader, IHttpRequest
        {
            string fUrl;
            public string ContentType { get { return null; } }
            public string GetQueryString(String s) { return null; }
            public RequestWrapper(String aUrl)
            {
                fUrl = aUrl;
            }

            public IHttpHeader Header
            {
                get
                {
                   return this;
                }
            }
          
            public string TargetUrl
            {
                get { return fUrl; }
                set
                {
                    fUrl = value;
                }
            }
        }

        /// <summary>
        /// Per-call state returned by BeginDispatch; it holds the web request, the body stream kept
        /// for resending, the stored error and the optional wait handle.
        /// </summary>
        public new class AsyncState : IClientAsyncResult, IAsyncResult, IDisposable
        {
            WinInetHttpClientChannel fOwner;
            internal HttpWebRequest fWebRequest;
            internal Stream fRequestStream;
            internal RequestWrapper fRequest;
            AsyncCallback fCallback;
            internal object fState;
            IMessage fMessage;
            internal Exception fError;
            /// <summary>
            /// Created lazily by AsyncWaitHandle, so callers that rely only on the callback never
            /// allocate one.
            /// </summary>
            ManualResetEvent fWaitHandle = null;

            internal AsyncState(
                WinInetHttpClientChannel aOwner, IMessage aMessage, AsyncCallback aCallback, Object aState)
            {
                fOwner = aOwner;
                fMessage = aMessage;
                fState = aState;
                fCallback = aCallback;
            }


            /// <summary>
            /// Blocks until completion, then closes and drops the wait handle and either rethrows
            /// the stored error or returns the message that now holds the reply.
            /// </summary>
            public IMessage Message
            {
                get
                {
                    if (!IsCompleted)
                        AsyncWaitHandle.WaitOne();

                    lock (this)
                        if (AsyncWaitHandle != null)
                        {
                            AsyncWaitHandle.Close();
                            fWaitHandle = null;
                        }
                    if (fError != null)
                        throw fError;

                    return fMessage;
                }
            }

            Object IAsyncResult.AsyncState
            {
                get
                {
                    return fState;
                }
            }

            /// <summary>
            /// Double-checked lazy creation under the same lock that Complete uses: if completion
            /// came first the new handle is set at once, otherwise Complete sets it, so a waiter
            /// cannot miss the signal.
            /// </summary>
            public System.Threading.WaitHandle AsyncWaitHandle
            {
                get
                {
                    if (fWaitHandle != null)
                        return fWaitHandle;

                    lock (this)
                    {
                        if (fWaitHandle != null)
                            return fWaitHandle;

                        fWaitHandle = new ManualResetEvent(false);
                        if (IsCompleted)
                            fWaitHandle.Set();
                    }
                    return fWaitHandle;
                }
            }

            public bool CompletedSynchronously
            {
                get { return false; }
            }

            /// <summary>
            /// Completion means the request stream has been cleared, which only Complete does.
            /// </summary>
            public bool IsCompleted
            {
               get
               {
                  return fRequestStream == null;
               }
            }

            #region IDisposable Members

            public void Dispose()
            {
            }

            #endregion

            /// <summary>
            /// Callback of BeginGetRequestStream: copies fRequestStream.Length bytes of body into
            /// the upload stream, closes it and asks for the response; any failure completes the
            /// state with that error.
            /// </summary>
            public void GotRequestStream(IAsyncResult ar)
            {
                try
                {
                    using (Stream s = fWebRequest.EndGetRequestStream(ar))
                        StreamHelpers.CopyFromStreamToStream(fRequestStream, s, fRequestStream.Length);

                    fWebRequest.BeginGetResponse(new AsyncCallback(GotResponse), null);
                }
                catch (Exception ex)
                {
                    fError = ex;
                    Complete();
                }
            }

            /// <summary>
            /// Marks the state completed, wakes a waiter and calls the callback.
            /// </summary>
            void Complete()
            {
                lock(this)
                {
                    fRequestStream = null;
                    fRequest = null;
                    if (fWaitHandle != null) fWaitHandle.Set();
                }
                // The callback runs outside the lock and after the handle is set, so it can read
                // Message without blocking.
                if (fCallback != null) fCallback(this);
            }

            public void GotResponse(IAsyncResult ar)
            {
                bool lRetryRequest;
                do
                {
                    lRetryRequest = false;
                    try
                    {
                        WebResponse loHttpWebResponse;
                        try
                        {
                            loHttpWebResponse = fWebRequest.EndGetResponse(ar);
                        }
                        catch (WebException loWebException)
                        {
                            // A WebException that still carries a response, such as an HTTP error
                            // status, is read like a normal reply so the message can parse the
                            // body; only when there is no response does the state fail with the
                            // WebException.
                            loHttpWebResponse = loWebException.Response;
                            if (loHttpWebResponse == null)
                            {
                                fError = loWebException;
                                Complete();
                                return;
                            }
                        }
                        // HaveResponse subscribers see the request and response before the body is
                        // read, on the callback thread.
                        if (fOwner.fHaveResponse != null)
                            fOwner.fHaveResponse(this, new WebHaveResponseEventArgs(fWebRequest, loHttpWebResponse));

                        Stream loHttpResponseStream = null;
                        try
                        {
                            loHttpResponseStream = loHttpWebResponse.GetResponseStream();
                            fMessage.InitializeRead(fOwner);
                            // The body is buffered fully in memory and rewound, then offered to
                            // the after-receive hook, which may replace the stream, before the
                            // message parses it.
                            Stream loResponseStream = new MemoryStream(); // To store the result
                            fOwner.TriggerOnTransferStart(TransferDirection.Receive, loHttpWebResponse.ContentLength);
                            fOwner.CopyFromStreamToStream(loHttpResponseStream, loResponseStream, TransferDirection.Receive);
                            loResponseStream.Seek(0, SeekOrigin.Begin);
                            fOwner.TriggerOnTransferEnd(TransferDirection.Receive);
                            fOwner.TriggerAfterReceiveStream(ref loResponseStream);
                            fMessage.ReadFromStream(loResponseStream);
                        }
                        finally
                        {
                            if (loHttpResponseStream != null)
                                loHttpResponseStream.Close();
                            loHttpWebResponse.Close();
                            // Runs even when reading fails, closing the response and letting the
                            // message finish with the wrapper built in BeginDispatch.
                            fMessage.FinalizeRequest(fRequest);
                        }
                    }
                    catch (Exceptions.SessionNotFoundException e)
                    {
                        // A missing session raises the login-needed hook; on success the stored
                        // body is rewound for resending, otherwise the exception becomes the
                        // result.
                        bool ok;
                        fOwner.TriggerOnLoginNeeded(e, out ok);
                        if (ok)
                        {
                            fRequestStream.Seek(0, SeekOrigin.Begin);
                            lRetryRequest = true;
                        }
                        else
                            fError = e;
                    }
                    catch (Exception ex)
                    {
                        // Other failures go to the exception hook, whose out value decides between
                        // resending and completing with the error.
                        lRetryRequest = false;
                        fOwner.TriggerOnException(ex, out lRetryRequest);
                        if (!lRetryRequest)
                            fError = ex;
                    }

                    // The retry is asynchronous: GotRequestStream starts a new response callback,
                    // so when lRetryRequest is true this callback returns and leaves completing
                    // this state to the new one.
                    if (lRetryRequest)
                    {
                        // Rewinds the body and builds a new request through NewWebRequest, which
                        // raises HaveRequest again for the resend.
                        fRequestStream.Position = 0;
                        fWebRequest = fOwner.NewWebRequest(fMessage);
                        fWebRequest.BeginGetRequestStream(new AsyncCallback(GotRequestStream), null);
                        return;
                    }
                }
                while (lRetryRequest);
                Complete();
            }
        }

        /// <summary>
        /// Defaults applied by the constructor; Clone copies whatever values are current.
        /// </summary>
        const string DEFAULT_USER_AGENT = "BranoMex SDK for .NET Client";
        const string DEFAULT_TARGET_URL = "http://localhost:8099/bin";
        string fTargetUrl;
        string fUserAgent;

        /// <summary>
        /// Created on first access through IHttpRequest.Header.
        /// </summary>
        IntHttpHeader fHttpHeader;
        bool fKeepAlive = true;

        public WinInetHttpClientChannel()
        {
            this.UserAgent = DEFAULT_USER_AGENT;
            this.TargetUrl = DEFAULT_TARGET_URL;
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

        public bool KeepAlive
        {
            get { return fKeepAlive; }
            set { fKeepAlive = value; }
        }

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

        IHttpHeader IHttpRequest.Header
        {
            get
            {
                if (fHttpHeader == null)
                    fHttpHeader = new IntHttpHeader();
                return fHttpHeader;
            }
        }

        /// <summary>
        /// The channel's own IHttpRequest members return null for content type and query values.
        /// </summary>
        public string ContentType { get { return null; } }

        public string GetQueryString(string s)
        {
            return null;
        }

        private WebHaveRequestEventHandler fHaveRequest;

        /// <summary>
        /// Event fired once the request has been prepared, but before it has been sent.
        /// </summary>
        public event WebHaveRequestEventHandler HaveRequest
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fHaveRequest += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fHaveRequest -= value;
            }
        }

        private WebHaveResponseEventHandler fHaveResponse;

        /// <summary>
        /// Event fired once the response has been received.
        /// </summary>
        public event WebHaveResponseEventHandler HaveResponse
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                fHaveResponse += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                fHaveResponse -= value;
            }
        }

        /// <summary>
        /// The clone gets the same URL, user agent, keep-alive flag and HaveRequest and
        /// HaveResponse subscribers, plus whatever the base class copies.
        /// </summary>
        public override Object Clone()
        {
            WinInetHttpClientChannel lClone = new WinInetHttpClientChannel();
            lClone.CopyProperties(this);
            return lClone;
        }

        /// <summary>
        /// The event delegates are assigned directly, so both channels start with the same
        /// subscribers; because delegates are immutable, later subscriptions on either channel do
        /// not affect the other.
        /// </summary>
        protected override void CopyProperties(ClientChannel aSource)
        {
            WinInetHttpClientChannel lSource = aSource as WinInetHttpClientChannel;
            base.CopyProperties(aSource);
            this.TargetUrl = lSource.TargetUrl;
            this.UserAgent = lSource.UserAgent;
            this.KeepAlive = lSource.KeepAlive;
            this.fHaveRequest = lSource.fHaveRequest;
            this.fHaveResponse = lSource.fHaveResponse;
        }

        /// <summary>
        /// Copies in BUFFER_SIZE chunks and reports the running total after each write: reads of
        /// 100 and then 40 bytes report 100 and 140, and the next zero-byte read ends the loop.
        /// </summary>
        void CopyFromStreamToStream(Stream iSourceStream, Stream iDestinationStream, TransferDirection aDirection)
        {
            Byte[] lBuffer = new byte[StreamHelpers.BUFFER_SIZE];
            int lBytesRead;
            int totalBytesRead = 0;
            do 
            {
                lBytesRead = iSourceStream.Read(lBuffer, 0, lBuffer.Length);
                if (lBytesRead == 0)
                    break;
                iDestinationStream.Write(lBuffer, 0, lBytesRead);
                totalBytesRead += lBytesRead;
                TriggerOnTransferProgress(aDirection, totalBytesRead);
            }
            while (lBytesRead > 0);  // Until we've read all               
        }

        /// <summary>
        /// A request that was sent cannot be sent again, so each dispatch and each retry gets its own.
        /// </summary>
        internal HttpWebRequest NewWebRequest(IMessage iMessage)
        {
            // The URL is parsed on every call, so an invalid TargetUrl throws UriFormatException
            // from the Uri constructor whenever a request is built.
            HttpWebRequest lWebRequest = (HttpWebRequest)HttpWebRequest.Create(new Uri(TargetUrl));
            lWebRequest.Method = "POST";
            lWebRequest.ContentType = iMessage.ContentType;


            // HaveRequest subscribers can adjust the request before its body stream is opened.
            if (fHaveRequest != null)
                fHaveRequest(this, new WebHaveRequestEventArgs(lWebRequest));
            return lWebRequest;
        }

        /// <summary>
        /// Order matters: the body stream is taken and passed through the before-send hook first,
        /// then the message initialises against a wrapper of the current TargetUrl, and only then
        /// is the web request created and the upload started. Returns at once; completion is
        /// reported through the callback, the wait handle or the blocking Message property.
        /// </summary>
        public override IClientAsyncResult BeginDispatch(IMessage iMessage, AsyncCallback iCallback, object iObject)
        {
            AsyncState lState = new AsyncState(this, iMessage, iCallback, iObject);

            // We're assuming a single message is sent per stream, for now.
            lState.fRequestStream = iMessage.GetStream();
            TriggerBeforeSendStream(ref lState.fRequestStream);

            RequestWrapper loRequest = new RequestWrapper(TargetUrl);
            iMessage.InitializeRequest(loRequest);

            lState.fRequest = loRequest;

            lState.fWebRequest = NewWebRequest(iMessage);
            lState.fWebRequest.BeginGetRequestStream(new AsyncCallback(lState.GotRequestStream), null);
            return lState;
        }

        /// <summary>
        /// Synchronous dispatch always throws ServerSetupException; only BeginDispatch sends
        /// messages.
        /// </summary>
        protected override void IntDispatch(Stream aRequestStream, IMessage aResponseMessage)
        {
            throw new BranoMex.SDK.Exceptions.ServerSetupException("Only async requests supported on Silverlight");
        }
    }
}
