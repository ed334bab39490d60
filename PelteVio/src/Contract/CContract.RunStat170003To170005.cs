/*
 * Builds parameter lists for the contract statistics stored procedures coded 170003 and 170004 and
 * runs them on SQL Server, with wrappers for 170004 and 170005 that own their own connection. Each
 * three-argument Run maps the fields of its CPara_stat object to input parameters, sending blank
 * or default-date strings as DBNull. It appends output parameters typed from the same
 * ParaDescription table, puts a return-value slot first and calls the procedure on the caller's
 * connection and transaction. Exceptions become a failed CRunReturn and roll that transaction
 * back. The wrappers open a connection, begin a transaction and commit only when the inner call
 * reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
 
namespace PelteVio.Contract
{
    /// <summary>
    /// 合同统计表
    ///</summary>
	public partial class CContract
	{
        #region 公共方法
        /// <summary>
        /// 170003
        ///</summary>
        public CRunReturn Run( CPara_stat170003 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // This flag picks one of the two access paths below. True would call the query layer,
            // which can fill v_dtReturn; false calls the edit layer, which returns only a
            // Hashtable. As set here, the edit path is the one taken.
            bool v_sqlQuery = false;
            // Starts as an empty table and reaches CRunReturn unchanged when the edit path runs,
            // so callers get an empty table rather than null.
            DataTable v_dtReturn = new DataTable();
            // Replaced by whatever Hashtable the access call returns; if that call throws,
            // CRunReturn gets this empty table.
            Hashtable v_htOutput = new Hashtable();

            // The result starts as a success with no message, and only the catch blocks below
            // change it. A run that throws nothing is therefore reported as successful, whatever
            // code the procedure returns.
            bool v_bReturn = true;
            string v_strErrMsg = "";

            // Twenty-three slots: indexes 0 to 14 are inputs taken from v_para and 15 to 22 are
            // outputs. Each parameter takes its SqlDbType and Direction from
            // v_para.ParaDescription, looked up by field name plus a direction key. The
            // description table must therefore hold an entry for every name and key pair used
            // here.
            SqlParameter[] v_objParameters = new SqlParameter[23];
            // Plain inputs such as @OpCode take their value straight from the matching v_para
            // property, with no conversion or blank check.
            v_objParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_objParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_objParameters[0].Value =  v_para.OpCode ;
			
            v_objParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_objParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_objParameters[1].Value =  v_para.CustID ;
			
            v_objParameters[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType);
            v_objParameters[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            v_objParameters[2].Value =  v_para.PayModel ;
			
            v_objParameters[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            v_objParameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            v_objParameters[3].Value =  v_para.StartPlace ;
			
            v_objParameters[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            v_objParameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            v_objParameters[4].Value =  v_para.EndPlace ;
			
            v_objParameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_objParameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_objParameters[5].Value =  v_para.GoodsCode ;
			
            v_objParameters[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            v_objParameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Date filters arrive as strings. A value that is empty after trimming, or that
            // contains the default-date text searched for here, is sent as DBNull so the procedure
            // gets no bound. For example, "   " becomes DBNull. Any other value is passed as the
            // raw, untrimmed string. Trim runs outside any try block, so a null string throws
            // NullReferenceException out of Run before the database is called.
            if( v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[6].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[6].Value = v_para.SignDateB;
            }
			
            // The end of the sign-date range gets the same blank-or-default test. Each bound is
            // tested on its own, so one can be DBNull while the other carries a value.
            v_objParameters[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            v_objParameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if( v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[7].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[7].Value = v_para.SignDateE;
            }
			
            v_objParameters[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_objParameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_objParameters[8].Value =  v_para.MoneyKindID ;
			
            // The ready-date range bounds use the same DBNull substitution as the sign dates.
            v_objParameters[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            v_objParameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if( v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[9].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[9].Value = v_para.ReadyDateB;
            }
			
            v_objParameters[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            v_objParameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if( v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[10].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[10].Value = v_para.ReadyDateE;
            }
			
            // @StatRange is passed as given. In this procedure it comes before the finish-date
            // pair, and @ExecRange comes after them.
            v_objParameters[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            v_objParameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            v_objParameters[11].Value =  v_para.StatRange ;
			
            // The finish-date bounds (dtf and dtt prefixes as they stand) follow the same
            // blank-or-default rule and become DBNull when empty.
            v_objParameters[12] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_objParameters[12].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if( v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[12].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[12].Value = v_para.dtfFinish;
            }
			
            v_objParameters[13] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_objParameters[13].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if( v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[13].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[13].Value = v_para.dttFinish;
            }
			
            v_objParameters[14] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            v_objParameters[14].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            v_objParameters[14].Value =  v_para.ExecRange ;
			
            // From here on the output parameters get no Value. Their type and direction come from
            // the ParaDescription entry under the ReturnValue key, which is separate from the
            // Input entry. The Direction actually set is whatever IoType that entry holds.
            v_objParameters[15] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            v_objParameters[15].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[16] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
            v_objParameters[16].Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			
            // This shares the name @MoneyKindID with input slot 8 but reads the ReturnValue
            // description entry, so the two parameters can differ in type and direction.
            v_objParameters[17] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            v_objParameters[17].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[18] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_objParameters[18].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[19] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[19].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[20] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[20].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[21] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[21].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			
            // This is the last output slot, index 22, which is why the array above has 23 slots.
            v_objParameters[22] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            v_objParameters[22].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
            // Both branches build the same 24-slot array. They differ only in the access class,
            // the procedure name prefix, and whether a table comes back.
            if ( v_sqlQuery )
            {
                try
                {	
                    // This array has one more slot than v_objParameters so that index 0 can hold
                    // the return-value parameter. CopyTo at offset 1 shifts every entry up by one:
                    // @OpCode moves from 0 to 1 and @GoodsNum from 22 to 23.
                    SqlParameter[] outputPara = new SqlParameter[24];
                    if(v_objParameters.Length>0)
                    {
                        v_objParameters.CopyTo(outputPara,1);
                    }
                    // @tradesysreturn is an integer ReturnValue parameter. Nothing in this method
                    // reads it, so the success flag depends only on whether an exception occurred.
                    outputPara[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    outputPara[0].Direction = ParameterDirection.ReturnValue;	
                    // The procedure name is the prefix joined to the code, giving FTSP_170003.
                    // v_htOutput is passed by ref, so the call can replace it as well as return
                    // the table.
                    v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_" + "170003", outputPara ,v_connection, v_transaction, ref v_htOutput);
                }
                catch (Exception ex)
                {
                    // Any exception, including a SqlException from the procedure, becomes a failed
                    // result that keeps only the exception message.
                    v_bReturn = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else
            {
                // Same 24-slot layout as the query path, built before the try so that only the
                // database call is guarded.
                SqlParameter[] outputPara = new SqlParameter[24];
                if(v_objParameters.Length>0)
                {
                    v_objParameters.CopyTo(outputPara,1);
                }
                outputPara[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
                outputPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path calls FTStatSP_170003, a different prefix from the query path.
                    // Its returned Hashtable replaces v_htOutput, and v_dtReturn stays empty.
                    v_htOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_" + "170003", outputPara ,v_connection,v_transaction);
                }
                catch (Exception ex)
                {
                    v_bReturn = false;
                    v_strErrMsg = ex.Message;
                }
            }
            //返回调用SP的结果
            CRunReturn v_return = new CRunReturn(v_bReturn,v_strErrMsg, v_dtReturn, v_htOutput);

            // On failure the transaction is rolled back here, not by the caller. The Connection
            // check skips a transaction that has already been committed or rolled back: ADO.NET
            // sets its Connection to null, and calling Rollback on it would throw.
            if (v_return.IsSuccess == false&&v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            } 
            // The result is returned whether or not a rollback happened. A transaction supplied by
            // the caller is never committed here, so committing stays the caller's job.
            return v_return;
        }
		
        /// <summary>
        /// 170004
        ///</summary>
        public CRunReturn Run( CPara_stat170004 v_para)
        {
            // Owns the connection for one call: it opens a new SqlConnection from the current
            // environment's connection string, starts a transaction, and delegates to the
            // three-argument overload. If that overload fails, it has already rolled back. The
            // using block disposes the connection on every exit, including when the inner call
            // throws.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                // The transaction must exist before the call, because the inner overload hands it
                // to the access layer and rolls it back on failure.
                SqlTransaction v_transaction = v_conn.BeginTransaction();
                CRunReturn v_ret = Run(v_para, v_conn, v_transaction);
                if (v_ret.IsSuccess)
                {
                    // Commit happens only here. The inner overload never commits, so this wrapper
                    // controls both the commit and the connection's lifetime.
                    v_transaction.Commit();
                }
                // The return sits inside the using block, so the connection is disposed right
                // after the result is produced.
                return v_ret;
            }
        }

        public CRunReturn Run( CPara_stat170004 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Same pattern as the 170003 overload: the flag selects the edit path, the empty table
            // and the output Hashtable go into CRunReturn, and only the catch blocks record
            // failure.
            bool v_sqlQuery = false;
            DataTable v_dtReturn = new DataTable();
            Hashtable v_htOutput = new Hashtable();

            bool v_bReturn = true;
            string v_strErrMsg = "";

            // Twenty-two slots, one fewer than for 170003: fifteen inputs at 0 to 14 and seven
            // outputs at 15 to 21. There are no CustName or CustNo outputs, and PayModel is added
            // as an output.
            SqlParameter[] v_objParameters = new SqlParameter[22];
            v_objParameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            v_objParameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_objParameters[0].Value =  v_para.OpCode ;
			
            v_objParameters[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_objParameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_objParameters[1].Value =  v_para.CustID ;
			
            v_objParameters[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType);
            v_objParameters[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            v_objParameters[2].Value =  v_para.PayModel ;
			
            v_objParameters[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            v_objParameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            v_objParameters[3].Value =  v_para.StartPlace ;
			
            v_objParameters[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            v_objParameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            v_objParameters[4].Value =  v_para.EndPlace ;
			
            v_objParameters[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_objParameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_objParameters[5].Value =  v_para.GoodsCode ;
			
            v_objParameters[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            v_objParameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Blank or default-date text becomes DBNull, as in the 170003 overload, and a null
            // string throws from Trim before any call is made.
            if( v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[6].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[6].Value = v_para.SignDateB;
            }
			
            v_objParameters[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            v_objParameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if( v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[7].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[7].Value = v_para.SignDateE;
            }
			
            v_objParameters[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_objParameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_objParameters[8].Value =  v_para.MoneyKindID ;
			
            v_objParameters[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            v_objParameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if( v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[9].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[9].Value = v_para.ReadyDateB;
            }
			
            v_objParameters[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            v_objParameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if( v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[10].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[10].Value = v_para.ReadyDateE;
            }
			
            v_objParameters[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            v_objParameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            v_objParameters[11].Value =  v_para.StatRange ;
			
            // Unlike 170003, @ExecRange comes before the finish-date pair here. Slots 12 to 14
            // therefore hold different parameters in the two procedures, even though the names are
            // the same.
            v_objParameters[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            v_objParameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            v_objParameters[12].Value =  v_para.ExecRange ;
			
            v_objParameters[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_objParameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if( v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[13].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[13].Value = v_para.dtfFinish;
            }
			
            v_objParameters[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_objParameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if( v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_objParameters[14].Value = DBNull.Value;
            }
            else
            {
                v_objParameters[14].Value = v_para.dttFinish;
            }
			
            // @PayModel appears again, this time as an output read from the ReturnValue
            // description entry; input slot 2 still carries the caller's value.
            v_objParameters[15] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.ReturnValue].DataType);
            v_objParameters[15].Direction = v_para.ParaDescription["PayModel", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[16] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_objParameters[16].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[17] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[18] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[18].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[19] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            v_objParameters[19].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			
            v_objParameters[20] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            v_objParameters[20].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			
            // The @MoneyKindID output is last here, at index 21, while 170003 puts it at 17.
            v_objParameters[21] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            v_objParameters[21].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
            if ( v_sqlQuery )
            {
                try
                {	
                    // 23 slots: the return-value parameter at 0 plus the 22 built above, each
                    // shifted up by one, so the @MoneyKindID output lands at 22.
                    SqlParameter[] outputPara = new SqlParameter[23];
                    if(v_objParameters.Length>0)
                    {
                        v_objParameters.CopyTo(outputPara,1);
                    }
                    outputPara[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    outputPara[0].Direction = ParameterDirection.ReturnValue;	
                    // On this path the procedure name resolves to FTSP_170004.
                    v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_" + "170004", outputPara ,v_connection, v_transaction, ref v_htOutput);
                }
                catch (Exception ex)
                {
                    v_bReturn = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] outputPara = new SqlParameter[23];
                if(v_objParameters.Length>0)
                {
                    v_objParameters.CopyTo(outputPara,1);
                }
                outputPara[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
                outputPara[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path calls FTStatSP_170004 and keeps its Hashtable as the output;
                    // no rows come back in v_dtReturn.
                    v_htOutput = CSqlServerDataEditAcess.Instance().Run("FTStatSP_" + "170004", outputPara ,v_connection,v_transaction);
                }
                catch (Exception ex)
                {
                    v_bReturn = false;
                    v_strErrMsg = ex.Message;
                }
            }
            //返回调用SP的结果
            CRunReturn v_return = new CRunReturn(v_bReturn,v_strErrMsg, v_dtReturn, v_htOutput);

            // Same rollback rule as for 170003: only a failed result whose transaction still has a
            // live connection is rolled back.
            if (v_return.IsSuccess == false&&v_transaction!=null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            } 
            return v_return;
        }
		
        /// <summary>
        /// 170005
        ///</summary>
        public CRunReturn Run( CPara_stat170005 v_para)
        {
            // Connection-owning wrapper for 170005, with the same flow as the 170004 one. Overload
            // resolution sends the call to the three-argument Run that takes CPara_stat170005, and
            // the commit happens only when that call reports success.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                SqlTransaction v_transaction = v_conn.BeginTransaction();
                CRunReturn v_ret = Run(v_para, v_conn, v_transaction);
                if (v_ret.IsSuccess)
                {
                    // Reached only on success. After a failure, the inner overload has already
                    // rolled back and the using block still closes the connection.
                    v_transaction.Commit();
                }
                return v_ret;
            }
        }
        #endregion
	}
}
