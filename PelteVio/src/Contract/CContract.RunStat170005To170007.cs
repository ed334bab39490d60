/*
 * Runs the statistics stored procedures for codes 170005 and 170006 against SQL Server, and
 * provides self-contained entry points for 170006 and 170007 that manage their own connection and
 * transaction. Each transactional Run overload copies the fields of its CPara_stat object into a
 * SqlParameter array, using the object's ParaDescription (looked up by parameter name and
 * direction) for each SQL type and Direction. It then puts a return-value slot in front and
 * executes the procedure inside the caller's transaction. The overloads that take only a parameter
 * object open a connection from CEnvironment, begin a transaction, delegate to the three-argument
 * overload for the same parameter type, and commit only when the returned CRunReturn reports
 * success. A failed procedure call is rolled back inside the three-argument overload itself, so
 * callers see either a committed result or a rolled-back transaction plus an error message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Contract
{
    public partial class CContract
    {


        /// <summary>
        /// Executes the 170005 statistics procedure inside the given connection and transaction and
        /// wraps the outcome in a CRunReturn; on failure the supplied transaction is rolled back
        /// here, so the caller must not commit or reuse it afterwards.
        /// </summary>
        public CRunReturn Run( CPara_stat170005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // The flag is fixed to false, so execution always takes the edit branch below; the
            // query branch and its DataTable result are reached only if this value is changed.
            bool v_bolIsQueryOnly = false;
            // The edit branch never assigns this table, so callers of this overload receive an
            // empty DataTable and must read results from the hashtable.
            DataTable v_dtbReturn = new DataTable();
            Hashtable v_hasParaReturn = new Hashtable();
            bool v_bolIsSuccess = true;
            string v_strErrMsg = "";


            // Twenty-two parameters in a fixed order: indexes 0 to 14 carry input values and 15 to
            // 21 are result slots. The assignments below address them by position, so inserting or
            // reordering an entry here requires shifting every index that follows. MoneyKindID
            // appears twice, once looked up with Input and once with ReturnValue, because
            // ParaDescription is keyed by name and direction together.
            SqlParameter[] v_parameters =
    {
				
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
				new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType),
				new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
				new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
				new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType),
				new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType),
				new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType),
				new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType),
				new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType),
				new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType),
				new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType),
				new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType),
				new SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType),

	};

            
            // Direction comes from each descriptor's IoType rather than being hard-coded, so
            // ParaDescription, not this code, decides how each parameter is sent.
            v_parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.OpCode;
			v_parameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.CustID;
			v_parameters[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.PayModel;
			v_parameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.StartPlace;
			v_parameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.EndPlace;
			v_parameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.GoodsCode;
			v_parameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Blank dates and dates containing the 1900-01-01 sentinel are sent as SQL NULL, not
            // as text. For example, "  " trims to "" and "1900-01-01 00:00:00" matches IndexOf, so
            // both become DBNull.Value. Any other string is passed through unchanged. The string
            // must be non-null because Trim is called before the test.
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[6].Value = DBNull.Value;
            }
            else
            {
                v_parameters[6].Value = v_para.SignDateB;
            }
			v_parameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[7].Value = DBNull.Value;
            }
            else
            {
                v_parameters[7].Value = v_para.SignDateE;
            }
			// MoneyKindID is passed as-is without the blank-date check, like the other non-date
			// inputs.
			v_parameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.MoneyKindID;
			v_parameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[9].Value = DBNull.Value;
            }
            else
            {
                v_parameters[9].Value = v_para.ReadyDateB;
            }
			v_parameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[10].Value = DBNull.Value;
            }
            else
            {
                v_parameters[10].Value = v_para.ReadyDateE;
            }
			v_parameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.StatRange;
			v_parameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.ExecRange;
			v_parameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[13].Value = DBNull.Value;
            }
            else
            {
                v_parameters[13].Value = v_para.dtfFinish;
            }
			v_parameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[14].Value = DBNull.Value;
            }
            else
            {
                v_parameters[14].Value = v_para.dttFinish;
            }
			// The result slots only get a Direction and never a Value; after execution their
			// contents are expected to come back through the hashtable returned by the data-access
			// call.
			v_parameters[15].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].IoType;
			v_parameters[16].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			v_parameters[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[18].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[19].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[20].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			v_parameters[21].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;


            // Both branches build the same parameter array; the query branch also returns a
            // DataTable through CSqlServerDataQueryAcess and calls a procedure with a different
            // name than the edit branch.
            if (v_bolIsQueryOnly)
            {
                 try
                 {
                    // The array is one longer so the return-value parameter can occupy slot 0;
                    // CopyTo with offset 1 shifts the 22 parameters to positions 1 to 22.
                    SqlParameter[] all_parameters = new SqlParameter[v_parameters.Length + 1];
                    if (v_parameters.Length > 0)
                    {
                        v_parameters.CopyTo( all_parameters, 1);
                    }
                    // The procedure's integer return code is captured under the name
                    // @tradesysreturn, placed first ahead of the declared parameters.
                    all_parameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    all_parameters[0].Direction = ParameterDirection.ReturnValue;
                    v_dtbReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_170005", all_parameters, v_connection, v_transaction, ref v_hasParaReturn);
                }
                catch (Exception ex)
                {
                    v_bolIsSuccess = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else
            {


                // Same layout as the query branch: slot 0 is reserved for the return code and the
                // declared parameters follow from index 1.
                SqlParameter[] all_parameters = new SqlParameter[v_parameters.Length + 1];
                if (v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(all_parameters, 1);
                }
                // Built outside the try block, so an exception here is not converted into a failed
                // CRunReturn.
                all_parameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                all_parameters[0].Direction = ParameterDirection.ReturnValue;
			
                try
                {
                    // Runs FTStatSP_170005 in the caller's transaction; the returned hashtable
                    // replaces the empty one created at the top. Any exception is turned into
                    // IsSuccess false and its Message, not rethrown. Exceptions from the parameter
                    // building above are not caught and propagate without the rollback below.
                    v_hasParaReturn = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170005", all_parameters, v_connection, v_transaction);
					
                }
                catch (Exception ex)
                {
                    v_bolIsSuccess = false;
                    v_strErrMsg = ex.Message;
                }
			}

           
            // The result bundles the success flag, error text, the (empty) table and the returned
            // parameter values; the rollback decision is made from this object rather than from
            // the local flag.
            CRunReturn v_ret= new CRunReturn(v_bolIsSuccess, v_strErrMsg, v_dtbReturn, v_hasParaReturn);
            if (v_ret.IsSuccess == false)
            {
                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back. The check therefore skips a transaction that has already ended and
                // avoids calling Rollback on a null transaction.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return v_ret;	
			

        }

        /// <summary>
        /// Convenience entry point for 170006: it owns the whole unit of work, committing on
        /// success and relying on the inner overload to roll back on failure.
        /// </summary>
        public CRunReturn Run(CPara_stat170006 v_para)
        {
          // The connection is disposed when the method returns, including the early return inside
          // the block.
          using ( SqlConnection v_conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
          {
              v_conn.Open();
              // One transaction spans the procedure call so that its changes become visible only
              // through the Commit below.
              SqlTransaction v_tran = v_conn.BeginTransaction();
              CRunReturn v_ret =Run(v_para, v_conn, v_tran);
              // No Commit on failure, because the three-argument overload has already rolled the
              // transaction back by the time it returns.
              if (v_ret.IsSuccess)
              { 
                v_tran.Commit();
              }
              return v_ret;

          }
          
        }
        /// <summary>
        /// Same procedure-call flow as the 170005 overload, but it runs FTStatSP_170006. The first
        /// result slot at index 15 is SignDateView instead of EndCountry. On failure it rolls back
        /// the supplied transaction in the same way.
        /// </summary>
        public CRunReturn Run( CPara_stat170006 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bolIsQueryOnly = false;
            DataTable v_dtbReturn = new DataTable();
            Hashtable v_hasParaReturn = new Hashtable();
            bool v_bolIsSuccess = true;
            string v_strErrMsg = "";


            // Indexes 0 to 14 match the 170005 layout; index 15 is SignDateView, and the
            // positional assignments below depend on this order.
            SqlParameter[] v_parameters =
    {
				
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
				new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
				new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType),
				new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
				new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
				new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType),
				new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType),
				new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType),
				new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType),
				new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType),
				new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType),
				new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType),
				new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType),
				new SqlParameter("@SignDateView", v_para.ParaDescription["SignDateView", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType),
				new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType),

	};

            
            v_parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.OpCode;
			v_parameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.CustID;
			v_parameters[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.PayModel;
			v_parameters[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.StartPlace;
			v_parameters[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.EndPlace;
			v_parameters[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.GoodsCode;
			v_parameters[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Same sentinel rule as for 170005: an empty or 1900-01-01 date string becomes
            // DBNull.Value, and the strings must not be null because Trim runs first.
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[6].Value = DBNull.Value;
            }
            else
            {
                v_parameters[6].Value = v_para.SignDateB;
            }
			v_parameters[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[7].Value = DBNull.Value;
            }
            else
            {
                v_parameters[7].Value = v_para.SignDateE;
            }
			v_parameters[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.MoneyKindID;
			v_parameters[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[9].Value = DBNull.Value;
            }
            else
            {
                v_parameters[9].Value = v_para.ReadyDateB;
            }
			v_parameters[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[10].Value = DBNull.Value;
            }
            else
            {
                v_parameters[10].Value = v_para.ReadyDateE;
            }
			v_parameters[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.StatRange;
			v_parameters[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.ExecRange;
			v_parameters[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[13].Value = DBNull.Value;
            }
            else
            {
                v_parameters[13].Value = v_para.dtfFinish;
            }
			v_parameters[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                v_parameters[14].Value = DBNull.Value;
            }
            else
            {
                v_parameters[14].Value = v_para.dttFinish;
            }
			// As in the 170005 overload, the result slots get a Direction from their descriptors
			// and no Value.
			v_parameters[15].Direction = v_para.ParaDescription["SignDateView", ParameterDirection.ReturnValue].IoType;
			v_parameters[16].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			v_parameters[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[18].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[19].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			v_parameters[20].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			v_parameters[21].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;


            // Fixed to false above, so only the edit branch that calls FTStatSP_170006 runs and
            // v_dtbReturn stays empty.
            if (v_bolIsQueryOnly)
            {
                 try
                 {
                    SqlParameter[] all_parameters = new SqlParameter[v_parameters.Length + 1];
                    if (v_parameters.Length > 0)
                    {
                        v_parameters.CopyTo( all_parameters, 1);
                    }
                    all_parameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    all_parameters[0].Direction = ParameterDirection.ReturnValue;
                    v_dtbReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_170006", all_parameters, v_connection, v_transaction, ref v_hasParaReturn);
                }
                catch (Exception ex)
                {
                    v_bolIsSuccess = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else
            {


                SqlParameter[] all_parameters = new SqlParameter[v_parameters.Length + 1];
                if (v_parameters.Length > 0)
                {
                    v_parameters.CopyTo(all_parameters, 1);
                }
                all_parameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                all_parameters[0].Direction = ParameterDirection.ReturnValue;
			
                try
                {
                    // Failures are reported through the returned flag and message rather than
                    // thrown; the hashtable keeps its empty initial value when the call throws.
                    v_hasParaReturn = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170006", all_parameters, v_connection, v_transaction);
					
                }
                catch (Exception ex)
                {
                    v_bolIsSuccess = false;
                    v_strErrMsg = ex.Message;
                }
			}
            // Rollback runs only for a failed call on a still-active transaction; on success the
            // transaction is left open for the caller to commit.
            CRunReturn v_ret= new CRunReturn(v_bolIsSuccess, v_strErrMsg, v_dtbReturn, v_hasParaReturn);
            if (v_ret.IsSuccess == false)
            {
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }
            return v_ret;	
        }
		
		
       /// <summary>
       /// Entry point for 170007 with the same ownership pattern as the 170006 wrapper: it opens
       /// its own connection from the current environment's connection string and begins a
       /// transaction. It commits only when the delegated call reports success.
       /// </summary>
       public CRunReturn Run(CPara_stat170007 v_para)
        {
     using (SqlConnection v_conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
     {
              v_conn.Open();
              SqlTransaction v_tran = v_conn.BeginTransaction();
              // Overload resolution picks the three-argument Run that takes CPara_stat170007, so
              // the procedure-specific work happens there and this method only manages the
              // connection and the commit.
              CRunReturn v_ret =Run(v_para, v_conn, v_tran);
              if (v_ret.IsSuccess)
              { 
                v_tran.Commit();
              }
              return v_ret;
          }
        }

     

    }
}
