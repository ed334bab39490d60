/*
 * Runs stored procedures, each tied to one parameter class, in a SQL Server transaction and
 * returns a CRunReturn. Each one-argument Run opens its own connection, starts a transaction,
 * passes both to the matching three-argument Run, and commits only on success. The three-argument
 * Run builds typed SqlParameters from the parameter object and its ParaDescription, puts a
 * return-value slot in front, and calls a fixed procedure name. EditMode 0 uses the query
 * accessor, which gives a DataTable and a hashtable; any other mode uses the edit accessor, which
 * gives only the hashtable. Accessor exceptions become a failed result and roll the shared
 * transaction back.
 */
using EvlaRa.WebAppPlat;
using System;
using System.Collections.Generic;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;

using BranoMex.SDK;
namespace PelteVio.Common
{
	public partial class CCommon 
	{
        /// <summary>
        /// The connection and transaction exist only for this call. To group several procedures in
        /// one transaction, a caller passes its own connection and transaction to the
        /// three-argument overload instead.
        /// </summary>
        public CRunReturn Run(CPara_270215 v_para)
        {
            // The connection string is read from CEnvironment on every call. The using block
            // disposes the connection on every exit path, including a thrown exception, so an
            // uncommitted transaction is abandoned along with the connection.
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open and BeginTransaction are outside any try. A connection or login failure
                // therefore reaches the caller as an exception, not as a failed CRunReturn.
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The three-argument overload rolls back on its own when it fails, so this method
                // only decides whether to commit.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                // On the failure path nothing is committed and the result, carrying the exception
                // message, is returned as is. If the inner call throws instead of returning (for
                // example while building parameters), nothing is committed and the exception
                // leaves through the using block.
                if (v_result.IsSuccess == true) 
                {
                    // Commit is not guarded. If it throws, the exception reaches the caller even
                    // though the result already reports success.
                    v_transaction.Commit();
                }
                // Returning from inside the using block still disposes the connection after the
                // result has been built.
                return v_result;
            }
        }
        
        /// <summary>
        /// 由客户端调用
        /// 按参数要求设计
        /// </summary>
        /// <returns>执行返回类</returns>
        public CRunReturn Run(CPara_270215 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set from EditMode just below. Only EditMode 0 reads; every other value, negative
            // ones included, is treated as an edit.
            bool v_bReadData = false;
            // Starts as an empty table so the result never carries a null table from this method.
            // The edit branch, and a query call that throws, both leave this default in place.
            DataTable v_dtReturn = new DataTable();
            // Also created up front. The query accessor receives it by ref and may fill or replace
            // it, while the edit branch overwrites it with the accessor's return value. If the
            // call throws, it keeps whatever it held before.
            Hashtable v_hsOut = new Hashtable();
            bool v_bSuccess = true;
            // Stays empty while nothing fails. On failure it holds only the caught exception's
            // Message.
            string v_strException = "";
            #region define t-sql parameters
            // The fixed size must equal the number of fields mapped below: 9 here, indices 0 to 8.
            // A new field needs a larger array and the next free index; an unset slot would stay
            // null and be copied into the call array.
            SqlParameter[] v_paraTSQLs = new SqlParameter[9];
        	
            if (v_para.EditMode == 0)
            {      
	            v_bReadData = true;
            }
            // Each entry takes its SqlDbType and its actual Direction from the ParaDescription
            // indexer, keyed by field name plus a direction. The direction applied is the IoType
            // that the indexer returns, not the key passed in.
            v_paraTSQLs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paraTSQLs[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, unlike the other fields. No code here
            // copies an output value back into v_para, so a value written by the procedure reaches
            // the caller only through what the accessor returns.
            v_paraTSQLs[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); 
            v_paraTSQLs[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_paraTSQLs[1].Value = v_para.ID;
            v_paraTSQLs[2] = new SqlParameter("@DestTableName", v_para.ParaDescription["DestTableName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[2].Direction = v_para.ParaDescription["DestTableName", ParameterDirection.Input].IoType;
            v_paraTSQLs[2].Value = v_para.DestTableName;
            v_paraTSQLs[3] = new SqlParameter("@DestMaterialField", v_para.ParaDescription["DestMaterialField", ParameterDirection.Input].DataType); 
            v_paraTSQLs[3].Direction = v_para.ParaDescription["DestMaterialField", ParameterDirection.Input].IoType;
            v_paraTSQLs[3].Value = v_para.DestMaterialField;
            v_paraTSQLs[4] = new SqlParameter("@DestFieldName", v_para.ParaDescription["DestFieldName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[4].Direction = v_para.ParaDescription["DestFieldName", ParameterDirection.Input].IoType;
            v_paraTSQLs[4].Value = v_para.DestFieldName;
            v_paraTSQLs[5] = new SqlParameter("@SourceFieldName", v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[5].Direction = v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].IoType;
            v_paraTSQLs[5].Value = v_para.SourceFieldName;
            v_paraTSQLs[6] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[6].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[6].Value = v_para.ModuleID;
            v_paraTSQLs[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_paraTSQLs[7].Value = v_para.SortID;
            v_paraTSQLs[8] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType); 
            v_paraTSQLs[8].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_paraTSQLs[8].Value = v_para.Status;
            #endregion
            
            #region execute
            // Read path. The procedure name matches the one in the edit branch, so EditMode alone
            // tells the procedure and the accessor what kind of call this is.
            if (v_bReadData)		//to Read Data
            {
	            try
	            {
		            // The call array is one slot longer than the field list. Slot 0 gets the
		            // return-value parameter and CopyTo places the fields from index 1 on. With 9
		            // fields that gives 10 slots, with @EditMode at index 1 and @Status at index
		            // 9. The length check always passes here because the size is fixed at 9.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            // A ReturnValue parameter receives the procedure's integer RETURN value rather
		            // than being sent as an argument.
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
			        // The query accessor returns the result set as a DataTable, which replaces the
			        // empty default only if the call returns normally. It also gets v_hsOut by ref
			        // along with the caller's connection and transaction.
			        v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270215", v_paraCall, v_connection, v_transaction, ref v_hsOut);
	            }
	            catch (Exception e)
	            {
		        	// Any exception raised while building v_paraCall or running the call becomes a
		        	// failed result. Only e.Message is kept, so the stack trace and inner
		        	// exceptions are dropped.
		        	v_bSuccess = false;
		        	v_strException = e.Message;
	            }
            }
        	else 
	        	{
		            // In the edit branch the call array is built before the try, so only the
		            // accessor call is guarded. The slot layout is the same as in the read branch:
		            // return value at 0, fields from 1.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
		        	try
		        	{
			            // Edit path. The accessor returns only a hashtable, which replaces the
			            // empty default, and v_dtReturn stays an empty table in the result.
			            v_hsOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270215", v_paraCall, v_connection, v_transaction);
		        	}
		        	catch (Exception e)
		        	{
		        		v_bSuccess = false;
		        		v_strException = e.Message;
		        	}
	            }
            // The result bundles the flag, the message, the table and the hashtable, whichever
            // branch ran.
            CRunReturn v_result = new CRunReturn(v_bSuccess, v_strException, v_dtReturn, v_hsOut);
        	// Rollback runs only on failure and only while the transaction still has a connection.
        	// SqlTransaction.Connection becomes null once the transaction has been committed or
        	// rolled back, including by the server, so this check avoids a second rollback that
        	// would throw. On success nothing is committed here, so a caller that supplies its own
        	// transaction must commit it.
        	if ((!v_result.IsSuccess) && v_transaction != null && v_transaction.Connection != null) 
        	{
	            // Rollback is not inside a try. If it throws, that exception escapes in place of
	            // the failed result.
	            v_transaction.Rollback();
            }
            #endregion
            // After a rollback the caller still receives the failed result, with an empty table
            // unless the query had already returned one.
            return v_result;
        }
      
    /// <summary>
    /// Same open, begin, delegate and commit-on-success sequence as the CPara_270215 entry point,
    /// here for FTSP_270221.
    /// </summary>
    public CRunReturn Run(CPara_270221 v_para)
        {
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument overload that takes CPara_270221.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                // A failed result leaves the transaction uncommitted. The inner overload has
                // already rolled it back if it still had a connection.
                if (v_result.IsSuccess == true) 
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
        
        /// <summary>
        /// 由客户端调用
        /// 按参数要求设计
        /// </summary>
        /// <returns>执行返回类</returns>
        public CRunReturn Run(CPara_270221 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Only EditMode 0, checked below, selects the read branch.
            bool v_bReadData = false;
            DataTable v_dtReturn = new DataTable();
            Hashtable v_hsOut = new Hashtable();
            bool v_bSuccess = true;
            string v_strException = "";
            #region define t-sql parameters
            // Eleven fields at indices 0 to 10, so the call array built below has 12 slots, with
            // @Opname at index 11.
            SqlParameter[] v_paraTSQLs = new SqlParameter[11];
        	
            if (v_para.EditMode == 0)
            {      
	            v_bReadData = true;
            }
            // EditMode is sent to the procedure as well as choosing the accessor, so both sides
            // see the same mode.
            v_paraTSQLs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paraTSQLs[0].Value = v_para.EditMode;
            v_paraTSQLs[1] = new SqlParameter("@KindID", v_para.ParaDescription["KindID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[1].Direction = v_para.ParaDescription["KindID", ParameterDirection.Input].IoType;
            v_paraTSQLs[1].Value = v_para.KindID;
            // Here ID is looked up under the Input key, whereas the overloads for 270215, 270223
            // and 270230 use InputOutput for their ID.
            v_paraTSQLs[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[2].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            v_paraTSQLs[2].Value = v_para.ID;
            v_paraTSQLs[3] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[3].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            v_paraTSQLs[3].Value = v_para.MainID;
            v_paraTSQLs[4] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[4].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[4].Value = v_para.ModuleID;
            v_paraTSQLs[5] = new SqlParameter("@LinkModuleID", v_para.ParaDescription["LinkModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[5].Direction = v_para.ParaDescription["LinkModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[5].Value = v_para.LinkModuleID;
            v_paraTSQLs[6] = new SqlParameter("@ProductGuid", v_para.ParaDescription["ProductGuid", ParameterDirection.Input].DataType); 
            v_paraTSQLs[6].Direction = v_para.ParaDescription["ProductGuid", ParameterDirection.Input].IoType;
            v_paraTSQLs[6].Value = v_para.ProductGuid;
            v_paraTSQLs[7] = new SqlParameter("@PositionType", v_para.ParaDescription["PositionType", ParameterDirection.Input].DataType); 
            v_paraTSQLs[7].Direction = v_para.ParaDescription["PositionType", ParameterDirection.Input].IoType;
            v_paraTSQLs[7].Value = v_para.PositionType;
            v_paraTSQLs[8] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType); 
            v_paraTSQLs[8].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            v_paraTSQLs[8].Value = v_para.Color;
            // Opcode and Opname are mapped with these exact casings. The ParaDescription key, the
            // SQL parameter name and the property all use the same spelling.
            v_paraTSQLs[9] = new SqlParameter("@Opcode", v_para.ParaDescription["Opcode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[9].Direction = v_para.ParaDescription["Opcode", ParameterDirection.Input].IoType;
            v_paraTSQLs[9].Value = v_para.Opcode;
            v_paraTSQLs[10] = new SqlParameter("@Opname", v_para.ParaDescription["Opname", ParameterDirection.Input].DataType); 
            v_paraTSQLs[10].Direction = v_para.ParaDescription["Opname", ParameterDirection.Input].IoType;
            v_paraTSQLs[10].Value = v_para.Opname;
            #endregion
            
            #region execute
            if (v_bReadData)		//to Read Data
            {
	            try
	            {
		            // Return value at slot 0, the eleven fields at slots 1 to 11.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
			        // Read path for FTSP_270221. The table replaces the empty default only when
			        // the call returns normally.
			        v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270221", v_paraCall, v_connection, v_transaction, ref v_hsOut);
	            }
	            catch (Exception e)
	            {
		        	// The failure is recorded here, and the rollback check below acts on it.
		        	v_bSuccess = false;
		        	v_strException = e.Message;
	            }
            }
        	else 
	        	{
		            // Built outside the try, like the other edit branches.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
		        	try
		        	{
			            // Edit path for FTSP_270221. Only the hashtable comes back, and the table
			            // stays empty.
			            v_hsOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270221", v_paraCall, v_connection, v_transaction);
		        	}
		        	catch (Exception e)
		        	{
		        		v_bSuccess = false;
		        		v_strException = e.Message;
		        	}
	            }
            CRunReturn v_result = new CRunReturn(v_bSuccess, v_strException, v_dtReturn, v_hsOut);
        	// Same rule as above: roll back only on failure and only while the transaction is
        	// still attached to a connection.
        	if ((!v_result.IsSuccess) && v_transaction != null && v_transaction.Connection != null) 
        	{
	            v_transaction.Rollback();
            }
            #endregion
            return v_result;
        }
      
    /// <summary>
    /// Self-contained entry point for FTSP_270223, with the same commit-only-on-success rule.
    /// </summary>
    public CRunReturn Run(CPara_270223 v_para)
        {
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_270223.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                if (v_result.IsSuccess == true) 
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
        
        /// <summary>
        /// 由客户端调用
        /// 按参数要求设计
        /// </summary>
        /// <returns>执行返回类</returns>
        public CRunReturn Run(CPara_270223 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bReadData = false;
            DataTable v_dtReturn = new DataTable();
            Hashtable v_hsOut = new Hashtable();
            bool v_bSuccess = true;
            string v_strException = "";
            #region define t-sql parameters
            // Eight fields at indices 0 to 7, so the call array has 9 slots, with @SortID at index
            // 8.
            SqlParameter[] v_paraTSQLs = new SqlParameter[8];
        	
            if (v_para.EditMode == 0)
            {      
	            v_bReadData = true;
            }
            v_paraTSQLs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paraTSQLs[0].Value = v_para.EditMode;
            // ID again uses the InputOutput key. Nothing here copies an output value back into
            // v_para.
            v_paraTSQLs[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); 
            v_paraTSQLs[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_paraTSQLs[1].Value = v_para.ID;
            v_paraTSQLs[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[2].Value = v_para.ModuleID;
            // The SQL parameter name, the description key and the property are all spelled BIllID,
            // and the key is looked up exactly as written.
            v_paraTSQLs[3] = new SqlParameter("@BIllID", v_para.ParaDescription["BIllID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[3].Direction = v_para.ParaDescription["BIllID", ParameterDirection.Input].IoType;
            v_paraTSQLs[3].Value = v_para.BIllID;
            v_paraTSQLs[4] = new SqlParameter("@HzRecGUID", v_para.ParaDescription["HzRecGUID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[4].Direction = v_para.ParaDescription["HzRecGUID", ParameterDirection.Input].IoType;
            v_paraTSQLs[4].Value = v_para.HzRecGUID;
            v_paraTSQLs[5] = new SqlParameter("@ProductRecGuId", v_para.ParaDescription["ProductRecGuId", ParameterDirection.Input].DataType); 
            v_paraTSQLs[5].Direction = v_para.ParaDescription["ProductRecGuId", ParameterDirection.Input].IoType;
            v_paraTSQLs[5].Value = v_para.ProductRecGuId;
            v_paraTSQLs[6] = new SqlParameter("@RecType", v_para.ParaDescription["RecType", ParameterDirection.Input].DataType); 
            v_paraTSQLs[6].Direction = v_para.ParaDescription["RecType", ParameterDirection.Input].IoType;
            v_paraTSQLs[6].Value = v_para.RecType;
            v_paraTSQLs[7] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[7].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_paraTSQLs[7].Value = v_para.SortID;
            #endregion
            
            #region execute
            if (v_bReadData)		//to Read Data
            {
	            try
	            {
		            // Slot 0 is the return value; fields occupy slots 1 to 8.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
			        // Read path for FTSP_270223, which yields a table and possibly output entries
			        // in v_hsOut.
			        v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270223", v_paraCall, v_connection, v_transaction, ref v_hsOut);
	            }
	            catch (Exception e)
	            {
		        	v_bSuccess = false;
		        	v_strException = e.Message;
	            }
            }
        	else 
	        	{
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
		        	try
		        	{
			            // Edit path for FTSP_270223, which returns only the hashtable.
			            v_hsOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270223", v_paraCall, v_connection, v_transaction);
		        	}
		        	catch (Exception e)
		        	{
		        		v_bSuccess = false;
		        		v_strException = e.Message;
		        	}
	            }
            CRunReturn v_result = new CRunReturn(v_bSuccess, v_strException, v_dtReturn, v_hsOut);
        	// A transaction that has already ended has a null Connection, so it is skipped here.
        	if ((!v_result.IsSuccess) && v_transaction != null && v_transaction.Connection != null) 
        	{
	            v_transaction.Rollback();
            }
            #endregion
            return v_result;
        }
      
    /// <summary>
    /// Self-contained entry point for FTSP_270226.
    /// </summary>
    public CRunReturn Run(CPara_270226 v_para)
        {
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_270226.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                if (v_result.IsSuccess == true) 
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
        
        /// <summary>
        /// 由客户端调用
        /// 按参数要求设计
        /// </summary>
        /// <returns>执行返回类</returns>
        public CRunReturn Run(CPara_270226 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bReadData = false;
            DataTable v_dtReturn = new DataTable();
            Hashtable v_hsOut = new Hashtable();
            bool v_bSuccess = true;
            string v_strException = "";
            #region define t-sql parameters
            // Eight fields at indices 0 to 7, giving a 9-slot call array.
            SqlParameter[] v_paraTSQLs = new SqlParameter[8];
        	
            if (v_para.EditMode == 0)
            {      
	            v_bReadData = true;
            }
            v_paraTSQLs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paraTSQLs[0].Value = v_para.EditMode;
            // LogID is the only field here looked up under the InputOutput key.
            v_paraTSQLs[1] = new SqlParameter("@LogID", v_para.ParaDescription["LogID", ParameterDirection.InputOutput].DataType); 
            v_paraTSQLs[1].Direction = v_para.ParaDescription["LogID", ParameterDirection.InputOutput].IoType;
            v_paraTSQLs[1].Value = v_para.LogID;
            // The casing here is OpCode/OpName, which differs from Opcode/Opname in the 270221
            // overload. Each key is looked up exactly as written.
            v_paraTSQLs[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            v_paraTSQLs[2].Value = v_para.OpCode;
            v_paraTSQLs[3] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[3].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            v_paraTSQLs[3].Value = v_para.OpName;
            v_paraTSQLs[4] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[4].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[4].Value = v_para.SourceModuleID;
            v_paraTSQLs[5] = new SqlParameter("@SourceFieldName", v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[5].Direction = v_para.ParaDescription["SourceFieldName", ParameterDirection.Input].IoType;
            v_paraTSQLs[5].Value = v_para.SourceFieldName;
            v_paraTSQLs[6] = new SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[6].Direction = v_para.ParaDescription["SourceBillID", ParameterDirection.Input].IoType;
            v_paraTSQLs[6].Value = v_para.SourceBillID;
            // The last field, at index 7, ends up at call slot 8 after the shift past the return
            // value.
            v_paraTSQLs[7] = new SqlParameter("@FieldUpdateValue", v_para.ParaDescription["FieldUpdateValue", ParameterDirection.Input].DataType); 
            v_paraTSQLs[7].Direction = v_para.ParaDescription["FieldUpdateValue", ParameterDirection.Input].IoType;
            v_paraTSQLs[7].Value = v_para.FieldUpdateValue;
            #endregion
            
            #region execute
            if (v_bReadData)		//to Read Data
            {
	            try
	            {
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
			        // Read path for FTSP_270226.
			        v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270226", v_paraCall, v_connection, v_transaction, ref v_hsOut);
	            }
	            catch (Exception e)
	            {
		        	v_bSuccess = false;
		        	v_strException = e.Message;
	            }
            }
        	else 
	        	{
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
		        	try
		        	{
			            // Edit path for FTSP_270226, with the table left empty.
			            v_hsOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270226", v_paraCall, v_connection, v_transaction);
		        	}
		        	catch (Exception e)
		        	{
		        		v_bSuccess = false;
		        		v_strException = e.Message;
		        	}
	            }
            CRunReturn v_result = new CRunReturn(v_bSuccess, v_strException, v_dtReturn, v_hsOut);
        	// Rolls back only a failed call whose transaction is still attached to a connection.
        	if ((!v_result.IsSuccess) && v_transaction != null && v_transaction.Connection != null) 
        	{
	            v_transaction.Rollback();
            }
            #endregion
            return v_result;
        }
      
    /// <summary>
    /// Self-contained entry point for FTSP_270230.
    /// </summary>
    public CRunReturn Run(CPara_270230 v_para)
        {
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // Resolves to the three-argument overload for CPara_270230.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                if (v_result.IsSuccess == true) 
                {
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
        
        /// <summary>
        /// 由客户端调用
        /// 按参数要求设计
        /// </summary>
        /// <returns>执行返回类</returns>
        public CRunReturn Run(CPara_270230 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bReadData = false;
            DataTable v_dtReturn = new DataTable();
            Hashtable v_hsOut = new Hashtable();
            bool v_bSuccess = true;
            string v_strException = "";
            #region define t-sql parameters
            // Eleven fields at indices 0 to 10, so the call array has 12 slots, with @Status at
            // index 11.
            SqlParameter[] v_paraTSQLs = new SqlParameter[11];
        	
            if (v_para.EditMode == 0)
            {      
	            v_bReadData = true;
            }
            v_paraTSQLs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType); 
            v_paraTSQLs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paraTSQLs[0].Value = v_para.EditMode;
            // ID uses the InputOutput key, as in the 270215 and 270223 overloads.
            v_paraTSQLs[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType); 
            v_paraTSQLs[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_paraTSQLs[1].Value = v_para.ID;
            v_paraTSQLs[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_paraTSQLs[2].Value = v_para.ModuleID;
            v_paraTSQLs[3] = new SqlParameter("@ParamID", v_para.ParaDescription["ParamID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[3].Direction = v_para.ParaDescription["ParamID", ParameterDirection.Input].IoType;
            v_paraTSQLs[3].Value = v_para.ParamID;
            v_paraTSQLs[4] = new SqlParameter("@ParamName", v_para.ParaDescription["ParamName", ParameterDirection.Input].DataType); 
            v_paraTSQLs[4].Direction = v_para.ParaDescription["ParamName", ParameterDirection.Input].IoType;
            v_paraTSQLs[4].Value = v_para.ParamName;
            v_paraTSQLs[5] = new SqlParameter("@ParamValue", v_para.ParaDescription["ParamValue", ParameterDirection.Input].DataType); 
            v_paraTSQLs[5].Direction = v_para.ParaDescription["ParamValue", ParameterDirection.Input].IoType;
            v_paraTSQLs[5].Value = v_para.ParamValue;
            v_paraTSQLs[6] = new SqlParameter("@ParamDesc", v_para.ParaDescription["ParamDesc", ParameterDirection.Input].DataType); 
            v_paraTSQLs[6].Direction = v_para.ParaDescription["ParamDesc", ParameterDirection.Input].IoType;
            v_paraTSQLs[6].Value = v_para.ParamDesc;
            v_paraTSQLs[7] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType); 
            v_paraTSQLs[7].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            v_paraTSQLs[7].Value = v_para.Memo;
            v_paraTSQLs[8] = new SqlParameter("@IsSys", v_para.ParaDescription["IsSys", ParameterDirection.Input].DataType); 
            v_paraTSQLs[8].Direction = v_para.ParaDescription["IsSys", ParameterDirection.Input].IoType;
            v_paraTSQLs[8].Value = v_para.IsSys;
            v_paraTSQLs[9] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType); 
            v_paraTSQLs[9].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_paraTSQLs[9].Value = v_para.SortID;
            v_paraTSQLs[10] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType); 
            v_paraTSQLs[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_paraTSQLs[10].Value = v_para.Status;
            #endregion
            
            #region execute
            if (v_bReadData)		//to Read Data
            {
	            try
	            {
		            // Return value at slot 0 and fields at slots 1 to 11, the same shift as every
		            // other overload.
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
			        // Read path for FTSP_270230.
			        v_dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_270230", v_paraCall, v_connection, v_transaction, ref v_hsOut);
	            }
	            catch (Exception e)
	            {
		        	v_bSuccess = false;
		        	v_strException = e.Message;
	            }
            }
        	else 
	        	{
		            SqlParameter[] v_paraCall = new SqlParameter[v_paraTSQLs.Length + 1];
		            if(v_paraTSQLs.Length > 0)
		            	v_paraTSQLs.CopyTo(v_paraCall, 1);
		            v_paraCall[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            v_paraCall[0].Direction	= ParameterDirection.ReturnValue;
		        	try
		        	{
			            // Edit path for FTSP_270230, which returns only the hashtable.
			            v_hsOut = CSqlServerDataEditAcess.Instance().Run("FTSP_270230", v_paraCall, v_connection, v_transaction);
		        	}
		        	catch (Exception e)
		        	{
		        		v_bSuccess = false;
		        		v_strException = e.Message;
		        	}
	            }
            CRunReturn v_result = new CRunReturn(v_bSuccess, v_strException, v_dtReturn, v_hsOut);
        	// Rolls back only a failed call whose transaction is still attached to a connection.
        	if ((!v_result.IsSuccess) && v_transaction != null && v_transaction.Connection != null) 
        	{
	            v_transaction.Rollback();
            }
            #endregion
            return v_result;
        }
      
    /// <summary>
    /// Self-contained entry point for CPara_270232. It commits only when the returned result
    /// reports success; otherwise the transaction is left uncommitted when the using block disposes
    /// the connection.
    /// </summary>
    public CRunReturn Run(CPara_270232 v_para)
        {
            using (SqlConnection v_connection = 
                     new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();

                // The overload is chosen by the static type CPara_270232, so this call goes to the
                // three-argument Run for that type.
                CRunReturn v_result = Run(v_para, v_connection, v_transaction);

                if (v_result.IsSuccess == true) 
                {
                    // As in the other entry points, an exception from Commit is not caught and
                    // reaches the caller.
                    v_transaction.Commit();
                }
                return v_result;
            }
        }
	}
}
