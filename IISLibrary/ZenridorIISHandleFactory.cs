namespace IISLibrary
{
    /// <summary>
    /// 按名称（请求的 actiontype）创建处理对象，未知名称返回 null
    /// </summary>
    public class ZenridorIISHandleFactory
    {
        /// <summary>
        /// Returns a new handler on each call and passes the log delegate through. An unknown or
        /// null name yields null, so callers must check the result before using it.
        /// </summary>
        public IZenridorIISHandle CreateHandle(string v_name, write_log_delegate v_write_log)
        {
            // Null becomes empty, then the name is trimmed and lowercased, so " Cache " and
            // "CACHE" both select CacheHandle.
            switch ((v_name == null ? "" : v_name).Trim().ToLower())
            {
                case "cache":
                    return new CacheHandle(v_write_log);
                case "message":
                    return new MessageHandle(v_write_log);
                case "dashboard":
                    return new DashboardHandle(v_write_log);
                case "emailindex":
                    return new EmailIndexHandle(v_write_log);
                default:
                    return null;
            }
        }
    }
}
