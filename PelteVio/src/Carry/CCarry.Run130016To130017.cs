/*
 * Sends one record, described by a CPara_130016 object, to the stored procedure FTSP_130016 inside
 * a transaction the caller supplies. The record's fields become 50 SqlParameters, each taking its
 * SQL type and direction from the object's ParaDescription table. A return-value slot is put in
 * front of them, and the call then goes one of two ways. When EditMode is 0 it goes through the
 * query accessor, which can return rows; otherwise it goes through the edit accessor, which
 * returns only output values. Any failure is reported in the returned CRunReturn and rolls back
 * the supplied transaction. A second overload opens its own connection and transaction, runs a
 * CPara_130017 record through the three-argument overload for that type, and commits only when
 * that run succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Carry
{
	public partial class CCarry
	{
		/// <summary>
		/// Callers must supply an open connection and a transaction on it. The result bundles the
		/// success flag, the error message, any rows and the output values. On failure the
		/// transaction has already been rolled back, so callers must not commit or reuse it.
		/// </summary>
		public CRunReturn Run(CPara_130016 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Only EditMode 0 counts as an add; any other value, such as 1 or -1, takes the edit
			// path.
			bool isAdd=false;
			// The table starts with no columns or rows, and only the add path replaces it. An
			// edit, or a failed add, returns this empty table.
			DataTable dataSet=new DataTable();
			// Receives the procedure's output parameters, such as @ID and @__CarryInvoiceNo, which
			// are both declared InputOutput below. If the call throws, this keeps whatever it held
			// at that point.
			System.Collections.Hashtable outputValues=new System.Collections.Hashtable();
			bool isSuccess=true;
			string msg="";
			// The size must match the 50 slots filled below exactly. An unfilled slot would be a
			// null entry passed on to the accessor, and a larger array would no longer fit into
			// the 51-slot copy.
			SqlParameter[] parameters=new SqlParameter[50];
			if(v_para.EditMode==0)
			{
				isAdd=true;
			}
			// ParaDescription is looked up by name and direction together, so the direction given
			// here must match the one the description was registered under, or the lookup will not
			// find the right entry.
			parameters[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value=v_para.EditMode;
			// @ID is the record key and is read back after the call, which is how an add can
			// report the newly assigned ID.
			parameters[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			parameters[1].Value=v_para.ID;
			parameters[2]=new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID",ParameterDirection.Input].DataType);
			parameters[2].Direction=v_para.ParaDescription["OrganizeID",ParameterDirection.Input].IoType;
			parameters[2].Value=v_para.OrganizeID;
			parameters[3]=new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			parameters[3].Direction=v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			parameters[3].Value=v_para.ParentID;
			parameters[4]=new SqlParameter("@CarryInvoiceNo",v_para.ParaDescription["CarryInvoiceNo",ParameterDirection.Input].DataType);
			parameters[4].Direction=v_para.ParaDescription["CarryInvoiceNo",ParameterDirection.Input].IoType;
			parameters[4].Value=v_para.CarryInvoiceNo;
			parameters[5]=new SqlParameter("@CarryDate",v_para.ParaDescription["CarryDate",ParameterDirection.Input].DataType);
			parameters[5].Direction=v_para.ParaDescription["CarryDate",ParameterDirection.Input].IoType;
			// A blank date, or one containing the text 1900-01-01 anywhere, is sent as SQL NULL.
			// For example, "1900-01-01 00:00:00" becomes NULL, while "2020-05-01" is passed
			// through as the string.
			if(v_para.CarryDate.Trim()==""||v_para.CarryDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[5].Value=System.DBNull.Value;
			}
			else
			{
				parameters[5].Value=v_para.CarryDate;
			}
			parameters[6]=new SqlParameter("@CustId",v_para.ParaDescription["CustId",ParameterDirection.Input].DataType);
			parameters[6].Direction=v_para.ParaDescription["CustId",ParameterDirection.Input].IoType;
			parameters[6].Value=v_para.CustId;
			parameters[7]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			parameters[7].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			parameters[7].Value=v_para.CustName;
			parameters[8]=new SqlParameter("@Linker",v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
			parameters[8].Direction=v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
			parameters[8].Value=v_para.Linker;
			parameters[9]=new SqlParameter("@SaleContractNo",v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].DataType);
			parameters[9].Direction=v_para.ParaDescription["SaleContractNo",ParameterDirection.Input].IoType;
			parameters[9].Value=v_para.SaleContractNo;
			parameters[10]=new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo",ParameterDirection.Input].DataType);
			parameters[10].Direction=v_para.ParaDescription["CustContractNo",ParameterDirection.Input].IoType;
			parameters[10].Value=v_para.CustContractNo;
			parameters[11]=new SqlParameter("@CompanyId",v_para.ParaDescription["CompanyId",ParameterDirection.Input].DataType);
			parameters[11].Direction=v_para.ParaDescription["CompanyId",ParameterDirection.Input].IoType;
			parameters[11].Value=v_para.CompanyId;
			parameters[12]=new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType);
			parameters[12].Direction=v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			parameters[12].Value=v_para.TransMode;
			parameters[13]=new SqlParameter("@TargetCountry",v_para.ParaDescription["TargetCountry",ParameterDirection.Input].DataType);
			parameters[13].Direction=v_para.ParaDescription["TargetCountry",ParameterDirection.Input].IoType;
			parameters[13].Value=v_para.TargetCountry;
			parameters[14]=new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			parameters[14].Direction=v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			parameters[14].Value=v_para.StartPlace;
			parameters[15]=new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			parameters[15].Direction=v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			parameters[15].Value=v_para.EndPlace;
			parameters[16]=new SqlParameter("@TransferPlace",v_para.ParaDescription["TransferPlace",ParameterDirection.Input].DataType);
			parameters[16].Direction=v_para.ParaDescription["TransferPlace",ParameterDirection.Input].IoType;
			parameters[16].Value=v_para.TransferPlace;
			parameters[17]=new SqlParameter("@BatchMode",v_para.ParaDescription["BatchMode",ParameterDirection.Input].DataType);
			parameters[17].Direction=v_para.ParaDescription["BatchMode",ParameterDirection.Input].IoType;
			parameters[17].Value=v_para.BatchMode;
			parameters[18]=new SqlParameter("@TransferMode",v_para.ParaDescription["TransferMode",ParameterDirection.Input].DataType);
			parameters[18].Direction=v_para.ParaDescription["TransferMode",ParameterDirection.Input].IoType;
			parameters[18].Value=v_para.TransferMode;
			parameters[19]=new SqlParameter("@PayMode",v_para.ParaDescription["PayMode",ParameterDirection.Input].DataType);
			parameters[19].Direction=v_para.ParaDescription["PayMode",ParameterDirection.Input].IoType;
			parameters[19].Value=v_para.PayMode;
			parameters[20]=new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType);
			parameters[20].Direction=v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			parameters[20].Value=v_para.PriceTerm;
			parameters[21]=new SqlParameter("@BankId",v_para.ParaDescription["BankId",ParameterDirection.Input].DataType);
			parameters[21].Direction=v_para.ParaDescription["BankId",ParameterDirection.Input].IoType;
			parameters[21].Value=v_para.BankId;
			parameters[22]=new SqlParameter("@ShippingDate",v_para.ParaDescription["ShippingDate",ParameterDirection.Input].DataType);
			parameters[22].Direction=v_para.ParaDescription["ShippingDate",ParameterDirection.Input].IoType;
			// The same blank or 1900-01-01 rule turns an unset shipping date into NULL.
			if(v_para.ShippingDate.Trim()==""||v_para.ShippingDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[22].Value=System.DBNull.Value;
			}
			else
			{
				parameters[22].Value=v_para.ShippingDate;
			}
			parameters[23]=new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.Input].DataType);
			parameters[23].Direction=v_para.ParaDescription["FCTotalMoney",ParameterDirection.Input].IoType;
			parameters[23].Value=v_para.FCTotalMoney;
			parameters[24]=new SqlParameter("@FCTotalCarryMoney",v_para.ParaDescription["FCTotalCarryMoney",ParameterDirection.Input].DataType);
			parameters[24].Direction=v_para.ParaDescription["FCTotalCarryMoney",ParameterDirection.Input].IoType;
			parameters[24].Value=v_para.FCTotalCarryMoney;
			parameters[25]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			parameters[25].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			parameters[25].Value=v_para.MoneyKind;
			parameters[26]=new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			parameters[26].Direction=v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			parameters[26].Value=v_para.ExchangeRate;
			parameters[27]=new SqlParameter("@RakeOffMoney",v_para.ParaDescription["RakeOffMoney",ParameterDirection.Input].DataType);
			parameters[27].Direction=v_para.ParaDescription["RakeOffMoney",ParameterDirection.Input].IoType;
			parameters[27].Value=v_para.RakeOffMoney;
			parameters[28]=new SqlParameter("@DiscountMoney",v_para.ParaDescription["DiscountMoney",ParameterDirection.Input].DataType);
			parameters[28].Direction=v_para.ParaDescription["DiscountMoney",ParameterDirection.Input].IoType;
			parameters[28].Value=v_para.DiscountMoney;
			parameters[29]=new SqlParameter("@RakeBFMoney",v_para.ParaDescription["RakeBFMoney",ParameterDirection.Input].DataType);
			parameters[29].Direction=v_para.ParaDescription["RakeBFMoney",ParameterDirection.Input].IoType;
			parameters[29].Value=v_para.RakeBFMoney;
			parameters[30]=new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].DataType);
			parameters[30].Direction=v_para.ParaDescription["DefaultScheme",ParameterDirection.Input].IoType;
			parameters[30].Value=v_para.DefaultScheme;
			parameters[31]=new SqlParameter("@EDesc",v_para.ParaDescription["EDesc",ParameterDirection.Input].DataType);
			parameters[31].Direction=v_para.ParaDescription["EDesc",ParameterDirection.Input].IoType;
			parameters[31].Value=v_para.EDesc;
			parameters[32]=new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			parameters[32].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			parameters[32].Value=v_para.ApproveStatus;
			parameters[33]=new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			parameters[33].Direction=v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			parameters[33].Value=v_para.ExecStatus;
			parameters[34]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			parameters[34].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			parameters[34].Value=v_para.Status;
			parameters[35]=new SqlParameter("@CreditID",v_para.ParaDescription["CreditID",ParameterDirection.Input].DataType);
			parameters[35].Direction=v_para.ParaDescription["CreditID",ParameterDirection.Input].IoType;
			parameters[35].Value=v_para.CreditID;
			parameters[36]=new SqlParameter("@CreditNo",v_para.ParaDescription["CreditNo",ParameterDirection.Input].DataType);
			parameters[36].Direction=v_para.ParaDescription["CreditNo",ParameterDirection.Input].IoType;
			parameters[36].Value=v_para.CreditNo;
			parameters[37]=new SqlParameter("@ValidDate",v_para.ParaDescription["ValidDate",ParameterDirection.Input].DataType);
			parameters[37].Direction=v_para.ParaDescription["ValidDate",ParameterDirection.Input].IoType;
			// The validity date follows the same NULL rule as the other date fields.
			if(v_para.ValidDate.Trim()==""||v_para.ValidDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[37].Value=System.DBNull.Value;
			}
			else
			{
				parameters[37].Value=v_para.ValidDate;
			}
			parameters[38]=new SqlParameter("@WTID",v_para.ParaDescription["WTID",ParameterDirection.Input].DataType);
			parameters[38].Direction=v_para.ParaDescription["WTID",ParameterDirection.Input].IoType;
			parameters[38].Value=v_para.WTID;
			parameters[39]=new SqlParameter("@WTCustName",v_para.ParaDescription["WTCustName",ParameterDirection.Input].DataType);
			parameters[39].Direction=v_para.ParaDescription["WTCustName",ParameterDirection.Input].IoType;
			parameters[39].Value=v_para.WTCustName;
			parameters[40]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[40].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[40].Value=v_para.OpCode;
			parameters[41]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			parameters[41].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			parameters[41].Value=v_para.OpName;
			parameters[42]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			parameters[42].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			parameters[42].Value=v_para.CustOpCode;
			parameters[43]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			parameters[43].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			parameters[43].Value=v_para.CustOpName;
			parameters[44]=new SqlParameter("@TransOpCode",v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
			parameters[44].Direction=v_para.ParaDescription["TransOpCode",ParameterDirection.Input].IoType;
			parameters[44].Value=v_para.TransOpCode;
			parameters[45]=new SqlParameter("@CurrOpCode",v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].DataType);
			parameters[45].Direction=v_para.ParaDescription["CurrOpCode",ParameterDirection.Input].IoType;
			parameters[45].Value=v_para.CurrOpCode;
			parameters[46]=new SqlParameter("@HJPackageUnit",v_para.ParaDescription["HJPackageUnit",ParameterDirection.Input].DataType);
			parameters[46].Direction=v_para.ParaDescription["HJPackageUnit",ParameterDirection.Input].IoType;
			parameters[46].Value=v_para.HJPackageUnit;
			parameters[47]=new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			parameters[47].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// The creation time follows the same rule, so an unset value reaches the procedure as
			// NULL rather than as a placeholder date.
			if(v_para.CreateTime.Trim()==""||v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				parameters[47].Value=System.DBNull.Value;
			}
			else
			{
				parameters[47].Value=v_para.CreateTime;
			}
			parameters[48]=new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			parameters[48].Direction=v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			parameters[48].Value=v_para.IsAutoNo;
			// This is the second InputOutput parameter; its value after the call comes back
			// through outputValues alongside @ID.
			parameters[49]=new SqlParameter("@__CarryInvoiceNo",v_para.ParaDescription["__CarryInvoiceNo",ParameterDirection.InputOutput].DataType);
			parameters[49].Direction=v_para.ParaDescription["__CarryInvoiceNo",ParameterDirection.InputOutput].IoType;
			parameters[49].Value=v_para.__CarryInvoiceNo;
			// Both branches call the same procedure with the same parameters. They differ only in
			// which accessor runs it, and therefore in whether rows come back as well as output
			// values.
			if(isAdd)
			{
				try
				{
					// The array holds one slot more than parameters so that the return-value
					// parameter can sit first. The check below is always true because parameters
					// has a fixed length of 50.
					SqlParameter[] mySqlParameter=new SqlParameter[51];
					if(parameters.Length>0)
					{
					 	// Copying starts at index 1, so @EditMode lands in slot 1 and
					 	// @__CarryInvoiceNo in slot 50, which fills the 51-slot array exactly.
					 	parameters.CopyTo(mySqlParameter,1);
					}
					// Slot 0 receives the procedure's integer return code, which comes back
					// through the accessor rather than through this method's own logic.
					mySqlParameter[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				 	mySqlParameter[0].Direction=ParameterDirection.ReturnValue;
					// outputValues is passed by reference so that the query accessor can hand back
					// output parameters together with the result table.
					dataSet=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130016",mySqlParameter,v_connection,v_transaction,ref outputValues);
			
				}
				catch(System.Exception ex)
				{
					// The exception is not rethrown. Its message becomes the CRunReturn message,
					// and the rollback below reacts to the failure.
					isSuccess=false;
					msg=ex.Message;
				} 
			}
			else
			{
				// In the edit path the array is built before the try block, using the same layout
				// as the add path: the return value first, then the 50 copied parameters.
				SqlParameter[] mySqlParameter=new SqlParameter[51];
				if(parameters.Length>0)
				{
				 	parameters.CopyTo(mySqlParameter,1);
				}
				mySqlParameter[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
			 	mySqlParameter[0].Direction=ParameterDirection.ReturnValue;
			
				try
				{
					// The edit accessor returns the output values directly, so dataSet stays the
					// empty table created above.
					outputValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130016",mySqlParameter,v_connection,v_transaction);
			
				}
				catch(System.Exception ex)
				{
					isSuccess=false;
					msg=ex.Message;
				} 
			}
			
			// This is built from whichever path ran. On failure it holds the exception message
			// with an empty or partial result.
			CRunReturn item = new CRunReturn(isSuccess,msg, dataSet, outputValues);
			// A SqlTransaction's Connection becomes null once the transaction has been committed
			// or rolled back. This check therefore skips a transaction that is already finished,
			// as well as a null one.
			if(!item.IsSuccess && v_transaction!=null && v_transaction.Connection!=null) 
			{ 
				// Rolling back here ends the caller's transaction, so the success flag is the only
				// sign the caller needs to stop using it.
				v_transaction.Rollback();
			}
			return item;
		}
		
		/// <summary>
		/// This overload manages its own connection and transaction for a CPara_130017 record. It
		/// needs no caller-supplied connection, taking its connection string from CEnvironment.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_130017 v_para)
		{
			// The using block disposes the connection on every exit path, including after the
			// early return below.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				conn.Open();
				// One transaction covers the whole called Run, so its database work is either
				// committed together or left uncommitted together.
				SqlTransaction tran=conn.BeginTransaction();
				// This calls the three-argument overload taking CPara_130017, which follows the
				// same connection-and-transaction contract as the CPara_130016 version above.
				EvlaRa.DataLib.CRunReturn result =this.Run(v_para,conn,tran);
				// Only a successful result is committed. A failed run is returned without a
				// commit, and disposing the connection then ends the open transaction.
				if(result.IsSuccess)
				{
					tran.Commit();
				}
				// The result is returned from inside the using block, so the connection is closed
				// after the commit or the failure has been handled.
				return result;
			}
		}
	}
}
