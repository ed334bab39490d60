/*
 * Each overload runs one stored procedure through SqlClient and wraps the outcome in a CRunReturn
 * holding a success flag, an error message, a result table and a table of output variables. The
 * overloads that take a connection and transaction describe every argument from the parameter
 * object's ParaDescription entries. They put an integer return-value parameter in front of those
 * arguments and then call either the query accessor, which yields rows, or the edit accessor,
 * which yields only output values. These overloads roll back the caller's transaction on failure
 * but never commit it. The one-argument overloads supply that connection and transaction
 * themselves from the environment's current connection string, and commit only when the inner call
 * reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// Runs FTSP_20037 with MailID, NewGroupID and OpCode on the caller's connection and
		/// transaction; exceptions from the accessor call come back as a failed CRunReturn carrying
		/// the exception message, the transaction is rolled back in that case, and committing a
		/// successful run is left to the caller.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20037 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Selects the accessor: true sends the call to the query accessor, which returns a
			// DataTable, and false to the edit accessor, which returns only output variables.
			bool v_IsQuery = false;
			// Stays an empty table unless the query accessor replaces it, so callers of an edit
			// run see zero rows rather than null.
			System.Data.DataTable v_rsData = new DataTable();
			// Passed by ref to the query accessor, or replaced outright by the edit accessor's
			// return value.
			Hashtable v_htOutputVariables = new Hashtable();
			// Starts as success and is cleared only in a catch block, so the message stays empty
			// for a run that did not throw.
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			v_prams = new SqlParameter[3];
			// Type and direction both come from the ParaDescription entry found by the parameter
			// name together with a direction, so that entry must exist under exactly that name and
			// direction key.
			v_prams[0] = new SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.MailID;
			v_prams[1] = new SqlParameter("@NewGroupID",v_para.ParaDescription["NewGroupID",System.Data.ParameterDirection.Input].DataType);
			v_prams[1].Direction = v_para.ParaDescription["NewGroupID",System.Data.ParameterDirection.Input].IoType;
			v_prams[1].Value = v_para.NewGroupID;
			v_prams[2] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			v_prams[2].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			v_prams[2].Value = v_para.OpCode;
			if (v_IsQuery)
			{
				try
				{
					// One slot larger than v_prams because slot 0 is kept for the return value;
					// with three inputs the array has 4 slots and the inputs land in slots 1 to 3.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[4];
					if (v_prams.Length > 0)
					{
						// CopyTo copies references, so the SqlParameter objects in
						// v_pramsWithReturn are the same objects built above.
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					// The return-value parameter sits first in the array; its ReturnValue
					// direction is what binds it to the procedure's RETURN status rather than to a
					// named argument.
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor both returns the rows and fills v_htOutputVariables
					// through the ref argument.
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20037",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				// Unlike the query branch, the array is built outside the try, so only a failure
				// in the accessor call itself is caught here.
				SqlParameter[] v_pramsWithReturn = new SqlParameter[4];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces the empty one, while v_rsData keeps
					// its empty table.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20037",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			// The result is built even after a caught exception, so the caller always receives a
			// CRunReturn and reads IsSuccess instead of catching.
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			// SqlTransaction.Connection becomes null once the transaction has been committed or
			// rolled back, so this check skips a rollback on a transaction that is already
			// finished; a null transaction is skipped too.
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			// After a failure the transaction has been rolled back here, so a caller sharing it
			// across several Run calls must stop and not commit.
			return v_result;	
		}
		/// <summary>
		/// Owns the whole unit of work for FTSP_20056: it opens a connection, begins a transaction,
		/// delegates to the three-argument overload and commits only when IsSuccess is true. On
		/// failure the inner overload has already rolled back, and the using block disposes the
		/// connection on every exit.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20056 v_para)
		{
			using(System.Data.SqlClient.SqlConnection v_conn =  new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				// The transaction is created here so that the inner overload's rollback and this
				// method's commit act on the same transaction.
				System.Data.SqlClient.SqlTransaction v_trans = v_conn.BeginTransaction();
				// If this call throws, for example from a ParaDescription lookup that sits outside
				// its try blocks, the commit below is skipped and the using block disposes the
				// connection with the transaction uncommitted.
				EvlaRa.DataLib.CRunReturn v_result = this.Run(v_para,v_conn,v_trans);
				if (v_result.IsSuccess)
				{
					v_trans.Commit();	
				}
				// Returned from inside the using block, so the connection is already disposed by
				// the time the caller reads the result.
				return v_result;
			}
		}
		/// <summary>
		/// Runs FTSP_20056 with eight arguments on the caller's connection and transaction,
		/// following the same build, call, wrap and rollback sequence as the other three-argument
		/// overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20056 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			System.Data.DataTable v_rsData = new DataTable();
			Hashtable v_htOutputVariables = new Hashtable();
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			// Eight argument slots, one for each value assigned below; the array size and the
			// indexes must change together if an argument is added.
			v_prams = new SqlParameter[8];
			v_prams[0] = new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.ID;
			v_prams[1] = new SqlParameter("@MailType",v_para.ParaDescription["MailType",System.Data.ParameterDirection.Input].DataType);
			v_prams[1].Direction = v_para.ParaDescription["MailType",System.Data.ParameterDirection.Input].IoType;
			v_prams[1].Value = v_para.MailType;
			v_prams[2] = new SqlParameter("@OldID",v_para.ParaDescription["OldID",System.Data.ParameterDirection.Input].DataType);
			v_prams[2].Direction = v_para.ParaDescription["OldID",System.Data.ParameterDirection.Input].IoType;
			v_prams[2].Value = v_para.OldID;
			v_prams[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
			v_prams[3].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
			v_prams[3].Value = v_para.CustID;
			v_prams[4] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",System.Data.ParameterDirection.Input].DataType);
			v_prams[4].Direction = v_para.ParaDescription["LinkID",System.Data.ParameterDirection.Input].IoType;
			v_prams[4].Value = v_para.LinkID;
			v_prams[5] = new SqlParameter("@NeedGroup",v_para.ParaDescription["NeedGroup",System.Data.ParameterDirection.Input].DataType);
			v_prams[5].Direction = v_para.ParaDescription["NeedGroup",System.Data.ParameterDirection.Input].IoType;
			v_prams[5].Value = v_para.NeedGroup;
			v_prams[6] = new SqlParameter("@InnerOpCode",v_para.ParaDescription["InnerOpCode",System.Data.ParameterDirection.Input].DataType);
			v_prams[6].Direction = v_para.ParaDescription["InnerOpCode",System.Data.ParameterDirection.Input].IoType;
			v_prams[6].Value = v_para.InnerOpCode;
			v_prams[7] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			v_prams[7].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			v_prams[7].Value = v_para.OpCode;
			if (v_IsQuery)
			{
				try
				{
					// Eight arguments plus the return slot gives 9: @ID moves to index 1 and
					// @OpCode to index 8.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[9];
					if (v_prams.Length > 0)
					{
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20056",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				SqlParameter[] v_pramsWithReturn = new SqlParameter[9];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Output values of FTSP_20056 are available only through this Hashtable;
					// nothing shown here copies them back onto v_para.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20056",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			// Same guard as the other overloads: a failed run rolls back the shared transaction
			// only while it is still active.
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_result;	
		}
		/// <summary>
		/// Opens a connection and transaction for FTSP_20063, delegates, and commits when the run
		/// succeeds; the connection is disposed when the using block ends.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20063 v_para)
		{
			using(System.Data.SqlClient.SqlConnection v_conn =  new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				System.Data.SqlClient.SqlTransaction v_trans = v_conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_result = this.Run(v_para,v_conn,v_trans);
				if (v_result.IsSuccess)
				{
					v_trans.Commit();	
				}
				return v_result;
			}
		}
		/// <summary>
		/// Runs FTSP_20063 with EmailAddr as a plain input and four values described as
		/// InputOutput, so the procedure can send values back for CustID, LinkerID, CustOpCode and
		/// IsPublic through the output variables of the result.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20063 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			System.Data.DataTable v_rsData = new DataTable();
			Hashtable v_htOutputVariables = new Hashtable();
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			v_prams = new SqlParameter[5];
			v_prams[0] = new SqlParameter("@EmailAddr",v_para.ParaDescription["EmailAddr",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["EmailAddr",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.EmailAddr;
			// This lookup uses the InputOutput key, so the description for CustID must be
			// registered under that direction; an entry registered only as Input would not match.
			v_prams[1] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[1].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.InputOutput].IoType;
			// The current value of v_para.CustID goes in as the input half of the InputOutput
			// pair; any value the procedure sends back is returned through v_htOutputVariables,
			// not by updating v_para.
			v_prams[1].Value = v_para.CustID;
			v_prams[2] = new SqlParameter("@LinkerID",v_para.ParaDescription["LinkerID",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[2].Direction = v_para.ParaDescription["LinkerID",System.Data.ParameterDirection.InputOutput].IoType;
			v_prams[2].Value = v_para.LinkerID;
			v_prams[3] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[3].Direction = v_para.ParaDescription["CustOpCode",System.Data.ParameterDirection.InputOutput].IoType;
			v_prams[3].Value = v_para.CustOpCode;
			v_prams[4] = new SqlParameter("@IsPublic",v_para.ParaDescription["IsPublic",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[4].Direction = v_para.ParaDescription["IsPublic",System.Data.ParameterDirection.InputOutput].IoType;
			v_prams[4].Value = v_para.IsPublic;
			if (v_IsQuery)
			{
				try
				{
					// Five arguments plus the return slot gives 6, with @EmailAddr at index 1 and
					// @IsPublic at index 5.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[6];
					if (v_prams.Length > 0)
					{
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20063",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				SqlParameter[] v_pramsWithReturn = new SqlParameter[6];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable is the only route by which the four
					// InputOutput values come back to the caller.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20063",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_result;	
		}
		/// <summary>
		/// Opens a connection and transaction for FTSP_20014, delegates, and commits when the inner
		/// run succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20014 v_para)
		{
			using(System.Data.SqlClient.SqlConnection v_conn =  new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				System.Data.SqlClient.SqlTransaction v_trans = v_conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_result = this.Run(v_para,v_conn,v_trans);
				if (v_result.IsSuccess)
				{
					v_trans.Commit();	
				}
				return v_result;
			}
		}
		/// <summary>
		/// Runs FTSP_20014 with 23 arguments; EditMode both decides which accessor is used and is
		/// passed to the procedure as its first argument.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20014 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Starts false and is switched on only by the EditMode check below.
			bool v_IsQuery = false;
			System.Data.DataTable v_rsData = new DataTable();
			Hashtable v_htOutputVariables = new Hashtable();
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			v_prams = new SqlParameter[23];
			// EditMode 0 picks the query accessor and returns rows; any other value, such as 1,
			// picks the edit accessor, whose result table stays empty.
			if (v_para.EditMode == 0)
			{
				v_IsQuery = true;
			}
			v_prams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.EditMode;
			// Pop3ID is described as InputOutput, so on an edit run the procedure can return an
			// identifier, which is then read from the output variables.
			v_prams[1] = new SqlParameter("@Pop3ID",v_para.ParaDescription["Pop3ID",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[1].Direction = v_para.ParaDescription["Pop3ID",System.Data.ParameterDirection.InputOutput].IoType;
			v_prams[1].Value = v_para.Pop3ID;
			v_prams[2] = new SqlParameter("@RecType",v_para.ParaDescription["RecType",System.Data.ParameterDirection.Input].DataType);
			v_prams[2].Direction = v_para.ParaDescription["RecType",System.Data.ParameterDirection.Input].IoType;
			v_prams[2].Value = v_para.RecType;
			v_prams[3] = new SqlParameter("@Dispname",v_para.ParaDescription["Dispname",System.Data.ParameterDirection.Input].DataType);
			v_prams[3].Direction = v_para.ParaDescription["Dispname",System.Data.ParameterDirection.Input].IoType;
			v_prams[3].Value = v_para.Dispname;
			v_prams[4] = new SqlParameter("@EmailAddr",v_para.ParaDescription["EmailAddr",System.Data.ParameterDirection.Input].DataType);
			v_prams[4].Direction = v_para.ParaDescription["EmailAddr",System.Data.ParameterDirection.Input].IoType;
			v_prams[4].Value = v_para.EmailAddr;
			v_prams[5] = new SqlParameter("@Server",v_para.ParaDescription["Server",System.Data.ParameterDirection.Input].DataType);
			v_prams[5].Direction = v_para.ParaDescription["Server",System.Data.ParameterDirection.Input].IoType;
			v_prams[5].Value = v_para.Server;
			v_prams[6] = new SqlParameter("@Servertype",v_para.ParaDescription["Servertype",System.Data.ParameterDirection.Input].DataType);
			v_prams[6].Direction = v_para.ParaDescription["Servertype",System.Data.ParameterDirection.Input].IoType;
			v_prams[6].Value = v_para.Servertype;
			v_prams[7] = new SqlParameter("@BoxType",v_para.ParaDescription["BoxType",System.Data.ParameterDirection.Input].DataType);
			v_prams[7].Direction = v_para.ParaDescription["BoxType",System.Data.ParameterDirection.Input].IoType;
			v_prams[7].Value = v_para.BoxType;
			v_prams[8] = new SqlParameter("@Userid",v_para.ParaDescription["Userid",System.Data.ParameterDirection.Input].DataType);
			v_prams[8].Direction = v_para.ParaDescription["Userid",System.Data.ParameterDirection.Input].IoType;
			v_prams[8].Value = v_para.Userid;
			v_prams[9] = new SqlParameter("@Password",v_para.ParaDescription["Password",System.Data.ParameterDirection.Input].DataType);
			v_prams[9].Direction = v_para.ParaDescription["Password",System.Data.ParameterDirection.Input].IoType;
			v_prams[9].Value = v_para.Password;
			v_prams[10] = new SqlParameter("@Port",v_para.ParaDescription["Port",System.Data.ParameterDirection.Input].DataType);
			v_prams[10].Direction = v_para.ParaDescription["Port",System.Data.ParameterDirection.Input].IoType;
			v_prams[10].Value = v_para.Port;
			v_prams[11] = new SqlParameter("@Backonserver",v_para.ParaDescription["Backonserver",System.Data.ParameterDirection.Input].DataType);
			v_prams[11].Direction = v_para.ParaDescription["Backonserver",System.Data.ParameterDirection.Input].IoType;
			v_prams[11].Value = v_para.Backonserver;
			v_prams[12] = new SqlParameter("@Backdays",v_para.ParaDescription["Backdays",System.Data.ParameterDirection.Input].DataType);
			v_prams[12].Direction = v_para.ParaDescription["Backdays",System.Data.ParameterDirection.Input].IoType;
			v_prams[12].Value = v_para.Backdays;
			v_prams[13] = new SqlParameter("@TimeOut",v_para.ParaDescription["TimeOut",System.Data.ParameterDirection.Input].DataType);
			v_prams[13].Direction = v_para.ParaDescription["TimeOut",System.Data.ParameterDirection.Input].IoType;
			v_prams[13].Value = v_para.TimeOut;
			v_prams[14] = new SqlParameter("@IsSSL",v_para.ParaDescription["IsSSL",System.Data.ParameterDirection.Input].DataType);
			v_prams[14].Direction = v_para.ParaDescription["IsSSL",System.Data.ParameterDirection.Input].IoType;
			v_prams[14].Value = v_para.IsSSL;
			v_prams[15] = new SqlParameter("@IsSpa",v_para.ParaDescription["IsSpa",System.Data.ParameterDirection.Input].DataType);
			v_prams[15].Direction = v_para.ParaDescription["IsSpa",System.Data.ParameterDirection.Input].IoType;
			v_prams[15].Value = v_para.IsSpa;
			v_prams[16] = new SqlParameter("@DeliverID",v_para.ParaDescription["DeliverID",System.Data.ParameterDirection.Input].DataType);
			v_prams[16].Direction = v_para.ParaDescription["DeliverID",System.Data.ParameterDirection.Input].IoType;
			v_prams[16].Value = v_para.DeliverID;
			v_prams[17] = new SqlParameter("@EmailFromType",v_para.ParaDescription["EmailFromType",System.Data.ParameterDirection.Input].DataType);
			v_prams[17].Direction = v_para.ParaDescription["EmailFromType",System.Data.ParameterDirection.Input].IoType;
			v_prams[17].Value = v_para.EmailFromType;
			v_prams[18] = new SqlParameter("@Addtrace",v_para.ParaDescription["Addtrace",System.Data.ParameterDirection.Input].DataType);
			v_prams[18].Direction = v_para.ParaDescription["Addtrace",System.Data.ParameterDirection.Input].IoType;
			v_prams[18].Value = v_para.Addtrace;
			v_prams[19] = new SqlParameter("@ReDefSignID",v_para.ParaDescription["ReDefSignID",System.Data.ParameterDirection.Input].DataType);
			v_prams[19].Direction = v_para.ParaDescription["ReDefSignID",System.Data.ParameterDirection.Input].IoType;
			v_prams[19].Value = v_para.ReDefSignID;
			v_prams[20] = new SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid",System.Data.ParameterDirection.Input].DataType);
			v_prams[20].Direction = v_para.ParaDescription["FileGuid",System.Data.ParameterDirection.Input].IoType;
			v_prams[20].Value = v_para.FileGuid;
			// This description is looked up by the name "Opcode", so it must match that spelling
			// and case if the underlying lookup compares names exactly.
			v_prams[21] = new SqlParameter("@Opcode",v_para.ParaDescription["Opcode",System.Data.ParameterDirection.Input].DataType);
			v_prams[21].Direction = v_para.ParaDescription["Opcode",System.Data.ParameterDirection.Input].IoType;
			v_prams[21].Value = v_para.Opcode;
			v_prams[22] = new SqlParameter("@IsUse",v_para.ParaDescription["IsUse",System.Data.ParameterDirection.Input].DataType);
			v_prams[22].Direction = v_para.ParaDescription["IsUse",System.Data.ParameterDirection.Input].IoType;
			v_prams[22].Value = v_para.IsUse;
			if (v_IsQuery)
			{
				try
				{
					// 23 arguments plus the return slot gives 24: @EditMode sits at index 1 and
					// @IsUse at index 23.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[24];
					if (v_prams.Length > 0)
					{
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					// On a query run (EditMode 0) this returns the rows, and the InputOutput
					// Pop3ID value, if any, arrives through the ref Hashtable.
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20014",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				SqlParameter[] v_pramsWithReturn = new SqlParameter[24];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Reached for every EditMode other than 0; this branch returns only the output
					// variables.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20014",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			// For a query run v_rsData holds the procedure's rows; for an edit run it is the empty
			// table created at the start.
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_result;	
		}
		/// <summary>
		/// Opens a connection and transaction for FTSP_20015, delegates, and commits when the run
		/// succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20015 v_para)
		{
			using(System.Data.SqlClient.SqlConnection v_conn =  new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				System.Data.SqlClient.SqlTransaction v_trans = v_conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_result = this.Run(v_para,v_conn,v_trans);
				if (v_result.IsSuccess)
				{
					v_trans.Commit();	
				}
				return v_result;
			}
		}
		/// <summary>
		/// Runs FTSP_20015 with Pop3ID, SendOp and GetNum as inputs on the caller's connection and
		/// transaction.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20015 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			System.Data.DataTable v_rsData = new DataTable();
			Hashtable v_htOutputVariables = new Hashtable();
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			v_prams = new SqlParameter[3];
			v_prams[0] = new SqlParameter("@Pop3ID",v_para.ParaDescription["Pop3ID",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["Pop3ID",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.Pop3ID;
			v_prams[1] = new SqlParameter("@SendOp",v_para.ParaDescription["SendOp",System.Data.ParameterDirection.Input].DataType);
			v_prams[1].Direction = v_para.ParaDescription["SendOp",System.Data.ParameterDirection.Input].IoType;
			v_prams[1].Value = v_para.SendOp;
			v_prams[2] = new SqlParameter("@GetNum",v_para.ParaDescription["GetNum",System.Data.ParameterDirection.Input].DataType);
			v_prams[2].Direction = v_para.ParaDescription["GetNum",System.Data.ParameterDirection.Input].IoType;
			v_prams[2].Value = v_para.GetNum;
			if (v_IsQuery)
			{
				try
				{
					// Three arguments plus the return slot gives 4, with @Pop3ID at index 1 and
					// @GetNum at index 3.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[4];
					if (v_prams.Length > 0)
					{
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20015",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				SqlParameter[] v_pramsWithReturn = new SqlParameter[4];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns output values only, so v_rsData stays empty for
					// this procedure.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20015",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			// A failure rolls back the shared transaction only while it still has a connection.
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_result;	
		}
		/// <summary>
		/// Opens a connection and transaction for FTSP_20006, delegates, and commits when the inner
		/// run succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20006 v_para)
		{
			using(System.Data.SqlClient.SqlConnection v_conn =  new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_conn.Open();
				System.Data.SqlClient.SqlTransaction v_trans = v_conn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn v_result = this.Run(v_para,v_conn,v_trans);
				if (v_result.IsSuccess)
				{
					v_trans.Commit();	
				}
				return v_result;
			}
		}
		/// <summary>
		/// Runs FTSP_20006 with nine arguments; EditMode picks between a row-returning query run
		/// and an edit run, in the same way as the FTSP_20014 overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20006 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			System.Data.DataTable v_rsData = new DataTable();
			Hashtable v_htOutputVariables = new Hashtable();
			bool v_bSuccess = true;
			string v_strMsg = "";
			SqlParameter[] v_prams;
			v_prams = new SqlParameter[9];
			// EditMode 0 sends the call to the query accessor; any other value, such as 2, sends
			// it to the edit accessor.
			if (v_para.EditMode == 0)
			{
				v_IsQuery = true;
			}
			v_prams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
			v_prams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			v_prams[0].Value = v_para.EditMode;
			// BoxID is described as InputOutput, so the procedure can report a box identifier back
			// through the output variables.
			v_prams[1] = new SqlParameter("@BoxID",v_para.ParaDescription["BoxID",System.Data.ParameterDirection.InputOutput].DataType);
			v_prams[1].Direction = v_para.ParaDescription["BoxID",System.Data.ParameterDirection.InputOutput].IoType;
			v_prams[1].Value = v_para.BoxID;
			v_prams[2] = new SqlParameter("@ParentID",v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].DataType);
			v_prams[2].Direction = v_para.ParaDescription["ParentID",System.Data.ParameterDirection.Input].IoType;
			v_prams[2].Value = v_para.ParentID;
			v_prams[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].DataType);
			v_prams[3].Direction = v_para.ParaDescription["CustID",System.Data.ParameterDirection.Input].IoType;
			v_prams[3].Value = v_para.CustID;
			v_prams[4] = new SqlParameter("@LinkID",v_para.ParaDescription["LinkID",System.Data.ParameterDirection.Input].DataType);
			v_prams[4].Direction = v_para.ParaDescription["LinkID",System.Data.ParameterDirection.Input].IoType;
			v_prams[4].Value = v_para.LinkID;
			v_prams[5] = new SqlParameter("@BoxName",v_para.ParaDescription["BoxName",System.Data.ParameterDirection.Input].DataType);
			v_prams[5].Direction = v_para.ParaDescription["BoxName",System.Data.ParameterDirection.Input].IoType;
			v_prams[5].Value = v_para.BoxName;
			v_prams[6] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
			v_prams[6].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			v_prams[6].Value = v_para.SortID;
			v_prams[7] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].DataType);
			v_prams[7].Direction = v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].IoType;
			v_prams[7].Value = v_para.Summary;
			v_prams[8] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
			v_prams[8].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			v_prams[8].Value = v_para.OpCode;
			if (v_IsQuery)
			{
				try
				{
					// Nine arguments plus the return slot gives 10: @EditMode at index 1 and
					// @OpCode at index 9.
					SqlParameter[] v_pramsWithReturn = new SqlParameter[10];
					if (v_prams.Length > 0)
					{
						v_prams.CopyTo(v_pramsWithReturn,1);
					}
					v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
					// Both the rows and any output values, including BoxID, are collected on the
					// query path.
					v_rsData = CSqlServerDataQueryAcess.Instance().Run("FTSP_20006",v_pramsWithReturn,v_connection,v_transaction,ref v_htOutputVariables);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg= e.Message;
				}
			}
			else
			{
				SqlParameter[] v_pramsWithReturn = new SqlParameter[10];
				if (v_prams.Length > 0)
				{
					v_prams.CopyTo(v_pramsWithReturn,1);
				}
				v_pramsWithReturn[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_pramsWithReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Used for every EditMode other than 0; the returned Hashtable carries BoxID
					// and any other output values.
					v_htOutputVariables = CSqlServerDataEditAcess.Instance().Run("FTSP_20006",v_pramsWithReturn,v_connection,v_transaction);
				}
				catch(Exception e)
				{
					v_bSuccess = false;
					v_strMsg = e.Message;
				}
			}
			// The result combines whichever of the table or the Hashtable the chosen accessor
			// filled, alongside the success flag and message.
			EvlaRa.DataLib.CRunReturn v_result = new EvlaRa.DataLib.CRunReturn(v_bSuccess, v_strMsg, v_rsData, v_htOutputVariables);
			if (!v_result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// This rollback ends the caller's transaction, so the one-argument overload skips
				// its commit because IsSuccess is false.
				v_transaction.Rollback();
			}
			return v_result;	
		}
	}
}
