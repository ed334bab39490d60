/*
 * Runs stored procedure FTSP_250119 with EditMode, ID, ModuleID, LinkOpCode, OpCode and SortID
 * from CPara_250119, plus a second @ID entry described as a return value. The one-argument
 * overload opens a connection from CEnvironment, begins a transaction, calls the three-argument
 * overload and commits only on success. The three-argument overload rolls back on its own when an
 * accessor call throws. EditMode 0 goes through the query accessor, which returns rows; any other
 * value uses the edit accessor.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		public CRunReturn Run(CPara_250119 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				// The transaction is handed to the inner overload, which may roll it back;
				// committing only on success keeps a finished transaction from being committed.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);

				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
			
				return v_runreturn;
			}
		}

		public CRunReturn Run(CPara_250119 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isInsert = false;
			DataTable v_data = new DataTable();
			Hashtable v_description = new Hashtable();
			bool is_success = true;
			string error_msg = "";
			
			SqlParameter[] v_sqlpara = new SqlParameter[7];
			if (v_para.EditMode == 0) 
			{
				isInsert = true;
			}

			v_sqlpara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlpara[0].Value = v_para.EditMode;

			// The first @ID is described as InputOutput and carries v_para.ID into the call.
			v_sqlpara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_sqlpara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sqlpara[1].Value = v_para.ID;

			v_sqlpara[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_sqlpara[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_sqlpara[2].Value = v_para.ModuleID;

			v_sqlpara[3] = new SqlParameter("@LinkOpCode", v_para.ParaDescription["LinkOpCode", ParameterDirection.Input].DataType);
			v_sqlpara[3].Direction = v_para.ParaDescription["LinkOpCode", ParameterDirection.Input].IoType;
			v_sqlpara[3].Value = v_para.LinkOpCode;

			v_sqlpara[4] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_sqlpara[4].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sqlpara[4].Value = v_para.OpCode;

			v_sqlpara[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_sqlpara[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlpara[5].Value = v_para.SortID;

			// The second @ID takes its type and direction from the ReturnValue description and is
			// given no Value.
			v_sqlpara[6] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			v_sqlpara[6].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

			if (isInsert)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[8];
					// After the copy the first @ID is para[2] and the second is para[7], with
					// para[0] kept for the return code.
					if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;
					v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250119", para, v_connection, v_transaction, ref v_description);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}
			}
			else
			{
				SqlParameter[] para = new SqlParameter[8];
				if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Only the description table comes back here, so the result's DataTable is
					// empty on this path.
					v_description = CSqlServerDataEditAcess.Instance().Run("FTSP_250119", para, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}				
			}
			
			CRunReturn return_value = new CRunReturn(is_success, error_msg, v_data, v_description);

			// Skips the rollback when there is no transaction or it is already finished, which
			// shows as a null Connection.
			if (!return_value.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return return_value;
		}
	}
}
