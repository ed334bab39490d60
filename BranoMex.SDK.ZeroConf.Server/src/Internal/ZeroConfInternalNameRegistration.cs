/*
 * Publishes the host's own address under its hostname as one exclusive registration, with an A
 * record for the socket's IPv4 address and an AAAA record for its IPv6 address when each is
 * present. For each of those addresses, a separate PTR registration points back at the full name.
 * These are kept in PtrRecord and returned by GetPairedItems. The Change handler adds the PTR
 * registrations to the owner once the name is Registered. When a name conflict is lost, it
 * withdraws everything, picks a new randomised name, retargets the records and re-adds only
 * itself.
 */
namespace BranoMex.SDK.ZeroConf.Server.Internal {
  using System;
  using System.Collections.Generic;

  class ZeroConfInternalNameRegistration : ZeroConfInternalRegistration {
    /// <summary>
    /// Holds zero, one or two entries, in the order IPv4 then IPv6, depending on which socket
    /// addresses exist at construction.
    /// </summary>
    private List<ZeroConfInternalRegistration> fPtrRecord;
    private ZeroConfServer fOwner;

    /// <summary>
    /// Runs for every Change event raised on this registration. Event types other than the two
    /// handled here are ignored.
    /// </summary>
    void ZeroConfNameRegistration_Change(ZeroConfServer Server, ZeroConfInternalRegistration aData, ZeroConfInternalRegistrationEventType anEvent) {
      switch (anEvent) {
        case ZeroConfInternalRegistrationEventType.ConflictedILost:
          // Each RemoveRegistration call here is made while Authorative is false and is restored
          // right after, so the objects stay authoritative for the later AddRegistration.
          Authorative = false;
          fOwner.RemoveRegistration(this);
          foreach (ZeroConfInternalRegistration lRec in this.PtrRecord) {
            lRec.Authorative = false;
            fOwner.RemoveRegistration(lRec);
            lRec.Authorative = true;
          }

          fOwner.RemoveRegistration(this);
          Authorative = true;
          // Locking on the shared Random serialises this draw with any other code that locks the
          // same instance, since System.Random is not safe for concurrent use.
          lock(fOwner.Random) {
            // Next's upper bound is exclusive, so the suffix is 0..65534; for example, hostname
            // "myhost" and a draw of 4711 give Name "myhost4711".
            Name = fOwner.Hostname + fOwner.Random.Next(0, UInt16.MaxValue).ToString();
          }
          // The address records carry the new name too, as the probes send them.
          foreach (DNSResource lValue in this.Values)
            lValue.Name = Name + "." + fOwner.Domain;
          // PTR records keep their own reverse names and only change their target, so reverse
          // lookups now resolve to the new full name.
          foreach (ZeroConfInternalRegistration lRec in this.PtrRecord) {
            foreach (DNSResource lResource in lRec.Values) {
              var lPtrRec = lResource as DNSPTRRecord;
              if (lPtrRec != null) {
                lPtrRec.TargetName = Name + "." + fOwner.Domain;
              }
            }
          }
          fOwner.Fullname = Name + "." + fOwner.Domain;
          // Resets to None, the state the constructor starts from, before re-adding. The PTR
          // registrations are not re-added here but on the Registered branch.
          this.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.None;
          fOwner.AddRegistration(this);
          break;
        case ZeroConfInternalRegistrationEventType.Registered:
          // The same Authorative off/on bracket as above is used around each AddRegistration.
          foreach (ZeroConfInternalRegistration lRec in this.PtrRecord) {
            lRec.Authorative = false;
            fOwner.AddRegistration(lRec);
            lRec.Authorative = true;
          }
          break;
      }
    }

    public ZeroConfInternalNameRegistration(ZeroConfServer aOwner)
      : base() {

      fPtrRecord = new List<ZeroConfInternalRegistration>();

      Authorative = true;
      AuthorativeStatus = ZeroConfInternalAuthorativeStatus.None;
      Exclusive = true;
      Name = aOwner.Hostname;
      // Every record made here uses DefaultTTL (120 seconds).
      TTL = ZeroConfServer.DefaultTTL;
      fOwner = aOwner;
      Change += ZeroConfNameRegistration_Change;
      // With no IPv4 or IPv6 address, Values and PtrRecord stay empty and only the owner's
      // Fullname is set.
      var lFullName = Name + "." + aOwner.Domain;

      if (fOwner.Socket.IPv4 != null) {
        var lARecord = new DNSARecord();
        lARecord.Address = fOwner.Socket.IPv4;
        lARecord.Name = lFullName;
        lARecord.Class = DNSClass.Internet;
        lARecord.ClearCache = true;
        lARecord.TTL = ZeroConfServer.DefaultTTL;
        this.Values.Add(lARecord);

        var lPtrRecord = new ZeroConfInternalRegistration();
        lPtrRecord.Authorative = true;
        // Unlike the name record, which starts at None, the PTR registrations begin already marked
        // Registered.
        lPtrRecord.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered;
        lPtrRecord.Exclusive = true;
        lPtrRecord.Name = mDnsSocketServer.GetPTRAddress(fOwner.Socket.IPv4);
        lPtrRecord.TTL = ZeroConfServer.DefaultTTL;
        var lDNSPtrRec = new DNSPTRRecord();
        lDNSPtrRec.TargetName = lFullName;
        lDNSPtrRec.Name = lPtrRecord.Name;
        lDNSPtrRec.Class = DNSClass.Internet;
        lDNSPtrRec.ClearCache = true;
        lDNSPtrRec.TTL = ZeroConfServer.DefaultTTL;
        lPtrRecord.Values.Add(lDNSPtrRec);
        fPtrRecord.Add(lPtrRecord);
      }
      if (fOwner.Socket.IPv6 != null) {
        var lAAAARecord = new DNSAAAARecord();
        lAAAARecord.Address = fOwner.Socket.IPv6;
        lAAAARecord.Name = lFullName;
        lAAAARecord.Class = DNSClass.Internet;
        lAAAARecord.ClearCache = true;
        lAAAARecord.TTL = ZeroConfServer.DefaultTTL;
        this.Values.Add(lAAAARecord);

        var lPtrRecord = new ZeroConfInternalRegistration();
        lPtrRecord.Authorative = true;
        lPtrRecord.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered;
        lPtrRecord.Exclusive = true;
        lPtrRecord.Name = mDnsSocketServer.GetPTRAddress(fOwner.Socket.IPv6);
        lPtrRecord.TTL = ZeroConfServer.DefaultTTL;
        DNSPTRRecord lDNSPtrRec = new DNSPTRRecord();
        lDNSPtrRec.TargetName = lFullName;
        lDNSPtrRec.Name = lPtrRecord.Name;
        lDNSPtrRec.Class = DNSClass.Internet;
        lDNSPtrRec.ClearCache = true;
        lDNSPtrRec.TTL = ZeroConfServer.DefaultTTL;
        lPtrRecord.Values.Add(lDNSPtrRec);
        fPtrRecord.Add(lPtrRecord);
      }
      // Keeps the owner's Fullname in step with this record's name. The conflict handler updates
      // it again on rename.
      fOwner.Fullname = Name + "." + fOwner.Domain;
    }

    public override IEnumerable<ZeroConfInternalRegistration> GetPairedItems() {
      return fPtrRecord;
    }

    public List<ZeroConfInternalRegistration> PtrRecord { get { return fPtrRecord; } }
  }
}
