/*
 * Runs stored procedure FTSP_250115 with four input values from CPara_250115. The one-argument
 * overload opens a connection from CEnvironment's current connection string, begins a transaction,
 * delegates to the three-argument overload and commits only when the result reports success. On
 * failure the three-argument overload has already rolled back, and the using block disposes the
 * connection in both cases.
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
		public CRunReturn Run(CPara_250115 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Passing the same transaction lets the inner rollback and the commit below act on
				// one unit of work.
				CRunReturn v_runreturn = Run(v_para, v_connection, v_transaction);

				if(v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}
			
				return v_runreturn;
			}
		}

		public CRunReturn Run(CPara_250115 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool isInsert = false;
			DataTable v_data = new DataTable();
			Hashtable v_description = new Hashtable();
			bool is_success = true;
			string error_msg = "";
			
			// With no EditMode in this parameter set, isInsert keeps its initial false, so the
			// call goes through the edit accessor and the result's DataTable stays empty.
			SqlParameter[] v_sqlpara = new SqlParameter[4];
			v_sqlpara[0] = new SqlParameter("@CustomID", v_para.ParaDescription["CustomID", ParameterDirection.Input].DataType);
			v_sqlpara[0].Direction = v_para.ParaDescription["CustomID", ParameterDirection.Input].IoType;
			v_sqlpara[0].Value = v_para.CustomID;

			v_sqlpara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_sqlpara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_sqlpara[1].Value = v_para.ID;

			v_sqlpara[2] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
			v_sqlpara[2].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
			v_sqlpara[2].Value = v_para.Color;

			v_sqlpara[3] = new SqlParameter("@NoRecInsert", v_para.ParaDescription["NoRecInsert", ParameterDirection.Input].DataType);
			v_sqlpara[3].Direction = v_para.ParaDescription["NoRecInsert", ParameterDirection.Input].IoType;
			v_sqlpara[3].Value = v_para.NoRecInsert;

			if (isInsert)
			{
				try
				{
					SqlParameter[] para = new SqlParameter[5];
					if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
					para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					para[0].Direction = ParameterDirection.ReturnValue;
					v_data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250115", para, v_connection, v_transaction, ref v_description);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}
			}
			else
			{
				// Index 0 holds the return-code parameter, and indexes 1 to 4 receive the four
				// values copied from v_sqlpara.
				SqlParameter[] para = new SqlParameter[5];
				if (v_sqlpara.Length > 0) { v_sqlpara.CopyTo(para, 1); };
				para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Exceptions here are caught below, so a database error reaches the caller
					// only as IsSuccess false plus the message.
					v_description = CSqlServerDataEditAcess.Instance().Run("FTSP_250115", para, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					is_success = false;
					error_msg = ex.Message;
				}				
			}
			
			CRunReturn return_value = new CRunReturn(is_success, error_msg, v_data, v_description);

			// Skips the rollback when the transaction is null or already finished; a finished
			// transaction has a null Connection.
			if (!return_value.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}

			return return_value;
		}
	}
}
