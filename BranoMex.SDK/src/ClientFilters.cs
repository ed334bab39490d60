/*
 * Defines event-argument types that carry data to transfer and web-request event handlers, plus a
 * string dictionary used as an HTTP header collection. The transfer arguments share a direction
 * from their base class and add a total at start or a running position during progress. The web
 * arguments expose the request, and the response subclass adds the matching response.
 */
namespace BranoMex.SDK
{
    using System;
    using System.Collections.Generic;
    using System.Net;



    public class TransferEventArgs
    {
        TransferDirection fDirection;

        public TransferEventArgs(TransferDirection aDirection)
        {
            fDirection = aDirection;
        }

        public TransferDirection TransferDirection
        {
            get
            {
                return fDirection;
            }
        }
    }

    public class TransferStartEventArgs : TransferEventArgs
    {
        /// <summary>
        /// Size passed in when the transfer starts; it is stored and exposed unchanged through
        /// Total.
        /// </summary>
        private long fTotal;

        public TransferStartEventArgs(TransferDirection aDirection, long aTotal)
            : base(aDirection)
        {
            fTotal = aTotal;
        }

        public long Total
        {
            get
            {
                return fTotal;
            }
        }
    }

    public class TransferEndEventArgs : TransferEventArgs
    {
        public TransferEndEventArgs(TransferDirection aDirection)
            : base(aDirection)
        {
        }
    }

    public class TransferProgressEventArgs : TransferEventArgs
    {
        /// <summary>
        /// Position reached so far in the transfer, supplied by whoever raises the progress event.
        /// </summary>
        private long fCurrent;

        public TransferProgressEventArgs(TransferDirection aDirection, long aCurrent)
            : base(aDirection)
        {
            fCurrent = aCurrent;
        }

        public long Current
        {
            get
            {
                return fCurrent;
            }
        }
    }


    /// <summary>
    /// Header names map to values using the default string comparer, so lookups are case-sensitive;
    /// the internal constructor keeps creation inside this assembly.
    /// </summary>
    public class IntHttpHeader : Dictionary<string, string>, IHttpHeader
    {
        internal IntHttpHeader()
        {
        }
    }


    public class WebHaveRequestEventArgs : EventArgs
    {
        private WebRequest fRequest;

        public WebHaveRequestEventArgs(WebRequest aRequest)
        {
            fRequest = aRequest;
        }

        public WebRequest Request
        {
            get
            {
                return fRequest;
            }
        }
    }

    /// <summary>
    /// Inherits the request from the base arguments, so a handler receives the request and its
    /// response together.
    /// </summary>
    public class WebHaveResponseEventArgs : WebHaveRequestEventArgs
    {
        WebResponse fResponse;

        public WebHaveResponseEventArgs(WebRequest aRequest, WebResponse aResponse)
            : base(aRequest)
        {
            fResponse = aResponse;
        }

        public WebResponse Response
        {
            get
            {
                return fResponse;
            }
        }
    }
}
