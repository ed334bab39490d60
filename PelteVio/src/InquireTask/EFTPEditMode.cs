namespace PelteVio.InquireTask
{
    /// <summary>
    /// FTSP 编辑方式：emAdd(0) 新增，走返回数据表的路径；其他值走编辑路径
    /// </summary>
    public enum EFTPEditMode
    {
        emAdd = 0
    }
}
