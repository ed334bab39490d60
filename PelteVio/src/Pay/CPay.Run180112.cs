/*
 * Runs stored procedure FTSP_180112 with an invoice number and eight more values from a
 * CPara_180112 request and returns the resulting DataTable in a CRunReturn. The one-argument Run
 * opens a connection, starts a transaction and commits only on success. The three-argument Run
 * binds nine input parameters, puts the @tradesysreturn return value at the front and rolls the
 * transaction back if the call fails. Unlike FTSP_180110, no value is converted to DBNull here.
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
		#region FTSP_180112

		#region 付款登记选单--货款明细

		/// <summary>
		/// 付款登记选单--货款明细
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180112 v_para)
		{
			// The connection exists only for this call, and the using block closes it after the
			// commit or after a failed result.
			using (SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn ReturnValue = Run(v_para, v_connection, v_transaction);

				// Commit follows only a successful result. On failure the inner Run has already
				// rolled back, and Commit on a finished transaction throws.
				if (ReturnValue.IsSuccess)
				v_transaction.Commit();

				return ReturnValue;
			}
		}

		/// <summary>
		/// 付款登记选单--货款明细
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
        public CRunReturn Run(CPara_180112 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Result is true, so the query accessor is used and the rows it returns become Dt.
			bool Result = true;
			DataTable Dt = new DataTable();
			Hashtable OutPara=new Hashtable();
			bool IsSuccess = true;
			string ErrMsg="";
			// There are nine input slots. Each is typed and directed from ParaDescription under
			// its name and ParameterDirection.Input, so every name must be registered under Input.
			SqlParameter[] ParaArr=new SqlParameter[9];
			ParaArr[0]=new SqlParameter("@InvNo", v_para.ParaDescription["InvNo",  ParameterDirection.Input].DataType);
			ParaArr[0].Direction = v_para.ParaDescription["InvNo",  ParameterDirection.Input].IoType;
			ParaArr[0].Value = v_para.InvNo;
			
			ParaArr[1]=new SqlParameter("@FName", v_para.ParaDescription["FName",  ParameterDirection.Input].DataType);
			ParaArr[1].Direction = v_para.ParaDescription["FName",  ParameterDirection.Input].IoType;
			ParaArr[1].Value = v_para.FName;
			
			ParaArr[2]=new SqlParameter("@FBrief", v_para.ParaDescription["FBrief",  ParameterDirection.Input].DataType);
			ParaArr[2].Direction = v_para.ParaDescription["FBrief",  ParameterDirection.Input].IoType;
			ParaArr[2].Value = v_para.FBrief;
			
			ParaArr[3]=new SqlParameter("@FWlName", v_para.ParaDescription["FWlName",  ParameterDirection.Input].DataType);
			ParaArr[3].Direction = v_para.ParaDescription["FWlName",  ParameterDirection.Input].IoType;
			ParaArr[3].Value = v_para.FWlName;
			
			ParaArr[4]=new SqlParameter("@FYGFGAmt", v_para.ParaDescription["FYGFGAmt",  ParameterDirection.Input].DataType);
			ParaArr[4].Direction = v_para.ParaDescription["FYGFGAmt",  ParameterDirection.Input].IoType;
			ParaArr[4].Value = v_para.FYGFGAmt;
			
			ParaArr[5]=new SqlParameter("@FYGAmt", v_para.ParaDescription["FYGAmt",  ParameterDirection.Input].DataType);
			ParaArr[5].Direction = v_para.ParaDescription["FYGAmt",  ParameterDirection.Input].IoType;
			ParaArr[5].Value = v_para.FYGAmt;
			
			ParaArr[6]=new SqlParameter("@FSjFgAmt", v_para.ParaDescription["FSjFgAmt",  ParameterDirection.Input].DataType);
			ParaArr[6].Direction = v_para.ParaDescription["FSjFgAmt",  ParameterDirection.Input].IoType;
			ParaArr[6].Value = v_para.FSjFgAmt;
			
			ParaArr[7]=new SqlParameter("@FSjAmt", v_para.ParaDescription["FSjAmt",  ParameterDirection.Input].DataType);
			ParaArr[7].Direction = v_para.ParaDescription["FSjAmt",  ParameterDirection.Input].IoType;
			ParaArr[7].Value = v_para.FSjAmt;
			
			ParaArr[8]=new SqlParameter("@FModalName", v_para.ParaDescription["FModalName",  ParameterDirection.Input].DataType);
			ParaArr[8].Direction = v_para.ParaDescription["FModalName",  ParameterDirection.Input].IoType;
			ParaArr[8].Value = v_para.FModalName;
			

			if (Result)
			{
				try
				{
					// There are ten slots. @InvNo moves to slot 1 and @FModalName to slot 9, and
					// slot 0 is set after the copy so the copy cannot overwrite it.
					SqlParameter[] ParaArrQuery=new SqlParameter[10];
					if(ParaArr.Length>0)
					ParaArr.CopyTo(ParaArrQuery,1);
					ParaArrQuery[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParaArrQuery[0].Direction =ParameterDirection.ReturnValue;
                    Dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180112", ParaArrQuery, v_connection, v_transaction, ref OutPara);
				}
				catch(Exception ex)
				{
					// On an exception the message is kept and Dt stays empty, so callers must
					// check IsSuccess before using the table.
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] ParaArrEdit=new SqlParameter[10];
				if(ParaArr.Length>0)
				ParaArr.CopyTo(ParaArrEdit,1);
				ParaArrEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParaArrEdit[0].Direction =ParameterDirection.ReturnValue;
				
				try
				{
                    OutPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180112", ParaArrEdit, v_connection, v_transaction);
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
				// The rollback targets the transaction the caller passed in. A null transaction,
				// or one with no Connection left, is not rolled back.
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
