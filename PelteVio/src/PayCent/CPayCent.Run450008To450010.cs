/*
 * Calls stored procedures FTSP_450008 and FTSP_450009, turning a typed parameter object into a
 * SqlParameter array, and adds a transactional entry point for CPara_450010. Each three-argument
 * Run reads every field of its parameter object and takes the SQL type and direction from the
 * object's ParaDescription. It puts a return-value slot in front of those parameters. When
 * EditMode is 0 it sends the array to the query helper, and for any other value it sends it to the
 * edit helper. Exceptions from the call become a failed CRunReturn, and the supplied transaction
 * is rolled back. The one-argument overloads open a connection from the environment's current
 * connection string, start a transaction, delegate, and commit only on success.
 */
namespace PelteVio.PayCent
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	using DataComponent.SqlServer;

	public partial class CPayCent
	{
		/// <summary>
		/// 执行
		/// </summary>
		/// <param name="v_para">根据此参数生成的值进行数据操作</param>
		/// <returns>CRunReturn类型结果</returns>
		public CRunReturn Run(CPara_450008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			// These locals are the defaults handed to CRunReturn. v_dc stays an empty table on the
			// edit path or when the query throws, and vStrErrMsg stays empty unless an exception
			// is caught.
			DataTable v_dc=new DataTable();
			Hashtable v_ht=new Hashtable();
			bool v_flag=true;
			string vStrErrMsg="";
			// The size must equal the number of fields bound below (33, indexes 0 to 32). cmdParms
			// is built one slot larger for the return value, so both sizes must change together
			// when a field is added or removed.
			SqlParameter[] InputParameters=new SqlParameter[33];

			// EditMode 0 is the only value that selects the read path; every other value,
			// including negative ones, is treated as an edit.
			if(v_para.EditMode==0)
			{
				bIsQuery=true;
			}

			// Each parameter takes its SqlDbType and direction from ParaDescription, keyed by
			// field name and expected direction. Anything thrown while building these parameters
			// happens before the try blocks, so it reaches the caller directly and the rollback at
			// the end does not run.
			InputParameters[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			InputParameters[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			InputParameters[0].Value=v_para.EditMode;
			// DtlId is the only field looked up with ParameterDirection.InputOutput, so its
			// description entry is keyed differently from the rest; the direction actually set
			// still comes from IoType.
			InputParameters[1]=new SqlParameter("@DtlId",v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].DataType);
			InputParameters[1].Direction=v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].IoType;
			InputParameters[1].Value=v_para.DtlId;
			InputParameters[2]=new SqlParameter("@JSDId",v_para.ParaDescription["JSDId",ParameterDirection.Input].DataType);
			InputParameters[2].Direction=v_para.ParaDescription["JSDId",ParameterDirection.Input].IoType;
			InputParameters[2].Value=v_para.JSDId;
			InputParameters[3]=new SqlParameter("@PaymentReqID",v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].DataType);
			InputParameters[3].Direction=v_para.ParaDescription["PaymentReqID",ParameterDirection.Input].IoType;
			InputParameters[3].Value=v_para.PaymentReqID;
			InputParameters[4]=new SqlParameter("@PaymentReqNo",v_para.ParaDescription["PaymentReqNo",ParameterDirection.Input].DataType);
			InputParameters[4].Direction=v_para.ParaDescription["PaymentReqNo",ParameterDirection.Input].IoType;
			InputParameters[4].Value=v_para.PaymentReqNo;
			InputParameters[5]=new SqlParameter("@OccurDate",v_para.ParaDescription["OccurDate",ParameterDirection.Input].DataType);
			InputParameters[5].Direction=v_para.ParaDescription["OccurDate",ParameterDirection.Input].IoType;
			// OccurDate must not be null, because Trim is called on it. A blank or whitespace-only
			// value, or any text containing the 1900-01-01 sentinel anywhere, even with a time
			// part after it, is sent as DBNull so the procedure receives SQL NULL. Every other
			// string passes through unparsed, and conversion is left to the parameter's declared
			// type.
			if(v_para.OccurDate.Trim()==""||v_para.OccurDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				InputParameters[5].Value=DBNull.Value;
			}
			else
			{
				InputParameters[5].Value=v_para.OccurDate;
			}

			InputParameters[6]=new SqlParameter("@SqType",v_para.ParaDescription["SqType",ParameterDirection.Input].DataType);
			InputParameters[6].Direction=v_para.ParaDescription["SqType",ParameterDirection.Input].IoType;
			InputParameters[6].Value=v_para.SqType;
			InputParameters[7]=new SqlParameter("@PaymentDate",v_para.ParaDescription["PaymentDate",ParameterDirection.Input].DataType);
			InputParameters[7].Direction=v_para.ParaDescription["PaymentDate",ParameterDirection.Input].IoType;
			// PaymentDate follows the same blank-or-sentinel rule as OccurDate and likewise must
			// not be null.
			if(v_para.PaymentDate.Trim()==""||v_para.PaymentDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				InputParameters[7].Value=DBNull.Value;
			}
			else
			{
				InputParameters[7].Value=v_para.PaymentDate;
			}

			InputParameters[8]=new SqlParameter("@PayType",v_para.ParaDescription["PayType",ParameterDirection.Input].DataType);
			InputParameters[8].Direction=v_para.ParaDescription["PayType",ParameterDirection.Input].IoType;
			InputParameters[8].Value=v_para.PayType;
			InputParameters[9]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			InputParameters[9].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			InputParameters[9].Value=v_para.CustID;
			InputParameters[10]=new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
			InputParameters[10].Direction=v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
			InputParameters[10].Value=v_para.CustNo;
			InputParameters[11]=new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			InputParameters[11].Direction=v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			InputParameters[11].Value=v_para.CustName;
			InputParameters[12]=new SqlParameter("@BankID",v_para.ParaDescription["BankID",ParameterDirection.Input].DataType);
			InputParameters[12].Direction=v_para.ParaDescription["BankID",ParameterDirection.Input].IoType;
			InputParameters[12].Value=v_para.BankID;
			InputParameters[13]=new SqlParameter("@BankName",v_para.ParaDescription["BankName",ParameterDirection.Input].DataType);
			InputParameters[13].Direction=v_para.ParaDescription["BankName",ParameterDirection.Input].IoType;
			InputParameters[13].Value=v_para.BankName;
			InputParameters[14]=new SqlParameter("@BandAccount",v_para.ParaDescription["BandAccount",ParameterDirection.Input].DataType);
			InputParameters[14].Direction=v_para.ParaDescription["BandAccount",ParameterDirection.Input].IoType;
			InputParameters[14].Value=v_para.BandAccount;
			InputParameters[15]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			InputParameters[15].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			InputParameters[15].Value=v_para.OpCode;
			InputParameters[16]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			InputParameters[16].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			InputParameters[16].Value=v_para.OpName;
			InputParameters[17]=new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			InputParameters[17].Direction=v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			InputParameters[17].Value=v_para.CompanyID;
			InputParameters[18]=new SqlParameter("@PaydtlID",v_para.ParaDescription["PaydtlID",ParameterDirection.Input].DataType);
			InputParameters[18].Direction=v_para.ParaDescription["PaydtlID",ParameterDirection.Input].IoType;
			InputParameters[18].Value=v_para.PaydtlID;
			InputParameters[19]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			InputParameters[19].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			InputParameters[19].Value=v_para.BillID;
			InputParameters[20]=new SqlParameter("@BillNo",v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			InputParameters[20].Direction=v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			InputParameters[20].Value=v_para.BillNo;
			InputParameters[21]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			InputParameters[21].Direction=v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			InputParameters[21].Value=v_para.ContractID;
			InputParameters[22]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			InputParameters[22].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			InputParameters[22].Value=v_para.ContractNo;
			InputParameters[23]=new SqlParameter("@StockId",v_para.ParaDescription["StockId",ParameterDirection.Input].DataType);
			InputParameters[23].Direction=v_para.ParaDescription["StockId",ParameterDirection.Input].IoType;
			InputParameters[23].Value=v_para.StockId;
			InputParameters[24]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			InputParameters[24].Direction=v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			InputParameters[24].Value=v_para.StockNo;
			InputParameters[25]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			InputParameters[25].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			InputParameters[25].Value=v_para.MoneyKind;
			InputParameters[26]=new SqlParameter("@PaymentType",v_para.ParaDescription["PaymentType",ParameterDirection.Input].DataType);
			InputParameters[26].Direction=v_para.ParaDescription["PaymentType",ParameterDirection.Input].IoType;
			InputParameters[26].Value=v_para.PaymentType;
			InputParameters[27]=new SqlParameter("@Rate",v_para.ParaDescription["Rate",ParameterDirection.Input].DataType);
			InputParameters[27].Direction=v_para.ParaDescription["Rate",ParameterDirection.Input].IoType;
			InputParameters[27].Value=v_para.Rate;
			InputParameters[28]=new SqlParameter("@PayAmtFg",v_para.ParaDescription["PayAmtFg",ParameterDirection.Input].DataType);
			InputParameters[28].Direction=v_para.ParaDescription["PayAmtFg",ParameterDirection.Input].IoType;
			InputParameters[28].Value=v_para.PayAmtFg;
			InputParameters[29]=new SqlParameter("@PayAmt",v_para.ParaDescription["PayAmt",ParameterDirection.Input].DataType);
			InputParameters[29].Direction=v_para.ParaDescription["PayAmt",ParameterDirection.Input].IoType;
			InputParameters[29].Value=v_para.PayAmt;
			InputParameters[30]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			InputParameters[30].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			InputParameters[30].Value=v_para.CustOpCode;
			InputParameters[31]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			InputParameters[31].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			InputParameters[31].Value=v_para.CustOpName;
			InputParameters[32]=new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			InputParameters[32].Direction=v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			InputParameters[32].Value=v_para.SortId;

			// Both branches build identical command arrays and differ only in the helper: the
			// query helper returns a DataTable and fills v_ht through ref, while the edit helper
			// returns a Hashtable and leaves v_dc empty.
			if(bIsQuery)
			{
				try
				{
					// Slot 0 is reserved for the return value and the 33 inputs are copied in at
					// offset 1, so InputParameters[0] lands in cmdParms[1] and InputParameters[32]
					// in cmdParms[33].
					SqlParameter[] cmdParms=new SqlParameter[34];
					if(InputParameters.Length>0)
					{
						// CopyTo copies references, so cmdParms holds the same SqlParameter
						// objects as InputParameters, including any value the call writes back
						// into them.
						InputParameters.CopyTo(cmdParms,1);
					}
					// This parameter receives the procedure's integer RETURN status; ReturnValue
					// direction means no value is sent in.
					cmdParms[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					cmdParms[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// The caller's connection and transaction are passed through unchanged; this
					// method never opens, commits or closes them.
					v_dc=CSqlServerDataQueryAcess.Instance().Run("FTSP_450008",cmdParms,v_connection,v_transaction,ref v_ht);
			
				}
				catch(Exception ex)
				{
					// Only the exception message is kept; v_flag false is the failure flag passed
					// to CRunReturn below.
					v_flag=false;
					vStrErrMsg=ex.Message;
				}
			}
			else
			{
				// The array here is built outside the try, unlike the query branch, but the steps
				// and layout are the same.
				SqlParameter[] cmdParms=new SqlParameter[34];
				if(InputParameters.Length>0)
				{
					InputParameters.CopyTo(cmdParms,1);
				}
				cmdParms[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				cmdParms[0].Direction=System.Data.ParameterDirection.ReturnValue;
			
				try
				{
					// The edit helper's Hashtable replaces the empty one created at the top; v_dc
					// is not touched on this path.
					v_ht=CSqlServerDataEditAcess.Instance().Run("FTSP_450008",cmdParms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					// As on the query path, only the message survives and the result is marked
					// failed.
					v_flag=false;
					vStrErrMsg=ex.Message;

				}
			}

			// Whichever path ran, the result carries the flag, message, table and hashtable.
			CRunReturn v_rr=new CRunReturn(v_flag,vStrErrMsg,v_dc,v_ht);
			// Rollback happens only on failure and only when a transaction was supplied and is
			// still live. SqlTransaction.Connection becomes null once the transaction has been
			// committed or rolled back, so a finished transaction is skipped instead of throwing.
			if(v_rr.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)
			{
				// This undoes all work in the caller's transaction, not just this procedure's, so
				// a caller sharing one transaction across several calls loses everything done
				// earlier in it.
				v_transaction.Rollback();
			}
			return v_rr;
		}

		/// <summary>
		/// 执行
		/// </summary>
		public CRunReturn Run(CPara_450009 v_para)
		{
			// The connection string is read from the environment singleton on each call, and the
			// using block disposes the connection on every exit path, including an exception from
			// the inner Run.
			using (SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// There is one transaction per call; on failure the inner Run rolls it back
				// itself, so this method only has to commit.
				SqlTransaction transaction=connection.BeginTransaction();

				
				// Overload resolution picks the three-argument Run for CPara_450009, which sends
				// FTSP_450009 on this connection and transaction.
				CRunReturn v_rr=Run(v_para,connection,transaction);
				// When IsSuccess is false nothing is committed here. Any work left uncommitted is
				// discarded when the using block closes the connection, because SqlClient rolls
				// back a pending transaction when its connection is closed.
				if(v_rr.IsSuccess)
				{
					transaction.Commit();
				}

				// Returning from inside the using block still disposes the connection once the
				// result has been taken.
				return v_rr;
			}
		}

		/// <summary>
		/// 执行
		/// </summary>
		public CRunReturn Run(CPara_450009 v_para , SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The layout matches the CPara_450008 overload, with 32 inputs instead of 33 and a
			// single date field, NoticeDate, in place of two.
			bool bIsQuery = false;
			DataTable v_dc=new DataTable();
			Hashtable v_ht=new Hashtable();
			bool v_flag=true;
			string vStrErrMsg="";
			// There are 32 inputs, indexes 0 to 31; cmdParms below is 33 long to hold the
			// return-value slot.
			SqlParameter[] InputParameters=new SqlParameter[32];

			if(v_para.EditMode==0)
			{
				bIsQuery=true;
			}

			InputParameters[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			InputParameters[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			InputParameters[0].Value=v_para.EditMode;
			// As in the other overload, DtlId is the only entry keyed with
			// ParameterDirection.InputOutput.
			InputParameters[1]=new SqlParameter("@DtlId",v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].DataType);
			InputParameters[1].Direction=v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].IoType;
			InputParameters[1].Value=v_para.DtlId;
			InputParameters[2]=new SqlParameter("@JSDId",v_para.ParaDescription["JSDId",ParameterDirection.Input].DataType);
			InputParameters[2].Direction=v_para.ParaDescription["JSDId",ParameterDirection.Input].IoType;
			InputParameters[2].Value=v_para.JSDId;
			InputParameters[3]=new SqlParameter("@NoticeID",v_para.ParaDescription["NoticeID",ParameterDirection.Input].DataType);
			InputParameters[3].Direction=v_para.ParaDescription["NoticeID",ParameterDirection.Input].IoType;
			InputParameters[3].Value=v_para.NoticeID;
			InputParameters[4]=new SqlParameter("@NoticeNo",v_para.ParaDescription["NoticeNo",ParameterDirection.Input].DataType);
			InputParameters[4].Direction=v_para.ParaDescription["NoticeNo",ParameterDirection.Input].IoType;
			InputParameters[4].Value=v_para.NoticeNo;
			InputParameters[5]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			InputParameters[5].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			InputParameters[5].Value=v_para.BillID;
			InputParameters[6]=new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType);
			InputParameters[6].Direction=v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].IoType;
			InputParameters[6].Value=v_para.InvoiceNo;
			InputParameters[7]=new SqlParameter("@ProducerID",v_para.ParaDescription["ProducerID",ParameterDirection.Input].DataType);
			InputParameters[7].Direction=v_para.ParaDescription["ProducerID",ParameterDirection.Input].IoType;
			InputParameters[7].Value=v_para.ProducerID;
			InputParameters[8]=new SqlParameter("@ProducerName",v_para.ParaDescription["ProducerName",ParameterDirection.Input].DataType);
			InputParameters[8].Direction=v_para.ParaDescription["ProducerName",ParameterDirection.Input].IoType;
			InputParameters[8].Value=v_para.ProducerName;
			InputParameters[9]=new SqlParameter("@NoticeDate",v_para.ParaDescription["NoticeDate",ParameterDirection.Input].DataType);
			InputParameters[9].Direction=v_para.ParaDescription["NoticeDate",ParameterDirection.Input].IoType;
			// NoticeDate must not be null. Blank or sentinel-containing values become DBNull, and
			// any other string is sent as text for the parameter's declared type to convert.
			if(v_para.NoticeDate.Trim()==""||v_para.NoticeDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				InputParameters[9].Value=DBNull.Value;
			}
			else
			{
				InputParameters[9].Value=v_para.NoticeDate;
			}

			InputParameters[10]=new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			InputParameters[10].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			InputParameters[10].Value=v_para.MoneyKind;
			InputParameters[11]=new SqlParameter("@NoticeMoney",v_para.ParaDescription["NoticeMoney",ParameterDirection.Input].DataType);
			InputParameters[11].Direction=v_para.ParaDescription["NoticeMoney",ParameterDirection.Input].IoType;
			InputParameters[11].Value=v_para.NoticeMoney;
			InputParameters[12]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			InputParameters[12].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			InputParameters[12].Value=v_para.OpCode;
			InputParameters[13]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			InputParameters[13].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			InputParameters[13].Value=v_para.OpName;
			InputParameters[14]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			InputParameters[14].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			InputParameters[14].Value=v_para.CustOpCode;
			InputParameters[15]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			InputParameters[15].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			InputParameters[15].Value=v_para.CustOpName;
			InputParameters[16]=new SqlParameter("@Linker",v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
			InputParameters[16].Direction=v_para.ParaDescription["Linker",ParameterDirection.Input].IoType;
			InputParameters[16].Value=v_para.Linker;
			InputParameters[17]=new SqlParameter("@NoticeProductID",v_para.ParaDescription["NoticeProductID",ParameterDirection.Input].DataType);
			InputParameters[17].Direction=v_para.ParaDescription["NoticeProductID",ParameterDirection.Input].IoType;
			InputParameters[17].Value=v_para.NoticeProductID;
			InputParameters[18]=new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			InputParameters[18].Direction=v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			InputParameters[18].Value=v_para.CompanyID;
			InputParameters[19]=new SqlParameter("@StockID",v_para.ParaDescription["StockID",ParameterDirection.Input].DataType);
			InputParameters[19].Direction=v_para.ParaDescription["StockID",ParameterDirection.Input].IoType;
			InputParameters[19].Value=v_para.StockID;
			InputParameters[20]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType);
			InputParameters[20].Direction=v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			InputParameters[20].Value=v_para.ContractID;
			InputParameters[21]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
			InputParameters[21].Direction=v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			InputParameters[21].Value=v_para.SpecNo;
			InputParameters[22]=new SqlParameter("@GoodsAmount",v_para.ParaDescription["GoodsAmount",ParameterDirection.Input].DataType);
			InputParameters[22].Direction=v_para.ParaDescription["GoodsAmount",ParameterDirection.Input].IoType;
			InputParameters[22].Value=v_para.GoodsAmount;
			InputParameters[23]=new SqlParameter("@GoodsUnitPrice",v_para.ParaDescription["GoodsUnitPrice",ParameterDirection.Input].DataType);
			InputParameters[23].Direction=v_para.ParaDescription["GoodsUnitPrice",ParameterDirection.Input].IoType;
			InputParameters[23].Value=v_para.GoodsUnitPrice;
			InputParameters[24]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
			InputParameters[24].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
			InputParameters[24].Value=v_para.TotalPrice;
			InputParameters[25]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			InputParameters[25].Direction=v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			InputParameters[25].Value=v_para.GoodsCode;
			InputParameters[26]=new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
			InputParameters[26].Direction=v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			InputParameters[26].Value=v_para.CustGoodsCode;
			InputParameters[27]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
			InputParameters[27].Direction=v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			InputParameters[27].Value=v_para.GoodsCName;
			InputParameters[28]=new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
			InputParameters[28].Direction=v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			InputParameters[28].Value=v_para.GoodsEName;
			InputParameters[29]=new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
			InputParameters[29].Direction=v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			InputParameters[29].Value=v_para.GoodsSpec;
			InputParameters[30]=new SqlParameter("@GoodsUnits",v_para.ParaDescription["GoodsUnits",ParameterDirection.Input].DataType);
			InputParameters[30].Direction=v_para.ParaDescription["GoodsUnits",ParameterDirection.Input].IoType;
			InputParameters[30].Value=v_para.GoodsUnits;
			InputParameters[31]=new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			InputParameters[31].Direction=v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			InputParameters[31].Value=v_para.SortId;

			// EditMode 0, checked above, sends the call through the query helper; any other value
			// goes to the edit helper.
			if(bIsQuery)
			{
				try
				{
					SqlParameter[] cmdParms=new SqlParameter[33];
					if(InputParameters.Length>0)
					{
						// Offset 1 keeps slot 0 free for @tradesysreturn, so InputParameters[31]
						// ends up in cmdParms[32].
						InputParameters.CopyTo(cmdParms,1);
					}
					cmdParms[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					cmdParms[0].Direction=System.Data.ParameterDirection.ReturnValue;
					// On the query path the DataTable comes back as the result set, and v_ht is
					// passed by ref for the helper to fill.
					v_dc=CSqlServerDataQueryAcess.Instance().Run("FTSP_450009",cmdParms,v_connection,v_transaction,ref v_ht);
			
				}
				catch(Exception ex)
				{
					// Only the message is kept and the result is marked failed; the transaction is
					// handled after the branches.
					v_flag=false;
					vStrErrMsg=ex.Message;
				}
			}
			else
			{
				SqlParameter[] cmdParms=new SqlParameter[33];
				if(InputParameters.Length>0)
				{
					InputParameters.CopyTo(cmdParms,1);
				}
				cmdParms[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				cmdParms[0].Direction=System.Data.ParameterDirection.ReturnValue;
			
				try
				{
					// On the edit path the returned Hashtable becomes the result's second
					// collection and v_dc stays the empty table.
					v_ht=CSqlServerDataEditAcess.Instance().Run("FTSP_450009",cmdParms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_flag=false;
					vStrErrMsg=ex.Message;

				}
			}

			CRunReturn v_rr=new CRunReturn(v_flag,vStrErrMsg,v_dc,v_ht);
			// The guard is the same as in the CPara_450008 overload: roll back only on failure and
			// only while the transaction still has a connection.
			if(v_rr.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return v_rr;
		}

		/// <summary>
		/// 执行
		/// </summary>
		public CRunReturn Run(CPara_450010 v_para)
		{
			// This mirrors the CPara_450009 wrapper: each call gets its own connection from the
			// environment's connection string and its own transaction, both disposed with the
			// using block.
			using (SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction=connection.BeginTransaction();

				
				// Overload resolution picks the Run taking a CPara_450010 plus a connection and
				// transaction, and passes it the freshly opened pair.
				CRunReturn v_rr=Run(v_para,connection,transaction);
				// Commit happens only on success. Otherwise the transaction stays uncommitted and
				// is discarded when the connection is disposed at the end of the using block.
				if(v_rr.IsSuccess)
				{
					transaction.Commit();
				}

				return v_rr;
			}
		}
	}
}
