/*
 * Wraps several stored procedures as overloads of Run on the partial CPublic class, one overload
 * pair per parameter class. Each three-argument overload copies fields of its parameter object
 * into SqlParameters, taking each one's SQL type and direction from the object's ParaDescription.
 * It then puts a return-value parameter at index 0 and calls the procedure through either the
 * query accessor, which yields a DataTable plus a Hashtable, or the edit accessor, which yields
 * only a Hashtable. Errors during the call are caught, reported through CRunReturn with the
 * exception message, and roll back the transaction. Each one-argument overload opens its own
 * connection and transaction, calls the matching three-argument overload, and commits only when
 * the result reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Public
{
	public partial class CPublic
	{
		/// <summary>
		/// Runs FTSP_250087 on the caller's connection and transaction. EditMode 0 sends it through
		/// the query accessor, which fills both the table and the hashtable of the result. Any
		/// other EditMode goes through the edit accessor, so the result carries an empty DataTable
		/// and that accessor's hashtable. Errors inside the call do not throw: they set IsSuccess
		/// to false and roll the transaction back. A caller sharing that transaction across several
		/// calls therefore loses its earlier work in it too.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250087 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Picks the accessor further down: true means the query accessor, false means the edit
			// accessor.
			bool v_isAdd = false;
			// Starts empty rather than null, so the result holds an empty table whenever the query
			// path is not taken or fails.
			DataTable v_dt = new DataTable();
			// Also starts empty. The query path passes it by ref so the accessor can fill or
			// replace it, while the edit path overwrites it with the accessor's return value.
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			// Stays empty on success; on failure it holds the caught exception's message.
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			// Nine slots, one per procedure argument taken from v_para. This order fixes the
			// positions the arguments take once the return parameter is prepended.
			v_sqlParams = new SqlParameter[9];


			// Only EditMode 0 selects the query path; any other value, such as 1 or 2, falls to
			// the edit accessor.
			if (v_para.EditMode == 0)
			{
				v_isAdd = true;

			}
			// ParaDescription is indexed by argument name and expected direction, and the entry
			// found supplies both the SQL type and the Direction actually set. This happens
			// outside the try, so an exception here propagates to the caller and the rollback
			// below does not run.
			v_sqlParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.EditMode;

			// ID is described as InputOutput, but the direction actually applied is the IoType
			// stored in that description entry.
			v_sqlParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_sqlParams[1].Value = v_para.ID;

			v_sqlParams[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind", ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["QueryKind", ParameterDirection.Input].IoType;
			v_sqlParams[2].Value = v_para.QueryKind;

			v_sqlParams[3] = new SqlParameter("@SetType", v_para.ParaDescription["SetType", ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["SetType", ParameterDirection.Input].IoType;
			v_sqlParams[3].Value = v_para.SetType;

			v_sqlParams[4] = new SqlParameter("@FieldName", v_para.ParaDescription["FieldName", ParameterDirection.Input].DataType);
			v_sqlParams[4].Direction = v_para.ParaDescription["FieldName", ParameterDirection.Input].IoType;
			v_sqlParams[4].Value = v_para.FieldName;

			v_sqlParams[5] = new SqlParameter("@FieldCaption", v_para.ParaDescription["FieldCaption", ParameterDirection.Input].DataType);
			v_sqlParams[5].Direction = v_para.ParaDescription["FieldCaption", ParameterDirection.Input].IoType;
			v_sqlParams[5].Value = v_para.FieldCaption;

			v_sqlParams[6] = new SqlParameter("@IsHide", v_para.ParaDescription["IsHide", ParameterDirection.Input].DataType);
			v_sqlParams[6].Direction = v_para.ParaDescription["IsHide", ParameterDirection.Input].IoType;
			v_sqlParams[6].Value = v_para.IsHide;

			v_sqlParams[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_sqlParams[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_sqlParams[7].Value = v_para.SortID;

			v_sqlParams[8] = new SqlParameter("@IsModified", v_para.ParaDescription["IsModified", ParameterDirection.Input].DataType);
			v_sqlParams[8].Direction = v_para.ParaDescription["IsModified", ParameterDirection.Input].IoType;
			v_sqlParams[8].Value = v_para.IsModified;


			if (v_isAdd)
			{
				try
				{
					// Ten slots: the nine arguments plus the return-value parameter. CopyTo with
					// offset 1 shifts each argument one place right, so @EditMode lands at index 1
					// and @IsModified at index 9, leaving index 0 free.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[10];
					// The check only matters for a zero-length array; with nine entries the copy
					// always happens.
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					// Set after the copy, in the slot the copy left empty. As a ReturnValue
					// parameter it receives the procedure's integer return code, which this method
					// does not examine.
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					// The result set becomes v_dt, and v_tb goes by ref so the accessor can fill
					// or replace the hashtable that goes into the result.
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250087", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					// Only the message is kept. The exception type and stack are dropped and
					// nothing is rethrown.
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				// Same shifted copy as the query path, built outside the try because nothing here
				// touches the database.
				SqlParameter[] v_sqlParamsNew = new SqlParameter[10];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns only a hashtable, so v_dt stays the empty table
					// created above.
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250087", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					// Same handling as the query path: the flag and message feed CRunReturn and
					// trigger the rollback below.
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			// Bundles the flag, message, table and hashtable. The rollback decision reads
			// IsSuccess back from this object.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			if (v_runReturn.IsSuccess == false)
			{
				// When the caller passed no transaction, no rollback is attempted.
				if (v_transaction != null)
				{
					// SqlTransaction.Connection becomes null once the transaction is committed or
					// rolled back, so this check avoids rolling back a finished transaction.
					if (v_transaction.Connection != null)
					{
						// Undoes everything on this transaction, including work a caller did on it
						// before this call.
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Self-contained entry point for FTSP_250089. It opens a connection from the environment's
		/// current connection string, starts one transaction, and hands both to the three-argument
		/// overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250089 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// A transaction is started here even though the overload it feeds always takes the
				// query path.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				// Commits only on success. On failure the inner overload has already rolled back
				// before returning.
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection before the caller
				// gets the result.
				return v_runReturn;
			}
		}

		/// <summary>
		/// Sends FTSP_250089 four arguments. v_isAdd is set to true and never changed, so every
		/// call goes through the query accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250089 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_isAdd = true;
			DataTable v_dt = new DataTable();
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			v_sqlParams = new SqlParameter[4];




			// @QueryKind and @DetailID carry values from v_para; the two entries after them do
			// not.
			v_sqlParams[0] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["QueryKind", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.QueryKind;

			v_sqlParams[1] = new SqlParameter("@DetailID", v_para.ParaDescription["DetailID", ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["DetailID", ParameterDirection.Input].IoType;
			v_sqlParams[1].Value = v_para.DetailID;

			// This entry is looked up under ParameterDirection.ReturnValue and gets no Value, so
			// nothing from v_para is sent; its Direction is the IoType stored in the description.
			v_sqlParams[2] = new SqlParameter("@QueryInterFaceID", v_para.ParaDescription["QueryInterFaceID", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["QueryInterFaceID", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[3] = new SqlParameter("@PropertyTableName", v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["PropertyTableName", ParameterDirection.ReturnValue].IoType;


			if (v_isAdd)
			{
				try
				{
					// Five slots: @tradesysreturn at index 0, then the four arguments at indexes 1
					// through 4.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[5];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					// The result set becomes the DataTable of the returned CRunReturn, and v_tb
					// goes by ref so the accessor can fill it.
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250089", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					// Only the message survives, and the rollback further down runs on the
					// transaction passed in.
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				SqlParameter[] v_sqlParamsNew = new SqlParameter[5];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250089", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			// Rolls back only when the transaction exists and is still attached to a connection,
			// as in the other overloads.
			if (v_runReturn.IsSuccess == false)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Opens its own connection and transaction for FTSP_250090, commits on success, and leaves
		/// rollback to the inner overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250090 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}

		/// <summary>
		/// Sends FTSP_250090 eleven arguments. v_isAdd starts and stays true, so the query accessor
		/// always runs.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250090 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_isAdd = true;
			DataTable v_dt = new DataTable();
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			v_sqlParams = new SqlParameter[11];




			// @SelectKind is the only argument whose value comes from v_para.
			v_sqlParams[0] = new SqlParameter("@SelectKind", v_para.ParaDescription["SelectKind", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["SelectKind", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.SelectKind;

			// This entry and the nine after it, through @UserRange, are looked up as ReturnValue
			// and get no Value; their Direction comes from IoType.
			v_sqlParams[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[2] = new SqlParameter("@QueryKind", v_para.ParaDescription["QueryKind", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["QueryKind", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[3] = new SqlParameter("@SelectDesc", v_para.ParaDescription["SelectDesc", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["SelectDesc", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[4] = new SqlParameter("@BillInterFaceID", v_para.ParaDescription["BillInterFaceID", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[4].Direction = v_para.ParaDescription["BillInterFaceID", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[5] = new SqlParameter("@DetailInterFaceID", v_para.ParaDescription["DetailInterFaceID", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[5].Direction = v_para.ParaDescription["DetailInterFaceID", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[6] = new SqlParameter("@BillIDName", v_para.ParaDescription["BillIDName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[6].Direction = v_para.ParaDescription["BillIDName", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[7] = new SqlParameter("@DetailBillIDName", v_para.ParaDescription["DetailBillIDName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[7].Direction = v_para.ParaDescription["DetailBillIDName", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[8] = new SqlParameter("@DetailIDName", v_para.ParaDescription["DetailIDName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[8].Direction = v_para.ParaDescription["DetailIDName", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[9] = new SqlParameter("@EditFieldName", v_para.ParaDescription["EditFieldName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[9].Direction = v_para.ParaDescription["EditFieldName", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[10] = new SqlParameter("@UserRange", v_para.ParaDescription["UserRange", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[10].Direction = v_para.ParaDescription["UserRange", ParameterDirection.ReturnValue].IoType;


			if (v_isAdd)
			{
				try
				{
					// Twelve slots: eleven arguments plus @tradesysreturn. After CopyTo at offset
					// 1, @SelectKind sits at index 1 and @UserRange at index 11.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[12];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					// The DataTable from the query accessor is what the caller reads; v_tb is
					// passed by ref alongside it.
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250090", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				SqlParameter[] v_sqlParamsNew = new SqlParameter[12];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250090", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			// Failure here also rolls back the transaction passed in, so a wrapper calling this
			// overload only has to commit.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			if (v_runReturn.IsSuccess == false)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Opens its own connection and transaction for FTSP_250091 and commits only when the inner
		/// call succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250091 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}

		/// <summary>
		/// Sends FTSP_250091 fifteen arguments, always through the query accessor because v_isAdd
		/// is true from the start.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250091 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_isAdd = true;
			DataTable v_dt = new DataTable();
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			v_sqlParams = new SqlParameter[15];




			// The first six arguments, @ModuleID through @BoxType, take their values from v_para.
			v_sqlParams[0] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.ModuleID;

			v_sqlParams[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_sqlParams[1].Value = v_para.OpCode;

			v_sqlParams[2] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_sqlParams[2].Value = v_para.CustID;

			v_sqlParams[3] = new SqlParameter("@LinkerID", v_para.ParaDescription["LinkerID", ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["LinkerID", ParameterDirection.Input].IoType;
			v_sqlParams[3].Value = v_para.LinkerID;

			v_sqlParams[4] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.Input].DataType);
			v_sqlParams[4].Direction = v_para.ParaDescription["BoxID", ParameterDirection.Input].IoType;
			v_sqlParams[4].Value = v_para.BoxID;

			v_sqlParams[5] = new SqlParameter("@BoxType", v_para.ParaDescription["BoxType", ParameterDirection.Input].DataType);
			v_sqlParams[5].Direction = v_para.ParaDescription["BoxType", ParameterDirection.Input].IoType;
			v_sqlParams[5].Value = v_para.BoxType;

			// The nine entries from @ParentID to @TagNum are looked up as ReturnValue and carry no
			// value from v_para.
			v_sqlParams[6] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[6].Direction = v_para.ParaDescription["ParentID", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[7] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[7].Direction = v_para.ParaDescription["BoxName", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[8] = new SqlParameter("@BoxValue", v_para.ParaDescription["BoxValue", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[8].Direction = v_para.ParaDescription["BoxValue", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[9] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[9].Direction = v_para.ParaDescription["Summary", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[10] = new SqlParameter("@ApproveStatusValue", v_para.ParaDescription["ApproveStatusValue", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[10].Direction = v_para.ParaDescription["ApproveStatusValue", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[11] = new SqlParameter("@ExecStatusValue", v_para.ParaDescription["ExecStatusValue", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[11].Direction = v_para.ParaDescription["ExecStatusValue", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[12] = new SqlParameter("@ConditionSQL", v_para.ParaDescription["ConditionSQL", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[12].Direction = v_para.ParaDescription["ConditionSQL", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[13] = new SqlParameter("@ImageIndex", v_para.ParaDescription["ImageIndex", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[13].Direction = v_para.ParaDescription["ImageIndex", ParameterDirection.ReturnValue].IoType;

			v_sqlParams[14] = new SqlParameter("@TagNum", v_para.ParaDescription["TagNum", ParameterDirection.ReturnValue].DataType);
			v_sqlParams[14].Direction = v_para.ParaDescription["TagNum", ParameterDirection.ReturnValue].IoType;


			if (v_isAdd)
			{
				try
				{
					// Sixteen slots, one more than the arguments. For example, v_sqlParams[14]
					// (@TagNum) is copied to index 15.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[16];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor's table becomes the result's DataTable, and v_tb is
					// passed by ref.
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250091", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				SqlParameter[] v_sqlParamsNew = new SqlParameter[16];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250091", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			// If the call failed, this result has IsSuccess false, which triggers the rollback
			// below.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			if (v_runReturn.IsSuccess == false)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Self-contained entry point for FTSP_250107, with the same open, begin, run and
		/// commit-on-success sequence.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250107 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_250107. Like FTSP_250087, its path depends on EditMode: 0 selects the query
		/// accessor and any other value the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250107 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_isAdd = false;
			DataTable v_dt = new DataTable();
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			v_sqlParams = new SqlParameter[4];


			// With EditMode 0 the result carries the query's table; otherwise it carries an empty
			// table and the edit accessor's hashtable.
			if (v_para.EditMode == 0)
			{
				v_isAdd = true;

			}
			v_sqlParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.EditMode;

			v_sqlParams[1] = new SqlParameter("@SeedString", v_para.ParaDescription["SeedString", ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["SeedString", ParameterDirection.Input].IoType;
			v_sqlParams[1].Value = v_para.SeedString;

			// @SeedCurrent and @BreakAutoNumInitSeed are described as InputOutput and also carry
			// starting values from v_para.
			v_sqlParams[2] = new SqlParameter("@SeedCurrent", v_para.ParaDescription["SeedCurrent", ParameterDirection.InputOutput].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["SeedCurrent", ParameterDirection.InputOutput].IoType;
			v_sqlParams[2].Value = v_para.SeedCurrent;

			v_sqlParams[3] = new SqlParameter("@BreakAutoNumInitSeed", v_para.ParaDescription["BreakAutoNumInitSeed", ParameterDirection.InputOutput].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["BreakAutoNumInitSeed", ParameterDirection.InputOutput].IoType;
			v_sqlParams[3].Value = v_para.BreakAutoNumInitSeed;


			if (v_isAdd)
			{
				try
				{
					// Five slots: @tradesysreturn at 0, @EditMode at 1, and @BreakAutoNumInitSeed
					// at 4.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[5];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250107", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				SqlParameter[] v_sqlParamsNew = new SqlParameter[5];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// For non-zero EditMode, the hashtable from the edit accessor replaces v_tb
					// and the result's table stays empty.
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250107", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			if (v_runReturn.IsSuccess == false)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Self-contained entry point for FTSP_250108: it opens a connection and a transaction, and
		/// commits only when the call succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250108 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}

		/// <summary>
		/// Sends FTSP_250108 five arguments, choosing the accessor from EditMode the same way as
		/// for FTSP_250107.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250108 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_isAdd = false;
			DataTable v_dt = new DataTable();
			System.Collections.Hashtable v_tb = new System.Collections.Hashtable();
			bool v_blnsuc = true;
			string v_strErr = "";

			SqlParameter[] v_sqlParams;
			v_sqlParams = new SqlParameter[5];


			if (v_para.EditMode == 0)
			{
				v_isAdd = true;

			}
			v_sqlParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_sqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_sqlParams[0].Value = v_para.EditMode;

			v_sqlParams[1] = new SqlParameter("@PowerID", v_para.ParaDescription["PowerID", ParameterDirection.Input].DataType);
			v_sqlParams[1].Direction = v_para.ParaDescription["PowerID", ParameterDirection.Input].IoType;
			v_sqlParams[1].Value = v_para.PowerID;

			v_sqlParams[2] = new SqlParameter("@ChildNo", v_para.ParaDescription["ChildNo", ParameterDirection.Input].DataType);
			v_sqlParams[2].Direction = v_para.ParaDescription["ChildNo", ParameterDirection.Input].IoType;
			v_sqlParams[2].Value = v_para.ChildNo;

			v_sqlParams[3] = new SqlParameter("@SeedString", v_para.ParaDescription["SeedString", ParameterDirection.Input].DataType);
			v_sqlParams[3].Direction = v_para.ParaDescription["SeedString", ParameterDirection.Input].IoType;
			v_sqlParams[3].Value = v_para.SeedString;

			// @IsExist is the only entry described as InputOutput here, and it also sends
			// v_para.IsExist as its starting value.
			v_sqlParams[4] = new SqlParameter("@IsExist", v_para.ParaDescription["IsExist", ParameterDirection.InputOutput].DataType);
			v_sqlParams[4].Direction = v_para.ParaDescription["IsExist", ParameterDirection.InputOutput].IoType;
			v_sqlParams[4].Value = v_para.IsExist;


			if (v_isAdd)
			{
				try
				{
					// Six slots: the return parameter at 0, then @EditMode through @IsExist at
					// indexes 1 through 5.
					SqlParameter[] v_sqlParamsNew = new SqlParameter[6];
					if (v_sqlParams.Length > 0)
					{
						v_sqlParams.CopyTo(v_sqlParamsNew, 1);
					}
					v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
					v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250108", v_sqlParamsNew, v_connection, v_transaction, ref v_tb);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}

				;
			}
			else
			{
				SqlParameter[] v_sqlParamsNew = new SqlParameter[6];
				if (v_sqlParams.Length > 0)
				{
					v_sqlParams.CopyTo(v_sqlParamsNew, 1);
				}

				v_sqlParamsNew[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_sqlParamsNew[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's hashtable becomes the result's hashtable, and v_dt stays
					// empty.
					v_tb = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250108", v_sqlParamsNew, v_connection, v_transaction);
				}
				catch (Exception ex)
				{
					v_blnsuc = false;
					v_strErr = ex.Message;
				}
			}
			// Failure here rolls back the transaction passed in before the result goes back to the
			// caller.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(v_blnsuc, v_strErr, v_dt, v_tb);
			if (v_runReturn.IsSuccess == false)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
			return v_runReturn;
		}
		/// <summary>
		/// Same open, begin, run and commit-on-success sequence for CPara_250110; rollback on
		/// failure is left to the overload it calls.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_250110 v_para)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				if (v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
	}
}
