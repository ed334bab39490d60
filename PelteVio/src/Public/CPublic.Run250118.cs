/*
 * Runs stored procedure FTSP_250118 with sixteen values from CPara_250118. The one-argument
 * overload owns the connection and transaction: it opens a connection from CEnvironment's current
 * connection string, begins a transaction, calls the three-argument overload and commits only on
 * success. The three-argument overload can also run inside a larger transaction. It builds typed
 * parameters from ParaDescription, prepends a return-code parameter, and uses the query accessor
 * when EditMode is 0 and the edit accessor otherwise. A caught exception produces a failed result
 * and a rollback.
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
		public CRunReturn Run(CPara_250118 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Open must come before BeginTransaction, which needs an open connection.
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload reports a failed accessor call through IsSuccess instead of
				// throwing, so the commit below is skipped and the rollback has already happened.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);

				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
			
				return v_runreturn;
			}
		}

		public CRunReturn Run(CPara_250118 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isInsert = false;
			DataTable v_data = new DataTable();
			Hashtable v_description = new Hashtable();
			bool is_success = true;
			string error_msg = "";
			
			// Sixteen slots for indexes 0 to 15; para below has 17 to leave room for the return
			// code.
			SqlParameter[] v_sqlpara = new SqlParameter[16];
			if (v_para.EditMode == 0) 
			{
				isInsert = true;
			}

			v_sqlpara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlpara[0].Value = v_para.EditMode;

			// PID is the one entry described as InputOutput; every other field here uses its Input
			// description.
			v_sqlpara[1] = new SqlParameter("@PID", v_para.ParaDescription["PID", ParameterDirection.InputOutput].DataType);
			v_sqlpara[1].Direction = v_para.ParaDescription["PID", ParameterDirection.InputOutput].IoType;
			v_sqlpara[1].Value = v_para.PID;

			v_sqlpara[2] = new SqlParameter("@PowerID", v_para.ParaDescription["PowerID", ParameterDirection.Input].DataType);
			v_sqlpara[2].Direction = v_para.ParaDescription["PowerID", ParameterDirection.Input].IoType;
			v_sqlpara[2].Value = v_para.PowerID;

			v_sqlpara[3] = new SqlParameter("@PowerName", v_para.ParaDescription["PowerName", ParameterDirection.Input].DataType);
			v_sqlpara[3].Direction = v_para.ParaDescription["PowerName", ParameterDirection.Input].IoType;
			v_sqlpara[3].Value = v_para.PowerName;

			v_sqlpara[4] = new SqlParameter("@ChildNo", v_para.ParaDescription["ChildNo", ParameterDirection.Input].DataType);
			v_sqlpara[4].Direction = v_para.ParaDescription["ChildNo", ParameterDirection.Input].IoType;
			v_sqlpara[4].Value = v_para.ChildNo;

			v_sqlpara[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_sqlpara[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlpara[5].Value = v_para.SortID;

			v_sqlpara[6] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_sqlpara[6].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_sqlpara[6].Value = v_para.Status;

			v_sqlpara[7] = new SqlParameter("@CanGetOtherNo", v_para.ParaDescription["CanGetOtherNo", ParameterDirection.Input].DataType);
			v_sqlpara[7].Direction = v_para.ParaDescription["CanGetOtherNo", ParameterDirection.Input].IoType;
			v_sqlpara[7].Value = v_para.CanGetOtherNo;

			// DesTable, DesField, DesTypeField and DesTypeValue sit at indexes 8 to 11 and move to
			// para[9] through para[12] after the copy.
			v_sqlpara[8] = new SqlParameter("@DesTable", v_para.ParaDescription["DesTable", ParameterDirection.Input].DataType);
			v_sqlpara[8].Direction = v_para.ParaDescription["DesTable", ParameterDirection.Input].IoType;
			v_sqlpara[8].Value = v_para.DesTable;

			v_sqlpara[9] = new SqlParameter("@DesField", v_para.ParaDescription["DesField", ParameterDirection.Input].DataType);
			v_sqlpara[9].Direction = v_para.ParaDescription["DesField", ParameterDirection.Input].IoType;
			v_sqlpara[9].Value = v_para.DesField;

			v_sqlpara[10] = new SqlParameter("@DesTypeField", v_para.ParaDescription["DesTypeField", ParameterDirection.Input].DataType);
			v_sqlpara[10].Direction = v_para.ParaDescription["DesTypeField", ParameterDirection.Input].IoType;
			v_sqlpara[10].Value = v_para.DesTypeField;

			v_sqlpara[11] = new SqlParameter("@DesTypeValue", v_para.ParaDescription["DesTypeValue", ParameterDirection.Input].DataType);
			v_sqlpara[11].Direction = v_para.ParaDescription["DesTypeValue", ParameterDirection.Input].IoType;
			v_sqlpara[11].Value = v_para.DesTypeValue;

			v_sqlpara[12] = new SqlParameter("@UseModuleID", v_para.ParaDescription["UseModuleID", ParameterDirection.Input].DataType);
			v_sqlpara[12].Direction = v_para.ParaDescription["UseModuleID", ParameterDirection.Input].IoType;
			v_sqlpara[12].Value = v_para.UseModuleID;

			v_sqlpara[13] = new SqlParameter("@AutoNumMode", v_para.ParaDescription["AutoNumMode", ParameterDirection.Input].DataType);
			v_sqlpara[13].Direction = v_para.ParaDescription["AutoNumMode", ParameterDirection.Input].IoType;
			v_sqlpara[13].Value = v_para.AutoNumMode;

			v_sqlpara[14] = new SqlParameter("@AutoCreateMode", v_para.ParaDescription["AutoCreateMode", ParameterDirection.Input].DataType);
			v_sqlpara[14].Direction = v_para.ParaDescription["AutoCreateMode", ParameterDirection.Input].IoType;
			v_sqlpara[14].Value = v_para.AutoCreateMode;

			// PowerType, at index 15, is the last entry and becomes para[16].
			v_sqlpara[15] = new SqlParameter("@PowerType", v_para.ParaDescription["PowerType", ParameterDirection.Input].DataType);
			v_sqlpara[15].Direction = v_para.ParaDescription["PowerType", ParameterDirection.Input].IoType;
			v_sqlpara[15].Value = v_para.PowerType;

			if (isInsert)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[17];
					// Copying to index 1 shifts each entry up one place, keeping para[0] for the
					// return code.
					if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;
					// Returns the result rows and may fill v_description through the ref argument.
					v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250118", para, v_connection, v_transaction, ref v_description);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}
			}
			else
			{
				// Built outside the try, unlike in the insert branch, so only the call below is
				// guarded.
				SqlParameter[] para = new SqlParameter[17];
				if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Replaces the empty description table; v_data remains empty on this path.
					v_description = CSqlServerDataEditAcess.Instance().Run("FTSP_250118", para, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}				
			}
			
			// IsSuccess reflects only whether an accessor call threw; the @tradesysreturn value is
			// not examined here.
			CRunReturn return_value = new CRunReturn(is_success, error_msg, v_data, v_description);

			// Connection is null once a transaction has been committed or rolled back, so this
			// skips finished transactions.
			if (!return_value.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return return_value;
		}
	}
}
