/*
 * Wraps stored-procedure calls (FTSP_270247, FTSP_270249, FTSP_270250, FTSP_270252, FTSP_270253)
 * as Run overloads, one per CPara type, on the partial CCommon class. Each three-argument overload
 * builds SqlParameters from the para object's ParaDescription and fixed fields, then calls either
 * the query accessor (which returns a DataTable) or the edit accessor (which returns only output
 * values). It wraps the outcome in a CRunReturn and rolls back the caller's transaction on
 * failure. Each one-argument overload opens its own connection and transaction, calls its
 * three-argument partner, commits only on success, and always closes the connection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using MemcachedLibrary;

namespace PelteVio.Common
{
	/// <summary>
	/// 公用函数
	/// </summary>
	public partial class CCommon
	{
		#region 获取主题记录可用代码
		/// <summary>
		/// 获取主题记录可用代码
		/// </summary>
		/// <param name="v_connection">数据库连接</param>
		/// <param name="v_transaction">数据库事务</param>
		/// <returns>CRunReturn其中Get对象为DataTable结果集，成员列ProductTypeCode。IsSuccess=True，请求结果正确。</returns>
		public CRunReturn Run(CPara_270247 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Set to true here, so FTSP_270247 goes through the query accessor and the result
			// table is filled.
			bool isReturnValue=true;
			DataTable result=new DataTable();
			Hashtable SqlCommandOutPara=new Hashtable();
			bool IsSuccess=true;
			string ErrString="";
			SqlParameter[] ParaOutIn=new SqlParameter[1];
			// SqlDbType and Direction come from ParaDescription, indexed by parameter name plus
			// the direction the entry was registered under, so name and direction must both match
			// a described entry.
			ParaOutIn[0]=new SqlParameter("@RecordCount",v_para.ParaDescription["RecordCount",ParameterDirection.ReturnValue].DataType);
			ParaOutIn[0].Direction=v_para.ParaDescription["RecordCount",ParameterDirection.ReturnValue].IoType;
			if(isReturnValue)
			{
				try
				{
					// Slot 0 is kept for the procedure's return code and the described parameters
					// are copied from slot 1 on, so the array is ParaOutIn.Length + 1 = 2 long.
					SqlParameter[] SqlParameters=new SqlParameter[2];
					if(ParaOutIn.Length>0)
						ParaOutIn.CopyTo(SqlParameters,1);

					SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					SqlParameters[0].Direction=ParameterDirection.ReturnValue;
					// The query accessor returns the DataTable (ProductTypeCode column per the
					// summary) and fills SqlCommandOutPara through the ref argument.
					result=CSqlServerDataQueryAcess.Instance().Run("FTSP_270247",SqlParameters,v_connection,v_transaction,ref SqlCommandOutPara);
				}
				catch(Exception e)
				{
					// The exception is turned into IsSuccess=false plus its message, so callers
					// get a CRunReturn instead of an exception; result stays the empty DataTable
					// created above.
					IsSuccess=false;
					ErrString=e.Message;
				}
			}
			else
			{
				SqlParameter[] SqlParameters=new SqlParameter[2];
				if(ParaOutIn.Length>0)
					ParaOutIn.CopyTo(SqlParameters,1);

				SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				SqlParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					SqlCommandOutPara=CSqlServerDataEditAcess.Instance().Run("FTSP_270247",SqlParameters,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}

			CRunReturn _Return=new CRunReturn(IsSuccess,ErrString,result,SqlCommandOutPara);
			// Rolls back only on failure and only while the transaction is still live;
			// SqlTransaction.Connection is null once it has been committed or rolled back, which
			// stops a second rollback. A caller that passed its own transaction loses all earlier
			// work done in it.
			if((_Return.IsSuccess==false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			{
				v_transaction.Rollback();
			}
			return _Return;
		}
		#endregion
		
		#region 插入/修改模块内容
		/// <summary>
		/// 插入/修改模块内容
		/// </summary>
		/// <returns>CRunReturn其中Get对象为DataTable结果集，成员列ID,Html源码。IsSuccess=True，请求结果正确。</returns>
		public CRunReturn Run(CPara_270249 v_para)
		{
			// Each call gets a fresh connection from the environment's current connection string
			// and its own transaction, so nothing done here joins any other caller's work.
			SqlConnection Connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			Connection.Open();
			SqlTransaction transaction=Connection.BeginTransaction();
			try
			{
				// On failure the inner overload has already rolled back, so this method only has
				// to commit when IsSuccess is true.
				CRunReturn RR=Run(v_para,Connection,transaction);
				if(RR.IsSuccess)
				{
					transaction.Commit();
				}
				return RR;
			}
			finally
			{
				// The connection is closed even if the inner call throws (for example while
				// building parameters, which happens outside its try); closing a SqlConnection
				// with a pending transaction rolls that transaction back.
				Connection.Close();
			}
		}
		#endregion
	
		public CRunReturn Run(CPara_270249 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// EditMode selects the accessor: 0 takes the query path and returns the DataTable (ID,
			// HTML source); any other value, e.g. 1, takes the edit path, where result stays an
			// empty DataTable and only SqlCommandOutPara carries data back.
			bool isReturnValue=false;
			DataTable result=new DataTable();
			Hashtable SqlCommandOutPara=new Hashtable();
			bool IsSuccess=true;
			string ErrString="";
			SqlParameter[] ParaOutIn=new SqlParameter[7];
			if ((v_para.EditMode==0))
				isReturnValue=true;
			// Parameters are filled in this fixed order; position i here ends up at position i+1
			// in SqlParameters, after the return-code slot.
			ParaOutIn[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			ParaOutIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			ParaOutIn[0].Value=v_para.EditMode;

			ParaOutIn[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			ParaOutIn[1].Direction=v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			ParaOutIn[1].Value=v_para.ID;

			ParaOutIn[2]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			ParaOutIn[2].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			ParaOutIn[2].Value=v_para.BillID;

			ParaOutIn[3]=new SqlParameter("@ProductGuid",v_para.ParaDescription["ProductGuid",ParameterDirection.Input].DataType);
			ParaOutIn[3].Direction=v_para.ParaDescription["ProductGuid",ParameterDirection.Input].IoType;
			ParaOutIn[3].Value=v_para.ProductGuid;

			ParaOutIn[4]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			ParaOutIn[4].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			ParaOutIn[4].Value=v_para.ModuleID;

			ParaOutIn[5]=new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			ParaOutIn[5].Direction=v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			ParaOutIn[5].Value=v_para.CatalogID;

			ParaOutIn[6]=new SqlParameter("@HtmlSource",v_para.ParaDescription["HtmlSource",ParameterDirection.Input].DataType);
			ParaOutIn[6].Direction=v_para.ParaDescription["HtmlSource",ParameterDirection.Input].IoType;
			ParaOutIn[6].Value=v_para.HtmlSource;

			if(isReturnValue)
			{
				try
				{
					// Seven described parameters plus the return-code slot give 8 entries.
					SqlParameter[] SqlParameters=new SqlParameter[8];
					if(ParaOutIn.Length>0)
						ParaOutIn.CopyTo(SqlParameters,1);

					SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					SqlParameters[0].Direction=ParameterDirection.ReturnValue;
					// On the query path the accessor fills SqlCommandOutPara by ref as well as
					// returning rows.
					result=CSqlServerDataQueryAcess.Instance().Run("FTSP_270249",SqlParameters,v_connection,v_transaction,ref SqlCommandOutPara);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}
			else
			{
				SqlParameter[] SqlParameters=new SqlParameter[8];
				if(ParaOutIn.Length>0)
					ParaOutIn.CopyTo(SqlParameters,1);

				SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				SqlParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// On the edit path the accessor returns the output-value table itself and no
					// rows are read, so the CRunReturn carries an empty DataTable.
					SqlCommandOutPara=CSqlServerDataEditAcess.Instance().Run("FTSP_270249",SqlParameters,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}

			// Both paths end here; the CRunReturn always carries a non-null DataTable and
			// Hashtable, which may be empty.
			CRunReturn _Return=new CRunReturn(IsSuccess,ErrString,result,SqlCommandOutPara);
			if((_Return.IsSuccess==false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			{
				v_transaction.Rollback();
			}
			return _Return;
		}
		#region 插入/修改模块内容
		/// <summary>
		/// 插入/修改模块内容
		/// </summary>
		/// <returns>CRunReturn其中Get对象为DataTable结果集，成员列ID,PicPath。IsSuccess=True，请求结果正确。</returns>
		public CRunReturn Run(CPara_270250 v_para)
		{
			// Same wrapper pattern as the CPara_270249 overload: own connection and transaction,
			// commit on success, close in finally.
			SqlConnection Connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			Connection.Open();
			SqlTransaction transaction=Connection.BeginTransaction();
			try
			{
				CRunReturn RR=Run(v_para,Connection,transaction);
				if(RR.IsSuccess)
				{
					transaction.Commit();
				}
				return RR;
			}
			finally
			{
				Connection.Close();
			}
		}
		#endregion
	
		public CRunReturn Run(CPara_270250 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// As with CPara_270249, EditMode 0 gives the query path returning rows (ID, PicPath);
			// any other value uses the edit accessor and returns no rows.
			bool isReturnValue=false;
			DataTable result=new DataTable();
			Hashtable SqlCommandOutPara=new Hashtable();
			bool IsSuccess=true;
			string ErrString="";
			SqlParameter[] ParaOutIn=new SqlParameter[6];
			if ((v_para.EditMode==0))
				isReturnValue=true;
			ParaOutIn[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			ParaOutIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			ParaOutIn[0].Value=v_para.EditMode;

			// PicID is the only parameter in this overload described under InputOutput, so its
			// entry must be registered with that direction or the lookup key will not match.
			ParaOutIn[1]=new SqlParameter("@PicID",v_para.ParaDescription["PicID",ParameterDirection.InputOutput].DataType);
			ParaOutIn[1].Direction=v_para.ParaDescription["PicID",ParameterDirection.InputOutput].IoType;
			ParaOutIn[1].Value=v_para.PicID;

			ParaOutIn[2]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			ParaOutIn[2].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			ParaOutIn[2].Value=v_para.BillID;

			ParaOutIn[3]=new SqlParameter("@PicName",v_para.ParaDescription["PicName",ParameterDirection.Input].DataType);
			ParaOutIn[3].Direction=v_para.ParaDescription["PicName",ParameterDirection.Input].IoType;
			ParaOutIn[3].Value=v_para.PicName;

			ParaOutIn[4]=new SqlParameter("@ContentID",v_para.ParaDescription["ContentID",ParameterDirection.Input].DataType);
			ParaOutIn[4].Direction=v_para.ParaDescription["ContentID",ParameterDirection.Input].IoType;
			ParaOutIn[4].Value=v_para.ContentID;

			ParaOutIn[5]=new SqlParameter("@AbsPath",v_para.ParaDescription["AbsPath",ParameterDirection.Input].DataType);
			ParaOutIn[5].Direction=v_para.ParaDescription["AbsPath",ParameterDirection.Input].IoType;
			ParaOutIn[5].Value=v_para.AbsPath;

			if(isReturnValue)
			{
				try
				{
					// Six described parameters plus the return-code slot give 7 entries.
					SqlParameter[] SqlParameters=new SqlParameter[7];
					if(ParaOutIn.Length>0)
						ParaOutIn.CopyTo(SqlParameters,1);

					SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					SqlParameters[0].Direction=ParameterDirection.ReturnValue;
					// Rows come back from FTSP_270250 only on this path; SqlCommandOutPara is
					// filled through the ref argument.
					result=CSqlServerDataQueryAcess.Instance().Run("FTSP_270250",SqlParameters,v_connection,v_transaction,ref SqlCommandOutPara);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}
			else
			{
				SqlParameter[] SqlParameters=new SqlParameter[7];
				if(ParaOutIn.Length>0)
					ParaOutIn.CopyTo(SqlParameters,1);

				SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				SqlParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Edit path: only the output values returned by the accessor reach the caller.
					SqlCommandOutPara=CSqlServerDataEditAcess.Instance().Run("FTSP_270250",SqlParameters,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}

			// The same guarded rollback as the other overloads, so a failed FTSP_270250 call also
			// undoes earlier work in a caller-supplied transaction.
			CRunReturn _Return=new CRunReturn(IsSuccess,ErrString,result,SqlCommandOutPara);
			if((_Return.IsSuccess==false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			{
				v_transaction.Rollback();
			}
			return _Return;
		}
		#region 插入/修改技术日程安排视频
		/// <summary>
		/// 插入/修改技术日程安排视频
		/// </summary>
		/// <returns>CRunReturn其中Get对象为DataTable结果集，成员列AbsPath。IsSuccess=True，请求结果正确。</returns>
		public CRunReturn Run(CPara_270252 v_para)
		{
			// Same wrapper pattern: the three-argument CPara_270252 overload does the work, and
			// this method commits only when it reports success.
			SqlConnection Connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			Connection.Open();
			SqlTransaction transaction=Connection.BeginTransaction();
			try
			{
				CRunReturn RR=Run(v_para,Connection,transaction);
				if(RR.IsSuccess)
				{
					transaction.Commit();
				}
				return RR;
			}
			finally
			{
				Connection.Close();
			}
		}
		#endregion
	
		public CRunReturn Run(CPara_270252 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// EditMode 0 uses the query accessor (rows with AbsPath per the summary); other values
			// use the edit accessor with an empty result table.
			bool isReturnValue=false;
			DataTable result=new DataTable();
			Hashtable SqlCommandOutPara=new Hashtable();
			bool IsSuccess=true;
			string ErrString="";
			SqlParameter[] ParaOutIn=new SqlParameter[16];
			if ((v_para.EditMode==0))
				isReturnValue=true;
			ParaOutIn[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			ParaOutIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			ParaOutIn[0].Value=v_para.EditMode;

			// ID is described under InputOutput, unlike every other parameter in this overload, so
			// its ParaDescription entry must use that direction.
			ParaOutIn[1]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			ParaOutIn[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			ParaOutIn[1].Value=v_para.ID;

			ParaOutIn[2]=new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType);
			ParaOutIn[2].Direction=v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
			ParaOutIn[2].Value=v_para.RecGuid;

			ParaOutIn[3]=new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			ParaOutIn[3].Direction=v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			ParaOutIn[3].Value=v_para.ModuleID;

			ParaOutIn[4]=new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			ParaOutIn[4].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			ParaOutIn[4].Value=v_para.BillID;

			ParaOutIn[5]=new SqlParameter("@ScheduleNo",v_para.ParaDescription["ScheduleNo",ParameterDirection.Input].DataType);
			ParaOutIn[5].Direction=v_para.ParaDescription["ScheduleNo",ParameterDirection.Input].IoType;
			ParaOutIn[5].Value=v_para.ScheduleNo;

			ParaOutIn[6]=new SqlParameter("@ScheduleName",v_para.ParaDescription["ScheduleName",ParameterDirection.Input].DataType);
			ParaOutIn[6].Direction=v_para.ParaDescription["ScheduleName",ParameterDirection.Input].IoType;
			ParaOutIn[6].Value=v_para.ScheduleName;

			ParaOutIn[7]=new SqlParameter("@ScheduleType",v_para.ParaDescription["ScheduleType",ParameterDirection.Input].DataType);
			ParaOutIn[7].Direction=v_para.ParaDescription["ScheduleType",ParameterDirection.Input].IoType;
			ParaOutIn[7].Value=v_para.ScheduleType;

			ParaOutIn[8]=new SqlParameter("@SourceBillID",v_para.ParaDescription["SourceBillID",ParameterDirection.Input].DataType);
			ParaOutIn[8].Direction=v_para.ParaDescription["SourceBillID",ParameterDirection.Input].IoType;
			ParaOutIn[8].Value=v_para.SourceBillID;

			ParaOutIn[9]=new SqlParameter("@SourceModuleID",v_para.ParaDescription["SourceModuleID",ParameterDirection.Input].DataType);
			ParaOutIn[9].Direction=v_para.ParaDescription["SourceModuleID",ParameterDirection.Input].IoType;
			ParaOutIn[9].Value=v_para.SourceModuleID;

			ParaOutIn[10]=new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid",ParameterDirection.Input].DataType);
			ParaOutIn[10].Direction=v_para.ParaDescription["SourceGuid",ParameterDirection.Input].IoType;
			ParaOutIn[10].Value=v_para.SourceGuid;

			ParaOutIn[11]=new SqlParameter("@UnitNum",v_para.ParaDescription["UnitNum",ParameterDirection.Input].DataType);
			ParaOutIn[11].Direction=v_para.ParaDescription["UnitNum",ParameterDirection.Input].IoType;
			ParaOutIn[11].Value=v_para.UnitNum;

			ParaOutIn[12]=new SqlParameter("@BoxNum",v_para.ParaDescription["BoxNum",ParameterDirection.Input].DataType);
			ParaOutIn[12].Direction=v_para.ParaDescription["BoxNum",ParameterDirection.Input].IoType;
			ParaOutIn[12].Value=v_para.BoxNum;

			ParaOutIn[13]=new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum",ParameterDirection.Input].DataType);
			ParaOutIn[13].Direction=v_para.ParaDescription["TotalNum",ParameterDirection.Input].IoType;
			ParaOutIn[13].Value=v_para.TotalNum;

			ParaOutIn[14]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			ParaOutIn[14].Direction=v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			ParaOutIn[14].Value=v_para.SortID;

			ParaOutIn[15]=new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			ParaOutIn[15].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			ParaOutIn[15].Value=v_para.Status;

			if(isReturnValue)
			{
				try
				{
					// Sixteen described parameters plus the return-code slot give 17 entries;
					// changing the parameter list means changing both this size and the ParaOutIn
					// size.
					SqlParameter[] SqlParameters=new SqlParameter[17];
					if(ParaOutIn.Length>0)
						ParaOutIn.CopyTo(SqlParameters,1);

					SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
					SqlParameters[0].Direction=ParameterDirection.ReturnValue;
					// Rows and output values both come back from FTSP_270252 on this path.
					result=CSqlServerDataQueryAcess.Instance().Run("FTSP_270252",SqlParameters,v_connection,v_transaction,ref SqlCommandOutPara);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}
			else
			{
				SqlParameter[] SqlParameters=new SqlParameter[17];
				if(ParaOutIn.Length>0)
					ParaOutIn.CopyTo(SqlParameters,1);

				SqlParameters[0]=new SqlParameter("@tradesysreturn",SqlDbType.Int);
				SqlParameters[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// Only output values come back on the edit path; the result table stays empty.
					SqlCommandOutPara=CSqlServerDataEditAcess.Instance().Run("FTSP_270252",SqlParameters,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					IsSuccess=false;
					ErrString=e.Message;
				}
			}

			// Failure here rolls back the supplied transaction under the same guard as the other
			// overloads.
			CRunReturn _Return=new CRunReturn(IsSuccess,ErrString,result,SqlCommandOutPara);
			if((_Return.IsSuccess==false)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
			{
				v_transaction.Rollback();
			}
			return _Return;
		}
		#region 删除视频
		/// <summary>
		/// 删除视频
		/// </summary>
		/// <returns>CRunReturn其中Get对象为DataTable结果集，成员列absPath。IsSuccess=True，请求结果正确。</returns>
		public CRunReturn Run(CPara_270253 v_para)
		{
			// Wrapper for CPara_270253: opens its own connection and transaction and delegates to
			// the three-argument overload for that para type. The summary says that overload
			// returns rows with an absPath column.
			SqlConnection Connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
			Connection.Open();
			SqlTransaction transaction=Connection.BeginTransaction();
			try
			{
				CRunReturn RR=Run(v_para,Connection,transaction);
				if(RR.IsSuccess)
				{
					// Commit runs only on reported success; a failed call has already been rolled
					// back by the overload it calls.
					transaction.Commit();
				}
				return RR;
			}
			finally
			{
				// Closing in finally releases the connection whatever happens, and rolls back any
				// transaction still pending if the call threw.
				Connection.Close();
			}
		}
		#endregion
	}
}
