/*
 * Runs one stored procedure per parameter class and wraps the outcome in a CRunReturn. The
 * procedures are FTSP_140048, FTSP_140049 and FTSP_140051 to FTSP_140055, each named after the
 * number in its CPara_ type. Each three-argument Run builds one SqlParameter per value in v_para,
 * taking the type and direction from v_para.ParaDescription. It puts them after a leading
 * @tradesysreturn return-value slot and sends them through CSqlServerDataEditAcess on the caller's
 * connection and transaction. An exception from that call becomes a failed result and rolls the
 * transaction back. Each one-argument Run opens its own connection and transaction from
 * CEnvironment, delegates to the three-argument overload for the same type, and commits only on
 * success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.File
{
	public partial class CFile
	{
		/// <summary>
		/// [2016/08/05 10:12:37] [3051]文件信息修改
		/// <para>调用的自定义函数：EO.FX_EO_GetChildOpCode、EO.FX_GetFileSecByID、EO.FX_JmcheckSecurity_New</para>
		/// <para>调用的自定义存储过程：EO.FTSP_00007、EO.FTSP_9902、Private.FTSP_140005、EO.FTSP_9907</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// m_isQuery chooses which accessor runs the procedure. With it set to false, the edit
			// branch below runs, so m_dtRtn stays the empty table created next and only m_htOut
			// can carry data back to the caller.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				// Starts as an empty Hashtable, so CRunReturn still receives a non-null table when
				// the edit call throws before it can assign one.
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				// The result starts as success with an empty message; only the catch blocks below
				// change these two values.
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Four values go to FTSP_140048: ID, OpCode, FileSize and bUpdate, each looked up
				// with the Input direction key.
				SqlParameter[] parameters = new SqlParameter[4];
				#endregion 变量声明
				#region 赋值
				// Each parameter takes its SqlDbType from the ParaDescription entry keyed by name
				// and direction. The direction actually sent is that entry's IoType, so the name
				// and direction used as the key must match an entry declared by CPara_140048.
				// These lookups run outside any try block, so an exception here reaches the caller
				// directly instead of becoming a failed CRunReturn with a rollback.
				parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.ID;
				parameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.OpCode;
				parameters[2] = new SqlParameter("@FileSize", v_para.ParaDescription["FileSize", ParameterDirection.Input].DataType);
				parameters[2].Direction = v_para.ParaDescription["FileSize", ParameterDirection.Input].IoType;
				parameters[2].Value = v_para.FileSize;
				parameters[3] = new SqlParameter("@bUpdate", v_para.ParaDescription["bUpdate", ParameterDirection.Input].DataType);
				parameters[3].Direction = v_para.ParaDescription["bUpdate", ParameterDirection.Input].IoType;
				parameters[3].Value = v_para.bUpdate;
				#endregion 赋值
				#region 执行
				// With m_isQuery false this branch is skipped and the else branch below runs.
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[5];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140048", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// The array is one longer than parameters: slot 0 is kept for the return value
					// and CopyTo fills slots 1 to 4. The result is @tradesysreturn, @ID, @OpCode,
					// @FileSize, @bUpdate in that order.
					param = new SqlParameter[5];
					// parameters was created with four entries, so this length check passes and
					// the inputs are copied in their original order.
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					// Typed Int with ReturnValue direction, @tradesysreturn receives the integer
					// the procedure returns instead of sending a value.
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// The edit accessor runs FTSP_140048 inside the caller's transaction, and
						// its Hashtable replaces the empty m_htOut. If it throws, m_htOut keeps
						// the empty table.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140048", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// The exception is not rethrown; its message becomes the error text
						// carried by the returned CRunReturn.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// CRunReturn bundles the flag, error text, table and Hashtable. Its IsSuccess,
				// read next, decides the rollback here and the commit in the one-argument
				// wrappers.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				// SqlTransaction.Connection becomes null once the transaction has been committed
				// or rolled back. This condition therefore skips a transaction that has already
				// completed, as well as a null one.
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					// The rollback undoes everything done on this transaction, including any
					// earlier work a caller ran on it before calling this method.
					v_transaction.Rollback();
				}
				// A failed result is returned rather than thrown, so callers must check IsSuccess.
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 14:22:55] [3052]文件新建文件夹
		/// <para>调用的自定义存储过程：Forward.FTSP_140002</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140049 v_para)
		{
			#region 执行#region1
			// The connection string comes from the CEnvironment singleton. The using block
			// disposes the connection on every exit, including the early return after a failure.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// This transaction is passed to the three-argument overload, which rolls it back
				// itself when the procedure call fails.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				// Only a successful result is committed. On failure nothing more is needed here,
				// because the inner Run has already rolled back.
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning from inside the using block still closes the connection after the
				// commit or rollback.
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 14:22:55] [3052]文件新建文件夹
		/// <para>调用的自定义存储过程：Forward.FTSP_140002</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140049 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// As in the other overloads, m_isQuery is false, so the procedure goes through the
			// edit accessor and m_dtRtn is returned empty.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Seven values go to FTSP_140049: typeID, newFileName, newID, nowOpCode, OpCode,
				// DirID and guid.
				SqlParameter[] parameters = new SqlParameter[7];
				#endregion 变量声明
				#region 赋值
				// Each SqlParameter's type and direction come from the CPara_140049 description
				// entry with the same name and direction key used here.
				parameters[0] = new SqlParameter("@typeID", v_para.ParaDescription["typeID", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["typeID", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.typeID;
				parameters[1] = new SqlParameter("@newFileName", v_para.ParaDescription["newFileName", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["newFileName", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.newFileName;
				// newID is the only value in this overload keyed as InputOutput, so the procedure
				// can write a value back to it. Its starting value from v_para.newID is still
				// sent.
				parameters[2] = new SqlParameter("@newID", v_para.ParaDescription["newID", ParameterDirection.InputOutput].DataType);
				parameters[2].Direction = v_para.ParaDescription["newID", ParameterDirection.InputOutput].IoType;
				parameters[2].Value = v_para.newID;
				parameters[3] = new SqlParameter("@nowOpCode", v_para.ParaDescription["nowOpCode", ParameterDirection.Input].DataType);
				parameters[3].Direction = v_para.ParaDescription["nowOpCode", ParameterDirection.Input].IoType;
				parameters[3].Value = v_para.nowOpCode;
				parameters[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[4].Value = v_para.OpCode;
				parameters[5] = new SqlParameter("@DirID", v_para.ParaDescription["DirID", ParameterDirection.Input].DataType);
				parameters[5].Direction = v_para.ParaDescription["DirID", ParameterDirection.Input].IoType;
				parameters[5].Value = v_para.DirID;
				parameters[6] = new SqlParameter("@guid", v_para.ParaDescription["guid", ParameterDirection.Input].DataType);
				parameters[6].Direction = v_para.ParaDescription["guid", ParameterDirection.Input].IoType;
				parameters[6].Value = v_para.guid;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[8];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140049", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Eight slots: @tradesysreturn at 0, then typeID, newFileName, newID,
					// nowOpCode, OpCode, DirID and guid at 1 to 7.
					param = new SqlParameter[8];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					// Slot 0 must be set after CopyTo, because the copy starts at index 1 and
					// leaves index 0 for this return-value parameter.
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// FTSP_140049 runs on the shared connection and transaction. Whatever
						// Hashtable the accessor returns is what the caller sees as the output
						// values.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140049", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// A failure is recorded as m_result false with the exception message and
						// handled by the rollback check below.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// The success flag built here is what the one-argument overload above tests before
				// committing.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 21:04:18] [3056]文件重命名
		/// <para>调用的自定义存储过程：EO.FTSP_140059、EO.FTSP_9901、EO.FTSP_9902</para>
		/// <para>调用的自定义变量：搜索字串、符合搜索规则</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140051 v_para)
		{
			#region 执行#region1
			// Opens a fresh connection for this single call. The three-argument overload can be
			// used instead to join a caller's transaction.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction begun here spans only the FTSP_140051 call made by the inner
				// Run.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				// Commits on success. On failure the inner Run has already rolled back, so the
				// transaction is not touched again here.
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 21:04:18] [3056]文件重命名
		/// <para>调用的自定义存储过程：EO.FTSP_140059、EO.FTSP_9901、EO.FTSP_9902</para>
		/// <para>调用的自定义变量：搜索字串、符合搜索规则</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// m_isQuery false sends the call through the edit accessor, so no DataTable is filled
			// for this rename.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Three Input values go to FTSP_140051: ID, ParentID and filename.
				SqlParameter[] parameters = new SqlParameter[3];
				#endregion 变量声明
				#region 赋值
				// The type and IoType for each parameter are read from the CPara_140051
				// description entry matching the name and Input key.
				parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.ID;
				parameters[1] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.ParentID;
				parameters[2] = new SqlParameter("@filename", v_para.ParaDescription["filename", ParameterDirection.Input].DataType);
				parameters[2].Direction = v_para.ParaDescription["filename", ParameterDirection.Input].IoType;
				parameters[2].Value = v_para.filename;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[4];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140051", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Four slots: the return value at 0, then ID, ParentID and filename shifted up
					// by one.
					param = new SqlParameter[4];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// The edit accessor runs FTSP_140051 within the supplied transaction and
						// returns the Hashtable stored in m_htOut.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140051", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// Only the message is kept; the exception itself is not passed on to the
						// caller.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// On failure the transaction is rolled back below when it is still open, and the
				// failed result is returned to the caller either way.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 22:39:56] [3057]文件条目保存（数据库）
		/// <para>调用的自定义函数：EO.FX_AR_Create</para>
		/// <para>调用的自定义存储过程：EO.FTSP_140060、EO.FTSP_140065</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140052 v_para)
		{
			#region 执行#region1
			// Each call gets its own connection and transaction, so a save through this overload
			// commits or rolls back on its own.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The inner overload builds the nine parameters and calls FTSP_140052. Its result
				// decides whether the transaction is committed.
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 22:39:56] [3057]文件条目保存（数据库）
		/// <para>调用的自定义函数：EO.FX_AR_Create</para>
		/// <para>调用的自定义存储过程：EO.FTSP_140060、EO.FTSP_140065</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140052 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// m_isQuery false means the edit accessor runs FTSP_140052 and the returned DataTable
			// stays empty.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Nine values go to FTSP_140052. ID, ParentID, fileName and OpCode are keyed as
				// Input. kind, OriID, fileDate, filesize and OpenCode are keyed as InputOutput.
				SqlParameter[] parameters = new SqlParameter[9];
				#endregion 变量声明
				#region 赋值
				parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.ID;
				parameters[1] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.ParentID;
				parameters[2] = new SqlParameter("@fileName", v_para.ParaDescription["fileName", ParameterDirection.Input].DataType);
				parameters[2].Direction = v_para.ParaDescription["fileName", ParameterDirection.Input].IoType;
				parameters[2].Value = v_para.fileName;
				// kind and the four entries after it are looked up with InputOutput, so their
				// description entries in CPara_140052 must exist under that direction.
				parameters[3] = new SqlParameter("@kind", v_para.ParaDescription["kind", ParameterDirection.InputOutput].DataType);
				parameters[3].Direction = v_para.ParaDescription["kind", ParameterDirection.InputOutput].IoType;
				parameters[3].Value = v_para.kind;
				parameters[4] = new SqlParameter("@OriID", v_para.ParaDescription["OriID", ParameterDirection.InputOutput].DataType);
				parameters[4].Direction = v_para.ParaDescription["OriID", ParameterDirection.InputOutput].IoType;
				parameters[4].Value = v_para.OriID;
				parameters[5] = new SqlParameter("@fileDate", v_para.ParaDescription["fileDate", ParameterDirection.InputOutput].DataType);
				parameters[5].Direction = v_para.ParaDescription["fileDate", ParameterDirection.InputOutput].IoType;
				// An empty or all-space fileDate is sent as DBNull, and so is one containing
				// 1900-01-01 anywhere; for example, '1900-01-01 00:00:00' and '   ' both become
				// NULL. fileDate must not be null, because Trim is called on it.
				if(v_para.fileDate.Trim()=="" || v_para.fileDate.Trim().IndexOf("1900-01-01")!=-1)
				{
					parameters[5].Value = System.DBNull.Value;
				}
				else
				{
					// Any other text is passed as it stands, without the trimming used in the
					// test. Converting it to the entry's SqlDbType is left to the data provider.
					parameters[5].Value = v_para.fileDate;
				}
				parameters[6] = new SqlParameter("@filesize", v_para.ParaDescription["filesize", ParameterDirection.InputOutput].DataType);
				parameters[6].Direction = v_para.ParaDescription["filesize", ParameterDirection.InputOutput].IoType;
				parameters[6].Value = v_para.filesize;
				parameters[7] = new SqlParameter("@OpenCode", v_para.ParaDescription["OpenCode", ParameterDirection.InputOutput].DataType);
				parameters[7].Direction = v_para.ParaDescription["OpenCode", ParameterDirection.InputOutput].IoType;
				parameters[7].Value = v_para.OpenCode;
				parameters[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[8].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[8].Value = v_para.OpCode;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[10];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140052", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Ten slots: the return value at 0, then ID, ParentID, fileName, kind, OriID,
					// fileDate, filesize, OpenCode and OpCode at 1 to 9.
					param = new SqlParameter[10];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// FTSP_140052 runs on the caller's transaction, and the accessor's
						// Hashtable becomes the output of this call.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140052", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// A failed save is reported through m_result and m_error, and the rollback
						// check below undoes the transaction.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// The failed or successful result is built before the rollback, so it is returned
				// whether or not a rollback happens.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 23:17:25] [3058]容量修改（后台只是修改）
		/// <para>调用的自定义存储过程：EO.FTSP_01002、EO.FTSP_9902</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140053 v_para)
		{
			#region 执行#region1
			// Opens, runs and commits FTSP_140053 as one unit, independent of any other
			// transaction.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The three-argument overload rolls back on failure, so this wrapper only needs to
				// commit when IsSuccess is true.
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 23:17:25] [3058]容量修改（后台只是修改）
		/// <para>调用的自定义存储过程：EO.FTSP_01002、EO.FTSP_9902</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140053 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// m_isQuery false selects the edit accessor, so m_dtRtn is returned as an empty table.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Five values go to FTSP_140053: OpCode keyed as Input, and UsedSize, MaxTotal,
				// Single and OrderByFieldName keyed as InputOutput.
				SqlParameter[] parameters = new SqlParameter[5];
				#endregion 变量声明
				#region 赋值
				parameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.OpCode;
				// The four values from here on are looked up with the InputOutput key. Their
				// CPara_140053 description entries must be declared under that direction, or the
				// lookup will not match them.
				parameters[1] = new SqlParameter("@UsedSize", v_para.ParaDescription["UsedSize", ParameterDirection.InputOutput].DataType);
				parameters[1].Direction = v_para.ParaDescription["UsedSize", ParameterDirection.InputOutput].IoType;
				parameters[1].Value = v_para.UsedSize;
				parameters[2] = new SqlParameter("@MaxTotal", v_para.ParaDescription["MaxTotal", ParameterDirection.InputOutput].DataType);
				parameters[2].Direction = v_para.ParaDescription["MaxTotal", ParameterDirection.InputOutput].IoType;
				parameters[2].Value = v_para.MaxTotal;
				parameters[3] = new SqlParameter("@Single", v_para.ParaDescription["Single", ParameterDirection.InputOutput].DataType);
				parameters[3].Direction = v_para.ParaDescription["Single", ParameterDirection.InputOutput].IoType;
				parameters[3].Value = v_para.Single;
				parameters[4] = new SqlParameter("@OrderByFieldName", v_para.ParaDescription["OrderByFieldName", ParameterDirection.InputOutput].DataType);
				parameters[4].Direction = v_para.ParaDescription["OrderByFieldName", ParameterDirection.InputOutput].IoType;
				parameters[4].Value = v_para.OrderByFieldName;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[6];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140053", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Six slots: the return value at 0, then OpCode, UsedSize, MaxTotal, Single
					// and OrderByFieldName at 1 to 5.
					param = new SqlParameter[6];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// FTSP_140053 runs through the edit accessor on the supplied transaction;
						// its Hashtable replaces the empty m_htOut.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140053", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// The message is captured and the method continues to build a failed
						// result instead of propagating the exception.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// This CRunReturn is what the caller receives for both outcomes.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					// Rolls back only when the transaction still has a connection, meaning it has
					// not already been committed or rolled back.
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 23:24:17] [3059]参数修改（后台 修改参数）
		/// <para>调用的自定义存储过程：EO.FTSP_00007、EO.FTSP_9902</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140054 v_para)
		{
			#region 执行#region1
			// Uses the CEnvironment connection string, like every wrapper here, so all of them
			// reach the same database.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The inner overload does the parameter mapping and the procedure call; this
				// method only handles the transaction.
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 23:24:17] [3059]参数修改（后台 修改参数）
		/// <para>调用的自定义存储过程：EO.FTSP_00007、EO.FTSP_9902</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140054 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// As elsewhere, m_isQuery false routes the call to the edit accessor.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Seven Input values go to FTSP_140054: OpCode, MaxSize, SingleSize, IsPlay,
				// OpcodeSize, OrderByFieldName and RefreshDepartDir.
				SqlParameter[] parameters = new SqlParameter[7];
				#endregion 变量声明
				#region 赋值
				// Each type and IoType comes from the CPara_140054 description entry keyed by the
				// same name with Input.
				parameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.OpCode;
				parameters[1] = new SqlParameter("@MaxSize", v_para.ParaDescription["MaxSize", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["MaxSize", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.MaxSize;
				parameters[2] = new SqlParameter("@SingleSize", v_para.ParaDescription["SingleSize", ParameterDirection.Input].DataType);
				parameters[2].Direction = v_para.ParaDescription["SingleSize", ParameterDirection.Input].IoType;
				parameters[2].Value = v_para.SingleSize;
				parameters[3] = new SqlParameter("@IsPlay", v_para.ParaDescription["IsPlay", ParameterDirection.Input].DataType);
				parameters[3].Direction = v_para.ParaDescription["IsPlay", ParameterDirection.Input].IoType;
				parameters[3].Value = v_para.IsPlay;
				parameters[4] = new SqlParameter("@OpcodeSize", v_para.ParaDescription["OpcodeSize", ParameterDirection.Input].DataType);
				parameters[4].Direction = v_para.ParaDescription["OpcodeSize", ParameterDirection.Input].IoType;
				parameters[4].Value = v_para.OpcodeSize;
				parameters[5] = new SqlParameter("@OrderByFieldName", v_para.ParaDescription["OrderByFieldName", ParameterDirection.Input].DataType);
				parameters[5].Direction = v_para.ParaDescription["OrderByFieldName", ParameterDirection.Input].IoType;
				parameters[5].Value = v_para.OrderByFieldName;
				parameters[6] = new SqlParameter("@RefreshDepartDir", v_para.ParaDescription["RefreshDepartDir", ParameterDirection.Input].DataType);
				parameters[6].Direction = v_para.ParaDescription["RefreshDepartDir", ParameterDirection.Input].IoType;
				parameters[6].Value = v_para.RefreshDepartDir;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[8];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140054", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Eight slots: the return value at 0, then the seven Input values at 1 to 7 in
					// the order they were built.
					param = new SqlParameter[8];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// FTSP_140054 runs in the supplied transaction; the returned Hashtable is
						// passed on to CRunReturn unchanged.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140054", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// Errors are reported through the returned CRunReturn, not as exceptions.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// The rollback check below uses IsSuccess from this object, which reflects
				// m_result.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/05 23:49:45] [3060]权限修改（后台 权限）
		/// <para>调用的自定义函数：EO.FX_JmCheckSecurity_New</para>
		/// <para>调用的自定义存储过程：EO.FTSP_00007、EO.FTSP_140098、EO.FTSP_9902、EO.FTSP_9903</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140055 v_para)
		{
			#region 执行#region1
			// Gives the permission update its own connection and transaction, committed only after
			// a successful call.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Delegates to the CPara_140055 overload, which rolls back on its own when it
				// fails.
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
		/// <summary>
		/// [2016/08/05 23:49:45] [3060]权限修改（后台 权限）
		/// <para>调用的自定义函数：EO.FX_JmCheckSecurity_New</para>
		/// <para>调用的自定义存储过程：EO.FTSP_00007、EO.FTSP_140098、EO.FTSP_9902、EO.FTSP_9903</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <param name="v_connection">SqlConnection</param>
		/// <param name="v_transaction">SqlTransaction</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			#region 执行#region0
			#region 变量定义
			// m_isQuery false sends FTSP_140055 through the edit accessor, so no result table is
			// filled.
			bool m_isQuery = false;
				DataTable m_dtRtn = new DataTable();
				System.Collections.Hashtable m_htOut = new System.Collections.Hashtable();
				bool m_result = true;
				string m_error = "";
				#endregion 变量定义
				#region 调用存储过程
				#region 变量声明
				// Five values go to FTSP_140055: ID and OpCode keyed as Input, and CanInsert,
				// CanEdit and canDelete keyed as InputOutput.
				SqlParameter[] parameters = new SqlParameter[5];
				#endregion 变量声明
				#region 赋值
				parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
				parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
				parameters[0].Value = v_para.ID;
				parameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
				parameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
				parameters[1].Value = v_para.OpCode;
				// CanInsert, CanEdit and canDelete use InputOutput keys. The last of them is
				// spelled with a lower-case c, both in the key and in the parameter name.
				parameters[2] = new SqlParameter("@CanInsert", v_para.ParaDescription["CanInsert", ParameterDirection.InputOutput].DataType);
				parameters[2].Direction = v_para.ParaDescription["CanInsert", ParameterDirection.InputOutput].IoType;
				parameters[2].Value = v_para.CanInsert;
				parameters[3] = new SqlParameter("@CanEdit", v_para.ParaDescription["CanEdit", ParameterDirection.InputOutput].DataType);
				parameters[3].Direction = v_para.ParaDescription["CanEdit", ParameterDirection.InputOutput].IoType;
				parameters[3].Value = v_para.CanEdit;
				parameters[4] = new SqlParameter("@canDelete", v_para.ParaDescription["canDelete", ParameterDirection.InputOutput].DataType);
				parameters[4].Direction = v_para.ParaDescription["canDelete", ParameterDirection.InputOutput].IoType;
				parameters[4].Value = v_para.canDelete;
				#endregion 赋值
				#region 执行
				if (m_isQuery)
				{
					#region 查询(有返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion
					try
					{
						#region 赋值
						param = new SqlParameter[6];
						if(parameters.Length>0)
						parameters.CopyTo(param, 1);
						param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
						param[0].Direction = ParameterDirection.ReturnValue;
						#endregion 赋值
						#region 执行
						m_dtRtn = CSqlServerDataQueryAcess.Instance().Run("FTSP_140055", param, v_connection, v_transaction, ref m_htOut);
						#endregion 执行
					}
					catch (Exception err)
					{
						m_result = false;
						m_error = err.Message;
					}
					#endregion
				}
				else
				{
					#region 修改(无返回值)
					#region 变量声明
					SqlParameter[] param;
					#endregion 变量声明
					#region 赋值
					// Six slots: the return value at 0, then ID, OpCode, CanInsert, CanEdit and
					// canDelete at 1 to 5.
					param = new SqlParameter[6];
					if(parameters.Length>0)
					parameters.CopyTo(param, 1);
					param[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					param[0].Direction = ParameterDirection.ReturnValue;
					#endregion 赋值
					#region 执行
					try
					{
						// FTSP_140055 runs on the caller's transaction; the accessor's Hashtable
						// becomes m_htOut.
						m_htOut = CSqlServerDataEditAcess.Instance().Run("FTSP_140055", param, v_connection, v_transaction);

					}
					catch (Exception err)
					{
						// The failure is recorded here and acted on by the rollback check after
						// the result is built.
						m_result = false;
						m_error = err.Message;
					}
					#endregion 执行
					#endregion 修改
				}
				#endregion 执行
				#endregion 调用存储过程
				// Combines the flag, message, empty table and output Hashtable into the value
				// returned below.
				CRunReturn v_crr = new CRunReturn(m_result, m_error, m_dtRtn, m_htOut);
				if (!v_crr.IsSuccess &&
				v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
				return v_crr;
				#endregion #region0
		}
		/// <summary>
		/// [2016/08/06 00:06:43] [3061]GUID方式查看文件
		/// <para>调用的自定义函数：EO.FX_Convert_DateTime、EO.FX_EO_GetChildOpCode、EO.FX_JmCheckSecurity_New、EO.FX_MapPath</para>
		/// <para>调用的自定义存储过程：EO.FTSP_001016、EO.FTSP_9901</para>
		/// </summary>
		/// <param name="v_para">输入的数据以及数据类型</param>
		/// <returns>CRunReturn</returns>
		public CRunReturn Run(CPara_140056 v_para)
		{
			#region 执行#region1
			// Follows the same sequence as the other wrappers: open a connection from
			// CEnvironment, begin a transaction, delegate, then commit on success.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// With three arguments this resolves to the overload taking CPara_140056, and its
				// IsSuccess decides whether the commit happens.
				CRunReturn teodi = this.Run(v_para, v_connection, v_transaction);
				if (teodi.IsSuccess)
				{
					v_transaction.Commit();
				}
				return teodi;

			}
			#endregion #region1
		}
	}
}
