/*
 * Runs a family of numbered stored procedures (FTSP_3028 to FTSP_3050), each behind a pair of Run
 * overloads that share one pattern. The three-argument overload builds SqlParameters from a
 * CPara_* object, taking each parameter's SQL type and direction from its ParaDescription. It then
 * puts a return-value slot in front and calls either the query or the edit data-access singleton
 * on the caller's connection and transaction. An EditMode of 0 picks the query path, which returns
 * a DataTable plus a Hashtable filled by reference; other modes take the edit path, which returns
 * only the Hashtable. The one-argument overloads open their own connection and transaction,
 * delegate to the matching three-argument overload, and commit only when the result reports
 * success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Global
{
	public partial class CGlobal
	{
		/// <summary>
		/// Runs FTSP_3028 with the five position fields inside a transaction owned by the caller.
		/// This method never commits; it only rolls back on failure, so on success the caller must
		/// commit. Any exception from the data call is turned into an unsuccessful CRunReturn
		/// carrying the exception message, and the exception is not rethrown.
		/// </summary>
		public CRunReturn Run( CPara_3028 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[5];
			// EditMode 0 selects the query path; any other value, for example 1 or -1, leaves
			// v_IsQuery false and goes through the edit path.
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 操作符	
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			// Both DataType and IoType are read with the same (name, direction) key. The direction
			// in the key only selects the description entry; the IoType stored in that entry sets
			// the parameter's real direction.
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// 岗位编码	
			paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType );
			// @ID is looked up under InputOutput. When the description gives that direction, the
			// procedure's value is written back into this same SqlParameter object, which the
			// copies below share by reference.
			paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.ID;
			// 岗位名称	
			paras[2] = new SqlParameter("@PositionName", v_para.ParaDescription["PositionName",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["PositionName",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.PositionName;
			// 简介	
			paras[3] = new SqlParameter("@Summary", v_para.ParaDescription["Summary",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.Summary;
			// 排序编号	
			paras[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID",ParameterDirection.Input].DataType );
			paras[4].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			paras[4].Value = v_para.SortID;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Six slots are the five fields plus one return-value slot. CopyTo at index 1
					// moves each field up by one, so @EditMode lands in slot 1 and @SortID in slot
					// 5, and slot 0 stays free. The Length check is always true for this fixed
					// array.
					SqlParameter[] parasQuery = new SqlParameter[6];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					// Slot 0 receives the procedure's integer return value, so it must be filled
					// after the copy, which never touches index 0.
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query path returns the result rows as a DataTable and fills
					// v_returnValue through ref.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3028",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					// On failure the table stays the empty DataTable created above, and only the
					// exception text is kept for the caller.
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				// The edit array is built outside the try, so an error while building it is not
				// caught here and reaches the caller as an exception.
				SqlParameter[] parasEdit = new SqlParameter[6];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// The edit call replaces the Hashtable with its own result, and v_dataTable
					// stays empty. If the call throws, the empty Hashtable from the start of the
					// method is returned.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3028",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			// SqlTransaction.Connection becomes null after a commit or rollback, so the check
			// below skips a transaction that has already finished, as well as a null one. A
			// successful result leaves the transaction open for the caller.
			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			// A failed result reaches the caller with the transaction already rolled back, and a
			// successful one with it still pending.
			return v_return;									
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string and starts a local
		/// transaction. It runs the three-argument FTSP_3032 overload and commits only when that
		/// overload reports success. The using block disposes the connection on every exit path,
		/// including an exception thrown before the commit.
		/// </summary>
		public CRunReturn Run( CPara_3032 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					// No rollback is needed when the result is unsuccessful, because the inner
					// overload has already rolled back. The commit is reached only on success.
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		public CRunReturn Run( CPara_3032 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[9];
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 编辑方式
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// 功能ID	
			paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType );
			paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.ID;
			// @UserID follows the same pattern as the other input fields: type and direction come
			// from the description under the Input key.
			paras[2] = new SqlParameter("@UserID", v_para.ParaDescription["UserID",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["UserID",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.UserID;
			// 在功能操作编码	
			paras[3] = new SqlParameter("@ChildID", v_para.ParaDescription["ChildID",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["ChildID",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.ChildID;
			// 是否显示菜单	
			paras[4] = new SqlParameter("@IsShow", v_para.ParaDescription["IsShow",ParameterDirection.Input].DataType );
			paras[4].Direction = v_para.ParaDescription["IsShow",ParameterDirection.Input].IoType;
			paras[4].Value = v_para.IsShow;
			// 操作编码集合	
			paras[5] = new SqlParameter("@Purviews", v_para.ParaDescription["Purviews",ParameterDirection.Input].DataType );
			paras[5].Direction = v_para.ParaDescription["Purviews",ParameterDirection.Input].IoType;
			paras[5].Value = v_para.Purviews;
			// 模块编码集合	
			paras[6] = new SqlParameter("@Modules", v_para.ParaDescription["Modules",ParameterDirection.Input].DataType );
			paras[6].Direction = v_para.ParaDescription["Modules",ParameterDirection.Input].IoType;
			paras[6].Value = v_para.Modules;
			// 操作编码	
			paras[7] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType );
			// @OpCode and @OpName are looked up under the ReturnValue key and get no Value, so the
			// procedure supplies their content. Their results can be read from these same objects
			// after the call, because the copied array shares them by reference.
			paras[7].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			paras[8] = new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].DataType );
			paras[8].Direction = v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].IoType;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Ten slots are the nine parameters plus the return-value slot at index 0, so
					// @OpName ends up in slot 9.
					SqlParameter[] parasQuery = new SqlParameter[10];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query path again yields the DataTable, with scalar results collected
					// into v_returnValue by reference.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3032",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				SqlParameter[] parasEdit = new SqlParameter[10];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// The edit path returns only the Hashtable for FTSP_3032, so callers in a
					// non-zero EditMode get an empty table.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3032",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			// The rollback and return steps are the same as in the FTSP_3028 overload; a
			// successful result leaves the commit to the caller.
			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3040: it opens its own connection and transaction,
		/// delegates the work, and commits only on success.
		/// </summary>
		public CRunReturn Run( CPara_3040 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		public CRunReturn Run( CPara_3040 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[6];
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 操作符	
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// ID	
			paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType );
			paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.ID;
			// 查询编号	
			paras[2] = new SqlParameter("@QueryID", v_para.ParaDescription["QueryID",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["QueryID",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.QueryID;
			// 字段名称	
			paras[3] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.FieldName;
			// 操作符	
			paras[4] = new SqlParameter("@Operator", v_para.ParaDescription["Operator",ParameterDirection.Input].DataType );
			paras[4].Direction = v_para.ParaDescription["Operator",ParameterDirection.Input].IoType;
			paras[4].Value = v_para.Operator;
			// 字典名称	
			paras[5] = new SqlParameter("@DictName", v_para.ParaDescription["DictName",ParameterDirection.Input].DataType );
			paras[5].Direction = v_para.ParaDescription["DictName",ParameterDirection.Input].IoType;
			paras[5].Value = v_para.DictName;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Seven slots are the six fields plus the return slot, so @DictName moves from
					// index 5 to index 6.
					SqlParameter[] parasQuery = new SqlParameter[7];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The procedure name given here must match the parameter set built above,
					// because each procedure is called with exactly this array.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3040",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				SqlParameter[] parasEdit = new SqlParameter[7];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// Each exception from the edit call is reduced to its Message, and the
					// exception type and stack are not kept in the result.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3040",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3042: it opens its own connection and transaction and
		/// commits only when the inner call succeeds.
		/// </summary>
		public CRunReturn Run( CPara_3042 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		public CRunReturn Run( CPara_3042 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[6];
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 编辑方式	
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// 脚本ID	
			paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType );
			paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.ID;
			// 脚本编码	
			paras[2] = new SqlParameter("@ScriptID", v_para.ParaDescription["ScriptID",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["ScriptID",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.ScriptID;
			// 子模块编码	
			paras[3] = new SqlParameter("@ChildID", v_para.ParaDescription["ChildID",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["ChildID",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.ChildID;
			// 脚本名称	
			paras[4] = new SqlParameter("@ScriptName", v_para.ParaDescription["ScriptName",ParameterDirection.Input].DataType );
			paras[4].Direction = v_para.ParaDescription["ScriptName",ParameterDirection.Input].IoType;
			paras[4].Value = v_para.ScriptName;
			// 脚本	
			paras[5] = new SqlParameter("@Scripts", v_para.ParaDescription["Scripts",ParameterDirection.Input].DataType );
			paras[5].Direction = v_para.ParaDescription["Scripts",ParameterDirection.Input].IoType;
			paras[5].Value = v_para.Scripts;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Seven slots, with the return value at index 0 and @Scripts shifted from
					// index 5 to index 6.
					SqlParameter[] parasQuery = new SqlParameter[7];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3042",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				SqlParameter[] parasEdit = new SqlParameter[7];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// The edit result replaces the initial Hashtable. On exception the initial
					// empty Hashtable is kept and v_isSuccess turns false, which triggers the
					// rollback below.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3042",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3046: it opens its own connection and transaction and
		/// commits only on success.
		/// </summary>
		public CRunReturn Run( CPara_3046 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		/// <summary>
		/// Runs FTSP_3046 with four parameters. No EditMode is read here, so v_IsQuery stays false
		/// and the call always goes through the edit path, returning an empty DataTable.
		/// </summary>
		public CRunReturn Run( CPara_3046 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[4];
 
			// 详细编码	
			paras[0] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID",ParameterDirection.InputOutput].DataType );
			// @DetailID is the first parameter here and is looked up under InputOutput; after the
			// shift it sits in slot 1.
			paras[0].Direction = v_para.ParaDescription["DetailID",ParameterDirection.InputOutput].IoType;
			paras[0].Value = v_para.DetailID;
			// 模板编码	
			paras[1] = new SqlParameter("@TempletID", v_para.ParaDescription["TempletID",ParameterDirection.Input].DataType );
			paras[1].Direction = v_para.ParaDescription["TempletID",ParameterDirection.Input].IoType;
			paras[1].Value = v_para.TempletID;
			// 功能编码	
			paras[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.ModuleID;
			// 操作编码	
			paras[3] = new SqlParameter("@Purviews", v_para.ParaDescription["Purviews",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["Purviews",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.Purviews;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					SqlParameter[] parasQuery = new SqlParameter[5];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3046",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				// Five slots are the four fields plus the return slot at index 0.
				SqlParameter[] parasEdit = new SqlParameter[5];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// The only path this method takes: the Hashtable from the edit call becomes
					// the result's return values.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3046",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3048: it opens its own connection and transaction and
		/// commits only when the inner call succeeds.
		/// </summary>
		public CRunReturn Run( CPara_3048 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		public CRunReturn Run( CPara_3048 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[6];
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 操作符	
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// 权限组编号	
			paras[1] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID",ParameterDirection.InputOutput].DataType );
			paras[1].Direction = v_para.ParaDescription["GroupID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.GroupID;
			// 权限组名称	
			paras[2] = new SqlParameter("@GroupName", v_para.ParaDescription["GroupName",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["GroupName",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.GroupName;
			// 说明	
			paras[3] = new SqlParameter("@Summary", v_para.ParaDescription["Summary",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.Summary;
			// 操作人编码	
			paras[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType );
			paras[4].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			// Here @OpCode is looked up as an Input and given the caller's value, unlike in
			// FTSP_3032, where a parameter with the same name receives a value from the procedure.
			paras[4].Value = v_para.OpCode;
			// 成员分摊	
			paras[5] = new SqlParameter("@MemberShare", v_para.ParaDescription["MemberShare",ParameterDirection.Input].DataType );
			paras[5].Direction = v_para.ParaDescription["MemberShare",ParameterDirection.Input].IoType;
			paras[5].Value = v_para.MemberShare;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Seven slots: the six fields shifted to indexes 1 to 6 and the return value
					// at index 0.
					SqlParameter[] parasQuery = new SqlParameter[7];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3048",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				SqlParameter[] parasEdit = new SqlParameter[7];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// A successful edit leaves the transaction uncommitted; only the one-argument
					// wrapper or an outside caller commits it.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3048",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3050: it opens its own connection and transaction,
		/// delegates the work, and commits only on success.
		/// </summary>
		public CRunReturn Run( CPara_3050 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
		public CRunReturn Run( CPara_3050 v_para, SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			//------------------------------
			// 本地变量定义
			//------------------------------
			Boolean v_IsQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_returnValue = new Hashtable();
			Boolean v_isSuccess = true;
			String v_message = "";
 
			//------------------------------
			// 参数定义	
			//------------------------------
			// 事务自己控制	
 
			SqlParameter[] paras = new SqlParameter[4];
			// Only EditMode 0 queries; every other mode edits.
			if ( v_para.EditMode == 0 )
				v_IsQuery = true;
 
			// 操作符	
			paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType );
			paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			paras[0].Value = v_para.EditMode;
			// ID	
			paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType );
			paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			paras[1].Value = v_para.ID;
			// 权限编号	
			paras[2] = new SqlParameter("@GroupID", v_para.ParaDescription["GroupID",ParameterDirection.Input].DataType );
			paras[2].Direction = v_para.ParaDescription["GroupID",ParameterDirection.Input].IoType;
			paras[2].Value = v_para.GroupID;
			// 操作编码	
			paras[3] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType );
			paras[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			paras[3].Value = v_para.OpCode;
 
			//------------------------------
			// 调用数据服务
			//------------------------------
			 
			if ( v_IsQuery )
			{
				try
				{
					// Five slots: @EditMode to @OpCode move to indexes 1 to 4 behind the
					// return-value slot.
					SqlParameter[] parasQuery = new SqlParameter[5];
					if (paras.Length > 0 )
						paras.CopyTo(parasQuery,1);
					parasQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parasQuery[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run( "FTSP_3050",parasQuery,v_connection,v_transaction , ref v_returnValue );
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}
			else
			{
  
				SqlParameter[] parasEdit = new SqlParameter[5];
				if (paras.Length > 0 )
					paras.CopyTo(parasEdit,1);

				parasEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parasEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;
 
				try
				{		
					// The edit result's Hashtable is passed through unchanged in the returned
					// CRunReturn.
					v_returnValue = CSqlServerDataEditAcess.Instance().Run( "FTSP_3050",parasEdit , v_connection, v_transaction);
				}
				catch (Exception value)
				{
					v_isSuccess = false;
					v_message = value.Message;
				}
			}

			// On failure the transaction is rolled back here and the wrapper then skips its
			// commit. The connection is disposed when the wrapper's using block ends.
			CRunReturn v_return = new CRunReturn( v_isSuccess, v_message, v_dataTable, v_returnValue );
			// 事务处理, 如果没有提交和回滚，有框架处理类代替回滚
			if ( !v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();
			return v_return;									
		}
		/// <summary>
		/// Self-contained wrapper for FTSP_3051. It follows the same steps as the other wrappers:
		/// open a connection, begin a transaction, run the three-argument overload, and commit only
		/// on success.
		/// </summary>
		public CRunReturn Run( CPara_3051 v_para ) 
		{
			//------------------------------
			// 系统自动事务模式	
			//------------------------------
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				//------------------------------
				// 打开连接
				//------------------------------
				v_connection.Open();

				//------------------------------
				// 开启本地服务事务
				//------------------------------
				SqlTransaction v_transaction = v_connection.BeginTransaction();
			
				//------------------------------
				// 调用
				//------------------------------
				CRunReturn v_return = Run(v_para,v_connection,v_transaction);

				//------------------------------
				// 如果成功了，进行本地事务提交
				//------------------------------
				if ( v_return.IsSuccess )
				{
					// When the result is unsuccessful, control skips this commit and leaves the
					// using block, which disposes the connection.
					v_transaction.Commit();
				}

				//------------------------------
				// 返回结果值	
				//------------------------------			
				return v_return;		
			}
		}
	}
}
