// HttpServerChannel: the server side of WinInetHttpClientChannel. Requests are POSTed to
// /<dispatcher> (the message's DefaultDispatcherName: /bin for BinMessage) and answered in the
// HTTP response body. Events wait in the message queue manager until the client's
// EventReceiver polls for them.
namespace BranoMex.SDK.Server
{
  using System;
  using System.IO;
  using System.Net;
  using System.Threading;

  [ServerChannel]
  public class HttpServerChannel : ServerChannel
  {
    /// <summary>
    /// Used when Port is never set.
    /// </summary>
    private const int DEFAULT_PORT = 8099;

    private string fBindAddress = "127.0.0.1";
    private int fPort = DEFAULT_PORT;
    private HttpListener fListener;
    private Thread fListenThread;

    public HttpServerChannel()
    {
    }

    /// <summary>
    /// Address listened on; loopback unless set.
    /// </summary>
    public string BindAddress
    {
      get { return fBindAddress; }
      set { fBindAddress = value; }
    }

    public int Port
    {
      get { return fPort; }
      set { fPort = value; }
    }

    protected override void IntActivate()
    {
      fListener = new HttpListener();
      // The prefix is built from BindAddress and Port only here, so changing either takes effect
      // on the next activation. HttpListener requires the trailing slash.
      fListener.Prefixes.Add(String.Format("http://{0}:{1}/", fBindAddress, fPort));
      fListener.Start();
      fListenThread = new Thread(ListenLoop);
      // A background thread, so a listener still blocked in GetContext does not keep the process
      // alive.
      fListenThread.IsBackground = true;
      fListenThread.Start(fListener);
    }

    protected override void IntDeactivate()
    {
      // Closing the listener makes the blocked GetContext throw, which ends ListenLoop. Join then
      // waits at most 5 seconds for that.
      fListener.Close();
      fListenThread.Join(5000);
    }

    private void ListenLoop(object aListener)
    {
      HttpListener lListener = (HttpListener)aListener;
      while (true)
      {
        HttpListenerContext lContext;
        try
        {
          lContext = lListener.GetContext();
        }
        catch (Exception)
        {
          return; // listener closed
        }
        // Each request runs on the thread pool so a slow dispatch does not hold up accepting the
        // next one.
        System.Threading.ThreadPool.QueueUserWorkItem(delegate { Process(lContext); });
      }
    }

    private void Process(HttpListenerContext aContext)
    {
      HttpListenerResponse lResponse = aContext.Response;
      try
      {
        string lDispatcher = "/" + ((Message)Message).DefaultDispatcherName;
        // The path is checked before the method, so a GET to another path gets 404, not 405.
        if (!String.Equals(aContext.Request.Url.AbsolutePath, lDispatcher, StringComparison.OrdinalIgnoreCase))
        {
          lResponse.StatusCode = 404;
          return;
        }
        if (aContext.Request.HttpMethod != "POST")
        {
          lResponse.StatusCode = 405;
          return;
        }
        MemoryStream lBody = new MemoryStream();
        aContext.Request.InputStream.CopyTo(lBody);
        byte[] lReply;
        try
        {
          lReply = DispatchMessage(this, lBody.ToArray());
        }
        catch (Exception e)
        {
          lResponse.StatusCode = 400;
          lResponse.StatusDescription = "Invalid message";
          return;
        }
        lResponse.StatusCode = 200;
        lResponse.ContentType = Message.ContentType;
        lResponse.ContentLength64 = lReply.Length;
        lResponse.OutputStream.Write(lReply, 0, lReply.Length);
      }
      catch (Exception)
      {
        // the client went away
      }
      finally
      {
        try
        {
          // Always closed, even after a 404, 405 or 400, so the client receives the status. A
          // failure while closing is ignored.
          lResponse.Close();
        }
        catch (Exception)
        {
        }
      }
    }
  }
}
