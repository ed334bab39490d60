namespace PelteVio.Pay
{
	/// <summary>
	/// 编辑模式: CPara_N.EditMode 为 0 时新增 (CPay.5/16/20 以 EditMode==0 判新增)
	/// </summary>
	public enum EEditMode
	{
		New = 0
	}
}
