/*
 * Runs stored procedures whose names are FTSP_ followed by a number, choosing the Run overload by
 * the type of the parameter object passed in. Each one-argument overload opens a connection from
 * CEnvironment's current connection string and begins a transaction. It passes both to a
 * three-argument overload and commits only when the returned CRunReturn reports success. The
 * three-argument overloads build one SqlParameter per field from the parameter object's
 * ParaDescription entries and put a return-value parameter in front. They then call either the
 * query accessor, which yields a DataTable, or the edit accessor, which yields only a Hashtable.
 * An exception from the accessor call becomes a failed CRunReturn, and on failure the passed
 * transaction is rolled back before the method returns, so callers test IsSuccess instead of
 * catching.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
    public partial class CCustomer
    {
        public CRunReturn Run(CPara_10041 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Picks the accessor below: true sends the call to the query accessor, which returns
            // rows; false sends it to the edit accessor.
            bool bQuery = false;
            // Replaced only on the query path. An edit call, or a query call that throws before
            // returning, hands back this table with no columns and no rows.
            DataTable oReturnTable = new DataTable();
            // Filled through the ref argument on the query path and replaced outright by the edit
            // accessor's result. If the edit call throws, it is still this empty Hashtable.
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[2];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            // The direction comes from the parameter's descriptor, which is looked up under the
            // direction it is registered with. A descriptor can still mark the parameter as Output, InputOutput or
            // ReturnValue.
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            // A parameter whose descriptor says Output gets no value, so only the procedure fills
            // it. Every other direction, InputOutput included, sends the field from v_para.
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
               
            /// --- 添加存储过程@MainProduct
            oParams[1] = new SqlParameter("@MainProduct", v_para.ParaDescription["MainProduct", ParameterDirection.Input].DataType);
            // The descriptor is read once for the type, once for the direction and once for the
            // test below, each time under the same name and Input key.
            oParams[1].Direction = v_para.ParaDescription["MainProduct", ParameterDirection.Input].IoType;
            // Same rule as @CustID. Example: an Input descriptor sends v_para.MainProduct, while
            // an Output descriptor leaves the parameter without a value.
            if (v_para.ParaDescription["MainProduct", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[1].Value = v_para.MainProduct;
			}
            
           
            #region //--- 调用存储过程

            // bQuery is still false here, so this branch is skipped and the else branch runs.
            if (bQuery == true)
            {
                try
                {
                    // One slot more than oParams, because slot 0 is kept for the return value.
                    // With two parameters the array has 3 entries: @CustID goes to slot 1 and
                    // @MainProduct to slot 2.
                    SqlParameter[] oCombileParams = new SqlParameter[3];
                    if (oParams.Length > 0)
                    {
                        // CopyTo at index 1 shifts each parameter one place to the right and
                        // copies references, so the same SqlParameter objects sit in both arrays.
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    // The return value is placed first, so it is at index 0 whatever the
                    // procedure's own parameter count.
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result rows and fills oReturnTableDesc
                    // through the ref argument. The caller's connection and transaction are passed
                    // through to it.
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10041", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; only its Message reaches the caller, through
                    // the CRunReturn built below.
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // The edit path uses the same layout: 3 slots, with the return value at 0 and the
                // two caller parameters after it. The array is built outside the try, so only the
                // accessor call itself is guarded.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[3];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces oReturnTableDesc, and oReturnTable is
                    // not touched, so a successful edit still returns an empty DataTable.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10041", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Marks the whole call as failed, which leads to the rollback below.
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // Built after both branches, so it reports failure whenever the chosen accessor threw.
            // On success it carries an empty error text.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back the caller's whole transaction, undoing earlier work done in it, not
                // just this procedure's. The Connection test skips a transaction that has already
                // been committed or rolled back, because SqlTransaction.Connection is null then.
                v_transaction.Rollback();
            }
            

            #endregion

            // Returns normally in both outcomes. After a failure the transaction has already been
            // rolled back, so the caller should not commit it.
            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10042 in a transaction of its own. The connection and transaction live only
        /// for this call, so the work cannot be joined with other calls; use the three-argument
        /// overload to share a transaction.
        /// </summary>
        public CRunReturn Run(CPara_10042 v_para)
        {
			// The connection string comes from the CEnvironment singleton, and the using block
			// closes the connection on every exit path.
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				// Opened before BeginTransaction, which needs an open connection.
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // If this call throws, for example while the parameters are read from v_para
	            // outside the inner try blocks, nothing is committed. Closing the connection then
	            // rolls back the pending transaction.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            // A failed result has already been rolled back inside the three-argument overload,
	            // so only the success case needs handling here.
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            // Returning from inside the using block still disposes the connection, after the
	            // commit.
	            return oReturn;
			}
        }

        public CRunReturn Run(CPara_10042 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Never changed below, so the edit branch is the one that runs.
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[1];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            // Example: a CustID descriptor with direction Input gives an Input parameter that
            // carries v_para.CustID, while one marked Output would be sent without a value.
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Two slots: the return value at 0 and @CustID at 1.
                    SqlParameter[] oCombileParams = new SqlParameter[2];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    // Not reached while bQuery is false.
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10042", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // The same two-slot layout as on the query path, with @CustID moved to index 1 by
                // the CopyTo.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[2];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Only the Hashtable comes back from the edit accessor. Its contents are set
                    // by the accessor and passed on unchanged.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10042", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // The message is kept and the rest of the exception is dropped.
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // Success reflects only whether the accessor call threw. The value of @tradesysreturn
            // is not checked here.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Undoes everything the caller did in this transaction, not only the FTSP_10042
                // call.
                v_transaction.Rollback();
            }
            

            #endregion

            // The caller decides what to do next from IsSuccess and the message.
            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10043 in its own connection and transaction and commits only when the call
        /// succeeds.
        /// </summary>
        public CRunReturn Run(CPara_10043 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				// The connection must be open before a transaction can begin on it.
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // Failures come back as a CRunReturn with the transaction already rolled back.
	            // Exceptions thrown outside the inner try blocks propagate from here.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        public CRunReturn Run(CPara_10043 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[1];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            // As in the other overloads, only an Output descriptor suppresses the value.
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Return value at index 0 and @CustID at index 1, for two slots in total.
                    SqlParameter[] oCombileParams = new SqlParameter[2];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10043", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // Built outside the try. The parameters and the return value are set before the
                // guarded call.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[2];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The procedure name is fixed. The accessor receives the caller's connection
                    // and transaction unchanged.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10043", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // Holds the empty DataTable and the edit accessor's Hashtable, or an empty Hashtable
            // if the call threw.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Runs only when the call failed and the transaction is still live.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10044 in its own transaction, committing on success. A failure is rolled back
        /// by the three-argument overload before it returns.
        /// </summary>
        public CRunReturn Run(CPara_10044 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // Works like the other single-argument overloads: the three-argument overload does
	            // the work and this one only commits.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        public CRunReturn Run(CPara_10044 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[1];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            // Example: an InputOutput descriptor still sends v_para.CustID, because only Output is
            // excluded.
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Two slots, the return value first, the same layout the edit branch uses.
                    SqlParameter[] oCombileParams = new SqlParameter[2];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10044", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] oCombileParamsEdit = new SqlParameter[2];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // An exception here is caught below and turned into a failed result.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10044", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // The error text is empty unless the accessor threw.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The caller's transaction is finished after this line and cannot be committed.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10045 in a transaction of its own and commits on success. A query call, one
        /// with EditMode 0, still opens and commits a transaction.
        /// </summary>
        public CRunReturn Run(CPara_10045 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // The three-argument overload decides between query and edit from v_para.EditMode.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        /// <summary>
        /// Calls FTSP_10045 with six parameters inside the caller's transaction. Unlike the
        /// CustID-only overloads, it picks the accessor from v_para.EditMode, so the same procedure
        /// serves both reads and writes.
        /// </summary>
        public CRunReturn Run(CPara_10045 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --  区分查询模式和编辑模式   
           
            if (v_para.EditMode == 0)
            {
	            // EditMode 0 sends the call to the query accessor, which returns rows. Any other
	            // value, such as 1 or -1, leaves bQuery false and uses the edit accessor.
	            bQuery = true;
            }

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[6];
        
               
            /// --- 添加存储过程@EditMode
            oParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// EditMode is also sent to the procedure, so the procedure sees the same mode that
				// picked the accessor.
				oParams[0].Value = v_para.EditMode;
			}
            
               
            /// --- 添加存储过程@ID
            oParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // @ID's descriptor is keyed by InputOutput, not Input as for the other five parameters
            // here.
            oParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            if (v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType != ParameterDirection.Output)
            {
				// Sent unless the descriptor marks @ID as Output. A value the procedure writes
				// back lands on this same SqlParameter object, which is also in the combined
				// array.
				oParams[1].Value = v_para.ID;
			}
            
               
            /// --- 添加存储过程@OpCode
            oParams[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            // Sent like the other Input parameters, from v_para.OpCode.
            oParams[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[2].Value = v_para.OpCode;
			}
            
               
            /// --- 添加存储过程@ShareOpCode
            oParams[3] = new SqlParameter("@ShareOpCode", v_para.ParaDescription["ShareOpCode", ParameterDirection.Input].DataType);
            oParams[3].Direction = v_para.ParaDescription["ShareOpCode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["ShareOpCode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[3].Value = v_para.ShareOpCode;
			}
            
               
            /// --- 添加存储过程@Checked
            oParams[4] = new SqlParameter("@Checked", v_para.ParaDescription["Checked", ParameterDirection.Input].DataType);
            oParams[4].Direction = v_para.ParaDescription["Checked", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["Checked", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// The Checked field is sent as is. Its type comes from the descriptor's DataType.
				oParams[4].Value = v_para.Checked;
			}
            
               
            /// --- 添加存储过程@SortID
            oParams[5] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            oParams[5].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["SortID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// Last parameter. It ends up in slot 6 of the combined array.
				oParams[5].Value = v_para.SortID;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Seven slots for six parameters plus the return value. @EditMode goes to 1,
                    // @ID to 2, and so on up to @SortID at 6.
                    SqlParameter[] oCombileParams = new SqlParameter[7];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    // Taken only for EditMode 0. The rows fill oReturnTable, and oReturnTableDesc
                    // is filled through the ref argument.
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10045", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // Used for every nonzero EditMode, with the same seven-slot layout.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[7];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On this path no rows are returned, only the Hashtable, so callers of an edit
                    // read nothing from the DataTable.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10045", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // For EditMode 0 the result carries the query rows. For any other mode it carries an
            // empty DataTable.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // A failed read also rolls the transaction back, since the test covers both
                // branches.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10048 in its own transaction, committing only when the three-argument overload
        /// reports success.
        /// </summary>
        public CRunReturn Run(CPara_10048 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // The three-argument overload chooses the query or edit accessor from
	            // v_para.EditMode.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        /// <summary>
        /// Calls FTSP_10048 with five parameters in the caller's transaction. EditMode 0 reads
        /// through the query accessor, and any other value writes through the edit accessor.
        /// </summary>
        public CRunReturn Run(CPara_10048 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --  区分查询模式和编辑模式   
           
            if (v_para.EditMode == 0)
            {
	            // Example: EditMode 0 makes bQuery true, and the rows from FTSP_10048 come back in
	            // the DataTable. EditMode 2 would use the edit accessor instead.
	            bQuery = true;
            }

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[5];
        
               
            /// --- 添加存储过程@EditMode
            oParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.EditMode;
			}
            
               
            /// --- 添加存储过程@ID
            oParams[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            // As with FTSP_10045, @ID's descriptor is keyed by InputOutput.
            oParams[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            if (v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType != ParameterDirection.Output)
            {
				oParams[1].Value = v_para.ID;
			}
            
               
            /// --- 添加存储过程@OpCode
            oParams[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            oParams[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[2].Value = v_para.OpCode;
			}
            
               
            /// --- 添加存储过程@ShareRangeType
            oParams[3] = new SqlParameter("@ShareRangeType", v_para.ParaDescription["ShareRangeType", ParameterDirection.Input].DataType);
            oParams[3].Direction = v_para.ParaDescription["ShareRangeType", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["ShareRangeType", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// ShareRangeType is sent from v_para as is, typed by its descriptor.
				oParams[3].Value = v_para.ShareRangeType;
			}
            
               
            /// --- 添加存储过程@SortID
            oParams[4] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            oParams[4].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["SortID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[4].Value = v_para.SortID;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Six slots: the return value at 0, then @EditMode, @ID, @OpCode,
                    // @ShareRangeType and @SortID at 1 through 5.
                    SqlParameter[] oCombileParams = new SqlParameter[6];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    // Runs only when EditMode is 0.
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10048", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                SqlParameter[] oCombileParamsEdit = new SqlParameter[6];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Runs for every nonzero EditMode and returns only the Hashtable.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10048", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // The success flag depends only on whether the accessor that ran threw.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // The caller's transaction ends here on any failure, read or edit.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10050 in a transaction of its own and commits on success.
        /// </summary>
        public CRunReturn Run(CPara_10050 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // Failures have already been rolled back when this returns.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        public CRunReturn Run(CPara_10050 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[3];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
               
            /// --- 添加存储过程@OpCode
            oParams[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            oParams[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// An Input parameter, read under the Input key like @CustID.
				oParams[1].Value = v_para.OpCode;
			}
            
               
            /// --- 添加存储过程@OldOpCode
            oParams[2] = new SqlParameter("@OldOpCode", v_para.ParaDescription["OldOpCode", ParameterDirection.InputOutput].DataType);
            // @OldOpCode is the InputOutput-keyed entry here, so its descriptor is found under
            // that direction.
            oParams[2].Direction = v_para.ParaDescription["OldOpCode", ParameterDirection.InputOutput].IoType;
            if (v_para.ParaDescription["OldOpCode", ParameterDirection.InputOutput].IoType != ParameterDirection.Output)
            {
				// Sent unless marked Output. A value written back by the procedure stays on
				// oParams[2], which is the same object as slot 3 of the combined array.
				oParams[2].Value = v_para.OldOpCode;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Four slots: the return value at 0, then @CustID, @OpCode and @OldOpCode at 1
                    // to 3.
                    SqlParameter[] oCombileParams = new SqlParameter[4];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10050", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // Same four-slot layout, built before the guarded call.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[4];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Returns the accessor's Hashtable. The DataTable in the result stays empty.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10050", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // Combines the outcome, the message, the empty table and the Hashtable.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Undoes all work in the caller's transaction, not just this call.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs FTSP_10051 in its own transaction, committing only on a successful result.
        /// </summary>
        public CRunReturn Run(CPara_10051 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // This overload does nothing but commit, because the three-argument overload
	            // already rolls back on failure.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            return oReturn;
			}
        }

        public CRunReturn Run(CPara_10051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool bQuery = false;
            DataTable oReturnTable = new DataTable();
            Hashtable oReturnTableDesc = new Hashtable();
            ///------ 执行成功返回标记：
            bool bSuccess = true;
            ///------ 执行发生错误时的文字信息：
            string sErrorMsg = "";

            /// --- 申明SqlParameter类型的数组，其个数为存储过程的参数个数
            SqlParameter[] oParams = new SqlParameter[2];
        
               
            /// --- 添加存储过程@CustID
            oParams[0] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            oParams[0].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["CustID", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				oParams[0].Value = v_para.CustID;
			}
            
               
            /// --- 添加存储过程@CustColor
            oParams[1] = new SqlParameter("@CustColor", v_para.ParaDescription["CustColor", ParameterDirection.Input].DataType);
            oParams[1].Direction = v_para.ParaDescription["CustColor", ParameterDirection.Input].IoType;
            if (v_para.ParaDescription["CustColor", ParameterDirection.Input].IoType != ParameterDirection.Output)
            {
				// CustColor is sent from v_para unless its descriptor says Output.
				oParams[1].Value = v_para.CustColor;
			}
            
           
            #region //--- 调用存储过程

            if (bQuery == true)
            {
                try
                {
                    // Three slots: the return value, then @CustID at 1 and @CustColor at 2.
                    SqlParameter[] oCombileParams = new SqlParameter[3];
                    if (oParams.Length > 0)
                    {
                        oParams.CopyTo(oCombileParams, 1);
                    }
                    oCombileParams[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    oCombileParams[0].Direction = ParameterDirection.ReturnValue;
                    oReturnTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_10051", oCombileParams,v_connection,v_transaction, ref oReturnTableDesc);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
            }
            else
            {
                // The edit path uses the same three-slot layout.
                SqlParameter[] oCombileParamsEdit = new SqlParameter[3];
                if (oParams.Length > 0)
                {
                    oParams.CopyTo(oCombileParamsEdit, 1);
                }
                oCombileParamsEdit[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                oCombileParamsEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Only the Hashtable comes back. The empty DataTable created at the start goes
                    // into the result.
                    oReturnTableDesc = CSqlServerDataEditAcess.Instance().Run("FTSP_10051", oCombileParamsEdit, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    bSuccess = false;
                    sErrorMsg = ex.Message;
                }
                
            }


            #endregion

       


            // Reports failure only if the accessor call threw.
            CRunReturn oCRunReturn = new CRunReturn(bSuccess, sErrorMsg, oReturnTable, oReturnTableDesc);
            
            
            #region   END
         
            /// --- 失败并存在事物则回滚
            if (!oCRunReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only a live transaction. A null transaction or one already finished
                // is left alone.
                v_transaction.Rollback();
            }
            

            #endregion

            return oCRunReturn;
        }
        /// <summary>
        /// Runs the CPara_10054 call in a transaction of its own: open, begin, call the Run
        /// overload that takes a CPara_10054 with a connection and transaction, then commit only
        /// when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_10054 v_para)
        {
			using (SqlConnection oConn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
				oConn.Open();
	            //--事务处理
	            SqlTransaction oTran = oConn.BeginTransaction();
	            // The result and any rollback come from that overload. This method adds only the
	            // commit.
	            CRunReturn oReturn = this.Run(v_para, oConn, oTran);
	            if (oReturn.IsSuccess)
	                oTran.Commit();
	            // The using block closes the connection after the return value is taken.
	            return oReturn;
			}
        }

    }
}
