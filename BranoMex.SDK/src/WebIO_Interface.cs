/*
 * Handler signatures for web request and response events, taking sender and typed arguments.
 */
namespace BranoMex.SDK
{
    public delegate void WebHaveRequestEventHandler(object aSender, WebHaveRequestEventArgs ea);
    public delegate void WebHaveResponseEventHandler(object aSender, WebHaveResponseEventArgs ea);
}
