/*
 * Two exception types: ZeroConfException carries an integer Code beside its message, and
 * LocalException carries only a message.
 */
using System;

namespace BranoMex.SDK.ZeroConf.Server
{
    public class ZeroConfException : Exception
    {
        private readonly int fCode;
        

        public ZeroConfException(string aMsg, int aCode)
            : base(aMsg)
        {
            fCode = aCode;
        }
        public int Code
        {
            get
            {
                return fCode;
            }
        }
    }

    public class LocalException : Exception
    {
        public LocalException(string aMsg)
            : base(aMsg)
        {
        }
    }
}
