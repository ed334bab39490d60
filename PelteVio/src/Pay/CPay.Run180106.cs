/*
 * Runs stored procedure FTSP_180106 with a payment request ID and a contract number. The
 * one-argument Run opens its own connection and transaction and delegates to the three-argument
 * Run, which builds the parameters, calls the query accessor and rolls back on failure. The outer
 * method commits only when the result reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		#region FTSP_180106

		#region 付款登记--审核是否成功

		/// <summary>
		///  付款登记--审核是否成功
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180106 v_para)
		{
			// The connection string comes from CEnvironment's current instance. The using block
			// disposes the connection on every exit, including exceptions raised outside the inner
			// method's try block.
			using (SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn ReturnValue = Run(v_para, v_connection, v_transaction);

				// A failed result has already been rolled back by the inner method, so only
				// success needs a commit here.
				if (ReturnValue.IsSuccess)
				v_transaction.Commit();

				return ReturnValue;
			}
		}

		/// <summary>
		///  付款登记--审核是否成功
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
        public CRunReturn Run(CPara_180106 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool Result = true;
			DataTable Dt = new DataTable();
			Hashtable OutPara=new Hashtable();
			bool IsSuccess = true;
			string ErrMsg="";
			// Both parameters are inputs whose type and direction come from ParaDescription under
			// the names "PaymentReqID" and "contractNo" with ParameterDirection.Input.
			SqlParameter[] ParaArr=new SqlParameter[2];
			ParaArr[0]=new SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID",  ParameterDirection.Input].DataType);
			ParaArr[0].Direction = v_para.ParaDescription["PaymentReqID",  ParameterDirection.Input].IoType;
			ParaArr[0].Value = v_para.PaymentReqID;
			
			ParaArr[1]=new SqlParameter("@contractNo", v_para.ParaDescription["contractNo",  ParameterDirection.Input].DataType);
			ParaArr[1].Direction = v_para.ParaDescription["contractNo",  ParameterDirection.Input].IoType;
			ParaArr[1].Value = v_para.contractNo;
			

			if (Result)
			{
				try
				{
					// There are three slots: @tradesysreturn at 0, then @PaymentReqID at 1 and
					// @contractNo at 2 after the copy at offset 1.
					SqlParameter[] ParaArrQuery=new SqlParameter[3];
					if(ParaArr.Length>0)
					ParaArr.CopyTo(ParaArrQuery,1);
					ParaArrQuery[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParaArrQuery[0].Direction =ParameterDirection.ReturnValue;
                    Dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180106", ParaArrQuery, v_connection, v_transaction, ref OutPara);
				}
				catch(Exception ex)
				{
					// A caught exception becomes ErrMsg, and the caller's transaction is rolled
					// back below. Dt stays the empty table.
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] ParaArrEdit=new SqlParameter[3];
				if(ParaArr.Length>0)
				ParaArr.CopyTo(ParaArrEdit,1);
				ParaArrEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParaArrEdit[0].Direction =ParameterDirection.ReturnValue;
				
				try
				{
                    OutPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180106", ParaArrEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}

			CRunReturn ReturnValue=new CRunReturn(IsSuccess,ErrMsg,Dt,OutPara);
			if(!ReturnValue.IsSuccess)
			{
				if(v_transaction!=null)
				{
					if(v_transaction.Connection!=null)
					v_transaction.Rollback();
				}
				return ReturnValue;
			}

			return ReturnValue;
		}
		#endregion
		
		

		#endregion
	}
}
