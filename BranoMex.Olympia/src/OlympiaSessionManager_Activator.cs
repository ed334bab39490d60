namespace BranoMex.Olympia {
  using System.Runtime;
  using System.Runtime.InteropServices;
  using BranoMex.SDK;
  using BranoMex.SDK.Server;
  
  
  /// <summary>
  /// Activator that hands the BranoMex SDK server a new OlympiaSessionManager for each instance
  /// request.
  /// </summary>
  [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
  [ActivatorAttribute()]
  public class OlympiaSessionManager_Activator : ServiceActivator {
    
    public OlympiaSessionManager_Activator() {
    }
    
    public override IROService CreateInstance() {
      return new OlympiaSessionManager();
    }
  }
}
