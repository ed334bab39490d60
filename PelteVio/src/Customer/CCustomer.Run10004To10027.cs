/*
 * Runs customer-related SQL Server stored procedures, named FTSP_ plus the number of the parameter
 * class passed in, and reports the outcome as a CRunReturn instead of throwing. Most operations
 * have two Run overloads. One opens its own connection and transaction, delegates, and commits
 * only on success. The other takes a caller's connection and transaction so several calls can
 * share one unit of work. That second overload builds SqlParameters from the parameter object's
 * ParaDescription metadata, puts a @tradesysreturn return-status slot in front, and sends them to
 * the query accessor (rows plus outputs) or the edit accessor (outputs only). A caught failure
 * rolls back the supplied transaction, so callers must not commit or reuse it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

using System.Web;
using System.Security.Cryptography;

namespace PelteVio.Customer
{
	/// <summary>
	/// 客户服务
	/// </summary>
	public partial class CCustomer
	{
		/// <summary>
		/// 修改客户分类等事件(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10004 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// False here, so FTSP_10004 goes through the edit accessor below. m_returnData then
			// stays the empty table created next, and only the output Hashtable carries results
			// back.
			bool IasQueryProc = false; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			// Each parameter takes its SqlDbType and direction from v_para.ParaDescription, looked
			// up by name and expected direction, and its Value from the matching property of
			// v_para. A null v_para or a failed lookup throws here, outside any try, so the
			// exception reaches the caller and the rollback at the end of this method does not
			// run.
			SqlParameter[] gSqlPara = new SqlParameter[7];
			gSqlPara[0]=new SqlParameter("@CustId" , v_para.ParaDescription["CustId",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["CustId",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.CustId;
			gSqlPara[1]=new SqlParameter("@LogType" , v_para.ParaDescription["LogType",ParameterDirection.Input].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["LogType",ParameterDirection.Input].IoType;
			gSqlPara[1].Value = v_para.LogType;
			gSqlPara[2]=new SqlParameter("@OldGroupType" , v_para.ParaDescription["OldGroupType",ParameterDirection.Input].DataType); 
			gSqlPara[2].Direction = v_para.ParaDescription["OldGroupType",ParameterDirection.Input].IoType;
			gSqlPara[2].Value = v_para.OldGroupType;
			gSqlPara[3]=new SqlParameter("@NewGroupType" , v_para.ParaDescription["NewGroupType",ParameterDirection.Input].DataType); 
			gSqlPara[3].Direction = v_para.ParaDescription["NewGroupType",ParameterDirection.Input].IoType;
			gSqlPara[3].Value = v_para.NewGroupType;
			gSqlPara[4]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType); 
			gSqlPara[4].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			gSqlPara[4].Value = v_para.OpCode;
			gSqlPara[5]=new SqlParameter("@OldOpCode" , v_para.ParaDescription["OldOpCode",ParameterDirection.Input].DataType); 
			gSqlPara[5].Direction = v_para.ParaDescription["OldOpCode",ParameterDirection.Input].IoType;
			gSqlPara[5].Value = v_para.OldOpCode;
			gSqlPara[6]=new SqlParameter("@NewOpCode" , v_para.ParaDescription["NewOpCode",ParameterDirection.Input].DataType); 
			gSqlPara[6].Direction = v_para.ParaDescription["NewOpCode",ParameterDirection.Input].IoType;
			gSqlPara[6].Value = v_para.NewOpCode;
			// The flag picks the accessor: the query path fills m_returnData, and the edit path
			// fills only m_htbOutput.
			if (IasQueryProc)
			{
				try
				{
					// One slot larger than gSqlPara so the return-status parameter can sit at
					// index 0. With 7 inputs the array has 8 entries: CopyTo at offset 1 puts
					// @CustId at 1 and @NewOpCode at 7.
					SqlParameter[] gloSqlPara = new SqlParameter[8];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					// A ReturnValue parameter receives the procedure's integer RETURN status. It
					// is added to every call, whatever the flag says.
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the result set as a DataTable and fills
					// m_htbOutput through the ref argument, so both reach the caller.
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10004",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					// The exception is turned into a failed result. Only e.Message is kept; the
					// exception type and stack trace are dropped.
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				// Unlike the query branch, the array is assembled before the try, so only the
				// database call itself is turned into a failed result.
				SqlParameter[] gloSqlPara = new SqlParameter[8];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's returned Hashtable replaces the empty one created above.
					// m_returnData stays a DataTable with no columns or rows.
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10004",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			// Success flag, error text, rows and output values travel together. On failure the
  			// table and Hashtable are still whatever was assigned before the exception.
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				// SqlTransaction.Connection is null once the transaction has already been
				// committed or rolled back, so this check avoids a second Rollback, which would
				// throw. After this rollback the caller's transaction is finished, and any later
				// command on it fails.
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			// The caller must check IsSuccess; a failure never surfaces as an exception from the
			// catch blocks above.
			return returnInfo;
		}
		/// <summary>
		/// 修改客户分类等事件(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10009 v_para)
		{
			// The connection string comes from the shared CEnvironment instance. The using block
			// closes the connection on every exit, including an exception thrown by the inner
			// call.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				// The transaction is opened here and passed down, so the inner overload runs
				// inside it and can roll it back itself.
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				// Resolves to the overload taking a connection and transaction, which does the
				// parameter building and the call.
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				// On failure nothing is needed here because the inner call has already rolled
				// back. If the inner call throws instead, neither Commit nor Rollback runs here,
				// and the transaction ends uncommitted when the connection is disposed.
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 修改客户分类等事件(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10009 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// True here, so FTSP_10009 runs through the query accessor and its rows come back in
			// m_returnData.
			bool IasQueryProc = true; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[4];
			gSqlPara[0]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.OpCode;
			gSqlPara[1]=new SqlParameter("@Filter" , v_para.ParaDescription["Filter",ParameterDirection.Input].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			gSqlPara[1].Value = v_para.Filter;
			gSqlPara[2]=new SqlParameter("@FieldName" , v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType); 
			gSqlPara[2].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			gSqlPara[2].Value = v_para.FieldName;
			// @FieldValue gets no Value; it is looked up under the ReturnValue key, and its actual
			// direction comes from IoType. Whatever the procedure sends back for it has to be read
			// from the output Hashtable, not from v_para.
			gSqlPara[3]=new SqlParameter("@FieldValue" , v_para.ParaDescription["FieldValue",ParameterDirection.ReturnValue].DataType); 
			gSqlPara[3].Direction = v_para.ParaDescription["FieldValue",ParameterDirection.ReturnValue].IoType;
			if (IasQueryProc)
			{
				try
				{
					// 4 parameters plus the status slot gives 5 entries: @OpCode lands at index 1
					// and @FieldValue at index 4.
					SqlParameter[] gloSqlPara = new SqlParameter[5];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					// Rows and the output values both come from this single call; the else branch
					// is not reached with the flag set above.
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10009",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[5];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10009",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 客户成绩表(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10011 v_para)
		{
			// Same wrapper pattern for CPara_10011: commit only when the inner result reports
			// success.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 客户成绩表(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10011 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// False, so FTSP_11 style edit path: FTSP_10011 returns only output values, and the
			// DataTable in the result stays empty.
			bool IasQueryProc = false; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[2];
			gSqlPara[0]=new SqlParameter("@CustID" , v_para.ParaDescription["CustID",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.CustID;
			// @ErrTableCName is InputOutput: the value from v_para is sent in, and any value the
			// procedure writes back reaches the caller only through the returned Hashtable, not
			// through v_para.
			gSqlPara[1]=new SqlParameter("@ErrTableCName" , v_para.ParaDescription["ErrTableCName",ParameterDirection.InputOutput].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["ErrTableCName",ParameterDirection.InputOutput].IoType;
			gSqlPara[1].Value = v_para.ErrTableCName;
			if (IasQueryProc)
			{
				try
				{
					// 2 parameters plus the status slot: @CustID at index 1, @ErrTableCName at
					// index 2.
					SqlParameter[] gloSqlPara = new SqlParameter[3];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10011",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[3];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The output Hashtable from this call is the only result data the caller
					// receives for this operation.
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10011",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 成功名字修改(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10019 v_para)
		{
			// Same wrapper pattern for CPara_10019.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 成功名字修改(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10019 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Edit path, so only output values come back from FTSP_10019.
			bool IasQueryProc = false; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[2];
			gSqlPara[0]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.OpCode;
			// @SqlConditions is InputOutput: its text is sent from v_para, and any rewritten value
			// comes back only in the output Hashtable.
			gSqlPara[1]=new SqlParameter("@SqlConditions" , v_para.ParaDescription["SqlConditions",ParameterDirection.InputOutput].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["SqlConditions",ParameterDirection.InputOutput].IoType;
			gSqlPara[1].Value = v_para.SqlConditions;
			if (IasQueryProc)
			{
				try
				{
					SqlParameter[] gloSqlPara = new SqlParameter[3];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10019",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[3];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// A failure here rolls back the transaction below, including work done earlier
					// on it by other calls that share it.
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10019",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 客户附属表操作(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10020 v_para)
		{
			// Same wrapper pattern for CPara_10020. Whether the inner call queries or edits
			// depends on EditMode, but commit and rollback work the same either way.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 客户附属表操作(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10020 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Only a default; the EditMode check below can switch it to true before the parameters
			// are sent.
			bool IasQueryProc = false; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[5];
			// EditMode 0 selects the query accessor and returns rows. Any other value, for example
			// 1, keeps the edit accessor and returns only output values.
			if(v_para.EditMode == 0)
			{
				IasQueryProc = true;
			} 
			gSqlPara[0]=new SqlParameter("@EditMode" , v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			// EditMode is also passed to FTSP_10020, so the procedure sees the same value that
			// chose the accessor here.
			gSqlPara[0].Value = v_para.EditMode;
			gSqlPara[1]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			gSqlPara[1].Value = v_para.OpCode;
			gSqlPara[2]=new SqlParameter("@CustID" , v_para.ParaDescription["CustID",ParameterDirection.Input].DataType); 
			gSqlPara[2].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			gSqlPara[2].Value = v_para.CustID;
			gSqlPara[3]=new SqlParameter("@CatalogID" , v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType); 
			gSqlPara[3].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			gSqlPara[3].Value = v_para.CatalogID;
			gSqlPara[4]=new SqlParameter("@Kind" , v_para.ParaDescription["Kind",ParameterDirection.Input].DataType); 
			gSqlPara[4].Direction = v_para.ParaDescription["Kind",ParameterDirection.Input].IoType;
			gSqlPara[4].Value = v_para.Kind;
			if (IasQueryProc)
			{
				try
				{
					// 5 parameters plus the status slot: @EditMode at index 1 through @Kind at
					// index 5.
					SqlParameter[] gloSqlPara = new SqlParameter[6];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10020",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[6];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Reached only when EditMode is not 0; m_returnData then stays an empty table.
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10020",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 当前分店编号与名称(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10021 v_para)
		{
			// Same wrapper pattern for CPara_10021. A transaction is opened even though the inner
			// call only queries.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 当前分店编号与名称(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10021 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Query path: FTSP_10021 returns rows, and @OpCode and @OpName come back as output
			// values.
			bool IasQueryProc = true; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[3];
			gSqlPara[0]=new SqlParameter("@CustID" , v_para.ParaDescription["CustID",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.CustID;
			// @OpCode and @OpName get no Value. They are described under the ReturnValue key, and
			// the procedure's results for them are read from the output Hashtable.
			gSqlPara[1]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			gSqlPara[2]=new SqlParameter("@OpName" , v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].DataType); 
			gSqlPara[2].Direction = v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].IoType;
			if (IasQueryProc)
			{
				try
				{
					// 3 parameters plus the status slot gives 4: @CustID at 1, @OpCode at 2,
					// @OpName at 3.
					SqlParameter[] gloSqlPara = new SqlParameter[4];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10021",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[4];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10021",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 分享员工等事件(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10022 v_para)
		{
			// Same wrapper pattern for CPara_10022.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 分享员工等事件(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10022 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Edit path: FTSP_10022 returns only output values, including the @tradesysreturn
			// status.
			bool IasQueryProc = false; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[2];
			gSqlPara[0]=new SqlParameter("@CustID" , v_para.ParaDescription["CustID",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.CustID;
			gSqlPara[1]=new SqlParameter("@IsShare" , v_para.ParaDescription["IsShare",ParameterDirection.Input].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["IsShare",ParameterDirection.Input].IoType;
			// IsShare is sent as given; its SqlDbType comes from ParaDescription, not from the
			// property's CLR type.
			gSqlPara[1].Value = v_para.IsShare;
			if (IasQueryProc)
			{
				try
				{
					SqlParameter[] gloSqlPara = new SqlParameter[3];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10022",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				// 2 parameters plus the status slot: @CustID at 1, @IsShare at 2.
				SqlParameter[] gloSqlPara = new SqlParameter[3];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10022",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 表个数字段名称(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10023 v_para)
		{
			// Same wrapper pattern for CPara_10023.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					gtranSaction.Commit();
				}
				return returnValue;
			}
		}
		/// <summary>
		/// 表个数字段名称(带事务)
		/// </summary>
		public CRunReturn Run(CPara_10023 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Query path, like FTSP_10021, but keyed by @LinkerID instead of @CustID.
			bool IasQueryProc = true; //查询
			//返回DataSet
			DataTable m_returnData = new DataTable();
			//返回Output参数值
			Hashtable m_htbOutput = new Hashtable();
			//执行结果
			bool gsSuccess = true;
			//错误消息
			string gvErrorInfo = "";
			SqlParameter[] gSqlPara = new SqlParameter[3];
			gSqlPara[0]=new SqlParameter("@LinkerID" , v_para.ParaDescription["LinkerID",ParameterDirection.Input].DataType); 
			gSqlPara[0].Direction = v_para.ParaDescription["LinkerID",ParameterDirection.Input].IoType;
			gSqlPara[0].Value = v_para.LinkerID;
			// As in the CPara_10021 overload, @OpCode and @OpName are sent without values, and
			// their results come back through the output Hashtable.
			gSqlPara[1]=new SqlParameter("@OpCode" , v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType); 
			gSqlPara[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
			gSqlPara[2]=new SqlParameter("@OpName" , v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].DataType); 
			gSqlPara[2].Direction = v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].IoType;
			if (IasQueryProc)
			{
				try
				{
					SqlParameter[] gloSqlPara = new SqlParameter[4];
					if (gSqlPara.Length > 0)
					{
						gSqlPara.CopyTo(gloSqlPara,1);
					}
					gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
					// Rows go to m_returnData and outputs to m_htbOutput; a failure rolls back the
					// shared transaction below.
					m_returnData = CSqlServerDataQueryAcess.Instance().Run("FTSP_10023",gloSqlPara,v_connection,v_transaction,ref m_htbOutput);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
			else
			{
				SqlParameter[] gloSqlPara = new SqlParameter[4];
				if (gSqlPara.Length > 0)
				{
					gSqlPara.CopyTo(gloSqlPara,1);
				}
				gloSqlPara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				gloSqlPara[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					m_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_10023",gloSqlPara,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					gsSuccess = false;
					gvErrorInfo = e.Message;
				}
			}
  			CRunReturn returnInfo = new CRunReturn(gsSuccess ,gvErrorInfo ,m_returnData ,m_htbOutput);

			if( returnInfo.IsSuccess == false)
			{
				if (v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return returnInfo;
		}
		/// <summary>
		/// 客户等级自动变动
		/// </summary>
		public CRunReturn Run(CPara_10027 v_para)
		{
			// Same wrapper pattern for CPara_10027: open a connection and transaction, call the
			// overload that takes them, and commit only on success.
			using (SqlConnection gConnect = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{ 
				gConnect.Open();
				SqlTransaction gtranSaction = gConnect.BeginTransaction();
		
				CRunReturn returnValue = this.Run(v_para,gConnect,gtranSaction); 
			
				if (returnValue.IsSuccess)
				{
					// Commit is skipped on failure; the transaction ends uncommitted when the
					// using block disposes the connection.
					gtranSaction.Commit();
				}
				return returnValue;
			}
		} 
	}
}
