/*
 * Static helpers that turn query pieces into SQL text: an extension method maps an OperationMark
 * to its operator string, and a second method wraps a value as a quoted SQL string literal.
 */
namespace EvlaRa.DataLib
{
    /// <summary>
    /// 常用类名称格式转换
    /// </summary>
    public static class ConvertClass
    {
        /// <summary>
        /// 将用于查询的筛选符的枚举类型转换成相应的字符串
        /// </summary>
        /// <param name="v_operation">筛选符</param>
        /// <returns>筛选字符串</returns>
        public static string ConvertOperationMark(this OperationMark v_operation)
        {
            // Any OperationMark value not matched below, including an int cast to the enum outside
            // its members, leaves this empty string as the result.
            string mark = "";

            switch (v_operation)
            {
                case OperationMark.like:
                    mark = "like";
                    break;
                case OperationMark.大于:
                    mark = ">";
                    break;
                case OperationMark.大于等于:
                    mark = ">=";
                    break;
                case OperationMark.等于:
                    mark = "=";
                    break;
                case OperationMark.小于:
                    mark = "<";
                    break;
                case OperationMark.小于等于:
                    mark = "<=";
                    break;
                case OperationMark.In:
                    mark = "in";
                    break;
                case OperationMark.不等于:
                    mark = "!=";
                    break;
            }

            return mark;
        }

        /// <summary>
        /// 将筛选值转换成SQL字符串常量（两边加单引号，值中的单引号成对）
        /// </summary>
        /// <param name="v_value">筛选值</param>
        /// <returns>SQL字符串常量</returns>
        public static string ConvertDiBian(string v_value)
        {
            // Each single quote is doubled before wrapping, so it's becomes 'it''s', and null
            // gives ''.
            return "'" + (v_value == null ? "" : v_value.Replace("'", "''")) + "'";
        }
    }
}
