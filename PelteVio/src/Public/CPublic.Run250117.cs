/*
 * Runs stored procedure FTSP_250117 with twenty-two values from CPara_250117, either in its own
 * transaction or in one supplied by the caller. The one-argument overload opens a connection from
 * CEnvironment's current connection string, begins a transaction, runs the three-argument overload
 * and commits only on success. The three-argument overload pairs each value with the type and
 * direction in ParaDescription and prepends a return-code parameter. It uses the query accessor
 * when EditMode is 0 and the edit accessor otherwise. A caught exception yields a failed
 * CRunReturn and a rollback.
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
		public CRunReturn Run(CPara_250117 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);

				// No rollback is needed here on failure, because the three-argument overload has
				// already rolled back before the connection is disposed.
				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
			
				return v_runreturn;
			}
		}

		public CRunReturn Run(CPara_250117 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isInsert = false;
			DataTable v_data = new DataTable();
			Hashtable v_description = new Hashtable();
			bool is_success = true;
			string error_msg = "";
			
			// The size must equal the number of assignments below (22, indexes 0 to 21) and stay
			// one less than para's 23.
			SqlParameter[] v_sqlpara = new SqlParameter[22];
			// Only exactly 0 selects the query path; 1, -1 or any other value selects the edit
			// path.
			if (v_para.EditMode == 0) 
			{
				isInsert = true;
			}

			// The ParaDescription key combines the field name and a direction, but the Direction
			// actually set is the entry's IoType.
			v_sqlpara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlpara[0].Value = v_para.EditMode;

			// ID is looked up under InputOutput, so its type comes from a different
			// ParaDescription entry than the Input fields around it.
			v_sqlpara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_sqlpara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sqlpara[1].Value = v_para.ID;

			v_sqlpara[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_sqlpara[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_sqlpara[2].Value = v_para.ModuleID;

			v_sqlpara[3] = new SqlParameter("@CustomType", v_para.ParaDescription["CustomType", ParameterDirection.Input].DataType);
			v_sqlpara[3].Direction = v_para.ParaDescription["CustomType", ParameterDirection.Input].IoType;
			v_sqlpara[3].Value = v_para.CustomType;

			v_sqlpara[4] = new SqlParameter("@FuncID", v_para.ParaDescription["FuncID", ParameterDirection.Input].DataType);
			v_sqlpara[4].Direction = v_para.ParaDescription["FuncID", ParameterDirection.Input].IoType;
			v_sqlpara[4].Value = v_para.FuncID;

			v_sqlpara[5] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			v_sqlpara[5].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
			v_sqlpara[5].Value = v_para.TableName;

			v_sqlpara[6] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_sqlpara[6].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_sqlpara[6].Value = v_para.FieldName;

			v_sqlpara[7] = new SqlParameter("@DataType", v_para.ParaDescription["DataType", ParameterDirection.Input].DataType);
			v_sqlpara[7].Direction = v_para.ParaDescription["DataType", ParameterDirection.Input].IoType;
			v_sqlpara[7].Value = v_para.DataType;

			v_sqlpara[8] = new SqlParameter("@DefaultValue", v_para.ParaDescription["DefaultValue", ParameterDirection.Input].DataType);
			v_sqlpara[8].Direction = v_para.ParaDescription["DefaultValue", ParameterDirection.Input].IoType;
			v_sqlpara[8].Value = v_para.DefaultValue;

			v_sqlpara[9] = new SqlParameter("@Caption", v_para.ParaDescription["Caption", ParameterDirection.Input].DataType);
			v_sqlpara[9].Direction = v_para.ParaDescription["Caption", ParameterDirection.Input].IoType;
			v_sqlpara[9].Value = v_para.Caption;

			v_sqlpara[10] = new SqlParameter("@DataLen", v_para.ParaDescription["DataLen", ParameterDirection.Input].DataType);
			v_sqlpara[10].Direction = v_para.ParaDescription["DataLen", ParameterDirection.Input].IoType;
			v_sqlpara[10].Value = v_para.DataLen;

			v_sqlpara[11] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_sqlpara[11].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlpara[11].Value = v_para.SortID;

			v_sqlpara[12] = new SqlParameter("@SaveLastValue", v_para.ParaDescription["SaveLastValue", ParameterDirection.Input].DataType);
			v_sqlpara[12].Direction = v_para.ParaDescription["SaveLastValue", ParameterDirection.Input].IoType;
			v_sqlpara[12].Value = v_para.SaveLastValue;

			v_sqlpara[13] = new SqlParameter("@SaveLastIndex", v_para.ParaDescription["SaveLastIndex", ParameterDirection.Input].DataType);
			v_sqlpara[13].Direction = v_para.ParaDescription["SaveLastIndex", ParameterDirection.Input].IoType;
			v_sqlpara[13].Value = v_para.SaveLastIndex;

			v_sqlpara[14] = new SqlParameter("@ReadOnly", v_para.ParaDescription["ReadOnly", ParameterDirection.Input].DataType);
			v_sqlpara[14].Direction = v_para.ParaDescription["ReadOnly", ParameterDirection.Input].IoType;
			v_sqlpara[14].Value = v_para.ReadOnly;

			v_sqlpara[15] = new SqlParameter("@HideField", v_para.ParaDescription["HideField", ParameterDirection.Input].DataType);
			v_sqlpara[15].Direction = v_para.ParaDescription["HideField", ParameterDirection.Input].IoType;
			v_sqlpara[15].Value = v_para.HideField;

			v_sqlpara[16] = new SqlParameter("@CheckZero", v_para.ParaDescription["CheckZero", ParameterDirection.Input].DataType);
			v_sqlpara[16].Direction = v_para.ParaDescription["CheckZero", ParameterDirection.Input].IoType;
			v_sqlpara[16].Value = v_para.CheckZero;

			// Each bound value is sent beside its enable flag; this code passes both whatever the
			// flag holds and does no range check itself.
			v_sqlpara[17] = new SqlParameter("@MinValueEnable", v_para.ParaDescription["MinValueEnable", ParameterDirection.Input].DataType);
			v_sqlpara[17].Direction = v_para.ParaDescription["MinValueEnable", ParameterDirection.Input].IoType;
			v_sqlpara[17].Value = v_para.MinValueEnable;

			v_sqlpara[18] = new SqlParameter("@MinValue", v_para.ParaDescription["MinValue", ParameterDirection.Input].DataType);
			v_sqlpara[18].Direction = v_para.ParaDescription["MinValue", ParameterDirection.Input].IoType;
			v_sqlpara[18].Value = v_para.MinValue;

			v_sqlpara[19] = new SqlParameter("@MaxValueEnable", v_para.ParaDescription["MaxValueEnable", ParameterDirection.Input].DataType);
			v_sqlpara[19].Direction = v_para.ParaDescription["MaxValueEnable", ParameterDirection.Input].IoType;
			v_sqlpara[19].Value = v_para.MaxValueEnable;

			v_sqlpara[20] = new SqlParameter("@MaxValue", v_para.ParaDescription["MaxValue", ParameterDirection.Input].DataType);
			v_sqlpara[20].Direction = v_para.ParaDescription["MaxValue", ParameterDirection.Input].IoType;
			v_sqlpara[20].Value = v_para.MaxValue;

			// DictInputKind, at index 21, becomes para[22], the last slot of the arrays built
			// below.
			v_sqlpara[21] = new SqlParameter("@DictInputKind", v_para.ParaDescription["DictInputKind", ParameterDirection.Input].DataType);
			v_sqlpara[21].Direction = v_para.ParaDescription["DictInputKind", ParameterDirection.Input].IoType;
			v_sqlpara[21].Value = v_para.DictInputKind;

			if (isInsert)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[23];
					// CopyTo starts at index 1, so v_sqlpara[i] ends up at para[i + 1]; the Length
					// check always passes for this fixed 22-slot array.
					if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the result table and may replace v_description
					// through the ref argument.
					v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250117", para, v_connection, v_transaction, ref v_description);
				}
				catch (Exception ex)
				{
					// Only the exception message is kept; the stack trace and inner exceptions are
					// dropped.
					is_success = false;
					error_msg = ex.Message;
				}
			}
			else
			{
				// Here the array is built outside the try, so only the accessor call is guarded.
				SqlParameter[] para = new SqlParameter[23];
				if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns only the description table, so v_data stays the
					// empty table created at the top.
					v_description = CSqlServerDataEditAcess.Instance().Run("FTSP_250117", para, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}				
			}
			
			// On failure the DataTable is still the empty one created at the top, since the
			// throwing call never assigned it.
			CRunReturn return_value = new CRunReturn(is_success, error_msg, v_data, v_description);

			// The Connection check skips transactions already committed or rolled back, because
			// their Connection is null.
			if (!return_value.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return return_value;
		}
	}
}
