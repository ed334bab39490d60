/*
 * Runs a set of numbered SQL Server stored procedures and forwards a set of numbered queries for
 * CCarry. Each Run(para, connection, transaction) builds SqlParameters from the parameter object's
 * fields, taking their types and directions from its ParaDescription. It puts a return-value
 * parameter in slot 0 and sends the call through CSqlServerDataQueryAcess, which fills a
 * DataTable, when EditMode is 0; otherwise it uses CSqlServerDataEditAcess, which yields a
 * Hashtable. Caught exceptions become a failed CRunReturn and roll back the supplied transaction.
 * The Run(para) overloads open a connection from CEnvironment, begin a transaction, call the
 * three-argument form and commit only on success. The Query overloads pass sort, paging and
 * connection arguments to the parameter object's own Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Carry
{
	public partial class CCarry
	{
		#region 编辑数据
		#region Run_130021
		/// <summary>
		/// Runs FTSP_130021 inside the caller's connection and transaction, so committing stays
		/// with the caller; this method only rolls back, and only after a caught failure. EditMode
		/// 0 runs the procedure through the query access class, and its rows come back in the
		/// DataTable. Any other EditMode runs it through the edit access class, whose result lands
		/// in the Hashtable while the DataTable stays empty.
		/// </summary>
		public CRunReturn Run(CPara_130021 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// True selects the query access path. It is set only when EditMode equals 0.
			bool v_queryopan = false;
			DataTable v_table = new DataTable();
			// Holds the edit access result, or is passed by ref to the query access class, which
			// may fill or replace it. It is returned as-is inside CRunReturn.
			System.Collections.Hashtable v_hashtable = new System.Collections.Hashtable();
			// Starts true and is cleared only by a caught exception. It becomes
			// CRunReturn.IsSuccess, which drives both the rollback below and the commit in the
			// outer overloads.
			bool v_issuccess = true;
			string v_errormessage = "";
			// Eight procedure inputs in a fixed order. They are later moved to indices 1 to 8 of a
			// nine-slot array because slot 0 is kept for the return value.
			SqlParameter[] temp_SqlParameters = new SqlParameter[8];

			if(v_para.EditMode==0)
			{
				v_queryopan=true;
			}

			// Type and direction come from ParaDescription, indexed by parameter name plus a
			// direction, so each name used below must be described there under the direction given
			// here.
			temp_SqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			temp_SqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			temp_SqlParameters[0].Value = v_para.EditMode;

			// ID is looked up under InputOutput, not Input, so its description must be registered
			// with that direction. The direction actually applied to @ID is whatever IoType that
			// entry holds.
			temp_SqlParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			temp_SqlParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			temp_SqlParameters[1].Value = v_para.ID;

			temp_SqlParameters[2] = new SqlParameter("@CarryPlanId", v_para.ParaDescription["CarryPlanId",ParameterDirection.Input].DataType);
			temp_SqlParameters[2].Direction = v_para.ParaDescription["CarryPlanId",ParameterDirection.Input].IoType;
			temp_SqlParameters[2].Value = v_para.CarryPlanId;

			temp_SqlParameters[3] = new SqlParameter("@Shipper", v_para.ParaDescription["Shipper",ParameterDirection.Input].DataType);
			temp_SqlParameters[3].Direction = v_para.ParaDescription["Shipper",ParameterDirection.Input].IoType;
			temp_SqlParameters[3].Value = v_para.Shipper;

			temp_SqlParameters[4] = new SqlParameter("@Getter", v_para.ParaDescription["Getter",ParameterDirection.Input].DataType);
			temp_SqlParameters[4].Direction = v_para.ParaDescription["Getter",ParameterDirection.Input].IoType;
			temp_SqlParameters[4].Value = v_para.Getter;

			temp_SqlParameters[5] = new SqlParameter("@Consignee", v_para.ParaDescription["Consignee",ParameterDirection.Input].DataType);
			temp_SqlParameters[5].Direction = v_para.ParaDescription["Consignee",ParameterDirection.Input].IoType;
			temp_SqlParameters[5].Value = v_para.Consignee;

			temp_SqlParameters[6] = new SqlParameter("@NotifyParty", v_para.ParaDescription["NotifyParty",ParameterDirection.Input].DataType);
			temp_SqlParameters[6].Direction = v_para.ParaDescription["NotifyParty",ParameterDirection.Input].IoType;
			temp_SqlParameters[6].Value = v_para.NotifyParty;

			temp_SqlParameters[7] = new SqlParameter("@AttentionMemo", v_para.ParaDescription["AttentionMemo",ParameterDirection.Input].DataType);
			temp_SqlParameters[7].Direction = v_para.ParaDescription["AttentionMemo",ParameterDirection.Input].IoType;
			temp_SqlParameters[7].Value = v_para.AttentionMemo;

			// Query path, taken only when EditMode is 0.
			if(v_queryopan)
			{
				try
				{
					// Nine slots: one for the return value plus the eight inputs.
					SqlParameter[] temp_Query_SqlParameters = new SqlParameter[9];
					if(temp_SqlParameters.Length>0)
					{
						// CopyTo with a start index of 1 shifts every input one place right. For
						// example, @EditMode moves from index 0 to 1 and @AttentionMemo from 7 to
						// 8, leaving index 0 empty for the return value.
						temp_SqlParameters.CopyTo(temp_Query_SqlParameters,1);
					}


					// Filled only after the copy, because CopyTo starting at 1 never writes index
					// 0. After execution this parameter holds the procedure's integer RETURN
					// status.
					temp_Query_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temp_Query_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

					// The procedure's rows become v_table. The hashtable goes by ref, so the
					// access class can hand further values back through it.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_130021",temp_Query_SqlParameters,v_connection,v_transaction,ref v_hashtable);
				}
				catch(System.Exception ex)
				{
					// The exception is not rethrown; its message reaches the caller only through
					// the returned CRunReturn. Only one catch can run per call, so the message
					// holds at most one exception's text.
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}
			else
			{
				// Edit path. It uses the same nine-slot layout as the query path, with the return
				// value at 0 and the inputs at 1 to 8.
				SqlParameter[] temp_Edit_SqlParameters = new SqlParameter[9];
				if(temp_SqlParameters.Length>0)
				{
					temp_SqlParameters.CopyTo(temp_Edit_SqlParameters,1);
				}


				temp_Edit_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temp_Edit_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit access class returns the hashtable directly, and v_table stays the
					// empty table created at the top.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_130021",temp_Edit_SqlParameters,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}

			// Bundles the flag, message, table and hashtable. Its IsSuccess is read back at once
			// to decide on rollback.
			CRunReturn v_result = new CRunReturn(v_issuccess,v_errormessage,v_table,v_hashtable);
			if(!v_result.IsSuccess)
			{
				// The null checks let callers pass no transaction at all.
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so a finished transaction is not rolled back again.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					// After this rollback the outer Run(para) overloads see IsSuccess false and
					// skip Commit, so nothing from this call is kept.
					v_transaction.Rollback();
				}
			}
			return v_result;
		}
		#endregion
		#region Run_130023
		/// <summary>
		/// Self-contained entry point for FTSP_130023. It opens its own connection from
		/// CEnvironment's current connection string, starts a transaction, delegates to the
		/// three-argument overload and commits only when that reports success. On failure the inner
		/// overload has already rolled back, and leaving the using block disposes the connection
		/// either way. Exceptions from Open or BeginTransaction are not caught here and reach the
		/// caller.
		/// </summary>
		public CRunReturn Run(CPara_130023 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=null;
				v_transaction = v_connection.BeginTransaction();
             	// The transaction is passed down so that the inner call can roll it back itself
             	// when the procedure fails.
             	CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				// Commit only when no exception was caught. A failed run was already rolled back
				// inside the call, so there is nothing left to commit.
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_result;
			}
		}

		/// <summary>
		/// Runs FTSP_130023 with EditMode, ID and Memo. EditMode 0 takes the query path and any
		/// other value takes the edit path. Unlike the 130021 form, ID is looked up here as a plain
		/// Input.
		/// </summary>
		public CRunReturn Run(CPara_130023 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_queryopan = false;
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_hashtable = new System.Collections.Hashtable();
			bool v_issuccess = true;
			string v_errormessage = "";
			// Three inputs. With the return-value slot added, the arrays handed to the access
			// classes hold four.
			SqlParameter[] temp_SqlParameters = new SqlParameter[3];

			if(v_para.EditMode==0)
			{
				v_queryopan=true;
			}

			temp_SqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			temp_SqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			temp_SqlParameters[0].Value = v_para.EditMode;

			temp_SqlParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			temp_SqlParameters[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			temp_SqlParameters[1].Value = v_para.ID;

			temp_SqlParameters[2] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			temp_SqlParameters[2].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			temp_SqlParameters[2].Value = v_para.Memo;

			if(v_queryopan)
			{
				try
				{
					// Four slots: @tradesysreturn at 0, then @EditMode, @ID and @Memo at 1 to 3.
					SqlParameter[] temp_Query_SqlParameters = new SqlParameter[4];
					if(temp_SqlParameters.Length>0)
					{
						// Shifts each input up by one; for example, @Memo moves from index 2 to 3.
						temp_SqlParameters.CopyTo(temp_Query_SqlParameters,1);
					}


					temp_Query_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temp_Query_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

					// For EditMode 0 the rows fill v_table, and the hashtable may be filled or
					// replaced through the ref argument.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_130023",temp_Query_SqlParameters,v_connection,v_transaction,ref v_hashtable);
				}
				catch(System.Exception ex)
				{
					// A failure is recorded rather than thrown; the rollback further down depends
					// on this flag.
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}
			else
			{
				// Same four-slot layout as the query branch, built separately because only one
				// branch runs per call.
				SqlParameter[] temp_Edit_SqlParameters = new SqlParameter[4];
				if(temp_SqlParameters.Length>0)
				{
					temp_SqlParameters.CopyTo(temp_Edit_SqlParameters,1);
				}


				temp_Edit_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temp_Edit_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit result replaces the empty hashtable created at the top, and v_table
					// stays empty on this path.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_130023",temp_Edit_SqlParameters,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}

			CRunReturn v_result = new CRunReturn(v_issuccess,v_errormessage,v_table,v_hashtable);
			if(!v_result.IsSuccess)
			{
				// Skipped when no transaction was given or it is already finished, because its
				// Connection is then null.
				if(v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}
			return v_result;
		}
		#endregion
		#region Run_130044
		/// <summary>
		/// Self-contained entry point for FTSP_130044. It uses the same open, begin, delegate and
		/// commit-on-success sequence as the other single-argument Run overloads, and the using
		/// block disposes the connection on return.
		/// </summary>
		public CRunReturn Run(CPara_130044 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=null;
				v_transaction = v_connection.BeginTransaction();
             	// The inner call decides rollback. This method only decides commit, based on the
             	// returned IsSuccess.
             	CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_result;
			}
		}

		/// <summary>
		/// Runs FTSP_130044 with a single CarryType input. No EditMode is read, so v_queryopan
		/// keeps its initial false and the call goes through the edit access class. It returns that
		/// class's hashtable together with an empty DataTable.
		/// </summary>
		public CRunReturn Run(CPara_130044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_queryopan = false;
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_hashtable = new System.Collections.Hashtable();
			bool v_issuccess = true;
			string v_errormessage = "";
			// One input, so the arrays sent on hold two: the return value at 0 and @CarryType at
			// 1.
			SqlParameter[] temp_SqlParameters = new SqlParameter[1];

			// Typed and directed from the ParaDescription entry registered for CarryType as an
			// Input.
			temp_SqlParameters[0] = new SqlParameter("@CarryType", v_para.ParaDescription["CarryType",ParameterDirection.Input].DataType);
			temp_SqlParameters[0].Direction = v_para.ParaDescription["CarryType",ParameterDirection.Input].IoType;
			temp_SqlParameters[0].Value = v_para.CarryType;

			if(v_queryopan)
			{
				try
				{
					SqlParameter[] temp_Query_SqlParameters = new SqlParameter[2];
					if(temp_SqlParameters.Length>0)
					{
						temp_SqlParameters.CopyTo(temp_Query_SqlParameters,1);
					}


					temp_Query_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temp_Query_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_130044",temp_Query_SqlParameters,v_connection,v_transaction,ref v_hashtable);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}
			else
			{
				// Two slots; CopyTo with a start index of 1 places @CarryType at index 1.
				SqlParameter[] temp_Edit_SqlParameters = new SqlParameter[2];
				if(temp_SqlParameters.Length>0)
				{
					temp_SqlParameters.CopyTo(temp_Edit_SqlParameters,1);
				}


				// Written after the copy so that index 0 holds the return-value parameter rather
				// than staying null.
				temp_Edit_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temp_Edit_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The hashtable returned by the edit access class becomes the result's data;
					// any exception is turned into a failed result below.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_130044",temp_Edit_SqlParameters,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}

			// IsSuccess is false only when the edit call threw.
			CRunReturn v_result = new CRunReturn(v_issuccess,v_errormessage,v_table,v_hashtable);
			if(!v_result.IsSuccess)
			{
				if(v_transaction != null && v_transaction.Connection != null)
				{
					// Undoes the work done in this transaction, so the outer overload's commit
					// check fails and nothing is kept.
					v_transaction.Rollback();
				}
			}
			return v_result;
		}
		#endregion
		#region Run_130052
		/// <summary>
		/// Self-contained entry point for FTSP_130052, running it in a fresh transaction on a new
		/// connection and committing only a successful result.
		/// </summary>
		public CRunReturn Run(CPara_130052 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=null;
				v_transaction = v_connection.BeginTransaction();
             	CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_result;
			}
		}

		/// <summary>
		/// Runs FTSP_130052 with EditMode, SourceType, SourceProductID and GoodsNum. EditMode 0
		/// selects the query path; any other value selects the edit path.
		/// </summary>
		public CRunReturn Run(CPara_130052 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_queryopan = false;
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_hashtable = new System.Collections.Hashtable();
			bool v_issuccess = true;
			string v_errormessage = "";
			// Four inputs, shifted into five-slot arrays: @tradesysreturn at 0, @EditMode at 1,
			// @SourceType at 2, @SourceProductID at 3 and @GoodsNum at 4.
			SqlParameter[] temp_SqlParameters = new SqlParameter[4];

			// Only the exact value 0 chooses the query path; every other EditMode goes to the edit
			// access class.
			if(v_para.EditMode==0)
			{
				v_queryopan=true;
			}

			temp_SqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			temp_SqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			temp_SqlParameters[0].Value = v_para.EditMode;

			temp_SqlParameters[1] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
			temp_SqlParameters[1].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			temp_SqlParameters[1].Value = v_para.SourceType;

			temp_SqlParameters[2] = new SqlParameter("@SourceProductID", v_para.ParaDescription["SourceProductID",ParameterDirection.Input].DataType);
			temp_SqlParameters[2].Direction = v_para.ParaDescription["SourceProductID",ParameterDirection.Input].IoType;
			temp_SqlParameters[2].Value = v_para.SourceProductID;

			temp_SqlParameters[3] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			temp_SqlParameters[3].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			temp_SqlParameters[3].Value = v_para.GoodsNum;

			if(v_queryopan)
			{
				try
				{
					SqlParameter[] temp_Query_SqlParameters = new SqlParameter[5];
					if(temp_SqlParameters.Length>0)
					{
						temp_SqlParameters.CopyTo(temp_Query_SqlParameters,1);
					}


					temp_Query_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temp_Query_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

					// The table from the query access class is returned to the caller inside
					// CRunReturn.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_130052",temp_Query_SqlParameters,v_connection,v_transaction,ref v_hashtable);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}
			else
			{
				SqlParameter[] temp_Edit_SqlParameters = new SqlParameter[5];
				if(temp_SqlParameters.Length>0)
				{
					temp_SqlParameters.CopyTo(temp_Edit_SqlParameters,1);
				}


				temp_Edit_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temp_Edit_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Edit call on the caller's connection and transaction; the hashtable it
					// returns replaces the initial empty one.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_130052",temp_Edit_SqlParameters,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}

			// Built on both paths, so callers get a CRunReturn even when the procedure failed.
			CRunReturn v_result = new CRunReturn(v_issuccess,v_errormessage,v_table,v_hashtable);
			if(!v_result.IsSuccess)
			{
				if(v_transaction != null && v_transaction.Connection != null)
				{
					// Rolls back the caller's transaction, which also discards any earlier work
					// the caller did in it.
					v_transaction.Rollback();
				}
			}
			return v_result;
		}
		#endregion
		#region Run_130061
		/// <summary>
		/// Self-contained entry point for FTSP_130061. Its open, transaction and commit handling
		/// matches the other single-argument Run overloads.
		/// </summary>
		public CRunReturn Run(CPara_130061 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction=null;
				v_transaction = v_connection.BeginTransaction();
             	CRunReturn v_result = this.Run(v_para, v_connection, v_transaction);
				if(v_result.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_result;
			}
		}

		/// <summary>
		/// Runs FTSP_130061 with the same four inputs, looked up in the same order and with the
		/// same directions as the 130052 form; only the procedure name differs.
		/// </summary>
		public CRunReturn Run(CPara_130061 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_queryopan = false;
			DataTable v_table = new DataTable();
			System.Collections.Hashtable v_hashtable = new System.Collections.Hashtable();
			bool v_issuccess = true;
			string v_errormessage = "";
			// Four inputs, giving five-slot arrays once the return value takes index 0.
			SqlParameter[] temp_SqlParameters = new SqlParameter[4];

			if(v_para.EditMode==0)
			{
				v_queryopan=true;
			}

			temp_SqlParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			temp_SqlParameters[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			temp_SqlParameters[0].Value = v_para.EditMode;

			temp_SqlParameters[1] = new SqlParameter("@SourceType", v_para.ParaDescription["SourceType",ParameterDirection.Input].DataType);
			temp_SqlParameters[1].Direction = v_para.ParaDescription["SourceType",ParameterDirection.Input].IoType;
			temp_SqlParameters[1].Value = v_para.SourceType;

			temp_SqlParameters[2] = new SqlParameter("@SourceProductID", v_para.ParaDescription["SourceProductID",ParameterDirection.Input].DataType);
			temp_SqlParameters[2].Direction = v_para.ParaDescription["SourceProductID",ParameterDirection.Input].IoType;
			temp_SqlParameters[2].Value = v_para.SourceProductID;

			temp_SqlParameters[3] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType);
			temp_SqlParameters[3].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			temp_SqlParameters[3].Value = v_para.GoodsNum;

			if(v_queryopan)
			{
				try
				{
					SqlParameter[] temp_Query_SqlParameters = new SqlParameter[5];
					if(temp_SqlParameters.Length>0)
					{
						// For example, @GoodsNum moves from index 3 to 4.
						temp_SqlParameters.CopyTo(temp_Query_SqlParameters,1);
					}


					temp_Query_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					temp_Query_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

					// For EditMode 0 the rows are returned in the DataTable, and the hashtable
					// passes by ref.
					v_table = CSqlServerDataQueryAcess.Instance().Run("FTSP_130061",temp_Query_SqlParameters,v_connection,v_transaction,ref v_hashtable);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}
			else
			{
				SqlParameter[] temp_Edit_SqlParameters = new SqlParameter[5];
				if(temp_SqlParameters.Length>0)
				{
					temp_SqlParameters.CopyTo(temp_Edit_SqlParameters,1);
				}


				temp_Edit_SqlParameters[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				temp_Edit_SqlParameters[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// For EditMode other than 0 the result is the hashtable from the edit access
					// class.
					v_hashtable = CSqlServerDataEditAcess.Instance().Run("FTSP_130061",temp_Edit_SqlParameters,v_connection,v_transaction);
				}
				catch(System.Exception ex)
				{
					v_issuccess = false;
					v_errormessage += ex.Message;
				}
			}

			CRunReturn v_result = new CRunReturn(v_issuccess,v_errormessage,v_table,v_hashtable);
			if(!v_result.IsSuccess)
			{
				if(v_transaction != null && v_transaction.Connection != null)
				{
					// Runs only after a caught exception and only on a transaction that is still
					// active.
					v_transaction.Rollback();
				}
			}
			return v_result;
		}
		#endregion
		#endregion
		#region 查询数据
		#region Query_130018

		/// <summary>
		/// Creates a connection from CEnvironment's current connection string but does not open it
		/// here. It hands the connection with the sort expression to the parameter object's Query,
		/// and the using block disposes it after the table is returned.
		/// </summary>
		public DataTable Query(CQueryPara_130018 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Same query on the caller's connection. The connection is not disposed here, so the
		/// caller keeps ownership of it.
		/// </summary>
		public DataTable Query(CQueryPara_130018 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// Paged query: passes page size, page index, sort expression and direction to the
		/// parameter object, which reports the total record count through o_allrecord_cnt. No
		/// connection is passed, so the parameter object's own overload chooses how to connect.
		/// </summary>
		public DataTable Query(CQueryPara_130018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			// The 0 is overwritten by the out argument of v_para.Query whenever that call returns
			// normally.
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged query on the caller's connection. In the parameter object's call the connection
		/// comes after the out argument.
		/// </summary>
		public DataTable Query(CQueryPara_130018 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130019

		/// <summary>
		/// Uses a new, unopened connection from CEnvironment, which is disposed when the using
		/// block ends, for a sorted query through CQueryPara_130019.
		/// </summary>
		public DataTable Query(CQueryPara_130019 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Runs the sorted query on the caller's connection and leaves that connection open and
		/// undisposed.
		/// </summary>
		public DataTable Query(CQueryPara_130019 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// The page size, page index, sort and direction pass straight through, and the total count
		/// comes back through o_allrecord_cnt.
		/// </summary>
		public DataTable Query(CQueryPara_130019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form on the caller's connection. The total count is set by the parameter object's
		/// out argument.
		/// </summary>
		public DataTable Query(CQueryPara_130019 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130022

		/// <summary>
		/// Sorted query through CQueryPara_130022 on a new connection that is disposed when this
		/// method returns.
		/// </summary>
		public DataTable Query(CQueryPara_130022 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Caller-owned connection variant; the table is whatever the parameter object's Query
		/// returns.
		/// </summary>
		public DataTable Query(CQueryPara_130022 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// The paging arithmetic and the total count are both left to CQueryPara_130022.Query.
		/// </summary>
		public DataTable Query(CQueryPara_130022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged query on the caller's connection, with the record total passed back out unchanged.
		/// </summary>
		public DataTable Query(CQueryPara_130022 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130025

		/// <summary>
		/// Sorted query through CQueryPara_130025, scoped to a connection created and disposed
		/// here.
		/// </summary>
		public DataTable Query(CQueryPara_130025 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Runs on the supplied connection without disposing it.
		/// </summary>
		public DataTable Query(CQueryPara_130025 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// The paged query's total count comes from the parameter object, replacing the initial 0.
		/// </summary>
		public DataTable Query(CQueryPara_130025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form that takes the caller's connection and reports the total count through the
		/// out argument.
		/// </summary>
		public DataTable Query(CQueryPara_130025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130026

		/// <summary>
		/// Sorted query through CQueryPara_130026, using a connection built from the current
		/// connection string.
		/// </summary>
		public DataTable Query(CQueryPara_130026 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Uses the given connection; its lifetime stays with the caller.
		/// </summary>
		public DataTable Query(CQueryPara_130026 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// Paging, sorting and the record total are all handled by CQueryPara_130026.Query.
		/// </summary>
		public DataTable Query(CQueryPara_130026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_130026 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130027

		/// <summary>
		/// Sorted query through CQueryPara_130027 on a new connection that is disposed after the
		/// call.
		/// </summary>
		public DataTable Query(CQueryPara_130027 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Runs on the caller's connection and leaves it undisposed.
		/// </summary>
		public DataTable Query(CQueryPara_130027 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// Paged query; o_allrecord_cnt carries the parameter object's total record count.
		/// </summary>
		public DataTable Query(CQueryPara_130027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form that passes the caller's connection as the last argument to the parameter
		/// object.
		/// </summary>
		public DataTable Query(CQueryPara_130027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130028

		/// <summary>
		/// Sorted query through CQueryPara_130028 on a connection scoped to this call.
		/// </summary>
		public DataTable Query(CQueryPara_130028 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// The caller owns the supplied connection, which this method does not close or dispose.
		/// </summary>
		public DataTable Query(CQueryPara_130028 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// Paging parameters pass through unchanged, and the total record count is returned through
		/// the out argument.
		/// </summary>
		public DataTable Query(CQueryPara_130028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_130028 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130037

		/// <summary>
		/// Sorted query through CQueryPara_130037 on a new connection that is disposed when the
		/// method returns.
		/// </summary>
		public DataTable Query(CQueryPara_130037 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Runs on the caller's connection without disposing it.
		/// </summary>
		public DataTable Query(CQueryPara_130037 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// The paged query's total record count is supplied by CQueryPara_130037.Query.
		/// </summary>
		public DataTable Query(CQueryPara_130037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form that forwards the caller's connection after the out argument.
		/// </summary>
		public DataTable Query(CQueryPara_130037 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130038

		/// <summary>
		/// Sorted query through CQueryPara_130038 on a connection created from CEnvironment and
		/// disposed on return.
		/// </summary>
		public DataTable Query(CQueryPara_130038 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Uses the caller's connection; disposal stays with the caller.
		/// </summary>
		public DataTable Query(CQueryPara_130038 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		/// <summary>
		/// Paged query; the initial 0 in o_allrecord_cnt is replaced by the parameter object's
		/// count.
		/// </summary>
		public DataTable Query(CQueryPara_130038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt);
			return v_table;
		}

		/// <summary>
		/// Paged form on the caller's connection.
		/// </summary>
		public DataTable Query(CQueryPara_130038 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			
			o_allrecord_cnt = 0;
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out o_allrecord_cnt, v_connection);
			return v_table;
		}

		#endregion
		#region Query_130045

		/// <summary>
		/// Sorted query through CQueryPara_130045. It is offered here only in these two sorted
		/// forms: one on a new connection disposed on return, and one on a caller-supplied
		/// connection.
		/// </summary>
		public DataTable Query(CQueryPara_130045 v_para, string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				DataTable v_table = new DataTable();
				v_table = v_para.Query(v_sort,v_connection);
				return v_table;
			}
		}

		/// <summary>
		/// Runs on the caller's connection and leaves it open and undisposed.
		/// </summary>
		public DataTable Query(CQueryPara_130045 v_para, string v_sort, SqlConnection v_connection)
		{
			DataTable v_table = new DataTable();
			v_table = v_para.Query(v_sort,v_connection);
			return v_table;
		}

		#endregion
		#endregion
	}
}
