namespace PelteVio.Customer
{
    /// <summary>
    /// 列的数据类型: JsType 的名称即 CTableColumn 的类型串 ("Int" ...)
    /// </summary>
    public class CJsType
    {
        public enum JsType
        {
            Int
        }
    }
}
