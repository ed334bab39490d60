/*
 * Runs a family of numbered SQL Server stored procedures (FTSP_4004 to FTSP_4037) that read and
 * write report definitions, data sources, field aliases, preview options, report logs, export
 * files and customer assignments, and it also forwards paged and unpaged queries. Each
 * one-argument Run overload opens its own connection and transaction, passes them to the matching
 * three-argument overload, and commits only when that call reports success. The three-argument
 * overload turns the parameter object into SqlParameters and puts an integer return-value slot in
 * front. It then sends them either to the query accessor, which gives back a DataTable, or to the
 * edit accessor, which gives back a Hashtable. Exceptions become a failed CRunReturn, and a
 * transaction that is still active is rolled back before returning. The Query overloads only
 * forward to the CQueryPara object's own Query method, in some cases inside a connection created
 * here.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Report
{
	/// <summary>
	/// 报表系统
	/// </summary>
	public class CReport
	{
		/// <summary>
		/// 新增报表(自Excel导入时，报表存在时重置原报表)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4004 v_para)
		{;
			// The connection string comes from the environment singleton. The using block disposes
			// the connection on every exit. Open and BeginTransaction are not inside a try, so an
			// exception from either one goes straight to the caller with no CRunReturn.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// One transaction covers the whole call, which lets the inner overload roll it
				// back on failure. The inner overload takes the connection and transaction as
				// arguments, so other callers can run several of these procedures inside one
				// transaction of their own.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// All parameter building, execution and failure rollback happen in the
				// three-argument overload. When it returns a failed result, the transaction has
				// already been rolled back, provided it was still active.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				// The commit happens only on success. On failure nothing more is done here,
				// because the inner overload already rolled back. An exception from Commit is not
				// caught and propagates after the using block disposes the connection.
				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// Returning inside the using block still disposes the connection, so the
				// CRunReturn has to carry everything the caller needs. Its DataTable holds its
				// rows in memory and stays readable after disposal.
				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增报表(自Excel导入时，报表存在时重置原报表)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// This flag picks the accessor. Only EditMode.Query reads rows into a DataTable, and
			// every other EditMode value sends the same arguments through the edit accessor, which
			// returns a Hashtable.
			bool    v_isquery  = false;		
			// dt and paraHa start as empty objects rather than null, so an accessor exception
			// still leaves non-null values for the CRunReturn. On the edit path dt stays empty. On
			// the query path the accessor can change paraHa only through its ref argument.
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			// v_run_state stays true unless an accessor call throws. Together with the message, it
			// is the only failure information this method records itself.
			bool v_run_state = true;
			string v_return_message = "";
			// There are thirteen procedure arguments in a fixed order. The array sent to the
			// accessor is one slot longer, so every index here moves up by one in the final call.
			SqlParameter[] cmdParms = new SqlParameter[13];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			// Each argument takes its SqlDbType (DataType) and its real ParameterDirection
			// (IoType) from v_para.ParaDescription, looked up by field name together with a
			// direction key. The direction written here is only the lookup key, so what the
			// provider finally sends comes from the description entry.
			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			// EditMode goes to the procedure as an ordinary argument and also chooses the accessor
			// above, so the procedure and this method work from the same mode value.
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@GUID",v_para.ParaDescription["GUID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["GUID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.GUID;

			cmdParms[2] = new SqlParameter("@ReportType",v_para.ParaDescription["ReportType",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["ReportType",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.ReportType;

			cmdParms[3] = new SqlParameter("@ReportName",v_para.ParaDescription["ReportName",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ReportName",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.ReportName;

			cmdParms[4] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.CatalogID;

			// Version is described as InputOutput, so its current value goes in and the procedure
			// may overwrite it. Nothing here copies a written-back value into v_para, so a caller
			// can only see it through the accessor's result.
			cmdParms[5] = new SqlParameter("@Version",v_para.ParaDescription["Version",ParameterDirection.InputOutput].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["Version",ParameterDirection.InputOutput].IoType;
			cmdParms[5].Value = v_para.Version;

			cmdParms[6] = new SqlParameter("@Password",v_para.ParaDescription["Password",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["Password",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.Password;

			cmdParms[7] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.Filter;

			cmdParms[8] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.OpCode;

			cmdParms[9] = new SqlParameter("@ReportGroup",v_para.ParaDescription["ReportGroup",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["ReportGroup",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.ReportGroup;

			cmdParms[10] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.SortID;

			// ReportID is the second InputOutput entry after Version. In the assembled array it
			// lands at index 12, which is its index 11 here plus the one-slot shift for the return
			// value.
			cmdParms[11] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.InputOutput].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["ReportID",ParameterDirection.InputOutput].IoType;
			cmdParms[11].Value = v_para.ReportID;

			cmdParms[12] = new SqlParameter("@usecondition",v_para.ParaDescription["usecondition",ParameterDirection.Input].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["usecondition",ParameterDirection.Input].IoType;
			cmdParms[12].Value = v_para.usecondition;
			// Both branches build the same 14-slot array, with the return value at index 0 and
			// cmdParms[0..12] at indexes 1..13. For example, @EditMode ends up at index 1 and
			// @usecondition at index 13. Only the accessor called and the result kept are
			// different.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// In this branch the allocation sits inside the try, so even building the
					// array is reported as a failed result instead of an exception.
					parms     = new SqlParameter[13+1];
					if(cmdParms.Length>0)
					{
						// Copying at offset 1 keeps slot 0 free. Array.CopyTo copies references
						// for reference-type elements, so both arrays share the same SqlParameter
						// objects, and values the provider writes into output parameters can be
						// seen through either array.
						cmdParms.CopyTo(parms,1);
					}
					
					// The procedure's RETURN status comes back through a ReturnValue parameter,
					// and here it is always named @tradesysreturn and typed int. It is set up
					// after the copy because the copy does not touch slot 0.
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor runs the procedure on the caller's connection and
					// transaction, so it sees uncommitted changes made earlier in the same
					// transaction. Its DataTable replaces the empty one, and paraHa is passed by
					// ref so the accessor can replace or fill it.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4004",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					// Any exception, including a SQL error raised inside the procedure, becomes a
					// false state plus ex.Message. The exception type and stack trace are dropped,
					// so callers only get the message text.
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				// On the edit path the 14-slot array is built before the try, so only the accessor
				// call itself is guarded.
				SqlParameter[] parms   = new SqlParameter[13+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The edit accessor returns a Hashtable that replaces the empty one. dt is not
					// assigned, so callers of a non-query mode get an empty table in the result.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4004",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// The result object is built before the rollback check, and success is read back from
			// CRunReturn.IsSuccess rather than from v_run_state. The rollback therefore follows
			// whatever that type reports for this state and message.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			// A rollback happens only when the transaction still has a connection.
			// SqlTransaction.Connection becomes null once the transaction is committed or rolled
			// back, so this check avoids a second Rollback that would throw. After a failure, a
			// transaction the caller passed in is finished and cannot be used for further
			// commands.
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// Rollback is not inside a try, so an exception from it reaches the caller instead
				// of being folded into the returned result.
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 报表管理(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4005 v_para)
		{;
			// Same one-call pattern as the other one-argument overloads: a fresh connection from
			// the environment string, one transaction, delegation, a commit on success and
			// disposal. No error handling is added at this level.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Any rollback for this management call happens inside the three-argument
				// overload, so when a failed result returns here the transaction is already
				// closed.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 报表管理(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4005 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is false unless EditMode is Query. Read modes return the rows from
			// FTSP_4005, and every other mode goes through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are twelve arguments, so the final array has 13 slots. Compared with the
			// FTSP_4004 call there is no GUID, SortID or usecondition, while ModuleID and CustID
			// are added and @CustID ends at index 12.
			SqlParameter[] cmdParms = new SqlParameter[12];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// ReportID is looked up as an input-only entry here, unlike the InputOutput ReportID
			// sent to FTSP_4004, so this call does not make it a writable output.
			cmdParms[1] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["ReportID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.ReportID;

			cmdParms[2] = new SqlParameter("@ReportType",v_para.ParaDescription["ReportType",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["ReportType",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.ReportType;

			cmdParms[3] = new SqlParameter("@ReportName",v_para.ParaDescription["ReportName",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ReportName",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.ReportName;

			cmdParms[4] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.CatalogID;

			cmdParms[5] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.ModuleID;

			// Version is also input-only for this procedure, so any version change the procedure
			// makes is not returned through this parameter.
			cmdParms[6] = new SqlParameter("@Version",v_para.ParaDescription["Version",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["Version",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.Version;

			cmdParms[7] = new SqlParameter("@Password",v_para.ParaDescription["Password",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["Password",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.Password;

			cmdParms[8] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.Filter;

			cmdParms[9] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.OpCode;

			cmdParms[10] = new SqlParameter("@ReportGroup",v_para.ParaDescription["ReportGroup",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["ReportGroup",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.ReportGroup;

			cmdParms[11] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			cmdParms[11].Value = v_para.CustID;
			// The mode-dependent branch matters for callers: in the query case the rows are in the
			// result's DataTable, and in edit modes the output sits in the Hashtable while the
			// table stays empty.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 12 + 1 gives 13 slots, with @tradesysreturn at index 0 and the twelve
					// described arguments at 1..12.
					parms     = new SqlParameter[12+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The read runs inside the transaction opened by the caller or by the
					// one-argument overload, so a successful read is still followed by a commit
					// there.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4005",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[12+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor becomes the output part of the
					// CRunReturn.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4005",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Failure handling is the same as everywhere in this class. The result type decides
			// success, and an active transaction is rolled back here, before the outer overload
			// could commit it.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 删除报表(根据ReportID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4007 v_para)
		{;
			// The connection is opened here with the same connection string as the other
			// overloads, and the transaction begins right after Open succeeds.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// This procedure only ever goes through the query accessor, but it still runs in a
				// transaction that is committed on success. Any data change FTSP_4007 makes is
				// kept only by that commit.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 删除报表(根据ReportID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4007 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true and no EditMode argument exists, so this method always
			// calls the query accessor and the result's Hashtable only holds what that accessor
			// leaves in paraHa.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There is a single argument, so the final array has two slots: @tradesysreturn at
			// index 0 and @CatalogID at index 1.
			SqlParameter[] cmdParms = new SqlParameter[1];

			// CatalogID is the only value taken from the parameter object. Its type and direction
			// come from the description entry like every other argument.
			cmdParms[0] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.CatalogID;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 1 + 1 gives the two-slot array.
					parms     = new SqlParameter[1+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The rows FTSP_4007 selects, if any, come back in dt. If the procedure
					// returns no result set, what dt holds depends on the accessor.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4007",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					// As in the other methods, the exception is turned into a false state and its
					// message.
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[1+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4007",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// The failed-result rollback works the same way: it runs only while the transaction is
			// still attached to its connection.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表(根据ReportID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4008 v_para)
		{;
			// Same connection-per-call wrapper. Even though this call only reads, it opens a
			// transaction and commits it on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The commit below depends on IsSuccess, so a read that threw inside the accessor
				// ends rolled back rather than committed.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表(根据ReportID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4008 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true with no EditMode argument, so FTSP_4008 always runs
			// through the query accessor.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are fourteen parameters, but only CatalogID gets a value. The other thirteen
			// are looked up under ParameterDirection.ReturnValue and get no Value, so their real
			// direction, and any value the provider reads back into them, come from the
			// description entries.
			SqlParameter[] cmdParms = new SqlParameter[14];

			// CatalogID is the only input. It sits at index 1 of the final array, right after the
			// return-value slot.
			cmdParms[0] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.CatalogID;

			// Entries from here on get a type and direction but no value. Several of the names,
			// such as RptSourceID, ParentID, SourceName, ExecSQL, Filter, EnableSort, OrderFields
			// and AttachMentField, are fields that FTSP_4013 takes as inputs.
			cmdParms[1] = new SqlParameter("@RptSourceID",v_para.ParaDescription["RptSourceID",ParameterDirection.ReturnValue].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptSourceID",ParameterDirection.ReturnValue].IoType;

			cmdParms[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["SourceName",ParameterDirection.ReturnValue].IoType;

			cmdParms[4] = new SqlParameter("@ExecSQL",v_para.ParaDescription["ExecSQL",ParameterDirection.ReturnValue].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["ExecSQL",ParameterDirection.ReturnValue].IoType;

			cmdParms[5] = new SqlParameter("@EnableSort",v_para.ParaDescription["EnableSort",ParameterDirection.ReturnValue].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["EnableSort",ParameterDirection.ReturnValue].IoType;

			cmdParms[6] = new SqlParameter("@OrderFields",v_para.ParaDescription["OrderFields",ParameterDirection.ReturnValue].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["OrderFields",ParameterDirection.ReturnValue].IoType;

			cmdParms[7] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.ReturnValue].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["Filter",ParameterDirection.ReturnValue].IoType;

			cmdParms[8] = new SqlParameter("@AttachMentField",v_para.ParaDescription["AttachMentField",ParameterDirection.ReturnValue].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["AttachMentField",ParameterDirection.ReturnValue].IoType;

			cmdParms[9] = new SqlParameter("@IsCommon",v_para.ParaDescription["IsCommon",ParameterDirection.ReturnValue].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["IsCommon",ParameterDirection.ReturnValue].IoType;

			// RefKeys also appears as an input of FTSP_4032. IsCommon, SourceDesc and IsHide are
			// not sent as inputs by any method in this class.
			cmdParms[10] = new SqlParameter("@RefKeys",v_para.ParaDescription["RefKeys",ParameterDirection.ReturnValue].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["RefKeys",ParameterDirection.ReturnValue].IoType;

			cmdParms[11] = new SqlParameter("@IsSys",v_para.ParaDescription["IsSys",ParameterDirection.ReturnValue].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["IsSys",ParameterDirection.ReturnValue].IoType;

			cmdParms[12] = new SqlParameter("@SourceDesc",v_para.ParaDescription["SourceDesc",ParameterDirection.ReturnValue].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["SourceDesc",ParameterDirection.ReturnValue].IoType;

			cmdParms[13] = new SqlParameter("@IsHide",v_para.ParaDescription["IsHide",ParameterDirection.ReturnValue].DataType);
			cmdParms[13].Direction = v_para.ParaDescription["IsHide",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 14 + 1 gives 15 slots: the return value at 0, CatalogID at 1, and the
					// thirteen value-less entries at 2..14.
					parms     = new SqlParameter[14+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The rows come from the query accessor. The value-less parameters only
					// describe the call, and the rows in dt are the result callers read.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4008",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[14+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4008",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// The result is built and rolled back in the same way as the other methods.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 复制报表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4009 v_para)
		{;
			// Same wrapper: connection, transaction, delegation, and a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Whatever FTSP_4009 does inside the transaction is committed only if the inner
				// overload reports success. Otherwise it has already been rolled back.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 复制报表
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4009 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true and there is no EditMode, so this method always runs
			// FTSP_4009 through the query accessor and returns its rows in dt.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are nine parameters. CatalogID and SchemeID carry values, and the remaining
			// seven are ReturnValue-described with no value. The final array has ten slots.
			SqlParameter[] cmdParms = new SqlParameter[9];

			cmdParms[0] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.CatalogID;

			// SchemeID is the last valued argument and sits at index 2 of the final array.
			cmdParms[1] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.SchemeID;

			// From GUID onward no Value is assigned. GUID, ReportName, Version, ReportID,
			// ReportGroup and SortID are fields FTSP_4004 takes as inputs. PurView is not sent as
			// an input anywhere in this class.
			cmdParms[2] = new SqlParameter("@GUID",v_para.ParaDescription["GUID",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["GUID",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@ReportName",v_para.ParaDescription["ReportName",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ReportName",ParameterDirection.ReturnValue].IoType;

			cmdParms[4] = new SqlParameter("@Version",v_para.ParaDescription["Version",ParameterDirection.ReturnValue].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["Version",ParameterDirection.ReturnValue].IoType;

			cmdParms[5] = new SqlParameter("@PurView",v_para.ParaDescription["PurView",ParameterDirection.ReturnValue].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["PurView",ParameterDirection.ReturnValue].IoType;

			cmdParms[6] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.ReturnValue].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["ReportID",ParameterDirection.ReturnValue].IoType;

			cmdParms[7] = new SqlParameter("@ReportGroup",v_para.ParaDescription["ReportGroup",ParameterDirection.ReturnValue].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["ReportGroup",ParameterDirection.ReturnValue].IoType;

			cmdParms[8] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["SortID",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 9 + 1 gives ten slots, with the return value at index 0.
					parms     = new SqlParameter[9+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The rows FTSP_4009 returns are the useful output. Output values of the
					// ReturnValue-described entries can only reach the caller through paraHa.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4009",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[9+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4009",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback check as the other methods.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表方案(按当前CatalogID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4012 v_para)
		{;
			// Same wrapper. Because the mode is chosen inside, this one-argument call may commit
			// writes as well as reads.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表方案(按当前CatalogID)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag starts false and only EditMode.Query sets it. Any other mode makes this
			// method write through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are six arguments, so the final array has seven slots with @usecondition at
			// index 6.
			SqlParameter[] cmdParms = new SqlParameter[6];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			// EditMode is the first argument here as well, so the procedure knows which operation
			// was requested.
			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.CatalogID;

			cmdParms[2] = new SqlParameter("@CatalogName",v_para.ParaDescription["CatalogName",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["CatalogName",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.CatalogName;

			cmdParms[3] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.ModuleID;

			cmdParms[4] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.SortID;

			// usecondition is also an input of FTSP_4004, where it sits at index 13 of that larger
			// array.
			cmdParms[5] = new SqlParameter("@usecondition",v_para.ParaDescription["usecondition",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["usecondition",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.usecondition;
			// In the query branch the catalog rows come back in dt. In the other branch the edit
			// accessor's Hashtable is the output.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[6+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The query read runs on the caller's connection and transaction.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4012",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[6+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// An edit-mode call changes data that is committed only when the one-argument
					// overload sees success.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4012",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// The result is built the same way, with a rollback on failure while the transaction
			// is still active.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 新增报表数据源
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4013 v_para)
		{;
			// Same connection-and-transaction wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Output values such as the InputOutput RptSourceID reach the caller only through
				// the returned CRunReturn, because v_para is not updated here.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增报表数据源
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag starts false and becomes true only for EditMode.Query. Every other mode
			// goes through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are fourteen valued arguments, so the final array has 15 slots with @SortID at
			// index 14.
			SqlParameter[] cmdParms = new SqlParameter[14];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// RptSourceID is described as InputOutput, so the value in v_para goes in and the
			// procedure may write one back. Nothing here copies that value back into v_para.
			cmdParms[1] = new SqlParameter("@RptSourceID",v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.RptSourceID;

			cmdParms[2] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.CatalogID;

			cmdParms[3] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.ParentID;

			cmdParms[4] = new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["SourceName",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.SourceName;

			// ExecSQL and Filter are sent as ordinary parameter values and are not spliced into
			// the command text here. What FTSP_4013 does with their text is decided inside the
			// procedure.
			cmdParms[5] = new SqlParameter("@ExecSQL",v_para.ParaDescription["ExecSQL",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["ExecSQL",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.ExecSQL;

			cmdParms[6] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.Filter;

			cmdParms[7] = new SqlParameter("@EnableSort",v_para.ParaDescription["EnableSort",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["EnableSort",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.EnableSort;

			cmdParms[8] = new SqlParameter("@OrderFields",v_para.ParaDescription["OrderFields",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["OrderFields",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.OrderFields;

			// FieldAliases sits at index 10 of the final array, between OrderFields and
			// IsAttachMent.
			cmdParms[9] = new SqlParameter("@FieldAliases",v_para.ParaDescription["FieldAliases",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["FieldAliases",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.FieldAliases;

			cmdParms[10] = new SqlParameter("@IsAttachMent",v_para.ParaDescription["IsAttachMent",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["IsAttachMent",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.IsAttachMent;

			cmdParms[11] = new SqlParameter("@AttachMentField",v_para.ParaDescription["AttachMentField",ParameterDirection.Input].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["AttachMentField",ParameterDirection.Input].IoType;
			cmdParms[11].Value = v_para.AttachMentField;

			// IsSys is the argument where FTSP_4031 sends RootID instead. Otherwise the two
			// procedures get the same fields at the same positions.
			cmdParms[12] = new SqlParameter("@IsSys",v_para.ParaDescription["IsSys",ParameterDirection.Input].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["IsSys",ParameterDirection.Input].IoType;
			cmdParms[12].Value = v_para.IsSys;

			cmdParms[13] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParms[13].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParms[13].Value = v_para.SortID;
			// Branch on the mode flag. The arrays built in the two branches are identical, 15
			// slots with the return value first.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[14+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode the accessor returns rows. The InputOutput RptSourceID ends up
					// in whatever the accessor leaves in paraHa.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4013",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[14+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor replaces the empty one, and
					// the result's table stays empty.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4013",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same handling: a failed result rolls back the still-active transaction before
			// returning.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表字段数据别名
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4015 v_para)
		{;
			// Same wrapper, with a commit on success around a procedure that only goes through the
			// query accessor.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The inner overload does the read. This overload only decides between committing
				// and leaving the rolled-back transaction for disposal.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表字段数据别名
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true with no EditMode, so FTSP_4015 always runs through the
			// query accessor.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are nine parameters and none gets a value. Each one is looked up under
			// ParameterDirection.ReturnValue, so the call sends no inputs taken from v_para, and
			// the final array has ten slots.
			SqlParameter[] cmdParms = new SqlParameter[9];

			// These nine names are the same field list FTSP_4016 takes as valued inputs after
			// EditMode, in the same order.
			cmdParms[0] = new SqlParameter("@LocateID",v_para.ParaDescription["LocateID",ParameterDirection.ReturnValue].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["LocateID",ParameterDirection.ReturnValue].IoType;

			cmdParms[1] = new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["FieldName",ParameterDirection.ReturnValue].IoType;

			cmdParms[2] = new SqlParameter("@AliasName",v_para.ParaDescription["AliasName",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["AliasName",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@NotAliasName",v_para.ParaDescription["NotAliasName",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["NotAliasName",ParameterDirection.ReturnValue].IoType;

			cmdParms[4] = new SqlParameter("@RelationTable",v_para.ParaDescription["RelationTable",ParameterDirection.ReturnValue].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["RelationTable",ParameterDirection.ReturnValue].IoType;

			cmdParms[5] = new SqlParameter("@RelationField",v_para.ParaDescription["RelationField",ParameterDirection.ReturnValue].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["RelationField",ParameterDirection.ReturnValue].IoType;

			cmdParms[6] = new SqlParameter("@RelationKey",v_para.ParaDescription["RelationKey",ParameterDirection.ReturnValue].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["RelationKey",ParameterDirection.ReturnValue].IoType;

			cmdParms[7] = new SqlParameter("@RelationType",v_para.ParaDescription["RelationType",ParameterDirection.ReturnValue].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["RelationType",ParameterDirection.ReturnValue].IoType;

			cmdParms[8] = new SqlParameter("@RelationNo",v_para.ParaDescription["RelationNo",ParameterDirection.ReturnValue].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["RelationNo",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 9 + 1 gives ten slots, with the return value at index 0 and LocateID at
					// index 1.
					parms     = new SqlParameter[9+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The alias rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4015",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[9+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4015",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 新增报表联查数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4016 v_para)
		{;
			// Same wrapper: a fresh connection, one transaction, and a commit only when the inner
			// call succeeds.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Edit-mode changes made by FTSP_4016 are kept only through the commit below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增报表联查数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4016 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag starts false, so every EditMode except Query goes through the edit
			// accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are ten valued arguments, so the final array has eleven slots. The nine after
			// EditMode are the fields FTSP_4015 only describes without values.
			SqlParameter[] cmdParms = new SqlParameter[10];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// LocateID is the first field after EditMode and sits at index 2 of the final array.
			// FTSP_4017 sends it with the same two alias fields.
			cmdParms[1] = new SqlParameter("@LocateID",v_para.ParaDescription["LocateID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["LocateID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.LocateID;

			cmdParms[2] = new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.FieldName;

			cmdParms[3] = new SqlParameter("@AliasName",v_para.ParaDescription["AliasName",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["AliasName",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.AliasName;

			cmdParms[4] = new SqlParameter("@NotAliasName",v_para.ParaDescription["NotAliasName",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["NotAliasName",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.NotAliasName;

			// RelationTable, RelationField, RelationKey, RelationType and RelationNo follow in a
			// fixed order that matches the FTSP_4015 description list.
			cmdParms[5] = new SqlParameter("@RelationTable",v_para.ParaDescription["RelationTable",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["RelationTable",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.RelationTable;

			cmdParms[6] = new SqlParameter("@RelationField",v_para.ParaDescription["RelationField",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["RelationField",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.RelationField;

			cmdParms[7] = new SqlParameter("@RelationKey",v_para.ParaDescription["RelationKey",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["RelationKey",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.RelationKey;

			cmdParms[8] = new SqlParameter("@RelationType",v_para.ParaDescription["RelationType",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["RelationType",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.RelationType;

			cmdParms[9] = new SqlParameter("@RelationNo",v_para.ParaDescription["RelationNo",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["RelationNo",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.RelationNo;
			// Branch on the mode flag. Both arrays put @tradesysreturn at index 0.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[10+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4016",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[10+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4016",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// The result is built the same way, with a rollback on failure.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表联查数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4017 v_para)
		{;
			// Same wrapper. This one-argument call commits edits as well as reads, depending on
			// EditMode.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The inner overload has already rolled back if the accessor threw.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表联查数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is true only for EditMode.Query. Any other mode goes through the edit
			// accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are four arguments: mode, LocateID and the two alias fields. The final array
			// has five slots with @NotAliasName at index 4.
			SqlParameter[] cmdParms = new SqlParameter[4];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@LocateID",v_para.ParaDescription["LocateID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["LocateID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.LocateID;

			cmdParms[2] = new SqlParameter("@AliasName",v_para.ParaDescription["AliasName",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["AliasName",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.AliasName;

			cmdParms[3] = new SqlParameter("@NotAliasName",v_para.ParaDescription["NotAliasName",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["NotAliasName",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.NotAliasName;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[4+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// Rows for the given LocateID and alias values come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4017",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[4+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4017",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 修改报表预览选项
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4018 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Preview-option changes reach the database only through the commit below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 修改报表预览选项
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode.Query reads rows. Other modes write the options through the edit
			// accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are five arguments, so the final array has six slots with @EnableSort at index
			// 5.
			SqlParameter[] cmdParms = new SqlParameter[5];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// RptSourceID is input-only here. FTSP_4013 and FTSP_4031 describe it as InputOutput.
			cmdParms[1] = new SqlParameter("@RptSourceID",v_para.ParaDescription["RptSourceID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptSourceID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.RptSourceID;

			cmdParms[2] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.Filter;

			cmdParms[3] = new SqlParameter("@OrderFields",v_para.ParaDescription["OrderFields",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["OrderFields",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.OrderFields;

			cmdParms[4] = new SqlParameter("@EnableSort",v_para.ParaDescription["EnableSort",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["EnableSort",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.EnableSort;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[5+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The query read runs inside the caller's transaction.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4018",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[5+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The edit accessor's Hashtable becomes the result's output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4018",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表预览选项(根据LocateID、RptSourceID(可选、为0不限制))
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4019 v_para)
		{;
			// Same wrapper around a query-only procedure, still committed on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The read's outcome controls whether the transaction is committed or left rolled
				// back.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表预览选项(根据LocateID、RptSourceID(可选、为0不限制))
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true with no EditMode argument, so FTSP_4019 always runs
			// through the query accessor.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are eleven ReturnValue-described parameters and none gets a value. They are
			// the same eleven fields FTSP_4020 takes as inputs after EditMode, in the same order.
			SqlParameter[] cmdParms = new SqlParameter[11];

			// Because no argument here carries a value, the parameter object does not filter the
			// call through these parameters. Which rows come back is decided inside FTSP_4019.
			cmdParms[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;

			cmdParms[1] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.ReturnValue].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.ReturnValue].IoType;

			cmdParms[2] = new SqlParameter("@UserID",v_para.ParaDescription["UserID",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["UserID",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["BillID",ParameterDirection.ReturnValue].IoType;

			cmdParms[4] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.ReturnValue].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["ReportID",ParameterDirection.ReturnValue].IoType;

			cmdParms[5] = new SqlParameter("@ReportName",v_para.ParaDescription["ReportName",ParameterDirection.ReturnValue].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["ReportName",ParameterDirection.ReturnValue].IoType;

			cmdParms[6] = new SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.ReturnValue].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.ReturnValue].IoType;

			cmdParms[7] = new SqlParameter("@ReportCount",v_para.ParaDescription["ReportCount",ParameterDirection.ReturnValue].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["ReportCount",ParameterDirection.ReturnValue].IoType;

			cmdParms[8] = new SqlParameter("@HeadInfo",v_para.ParaDescription["HeadInfo",ParameterDirection.ReturnValue].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["HeadInfo",ParameterDirection.ReturnValue].IoType;

			cmdParms[9] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["Memo",ParameterDirection.ReturnValue].IoType;

			cmdParms[10] = new SqlParameter("@Options",v_para.ParaDescription["Options",ParameterDirection.ReturnValue].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["Options",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					// 11 + 1 gives twelve slots, with @ID at index 1 and @Options at index 11.
					parms     = new SqlParameter[11+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The log rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4019",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[11+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4019",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 增量更新 平台报表日志表(上传报表数据)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4020 v_para)
		{;
			// Same wrapper. An edit-mode call is committed only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The CreateDate handling in the inner overload runs outside its try, so an
				// exception there passes through this point uncaught and the connection is
				// disposed without a commit.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 增量更新 平台报表日志表(上传报表数据)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is true only for EditMode.Query. Other modes write the log record through
			// the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are twelve arguments, so the final array has 13 slots with @CreateDate at
			// index 8 and @Options at index 12.
			SqlParameter[] cmdParms = new SqlParameter[12];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// ID is described as InputOutput, so an existing ID goes in and the procedure may
			// write one back. v_para is not updated here.
			cmdParms[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.ID;

			cmdParms[2] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.CatalogID;

			cmdParms[3] = new SqlParameter("@UserID",v_para.ParaDescription["UserID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["UserID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.UserID;

			cmdParms[4] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.BillID;

			cmdParms[5] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["ReportID",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.ReportID;

			cmdParms[6] = new SqlParameter("@ReportName",v_para.ParaDescription["ReportName",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["ReportName",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.ReportName;

			// CreateDate gets its type and direction like the other arguments, but its value is
			// chosen below rather than copied straight from v_para.
			cmdParms[7] = new SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.Input].IoType;
			// An empty or whitespace-only date, or any text that contains the fixed default-date
			// marker anywhere (IndexOf, so a trailing time part still matches), is sent as DBNull.
			// For example, "  " trims to "" and becomes DBNull. CreateDate must not be null,
			// because Trim is called before any try block.
			if(v_para.CreateDate.Trim()=="" || v_para.CreateDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				// DBNull.Value, not a null reference, is what makes the provider send SQL NULL.
				cmdParms[7].Value = DBNull.Value;
			}
			else
			{
				// Any other string is passed unchanged. It is converted to the described DataType
				// when the accessor executes, so text that cannot be converted fails inside the
				// try and is reported as a failed result.
				cmdParms[7].Value = v_para.CreateDate;
			}

			cmdParms[8] = new SqlParameter("@ReportCount",v_para.ParaDescription["ReportCount",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["ReportCount",ParameterDirection.Input].IoType;
			// ReportCount, HeadInfo, Memo and Options follow, and they fill indexes 9 through 12
			// of the final array.
			cmdParms[8].Value = v_para.ReportCount;

			cmdParms[9] = new SqlParameter("@HeadInfo",v_para.ParaDescription["HeadInfo",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["HeadInfo",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.HeadInfo;

			cmdParms[10] = new SqlParameter("@Memo",v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.Memo;

			cmdParms[11] = new SqlParameter("@Options",v_para.ParaDescription["Options",ParameterDirection.Input].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["Options",ParameterDirection.Input].IoType;
			cmdParms[11].Value = v_para.Options;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[12+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4020",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[12+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor holds any written-back ID.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4020",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 新增导出文件相关表数据(可以导出的文件)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4023 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Written-back values of the three InputOutput arguments reach the caller only
				// through the returned CRunReturn.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增导出文件相关表数据(可以导出的文件)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4023 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode.Query reads rows. Other modes go through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are fourteen arguments, so the final array has 15 slots. Three of them,
			// ExportFilesID, IsOverExist and IsNoPurview, are InputOutput.
			SqlParameter[] cmdParms = new SqlParameter[14];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// ExportFilesID is InputOutput, so the caller's ID goes in and the procedure may
			// return a different one. It sits at index 2 of the final array.
			cmdParms[1] = new SqlParameter("@ExportFilesID",v_para.ParaDescription["ExportFilesID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["ExportFilesID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.ExportFilesID;

			cmdParms[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.ModuleID;

			cmdParms[3] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.BillID;

			cmdParms[4] = new SqlParameter("@TemplateID",v_para.ParaDescription["TemplateID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["TemplateID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.TemplateID;

			cmdParms[5] = new SqlParameter("@FileName",v_para.ParaDescription["FileName",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["FileName",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.FileName;

			cmdParms[6] = new SqlParameter("@FileFmt",v_para.ParaDescription["FileFmt",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["FileFmt",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.FileFmt;

			cmdParms[7] = new SqlParameter("@FileSize",v_para.ParaDescription["FileSize",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["FileSize",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.FileSize;

			cmdParms[8] = new SqlParameter("@EditNum",v_para.ParaDescription["EditNum",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["EditNum",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.EditNum;

			cmdParms[9] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.OpCode;

			cmdParms[10] = new SqlParameter("@GUID",v_para.ParaDescription["GUID",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["GUID",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.GUID;

			// IsOverExist and IsNoPurview are InputOutput as well. Their input values go in and
			// the procedure may overwrite them, so any updated flag has to be read from the
			// accessor's result, not from v_para.
			cmdParms[11] = new SqlParameter("@IsOverExist",v_para.ParaDescription["IsOverExist",ParameterDirection.InputOutput].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["IsOverExist",ParameterDirection.InputOutput].IoType;
			cmdParms[11].Value = v_para.IsOverExist;

			// PurviewTempID is a plain input and sits at index 13, between the two InputOutput
			// flags.
			cmdParms[12] = new SqlParameter("@PurviewTempID",v_para.ParaDescription["PurviewTempID",ParameterDirection.Input].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["PurviewTempID",ParameterDirection.Input].IoType;
			cmdParms[12].Value = v_para.PurviewTempID;

			cmdParms[13] = new SqlParameter("@IsNoPurview",v_para.ParaDescription["IsNoPurview",ParameterDirection.InputOutput].DataType);
			cmdParms[13].Direction = v_para.ParaDescription["IsNoPurview",ParameterDirection.InputOutput].IoType;
			cmdParms[13].Value = v_para.IsNoPurview;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[14+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4023",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[14+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable carries the output values.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4023",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询导出文件相关表数据(可以导出的文件)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4026 v_para)
		{;
			// Same wrapper. An edit-mode call is committed only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Rollback on failure has already happened inside the inner overload.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询导出文件相关表数据(可以导出的文件)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4026 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag starts false, so any mode other than Query makes this call write through
			// the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are seven arguments, so the final array has eight slots with @Purview at index
			// 7.
			SqlParameter[] cmdParms = new SqlParameter[7];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.ID;

			cmdParms[2] = new SqlParameter("@PurTempID",v_para.ParaDescription["PurTempID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["PurTempID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.PurTempID;

			cmdParms[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.OpCode;

			cmdParms[4] = new SqlParameter("@ReportID",v_para.ParaDescription["ReportID",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["ReportID",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.ReportID;

			// PurIsSet and Purview are the last two inputs. Both are plain input values taken from
			// v_para.
			cmdParms[5] = new SqlParameter("@PurIsSet",v_para.ParaDescription["PurIsSet",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["PurIsSet",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.PurIsSet;

			cmdParms[6] = new SqlParameter("@Purview",v_para.ParaDescription["Purview",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["Purview",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.Purview;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[7+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4026",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[7+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4026",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 增加联查客户端布局字段相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4028 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Changes to the layout fields reach the database only through the commit below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 增加联查客户端布局字段相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4028 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode.Query reads rows. Other modes go through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are four arguments: mode, SourceID, FieldName and FieldCaption. The final
			// array has five slots.
			SqlParameter[] cmdParms = new SqlParameter[4];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@SourceID",v_para.ParaDescription["SourceID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["SourceID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.SourceID;

			cmdParms[2] = new SqlParameter("@FieldName",v_para.ParaDescription["FieldName",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["FieldName",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.FieldName;

			cmdParms[3] = new SqlParameter("@FieldCaption",v_para.ParaDescription["FieldCaption",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["FieldCaption",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.FieldCaption;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[4+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4028",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[4+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4028",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 增加调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4029 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The inner overload builds the four-argument call and handles failure.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 增加调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is true only for EditMode.Query. Every other mode goes through the edit
			// accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are four arguments: mode, CatalogID, BillID and WriteType. The final array has
			// five slots with @WriteType at index 4.
			SqlParameter[] cmdParms = new SqlParameter[4];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			cmdParms[1] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.CatalogID;

			cmdParms[2] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.BillID;

			// WriteType is a plain input. How FTSP_4029 uses its value is decided inside the
			// procedure.
			cmdParms[3] = new SqlParameter("@WriteType",v_para.ParaDescription["WriteType",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["WriteType",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.WriteType;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[4+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4029",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[4+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4029",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 新增报表方案
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4031 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The written-back RptSourceID reaches the caller only through the returned
				// CRunReturn.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增报表方案
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4031 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode.Query reads rows. Other modes go through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are fourteen arguments, so the final array has 15 slots. The layout matches
			// the FTSP_4013 call except that index 13 carries RootID where FTSP_4013 has IsSys.
			SqlParameter[] cmdParms = new SqlParameter[14];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// RptSourceID is InputOutput, as in FTSP_4013. v_para does not receive the
			// written-back value.
			cmdParms[1] = new SqlParameter("@RptSourceID",v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.RptSourceID;

			cmdParms[2] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.CatalogID;

			cmdParms[3] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.ParentID;

			cmdParms[4] = new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["SourceName",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.SourceName;

			cmdParms[5] = new SqlParameter("@ExecSQL",v_para.ParaDescription["ExecSQL",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["ExecSQL",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.ExecSQL;

			cmdParms[6] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.Filter;

			cmdParms[7] = new SqlParameter("@EnableSort",v_para.ParaDescription["EnableSort",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["EnableSort",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.EnableSort;

			cmdParms[8] = new SqlParameter("@OrderFields",v_para.ParaDescription["OrderFields",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["OrderFields",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.OrderFields;

			cmdParms[9] = new SqlParameter("@FieldAliases",v_para.ParaDescription["FieldAliases",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["FieldAliases",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.FieldAliases;

			cmdParms[10] = new SqlParameter("@IsAttachMent",v_para.ParaDescription["IsAttachMent",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["IsAttachMent",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.IsAttachMent;

			cmdParms[11] = new SqlParameter("@AttachMentField",v_para.ParaDescription["AttachMentField",ParameterDirection.Input].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["AttachMentField",ParameterDirection.Input].IoType;
			cmdParms[11].Value = v_para.AttachMentField;

			// RootID is the field that sets this call apart from the FTSP_4013 argument list.
			cmdParms[12] = new SqlParameter("@RootID",v_para.ParaDescription["RootID",ParameterDirection.Input].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["RootID",ParameterDirection.Input].IoType;
			cmdParms[12].Value = v_para.RootID;

			cmdParms[13] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParms[13].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParms[13].Value = v_para.SortID;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[14+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4031",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[14+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable carries any written-back RptSourceID.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4031",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 新增报表方案
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4032 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The inner overload handles both modes. This level only commits or leaves the
				// rolled-back transaction.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 新增报表方案
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is true only for EditMode.Query. Other modes write through the edit
			// accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are thirteen arguments, so the final array has 14 slots. Unlike FTSP_4031
			// there is no CatalogID, ExecSQL or AttachMent field, and RefID, RefKeys and
			// ChildPrefix are added.
			SqlParameter[] cmdParms = new SqlParameter[13];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// RptSourceID is InputOutput here as well, and it is the only argument with a writable
			// output.
			cmdParms[1] = new SqlParameter("@RptSourceID",v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptSourceID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.RptSourceID;

			cmdParms[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.ParentID;

			cmdParms[3] = new SqlParameter("@RefID",v_para.ParaDescription["RefID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["RefID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.RefID;

			cmdParms[4] = new SqlParameter("@SourceName",v_para.ParaDescription["SourceName",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["SourceName",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.SourceName;

			cmdParms[5] = new SqlParameter("@Filter",v_para.ParaDescription["Filter",ParameterDirection.Input].DataType);
			cmdParms[5].Direction = v_para.ParaDescription["Filter",ParameterDirection.Input].IoType;
			cmdParms[5].Value = v_para.Filter;

			cmdParms[6] = new SqlParameter("@EnableSort",v_para.ParaDescription["EnableSort",ParameterDirection.Input].DataType);
			cmdParms[6].Direction = v_para.ParaDescription["EnableSort",ParameterDirection.Input].IoType;
			cmdParms[6].Value = v_para.EnableSort;

			cmdParms[7] = new SqlParameter("@OrderFields",v_para.ParaDescription["OrderFields",ParameterDirection.Input].DataType);
			cmdParms[7].Direction = v_para.ParaDescription["OrderFields",ParameterDirection.Input].IoType;
			cmdParms[7].Value = v_para.OrderFields;

			cmdParms[8] = new SqlParameter("@FieldAliases",v_para.ParaDescription["FieldAliases",ParameterDirection.Input].DataType);
			cmdParms[8].Direction = v_para.ParaDescription["FieldAliases",ParameterDirection.Input].IoType;
			cmdParms[8].Value = v_para.FieldAliases;

			cmdParms[9] = new SqlParameter("@RefKeys",v_para.ParaDescription["RefKeys",ParameterDirection.Input].DataType);
			cmdParms[9].Direction = v_para.ParaDescription["RefKeys",ParameterDirection.Input].IoType;
			cmdParms[9].Value = v_para.RefKeys;

			cmdParms[10] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
			cmdParms[10].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			cmdParms[10].Value = v_para.SortID;

			cmdParms[11] = new SqlParameter("@IsSys",v_para.ParaDescription["IsSys",ParameterDirection.Input].DataType);
			cmdParms[11].Direction = v_para.ParaDescription["IsSys",ParameterDirection.Input].IoType;
			cmdParms[11].Value = v_para.IsSys;

			// ChildPrefix is the last argument, at index 13 of the final array.
			cmdParms[12] = new SqlParameter("@ChildPrefix",v_para.ParaDescription["ChildPrefix",ParameterDirection.Input].DataType);
			cmdParms[12].Direction = v_para.ParaDescription["ChildPrefix",ParameterDirection.Input].IoType;
			cmdParms[12].Value = v_para.ChildPrefix;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[13+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4032",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[13+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the accessor's Hashtable is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4032",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 报表方案客户分配
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4033 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Assignment changes are kept only through the commit below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 报表方案客户分配
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4033 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Only EditMode.Query reads rows. Other modes go through the edit accessor.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are five arguments, so the final array has six slots with @CustIDs at index 5.
			SqlParameter[] cmdParms = new SqlParameter[5];

			if(v_para.EditMode==EditMode.Query) 
			{
				v_isquery  = true;
			}

			cmdParms[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.EditMode;

			// RptCustID is InputOutput, so the procedure may write back an ID that the caller then
			// reads from the result.
			cmdParms[1] = new SqlParameter("@RptCustID",v_para.ParaDescription["RptCustID",ParameterDirection.InputOutput].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["RptCustID",ParameterDirection.InputOutput].IoType;
			cmdParms[1].Value = v_para.RptCustID;

			cmdParms[2] = new SqlParameter("@RptID",v_para.ParaDescription["RptID",ParameterDirection.Input].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["RptID",ParameterDirection.Input].IoType;
			cmdParms[2].Value = v_para.RptID;

			cmdParms[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			cmdParms[3].Value = v_para.CustID;

			// CustIDs is sent next to the single CustID. How the procedure chooses between them is
			// decided inside FTSP_4033.
			cmdParms[4] = new SqlParameter("@CustIDs",v_para.ParaDescription["CustIDs",ParameterDirection.Input].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["CustIDs",ParameterDirection.Input].IoType;
			cmdParms[4].Value = v_para.CustIDs;
			// Branch on the mode flag.
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[5+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// In query mode, rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4033",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[5+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// In edit modes the Hashtable from the accessor is the output.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4033",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表方案客户分配
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4034 v_para)
		{;
			// Same wrapper around a query-only procedure, still committed on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// The read's outcome alone decides the commit.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 查询报表方案客户分配
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4034 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true with no EditMode, so FTSP_4034 always runs through the
			// query accessor.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are four parameters. CatalogID and SchemeID carry values, while RptID and
			// CustID are ReturnValue-described with no value. Those two names are inputs of
			// FTSP_4033.
			SqlParameter[] cmdParms = new SqlParameter[4];

			cmdParms[0] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.CatalogID;

			cmdParms[1] = new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.SchemeID;

			// From here on no Value is assigned. These entries only pass their type and direction
			// from the description.
			cmdParms[2] = new SqlParameter("@RptID",v_para.ParaDescription["RptID",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["RptID",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[4+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// The assignment rows come back in dt.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4034",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[4+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4034",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 删除调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4035 v_para)
		{;
			// Same wrapper, with a commit on success around a query-accessor call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Data changed by FTSP_4035 inside the transaction is kept only through the commit
				// below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 删除调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4035 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to true with no EditMode argument, so FTSP_4035 always runs
			// through the query accessor, even though the call also carries an InputOutput @Error.
			bool    v_isquery  = true;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are five parameters. CatalogID, BillIDs and Error carry values, while BillID
			// and CustID are ReturnValue-described with no value. The final array has six slots.
			SqlParameter[] cmdParms = new SqlParameter[5];

			cmdParms[0] = new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.CatalogID;

			// BillIDs carries the bills as a single value. Its format is whatever the described
			// DataType and FTSP_4035 expect.
			cmdParms[1] = new SqlParameter("@BillIDs",v_para.ParaDescription["BillIDs",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["BillIDs",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.BillIDs;

			cmdParms[2] = new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.ReturnValue].DataType);
			cmdParms[2].Direction = v_para.ParaDescription["BillID",ParameterDirection.ReturnValue].IoType;

			cmdParms[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
			cmdParms[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;

			// Error is InputOutput. The value from v_para goes in and the procedure may overwrite
			// it, and any written-back value can only reach the caller through paraHa.
			cmdParms[4] = new SqlParameter("@Error",v_para.ParaDescription["Error",ParameterDirection.InputOutput].DataType);
			cmdParms[4].Direction = v_para.ParaDescription["Error",ParameterDirection.InputOutput].IoType;
			cmdParms[4].Value = v_para.Error;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[5+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					// Rows come back in dt, and the @Error output is left to the accessor's
					// handling of paraHa.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4035",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[5+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4035",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 升级调整单联查模板数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4037 v_para)
		{;
			// Same wrapper, with a commit only on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
	
				// Template upgrades reach the database only through the commit below.
				CRunReturn v_runreturn = Run(v_para,v_connection,v_transaction);

				if (v_runreturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_runreturn;
			}
		}
		
		/// <summary>
		/// 升级调整单联查模板数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_connection"></param>
		/// <param name="v_transaction"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_4037 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// The flag is fixed to false and no EditMode argument exists, so this method always
			// goes through the edit accessor, and the result's DataTable is always the empty one
			// created here.
			bool    v_isquery  = false;		
			DataTable        dt = new DataTable();
			Hashtable paraHa    = new Hashtable();
			CRunReturn v_return = null;
			bool v_run_state = true;
			string v_return_message = "";
			// There are two arguments, the old and the new template ID. The final array has three
			// slots: @tradesysreturn, @oldpurtempid and @newpurtempid.
			SqlParameter[] cmdParms = new SqlParameter[2];

			cmdParms[0] = new SqlParameter("@oldpurtempid",v_para.ParaDescription["oldpurtempid",ParameterDirection.Input].DataType);
			cmdParms[0].Direction = v_para.ParaDescription["oldpurtempid",ParameterDirection.Input].IoType;
			cmdParms[0].Value = v_para.oldpurtempid;

			cmdParms[1] = new SqlParameter("@newpurtempid",v_para.ParaDescription["newpurtempid",ParameterDirection.Input].DataType);
			cmdParms[1].Direction = v_para.ParaDescription["newpurtempid",ParameterDirection.Input].IoType;
			cmdParms[1].Value = v_para.newpurtempid;
			if(v_isquery)
			{
				SqlParameter[] parms = null;
				
				try
				{
					parms     = new SqlParameter[2+1];
					if(cmdParms.Length>0)
					{
						cmdParms.CopyTo(parms,1);
					}
					
					parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					parms[0].Direction = ParameterDirection.ReturnValue;

					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_4037",parms,v_connection,v_transaction,ref paraHa);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}
			else
			{
				SqlParameter[] parms   = new SqlParameter[2+1];
				if(cmdParms.Length>0)
				{
					cmdParms.CopyTo(parms,1);
				}
				parms[0]  = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				parms[0].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// The Hashtable from the edit accessor is the only output of this call.
					paraHa = CSqlServerDataEditAcess.Instance().Run("FTSP_4037",parms,v_connection,v_transaction);
				}
				catch(Exception ex)
				{
					v_run_state = false;
					v_return_message = ex.Message;
				}
			}

			// Same failed-result rollback, so a failed upgrade leaves the caller's transaction
			// closed.
			v_return = new CRunReturn(v_run_state, v_return_message, dt, paraHa);
			if (!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}			
			return v_return;
		}


		/// <summary>
		/// 查询报表(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4010 v_para, string v_sort)
		{
			// Creates a connection from the environment string and disposes it when Query returns.
			// Whether and how it is opened is up to CQueryPara_4010.Query. The returned DataTable
			// holds its rows in memory and stays usable afterwards.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询报表(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4010 v_para, string v_sort, SqlConnection v_connection)
		{
			// The connection belongs to the caller. Nothing here opens, closes or disposes it, and
			// no transaction is started.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询报表(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count starts at zero, and the callee's own out argument then sets the value
			// the caller sees.
			o_allrecord_cnt =0;
			// No connection is passed, so the parameter object's own paged overload decides which
			// connection to use. Page size, page index, sort list and direction are forwarded
			// unchanged.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询报表(自适应)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4010 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// Same paged call, with the caller's connection appended after the out argument in the
			// parameter object's Query.
			o_allrecord_cnt =0;
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 查询报表日志表(客户端调用)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4014 v_para, string v_sort)
		{
			// Same pattern for report logs. The connection lives only for this call and is
			// disposed when Query returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询报表日志表(客户端调用)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4014 v_para, string v_sort, SqlConnection v_connection)
		{
			// Uses the caller's connection as is, with no transaction and no disposal here.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询报表日志表(客户端调用)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The zero is replaced through the callee's out argument.
			o_allrecord_cnt =0;
			// No connection argument, so connection handling is left to CQueryPara_4014.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询报表日志表(客户端调用)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4014 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			// The total count is again set through the out argument of the called Query.
			o_allrecord_cnt =0;
			// The caller's connection is passed through, so the caller controls its state and
			// lifetime.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 查询报表导出文件数据(按单据类型、格式)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4025 v_para, string v_sort)
		{
			// Export-file query on a connection created and disposed around this single call.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询报表导出文件数据(按单据类型、格式)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4025 v_para, string v_sort, SqlConnection v_connection)
		{
			// Forwards the caller's connection unchanged.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询报表导出文件数据(按单据类型、格式)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The initial zero is overwritten by the callee's out argument.
			o_allrecord_cnt =0;
			// Paging arguments go to CQueryPara_4025 without any checks here, so their valid
			// ranges are whatever that type accepts.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询报表导出文件数据(按单据类型、格式)
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4025 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt =0;
			// Same paged call with the caller's connection appended.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 查询调整单报表模板分类相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4027 v_para, string v_sort)
		{
			// Template-category query on a connection created and disposed here.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询调整单报表模板分类相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4027 v_para, string v_sort, SqlConnection v_connection)
		{
			// Forwards the caller's connection unchanged.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询调整单报表模板分类相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count starts at zero and is set by the callee.
			o_allrecord_cnt =0;
			// No connection argument, so connection handling is left to CQueryPara_4027.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询调整单报表模板分类相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4027 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt =0;
			// Same paged call with the caller's connection appended.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 查询调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4030 v_para, string v_sort)
		{
			// Query of the template write data on a connection created and disposed here.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4030 v_para, string v_sort, SqlConnection v_connection)
		{
			// Forwards the caller's connection unchanged.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count starts at zero and is set by the callee.
			o_allrecord_cnt =0;
			// Paging values are forwarded without checks to CQueryPara_4030.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询调整单写入报表模板的相关基础数据
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4030 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt =0;
			// Same paged call with the caller's connection appended.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}

		/// <summary>
		/// 查询调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4036 v_para, string v_sort)
		{
			// Template data-permission query on a connection created and disposed here.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return v_para.Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 查询调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_connection"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4036 v_para, string v_sort, SqlConnection v_connection)
		{
			// Forwards the caller's connection unchanged.
			return v_para.Query(v_sort,v_connection);
		}

		/// <summary>
		/// 查询调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out count starts at zero and is set by the callee.
			o_allrecord_cnt =0;
			// No connection argument, so connection handling is left to CQueryPara_4036.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
		}
		
		/// <summary>
		/// 查询调整单报表模板数据权限
		/// </summary>
		/// <param name="v_para"></param>
		/// <param name="v_pagesize"></param>
		/// <param name="v_pageindex"></param>
		/// <param name="v_sort">排序字段列表</param>
		/// <param name="v_orderdirection"></param>
		/// <param name="v_connection"></param>
		/// <param name="o_allrecord_cnt"></param>
		/// <returns></returns>
		public DataTable Query(CQueryPara_4036 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt =0;
			// Same paged call with the caller's connection appended as the last argument.
			return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
		}
	}

}
