/*
 * Runs a multicast DNS responder and browser around one cache, keyed by lowercased name without
 * the domain. That cache holds both the records this host publishes (Authorative) and records
 * heard from other hosts. AddRegistration places an entry and drives AnnouncePackage, a per-entry
 * state machine that probes three times, registers, then re-announces at doubling intervals;
 * RescheduleTimer works out when entries are next due and Tick sends them, while CleanupTick drops
 * foreign records whose TTL has run out. HavePackage, wired to the socket's Package event, caches
 * incoming answers, detects name conflicts and answers questions, either at once or after a short
 * random delay. Listeners registered by full name receive record changes through Handle, and most
 * state is guarded by lock(this), the listener map by its own lock.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Timers;
using BranoMex.SDK.ZeroConf.Server.Internal;
using Timer = System.Timers.Timer;

namespace BranoMex.SDK.ZeroConf.Server {
  /// <summary>
  /// ZeroConf (officiall called: Multicast DNS Service Discovery) server.
  /// This class provides the fundamental services of registering and unregistering services
  /// and of browsing for services.
  /// 
  /// Most of the primitive work is done asynchronously, and you should rather use the
  /// ZeroConfRegistration or ZeroConfBrowse classes to access sthe services.
  /// </summary>
  public class ZeroConfServer : System.IDisposable {
    /// <summary>
    /// TTL in seconds given to records in announcements, and the value an entry's retransmission
    /// interval settles at once it reaches 60 or more.
    /// </summary>
    public const int DefaultTTL = 120;
    /// <summary>
    /// TTL in seconds for the two browse-domain entries built in the constructor.
    /// </summary>
    public const int DefaultServiceTTL = 3600;

    /// <summary>
    /// The b and lb browse-domain PTR entries, both pointing at "local", are published in the
    /// constructor with no probing.
    /// </summary>
    ZeroConfInternalRegistration         fReg_BrowseDomain;
    ZeroConfInternalRegistration         fReg_LegacyBrowseDomain;
    ZeroConfServicesRegistration         fReg_Services;

    /// <summary>
    /// Host name cut to its first label; fFullName is this plus the domain.
    /// </summary>
    string                              fHostname;
    /// <summary>
    /// Shared with the rest of the assembly through the Random property; used here for the response
    /// back-off and the fallback host name.
    /// </summary>
    Random                              fRandom = new Random();
    /// <summary>
    /// Kept without a trailing dot and appended to stored names whenever records go out or incoming
    /// names are matched.
    /// </summary>
    string                              fDomain = "local";
    string                              fFullName;
    /// <summary>
    /// Null after Dispose; its Package event delivers every received packet to HavePackage.
    /// </summary>
    mDnsSocketServer                    fSocket;
    ZeroConfInternalNameRegistration    fNameRegistration;

    //maps name to list of queries listening to that name
    Dictionary<string, LinkedList<IQueryListener>>    fListening = new Dictionary<string, LinkedList<IQueryListener>>();
    //maps name to list of objects having that name
    Dictionary<string, LinkedList<ZeroConfInternalRegistration>>    fCache = new Dictionary<string, LinkedList<ZeroConfInternalRegistration>>();

    //Packets to send now - we're sending in regular intervals to be able to collapse multiple packets
    Queue<ZeroConfInternalRegistration> fNextItems = new Queue<ZeroConfInternalRegistration>();

    //Packets that we did not intend to send at this time anyway, so we try giving them more time to get answered
    //by a 200 to 300 ms delay. We'll use the same timer as for fNextItems.
    List<DNSPacket>                      fDelayedResponses = new List<DNSPacket>();

    
    /// <summary>
    /// Drives Tick; its interval is recomputed by RescheduleTimer at the end of every Tick and
    /// whenever a registration or delayed response is added.
    /// </summary>
    Timer fTimer  = new Timer();    //outgoing messages;
    /// <summary>
    /// Drives CleanupTick every 10 ms.
    /// </summary>
    Timer fCleanup     = new Timer();
    /// <summary>
    /// Set while a Tick is running; an Elapsed that fires meanwhile returns at once instead of
    /// sending the same items twice.
    /// </summary>
    volatile bool fTicking = false;

#region Publish/Announce logic
    /// <summary>
    /// Send an packet telling that a previously registered service does not exist any more.
    /// </summary>
    /// <param name="aRegistration"></param>
    void SendServiceRemoval(ZeroConfInternalRegistration aRegistration) {
      // Builds a single goodbye packet, created lazily: every record of the registration and of
      // its paired items is cloned with TTL 0, which tells other hosts to drop it from their
      // caches.
      DNSPacket  lPkg = null;

      //Add k resource records, n is aRegistration.Name, and the DNSRessources responding...
      if (aRegistration.Values != null) {
        foreach (DNSResource lRes in aRegistration.Values) {
          DNSResource  lAddRes = lRes.Clone();
          lAddRes.TTL = 0;
          lAddRes.Name = aRegistration.Name;
          //compensate for DNSRessource factory in networking.pas
          if (!lRes.Name.EndsWith(".arpa")) {
            // Names are stored without the domain, so a record called "printer" goes out as
            // "printer.local"; names ending in .arpa are already complete and keep their form.
            lAddRes.Name = lAddRes.Name + "." + fDomain;
          }
          if (lPkg == null) {
            lPkg = new DNSPacket();
            lPkg.Authorative = true;
            lPkg.Response = true;
          }
          lPkg.Answers.Add(lAddRes);
        }
      }

      //do for paired items as well...
      var  lPaired = aRegistration.GetPairedItems();
      if (lPaired != null) {
        foreach (ZeroConfInternalRegistration  lInternal in lPaired) {
          if (lInternal.Values != null) {
            foreach (DNSResource lRes in lInternal.Values) {
              DNSResource  lAddRes = lRes.Clone();
              lAddRes.TTL = 0;
              lAddRes.Name = lInternal.Name;
              //compensate for DNSRessource factory in networking.pas
              if (!lInternal.Name.EndsWith(".arpa")) {
                lAddRes.Name = lAddRes.Name + "." + fDomain;
              }
              if (lPkg == null) {
                lPkg = new DNSPacket();
                lPkg.Authorative = true;
                lPkg.Response = true;
              }
              lPkg.Answers.Add(lAddRes);
            }
          }
        }
      }

      // A registration with no values and no paired values leaves lPkg null, so no empty packet is
      // queued.
      if (lPkg != null)
        fSocket.Queue(null, lPkg);
    }


    /// <summary>
    /// Runs on a thread-pool thread each time fTimer elapses. The order matters: delayed responses
    /// are flushed, then the entries RescheduleTimer picked last time are announced, and only then
    /// is the schedule recomputed, because RescheduleTimer clears fNextItems and refills it from
    /// the state those announcements just changed.
    /// </summary>
    void Tick(object sender, ElapsedEventArgs e) {
      if (fTicking)
        return;
      fTicking = true;
      lock(this) {
        if (fDelayedResponses != null) {
          foreach (DNSPacket pkg in fDelayedResponses)
            fSocket.Queue(null, pkg);
        }
        // Cleared after flushing so each delayed packet goes out once; the next RescheduleTimer
        // then sees an empty list and skips the short back-off.
        fDelayedResponses.Clear();
        if (fNextItems != null) {
          foreach (ZeroConfInternalRegistration lRegistration in fNextItems)
            AnnouncePackage(lRegistration);
        }
        RescheduleTimer();
      }
      fTicking = false;
    }

    /// <summary>
    /// Drops records learned from other hosts once ReceiveTime plus TTL seconds has passed; an
    /// answer cached with TTL 120 expires 120 seconds after it was last received or refreshed. Our
    /// own entries and browse entries are skipped because for them TTL holds the retransmission
    /// interval, not a lifetime.
    /// </summary>
    void CleanupTick(object sender, ElapsedEventArgs e) {
      List<ZeroConfInternalRegistration>    toRemove = null;
      lock (this) {
        DateTime  t = DateTime.UtcNow;

        //Remove expired objects
        if (fCache != null) {
          foreach (KeyValuePair<string, LinkedList<ZeroConfInternalRegistration>> lPair in fCache) {
            LinkedList<ZeroConfInternalRegistration>  l = lPair.Value;
            if (l != null) {
              foreach (ZeroConfInternalRegistration  p in l) {
                if (((!p.Authorative) && (p.AuthorativeStatus != ZeroConfInternalAuthorativeStatus.Browsing)) &&   //dont check our servces.
                    ((p.ReceiveTime.AddSeconds((double)p.TTL) < t))) {
                  p.raise_Change(this, p, ZeroConfInternalRegistrationEventType.Expired);
                  // Handle has no case for Expired, so only raise_Change reports this;
                  // RemoveRegistration below then sends Removed to listeners.
                  Handle(p, ZeroConfInternalRegistrationEventType.Expired);

                  // Expired entries are collected and removed after the walk, because removing
                  // from fCache's lists inside the foreach would invalidate the enumerators.
                  if (toRemove == null)
                    toRemove = new List<ZeroConfInternalRegistration>();
                  toRemove.Add(p);
                }
              }
            }
          }
        }

        if (toRemove != null) {
          foreach (ZeroConfInternalRegistration  p in toRemove)
            RemoveRegistration(p);
        }
      }
    }

    /// <summary>
    /// Picks the delay until the next Tick and fills fNextItems with what to send then. It starts
    /// at 60000 ms, drops to 200–299 ms when responses are waiting, and to 250 ms when any entry is
    /// mid-probe. A settled entry is due half its TTL after its last send: TTL 8 sent 3 s ago gives
    /// 1000 × max(0, 4 − 3) = 1000 ms. The result is clamped to at least 250 ms.
    /// </summary>
    void RescheduleTimer() {
      int lSmallest = 60000;
      lock (this) {
        if (fDelayedResponses.Count > 0) {
          //back off for 200 to 300 ms.
          lSmallest = fRandom.Next(200, 300);
        }

        // Rebuilt from scratch on each call, so fNextItems holds only what is due at the delay
        // chosen here.
        fNextItems.Clear();

        DateTime  t = DateTime.UtcNow;

        //Send known answers
        if (fCache != null) {
          foreach (KeyValuePair<string, LinkedList<ZeroConfInternalRegistration>> lPair in fCache) {
            LinkedList<ZeroConfInternalRegistration>  l = lPair.Value;
            if (l != null) {
              foreach (ZeroConfInternalRegistration  p in l) {
                if (p.Authorative || (p.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.Browsing)) {
                  switch (p.AuthorativeStatus) {
                    case ZeroConfInternalAuthorativeStatus.SentQU:
                    case ZeroConfInternalAuthorativeStatus.SentQM1:
                    case ZeroConfInternalAuthorativeStatus.SentQM2:
                      // Probing entries go out on every tick; the spacing between probes comes
                      // from this 250 ms cap.
                      fNextItems.Enqueue(p);
                      lSmallest = Math.Min(lSmallest, 250);
                      break;
                    default:
                      // An overdue entry gives 0 here, which the clamp below raises to 250 ms.
                      int  target = (int)(1000 * Math.Max(0, ((p.TTL / 2) - (t - p.ReceiveTime).TotalSeconds)));
                      lSmallest = Math.Min(lSmallest, target);
                      break;
                  }
                }
              }
            }
          }
        }

        if (lSmallest < 250)
          lSmallest = 250;

        // A second pass is needed because only now is the final delay known. Settled entries due
        // within one second of it are sent on the same tick, so several announcements collapse
        // into one burst: with a delay of 1000 ms, an entry due at 1800 ms goes along, one due at
        // 2100 ms waits.
        if (fCache != null) {
          //Add objects due for retransmission
          foreach (KeyValuePair<string, LinkedList<ZeroConfInternalRegistration>> lPair in fCache) {
            LinkedList<ZeroConfInternalRegistration>  l = lPair.Value;
            if (l != null) {
              foreach (ZeroConfInternalRegistration  p in l) {
                if (p.Authorative || (p.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.Browsing)) {
                  switch (p.AuthorativeStatus) {
                    case ZeroConfInternalAuthorativeStatus.SentQU:
                    case ZeroConfInternalAuthorativeStatus.SentQM1:
                    case ZeroConfInternalAuthorativeStatus.SentQM2:
                      //dont account those.
                      break;
                    default:
                      int  target = (int)(1000 * Math.Max(0, ((p.TTL / 2) - (t - p.ReceiveTime).TotalSeconds)));

                      if (Math.Abs(lSmallest - target) < 1000)
                        fNextItems.Enqueue(p);

                      break;
                  }
                }
              }
            }
          }
        }

        // fTimer has AutoReset set, but each call here overwrites the interval so the next elapse
        // matches the state just computed.
        fTimer.Interval = lSmallest;
        fTimer.Start();
      }
    }

    /// <summary>
    /// Shortly announce that I will publish a new service.
    /// </summary>
    /// <param name="aRegistration">Local object to announce.</param>
    void AnnouncePackage(ZeroConfInternalRegistration aRegistration) {
      // Advances one entry by one step per call: New sends a first probe and becomes SentQU,
      // SentQU becomes SentQM1, SentQM1 becomes SentQM2, and SentQM2 becomes Registered and
      // announces at once. Registered and Browsing entries are re-sent on each call and
      // Unregistering entries are re-announced as responses; a status with no case here sends
      // nothing. Each send stamps ReceiveTime, which RescheduleTimer uses to time the next step.
      switch (aRegistration.AuthorativeStatus) {
        case ZeroConfInternalAuthorativeStatus.New:
          {
          //This is a probe for conflicts
          //Note: RFC Specifies that probe should take place within 250ms
          DNSPacket  lPkg = new DNSPacket();
          // A probe is a query carrying the proposed records in its authority section, so another
          // host probing for the same name can compare and break the tie.
          lPkg.Flags = 0;
          lPkg.AuthorityRecords.AddRange(aRegistration.Values);

          var lQues = new DNSQuestion();
          lQues.Class = DNSClass.Internet;
          lQues.Type = DNSType.ANY;
          // On a question ClearCache is the unicast-response bit, so only this first probe asks
          // for a unicast (QU) reply; the later probes are multicast (QM).
          lQues.ClearCache = true;
          if (!aRegistration.Name.EndsWith(".arpa")) {
            lQues.Name = aRegistration.Name + "." + this.Domain;
          } else {
            lQues.Name = aRegistration.Name;
          }

          //We know its authorative, anyway
          if (lPkg.AuthorityRecords.Count >= 1)
            lPkg.Questions.Add(lQues);
          // One ANY question is added for a single authority record and a second, identical one
          // for two or more; with no records the probe carries no question.
          if (lPkg.AuthorityRecords.Count >= 2)
            lPkg.Questions.Add(lQues);
            // Queueing, ReceiveTime and status change together under the server lock, so
            // RescheduleTimer never sees the new status paired with the old time.
            lock (this) {
              fSocket.Queue(null, lPkg);
              aRegistration.ReceiveTime = DateTime.UtcNow;
              aRegistration.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.SentQU;
            }
            // Handle has no case for Registering, so only raise_Change reports this step.
            aRegistration.raise_Change(this, aRegistration, ZeroConfInternalRegistrationEventType.Registering);
            Handle(aRegistration, ZeroConfInternalRegistrationEventType.Registering);
          }
          break;
        case ZeroConfInternalAuthorativeStatus.SentQU:
        case ZeroConfInternalAuthorativeStatus.SentQM1:
          {
            //This is a probe for conflicts
            DNSPacket  lPkg = new DNSPacket();
            lPkg.Flags = 0;
            lPkg.AuthorityRecords.AddRange(aRegistration.Values);

            var lQues = new DNSQuestion();
            lQues.Class = DNSClass.Internet;
            lQues.Type = DNSType.ANY;
            lQues.ClearCache = false;
            if (!aRegistration.Name.EndsWith(".arpa")) {
              lQues.Name = aRegistration.Name + "." + this.Domain;
            } else {
              lQues.Name = aRegistration.Name;
            }

            //We know its authorative, anyway
            if (lPkg.AuthorityRecords.Count >= 1)
              lPkg.Questions.Add(lQues);
            if (lPkg.AuthorityRecords.Count >= 2)
              lPkg.Questions.Add(lQues);
            lock (this) {
              fSocket.Queue(null, lPkg);
              aRegistration.ReceiveTime = DateTime.UtcNow;
              // SentQU moves to SentQM1 and SentQM1 to SentQM2, giving three probes in all
              // counting the first.
              if (aRegistration.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.SentQM1)
                aRegistration.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.SentQM2;
              else
                aRegistration.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.SentQM1;
            }
          }
          break;

        case ZeroConfInternalAuthorativeStatus.SentQM2:
          //We're done probing, all ready now.
          aRegistration.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered;
          aRegistration.ReceiveTime = DateTime.UtcNow;

          // TTL 2 seeds the announcement interval; the first announcement below doubles it to 4,
          // so RescheduleTimer sends the next one TTL/2 = 2 s later.
          aRegistration.TTL = 2;
          aRegistration.raise_Change(this, aRegistration, ZeroConfInternalRegistrationEventType.Registered);
          Handle(aRegistration, ZeroConfInternalRegistrationEventType.Registered);

          // The recursive call reaches the Registered case and sends the first announcement
          // straight away.
          AnnouncePackage(aRegistration);
          break;


        // Browse and resolve questions are re-sent the same way, their interval doubling from TTL 2.
        case ZeroConfInternalAuthorativeStatus.Browsing:
        case ZeroConfInternalAuthorativeStatus.Registered:
          {
          //regular retransmission.
          DNSPacket  lPkg = null;
          // The entry itself is locked while its values are read; the packet is queued after that
          // lock is released.
          lock (aRegistration) {
            aRegistration.ReceiveTime = DateTime.UtcNow;
            // An entry with no values and an empty, non-null question list has nothing to send,
            // but it still gets a fresh ReceiveTime, so it is not picked as overdue again at once.
            if ((aRegistration.Values.Count == 0) &&
                (aRegistration.GetQuestions() != null) &&
                (!aRegistration.GetQuestions().GetEnumerator().MoveNext()))
              return;

            lPkg = new DNSPacket();
            lPkg.Flags = 0;
            // Questions and answers share one packet, so a browse entry re-sends its questions and
            // a registered one its records through the same code.
            if (aRegistration.GetQuestions() != null)
              lPkg.Questions.AddRange(aRegistration.GetQuestions());

            //Add k resource records, n is aRegistration.Name, and the DNSRessources responding...
            if (aRegistration.Values != null) {
              foreach (DNSResource lRes in aRegistration.Values) {
                DNSResource  lAddRes = lRes.Clone();
                //compensate for DNSRessource factory in networking.pas
                if (!lAddRes.Name.EndsWith(".arpa")) {
                  lAddRes.Name = aRegistration.Name + "." + this.Domain;
                }
                // Records go out with DefaultTTL (120 s) whatever the entry's TTL, because the
                // entry's TTL here is the retransmission interval.
                lAddRes.TTL = DefaultTTL;
                // On an answer ClearCache is the cache-flush bit, set for exclusive records so
                // receivers replace older data they hold for the name.
                lAddRes.ClearCache = aRegistration.Exclusive;
                lPkg.Answers.Add(lAddRes);
              }
            }

            //do for paired items as well...
            var  lPaired = aRegistration.GetPairedItems();
            if (lPaired != null) {
              foreach (ZeroConfInternalRegistration  lInternal in lPaired) {
                if (lInternal.Values != null) {
                  foreach (DNSResource lRes in lInternal.Values) {
                    DNSResource  lAddRes = lRes.Clone();
                    lAddRes.TTL = DefaultTTL;
                    //compensate for DNSRessource factory in networking.pas
                    if (!lAddRes.Name.EndsWith(".arpa")) {
                      lAddRes.Name = lInternal.Name + "." + this.Domain;
                    }
                    lAddRes.ClearCache = aRegistration.Exclusive;
                    lPkg.Answers.Add(lAddRes);
                  }
                }
              }
            }

          }
          //Specs: enlarge interval after two or more annouce packages.
          fSocket.Queue(null, lPkg);
          // The interval doubles while below 60 and is then held at DefaultTTL: 2, 4, 8, 16, 32,
          // 64, then 120 for every later send. With RescheduleTimer waiting TTL/2, gaps run 2, 4,
          // 8, 16 and 32 s, then 60 s from then on.
          if (aRegistration.TTL < 60) {
            aRegistration.TTL = aRegistration.TTL * 2;
          } else {
            aRegistration.TTL = DefaultTTL;
          }
        }
        break;

        // Unlike the Registered case this packet is a response, with the authoritative flag copied
        // from the entry; its records still carry DefaultTTL, and the interval grows the same way.
        case ZeroConfInternalAuthorativeStatus.Unregistering:
          {                               
          //This package is scheduled for removal.
          //Announce that so some other server can re-publish it.
          DNSPacket  lPkg = null;
          lock (aRegistration) {
            aRegistration.ReceiveTime = DateTime.UtcNow;
            // Unlike the Registered case, an empty value list ends this step regardless of
            // questions, after ReceiveTime is refreshed.
            if (aRegistration.Values.Count == 0)
              return;

            lPkg = new DNSPacket();
            lPkg.Flags = 0;
            lPkg.Authorative = aRegistration.Authorative;
            lPkg.Response = true;

            //Add k resource records, n is aRegistration.Name, and the DNSRessources responding...
            if (aRegistration.Values != null) {
              foreach (DNSResource lRes in aRegistration.Values) {
                DNSResource  lAddRes = lRes.Clone();
                //compensate for DNSRessource factory in networking.pas
                if (!lAddRes.Name.EndsWith(".arpa")) {
                  lAddRes.Name = aRegistration.Name + "." + this.Domain;
                }
                lAddRes.TTL = DefaultTTL;
                lAddRes.ClearCache = aRegistration.Exclusive;
                lPkg.Answers.Add(lAddRes);
              }
            }

            //do for paired items as well...
            var  lPaired = aRegistration.GetPairedItems();
            if (lPaired != null) {
              foreach (ZeroConfInternalRegistration  lInternal in lPaired) {
                if (lInternal.Values != null) {
                  foreach (DNSResource lRes in lInternal.Values) {
                    DNSResource  lAddRes = lRes.Clone();
                    lAddRes.TTL = DefaultTTL;
                    //compensate for DNSRessource factory in networking.pas
                    if (!lAddRes.Name.EndsWith(".arpa")) {
                      lAddRes.Name = lInternal.Name + "." + this.Domain;
                    }
                    lAddRes.ClearCache = aRegistration.Exclusive;
                    lPkg.Answers.Add(lAddRes);
                  }
                }
              }
            }
          }

          fSocket.Queue(null, lPkg);
          if (aRegistration.TTL < 60) {
            aRegistration.TTL = aRegistration.TTL * 2;
          } else {
            aRegistration.TTL = DefaultTTL;
          }
          }
          break;
      }
    }
#endregion

#region Change Handling
    /// <summary>
    /// Forwards an entry's records to listeners registered under its full name (name plus domain,
    /// lowercased, as AddQueryListener stores keys). Removed sends each record cloned with TTL 0;
    /// New, Updated and Registered send the records unchanged; other event types send nothing.
    /// Records go from last to first, and the flag passed to HaveData is false only on the final
    /// call, for index 0.
    /// </summary>
    void Handle(ZeroConfInternalRegistration aData, ZeroConfInternalRegistrationEventType anEvent) {
      LinkedList<IQueryListener> l;
      lock (fListening) {
        if (!fListening.TryGetValue((aData.Name + "." + this.Domain).ToLowerInvariant(), out l))
          return;
      }
      switch (anEvent) {
        case ZeroConfInternalRegistrationEventType.Removed:
          for (int n = aData.Values.Count - 1; n >= 0; n--) {
            var lRes = aData.Values[n].Clone();
            lRes.TTL = 0;
            IQueryListener[] lArray;
            lock (fListening) {
              // The listener list is copied under fListening and called outside that lock, so a
              // listener that adds or removes listeners during HaveData does not alter the list
              // being walked.
              lArray = new IQueryListener[l.Count];
              int lNo = 0;
              foreach (var o in l) {
                lArray[lNo] = o;
                lNo++;
              }
            }
            if (lArray != null) {
              for (int lNo = 0; lNo < lArray.Length; lNo++) {
                lArray[lNo].HaveData(n != 0, lRes);
              }
            }
          }
          break;
        case ZeroConfInternalRegistrationEventType.New:
        case ZeroConfInternalRegistrationEventType.Updated:
        case ZeroConfInternalRegistrationEventType.Registered:
          for (int n = aData.Values.Count - 1; n >= 0; n--) {
            DNSResource  lRes = null;
            IQueryListener[] lArray = null;
            lRes = aData.Values[n].Clone();
            lock (fListening) {
              lArray = new IQueryListener[l.Count];
              int lNo = 0;
              foreach (var o in l) {
                lArray[lNo] = o;
                lNo++;
              }
            }
            if (lArray != null) {
              for (int lNo = 0; lNo < lArray.Length; lNo++) {
                lArray[lNo].HaveData(n != 0, lRes);
              }
            }
          }
          break;
      }
    }
#endregion

#region Storage access
    /// <summary>
    /// Puts an entry in fCache under its lowercased name, ignoring null and an entry already in the
    /// list. Handle(New) fires only when the name had no list yet, and before the entry is in it.
    /// Authoritative entries start their announce sequence at once and browse entries send their
    /// first question; for both, RescheduleTimer then schedules the following steps after the lock
    /// is released.
    /// </summary>
    internal void AddRegistration(ZeroConfInternalRegistration aRegistration) {
      if (aRegistration == null)
        return;
      lock (this) {
        LinkedList<ZeroConfInternalRegistration> x;
        if (!fCache.TryGetValue(aRegistration.Name.ToLowerInvariant(), out x)) {
          x = new LinkedList<ZeroConfInternalRegistration>();
          fCache.Add(aRegistration.Name.ToLowerInvariant(), x);
          Handle(aRegistration, ZeroConfInternalRegistrationEventType.New);
        }

        if (!x.Contains(aRegistration)) {
          x.AddLast(aRegistration);

          //announce that we want to publish that thing
          if (aRegistration.Authorative) {
            //Move to next step
            if ((!aRegistration.Exclusive) && (aRegistration.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.None))
              aRegistration.AuthorativeStatus = ZeroConfInternalAuthorativeStatus.SentQM2;
            // Shared records need no conflict probe, so one still at None jumps to SentQM2 and
            // this call registers and announces it immediately; exclusive entries start from the
            // status they carry, New giving the full probe sequence.
            AnnouncePackage(aRegistration);

          } else {
            if (aRegistration.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.Browsing)
              AnnouncePackage(aRegistration);
          }
        }
      }

      if ((aRegistration.Authorative) || (aRegistration.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.Browsing))
        RescheduleTimer();
    }

    /// <summary>
    /// Takes an entry out of fCache and reports Removed; an entry not in the cache is ignored, so a
    /// second call does nothing. Only authoritative entries that reached Registered send a goodbye,
    /// since one removed mid-probe was never announced. The emptied list stays in fCache under its
    /// name.
    /// </summary>
    internal void RemoveRegistration(ZeroConfInternalRegistration aRegistration) {
      lock (this) {
        LinkedList<ZeroConfInternalRegistration> x;
        if (fCache.TryGetValue(aRegistration.Name.ToLowerInvariant(), out x)) {
          if (x.Contains(aRegistration)) {
            x.Remove(aRegistration);

            Handle(aRegistration, ZeroConfInternalRegistrationEventType.Removed);

            if ((aRegistration.Authorative) && (aRegistration.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.Registered))
              SendServiceRemoval(aRegistration);
          }
        }
      }
    }
#endregion

#region Receive management
    /// <summary>
    /// We have received a package.
    /// </summary>
    /// <param name="aCaller">The socket the package arrived on.</param>
    /// <param name="aOrigin">The senders end point</param>
    /// <param name="aData">The package data.</param>
    internal void HavePackage(mDnsSocketServer aCaller, IPEndPoint aOrigin, DNSPacket aData) {
      // A query from a port other than the mDNS port comes from a simple resolver, which hears only a
      // unicast reply.
      bool     lUnicastResponse = aOrigin.Port != mDnsSocketServer.mDNS_Port;
      // Set when a reply defends an exclusive record or answers for one, so it is multicast at
      // once rather than after the random delay.
      bool     lMulticastResponse = false;
      DNSPacket lResponse = null;
      // Responses update the cache and check our names for conflicts; questions are answered from
      // our own authoritative entries. At most one reply packet is built across all answers and
      // questions, and how it leaves is decided at the end.
      if (aData.Response) {
        //this is a response.
        if (aData.Answers != null) {
          foreach (DNSResource lRes in aData.Answers) {
            lock (this) {
              //Assert its for us - e might not be if the cache is full.
              String lName = lRes.Name.ToLowerInvariant();
              // Cache keys hold the name without trailing dot and domain:
              // "MyPrinter._ipp._tcp.local." becomes "myprinter._ipp._tcp.local" and then
              // "myprinter._ipp._tcp". Answers for other domains are skipped.
              if (lName.EndsWith(".")) {
                lName = lName.Substring(0, lName.Length - 1);
              }
              if (!lName.EndsWith("." + this.Domain, StringComparison.InvariantCultureIgnoreCase)) {
                continue;
              }
              lName = lName.Substring(0, lName.Length - this.Domain.Length - 1);

              LinkedList<ZeroConfInternalRegistration> l;
              if (!fCache.TryGetValue(lName, out l))
                l = null;
              // TTL 0 is a goodbye: every entry from other hosts cached under that name is dropped
              // with Removed, whichever record it holds; our own entries stay.
              if (lRes.TTL == 0) {
                //we should remove that one from our cache.
                if (l != null) {
                  // Next is read before Remove so the walk can continue past the removed node.
                  var lNode = l.First;
                  while (lNode != null) {
                    var next = lNode.Next;
                    if (!lNode.Value.Authorative) {
                      lNode.Value.raise_Change(this, lNode.Value, ZeroConfInternalRegistrationEventType.Removed);
                      Handle(lNode.Value, ZeroConfInternalRegistrationEventType.Removed);
                      lNode.Value.TTL = 0;
                      l.Remove(lNode);
                    }
                    lNode = next;
                  }
                }
              } else {
                bool  needsAdding = true;
                if (l != null) {
                  for (var lNode = l.First; lNode != null; lNode = lNode.Next) {
                    if (!lNode.Value.Authorative)
                      continue;

                    // Any answer for a name we are still probing means another host already holds
                    // it, so we lose whatever the records say.
                    switch (lNode.Value.AuthorativeStatus) {
                      case ZeroConfInternalAuthorativeStatus.New:
                      case ZeroConfInternalAuthorativeStatus.SentQU:
                      case ZeroConfInternalAuthorativeStatus.SentQM1:
                      case ZeroConfInternalAuthorativeStatus.SentQM2:
                        //raise conflict
                        lNode.Value.raise_Change(this, lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedILost);
                        Handle(lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedILost);
                        break;
                      default:
                        //If Exclusive... check for conflict. otherwise, there is no problem.
                        if (lNode.Value.Exclusive) {
                          //Compare lexicographically lower
                          var lInternalComp = new List<DNSResource>();
                          // Our side of the tiebreak is the entry's records plus those of its
                          // paired items, compared with the packet's authority section; a result
                          // of 1 counts as our win, -1 as our loss, and 0 changes nothing.
                          lInternalComp.AddRange(lNode.Value.Values);
                          var lInternalPaired = lNode.Value.GetPairedItems();
                          if (lInternalPaired != null)
                            foreach (ZeroConfInternalRegistration lInternal in lInternalPaired)
                              lInternalComp.AddRange(lInternal.Values);
                          int cmp = DNSPacket.CompareAuthority(aData.AuthorityRecords, lInternalComp);
                          if (cmp == 1) {
                            // On a win the foreign answer is not cached and our records are
                            // multicast back at once to defend the name.
                            needsAdding = false;
                            //Raise conflict
                            lNode.Value.raise_Change(this, lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedIWon);
                            Handle(lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedIWon);

                            if (lResponse == null) {
                              lResponse = new DNSPacket();
                              lResponse.QueryType = DNSQueryType.Standard;
                              lResponse.Response = true;
                              lResponse.SequenceID = aData.SequenceID;
                            }
                            lMulticastResponse = true;
                            lResponse.Answers.AddRange(lInternalComp);

                          } else if (cmp == -1) {
                            //Raise conflict
                            lNode.Value.raise_Change(this, lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedILost);
                            Handle(lNode.Value, ZeroConfInternalRegistrationEventType.ConflictedILost);
                          }
                        }
                        break;
                    }
                  }
                }

                if (needsAdding) {
                  if (l == null) {
                    l = new LinkedList<ZeroConfInternalRegistration>();
                    this.fCache.Add(lName, l);
                  }
                  // A cache-flush answer replaces everything cached for the name from other hosts;
                  // our own entries in the list are kept.
                  if (lRes.ClearCache) {
                    var lNode = l.First;
                    while (lNode != null) {
                      var next = lNode.Next;
                      if (!lNode.Value.Authorative)
                        l.Remove(lNode);
                      lNode = next;
                    }
                  }
                  // An answer equal to a cached record only refreshes that entry's ReceiveTime and
                  // TTL, restarting its lifetime, and reports Updated instead of adding a
                  // duplicate.
                  foreach (var o in l) {
                    foreach (var p in o.Values) {
                      if (p.Equals(lRes)) {
                        o.ReceiveTime = DateTime.UtcNow;
                        o.TTL = lRes.TTL;
                        Handle(o, ZeroConfInternalRegistrationEventType.Updated);
                        needsAdding = false;
                        break;
                      }
                    }
                    if (!needsAdding)
                      break;
                  }
                  if (needsAdding) {
                    // A new foreign record gets its own entry; its cache-flush bit decides
                    // Exclusive, and its TTL becomes the lifetime CleanupTick checks.
                    var item = new ZeroConfInternalRegistration();
                    item.Authorative = false;
                    item.Exclusive = lRes.ClearCache;
                    item.ReceiveTime = DateTime.UtcNow;
                    item.TTL = lRes.TTL;
                    item.Values.Add(lRes);
                    item.Name = lName;
                    l.AddLast(item);
                    Handle(item, ZeroConfInternalRegistrationEventType.New);
                  }
                }

                //remove all packages already delayed from to-be-sent.
                for (int k = 0, j = this.fDelayedResponses.Count - 1; j >= k; j--) {
                  // Another host has just sent this answer, so any copy waiting in our delayed
                  // responses is struck, and a delayed packet left with no sections at all is
                  // discarded; walking backwards keeps indices valid while removing.
                  DNSPacket lOut = fDelayedResponses[j];
                  int index = lOut.Answers.IndexOf(lRes);
                  if (index != -1)
                    lOut.Answers.RemoveAt(index);
                  if ((lOut.Questions.Count + lOut.Answers.Count + lOut.AuthorityRecords.Count + lOut.AdditionalRecords.Count) == 0)
                    this.fDelayedResponses.RemoveAt(j);
                }
              }
            }
          }
        }
      } else {
        //this is a question.
        if (aData.Questions != null) {
          foreach (DNSQuestion lQuest in aData.Questions) {
            // Question names get the same trailing-dot and domain stripping as answers; a name in
            // another domain is looked up as it stands.
            String lName = lQuest.Name.ToLowerInvariant();
            if (lName.EndsWith(".")) {
              lName = lName.Substring(0, lName.Length - 1);
            }
            // cache keys leave the domain out, as in the response branch
            if (lName.EndsWith("." + this.Domain, StringComparison.InvariantCultureIgnoreCase))
              lName = lName.Substring(0, lName.Length - this.Domain.Length - 1);

            ZeroConfInternalRegistration lAdRec = null;

            ZeroConfInternalRegistration[] recs;
            // Only our authoritative entries can answer; they are copied into recs under the lock,
            // and a name with none skips to the next question.
            lock (this) {
              LinkedList<ZeroConfInternalRegistration> l;
              int cnt = 0;
              
              if (!fCache.TryGetValue(lName, out l))
                l = null;
              if (l == null)
                continue;

              foreach (var v in l)
                if (v.Authorative)
                  cnt++;

              if (cnt == 0)
                continue;

              recs = new ZeroConfInternalRegistration[cnt];
              cnt = 0;
              foreach (var v in l)
                if (v.Authorative) {
                  recs[cnt] = v;
                  cnt++;
                }
            }
            

            // A question with the unicast-response bit set asks for the reply to go back to the
            // sender by unicast.
            lUnicastResponse = lUnicastResponse || lQuest.ClearCache;

            // Detects a probe from another host, an ANY question with authority records, while one
            // of ours is itself probing: an exclusive entry at SentQU, or any entry at SentQM1 or
            // SentQM2. Array.Find takes the first such entry.
            lAdRec = (aData.AuthorityRecords.Count != 0 && lQuest.Type == DNSType.ANY) ? Array.Find(recs, delegate (ZeroConfInternalRegistration a) {
              return (a.Exclusive && a.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.SentQU) || a.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.SentQM1 || a.AuthorativeStatus == ZeroConfInternalAuthorativeStatus.SentQM2;
            }) : null;
            if ((lQuest.Type == DNSType.ANY) && (aData.AuthorityRecords.Count > 0) && (lAdRec != null)) {
              var lExtraAuth = new List<DNSResource>();
              lExtraAuth.AddRange(lAdRec.Values);
              var lRecPaired = lAdRec.GetPairedItems();
              if (lRecPaired != null) {
                foreach (ZeroConfInternalRegistration p in lRecPaired)
                  lExtraAuth.AddRange(p.Values);
              }
              // Simultaneous probes are settled by comparing authority sections; either outcome
              // raises events only and adds nothing to the reply.
              int cmp = DNSPacket.CompareAuthority(aData.AuthorityRecords, lExtraAuth);
              if (cmp == 1) {
                //Raise conflict
                lAdRec.raise_Change(this, lAdRec, ZeroConfInternalRegistrationEventType.ConflictedIWon);
                Handle(lAdRec, ZeroConfInternalRegistrationEventType.ConflictedIWon);
              } else if (cmp == -1) {
                //Raise conflict
                lAdRec.raise_Change(this, lAdRec, ZeroConfInternalRegistrationEventType.ConflictedILost);
                Handle(lAdRec, ZeroConfInternalRegistrationEventType.ConflictedILost);
              }
            } else {
              // Otherwise each authoritative entry holding a record of the asked type, ANY
              // matching all, answers with all its records and those of its paired items.
              for (int x = 0; x < recs.Length; x++) {
                bool  lAny = false;
                if (lQuest.Type == DNSType.ANY) {
                  lAny = true;
                } else {
                  foreach (var k in recs[x].Values)
                    if (k.Type == lQuest.Type)
                      lAny = true;
                }
                if (lAny) {
                  if (recs[x].Exclusive) {
                    lMulticastResponse = true;
                  }

                  foreach (var k in recs[x].Values) {
                    // Records the asker listed as known answers are left out, so a querier that
                    // already has them gets no duplicate; if every record is known, no reply
                    // packet is created.
                    var lAnswer = WithDomain(k, recs[x].Name);
                    //Check for duplicates...
                    if (aData.Answers.Contains(lAnswer))
                      continue;
                    if (lResponse == null) {
                      lResponse = new DNSPacket();
                      lResponse.QueryType = DNSQueryType.Standard;
                      lResponse.Response = true;
                      lResponse.SequenceID = aData.SequenceID;
                    }
                    lResponse.Answers.Add(lAnswer);
                  }
                  var lPairedItems = recs[x].GetPairedItems();
                  if (lPairedItems != null) {
                    foreach (var lPairedItem in lPairedItems) {
                      foreach (var k in lPairedItem.Values) {
                        var lAnswer = WithDomain(k, lPairedItem.Name);
                        //Check for duplicates...
                        if (aData.Answers.Contains(lAnswer))
                          continue;
                        if (lResponse == null) {
                          lResponse = new DNSPacket();
                          lResponse.QueryType = DNSQueryType.Standard;
                          lResponse.Response = true;
                          lResponse.SequenceID = aData.SequenceID;
                        }
                        lResponse.Answers.Add(lAnswer);
                      }
                    }
                  }
                }
              }
            }
          }
        }
      }

      
      if (lResponse != null) {
        // Unicast wins over everything, then immediate multicast; otherwise the reply is parked
        // and RescheduleTimer shortens the timer to 200–299 ms, giving other hosts time to answer
        // first so the response branch can strike records they already sent. The unicast flag is
        // sticky across questions, so one QU question or a non-mDNS source port sends the whole
        // reply unicast.
        if (lUnicastResponse) {
          fSocket.Queue(aOrigin, lResponse);
        } else if (lMulticastResponse) {
          fSocket.Queue(null, lResponse);
        } else {
          lock (this) {
            fDelayedResponses.Add(lResponse);
          }
          RescheduleTimer();
        }
      }
    }
#endregion

    /// <summary>
    /// A copy of aRes named as it goes out: aName plus the domain, .arpa names kept (as the
    /// announce packets do).
    /// </summary>
    DNSResource WithDomain(DNSResource aRes, string aName) {
      // A record named "x" with aName "MyHost" comes out as "MyHost.local" under the default
      // domain; one whose own name ends in .arpa keeps it.
      DNSResource lAddRes = aRes.Clone();
      //compensate for DNSRessource factory in networking.pas
      if (!lAddRes.Name.EndsWith(".arpa"))
        lAddRes.Name = aName + "." + this.Domain;
      return lAddRes;
    }

#region Query Invocation
    /// <summary>
    /// Registers a listener under the lowercased full name, then feeds it at once what fCache
    /// already holds. The domain is stripped for the lookup because cache keys omit it:
    /// "myprinter._ipp._tcp.local" looks up "myprinter._ipp._tcp". Records are de-duplicated across
    /// all entries of the name, and HaveData gets true on every call but the last: three records
    /// give true, true, false. The callbacks run under lock(this).
    /// </summary>
    internal void AddQueryListener(string aName, IQueryListener aReg) {
      lock (this) {
        aName = aName.ToLowerInvariant();
        LinkedList<IQueryListener>  l;
        lock (fListening) {
          if (!fListening.TryGetValue(aName, out l)) {
            l = new LinkedList<IQueryListener>();
            fListening.Add(aName, l);
          }

          l.AddLast(aReg);
        }


        //Fulfil from cache...
        if (aName.EndsWith("." + Domain, StringComparison.InvariantCultureIgnoreCase))
          aName = aName.Substring(0, aName.Length - Domain.Length - 1);
        LinkedList<ZeroConfInternalRegistration>  x;
        if (!fCache.TryGetValue(aName, out x))
          return;
        var lData = new List<DNSResource>();
        foreach (var lPkg in x) {
          foreach (var lRes in lPkg.Values) {
            if (!lData.Contains(lRes))
              lData.Add(lRes);
          }
        }

        for (int n = 0; n < lData.Count; n++)
          aReg.HaveData(n != lData.Count - 1, lData[n]);
      }
    }

    /// <summary>
    /// Stop listening to a particular event.
    /// </summary>
    /// <param name="aName">The name we no longer are interested in.</param>
    /// <param name="aReg">The handler for that name.</param>
    internal void RemoveQueryListener(string aName, IQueryListener aReg) {
      lock (this) {
        aName = aName.ToLowerInvariant();
        LinkedList<IQueryListener>  l;
        lock (fListening) {
          if (fListening.TryGetValue(aName, out l)) {
            // Removing a listener not in the list does nothing; an emptied list is dropped from
            // fListening so Handle returns early for that name.
            l.Remove(aReg);
            if (l.Count == 0)
              fListening.Remove(aName);
          }
        }
      }
    }
#endregion

    /// <summary>
    /// Pushes one PTR record straight to listeners of its name without touching fCache. Listeners
    /// run while fListening is held and its list is being enumerated, so a listener must not add or
    /// remove listeners for that name from inside HaveData on this thread.
    /// </summary>
    internal void NotifyLocalListeners(DNSPTRRecord aServiceRecord) {
      LinkedList<IQueryListener> l;
      lock (fListening) {
        // Listener keys are stored lowercased (AddQueryListener).
        if (!fListening.TryGetValue(aServiceRecord.Name.ToLowerInvariant(), out l))
          return;
        foreach (var b in l) {
          b.HaveData(false, aServiceRecord);
        }
      }
    }

    /// <summary>
    /// Create a new ZeroConf server with the given host name and a specific domain.
    /// </summary>
    /// <param name="aHostname">The host name for the service. ".local" will be automatically added.
    /// Set to null the generate a host name.</param>
    /// <param name="aDomain">The name of the domain.</param>
    public ZeroConfServer(string aHostname, string aDomain) {
      // Timers, socket and receive handler are set up before the first AddRegistration, because
      // registering announces through fSocket and RescheduleTimer starts fTimer.
      fTimer.AutoReset = true;
      fTimer.Elapsed += this.Tick;
      fCleanup.AutoReset = true;
      fCleanup.Interval = 10;
      fCleanup.Elapsed += this.CleanupTick;
      fCleanup.Start();

      fHostname = aHostname;
      //generte host name...
      if (String.IsNullOrEmpty(fHostname))
        fHostname = Environment.MachineName;
      // Only the first label is kept: "box.corp.example" becomes "box". A name starting with a dot
      // ends up empty and falls to the random name below, "Host" plus a hex number from 0 to ffff.
      if (fHostname.IndexOf('.') >= 0)
        fHostname = fHostname.Substring(0, fHostname.IndexOf('.'));
      if (String.IsNullOrEmpty(fHostname))
        fHostname = "Host" + fRandom.Next(0, 65536).ToString("x");

      if ((aDomain != null) && (aDomain.Length > 0))
        fDomain = aDomain;
      // A trailing dot is removed so names can be built as name + "." + domain: "local." becomes
      // "local".
      if (fDomain.EndsWith("."))
        fDomain = fDomain.Substring(0, fDomain.Length - 1);

      fFullName = fHostname + "." + fDomain;

      fSocket = new mDnsSocketServer();
      fSocket.Package += this.HavePackage;

      // The host-name registration goes first, then the two browse-domain PTR entries, then the
      // services entry.
      fNameRegistration = new ZeroConfInternalNameRegistration(this);
      AddRegistration(fNameRegistration);

      //Note: TTL should be higher than those of browse packages found in the wild.
      fReg_BrowseDomain = new ZeroConfInternalRegistration() {
        Authorative = true,
        AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered,
        Exclusive = false,
        Name = "b._dns-sd._udp",
        TTL = ZeroConfServer.DefaultServiceTTL
      };
      // Both browse-domain entries start as Registered and shared, so AddRegistration announces
      // them at once with no probing; their TTL of 3600 is above 60, so that first announcement
      // resets it to DefaultTTL and later ones follow every 60 s.
      fReg_BrowseDomain.Values.Add(new DNSPTRRecord("b._dns-sd._udp", DNSClass.Internet, false, (UInt16)ZeroConfServer.DefaultServiceTTL) { TargetName = "local" });
      AddRegistration(fReg_BrowseDomain);

      fReg_LegacyBrowseDomain = new ZeroConfInternalRegistration() {
        Authorative = true,
        AuthorativeStatus = ZeroConfInternalAuthorativeStatus.Registered,
        Exclusive = false,
        Name = "lb._dns-sd._udp",
        TTL = ZeroConfServer.DefaultServiceTTL
      };
      fReg_LegacyBrowseDomain.Values.Add(new DNSPTRRecord("lb._dns-sd._udp", DNSClass.Internet, false, (UInt16)ZeroConfServer.DefaultServiceTTL) { TargetName = "local" });
      AddRegistration(fReg_LegacyBrowseDomain);

      fReg_Services = new ZeroConfServicesRegistration(this);
      AddRegistration(fReg_Services);
    }

    /// <summary>
    /// Shut down the ZeroConf server and withdraw all services.
    /// </summary>
    public void Dispose() {
      // A second call finds fSocket null and returns. Unhooking the receive handler and disposing
      // both timers first stops new traffic and scheduled sends. Our authoritative entries are
      // gathered under the lock and removed afterwards, because RemoveRegistration changes the
      // lists being walked; those that reached Registered send goodbyes. WaitQueue runs after
      // every goodbye is queued and before the socket is disposed.
      if (fSocket == null)
        return;
      fSocket.Package -= this.HavePackage;
      fCleanup.Dispose();
      fTimer.Dispose();

      var lAll = new List<ZeroConfInternalRegistration>();
      lock (this) {
        if (fCache != null) {
          foreach (KeyValuePair<string, LinkedList<ZeroConfInternalRegistration>> lPair in fCache) {
            LinkedList<ZeroConfInternalRegistration>  l = lPair.Value;
            if (l != null) {
              foreach (ZeroConfInternalRegistration  p in l) {
                if (p.Authorative)
                  lAll.Add(p);
              }
            }
          }
        }
      }
      if (lAll != null) {
        foreach (ZeroConfInternalRegistration p in lAll)
          RemoveRegistration(p);
      }

      fSocket.WaitQueue();

      if (fSocket != null) {
        fSocket.Dispose();
        fSocket = null;
      }
    }


    internal Random Random {
      get { return fRandom; }
    }
    internal mDnsSocketServer Socket {
      get { return fSocket; }
    }
    /// <summary>
    /// Gets the browse domain b._dns-sd._udp.local
    /// </summary>
    internal ZeroConfInternalRegistration Reg_BrowseDomain {
      get { return fReg_BrowseDomain; }
    }
    internal ZeroConfInternalRegistration Reg_LegacyBrowseDomain {
      get { return fReg_LegacyBrowseDomain; }
    }
    internal ZeroConfServicesRegistration Reg_Services {
      get { return fReg_Services; }
    }

    /// <summary>
    /// Gets or sets the fully qualified host name of the computer.
    /// </summary>
    public string Fullname {
      // The setter changes only this string; Hostname and Domain keep their values.
      get { return fFullName; }
      set { fFullName = value; }
    }

    /// <summary>
    /// Gets the host name of the machine - the part of the host name before the first dot.
    /// </summary>
    public string Hostname {
      get { return fHostname; }
    }

    /// <summary>
    /// Gets the name of the domain in which this server is valid.
    /// </summary>
    public string Domain {
      get { return fDomain; }
    }
  }
}
