/*
 * Extends IServerChannel with getter-only properties, though the returned list and dictionary
 * remain mutable by callers.
 */
using System.Collections.Generic;

namespace BranoMex.SDK.Server
{
    public interface IZeroConfServerChannel : IServerChannel
    {
        string ChannelType { get; }

        List<string> Messages { get; }

        Dictionary<string, string> CustomParameters { get; }

        int Port { get; }
    }
}
