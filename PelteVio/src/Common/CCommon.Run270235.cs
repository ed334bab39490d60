/*
 * Calls the stored procedure FTSP_270235 with twenty values taken from a CPara_270235. The
 * one-argument overload opens its own connection and transaction, delegates to the three-argument
 * overload, and commits only on success. The three-argument overload maps each value to a
 * SqlParameter whose type and direction come from ParaDescription. With EditMode 0 it reads rows
 * through the query accessor; otherwise it changes data through the edit accessor. In both cases
 * the return value sits in slot 0 ahead of the inputs. Failures are caught, reported in
 * CRunReturn, and roll back the transaction.
 */
#region using 

using System;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EvlaRa.DataLib;
using DataComponent.SqlServer;

#endregion

namespace PelteVio.Common
{
	/*=====================================================
	/*---------该文件由脚本自动生成，不允许修改!----------*/

	// 本数据组件，所调用的存储过程为“FTSP_270235”。
	public partial class CCommon
	{
		#region 执行数据组件
     
		// 执行数据库或数据文件操作逻辑
		public CRunReturn Run(CPara_270235 v_para) 
		{
			// The connection string comes from the environment's current connection, and the using
			// block closes the connection on every exit, including exceptions thrown by Open or
			// BeginTransaction.
			using(SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				// A single transaction covers the whole stored procedure call, so its changes
				// become visible only after the commit below.
				SqlTransaction v_tran = v_conn.BeginTransaction();
				CRunReturn v_return = this.Run(v_para,v_conn,v_tran);
				// On failure the three-argument overload has already rolled back, so this method
				// only commits and never rolls back itself.
				if(v_return.IsSuccess)
					v_tran.Commit();
				return v_return;
			}
		}
		// 执行数据库或数据文件操作逻辑
		public CRunReturn Run(CPara_270235 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
		{
			// The defaults describe a successful call with an empty table and no outputs, and each
			// branch below replaces only what it produces.
			bool v_readonly = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_outputParameter = new Hashtable();
			bool v_isSuccess = true;
			string v_irrMessage = "";

			// Twenty inputs, one per field copied from v_para below; indexes 0 to 19 must stay in
			// step with the sizes of the two arrays built later.
			SqlParameter[] v_vSqlParameter = new SqlParameter[20];

			// Only EditMode 0 is a read; any other value, including negatives, takes the edit
			// path.
			if(v_para.EditMode == 0)//数据库查询
				v_readonly = true;

			//造存储过程的输入数据流
			v_vSqlParameter[0]= new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_vSqlParameter[0].Direction=v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_vSqlParameter[0].Value=v_para.EditMode;
			// ID is the one entry looked up under InputOutput, so ParaDescription must register it
			// with that direction for this key to resolve.
			v_vSqlParameter[1]= new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_vSqlParameter[1].Direction=v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_vSqlParameter[1].Value=v_para.ID;
			v_vSqlParameter[2]= new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
			v_vSqlParameter[2].Direction=v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
			v_vSqlParameter[2].Value=v_para.RecGUID;
			v_vSqlParameter[3]= new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_vSqlParameter[3].Direction=v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_vSqlParameter[3].Value=v_para.ModuleID;
			// The lookup key and parameter name use the exact spellings written here, such as
			// BIllID, and the same holds for CalGw and SortID further down.
			v_vSqlParameter[4]= new SqlParameter("@BIllID",v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType);
			v_vSqlParameter[4].Direction=v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
			v_vSqlParameter[4].Value=v_para.BIllID;
			v_vSqlParameter[5]= new SqlParameter("@ContainerSysNO",v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].DataType);
			v_vSqlParameter[5].Direction=v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].IoType;
			v_vSqlParameter[5].Value=v_para.ContainerSysNO;
			v_vSqlParameter[6]= new SqlParameter("@ContainerType",v_para.ParaDescription["ContainerType", ParameterDirection.Input].DataType);
			v_vSqlParameter[6].Direction=v_para.ParaDescription["ContainerType", ParameterDirection.Input].IoType;
			v_vSqlParameter[6].Value=v_para.ContainerType;
			v_vSqlParameter[7]= new SqlParameter("@Sealno",v_para.ParaDescription["Sealno", ParameterDirection.Input].DataType);
			v_vSqlParameter[7].Direction=v_para.ParaDescription["Sealno", ParameterDirection.Input].IoType;
			v_vSqlParameter[7].Value=v_para.Sealno;
			v_vSqlParameter[8]= new SqlParameter("@ContainerNO",v_para.ParaDescription["ContainerNO", ParameterDirection.Input].DataType);
			v_vSqlParameter[8].Direction=v_para.ParaDescription["ContainerNO", ParameterDirection.Input].IoType;
			v_vSqlParameter[8].Value=v_para.ContainerNO;
			v_vSqlParameter[9]= new SqlParameter("@Memo",v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
			v_vSqlParameter[9].Direction=v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			v_vSqlParameter[9].Value=v_para.Memo;
			v_vSqlParameter[10]= new SqlParameter("@TotalQty",v_para.ParaDescription["TotalQty", ParameterDirection.Input].DataType);
			v_vSqlParameter[10].Direction=v_para.ParaDescription["TotalQty", ParameterDirection.Input].IoType;
			v_vSqlParameter[10].Value=v_para.TotalQty;
			v_vSqlParameter[11]= new SqlParameter("@TotalNum",v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
			v_vSqlParameter[11].Direction=v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
			v_vSqlParameter[11].Value=v_para.TotalNum;
			v_vSqlParameter[12]= new SqlParameter("@TotalMeas",v_para.ParaDescription["TotalMeas", ParameterDirection.Input].DataType);
			v_vSqlParameter[12].Direction=v_para.ParaDescription["TotalMeas", ParameterDirection.Input].IoType;
			v_vSqlParameter[12].Value=v_para.TotalMeas;
			v_vSqlParameter[13]= new SqlParameter("@TotalGW",v_para.ParaDescription["TotalGW", ParameterDirection.Input].DataType);
			v_vSqlParameter[13].Direction=v_para.ParaDescription["TotalGW", ParameterDirection.Input].IoType;
			v_vSqlParameter[13].Value=v_para.TotalGW;
			v_vSqlParameter[14]= new SqlParameter("@TotalNW",v_para.ParaDescription["TotalNW", ParameterDirection.Input].DataType);
			v_vSqlParameter[14].Direction=v_para.ParaDescription["TotalNW", ParameterDirection.Input].IoType;
			v_vSqlParameter[14].Value=v_para.TotalNW;
			v_vSqlParameter[15]= new SqlParameter("@CalGw",v_para.ParaDescription["CalGw", ParameterDirection.Input].DataType);
			v_vSqlParameter[15].Direction=v_para.ParaDescription["CalGw", ParameterDirection.Input].IoType;
			v_vSqlParameter[15].Value=v_para.CalGw;
			v_vSqlParameter[16]= new SqlParameter("@CalNW",v_para.ParaDescription["CalNW", ParameterDirection.Input].DataType);
			v_vSqlParameter[16].Direction=v_para.ParaDescription["CalNW", ParameterDirection.Input].IoType;
			v_vSqlParameter[16].Value=v_para.CalNW;
			v_vSqlParameter[17]= new SqlParameter("@CalMeas",v_para.ParaDescription["CalMeas", ParameterDirection.Input].DataType);
			v_vSqlParameter[17].Direction=v_para.ParaDescription["CalMeas", ParameterDirection.Input].IoType;
			v_vSqlParameter[17].Value=v_para.CalMeas;
			v_vSqlParameter[18]= new SqlParameter("@SizeRange",v_para.ParaDescription["SizeRange", ParameterDirection.Input].DataType);
			v_vSqlParameter[18].Direction=v_para.ParaDescription["SizeRange", ParameterDirection.Input].IoType;
			v_vSqlParameter[18].Value=v_para.SizeRange;
			v_vSqlParameter[19]= new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_vSqlParameter[19].Direction=v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_vSqlParameter[19].Value=v_para.SortID;

			//造存储过程的返回值及输出数据流
			if(v_readonly)
			{
				try
				{//取数据
					// 21 is the 20 inputs plus the return value: CopyTo with offset 1 fills slots
					// 1 to 20 and leaves slot 0 for @tradesysreturn. Adding an input means growing
					// both this size and the 20 above.
					SqlParameter[] v_querySqlParameter = new SqlParameter[21];
					if(v_vSqlParameter.Length > 0)
						v_vSqlParameter.CopyTo(v_querySqlParameter,1);
					v_querySqlParameter[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_querySqlParameter[0].Direction=ParameterDirection.ReturnValue;
					// v_outputParameter is passed by ref so the query accessor can fill output
					// values alongside the returned rows.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270235",v_querySqlParameter, v_connection, v_transaction, ref v_outputParameter);
				}
				catch(Exception e)
				{
					// Only the message is kept, and v_dataTable stays the empty table made at the
					// start.
					v_isSuccess = false;
					v_irrMessage =e.Message;
				}
			}
			else
			{
				// This array is built outside the try, so only exceptions from the accessor call
				// are caught on this path.
				SqlParameter[] v_editSqlParameter = new SqlParameter[21];
				if(v_vSqlParameter.Length > 0)
					v_vSqlParameter.CopyTo(v_editSqlParameter,1);
				v_editSqlParameter[0]= new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_editSqlParameter[0].Direction=ParameterDirection.ReturnValue;
				try
				{//更改数据库
					// The edit accessor returns the outputs hashtable, and no rows are read on
					// this path, so the returned table stays empty.
					v_outputParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_270235",v_editSqlParameter, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					// The exception is swallowed here; the caller learns of it only through
					// IsSuccess and the message.
					v_isSuccess = false;
					v_irrMessage =e.Message;
				}
			}

			
			// The table and hashtable passed here are never null, even when the call failed.
			CRunReturn v_returns = new CRunReturn(v_isSuccess, v_irrMessage, v_dataTable, v_outputParameter);

			// A committed or rolled-back SqlTransaction reports a null Connection, so this check
			// rolls back only a live transaction that the caller supplied.
			if(!v_returns.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return v_returns;
		}

		#endregion
	}
}
