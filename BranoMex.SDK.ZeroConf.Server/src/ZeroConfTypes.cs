using System;
using System.Collections.Generic;
using System.Net;

namespace BranoMex.SDK.ZeroConf.Server
{
    /// <summary>
    /// Bit 0 (Shared) registers shared records, which take no part in name-conflict handling.
    /// </summary>
    [Flags]
    public enum ZeroConfRegistrationFlags
    {
        None = 0,
        Shared = 1
    }

    public enum ZeroConfRegistrationError
    {
        NoError = 0,
        NameInUse = 1
    }

    /// <summary>
    /// Add is set when a service is announced, Remove when it went away.
    /// </summary>
    [Flags]
    public enum ZeroConfBrowseFlags
    {
        Add = 1,
        Remove = 2
    }

    public enum ZeroConfAddressResolveWait
    {
        Any,
        IPv4,
        IPv6
    }

    public delegate void ZeroConfRegistrationNotification(ZeroConfRegistration Sender, ZeroConfRegistrationError Error);

    public delegate void ZeroConfBrowseDelegate(ZeroConfBrowse aBrowser, string aName, string aType, string aDomain, ZeroConfBrowseFlags aFlags);

    public delegate void ZeroConfServiceResolveDelegate(ZeroConfServiceResolve aSender, string aName, string aType, string aDomain, string aLocalAddress, UInt16 aPort, byte[] aText);

    public delegate void ZeroConfAddressResolveDelegate(ZeroConfAddressResolve aSender, string aName, IPAddress anAddress);

    /// <summary>
    /// What a StreamWorker hands to its owner: control packages other than SetMaxLength, data
    /// frames, and the end of the connection.
    /// </summary>
    public interface IStreamWorkerCallbacks
    {
        void ControlCommand(StreamWorker aSender, string aName, KeyValuePair<string, byte[]>[] aArguments);
        void Data(StreamWorker aSender, byte[] aData);
        void Disconnected(StreamWorker aSender);
    }
}
