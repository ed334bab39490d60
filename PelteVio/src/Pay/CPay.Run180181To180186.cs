/*
 * Runs the payment adjustment stored procedures FTSP_180181 and FTSP_180182 inside SQL Server
 * transactions and reports each outcome as a CRunReturn. For CPara_180181 and CPara_180182 there
 * is a pair of Run overloads. The outer one opens a connection from CEnvironment's current
 * connection string, starts a transaction, hands both to the inner one, and commits only on
 * success. The inner one maps each field of the parameter object to a SqlParameter typed by its
 * ParaDescription, prepends a return-value slot, calls the query or edit data-access singleton,
 * and rolls back the shared transaction on failure. The CPara_180186 overload follows the same
 * outer pattern.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay {
	
	
	/// <summary>
	/// 业务逻辑类
	/// </summary>
	public partial class CPay
	{
		/// <summary>
		///  执行存储过程:收付款调整
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180181 v_para)
		{			
			// The connection lives only for this using block, so the transaction started on it
			// cannot outlive this call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// This transaction is shared with the inner Run. That Run rolls it back itself on
				// failure, which is why this method only needs to commit on success.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				//调存储过程
				CRunReturn v_ret = Run(v_para,v_connection,v_transaction);
				
				// Commit only when the inner Run reports success. On failure the inner Run has
				// already rolled back. If an exception escapes the inner Run, Commit is skipped
				// and the open transaction ends uncommitted when the connection is disposed.
				if (v_ret.IsSuccess)
				{
			  	v_transaction.Commit();
				}
				
				// The result is returned as built by the inner Run, so the caller sees the same
				// success flag, message, table and output values.
				return v_ret;
			}
		}
		
		/// <summary>
		///  执行存储过程:收付款调整
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180181 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Fixed to true, so FTSP_180181 is run through the query access and its result set
			// comes back in the DataTable.
			bool v_blnIsQuery = true;
			// Starts as an empty table, so the CRunReturn still carries a non-null table when the
			// call fails or no result set is read.
			System.Data.DataTable v_ret =  new DataTable();
			// Receives output parameter values from the data-access layer. It is passed by ref on
			// the query path and replaced by the return value on the edit path.
			Hashtable v_htbOutputPara = new Hashtable();
			// Success is assumed until a caught exception flips it. Only exceptions from the
			// data-access call are caught; errors while building parameters propagate to the
			// caller.
			bool v_blnIsSuccess = true;
			string v_strMessage = "";
			
			//参数数组
		  SqlParameter[] v_arrPara = new SqlParameter[21];
			//组织参数数据
			//期初
		  v_arrPara[0] = new SqlParameter("@BeginPeriod",v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].DataType);
		  // Direction is read from the parameter description, not hard-coded. A description entry
		  // can therefore make a parameter output or input/output, and its value then arrives in
		  // the output hashtable.
		  v_arrPara[0].Direction = v_para.ParaDescription["BeginPeriod",ParameterDirection.Input].IoType;
		  // Values are assigned as the parameter object holds them, with no conversion. The
		  // SqlDbType taken from ParaDescription decides how SQL Server receives them.
		  v_arrPara[0].Value = v_para.BeginPeriod;
			
			//期末
		  v_arrPara[1] = new SqlParameter("@EndPeriod",v_para.ParaDescription["EndPeriod",ParameterDirection.Input].DataType);
		  v_arrPara[1].Direction = v_para.ParaDescription["EndPeriod",ParameterDirection.Input].IoType;
		  v_arrPara[1].Value = v_para.EndPeriod;
			
			//Where条件
		  v_arrPara[2] = new SqlParameter("@WhereSql",v_para.ParaDescription["WhereSql",ParameterDirection.Input].DataType);
		  v_arrPara[2].Direction = v_para.ParaDescription["WhereSql",ParameterDirection.Input].IoType;
		  v_arrPara[2].Value = v_para.WhereSql;
			
			//是否有余额
		  v_arrPara[3] = new SqlParameter("@HASYF",v_para.ParaDescription["HASYF",ParameterDirection.Input].DataType);
		  v_arrPara[3].Direction = v_para.ParaDescription["HASYF",ParameterDirection.Input].IoType;
		  v_arrPara[3].Value = v_para.HASYF;
			
			//单据流水ID
		  v_arrPara[4] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
		  v_arrPara[4].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
		  v_arrPara[4].Value = v_para.ID;
			
			//调整方向
		  v_arrPara[5] = new SqlParameter("@FSign",v_para.ParaDescription["FSign",ParameterDirection.Input].DataType);
		  v_arrPara[5].Direction = v_para.ParaDescription["FSign",ParameterDirection.Input].IoType;
		  v_arrPara[5].Value = v_para.FSign;
			
			//发生源单据ID
		  v_arrPara[6] = new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
		  v_arrPara[6].Direction = v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
		  v_arrPara[6].Value = v_para.SourceID;
			
			//发生源单据类型（业务类型）
		  v_arrPara[7] = new SqlParameter("@SourceTypeName",v_para.ParaDescription["SourceTypeName",ParameterDirection.Input].DataType);
		  v_arrPara[7].Direction = v_para.ParaDescription["SourceTypeName",ParameterDirection.Input].IoType;
		  v_arrPara[7].Value = v_para.SourceTypeName;
			
			//发生源单号（例如：源销售单、退货单、发票、货运单、微机票）
		  v_arrPara[8] = new SqlParameter("@SourceNo",v_para.ParaDescription["SourceNo",ParameterDirection.Input].DataType);
		  v_arrPara[8].Direction = v_para.ParaDescription["SourceNo",ParameterDirection.Input].IoType;
		  v_arrPara[8].Value = v_para.SourceNo;
			
			//发生源单据日期
		  v_arrPara[9] = new SqlParameter("@SourceDate",v_para.ParaDescription["SourceDate",ParameterDirection.Input].DataType);
		  v_arrPara[9].Direction = v_para.ParaDescription["SourceDate",ParameterDirection.Input].IoType;
		  // SourceDate must not be null, since Trim is called on it before any try block. A blank
		  // or whitespace-only string trims to "" and is sent as NULL. So is any value containing
		  // the literal checked here, for example that text followed by a time part.
		  if (v_para.SourceDate.Trim()=="" || v_para.SourceDate.Trim().IndexOf("1900-01-01")!=-1)
		  {
		  	// DBNull.Value, not a C# null, is what makes SqlClient send an explicit SQL NULL for
		  	// this parameter.
		  	v_arrPara[9].Value = DBNull.Value;
		  }
		  else
		  {
		  	// Any other text is passed through unchanged as the date string, so the stored
		  	// procedure side has to accept its format.
		  	v_arrPara[9].Value = v_para.SourceDate;
		  }
			
			//发票号
		  v_arrPara[10] = new SqlParameter("@InvNo",v_para.ParaDescription["InvNo",ParameterDirection.Input].DataType);
		  v_arrPara[10].Direction = v_para.ParaDescription["InvNo",ParameterDirection.Input].IoType;
		  v_arrPara[10].Value = v_para.InvNo;
			
			//合同号
		  v_arrPara[11] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
		  v_arrPara[11].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
		  v_arrPara[11].Value = v_para.ContractNo;
			
			//营业部
		  v_arrPara[12] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
		  v_arrPara[12].Direction = v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
		  v_arrPara[12].Value = v_para.StockNo;
			
			//客户经理
		  v_arrPara[13] = new SqlParameter("@CUSTOPCODE",v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].DataType);
		  v_arrPara[13].Direction = v_para.ParaDescription["CUSTOPCODE",ParameterDirection.Input].IoType;
		  v_arrPara[13].Value = v_para.CUSTOPCODE;
			
			//说明
		  v_arrPara[14] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
		  v_arrPara[14].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
		  v_arrPara[14].Value = v_para.Summary;
			
			//发生商品数
		  v_arrPara[15] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
		  v_arrPara[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
		  v_arrPara[15].Value = v_para.GoodsNum;
			
			//单价
		  v_arrPara[16] = new SqlParameter("@Price",v_para.ParaDescription["Price",ParameterDirection.Input].DataType);
		  v_arrPara[16].Direction = v_para.ParaDescription["Price",ParameterDirection.Input].IoType;
		  v_arrPara[16].Value = v_para.Price;
			
			//金额（借）
		  v_arrPara[17] = new SqlParameter("@Debitmoney",v_para.ParaDescription["Debitmoney",ParameterDirection.Input].DataType);
		  v_arrPara[17].Direction = v_para.ParaDescription["Debitmoney",ParameterDirection.Input].IoType;
		  v_arrPara[17].Value = v_para.Debitmoney;
			
			//金额（贷）
		  v_arrPara[18] = new SqlParameter("@CreditMoney",v_para.ParaDescription["CreditMoney",ParameterDirection.Input].DataType);
		  v_arrPara[18].Direction = v_para.ParaDescription["CreditMoney",ParameterDirection.Input].IoType;
		  v_arrPara[18].Value = v_para.CreditMoney;
			
			//期末发生
		  v_arrPara[19] = new SqlParameter("@EndFx",v_para.ParaDescription["EndFx",ParameterDirection.Input].DataType);
		  v_arrPara[19].Direction = v_para.ParaDescription["EndFx",ParameterDirection.Input].IoType;
		  v_arrPara[19].Value = v_para.EndFx;
			
			//期末余额
		  v_arrPara[20] = new SqlParameter("@EndRest",v_para.ParaDescription["EndRest",ParameterDirection.Input].DataType);
		  v_arrPara[20].Direction = v_para.ParaDescription["EndRest",ParameterDirection.Input].IoType;
		  v_arrPara[20].Value = v_para.EndRest;
			
			//- 执行操作
			//根据是否有结果集判断,是则调用CSqlServerDataQueryAcess.Instance(),否则调用CSqlServerDataEditAcess.Instance()
		  if (v_blnIsQuery)
		  {	//执行查询

		  	// Only the data-access call and array setup are guarded. Any exception here, including
		  	// SQL errors raised by the procedure, is turned into a failed result instead of being
		  	// thrown.
		  	try
		  	{
					// One slot more than the 21 business parameters, because position 0 is
					// reserved for the procedure's return value.
					SqlParameter[] v_arr = new SqlParameter[21 + 1];
		  		if (v_arrPara.Length > 0)
		  		{
		  			// Copying from offset 1 shifts every business parameter up by one. For
		  			// example, @BeginPeriod moves from index 0 to index 1 and @EndRest from 20 to
		  			// 21, leaving index 0 free.
		  			v_arrPara.CopyTo(v_arr, 1);	
		  		}
					// The @tradesysreturn slot has Direction ReturnValue, so it catches the
					// integer the procedure returns. Its name does not have to match anything in
					// the procedure.
					v_arr[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_arr[0].Direction = ParameterDirection.ReturnValue;
			  	// The query access receives the caller's connection and transaction, so its reads
			  	// and any writes by the procedure belong to the same unit of work. It may replace
			  	// the output hashtable through the ref argument.
			  	v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_180181",v_arr ,v_connection,v_transaction,ref v_htbOutputPara);
		  	}
		  	catch(Exception v_e)
		  	{
		  		// Only the exception message is kept; the exception type and stack trace are not
		  		// passed on to the caller.
		  		v_blnIsSuccess = false;
		  		v_strMessage = v_e.Message;
				}
			}
			else
			{
				//执行保存
				SqlParameter[] v_arr = new SqlParameter[21 + 1];
				if (v_arrPara.Length > 0)
				{
					v_arrPara.CopyTo(v_arr, 1);
				}
				v_arr[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_arr[0].Direction = ParameterDirection.ReturnValue;

				try
				{		
					v_htbOutputPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180181",v_arr,v_connection,v_transaction);
				}
				catch(Exception v_e)
				{
					v_blnIsSuccess = false;
					v_strMessage = v_e.Message;
				}
			}
			
			//- 获取结果
			CRunReturn vv_ret = new CRunReturn(v_blnIsSuccess,v_strMessage,v_ret,v_htbOutputPara);
			
			// The failure test runs on the built result, so a caught exception on either path
			// leads to rollback before returning.
			if (!(vv_ret.IsSuccess))
			{
  			// With an outer Run the transaction is always present. A caller of this overload may
  			// pass null, in which case nothing is rolled back here.
  			if (v_transaction != null)
  			{
  				// A SqlTransaction's Connection becomes null once it has been committed or rolled
  				// back. This guard avoids calling Rollback on a transaction that is already
  				// finished.
  				if (v_transaction.Connection != null)
  				{
    				// After this rollback the caller's transaction is finished. Work done earlier
    				// in it by the caller is undone too, and the outer Run will not commit.
    				v_transaction.Rollback();
    			}
  			}
			}
			
			// Returned on both success and failure; callers must check IsSuccess, since no
			// exception signals a failed procedure call.
			return vv_ret;
		}
		
		/// <summary>
		///  执行存储过程:客户往来单位帐调累积
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180182 v_para)
		{			
			// Same pattern as the CPara_180181 wrapper: an owned connection and one transaction
			// spanning the single procedure call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				//调存储过程
				CRunReturn v_ret = Run(v_para,v_connection,v_transaction);
				
				// Commit only on success. The inner Run has already rolled back on failure, and
				// Commit after that would throw because the transaction is finished.
				if (v_ret.IsSuccess)
				{
			  	v_transaction.Commit();
				}
				
				// The inner Run's result is passed on unchanged.
				return v_ret;
			}
		}
		
		/// <summary>
		///  执行存储过程:客户往来单位帐调累积
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180182 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{						
			//执行模式
			bool v_blnIsQuery = false;
			// Stays empty on the edit path, which fills only the output hashtable and reads no
			// result set.
			System.Data.DataTable v_ret =  new DataTable();
			Hashtable v_htbOutputPara = new Hashtable();
			bool v_blnIsSuccess = true;
			string v_strMessage = "";
			
			//参数数组
		  SqlParameter[] v_arrPara = new SqlParameter[22];
			//组织参数数据
			if (v_para.EditMode == 0)
		  {
		  	// EditMode decides the execution path. For example, EditMode 0 runs FTSP_180182
		  	// through the query access and returns its rows, while EditMode 1 or any other value
		  	// takes the edit path with an empty table in the result.
		  	v_blnIsQuery = true;
		  }
			
			//保存模式
		  v_arrPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
		  v_arrPara[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
		  v_arrPara[0].Value = v_para.EditMode;
			
			//收付款标识
		  v_arrPara[1] = new SqlParameter("@PayType",v_para.ParaDescription["PayType",ParameterDirection.Input].DataType);
		  v_arrPara[1].Direction = v_para.ParaDescription["PayType",ParameterDirection.Input].IoType;
		  v_arrPara[1].Value = v_para.PayType;
			
			//客户代码
		  v_arrPara[2] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
		  v_arrPara[2].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
		  v_arrPara[2].Value = v_para.CustID;
			
			//客户名称
		  v_arrPara[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
		  v_arrPara[3].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
		  v_arrPara[3].Value = v_para.CustName;
			
			//客户经理
		  v_arrPara[4] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
		  v_arrPara[4].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
		  v_arrPara[4].Value = v_para.CustOpCode;
			
			//发生源单据类型（业务类型）
		  v_arrPara[5] = new SqlParameter("@SourceType",v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
		  v_arrPara[5].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
		  v_arrPara[5].Value = v_para.SourceType;
			
			//发生源单据ID
		  v_arrPara[6] = new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
		  v_arrPara[6].Direction = v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
		  v_arrPara[6].Value = v_para.SourceID;
			
			//发生源单号（例如：源销售单、退货单、发票、货运单、微机票）
		  v_arrPara[7] = new SqlParameter("@SourceNo",v_para.ParaDescription["SourceNo",ParameterDirection.Input].DataType);
		  v_arrPara[7].Direction = v_para.ParaDescription["SourceNo",ParameterDirection.Input].IoType;
		  v_arrPara[7].Value = v_para.SourceNo;
			
			//发生源单据日期
		  v_arrPara[8] = new SqlParameter("@SourceDate",v_para.ParaDescription["SourceDate",ParameterDirection.Input].DataType);
		  v_arrPara[8].Direction = v_para.ParaDescription["SourceDate",ParameterDirection.Input].IoType;
		  // Same rule as for FTSP_180181: a null SourceDate throws here, and blank text or text
		  // containing the checked literal becomes SQL NULL.
		  if (v_para.SourceDate.Trim()=="" || v_para.SourceDate.Trim().IndexOf("1900-01-01")!=-1)
		  {
		  	v_arrPara[8].Value = DBNull.Value;
		  }
		  else
		  {
		  	v_arrPara[8].Value = v_para.SourceDate;
		  }
			
			//表体的发生源单据ID
		  v_arrPara[9] = new SqlParameter("@SourceDtlID",v_para.ParaDescription["SourceDtlID",ParameterDirection.Input].DataType);
		  v_arrPara[9].Direction = v_para.ParaDescription["SourceDtlID",ParameterDirection.Input].IoType;
		  v_arrPara[9].Value = v_para.SourceDtlID;
			
			//表体的调整方向
		  v_arrPara[10] = new SqlParameter("@SourceDtlCfID",v_para.ParaDescription["SourceDtlCfID",ParameterDirection.Input].DataType);
		  v_arrPara[10].Direction = v_para.ParaDescription["SourceDtlCfID",ParameterDirection.Input].IoType;
		  v_arrPara[10].Value = v_para.SourceDtlCfID;
			
			//发票号
		  v_arrPara[11] = new SqlParameter("@InvNo",v_para.ParaDescription["InvNo",ParameterDirection.Input].DataType);
		  v_arrPara[11].Direction = v_para.ParaDescription["InvNo",ParameterDirection.Input].IoType;
		  v_arrPara[11].Value = v_para.InvNo;
			
			//合同号
		  v_arrPara[12] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
		  v_arrPara[12].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
		  v_arrPara[12].Value = v_para.ContractNo;
			
			//营业部
		  v_arrPara[13] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.Input].DataType);
		  v_arrPara[13].Direction = v_para.ParaDescription["StockNo",ParameterDirection.Input].IoType;
		  v_arrPara[13].Value = v_para.StockNo;
			
			//说明
		  v_arrPara[14] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
		  v_arrPara[14].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
		  v_arrPara[14].Value = v_para.Summary;
			
			//发生商品数
		  v_arrPara[15] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
		  v_arrPara[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
		  v_arrPara[15].Value = v_para.GoodsNum;
			
			//币种
		  v_arrPara[16] = new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
		  v_arrPara[16].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
		  v_arrPara[16].Value = v_para.MoneyKindID;
			
			//汇率
		  v_arrPara[17] = new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].DataType);
		  v_arrPara[17].Direction = v_para.ParaDescription["ExchangeRate",ParameterDirection.Input].IoType;
		  v_arrPara[17].Value = v_para.ExchangeRate;
			
			//单价
		  v_arrPara[18] = new SqlParameter("@Price",v_para.ParaDescription["Price",ParameterDirection.Input].DataType);
		  v_arrPara[18].Direction = v_para.ParaDescription["Price",ParameterDirection.Input].IoType;
		  v_arrPara[18].Value = v_para.Price;
			
			//金额
		  v_arrPara[19] = new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
		  v_arrPara[19].Direction = v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
		  v_arrPara[19].Value = v_para.TotalPrice;
			
			//计算标识id
		  v_arrPara[20] = new SqlParameter("@CalcFlag",v_para.ParaDescription["CalcFlag",ParameterDirection.Input].DataType);
		  v_arrPara[20].Direction = v_para.ParaDescription["CalcFlag",ParameterDirection.Input].IoType;
		  v_arrPara[20].Value = v_para.CalcFlag;
			
			//备注:保存财付通代付货款证书金额信息;和财付通对账使用
		  v_arrPara[21] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
		  v_arrPara[21].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
		  v_arrPara[21].Value = v_para.Memo;
			
			//- 执行操作
			//根据是否有结果集判断,是则调用CSqlServerDataQueryAcess.Instance(),否则调用CSqlServerDataEditAcess.Instance()
		  if (v_blnIsQuery)
		  {	//执行查询

		  	try
		  	{
					// 22 business parameters plus the return-value slot at index 0 gives 23
					// entries.
					SqlParameter[] v_arr = new SqlParameter[22 + 1];
		  		if (v_arrPara.Length > 0)
		  		{
		  			// Index 0 of the business parameters, @EditMode, lands at index 1, and @Memo
		  			// moves from 21 to 22.
		  			v_arrPara.CopyTo(v_arr, 1);	
		  		}
					v_arr[0] = new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_arr[0].Direction = ParameterDirection.ReturnValue;
			  	// The query path reads rows into the DataTable and may refresh the output
			  	// hashtable through ref.
			  	v_ret = CSqlServerDataQueryAcess.Instance().Run("FTSP_180182",v_arr ,v_connection,v_transaction,ref v_htbOutputPara);
		  	}
		  	catch(Exception v_e)
		  	{
		  		v_blnIsSuccess = false;
		  		v_strMessage = v_e.Message;
				}
			}
			else
			{
				//执行保存
				SqlParameter[] v_arr = new SqlParameter[22 + 1];
				// The edit path builds the shifted array outside the try block, unlike the query
				// path; a failure while copying would propagate instead of being reported in the
				// result.
				if (v_arrPara.Length > 0)
				{
					v_arrPara.CopyTo(v_arr, 1);
				}
				v_arr[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_arr[0].Direction = ParameterDirection.ReturnValue;

				try
				{		
					// The edit access returns its own output hashtable, which replaces the empty
					// one created at the start of this method.
					v_htbOutputPara = CSqlServerDataEditAcess.Instance().Run("FTSP_180182",v_arr,v_connection,v_transaction);
				}
				catch(Exception v_e)
				{
					// Recording the failure here, rather than rethrowing, is what triggers the
					// rollback check below.
					v_blnIsSuccess = false;
					v_strMessage = v_e.Message;
				}
			}
			
			//- 获取结果
			CRunReturn vv_ret = new CRunReturn(v_blnIsSuccess,v_strMessage,v_ret,v_htbOutputPara);
			
			// Rollback happens on the caller's transaction, so a caller batching several calls in
			// one transaction loses all of them when this one fails.
			if (!(vv_ret.IsSuccess))
			{
  			if (v_transaction != null)
  			{
  				if (v_transaction.Connection != null)
  				{
    				v_transaction.Rollback();
    			}
  			}
			}
			
			return vv_ret;
		}
		
		/// <summary>
		///  执行存储过程:调单发生源批量删除及单据米消程序
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_180186 v_para)
		{			
			// Entry point for CPara_180186 with the same owned connection and transaction as the
			// other wrappers; the matching overload taking a connection and transaction does the
			// work.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				//调存储过程
				CRunReturn v_ret = Run(v_para,v_connection,v_transaction);
				
				// Commit depends only on the reported success flag, as in the two wrappers above.
				if (v_ret.IsSuccess)
				{
			  	v_transaction.Commit();
				}
				
				// Returned whether or not the commit ran; the caller distinguishes the cases
				// through IsSuccess.
				return v_ret;
			}
		}
	}
}
