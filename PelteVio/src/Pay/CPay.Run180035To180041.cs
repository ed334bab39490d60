/*
 * Runs the stored procedures FTSP_180035, FTSP_180038 and FTSP_180040 for the payment-request
 * business class. Each three-argument Run copies the fields of its CPara object into
 * SqlParameters, taking each parameter's SQL type and direction from the object's ParaDescription
 * entry. It puts an integer return-value parameter in front of them and calls either the query
 * accessor, which yields a DataTable, or the edit accessor, which yields a Hashtable. It catches
 * any exception into a failure flag and message, wraps everything in a CRunReturn and rolls back
 * the supplied transaction when the call failed. Each one-argument Run opens its own connection
 * and transaction, delegates to the three-argument form and commits only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	/// <summary>
	///	提供业务类CPay(SPelteVio)-付款申请单的单条或批量数据的操作
	/// </summary>
	public partial class CPay
	{
//正常系统请求，不用事务控制
		public CRunReturn Run(CPara_180035 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Selects the accessor further down: true means the query accessor returns a
			// DataTable, false means the edit accessor returns only field values. It is fixed at
			// false here, so FTSP_180035 always goes through the edit accessor and v_dataTable
			// stays the empty table created on the next line.
			bool VB = false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_returnFieldValues=new Hashtable();
			// VA and VC become the success flag and error text of the returned CRunReturn; they
			// change only when a catch block runs.
			bool VA=true;
			string VC="";
			
			// Builds one parameter per input field, in the order the stored procedure receives
			// them. Each parameter's SqlDbType comes from ParaDescription, looked up by field name
			// together with ParameterDirection.Input, so the description must hold an entry under
			// exactly that name and direction.
			SqlParameter[] VD={
				new SqlParameter("@VerifyBillIDList",v_para.ParaDescription["VerifyBillIDList",ParameterDirection.Input].DataType),
				new SqlParameter("@AllotOpCode",v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].DataType),
				new SqlParameter("@AllotOpName",v_para.ParaDescription["AllotOpName",ParameterDirection.Input].DataType),
				new SqlParameter("@AllotDate",v_para.ParaDescription["AllotDate",ParameterDirection.Input].DataType),
				new SqlParameter("@Customs",v_para.ParaDescription["Customs",ParameterDirection.Input].DataType)};
			// Direction is set from the description's IoType, not fixed to Input, so the
			// description entry decides whether a parameter is also read back.
			VD[0].Direction=v_para.ParaDescription["VerifyBillIDList",ParameterDirection.Input].IoType;
			VD[0].Value=v_para.VerifyBillIDList;
			VD[1].Direction=v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].IoType;
			VD[1].Value=v_para.AllotOpCode;
			VD[2].Direction=v_para.ParaDescription["AllotOpName",ParameterDirection.Input].IoType;
			VD[2].Value=v_para.AllotOpName;
			VD[3].Direction=v_para.ParaDescription["AllotDate",ParameterDirection.Input].IoType;
			// An AllotDate that is blank after trimming, or that contains the default-date text
			// checked here, is sent as DBNull rather than as that string. For example, "   " and a
			// value holding that marker with a time appended both become NULL, while any other
			// non-empty text is passed through unchanged.
			if(v_para.AllotDate.Trim()==""||v_para.AllotDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				VD[3].Value=DBNull.Value;
			}
			else
			{
				VD[3].Value=v_para.AllotDate;
			}
			VD[4].Direction=v_para.ParaDescription["Customs",ParameterDirection.Input].IoType;
			VD[4].Value=v_para.Customs;
			
			// Both branches build the same parameter list; they differ only in which data accessor
			// runs the procedure and in which result is filled.
			if(VB)
			{
				// The array has one slot more than VD's five entries (5 + 1 = 6), leaving index 0
				// for the return-value parameter.
				SqlParameter[] VF=new SqlParameter[6];
		
				try
				{
					if(VD.Length>0)
					{
						// CopyTo with offset 1 places VD[0]..VD[4] into VF[1]..VF[5], so the order
						// of VD is kept and slot 0 is left free.
						VD.CopyTo(VF,1);
					}
					
					// Slot 0 receives the procedure's integer return value, because its direction
					// is ReturnValue.
					VF[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					VF[0].Direction=ParameterDirection.ReturnValue;

					// The query accessor returns the result set as a DataTable and fills
					// v_returnFieldValues through the ref argument.
					v_dataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180035",VF,v_connection,v_transaction,ref v_returnFieldValues);
				}
				catch(Exception ex)
				{
					// Exceptions are not rethrown; they become a failed CRunReturn that carries
					// the exception message.
					VA=false;
					VC=ex.Message;
				}
			}
			else
			{
				// Same layout as the other branch: six slots, VD copied from index 1, return value
				// at index 0.
				SqlParameter[] VE=new SqlParameter[6];

				if(VD.Length>0)
				{
					VD.CopyTo(VE,1);
				}
			
				VE[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				VE[0].Direction=ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor replaces v_returnFieldValues with the Hashtable it
					// returns, so the empty table created at the top is kept only if this call
					// throws.
					v_returnFieldValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180035",VE,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					VA=false;
					VC=ex.Message;
				}
			}

			

			CRunReturn VG=new CRunReturn(VA, VC ,v_dataTable, v_returnFieldValues);
			// Rolls back only when the run failed and a transaction was supplied whose Connection
			// is still set. A null transaction is allowed and simply skips this step, so callers
			// that pass none must handle failures themselves.
			if (!VG.IsSuccess && v_transaction != null && v_transaction.Connection != null ) 
			{
				v_transaction.Rollback();
			}
			return VG;
		}

//单条独立请求，使用事物控制
		public CRunReturn Run(CPara_180035 v_para)
		{
			// The connection string comes from the current CEnvironment instance, and the using
			// block disposes the connection even when the inner Run throws.
			using(SqlConnection VH = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				VH.Open();
				// The transaction is owned by this method and shared with the three-argument Run,
				// which performs the rollback on failure, so this method only has to commit.
				SqlTransaction VI=VH.BeginTransaction();
				CRunReturn VG;
				VG = Run(v_para, VH, VI);
				// Nothing is committed when IsSuccess is false; by then the inner Run has already
				// rolled the transaction back.
				if (VG.IsSuccess) VI.Commit();

				return VG;
			}
		}
//正常系统请求，不用事务控制
		public CRunReturn Run(CPara_180038 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at false like VB, so FTSP_180038 also runs through the edit accessor and the
			// returned DataTable is always empty.
			bool VJ = false;
			DataTable v_dataTable=new DataTable();
			Hashtable v_returnFieldValues=new Hashtable();
			bool VK=true;
			string VL="";
			
			// Two inputs, OperatorType and VerifyIDList, each typed and directed by
			// ParaDescription as in the 180035 method.
			SqlParameter[] VM={
				new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType),
				new SqlParameter("@VerifyIDList",v_para.ParaDescription["VerifyIDList",ParameterDirection.Input].DataType)};
			VM[0].Direction=v_para.ParaDescription["OperatorType",ParameterDirection.Input].IoType;
			VM[0].Value=v_para.OperatorType;
			VM[1].Direction=v_para.ParaDescription["VerifyIDList",ParameterDirection.Input].IoType;
			VM[1].Value=v_para.VerifyIDList;
			
			if(VJ)
			{
				// The size 3 is the two parameters plus the return-value slot at index 0.
				SqlParameter[] VO=new SqlParameter[3];
		
				try
				{
					if(VM.Length>0)
					{
						VM.CopyTo(VO,1);
					}
					
					VO[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					VO[0].Direction=ParameterDirection.ReturnValue;

					// Query path: the DataTable is returned and the field values are filled
					// through ref.
					v_dataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180038",VO,v_connection,v_transaction,ref v_returnFieldValues);
				}
				catch(Exception ex)
				{
					VK=false;
					VL=ex.Message;
				}
			}
			else
			{
				SqlParameter[] VN=new SqlParameter[3];

				if(VM.Length>0)
				{
					VM.CopyTo(VN,1);
				}
			
				VN[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				VN[0].Direction=ParameterDirection.ReturnValue;

				try
				{
					// Edit path: the returned Hashtable becomes the field values and v_dataTable
					// stays empty.
					v_returnFieldValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180038",VN,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					VK=false;
					VL=ex.Message;
				}
			}

			

			CRunReturn VP=new CRunReturn(VK, VL ,v_dataTable, v_returnFieldValues);
			// Same rollback rule as the 180035 method: only on failure, and only for a transaction
			// that is non-null and still has a connection.
			if (!VP.IsSuccess && v_transaction != null && v_transaction.Connection != null ) 
			{
				v_transaction.Rollback();
			}
			return VP;
		}

//单条独立请求，使用事物控制
		public CRunReturn Run(CPara_180038 v_para)
		{
			// Opens a fresh connection and transaction for this single request; commit and
			// rollback follow the same split as the 180035 wrapper.
			using(SqlConnection VQ = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				VQ.Open();
				SqlTransaction VR=VQ.BeginTransaction();
				CRunReturn VP;
				VP = Run(v_para, VQ, VR);
				// Commits only on success, because a failed inner run has already rolled back.
				if (VP.IsSuccess) VR.Commit();

				return VP;
			}
		}
//正常系统请求，不用事务控制
		public CRunReturn Run(CPara_180040 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Unlike the two methods above, the accessor is chosen at run time: only EditMode 0
			// uses the query accessor and returns a DataTable. Every other EditMode value, for
			// example 1, goes through the edit accessor and yields only field values.
			bool VS = false;
			if(v_para.EditMode == 0)
			{
				VS = true;
			}
			DataTable v_dataTable=new DataTable();
			Hashtable v_returnFieldValues=new Hashtable();
			bool VT=true;
			string VU="";
			
			// Forty-four parameters in the order the stored procedure expects. ID is the only one
			// whose description is looked up under ParameterDirection.InputOutput; every other one
			// is looked up under Input.
			SqlParameter[] VV={
				new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
				new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType),
				new SqlParameter("@PaymentReqID",v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].DataType),
				new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType),
				new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType),
				new SqlParameter("@ContractType",v_para.ParaDescription["ContractType",ParameterDirection.Input].DataType),
				new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType),
				new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType),
				new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.Input].DataType),
				new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType),
				new SqlParameter("@ClaimID",v_para.ParaDescription["ClaimID",ParameterDirection.Input].DataType),
				new SqlParameter("@ClaimNO",v_para.ParaDescription["ClaimNO",ParameterDirection.Input].DataType),
				new SqlParameter("@OtherID",v_para.ParaDescription["OtherID",ParameterDirection.Input].DataType),
				new SqlParameter("@OtherNo",v_para.ParaDescription["OtherNo",ParameterDirection.Input].DataType),
				new SqlParameter("@PaymentType",v_para.ParaDescription["PaymentType",ParameterDirection.Input].DataType),
				new SqlParameter("@PayableMoney",v_para.ParaDescription["PayableMoney",ParameterDirection.Input].DataType),
				new SqlParameter("@OccurMoney",v_para.ParaDescription["OccurMoney",ParameterDirection.Input].DataType),
				new SqlParameter("@PayMoney",v_para.ParaDescription["PayMoney",ParameterDirection.Input].DataType),
				new SqlParameter("@SuopeiAmt",v_para.ParaDescription["SuopeiAmt",ParameterDirection.Input].DataType),
				new SqlParameter("@DisCountAmt",v_para.ParaDescription["DisCountAmt",ParameterDirection.Input].DataType),
				new SqlParameter("@HasPay",v_para.ParaDescription["HasPay",ParameterDirection.Input].DataType),
				new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType),
				new SqlParameter("@BillType",v_para.ParaDescription["BillType",ParameterDirection.Input].DataType),
				new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType),
				new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType),
				new SqlParameter("@NeedFT",v_para.ParaDescription["NeedFT",ParameterDirection.Input].DataType),
				new SqlParameter("@FeeDetailID",v_para.ParaDescription["FeeDetailID",ParameterDirection.Input].DataType),
				new SqlParameter("@FeeFTID",v_para.ParaDescription["FeeFTID",ParameterDirection.Input].DataType),
				new SqlParameter("@IsDD",v_para.ParaDescription["IsDD",ParameterDirection.Input].DataType),
				new SqlParameter("@DDCUSTID",v_para.ParaDescription["DDCUSTID",ParameterDirection.Input].DataType),
				new SqlParameter("@DDCustName",v_para.ParaDescription["DDCustName",ParameterDirection.Input].DataType),
				new SqlParameter("@DDMoneyKind",v_para.ParaDescription["DDMoneyKind",ParameterDirection.Input].DataType),
				new SqlParameter("@DDAmt",v_para.ParaDescription["DDAmt",ParameterDirection.Input].DataType),
				new SqlParameter("@DDPayID",v_para.ParaDescription["DDPayID",ParameterDirection.Input].DataType),
				new SqlParameter("@DDPayNo",v_para.ParaDescription["DDPayNo",ParameterDirection.Input].DataType),
				new SqlParameter("@DDLessAmt",v_para.ParaDescription["DDLessAmt",ParameterDirection.Input].DataType),
				new SqlParameter("@DDTransAmt",v_para.ParaDescription["DDTransAmt",ParameterDirection.Input].DataType),
				new SqlParameter("@ProduceID",v_para.ParaDescription["ProduceID",ParameterDirection.Input].DataType),
				new SqlParameter("@ProduceNo",v_para.ParaDescription["ProduceNo",ParameterDirection.Input].DataType),
				new SqlParameter("@WTID",v_para.ParaDescription["WTID",ParameterDirection.Input].DataType),
				new SqlParameter("@WTCustName",v_para.ParaDescription["WTCustName",ParameterDirection.Input].DataType),
				new SqlParameter("@ProOrganizeId",v_para.ParaDescription["ProOrganizeId",ParameterDirection.Input].DataType),
				new SqlParameter("@InCompanyId",v_para.ParaDescription["InCompanyId",ParameterDirection.Input].DataType),
				new SqlParameter("@OutCompanyId",v_para.ParaDescription["OutCompanyId",ParameterDirection.Input].DataType)};
			VV[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			VV[0].Value=v_para.EditMode;
			// ID's description entry is keyed by InputOutput, so IoType can make it a parameter
			// the procedure writes back to.
			VV[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			VV[1].Value=v_para.ID;
			VV[2].Direction=v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].IoType;
			VV[2].Value=v_para.PaymentReqID;
			VV[3].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			VV[3].Value=v_para.BillID;
			VV[4].Direction=v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			VV[4].Value=v_para.BillNo;
			VV[5].Direction=v_para.ParaDescription["ContractType",ParameterDirection.Input].IoType;
			VV[5].Value=v_para.ContractType;
			VV[6].Direction=v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			VV[6].Value=v_para.ContractID;
			VV[7].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			VV[7].Value=v_para.ContractNo;
			VV[8].Direction=v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;
			VV[8].Value=v_para.StockID;
			VV[9].Direction=v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			VV[9].Value=v_para.StockNo;
			VV[10].Direction=v_para.ParaDescription["ClaimID",ParameterDirection.Input].IoType;
			VV[10].Value=v_para.ClaimID;
			VV[11].Direction=v_para.ParaDescription["ClaimNO",ParameterDirection.Input].IoType;
			VV[11].Value=v_para.ClaimNO;
			VV[12].Direction=v_para.ParaDescription["OtherID",ParameterDirection.Input].IoType;
			VV[12].Value=v_para.OtherID;
			VV[13].Direction=v_para.ParaDescription["OtherNo",ParameterDirection.Input].IoType;
			VV[13].Value=v_para.OtherNo;
			VV[14].Direction=v_para.ParaDescription["PaymentType",ParameterDirection.Input].IoType;
			VV[14].Value=v_para.PaymentType;
			VV[15].Direction=v_para.ParaDescription["PayableMoney",ParameterDirection.Input].IoType;
			VV[15].Value=v_para.PayableMoney;
			VV[16].Direction=v_para.ParaDescription["OccurMoney",ParameterDirection.Input].IoType;
			VV[16].Value=v_para.OccurMoney;
			VV[17].Direction=v_para.ParaDescription["PayMoney",ParameterDirection.Input].IoType;
			VV[17].Value=v_para.PayMoney;
			VV[18].Direction=v_para.ParaDescription["SuopeiAmt",ParameterDirection.Input].IoType;
			VV[18].Value=v_para.SuopeiAmt;
			VV[19].Direction=v_para.ParaDescription["DisCountAmt",ParameterDirection.Input].IoType;
			VV[19].Value=v_para.DisCountAmt;
			VV[20].Direction=v_para.ParaDescription["HasPay",ParameterDirection.Input].IoType;
			VV[20].Value=v_para.HasPay;
			VV[21].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			VV[21].Value=v_para.SortID;
			VV[22].Direction=v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			VV[22].Value=v_para.BillType;
			VV[23].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			VV[23].Value=v_para.CustOpCode;
			VV[24].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			VV[24].Value=v_para.CustOpName;
			VV[25].Direction=v_para.ParaDescription["NeedFT",ParameterDirection.Input].IoType;
			VV[25].Value=v_para.NeedFT;
			VV[26].Direction=v_para.ParaDescription["FeeDetailID",ParameterDirection.Input].IoType;
			VV[26].Value=v_para.FeeDetailID;
			VV[27].Direction=v_para.ParaDescription["FeeFTID",ParameterDirection.Input].IoType;
			VV[27].Value=v_para.FeeFTID;
			VV[28].Direction=v_para.ParaDescription["IsDD",ParameterDirection.Input].IoType;
			VV[28].Value=v_para.IsDD;
			VV[29].Direction=v_para.ParaDescription["DDCUSTID",ParameterDirection.Input].IoType;
			VV[29].Value=v_para.DDCUSTID;
			VV[30].Direction=v_para.ParaDescription["DDCustName",ParameterDirection.Input].IoType;
			VV[30].Value=v_para.DDCustName;
			VV[31].Direction=v_para.ParaDescription["DDMoneyKind",ParameterDirection.Input].IoType;
			VV[31].Value=v_para.DDMoneyKind;
			VV[32].Direction=v_para.ParaDescription["DDAmt",ParameterDirection.Input].IoType;
			VV[32].Value=v_para.DDAmt;
			VV[33].Direction=v_para.ParaDescription["DDPayID",ParameterDirection.Input].IoType;
			VV[33].Value=v_para.DDPayID;
			VV[34].Direction=v_para.ParaDescription["DDPayNo",ParameterDirection.Input].IoType;
			VV[34].Value=v_para.DDPayNo;
			VV[35].Direction=v_para.ParaDescription["DDLessAmt",ParameterDirection.Input].IoType;
			VV[35].Value=v_para.DDLessAmt;
			VV[36].Direction=v_para.ParaDescription["DDTransAmt",ParameterDirection.Input].IoType;
			VV[36].Value=v_para.DDTransAmt;
			VV[37].Direction=v_para.ParaDescription["ProduceID",ParameterDirection.Input].IoType;
			VV[37].Value=v_para.ProduceID;
			VV[38].Direction=v_para.ParaDescription["ProduceNo",ParameterDirection.Input].IoType;
			VV[38].Value=v_para.ProduceNo;
			VV[39].Direction=v_para.ParaDescription["WTID",ParameterDirection.Input].IoType;
			VV[39].Value=v_para.WTID;
			VV[40].Direction=v_para.ParaDescription["WTCustName",ParameterDirection.Input].IoType;
			VV[40].Value=v_para.WTCustName;
			VV[41].Direction=v_para.ParaDescription["ProOrganizeId",ParameterDirection.Input].IoType;
			VV[41].Value=v_para.ProOrganizeId;
			VV[42].Direction=v_para.ParaDescription["InCompanyId",ParameterDirection.Input].IoType;
			VV[42].Value=v_para.InCompanyId;
			VV[43].Direction=v_para.ParaDescription["OutCompanyId",ParameterDirection.Input].IoType;
			VV[43].Value=v_para.OutCompanyId;
			
			if(VS)
			{
				// Forty-five slots: the 44 entries of VV plus the return-value parameter at index
				// 0.
				SqlParameter[] VW=new SqlParameter[45];
		
				try
				{
					if(VV.Length>0)
					{
						// Shifts VV[0]..VV[43] to VW[1]..VW[44], so EditMode ends up at index 1,
						// ID at index 2 and so on.
						VV.CopyTo(VW,1);
					}
					
					VW[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
					VW[0].Direction=ParameterDirection.ReturnValue;

					// Taken only when EditMode is 0; the DataTable result and the field values
					// filled through ref both go into the CRunReturn.
					v_dataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180040",VW,v_connection,v_transaction,ref v_returnFieldValues);
				}
				catch(Exception ex)
				{
					VT=false;
					VU=ex.Message;
				}
			}
			else
			{
				// Non-zero EditMode path with the same 45-slot layout, built outside the try
				// block.
				SqlParameter[] VX=new SqlParameter[45];

				if(VV.Length>0)
				{
					VV.CopyTo(VX,1);
				}
			
				VX[0]=new SqlParameter("@tradesysreturn", SqlDbType.Int);
				VX[0].Direction=ParameterDirection.ReturnValue;

				try
				{
					// The Hashtable from the edit accessor replaces the empty one created earlier;
					// any exception leaves it empty and marks the run as failed.
					v_returnFieldValues=DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180040",VX,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					VT=false;
					VU=ex.Message;
				}
			}

			

			CRunReturn VY=new CRunReturn(VT, VU ,v_dataTable, v_returnFieldValues);
			// Rolls back on failure under the same conditions as the other two three-argument
			// methods.
			if (!VY.IsSuccess && v_transaction != null && v_transaction.Connection != null ) 
			{
				v_transaction.Rollback();
			}
			return VY;
		}

//单条独立请求，使用事物控制
		public CRunReturn Run(CPara_180040 v_para)
		{
			// Self-contained transaction for a single 180040 request; the connection is disposed
			// when the using block exits.
			using(SqlConnection VZ = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				VZ.Open();
				SqlTransaction WA=VZ.BeginTransaction();
				CRunReturn VY;
				VY = Run(v_para, VZ, WA);
				// Success commits; failure relies on the rollback already done inside the
				// three-argument Run.
				if (VY.IsSuccess) WA.Commit();

				return VY;
			}
		}
//单条独立请求，使用事物控制
		public CRunReturn Run(CPara_180041 v_para)
		{
			// Same pattern for CPara_180041: it opens a connection, begins a transaction,
			// delegates to the overload that takes the connection and transaction, and commits on
			// success.
			using(SqlConnection WB = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				WB.Open();
				SqlTransaction WC=WB.BeginTransaction();
				CRunReturn WD;
				// The connection and transaction are passed on so that the called overload runs
				// inside this transaction; the commit happens only after it reports IsSuccess.
				WD = Run(v_para, WB, WC);
				if (WD.IsSuccess) WC.Commit();

				return WD;
			}
		}
	}
}
