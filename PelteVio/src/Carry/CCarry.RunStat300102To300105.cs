/*
 * Runs a group of statistics stored procedures by turning a parameter object into a SqlParameter
 * array and handing it to a data-access singleton on a given connection and transaction. Each of
 * the 300102, 300103 and 300104 parameter sets has two Run overloads that work as a pair. The
 * one-argument overload opens a connection from CEnvironment, begins a transaction, delegates to
 * the three-argument overload and commits only when the result reports success. The three-argument
 * overload builds the parameters from the set's ParaDescription, puts a return-value slot in
 * front, and calls the procedure inside a try block. It folds any exception into the returned
 * CRunReturn and rolls the shared transaction back on failure. The 300105 set has a one-argument
 * entry here that delegates the same way.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
//
namespace PelteVio.Carry
{
	/// <summary>
	///   Sp_300102 调用的运行类
	/// </summary>
	public partial class CCarry
	{
		///  <summary>
		///  根据提供的参数, 执行Sp_300102并返回数据集对象, 供外部调用,
		///  会自行管理连接与事务.
		///  </summary>
		///  <param name="v_para">Sp_300102的参数.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300102 v_para)
		{
			// The using block disposes the connection on every exit path. Exceptions thrown by
			// Open, by BeginTransaction or while the delegated Run builds parameters are not
			// caught here, so they reach the caller rather than becoming a failed CRunReturn.
			using (SqlConnection current_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				///打开连接
				current_connection.Open();
				//开启事务
				SqlTransaction current_transaction = current_connection.BeginTransaction();

				//运行
				CRunReturn run_return = Run(v_para, current_connection, current_transaction);

				//事务提交则连接关闭
				if (run_return.IsSuccess) current_transaction.Commit();

				// On failure no Commit happens here, because the three-argument overload has
				// already rolled the transaction back. The caller learns about the failure only
				// through IsSuccess and the message inside run_return.
				return run_return;
			}
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300102并返回数据集对象, 供外部调用,
		///  传入的链接和事务可以保证该方法调用成为一个整体.
		///  </summary>
		///  <param name="v_para">Sp_300102的参数.</param>
		///  <param name="v_connection">链接.</param>
		///  <param name="v_transaction">事务.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Because bIsQuery is set to false here, the else branch below runs. The procedure
			// then goes through the edit accessor, and currenttable is returned as this empty
			// DataTable.
			bool bIsQuery = false;
			DataTable currenttable = new DataTable();
			// Receives whatever the accessor returns. If the call throws, it stays this empty
			// Hashtable, so callers should check IsSuccess before reading it.
			Hashtable outputtable = new Hashtable();
			// Success is assumed until a catch block clears it. Only exceptions from the accessor
			// call flip it, not ones raised while the parameters below are built.
			bool currentissuccess = true;
			string currentexceptionstring = "";

			//参数
			SqlParameter[] sqlParams = new SqlParameter[21];
			// Each parameter takes its SQL type from ParaDescription, looked up by field name and
			// a direction key, and takes its Direction from the same entry's IoType. The name and
			// key used here must therefore match an entry in the parameter set's description.
			sqlParams[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			sqlParams[0].Direction =  v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			sqlParams[0].Value = v_para.OpCode;
			sqlParams[1] = new SqlParameter("@dtfShipping", v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			sqlParams[1].Direction =  v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			// A date bound that trims to empty, or that contains the marker text tested here
			// anywhere in it, is sent as DBNull. Any other text is passed through unparsed. For
			// example, three spaces trim to "" and give DBNull, and the marker followed by a time
			// part also gives DBNull because IndexOf finds it at position 0. Trim is called
			// directly, so the field must not be null.
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[1].Value = DBNull.Value;}
			else
			{sqlParams[1].Value = v_para.dtfShipping;}
			// The upper shipping bound follows the same empty-or-marker rule, independently of the
			// lower one, so either bound can be sent as DBNull on its own.
			sqlParams[2] = new SqlParameter("@dttShipping", v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			sqlParams[2].Direction =  v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[2].Value = DBNull.Value;}
			else
			{sqlParams[2].Value = v_para.dttShipping;}
			sqlParams[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			sqlParams[3].Direction =  v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			// Plain input fields are passed as given. Unlike the date fields, an empty string here
			// stays an empty string and is not turned into DBNull.
			sqlParams[3].Value = v_para.CustID;
			sqlParams[4] = new SqlParameter("@PayMode", v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
			sqlParams[4].Direction =  v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
			sqlParams[4].Value = v_para.PayMode;
			sqlParams[5] = new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			sqlParams[5].Direction =  v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			sqlParams[5].Value = v_para.TransMode;
			sqlParams[6] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			sqlParams[6].Direction =  v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			sqlParams[6].Value = v_para.StartPlace;
			sqlParams[7] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			sqlParams[7].Direction =  v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			sqlParams[7].Value = v_para.EndPlace;
			sqlParams[8] = new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			sqlParams[8].Direction =  v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			sqlParams[8].Value = v_para.PriceTerm;
			sqlParams[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			sqlParams[9].Direction =  v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			sqlParams[9].Value = v_para.GoodsCode;
			sqlParams[10] = new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			sqlParams[10].Direction =  v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// The creation-time bounds use the same rule as the shipping dates, so passing an
			// empty string for either one sends DBNull for that bound.
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[10].Value = DBNull.Value;}
			else
			{sqlParams[10].Value = v_para.CreateTimeB;}
			sqlParams[11] = new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			sqlParams[11].Direction =  v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[11].Value = DBNull.Value;}
			else
			{sqlParams[11].Value = v_para.CreateTimeE;}
			sqlParams[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			sqlParams[12].Direction =  v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			sqlParams[12].Value = v_para.GoodsCName;
			// From this index on, entries are looked up under the ReturnValue key and are given no
			// Value. Their Direction comes entirely from the description's IoType.
			sqlParams[13] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType);
			sqlParams[13].Direction =  v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].IoType;
			sqlParams[14] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			sqlParams[14].Direction =  v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			sqlParams[15] = new SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[15].Direction =  v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[16] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[16].Direction =  v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[17] = new SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].DataType);
			sqlParams[17].Direction =  v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;
			sqlParams[18] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			sqlParams[18].Direction =  v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			sqlParams[19] = new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[19].Direction =  v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			sqlParams[20] = new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[20].Direction =  v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;

			if (bIsQuery)
			{
				try
				{
					SqlParameter[] sqlParams_IsQuery = new SqlParameter[22];
					if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
					sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

					///取得数据上下文
					currenttable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300102", sqlParams_IsQuery, v_connection, v_transaction, ref outputtable);
				}
				catch (Exception exp)
				{
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}
			}
			else
			{
				// The procedure's own parameters shift up one slot so that index 0 can hold
				// @tradesysreturn as the ReturnValue. With the 21 parameters built above, the
				// array needs 22 entries, and the copy fills indices 1 to 21.
				SqlParameter[] sqlParams_IsQuery = new SqlParameter[22];
				if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
				sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

				// Only the accessor call sits inside try, so a failing procedure is reported
				// through CRunReturn instead of an exception.
				try
				{
					///取得数据上下文
					outputtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300102", sqlParams_IsQuery, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					// outputtable keeps its empty Hashtable here, because the assignment inside
					// try never completed.
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}                
			}

			//数据集
			CRunReturn myrunreturn = new CRunReturn(currentissuccess, currentexceptionstring, currenttable, outputtable);
				
			//如果是非正常终止,返回结果进行回滚
			if (!myrunreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();

		// The rollback just above also runs on a transaction supplied by the caller, so a failure
		// undoes everything done earlier in that transaction. The Connection check skips a
		// transaction that has already finished, since a committed or rolled-back SqlTransaction
		// reports a null Connection.
		return myrunreturn;
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300103并返回数据集对象, 供外部调用,
		///  会自行管理连接与事务.
		///  </summary>
		///  <param name="v_para">Sp_300103的参数.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300103 v_para)
		{
			// Each call through this overload gets its own connection and transaction. Two such
			// calls therefore cannot be rolled back together; grouping them needs the
			// three-argument overload with a shared transaction.
			using (SqlConnection current_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				///打开连接
				current_connection.Open();
				//开启事务
				SqlTransaction current_transaction = current_connection.BeginTransaction();

				//运行
				CRunReturn run_return = Run(v_para, current_connection, current_transaction);

				//事务提交则连接关闭
				if (run_return.IsSuccess) current_transaction.Commit();

				return run_return;
			}
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300103并返回数据集对象, 供外部调用,
		///  传入的链接和事务可以保证该方法调用成为一个整体.
		///  </summary>
		///  <param name="v_para">Sp_300103的参数.</param>
		///  <param name="v_connection">链接.</param>
		///  <param name="v_transaction">事务.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Mirrors the 300102 runner, with the same thirteen inputs at indices 0 to 12. The
			// reported values start with @TargetCountry instead of the two customer fields, so 20
			// parameters are built.
			bool bIsQuery = false;
			DataTable currenttable = new DataTable();
			Hashtable outputtable = new Hashtable();
			bool currentissuccess = true;
			string currentexceptionstring = "";

			//参数
			SqlParameter[] sqlParams = new SqlParameter[20];
			sqlParams[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			sqlParams[0].Direction =  v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			sqlParams[0].Value = v_para.OpCode;
			sqlParams[1] = new SqlParameter("@dtfShipping", v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			sqlParams[1].Direction =  v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			// The same empty-or-marker test maps the lower shipping bound to DBNull. It is applied
			// to the raw field after Trim, so surrounding spaces do not stop a match.
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[1].Value = DBNull.Value;}
			else
			{sqlParams[1].Value = v_para.dtfShipping;}
			sqlParams[2] = new SqlParameter("@dttShipping", v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			sqlParams[2].Direction =  v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[2].Value = DBNull.Value;}
			else
			{sqlParams[2].Value = v_para.dttShipping;}
			sqlParams[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			sqlParams[3].Direction =  v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			sqlParams[3].Value = v_para.CustID;
			sqlParams[4] = new SqlParameter("@PayMode", v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
			sqlParams[4].Direction =  v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
			sqlParams[4].Value = v_para.PayMode;
			sqlParams[5] = new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			sqlParams[5].Direction =  v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			sqlParams[5].Value = v_para.TransMode;
			sqlParams[6] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			sqlParams[6].Direction =  v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			sqlParams[6].Value = v_para.StartPlace;
			sqlParams[7] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			sqlParams[7].Direction =  v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			sqlParams[7].Value = v_para.EndPlace;
			sqlParams[8] = new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			sqlParams[8].Direction =  v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			sqlParams[8].Value = v_para.PriceTerm;
			sqlParams[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			sqlParams[9].Direction =  v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			sqlParams[9].Value = v_para.GoodsCode;
			sqlParams[10] = new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			sqlParams[10].Direction =  v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// The creation-time bounds are tested separately, so a call can send one bound and
			// leave the other as DBNull.
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[10].Value = DBNull.Value;}
			else
			{sqlParams[10].Value = v_para.CreateTimeB;}
			sqlParams[11] = new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			sqlParams[11].Direction =  v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[11].Value = DBNull.Value;}
			else
			{sqlParams[11].Value = v_para.CreateTimeE;}
			sqlParams[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			sqlParams[12].Direction =  v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			sqlParams[12].Value = v_para.GoodsCName;
			// With only one reported value before @CarryNum, every later slot sits one lower than
			// in the 300102 runner, ending at index 19.
			sqlParams[13] = new SqlParameter("@TargetCountry", v_para.ParaDescription["TargetCountry", ParameterDirection.ReturnValue].DataType);
			sqlParams[13].Direction =  v_para.ParaDescription["TargetCountry", ParameterDirection.ReturnValue].IoType;
			sqlParams[14] = new SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[14].Direction =  v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[15] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[15].Direction =  v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[16] = new SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].DataType);
			sqlParams[16].Direction =  v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;
			sqlParams[17] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			sqlParams[17].Direction =  v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			sqlParams[18] = new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[18].Direction =  v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			sqlParams[19] = new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[19].Direction =  v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;

			if (bIsQuery)
			{
				try
				{
					SqlParameter[] sqlParams_IsQuery = new SqlParameter[21];
					if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
					sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

					///取得数据上下文
					currenttable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300103", sqlParams_IsQuery, v_connection, v_transaction, ref outputtable);
				}
				catch (Exception exp)
				{
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}
			}
			else
			{
				// The array size is 21: the 20 parameters plus the return-value slot. If a
				// parameter is added to sqlParams, this size must grow with it, or CopyTo throws
				// ArgumentException for a destination that is too short.
				SqlParameter[] sqlParams_IsQuery = new SqlParameter[21];
				if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
				sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

				// Runs FTStatSP_300103 through the edit accessor on the caller's connection and
				// transaction, so its effects commit or roll back together with the caller's other
				// work.
				try
				{
					///取得数据上下文
					outputtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300103", sqlParams_IsQuery, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}                
			}

			//数据集
			CRunReturn myrunreturn = new CRunReturn(currentissuccess, currentexceptionstring, currenttable, outputtable);
				
			//如果是非正常终止,返回结果进行回滚
			if (!myrunreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();

		// After a failed result, a caller-supplied transaction has been rolled back and can no
		// longer be used for further commands.
		return myrunreturn;
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300104并返回数据集对象, 供外部调用,
		///  会自行管理连接与事务.
		///  </summary>
		///  <param name="v_para">Sp_300104的参数.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300104 v_para)
		{
			// CurrentConnectionStr is read from the CEnvironment singleton on every call, so the
			// connection string held at that moment decides which database is used.
			using (SqlConnection current_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				///打开连接
				current_connection.Open();
				//开启事务
				SqlTransaction current_transaction = current_connection.BeginTransaction();

				//运行
				CRunReturn run_return = Run(v_para, current_connection, current_transaction);

				//事务提交则连接关闭
				if (run_return.IsSuccess) current_transaction.Commit();

				return run_return;
			}
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300104并返回数据集对象, 供外部调用,
		///  传入的链接和事务可以保证该方法调用成为一个整体.
		///  </summary>
		///  <param name="v_para">Sp_300104的参数.</param>
		///  <param name="v_connection">链接.</param>
		///  <param name="v_transaction">事务.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300104 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The same flow as the 300102 runner: bIsQuery false sends the call through the edit
			// accessor, and currenttable stays empty in the result.
			bool bIsQuery = false;
			DataTable currenttable = new DataTable();
			Hashtable outputtable = new Hashtable();
			bool currentissuccess = true;
			string currentexceptionstring = "";

			//参数
			SqlParameter[] sqlParams = new SqlParameter[21];
			sqlParams[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			sqlParams[0].Direction =  v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			sqlParams[0].Value = v_para.OpCode;
			sqlParams[1] = new SqlParameter("@dtfShipping", v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			sqlParams[1].Direction =  v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			// Lower shipping bound: the value is trimmed, then sent as DBNull when empty or when
			// it contains the marker text.
			if(v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[1].Value = DBNull.Value;}
			else
			{sqlParams[1].Value = v_para.dtfShipping;}
			sqlParams[2] = new SqlParameter("@dttShipping", v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			sqlParams[2].Direction =  v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if(v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[2].Value = DBNull.Value;}
			else
			{sqlParams[2].Value = v_para.dttShipping;}
			sqlParams[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			sqlParams[3].Direction =  v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			sqlParams[3].Value = v_para.CustID;
			sqlParams[4] = new SqlParameter("@PayMode", v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
			sqlParams[4].Direction =  v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
			sqlParams[4].Value = v_para.PayMode;
			sqlParams[5] = new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			sqlParams[5].Direction =  v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			sqlParams[5].Value = v_para.TransMode;
			sqlParams[6] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			sqlParams[6].Direction =  v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			sqlParams[6].Value = v_para.StartPlace;
			sqlParams[7] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			sqlParams[7].Direction =  v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			sqlParams[7].Value = v_para.EndPlace;
			sqlParams[8] = new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
			sqlParams[8].Direction =  v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
			sqlParams[8].Value = v_para.PriceTerm;
			sqlParams[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			sqlParams[9].Direction =  v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			sqlParams[9].Value = v_para.GoodsCode;
			sqlParams[10] = new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			sqlParams[10].Direction =  v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// Creation-time lower bound under the same rule; its text is otherwise forwarded
			// unchanged, for the procedure to interpret.
			if(v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[10].Value = DBNull.Value;}
			else
			{sqlParams[10].Value = v_para.CreateTimeB;}
			sqlParams[11] = new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			sqlParams[11].Direction =  v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			if(v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1)
			{sqlParams[11].Value = DBNull.Value;}
			else
			{sqlParams[11].Value = v_para.CreateTimeE;}
			sqlParams[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			sqlParams[12].Direction =  v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			sqlParams[12].Value = v_para.GoodsCName;
			// For 300104 the reported values begin with goods code and goods name. They are looked
			// up under the ReturnValue key, separately from the inputs of the same names at
			// indices 9 and 12.
			sqlParams[13] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
			sqlParams[13].Direction =  v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
			sqlParams[14] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
			sqlParams[14].Direction =  v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
			sqlParams[15] = new SqlParameter("@CarryNum", v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[15].Direction =  v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[16] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			sqlParams[16].Direction =  v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			sqlParams[17] = new SqlParameter("@CarryPercent", v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].DataType);
			sqlParams[17].Direction =  v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;
			sqlParams[18] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			sqlParams[18].Direction =  v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			sqlParams[19] = new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[19].Direction =  v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			// The last reported value fills index 20, so the 21 parameters match the 22-slot array
			// built below.
			sqlParams[20] = new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType);
			sqlParams[20].Direction =  v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;

			if (bIsQuery)
			{
				try
				{
					SqlParameter[] sqlParams_IsQuery = new SqlParameter[22];
					if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
					sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

					///取得数据上下文
					currenttable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300104", sqlParams_IsQuery, v_connection, v_transaction, ref outputtable);
				}
				catch (Exception exp)
				{
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}
			}
			else
			{
				// 300104 also builds 21 parameters, so 22 slots again leave index 0 free for
				// @tradesysreturn.
				SqlParameter[] sqlParams_IsQuery = new SqlParameter[22];
				if (sqlParams.Length > 0) sqlParams.CopyTo(sqlParams_IsQuery, 1);
				sqlParams_IsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParams_IsQuery[0].Direction = ParameterDirection.ReturnValue;

				// The procedure name passed here, FTStatSP_300104, must accept the parameters in
				// the order they were built, with the return value first.
				try
				{
					///取得数据上下文
					outputtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300104", sqlParams_IsQuery, v_connection, v_transaction);
				}
				catch (Exception exp)
				{
					// Only the exception message is kept; the exception type and stack trace are
					// not passed on to CRunReturn.
					currentissuccess = false;
					currentexceptionstring = exp.Message;
				}                
			}

			//数据集
			CRunReturn myrunreturn = new CRunReturn(currentissuccess, currentexceptionstring, currenttable, outputtable);
				
			//如果是非正常终止,返回结果进行回滚
			if (!myrunreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();

			// The result carries the empty DataTable and, on success, the accessor's Hashtable. On
			// failure it carries the message, and the transaction has already been rolled back.
			return myrunreturn;
		}

		///  <summary>
		///  根据提供的参数, 执行Sp_300105并返回数据集对象, 供外部调用,
		///  会自行管理连接与事务.
		///  </summary>
		///  <param name="v_para">Sp_300105的参数.</param>
		///  <returns>数据集.</returns>
		public CRunReturn Run(CPara_stat300105 v_para)
		{
			// The same self-managed flow for 300105. It delegates to the Run overload that takes
			// CPara_stat300105 with a connection and transaction, and that overload's IsSuccess
			// alone decides whether Commit runs.
			using (SqlConnection current_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				///打开连接
				current_connection.Open();
				//开启事务
				SqlTransaction current_transaction = current_connection.BeginTransaction();

				//运行
				CRunReturn run_return = Run(v_para, current_connection, current_transaction);

				//事务提交则连接关闭
				if (run_return.IsSuccess) current_transaction.Commit();

				// If IsSuccess is false and the transaction is still open, disposing the
				// connection at the end of the using block rolls back the pending transaction
				// instead of committing it.
				return run_return;
			}
		}
	}
}
