/*
 * Routes queries for many query-parameter types through one family of CDict.Query overloads. Each
 * overload hands the work to the parameter object's own Query method and returns that DataTable
 * unchanged. The compile-time type of v_para picks the overload. For most types there are four
 * shapes: sorted on a connection opened from CEnvironment's current connection string, sorted on a
 * caller's connection, paged with no connection argument, and paged on a caller's connection. The
 * paged shapes also pass back a record count through o_allrecord_cnt. None of these methods reads
 * or writes fields of CDict, so the only shared input is the connection string read on each
 * self-connecting call.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Dict
{
  public partial class CDict
  {
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2046 on a connection the caller owns; it is the only overload for
    /// this type in this part of the class. This signature lists the connection before the out
    /// count, but v_para.Query takes the out count first and the connection last, so the arguments
    /// are reordered on the way through.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2046 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      // The count is set to zero first. Because it is then passed as an out argument, v_para.Query
      // must assign it again, so on a normal return the caller sees the count from v_para.Query
      // rather than this zero.
      o_allrecord_cnt = 0;
      // v_connection stays owned by the caller: it is neither opened nor disposed here, so its
      // state before and after the call is up to the caller and v_para.Query.
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted query for CQueryPara_2049 that needs no connection from the caller; it builds and
    /// disposes its own, so each call creates a separate SqlConnection object.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2049 v_para, string v_sort)
    {
      // The connection string is read from CEnvironment.Instance() on every call and is not cached
      // in this class. The SqlConnection constructor does not open the connection, so opening it
      // is left to v_para.Query.
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        // Returning from inside the using block disposes the connection after v_para.Query
        // finishes. The returned DataTable is an in-memory ADO.NET object, so it stays readable
        // once the connection is gone.
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    /// <summary>
    /// Same sorted query on a connection the caller supplies, which lets several queries share one
    /// connection; this method neither opens nor closes it.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2049 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      // The unpaged shapes pass no OrderDirection, so any sort direction comes from whatever
      // v_sort carries or from v_para.Query's own default.
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2049 with no connection argument. Nothing is created or passed
    /// here, so how the database is reached is left entirely to that overload of v_para.Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2049 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      // Zeroed before the call, like the other paged overloads; the value the caller gets on
      // return comes from v_para.Query's out assignment.
      o_allrecord_cnt = 0;
      // v_pagesize, v_pageindex, v_sort and v_orderdirection are forwarded as they are, with no
      // range check here. Whether v_pageindex starts at zero or one, and what a page past the end
      // returns, are settled inside v_para.Query.
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query on the caller's connection; the connection moves from before the out parameter
    /// in this signature to the last argument of v_para.Query.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2049 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Unpaged, self-connecting query for CQueryPara_2052; the steps match the CQueryPara_2049
    /// version, and only the parameter type selects this overload.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2052 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        // If v_para.Query throws, the using block still disposes the connection before the
        // exception leaves this method.
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2052 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2052 with no connection argument. o_allrecord_cnt is filled by
    /// v_para.Query, and this method never compares it with the number of rows in the returned
    /// table.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2052 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2052 on the caller's connection; the reordering of the connection
    /// and count arguments is the same as for CQueryPara_2046.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2052 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted query for CQueryPara_2055 on a new connection built from CEnvironment's current
    /// connection string.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2055 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    /// <summary>
    /// Passing the caller's connection keeps its lifetime with the caller, so a connection that is
    /// already open can be reused without being closed here.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2055 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2055 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2055 on the caller's connection, with the count returned through
    /// o_allrecord_cnt.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2055 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Overloads are chosen by the compile-time type of v_para, so a call that passes a bare null
    /// for v_para is ambiguous among these two-argument overloads and does not compile; callers
    /// need a typed variable.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2057 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        // v_sort is passed through without any check here, so an empty or null sort string is
        // handled, or rejected, by v_para.Query.
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2057 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged shape for CQueryPara_2057 with no connection argument; like the other connectionless
    /// paged overloads, it adds nothing beyond forwarding the arguments.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2057 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2057 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2060.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2060 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        // The DataTable reference from v_para.Query is returned as is, with no filtering or
        // reshaping in CDict.
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2060 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2060 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2060 on the caller's connection; nothing here opens or checks
    /// v_connection before handing it on.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2060 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted query for CQueryPara_2061 on its own connection. Calling it in a loop creates and
    /// disposes one SqlConnection object per call, whereas the overload that takes a connection can
    /// reuse one.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2061 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2061 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2061 with no connection argument; the count and the page both
    /// come back from the same v_para.Query call.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2061 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2061 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2061 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2065. A change to CEnvironment's current
    /// connection string takes effect on the next call, because the string is read inside the
    /// method.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2065 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2065 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2065 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2065 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2065 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2067; the connection lives only for the
    /// duration of this call.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2067 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2067 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2067 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2067 on the caller's connection; v_orderdirection is passed
    /// beside v_sort, unlike in the unpaged shapes.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2067 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2070.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2070 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2070 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2070 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2070 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2070 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2071.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2071 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2071 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2071 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2071 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2071 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2074.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2074 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2074 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2074 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2074 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2074 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2075.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2075 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2075 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2075 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2075 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2075 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2078.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2078 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2078 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2078 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2078 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2078 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2080.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2080 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2080 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2080 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2080 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2080 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2085.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2085 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2085 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2085 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2085 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2085 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2086.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2086 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2086 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2086 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2086 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2086 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2088.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2088 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2088 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2088 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2088 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2088 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2089.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2089 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2089 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2089 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2089 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2089 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2090.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2090 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2090 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2090 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2090 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2090 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2091.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2091 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2091 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2091 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2091 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2091 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2093.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2093 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2093 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2093 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2093 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2093 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2063; these overloads follow the
    /// CQueryPara_2093 group and are not in numeric order, but overload resolution does not depend
    /// on declaration order.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2063 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2063 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2063 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2063 on the caller's connection.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2063 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Sorted, self-connecting query for CQueryPara_2062, the last type in this part of the class.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2062 v_para, string v_sort)
    {
      using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        return v_para.Query(v_sort, v_connection);
      }
    }
    #endregion
    #region NO
    public System.Data.DataTable Query(CQueryPara_2062 v_para, string v_sort, System.Data.SqlClient.SqlConnection v_connection)
    {
      return v_para.Query(v_sort, v_connection);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2062 with no connection argument.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2062 v_para, int v_pagesize, int v_pageindex, string v_sort,
        OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
    }
    #endregion
    #region NO
    /// <summary>
    /// Paged query for CQueryPara_2062 on the caller's connection. As in every paged overload here,
    /// the count is zeroed, then overwritten by v_para.Query, and the connection is left open or
    /// closed as the caller and v_para.Query leave it.
    /// </summary>
    public System.Data.DataTable Query(CQueryPara_2062 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,
        System.Data.SqlClient.SqlConnection v_connection, out int o_allrecord_cnt)
    {
      o_allrecord_cnt = 0;
      return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
    }
    #endregion
  }
}
