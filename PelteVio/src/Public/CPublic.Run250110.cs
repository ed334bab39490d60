/*
 * Runs stored procedure FTSP_250110 inside a connection and transaction supplied by the caller.
 * Each parameter takes its type and direction from the ParaDescription entry for its field name.
 * An EditMode of 0 sends the call through the query accessor, which returns a DataTable and fills
 * the description table by reference; any other value uses the edit accessor, which returns only
 * the description table. An exception from either accessor becomes a failed CRunReturn carrying
 * the exception message, and the transaction is rolled back before returning.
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
		public CRunReturn Run(CPara_250110 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isInsert = false;
			DataTable v_data = new DataTable();
			Hashtable v_description = new Hashtable();
			bool is_success = true;
			string error_msg = "";
			
			// Seven slots, one per parameter below; adding a parameter means raising this size and
			// the size of para together.
			SqlParameter[] v_sqlpara = new SqlParameter[7];
			if (v_para.EditMode == 0) 
			{
				isInsert = true;
			}

			v_sqlpara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlpara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlpara[0].Value = v_para.EditMode;

			v_sqlpara[1] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.InputOutput].DataType);
			v_sqlpara[1].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.InputOutput].IoType;
			v_sqlpara[1].Value = v_para.SchemeID;

			v_sqlpara[2] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
			v_sqlpara[2].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
			v_sqlpara[2].Value = v_para.SchemeName;

			v_sqlpara[3] = new SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
			v_sqlpara[3].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
			v_sqlpara[3].Value = v_para.SchemeType;

			v_sqlpara[4] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.Input].DataType);
			v_sqlpara[4].Direction = v_para.ParaDescription["Summary", ParameterDirection.Input].IoType;
			v_sqlpara[4].Value = v_para.Summary;

			v_sqlpara[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_sqlpara[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlpara[5].Value = v_para.SortID;

			// This second @SchemeID entry takes its type and direction from the ReturnValue
			// description and is given no Value.
			v_sqlpara[6] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.ReturnValue].DataType);
			v_sqlpara[6].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.ReturnValue].IoType;

			if (isInsert)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[8];
					// CopyTo shifts each entry up one place, so @EditMode lands in para[1] and the
					// ReturnValue @SchemeID in para[7], leaving para[0] for the return code.
					if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;
					v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250110", para, v_connection, v_transaction, ref v_description);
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
					v_description = CSqlServerDataEditAcess.Instance().Run("FTSP_250110", para, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}				
			}
			
			CRunReturn return_value = new CRunReturn(is_success, error_msg, v_data, v_description);

			// A committed or rolled-back SqlTransaction reports a null Connection, so this check
			// avoids rolling back twice.
			if (!return_value.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return return_value;
		}
	}
}
