/*
 * Wraps the FTSP_ stored procedures as overloads of Run on the partial CGlobal class, one per
 * CPara_ parameter class with the same number. Each three-argument Run turns its parameter
 * object's fields into SqlParameter objects, taking each one's type and direction from the
 * object's ParaDescription. It puts a @tradesysreturn return-value slot first, then calls either
 * CSqlServerDataQueryAcess, which returns a DataTable and fills a Hashtable, or
 * CSqlServerDataEditAcess, which returns only a Hashtable. Exceptions become a CRunReturn with
 * IsSuccess false and the message, and the given transaction is rolled back before returning. The
 * one-argument overloads open a connection from the current environment, begin a transaction,
 * delegate to the three-argument form and commit only on success.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Global
{
	public partial class CGlobal
	{
		#region Run CPara_3015
		/// <summary>
		/// Always takes the query path, so the result table is what FTSP_3015 returns. On any
		/// failure the caller's transaction is rolled back here, not left for the caller.
		/// </summary>
		public CRunReturn Run(CPara_3015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Fixed to true, so the edit branch below is never entered for this parameter class.
			bool v_bIsQuery = true;		
		    // Starts as an empty table so the returned CRunReturn still carries a table when the
		    // call throws before the assignment.
		    DataTable v_dtTableRetuned = new DataTable();
			// Passed by ref to the query access, which may fill or replace it. In the edit branch
			// it is replaced by that call's result.
			Hashtable v_htTableReturned = new Hashtable();
			// Stays true unless a catch clears it. CRunReturn.IsSuccess, and so the commit or
			// rollback decision, depends only on this flag.
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        // The length must equal the number of slots filled below, because the whole array, any
	        // null slot included, is copied into the call's parameter list.
	        SqlParameter[] v_sqlParameters = new SqlParameter[3];

	        // ParaDescription is indexed by parameter name plus a ParameterDirection. DataType
	        // goes to the SqlParameter constructor, and IoType, not the key, sets the direction
	        // actually used.
	        v_sqlParameters[0] 					= new SqlParameter("@ModuleKind", v_para.ParaDescription["ModuleKind",ParameterDirection.Input].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["ModuleKind",ParameterDirection.Input].IoType;
	        v_sqlParameters[0].Value			= v_para.ModuleKind;
	        // ModuleID and ModuleName are looked up under ReturnValue and given no Value, so only
	        // their description's IoType decides how the procedure sees them.
	        v_sqlParameters[1] 					= new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["ModuleID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[2] 					= new SqlParameter("@ModuleName", v_para.ParaDescription["ModuleName",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["ModuleName",ParameterDirection.ReturnValue].IoType;

			// With v_bIsQuery fixed above, only the first branch runs. The else branch mirrors the
			// shape used by the EditMode-driven methods.
			if(v_bIsQuery)
			{
				try 
				{
	                // One slot longer than the field parameters, because slot 0 is reserved. With
	                // 3 field parameters the array has 4 slots: 0 for @tradesysreturn, and 1 to 3
	                // for @ModuleKind, @ModuleID and @ModuleName in order.
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                // CopyTo with destination index 1 shifts every field parameter up by one,
	                // leaving slot 0 free. The length check only skips the copy when there are no
	                // field parameters.
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                // An Int ReturnValue parameter receives the integer from the procedure's
	                // RETURN statement, kept separate from output columns and parameters.
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query access returns the result table and may write into the Hashtable
                    // through the ref argument, all on the caller's connection and transaction.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3015", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					// Only the exception message is kept. The exception is not rethrown, so
					// callers must check IsSuccess rather than rely on try/catch.
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                // Built the same way as in the query branch, but outside the try, so only the
                // procedure call itself is guarded here.
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    // The edit access returns just a Hashtable. The DataTable stays the empty one
			    // created at the top.
			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3015", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			// Gathers flag, message, table and hashtable into the single object every Run overload
			// returns.
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			// SqlTransaction.Connection becomes null once the transaction is committed or rolled
			// back, so this check skips a second rollback. It also skips a null transaction.
			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            // Rolls back the caller's transaction, which undoes every earlier command run on
	            // it, not just this procedure.
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3017
		/// <summary>
		/// Owns the whole unit of work for CPara_3017: the caller gets a committed result or a
		/// rolled-back one, never an open transaction.
		/// </summary>
		public CRunReturn Run(CPara_3017 v_para)
		{
			// The connection string comes from the current CEnvironment instance. The using block
			// disposes the connection on every exit, including the return inside it.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				// Errors from Open or BeginTransaction are not caught here, so they reach the
				// caller as exceptions rather than as a failed CRunReturn.
				v_connection.Open();

				// A fresh transaction per call, so each one-argument Run commits or fails on its
				// own.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Resolves to the three-argument overload below, which rolls the transaction back
				// itself when it fails.
				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				// Commit happens only on success. On failure the transaction has already been
				// rolled back, and disposing the connection releases it.
				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// Returning inside using still disposes the connection after the result is read.
				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Chooses between query and edit access at run time from EditMode, then runs FTSP_3017 on
		/// the caller's connection and transaction.
		/// </summary>
		public CRunReturn Run(CPara_3017 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Defaults to the edit path and is switched to query only by the EditMode test below.
			bool v_bIsQuery = false;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        SqlParameter[] v_sqlParameters = new SqlParameter[6];
			// EditMode 0 selects the query access and a result table. Any other value, for example
			// 1 or 2, goes to the edit access and yields only the Hashtable. EditMode is also sent
			// to the procedure as @EditMode.
			if(v_para.EditMode==0)
			v_bIsQuery = true;
	        // All six parameters are looked up under Input and given values from v_para, in the
	        // fixed order the procedure's parameter list receives after the slot-0 return value.
	        v_sqlParameters[0] 					= new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
	        v_sqlParameters[0].Value			= v_para.EditMode;
	        v_sqlParameters[1] 					= new SqlParameter("@PowerID", v_para.ParaDescription["PowerID",ParameterDirection.Input].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["PowerID",ParameterDirection.Input].IoType;
	        v_sqlParameters[1].Value			= v_para.PowerID;
	        v_sqlParameters[2] 					= new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
	        v_sqlParameters[2].Value			= v_para.ModuleID;
	        v_sqlParameters[3] 					= new SqlParameter("@TagNum", v_para.ParaDescription["TagNum",ParameterDirection.Input].DataType);
			v_sqlParameters[3].Direction		= v_para.ParaDescription["TagNum",ParameterDirection.Input].IoType;
	        v_sqlParameters[3].Value			= v_para.TagNum;
	        v_sqlParameters[4] 					= new SqlParameter("@Catalog", v_para.ParaDescription["Catalog",ParameterDirection.Input].DataType);
			v_sqlParameters[4].Direction		= v_para.ParaDescription["Catalog",ParameterDirection.Input].IoType;
	        v_sqlParameters[4].Value			= v_para.Catalog;
	        v_sqlParameters[5] 					= new SqlParameter("@PurviewName", v_para.ParaDescription["PurviewName",ParameterDirection.Input].DataType);
			v_sqlParameters[5].Direction		= v_para.ParaDescription["PurviewName",ParameterDirection.Input].IoType;
	        v_sqlParameters[5].Value			= v_para.PurviewName;

			// Both branches build identical parameter arrays and differ only in the access class
			// used and what it returns.
			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Used only when EditMode is 0, so a read returns rows in v_dtTableRetuned.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3017", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                // For nonzero EditMode. The array layout is the same as the query branch, with
                // @tradesysreturn at index 0.
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    // Any exception from the edit call marks the result failed, which triggers the
			    // rollback below.
			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3017", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			// For the edit path the table in this result is the empty one from the top of the
			// method.
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			// Rolls back the caller's transaction on failure. The one-argument overload then skips
			// its commit.
			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3018
		/// <summary>
		/// Same open, begin, delegate, commit-on-success sequence as the other one-argument
		/// overloads, here for CPara_3018.
		/// </summary>
		public CRunReturn Run(CPara_3018 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Query-only call of FTSP_3018 that sends no values from v_para: every field parameter is
		/// looked up under ReturnValue and left without a Value.
		/// </summary>
		public CRunReturn Run(CPara_3018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Fixed to true, so FTSP_3018 always goes through the query access.
			bool v_bIsQuery = true;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        SqlParameter[] v_sqlParameters = new SqlParameter[3];

	        // No Value is assigned to any of the three, so what the procedure receives or sends
	        // back through them depends only on the IoType in ParaDescription.
	        v_sqlParameters[0] 					= new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[1] 					= new SqlParameter("@DepartID", v_para.ParaDescription["DepartID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["DepartID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[2] 					= new SqlParameter("@DepartName", v_para.ParaDescription["DepartName",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["DepartName",ParameterDirection.ReturnValue].IoType;

			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The table returned here is the only row data this method yields. The
                    // Hashtable may also be filled through the ref argument.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3018", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3018", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3019
		/// <summary>
		/// Wraps the three-argument CPara_3019 overload in its own connection and transaction,
		/// committing only when IsSuccess is true.
		/// </summary>
		public CRunReturn Run(CPara_3019 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Query-only call of FTSP_3019 with six parameters, none of which gets a value from
		/// v_para.
		/// </summary>
		public CRunReturn Run(CPara_3019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = true;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        // Six field parameters plus the return slot make a seven-element array, with @ID at
	        // index 1 through @OpEName at index 6.
	        SqlParameter[] v_sqlParameters = new SqlParameter[6];

	        // Every lookup here uses ReturnValue as the key and sets no Value. IoType from the
	        // description decides each parameter's real direction.
	        v_sqlParameters[0] 					= new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["ID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[1] 					= new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[2] 					= new SqlParameter("@DepartID", v_para.ParaDescription["DepartID",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["DepartID",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[3] 					= new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[3].Direction		= v_para.ParaDescription["OpCode",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[4] 					= new SqlParameter("@OpName", v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[4].Direction		= v_para.ParaDescription["OpName",ParameterDirection.ReturnValue].IoType;
	        v_sqlParameters[5] 					= new SqlParameter("@OpEName", v_para.ParaDescription["OpEName",ParameterDirection.ReturnValue].DataType);
			v_sqlParameters[5].Direction		= v_para.ParaDescription["OpEName",ParameterDirection.ReturnValue].IoType;

			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query access gets the full seven-slot array and may fill
                    // v_htTableReturned through the ref argument.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3019", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3019", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3021
		/// <summary>
		/// Gives CPara_3021 a self-contained transaction. A failed run comes back with IsSuccess
		/// false and nothing committed.
		/// </summary>
		public CRunReturn Run(CPara_3021 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Runs FTSP_3021 as a query when EditMode is 0 and as an edit otherwise. Two of its
		/// parameters are looked up as InputOutput.
		/// </summary>
		public CRunReturn Run(CPara_3021 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = false;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        SqlParameter[] v_sqlParameters = new SqlParameter[4];
			// Same switch as CPara_3017: only EditMode 0 reaches the query access.
			if(v_para.EditMode==0)
			v_bIsQuery = true;
	        v_sqlParameters[0] 					= new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
	        v_sqlParameters[0].Value			= v_para.EditMode;
	        // PurviewTypeID is looked up under InputOutput and given a value, so the procedure
	        // both reads it and may write a new value into this SqlParameter.
	        v_sqlParameters[1] 					= new SqlParameter("@PurviewTypeID", v_para.ParaDescription["PurviewTypeID",ParameterDirection.InputOutput].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["PurviewTypeID",ParameterDirection.InputOutput].IoType;
	        v_sqlParameters[1].Value			= v_para.PurviewTypeID;
	        v_sqlParameters[2] 					= new SqlParameter("@PurviewTypeName", v_para.ParaDescription["PurviewTypeName",ParameterDirection.Input].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["PurviewTypeName",ParameterDirection.Input].IoType;
	        v_sqlParameters[2].Value			= v_para.PurviewTypeName;
	        // OldID is also InputOutput, sent from v_para.OldID. Any value written back stays in
	        // the parameter object unless the access class copies it into the Hashtable.
	        v_sqlParameters[3] 					= new SqlParameter("@OldID", v_para.ParaDescription["OldID",ParameterDirection.InputOutput].DataType);
			v_sqlParameters[3].Direction		= v_para.ParaDescription["OldID",ParameterDirection.InputOutput].IoType;
	        v_sqlParameters[3].Value			= v_para.OldID;

			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Used for EditMode 0. Rows come back in the table, and the Hashtable is
                    // passed by ref.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3021", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    // For nonzero EditMode the Hashtable from the edit access replaces the empty one
			    // created at the top.
			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3021", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3022
		/// <summary>
		/// Opens a connection, begins a transaction and commits the CPara_3022 run only on success.
		/// A failed run has already been rolled back inside the three-argument overload.
		/// </summary>
		public CRunReturn Run(CPara_3022 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Sends eight fields of CPara_3022 to FTSP_3022. EditMode picks the query or edit access,
		/// and ID is the one InputOutput parameter.
		/// </summary>
		public CRunReturn Run(CPara_3022 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = false;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        // Eight field parameters plus @tradesysreturn give a nine-slot array: @EditMode at
	        // index 1 and @Summary at index 8.
	        SqlParameter[] v_sqlParameters = new SqlParameter[8];
			// EditMode 0 reads through the query access. Any other value writes through the edit
			// access and returns no rows.
			if(v_para.EditMode==0)
			v_bIsQuery = true;
	        v_sqlParameters[0] 					= new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
	        v_sqlParameters[0].Value			= v_para.EditMode;
	        // ID is looked up under InputOutput and seeded from v_para.ID, so the procedure can
	        // return a changed ID through this parameter.
	        v_sqlParameters[1] 					= new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
	        v_sqlParameters[1].Value			= v_para.ID;
	        v_sqlParameters[2] 					= new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
	        v_sqlParameters[2].Value			= v_para.ParentID;
	        v_sqlParameters[3] 					= new SqlParameter("@OrganizeName", v_para.ParaDescription["OrganizeName",ParameterDirection.Input].DataType);
			v_sqlParameters[3].Direction		= v_para.ParaDescription["OrganizeName",ParameterDirection.Input].IoType;
	        v_sqlParameters[3].Value			= v_para.OrganizeName;
	        v_sqlParameters[4] 					= new SqlParameter("@OrganizeType", v_para.ParaDescription["OrganizeType",ParameterDirection.Input].DataType);
			v_sqlParameters[4].Direction		= v_para.ParaDescription["OrganizeType",ParameterDirection.Input].IoType;
	        v_sqlParameters[4].Value			= v_para.OrganizeType;
	        v_sqlParameters[5] 					= new SqlParameter("@OrganizeCode", v_para.ParaDescription["OrganizeCode",ParameterDirection.Input].DataType);
			v_sqlParameters[5].Direction		= v_para.ParaDescription["OrganizeCode",ParameterDirection.Input].IoType;
	        v_sqlParameters[5].Value			= v_para.OrganizeCode;
	        v_sqlParameters[6] 					= new SqlParameter("@Path", v_para.ParaDescription["Path",ParameterDirection.Input].DataType);
			v_sqlParameters[6].Direction		= v_para.ParaDescription["Path",ParameterDirection.Input].IoType;
	        v_sqlParameters[6].Value			= v_para.Path;
	        v_sqlParameters[7] 					= new SqlParameter("@Summary", v_para.ParaDescription["Summary",ParameterDirection.Input].DataType);
			v_sqlParameters[7].Direction		= v_para.ParaDescription["Summary",ParameterDirection.Input].IoType;
	        v_sqlParameters[7].Value			= v_para.Summary;

			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query path passes all nine parameters and the shared connection and
                    // transaction to FTSP_3022.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3022", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    // A failure here marks the result failed, and the rollback below undoes this call
			    // and anything earlier on the same transaction.
			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3022", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3024
		/// <summary>
		/// Runs CPara_3024 in its own transaction, committing only when the three-argument overload
		/// reports success.
		/// </summary>
		public CRunReturn Run(CPara_3024 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_CRunReturn;
			}
		}

		/// <summary>
		/// Always runs FTSP_3024 through the edit access with ID, ParentID and Path as inputs, so
		/// the result table is always empty.
		/// </summary>
		public CRunReturn Run(CPara_3024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Nothing in this method sets it to true, so the query branch below never runs for
			// this parameter class.
			bool v_bIsQuery = false;		
		    DataTable v_dtTableRetuned = new DataTable();
			Hashtable v_htTableReturned = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strExceptionMsg = "";
	        // Three Input parameters, each with its value taken from v_para, become slots 1 to 3
	        // after the return slot.
	        SqlParameter[] v_sqlParameters = new SqlParameter[3];

	        v_sqlParameters[0] 					= new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			v_sqlParameters[0].Direction		= v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
	        v_sqlParameters[0].Value			= v_para.ID;
	        v_sqlParameters[1] 					= new SqlParameter("@ParentID", v_para.ParaDescription["ParentID",ParameterDirection.Input].DataType);
			v_sqlParameters[1].Direction		= v_para.ParaDescription["ParentID",ParameterDirection.Input].IoType;
	        v_sqlParameters[1].Value			= v_para.ParentID;
	        v_sqlParameters[2] 					= new SqlParameter("@Path", v_para.ParaDescription["Path",ParameterDirection.Input].DataType);
			v_sqlParameters[2].Direction		= v_para.ParaDescription["Path",ParameterDirection.Input].IoType;
	        v_sqlParameters[2].Value			= v_para.Path;

			if(v_bIsQuery)
			{
				try 
				{
	                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
	                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
	                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
	                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Not reached, because v_bIsQuery stays false in this method.
                    v_dtTableRetuned = CSqlServerDataQueryAcess.Instance().Run("FTSP_3024", _Param, v_connection, v_transaction, ref v_htTableReturned);
				}
				catch (Exception ex) 
				{
					v_bIsSuccess = false;
					v_strExceptionMsg = ex.Message;
				}
			}
			else
			{
                SqlParameter[] _Param = new SqlParameter[v_sqlParameters.Length + 1];
                if (v_sqlParameters.Length > 0)	v_sqlParameters.CopyTo(_Param, 1);
                _Param[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                _Param[0].Direction = System.Data.ParameterDirection.ReturnValue;

			    // The edit access result becomes the Hashtable in the returned CRunReturn. An
			    // exception marks failure and leads to the rollback below.
			    try 
			    {
                    //executing
                    //执行	            
		            v_htTableReturned = CSqlServerDataEditAcess.Instance().Run("FTSP_3024", _Param, v_connection, v_transaction);
			    }
			    catch (Exception ex) 
			    {
				    v_bIsSuccess = false;
				    v_strExceptionMsg = ex.Message;
			    }
			}
						
			CRunReturn v_CRunReturn = new CRunReturn(v_bIsSuccess, v_strExceptionMsg, v_dtTableRetuned, v_htTableReturned);

			if (!v_CRunReturn.IsSuccess && v_transaction	!= null && v_transaction.Connection != null)
			{
	            v_transaction.Rollback();
			}

		    return v_CRunReturn;

		}
		#endregion
		
		#region Run CPara_3028
		/// <summary>
		/// Same transaction wrapper as the other one-argument overloads, for CPara_3028.
		/// </summary>
		public CRunReturn Run(CPara_3028 v_para)
		{
			// Reads the connection string afresh on each call from the current CEnvironment
			// instance.
			using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{
				v_connection.Open();

				// The transaction stays tied to this connection. Disposing the connection at the
				// end of using ends any transaction that was neither committed nor rolled back.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);

				// The commit depends only on IsSuccess, so a successful result always means the
				// work was committed before return.
				if(v_CRunReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// Returned from inside using, so the connection is disposed after the result has
				// been produced.
				return v_CRunReturn;
			}
		}
		#endregion
	}
}
