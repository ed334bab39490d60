namespace EvlaRa.DataLib
{
    /// <summary> 
    /// 排序方式(0:顺序排列,1:倒序排列)
    /// </summary>
    public enum OrderDirection
    {
        /// <summary>
        /// 排序方式_倒序排列
        /// </summary>        
        desc = 1,
        /// <summary>
        /// 排序方式_顺序排列
        /// </summary>        
        asc = 0,
        /// <summary>
        ///   没有排序
        /// </summary>       
        none = -1

    }
}
