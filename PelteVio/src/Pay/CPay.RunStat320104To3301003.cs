/*
 * Runs payment statistics stored procedures on SQL Server, one Run overload per request type, each
 * taking a parameter object plus a connection and transaction. Each of those overloads builds one
 * SqlParameter per field, taking its SQL type and direction from the parameter object's
 * ParaDescription indexer. It sends blank or 1900-01-01 date strings as database NULL and passes
 * the array to a data-access singleton, with an integer return-value slot at index 0. A thrown
 * exception becomes a failed CRunReturn carrying its message, and a failed result rolls back the
 * given transaction while it is still live. The single-argument overloads open their own
 * connection from CEnvironment, begin a transaction, delegate to the three-argument overload for
 * the same parameter type and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Pay
{
	/// <summary>
	/// 类功能描述：付款统计
	/// </summary>
	public partial class CPay
	{

		#region 调用数据库类和存储过程【实际操作】

		/// <summary>
		/// 查询当月发票/支票到期明细
		/// </summary>
		/// <param name="v_para">参数类</param>
		/// <returns>返回执行结果类</returns>
		public CRunReturn Run(CPara_stat3301002 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// IsOpenTrans does not begin any transaction; it only picks which accessor runs below,
			// and as initialised here the else branch with the edit accessor is taken.
			bool IsOpenTrans = false;// 是否开启事务	
			// dt stays an empty table unless the query branch runs, because the edit accessor
			// yields only output parameters; callers still receive a non-null table in the result.
			DataTable dt = new DataTable();  // 返回函数结果集 
			// In the edit branch newParaOut is replaced by the accessor's returned hashtable; if
			// that call throws, the assignment never happens and it stays the empty hashtable
			// created here.
			Hashtable newParaOut = new Hashtable(); // 返回输出参数集
			// This flag and the message below change only in the catch blocks, so a run that
			// throws nothing reports success with an empty description.
			bool tradeSuccessFlag = true; //执行是否成功标志
			string tradeDescription = "";//执行失败的原因

			#region 参数设置 
			// 员工工号
			SqlParameter para0 = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			// Each parameter's type and direction come from the descriptor found by field name and
			// direction in v_para.ParaDescription; all this setup sits outside the try blocks, so
			// anything it throws reaches the caller instead of becoming a failed CRunReturn.
			para0.Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			para0.Value = v_para.OpCodes;

			// 合同申报日期起
			SqlParameter para1 = new SqlParameter("@dtfDeclare", v_para.ParaDescription["dtfDeclare", ParameterDirection.Input].DataType);
			para1.Direction = v_para.ParaDescription["dtfDeclare", ParameterDirection.Input].IoType;
			// A date bound is sent as NULL when the trimmed text is empty or contains 1900-01-01
			// anywhere, e.g. " 1900-01-01 00:00:00" trims and matches, leaving that end of the
			// range open; any other text is passed unchanged for the server to convert. The string
			// must not be null, since Trim is called before any check.
			if(v_para.dtfDeclare.Trim()=="" || v_para.dtfDeclare.Trim().IndexOf("1900-01-01")!=-1)
			{
				para1.Value = System.DBNull.Value;
			}
			else
			{
				para1.Value = v_para.dtfDeclare;
			}

			// 合同申报日期止
			SqlParameter para2 = new SqlParameter("@dttDeclare", v_para.ParaDescription["dttDeclare", ParameterDirection.Input].DataType);
			para2.Direction = v_para.ParaDescription["dttDeclare", ParameterDirection.Input].IoType;
			// The end bound gets the same test independently of the start bound, so a range can be
			// open at either end or both.
			if(v_para.dttDeclare.Trim()=="" || v_para.dttDeclare.Trim().IndexOf("1900-01-01")!=-1)
			{
				para2.Value = System.DBNull.Value;
			}
			else
			{
				para2.Value = v_para.dttDeclare;
			}

			// 客户类型
			SqlParameter para3 = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			para3.Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
			// Non-date filters such as CustTypes get no blank check, so an empty string reaches
			// the procedure as an empty string, not as NULL.
			para3.Value = v_para.CustTypes;

			// 结汇日期起
			SqlParameter para4 = new SqlParameter("@dtfSettle", v_para.ParaDescription["dtfSettle", ParameterDirection.Input].DataType);
			para4.Direction = v_para.ParaDescription["dtfSettle", ParameterDirection.Input].IoType;
			if(v_para.dtfSettle.Trim()=="" || v_para.dtfSettle.Trim().IndexOf("1900-01-01")!=-1)
			{
				para4.Value = System.DBNull.Value;
			}
			else
			{
				para4.Value = v_para.dtfSettle;
			}

			// 结汇日期止
			SqlParameter para5 = new SqlParameter("@dttSettle", v_para.ParaDescription["dttSettle", ParameterDirection.Input].DataType);
			para5.Direction = v_para.ParaDescription["dttSettle", ParameterDirection.Input].IoType;
			if(v_para.dttSettle.Trim()=="" || v_para.dttSettle.Trim().IndexOf("1900-01-01")!=-1)
			{
				para5.Value = System.DBNull.Value;
			}
			else
			{
				para5.Value = v_para.dttSettle;
			}

			// 客户名称
			SqlParameter para6 = new SqlParameter("@sCustName", v_para.ParaDescription["sCustName", ParameterDirection.Input].DataType);
			para6.Direction = v_para.ParaDescription["sCustName", ParameterDirection.Input].IoType;
			para6.Value = v_para.sCustName;

			// 出运日期起
			SqlParameter para7 = new SqlParameter("@dtfDrawBack", v_para.ParaDescription["dtfDrawBack", ParameterDirection.Input].DataType);
			para7.Direction = v_para.ParaDescription["dtfDrawBack", ParameterDirection.Input].IoType;
			if(v_para.dtfDrawBack.Trim()=="" || v_para.dtfDrawBack.Trim().IndexOf("1900-01-01")!=-1)
			{
				para7.Value = System.DBNull.Value;
			}
			else
			{
				para7.Value = v_para.dtfDrawBack;
			}

			// 出运日期止
			SqlParameter para8 = new SqlParameter("@dttDrawBack", v_para.ParaDescription["dttDrawBack", ParameterDirection.Input].DataType);
			para8.Direction = v_para.ParaDescription["dttDrawBack", ParameterDirection.Input].IoType;
			if(v_para.dttDrawBack.Trim()=="" || v_para.dttDrawBack.Trim().IndexOf("1900-01-01")!=-1)
			{
				para8.Value = System.DBNull.Value;
			}
			else
			{
				para8.Value = v_para.dttDrawBack;
			}

			// 美元金额起
			SqlParameter para9 = new SqlParameter("@cfInvoiceMoney", v_para.ParaDescription["cfInvoiceMoney", ParameterDirection.Input].DataType);
			para9.Direction = v_para.ParaDescription["cfInvoiceMoney", ParameterDirection.Input].IoType;
			// Amount bounds are likewise passed as given, with no mapping to NULL.
			para9.Value = v_para.cfInvoiceMoney;

			// 美元金额止
			SqlParameter para10 = new SqlParameter("@ctInvoiceMoney", v_para.ParaDescription["ctInvoiceMoney", ParameterDirection.Input].DataType);
			para10.Direction = v_para.ParaDescription["ctInvoiceMoney", ParameterDirection.Input].IoType;
			para10.Value = v_para.ctInvoiceMoney;

			// 退税员工工号
			SqlParameter para11 = new SqlParameter("@DrawBackOpCode", v_para.ParaDescription["DrawBackOpCode", ParameterDirection.Input].DataType);
			para11.Direction = v_para.ParaDescription["DrawBackOpCode", ParameterDirection.Input].IoType;
			para11.Value = v_para.DrawBackOpCode;

			// 发票金额
			SqlParameter para12 = new SqlParameter("@cInvoiceMoney", v_para.ParaDescription["cInvoiceMoney", ParameterDirection.ReturnValue].DataType);
			// From para12 on, descriptors are looked up under ParameterDirection.ReturnValue and
			// no Value is set from v_para; what ADO.NET does with each depends on the IoType that
			// descriptor holds.
			para12.Direction = v_para.ParaDescription["cInvoiceMoney", ParameterDirection.ReturnValue].IoType;

			// 客户编号
			SqlParameter para13 = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
			para13.Direction = v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;

			// 客户名称
			SqlParameter para14 = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			para14.Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;

			// 退税、存单金额
			SqlParameter para15 = new SqlParameter("@cDrawBackMoney", v_para.ParaDescription["cDrawBackMoney", ParameterDirection.ReturnValue].DataType);
			para15.Direction = v_para.ParaDescription["cDrawBackMoney", ParameterDirection.ReturnValue].IoType;

			// 应退利润
			SqlParameter para16 = new SqlParameter("@LiLunBackMoney", v_para.ParaDescription["LiLunBackMoney", ParameterDirection.ReturnValue].DataType);
			para16.Direction = v_para.ParaDescription["LiLunBackMoney", ParameterDirection.ReturnValue].IoType;

			// 应退重代金额
			SqlParameter para17 = new SqlParameter("@RepBackMoney", v_para.ParaDescription["RepBackMoney", ParameterDirection.ReturnValue].DataType);
			para17.Direction = v_para.ParaDescription["RepBackMoney", ParameterDirection.ReturnValue].IoType;

			// 应退零配金额
			SqlParameter para18 = new SqlParameter("@NoBackMoney", v_para.ParaDescription["NoBackMoney", ParameterDirection.ReturnValue].DataType);
			para18.Direction = v_para.ParaDescription["NoBackMoney", ParameterDirection.ReturnValue].IoType;

			// 员工名
			SqlParameter para19 = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
			para19.Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;

			// 员工工号
			SqlParameter para20 = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			para20.Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;

			#endregion

			// Both branches build the same array, but the query branch calls FTSP_3301002 through
			// the query accessor and fills dt, while the else branch calls FTStatSP_3301002
			// through the edit accessor and fills only newParaOut.
			if (IsOpenTrans)
			{
				try
				{
					// The array has 22 slots: index 0 is reserved for the return-value parameter
					// and para0..para20 are copied into indexes 1..21, so para0 lands at 1 and
					// para20 at 21; adding a parameter means growing this size by one.
					SqlParameter[] tradeArrParaIn = new SqlParameter[22];
					if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17,para18,para19,para20 } .Length > 0) 
					{
						new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17,para18,para19,para20 } .CopyTo(tradeArrParaIn, 1);
					}
					// Slot 0 is filled after the copy because CopyTo starts at index 1 and leaves
					// it null; @tradesysreturn receives the procedure's RETURN value.
					tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the result table and writes output values into
					// newParaOut through the ref argument.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3301002", tradeArrParaIn, v_connection, v_transaction, ref newParaOut);
				}
				catch (Exception error)
				{
					// Any exception from the call becomes a failed result carrying its message; dt
					// then stays the empty table.
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}
			else
			{
				SqlParameter[] tradeArrParaIn;
				tradeArrParaIn = new SqlParameter[22];
				if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17,para18,para19,para20 } .Length > 0) 
				{
					// The same 21 parameters, in the same order as the query branch, go into
					// indexes 1..21.
					new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17,para18,para19,para20 } .CopyTo(tradeArrParaIn, 1);
				}
				tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's return value becomes the output hashtable; the call is
					// given the caller's connection and transaction, so it runs inside that
					// transaction.
					newParaOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_3301002", tradeArrParaIn, v_connection, v_transaction);
				}
				catch (Exception error)
				{
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}

			// The rollback check below reads IsSuccess from this object rather than the local
			// flag, so it follows the same success value callers see.
			CRunReturn v_return = new CRunReturn(tradeSuccessFlag, tradeDescription, dt, newParaOut);

			// Rollback happens only on failure, only when a transaction was passed, and only while
			// SqlTransaction.Connection is set; that property turns null once the transaction is
			// committed or rolled back, so an already-ended transaction is not rolled back again.
			if ( v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// This ends the caller's whole transaction, undoing any earlier work done in it; a
				// later Commit on the same transaction would throw.
				v_transaction.Rollback();
			}
			// Failure is reported through the returned object, not thrown, so callers must check
			// IsSuccess.
			return v_return;

		}

		/// <summary>
		/// This overload owns its connection and transaction, so a caller needs no database objects
		/// of its own.
		/// </summary>
		public CRunReturn Run(CPara_stat3301003 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which fails on a closed
				// connection.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// On failure the inner call has already rolled back the transaction, so nothing
				// more is done with it here.
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				// Commit happens only on success; the using block then disposes the connection,
				// and disposing with a transaction left open, for example after an exception
				// during parameter setup, rolls that transaction back.
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				//成功在这里关闭事务
				return v_return;
			}

		}
		/// <summary>
		/// 查询客户发票按月统计
		/// </summary>
		/// <param name="v_para">参数类</param>
		/// <returns>返回执行结果类</returns>
		public CRunReturn Run(CPara_stat3301003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Same layout as the 3301002 overload: IsOpenTrans again selects the edit-accessor
			// branch, and these locals feed the returned CRunReturn.
			bool IsOpenTrans = false;// 是否开启事务	
			DataTable dt = new DataTable();  // 返回函数结果集 
			Hashtable newParaOut = new Hashtable(); // 返回输出参数集
			bool tradeSuccessFlag = true; //执行是否成功标志
			string tradeDescription = "";//执行失败的原因

			#region 参数设置 
			// 员工工号
			SqlParameter para0 = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			para0.Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			para0.Value = v_para.OpCodes;

			// 合同申报日期起
			SqlParameter para1 = new SqlParameter("@dtfDeclare", v_para.ParaDescription["dtfDeclare", ParameterDirection.Input].DataType);
			para1.Direction = v_para.ParaDescription["dtfDeclare", ParameterDirection.Input].IoType;
			// Dates follow the same rule as before: empty or containing 1900-01-01 becomes NULL,
			// anything else is sent as text.
			if(v_para.dtfDeclare.Trim()=="" || v_para.dtfDeclare.Trim().IndexOf("1900-01-01")!=-1)
			{
				para1.Value = System.DBNull.Value;
			}
			else
			{
				para1.Value = v_para.dtfDeclare;
			}

			// 合同申报日期止
			SqlParameter para2 = new SqlParameter("@dttDeclare", v_para.ParaDescription["dttDeclare", ParameterDirection.Input].DataType);
			para2.Direction = v_para.ParaDescription["dttDeclare", ParameterDirection.Input].IoType;
			if(v_para.dttDeclare.Trim()=="" || v_para.dttDeclare.Trim().IndexOf("1900-01-01")!=-1)
			{
				para2.Value = System.DBNull.Value;
			}
			else
			{
				para2.Value = v_para.dttDeclare;
			}

			// 客户类型
			SqlParameter para3 = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			para3.Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
			para3.Value = v_para.CustTypes;

			// 结汇日期起
			SqlParameter para4 = new SqlParameter("@dtfSettle", v_para.ParaDescription["dtfSettle", ParameterDirection.Input].DataType);
			para4.Direction = v_para.ParaDescription["dtfSettle", ParameterDirection.Input].IoType;
			if(v_para.dtfSettle.Trim()=="" || v_para.dtfSettle.Trim().IndexOf("1900-01-01")!=-1)
			{
				para4.Value = System.DBNull.Value;
			}
			else
			{
				para4.Value = v_para.dtfSettle;
			}

			// 结汇日期止
			SqlParameter para5 = new SqlParameter("@dttSettle", v_para.ParaDescription["dttSettle", ParameterDirection.Input].DataType);
			para5.Direction = v_para.ParaDescription["dttSettle", ParameterDirection.Input].IoType;
			if(v_para.dttSettle.Trim()=="" || v_para.dttSettle.Trim().IndexOf("1900-01-01")!=-1)
			{
				para5.Value = System.DBNull.Value;
			}
			else
			{
				para5.Value = v_para.dttSettle;
			}

			// 客户名称
			SqlParameter para6 = new SqlParameter("@sCustName", v_para.ParaDescription["sCustName", ParameterDirection.Input].DataType);
			para6.Direction = v_para.ParaDescription["sCustName", ParameterDirection.Input].IoType;
			para6.Value = v_para.sCustName;

			// 出运日期起
			SqlParameter para7 = new SqlParameter("@dtfDrawBack", v_para.ParaDescription["dtfDrawBack", ParameterDirection.Input].DataType);
			para7.Direction = v_para.ParaDescription["dtfDrawBack", ParameterDirection.Input].IoType;
			if(v_para.dtfDrawBack.Trim()=="" || v_para.dtfDrawBack.Trim().IndexOf("1900-01-01")!=-1)
			{
				para7.Value = System.DBNull.Value;
			}
			else
			{
				para7.Value = v_para.dtfDrawBack;
			}

			// 出运日期止
			SqlParameter para8 = new SqlParameter("@dttDrawBack", v_para.ParaDescription["dttDrawBack", ParameterDirection.Input].DataType);
			para8.Direction = v_para.ParaDescription["dttDrawBack", ParameterDirection.Input].IoType;
			if(v_para.dttDrawBack.Trim()=="" || v_para.dttDrawBack.Trim().IndexOf("1900-01-01")!=-1)
			{
				para8.Value = System.DBNull.Value;
			}
			else
			{
				para8.Value = v_para.dttDrawBack;
			}

			// 美元金额起
			SqlParameter para9 = new SqlParameter("@cfInvoiceMoney", v_para.ParaDescription["cfInvoiceMoney", ParameterDirection.Input].DataType);
			para9.Direction = v_para.ParaDescription["cfInvoiceMoney", ParameterDirection.Input].IoType;
			// This overload has no DrawBackOpCode input, so the ReturnValue-side parameters start
			// at para11 instead of para12 and the array is smaller.
			para9.Value = v_para.cfInvoiceMoney;

			// 美元金额止
			SqlParameter para10 = new SqlParameter("@ctInvoiceMoney", v_para.ParaDescription["ctInvoiceMoney", ParameterDirection.Input].DataType);
			para10.Direction = v_para.ParaDescription["ctInvoiceMoney", ParameterDirection.Input].IoType;
			para10.Value = v_para.ctInvoiceMoney;

			// 发票金额
			SqlParameter para11 = new SqlParameter("@cInvoiceMoney", v_para.ParaDescription["cInvoiceMoney", ParameterDirection.ReturnValue].DataType);
			// para11..para17 are looked up under ReturnValue and carry no value from v_para.
			para11.Direction = v_para.ParaDescription["cInvoiceMoney", ParameterDirection.ReturnValue].IoType;

			// 退税、存单金额
			SqlParameter para12 = new SqlParameter("@cDrawBackMoney", v_para.ParaDescription["cDrawBackMoney", ParameterDirection.ReturnValue].DataType);
			para12.Direction = v_para.ParaDescription["cDrawBackMoney", ParameterDirection.ReturnValue].IoType;

			// 开票月份
			SqlParameter para13 = new SqlParameter("@nMonth", v_para.ParaDescription["nMonth", ParameterDirection.ReturnValue].DataType);
			para13.Direction = v_para.ParaDescription["nMonth", ParameterDirection.ReturnValue].IoType;

			// 退税/利润
			SqlParameter para14 = new SqlParameter("@LiLunBackMoney", v_para.ParaDescription["LiLunBackMoney", ParameterDirection.ReturnValue].DataType);
			para14.Direction = v_para.ParaDescription["LiLunBackMoney", ParameterDirection.ReturnValue].IoType;

			// 退税/重代
			SqlParameter para15 = new SqlParameter("@repBackMoney", v_para.ParaDescription["repBackMoney", ParameterDirection.ReturnValue].DataType);
			para15.Direction = v_para.ParaDescription["repBackMoney", ParameterDirection.ReturnValue].IoType;

			// 退税/零配
			SqlParameter para16 = new SqlParameter("@NoBackMoney", v_para.ParaDescription["NoBackMoney", ParameterDirection.ReturnValue].DataType);
			para16.Direction = v_para.ParaDescription["NoBackMoney", ParameterDirection.ReturnValue].IoType;

			// 客户名称
			SqlParameter para17 = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			para17.Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;

			#endregion

			if (IsOpenTrans)
			{
				try
				{
					// 19 slots: the return-value parameter at 0 and the 18 parameters
					// para0..para17 at indexes 1..18.
					SqlParameter[] tradeArrParaIn = new SqlParameter[19];
					if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17 } .Length > 0) 
					{
						new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17 } .CopyTo(tradeArrParaIn, 1);
					}
					tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
					// The query branch would call FTSP_3301003 and fill dt from its result.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_3301003", tradeArrParaIn, v_connection, v_transaction, ref newParaOut);
				}
				catch (Exception error)
				{
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}
			else
			{
				SqlParameter[] tradeArrParaIn;
				tradeArrParaIn = new SqlParameter[19];
				if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17 } .Length > 0) 
				{
					// Copying starts at index 1 here too, keeping slot 0 for @tradesysreturn,
					// which is set just after.
					new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15,para16,para17 } .CopyTo(tradeArrParaIn, 1);
				}
				tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit branch calls FTStatSP_3301003; an exception leaves newParaOut as
					// the empty hashtable and marks the result failed.
					newParaOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_3301003", tradeArrParaIn, v_connection, v_transaction);
				}
				catch (Exception error)
				{
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}

			CRunReturn v_return = new CRunReturn(tradeSuccessFlag, tradeDescription, dt, newParaOut);

			// Same rollback rule: only on failure, only with a transaction given, and only while
			// it is still attached to a connection.
			if ( v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_return;

		}

		/// <summary>
		/// Opens its own connection and transaction for the payables statistics request, like the
		/// other single-argument overloads.
		/// </summary>
		public CRunReturn Run(CPara_stat320203 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Delegates to the payables overload below; an unsuccessful result leaves the
				// transaction uncommitted, already rolled back inside that call.
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				//成功在这里关闭事务
				return v_return;
			}

		}
		/// <summary>
		/// 应付账款
		/// </summary>
		/// <param name="v_para">参数类</param>
		/// <returns>返回执行结果类</returns>
		public CRunReturn Run(CPara_stat320203 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// This overload uses a different filter set, with occurrence and payment date ranges,
			// supplier and money kind; inputs are para0..para6 and ReturnValue-side descriptors
			// are para7..para15.
			bool IsOpenTrans = false;// 是否开启事务	
			DataTable dt = new DataTable();  // 返回函数结果集 
			Hashtable newParaOut = new Hashtable(); // 返回输出参数集
			bool tradeSuccessFlag = true; //执行是否成功标志
			string tradeDescription = "";//执行失败的原因

			#region 参数设置 
			// 员工工号
			SqlParameter para0 = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			para0.Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			para0.Value = v_para.OpCodes;

			// 风险发生日期起
			SqlParameter para1 = new SqlParameter("@OccurDateFrom", v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].DataType);
			para1.Direction = v_para.ParaDescription["OccurDateFrom", ParameterDirection.Input].IoType;
			// The occurrence start date becomes NULL when empty or containing 1900-01-01, as with
			// the other date bounds.
			if(v_para.OccurDateFrom.Trim()=="" || v_para.OccurDateFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				para1.Value = System.DBNull.Value;
			}
			else
			{
				para1.Value = v_para.OccurDateFrom;
			}

			// 风险发生日期止
			SqlParameter para2 = new SqlParameter("@OccurDateTo", v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].DataType);
			para2.Direction = v_para.ParaDescription["OccurDateTo", ParameterDirection.Input].IoType;
			if(v_para.OccurDateTo.Trim()=="" || v_para.OccurDateTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				para2.Value = System.DBNull.Value;
			}
			else
			{
				para2.Value = v_para.OccurDateTo;
			}

			// 供应商
			SqlParameter para3 = new SqlParameter("@Supplier", v_para.ParaDescription["Supplier", ParameterDirection.Input].DataType);
			para3.Direction = v_para.ParaDescription["Supplier", ParameterDirection.Input].IoType;
			// Supplier is passed as given, with no blank-to-NULL mapping.
			para3.Value = v_para.Supplier;

			// 付款日期起
			SqlParameter para4 = new SqlParameter("@dtPaymentFrom", v_para.ParaDescription["dtPaymentFrom", ParameterDirection.Input].DataType);
			para4.Direction = v_para.ParaDescription["dtPaymentFrom", ParameterDirection.Input].IoType;
			// Payment date bounds use the same empty-or-1900-01-01 test, each end independently.
			if(v_para.dtPaymentFrom.Trim()=="" || v_para.dtPaymentFrom.Trim().IndexOf("1900-01-01")!=-1)
			{
				para4.Value = System.DBNull.Value;
			}
			else
			{
				para4.Value = v_para.dtPaymentFrom;
			}

			// 付款日期止
			SqlParameter para5 = new SqlParameter("@dtPaymentTo", v_para.ParaDescription["dtPaymentTo", ParameterDirection.Input].DataType);
			para5.Direction = v_para.ParaDescription["dtPaymentTo", ParameterDirection.Input].IoType;
			if(v_para.dtPaymentTo.Trim()=="" || v_para.dtPaymentTo.Trim().IndexOf("1900-01-01")!=-1)
			{
				para5.Value = System.DBNull.Value;
			}
			else
			{
				para5.Value = v_para.dtPaymentTo;
			}

			// 费用种类
			SqlParameter para6 = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
			para6.Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
			para6.Value = v_para.MoneyKind;

			// 付款方
			SqlParameter para7 = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			// From here on the descriptors are looked up under ReturnValue and receive no value
			// from v_para.
			para7.Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;

			// 费用种类
			SqlParameter para8 = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			// MoneyKind is looked up again, this time under ReturnValue; the indexer keys on name
			// and direction together, so this is a separate descriptor entry from the Input one
			// used by para6.
			para8.Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;

			// 付款金额
			SqlParameter para9 = new SqlParameter("@PayMoney", v_para.ParaDescription["PayMoney", ParameterDirection.ReturnValue].DataType);
			para9.Direction = v_para.ParaDescription["PayMoney", ParameterDirection.ReturnValue].IoType;

			// 付款认领编号
			SqlParameter para10 = new SqlParameter("@PaymentReqNo", v_para.ParaDescription["PaymentReqNo", ParameterDirection.ReturnValue].DataType);
			para10.Direction = v_para.ParaDescription["PaymentReqNo", ParameterDirection.ReturnValue].IoType;

			// 折合人民币汇率
			SqlParameter para11 = new SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", ParameterDirection.ReturnValue].DataType);
			para11.Direction = v_para.ParaDescription["RMBRatio", ParameterDirection.ReturnValue].IoType;

			// 折合人民币
			SqlParameter para12 = new SqlParameter("@PayMoneyRMB", v_para.ParaDescription["PayMoneyRMB", ParameterDirection.ReturnValue].DataType);
			para12.Direction = v_para.ParaDescription["PayMoneyRMB", ParameterDirection.ReturnValue].IoType;

			// 付款类型
			SqlParameter para13 = new SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].DataType);
			para13.Direction = v_para.ParaDescription["PaymentType", ParameterDirection.ReturnValue].IoType;

			// 付款日期
			SqlParameter para14 = new SqlParameter("@PaymentDate", v_para.ParaDescription["PaymentDate", ParameterDirection.ReturnValue].DataType);
			para14.Direction = v_para.ParaDescription["PaymentDate", ParameterDirection.ReturnValue].IoType;

			// 员工工号
			SqlParameter para15 = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].DataType);
			para15.Direction = v_para.ParaDescription["OpCode", ParameterDirection.ReturnValue].IoType;

			#endregion

			if (IsOpenTrans)
			{
				try
				{
					// 17 slots: the return-value parameter at 0 and the 16 parameters
					// para0..para15 at indexes 1..16.
					SqlParameter[] tradeArrParaIn = new SqlParameter[17];
					if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15 } .Length > 0) 
					{
						new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15 } .CopyTo(tradeArrParaIn, 1);
					}
					tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
					// The query branch would call FTSP_320203 and fill dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_320203", tradeArrParaIn, v_connection, v_transaction, ref newParaOut);
				}
				catch (Exception error)
				{
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}
			else
			{
				SqlParameter[] tradeArrParaIn;
				tradeArrParaIn = new SqlParameter[17];
				if (new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15 } .Length > 0) 
				{
					new SqlParameter[] { para0,para1,para2,para3,para4,para5,para6,para7,para8,para9,para10,para11,para12,para13,para14,para15 } .CopyTo(tradeArrParaIn, 1);
				}
				tradeArrParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				tradeArrParaIn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit branch calls FTStatSP_320203 within the given transaction and keeps
					// only the output-parameter hashtable.
					newParaOut = CSqlServerDataEditAcess.Instance().Run("FTStatSP_320203", tradeArrParaIn, v_connection, v_transaction);
				}
				catch (Exception error)
				{
					tradeSuccessFlag = false;
					tradeDescription = error.Message;
				}
			}

			CRunReturn v_return = new CRunReturn(tradeSuccessFlag, tradeDescription, dt, newParaOut);

			// As in the other overloads, a failed run rolls back the transaction passed in,
			// provided it is still attached to a connection.
			if ( v_return.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_return;

		}

		/// <summary>
		/// Same open, begin, delegate and commit-on-success sequence for CPara_stat320104, calling
		/// the three-argument overload for that type.
		/// </summary>
		public CRunReturn Run(CPara_stat320104 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is begun on this method's own new connection, so the work cannot
				// join any transaction the caller may already hold.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Commit is left to the check below; when the call fails the transaction has
				// already been rolled back inside it.
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				//成功在这里关闭事务
				return v_return;
			}

		}
		#endregion
	}
}
