/*
 * Each customer-maintenance operation here runs one stored procedure through ADO.NET and reports
 * the outcome as an EvlaRa.DataLib.CRunReturn. For every operation, the overload that takes a
 * connection and a transaction does the work. It builds SqlParameter objects from the parameter
 * object's ParaDescription, prepends an integer return-value slot and sends the set to the query
 * access class or the edit access class, depending on v_useSimpleDb. The one-argument overloads
 * open a connection from the environment's connection string and begin a transaction. They call
 * the three-argument overload and commit only when it reports success. The three-argument
 * overloads roll back themselves on failure.
 */
namespace PelteVio.Customer
{
   public partial class CCustomer
    {
        /// <summary>
        /// 客户资料維護中人員進出(添加，删除，查询)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10067 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Fixed at false for this operation, so the edit branch below always runs and
            // v_dataList is returned as the empty table created on the next line.
            bool v_useSimpleDb=false;
            // Created up front so the caller never receives a null table. On the edit path or
            // after an exception it stays empty with no columns.
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            // Starts as an empty Hashtable. The edit branch replaces it with what the access class
            // returns. If that call throws, the caller gets this empty instance.
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            // Success is assumed until a catch block below clears it. No other step sets v_Success
            // to false, so a procedure that completes without throwing counts as success here.
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Five procedure parameters in a fixed order. The order matters because they are
            // copied as a block into v_allParam starting at index 1.
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[5];
            // The descriptor is looked up by both the name and a ParameterDirection. The direction
            // is part of the key, and only the DataType and IoType of the descriptor found are
            // used.
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            // The actual Direction comes from the descriptor's IoType, not from the direction used
            // in the lookup key. The value is taken directly from the matching field of v_para.
            v_Param[0].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.CustID;
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@LinkerID", v_para.ParaDescription["LinkerID", System.Data.ParameterDirection.Input].DataType);
            v_Param[1].Direction = v_para.ParaDescription["LinkerID", System.Data.ParameterDirection.Input].IoType;v_Param[1].Value = v_para.LinkerID;
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@NewCustID", v_para.ParaDescription["NewCustID", System.Data.ParameterDirection.Input].DataType);
            v_Param[2].Direction = v_para.ParaDescription["NewCustID", System.Data.ParameterDirection.Input].IoType;v_Param[2].Value = v_para.NewCustID;
            v_Param[3] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_Param[3].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;v_Param[3].Value = v_para.OpCode;
            // Looked up with InputOutput, so ErrTableCName is sent in and, if IoType allows it,
            // can receive a value the procedure writes back into this SqlParameter.
            v_Param[4] = new System.Data.SqlClient.SqlParameter("@ErrTableCName", v_para.ParaDescription["ErrTableCName", System.Data.ParameterDirection.InputOutput].DataType);
            v_Param[4].Direction = v_para.ParaDescription["ErrTableCName", System.Data.ParameterDirection.InputOutput].IoType;v_Param[4].Value = v_para.ErrTableCName;
            #endregion
            // Chooses between the query access path, which returns a DataTable, and the edit
            // access path, which returns a Hashtable. Both paths catch exceptions the same way.
            if (v_useSimpleDb)
			{
				try
				{
					// Six slots: one for the return value plus the five parameters built above.
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[6];
					if(v_Param.Length>0)
					{
						// Copies with an offset of one, so v_Param[0] (@CustID) lands in
						// v_allParam[1] and v_Param[4] (@ErrTableCName) lands in v_allParam[5],
						// leaving index 0 free.
						v_Param.CopyTo(v_allParam,1);
					}
					// Slot 0 holds an Int parameter with Direction ReturnValue, so it receives the
					// procedure's RETURN code rather than sending anything.
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access class returns a DataTable and also receives v_dataReturn by
					// ref, so it may fill or replace that Hashtable as well.
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10067", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					// Any exception from the access call becomes a failed result carrying only the
					// exception's Message. The exception itself is not rethrown.
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				// On this path the array is built outside the try block. Only the access call
				// itself is guarded.
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[6];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit access class returns the Hashtable that becomes v_dataReturn.
					// v_dataList is left untouched, so callers of this operation should read
					// results from the Hashtable.
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10067", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // Bundles the flag, the message, the table and the Hashtable in this order into the
            // single object every overload returns.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            // Rolls back only on failure, and only while the transaction still has a connection.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, and calling Rollback again then throws InvalidOperationException.
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                // Because the rollback happens here, a caller that passed in its own transaction
                // loses all earlier work done in it when this step fails, not just this
                // procedure's changes.
                v_transaction.Rollback();
            }
            // Failures reach the caller as data rather than exceptions, so callers must check
            // IsSuccess.
            return v_return;
		}
        /// <summary>
        /// 客户资料維護中History还原(添加工程)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10070 v_para)
		{
		    // Opens a dedicated connection from EvlaRa.WebAppPlat.CEnvironment's current
		    // connection string. The using block disposes it on every exit path, including
		    // exceptions.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // Exceptions from Open or BeginTransaction are not caught here. They propagate to
                // the caller instead of becoming a failed CRunReturn.
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The three-argument overload does all the parameter building and execution, and
                // on failure it has already rolled back before returning here.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // Commit only on success. After a failed run the transaction has already been
                // rolled back by the inner call, so committing it would throw.
                if (v_return.IsSuccess)
                {
                    // A Commit failure is not caught and propagates out of this method, even
                    // though the inner call reported success.
                    v_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // is handed back.
                return v_return;
		    }
		}
        /// <summary>
        /// 客户资料維護中History还原(添加工程)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10070 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Fixed at false, so FTSP_10070 always goes through the edit access class and
            // v_dataList stays empty.
            bool v_useSimpleDb=false;
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Three procedure parameters, which become v_allParam[1] through v_allParam[3].
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[3];
            // BillID and ReportCatalogID are plain inputs with values copied from v_para.
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            v_Param[0].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.BillID;
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@ReportCatalogID", v_para.ParaDescription["ReportCatalogID", System.Data.ParameterDirection.Input].DataType);
            v_Param[1].Direction = v_para.ParaDescription["ReportCatalogID", System.Data.ParameterDirection.Input].IoType;v_Param[1].Value = v_para.ReportCatalogID;
            // CustID is looked up with InputOutput here, unlike the Input lookups in the other
            // operations, so its descriptor entry is registered under a different key.
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.InputOutput].DataType);
            v_Param[2].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.InputOutput].IoType;v_Param[2].Value = v_para.CustID;
            #endregion
            if (v_useSimpleDb)
			{
				try
				{
					// Four slots: the return value at index 0 plus three parameters.
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[4];
					if(v_Param.Length>0)
					{
						v_Param.CopyTo(v_allParam,1);
					}
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Query path call. Its returned table would replace the empty v_dataList, and
					// v_dataReturn is passed by ref.
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10070", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[4];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Edit path call. The returned Hashtable replaces the empty one. On an
					// exception the empty one remains and v_Success is cleared below.
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10070", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // Result of the FTSP_10070 run. On success the table part is the empty DataTable
            // created at the top.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            // Same rollback guard as the other operations: skipped when no transaction was passed
            // or the transaction has already completed.
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
        /// <summary>
        /// 客户資料維護-连络人資料(查询)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10071 v_para)
		{
		    // Even this read-only query runs inside a transaction, which is committed only when
		    // the inner call succeeds.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Delegates to the three-argument overload for CPara_10071 on the new connection
                // and transaction.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                // A failed query has already been rolled back by the inner call, so it is only
                // returned here.
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
		    }
		}
        /// <summary>
        /// 客户資料維護-连络人資料(查询)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10071 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Fixed at true, so FTSP_10071 always goes through the query access class and its rows
            // come back in v_dataList.
            bool v_useSimpleDb = true;
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Five parameters. Only the first two carry values in; the other three are looked up
            // with ReturnValue keys.
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[5];
            // OpCode and CustID are sent with values copied from v_para.
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_Param[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.OpCode;
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            v_Param[1].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;v_Param[1].Value = v_para.CustID;
            // No Value is assigned to LinkID, LinkName or LinkEmail. Only their type and direction
            // come from the descriptors found under the ReturnValue key.
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@LinkID", v_para.ParaDescription["LinkID", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[2].Direction = v_para.ParaDescription["LinkID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[3] = new System.Data.SqlClient.SqlParameter("@LinkName", v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[3].Direction = v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[4] = new System.Data.SqlClient.SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[4].Direction = v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].IoType;
            #endregion
            if (v_useSimpleDb)
			{
				try
				{
					// Six slots: return value plus five parameters, with v_Param[4] (@LinkEmail)
					// ending at v_allParam[5].
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[6];
					if(v_Param.Length>0)
					{
						v_Param.CopyTo(v_allParam,1);
					}
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The table returned by the procedure becomes v_dataList. The same call may
					// also populate v_dataReturn through the ref argument.
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10071", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					// A failed query leaves v_dataList as the empty table created at the top.
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[6];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10071", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // On success, the table part carries the procedure's rows and the Hashtable carries
            // whatever the query access class put in it.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            // Rolls back the transaction passed in when the query fails, which also discards any
            // earlier work the caller did in that transaction.
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
        /// <summary>
        /// 客戶資料維護-客戶人員(添加，修)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10077 v_para)
		{
		    // Same open, begin, delegate and commit-on-success sequence as the other wrappers,
		    // with the connection disposed when the using block ends.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner overload decides between the query and edit paths based on
                // v_para.EditMode.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
		    }
		}
        /// <summary>
        /// 客戶資料維護-客戶人員(添加，修)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10077 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Starts as false but is switched to true below when EditMode is 0, so the path
            // depends on input.
            bool v_useSimpleDb=false;
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Nine procedure parameters. The array is sized before EditMode is inspected, and the
            // size does not depend on the mode.
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[9];
            // EditMode 0 selects the query access class, which returns a DataTable. For example,
            // EditMode 0 yields rows in v_dataList, while EditMode 1 uses the edit access class
            // and leaves v_dataList empty.
            if(v_para.EditMode == 0)
			{
			v_useSimpleDb = true;
			}
            // EditMode is also sent to the procedure as its first parameter, so the procedure
            // receives the same value that chose the path.
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            v_Param[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.EditMode;
            // ID is looked up with InputOutput, so it goes in with v_para.ID and can come back
            // changed in this SqlParameter.
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            v_Param[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;v_Param[1].Value = v_para.ID;
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            v_Param[2].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;v_Param[2].Value = v_para.CustID;
            v_Param[3] = new System.Data.SqlClient.SqlParameter("@MemberType", v_para.ParaDescription["MemberType", System.Data.ParameterDirection.Input].DataType);
            v_Param[3].Direction = v_para.ParaDescription["MemberType", System.Data.ParameterDirection.Input].IoType;v_Param[3].Value = v_para.MemberType;
            v_Param[4] = new System.Data.SqlClient.SqlParameter("@UserGroupID", v_para.ParaDescription["UserGroupID", System.Data.ParameterDirection.Input].DataType);
            v_Param[4].Direction = v_para.ParaDescription["UserGroupID", System.Data.ParameterDirection.Input].IoType;v_Param[4].Value = v_para.UserGroupID;
            v_Param[5] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_Param[5].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;v_Param[5].Value = v_para.OpCode;
            v_Param[6] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].DataType);
            v_Param[6].Direction = v_para.ParaDescription["SortID", System.Data.ParameterDirection.Input].IoType;v_Param[6].Value = v_para.SortID;
            // ModuleIsNotAll and EditCtInfo are plain inputs taken directly from v_para.
            v_Param[7] = new System.Data.SqlClient.SqlParameter("@ModuleIsNotAll", v_para.ParaDescription["ModuleIsNotAll", System.Data.ParameterDirection.Input].DataType);
            v_Param[7].Direction = v_para.ParaDescription["ModuleIsNotAll", System.Data.ParameterDirection.Input].IoType;v_Param[7].Value = v_para.ModuleIsNotAll;
            v_Param[8] = new System.Data.SqlClient.SqlParameter("@EditCtInfo", v_para.ParaDescription["EditCtInfo", System.Data.ParameterDirection.Input].DataType);
            v_Param[8].Direction = v_para.ParaDescription["EditCtInfo", System.Data.ParameterDirection.Input].IoType;v_Param[8].Value = v_para.EditCtInfo;
            #endregion
            if (v_useSimpleDb)
			{
				try
				{
					// Ten slots: the return value plus nine parameters, so v_Param[8]
					// (@EditCtInfo) lands at v_allParam[9].
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[10];
					if(v_Param.Length>0)
					{
						v_Param.CopyTo(v_allParam,1);
					}
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Reached only when EditMode is 0. The returned table becomes v_dataList.
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10077", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[10];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Reached for any EditMode other than 0. The Hashtable returned here replaces
					// the empty v_dataReturn.
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10077", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // Whichever path ran, the same result shape is returned. Callers must know from
            // EditMode whether to read the table or the Hashtable.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            // A failure on either path rolls back the caller's transaction before returning.
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
        /// <summary>
        /// 客戶資料維護-客戶人員(查询)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10078 v_para)
		{
		    // Wraps the CPara_10078 query in its own connection and transaction. The transaction
		    // is committed only when the inner call reports success.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // All parameter building and execution happens in the three-argument overload
                // below.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
		    }
		}
        /// <summary>
        /// 客戶資料維護-客戶人員(查询)
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10078 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Fixed at true, so FTSP_10078 always runs through the query access class.
            bool v_useSimpleDb = true;
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Eighteen parameters. Only OpCode and CustNo carry values; the other sixteen are
            // looked up with ReturnValue keys and carry no value in.
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[18];
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            v_Param[0].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.OpCode;
            // The customer is identified here by CustNo, not CustID. CustID appears below only as
            // a ReturnValue-keyed entry.
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].DataType);
            v_Param[1].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;v_Param[1].Value = v_para.CustNo;
            // From here to LinkMobile, none of the parameters is given a Value. Only each
            // descriptor's DataType and IoType are applied.
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@LinkID", v_para.ParaDescription["LinkID", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[2].Direction = v_para.ParaDescription["LinkID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[3] = new System.Data.SqlClient.SqlParameter("@LinkName", v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[3].Direction = v_para.ParaDescription["LinkName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[4] = new System.Data.SqlClient.SqlParameter("@LinkEmail", v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[4].Direction = v_para.ParaDescription["LinkEmail", System.Data.ParameterDirection.ReturnValue].IoType;
            // CustID uses the ReturnValue-keyed descriptor, a separate entry from the Input-keyed
            // CustID used by other operations.
            v_Param[5] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[5].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[6] = new System.Data.SqlClient.SqlParameter("@Shortname", v_para.ParaDescription["Shortname", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[6].Direction = v_para.ParaDescription["Shortname", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[7] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[7].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[8] = new System.Data.SqlClient.SqlParameter("@Address", v_para.ParaDescription["Address", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[8].Direction = v_para.ParaDescription["Address", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[9] = new System.Data.SqlClient.SqlParameter("@LinkTel", v_para.ParaDescription["LinkTel", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[9].Direction = v_para.ParaDescription["LinkTel", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[10] = new System.Data.SqlClient.SqlParameter("@LinkFax", v_para.ParaDescription["LinkFax", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[10].Direction = v_para.ParaDescription["LinkFax", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[11] = new System.Data.SqlClient.SqlParameter("@LinkMSN", v_para.ParaDescription["LinkMSN", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[11].Direction = v_para.ParaDescription["LinkMSN", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[12] = new System.Data.SqlClient.SqlParameter("@LinkSkype", v_para.ParaDescription["LinkSkype", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[12].Direction = v_para.ParaDescription["LinkSkype", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[13] = new System.Data.SqlClient.SqlParameter("@LinkQQ", v_para.ParaDescription["LinkQQ", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[13].Direction = v_para.ParaDescription["LinkQQ", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[14] = new System.Data.SqlClient.SqlParameter("@SoonAddr", v_para.ParaDescription["SoonAddr", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[14].Direction = v_para.ParaDescription["SoonAddr", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[15] = new System.Data.SqlClient.SqlParameter("@HeadShip", v_para.ParaDescription["HeadShip", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[15].Direction = v_para.ParaDescription["HeadShip", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[16] = new System.Data.SqlClient.SqlParameter("@BornDate", v_para.ParaDescription["BornDate", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[16].Direction = v_para.ParaDescription["BornDate", System.Data.ParameterDirection.ReturnValue].IoType;
            v_Param[17] = new System.Data.SqlClient.SqlParameter("@LinkMobile", v_para.ParaDescription["LinkMobile", System.Data.ParameterDirection.ReturnValue].DataType);
            v_Param[17].Direction = v_para.ParaDescription["LinkMobile", System.Data.ParameterDirection.ReturnValue].IoType;
            #endregion
            if (v_useSimpleDb)
			{
				try
				{
					// Nineteen slots: 18 parameters plus the return value. For example,
					// v_Param[17] (@LinkMobile) is copied to v_allParam[18].
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[19];
					if(v_Param.Length>0)
					{
						v_Param.CopyTo(v_allParam,1);
					}
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The returned table carries the query result into v_dataList. v_dataReturn
					// may also be filled through the ref argument.
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10078", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					// On an exception, the caller gets an empty table and the exception message,
					// and the caller's transaction is rolled back below.
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[19];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10078", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // The same result shape as the other operations. On success the rows are in the
            // DataTable part.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
        /// <summary>
        /// 客户資料维护中查詢registerno是否重複
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10079 v_para)
		{
		    // Runs the CPara_10079 operation in its own connection and transaction, committing
		    // only on reported success.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Delegates to the three-argument overload for CPara_10079.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_return;
		    }
		}
        /// <summary>
        /// 客户資料维护中查詢registerno是否重複
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10079 v_para, 
            System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
            // Fixed at false, so FTSP_10079 runs through the edit access class. Its outcome is
            // therefore read from the Hashtable and the return code, not from a table.
            bool v_useSimpleDb=false;
            System.Data.DataTable v_dataList = new System.Data.DataTable();
            System.Collections.Hashtable v_dataReturn = new System.Collections.Hashtable();
            bool v_Success = true;
            string v_Message = "";
            #region CreateParams
            // Four input parameters, all with values copied from v_para: ID, CustNo, ShortName and
            // CustName.
            System.Data.SqlClient.SqlParameter[] v_Param = new System.Data.SqlClient.SqlParameter[4];
            v_Param[0] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
            v_Param[0].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;v_Param[0].Value = v_para.ID;
            v_Param[1] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].DataType);
            v_Param[1].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;v_Param[1].Value = v_para.CustNo;
            v_Param[2] = new System.Data.SqlClient.SqlParameter("@ShortName", v_para.ParaDescription["ShortName", System.Data.ParameterDirection.Input].DataType);
            v_Param[2].Direction = v_para.ParaDescription["ShortName", System.Data.ParameterDirection.Input].IoType;v_Param[2].Value = v_para.ShortName;
            v_Param[3] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].DataType);
            v_Param[3].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].IoType;v_Param[3].Value = v_para.CustName;
            #endregion
            if (v_useSimpleDb)
			{
				try
				{
					// Five slots: the return value at index 0, then ID, CustNo, ShortName and
					// CustName at indices 1 to 4.
					System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[5];
					if(v_Param.Length>0)
					{
						v_Param.CopyTo(v_allParam,1);
					}
					v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_dataList = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_10079", v_allParam, v_connection, v_transaction, ref v_dataReturn);
				}
				catch(System.Exception e)
				{
					v_Success = false;
					v_Message = e.Message;
				}
			}
			else
			{
				System.Data.SqlClient.SqlParameter[] v_allParam = new System.Data.SqlClient.SqlParameter[5];
				if(v_Param.Length>0)
				{
					v_Param.CopyTo(v_allParam,1);
				}
				v_allParam[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_allParam[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The Hashtable returned by the edit access class becomes v_dataReturn.
					v_dataReturn = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_10079", v_allParam, v_connection, v_transaction);
				}
				catch(System.Exception e)
				{
					// The exception message is kept as the result message, and v_dataReturn stays
					// empty.
					v_Success = false;
					v_Message = e.Message;
				}
			}
            // v_dataList is always the empty table here because only the edit path runs.
            EvlaRa.DataLib.CRunReturn v_return = new EvlaRa.DataLib.CRunReturn(v_Success, v_Message, v_dataList, v_dataReturn);
            // The rollback applies even though this operation only sends inputs, because it runs
            // inside the caller's transaction like the others.
            if (!v_return.IsSuccess && v_transaction != null&&v_transaction.Connection!=null)
            {
                v_transaction.Rollback();
            }
            return v_return;
		}
        /// <summary>
        /// 客戶資料查詢更新客戶信箱
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_10081 v_para)
		{
		    // Opens a connection and transaction for the CPara_10081 operation. Disposal of the
		    // connection is tied to the using block.
		    using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Delegates to the Run overload that takes a CPara_10081 together with this
                // connection and transaction.
                EvlaRa.DataLib.CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess)
                {
                    // Commits only when that overload reports success. Otherwise the result is
                    // returned as it is, and the connection is disposed when the using block
                    // exits.
                    v_transaction.Commit();
                }
                return v_return;
		    }
		}
    }
}
