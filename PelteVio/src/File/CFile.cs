/*
 * Runs six stored procedures, FTSP_140001 to FTSP_140005 and FTSP_140010, each through a pair of
 * Run overloads chosen by the parameter type. The one-argument overload opens its own connection
 * and transaction, passes them to the three-argument overload, and commits only when the result
 * reports success. The three-argument overload builds SqlParameters from the parameter object's
 * ParaDescription and puts a return-value parameter in front. It sends them to a query helper when
 * EditMode is 0 and to an edit helper otherwise; the overloads whose parameters have no EditMode
 * always use the edit helper. Any exception becomes a failed CRunReturn and the transaction is
 * rolled back, so after a failure the caller's transaction is finished.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using System.Web;
using EvlaRa.DataLib;

namespace PelteVio.File
{		
	public partial class CFile
	{
		
		/// <summary>
		/// 保存FT文件目录以及文件信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140001 v_para)
		{
			// The connection string is read from the shared CEnvironment instance at call time.
			// The using block disposes the connection however the method exits.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				v_connection.Open();
				
				// Everything the inner overload does runs inside this one transaction, so the save
				// is either committed as a whole or rolled back.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// When the inner overload reports failure it has already rolled the transaction
				// back, so this method only has to handle success.
				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				// Commit is skipped on failure, because committing a transaction that has already
				// been rolled back would throw.
				if (runRet.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning from inside the using block still disposes the connection, after the
				// commit if there was one.
				return runRet;
			}
		}
		
		/// <summary>
		/// 保存FT文件目录以及文件信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140001 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// Starts as an empty table, so the result carries a non-null table even on the edit
			// path or when the query throws.
			System.Data.DataTable dt = new System.Data.DataTable();	
			// Holds whatever the data helpers hand back: by ref for queries, as the return value
			// for edits. If the call fails it stays empty.
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// Each parameter gets its name and the data type recorded in ParaDescription under
			// that name and direction. The order here is the order the procedure receives them,
			// after the return-value slot added later.
			SqlParameter[] prams = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType),		
				new SqlParameter("@ParentId", v_para.ParaDescription["ParentId",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@EditCode", v_para.ParaDescription["EditCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@FileName", v_para.ParaDescription["FileName",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@FileSize", v_para.ParaDescription["FileSize",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@FileExtend", v_para.ParaDescription["FileExtend",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@Summary", v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@SmallPhoto", v_para.ParaDescription["SmallPhoto",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@ret", v_para.ParaDescription["ret",System.Data.ParameterDirection.InputOutput].DataType),		
				new SqlParameter("@guid", v_para.ParaDescription["guid",System.Data.ParameterDirection.Input].DataType)		};
			
			// 查询具体表
			if (v_para.EditMode == 0)
			{
				// EditMode 0 sends the call through the query helper so that rows come back in a
				// table. Any other value, including a negative one, takes the edit path.
				v_isQuery = true;
			}

			// Direction is set apart from the type and is taken from the IoType stored under the
			// same name-and-direction key, so ParaDescription decides whether a value flows back
			// from the procedure.
			prams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			prams[0].Value = v_para.EditMode;
			
			// ID is looked up under InputOutput. When its IoType allows output, the value the
			// procedure leaves in it can be read back after the call.
			prams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			prams[1].Value = v_para.ID;
			
			prams[2].Direction = v_para.ParaDescription["ParentId",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.ParentId;
			
			prams[3].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.OpCode;
			
			prams[4].Direction = v_para.ParaDescription["EditCode",System.Data.ParameterDirection.Input].IoType;
			prams[4].Value = v_para.EditCode;
			
			prams[5].Direction = v_para.ParaDescription["FileName",System.Data.ParameterDirection.Input].IoType;
			prams[5].Value = v_para.FileName;
			
			prams[6].Direction = v_para.ParaDescription["FileSize",System.Data.ParameterDirection.Input].IoType;
			prams[6].Value = v_para.FileSize;
			
			prams[7].Direction = v_para.ParaDescription["FileExtend",System.Data.ParameterDirection.Input].IoType;
			prams[7].Value = v_para.FileExtend;
			
			prams[8].Direction = v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].IoType;
			prams[8].Value = v_para.Summary;
			
			prams[9].Direction = v_para.ParaDescription["SmallPhoto",System.Data.ParameterDirection.Input].IoType;
			prams[9].Value = v_para.SmallPhoto;
			
			// ret is also keyed as InputOutput, so a value the procedure writes into it can come
			// back with the call's other outputs.
			prams[10].Direction = v_para.ParaDescription["ret",System.Data.ParameterDirection.InputOutput].IoType;
			prams[10].Value = v_para.ret;
			
			prams[11].Direction = v_para.ParaDescription["guid",System.Data.ParameterDirection.Input].IoType;
			prams[11].Value = v_para.guid;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Thirteen slots: one for the return value plus the twelve parameters built
					// above. This size must grow with every parameter added to prams.
					SqlParameter[] pramsRun = new SqlParameter[13];
					
					if (prams.Length > 0)
					{
						// CopyTo with index 1 shifts every parameter up one slot, so @EditMode
						// lands at index 1 and @guid at index 12, leaving index 0 free.
						prams.CopyTo(pramsRun,1);		
					}
					// Slot 0 receives the procedure's integer return status. With ReturnValue
					// direction, SQL Server fills it and it carries no input.
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// The query helper runs FTSP_140001 on the caller's connection and
					// transaction. Because ht is passed by ref, whatever the helper leaves in it
					// returns together with the table.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140001", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					// Only the exception text is kept, and dt keeps the empty table it started
					// with.
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[13];
					
				// Same layout as the query path: thirteen slots, with the twelve parameters at
				// indexes 1 to 12.
				if (prams.Length > 0)
				{
					prams.CopyTo(pramsEdit,1);		
				}
				// Index 0 again receives the integer return status of FTSP_140001.
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// The edit helper returns a Hashtable that replaces the empty one. dt stays
					// empty on this path.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140001",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// A failure here leaves ht as the empty table created at the start.
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			// Success here means only that no exception reached this method. The return status in
			// slot 0 is not inspected.
			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back, so this check skips a Rollback that would throw on a finished
				// transaction. A null transaction is skipped too.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}				
			}

			// After a failure the caller's transaction is finished, so a caller chaining several
			// calls in one transaction must check IsSuccess before committing or reusing it.
			return ret;
		}
		
		/// <summary>
		/// 保存FT文件的扩展信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140002 v_para)
		{
			// Same pattern as the FTSP_140001 wrapper: a fresh connection and transaction per
			// call, disposed on exit.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				// Commit only on success, since a failed call has already been rolled back inside
				// the inner overload.
				if (runRet.IsSuccess)
				{
					v_transaction.Commit();
				}
				return runRet;
			}
		}
		
		/// <summary>
		/// 保存FT文件的扩展信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140002 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// dt stays empty unless EditMode is 0 and the query helper returns a table.
			System.Data.DataTable dt = new System.Data.DataTable();	
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// Seven parameters in the order FTSP_140002 receives them after the return slot, so
			// indexes 0 to 6 here become 1 to 7 in the array that is sent.
			SqlParameter[] prams = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType),		
				new SqlParameter("@ExtendName", v_para.ParaDescription["ExtendName",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@ExtendDesc", v_para.ParaDescription["ExtendDesc",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@HexCode", v_para.ParaDescription["HexCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@SaveVersion", v_para.ParaDescription["SaveVersion",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@VersionCount", v_para.ParaDescription["VersionCount",System.Data.ParameterDirection.Input].DataType)		};
			
			// 查询具体表
			if (v_para.EditMode == 0)
			{
				// As with FTSP_140001, EditMode 0 selects the query helper and every other value
				// selects the edit helper.
				v_isQuery = true;
			}

			prams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			prams[0].Value = v_para.EditMode;
			
			// ID is keyed as InputOutput, so a value the procedure writes to it can be read back
			// after the call.
			prams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			prams[1].Value = v_para.ID;
			
			prams[2].Direction = v_para.ParaDescription["ExtendName",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.ExtendName;
			
			prams[3].Direction = v_para.ParaDescription["ExtendDesc",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.ExtendDesc;
			
			prams[4].Direction = v_para.ParaDescription["HexCode",System.Data.ParameterDirection.Input].IoType;
			prams[4].Value = v_para.HexCode;
			
			prams[5].Direction = v_para.ParaDescription["SaveVersion",System.Data.ParameterDirection.Input].IoType;
			prams[5].Value = v_para.SaveVersion;
			
			prams[6].Direction = v_para.ParaDescription["VersionCount",System.Data.ParameterDirection.Input].IoType;
			prams[6].Value = v_para.VersionCount;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Eight slots: the return value plus seven parameters. A smaller array would
					// make CopyTo throw ArgumentException, because the parameters would no longer
					// fit after index 1.
					SqlParameter[] pramsRun = new SqlParameter[8];
					
					if (prams.Length > 0)
					{
						// Example: prams[6], @VersionCount, ends up at pramsRun[7].
						prams.CopyTo(pramsRun,1);		
					}
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Because ht is passed by ref, the helper can fill it alongside the returned
					// table.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140002", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					// The error message is all that reaches the caller, and the table stays empty.
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[8];
					
				if (prams.Length > 0)
				{
					// Same shift as the query path, leaving index 0 for the return status.
					prams.CopyTo(pramsEdit,1);		
				}
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// The returned Hashtable replaces the empty one created at the start.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140002",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			// Failure means only that a helper threw an exception. The return status in slot 0 is
			// not inspected here.
			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				// Skips a null transaction, and also one that has already finished, whose
				// Connection is null.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}				
			}

			return ret;
		}
		
		/// <summary>
		/// 保存启用的配置项
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140003 v_para)
		{
			// Opens a dedicated connection for one call to FTSP_140003.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload makes the call and rolls back on failure by itself.
				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				if (runRet.IsSuccess)
				{
					// Without this commit, the pending transaction is rolled back when the
					// connection is closed by the using block.
					v_transaction.Commit();
				}
				return runRet;
			}
		}
		
		/// <summary>
		/// 保存启用的配置项
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140003 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// Nothing in this method sets v_isQuery, so the call goes to the edit helper and
			// callers receive this empty table.
			System.Data.DataTable dt = new System.Data.DataTable();	
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// Four parameters with no EditMode among them, all looked up under the Input
			// direction.
			SqlParameter[] prams = 
			{
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@OpCodeSize", v_para.ParaDescription["OpCodeSize",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@SingleSize", v_para.ParaDescription["SingleSize",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@IsPlay", v_para.ParaDescription["IsPlay",System.Data.ParameterDirection.Input].DataType)		};
			

			// Each direction comes from the IoType in ParaDescription, so ParaDescription alone
			// decides whether a value flows back.
			prams[0].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			prams[0].Value = v_para.OpCode;
			
			prams[1].Direction = v_para.ParaDescription["OpCodeSize",System.Data.ParameterDirection.Input].IoType;
			prams[1].Value = v_para.OpCodeSize;
			
			prams[2].Direction = v_para.ParaDescription["SingleSize",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.SingleSize;
			
			prams[3].Direction = v_para.ParaDescription["IsPlay",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.IsPlay;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Five slots: the return value plus four parameters.
					SqlParameter[] pramsRun = new SqlParameter[5];
					
					if (prams.Length > 0)
					{
						// @OpCode moves to index 1 and @IsPlay to index 4.
						prams.CopyTo(pramsRun,1);		
					}
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140003", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[5];
					
				// Every call with this parameter type arrives here, because v_isQuery stays false.
				if (prams.Length > 0)
				{
					prams.CopyTo(pramsEdit,1);		
				}
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// Runs FTSP_140003 inside the caller's transaction, and the returned Hashtable
					// becomes the result's hashtable.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140003",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// The message is kept and ht stays empty.
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				// Rolls back only while the transaction is still live, since its Connection is
				// null after a commit or rollback.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}				
			}

			// The result reflects only whether an exception reached this method.
			return ret;
		}
		
		/// <summary>
		/// 增加FT文档的操作日志信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140004 v_para)
		{
			// Same wrapper pattern: a fresh connection, one transaction, and a commit only on
			// success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				// On failure the inner overload has already rolled back, so the transaction is
				// left alone here.
				if (runRet.IsSuccess)
				{
					v_transaction.Commit();
				}
				return runRet;
			}
		}
		
		/// <summary>
		/// 增加FT文档的操作日志信息
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140004 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// Always empty in the result for this operation, which uses only the edit helper.
			System.Data.DataTable dt = new System.Data.DataTable();	
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// FileId, DoType, OpCode and OpName are looked up under the Input direction. None of
			// them is keyed as InputOutput.
			SqlParameter[] prams = 
			{
				new SqlParameter("@FileId", v_para.ParaDescription["FileId",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@DoType", v_para.ParaDescription["DoType",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@OpName", v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType)		};
			

			// FileId is the first parameter, so after the shift it sits at index 1 of the array
			// that is sent.
			prams[0].Direction = v_para.ParaDescription["FileId",System.Data.ParameterDirection.Input].IoType;
			prams[0].Value = v_para.FileId;
			
			prams[1].Direction = v_para.ParaDescription["DoType",System.Data.ParameterDirection.Input].IoType;
			prams[1].Value = v_para.DoType;
			
			prams[2].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.OpCode;
			
			prams[3].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.OpName;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Five slots for the return value and the four parameters.
					SqlParameter[] pramsRun = new SqlParameter[5];
					
					if (prams.Length > 0)
					{
						prams.CopyTo(pramsRun,1);		
					}
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140004", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[5];
					
				// CopyTo places the four parameters at indexes 1 to 4.
				if (prams.Length > 0)
				{
					prams.CopyTo(pramsEdit,1);		
				}
				// Index 0 receives the integer return status of FTSP_140004.
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// Runs FTSP_140004 on the supplied connection and transaction, and its
					// Hashtable becomes ht.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140004",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// A failure keeps only the exception message and leaves ht empty.
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				// Rollback runs only when a live transaction exists.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}				
			}

			// A failure has ended the transaction, so a caller sharing it must check IsSuccess
			// before going on.
			return ret;
		}
		
		/// <summary>
		/// 保存SaveFT的系统目录
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140005 v_para)
		{
			// A connection and transaction are created per call to FTSP_140005.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload handles the call and any rollback.
				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				if (runRet.IsSuccess)
				{
					v_transaction.Commit();
				}
				return runRet;
			}
		}
		
		/// <summary>
		/// 保存SaveFT的系统目录
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140005 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// Stays empty, because this operation goes through the edit helper.
			System.Data.DataTable dt = new System.Data.DataTable();	
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// Eight parameters. ID comes first and is keyed as InputOutput, and the four Can flags
			// follow OpCode.
			SqlParameter[] prams = 
			{
				new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType),		
				new SqlParameter("@DirId", v_para.ParaDescription["DirId",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@IsSavePw", v_para.ParaDescription["IsSavePw",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@CanBrowse", v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@CanDelete", v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].DataType)		};
			

			// ID's direction comes from the IoType stored under the InputOutput key, which decides
			// whether the procedure can return a value through it.
			prams[0].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			prams[0].Value = v_para.ID;
			
			prams[1].Direction = v_para.ParaDescription["DirId",System.Data.ParameterDirection.Input].IoType;
			prams[1].Value = v_para.DirId;
			
			prams[2].Direction = v_para.ParaDescription["IsSavePw",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.IsSavePw;
			
			prams[3].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.OpCode;
			
			prams[4].Direction = v_para.ParaDescription["CanBrowse",System.Data.ParameterDirection.Input].IoType;
			prams[4].Value = v_para.CanBrowse;
			
			prams[5].Direction = v_para.ParaDescription["CanInsert",System.Data.ParameterDirection.Input].IoType;
			prams[5].Value = v_para.CanInsert;
			
			prams[6].Direction = v_para.ParaDescription["CanEdit",System.Data.ParameterDirection.Input].IoType;
			prams[6].Value = v_para.CanEdit;
			
			prams[7].Direction = v_para.ParaDescription["CanDelete",System.Data.ParameterDirection.Input].IoType;
			prams[7].Value = v_para.CanDelete;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Nine slots: the return status plus eight parameters.
					SqlParameter[] pramsRun = new SqlParameter[9];
					
					if (prams.Length > 0)
					{
						// Example: @CanDelete, prams[7], lands at index 8.
						prams.CopyTo(pramsRun,1);		
					}
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140005", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[9];
					
				if (prams.Length > 0)
				{
					// Same layout as the query array: the return status at 0 and the parameters at
					// 1 to 8.
					prams.CopyTo(pramsEdit,1);		
				}
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// FTSP_140005 runs within the caller's transaction, and the returned Hashtable
					// becomes the result's.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140005",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// On failure only the message is kept.
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Skipped when the transaction is null or already finished.
					v_transaction.Rollback();
				}				
			}

			return ret;
		}
		
		/// <summary>
		/// FT文件目录树
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140010 v_para)
		{
			// A fresh connection and transaction are created per call to FTSP_140010.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn runRet = Run(v_para, v_connection, v_transaction);
				if (runRet.IsSuccess)
				{
					// Commits only after a successful inner call.
					v_transaction.Commit();
				}
				return runRet;
			}
		}
		
		/// <summary>
		/// FT文件目录树
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_140010 v_para, SqlConnection v_connection, SqlTransaction v_transaction  )
		{
			// 是否是执行查询
			bool v_isQuery = false;

			// Filled only when EditMode is 0 and the query helper succeeds.
			System.Data.DataTable dt = new System.Data.DataTable();	
			System.Collections.Hashtable ht = new System.Collections.Hashtable();
			bool v_isSuccess = true;
			string v_errorMessage = "";
			
			
			// Five parameters, which become indexes 1 to 5 in the array that is sent.
			SqlParameter[] prams = 
			{
				new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@ID", v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType),		
				new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@SetType", v_para.ParaDescription["SetType",System.Data.ParameterDirection.Input].DataType),		
				new SqlParameter("@TypeId", v_para.ParaDescription["TypeId",System.Data.ParameterDirection.Input].DataType)		};
			
			// 查询具体表
			if (v_para.EditMode == 0)
			{
				// EditMode 0 is the only value that reads through the query helper. Every other
				// value goes to the edit helper.
				v_isQuery = true;
			}

			prams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			prams[0].Value = v_para.EditMode;
			
			prams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
			// ID is keyed as InputOutput, as in the other operations that carry an ID.
			prams[1].Value = v_para.ID;
			
			prams[2].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			prams[2].Value = v_para.OpCode;
			
			prams[3].Direction = v_para.ParaDescription["SetType",System.Data.ParameterDirection.Input].IoType;
			prams[3].Value = v_para.SetType;
			
			prams[4].Direction = v_para.ParaDescription["TypeId",System.Data.ParameterDirection.Input].IoType;
			prams[4].Value = v_para.TypeId;
			
			// 根据参数类型，使用DbQuery进行Sql执行
			if (v_isQuery)
			{
				try
				{
					// Six slots: the return status plus five parameters.
					SqlParameter[] pramsRun = new SqlParameter[6];
					
					if (prams.Length > 0)
					{
						prams.CopyTo(pramsRun,1);		
					}
					pramsRun[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					pramsRun[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Because ht is passed by ref, the query helper can hand back values beside
					// the table.
					dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_140010", pramsRun, v_connection, v_transaction, ref ht);			

				}
				catch(Exception ex)
				{
					// The message is kept, and dt stays the empty table.
					v_isSuccess = false;
					v_errorMessage = ex.Message;

				}
			}
			else
			{
				// 增删改操作
				SqlParameter[] pramsEdit = new SqlParameter[6];
					
				if (prams.Length > 0)
				{
					prams.CopyTo(pramsEdit,1);		
				}
				pramsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				pramsEdit[0].Direction = System.Data.ParameterDirection.ReturnValue;


				try
				{
					// On the edit path the returned Hashtable replaces ht and dt stays empty.
					ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_140010",pramsEdit, v_connection, v_transaction);
				}
				catch(Exception ex)
				{
					// A failure leaves ht empty and marks the result as failed.
					v_isSuccess = false;
					v_errorMessage = ex.Message;
				}
			}

			CRunReturn ret = new CRunReturn(v_isSuccess,v_errorMessage,dt,ht);			
			if (! ret.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					// Rolls back only a live transaction, so a caller's shared transaction is
					// finished after this.
					v_transaction.Rollback();
				}				
			}

			// Callers that passed their own transaction must check IsSuccess before committing it.
			return ret;
		}
		

	}
}
