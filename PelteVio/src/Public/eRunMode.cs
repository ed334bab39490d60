namespace PelteVio.Public
{
    /// <summary>
    /// 运行方式：Get(0) 走返回数据表的查询路径，其他值走编辑路径
    /// </summary>
    public enum eRunMode
    {
        Get = 0
    }
}
