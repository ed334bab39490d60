/*
 * Runs a series of FTSP_500xx stored procedures, one Run overload per parameter class, each
 * returning a CRunReturn that carries a success flag, an error message, a result table and a
 * hashtable of output values. Ten of the eleven procedures have a one-argument overload: it opens
 * a connection from the current environment's connection string, starts a transaction, passes both
 * to the three-argument overload and commits only when that call succeeded. The three-argument
 * overload builds SqlParameters from the parameter object's descriptions, puts an integer
 * return-value parameter in front of them, and calls either the query accessor (rows plus outputs)
 * or the edit accessor (outputs only), depending on a flag. When the accessor throws, it rolls
 * back the transaction it was given before returning, so a caller that passes its own transaction
 * gets it back already rolled back.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Web;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <content>
    /// EXEC @tradesysreturn = FTSP_50017 @EditMode,@OpCode,@ProductID
    /// </content>
	public partial class CProduct
	{        
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Chooses the accessor further down. True sends the call through the query accessor,
	        // which returns rows; false sends it through the edit accessor, which returns only
	        // output values. The flag becomes true only when EditMode is 0.
	        bool blnIsNewSP = false;//根据编辑状态判断是否为新存储过程
	        // Starts as an empty table so CRunReturn always receives a non-null table. On the edit
	        // path and after a caught exception, it is never reassigned.
	        DataTable objFTData = new DataTable();
        	// Starts empty. The query path lets the accessor fill it through ref, and the edit
        	// path replaces it with the accessor's return value; if the edit call throws, it stays
        	// this empty hashtable.
        	Hashtable objOutputInfo = new Hashtable();
        	// Stays true unless an accessor call throws. Only exceptions raised inside the try
        	// blocks become a failed result; an exception while reading ParaDescription above them
        	// propagates to the caller instead.
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// Holds the three input parameters. The array passed to the accessor is one slot
        	// larger, 4, so that the return-value parameter fits at index 0.
        	SqlParameter[] objParaArray = new SqlParameter[3];

        	// EditMode 0 selects the query accessor. Any other value, for example 1, leaves the
        	// flag false and routes the call to the edit accessor.
        	if (v_para.EditMode == 0) //新记录
            {
                blnIsNewSP = true;
            }

	        // 初始化输入参数
	        objParaArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
	        // Both the SQL type and the direction come from the description entry keyed by
	        // "EditMode" and Input. The direction applied is whatever IoType that entry holds, not
	        // a value fixed here.
	        objParaArray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
        	objParaArray[0].Value = v_para.EditMode;

	        // 初始化输入参数
	        objParaArray[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
	        objParaArray[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
        	// OpCode goes in the middle slot. The order of this array carries over unchanged into
        	// the final array after the copy.
        	objParaArray[1].Value = v_para.OpCode;

	        // 初始化输入参数
	        objParaArray[2] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
	        objParaArray[2].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
        	// After the copy, the final order is @tradesysreturn, @EditMode, @OpCode, @ProductID,
        	// at indexes 0 to 3.
        	objParaArray[2].Value = v_para.ProductID;

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// Worked sizes: 3 inputs plus the return slot gives 4. CopyTo with offset 1
                	// writes the inputs to indexes 1 to 3, leaving index 0 free.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[4];
                    // The length check skips the copy only for an empty input array; with three
                    // inputs here, the copy always runs.
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    // Slot 0 is assigned after the copy, into the index the copy left free. With
                    // ReturnValue direction it receives the procedure's integer return code.
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // Query path: the accessor returns the result rows as a DataTable and fills
	                // objOutputInfo through ref. The caller's connection and transaction are
	                // passed along, so the procedure runs inside that transaction.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50017", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    // The exception is not rethrown. The flag turns false and the exception
                    // message travels inside CRunReturn, so callers must check the result rather
                    // than catch.
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		// The edit path builds the same 4-slot array, but outside the try, so only the
        		// accessor call itself is guarded here.
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[4];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	// Edit path: the returned hashtable replaces the empty one, and objFTData
                	// stays the empty table created at the start.
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50017", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        // Packs the flag, message, table and output hashtable into the result before the
	        // rollback check, in the constructor's argument order.
	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// Rolls back the caller's transaction on failure. A null transaction is skipped, and
        	// so is one that has already completed, because a committed or rolled-back
        	// SqlTransaction reports a null Connection; this keeps a second Rollback from
        	// throwing.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	// The result is the only failure signal. Any rollback has already happened by the time
        	// it is returned.
        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50018 v_para)
		{
            // The using block owns the connection and disposes it on every exit, including when
            // the inner overload throws before returning a result.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The connection must be open before BeginTransaction. The new transaction is
                // handed to the three-argument overload, so FTSP_50018 runs inside it.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commits only on success. On failure the inner overload has already rolled back,
                // so nothing is left to do before disposal.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returned from inside using, so the connection is disposed right after this
                // statement hands back the result.
                return ret;
            }		
		}
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Fixed to false with no EditMode to test, so FTSP_50018 always goes through the edit
	        // accessor, and the result's table stays empty.
	        bool blnIsNewSP = false;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// No input parameters. The call carries only the return-value slot.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// A single slot: 0 inputs plus the return code.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50018", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		// Sized 1, the same as on the query side: the return code is the only parameter
        		// sent.
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                // The input array is empty, so this check is false, no copy happens and index 0 is
                // the only entry.
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	// Only the output hashtable from the edit accessor reaches the result. If the
                	// call throws, the initial empty hashtable is kept.
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50018", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// Same guard as in the other overloads: a failed accessor call rolls back the supplied
        	// transaction, unless that transaction is null or already finished.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50019 v_para)
		{
            // Opens its own connection from CEnvironment's current connection string. The using
            // block closes it once the result is returned.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction exists only for this call. The three-argument overload receives
                // it together with the connection it belongs to.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // A successful run is committed here. A failed run was already rolled back inside
                // the three-argument overload.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Fixed to true, so FTSP_50019 always runs through the query accessor, and its rows
	        // come back as the result table.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// One input, OpCode. With the return slot, the final array holds 2 entries.
        	SqlParameter[] objParaArray = new SqlParameter[1];

	        // 初始化输入参数
	        objParaArray[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
	        // The type and direction for @OpCode come from the description entry keyed by "OpCode"
	        // and Input.
	        objParaArray[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
        	objParaArray[0].Value = v_para.OpCode;

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// Sized 2: CopyTo with offset 1 moves @OpCode from index 0 to index 1, and
                	// @tradesysreturn takes index 0.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[2];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // The query accessor returns the table and receives objOutputInfo by ref, so
	                // output values it records appear in the same hashtable passed to CRunReturn.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50019", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    // The failure is recorded instead of thrown. objFTData keeps its empty table,
                    // so the result still carries a non-null table.
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[2];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50019", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// A failed call rolls back the caller's transaction here. The one-argument overload
        	// then skips Commit because IsSuccess is false.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50020 v_para)
		{
            // A self-contained call to FTSP_50020: open a connection, begin a transaction, run,
            // commit on success, then dispose.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commit depends only on IsSuccess. A return code in @tradesysreturn does not
                // affect it at this level.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // True, so the query accessor always handles FTSP_50020 and the result carries its
	        // rows.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// No inputs for this procedure. The empty array leaves the return-value parameter as
        	// the only one passed.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// Length 1 = 0 inputs + 1 return slot. Index 0 is filled just below.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // The rows become the result table. The connection and transaction come from
	                // the caller unchanged.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50020", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    // The accessor's exception is caught here, so it never escapes; its message
                    // becomes the result's error text.
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50020", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// Rolls back only when the transaction still has a connection, which skips
        	// transactions that were already committed or rolled back.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50021 v_para)
		{
            // Wraps FTSP_50021 in its own connection and transaction, in the same way as the other
            // one-argument overloads.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // The transaction is committed only when the inner call reported success.
                // Otherwise it was already rolled back before this point.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50021 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // True here as well, so FTSP_50021 is executed through the query accessor and returns
	        // rows.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// Empty input array: the stored procedure receives no arguments besides the return
        	// slot.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// One element. The copy below is skipped because there is nothing to copy.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // Query call for FTSP_50021. The DataTable it returns replaces the initial
	                // empty one.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50021", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50021", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// On failure, the rollback happens before returning, so the caller sees a result whose
        	// work has already been undone.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50022 v_para)
		{
            // Opens a connection for FTSP_50022. Disposal at the end of the using block also
            // covers the failure path, where no Commit is issued.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Success commits. A failed result is returned as is, after the rollback done by
                // the inner overload.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 获取供应商ProductID
		/// </summary>
		public CRunReturn Run(CPara_50022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // True, so FTSP_50022 is always a query call. Its rows fill the result table.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// FTSP_50022 takes no inputs here, so only @tradesysreturn is sent.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// A single-slot array holding just the return-value parameter.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // The table comes back from the query accessor, and objOutputInfo is passed by
	                // ref for output values.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50022", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50022", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// The rollback guard handles a null transaction and one that has already completed, so
        	// calling it after a failed run is harmless.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50023 v_para)
		{
            // One-argument entry for FTSP_50023, which owns the connection and the transaction
            // lifetime.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commits only a successful run. Rollback on failure is handled by the overload
                // that executed the procedure.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50023 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Fixed to true, so FTSP_50023 runs through the query accessor.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// No inputs: the final array has exactly 1 element.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// Size 1. Index 0 is the return code and nothing is copied in.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // Rows from FTSP_50023 become the result table. The caller's transaction
	                // scopes the call.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50023", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50023", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// A thrown accessor call rolls back the transaction that was passed in, while it is
        	// still active.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50024 v_para)
		{
            // Self-contained run of FTSP_50024 with its own connection and transaction.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commit depends only on IsSuccess, which reflects whether the accessor threw.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // True, so FTSP_50024 is always run through the query accessor and returns rows.
	        bool blnIsNewSP = true;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// An empty input list, so the procedure is called with the return slot alone.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// One slot for @tradesysreturn. With no inputs, the copy guard below is false.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // Query call for FTSP_50024. Its rows and any recorded output values both end
	                // up in the result.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50024", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50024", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// Rolls back on failure, before the result goes back to the one-argument overload or
        	// another caller.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50025 v_para)
		{
            // Opens a connection and transaction for FTSP_50025, then disposes the connection when
            // the using block ends.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commits on success only. A failed run was rolled back inside the three-argument
                // overload.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50025 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Fixed to false, so FTSP_50025 always takes the edit accessor. The result's table
	        // stays empty and only output values come back.
	        bool blnIsNewSP = false;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// No inputs: the return-value parameter is the only one sent.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50025", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		// One slot, built outside the try, so only the accessor call is guarded.
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	// Edit call for FTSP_50025. The hashtable it returns replaces the empty one
                	// created at the start.
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50025", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// A failed edit call rolls back the caller's transaction here, while it still has a
        	// connection.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50027 v_para)
		{
            // Runs FTSP_50027 in its own connection and transaction, committing only a successful
            // result.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // A failed result is not committed. It was rolled back inside the three-argument
                // overload.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 检查产品ID
		/// </summary>
		public CRunReturn Run(CPara_50027 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Fixed to false, so FTSP_50027 always goes through the edit accessor and returns
	        // output values but no rows.
	        bool blnIsNewSP = false;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// No inputs for FTSP_50027; the return slot is the whole parameter list.
        	SqlParameter[] objParaArray = new SqlParameter[0];

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                    if (objParaArray.Length > 0)
                    {
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50027", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		// Size 1. No copy happens, and index 0 receives @tradesysreturn.
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[1];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	// The edit accessor's hashtable becomes objOutputInfo. If the call throws, the
                	// empty initial hashtable remains.
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50027", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// Same failure guard: it rolls back a still-active transaction and skips a null or
        	// completed one.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	return objRunReturn;
		
		}
		
		
		/// <summary>
		/// 操作邮件模板
		/// </summary>
		public CRunReturn Run(CPara_50028 v_para)
		{
            // Opens a connection and transaction for FTSP_50028, then commits only a successful
            // run.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn ret = Run(v_para, v_connection, v_transaction);
                // Commit is issued only when IsSuccess is true. A failed run was already rolled
                // back inside.
                if (ret.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return ret;
            }		
		}
		
		/// <summary>
		/// 操作邮件模板
		/// </summary>
		public CRunReturn Run(CPara_50028 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
 
	        // Starts false and becomes true only for EditMode 0, so this procedure switches
	        // between the query and edit accessors.
	        bool blnIsNewSP = false;//根据编辑状态判断是否为新存储过程
	        DataTable objFTData = new DataTable();
        	Hashtable objOutputInfo = new Hashtable();
        	bool blnSuccess = true;
        	string strErrMsg = "";
        	
        	// Eight entries: seven parameters that get values from the parameter object, plus
        	// index 7, which is built without one. With the return slot, the final array has 9.
        	SqlParameter[] objParaArray = new SqlParameter[8];

        	// EditMode 0 takes the query accessor and returns rows. Any other value, for example
        	// 1, takes the edit accessor and returns output values only.
        	if (v_para.EditMode == 0) //新记录
            {
                blnIsNewSP = true;
            }

	        // 初始化输入参数
	        objParaArray[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
	        objParaArray[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
        	objParaArray[0].Value = v_para.EditMode;

	        // 初始化输入参数
	        objParaArray[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
	        // @ID is described under the InputOutput key, so its direction is whatever that
	        // entry's IoType holds. Its outgoing value is v_para.ID.
	        objParaArray[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
        	objParaArray[1].Value = v_para.ID;

	        // 初始化输入参数
	        objParaArray[2] = new SqlParameter("@Creator", v_para.ParaDescription["Creator", ParameterDirection.Input].DataType);
	        objParaArray[2].Direction = v_para.ParaDescription["Creator", ParameterDirection.Input].IoType;
        	// Creator and the following template fields are ordinary inputs. Each takes its type
        	// and direction from its own description entry.
        	objParaArray[2].Value = v_para.Creator;

	        // 初始化输入参数
	        objParaArray[3] = new SqlParameter("@TemplateName", v_para.ParaDescription["TemplateName", ParameterDirection.Input].DataType);
	        objParaArray[3].Direction = v_para.ParaDescription["TemplateName", ParameterDirection.Input].IoType;
        	objParaArray[3].Value = v_para.TemplateName;

	        // 初始化输入参数
	        objParaArray[4] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.Input].DataType);
	        objParaArray[4].Direction = v_para.ParaDescription["Content", ParameterDirection.Input].IoType;
        	// The template body goes in @Content. Its SQL type comes from the description entry,
        	// not from the value.
        	objParaArray[4].Value = v_para.Content;

	        // 初始化输入参数
	        objParaArray[5] = new SqlParameter("@IsDefault", v_para.ParaDescription["IsDefault", ParameterDirection.Input].DataType);
	        objParaArray[5].Direction = v_para.ParaDescription["IsDefault", ParameterDirection.Input].IoType;
        	// IsDefault and SortID take their types from their description entries, like the other
        	// inputs.
        	objParaArray[5].Value = v_para.IsDefault;

	        // 初始化输入参数
	        objParaArray[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
	        objParaArray[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
        	objParaArray[6].Value = v_para.SortID;

	        // 初始化 输出 参数
	        objParaArray[7] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
	        // Index 7 is also named @ID, but it takes its type and direction from the description
	        // entry keyed ReturnValue and is given no Value.
	        objParaArray[7].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;

        	if(blnIsNewSP)   //是新记录
        	{
                try
                {
                	// Worked sizes: 8 prepared parameters shifted by one occupy indexes 1 to 8,
                	// with @tradesysreturn at index 0, for 9 in total.
                	SqlParameter[] objParaArrayWithReturn=new SqlParameter[9];
                    if (objParaArray.Length > 0)
                    {
                        // The array always has 8 entries, so this copy always runs.
                        objParaArray.CopyTo(objParaArrayWithReturn, 1);
                    }
                    objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
	                // EditMode 0: rows from FTSP_50028 come back in the table, and output values
	                // the accessor records land in objOutputInfo through ref.
	                objFTData = CSqlServerDataQueryAcess.Instance().Run("FTSP_50028", objParaArrayWithReturn, v_connection,v_transaction, ref objOutputInfo);
                }
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}
        	else        //旧记录
        	{
        		// Same 9-slot layout as the EditMode 0 path, built before the try.
        		SqlParameter[] objParaArrayWithReturn=new SqlParameter[9];
                if (objParaArray.Length > 0)
                {
                    objParaArray.CopyTo(objParaArrayWithReturn, 1);
                }
        		objParaArrayWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
        		objParaArrayWithReturn[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                	// Any EditMode other than 0: only the returned output hashtable is kept, and
                	// objFTData remains the empty table.
                	objOutputInfo = CSqlServerDataEditAcess.Instance().Run("FTSP_50028", objParaArrayWithReturn, v_connection,v_transaction);
                }               
                catch (Exception err)
            	{
                    blnSuccess = false;
                    strErrMsg = err.Message;
            	}
        	}

	        CRunReturn objRunReturn = new CRunReturn(blnSuccess, strErrMsg, objFTData, objOutputInfo);
        	// A thrown call rolls back the supplied transaction if it is still active. A null or
        	// completed transaction is skipped.
        	if (!objRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

        	// On the EditMode 0 path the result carries rows; on the other path it carries only
        	// output values, along with the success flag and message.
        	return objRunReturn;
		
		}
	}
}
