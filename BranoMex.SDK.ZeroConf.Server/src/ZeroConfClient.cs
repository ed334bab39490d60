/*
 * Serves one connected local client over a stream. A StreamWorker hands each framed message to
 * Data, which reads a 4-byte request id and then a command name with named byte-array arguments,
 * dispatches to a Cmd_ method and replies under the same request id. Register, resolve and browse
 * commands create a server item keyed by a fresh Guid, reply with that Guid as aHandle, and then
 * start the item. The item's callbacks later push SendEvent_ messages carrying the handle. Items
 * live in fMyItems until CloseHandle or disconnection disposes them, and failures come back as
 * "<command>#Exception" messages.
 */
namespace BranoMex.SDK.ZeroConf.Server {
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Net;
  using System.Runtime.InteropServices;
  using System.Text;

  using BranoMex.SDK.ZeroConf;

  public class ZeroConfClient : IDisposable, IStreamWorkerCallbacks {
    private ZeroConfLocalTCPServer fServer;
    private Stream fStream;
    private StreamWorker fWorker;
    /// <summary>
    /// Maps each handle Guid to the item it controls. Access is guarded by locking the dictionary
    /// itself.
    /// </summary>
    private Dictionary<Guid, IDisposable> fMyItems;

    /// <summary>
    /// Does a case-insensitive linear search, and the first matching key wins. A missing name
    /// throws LocalException, which Data turns into an exception reply.
    /// </summary>
    static byte[] FindParameter(KeyValuePair<string, byte[]>[] aArgs, string aName) {
      for (int i = 0; i < aArgs.Length; i++) {
        if (String.Compare(aArgs[i].Key, aName, StringComparison.OrdinalIgnoreCase) == 0) {
          return aArgs[i].Value;
        }
      }
      throw new LocalException("Parameter missing: " + aName);
    }

    public ZeroConfClient(Stream aStream, ZeroConfLocalTCPServer aOwner) {
      fMyItems = new Dictionary<Guid, IDisposable>();
      fStream = aStream;
      fServer = aOwner;
      // The worker is started last, after all fields are set, because its callbacks use fMyItems,
      // fServer and fWorker.
      fWorker = new StreamWorker(this, aStream);
      fWorker.MaxLength = 16384;
      fWorker.Start();
    }

    /// <summary>
    /// Control commands from the worker get no handling and no reply.
    /// </summary>
    public void ControlCommand(StreamWorker aSender, string aName, KeyValuePair<string, byte[]>[] aArguments) {

    }

    public void Data(StreamWorker aSender, byte[] aData) {
      // The request id is read before the try block, so it is available to echo back in the
      // exception reply.
      int lReqId = StreamWorker.Int32FromBuffer(aData, 0);
      // Starts empty, so a failure before the name is decoded replies with the bare name
      // "#Exception".
      String lName = "";
      try {
        KeyValuePair<string, byte[]>[] lArguments;
        StreamWorker.DecodeData(aData, 4, out lName, out lArguments);

        switch (lName) {
          case "RegisterService":
            // Flags and port arrive as Int32 values read from offset 0 of their argument buffers,
            // and the text record is passed through as raw bytes.
            Cmd_RegisterService(Encoding.UTF8.GetString(FindParameter(lArguments, "aName")),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aService")),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aDomain")),
              StreamWorker.Int32FromBuffer(FindParameter(lArguments, "aFlags"), 0),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aHost")),
              StreamWorker.Int32FromBuffer(FindParameter(lArguments, "aPort"), 0),
              FindParameter(lArguments, "aText"),
              lReqId);
            // Setting lArguments to null marks that the Cmd_ method has already sent its own
            // reply, which carries the handle, so no second reply goes out.
            lArguments = null;
            break;
          case "GetMyHostName":
            lArguments = new KeyValuePair<string, byte[]>[] {
              new KeyValuePair<string, byte[]>("Result", Encoding.UTF8.GetBytes(Cmd_GetMyHostName()))
            };
            break;
          case "ResolveAddress":
            Cmd_ResolveAddress(Encoding.UTF8.GetString(FindParameter(lArguments, "aFullName")), lReqId);
            lArguments = null;
            break;
          case "ResolveService":
            Cmd_ResolveService(Encoding.UTF8.GetString(FindParameter(lArguments, "aName")),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aType")),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aDomain")),
              lReqId);
            lArguments = null;
            break;
          case "BrowseService":
            Cmd_BrowseService(Encoding.UTF8.GetString(FindParameter(lArguments, "aType")),
              Encoding.UTF8.GetString(FindParameter(lArguments, "aDomain")),
              lReqId);
            lArguments = null;
            break;
          case "CloseHandle":
            Cmd_CloseHandle(FindParameter(lArguments, "aHandle"));
            // An empty but non-null array still sends an empty success reply, even when the handle
            // was unknown.
            lArguments = new KeyValuePair<string, byte[]>[0];
            break;
          default:
            throw new LocalException("Unknown command: " + lName);
        }
        if (lArguments != null) {
          fWorker.SendData(StreamWorker.EncodeData(lName, true, StreamWorker.Int32ToBuffer(lReqId), lArguments));
        }
      }
      catch (Exception E) {
        try {
          // Errors while reporting are swallowed. This includes a NullReferenceException once
          // Disconnected has cleared fWorker.
          SendException(lReqId, lName, E);
        }
        catch { }
      }
    }

    public void Disconnected(StreamWorker aSender) {
      // Holds the server's client list lock while the handles close, so the client is dropped from
      // the list only after its items are disposed. The worker is cleared under it too, as another
      // client closing its handles under the lock may still send this one events.
      lock (fServer.fClients) {
        fWorker = null;
        fStream.Dispose();
        Cmd_CloseAllHandles();
        fServer.fClients.Remove(this);
      }
    }

    public void Dispose() {
      Disconnected(fWorker);
    }

    public void SendException(int aRequest, String aName, Exception anException) {
      KeyValuePair<string, byte[]>[] lArguments = null;
      // A ZeroConfException, including any subclass, is reported with the literal class
      // "ZeroConfException" plus its numeric Code. Any other exception reports only its runtime
      // type name and message.
      var lZC = anException as ZeroConfException;
      if (lZC != null) {
        lArguments = new KeyValuePair<string, byte[]>[]{
          new KeyValuePair<string, byte[]>("Class", Encoding.UTF8.GetBytes("ZeroConfException")),
          new KeyValuePair<string, byte[]>("Code", StreamWorker.Int32ToBuffer(lZC.Code)),
          new KeyValuePair<string, byte[]>("Message", Encoding.UTF8.GetBytes(lZC.Message))
        };
      }
      if (lArguments == null) {
        lArguments = new KeyValuePair<string, byte[]>[]{
            new KeyValuePair<string, byte[]>("Class", Encoding.UTF8.GetBytes(anException.GetType().Name)),
            new KeyValuePair<string, byte[]>("Message", Encoding.UTF8.GetBytes(anException.Message))
          };
      }
      // Example: a missing "aFullName" in ResolveAddress sends "ResolveAddress#Exception" under
      // the original request id, with Class "LocalException".
      fWorker.SendData(StreamWorker.EncodeData(aName + "#Exception", true, StreamWorker.Int32ToBuffer(aRequest), lArguments));
    }

    public void Cmd_RegisterService(String aName, String aService, String aDomain, int aFlags, String aHost, int aPort, byte[] aText, int aReqID) {
      // A null or empty domain becomes "local". Any other domain throws a plain Exception,
      // reported with Class "Exception".
      if (String.IsNullOrEmpty(aDomain)) {
        aDomain = "local";
      }
      if (aDomain != "local") {
        throw new Exception("Only 'local' domain support");
      }
      if (String.IsNullOrEmpty(aHost)) {
        // With no host given, the service is advertised on this machine's full host name from the
        // ZeroConf server.
        aHost = fServer.fServer.Fullname;
      }
      var lItem = new ZeroConfRegistration(fServer.Server, (ZeroConfRegistrationFlags)aFlags,
        aName, aService, aDomain,
        aHost,
        aPort, aText
      );
      var lGuid = Guid.NewGuid();
      // The closure captures lGuid, so every success or failure event names the handle the client
      // was given.
      lItem.Notification += delegate (ZeroConfRegistration Sender, ZeroConfRegistrationError Error) {
        if (Error == ZeroConfRegistrationError.NoError) {
          SendEvent_RegistrationSucceeded(lGuid.ToByteArray(), aName, aService, aDomain);
        }
        else {
          SendEvent_RegistrationFailed(lGuid.ToByteArray(), aName, aService, aDomain, (int)Error);
        }
      };
      // The handle reply goes out before Register, so the client learns the handle before any
      // event that carries it.
      fWorker.SendData(
        StreamWorker.EncodeData("RegisterService", true, StreamWorker.Int32ToBuffer(aReqID),
          new KeyValuePair<string, byte[]>(
            "aHandle", lGuid.ToByteArray()
          )
        )
      );
      lItem.Register();
      lock (fMyItems) {
        // The item is stored only after it has started. If Register or Start throws, it is never
        // added and no handle is kept for it.
        fMyItems.Add(lGuid, lItem);
      }
    }

    public string Cmd_GetMyHostName() {
      return fServer.Server.Fullname;
    }

    public void Cmd_ResolveAddress(String aFullName, int aReqID) {
      // Unlike the service commands, this performs no domain check and passes the name through as
      // given.
      var lItem = new ZeroConfAddressResolve(fServer.Server, aFullName, null);
      var lGuid = Guid.NewGuid();
      lItem.Callback += delegate (ZeroConfAddressResolve aSender, string aName, IPAddress anAddress) {
        // GetAddressBytes yields 4 bytes for IPv4 and 16 for IPv6, so the client tells the family
        // apart by length.
        SendEvent_ResolveAddressResult(lGuid.ToByteArray(), aName, anAddress.GetAddressBytes());
      };
      fWorker.SendData(
        StreamWorker.EncodeData("ResolveAddress", true, StreamWorker.Int32ToBuffer(aReqID),
          new KeyValuePair<string, byte[]>(
            "aHandle", lGuid.ToByteArray()
          )
        )
      );
      lItem.Start();
      lock (fMyItems) {
        fMyItems.Add(lGuid, lItem);
      }
    }

    public void Cmd_ResolveService(String aName, String aType, String aDomain, int aReqID) {
      if (String.IsNullOrEmpty(aDomain)) {
        aDomain = "local";
      }
      if (aDomain != "local") {
        throw new Exception("Only 'local' domain support");
      }
      var lItem = new ZeroConfServiceResolve(fServer.Server, aName, aType, aDomain, null);
      var lGuid = Guid.NewGuid();
      lItem.Callback += delegate (ZeroConfServiceResolve aSender, String aZname, String aZType, String aZDomain, string aLocalAddress, UInt16 aPort, byte[] aText) {
        SendEvent_ResolveServiceResult(lGuid.ToByteArray(), aZname, aZType, aZDomain, aLocalAddress, aPort, aText);
      };
      fWorker.SendData(
        StreamWorker.EncodeData("ResolveService", true, StreamWorker.Int32ToBuffer(aReqID),
          new KeyValuePair<string, byte[]>(
            "aHandle", lGuid.ToByteArray()
          )
        )
      );
      lItem.Start();
      lock (fMyItems) {
        fMyItems.Add(lGuid, lItem);
      }
    }

    public void Cmd_BrowseService(String aType, String aDomain, int aReqID) {
      if (String.IsNullOrEmpty(aDomain)) {
        aDomain = "local";
      }
      if (aDomain != "local") {
        throw new Exception("Only 'local' domain support");
      }
      var lItem = new ZeroConfBrowse(fServer.Server, aType, aDomain, null);
      var lGuid = Guid.NewGuid();
      lItem.Callback += delegate (ZeroConfBrowse aBrowser, string aName, string aType1, string aDomain1, ZeroConfBrowseFlags aFlags) {
        SendEvent_ResolveBrowseResult(lGuid.ToByteArray(), aName, aType1, aDomain1, (int)aFlags);
      };
      fWorker.SendData(
        StreamWorker.EncodeData("BrowseService", true, StreamWorker.Int32ToBuffer(aReqID),
          new KeyValuePair<string, byte[]>(
            "aHandle", lGuid.ToByteArray()
          )
        )
      );
      lItem.Start();
      lock (fMyItems) {
        fMyItems.Add(lGuid, lItem);
      }
    }

    public void Cmd_CloseHandle(byte[] aHandle) {
      IDisposable lItem;
      lock (fMyItems) {
        // new Guid(byte[]) needs exactly 16 bytes, as ToByteArray produced. Any other length
        // throws, and Data reports it as an exception.
        Guid lGuid = new Guid(aHandle);
        if (fMyItems.TryGetValue(lGuid, out lItem)) {
          lItem.Dispose();
          // An unknown or already closed handle is ignored without error.
          fMyItems.Remove(lGuid);
        }
      }
    }

    /// <summary>
    /// Disposes every item, then empties the map in one step under the same lock, so no handle
    /// survives a disconnect.
    /// </summary>
    public void Cmd_CloseAllHandles() {
      IDisposable lItem;
      lock (fMyItems) {
        foreach (Guid lGuid in fMyItems.Keys) {
          lItem = fMyItems[lGuid];
          lItem.Dispose();
        }
        fMyItems.Clear();
      }
    }

    public void SendEvent_RegistrationFailed(byte[] aHandle, String aName, String aService, String aDomain, int ErrorCode) {
      // Events use a fresh id from GenerateID rather than any request id, so clients match them to
      // requests only by aHandle.
      fWorker.SendData(StreamWorker.EncodeData("RegistrationFailed", true,
        StreamWorker.Int32ToBuffer(fWorker.GenerateID(false)),
        new KeyValuePair<string, byte[]>("aHandle", aHandle),
        new KeyValuePair<string, byte[]>("aName", Encoding.UTF8.GetBytes(aName)),
        new KeyValuePair<string, byte[]>("aService", Encoding.UTF8.GetBytes(aService)),
        new KeyValuePair<string, byte[]>("aDomain", Encoding.UTF8.GetBytes(aDomain)),
        new KeyValuePair<string, byte[]>("anErrorCode", StreamWorker.Int32ToBuffer(ErrorCode))
      ));
    }

    public void SendEvent_RegistrationSucceeded(byte[] aHandle, string aName, string aService, string aDomain) {
      fWorker.SendData(StreamWorker.EncodeData("RegistrationSucceeded", true,
        StreamWorker.Int32ToBuffer(fWorker.GenerateID(false)),
        new KeyValuePair<string, byte[]>("aHandle", aHandle),
        new KeyValuePair<string, byte[]>("aName", Encoding.UTF8.GetBytes(aName)),
        new KeyValuePair<string, byte[]>("aService", Encoding.UTF8.GetBytes(aService)),
        new KeyValuePair<string, byte[]>("aDomain", Encoding.UTF8.GetBytes(aDomain))
      ));
    }

    public void SendEvent_ResolveAddressResult(byte[] aHandle, string aFullName, byte[] anIP) {
      fWorker.SendData(StreamWorker.EncodeData("ResolveAddressResult", true,
        StreamWorker.Int32ToBuffer(fWorker.GenerateID(false)),
        new KeyValuePair<string, byte[]>("aHandle", aHandle),
        new KeyValuePair<string, byte[]>("aFullName", Encoding.UTF8.GetBytes(aFullName)),
        new KeyValuePair<string, byte[]>("anIP", anIP)
      ));

    }

    public void SendEvent_ResolveServiceResult(byte[] aHandle, string aName, string aType, string aDomain, string aLocalAddress, ushort aPort, byte[] aText) {
      fWorker.SendData(StreamWorker.EncodeData("ResolveServiceResult", true,
        StreamWorker.Int32ToBuffer(fWorker.GenerateID(false)),
        new KeyValuePair<string, byte[]>("aHandle", aHandle),
        new KeyValuePair<string, byte[]>("aName", Encoding.UTF8.GetBytes(aName)),
        new KeyValuePair<string, byte[]>("aType", Encoding.UTF8.GetBytes(aType)),
        new KeyValuePair<string, byte[]>("aDomain", Encoding.UTF8.GetBytes(aDomain)),
        new KeyValuePair<string, byte[]>("aLocalAddress", Encoding.UTF8.GetBytes(aLocalAddress)),
        new KeyValuePair<string, byte[]>("aPort", StreamWorker.Int32ToBuffer(aPort)),
        new KeyValuePair<string, byte[]>("aText", aText)
      ));

    }

    public void SendEvent_ResolveBrowseResult(byte[] aHandle, string aName, string aType, string aDomain, int aFlags) {
      fWorker.SendData(StreamWorker.EncodeData("ResolveBrowseResult", true,
        StreamWorker.Int32ToBuffer(fWorker.GenerateID(false)),
        new KeyValuePair<string, byte[]>("aHandle", aHandle),
        new KeyValuePair<string, byte[]>("aName", Encoding.UTF8.GetBytes(aName)),
        new KeyValuePair<string, byte[]>("aType", Encoding.UTF8.GetBytes(aType)),
        new KeyValuePair<string, byte[]>("aDomain", Encoding.UTF8.GetBytes(aDomain)),
        new KeyValuePair<string, byte[]>("aFlags", StreamWorker.Int32ToBuffer(aFlags))
      ));
    }
  }
}
