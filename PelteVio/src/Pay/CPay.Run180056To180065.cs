/*
 * Runs a set of numbered stored procedures (FTSP_180056 through FTSP_180065) against SQL Server
 * and wraps each outcome in a CRunReturn. Each parameter class has up to two Run overloads. One
 * takes only the parameter object: it opens a connection from CEnvironment's current connection
 * string, begins a transaction, passes both to the other overload and commits only if that call
 * reports success. The three-argument overload builds SqlParameters from the object's
 * ParaDescription metadata and puts a return-value slot in front of them. It calls either the
 * query or the edit data-access singleton, turns any exception into a failed result and rolls back
 * the given transaction on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Pay
{
	public partial class  CPay
	{

		/// <summary>
		/// Executes FTSP_180056 inside the caller's connection and transaction, sending ClaimID,
		/// OpCode, OpName and Comment. The caller owns the transaction: this method may roll it
		/// back on failure but never commits it.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180056 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Stays false here, so the edit path (CSqlServerDataEditAcess) is the one that runs
			// and resultTable keeps its empty default.
			bool isQuery=false;
			// Starts as an empty table rather than null, so the CRunReturn built at the end always
			// gets a table even when only the edit path ran.
			System.Data.DataTable resultTable=new System.Data.DataTable();
			// The edit path replaces this instance with whatever the data-access call returns. The
			// query path passes it by ref, so that call may fill or replace it.
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			// The defaults describe success. Only the catch blocks below switch them to a failure
			// and the exception's message.
			bool isSuccess=true;
			string errorMessage="";
            // Each parameter's SqlDbType comes from ParaDescription, looked up by name and
            // direction. These lookups sit outside the try blocks, so an exception here leaves the
            // method directly and does not become a failed CRunReturn or trigger the rollback.
            System.Data.SqlClient.SqlParameter[] sqlParameters={new System.Data.SqlClient.SqlParameter("@ClaimID",v_para.ParaDescription["ClaimID",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType)};

			// Direction also comes from the metadata's IoType rather than being fixed to Input, so
			// the parameter class decides how each value travels.
			sqlParameters[0].Direction =v_para.ParaDescription["ClaimID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;

			// Values are assigned in the same order as the array, so index 0 to 3 must match
			// ClaimID, OpCode, OpName and Comment.
			sqlParameters[0].Value =v_para.ClaimID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;
			sqlParameters[3].Value =v_para.Comment;

			if(isQuery)
			{
				 try
				{
                   
						
                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180056", sqlParameterss, v_connection, v_transaction, ref returnHashTable);



				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			// Builds the final array with one extra slot at the front: with 4 inputs it has length
			// 5, the inputs go to indexes 1 to 4, and index 0 is left for the return value.
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				// CopyTo with offset 1 shifts every input one place to the right, keeping index 0
				// free.
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			// Slot 0 is an Int marked as ReturnValue, which receives the integer that the stored
			// procedure returns.
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// Only this call is inside the try, so a failure while executing the procedure is
				// caught, but one while building the array is not.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180056", sqlParameterss, v_connection, v_transaction);
	
			}
			catch(System.Exception tradesysException)
			{
				// The exception is not rethrown. The caller learns of it only through IsSuccess
				// being false and the message in the returned CRunReturn.
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			// Packs the flag, the message, the (possibly empty) table and the hashtable into the
			// single value that every Run overload returns.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			// Rolls back only on failure, and only when a transaction was passed and its
			// Connection is still set. SqlTransaction clears Connection once it has been committed
			// or rolled back, so this check avoids acting on a finished transaction.
			if (!v_runReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;

		}

		/// <summary>
		/// Convenience entry point for FTSP_180057 that owns its own connection and transaction, so
		/// callers need not supply them.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180057 v_para)
		{
             
			// The connection string is read from the CEnvironment singleton on each call. The
			// using block disposes the connection on every exit path, including the early return
			// below.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is started before delegating so the procedure runs inside it.
                // Exceptions from Open or BeginTransaction are not caught here and reach the
                // caller.
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
                // Commits only when the inner call reports success. On failure the commit is
                // skipped and the inner overload decides whether to roll back.
                if (v_runReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning from inside the using still disposes the connection after the result
                // is handed back.
                return v_runReturn;
            }	
		}
		/// <summary>
		/// Same pattern as the FTSP_180056 overload, but the first input is named ID instead of
		/// ClaimID.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180057 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // The four inputs (ID, OpCode, OpName, Comment) get their SqlDbType from
            // ParaDescription, looked up by name with Input direction.
            System.Data.SqlClient.SqlParameter[] sqlParameters = { new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType), new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType), new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType), new System.Data.SqlClient.SqlParameter("@Comment", v_para.ParaDescription["Comment", ParameterDirection.Input].DataType) };

			sqlParameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.ID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;
			sqlParameters[3].Value =v_para.Comment;

			if(isQuery)
			{
				 try
				{

                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180057", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			// Again 4 inputs plus the return slot gives a 5-element array, with the inputs at
			// indexes 1 to 4.
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// Executes FTSP_180057 through the edit accessor, and its result replaces
				// returnHashTable. resultTable stays the empty table created above.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180057", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			// A failed execution gives IsSuccess false, and the check below then rolls back the
			// caller's transaction, which also undoes earlier work done in that same transaction.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Opens its own connection and transaction for FTSP_180058 and commits only when the inner
		/// overload succeeds.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180058 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180058 in the caller's transaction with ID, OpCode, OpName and Comment. The
		/// procedure name is the only difference from the FTSP_180057 overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180058 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // The parameter list has the same four names and order as for FTSP_180057, so the
            // Direction and Value assignments below rely on the same index positions.
            System.Data.SqlClient.SqlParameter[] sqlParameters = {new System
            .Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType)};

			sqlParameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.ID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;
			sqlParameters[3].Value =v_para.Comment;

			if(isQuery)
			{
				 try
				{

                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180058", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// The edit accessor gets the 5-element array whose slot 0 is the return value. Any
				// exception from it is caught just below.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180058", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180059. On success the commit covers both
		/// the query and the edit use of that procedure.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180059 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180059 with EditMode, BillID, BillType and bPayed. Unlike the earlier
		/// overloads, EditMode chooses between the query and the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180059 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // bPayed is looked up in ParaDescription with InputOutput direction while the other
            // three use Input. The lookup key must match how the parameter class describes it, or
            // the indexer lookup fails.
            System.Data.SqlClient.SqlParameter[] sqlParameters = { new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType), new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType), new System.Data.SqlClient.SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType),new System
            .Data.SqlClient.SqlParameter("@bPayed",v_para.ParaDescription["bPayed",ParameterDirection.InputOutput].DataType)};

			// EditMode 0 selects the query path, so the procedure's rows come back in resultTable.
			// For example, EditMode 0 calls CSqlServerDataQueryAcess, while 1 or any other value
			// calls CSqlServerDataEditAcess.
			if(v_para.EditMode == 0 )
			{
				isQuery = true;
			}
			sqlParameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
			// The direction for bPayed comes from its InputOutput metadata entry, so the procedure
			// can return a value through this parameter as well as receive one.
			sqlParameters[3].Direction =v_para.ParaDescription["bPayed",ParameterDirection.InputOutput].IoType;

			sqlParameters[0].Value =v_para.EditMode;
			sqlParameters[1].Value =v_para.BillID;
			sqlParameters[2].Value =v_para.BillType;
			// bPayed's current value is sent in. Whatever the procedure writes back stays on this
			// SqlParameter, and this method does not copy it onto v_para.
			sqlParameters[3].Value =v_para.bPayed;

			// With EditMode 0, this branch builds the same 5-element array but reads the result
			// rows through the query accessor.
			if(isQuery)
			{
				 try
				{

                    // Unlike the edit branch, building the array here is inside the try, so a
                    // failure while copying also becomes a failed CRunReturn.
                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    // The query path also puts the return-value parameter at index 0, so both
                    // accessors receive the same layout.
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the DataTable of rows and takes returnHashTable
                    // by ref, so that call may fill in extra outputs.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180059", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					// A query failure leaves resultTable as the empty table created at the start,
					// so callers still get a non-null table when IsSuccess is false.
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			// Edit path for nonzero EditMode: the same shift by one puts EditMode, BillID,
			// BillType and bPayed at indexes 1 to 4.
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// Nonzero EditMode runs FTSP_180059 through the edit accessor. The result replaces
				// the hashtable, and resultTable stays empty.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180059", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			// The rollback rule below applies to both paths, so a failed query also rolls back the
			// caller's transaction.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180060 and commits only on a successful
		/// result.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180060 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180060 in the caller's transaction with ID, OpCode, OpName and Comment, always
		/// through the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180060 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // The types come from ParaDescription as in the other overloads. A missing name throws
            // before any try block is entered.
            System.Data.SqlClient.SqlParameter[] sqlParameters = { new System        
            .Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType)};

			sqlParameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.ID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;
			sqlParameters[3].Value =v_para.Comment;

			if(isQuery)
			{
				 try
				{

                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180060", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// The procedure name string is the only value that tells this overload apart from
				// the FTSP_180057, FTSP_180058 and FTSP_180061 overloads.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180060", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180061 and commits only when the inner
		/// overload reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180061 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180061 in the caller's transaction with ID, OpCode, OpName and Comment through
		/// the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180061 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // The array order (ID, OpCode, OpName, Comment) must match the index-based Direction
            // and Value assignments that follow.
            System.Data.SqlClient.SqlParameter[] sqlParameters = { new System     
            .Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@Comment",v_para.ParaDescription["Comment",ParameterDirection.Input].DataType)};

			sqlParameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["Comment",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.ID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;
			sqlParameters[3].Value =v_para.Comment;

			if(isQuery)
			{
				 try
				{

                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180061", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// The edit accessor's result becomes the hashtable in the CRunReturn. On an
				// exception the initial empty hashtable is kept instead.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180061", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180062 and commits only on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180062 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180062 with only three inputs (ID, OpCode, OpName) and no Comment, so every
		/// array size below is one smaller.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180062 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // Only three parameters are built here, so indexes 0 to 2 are the valid input
            // positions.
            System.Data.SqlClient.SqlParameter[] sqlParameters = {new System
            .Data.SqlClient.SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType)};

			sqlParameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.ID;
			sqlParameters[1].Value =v_para.OpCode;
			sqlParameters[2].Value =v_para.OpName;

			if(isQuery)
			{
				 try
				{

                    // The size is 3+1: with three inputs the array has length 4, the inputs go to
                    // indexes 1 to 3, and index 0 holds the return value.
                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[3 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180062", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			// The edit branch uses the same 3+1 sizing. Sizing it as 4+1 would leave a null
			// element at the end of the array passed to the accessor.
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[3+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// Executes FTSP_180062 with the 4-element array, and exceptions are turned into a
				// failed result below.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180062", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180064. A successful call is committed
		/// whether EditMode chose the query or the edit path.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180064 v_para)
		{
             
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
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
		/// Runs FTSP_180064 with EditMode, IDs, nFlag and LineColor. As with FTSP_180059, EditMode
		/// 0 uses the query accessor and any other value uses the edit accessor.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180064 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool isQuery=false;
			System.Data.DataTable resultTable=new System.Data.DataTable();
			System.Collections.Hashtable returnHashTable=new System.Collections.Hashtable();
			bool isSuccess=true;
			string errorMessage="";
            // All four parameters are looked up with Input direction, so unlike FTSP_180059 there
            // is no InputOutput entry here.
            System.Data.SqlClient.SqlParameter[] sqlParameters = {new System
            .Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@IDs",v_para.ParaDescription["IDs",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@nFlag",v_para.ParaDescription["nFlag",ParameterDirection.Input].DataType),new System.Data.SqlClient.SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType)};

			// Only exactly 0 switches to the query path. Negative or other nonzero EditMode values
			// all go to the edit accessor.
			if(v_para.EditMode == 0 )
			{
				isQuery = true;
			}
			sqlParameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			sqlParameters[1].Direction =v_para.ParaDescription["IDs",ParameterDirection.Input].IoType;
			sqlParameters[2].Direction =v_para.ParaDescription["nFlag",ParameterDirection.Input].IoType;
			sqlParameters[3].Direction =v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;

			sqlParameters[0].Value =v_para.EditMode;
			// IDs is passed as a single parameter value, whatever form the parameter class gives
			// it.
			sqlParameters[1].Value =v_para.IDs;
			sqlParameters[2].Value =v_para.nFlag;
			sqlParameters[3].Value =v_para.LineColor;

			if(isQuery)
			{
				 try
				{

                    System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4 + 1];
                    if (sqlParameters.Length > 0)
                    {
                        sqlParameters.CopyTo(sqlParameterss, 1);
                    }
                    sqlParameterss[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
                    sqlParameterss[0].Direction = ParameterDirection.ReturnValue;
                    // The query path returns FTSP_180064's rows in resultTable and passes
                    // returnHashTable by ref, as in the FTSP_180059 overload.
                    resultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_180064", sqlParameterss, v_connection, v_transaction, ref returnHashTable);

				}
				catch(Exception tradesysException)
				{
					isSuccess=false;
					errorMessage=tradesysException.Message;
				}
			}
			else
			{
			System.Data.SqlClient.SqlParameter[] sqlParameterss = new System.Data.SqlClient.SqlParameter[4+1];
			if(sqlParameters.Length>0)
			{
				sqlParameters.CopyTo(sqlParameterss,1);
				
			}
			sqlParameterss[0]=new System.Data.SqlClient.SqlParameter("@tradesysreturn", SqlDbType.Int);
			sqlParameterss[0].Direction =ParameterDirection.ReturnValue;
			try
			{
				// Nonzero EditMode runs FTSP_180064 through the edit accessor with the same
				// 5-element layout.
				returnHashTable = CSqlServerDataEditAcess.Instance().Run("FTSP_180064", sqlParameterss, v_connection, v_transaction);
			}
			catch(System.Exception tradesysException)
			{
				isSuccess=false;
				errorMessage=tradesysException.Message;
			}
			}
			// The result carries rows only when EditMode was 0 and the query succeeded. Otherwise
			// the table is the empty default.
			EvlaRa.DataLib.CRunReturn v_runReturn = new EvlaRa.DataLib.CRunReturn(isSuccess, errorMessage, resultTable, returnHashTable);
			if (!v_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
			return v_runReturn;
		}

		/// <summary>
		/// Owns the connection and transaction for FTSP_180065 and passes them to the
		/// three-argument Run overload for CPara_180065.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_180065 v_para)
		{
             
			// As in the other wrappers, the connection comes from CEnvironment's current
			// connection string and is disposed when the using block ends.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Overload resolution on the CPara_180065 type picks the matching three-argument
                // Run. The commit below happens only if that call reports IsSuccess.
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
