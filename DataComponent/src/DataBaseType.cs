namespace DataComponent
{
    /// <summary>
    /// 指定数据库类型
    /// </summary>
    public enum DataBaseType
    { 
        /// <summary>
        /// SQL Server 数据库
        /// </summary>
        SqlServer=1,

        /// <summary>
        /// MySql 数据库
        /// </summary>
        MySql=2
    }
}
