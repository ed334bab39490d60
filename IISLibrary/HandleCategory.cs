namespace IISLibrary
{
    /// <summary>
    /// 请求的处理类别
    /// </summary>
    public enum HandleCategory
    {
        /// <summary>
        /// The members have no explicit numbers. Adding one in the middle shifts the value of every
        /// later member.
        /// </summary>
        query,
        all,
        update,
        csupdate,
        clearset,
        clear,
        reload,
        reloadstatic,
        querycustom,
        tempmemcachedadd,
        tempmemcachedquery,
        tempmemcacheddel,
        updatecustominfo,
        updatecustsharelist,
        updatedict,
        updateuserinfo,
        updatecustomfields,
        querymanagemoudlepurview,
        querymanagepurview,
        queryselfpurview,
        updatestaticmemcache,
        querycustomlinker,
        verifycodepurview,
        verifyrecordeditpurview,
        updatelanguage,
        dellanguage,
        /// <summary>
        /// reindex and strategy_email go to EmailIndexHandle; handle_message and execute_message go
        /// to MessageHandle.
        /// </summary>
        reindex,
        strategy_email,
        handle_message,
        execute_message
    }
}
