/*
 * Inherits the session-manager activator but overrides CreateInstance so the server gets a new
 * Olympia on every CreateInstance call.
 */
namespace BranoMex.Olympia {
  using System.Runtime;
  using System.Runtime.InteropServices;
  using BranoMex.SDK;
  using BranoMex.SDK.Server;
  
  
  [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
  [ActivatorAttribute()]
  public class Olympia_Activator : OlympiaSessionManager_Activator {
    
    public Olympia_Activator() {
    }
    
    public override IROService CreateInstance() {
      return new Olympia();
    }
  }
}
