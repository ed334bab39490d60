/*
 * Runs a set of stored procedures named FTSP_250023 to FTSP_250029, with one pair of Run overloads
 * for each parameter class. Each short overload opens its own connection from the environment's
 * connection string, in most cases begins a transaction, and hands them to the three-argument
 * overload. That overload builds an SqlParameter array from the parameter object's description and
 * values, and puts a return-code parameter in front of it. It then calls either the query accessor
 * or the edit accessor and wraps the outcome in a CRunReturn. The short overload commits when that
 * outcome reports success, and the inner overload rolls back a still-live transaction when it
 * reports failure.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

using EvlaRa.WebAppPlat;

using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio
{
	namespace Public
	{
		public partial class CPublic
		{

		/// <summary>
		/// Calls FTSP_250023 on the caller's connection and transaction. SchemeID is the only value
		/// sent; the four other parameters are declared for the procedure to fill. Exceptions from
		/// the procedure call are caught and turned into a CRunReturn whose IsSuccess is false and
		/// whose message is the exception text. The caller owns the commit.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250023 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// This flag picks the accessor: true sends the call to the query accessor, which
			// returns a DataTable, and false sends it to the edit accessor, which returns only a
			// Hashtable. Here it is set true and nothing changes it afterwards.
			bool v_bInTransactionEnvironment = true;
			// Starts as an empty table, so the returned CRunReturn carries a non-null table even
			// when the call throws before any assignment.
			DataTable v_Data = new DataTable();
			// Starts empty, so the result has a non-null output map on both paths, even when the
			// accessor call throws.
			Hashtable v_OutputValues = new Hashtable();
	
			// 内部变量
			bool v_bSuccess = true;
			// Stays empty on success and gets the exception's Message on failure.
			string v_szMessage = "";


			// 参数
			SqlParameter[] v_dbParems = new SqlParameter[5];
			// Each parameter takes its SqlDbType and its direction from ParaDescription, looked up
			// by the parameter name together with a direction key. SchemeID is read under the
			// Input key and is the only one given a Value.
			v_dbParems[0] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
			v_dbParems[0].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
			v_dbParems[0].Value = v_para.SchemeID;
			// BillType, SchemeName, IsDefault and IsPublic are looked up under the ReturnValue key
			// and get no Value. They are slots for the procedure to fill, not inputs.
			v_dbParems[1] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.ReturnValue].DataType);
			v_dbParems[1].Direction = v_para.ParaDescription["BillType", ParameterDirection.ReturnValue].IoType;
			v_dbParems[2] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.ReturnValue].DataType);
			v_dbParems[2].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.ReturnValue].IoType;
			v_dbParems[3] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.ReturnValue].DataType);
			v_dbParems[3].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.ReturnValue].IoType;
			v_dbParems[4] = new SqlParameter("@IsPublic", v_para.ParaDescription["IsPublic", ParameterDirection.ReturnValue].DataType);
			v_dbParems[4].Direction = v_para.ParaDescription["IsPublic", ParameterDirection.ReturnValue].IoType;

			// Query
			if(v_bInTransactionEnvironment)
			{
				try
				{
					// Slot 0 is kept for the return code, so the array is one longer than the
					// parameter list. The five parameters are copied into slots 1 to 5.
					SqlParameter[] v_dbParems_With_RET = new SqlParameter[6];
					if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
					// With ReturnValue direction, this parameter receives the integer that the
					// procedure returns.
					v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

					// v_OutputValues is passed by ref, so the accessor can replace the map. v_Data
					// is assigned only if Run returns normally; when it throws, the empty table
					// from above is kept.
					v_Data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250023", v_dbParems_With_RET, v_connection, v_transaction, ref v_OutputValues);	
				}
				catch(Exception ex)
				{
					// Any exception, whether from SQL Server or from the accessor, is swallowed
					// here and not rethrown. The failure reaches the caller only through IsSuccess
					// and the message.
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Edit
			if(!v_bInTransactionEnvironment)
			{
				// The edit path builds the same layout as the query path: the return-code
				// parameter in slot 0 and the procedure's parameters after it.
				SqlParameter[] v_dbParems_With_RET = new SqlParameter[6];
				if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
				v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor's Hashtable replaces v_OutputValues, and v_Data stays the
					// empty table on this path.
					v_OutputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250023", v_dbParems_With_RET, v_connection, v_transaction); 
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// The result bundles the success flag, the message, the table and the output map,
			// whichever path produced them.
			CRunReturn v_objResult = new CRunReturn(v_bSuccess, v_szMessage, v_Data, v_OutputValues);

			// Rollback if fail
			if (!v_objResult.IsSuccess)
			{
				// Rollback runs only when a transaction was passed and its Connection is not null.
				// A SqlTransaction drops its Connection once it has been committed or rolled back,
				// so this check avoids rolling back a finished transaction.
				if (v_transaction != null && v_transaction.Connection != null)
					// clear transaction if not catch db down timeout
					v_transaction.Rollback();
			}

			// On success the transaction is left open, and the caller decides whether to commit.
			return v_objResult;
		}

		/// <summary>
		/// Opens a fresh connection but passes a null transaction. Each statement the procedure
		/// runs is therefore committed by the server on its own, and the inner rollback step is
		/// skipped on failure. The using block disposes the connection once the result is returned.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250024 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				CRunReturn v_crr = Run(v_para, v_connection, null);

				return v_crr;
			}
		}

		/// <summary>
		/// Calls FTSP_250024 with 24 parameters taken from a CPara_250024. EditMode picks the
		/// accessor: 0 gives the query path and a result table, and any other value, such as 1,
		/// gives the edit path and only the output map.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250024 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Starts false; the EditMode test below sets it true only when EditMode is 0.
			bool v_bInTransactionEnvironment = false;
			DataTable v_Data = new DataTable();
			Hashtable v_OutputValues = new Hashtable();
	
			// 内部变量
			bool v_bSuccess = true;
			string v_szMessage = "";


			// 变量设置
			if (v_para.EditMode == 0) { v_bInTransactionEnvironment = true; }


			// 参数
			SqlParameter[] v_dbParems = new SqlParameter[24];
			// EditMode is also sent as the first procedure parameter, so the procedure sees the
			// same mode that chose the accessor.
			v_dbParems[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_dbParems[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_dbParems[0].Value = v_para.EditMode;
			// IDOut is looked up under the InputOutput key. It is sent with its current value, and
			// the procedure can write a new value into it.
			v_dbParems[1] = new SqlParameter("@IDOut", v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].DataType);
			v_dbParems[1].Direction = v_para.ParaDescription["IDOut", ParameterDirection.InputOutput].IoType;
			v_dbParems[1].Value = v_para.IDOut;
			// From ID through SpecialType, each parameter is an input copied from the property of
			// the same name on v_para. Its index here fixes its position in the array sent to the
			// accessor.
			v_dbParems[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			v_dbParems[2].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			v_dbParems[2].Value = v_para.ID;
			v_dbParems[3] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.Input].DataType);
			v_dbParems[3].Direction = v_para.ParaDescription["TableName", ParameterDirection.Input].IoType;
			v_dbParems[3].Value = v_para.TableName;
			v_dbParems[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_dbParems[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_dbParems[4].Value = v_para.FieldName;
			v_dbParems[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
			v_dbParems[5].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
			v_dbParems[5].Value = v_para.FieldCaption;
			v_dbParems[6] = new SqlParameter("@FieldType", v_para.ParaDescription["FieldType", ParameterDirection.Input].DataType);
			v_dbParems[6].Direction = v_para.ParaDescription["FieldType", ParameterDirection.Input].IoType;
			v_dbParems[6].Value = v_para.FieldType;
			v_dbParems[7] = new SqlParameter("@DictID", v_para.ParaDescription["DictID", ParameterDirection.Input].DataType);
			v_dbParems[7].Direction = v_para.ParaDescription["DictID", ParameterDirection.Input].IoType;
			v_dbParems[7].Value = v_para.DictID;
			v_dbParems[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_dbParems[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_dbParems[8].Value = v_para.SortID;
			v_dbParems[9] = new SqlParameter("@ListValue", v_para.ParaDescription["ListValue", ParameterDirection.Input].DataType);
			v_dbParems[9].Direction = v_para.ParaDescription["ListValue", ParameterDirection.Input].IoType;
			v_dbParems[9].Value = v_para.ListValue;
			v_dbParems[10] = new SqlParameter("@DictCName", v_para.ParaDescription["DictCName", ParameterDirection.Input].DataType);
			v_dbParems[10].Direction = v_para.ParaDescription["DictCName", ParameterDirection.Input].IoType;
			v_dbParems[10].Value = v_para.DictCName;
			v_dbParems[11] = new SqlParameter("@DefaultValue", v_para.ParaDescription["DefaultValue", ParameterDirection.Input].DataType);
			v_dbParems[11].Direction = v_para.ParaDescription["DefaultValue", ParameterDirection.Input].IoType;
			v_dbParems[11].Value = v_para.DefaultValue;
			v_dbParems[12] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
			v_dbParems[12].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
			v_dbParems[12].Value = v_para.SchemeID;
			v_dbParems[13] = new SqlParameter("@FieldInsert", v_para.ParaDescription["FieldInsert", ParameterDirection.Input].DataType);
			v_dbParems[13].Direction = v_para.ParaDescription["FieldInsert", ParameterDirection.Input].IoType;
			v_dbParems[13].Value = v_para.FieldInsert;
			v_dbParems[14] = new SqlParameter("@CreateProc", v_para.ParaDescription["CreateProc", ParameterDirection.Input].DataType);
			v_dbParems[14].Direction = v_para.ParaDescription["CreateProc", ParameterDirection.Input].IoType;
			v_dbParems[14].Value = v_para.CreateProc;
			v_dbParems[15] = new SqlParameter("@ProcName", v_para.ParaDescription["ProcName", ParameterDirection.Input].DataType);
			v_dbParems[15].Direction = v_para.ParaDescription["ProcName", ParameterDirection.Input].IoType;
			v_dbParems[15].Value = v_para.ProcName;
			v_dbParems[16] = new SqlParameter("@IsVirtual", v_para.ParaDescription["IsVirtual", ParameterDirection.Input].DataType);
			v_dbParems[16].Direction = v_para.ParaDescription["IsVirtual", ParameterDirection.Input].IoType;
			v_dbParems[16].Value = v_para.IsVirtual;
			v_dbParems[17] = new SqlParameter("@ControlType", v_para.ParaDescription["ControlType", ParameterDirection.Input].DataType);
			v_dbParems[17].Direction = v_para.ParaDescription["ControlType", ParameterDirection.Input].IoType;
			v_dbParems[17].Value = v_para.ControlType;
			v_dbParems[18] = new SqlParameter("@ControlStrings", v_para.ParaDescription["ControlStrings", ParameterDirection.Input].DataType);
			v_dbParems[18].Direction = v_para.ParaDescription["ControlStrings", ParameterDirection.Input].IoType;
			v_dbParems[18].Value = v_para.ControlStrings;
			v_dbParems[19] = new SqlParameter("@ParentIDDict", v_para.ParaDescription["ParentIDDict", ParameterDirection.Input].DataType);
			v_dbParems[19].Direction = v_para.ParaDescription["ParentIDDict", ParameterDirection.Input].IoType;
			v_dbParems[19].Value = v_para.ParentIDDict;
			v_dbParems[20] = new SqlParameter("@IsFix", v_para.ParaDescription["IsFix", ParameterDirection.Input].DataType);
			v_dbParems[20].Direction = v_para.ParaDescription["IsFix", ParameterDirection.Input].IoType;
			v_dbParems[20].Value = v_para.IsFix;
			v_dbParems[21] = new SqlParameter("@CaptionIsControl", v_para.ParaDescription["CaptionIsControl", ParameterDirection.Input].DataType);
			v_dbParems[21].Direction = v_para.ParaDescription["CaptionIsControl", ParameterDirection.Input].IoType;
			v_dbParems[21].Value = v_para.CaptionIsControl;
			v_dbParems[22] = new SqlParameter("@VisibleIsControl", v_para.ParaDescription["VisibleIsControl", ParameterDirection.Input].DataType);
			v_dbParems[22].Direction = v_para.ParaDescription["VisibleIsControl", ParameterDirection.Input].IoType;
			v_dbParems[22].Value = v_para.VisibleIsControl;
			v_dbParems[23] = new SqlParameter("@SpecialType", v_para.ParaDescription["SpecialType", ParameterDirection.Input].DataType);
			v_dbParems[23].Direction = v_para.ParaDescription["SpecialType", ParameterDirection.Input].IoType;
			v_dbParems[23].Value = v_para.SpecialType;


			// Query
			if(v_bInTransactionEnvironment)
			{
				try
				{
					// 24 parameters plus the return code make 25 slots, so the copy fills slots 1
					// to 24.
					SqlParameter[] v_dbParems_With_RET = new SqlParameter[25];
					if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
					v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

					// In query mode the procedure's result rows come back as v_Data, and the
					// output map can be replaced through ref.
					v_Data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250024", v_dbParems_With_RET, v_connection, v_transaction, ref v_OutputValues);	
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Edit
			if(!v_bInTransactionEnvironment)
			{
				// The edit path uses the same 25-slot layout, with the return code at index 0.
				SqlParameter[] v_dbParems_With_RET = new SqlParameter[25];
				if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
				v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// In edit mode only the Hashtable is kept, and v_Data stays empty.
					v_OutputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250024", v_dbParems_With_RET, v_connection, v_transaction); 
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Both paths end here, and the success flag decides whether rollback runs.
			CRunReturn v_objResult = new CRunReturn(v_bSuccess, v_szMessage, v_Data, v_OutputValues);

			// Rollback if fail
			if (!v_objResult.IsSuccess)
			{
				// Skips rollback when no transaction was passed, as with the connection-only
				// overload above, or when the transaction has already finished.
				if (v_transaction != null && v_transaction.Connection != null)
					// clear transaction if not catch db down timeout
					v_transaction.Rollback();
			}

			// Any commit is left to the caller.
			return v_objResult;
		}

		/// <summary>
		/// Opens a connection, begins a transaction on it and runs the CPara_250025 overload inside
		/// it, committing only on success. On failure the inner overload has already rolled back a
		/// live transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250025 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction is begun before the call, so every statement of the procedure
				// runs inside it.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_crr = Run(v_para, v_connection, v_transaction);

				// Commit is skipped on failure, which leaves the rollback done inside Run in
				// effect.
				if (v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}

		/// <summary>
		/// Calls FTSP_250025 with ten parameters that all come from the ReturnValue entries of the
		/// description and carry no values. Only the return code and whatever the procedure writes
		/// into those ten slots come back, besides the query result.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250025 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_bInTransactionEnvironment = true;
			DataTable v_Data = new DataTable();
			Hashtable v_OutputValues = new Hashtable();
	
			// 内部变量
			bool v_bSuccess = true;
			string v_szMessage = "";


			// 参数
			SqlParameter[] v_dbParems = new SqlParameter[10];
			v_dbParems[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_dbParems[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;
			v_dbParems[1] = new SqlParameter("@RelateTable", v_para.ParaDescription["RelateTable", ParameterDirection.ReturnValue].DataType);
			v_dbParems[1].Direction = v_para.ParaDescription["RelateTable", ParameterDirection.ReturnValue].IoType;
			v_dbParems[2] = new SqlParameter("@TableName", v_para.ParaDescription["TableName", ParameterDirection.ReturnValue].DataType);
			v_dbParems[2].Direction = v_para.ParaDescription["TableName", ParameterDirection.ReturnValue].IoType;
			v_dbParems[3] = new SqlParameter("@TableDesc", v_para.ParaDescription["TableDesc", ParameterDirection.ReturnValue].DataType);
			v_dbParems[3].Direction = v_para.ParaDescription["TableDesc", ParameterDirection.ReturnValue].IoType;
			v_dbParems[4] = new SqlParameter("@IsPrivate", v_para.ParaDescription["IsPrivate", ParameterDirection.ReturnValue].DataType);
			v_dbParems[4].Direction = v_para.ParaDescription["IsPrivate", ParameterDirection.ReturnValue].IoType;
			v_dbParems[5] = new SqlParameter("@IsProduct", v_para.ParaDescription["IsProduct", ParameterDirection.ReturnValue].DataType);
			v_dbParems[5].Direction = v_para.ParaDescription["IsProduct", ParameterDirection.ReturnValue].IoType;
			v_dbParems[6] = new SqlParameter("@IsPureTable", v_para.ParaDescription["IsPureTable", ParameterDirection.ReturnValue].DataType);
			v_dbParems[6].Direction = v_para.ParaDescription["IsPureTable", ParameterDirection.ReturnValue].IoType;
			v_dbParems[7] = new SqlParameter("@IsDocument", v_para.ParaDescription["IsDocument", ParameterDirection.ReturnValue].DataType);
			v_dbParems[7].Direction = v_para.ParaDescription["IsDocument", ParameterDirection.ReturnValue].IoType;
			v_dbParems[8] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.ReturnValue].DataType);
			v_dbParems[8].Direction = v_para.ParaDescription["BillType", ParameterDirection.ReturnValue].IoType;
			v_dbParems[9] = new SqlParameter("@DocItemDict", v_para.ParaDescription["DocItemDict", ParameterDirection.ReturnValue].DataType);
			v_dbParems[9].Direction = v_para.ParaDescription["DocItemDict", ParameterDirection.ReturnValue].IoType;

			// Query
			if(v_bInTransactionEnvironment)
			{
				try
				{
					// 10 parameters plus the return code give 11 slots, with the parameters at
					// indexes 1 to 10.
					SqlParameter[] v_dbParems_With_RET = new SqlParameter[11];
					if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
					v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

					// The query path produces the DataTable here, since the flag above is set
					// true.
					v_Data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250025", v_dbParems_With_RET, v_connection, v_transaction, ref v_OutputValues);	
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Edit
			if(!v_bInTransactionEnvironment)
			{
				SqlParameter[] v_dbParems_With_RET = new SqlParameter[11];
				if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
				v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					v_OutputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250025", v_dbParems_With_RET, v_connection, v_transaction); 
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Packs the outcome in the same shape as the other overloads.
			CRunReturn v_objResult = new CRunReturn(v_bSuccess, v_szMessage, v_Data, v_OutputValues);

			// Rollback if fail
			if (!v_objResult.IsSuccess)
			{
				// Same rollback guard as the other overloads: it needs a passed transaction that
				// is still live.
				if (v_transaction != null && v_transaction.Connection != null)
					// clear transaction if not catch db down timeout
					v_transaction.Rollback();
			}

			return v_objResult;
		}

		/// <summary>
		/// Opens a connection, begins a transaction and runs the CPara_250026 overload inside it.
		/// Commit happens only when the result reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250026 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_crr = Run(v_para, v_connection, v_transaction);

				if (v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}

		/// <summary>
		/// Calls FTSP_250026 with EditMode and ProcText. An EditMode of 0 routes the call through
		/// the query accessor, and any other value routes it through the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250026 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Starts false, and only EditMode 0 switches it to the query path.
			bool v_bInTransactionEnvironment = false;
			DataTable v_Data = new DataTable();
			Hashtable v_OutputValues = new Hashtable();
	
			// 内部变量
			bool v_bSuccess = true;
			string v_szMessage = "";


			// 变量设置
			if (v_para.EditMode == 0) { v_bInTransactionEnvironment = true; }


			// 参数
			SqlParameter[] v_dbParems = new SqlParameter[2];
			v_dbParems[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_dbParems[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_dbParems[0].Value = v_para.EditMode;
			// ProcText is sent as a plain input taken from v_para.
			v_dbParems[1] = new SqlParameter("@ProcText", v_para.ParaDescription["ProcText", ParameterDirection.Input].DataType);
			v_dbParems[1].Direction = v_para.ParaDescription["ProcText", ParameterDirection.Input].IoType;
			v_dbParems[1].Value = v_para.ProcText;


			// Query
			if(v_bInTransactionEnvironment)
			{
				try
				{
					// Two parameters plus the return code give 3 slots: the return code at 0,
					// EditMode at 1 and ProcText at 2.
					SqlParameter[] v_dbParems_With_RET = new SqlParameter[3];
					if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
					v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

					v_Data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250026", v_dbParems_With_RET, v_connection, v_transaction, ref v_OutputValues);	
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Edit
			if(!v_bInTransactionEnvironment)
			{
				SqlParameter[] v_dbParems_With_RET = new SqlParameter[3];
				if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
				v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor's Hashtable becomes the output map, and v_Data stays an
					// empty table.
					v_OutputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250026", v_dbParems_With_RET, v_connection, v_transaction); 
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Success or failure is recorded here before the rollback check.
			CRunReturn v_objResult = new CRunReturn(v_bSuccess, v_szMessage, v_Data, v_OutputValues);

			// Rollback if fail
			if (!v_objResult.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					// clear transaction if not catch db down timeout
					v_transaction.Rollback();
			}

			return v_objResult;
		}

		/// <summary>
		/// Opens a connection with its own transaction and commits after a successful CPara_250028
		/// run.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250028 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_crr = Run(v_para, v_connection, v_transaction);

				if (v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}

		/// <summary>
		/// Calls FTSP_250028 with EditMode, SeedString and SeedCurrent. EditMode 0 takes the query
		/// path; other values take the edit path.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250028 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_bInTransactionEnvironment = false;
			DataTable v_Data = new DataTable();
			Hashtable v_OutputValues = new Hashtable();
	
			// 内部变量
			bool v_bSuccess = true;
			string v_szMessage = "";


			// 变量设置
			if (v_para.EditMode == 0) { v_bInTransactionEnvironment = true; }


			// 参数
			SqlParameter[] v_dbParems = new SqlParameter[3];
			v_dbParems[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_dbParems[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_dbParems[0].Value = v_para.EditMode;
			// SeedString is a plain input.
			v_dbParems[1] = new SqlParameter("@SeedString", v_para.ParaDescription["SeedString", ParameterDirection.Input].DataType);
			v_dbParems[1].Direction = v_para.ParaDescription["SeedString", ParameterDirection.Input].IoType;
			v_dbParems[1].Value = v_para.SeedString;
			// SeedCurrent is looked up under the InputOutput key. It is sent with its current
			// value, and the procedure can write back a new one.
			v_dbParems[2] = new SqlParameter("@SeedCurrent", v_para.ParaDescription["SeedCurrent", ParameterDirection.InputOutput].DataType);
			v_dbParems[2].Direction = v_para.ParaDescription["SeedCurrent", ParameterDirection.InputOutput].IoType;
			v_dbParems[2].Value = v_para.SeedCurrent;


			// Query
			if(v_bInTransactionEnvironment)
			{
				try
				{
					// Three parameters plus the return code give 4 slots, with SeedCurrent ending
					// up at index 3.
					SqlParameter[] v_dbParems_With_RET = new SqlParameter[4];
					if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
					v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

					v_Data = CSqlServerDataQueryAcess.Instance().Run("FTSP_250028", v_dbParems_With_RET, v_connection, v_transaction, ref v_OutputValues);	
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Edit
			if(!v_bInTransactionEnvironment)
			{
				SqlParameter[] v_dbParems_With_RET = new SqlParameter[4];
				if(v_dbParems.Length > 0) { v_dbParems.CopyTo(v_dbParems_With_RET, 1); }
				v_dbParems_With_RET[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_dbParems_With_RET[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// In edit mode the Hashtable from the accessor is the only data returned.
					v_OutputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_250028", v_dbParems_With_RET, v_connection, v_transaction); 
				}
				catch(Exception ex)
				{
					v_bSuccess = false;
					v_szMessage = ex.Message;
				}
			}

			// Builds the result from the flag, the message, the table and the map.
			CRunReturn v_objResult = new CRunReturn(v_bSuccess, v_szMessage, v_Data, v_OutputValues);

			// Rollback if fail
			if (!v_objResult.IsSuccess)
			{
				// Rolls back only a transaction that was passed and is still live.
				if (v_transaction != null && v_transaction.Connection != null)
					// clear transaction if not catch db down timeout
					v_transaction.Rollback();
			}

			return v_objResult;
		}

		/// <summary>
		/// Opens a connection, begins a transaction and passes both to the three-argument
		/// CPara_250029 overload, committing only if it reports success. The using block disposes
		/// the connection whether or not the commit happened.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250029 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_crr = Run(v_para, v_connection, v_transaction);

				if (v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}

		}
	}	
}
