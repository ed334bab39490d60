/*
 * Runs a series of stored procedures named FTSP_140072 to FTSP_140081 as overloads of CFile.Run.
 * Each overload takes a parameter object whose ParaDescription supplies the SQL type and direction
 * for each named field. The one-argument overloads own the work: they open a connection from
 * CEnvironment's current connection string, start a transaction, call the three-argument overload
 * and commit only on success. The three-argument overloads build the SqlParameter array and put a
 * return-value slot at index 0. They then call either the query accessor, which yields a
 * DataTable, or the edit accessor, which yields a Hashtable. An exception from that call becomes a
 * failed CRunReturn and rolls back the transaction. A caller that passes its own transaction gets
 * this rollback on failure but must commit on success itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;


using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.MySql;
using DataComponent.SqlServer;
using System.Collections.Generic;
using System.IO;
namespace PelteVio.File
{
    public partial class CFile
    {
    /// <summary>
    /// Sends the two inputs of FTSP_140072 through the edit accessor, because v_isQuery is fixed to
    /// false.
    /// </summary>
    public CRunReturn Run( CPara_140072 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    // This is a constant false, so the query branch below is not taken for this procedure and v_dt
    // reaches the result as an empty table.
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    // Starts empty. The query accessor receives it by ref, and the edit accessor's return value
    // replaces it.
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        // Each entry takes its SQL type and direction from ParaDescription, keyed by field name
        // and expected direction. If a lookup throws, it does so outside the try blocks, so the
        // exception propagates instead of producing a failed CRunReturn.
        SqlParameter[] parameters = new SqlParameter[2];
	 		parameters[0] = new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["id", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.id;
    
	 		parameters[1] = new SqlParameter("@DelOpCode",v_para.ParaDescription["DelOpCode",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["DelOpCode", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.DelOpCode;
    
            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// Slot 0 is reserved for the procedure's integer return value, so the inputs shift up by
    	// one. With two inputs the array has three entries: [0] @tradesysreturn, [1] @id, [2]
    	// @DelOpCode.
    	RunparaArray = new SqlParameter[2 + 1];
    	// The guard matters only for a procedure with no inputs. Here the source always has
    	// entries, so the copy always runs.
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The query accessor returns rows as a DataTable and also receives v_returnTable by
	        // ref.
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140072", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	// Only an exception from the accessor call is caught here. Its message becomes the
	    	// CRunReturn message, and the failure flag triggers the rollback below.
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         // This builds the same layout as the query branch, with the return slot first and the
         // inputs from index 1. Only the accessor called afterwards differs.
         RunparaArray = new SqlParameter[2 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The Hashtable returned by the edit accessor replaces the empty one, while v_dt stays
	        // the empty table created above.
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140072", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		// The result carries the flag, the message, the table and the Hashtable together, so a
		// caller reads both accessor outputs from one object whichever branch ran.
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// On failure the transaction is rolled back here. This is why the one-argument wrappers
		// only need to commit when the call succeeded.
		if(!ret.IsSuccess)
    {
        // SqlTransaction.Connection becomes null once the transaction has been committed or rolled
        // back. This check therefore skips a transaction that has already finished, as well as a
        // null one.
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    // Failures are returned, not thrown, so callers must check IsSuccess before using the table or
    // the Hashtable.
    return ret;            
    }
    }
    public partial class CFile
    {
    /// <summary>
    /// Owns the unit of work for FTSP_140073. It opens a new connection, runs the three-argument
    /// overload inside a fresh transaction and commits only if the call succeeded.
    /// </summary>
    public CRunReturn Run( CPara_140073 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	// If Open or BeginTransaction throws, the exception leaves this method uncaught. Only the
    	// accessor call inside the three-argument overload is turned into a failed result.
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        // The failure path needs no rollback here because the inner Run has already rolled back.
        // The end of the using block disposes the connection either way.
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        // The result is returned from inside the using block, so the connection is disposed after
        // the commit and before the caller sees the result.
        return ret;
    }
	}
    /// <summary>
    /// FTSP_140073 serves both reading and editing, and the value of EditMode decides which
    /// accessor is used.
    /// </summary>
    public CRunReturn Run( CPara_140073 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        SqlParameter[] parameters = new SqlParameter[5];
    		// EditMode 0 selects the query accessor and returns rows in v_dt. Any other value,
    		// such as 1 or 2, goes to the edit accessor and returns a Hashtable. EditMode is also
    		// passed to the procedure as @EditMode.
    		if(v_para.EditMode==0)
    		v_isQuery = true;

	 		parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.EditMode;

	 		parameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.ID;

	 		parameters[2] = new SqlParameter("@EditCode",v_para.ParaDescription["EditCode",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["EditCode", ParameterDirection.Input].IoType;
            parameters[2].Value     = v_para.EditCode;

	 		parameters[3] = new SqlParameter("@FileSize",v_para.ParaDescription["FileSize",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["FileSize", ParameterDirection.Input].IoType;
            parameters[3].Value     = v_para.FileSize;

	 		parameters[4] = new SqlParameter("@SmallPhoto",v_para.ParaDescription["SmallPhoto",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["SmallPhoto", ParameterDirection.Input].IoType;
            parameters[4].Value     = v_para.SmallPhoto;

            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// With five inputs the array has six entries: [0] @tradesysreturn, then @EditMode, @ID,
    	// @EditCode, @FileSize and @SmallPhoto at indexes 1 to 5, in that order.
    	RunparaArray = new SqlParameter[5 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The call is reached only when EditMode was 0. The procedure name must match the one
	        // used in the edit branch below.
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140073", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[5 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The call is reached for any nonzero EditMode. v_dt stays empty on this path.
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140073", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// A failure on either branch rolls back the caller's transaction too, not just this call's
		// work.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
	}
	}
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140074 in its own connection and transaction and commits only when the inner Run
    /// reports success.
    /// </summary>
    public CRunReturn Run( CPara_140074 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    /// <summary>
    /// This overload follows the same EditMode rule: 0 queries, any other value edits. It also
    /// carries two parameters that are marked for output.
    /// </summary>
    public CRunReturn Run( CPara_140074 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        SqlParameter[] parameters = new SqlParameter[5];
    		// For example, EditMode 0 fills v_dt from the query accessor, while EditMode 1 leaves
    		// v_dt empty and fills v_returnTable instead.
    		if(v_para.EditMode==0)
    		v_isQuery = true;

	 		parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.EditMode;

	 		parameters[1] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.CustID;

	 		parameters[2] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameters[2].Value     = v_para.OpCode;

	 		// Result and CanModify are looked up under ParameterDirection.InputOutput, so
	 		// ParaDescription must hold entries for these names with that direction. Their
	 		// starting values come from v_para.
	 		parameters[3] = new SqlParameter("@Result",v_para.ParaDescription["Result",ParameterDirection.InputOutput].DataType);
            parameters[3].Direction = v_para.ParaDescription["Result", ParameterDirection.InputOutput].IoType;
            parameters[3].Value     = v_para.Result;

	 		// This method reads nothing back from these parameter objects itself. Any value the
	 		// procedure writes into them reaches the caller only by way of the accessor and the
	 		// returned CRunReturn, if at all.
	 		parameters[4] = new SqlParameter("@CanModify",v_para.ParaDescription["CanModify",ParameterDirection.InputOutput].DataType);
            parameters[4].Direction = v_para.ParaDescription["CanModify", ParameterDirection.InputOutput].IoType;
            parameters[4].Value     = v_para.CanModify;

            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// With five inputs the array again has six entries, and @Result and @CanModify sit at
    	// indexes 4 and 5 behind the return slot.
    	RunparaArray = new SqlParameter[5 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140074", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[5 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140074", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// If the call fails, the output values are discarded along with the rolled-back work.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
	}
	}
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140076 in its own connection and transaction and commits only on success.
    /// </summary>
    public CRunReturn Run( CPara_140076 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    public CRunReturn Run( CPara_140076 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        SqlParameter[] parameters = new SqlParameter[4];
    		// As in the other EditMode overloads, 0 means query and any other value means edit.
    		if(v_para.EditMode==0)
    		v_isQuery = true;

	 		parameters[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.EditMode;

	 		parameters[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.ID;

	 		parameters[2] = new SqlParameter("@OldGuid",v_para.ParaDescription["OldGuid",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["OldGuid", ParameterDirection.Input].IoType;
            // OldGuid and NewGuid are passed exactly as v_para holds them, with no check or
            // conversion here.
            parameters[2].Value     = v_para.OldGuid;

	 		parameters[3] = new SqlParameter("@NewGuid",v_para.ParaDescription["NewGuid",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["NewGuid", ParameterDirection.Input].IoType;
            parameters[3].Value     = v_para.NewGuid;

            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// Four inputs plus the return slot make five entries, with @EditMode at index 1 and
    	// @NewGuid at index 4.
    	RunparaArray = new SqlParameter[4 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140076", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[4 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140076", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// The rollback applies whether the failure came from the query path or the edit path.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
	}
	}
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140077 in its own connection and transaction and commits only on success.
    /// </summary>
    public CRunReturn Run( CPara_140077 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    public CRunReturn Run( CPara_140077 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    // This is fixed to false, so the edit accessor always runs and the result's DataTable is
    // empty.
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        SqlParameter[] parameters = new SqlParameter[2];
	 		parameters[0] = new SqlParameter("@FileID",v_para.ParaDescription["FileID",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["FileID", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.FileID;
    
	 		parameters[1] = new SqlParameter("@TableID",v_para.ParaDescription["TableID",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["TableID", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.TableID;
    
            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// The array has three entries: [0] @tradesysreturn, [1] @FileID, [2] @TableID.
    	RunparaArray = new SqlParameter[2 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140077", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[2 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The returned Hashtable replaces the empty one and becomes the Hashtable in the
	        // result.
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140077", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// A failed edit is rolled back, so partial changes made by the procedure in this
		// transaction do not persist.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
    }
    }
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140078 in its own connection and transaction and commits only on success.
    /// </summary>
    public CRunReturn Run( CPara_140078 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    public CRunReturn Run( CPara_140078 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    bool v_isQuery = false;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        // With one input, the array built below has two entries: [0] @tradesysreturn and [1] @id.
        SqlParameter[] parameters = new SqlParameter[1];
	 		parameters[0] = new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["id", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.id;
    
            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	RunparaArray = new SqlParameter[1 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140078", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[1 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // This is the only path that runs, and its Hashtable is what the result carries.
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140078", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// The rollback uses the same Connection check as the other overloads, so an already
		// finished transaction is left alone.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
    }
    }
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140079 in its own connection and transaction and commits only on success,
    /// although this procedure is run through the query accessor.
    /// </summary>
    public CRunReturn Run( CPara_140079 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    /// <summary>
    /// Sends six inputs to FTSP_140079 and returns its rows. v_isQuery is fixed to true, so the
    /// edit branch is never taken.
    /// </summary>
    public CRunReturn Run( CPara_140079 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    // This constant true routes every call to the query accessor, regardless of the input values.
    bool v_isQuery = true;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        // The six inputs are @OpCode, @OpcodeSize, @SingleSize, @IsPlay, @OrderByFieldName and
        // @RefreshDepartDir. Each one is typed from ParaDescription under
        // ParameterDirection.Input.
        SqlParameter[] parameters = new SqlParameter[6];
	 		parameters[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.OpCode;

	 		parameters[1] = new SqlParameter("@OpcodeSize",v_para.ParaDescription["OpcodeSize",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["OpcodeSize", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.OpcodeSize;

	 		parameters[2] = new SqlParameter("@SingleSize",v_para.ParaDescription["SingleSize",ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["SingleSize", ParameterDirection.Input].IoType;
            parameters[2].Value     = v_para.SingleSize;

	 		parameters[3] = new SqlParameter("@IsPlay",v_para.ParaDescription["IsPlay",ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["IsPlay", ParameterDirection.Input].IoType;
            parameters[3].Value     = v_para.IsPlay;

	 		parameters[4] = new SqlParameter("@OrderByFieldName",v_para.ParaDescription["OrderByFieldName",ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["OrderByFieldName", ParameterDirection.Input].IoType;
            parameters[4].Value     = v_para.OrderByFieldName;

	 		parameters[5] = new SqlParameter("@RefreshDepartDir",v_para.ParaDescription["RefreshDepartDir",ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["RefreshDepartDir", ParameterDirection.Input].IoType;
            parameters[5].Value     = v_para.RefreshDepartDir;

            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// Six inputs plus the return slot make seven entries, with @OpCode at index 1 and
    	// @RefreshDepartDir at index 6.
    	RunparaArray = new SqlParameter[6 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // The rows come back in v_dt, and the accessor receives v_returnTable by ref alongside
	        // them.
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140079", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[6 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140079", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// A failed query still rolls back the transaction, including the caller's, when one was
		// passed in.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
    }
    }
    public partial class CFile
    {
    /// <summary>
    /// Wraps FTSP_140080 in its own connection and transaction and commits only on success.
    /// </summary>
    public CRunReturn Run( CPara_140080 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            v_transaction.Commit();
        }
        return ret;
    }
	}
    public CRunReturn Run( CPara_140080 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
    
    // This is fixed to true, so only the query accessor runs for this procedure.
    bool v_isQuery = true;
    
    DataTable v_dt = new DataTable();
    Hashtable v_returnTable = new Hashtable();
    bool v_issuccess = true;
    string v_message = "";
        SqlParameter[] parameters = new SqlParameter[2];
	 		parameters[0] = new SqlParameter("@AID",v_para.ParaDescription["AID",ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["AID", ParameterDirection.Input].IoType;
            parameters[0].Value     = v_para.AID;

	 		parameters[1] = new SqlParameter("@OnlyDir",v_para.ParaDescription["OnlyDir",ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["OnlyDir", ParameterDirection.Input].IoType;
            parameters[1].Value     = v_para.OnlyDir;

            SqlParameter[] RunparaArray;
    if (v_isQuery)
    {
    	// The array has three entries: [0] @tradesysreturn, [1] @AID, [2] @OnlyDir.
    	RunparaArray = new SqlParameter[2 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        // On success, v_dt holds whatever rows the procedure returned, and it can be empty.
	        v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_140080", RunparaArray, v_connection, v_transaction, ref v_returnTable);
	    }
	    catch (Exception e)
	    {
	    	v_issuccess = false;
        	v_message = e.Message;
	    }
    }
    else
    {
         RunparaArray = new SqlParameter[2 + 1];
    	if(parameters.Length>0)
    		parameters.CopyTo(RunparaArray, 1);
    	RunparaArray[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
    	RunparaArray[0].Direction = ParameterDirection.ReturnValue;

	    try
	    {
	        v_returnTable = CSqlServerDataEditAcess.Instance().Run("FTSP_140080", RunparaArray, v_connection, v_transaction);
	    }
	    catch (Exception e)
	    	{
	        v_issuccess = false;
	        v_message = e.Message;
	    	}
    }
		CRunReturn ret = new CRunReturn(v_issuccess,
                                        	v_message,
                                        	v_dt,
                                        	v_returnTable);
		// The failure is reported through IsSuccess and the message after the rollback, without
		// rethrowing.
		if(!ret.IsSuccess)
    {
        if(v_transaction !=null && v_transaction.Connection!=null)
        {
         	v_transaction.Rollback();
        }
    }
    return ret;            
    }
    }
    public partial class CFile
    {
    /// <summary>
    /// Owns the unit of work for the 140081 call. It opens a connection, starts a transaction and
    /// delegates to the three-argument overload for CPara_140081.
    /// </summary>
    public CRunReturn Run( CPara_140081 v_para)
    {
    using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
    	v_connection.Open();
    	SqlTransaction v_transaction = v_connection.BeginTransaction();
    	CRunReturn ret = Run(v_para, v_connection, v_transaction);
        if (ret.IsSuccess)
        {
            // Commit happens only when the inner call reported success. On failure the
            // three-argument overload is relied on to have already rolled back.
            v_transaction.Commit();
        }
        return ret;
    }
	}
    }
}
