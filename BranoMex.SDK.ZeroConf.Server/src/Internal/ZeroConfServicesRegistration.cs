using System;
using System.Collections.Generic;

namespace BranoMex.SDK.ZeroConf.Server.Internal
{
    /// <summary>
    /// The service types published on this host (DNS-SD service type enumeration): one shared PTR
    /// from "_services._dns-sd._udp" to each type that has at least one registration. Each type has
    /// its own ZeroConfService entry holding the PTR records to its instances.
    /// </summary>
    internal class ZeroConfServicesRegistration : ZeroConfInternalRegistration
    {
        private readonly ZeroConfServer fOwner;
        private readonly Dictionary<string, ZeroConfService> fServices = new Dictionary<string, ZeroConfService>(StringComparer.OrdinalIgnoreCase);

        public ZeroConfServicesRegistration(ZeroConfServer aOwner)
        {
            fOwner = aOwner;
            Authorative = true;
            AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered;
            Exclusive = false;
            Name = "_services._dns-sd._udp";
            TTL = ZeroConfServer.DefaultServiceTTL;
        }

        /// <summary>
        /// Returns the entry of aType, made and added to the server on first use; the type is
        /// listed while it has registrations.
        /// </summary>
        public ZeroConfService AddService(string aType, ZeroConfRegistration aRegistration)
        {
            ZeroConfService lService;
            bool lNew = false;
            lock (fOwner)
            {
                if (!fServices.TryGetValue(aType, out lService))
                {
                    lService = new ZeroConfService(aType, fOwner.Domain);
                    fServices.Add(aType, lService);
                    lNew = true;
                }
                if (lService.Registrations.Count == 0)
                    Values.Add(lService.TypeRecord);
                if (!lService.Registrations.Contains(aRegistration))
                    lService.Registrations.Add(aRegistration);
            }
            if (lNew)
                fOwner.AddRegistration(lService);
            return lService;
        }

        public void RemoveService(string aType, ZeroConfRegistration aRegistration)
        {
            lock (fOwner)
            {
                ZeroConfService lService;
                if (!fServices.TryGetValue(aType, out lService))
                    return;
                lService.Registrations.Remove(aRegistration);
                if (lService.Registrations.Count == 0)
                    Values.Remove(lService.TypeRecord);
            }
        }
    }

    /// <summary>
    /// One service type (e.g. "_http._tcp"): a shared entry whose values are the PTR records to
    /// the instances registered on this host.
    /// </summary>
    internal class ZeroConfService : ZeroConfInternalRegistration
    {
        private readonly List<ZeroConfRegistration> fRegistrations = new List<ZeroConfRegistration>();
        private readonly DNSPTRRecord fTypeRecord;

        public ZeroConfService(string aType, string aDomain)
        {
            Authorative = true;
            AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered;
            Exclusive = false;
            Name = aType;
            TTL = ZeroConfServer.DefaultServiceTTL;
            fTypeRecord = new DNSPTRRecord("_services._dns-sd._udp", DNSClass.Internet, false, (UInt16)ZeroConfServer.DefaultServiceTTL) { TargetName = aType + "." + aDomain };
        }

        public List<ZeroConfRegistration> Registrations
        {
            get { return fRegistrations; }
        }

        /// <summary>
        /// The enumeration PTR naming this type.
        /// </summary>
        public DNSPTRRecord TypeRecord
        {
            get { return fTypeRecord; }
        }
    }
}
