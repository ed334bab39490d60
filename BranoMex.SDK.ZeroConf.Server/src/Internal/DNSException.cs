/*
 * Exception type for DNS errors, with the standard constructors including the serialization one.
 */
using System;
using System.Net.Sockets;
using System.Runtime.Serialization;

namespace BranoMex.SDK.ZeroConf.Server.Internal
{
	internal class DNSException : Exception
	{
		public DNSException()
		{
		}

		public DNSException(string message)
			:
			base(message)
		{
		}

		public DNSException(string message, Exception innerException)
			:
			base(message, innerException)
		{
		}

		protected DNSException(SerializationInfo info, StreamingContext context)
			:
			base(info, context)
		{
		}
	}
}
