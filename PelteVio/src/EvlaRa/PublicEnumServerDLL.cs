/*
 * Enums marked Remotable, used in the remote message and login service signatures.
 */
namespace EvlaRa
{
    [BranoMex.SDK.Remotable]
    public enum EnumEditMode
    {
      Add=0,
      Del=1
    }

    [BranoMex.SDK.Remotable]
    public enum EnumUserStatus
    {
        OnLine = 0,
        OffLine = 1,
        IsLeave = 2,
        IsHide = 3,    
        IsBusy = 4
    }
}
