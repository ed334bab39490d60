/*
 * Publishes a DNS-SD service through a shared ZeroConfServer and resolves service instances and
 * host addresses through it. ZeroConfRegistration puts SRV and TXT records under an internal
 * registration and a PTR record in the server's service list, then announces the PTR. Unregister
 * sends that PTR again with TTL zero before removing everything. Each resolver creates a
 * ZeroConfResolveRegistration that asks an ANY question for a full name, adds itself as a query
 * listener for that name, and reports matching records through its Callback. Start and Stop add
 * and remove the listener and the registration together, and WaitFor blocks on an AutoResetEvent
 * that the callback sets.
 */
namespace BranoMex.SDK.ZeroConf.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using BranoMex.SDK.ZeroConf.Server.Internal;
using System.Threading;

public class ZeroConfRegistration: IDisposable {
  string fName;
  string fServiceType;
  String fDomain;
  String fHost;
  Byte[] fTxt;
  Int32 fPort;
  ZeroConfRegistrationFlags fFlags;

  private ZeroConfServer fServer;
  private ZeroConfService fService;
  private ZeroConfInternalRegistration fRegistration;
  private DNSPTRRecord fServiceReg;

  public ZeroConfRegistration(ZeroConfServer aServer) : base() {
    fServer = aServer;
  }

  /// <summary>
  /// Runs on events of the registration created in Register. Registered reports NoError. On
  /// ConflictedILost it unregisters before reporting NameInUse, so the records are withdrawn before
  /// listeners hear of it. Other event types are ignored.
  /// </summary>
  private void fRegistration_Change(ZeroConfServer Server, ZeroConfInternalRegistration aData, ZeroConfInternalRegistrationEventType anEvent) {
    switch (anEvent) {
      case ZeroConfInternalRegistrationEventType.Registered:
        Notification?.Invoke(this, ZeroConfRegistrationError.NoError);
        break;
      case ZeroConfInternalRegistrationEventType.ConflictedILost:
        Unregister();
        Notification?.Invoke(this, ZeroConfRegistrationError.NameInUse);
        break;
    }
  }

  /// <summary>
  /// Builds an unsolicited authoritative response whose only answer is the PTR record, and queues
  /// it on the server socket with a null destination. The record carries its current TTL, so
  /// Register announces it and Unregister, after setting TTL to 0, withdraws it.
  /// </summary>
  private void BroadcastPTR() {
    var lPacket = new DNSPacket();
    lPacket.Response = true;
    lPacket.Authorative = true;
    lPacket.Answers.Add(fServiceReg);
    fServer.Socket.Queue(null, lPacket);
  }

  public ZeroConfRegistration(ZeroConfServer aServer, ZeroConfRegistrationFlags aFlags, string aName, string aServiceType, String aDomain, String aHost, Int32 aPort, Byte[] aTxt): base() {
    fServer = aServer;
    this.Flags = aFlags;
    this.Name = aName;
    this.ServiceType = aServiceType;
    this.Domain = aDomain;
    this.Host = aHost;
    this.Port = aPort;
    this.Txt = aTxt;
  }
  /// <summary>
  /// Returns at once if already registered. Empty values are then filled from the server: with
  /// Hostname "pc" and an empty Domain and Host, Domain becomes the server's domain and Host
  /// becomes "pc." plus that domain. A null Txt becomes an empty array.
  /// </summary>
  public void Register() {
    if (fRegistration != null)
      return;

    if (string.IsNullOrEmpty(Domain))
      Domain = fServer.Domain;
    if (string.IsNullOrEmpty(Name))
      Name = fServer.Hostname;
    if (string.IsNullOrEmpty(Host))
      Host = fServer.Hostname + "." + Domain;
    if (Txt == null)
      Txt = new byte[0];
    
    fService = fServer.Reg_Services.AddService(ServiceType, this);

    fRegistration = new ZeroConfInternalRegistration();
    fRegistration.Authorative = true;
    // Bit 0 of Flags chooses shared records. Flags 0 gives Exclusive true, and Flags 1 gives
    // false.
    fRegistration.Exclusive = (1 & ((Int32) Flags)) == 0;
    fRegistration.Change += fRegistration_Change;
    // With Name "printer" and ServiceType "_ipp._tcp", the registration is named
    // "printer._ipp._tcp", and the SRV and TXT owners become "printer._ipp._tcp." plus Domain.
    fRegistration.Name = this.Name + "." + ServiceType;
    fRegistration.TTL = ZeroConfServer.DefaultTTL;
    var lData = fRegistration.Values;
    // Port and the TTL are narrowed to ushort for the record. Weight and Priority are fixed at 0.
    lData.Add(new DNSSRVRecord(fRegistration.Name + "." + Domain, DNSClass.Internet, fRegistration.Exclusive, (ushort)fRegistration.TTL) {TargetName = Host, Port = (ushort)Port, Weight = 0, Priority = 0});
    lData = fRegistration.Values;
    lData.Add(new DNSTXTRecord(fRegistration.Name + "." + Domain, DNSClass.Internet, fRegistration.Exclusive, (ushort)fRegistration.TTL) {Data = Txt});
    // The PTR record links the service-type name to this instance. It is never exclusive, because
    // many instances share one service-type name.
    fServiceReg = new DNSPTRRecord(fService.Name + "." + fServer.Domain, DNSClass.Internet, false, ZeroConfServer.DefaultTTL) {TargetName = fRegistration.Name + "." + Domain};
    fService.Values.Add(fServiceReg);
    // Listeners in this process learn of the PTR before it is queued for the network.
    fServer.NotifyLocalListeners(fServiceReg);
    fServer.AddRegistration(fRegistration);
    this.BroadcastPTR();
  }

  /// <summary>
  /// Does nothing when not registered. The PTR is removed from the service list first and then sent
  /// with TTL 0, so local listeners and the network both see it withdrawn. After that the
  /// registration and the service entry are dropped. Clearing fRegistration lets Register build
  /// fresh records later.
  /// </summary>
  public void Unregister() {
    if (fRegistration == null)
      return;
    fService.Values.Remove(fServiceReg);
    fServiceReg.TTL = 0;
    fServer.NotifyLocalListeners(fServiceReg);
    this.BroadcastPTR();
    fServer.RemoveRegistration(fRegistration);
    fServer.Reg_Services.RemoveService(ServiceType, this);
    fRegistration = null;
  }

  public void Dispose() {
    this.Unregister();
  }

  public String Name {
    get {
      return fName;
    }
    set {
      fName = value;
    }
  }

  public String ServiceType {
    get {
      return fServiceType;
    }
    set {
      fServiceType = value;
    }
  }

  public String Domain {
    get {
      return fDomain;
    }
    set {
      fDomain = value;
    }
  }

  public String Host {
    get {
      return fHost;
    }
    set {
      fHost = value;
    }
  }

  public Int32 Port {
    get {
      return fPort;
    }
    set {
      fPort = value;
    }
  }

  public Byte[] Txt {
    get {
      return fTxt;
    }
    set {
      fTxt = value;
    }
  }

  public ZeroConfRegistrationFlags Flags {
    get {
      return fFlags;
    }
    set {
      fFlags = value;
    }
  }

  /// <summary>
  /// True from a completed Register until Unregister, including the Unregister done on a lost
  /// conflict.
  /// </summary>
  public Boolean Registered { get => fRegistration != null; }

  public event ZeroConfRegistrationNotification Notification;

  public void raise_Notification(ZeroConfRegistration Sender, ZeroConfRegistrationError Error) => Notification?.Invoke(Sender, Error);
}

public class ZeroConfServiceResolve: IDisposable, IQueryListener {
  String fFullName;
  ZeroConfResolveRegistration fReg;
  ZeroConfServer fOwner;
  Byte[] fTxt;
  String fTargetHost;
  UInt16 fPort;

  /// <summary>
  /// An empty or null domain falls back to the server's domain. Type "_ipp._tcp" with name
  /// "printer" gives FullName "printer._ipp._tcp." plus that domain. Without a name, FullName is
  /// just the type and domain.
  /// </summary>
  public ZeroConfServiceResolve (ZeroConfServer aOwner, String aName, String aType, String aDomain,
   ZeroConfServiceResolveDelegate aCallback) {
    fOwner = aOwner;
    if ((aDomain == null) || (aDomain.Length == 0))
      aDomain = fOwner.Domain;
    if (aCallback != null)
      Callback += aCallback;
    fFullName = aType + "." + aDomain;
    if ((aName != null) && (aName.Length > 0))
      fFullName = aName + "." + fFullName;
  }
    
  /// <summary>
  /// TXT data and SRV target and port arrive in separate calls and are stored until both are known.
  /// Only then is the record's name parsed and the callback raised.
  /// </summary>
  void IQueryListener.HaveData(bool aGotMore, DNSResource aData) {
    if (aData.Type == DNSType.TXT)
      fTxt = ((aData as DNSTXTRecord).Data);
    else if (aData.Type == DNSType.SRV) {
      fTargetHost = ((aData as DNSSRVRecord).TargetName);
      fPort = ((aData as DNSSRVRecord).Port);
    }
    if ((fTargetHost != null) && (fTxt != null)) {

      // The last label is taken as the domain and the one before it as the type, with the rest
      // joined as the name. For "printer._ipp._tcp.local" this gives domain "local", type "_tcp"
      // and name "printer._ipp". A two-label name gives an empty name, and fewer labels raise
      // nothing.
      var lFullname = aData.Name.Split(new[] {"."}, StringSplitOptions.RemoveEmptyEntries);
      if (lFullname.Length < 2)
        return;
      var lDomain = lFullname[lFullname.Length-1];
      var lType = lFullname[lFullname.Length-2];
      var lName = (lFullname.Length == 3)
        ? lFullname[0]
        : String.Join(".", lFullname, 0, lFullname.Length-2);
      // Stopping before the callback removes the listener, so no later records trigger another
      // callback.
      this.Stop();
      Callback?.Invoke(this, lName, lType, lDomain, fTargetHost, fPort, fTxt);
    }
  }

  public string FullName { 
    get {
      return fFullName;
    }
  }

  /// <summary>
  /// Blocks until the first callback or until aTimeout runs out. On timeout the outputs are null or
  /// 0 and the method returns false. Leaving the using block disposes the resolver, and that second
  /// Stop does nothing.
  /// </summary>
  public static bool WaitFor(ZeroConfServer aOwner, String aName, String aType, String aDomain,
   TimeSpan aTimeout, out String aLocalAddress, out Int32 aPort, out Byte[] aText) {
    using(var lWaitEvent = new AutoResetEvent(false))
    using(ZeroConfServiceResolve lResolver = new ZeroConfServiceResolve(aOwner, aName, aType, aDomain, null)) {
      String lResLocal = null;
      Byte[] lResText  = null;
      UInt16 lResPort  = 0;
      lResolver.Callback += delegate(ZeroConfServiceResolve lSender, String lName, String lType,
       String lDomain, String lLocalAddress, UInt16 lPort, Byte[] lText) {
        lResLocal   = lLocalAddress;
        lResText    = lText;
        lResPort    = lPort;
        lResolver.Stop();
        lWaitEvent.Set();
      };
      lResolver.Start();
      if (lWaitEvent.WaitOne(aTimeout)) {
        aLocalAddress = lResLocal;
        aText = lResText;
        aPort = lResPort;
        return true;
      }
      else {
        lResolver.Stop();
        aPort = 0;
        aLocalAddress = null;
        aText = null;
        return false;
      }
    }
  }

  public void Start() {
    if (fReg != null)
      return;
    // The question keeps the full name, but the registration's Name drops a trailing "." plus the
    // server domain. "_ipp._tcp.local" with Domain "local" becomes "_ipp._tcp". The listener stays
    // keyed by the untrimmed full name.
    fReg = new ZeroConfResolveRegistration(fFullName);
    if (fReg.Name.EndsWith("." + fOwner.Domain))
      fReg.Name = fReg.Name.Substring(0, (fReg.Name.Length-fOwner.Domain.Length)-1);
    fOwner.AddQueryListener(fFullName, this);
    fOwner.AddRegistration(fReg);
  }

  public void Stop() {
    if (fReg == null)
      return;
    fOwner.RemoveQueryListener(fFullName, this);
    fOwner.RemoveRegistration(fReg);
    fReg = null;
  }

  public void Dispose() {
    Stop();
  }

  public event ZeroConfServiceResolveDelegate Callback;
}

/// <summary>
/// Internal registration used for querying only. It holds one Internet-class ANY question, uses
/// Browsing status and a TTL of 2, and serves the question through GetQuestions.
/// </summary>
class ZeroConfResolveRegistration: ZeroConfInternalRegistration {
  private DNSQuestion[] fQuestions;

  public ZeroConfResolveRegistration(String aName): base() {
    this.fQuestions = new DNSQuestion[1];
    fQuestions[0] = new DNSQuestion();
    fQuestions[0].Class = DNSClass.Internet;
    fQuestions[0].ClearCache = false;
    fQuestions[0].Name = aName;
    fQuestions[0].Type = DNSType.ANY;

    this.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Browsing;
    this.TTL = 2;
    Name = aName;
  }

  public override IEnumerable<DNSQuestion> GetQuestions() {
      return fQuestions;
  }

  public DNSQuestion[] Questions {
    get {
      return fQuestions;
    }
    set {
      fQuestions = value;
    }
  }
} 

public class ZeroConfAddressResolve: IDisposable, IQueryListener {
  String fFullName;
  ZeroConfResolveRegistration fReg;
  ZeroConfServer fOwner;

  /// <summary>
  /// Raises the callback once for every A or AAAA record delivered, without stopping, so one
  /// resolve can report several addresses. The name passed on is the requested full name, not the
  /// record's name.
  /// </summary>
  void IQueryListener.HaveData(bool aGotMore, DNSResource aData) {
    if (aData.Type == DNSType.A)
      Callback?.Invoke(this, this.fFullName, (aData as DNSARecord).Address);
    if (aData.Type == DNSType.AAAA)
      Callback?.Invoke(this, this.fFullName, (aData as DNSAAAARecord).Address);
  }

  public ZeroConfAddressResolve(ZeroConfServer aOwner, String aFullname, ZeroConfAddressResolveDelegate aCallback) {
    this.fOwner = aOwner;
    this.fFullName = aFullname;
    if (aCallback != null)
      Callback += aCallback;
  }

  public void Start() {
    if (this.fReg != null)
      return;
    fReg = new ZeroConfResolveRegistration(fFullName);
    if (fReg.Name.EndsWith("." + fOwner.Domain))
      fReg.Name = fReg.Name.Substring(0, (fReg.Name.Length-fOwner.Domain.Length)-1);
    fOwner.AddQueryListener(fFullName, this);
    fOwner.AddRegistration(fReg);
  }

  public void Stop() {
    if (fReg == null)
      return;
    fOwner.RemoveQueryListener(fFullName, this);
    fOwner.RemoveRegistration(fReg);
    fReg = null;
  }

  public void Dispose() {
    Stop();
  }

  public string FullName { 
    get {
      return fFullName;
    }
  }

  /// <summary>
  /// Returns the first A or AAAA address reported within aTimeout. The callback stops the resolver
  /// before it releases the wait. If nothing arrives, aAddress is null and the method returns
  /// false.
  /// </summary>
  public static bool WaitFor(ZeroConfServer aOwner, String aName, ZeroConfAddressResolveWait aType, TimeSpan aTimeout, out IPAddress aAddress) {
    using(var lWaitEvent = new AutoResetEvent(false))
    using(var lResolver = new ZeroConfAddressResolve(aOwner, aName, null)) {
      IPAddress lRes = null;
      lResolver.Callback += delegate(ZeroConfAddressResolve lSender, String lName, IPAddress anAddress) {
        lRes = anAddress;
        lResolver.Stop();
        lWaitEvent.Set();
      };
      lResolver.Start();
      if (lWaitEvent.WaitOne(aTimeout)) {
        aAddress = lRes;
        return true;
      }
      else {
        aAddress = null;
        return false;
      }
    }
  }

  /// <summary>
  /// Same wait with a fixed timeout of five seconds.
  /// </summary>
  public static bool WaitFor(ZeroConfServer aOwner, String aName, ZeroConfAddressResolveWait aType, out IPAddress aAddress) {
    return WaitFor(aOwner, aName, aType, new TimeSpan(0, 0, 5), out aAddress);
  }

  public event ZeroConfAddressResolveDelegate Callback;
}
