/*
 * Runs a statistics stored procedure for mail data inside the caller's connection and transaction.
 * It builds nine typed parameters from a CPara_stat20056 and prepends a return-value slot. It then
 * calls a data-access singleton and wraps the outcome in a CRunReturn, rolling the transaction
 * back if the call failed.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// Exceptions thrown by the procedure call are caught and reported through the CRunReturn
		/// rather than rethrown; exceptions while building parameters are not caught. The caller
		/// owns the connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_stat20056 v_para, SqlConnection v_connection, SqlTransaction v_transaction)

		{
			// Chooses between the query path (FTSP_20056, which fills a DataTable) and the edit
			// path (FTStatSP_20056, which fills the hashtable); set false here, so the edit path
			// runs.
			bool v_isQuery = false;
			// On the edit path this stays an empty table and is returned as is.
			DataTable v_data = new DataTable();     
			Hashtable v_hashtable = new Hashtable();      
			bool v_issuccess = true;
			string v_returnmessage = "";

			// Each parameter takes its SQL type from ParaDescription, keyed by name and direction;
			// OpCode is looked up under ReturnValue, not Input. Later code addresses these by
			// fixed index, so the order matters.
			SqlParameter[] v_paras = new SqlParameter[9] {                                                       
															new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType),   
															new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType),   
															new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType),   
															new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType),  
															new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType), 
															new SqlParameter("@CustType", v_para.ParaDescription["CustType", ParameterDirection.Input].DataType), 
															new SqlParameter("@EmailNumMin", v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].DataType),
															new SqlParameter("@EmailNumMax", v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].DataType), 
															new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType)
                                                        };

			v_paras[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			v_paras[0].Value = v_para.OpCodes;
			v_paras[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// A blank value, or one containing 1900-01-01 such as " 1900-01-01 00:00:00 ", is sent
			// as DBNull so the procedure receives no bound; the same rule repeats for the other
			// three date parameters.
			if (v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1 )
			{
				v_paras[1].Value = System.DBNull.Value;
			}else
			{
				v_paras[1].Value = v_para.DateSendF;
			}
			
			v_paras[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			if (v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1 )
			{
				v_paras[2].Value = System.DBNull.Value;
			}else
			{
				v_paras[2].Value = v_para.DateSendT;
			}
			
			v_paras[3].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			if (v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1 )
			{
				v_paras[3].Value = System.DBNull.Value;
			}else
			{
				v_paras[3].Value = v_para.DateRevF;
			}
			v_paras[4].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if (v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1 )
			{
				v_paras[4].Value = System.DBNull.Value;
			}else
			{
				v_paras[4].Value = v_para.DateRevT;
			}
			v_paras[5].Direction = v_para.ParaDescription["CustType", ParameterDirection.Input].IoType;
			v_paras[5].Value = v_para.CustType;

			v_paras[6].Direction = v_para.ParaDescription["EmailNumMin", ParameterDirection.Input].IoType;
			v_paras[6].Value = v_para.EmailNumMin;
			v_paras[7].Direction = v_para.ParaDescription["EmailNumMax", ParameterDirection.Input].IoType;
			v_paras[7].Value = v_para.EmailNumMax;

			

			// OpCode gets a direction but no Value, since the procedure supplies it.
			v_paras[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

			if(v_isQuery)
			{
				try 
				{
					SqlParameter[] v_parasWithReturn= new SqlParameter [10];

					if( v_paras.Length > 0)
					{
						// Copies the nine parameters into slots 1 to 9, leaving slot 0 free for
						// the return value; this is why the array has 10 slots.
						v_paras.CopyTo(v_parasWithReturn,1);
					}
					
					// Add Return Parameter
					v_parasWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);	
					v_parasWithReturn[0].Direction = ParameterDirection.ReturnValue;

					v_data= CSqlServerDataQueryAcess.Instance().Run("FTSP_20056" ,v_parasWithReturn,v_connection,v_transaction,ref v_hashtable);
				}
				catch(Exception e) 
				{
					v_issuccess = false;
					v_returnmessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] v_parasWithReturn= new SqlParameter [10];

				if( v_paras.Length > 0)
				{
					v_paras.CopyTo(v_parasWithReturn,1);
				}
				
				// Add Return Parameter
				v_parasWithReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				v_parasWithReturn[0].Direction = ParameterDirection.ReturnValue;


				try 
				{
					// Replaces the initial hashtable with the result; if the call throws, the
					// empty initial hashtable is kept and the exception message is recorded.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20056" ,v_parasWithReturn,v_connection,v_transaction);
				}
				catch(Exception e) 
				{
					v_issuccess = false;
					v_returnmessage = e.Message;
				}
			}
            #region Generated Code
			CRunReturn v_runreturn = new CRunReturn(v_issuccess,v_returnmessage,v_data, v_hashtable);
            #endregion

            #region Generated Code

            // If Failed Rollback
            if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only on failure and only while the transaction is still attached to a
                // connection, because SqlTransaction.Connection becomes null once the transaction
                // has completed.
                v_transaction.Rollback();
            }
            #endregion
            // Returned on both success and failure; callers must check IsSuccess.
            return v_runreturn;
		}
	}

}
