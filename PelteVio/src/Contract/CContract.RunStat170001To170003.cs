/*
 * Builds and runs contract statistics queries through stored procedures, in three forms that share
 * one pattern. Each three-argument Run turns a parameter object into a SqlParameter array and
 * calls a stored procedure inside the caller's connection and transaction. For each parameter it
 * looks up the SQL type and direction in the object's ParaDescription by name and direction, sends
 * unset dates as DBNull, and puts an integer return-value slot in front. Exceptions are caught and
 * turned into a CRunReturn, and on failure the caller's transaction is rolled back before
 * returning. The one-argument overloads open their own connection and transaction, call the
 * three-argument form, and commit only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Contract
{
    public partial class CContract
    {	
		/// <summary>
		/// 按货种分类统计	
		/// </summary>
		/// <param name="v_para">查询的参数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">事务</param>
		/// <returns>返回</returns>
        public CRunReturn Run( CPara_stat170001 v_para, SqlConnection v_connection,SqlTransaction v_transaction )
        {
			//确实是否采用新方法
			bool m_NewFlag = false;

			//设置返回的参数
            DataTable l_dtResult = new DataTable();
            // Receives the named results of the procedure call. On the path that runs, it is
            // replaced by the hashtable the data access call returns, while the DataTable above
            // stays empty and is still passed back inside the result.
            Hashtable l_hResult = new Hashtable();

            // The result starts as success with an empty message and changes only in the catch
            // blocks, so a run that throws nothing is reported as successful.
            bool l_bExecOK = true;
            string l_strError = "";

            //设置sql参数
		    SqlParameter[] _sqlparameter = new SqlParameter[22];
			// Each parameter takes its SqlDbType and Direction from ParaDescription, indexed by
			// the same name and ParameterDirection.Input. The parameter object must therefore
			// describe every name used here, or the lookup fails before the procedure is called.
			_sqlparameter[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			_sqlparameter[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			_sqlparameter[0].Value = v_para.OpCode;
			_sqlparameter[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			_sqlparameter[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			_sqlparameter[1].Value = v_para.CustID;
			_sqlparameter[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel",ParameterDirection.Input].DataType);
			_sqlparameter[2].Direction = v_para.ParaDescription["PayModel",ParameterDirection.Input].IoType;
			_sqlparameter[2].Value = v_para.PayModel;
			_sqlparameter[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			_sqlparameter[3].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			_sqlparameter[3].Value = v_para.StartPlace;
			_sqlparameter[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			_sqlparameter[4].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			_sqlparameter[4].Value = v_para.EndPlace;
			_sqlparameter[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			_sqlparameter[5].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			_sqlparameter[5].Value = v_para.GoodsCode;
			_sqlparameter[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB",ParameterDirection.Input].DataType);
			_sqlparameter[6].Direction = v_para.ParaDescription["SignDateB",ParameterDirection.Input].IoType;
			// An empty or all-whitespace date, or any value containing 1900-01-01 anywhere, is
			// sent as DBNull. For example, "1900-01-01 00:00:00" becomes DBNull, while
			// "2000-05-01" is passed on. The same rule is applied to every date bound below.
			if ( v_para.SignDateB.Trim()=="" || v_para.SignDateB.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[6].Value = System.DBNull.Value;
			}
			else
			{
				// A date that is not blank is sent as the original string, untrimmed; the trimmed
				// copy is used only for the test above.
				_sqlparameter[6].Value = v_para.SignDateB;
			}	
			_sqlparameter[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE",ParameterDirection.Input].DataType);
			_sqlparameter[7].Direction = v_para.ParaDescription["SignDateE",ParameterDirection.Input].IoType;
			if ( v_para.SignDateE.Trim()=="" || v_para.SignDateE.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[7].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[7].Value = v_para.SignDateE;
			}	
			_sqlparameter[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			_sqlparameter[8].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			_sqlparameter[8].Value = v_para.MoneyKindID;
			_sqlparameter[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].DataType);
			_sqlparameter[9].Direction = v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].IoType;
			if ( v_para.ReadyDateB.Trim()=="" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[9].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[9].Value = v_para.ReadyDateB;
			}	
			_sqlparameter[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].DataType);
			_sqlparameter[10].Direction = v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].IoType;
			if ( v_para.ReadyDateE.Trim()=="" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[10].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[10].Value = v_para.ReadyDateE;
			}	
			// StatRange and ExecRange skip the date rule, so whatever the parameter object holds
			// is sent as it is.
			_sqlparameter[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			_sqlparameter[11].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			_sqlparameter[11].Value = v_para.StatRange;
			_sqlparameter[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
			_sqlparameter[12].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			_sqlparameter[12].Value = v_para.ExecRange;
			_sqlparameter[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish",ParameterDirection.Input].DataType);
			_sqlparameter[13].Direction = v_para.ParaDescription["dtfFinish",ParameterDirection.Input].IoType;
			if ( v_para.dtfFinish.Trim()=="" || v_para.dtfFinish.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[13].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[13].Value = v_para.dtfFinish;
			}	
			_sqlparameter[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish",ParameterDirection.Input].DataType);
			_sqlparameter[14].Direction = v_para.ParaDescription["dttFinish",ParameterDirection.Input].IoType;
			if ( v_para.dttFinish.Trim()=="" || v_para.dttFinish.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[14].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[14].Value = v_para.dttFinish;
			}	
			// Slots 15 to 21 are looked up with ParameterDirection.ReturnValue as the key and are
			// given no Value. The name MoneyKindID is used again at slot 16 with this key, so its
			// type and direction come from a different description entry than slot 8.
			_sqlparameter[15] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[15].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[16] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[16].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[17] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[17].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[18] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[18].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[19] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[19].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[20] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[20].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[21] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[21].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;

			//执行操作
			if (m_NewFlag)
			{
				//使用新的方法
				try
				{
					//需要自行添加返回值参数
					SqlParameter[] _sqlparameterA = new SqlParameter[23];	//注意多加至少一个返回值
					if (_sqlparameter.Length > 0)
						_sqlparameter.CopyTo(_sqlparameterA, 1);
					_sqlparameterA[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_sqlparameterA[0].Direction = System.Data.ParameterDirection.ReturnValue;

					//执行调用数据
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_170001", _sqlparameterA, v_connection, v_transaction, ref l_hResult );
				}
				catch ( Exception e )
				{
					l_bExecOK = false;
					l_strError = e.Message;
				}
			}
			else
			{
				//使用旧的方法
				//需要自行添加返回值参数
				SqlParameter[] _sqlparameterB = new SqlParameter[23]; //注意多加至少一个返回值
				// m_NewFlag is set to false at the top, so this is the branch that runs. CopyTo
				// with offset 1 moves element i to position i+1, so the 22 built parameters fill
				// slots 1 to 22 of the 23-element array.
				if (_sqlparameter.Length > 0)
					_sqlparameter.CopyTo(_sqlparameterB, 1);
				// Slot 0, left empty by the offset copy, holds the procedure's integer return
				// status as @tradesysreturn.
				_sqlparameterB[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_sqlparameterB[0].Direction = System.Data.ParameterDirection.ReturnValue;

				//执行调用数据
				try
				{
					// Runs the statistics procedure through the edit access helper, which returns
					// a hashtable of results rather than rows. Any exception becomes a failed
					// result carrying the exception message instead of reaching the caller.
					l_hResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170001", _sqlparameterB, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					l_bExecOK = false;
					l_strError = e.Message; 
				}
			}
			
			//返回结果
			CRunReturn l_return = new CRunReturn(l_bExecOK, l_strError, l_dtResult, l_hResult);

			// The rollback runs only on failure and only when a transaction was supplied.
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back, so this check skips a transaction that has already finished.
			if ( ! l_return.IsSuccess && v_transaction != null && v_transaction.Connection != null )
			{
				v_transaction.Rollback();
			}
			// On success the transaction is left open, and committing it is the caller's job, as
			// the one-argument overloads below do.
			return l_return;
		}
		
		/// <summary>
		/// 按船公司分类统计（详细内容）	
		/// </summary>
		/// <param name="v_para">查询的参数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">事务</param>
		/// <returns>返回</returns>
        public CRunReturn Run( CPara_stat170002 v_para, SqlConnection v_connection,SqlTransaction v_transaction )
        {
			//确实是否采用新方法
			bool m_NewFlag = false;

			//设置返回的参数
            DataTable l_dtResult = new DataTable();
            Hashtable l_hResult = new Hashtable();

            bool l_bExecOK = true;
            string l_strError = "";

            //设置sql参数
		    SqlParameter[] _sqlparameter = new SqlParameter[22];
			// Built the same way as the goods-category statistics above, with two differences. The
			// finish-date pair sits at slots 12 and 13 and ExecRange moves to slot 14, and the
			// first returned slot is CustOpName instead of CompanyID. Every name looked up here
			// must have an entry in the CPara_stat170002 description.
			_sqlparameter[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			_sqlparameter[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			_sqlparameter[0].Value = v_para.OpCode;
			_sqlparameter[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			_sqlparameter[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			_sqlparameter[1].Value = v_para.CustID;
			_sqlparameter[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel",ParameterDirection.Input].DataType);
			_sqlparameter[2].Direction = v_para.ParaDescription["PayModel",ParameterDirection.Input].IoType;
			_sqlparameter[2].Value = v_para.PayModel;
			_sqlparameter[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType);
			_sqlparameter[3].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			_sqlparameter[3].Value = v_para.StartPlace;
			_sqlparameter[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			_sqlparameter[4].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			_sqlparameter[4].Value = v_para.EndPlace;
			_sqlparameter[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
			_sqlparameter[5].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			_sqlparameter[5].Value = v_para.GoodsCode;
			_sqlparameter[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB",ParameterDirection.Input].DataType);
			_sqlparameter[6].Direction = v_para.ParaDescription["SignDateB",ParameterDirection.Input].IoType;
			if ( v_para.SignDateB.Trim()=="" || v_para.SignDateB.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[6].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[6].Value = v_para.SignDateB;
			}	
			_sqlparameter[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE",ParameterDirection.Input].DataType);
			_sqlparameter[7].Direction = v_para.ParaDescription["SignDateE",ParameterDirection.Input].IoType;
			if ( v_para.SignDateE.Trim()=="" || v_para.SignDateE.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[7].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[7].Value = v_para.SignDateE;
			}	
			_sqlparameter[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].DataType);
			_sqlparameter[8].Direction = v_para.ParaDescription["MoneyKindID",ParameterDirection.Input].IoType;
			_sqlparameter[8].Value = v_para.MoneyKindID;
			_sqlparameter[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].DataType);
			_sqlparameter[9].Direction = v_para.ParaDescription["ReadyDateB",ParameterDirection.Input].IoType;
			if ( v_para.ReadyDateB.Trim()=="" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[9].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[9].Value = v_para.ReadyDateB;
			}	
			_sqlparameter[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].DataType);
			_sqlparameter[10].Direction = v_para.ParaDescription["ReadyDateE",ParameterDirection.Input].IoType;
			if ( v_para.ReadyDateE.Trim()=="" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[10].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[10].Value = v_para.ReadyDateE;
			}	
			_sqlparameter[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
			_sqlparameter[11].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
			_sqlparameter[11].Value = v_para.StatRange;
			_sqlparameter[12] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish",ParameterDirection.Input].DataType);
			_sqlparameter[12].Direction = v_para.ParaDescription["dtfFinish",ParameterDirection.Input].IoType;
			if ( v_para.dtfFinish.Trim()=="" || v_para.dtfFinish.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[12].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[12].Value = v_para.dtfFinish;
			}	
			_sqlparameter[13] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish",ParameterDirection.Input].DataType);
			_sqlparameter[13].Direction = v_para.ParaDescription["dttFinish",ParameterDirection.Input].IoType;
			if ( v_para.dttFinish.Trim()=="" || v_para.dttFinish.Trim().IndexOf("1900-01-01")!=-1)
			{
				_sqlparameter[13].Value = System.DBNull.Value;
			}
			else
			{
				_sqlparameter[13].Value = v_para.dttFinish;
			}	
			// ExecRange is passed through unchanged, like StatRange, without the date rule.
			_sqlparameter[14] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
			_sqlparameter[14].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
			_sqlparameter[14].Value = v_para.ExecRange;
			// As in the first overload, slots 15 to 21 use the ReturnValue key and carry no Value;
			// only the first name differs.
			_sqlparameter[15] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[15].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[16] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[16].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[17] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[17].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[18] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[18].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[19] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[19].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[20] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[20].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
			_sqlparameter[21] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			_sqlparameter[21].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;

			//执行操作
			if (m_NewFlag)
			{
				//使用新的方法
				try
				{
					//需要自行添加返回值参数
					SqlParameter[] _sqlparameterA = new SqlParameter[23];	//注意多加至少一个返回值
					if (_sqlparameter.Length > 0)
						_sqlparameter.CopyTo(_sqlparameterA, 1);
					_sqlparameterA[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					_sqlparameterA[0].Direction = System.Data.ParameterDirection.ReturnValue;

					//执行调用数据
					l_dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_170002", _sqlparameterA, v_connection, v_transaction, ref l_hResult );
				}
				catch ( Exception e )
				{
					l_bExecOK = false;
					l_strError = e.Message;
				}
			}
			else
			{
				//使用旧的方法
				//需要自行添加返回值参数
				SqlParameter[] _sqlparameterB = new SqlParameter[23]; //注意多加至少一个返回值
				// Same shift as in the first overload: the 22 parameters go into slots 1 to 22,
				// and slot 0 is kept for @tradesysreturn.
				if (_sqlparameter.Length > 0)
					_sqlparameter.CopyTo(_sqlparameterB, 1);
				_sqlparameterB[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				_sqlparameterB[0].Direction = System.Data.ParameterDirection.ReturnValue;

				//执行调用数据
				try
				{
					// Calls FTStatSP_170002. If it throws, l_hResult keeps the empty hashtable
					// created at the start, and the message is recorded.
					l_hResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170002", _sqlparameterB, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					l_bExecOK = false;
					l_strError = e.Message; 
				}
			}
			
			//返回结果
			CRunReturn l_return = new CRunReturn(l_bExecOK, l_strError, l_dtResult, l_hResult);

			// Same rollback rule as above. When this method is called from the one-argument
			// overload, this is where a failed run's transaction ends, since the wrapper commits
			// only on success.
			if ( ! l_return.IsSuccess && v_transaction != null && v_transaction.Connection != null )
			{
				v_transaction.Rollback();
			}
			return l_return;
		}
		
		/// <summary>
		/// 按船公司分类统计（详细内容）	
		/// </summary>
		/// <param name="v_para">查询的参数</param>
		/// <returns>返回</returns>
		public CRunReturn Run( CPara_stat170002 v_para )
		{
			// The connection string comes from the current environment instance. The using block
			// disposes the connection on every exit, including the return inside the block and an
			// exception from Open or BeginTransaction.
			using ( SqlConnection l_conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				//创建连接
				l_conn.Open();
				// One transaction, begun on this connection, is handed to the inner call, so the
				// procedure runs under this connection and transaction.
				SqlTransaction l_trans = l_conn.BeginTransaction();
				
				// Resolves to the three-argument overload for CPara_stat170002 above, which builds
				// the parameters, runs the procedure and rolls back if it fails.
				CRunReturn l_return = this.Run( v_para, l_conn, l_trans );

				// Commits only on success. A failed result has already been rolled back by the
				// inner method, so nothing more is done here before the connection is disposed.
				if ( l_return.IsSuccess )
				{
					l_trans.Commit();
				}
				return l_return;
			}
		}

		/// <summary>
		/// 按船公司分类统计（含二级统计）	
		/// </summary>
		/// <param name="v_para">查询的参数</param>
		/// <returns>返回</returns>
		public CRunReturn Run( CPara_stat170003 v_para )
		{
			// The same open, begin and commit-on-success pattern as the wrapper above, applied to
			// the CPara_stat170003 parameter type.
			using ( SqlConnection l_conn = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr ) )
			{
				//创建连接
				l_conn.Open();
				SqlTransaction l_trans = l_conn.BeginTransaction();
				
				// Overload resolution on the CPara_stat170003 argument picks the three-argument
				// Run for that type, passing this connection and transaction.
				CRunReturn l_return = this.Run( v_para, l_conn, l_trans );

				// The transaction is committed only when the returned result reports success; a
				// failed result is returned without a commit.
				if ( l_return.IsSuccess )
				{
					l_trans.Commit();
				}
				return l_return;
			}
		}
    }
}
