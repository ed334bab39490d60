using System;
using System.Collections.Generic;

using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;

using BranoMex.SDK.ZeroConf.Server.GUI;
using System.Threading;
using System.IO;

namespace BranoMex.SDK.ZeroConf.Server.Internal
{
	/// <summary>
	/// Socket server implementation
	/// </summary>
	internal class mDnsSocketServer : IDisposable
	{
		#region Constants

		/// <summary>
		/// Port number
		/// </summary>
		protected internal static readonly int mDNS_Port = 5353;

		/// <summary>
		/// Multicast TTL
		/// </summary>
		protected internal static readonly int mdns_TTL = 255;

		/// <summary>
		/// Maximum size of a mDNS Packet
		/// </summary>
		protected internal static readonly int mDNS_Max_Size = 1472;

		/// <summary>
		/// Multicast IP Address IPv4
		/// </summary>
		protected internal static readonly IPAddress mDNS_MulticastAddressv4 = IPAddress.Parse("224.0.0.251");

		/// <summary>
		/// Multicast IP Address IPv6
		/// </summary>
		protected internal static readonly IPAddress mDNS_MulticastAddressv6 = IPAddress.Parse("FF02::FB");

		/// <summary>
		/// Setting: environment variable naming the one local address to serve on (e.g. 127.0.0.1,
		/// loopback allowed); unset, every multicast interface is served
		/// </summary>
		protected internal const string mDNS_AddressSetting = "ZEROCONF_ADDRESS";

		#endregion

		#region Data members
		/// <summary>
		/// Bound IPv6
		/// </summary>
		private IPAddress fIPv6 = null;

		/// <summary>
		/// Bound IPv4
		/// </summary>
		private IPAddress fIPv4 = null;

		/// <summary>
		/// Bound sockets
		/// </summary>
		private List<StoreInfo> fSockets = new List<StoreInfo>();

		/// <summary>
		/// Received half packages
		/// </summary>
		protected internal Dictionary<IPEndPoint,WaitingData> fWaitingHalfRequests = new Dictionary<IPEndPoint, WaitingData>();

		/// <summary>
		/// Package event
		/// </summary>
		private mDnsPackageEvent fPackage = null;

		#endregion
		
		#region Methods
		/// <summary>
		/// New package received
		/// </summary>
		/// <param name="aOrigin">source address</param>
		/// <param name="aPackage">data package</param>
		private void HandlePackage(IPEndPoint aOrigin, DNSPacket aPackage)
		{
			// With no subscriber, the packet is dropped.
			if (fPackage != null)
				this.fPackage(this,aOrigin,aPackage);
		}
		/// <summary>
		/// Removes half packages received more than 10s ago (caller holds the lock)
		/// </summary>
		/// <param name="aNow">current time</param>
		private void RemoveExpiredHalfRequests(DateTime aNow)
		{
			// Keys are collected first because removing from a Dictionary while enumerating it
			// throws.
			List<IPEndPoint> aExpired = new List<IPEndPoint>();
			foreach (KeyValuePair<IPEndPoint, WaitingData> aEntry in fWaitingHalfRequests)
				if ((aNow - aEntry.Value.ReceiveTime).TotalSeconds > 10)
					aExpired.Add(aEntry.Key);
			foreach (IPEndPoint aKey in aExpired)
				fWaitingHalfRequests.Remove(aKey);
		}
		/// <summary>
		/// Checks if a address is in the same SubNet as the own ones
		/// </summary>
		/// <param name="aSource">IP of the request peer</param>
		/// <param name="aMask">own subnet mask</param>
		/// <param name="aMine">own interface IP</param>
		/// <returns>"True" if in the same subnet</returns>
		protected internal static bool SameIpv4Subnet(byte[] aSource, byte[] aMask, byte[] aMine)
		{

			uint source = BitConverter.ToUInt32(aSource, 0);
			uint mask = BitConverter.ToUInt32(aMask, 0);
			uint me = BitConverter.ToUInt32(aMine, 0);

			return (source & mask) == (me & mask);
		}

		/// <summary>
		/// Bind sockets to IP adresses
		/// </summary>
		protected internal void BindSockets()
		{
			// sockets
			NetworkInterface[] aAdapters = NetworkInterface.GetAllNetworkInterfaces();
			string aOnly = Environment.GetEnvironmentVariable(mDNS_AddressSetting);
			// Linux hands multicast only to sockets bound to the group or to any address
			bool aBindAny = Environment.OSVersion.Platform == PlatformID.Unix;
			if (aAdapters != null)
			{
				NetworkInterface aInt;
				int i = 0;

				// i advances with k, so it is the adapter's position in the array; it is compared
				// with the loopback index and used as the IPv6 interface index below.
				for (int k = 0; k < aAdapters.Length; k++, i++)
				{
					aInt = aAdapters[k];
					// no loopback
					if (String.IsNullOrEmpty(aOnly) && i == NetworkInterface.LoopbackInterfaceIndex)
						continue;
					// ignore addresses without multicast flag
					if (String.IsNullOrEmpty(aOnly) && !aInt.SupportsMulticast)
						continue;
					IPInterfaceProperties aIPProps;
					IPAddress aIPv4 = null;
					IPAddress aIPv6 = null;
					StoreInfo aStore = null;
					StoreInfo aStore6 = null;
					aIPProps = aInt.GetIPProperties();
					if (aIPProps.UnicastAddresses != null)
						foreach(UnicastIPAddressInformation aAddress in aIPProps.UnicastAddresses)
						{
							// only ip4 0r ip6
							if (String.IsNullOrEmpty(aOnly) ? IPAddress.IsLoopback(aAddress.Address) : !aAddress.Address.Equals(IPAddress.Parse(aOnly)))
								continue;

							if (aAddress.Address.AddressFamily == AddressFamily.InterNetwork)
							{
								aIPv4 = aAddress.Address;
								if (aStore == null)
								{
									aStore = new StoreInfo(this);
									// The mask of the first IPv4 address applies to every address
									// on this socket.
									aStore.SubnetMask = aAddress.IPv4Mask;
								}
								aStore.LocalAddresses.Add(aAddress.Address);
							}
							else if (aAddress.Address.AddressFamily == AddressFamily.InterNetworkV6)
							{
								aIPv6 = aAddress.Address;
								if (aStore6 == null)
								{
									aStore6 = new StoreInfo(this);
								}
								aStore6.LocalAddresses.Add(aAddress.Address);
							}

						}

					if (aStore != null)
					{
						aStore.Sock = new UdpClient(AddressFamily.InterNetwork);
						// Must be set before Bind so that other sockets can also bind port 5353.
						aStore.Sock.ExclusiveAddressUse = false;
						aStore.Sock.Ttl = (short)255;
						if (aStore.LocalAddresses != null)
							foreach(IPAddress aIP in aStore.LocalAddresses)
							{
								// IPv4 exposes the first address bound on any adapter.
								if (fIPv4 == null)
									fIPv4 = aIP;
								// a socket binds once; on Linux to any address (to the group when serving one address only, so
								// nothing sent to this host's other addresses reaches it), sending through its interface by MulticastInterface
								if (!aStore.Sock.Client.IsBound)
									aStore.Sock.Client.Bind(new IPEndPoint(aBindAny ? (String.IsNullOrEmpty(aOnly) ? IPAddress.Any : mDNS_MulticastAddressv4) : aIP, mDNS_Port));
							}

						try
						{
							// aIPv4 is the last IPv4 address seen on this adapter. If the join
							// fails, the socket is closed and the adapter gets no IPv4 receiver.
							aStore.Sock.JoinMulticastGroup(mDNS_MulticastAddressv4, aIPv4);
						}
						catch
						{
							aStore.Sock.Close();
							aStore = null;
						}
						if (aStore != null)
						{
							aStore.Sock.Client.SetSocketOption(SocketOptionLevel.IP,SocketOptionName.MulticastTimeToLive,mdns_TTL);
							aStore.Sock.Client.SetSocketOption(SocketOptionLevel.IP,SocketOptionName.MulticastInterface,aIPv4.GetAddressBytes());
							// Receiving starts only after a successful join; cbReceived re-arms
							// itself.
							aStore.Sock.BeginReceive(new AsyncCallback(aStore.cbReceived),aStore);
							fSockets.Add(aStore);
						}
					}
					// ipv6
					if (aStore6 != null)
					{
						aStore6.Sock = new UdpClient(AddressFamily.InterNetworkV6);
						aStore6.Ipv6 = true;
						aStore6.Sock.ExclusiveAddressUse = false;
						aStore6.Sock.Ttl = (short)255;
						if (aStore6.LocalAddresses != null)
							foreach(IPAddress aIP in aStore6.LocalAddresses)
							{
								if (fIPv6 == null)
									fIPv6 = aIP;
								if (!aStore6.Sock.Client.IsBound)
									aStore6.Sock.Client.Bind(new IPEndPoint(aBindAny ? IPAddress.IPv6Any : aIP, mDNS_Port));
							}

						try
						{
							aStore6.Sock.JoinMulticastGroup(i,mDNS_MulticastAddressv6);
						}
						catch
						{
							aStore6.Sock.Close();
							aStore6 = null;
						}
						if (aStore6 != null)
						{
							aStore6.Sock.Client.SetSocketOption(SocketOptionLevel.IPv6,SocketOptionName.MulticastTimeToLive,mdns_TTL);
							// the interface index is the scope of its link-local address
							aStore6.Sock.Client.SetSocketOption(SocketOptionLevel.IPv6,SocketOptionName.MulticastInterface,(int)(aStore6.LocalAddresses.Find(a => a.IsIPv6LinkLocal) ?? aIPv6).ScopeId);
							aStore6.Sock.BeginReceive(new AsyncCallback(aStore6.cbReceived),aStore6);
							fSockets.Add(aStore6);
						}
					}							
				}
			}
		}

		/// <summary>
		/// Queue Packet
		/// </summary>
		/// <param name="aPackage">Paket, to be sent</param>
		protected internal void IntQueue(DNSPacket aPackage)
		{
			byte[] aData;
			aData = aPackage.WriteTo();
			if (fSockets != null)
				foreach(StoreInfo aInfo in fSockets)
				{
					// The check of Sending and the enqueue or send must happen under one lock, or
					// a packet could sit in the queue with no send pending.
					lock(aInfo)
						if (aInfo.Sending)
							aInfo.SendQueue .Enqueue(new QueueElement(aData,new IPEndPoint(!aInfo.Ipv6 ? mDNS_MulticastAddressv4 : mDNS_MulticastAddressv6,mDNS_Port)));
						else
						{
							aInfo.Sending = true;
							IPEndPoint aEp = new IPEndPoint(!aInfo.Ipv6 ? mDNS_MulticastAddressv4 : mDNS_MulticastAddressv6,mDNS_Port);
							aInfo.Sock.BeginSend(aData,aData.Length,aEp,new AsyncCallback(aInfo.cbWritten),aInfo);
						}
				}
		}
		/// <summary>
		/// Queue Packet
		/// </summary>
		/// <param name="aEndPoint">Where to send the package</param>
		/// <param name="aPackage">Paket, to be sent</param>
		protected internal void IntQueue(IPEndPoint aEndPoint, DNSPacket aPackage)
		{
			byte[] aData;
			aData = aPackage.WriteTo();
			if (fSockets != null)
				foreach(StoreInfo aInfo in fSockets)
				{
					// Only sockets of the target's address family are used.
					if (aInfo.Ipv6 != (aEndPoint.AddressFamily == AddressFamily.InterNetworkV6))
						continue;
					bool bOk=false;
					// local in own subnet
					if (aInfo.Ipv6)
					{
						for(int i = 0;i<aInfo.LocalAddresses.Count;i++)
							if (SameIpv6Subnet(aEndPoint.Address.GetAddressBytes(),aInfo.LocalAddresses[i].GetAddressBytes()))
							{
								bOk = true;
								break;
							}
					}
					else
					{
						for(int i = 0;i<aInfo.LocalAddresses.Count;i++)
							if (SameIpv4Subnet(aEndPoint.Address.GetAddressBytes(),aInfo.SubnetMask.GetAddressBytes(),aInfo.LocalAddresses[i].GetAddressBytes()))
							{
								bOk = true;
								break;
							}
					}

					// A unicast reply goes only through sockets whose subnet contains the target;
					// if none match, nothing is sent.
					if (bOk)
					{
						lock(aInfo)
							if (aInfo.Sending)
								aInfo.SendQueue .Enqueue(new QueueElement(aData,aEndPoint));
							else
							{
								aInfo.Sending = true;
								aInfo.Sock.BeginSend(aData,aData.Length,aEndPoint,new AsyncCallback(aInfo.cbWritten),aInfo);
							}
					}
				}
		}

		#endregion

		#region Ctor
		/// <summary>
		/// Creates Socket Server
		/// </summary>
		public mDnsSocketServer()
		{
			// Receiving starts here, so packets arriving before a Package handler is added are
			// discarded.
			BindSockets();
		}
		#endregion


		#region Helper Classes
		/// <summary>
		/// Stores Received Package data
		/// </summary>
		public class WaitingData
		{
			private DateTime fReceived;
			private DNSPacket fData;
			/// <summary>
			/// Create half data record
			/// </summary>
			public WaitingData()
			{}
			#region Properties
			/// <summary>
			/// Datetime of received data
			/// </summary>
			public DateTime ReceiveTime
			{
				get {return fReceived;}
				set {fReceived = value;}
			}
			/// <summary>
			/// Received package so far
			/// </summary>
			public DNSPacket Data
			{
				get {return fData;}
				set {fData = value;}
			}
			#endregion
		}

		/// <summary>
		/// Stores a packet to be sent
		/// </summary>
		private class QueueElement
		{
			private byte[] fData = null;
			private IPEndPoint fTarget = null;

			/// <summary>
			/// Creates empty object
			/// </summary>
			public QueueElement()
			{}
			/// <summary>
			/// Creates object
			/// </summary>
			/// <param name="aData">data to send</param>
			/// <param name="aTarget">where to send</param>
			public QueueElement(byte[] aData, IPEndPoint aTarget)
			{
				fData = aData;
				fTarget = aTarget;
			}

			#region Properties
			/// <summary>
			/// Data
			/// </summary>
			public byte[] Data
			{
				get {return fData;}
				set {fData = value;}
			}
			/// <summary>
			/// Target
			/// </summary>
			public IPEndPoint Target
			{
				get {return fTarget;}
				set {fTarget = value;}
			}
			#endregion
		}

		private class StoreInfo
		{
			#region Data members
			private readonly List<IPAddress> fLocalAddresses = new List<IPAddress>();
			private readonly Queue<QueueElement> fUnsentQueue = new Queue<QueueElement>();
			private mDnsSocketServer fOwner = null;
			private UdpClient fSock = null;
			/// <summary>
			/// volatile because WaitQueue reads it without taking the lock.
			/// </summary>
			private volatile bool fSending = false;
			private bool fIpv6 = false;
			private IPAddress fSubnetMask = null;
			#endregion

			/// <summary>
			/// Create data store
			/// </summary>
			/// <param name="aOwner">Creating object</param>
			public StoreInfo(mDnsSocketServer aOwner)
			{
				fOwner = aOwner;
			}

			/// <summary>
			/// Read Handler
			/// </summary>
			/// <param name="cb">Read status</param>
			public void cbReceived(IAsyncResult cb)
			{
				IPEndPoint aSender = null;
				byte[] data;
				bool shouldProceed;
				try
				{
					data = fSock.EndReceive(cb,ref aSender);
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				catch(SocketException)
				{
					// unable to process
					return;
				}
				catch (IOException)
				{
					// unable to process
					return;
				}

				shouldProceed = false;
				// Datagrams from this socket's own addresses are dropped. Others pass if they come
				// from a multicast group address or lie in the subnet of the first local address.
				if (!fLocalAddresses.Contains(aSender.Address))
				{
					shouldProceed = aSender.Address.Equals(mDNS_MulticastAddressv4);
					shouldProceed = shouldProceed ? true : aSender.Address.Equals(mDNS_MulticastAddressv6);
					shouldProceed = shouldProceed ? true : (((aSender.Address.AddressFamily == AddressFamily.InterNetwork) && (mDnsSocketServer.SameIpv4Subnet(aSender.Address.GetAddressBytes(),fSubnetMask.GetAddressBytes(),fLocalAddresses[0].GetAddressBytes()))) || ((aSender.Address.AddressFamily == AddressFamily.InterNetworkV6) && (mDnsSocketServer.SameIpv6Subnet(aSender.Address.GetAddressBytes(),fLocalAddresses[0].GetAddressBytes()))));
				}

				if (shouldProceed)
				{
					try
					{
						DNSPacket aIn;
						aIn = new DNSPacket();
						using (BinaryReader aReader = new BinaryReader(new MemoryStream(data,0,data.Length,false)))
						{
							aIn.ReadFrom(aReader);
						}
						// Receive callbacks of all sockets share this dictionary and may run on
						// different pool threads.
						lock (fOwner.fWaitingHalfRequests)
						{
							mDnsSocketServer.WaitingData aHalfData = null;
							// Entries older than 10 seconds are dropped before use, so a stale
							// half is never merged with a new packet.
							if (!fOwner.fWaitingHalfRequests.TryGetValue(aSender,out aHalfData))
								aHalfData = null;
							else
								// received more than 10s ago?
								if ((DateTime.UtcNow - aHalfData.ReceiveTime).TotalSeconds > 10)
								{
									// remove data
									aHalfData = null;
									fOwner .fWaitingHalfRequests.Remove(aSender);
								}

							// Truncated parts are stored or merged and never handed on. A part
							// without Truncated completes a pending entry; with none pending, it
							// is dispatched on its own. Entries are keyed by sender address and
							// port.
							if (aIn.Truncated)
							{
								// Save offline data

								// Wait for the next half of the package
								if (aHalfData == null)
								{
									DateTime aNow = DateTime.UtcNow;
									// drop outdated half packages of other peers
									fOwner.RemoveExpiredHalfRequests(aNow);
									aHalfData = new mDnsSocketServer.WaitingData();
									aHalfData.ReceiveTime = aNow;
									aHalfData.Data = aIn;
									fOwner.fWaitingHalfRequests.Add(aSender,aHalfData);
									aIn = null;
								}
								else
								{
									// copy rest of package
									aHalfData.Data.MergeCopyFrom(aIn);
									aIn = null;
								}
							}
							else
								// received a second part of the package?
								if (aHalfData != null)
								{
									// handle it here
									aHalfData.Data.MergeCopyFrom(aIn);
									aIn = aHalfData.Data;
									fOwner .fWaitingHalfRequests.Remove(aSender);
									aHalfData = null;
								}
						}
						// packet complete?
						if (aIn != null)
						{
							// send it to the architecture
							fOwner.HandlePackage(aSender, aIn);
						}
					}
					catch
					{}
				}
				try
				{
					// Re-armed for every datagram, including rejected ones. If EndReceive failed
					// above, the method returned and this socket receives nothing further.
					fSock.BeginReceive(new AsyncCallback(this.cbReceived),this);
				}
				// ignore error, if the endpoint (object disposed) or socket, because client socket alreadly closed by Dispose
				catch{}
			}

			/// <summary>
			/// After send callback
			/// </summary>
			/// <param name="cb">Sending status</param>
			public void cbWritten(IAsyncResult cb)
			{
				try
				{
					fSock.EndSend(cb);
				}
				// ignore error, if the endpoint (object disposed) or socket, because client socket alreadly closed by Dispose
				catch{return;}
				// This is the same lock IntQueue takes on the StoreInfo. Sending is cleared only
				// when the queue is empty under the lock, so IntQueue either enqueues before the
				// drain or starts a new send itself.
				lock(this)
				{
					// process queue
					while(fUnsentQueue.Count > 0)
					{
						QueueElement e = fUnsentQueue.Dequeue();
						try
						{
							// Only one send is in flight per socket; its completion starts the
							// next. An element whose BeginSend throws is dropped and the next one
							// is tried.
							fSock.BeginSend(e.Data,e.Data.Length,e.Target, new AsyncCallback(this.cbWritten),this);
							return;
						}
						catch
						{}
					}
					// queue empty
					// stop send - will be restarted by queue
					fSending = false;
				}
			}
			#region Properties
			/// <summary>
			/// Local addresses
			/// </summary>
			public List<IPAddress> LocalAddresses
			{
				get {return fLocalAddresses;}
			}
			/// <summary>
			/// Send queue
			/// </summary>
			public Queue<QueueElement> SendQueue
			{
				get {return fUnsentQueue;}
			}
			/// <summary>
			/// Is sending
			/// </summary>
			public bool Sending
			{
				get {return fSending;}
				set {fSending = value;}
			}
			/// <summary>
			/// Socket
			/// </summary>
			public UdpClient Sock
			{
				get {return fSock;}
				set {fSock = value;}
			}
			/// <summary>
			/// Is IPv6
			/// </summary>
			public bool Ipv6
			{
				get {return fIpv6;}
				set {fIpv6 = value;}
			}
			/// <summary>
			/// IPv4 subnet mask
			/// </summary>
			public IPAddress SubnetMask
			{
				get {return fSubnetMask;}
				set {fSubnetMask = value;}
			}
			#endregion
		}
		#endregion
		#region Properties
		/// <summary>
		/// IPv4 bound endpoint
		/// </summary>
		public IPAddress IPv4
		{
			get {return fIPv4;}
		}
		/// <summary>
		/// IPv6 bound endpoint
		/// </summary>
		public IPAddress IPv6
		{
			get {return fIPv6;}
		}
		#endregion

		#region IDisposable Members

		/// <summary>
		/// Queues a data record
		/// </summary>
		/// <param name="aEndPoint">where to send</param>
		/// <param name="aPackage">data to send</param>
		public void Queue(IPEndPoint aEndPoint, DNSPacket aPackage)
		{
			// Each pass moves records from the front of aPackage into a new part until the next
			// record would not fit, then sends that part. The loop ends once the remainder is at
			// most 1472 bytes (1500-byte Ethernet frame minus 20 IPv4 and 8 UDP header bytes). The
			// remainder goes out with the original flags, so only the last part lacks Truncated.
			// aPackage is emptied as records move.
			while(true)
			{
				// no problem with package size
				if (aPackage.Size <= (long)mDNS_Max_Size)
				{
					// queue it for next possible transfer
					if (aEndPoint == null)
						this.IntQueue(aPackage);
					else
						this.IntQueue(aEndPoint,aPackage);
					return;
				}

				// Package size > MTU ->Cut it

				// cut package to multiple packes with a maximum size
				bool bFirstCopied = false;
				// Once a record does not fit, later sections are skipped in this pass; the order
				// questions, answers, authority, additional is kept across parts.
				bool bMTUReached = false;
				DNSPacket aCopiedPackage = new DNSPacket();
				// copy header flags, without Truncated flag
				aCopiedPackage.Flags = aPackage.Flags;
				// Every part but the last is marked Truncated, so the receiver stores it and waits
				// for the next part from the same endpoint.
				aCopiedPackage.Truncated = true;
				// copy sequenceid, but is should be zero
				aCopiedPackage.SequenceID = aPackage.SequenceID;

				// Copy queries to the package
				while(aPackage.Questions.Count > 0)
				{
					// Copy first one to the empty package
					if (!bFirstCopied)
						aCopiedPackage.Questions.Add(aPackage.Questions[0]);
					else
						// try to copy it to not empty package
						if ((aCopiedPackage.Size + aPackage.Questions[0].Size) < mDNS_Max_Size)
						// it will fit to the package
						aCopiedPackage.Questions.Add(aPackage.Questions[0]);
					else
					{
						// MTU reached!
						bMTUReached = true;
						break;
					}
					// The first record of a part is always taken, even if it alone exceeds the
					// limit, so each pass removes at least one record and the loop cannot spin.
					bFirstCopied = true;
					// remove queued query from original package
					aPackage.Questions.RemoveAt(0);

				}

				// queries inserted
				if (!bMTUReached)
					// copy replies
					while(aPackage.Answers.Count > 0)
					{
						// Copy first one to the empty package
						if (!bFirstCopied)
							aCopiedPackage.Answers.Add(aPackage.Answers[0]);
						else
							// try to copy it to not empty package
							if ((aCopiedPackage.Size + aPackage.Answers[0].Size) < mDNS_Max_Size)
							// it will fit to the package
							aCopiedPackage.Answers.Add(aPackage.Answers[0]);
						else
						{
							// MTU reached!
							bMTUReached = true;
							break;
						}
						bFirstCopied = true;
						// remove queued answer from original package
						aPackage.Answers.RemoveAt(0);
					}

				// replies inserted
				if (!bMTUReached)
					// copy authority
					while(aPackage.AuthorityRecords.Count > 0)
					{
						// Copy first one to the empty package
						if (!bFirstCopied)
							aCopiedPackage.AuthorityRecords.Add(aPackage.AuthorityRecords[0]);
						else
							// try to copy it to not empty package
							if ((aCopiedPackage.Size + aPackage.AuthorityRecords[0].Size) < mDNS_Max_Size)
							// it will fit to the package
							aCopiedPackage.AuthorityRecords.Add(aPackage.AuthorityRecords[0]);
						else
						{
							// MTU reached!
							bMTUReached = true;
							break;
						}
						bFirstCopied = true;
						// remove queued answer from original package
						aPackage.AuthorityRecords.RemoveAt(0);
					}

				// authority inserted
				if (!bMTUReached)
					// copy additional info
					while(aPackage.AdditionalRecords.Count > 0)
					{
						// Copy first one to the empty package
						if (!bFirstCopied)
							aCopiedPackage.AdditionalRecords.Add(aPackage.AdditionalRecords[0]);
						else
							// try to copy it to not empty package
							if ((aCopiedPackage.Size + aPackage.AdditionalRecords[0].Size) < mDNS_Max_Size)
							// it will fit to the package
							aCopiedPackage.AdditionalRecords.Add(aPackage.AdditionalRecords[0]);
						else
						{
							// MTU reached!
							bMTUReached = true;
							break;
						}
						bFirstCopied = true;

						// remove queued info from original package
						aPackage.AdditionalRecords.RemoveAt(0);
					}
				// pack inserted -> queue it
				if(aEndPoint == null)
					this.IntQueue(aCopiedPackage);
				else
					this.IntQueue(aEndPoint,aCopiedPackage);
				// if original still contains data -> create next half package... otherwise done
			}
		}

		/// <summary>
		/// Close Sockets
		/// </summary>
		public void Dispose()
		{
			if (fSockets != null)
				foreach(StoreInfo aInfo in fSockets)
				{
					// Closing makes pending receive callbacks fail with ObjectDisposedException,
					// which ends their loop.
					aInfo.Sock.Close();
				}
			fSockets.Clear();
		}
		#endregion

		/// <summary>
		/// Wait until queue is empty
		/// </summary>
		public void WaitQueue()
		{
            // Polls every 10 ms with no timeout until no socket has a send in flight.
            bool bCont = true;
			while(bCont)
			{
				bCont = false;
				if (fSockets != null)
					foreach(StoreInfo aInfo in fSockets)
						bCont = bCont ? true : aInfo.Sending;
				if (bCont)
					Thread.Sleep(10);
			}
				
		}

		#region static helper members
		/// <summary>
		/// Get PTR Address
		/// </summary>
		/// <param name="addr">IPAdress</param>
		/// <returns>PTR compatible Address</returns>
		public static string GetPTRAddress(IPAddress addr)
		{
			byte[] aAddr = addr.GetAddressBytes();
			if (addr.AddressFamily == AddressFamily.InterNetwork)
			{
				return string.Format("{0}.{1}.{2}.{3}.in-addr.arpa",aAddr[3],aAddr[2],aAddr[1],aAddr[0]);
			}

			StringBuilder aResult = new StringBuilder();

			for(int i = aAddr.Length - 1; i >= 0;i--)
			{

				// Bytes run from last to first and each byte gives its low nibble before its high
				// one, e.g. a last byte 0xAB starts the name with "B.A.".
				aResult.Append((aAddr[i] & 0x0f).ToString("X"));
				aResult.Append('.');
				aResult.Append((aAddr[i] >> 4 & 0x0f).ToString("X"));
				aResult.Append('.');
			}
			aResult.Append("ip6.arpa");

			return aResult.ToString();
		}

		/// <summary>
		/// Checks if a address is in the same SubNet as the own ones
		/// </summary>
		/// <param name="aSource">IP of the request peer</param>
		/// <param name="aMine">own interface IP</param>
		/// <returns>"True" if in the same subnet</returns>
		protected internal static bool SameIpv6Subnet(byte[] aSource, byte[] aMine)
		{
			// access the higher 64 bit
			for(int i = 0;i<8;i++)
				if (aSource[i] != aMine[i])
					return false;
			// Only the first 8 bytes (the upper 64 bits) are compared, so both arrays need at
			// least 8 bytes.
			return true;
		}
		#region event stuff
		/// <summary>
		/// Fire this event, when the package is received
		/// </summary>
		public event mDnsPackageEvent Package
		{
			add
			{
				fPackage = Delegate.Combine(fPackage, value) as mDnsPackageEvent;
			}

			remove
			{
				fPackage = Delegate.Remove(fPackage, value) as mDnsPackageEvent;
			}
		}
		#endregion
		#endregion
	}
}
