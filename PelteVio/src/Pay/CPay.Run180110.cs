/*
 * Runs stored procedure FTSP_180110 with a contract number and nine more values from a
 * CPara_180110 request and returns the accessor's DataTable. The one-argument Run supplies its own
 * connection and transaction and commits on success. The three-argument Run builds ten input
 * parameters and turns a blank or placeholder occurrence date into DBNull. It puts the
 * @tradesysreturn return value first and rolls back the given transaction if the call throws.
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
		#region FTSP_180110

		#region 付款登记选单--费用类型明细列表 

		/// <summary>
		/// 付款登记选单--费用类型明细列表 
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180110 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is passed down so the inner method can roll it back on failure;
				// this method only commits.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn ReturnValue = Run(v_para, v_connection, v_transaction);

				if (ReturnValue.IsSuccess)
				v_transaction.Commit();

				return ReturnValue;
			}
		}

		/// <summary>
		/// 付款登记选单--费用类型明细列表 
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
        public CRunReturn Run(CPara_180110 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Result is true, so the query accessor is used and the procedure's rows come back in
			// Dt.
			bool Result = true;
			DataTable Dt = new DataTable();
			Hashtable OutPara=new Hashtable();
			bool IsSuccess = true;
			string ErrMsg="";
			// The ten input slots are filled in order; the later copy shifts them to slots 1 to
			// 10.
			SqlParameter[] ParaArr=new SqlParameter[10];
			ParaArr[0]=new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",  ParameterDirection.Input].DataType);
			ParaArr[0].Direction = v_para.ParaDescription["ContractNo",  ParameterDirection.Input].IoType;
			ParaArr[0].Value = v_para.ContractNo;
			
			ParaArr[1]=new SqlParameter("@FName", v_para.ParaDescription["FName",  ParameterDirection.Input].DataType);
			ParaArr[1].Direction = v_para.ParaDescription["FName",  ParameterDirection.Input].IoType;
			ParaArr[1].Value = v_para.FName;
			
			ParaArr[2]=new SqlParameter("@FBrief", v_para.ParaDescription["FBrief",  ParameterDirection.Input].DataType);
			ParaArr[2].Direction = v_para.ParaDescription["FBrief",  ParameterDirection.Input].IoType;
			ParaArr[2].Value = v_para.FBrief;
			
			ParaArr[3]=new SqlParameter("@FWlName", v_para.ParaDescription["FWlName",  ParameterDirection.Input].DataType);
			ParaArr[3].Direction = v_para.ParaDescription["FWlName",  ParameterDirection.Input].IoType;
			ParaArr[3].Value = v_para.FWlName;
			
			ParaArr[4]=new SqlParameter("@FYgFgAmt", v_para.ParaDescription["FYgFgAmt",  ParameterDirection.Input].DataType);
			ParaArr[4].Direction = v_para.ParaDescription["FYgFgAmt",  ParameterDirection.Input].IoType;
			ParaArr[4].Value = v_para.FYgFgAmt;
			
			ParaArr[5]=new SqlParameter("@FygAmt", v_para.ParaDescription["FygAmt",  ParameterDirection.Input].DataType);
			ParaArr[5].Direction = v_para.ParaDescription["FygAmt",  ParameterDirection.Input].IoType;
			ParaArr[5].Value = v_para.FygAmt;
			
			ParaArr[6]=new SqlParameter("@FSjFgAmt", v_para.ParaDescription["FSjFgAmt",  ParameterDirection.Input].DataType);
			ParaArr[6].Direction = v_para.ParaDescription["FSjFgAmt",  ParameterDirection.Input].IoType;
			ParaArr[6].Value = v_para.FSjFgAmt;
			
			ParaArr[7]=new SqlParameter("@FSjAmt", v_para.ParaDescription["FSjAmt",  ParameterDirection.Input].DataType);
			ParaArr[7].Direction = v_para.ParaDescription["FSjAmt",  ParameterDirection.Input].IoType;
			ParaArr[7].Value = v_para.FSjAmt;
			
			// FOccurDate is trimmed before the try block. A null value would raise an exception
			// that this method does not catch, and no rollback would be made.
			ParaArr[8]=new SqlParameter("@FOccurDate", v_para.ParaDescription["FOccurDate",  ParameterDirection.Input].DataType);
			ParaArr[8].Direction = v_para.ParaDescription["FOccurDate",  ParameterDirection.Input].IoType;
			// Blank input, and any string containing the fixed date string checked here, are sent
			// as DBNull. For example, "   " trims to empty and becomes DBNull, and a value holding
			// that date string followed by a time also becomes DBNull. Any other value is sent as
			// given, untrimmed.
			if(v_para.FOccurDate.Trim() == "" || v_para.FOccurDate.Trim().IndexOf("1900-01-01")!=-1)
			{ParaArr[8].Value = System.DBNull.Value;}
			else
			{ParaArr[8].Value = v_para.FOccurDate;}
			
			ParaArr[9]=new SqlParameter("@FModalName", v_para.ParaDescription["FModalName",  ParameterDirection.Input].DataType);
			ParaArr[9].Direction = v_para.ParaDescription["FModalName",  ParameterDirection.Input].IoType;
			ParaArr[9].Value = v_para.FModalName;
			

			if (Result)
			{
				try
				{
					// There are eleven slots. @ContractNo moves to slot 1 and @FModalName to slot
					// 10, and slot 0 is set after the copy to the Int @tradesysreturn return
					// value.
					SqlParameter[] ParaArrQuery=new SqlParameter[11];
					if(ParaArr.Length>0)
					ParaArr.CopyTo(ParaArrQuery,1);
					ParaArrQuery[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParaArrQuery[0].Direction =ParameterDirection.ReturnValue;
                    Dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180110", ParaArrQuery, v_connection, v_transaction, ref OutPara);
				}
				catch(Exception ex)
				{
					// The exception is swallowed into ErrMsg and IsSuccess, so the caller sees it
					// only through the returned CRunReturn.
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] ParaArrEdit=new SqlParameter[11];
				if(ParaArr.Length>0)
				ParaArr.CopyTo(ParaArrEdit,1);
				ParaArrEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParaArrEdit[0].Direction =ParameterDirection.ReturnValue;
				
				try
				{
                    OutPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180110", ParaArrEdit, v_connection, v_transaction);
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
				// The caller's transaction is rolled back only when it exists and still has a
				// Connection, which it no longer has once it has been committed or rolled back.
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
