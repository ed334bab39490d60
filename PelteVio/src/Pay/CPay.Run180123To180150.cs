/*
 * Runs a set of stored procedures through overloads of Run on the partial class CPay, one overload
 * pair per parameter type. Each three-argument overload turns the fields of its parameter object
 * into SqlParameters, typed and directed by that object's ParaDescription. It then shifts them one
 * slot to make room for a return-value parameter and runs the procedure through either the query
 * accessor, which yields a DataTable, or the edit accessor, which yields a Hashtable. Caught
 * failures come back in CRunReturn after a rollback of the caller's transaction if it is still
 * open. The one-argument overloads open a connection and transaction, delegate, and commit only on
 * success.
 */
#region using

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

#endregion
namespace PelteVio.Pay
{
	// 入库数据与相关组成部分存储过程调用代码
	public partial class CPay
	{
		#region 表21-2-2-金额彙整Paydata

		/// <summary>
		/// Runs FTSP_180123 on the caller's connection and transaction. EditMode 0 selects the
		/// query accessor and any other value selects the edit accessor. The caller keeps the
		/// transaction: this method never commits, but it rolls back on a caught failure. A caller
		/// that shares one transaction across several Run calls therefore loses all earlier work in
		/// it when any one of them fails.
		/// </summary>
		public CRunReturn Run(CPara_180123 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = false;

			// Stays empty on the edit path, so results of an edit must be read from the Hashtable.
			// A call that throws also leaves it empty rather than null.
			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			// Passed by ref to the query accessor and replaced by the edit accessor's return
			// value. Starting with an empty instance means a call that throws still hands
			// CRunReturn a Hashtable.
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			// These two change only when an accessor throws. The procedure's own return code in
			// @tradesysreturn does not touch them here.
			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[5];

			// EditMode is the only switch between reading and writing. For example, EditMode 0
			// reads rows, while EditMode 1 or 2 goes to the edit accessor.
			if ( v_para.EditMode == 0 )
			{
				isQueryAccess = true;
			}

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			// The SQL type comes from the descriptor found by name and direction. The direction
			// comes from that descriptor's IoType, not from the lookup key. These lookups run
			// before any try block, so an exception from ParaDescription reaches the caller
			// without the rollback below.
			v_sqlParameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			// EditMode is sent to the procedure as well as used for the branch above, so the
			// procedure receives the same mode value that chose the accessor.
			v_sqlParameter[0].Value = v_para.EditMode;

			v_sqlParameter[1] = new SqlParameter("@Id",v_para.ParaDescription["Id",ParameterDirection.Input].DataType);
			v_sqlParameter[1].Direction = v_para.ParaDescription["Id",ParameterDirection.Input].IoType;
			v_sqlParameter[1].Value = v_para.Id;

			v_sqlParameter[2] = new SqlParameter("@SubNo",v_para.ParaDescription["SubNo",ParameterDirection.Input].DataType);
			v_sqlParameter[2].Direction = v_para.ParaDescription["SubNo",ParameterDirection.Input].IoType;
			v_sqlParameter[2].Value = v_para.SubNo;

			v_sqlParameter[3] = new SqlParameter("@SubName",v_para.ParaDescription["SubName",ParameterDirection.Input].DataType);
			v_sqlParameter[3].Direction = v_para.ParaDescription["SubName",ParameterDirection.Input].IoType;
			v_sqlParameter[3].Value = v_para.SubName;

			v_sqlParameter[4] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			v_sqlParameter[4].Direction = v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			v_sqlParameter[4].Value = v_para.SortId;


			// Both branches build the same array of N+1 slots, with the return-value parameter at
			// index 0 and the inputs copied from index 1. Here the 5 inputs fill indices 1 to 5 of
			// a 6-slot array.
			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[6];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// ReturnValue makes this slot receive the procedure's RETURN code. Index 0 is
					// the slot that CopyTo left free by starting at 1.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the result set as a DataTable and fills
					// paraRetHashtable through ref. If it throws, dataTable keeps the empty
					// instance created above.
					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180123",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					// Catching here turns any exception, a SqlException from the procedure
					// included, into a failed CRunReturn carrying only the message text. The
					// exception type and stack are not kept.
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[6];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				// Unlike the query branch, the array here is built outside the try, and only the
				// accessor call is guarded.
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor returns its own Hashtable, which replaces the empty one
					// created above.
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180123",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			// CRunReturn always carries both containers. A query result comes with the ref-filled
			// Hashtable, and an edit result comes with an empty DataTable.
			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			// SqlTransaction.Connection becomes null once the transaction has been committed or
			// rolled back, so this check skips transactions that are already finished. A null
			// transaction means the call ran without one and nothing is undone.
			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				// Rolling back here ends the transaction for the caller as well, which is why the
				// one-argument overloads only need to commit on success.
				v_transaction.Rollback();
			}

			return retError;

		}
		#endregion


		#region 表21-2-3-金额Paydata

		/// <summary>
		/// Same flow as above for FTSP_180130, with six inputs in a seven-slot array. EditMode
		/// again chooses between the query and edit accessors.
		/// </summary>
		public CRunReturn Run(CPara_180130 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = false;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[6];

			// As for 180123, 0 reads and any other value writes.
			if ( v_para.EditMode == 0 )
			{
				isQueryAccess = true;
			}

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_sqlParameter[0].Value = v_para.EditMode;

			v_sqlParameter[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			// This lookup uses InputOutput, so ParaDescription must hold ID under that direction
			// rather than Input. ID is the only field in this overload looked up that way.
			v_sqlParameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_sqlParameter[1].Value = v_para.ID;

			v_sqlParameter[2] = new SqlParameter("@OpitonId",v_para.ParaDescription["OpitonId",ParameterDirection.Input].DataType);
			// OpitonId is spelled the same way in the descriptor key, the parameter name and the
			// property. A rename has to keep all three in step.
			v_sqlParameter[2].Direction = v_para.ParaDescription["OpitonId",ParameterDirection.Input].IoType;
			v_sqlParameter[2].Value = v_para.OpitonId;

			v_sqlParameter[3] = new SqlParameter("@OptionValue",v_para.ParaDescription["OptionValue",ParameterDirection.Input].DataType);
			v_sqlParameter[3].Direction = v_para.ParaDescription["OptionValue",ParameterDirection.Input].IoType;
			v_sqlParameter[3].Value = v_para.OptionValue;

			v_sqlParameter[4] = new SqlParameter("@OptionDesc",v_para.ParaDescription["OptionDesc",ParameterDirection.Input].DataType);
			v_sqlParameter[4].Direction = v_para.ParaDescription["OptionDesc",ParameterDirection.Input].IoType;
			v_sqlParameter[4].Value = v_para.OptionDesc;

			v_sqlParameter[5] = new SqlParameter("@SortId",v_para.ParaDescription["SortId",ParameterDirection.Input].DataType);
			v_sqlParameter[5].Direction = v_para.ParaDescription["SortId",ParameterDirection.Input].IoType;
			v_sqlParameter[5].Value = v_para.SortId;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[7];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Seven slots: the return value at 0 and EditMode, ID, OpitonId, OptionValue,
					// OptionDesc and SortId at 1 to 6.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180130",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[7];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// On success the Hashtable from the edit accessor becomes the result's
					// parameter data.
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180130",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			// Same rollback rule as above: only a failed call on a still-open transaction is
			// undone.
			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Opens a connection from CEnvironment's current connection string, starts a transaction
		/// and commits only when the three-argument overload reports success. On failure that
		/// overload has already rolled back. Leaving the using block then closes the connection. An
		/// exception from Open or BeginTransaction is not caught here and reaches the caller.
		/// </summary>
		public CRunReturn Run(CPara_180130 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					// A failed run returns with the transaction already rolled back. An exception
					// thrown by Commit itself propagates to the caller.
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion


		#region 表21-2-4-已审核单据Paydata

		/// <summary>
		/// FTSP_180136 takes a single BankSlipId and has no EditMode. isQueryAccess is never set to
		/// true, so the call always goes through the edit accessor and the returned DataTable is
		/// always empty.
		/// </summary>
		public CRunReturn Run(CPara_180136 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = false;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[1];

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@BankSlipId",v_para.ParaDescription["BankSlipId",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["BankSlipId",ParameterDirection.Input].IoType;
			// BankSlipId is the only input, so every array here has two slots: the return value at
			// 0 and BankSlipId at 1.
			v_sqlParameter[0].Value = v_para.BankSlipId;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[2];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180136",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[2];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Only the accessor's Hashtable is kept from this call. Callers of this
					// overload should read results from it, not from the DataTable.
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180136",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			// Rolls back only when the call failed and the caller's transaction is still open.
			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Same connection and transaction handling as the CPara_180130 overload: it commits on
		/// success and relies on the rollback above otherwise.
		/// </summary>
		public CRunReturn Run(CPara_180136 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					sqlTran.Commit();
				}

				// The return happens inside the using block, so the connection is closed after the
				// commit or the rollback, never before.
				return ret;
			}
		}
		#endregion


		#region 表21-2-5-编码Paydata

		/// <summary>
		/// FTSP_180138 has no EditMode. isQueryAccess starts true and is never changed, so this
		/// overload always reads through the query accessor and the DataTable carries the rows.
		/// </summary>
		public CRunReturn Run(CPara_180138 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = true;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[3];

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@Kind",v_para.ParaDescription["Kind",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			// Kind and No are plain inputs, sent as given.
			v_sqlParameter[0].Value = v_para.Kind;

			v_sqlParameter[1] = new SqlParameter("@No",v_para.ParaDescription["No",ParameterDirection.Input].DataType);
			v_sqlParameter[1].Direction = v_para.ParaDescription["No",ParameterDirection.Input].IoType;
			v_sqlParameter[1].Value = v_para.No;

			v_sqlParameter[2] = new SqlParameter("@Id",v_para.ParaDescription["Id",ParameterDirection.InputOutput].DataType);
			v_sqlParameter[2].Direction = v_para.ParaDescription["Id",ParameterDirection.InputOutput].IoType;
			// Id is the only field here looked up under InputOutput. The other two use Input.
			v_sqlParameter[2].Value = v_para.Id;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[4];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Four slots: the return value at 0 and Kind, No and Id at 1 to 3.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					// Because this is always the query path, the rows and the ref-filled
					// paraRetHashtable both come back from this one call.
					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180138",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[4];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180138",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			// A failed read also rolls back the caller's transaction, discarding any earlier
			// writes made in it.
			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Owns its connection and transaction like the other one-argument overloads. It commits
		/// even though the procedure runs through the query accessor.
		/// </summary>
		public CRunReturn Run(CPara_180138 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion


		#region 表21-2-6-单据编码Paydata

		/// <summary>
		/// Like 180138, this overload always takes the query path. Its five inputs give a six-slot
		/// array.
		/// </summary>
		public CRunReturn Run(CPara_180139 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = true;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[5];

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@Kind",v_para.ParaDescription["Kind",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			v_sqlParameter[0].Value = v_para.Kind;

			v_sqlParameter[1] = new SqlParameter("@NO",v_para.ParaDescription["NO",ParameterDirection.Input].DataType);
			// The keys and parameter names here are NO and ID in upper case, unlike No and Id for
			// 180138. The lookups use exactly the spelling written here.
			v_sqlParameter[1].Direction = v_para.ParaDescription["NO",ParameterDirection.Input].IoType;
			v_sqlParameter[1].Value = v_para.NO;

			v_sqlParameter[2] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParameter[2].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlParameter[2].Value = v_para.ID;

			v_sqlParameter[3] = new SqlParameter("@PayType",v_para.ParaDescription["PayType",ParameterDirection.Input].DataType);
			v_sqlParameter[3].Direction = v_para.ParaDescription["PayType",ParameterDirection.Input].IoType;
			v_sqlParameter[3].Value = v_para.PayType;

			v_sqlParameter[4] = new SqlParameter("@Count",v_para.ParaDescription["Count",ParameterDirection.InputOutput].DataType);
			// Count is the one field looked up under InputOutput in this overload.
			v_sqlParameter[4].Direction = v_para.ParaDescription["Count",ParameterDirection.InputOutput].IoType;
			v_sqlParameter[4].Value = v_para.Count;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[6];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Six slots: the return value at 0 and Kind, NO, ID, PayType and Count at 1 to
					// 5.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					// The rows come back in dataTable, and paraRetHashtable is filled through ref
					// by the same call.
					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180139",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[6];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180139",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Opens, runs and commits on success in the same way as the overloads above.
		/// </summary>
		public CRunReturn Run(CPara_180139 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion


		#region 表21-2-7-操作单Paydata

		/// <summary>
		/// Edit-only like 180136. There is no EditMode, so ID, OpCode, OpName and Comment always go
		/// to FTSP_180145 through the edit accessor, and the DataTable stays empty.
		/// </summary>
		public CRunReturn Run(CPara_180145 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = false;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[4];

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_sqlParameter[0].Value = v_para.ID;

			v_sqlParameter[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			v_sqlParameter[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_sqlParameter[1].Value = v_para.OpCode;

			v_sqlParameter[2] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			v_sqlParameter[2].Direction = v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			v_sqlParameter[2].Value = v_para.OpName;

			v_sqlParameter[3] = new SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType);
			v_sqlParameter[3].Direction = v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;
			// Comment here is a property of the parameter object and is sent like any other input.
			v_sqlParameter[3].Value = v_para.Comment;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[5];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Five slots: the return value at 0 and the four inputs at 1 to 4.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180145",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[5];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor's Hashtable is the only result this overload produces.
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180145",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Commits on success, and otherwise returns after the rollback done by the three-argument
		/// overload.
		/// </summary>
		public CRunReturn Run(CPara_180145 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion


		#region 表21-2-8-付款信用Paydata

		/// <summary>
		/// Nine inputs, with EditMode selecting the path. CheckDate is the one field that is
		/// transformed before it is sent.
		/// </summary>
		public CRunReturn Run(CPara_180146 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// 标识是否是查询操作
			bool isQueryAccess = false;

			DataTable dataTable = new DataTable();//储存过程返回的表结构（查询）
			Hashtable paraRetHashtable = new Hashtable();//储存存储过程返回的哈希表（编辑）

			bool isSuccess = true;//标识方法是否调用成功（true:成功;false:不成功）
			string errString = "";//方法执行有错误的时候返回的错误信息

			// SqlParameter数组
			SqlParameter[] v_sqlParameter = new SqlParameter[9];

			if ( v_para.EditMode == 0 )
			{
				isQueryAccess = true;
			}

			// 将数组内容传递进去
			v_sqlParameter[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlParameter[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_sqlParameter[0].Value = v_para.EditMode;

			v_sqlParameter[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			// ID is looked up under InputOutput, and every other field here uses Input.
			v_sqlParameter[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_sqlParameter[1].Value = v_para.ID;

			v_sqlParameter[2] = new SqlParameter("@CreditID",v_para.ParaDescription["CreditID",ParameterDirection.Input].DataType);
			v_sqlParameter[2].Direction = v_para.ParaDescription["CreditID",ParameterDirection.Input].IoType;
			v_sqlParameter[2].Value = v_para.CreditID;

			v_sqlParameter[3] = new SqlParameter("@chkSummary",v_para.ParaDescription["chkSummary",ParameterDirection.Input].DataType);
			v_sqlParameter[3].Direction = v_para.ParaDescription["chkSummary",ParameterDirection.Input].IoType;
			v_sqlParameter[3].Value = v_para.chkSummary;

			v_sqlParameter[4] = new SqlParameter("@ConfirmIdea",v_para.ParaDescription["ConfirmIdea",ParameterDirection.Input].DataType);
			v_sqlParameter[4].Direction = v_para.ParaDescription["ConfirmIdea",ParameterDirection.Input].IoType;
			v_sqlParameter[4].Value = v_para.ConfirmIdea;

			v_sqlParameter[5] = new SqlParameter("@reqChgCredit",v_para.ParaDescription["reqChgCredit",ParameterDirection.Input].DataType);
			v_sqlParameter[5].Direction = v_para.ParaDescription["reqChgCredit",ParameterDirection.Input].IoType;
			v_sqlParameter[5].Value = v_para.reqChgCredit;


			v_sqlParameter[6] = new SqlParameter("@CheckDate",v_para.ParaDescription["CheckDate",ParameterDirection.Input].DataType);
			v_sqlParameter[6].Direction = v_para.ParaDescription["CheckDate",ParameterDirection.Input].IoType;
			// CheckDate must not be null, because Trim runs on it outside any try. A blank value
			// is sent as DBNull, so the procedure receives SQL NULL instead of that text. For
			// example, three spaces trim to an empty string. The same happens for any text
			// containing the sentinel string tested here, even with more text around it, since
			// IndexOf searches the whole trimmed string.
			if ( v_para.CheckDate.Trim() == ""  || v_para.CheckDate.Trim().IndexOf("1900-01-01") != -1  ) 
			{
				v_sqlParameter[6].Value = DBNull.Value;
			}
			else 
			{
				// Any other text is passed as is, and SqlClient converts it to the descriptor's
				// SQL type when the command runs.
				v_sqlParameter[6].Value = v_para.CheckDate;
			}

			v_sqlParameter[7] = new SqlParameter("@CheckerCode",v_para.ParaDescription["CheckerCode",ParameterDirection.Input].DataType);
			v_sqlParameter[7].Direction = v_para.ParaDescription["CheckerCode",ParameterDirection.Input].IoType;
			v_sqlParameter[7].Value = v_para.CheckerCode;

			v_sqlParameter[8] = new SqlParameter("@CheckerName",v_para.ParaDescription["CheckerName",ParameterDirection.Input].DataType);
			v_sqlParameter[8].Direction = v_para.ParaDescription["CheckerName",ParameterDirection.Input].IoType;
			v_sqlParameter[8].Value = v_para.CheckerName;


			if ( isQueryAccess ) // 查询方式
			{
				try
				{
					// 定义主参数返回值--必须有此项SqlParameter
					SqlParameter[] returnPara = new SqlParameter[10];

					// 主参数赋值-- 供ProcessDefine使用
					if ( v_sqlParameter.Length > 0 )
						v_sqlParameter.CopyTo(returnPara, 1);

					// 主参数赋值-- 供ProcessDefine使用
					returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					// Ten slots: the return value at 0 and the nine inputs, from EditMode to
					// CheckerName, at 1 to 9.
					returnPara[0].Direction = ParameterDirection.ReturnValue;

					dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180146",returnPara,v_connection,v_transaction,ref paraRetHashtable);
					
				}
				catch ( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
					
				}

			}
			else // 编辑方式
			{
				
				// 定义主参数返回值--必须有此项SqlParameter
				SqlParameter[] v_returnPara = new SqlParameter[10];

				// 主参数赋值-- 供ProcessDefine使用
				if ( v_sqlParameter.Length > 0 )
					v_sqlParameter.CopyTo(v_returnPara, 1);

				// 主参数赋值-- 供ProcessDefine使用
				v_returnPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_returnPara[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit path returns only the Hashtable, so an edit never yields rows in
					// the result.
					paraRetHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_180146",v_returnPara,v_connection,v_transaction);
					
				}
				catch( Exception ex )
				{
					isSuccess = false;
					errString = ex.Message;
				}

			}

			

			CRunReturn retError = new CRunReturn(isSuccess, errString,dataTable,paraRetHashtable);

			if ( retError.IsSuccess == false  && v_transaction!=null && v_transaction.Connection !=null)
			{
				// Undoes the caller's open transaction on any caught failure from either accessor.
				v_transaction.Rollback();
			}

			return retError;

		}

		/// <summary>
		/// Owns the connection and transaction for a single FTSP_180146 call and commits only when
		/// it succeeds.
		/// </summary>
		public CRunReturn Run(CPara_180146 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion


		#region 表21-2-9-单删Paydata

		/// <summary>
		/// Opens a connection and transaction, hands them to the three-argument Run overload for
		/// CPara_180150 and commits only on success. Whether a failure is rolled back depends on
		/// that overload, not on this method.
		/// </summary>
		public CRunReturn Run(CPara_180150 v_para)
		{
			string connectionStr = CEnvironment.Instance().CurrentConnectionStr;
			using ( System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(connectionStr) )
			{
				conn.Open();
				System.Data.SqlClient.SqlTransaction sqlTran = conn.BeginTransaction();

				CRunReturn ret = Run(v_para, conn, sqlTran);
				if ( ret.IsSuccess )
				{
					// Nothing here undoes a failed run. The transaction is only ended by that
					// overload or by the connection closing when the using block exits.
					sqlTran.Commit();
				}

				return ret;
			}
		}
		#endregion



	}
}
