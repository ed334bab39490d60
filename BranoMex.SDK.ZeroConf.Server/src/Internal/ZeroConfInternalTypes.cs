using System;
using System.Net;

namespace BranoMex.SDK.ZeroConf.Server.Internal
{
    /// <summary>
    /// Where an entry stands. Our own (authorative) entries are claimed by probing: New, then
    /// SentQU, SentQM1 and SentQM2 one tick apart, then Registered. None and Normal are New under
    /// other names: an entry added with either goes through the full claim (shared ones skip to
    /// SentQM2), and entries learned from the network simply keep it. Browsing marks our own
    /// questions.
    /// </summary>
    internal enum ZeroConfInternalAuthorativeStatus
    {
        New = 0,
        None = New,
        Normal = New,
        SentQU,
        SentQM1,
        SentQM2,
        Registered,
        Unregistering,
        Browsing
    }

    internal enum ZeroConfInternalRegistrationEventType
    {
        New,
        Updated,
        Registering,
        Registered,
        Removed,
        Expired,
        ConflictedIWon,
        ConflictedILost
    }

    /// <summary>
    /// A received, complete packet.
    /// </summary>
    internal delegate void mDnsPackageEvent(mDnsSocketServer aCaller, IPEndPoint aOrigin, DNSPacket aData);

    internal delegate void ZeroConfInternalRegistrationEvent(ZeroConfServer Server, ZeroConfInternalRegistration aData, ZeroConfInternalRegistrationEventType anEvent);

    /// <summary>
    /// Gets the records of a name it listens to; aGotMore tells that more records of the same
    /// batch follow.
    /// </summary>
    internal interface IQueryListener
    {
        void HaveData(bool aGotMore, DNSResource aData);
    }
}
