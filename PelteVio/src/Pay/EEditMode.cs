namespace PelteVio.Pay
{
	/// <summary>
	/// 编辑模式: CPara_N.EditMode 为 0 时新增 (CPay.Run180031To180034/Run180162To180167/Run180204To180214 以 EditMode==0 判新增)
	/// </summary>
	public enum EEditMode
	{
		New = 0
	}
}
