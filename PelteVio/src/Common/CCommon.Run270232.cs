/*
 * Calls the stored procedure FTSP_270232 with six values taken from a CPara_270232, using a
 * connection and transaction that the caller supplies. An EditMode of 0 sends the call through the
 * query accessor, which returns rows plus output values. Any other EditMode goes through the edit
 * accessor, which returns only output values. Each parameter's SQL type and direction come from
 * the parameter object's ParaDescription, looked up by name and direction. Exceptions from either
 * accessor become a failed CRunReturn, and a failure rolls back the supplied transaction.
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

	// 本数据组件，所调用的存储过程为“FTSP_270232”。
	public partial class CCommon
	{

		#region 执行数据组件

		// 执行数据库或数据文件操作逻辑
		public CRunReturn Run(CPara_270232 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The defaults describe a successful call with an empty table and no outputs, and the
			// branches below overwrite only what they produce.
			bool v_readonly = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_outputParameter = new Hashtable();
			bool v_isSuccess = true;
			string v_irrMessage = "";

			SqlParameter[] v_vSqlParameter = new SqlParameter[6];

			// Only EditMode 0 counts as a read; every other value, including negatives, is treated
			// as a change.
			if (v_para.EditMode == 0)//数据库查询
				v_readonly = true;

			//造存储过程的输入数据流
			v_vSqlParameter[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_vSqlParameter[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_vSqlParameter[0].Value = v_para.EditMode;
			// ID is looked up with InputOutput rather than Input, so ParaDescription must hold its
			// entry under that direction or this lookup uses a different key from the other five.
			v_vSqlParameter[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_vSqlParameter[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_vSqlParameter[1].Value = v_para.ID;
			v_vSqlParameter[2] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_vSqlParameter[2].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_vSqlParameter[2].Value = v_para.FieldName;
			v_vSqlParameter[3] = new SqlParameter("@FieldDesc", v_para.ParaDescription["FieldDesc", ParameterDirection.Input].DataType);
			v_vSqlParameter[3].Direction = v_para.ParaDescription["FieldDesc", ParameterDirection.Input].IoType;
			v_vSqlParameter[3].Value = v_para.FieldDesc;
			v_vSqlParameter[4] = new SqlParameter("@PaySub", v_para.ParaDescription["PaySub", ParameterDirection.Input].DataType);
			v_vSqlParameter[4].Direction = v_para.ParaDescription["PaySub", ParameterDirection.Input].IoType;
			v_vSqlParameter[4].Value = v_para.PaySub;
			v_vSqlParameter[5] = new SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
			v_vSqlParameter[5].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
			v_vSqlParameter[5].Value = v_para.SortId;

			//造存储过程的返回值及输出数据流
			if (v_readonly)
			{
				try
				{//取数据
					// Seven slots: CopyTo with offset 1 moves the six inputs into slots 1 to 6,
					// which leaves slot 0 free for the return value.
					SqlParameter[] v_querySqlParameter = new SqlParameter[7];
					if (v_vSqlParameter.Length > 0)
						v_vSqlParameter.CopyTo(v_querySqlParameter, 1);
					v_querySqlParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_querySqlParameter[0].Direction = ParameterDirection.ReturnValue;
					// v_outputParameter is passed by ref so the query accessor can fill it with
					// output values alongside the returned table.
					v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270232", v_querySqlParameter, v_connection, v_transaction, ref v_outputParameter);
				}
				catch (Exception e)
				{
					v_isSuccess = false;
					v_irrMessage = e.Message;
				}
			}
			else
			{
				// This array is built before the try, so only exceptions from the accessor call
				// are turned into a failed result here.
				SqlParameter[] v_editSqlParameter = new SqlParameter[7];
				if (v_vSqlParameter.Length > 0)
					v_vSqlParameter.CopyTo(v_editSqlParameter, 1);
				v_editSqlParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_editSqlParameter[0].Direction = ParameterDirection.ReturnValue;
				try
				{//更改数据库
					// The edit accessor's hashtable replaces the empty one, and the data table
					// stays empty on this path.
					v_outputParameter = CSqlServerDataEditAcess.Instance().Run("FTSP_270232", v_editSqlParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_isSuccess = false;
					v_irrMessage = e.Message;
				}
			}


			CRunReturn v_returns = new CRunReturn(v_isSuccess, v_irrMessage, v_dataTable, v_outputParameter);

			// Rollback happens only when a transaction was given and still has a connection;
			// SqlTransaction reports a null Connection once it has been committed or rolled back,
			// so a finished transaction is skipped.
			if (!v_returns.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return v_returns;
		}

		#endregion
	}
}
