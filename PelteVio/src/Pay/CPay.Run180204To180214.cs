/*
 * Runs the stored procedures FTSP_180204, FTSP_180205 and FTSP_180212 for CPay, each from a
 * parameter object whose fields are copied one by one into SqlParameters. Each parameter takes its
 * type and direction from that object's ParaDescription. Each three-argument Run puts an integer
 * return-value parameter in slot 0 and shifts the procedure parameters behind it. It then sends
 * the set either to the query accessor, which yields a DataTable plus a Hashtable, or to the edit
 * accessor, which yields only a Hashtable. A failed call becomes an unsuccessful CRunReturn and
 * rolls back the caller's transaction, while the one-argument overloads open their own connection
 * and transaction, delegate, and commit only on success.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;


namespace PelteVio.Pay
{
	public partial class CPay
	{

		//执行查询方法
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180204 v_para, 
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{

			// isQuery is fixed at true, so FTSP_180204 is sent through the query accessor.
			// paytable and table start as empty instances, so even a failed run hands non-null
			// containers to the result.
			bool isQuery=true;				
			DataTable paytable=new DataTable();
			Hashtable table=new  Hashtable();
			bool runSuccess=true;
			string msg="";
			// Twenty-two procedure parameters in the order they will occupy slots 1 to 22 below.
			// Each one looks up its SqlDbType and direction in ParaDescription by the bare field
			// name (without @) and ParameterDirection.Input. Its value is the matching field of
			// v_para, passed as is.
			SqlParameter[] parapara=new SqlParameter[22];
			parapara[0]=new SqlParameter("@BEGINPERIOD",v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].DataType);
			parapara[0].Direction=v_para.ParaDescription["BEGINPERIOD",ParameterDirection.Input].IoType;
			parapara[0].Value=v_para.BEGINPERIOD;
			parapara[1]=new SqlParameter("@EndPeriod",v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
			parapara[1].Direction=v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
			parapara[1].Value=v_para.EndPeriod;
			parapara[2]=new SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			parapara[2].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			parapara[2].Value=v_para.WhereSql;
			parapara[3]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parapara[3].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parapara[3].Value=v_para.OpCode;
			parapara[4]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			parapara[4].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			parapara[4].Value=v_para.ID;
			parapara[5]=new SqlParameter("@SIGN",v_para.ParaDescription["SIGN",ParameterDirection.Input].DataType);
			parapara[5].Direction=v_para.ParaDescription["SIGN",ParameterDirection.Input].IoType;
			parapara[5].Value=v_para.SIGN;
			parapara[6]=new SqlParameter("@WTID",v_para.ParaDescription["WTID",ParameterDirection.Input].DataType);
			parapara[6].Direction=v_para.ParaDescription["WTID",ParameterDirection.Input].IoType;
			parapara[6].Value=v_para.WTID;
			parapara[7]=new SqlParameter("@WTNAME",v_para.ParaDescription["WTNAME",ParameterDirection.Input].DataType);
			parapara[7].Direction=v_para.ParaDescription["WTNAME",ParameterDirection.Input].IoType;
			parapara[7].Value=v_para.WTNAME;
			parapara[8]=new SqlParameter("@BEGINFX",v_para.ParaDescription["BEGINFX",ParameterDirection.Input].DataType);
			parapara[8].Direction=v_para.ParaDescription["BEGINFX",ParameterDirection.Input].IoType;
			parapara[8].Value=v_para.BEGINFX;
			parapara[9]=new SqlParameter("@BEGINFOREIGN",v_para.ParaDescription["BEGINFOREIGN",ParameterDirection.Input].DataType);
			parapara[9].Direction=v_para.ParaDescription["BEGINFOREIGN",ParameterDirection.Input].IoType;
			parapara[9].Value=v_para.BEGINFOREIGN;
			parapara[10]=new SqlParameter("@BEGINAMT",v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].DataType);
			parapara[10].Direction=v_para.ParaDescription["BEGINAMT",ParameterDirection.Input].IoType;
			parapara[10].Value=v_para.BEGINAMT;
			parapara[11]=new SqlParameter("@DebitForeign",v_para.ParaDescription["DebitForeign",ParameterDirection.Input].DataType);
			parapara[11].Direction=v_para.ParaDescription["DebitForeign",ParameterDirection.Input].IoType;
			parapara[11].Value=v_para.DebitForeign;
			parapara[12]=new SqlParameter("@DEBITAMT",v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].DataType);
			parapara[12].Direction=v_para.ParaDescription["DEBITAMT",ParameterDirection.Input].IoType;
			parapara[12].Value=v_para.DEBITAMT;
			parapara[13]=new SqlParameter("@CreditForeign",v_para.ParaDescription["CreditForeign",ParameterDirection.Input].DataType);
			parapara[13].Direction=v_para.ParaDescription["CreditForeign",ParameterDirection.Input].IoType;
			parapara[13].Value=v_para.CreditForeign;
			parapara[14]=new SqlParameter("@CREDITAMT",v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].DataType);
			parapara[14].Direction=v_para.ParaDescription["CREDITAMT",ParameterDirection.Input].IoType;
			parapara[14].Value=v_para.CREDITAMT;
			parapara[15]=new SqlParameter("@LJDebitForeign",v_para.ParaDescription["LJDebitForeign",ParameterDirection.Input].DataType);
			parapara[15].Direction=v_para.ParaDescription["LJDebitForeign",ParameterDirection.Input].IoType;
			parapara[15].Value=v_para.LJDebitForeign;
			parapara[16]=new SqlParameter("@LJDEBITAMT",v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].DataType);
			parapara[16].Direction=v_para.ParaDescription["LJDEBITAMT",ParameterDirection.Input].IoType;
			parapara[16].Value=v_para.LJDEBITAMT;
			parapara[17]=new SqlParameter("@LJCreditForeign",v_para.ParaDescription["LJCreditForeign",ParameterDirection.Input].DataType);
			parapara[17].Direction=v_para.ParaDescription["LJCreditForeign",ParameterDirection.Input].IoType;
			parapara[17].Value=v_para.LJCreditForeign;
			parapara[18]=new SqlParameter("@LJCREDITAMT",v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].DataType);
			parapara[18].Direction=v_para.ParaDescription["LJCREDITAMT",ParameterDirection.Input].IoType;
			parapara[18].Value=v_para.LJCREDITAMT;
			parapara[19]=new SqlParameter("@ENDFX",v_para.ParaDescription["ENDFX",ParameterDirection.Input].DataType);
			parapara[19].Direction=v_para.ParaDescription["ENDFX",ParameterDirection.Input].IoType;
			parapara[19].Value=v_para.ENDFX;
			parapara[20]=new SqlParameter("@EndForeign",v_para.ParaDescription["EndForeign",ParameterDirection.Input].DataType);
			parapara[20].Direction=v_para.ParaDescription["EndForeign",ParameterDirection.Input].IoType;
			parapara[20].Value=v_para.EndForeign;
			parapara[21]=new SqlParameter("@ENDAMT",v_para.ParaDescription["ENDAMT",ParameterDirection.Input].DataType);
			parapara[21].Direction=v_para.ParaDescription["ENDAMT",ParameterDirection.Input].IoType;
			parapara[21].Value=v_para.ENDAMT;
			if (isQuery)
			{
				try
				{
					// Slot 0 is kept for the procedure's integer return value, so the array is one
					// longer than parapara: 22 plus 1 gives 23. CopyTo with offset 1 fills slots 1
					// to 22 and leaves slot 0 for the line below.
					SqlParameter[] temparas = new SqlParameter[23];
					if (parapara.Length>0) 
					{
						parapara.CopyTo(temparas,1);
					}
					temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temparas[0].Direction = ParameterDirection.ReturnValue;
					// Runs the procedure on the caller's connection and transaction. The returned
					// rows become paytable, and table is passed by ref so the accessor can fill or
					// replace it.
					paytable=CSqlServerDataQueryAcess.Instance().Run("FTSP_180204",
						temparas,
						v_connection,
						v_transaction,
						ref table
						);
				}
				catch(Exception e)
				{
					// Any exception from building the array or running the procedure becomes a
					// failure carrying the exception message. Nothing is rethrown, so callers must
					// check IsSuccess rather than catch.
					runSuccess=false;
					msg=e.Message;
				}
			}
			else
			{
				SqlParameter[] temparas = new SqlParameter[23];
				if (parapara.Length>0) 
				{
					parapara.CopyTo(temparas,1);
				}
				temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temparas[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					table=CSqlServerDataEditAcess.Instance().Run("FTSP_180204",
						temparas,
						v_connection,
						v_transaction
						);
				}
				catch(Exception e)
				{
					runSuccess=false;
					msg=e.Message;
				}
			}
			// Bundles the flag, message, DataTable and Hashtable. When the accessor call threw,
			// its assignment never completed, so paytable is still the empty DataTable created at
			// the top.
			EvlaRa.DataLib.CRunReturn returnvalue=new  EvlaRa.DataLib.CRunReturn(
				runSuccess,
				msg,
				paytable,
				table
				);
			// Rolls back only when the run failed.
			if (!returnvalue.IsSuccess) //失败回滚
			{
				// Connection is tested as well as the transaction because
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, and Rollback would then throw. A rollback here undoes everything
				// done in the caller's transaction, not only this procedure's work.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return returnvalue;
		}
		/// <summary>
		/// Opens a fresh connection from the environment's current connection string and runs the
		/// three-argument overload inside a new transaction. On failure that overload has already
		/// rolled back, so nothing is committed. Leaving the using block closes the connection
		/// either way, and if the inner call throws, disposing the connection ends the transaction
		/// without a commit.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180205 v_para)
		{
		 
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, and the inner call receives
				// both so that the procedure and any rollback use this same transaction.
				connection.Open();
				SqlTransaction transaction;
				transaction = connection.BeginTransaction();
		 
				EvlaRa.DataLib.CRunReturn returnValue;
				returnValue = Run(v_para, connection, transaction);
				// Commit happens only on success; after a failure the transaction has already been
				// rolled back, and committing would throw.
				if (returnValue.IsSuccess)
				{
					transaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// Same flow as the FTSP_180204 overload, here for FTSP_180205 with its own 22 fields. The
		/// difference is that the two date fields are normalised before being sent.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180205 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{

			// Fixed at true here as well, so FTSP_180205 results come back as rows in paytable.
			bool isQuery=true;				
			DataTable paytable=new DataTable();
			Hashtable table=new  Hashtable();
			bool runSuccess=true;
			string msg="";
			// Built and filled like the FTSP_180204 array: name, then type and direction from
			// ParaDescription, then value.
			SqlParameter[] parapara=new SqlParameter[22];			
			parapara[0]=new SqlParameter("@BeginPeriod",v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].DataType);
			parapara[0].Direction=v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].IoType;
			parapara[0].Value=v_para.BeginPeriod;
			parapara[1]=new SqlParameter("@EndPeriod",v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
			parapara[1].Direction=v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
			parapara[1].Value=v_para.EndPeriod;
			parapara[2]=new SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
			parapara[2].Direction=v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
			parapara[2].Value=v_para.WhereSql;
			parapara[3]=new SqlParameter("@FSign",v_para.ParaDescription["FSign",ParameterDirection.Input].DataType);
			parapara[3].Direction=v_para.ParaDescription["FSign",ParameterDirection.Input].IoType;
			parapara[3].Value=v_para.FSign;
			parapara[4]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			parapara[4].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			parapara[4].Value=v_para.SourceID;
			parapara[5]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			parapara[5].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			parapara[5].Value=v_para.ID;
			parapara[6]=new SqlParameter("@SourceNo",v_para.ParaDescription["SourceNo",ParameterDirection.Input].DataType);
			parapara[6].Direction=v_para.ParaDescription["SourceNo",ParameterDirection.Input].IoType;
			parapara[6].Value=v_para.SourceNo;
			parapara[7]=new SqlParameter("@SourceDate",v_para.ParaDescription["SourceDate",ParameterDirection.Input].DataType);
			parapara[7].Direction=v_para.ParaDescription["SourceDate",ParameterDirection.Input].IoType;
			// A SourceDate that is empty after trimming, or that contains 1900-01-01 anywhere, is
			// sent as DBNull, so the procedure receives SQL NULL. For example, "   " and
			// "1900-01-01 00:00:00" both become NULL. Any other text is passed through unchanged
			// as the string.
			if(v_para.SourceDate.Trim()=="" || v_para.SourceDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parapara[7].Value=DBNull.Value;
			}
			else
			{
				parapara[7].Value=v_para.SourceDate;
			}
			parapara[8]=new SqlParameter("@InvNo",v_para.ParaDescription["InvNo",ParameterDirection.Input].DataType);
			parapara[8].Direction=v_para.ParaDescription["InvNo",ParameterDirection.Input].IoType;
			parapara[8].Value=v_para.InvNo;
			parapara[9]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			parapara[9].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			parapara[9].Value=v_para.ContractNo;
			parapara[10]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			parapara[10].Direction=v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			parapara[10].Value=v_para.StockNo;
			parapara[11]=new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			parapara[11].Direction=v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			parapara[11].Value=v_para.Summary;
			parapara[12]=new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			parapara[12].Direction=v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			parapara[12].Value=v_para.MoneyKindID;
			parapara[13]=new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			parapara[13].Direction=v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			parapara[13].Value=v_para.ExchangeRate;
			parapara[14]=new SqlParameter("@OccurDate",v_para.ParaDescription["OccurDate",ParameterDirection.Input].DataType);
			parapara[14].Direction=v_para.ParaDescription["OccurDate",ParameterDirection.Input].IoType;
			// OccurDate follows the same rule as SourceDate: blank after trimming, or containing
			// 1900-01-01, becomes DBNull.
			if(v_para.OccurDate.Trim()=="" || v_para.OccurDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parapara[14].Value=DBNull.Value;
			}
			else
			{
				parapara[14].Value=v_para.OccurDate;
			}
			parapara[15]=new SqlParameter("@DebitMoney",v_para.ParaDescription["DebitMoney",ParameterDirection.Input].DataType);
			parapara[15].Direction=v_para.ParaDescription["DebitMoney",ParameterDirection.Input].IoType;
			parapara[15].Value=v_para.DebitMoney;
			parapara[16]=new SqlParameter("@DebitRMBMoney",v_para.ParaDescription["DebitRMBMoney",ParameterDirection.Input].DataType);
			parapara[16].Direction=v_para.ParaDescription["DebitRMBMoney",ParameterDirection.Input].IoType;
			parapara[16].Value=v_para.DebitRMBMoney;
			parapara[17]=new SqlParameter("@CreditMoney",v_para.ParaDescription["CreditMoney",ParameterDirection.Input].DataType);
			parapara[17].Direction=v_para.ParaDescription["CreditMoney",ParameterDirection.Input].IoType;
			parapara[17].Value=v_para.CreditMoney;
			parapara[18]=new SqlParameter("@CreditRMBMoney",v_para.ParaDescription["CreditRMBMoney",ParameterDirection.Input].DataType);
			parapara[18].Direction=v_para.ParaDescription["CreditRMBMoney",ParameterDirection.Input].IoType;
			parapara[18].Value=v_para.CreditRMBMoney;
			parapara[19]=new SqlParameter("@EndFx",v_para.ParaDescription["EndFx",ParameterDirection.Input].DataType);
			parapara[19].Direction=v_para.ParaDescription["EndFx",ParameterDirection.Input].IoType;
			parapara[19].Value=v_para.EndFx;
			parapara[20]=new SqlParameter("@EndRest",v_para.ParaDescription["EndRest",ParameterDirection.Input].DataType);
			parapara[20].Direction=v_para.ParaDescription["EndRest",ParameterDirection.Input].IoType;
			parapara[20].Value=v_para.EndRest;
			parapara[21]=new SqlParameter("@EndRMBRest",v_para.ParaDescription["EndRMBRest",ParameterDirection.Input].DataType);
			parapara[21].Direction=v_para.ParaDescription["EndRMBRest",ParameterDirection.Input].IoType;
			parapara[21].Value=v_para.EndRMBRest;
			if (isQuery)
			{
				try
				{
					// Again 23 slots: the return-value parameter at 0 and the 22 parameters above
					// at 1 to 22.
					SqlParameter[] temparas = new SqlParameter[23];
					if (parapara.Length>0) 
					{
						parapara.CopyTo(temparas,1);
					}
					temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temparas[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor runs FTSP_180205 on the caller's connection and
					// transaction; table may be filled through the ref argument.
					paytable=CSqlServerDataQueryAcess.Instance().Run("FTSP_180205",
						temparas,
						v_connection,
						v_transaction,
						ref table
						);
				}
				catch(Exception e)
				{
					// Any failure is reported through the result instead of being thrown.
					runSuccess=false;
					msg=e.Message;
				}
			}
			else
			{
				SqlParameter[] temparas = new SqlParameter[23];
				if (parapara.Length>0) 
				{
					parapara.CopyTo(temparas,1);
				}
				temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temparas[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					table=CSqlServerDataEditAcess.Instance().Run("FTSP_180205",
						temparas,
						v_connection,
						v_transaction
						);
				}
				catch(Exception e)
				{
					runSuccess=false;
					msg=e.Message;
				}
			}
			// On failure, paytable is still the empty DataTable from the top of the method.
			EvlaRa.DataLib.CRunReturn returnvalue=new  EvlaRa.DataLib.CRunReturn(
				runSuccess,
				msg,
				paytable,
				table
				);
			if (!returnvalue.IsSuccess) //失败回滚
			{
				// Skipped when the transaction is null or already finished, since its Connection
				// is then null. Otherwise the whole caller transaction is undone.
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}
			return returnvalue;
		}
		//执行保存方法
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180212 v_para)
		{
		 
			// Same self-contained wrapper as for CPara_180205, here around FTSP_180212. The
			// sequence is open, begin, run, and commit only when IsSuccess is true.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction;
				transaction = connection.BeginTransaction();
		 
				EvlaRa.DataLib.CRunReturn returnValue;
				returnValue = Run(v_para, connection, transaction);
				// A failed run has already rolled back inside the three-argument overload, so only
				// success needs handling here.
				if (returnValue.IsSuccess)
				{
					transaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// Runs FTSP_180212 with 17 parameters and picks the accessor from EditMode. With 0 it uses
		/// the query accessor and returns rows in the DataTable. Any other value, for example 1 or
		/// -1, uses the edit accessor and returns only the Hashtable, leaving the DataTable empty.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180212 v_para,
			SqlConnection v_connection,
			SqlTransaction v_transaction)
		{
			bool isQuery = false;
			DataTable paytable = new DataTable();
			Hashtable table = new Hashtable();
			bool runSuccess = true;
			string msg = "";
			SqlParameter[] parapara=new SqlParameter[17];
			// The same EditMode value is also sent as @EditMode, so the procedure sees the mode
			// that chose the accessor.
			if (v_para.EditMode == 0)
			{
				isQuery = true;
			}
			parapara[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parapara[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parapara[0].Value=v_para.EditMode;
			parapara[1]=new SqlParameter("@WTID",v_para.ParaDescription["WTID",ParameterDirection.Input].DataType);
			parapara[1].Direction=v_para.ParaDescription["WTID",ParameterDirection.Input].IoType;
			parapara[1].Value=v_para.WTID;
			parapara[2]=new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			parapara[2].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			parapara[2].Value=v_para.CustID;
			parapara[3]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			parapara[3].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			parapara[3].Value=v_para.CustOpCode;
			parapara[4]=new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
			parapara[4].Direction=v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			parapara[4].Value=v_para.SourceType;
			parapara[5]=new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			parapara[5].Direction=v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			parapara[5].Value=v_para.SourceID;
			parapara[6]=new SqlParameter("@SourceNo",v_para.ParaDescription["SourceNo",ParameterDirection.Input].DataType);
			parapara[6].Direction=v_para.ParaDescription["SourceNo",ParameterDirection.Input].IoType;
			parapara[6].Value=v_para.SourceNo;
			parapara[7]=new SqlParameter("@SourceDate",v_para.ParaDescription["SourceDate",ParameterDirection.Input].DataType);
			parapara[7].Direction=v_para.ParaDescription["SourceDate",ParameterDirection.Input].IoType;
			// Blank or 1900-01-01 source dates become SQL NULL, as in the FTSP_180205 overload.
			if(v_para.SourceDate.Trim()=="" || v_para.SourceDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				parapara[7].Value=DBNull.Value;
			}
			else
			{
				parapara[7].Value=v_para.SourceDate;
			}
			parapara[8]=new SqlParameter("@SourceDtlID",v_para.ParaDescription["SourceDtlID",ParameterDirection.Input].DataType);
			parapara[8].Direction=v_para.ParaDescription["SourceDtlID",ParameterDirection.Input].IoType;
			parapara[8].Value=v_para.SourceDtlID;
			parapara[9]=new SqlParameter("@SourceDtlCfID",v_para.ParaDescription["SourceDtlCfID",ParameterDirection.Input].DataType);
			parapara[9].Direction=v_para.ParaDescription["SourceDtlCfID",ParameterDirection.Input].IoType;
			parapara[9].Value=v_para.SourceDtlCfID;
			parapara[10]=new SqlParameter("@InvNo",v_para.ParaDescription["InvNo",ParameterDirection.Input].DataType);
			parapara[10].Direction=v_para.ParaDescription["InvNo",ParameterDirection.Input].IoType;
			parapara[10].Value=v_para.InvNo;
			parapara[11]=new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			parapara[11].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			parapara[11].Value=v_para.ContractNo;
			parapara[12]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
			parapara[12].Direction=v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
			parapara[12].Value=v_para.StockNo;
			parapara[13]=new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			parapara[13].Direction=v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			parapara[13].Value=v_para.Summary;
			parapara[14]=new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			parapara[14].Direction=v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			parapara[14].Value=v_para.MoneyKindID;
			parapara[15]=new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
			parapara[15].Direction=v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
			parapara[15].Value=v_para.ExchangeRate;
			parapara[16]=new SqlParameter("@foreignAmt",v_para.ParaDescription["foreignAmt",ParameterDirection.Input].DataType);
			parapara[16].Direction=v_para.ParaDescription["foreignAmt",ParameterDirection.Input].IoType;
			parapara[16].Value=v_para.foreignAmt;
			if (isQuery)
			{
				try
				{
					// 17 parameters plus the return-value slot gives 18; slot 0 is filled after
					// the copy.
					SqlParameter[] temparas = new SqlParameter[18];
					if (parapara.Length>0) 
					{
						parapara.CopyTo(temparas,1);
					}
					temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temparas[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns FTSP_180212 rows for EditMode 0.
					paytable=CSqlServerDataQueryAcess.Instance().Run("FTSP_180212",
						temparas,
						v_connection,
						v_transaction,
						ref table
						);
				}
				catch(Exception e)
				{
					runSuccess=false;
					msg=e.Message;
				}
			}
			else
			{
				// The edit path builds the same 18-slot array before entering the try, so only the
				// accessor call itself is covered by the handler below.
				SqlParameter[] temparas = new SqlParameter[18];
				if (parapara.Length>0) 
				{
					parapara.CopyTo(temparas,1);
				}
				temparas[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temparas[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty table; paytable is not
					// touched on this path.
					table=CSqlServerDataEditAcess.Instance().Run("FTSP_180212",
						temparas,
						v_connection,
						v_transaction
						);
				}
				catch(Exception e)
				{
					// An exception from the edit call becomes a failure result with its message,
					// which then triggers the rollback below.
					runSuccess=false;
					msg=e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn returnvalue=new  EvlaRa.DataLib.CRunReturn(
				runSuccess,
				msg,
				paytable,
				table
				);
			// A failed edit rolls back the caller's transaction if it is still live.
			if (!returnvalue.IsSuccess) //失败回滚
			{
				if(v_transaction!=null && v_transaction.Connection!=null)
				{
					// Undoes all work in the transaction, including anything the caller did before
					// this call.
					v_transaction.Rollback();
				}
			}
			return returnvalue;
		}
		/// <summary>
		/// Wrapper for CPara_180214 with the same open, begin, run and commit-on-success sequence.
		/// Overload resolution sends the call to the three-argument Run that takes a CPara_180214.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			PelteVio.Pay.CPara_180214 v_para)
		{
		 
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction;
				transaction = connection.BeginTransaction();
		 
				EvlaRa.DataLib.CRunReturn returnValue;
				returnValue = Run(v_para, connection, transaction);
				if (returnValue.IsSuccess)
				{
					// The commit is skipped on failure, and disposing the connection at the end of
					// the using block releases it uncommitted.
					transaction.Commit();
				}
				return returnValue;
			}
		}
	}
}
