/*
 * Holds the state of one tracked entry: its name, DNS records, authority and exclusivity flags,
 * receive time and TTL, each kept in a private field behind a plain property. Subclasses override
 * GetQuestions and GetPairedItems, and outside code fires Change through raise_Change.
 */
using System;
using System.Collections.Generic;

namespace BranoMex.SDK.ZeroConf.Server.Internal
{
    /// <summary>
    /// Base for entries the server tracks, holding the matching DNS records and the authority
    /// state. The base class supplies no questions and no paired items, and returns null for both.
    /// </summary>
    internal class ZeroConfInternalRegistration
    {
        /// <summary>
        /// Listeners receive exactly the server, entry and event type passed to raise_Change;
        /// nothing in this class raises it by itself.
        /// </summary>
        public event ZeroConfInternalRegistrationEvent Change;

        private bool fAuthorative = false;
        private ZeroConfInternalAuthorativeStatus fAuthorativeStatus = ZeroConfInternalAuthorativeStatus.Normal;
        private bool fExclusive = false;
        private string fName = null;
        /// <summary>
        /// The list is handed out directly through Values, and callers change it in place.
        /// </summary>
        private List<DNSResource> fValues = new List<DNSResource>();
        /// <summary>
        /// Stays default(DateTime) until assigned, since the class has no constructor that sets it.
        /// </summary>
        private DateTime fReceiveTime;
        /// <summary>
        /// Defaults to 0; this class neither checks the value nor counts it down.
        /// </summary>
        private Int32 fTTL;

        public void raise_Change(ZeroConfServer Server, ZeroConfInternalRegistration aData, ZeroConfInternalRegistrationEventType anEvent)
        {
            // The null-conditional call makes raising with no subscribers a no-op.
            Change?.Invoke(Server, aData, anEvent);
        }

        /// <summary>
        /// Callers of either virtual method must check for null before enumerating.
        /// </summary>
        public virtual IEnumerable<ZeroConfInternalRegistration> GetPairedItems()
        {
            return null;
        }

        public virtual IEnumerable<DNSQuestion> GetQuestions()
        {
            return null;
        }

        public bool Authorative
        {
            get
            {
                return fAuthorative;
            }
            set
            {
                fAuthorative = value;
            }
        }

        public ZeroConfInternalAuthorativeStatus AuthorativeStatus
        {
            get
            {
                return fAuthorativeStatus;
            }
            set
            {
                fAuthorativeStatus = value;
            }
        }

        public bool Exclusive
        {
            get
            {
                return fExclusive;
            }
            set
            {
                fExclusive = value;
            }
        }

        public string Name
        {
            get
            {
                return fName;
            }
            set
            {
                fName = value;
            }
        }

        /// <summary>
        /// There is no setter, so the same list instance lasts for the whole life of the entry.
        /// </summary>
        public List<DNSResource> Values
        {
            get
            {
                return fValues;
            }
        }

        public DateTime ReceiveTime
        {
            get
            {
                return fReceiveTime;
            }
            set
            {
                fReceiveTime = value;
            }
        }

        public Int32 TTL
        {
            get
            {
                return fTTL;
            }
            set
            {
                fTTL = value;
            }
        }
    }
}
