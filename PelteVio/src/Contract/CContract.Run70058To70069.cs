/*
 * Each Run overload turns one request object into SqlParameters and calls a fixed stored procedure
 * through a shared query or edit accessor. Any exception from that call is folded into a
 * CRunReturn rather than rethrown. The three-argument overloads work on a connection and
 * transaction the caller supplies, and they roll that transaction back when the result reports
 * failure. The one-argument overloads open their own connection from CEnvironment's current
 * connection string, start a transaction, delegate to the matching three-argument overload, and
 * commit only on success. A hard-coded tag_IsQuery flag picks the path: the 70058, 70061 and 70062
 * overloads read a DataTable, while the 70063 overload runs an edit and returns only the
 * Hashtable.
 */
namespace PelteVio.Contract
{
	#region Imports

	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
	using DataComponent.SqlServer;
	#endregion
	///<summary>
	///合同逻辑处理类
	///</summary>
	public partial class CContract
	{
        /// <summary>
        /// Searches through FTSP_70058 on the caller's connection and transaction. The caller owns
        /// both, but on failure this method rolls the transaction back itself, so the caller should
        /// commit only when IsSuccess is true. Exceptions raised while building parameters, before
        /// the try block, are not caught: for example, a null SignDateStart reaching Trim. They
        /// leave the method without touching the transaction.
        /// </summary>
        public CRunReturn Run(CPara_70058 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region
			// Fixed to true, so only the query branch below runs for this request. The edit branch
			// keeps the same parameter layout but is not reached.
			bool tag_IsQuery=true;
            // The result starts as an empty table and an empty Hashtable, so CRunReturn receives
            // non-null containers even when the call fails.
            DataTable v_dsData = new DataTable();
            Hashtable v_htRe = new Hashtable();
            // Stays true unless one of the catch blocks clears it, and is the success flag handed
            // to CRunReturn.
            bool v_result = true;
            string v_strErrMsg = "";
            //以下语句由生成器代生成,开发人员不要修改
            SqlParameter[] para = new SqlParameter[17];
            
            // Each parameter takes its SqlDbType and Direction from the request's ParaDescription
            // entry, looked up by name and direction. The request class therefore defines the
            // types. Indexes 0 to 6 are filters whose values are copied from the request.
            para[0] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
            para[0].Value = v_para.ContractNo;
            para[1] = new SqlParameter("@ContractState", v_para.ParaDescription["ContractState",ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["ContractState",ParameterDirection.Input].IoType;
            para[1].Value = v_para.ContractState;
            para[2] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType",ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ContractType",ParameterDirection.Input].IoType;
            para[2].Value = v_para.ContractType;
            para[3] = new SqlParameter("@StockState", v_para.ParaDescription["StockState",ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["StockState",ParameterDirection.Input].IoType;
            para[3].Value = v_para.StockState;
            para[4] = new SqlParameter("@CarryState", v_para.ParaDescription["CarryState",ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["CarryState",ParameterDirection.Input].IoType;
            para[4].Value = v_para.CarryState;
            para[5] = new SqlParameter("@SignDateStart", v_para.ParaDescription["SignDateStart",ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["SignDateStart",ParameterDirection.Input].IoType;
            // An empty or whitespace-only start date, or one containing the literal checked here,
            // is sent as DBNull. Example: "  " trims to "" and becomes DBNull. Any other text is
            // sent as the original string, not the trimmed one.
            if (v_para.SignDateStart.Trim() == "" || v_para.SignDateStart.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[5].Value=System.DBNull.Value;
            }
            else
            {
                    para[5].Value = v_para.SignDateStart;
            }
            para[6] = new SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
            // The end date follows the same rule independently of the start date, so one bound can
            // be DBNull while the other carries a value.
            if (v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[6].Value=System.DBNull.Value;
            }
            else
            {
                    para[6].Value = v_para.SignDateEnd;
            }
            
            // Indexes 7 to 16 are described from the entries keyed with
            // ParameterDirection.ReturnValue and are given no Value. The Direction each one
            // actually gets is whatever IoType its entry holds.
            para[7]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].DataType);
            para[7].Direction =v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].IoType;
            
            para[8]=new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].DataType);
            para[8].Direction =v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].IoType;
            
            para[9]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            para[9].Direction =v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
            
            para[10]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
            para[10].Direction =v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
            
            para[11]=new SqlParameter("@ShipPlan",v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].DataType);
            para[11].Direction =v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].IoType;
            
            para[12]=new SqlParameter("@StockPlan",v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].DataType);
            para[12].Direction =v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].IoType;
            
            // @ContractNo appears again here, described by its ReturnValue-keyed entry. It is
            // separate from the input parameter of the same name at index 0.
            para[13]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].DataType);
            para[13].Direction =v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].IoType;
            
            para[14]=new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].DataType);
            para[14].Direction =v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].IoType;
            
            para[15]=new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].DataType);
            para[15].Direction =v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].IoType;
            
            para[16]=new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
            para[16].Direction =v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
            
            
            // tag_IsQuery is a local constant, so this test always takes the query branch in this
            // overload.
            if(tag_IsQuery)
            {
                try
                {
                    // Sized one larger than para. The 17 request parameters are copied to indexes
                    // 1 to 17, and index 0 is reserved for the return code, so both array sizes
                    // must change together.
                    SqlParameter[] query_para=new SqlParameter[18];
            		// para has a fixed length of 17 here, so the copy always runs.
            		if(para.Length>0)
            		{
            			para.CopyTo(query_para,1);
            		}
            		// Fills the slot that CopyTo left empty at index 0 with an int ReturnValue
            		// parameter, which receives the procedure's integer return value.
            		query_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
            		query_para[0].Direction=ParameterDirection.ReturnValue;

                    // The query accessor returns the result table and receives v_htRe by
                    // reference. It can therefore fill or replace the Hashtable that is later
                    // passed to CRunReturn.
                    v_dsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_70058",query_para,v_connection,v_transaction,ref v_htRe);
                }
                catch(Exception ex)
                {
                    // Any exception from the query becomes a failed result that carries only
                    // ex.Message. The exception type and stack trace are not kept.
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else// 更新操作
            {
                // Not reached while tag_IsQuery is true. It builds the same 18-slot array, but its
                // call replaces v_htRe and leaves v_dsData as the empty table.
                SqlParameter[] update_para=new SqlParameter[18];
        		if(para.Length>0)
        		{
        			para.CopyTo(update_para,1);
        		}
        		update_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
        		update_para[0].Direction=ParameterDirection.ReturnValue;


                	// 开始执行

        		try
                {
                    // The edit accessor returns a Hashtable instead of a DataTable, so no rows
                    // come back on this path.
                    v_htRe = CSqlServerDataEditAcess.Instance().Run("FTSP_70058",update_para,v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }            
            }
            // Failure is checked through IsSuccess on the built result, not through v_result
            // directly. CRunReturn's reading of the values passed in therefore decides whether a
            // rollback happens.
            CRunReturn v_runReturn = new CRunReturn(v_result,v_strErrMsg,v_dsData,v_htRe );
            if(!v_runReturn.IsSuccess)
    		{
    			// After a commit or rollback, SqlTransaction.Connection returns null. This check
    			// therefore skips a transaction that has already completed, as well as a null
    			// transaction, which simply means nothing is rolled back.
    			if(v_transaction != null && v_transaction.Connection!=null)
    				v_transaction.Rollback();
    			// On failure the caller receives the result after the rollback, so the transaction
    			// it passed in can no longer be committed.
    			return v_runReturn;
    		}
    		return v_runReturn;
            #endregion
        }
        /// <summary>
        /// Standalone entry point for CPara_70061 requests. It opens a new connection, begins a
        /// transaction and passes both to the three-argument overload. It commits only when
        /// IsSuccess is true; on failure the inner overload has already rolled back.
        /// </summary>
        public CRunReturn Run(CPara_70061 v_para)
        {
            #region

            // Open and BeginTransaction sit outside any try, so a connection failure reaches the
            // caller as an exception rather than as a CRunReturn. The using block disposes the
            // connection on every exit.
            using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
		        v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				
                CRunReturn v_Info = Run(v_para,v_connection,v_transaction);

                // If the inner overload throws from its uncaught setup code, nothing is committed.
                // Disposing the connection then ends the still-open transaction.
                if (v_Info.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_Info;
            }

            #endregion
        }
        /// <summary>
        /// Same flow as the FTSP_70058 overload, but calls FTSP_70061 with 19 request parameters.
        /// It also rolls back the caller's transaction on failure.
        /// </summary>
        public CRunReturn Run(CPara_70061 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region
			// Fixed to true, so this overload always queries and fills v_dsData.
			bool tag_IsQuery=true;
            DataTable v_dsData = new DataTable();
            Hashtable v_htRe = new Hashtable();
            bool v_result = true;
            string v_strErrMsg = "";
            //以下语句由生成器代生成,开发人员不要修改
            SqlParameter[] para = new SqlParameter[19];
            
            para[0] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
            para[0].Value = v_para.ContractNo;
            para[1] = new SqlParameter("@ContractState", v_para.ParaDescription["ContractState",ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["ContractState",ParameterDirection.Input].IoType;
            para[1].Value = v_para.ContractState;
            para[2] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType",ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ContractType",ParameterDirection.Input].IoType;
            para[2].Value = v_para.ContractType;
            para[3] = new SqlParameter("@StockState", v_para.ParaDescription["StockState",ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["StockState",ParameterDirection.Input].IoType;
            para[3].Value = v_para.StockState;
            para[4] = new SqlParameter("@CarryState", v_para.ParaDescription["CarryState",ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["CarryState",ParameterDirection.Input].IoType;
            para[4].Value = v_para.CarryState;
            para[5] = new SqlParameter("@SignDateStart", v_para.ParaDescription["SignDateStart",ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["SignDateStart",ParameterDirection.Input].IoType;
            // Same blank-or-literal rule as the other date filters. A null SignDateStart throws
            // here, outside the try.
            if (v_para.SignDateStart.Trim() == "" || v_para.SignDateStart.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[5].Value=System.DBNull.Value;
            }
            else
            {
                    para[5].Value = v_para.SignDateStart;
            }
            para[6] = new SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
            if (v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[6].Value=System.DBNull.Value;
            }
            else
            {
                    para[6].Value = v_para.SignDateEnd;
            }
            
            // Indexes 7 to 18 come from ReturnValue-keyed entries and have no Value. Compared with
            // the FTSP_70058 layout, @NoticePlan is inserted at 13 and @StockNo is appended at 18.
            para[7]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].DataType);
            para[7].Direction =v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].IoType;
            
            para[8]=new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].DataType);
            para[8].Direction =v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].IoType;
            
            para[9]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            para[9].Direction =v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
            
            para[10]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
            para[10].Direction =v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
            
            para[11]=new SqlParameter("@ShipPlan",v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].DataType);
            para[11].Direction =v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].IoType;
            
            para[12]=new SqlParameter("@StockPlan",v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].DataType);
            para[12].Direction =v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].IoType;
            
            para[13]=new SqlParameter("@NoticePlan",v_para.ParaDescription["NoticePlan",ParameterDirection.ReturnValue].DataType);
            para[13].Direction =v_para.ParaDescription["NoticePlan",ParameterDirection.ReturnValue].IoType;
            
            // A second @ContractNo at index 14, built from the ReturnValue-keyed description
            // rather than the input one at index 0.
            para[14]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].DataType);
            para[14].Direction =v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].IoType;
            
            para[15]=new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].DataType);
            para[15].Direction =v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].IoType;
            
            para[16]=new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].DataType);
            para[16].Direction =v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].IoType;
            
            para[17]=new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
            para[17].Direction =v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
            
            para[18]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].DataType);
            para[18].Direction =v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].IoType;
            
            if(tag_IsQuery)
            {
                try
                {
                    // Twenty slots: the return code at index 0 and request parameters 0 to 18
                    // shifted to indexes 1 to 19.
                    SqlParameter[] query_para=new SqlParameter[20];
            		if(para.Length>0)
            		{
            			para.CopyTo(query_para,1);
            		}
            		query_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
            		query_para[0].Direction=ParameterDirection.ReturnValue;

                    // The result table and the ref Hashtable both go into the returned CRunReturn.
                    v_dsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_70061",query_para,v_connection,v_transaction,ref v_htRe);
                }
                catch(Exception ex)
                {
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else// 更新操作
            {
                SqlParameter[] update_para=new SqlParameter[20];
        		if(para.Length>0)
        		{
        			para.CopyTo(update_para,1);
        		}
        		update_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
        		update_para[0].Direction=ParameterDirection.ReturnValue;


                	// 开始执行

        		try
                {
                    // Not reached while tag_IsQuery is true. If it ran, the Hashtable returned
                    // here would replace the empty one.
                    v_htRe = CSqlServerDataEditAcess.Instance().Run("FTSP_70061",update_para,v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }            
            }
            // Built the same way as in the other overloads, so failure handling below is driven by
            // IsSuccess.
            CRunReturn v_runReturn = new CRunReturn(v_result,v_strErrMsg,v_dsData,v_htRe );
            if(!v_runReturn.IsSuccess)
    		{
    			// Rolls back only a live transaction; one already committed or rolled back has a
    			// null Connection and is skipped.
    			if(v_transaction != null && v_transaction.Connection!=null)
    				v_transaction.Rollback();
    			return v_runReturn;
    		}
    		return v_runReturn;
            #endregion
        }
        /// <summary>
        /// Wrapper for CPara_70062. It opens its own connection and transaction, delegates, and
        /// commits only on success.
        /// </summary>
        public CRunReturn Run(CPara_70062 v_para)
        {
            #region

            using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
		        v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				
                // The three-argument overload rolls back on failure, so this wrapper needs only
                // the commit branch.
                CRunReturn v_Info = Run(v_para,v_connection,v_transaction);

                if (v_Info.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_Info;
            }

            #endregion
        }
        public CRunReturn Run(CPara_70062 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region
			// Fixed to true, so only the query branch runs.
			bool tag_IsQuery=true;
            DataTable v_dsData = new DataTable();
            Hashtable v_htRe = new Hashtable();
            bool v_result = true;
            string v_strErrMsg = "";
            //以下语句由生成器代生成,开发人员不要修改
            SqlParameter[] para = new SqlParameter[22];
            
            para[0] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
            para[0].Value = v_para.ContractNo;
            para[1] = new SqlParameter("@ContractState", v_para.ParaDescription["ContractState",ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["ContractState",ParameterDirection.Input].IoType;
            para[1].Value = v_para.ContractState;
            para[2] = new SqlParameter("@ContractType", v_para.ParaDescription["ContractType",ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ContractType",ParameterDirection.Input].IoType;
            para[2].Value = v_para.ContractType;
            para[3] = new SqlParameter("@StockState", v_para.ParaDescription["StockState",ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["StockState",ParameterDirection.Input].IoType;
            para[3].Value = v_para.StockState;
            para[4] = new SqlParameter("@CarryState", v_para.ParaDescription["CarryState",ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["CarryState",ParameterDirection.Input].IoType;
            para[4].Value = v_para.CarryState;
            para[5] = new SqlParameter("@SignDateStart", v_para.ParaDescription["SignDateStart",ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["SignDateStart",ParameterDirection.Input].IoType;
            // Blank, whitespace-only, or containing the checked literal: sent as DBNull. Otherwise
            // the untrimmed string is sent.
            if (v_para.SignDateStart.Trim() == "" || v_para.SignDateStart.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[5].Value=System.DBNull.Value;
            }
            else
            {
                    para[5].Value = v_para.SignDateStart;
            }
            para[6] = new SqlParameter("@SignDateEnd", v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
            // Checked separately from the start date, so a one-sided date range reaches the
            // procedure with DBNull on the other side.
            if (v_para.SignDateEnd.Trim() == "" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!= -1)
            {
                    para[6].Value=System.DBNull.Value;
            }
            else
            {
                    para[6].Value = v_para.SignDateEnd;
            }
            
            para[7]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].DataType);
            para[7].Direction =v_para.ParaDescription["ContractID",ParameterDirection.ReturnValue].IoType;
            
            para[8]=new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].DataType);
            para[8].Direction =v_para.ParaDescription["StockID",ParameterDirection.ReturnValue].IoType;
            
            para[9]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            para[9].Direction =v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
            
            para[10]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
            para[10].Direction =v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
            
            para[11]=new SqlParameter("@ShipPlan",v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].DataType);
            para[11].Direction =v_para.ParaDescription["ShipPlan",ParameterDirection.ReturnValue].IoType;
            
            para[12]=new SqlParameter("@StockPlan",v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].DataType);
            para[12].Direction =v_para.ParaDescription["StockPlan",ParameterDirection.ReturnValue].IoType;
            
            // Indexes 13 to 17 are the plan parameters specific to this procedure. Like the other
            // ReturnValue-keyed parameters, they carry no Value.
            para[13]=new SqlParameter("@ListStockPlan",v_para.ParaDescription["ListStockPlan",ParameterDirection.ReturnValue].DataType);
            para[13].Direction =v_para.ParaDescription["ListStockPlan",ParameterDirection.ReturnValue].IoType;
            
            para[14]=new SqlParameter("@OutPlan",v_para.ParaDescription["OutPlan",ParameterDirection.ReturnValue].DataType);
            para[14].Direction =v_para.ParaDescription["OutPlan",ParameterDirection.ReturnValue].IoType;
            
            para[15]=new SqlParameter("@ReadyPlan",v_para.ParaDescription["ReadyPlan",ParameterDirection.ReturnValue].DataType);
            para[15].Direction =v_para.ParaDescription["ReadyPlan",ParameterDirection.ReturnValue].IoType;
            
            para[16]=new SqlParameter("@NoticePlan",v_para.ParaDescription["NoticePlan",ParameterDirection.ReturnValue].DataType);
            para[16].Direction =v_para.ParaDescription["NoticePlan",ParameterDirection.ReturnValue].IoType;
            
            para[17]=new SqlParameter("@PayInPlan",v_para.ParaDescription["PayInPlan",ParameterDirection.ReturnValue].DataType);
            para[17].Direction =v_para.ParaDescription["PayInPlan",ParameterDirection.ReturnValue].IoType;
            
            // @ContractNo is repeated at index 18 from its ReturnValue-keyed description. The
            // input @ContractNo stays at index 0.
            para[18]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].DataType);
            para[18].Direction =v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].IoType;
            
            para[19]=new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].DataType);
            para[19].Direction =v_para.ParaDescription["ExecStatus",ParameterDirection.ReturnValue].IoType;
            
            para[20]=new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].DataType);
            para[20].Direction =v_para.ParaDescription["ApproveStatus",ParameterDirection.ReturnValue].IoType;
            
            para[21]=new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
            para[21].Direction =v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
            
            if(tag_IsQuery)
            {
                try
                {
                    // Twenty-three slots: the return code at index 0 and the 22 request parameters
                    // at indexes 1 to 22.
                    SqlParameter[] query_para=new SqlParameter[23];
            		if(para.Length>0)
            		{
            			para.CopyTo(query_para,1);
            		}
            		query_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
            		query_para[0].Direction=ParameterDirection.ReturnValue;

                    // Passes the caller's connection and transaction, so the query sees
                    // uncommitted work already done in that transaction.
                    v_dsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_70062",query_para,v_connection,v_transaction,ref v_htRe);
                }
                catch(Exception ex)
                {
                    // Only the message survives; the caller must read it from the returned
                    // CRunReturn, since nothing is rethrown.
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else// 更新操作
            {
                SqlParameter[] update_para=new SqlParameter[23];
        		if(para.Length>0)
        		{
        			para.CopyTo(update_para,1);
        		}
        		update_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
        		update_para[0].Direction=ParameterDirection.ReturnValue;


                	// 开始执行

        		try
                {
                    v_htRe = CSqlServerDataEditAcess.Instance().Run("FTSP_70062",update_para,v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }            
            }
            // An empty DataTable on failure, plus whatever the accessor left in v_htRe before it
            // threw.
            CRunReturn v_runReturn = new CRunReturn(v_result,v_strErrMsg,v_dsData,v_htRe );
            if(!v_runReturn.IsSuccess)
    		{
    			if(v_transaction != null && v_transaction.Connection!=null)
    				v_transaction.Rollback();
    			return v_runReturn;
    		}
    		return v_runReturn;
            #endregion
        }
        /// <summary>
        /// Wrapper for CPara_70063. Because the inner overload performs an edit, this commit is
        /// what makes the change persist.
        /// </summary>
        public CRunReturn Run(CPara_70063 v_para)
        {
            #region

            using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
		        v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				
                // The procedure runs inside this wrapper's own transaction, so a failure leaves no
                // partial edit behind once rollback or dispose ends it.
                CRunReturn v_Info = Run(v_para,v_connection,v_transaction);

                if (v_Info.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_Info;
            }

            #endregion
        }
        /// <summary>
        /// Runs FTSP_70063 as an edit rather than a query. The returned CRunReturn carries an empty
        /// DataTable and only the Hashtable from the edit accessor.
        /// </summary>
        public CRunReturn Run(CPara_70063 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region
			// Fixed to false, so the query branch below is skipped and the edit branch always
			// runs.
			bool tag_IsQuery=false;
            DataTable v_dsData = new DataTable();
            Hashtable v_htRe = new Hashtable();
            bool v_result = true;
            string v_strErrMsg = "";
            //以下语句由生成器代生成,开发人员不要修改
            SqlParameter[] para = new SqlParameter[2];
            
            // Only two inputs, ContractID and PartsType, both copied straight from the request.
            // They get no blank-to-DBNull handling like the date filters in the query overloads.
            para[0] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
            para[0].Value = v_para.ContractID;
            para[1] = new SqlParameter("@PartsType", v_para.ParaDescription["PartsType",ParameterDirection.Input].DataType);
            para[1].Direction = v_para.ParaDescription["PartsType",ParameterDirection.Input].IoType;
            para[1].Value = v_para.PartsType;
            
            
            // Not reached in this overload, because tag_IsQuery is false.
            if(tag_IsQuery)
            {
                try
                {
                    SqlParameter[] query_para=new SqlParameter[3];
            		if(para.Length>0)
            		{
            			para.CopyTo(query_para,1);
            		}
            		query_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
            		query_para[0].Direction=ParameterDirection.ReturnValue;

                    v_dsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_70063",query_para,v_connection,v_transaction,ref v_htRe);
                }
                catch(Exception ex)
                {
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }
            }
            else// 更新操作
            {
                // Three slots: the return code at index 0, ContractID at 1 and PartsType at 2.
                // Unlike the query branches, this array is built outside the try, so a failure
                // here escapes the method.
                SqlParameter[] update_para=new SqlParameter[3];
        		if(para.Length>0)
        		{
        			para.CopyTo(update_para,1);
        		}
        		update_para[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
        		update_para[0].Direction=ParameterDirection.ReturnValue;


                	// 开始执行

        		try
                {
                    // The edit accessor's Hashtable replaces the empty one created at the top. If
                    // the call throws, v_htRe keeps that empty instance.
                    v_htRe = CSqlServerDataEditAcess.Instance().Run("FTSP_70063",update_para,v_connection, v_transaction);
                }
                catch(Exception ex)
                {
                    // The error message goes into the result, and the rollback below then undoes
                    // the edit in the caller's transaction.
                    v_result = false;
                    v_strErrMsg = ex.Message;
                }            
            }
            // When reached through the one-argument overload, a failed edit is rolled back here,
            // so nothing from FTSP_70063 is committed.
            CRunReturn v_runReturn = new CRunReturn(v_result,v_strErrMsg,v_dsData,v_htRe );
            if(!v_runReturn.IsSuccess)
    		{
    			// The same liveness check as in the query overloads, so a transaction the caller
    			// already finished is not rolled back twice.
    			if(v_transaction != null && v_transaction.Connection!=null)
    				v_transaction.Rollback();
    			return v_runReturn;
    		}
    		return v_runReturn;
            #endregion
        }
        /// <summary>
        /// Wrapper for CPara_70069 requests. It opens its own connection and transaction and passes
        /// them to the Run overload that takes a CPara_70069 with a connection and transaction.
        /// </summary>
        public CRunReturn Run(CPara_70069 v_para)
        {
            #region

            // The connection string comes from CEnvironment; failures opening the connection or
            // starting the transaction are not caught.
            using (SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
		        v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
				
                CRunReturn v_Info = Run(v_para,v_connection,v_transaction);

                // There is no explicit rollback in this wrapper. When IsSuccess is false, the
                // transaction is left uncommitted, and disposing the connection at the end of the
                // using block ends it.
                if (v_Info.IsSuccess)
                {
                    v_transaction.Commit();
                }

                return v_Info;
            }

            #endregion
        }
        
    }
}
