/*
 * Wraps a set of SQL Server stored procedures, one Run overload per parameter class, each turning
 * that class's fields into SqlParameter objects whose types and directions come from the class's
 * ParaDescription lookup. The overloads that take a connection and transaction put an integer
 * return-value parameter named @tradesysreturn in front of those parameters. They then run the
 * procedure through either the query accessor, which yields a DataTable plus a Hashtable, or the
 * edit accessor, which yields only a Hashtable. Exceptions from that call are folded into a
 * CRunReturn rather than thrown, and on failure the given transaction is rolled back if it is
 * still live. The overloads that take only the parameter object open their own connection and
 * transaction, delegate to the three-argument overload and commit only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
public partial class CMessage
{
    /// <summary>
    /// Runs FTSP_150036 inside the caller's connection and transaction. The transaction is
    /// committed only by the caller, but it is rolled back here when the procedure call throws.
    /// Exceptions raised while building the parameters, for example from calling Trim on a null
    /// DateBegin, are outside the try blocks and reach the caller unchanged.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150036 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        // Fixed to true, so this overload always takes the query path and returns a DataTable; the
        // edit branch below is only reached if this flag is changed.
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        // Stays true unless one of the catch blocks below clears it; CRunReturn.IsSuccess is built
        // from this flag alone.
        bool yIsSuccess = true;
        // Holds the exception message on failure and stays empty on success, so callers can show
        // it directly.
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        // Each SqlParameter's SqlDbType is taken from ParaDescription, looked up by field name
        // together with a direction key. The same name can therefore select different descriptors
        // under different keys, as ToUser does here under Input and under ReturnValue. Array order
        // must match the index-based assignments that follow.
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[17] {
                    new System.Data.SqlClient.SqlParameter("@MsgType", v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@DateMode", v_para.ParaDescription["DateMode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@FromUser", v_para.ParaDescription["FromUser", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@DateBegin", v_para.ParaDescription["DateBegin", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@DateEnd", v_para.ParaDescription["DateEnd", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@GroupID", v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@Subject", v_para.ParaDescription["Subject", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@Content", v_para.ParaDescription["Content", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@IsRead", v_para.ParaDescription["IsRead", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ToUser", v_para.ParaDescription["ToUser", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@GUID", v_para.ParaDescription["GUID", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType ) 
                };
        // Direction is read from the descriptor's IoType, not from the direction key used in the
        // lookup, so the key only chooses which descriptor applies and the descriptor decides how
        // ADO.NET sends the parameter.
        yParameter[0].Direction = v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].IoType;
        yParameter[0].Value = v_para.MsgType;
        yParameter[1].Direction = v_para.ParaDescription["DateMode", System.Data.ParameterDirection.Input].IoType;
        yParameter[1].Value = v_para.DateMode;
        yParameter[2].Direction = v_para.ParaDescription["FromUser", System.Data.ParameterDirection.Input].IoType;
        yParameter[2].Value = v_para.FromUser;
        yParameter[3].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.Input].IoType;
        yParameter[3].Value = v_para.ToUser;
        yParameter[4].Direction = v_para.ParaDescription["DateBegin", System.Data.ParameterDirection.Input].IoType;
        // A blank start date, or one whose trimmed text contains the marker string, is sent as
        // DBNull rather than as text. For example, the marker followed by a time part still
        // matches through IndexOf and becomes DBNull, while any other non-blank value is passed
        // through unparsed as the original untrimmed string.
        if (v_para.DateBegin.Trim() == "" || v_para.DateBegin.Trim().IndexOf("1900-01-01") != -1)
        {
            yParameter[4].Value = System.DBNull.Value;
        }
        else
        {
            yParameter[4].Value = v_para.DateBegin;
        }
        yParameter[5].Direction = v_para.ParaDescription["DateEnd", System.Data.ParameterDirection.Input].IoType;
        // Same blank-or-marker rule as the start date, applied independently, so either end of the
        // range can be open while the other is set.
        if (v_para.DateEnd.Trim() == "" || v_para.DateEnd.Trim().IndexOf("1900-01-01") != -1)
        {
            yParameter[5].Value = System.DBNull.Value;
        }
        else
        {
            yParameter[5].Value = v_para.DateEnd;
        }
        yParameter[6].Direction = v_para.ParaDescription["GroupID", System.Data.ParameterDirection.Input].IoType;
        yParameter[6].Value = v_para.GroupID;
        // Parameters 7 to 16 get a direction but no value. Whatever the procedure writes back to
        // them stays on these same SqlParameter objects, which the caller can read only through
        // what the accessor puts into the result.
        yParameter[7].Direction = v_para.ParaDescription["Subject", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[8].Direction = v_para.ParaDescription["Content", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[9].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[10].Direction = v_para.ParaDescription["IsRead", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[11].Direction = v_para.ParaDescription["ReadTime", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[12].Direction = v_para.ParaDescription["MsgColor", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[13].Direction = v_para.ParaDescription["CreateUser", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[14].Direction = v_para.ParaDescription["ToUser", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[15].Direction = v_para.ParaDescription["GUID", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[16].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;
#endregion
        // With the flag fixed to true above, control always enters this branch and never the edit
        // branch below.
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // The array is one slot larger than yParameter so that slot 0 can hold the
                // return-value parameter. Here the 17 named parameters plus 1 give 18.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[18]; ;
                // Guards the copy for overloads that build an empty parameter array; in this
                // overload the length is 17, so the copy always runs.
                if (yParameter.Length > 0)
                {
                    // Copies references, not clones, into slots 1 to 17. The directions and values
                    // set above therefore travel with the parameters, and any output the procedure
                    // writes lands on the same objects held in yParameter.
                    yParameter.CopyTo(xParameter, 1);
                }
                // Slot 0 is the stored procedure's integer return code. It must be ReturnValue, or
                // SQL Server would expect an argument named @tradesysreturn.
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // The query accessor runs FTSP_150036 on the given connection and transaction. It
                // returns the first result set as a DataTable and fills yReturnData through the
                // ref argument, replacing the empty table and hashtable created above.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150036", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                // A failure leaves yData as the empty table created at the start, so callers get a
                // non-null table even when IsSuccess is false.
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[18]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                // The edit accessor returns only the hashtable; yData stays the empty table
                // created at the start.
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150036", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        // Bundles the flag, message, table and hashtable; this object is the only channel through
        // which results or errors leave the method.
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // SqlTransaction.Connection becomes null once a transaction has been committed or
            // rolled back. The check therefore skips transactions that are already finished, and
            // skips a null transaction passed by a caller not using one.
            v_transaction.Rollback();
        }
        // Returned in both outcomes. After a failure the transaction has already been rolled back
        // here, so the caller must not commit or roll it back again.
        return xReturn;
    }

    /// <summary>
    /// Self-contained entry point for FTSP_150039. It owns its connection and transaction, so a
    /// single call either commits or leaves nothing behind.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150039 v_para)
    {
        // The connection string comes from the current web environment. The using block disposes
        // the connection on every exit, including when Open or the inner Run throws.
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            // Every statement of the inner call runs in this one transaction, which lets the inner
            // Run undo all of them on failure.
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            // Commits only on success. On failure the inner Run has already rolled back, so
            // nothing is left to undo here.
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            // Returning from inside the using still disposes the connection after the result is
            // produced.
            return xReturn;
        }
    }
    /// <summary>
    /// Sends one input, ID, to FTSP_150039 and always takes the query path, returning rows as a
    /// DataTable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150039 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        // A single parameter, so the array passed to the accessor has 1 + 1 = 2 slots, with ID in
        // slot 1.
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[1] {
                    new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
        // Sent as given, with no blank or DBNull handling, unlike the dates in the FTSP_150036
        // overload.
        yParameter[0].Value = v_para.ID;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[2]; ;
                if (yParameter.Length > 0)
                {
                    // Puts the ID parameter in slot 1, behind the return-value parameter that is
                    // set next in slot 0.
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // Same query accessor, with the procedure name selecting FTSP_150039; the accessor
                // replaces both yData and yReturnData.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150039", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                // Only exceptions from the accessor call are caught. The message becomes
                // FailReason and the empty table stays in yData.
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[2]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150039", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // Rolls back the caller's transaction when this call failed and the transaction is
            // still live; the wrapper overload relies on this and never calls Rollback itself.
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Opens a connection and transaction for FTSP_150040 and commits them only when the inner call
    /// succeeds.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150040 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                // This commit is reached only after a successful inner call, which never rolls the
                // transaction back.
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Sends ID and MsgType as inputs to FTSP_150040 and always reads the result as a DataTable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150040 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        // Order here fixes the slots the procedure receives: ID goes to slot 1 and MsgType to slot
        // 2, after @tradesysreturn.
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[2] {
                    new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@MsgType", v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
        yParameter[0].Value = v_para.ID;
        yParameter[1].Direction = v_para.ParaDescription["MsgType", System.Data.ParameterDirection.Input].IoType;
        yParameter[1].Value = v_para.MsgType;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // Two inputs plus the return-value slot make 3.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[3]; ;
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // The accessor receives parameters in slot order. Parameter names are set
                // explicitly, so matching against the procedure's arguments depends on those
                // names.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150040", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[3]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150040", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Opens a connection and transaction for FTSP_150041 and commits only on success; a failed
    /// call has already been rolled back inside.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150041 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Sends OpCode and MsgID to FTSP_150041. The query path is fixed, so any rows come back in the
    /// DataTable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150041 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[2] {
                    new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@MsgID", v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
        yParameter[0].Value = v_para.OpCode;
        yParameter[1].Direction = v_para.ParaDescription["MsgID", System.Data.ParameterDirection.Input].IoType;
        // Like the other inputs, this value is passed without null or blank conversion; how a null
        // is sent is left to SqlParameter.
        yParameter[1].Value = v_para.MsgID;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // 2 inputs + 1 return-value slot = 3.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[3]; ;
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // Any procedure error thrown as an exception becomes FailReason below, instead of
                // propagating to the caller.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150041", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[3]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150041", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // Skipped when the transaction has already completed, which SqlTransaction reports
            // through a null Connection.
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Owns the connection and transaction for FTSP_150042 and commits only when the inner call
    /// reports success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150042 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Sends OpCode as the only input to FTSP_150042. Three more parameters are looked up under the
    /// ReturnValue key and given no value, and their actual direction comes from their descriptors.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150042 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        // OpCode is looked up twice, once under Input and once under ReturnValue. These are
        // separate descriptors that can differ in type and direction, and both end up as
        // parameters named @OpCode.
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[4] {
                    new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@MsgLID", v_para.ParaDescription["MsgLID", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@Linker", v_para.ParaDescription["Linker", System.Data.ParameterDirection.ReturnValue].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
        // Only the first parameter gets a value; slots 1 to 3 of yParameter are left without one.
        yParameter[0].Value = v_para.OpCode;
        // These three directions come from IoType. If a descriptor says Input while no value is
        // set, the parameter is sent without a value.
        yParameter[1].Direction = v_para.ParaDescription["MsgLID", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.ReturnValue].IoType;
        yParameter[3].Direction = v_para.ParaDescription["Linker", System.Data.ParameterDirection.ReturnValue].IoType;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // Four parameters plus the return-value slot make 5.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // The accessor replaces yData and yReturnData; on an exception both keep their
                // empty initial objects.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150042", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150042", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Owns the connection and transaction for FTSP_150043, which takes no inputs; commits only on
    /// success.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150043 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Calls FTSP_150043 with nothing but the return-value parameter and returns its rows as a
    /// DataTable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150043 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = true;
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        // Empty, because the procedure takes no arguments; the copy steps below are then skipped
        // by their length checks.
        System.Data.SqlClient.SqlParameter[] yParameter = new System.Data.SqlClient.SqlParameter[0];
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // One slot, holding only @tradesysreturn.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[1]; ;
                // False here because the array is empty, so nothing is copied and slot 0 is the
                // whole list.
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // The result depends only on the database state seen through this transaction,
                // since no arguments are sent.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150043", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[1]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150043", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Owns the connection and transaction for FTSP_150044. Because the inner call may take the
    /// edit path, the commit here is what makes its changes permanent.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150044 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Sends EditMode, ID, OpCode and GroupName to FTSP_150044. EditMode alone decides whether the
    /// result comes back as a DataTable or only as a hashtable.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150044 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = false;
        // EditMode 0 selects the query path. Any other value, for example 1 or -1, leaves the flag
        // false and takes the edit path, where yData stays the empty table.
        if (v_para.EditMode == 0) 
        {
            yIsQueryData = true;
        }
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[4] {
                    new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@GroupName", v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
        yParameter[0].Value = v_para.EditMode;
        // ID is looked up under InputOutput and its direction taken from that descriptor. The
        // value sent is v_para.ID, and whatever the procedure writes back stays on this
        // SqlParameter object.
        yParameter[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
        yParameter[1].Value = v_para.ID;
        yParameter[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
        yParameter[2].Value = v_para.OpCode;
        yParameter[3].Direction = v_para.ParaDescription["GroupName", System.Data.ParameterDirection.Input].IoType;
        // The last input; its position sets slot 4 in the array passed to the accessor.
        yParameter[3].Value = v_para.GroupName;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                // Four parameters plus the return-value slot make 5. The same layout is built
                // again in the edit branch.
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when EditMode is 0. The accessor returns rows and fills yReturnData
                // by ref.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150044", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                // Reached for every nonzero EditMode. The returned hashtable replaces yReturnData,
                // and CRunReturn carries the empty yData.
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150044", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // Undoes any changes made by the edit path in this transaction when the call threw.
            // The wrapper then skips its commit because IsSuccess is false.
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Owns the connection and transaction for FTSP_150045 and commits only on success, which is
    /// what makes edit-path changes permanent.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150045 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                xTransaction.Commit();
            }
            return xReturn;
        }
    }
    /// <summary>
    /// Sends EditMode, ID, GroupId and MemberNo to FTSP_150045, choosing the query or edit path by
    /// EditMode as the FTSP_150044 overload does.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150045 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
    {
        bool yIsQueryData = false;
        // EditMode 0 returns a DataTable; every other value goes to the edit accessor and returns
        // only the hashtable.
        if (v_para.EditMode == 0) 
        {
            yIsQueryData = true;
        }
        //新增数据
        System.Data.DataTable yData = new System.Data.DataTable();
        //修改数据的返回              
        System.Collections.Hashtable yReturnData = new System.Collections.Hashtable();
        #region //建立出参
        bool yIsSuccess = true;
        string yFailReason = "";
        #endregion
        #region//ORACLE参数池
        System.Data.SqlClient.SqlParameter[] yParameter = 
                new System.Data.SqlClient.SqlParameter[4] {
                    new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@GroupId", v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].DataType ), 
                    new System.Data.SqlClient.SqlParameter("@MemberNo", v_para.ParaDescription["MemberNo", System.Data.ParameterDirection.Input].DataType ) 
                };
        yParameter[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
        yParameter[0].Value = v_para.EditMode;
        yParameter[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
        // Looked up under InputOutput, so the descriptor can let the procedure write back to this
        // parameter; the sent value is v_para.ID.
        yParameter[1].Value = v_para.ID;
        yParameter[2].Direction = v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].IoType;
        yParameter[2].Value = v_para.GroupId;
        yParameter[3].Direction = v_para.ParaDescription["MemberNo", System.Data.ParameterDirection.Input].IoType;
        // MemberNo fills slot 4 of the array built below, after EditMode, ID and GroupId.
        yParameter[3].Value = v_para.MemberNo;
#endregion
        if (yIsQueryData == true)
        {
            //需要返回DATATABLE，调用需要返回值的
            try
            {
                System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
                if (yParameter.Length > 0)
                {
                    yParameter.CopyTo(xParameter, 1);
                }
                xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                xParameter[0].Direction = ParameterDirection.ReturnValue;

                // Query path for EditMode 0; on success yData holds the procedure's rows.
                yData = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_150045", xParameter, v_connection, v_transaction, ref yReturnData);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        else
        {
            //不需要返回DATATABLE，调用不需要返回值的
            System.Data.SqlClient.SqlParameter[] xParameter = new System.Data.SqlClient.SqlParameter[5]; ;
            if (yParameter.Length > 0)
            {
                yParameter.CopyTo(xParameter, 1);
            }
            xParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
            xParameter[0].Direction = ParameterDirection.ReturnValue;
            try
            {
                // Edit path for nonzero EditMode; exceptions are caught and turned into a failed
                // CRunReturn below.
                yReturnData = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_150045", xParameter, v_connection, v_transaction);
            }
            catch (Exception e)
            {
                yIsSuccess = false;
                yFailReason = e.Message;
            }
        }
        EvlaRa.DataLib.CRunReturn xReturn = new CRunReturn(yIsSuccess, yFailReason, yData, yReturnData);
        //前面错误，强制回滚
        if (!xReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
        {
            // Rolls back the caller's transaction, or the wrapper's own, when the call failed and
            // the transaction is still live.
            v_transaction.Rollback();
        }
        return xReturn;
    }

    /// <summary>
    /// Opens a connection from the current environment's connection string, begins a transaction
    /// and hands both, with the CPara_150046 parameters, to the three-argument Run.
    /// </summary>
    public EvlaRa.DataLib.CRunReturn Run(CPara_150046 v_para)
    {
        using (System.Data.SqlClient.SqlConnection xConnection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
        {
            xConnection.Open();
            System.Data.SqlClient.SqlTransaction xTransaction = xConnection.BeginTransaction();
            // The commit depends only on IsSuccess. Any rollback on failure is left to the called
            // method, so the wrapper never calls Rollback itself.
            EvlaRa.DataLib.CRunReturn xReturn = this.Run(v_para, xConnection, xTransaction);
            if (xReturn.IsSuccess)
            {
                // Commits everything the call did in this transaction; the connection is disposed
                // when the using block exits.
                xTransaction.Commit();
            }
            return xReturn;
        }
    }

}
}
