namespace PelteVio.Common
{
    /// <summary>
    /// 编辑方式：EditMode 为 APPEND(0) 时走查询/新增路径，其他值走编辑路径
    /// </summary>
    public class CEditMode
    {
        public const int APPEND = 0;
    }
}
