/*
 * Builds the parameter list for stored procedure FTSP_180104 from a CPara_180104 request and runs
 * it on a connection and transaction that the caller supplies. Three inputs (bill ID, bill type
 * and contract type) carry values. The other fifteen parameters get only a type and a direction,
 * with no value. The array is shifted one slot right so a @tradesysreturn integer return value can
 * sit first, and then it is passed to the query accessor. The DataTable and the Hashtable of
 * outputs are wrapped in a CRunReturn. If the call throws, the caller's transaction is rolled
 * back; committing on success is left to the caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public partial class CPay
	{
		#region FTSP_180104

		#region 付款登记--查找单据属性

		/// <summary>
		///  付款登记--查找单据属性
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
        public CRunReturn Run(CPara_180104 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Result picks the path: true sends the call through the query accessor, which returns
			// rows, and false sends it through the edit accessor. Here it starts true.
			bool Result = true;
			// Dt starts as an empty table, so a call that throws before returning leaves an empty
			// table in the result rather than null.
			DataTable Dt = new DataTable();
			Hashtable OutPara=new Hashtable();
			bool IsSuccess = true;
			string ErrMsg="";
			// The eighteen slots are filled in order from 0 to 17. Position matters because the
			// whole array is later copied at an offset.
			SqlParameter[] ParaArr=new SqlParameter[18];
			// Each entry reads ParaDescription twice, once for DataType and once for IoType, with
			// the same name and direction key. The pair must be registered exactly, for example
			// "BillID" with Input.
			ParaArr[0]=new SqlParameter("@BillID", v_para.ParaDescription["BillID",  ParameterDirection.Input].DataType);
			ParaArr[0].Direction = v_para.ParaDescription["BillID",  ParameterDirection.Input].IoType;
			ParaArr[0].Value = v_para.BillID;
			
			ParaArr[1]=new SqlParameter("@BillType", v_para.ParaDescription["BillType",  ParameterDirection.Input].DataType);
			ParaArr[1].Direction = v_para.ParaDescription["BillType",  ParameterDirection.Input].IoType;
			ParaArr[1].Value = v_para.BillType;
			
			ParaArr[2]=new SqlParameter("@ContractType", v_para.ParaDescription["ContractType",  ParameterDirection.Input].DataType);
			ParaArr[2].Direction = v_para.ParaDescription["ContractType",  ParameterDirection.Input].IoType;
			ParaArr[2].Value = v_para.ContractType;
			
			// From here to slot 17, entries are looked up under ParameterDirection.ReturnValue and
			// get no Value. They send nothing from v_para, only the type and direction from the
			// description.
			ParaArr[3]=new SqlParameter("@IOType", v_para.ParaDescription["IOType",  ParameterDirection.ReturnValue].DataType);
			ParaArr[3].Direction = v_para.ParaDescription["IOType",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[4]=new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType",  ParameterDirection.ReturnValue].DataType);
			ParaArr[4].Direction = v_para.ParaDescription["PaymentType",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[5]=new SqlParameter("@CustName", v_para.ParaDescription["CustName",  ParameterDirection.ReturnValue].DataType);
			ParaArr[5].Direction = v_para.ParaDescription["CustName",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[6]=new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo",  ParameterDirection.ReturnValue].DataType);
			ParaArr[6].Direction = v_para.ParaDescription["ContractNo",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[7]=new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate",  ParameterDirection.ReturnValue].DataType);
			ParaArr[7].Direction = v_para.ParaDescription["OccurDate",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[8]=new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind",  ParameterDirection.ReturnValue].DataType);
			ParaArr[8].Direction = v_para.ParaDescription["MoneyKind",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[9]=new SqlParameter("@OccurMoney", v_para.ParaDescription["OccurMoney",  ParameterDirection.ReturnValue].DataType);
			ParaArr[9].Direction = v_para.ParaDescription["OccurMoney",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[10]=new SqlParameter("@USDMoney", v_para.ParaDescription["USDMoney",  ParameterDirection.ReturnValue].DataType);
			ParaArr[10].Direction = v_para.ParaDescription["USDMoney",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[11]=new SqlParameter("@RMBMOney", v_para.ParaDescription["RMBMOney",  ParameterDirection.ReturnValue].DataType);
			ParaArr[11].Direction = v_para.ParaDescription["RMBMOney",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[12]=new SqlParameter("@BankID", v_para.ParaDescription["BankID",  ParameterDirection.ReturnValue].DataType);
			ParaArr[12].Direction = v_para.ParaDescription["BankID",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[13]=new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount",  ParameterDirection.ReturnValue].DataType);
			ParaArr[13].Direction = v_para.ParaDescription["BankAccount",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[14]=new SqlParameter("@Memo", v_para.ParaDescription["Memo",  ParameterDirection.ReturnValue].DataType);
			ParaArr[14].Direction = v_para.ParaDescription["Memo",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[15]=new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",  ParameterDirection.ReturnValue].DataType);
			ParaArr[15].Direction = v_para.ParaDescription["OpCode",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[16]=new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode",  ParameterDirection.ReturnValue].DataType);
			ParaArr[16].Direction = v_para.ParaDescription["CustOpCode",  ParameterDirection.ReturnValue].IoType;
			
			ParaArr[17]=new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus",  ParameterDirection.ReturnValue].DataType);
			ParaArr[17].Direction = v_para.ParaDescription["ApproveStatus",  ParameterDirection.ReturnValue].IoType;
			

			if (Result)
			{
				try
				{
					// The query array has one more slot than ParaArr. CopyTo at index 1 puts
					// @BillID at slot 1 and @ApproveStatus (ParaArr[17]) at slot 18, leaving slot
					// 0 free. The Length check always passes here.
					SqlParameter[] ParaArrQuery=new SqlParameter[19];
					if(ParaArr.Length>0)
					ParaArr.CopyTo(ParaArrQuery,1);
					// Slot 0 is set after the copy so the copy cannot overwrite it. It is an Int
					// with ReturnValue direction.
					ParaArrQuery[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					ParaArrQuery[0].Direction =ParameterDirection.ReturnValue;
                    // OutPara is passed by reference so the accessor can fill it; the returned
                    // DataTable becomes Dt.
                    Dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_180104", ParaArrQuery, v_connection, v_transaction, ref OutPara);
				}
				catch(Exception ex)
				{
					// The exception is not rethrown. Its message becomes ErrMsg, and IsSuccess
					// false triggers the rollback below.
					IsSuccess = false;
					ErrMsg = ex.Message;
				}
			}
			else
			{
				// This path uses the same 19-slot layout, but the edit accessor's Hashtable
				// replaces OutPara, and Dt stays empty.
				SqlParameter[] ParaArrEdit=new SqlParameter[19];
				if(ParaArr.Length>0)
				ParaArr.CopyTo(ParaArrEdit,1);
				ParaArrEdit[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				ParaArrEdit[0].Direction =ParameterDirection.ReturnValue;
				
				try
				{
                    OutPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180104", ParaArrEdit, v_connection, v_transaction);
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
				// The rollback acts on the caller's transaction, so the caller must not commit
				// after a failed result. A transaction that is already committed or rolled back
				// reports a null Connection, so it is skipped here.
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
