using System;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// 初始值
		/// </summary>
		public CRunReturn Run(CPara_20086 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Always false here, so this call always goes through the edit path and the result
			// table stays empty.
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.OpCode;
			parameters[1] = new SqlParameter("@UnSendNum",v_para.ParaDescription["UnSendNum",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["UnSendNum",ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.UnSendNum;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Slot 0 is kept free for the return-value parameter, so the array is one
					// longer than the parameters and the copy starts at index 1.
					SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20086", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				// Same layout as the query path: the return value takes slot 0 and the two
				// parameters fill slots 1 and 2.
				SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// Any exception is turned into a failed result carrying its message instead of
				// being thrown to the caller.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20086", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// On failure the caller's transaction is rolled back here, so every earlier work on it
			// is undone too. The connection check skips a transaction that has already finished.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 保存输入
		/// </summary>
		public CRunReturn Run(CPara_20087 v_para)
		{
			// This overload opens its own connection and transaction. It commits only on success;
			// failure was already rolled back inside the inner Run.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// This overload works inside a transaction owned by the caller. It commits nothing and
		/// rolls back only when it fails.
		/// </summary>
		public CRunReturn Run(CPara_20087 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[11];
			// EditMode 0 means a read that returns a table. Any other value runs the procedure as
			// an edit.
			if(v_para.EditMode == 0)
				{bIsQuery = true;}
			parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.EditMode;
			parameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			parameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			parameters[1].Value = v_para.ID;
			parameters[2] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.MailID;
			parameters[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.CustID;
			parameters[4] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["LinkID",ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.LinkID;
			parameters[5] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["LinkName",ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.LinkName;
			parameters[6] = new SqlParameter("@EmailAddr",v_para.ParaDescription["EmailAddr",ParameterDirection.Input].DataType);
			parameters[6].Direction = v_para.ParaDescription["EmailAddr",ParameterDirection.Input].IoType;
			parameters[6].Value = v_para.EmailAddr;
			parameters[7] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			parameters[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			parameters[7].Value = v_para.Status;
			// These are looked up with ReturnValue while they were registered as Output. Their
			// type and direction come from whatever the description lookup returns for that pair.
			parameters[8] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType);
			parameters[8].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			parameters[9] = new SqlParameter("@ShortName",v_para.ParaDescription["ShortName",ParameterDirection.ReturnValue].DataType);
			parameters[9].Direction = v_para.ParaDescription["ShortName",ParameterDirection.ReturnValue].IoType;
			// No Value is set, so only the direction and type sent to the procedure matter for
			// these three.
			parameters[10] = new SqlParameter("@Customer",v_para.ParaDescription["Customer",ParameterDirection.ReturnValue].DataType);
			parameters[10].Direction = v_para.ParaDescription["Customer",ParameterDirection.ReturnValue].IoType;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Twelve slots: the return value at index 0, followed by the eleven procedure
					// parameters in order.
					SqlParameter[] tmpParameters=new SqlParameter[12]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access returns the result rows and also passes the output values
					// out through the hashtable.
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20087", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[12]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// The edit access returns only the output values, so the result table stays empty
				// in this branch.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20087", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 删除
		/// </summary>
		public CRunReturn Run(CPara_20088 v_para)
		{
			// Opens a private connection and commits only when the call succeeds.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Runs in the caller's transaction and always goes through the edit path, so no rows come
		/// back.
		/// </summary>
		public CRunReturn Run(CPara_20088 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@HasContent",v_para.ParaDescription["HasContent",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["HasContent",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.HasContent;

			// bIsQuery is never set to true in this method, so the query branch does not run.
			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Three slots: the return value, then MailID and HasContent.
					SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20088", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[3]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20088", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// A failure rolls back the whole transaction, including work the caller did on it
			// before this call.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 读取发件人的屏蔽词
		/// </summary>
		public CRunReturn Run(CPara_20090 v_para)
		{
			// Commits after a successful check; a failed check has already been rolled back.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Always uses the edit path. The result of the check is read from the output hashtable,
		/// not from a table.
		/// </summary>
		public CRunReturn Run(CPara_20090 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The order here fixes the order the procedure receives: Subject, FromAddr, OpCode,
			// IsBlock, BlockValue.
			SqlParameter[] parameters = new SqlParameter[5];
			parameters[0] = new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.Subject;
			parameters[1] = new SqlParameter("@FromAddr",v_para.ParaDescription["FromAddr",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["FromAddr",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.FromAddr;
			parameters[2] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.OpCode;
			parameters[3] = new SqlParameter("@IsBlock",v_para.ParaDescription["IsBlock",ParameterDirection.InputOutput].DataType);
			parameters[3].Direction = v_para.ParaDescription["IsBlock",ParameterDirection.InputOutput].IoType;
			parameters[3].Value = v_para.IsBlock;
			parameters[4] = new SqlParameter("@BlockValue",v_para.ParaDescription["BlockValue",ParameterDirection.InputOutput].DataType);
			parameters[4].Direction = v_para.ParaDescription["BlockValue",ParameterDirection.InputOutput].IoType;
			parameters[4].Value = v_para.BlockValue;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Six slots: the return value, then the five parameters.
					SqlParameter[] tmpParameters=new SqlParameter[6]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20090", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[6]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// Errors only set the failure flag and message, so the caller must check IsSuccess
				// before trusting IsBlock.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20090", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 重新发送
		/// </summary>
		public CRunReturn Run(CPara_20092 v_para)
		{
			// Opens its own connection; the resend is committed only when the procedure succeeds.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Runs inside the caller's transaction and always takes the edit path.
		/// </summary>
		public CRunReturn Run(CPara_20092 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The parameters are MailID, OpCode and Remark, all input only, so nothing comes back
			// except the return value.
			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.OpCode;
			parameters[2] = new SqlParameter("@Remark",v_para.ParaDescription["Remark",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["Remark",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.Remark;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Four slots: the return value at index 0, then the three inputs.
					SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20092", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20092", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// Rollback happens only on failure and only while the transaction still holds a
			// connection.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 保存发送日志
		/// </summary>
		public CRunReturn Run(CPara_20094 v_para)
		{
			// Each log entry gets its own connection and transaction, so it commits apart from
			// other work.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// To log inside a larger unit of work, pass that work's connection and transaction; a
		/// failure here then rolls all of it back.
		/// </summary>
		public CRunReturn Run(CPara_20094 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			// The order is MailID, AddrID, Subject, Status, SendMsg, SmtpInfo, and it must match
			// the procedure's parameter order.
			SqlParameter[] parameters = new SqlParameter[6];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@AddrID",v_para.ParaDescription["AddrID",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["AddrID",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.AddrID;
			parameters[2] = new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;
			parameters[2].Value = v_para.Subject;
			parameters[3] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			parameters[3].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			parameters[3].Value = v_para.Status;
			parameters[4] = new SqlParameter("@SendMsg",v_para.ParaDescription["SendMsg",ParameterDirection.Input].DataType);
			parameters[4].Direction = v_para.ParaDescription["SendMsg",ParameterDirection.Input].IoType;
			parameters[4].Value = v_para.SendMsg;
			parameters[5] = new SqlParameter("@SmtpInfo",v_para.ParaDescription["SmtpInfo",ParameterDirection.Input].DataType);
			parameters[5].Direction = v_para.ParaDescription["SmtpInfo",ParameterDirection.Input].IoType;
			parameters[5].Value = v_para.SmtpInfo;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Seven slots: the return value, then the six inputs.
					SqlParameter[] tmpParameters=new SqlParameter[7]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20094", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[7]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				// An exception is folded into the returned message and never thrown to the caller.
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20094", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 删除邮件
		/// </summary>
		public CRunReturn Run(CPara_20095 v_para)
		{
			// Commits the delete only after the procedure succeeds.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Takes the edit path inside the caller's transaction; a failure rolls that transaction
		/// back.
		/// </summary>
		public CRunReturn Run(CPara_20095 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[1];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;

			if(bIsQuery)
			{
				#region 查询
				try
				{
					// Two slots: the return value, then MailID.
					SqlParameter[] tmpParameters=new SqlParameter[2]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20095", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				SqlParameter[] tmpParameters=new SqlParameter[2]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20095", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			// The connection check avoids rolling back a transaction that has already been
			// committed or rolled back.
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
	public partial class CMail
	{
		/// <summary>
		/// 回写发送状态
		/// </summary>
		public CRunReturn Run(CPara_20096 v_para)
		{
			// Commits the status write-back only on success.
			using (SqlConnection Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				Connection.Open();
				SqlTransaction Transaction = Connection.BeginTransaction();
				CRunReturn rtn = Run(v_para, Connection, Transaction);
				if (rtn.IsSuccess)
				{
					Transaction.Commit();
				}
				return rtn;
			}
		}
		/// <summary>
		/// Uses the caller's transaction and always takes the edit path.
		/// </summary>
		public CRunReturn Run(CPara_20096 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bIsQuery = false;
			DataTable outputDTable = new DataTable();
			System.Collections.Hashtable outputHashtable = new System.Collections.Hashtable();
			bool isSuccess = true;
			string Message = "";

			SqlParameter[] parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",ParameterDirection.Input].DataType);
			parameters[0].Direction = v_para.ParaDescription["MailID",ParameterDirection.Input].IoType;
			parameters[0].Value = v_para.MailID;
			parameters[1] = new SqlParameter("@IsHandServer",v_para.ParaDescription["IsHandServer",ParameterDirection.Input].DataType);
			parameters[1].Direction = v_para.ParaDescription["IsHandServer",ParameterDirection.Input].IoType;
			parameters[1].Value = v_para.IsHandServer;
			parameters[2] = new SqlParameter("@SendDate",v_para.ParaDescription["SendDate",ParameterDirection.Input].DataType);
			parameters[2].Direction = v_para.ParaDescription["SendDate",ParameterDirection.Input].IoType;
			// An empty or blank date, or any text containing 1900-01-01, is sent as NULL. For
			// example, "1900-01-01 00:00:00" becomes NULL, while "2020-05-01" is passed through
			// unchanged.
			if(v_para.SendDate.Trim() == "" || v_para.SendDate.Trim().IndexOf("1900-01-01") != -1 )
			{
				parameters[2].Value = DBNull.Value;
			}
			else
			{
				// The string is handed over as is, so its conversion to DateTime happens when the
				// command runs.
				parameters[2].Value = v_para.SendDate;
			}

			if(bIsQuery)
			{
				#region 查询
				try
				{
					SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
					tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                    tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
					outputDTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20096", tmpParameters, v_connection, v_transaction, ref outputHashtable);
				}
				catch(System.Exception ex)
				{
					isSuccess = false; Message = ex.Message;
				}
				#endregion
			}
			else
			{
				#region 修改
				// Four slots: the return value, then MailID, IsHandServer and SendDate.
				SqlParameter[] tmpParameters=new SqlParameter[4]; parameters.CopyTo(tmpParameters, 1);
				tmpParameters[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int );
                tmpParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try{ outputHashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_20096", tmpParameters, v_connection, v_transaction); }
				catch(System.Exception ex){ isSuccess = false; Message = ex.Message;}
				#endregion
			}

			CRunReturn rtn = new CRunReturn(isSuccess, Message, outputDTable, outputHashtable);
			if (!rtn.IsSuccess && (null != v_transaction) && (null != v_transaction.Connection))
			{
				v_transaction.Rollback();
			}
			return rtn;
		}
	}
}
