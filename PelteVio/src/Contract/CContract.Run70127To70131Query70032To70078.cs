/*
 * Sends two stored procedures through a SQL Server data-access layer and forwards a set of query
 * objects, as CContract overloads chosen by argument type. The Run methods that take a connection
 * and transaction build a three-slot SqlParameter array with a return-value parameter first. They
 * send it to FTSP_70127 or FTSP_70131 through either a query access class that returns a DataTable
 * or an edit access class that returns a Hashtable, catch exceptions into a CRunReturn, and roll
 * back a live caller transaction on failure. The single-argument Run supplies its own connection
 * and transaction and commits only on success. Every Query overload forwards to the Query method
 * of its CQueryPara object.
 */
namespace PelteVio.Contract
{
    

    public partial class CContract
    {
        #region 方法
        
		public EvlaRa.DataLib.CRunReturn Run(CPara_70127 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
        {
           
            // isQuery picks the branch below: true goes through the query access class and fills
            // dt, false goes through the edit access class and fills ht. Unlike the CPara_70131
            // overload, nothing in this method changes it before the test.
            bool isQuery = false;            
        
            // dt and ht start as empty objects rather than null, so the result always carries
            // both; the branch not taken leaves its object empty, and an exception in the edit
            // call leaves ht as this empty Hashtable.
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Collections.Hashtable ht = new System.Collections.Hashtable ();
            
			// is_success and ls_message change only inside the catch blocks, so success means the
			// access call returned without throwing; this method never reads the @tradesysreturn
			// value to decide success.
			bool is_success=true;
            string ls_message = "";
          
            //设置参数
            System.Data.SqlClient.SqlParameter[] pars ={   
                                                        new System.Data.SqlClient.SqlParameter("@BillID",v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].DataType),
                                                        new System.Data.SqlClient.SqlParameter("@CustId",v_para.ParaDescription["CustId",System.Data.ParameterDirection.Input].DataType)
            };

            // Each parameter's SQL type (used in the constructors above) and its direction come
            // from ParaDescription, looked up by name with Input direction. These lookups run
            // before any try block, so an exception from them goes straight to the caller and
            // skips the rollback at the end.
            pars[0].Direction = v_para.ParaDescription["BillID",System.Data.ParameterDirection.Input].IoType;
            // pars keeps the order BillID then CustId, and that order becomes slots 1 and 2 once
            // pars is copied behind the return-value slot.
            pars[0].Value = v_para.BillID;
            pars[1].Direction = v_para.ParaDescription["CustId",System.Data.ParameterDirection.Input].IoType;
            pars[1].Value = v_para.CustId;

			//		网络查询
			if (isQuery)
			{
                try 
                {
                    // One slot more than pars: index 0 is reserved for the return value, and
                    // CopyTo with offset 1 places pars[0] at index 1 and pars[1] at index 2. With
                    // two entries in pars, all three slots end up filled.
                    System.Data.SqlClient.SqlParameter[] qpars = new System.Data.SqlClient.SqlParameter[3];
                    if (pars.Length > 0)
                    {
                        pars.CopyTo(qpars, 1);
                    }
                    // @tradesysreturn uses ReturnValue direction, so it receives the procedure's
                    // RETURN code rather than being sent as an argument; this method does not read
                    // it back after the call.
                    qpars[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    qpars[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query access class returns the rows as the DataTable and takes ht by
                    // ref, so it can fill or replace the same Hashtable that the CRunReturn later
                    // carries.
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70127", qpars, v_connection, v_transaction,ref ht);     
                }
                catch(System.Exception ex)
                {
                    // Any exception, including a SqlException raised by the procedure, becomes a
                    // failed result; only the message text is kept, not the exception type or
                    // stack trace.
                    is_success = false;
                    ls_message = ex.Message;
                }			
			}
			//		内值运行
			else
			{
                // Same layout as the query branch: slot 0 for the return value, slots 1 and 2 for
                // the same SqlParameter objects held in pars. Here the array is built outside the
                // try block.
                System.Data.SqlClient.SqlParameter[] epars = new System.Data.SqlClient.SqlParameter[3];
                if (pars.Length > 0) 
                {
                    pars.CopyTo(epars,1);
                }
                epars[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                epars[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try 
                {
                    // The edit access class returns a Hashtable in place of rows; that Hashtable
                    // replaces the empty one from the top, and dt stays empty.
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70127",epars,v_connection,v_transaction);
                }
                catch(System.Exception ex)
                {
                    // A failed edit call leaves ht as the empty Hashtable created at the start,
                    // and the rollback check below then runs.
                    is_success = false;
                    ls_message = ex.Message;
                }			
                       			
			}


            
            // The rollback test below reads IsSuccess from this object, so the result is built
            // first and the same object is returned whether or not a rollback happens.
            EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(is_success, ls_message, dt, ht);
            // Rollback runs only for a failed call with a live transaction.
            // SqlTransaction.Connection is null once a transaction is committed or rolled back, so
            // this check skips finished transactions, where Rollback would throw. Example:
            // FTSP_70127 raises an error, the catch sets is_success to false, the transaction is
            // rolled back here, and the caller receives IsSuccess false with the SQL error text.
            if ((!runreturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }

            // After a rollback the connection stays open, but the transaction the caller passed in
            // can no longer be used for commands.
            return runreturn;
		}

		/// <summary>
		/// Runs the CPara_70131 call on a connection and transaction of its own. The connection
		/// string is read from the CEnvironment singleton on each call. The transaction is
		/// committed only when the three-argument Run reports success. On a caught failure that Run
		/// has already rolled back. If it throws instead, disposing the connection rolls back the
		/// uncommitted transaction. Either way the caller has nothing to clean up.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70131 v_para)
        {   
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {                
                // BeginTransaction needs an open connection, so the connection is opened first.
                conn.Open();
                System.Data.SqlClient.SqlTransaction trans = conn.BeginTransaction();
                
                // The transaction is passed down so that the procedure's work stays uncommitted
                // until the success test below.
                EvlaRa.DataLib.CRunReturn runreturn = this.Run(v_para,conn,trans);
                // Commit only on success. A failed result was already rolled back inside the
                // three-argument Run, and committing that completed transaction would throw.
                if (runreturn.IsSuccess)
                {
                    trans.Commit();
                }
                
                // Returning inside the using block disposes the connection after runreturn is
                // built; its DataTable is already filled and does not need the connection
                // afterwards.
                return runreturn;

            }
        }
		public EvlaRa.DataLib.CRunReturn Run(CPara_70131 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
        {
           
            // Starts false; only the EditMode test below can switch the call to the query branch.
            bool isQuery = false;            
        
            // As above, both result objects start empty, so the branch not taken leaves its object
            // empty in the returned CRunReturn.
            System.Data.DataTable dt = new System.Data.DataTable();
            System.Collections.Hashtable ht = new System.Collections.Hashtable ();
            
			bool is_success=true;
            string ls_message = "";
          
            //如果删除模式，做为查询处理
			if (v_para.EditMode==0) 
			{
                // Example: EditMode 0 sets isQuery, so FTSP_70131 goes through the query access
                // class and the result's DataTable holds its rows. Any other value, such as 1,
                // takes the edit branch, leaves dt empty and puts the edit result in ht. EditMode
                // is also sent as @EditMode, so the procedure sees the same value that chose the
                // branch.
                isQuery = true;
			}
            //设置参数
            System.Data.SqlClient.SqlParameter[] pars ={   
                                                        new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),
                                                        new System.Data.SqlClient.SqlParameter("@PEXID",v_para.ParaDescription["PEXID",System.Data.ParameterDirection.Input].DataType)
            };

            // The EditMode and PEXID descriptions are looked up with Input direction before any
            // try block; an exception from a lookup propagates to the caller with no rollback.
            pars[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            pars[0].Value = v_para.EditMode;
            pars[1].Direction = v_para.ParaDescription["PEXID",System.Data.ParameterDirection.Input].IoType;
            pars[1].Value = v_para.PEXID;

			//		网络查询
			if (isQuery)
			{
                try 
                {
                    // For EditMode 0 the array sent is @tradesysreturn, @EditMode, @PEXID in that
                    // order; the offset-1 copy relies on pars holding exactly two entries to fill
                    // the three slots.
                    System.Data.SqlClient.SqlParameter[] qpars = new System.Data.SqlClient.SqlParameter[3];
                    if (pars.Length > 0)
                    {
                        pars.CopyTo(qpars, 1);
                    }
                    qpars[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    qpars[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // This is the only path through which FTSP_70131 returns rows to the caller;
                    // ht is passed by ref and may be filled here as well.
                    dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70131", qpars, v_connection, v_transaction,ref ht);     
                }
                catch(System.Exception ex)
                {
                    // A failure in the query branch is still treated as a failure of the whole
                    // call, so the caller's transaction is rolled back below even though this
                    // branch only reads.
                    is_success = false;
                    ls_message = ex.Message;
                }			
			}
			//		内值运行
			else
			{
                // Reached for any EditMode other than 0; the slot layout matches the query branch.
                System.Data.SqlClient.SqlParameter[] epars = new System.Data.SqlClient.SqlParameter[3];
                if (pars.Length > 0) 
                {
                    pars.CopyTo(epars,1);
                }
                epars[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
                epars[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try 
                {
                    // The returned Hashtable becomes the result's ht; dt remains the empty table
                    // from the top of the method.
                    ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70131",epars,v_connection,v_transaction);
                }
                catch(System.Exception ex)
                {
                    // The message alone is kept, and ht stays the empty Hashtable, since the
                    // assignment above did not complete.
                    is_success = false;
                    ls_message = ex.Message;
                }			
                       			
			}


            
            EvlaRa.DataLib.CRunReturn runreturn = new EvlaRa.DataLib.CRunReturn(is_success, ls_message, dt, ht);
            // The same rule as in the CPara_70127 overload: the branch choice does not affect it,
            // so a failed EditMode 0 call also rolls back all earlier work in the caller's
            // transaction.
            if ((!runreturn.IsSuccess)&&(v_transaction!=null)&&(v_transaction.Connection!=null))
            {
                v_transaction.Rollback();
            }

            // The caller receives the transaction unusable after a rollback and still open after a
            // success; committing it after a success is left to the caller, as the one-argument
            // overload does.
            return runreturn;
		}

		
        /// <summary>
        /// Creates a connection from the environment connection string for this single call and
        /// hands it, unopened, to the query object; the using block disposes it once the DataTable
        /// has been returned, whether or not the query object opened it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70032 v_para,string v_sort)
        {
            // The connection string is read again on every call, so a change to
            // CurrentConnectionStr applies to the next query.
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        /// <summary>
        /// The caller owns this connection: it is neither opened nor disposed here, and unlike Run
        /// no exception is caught, so errors reach the caller directly.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70032 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// Paged variant with no connection argument; this wrapper supplies none and disposes
        /// nothing, and v_pagesize, v_pageindex, v_sort and v_orderdirection are passed unchanged,
        /// so zero or negative values reach the query object as given.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70032 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // The out variable refers to the caller's own variable. If v_para.Query throws before
            // assigning it, the caller is left with this 0. On a normal return the query object
            // must have assigned it, because it is passed on as out.
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The forwarded call puts the connection after the out argument, an argument order
        /// different from this method's own signature.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70032 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same four-way pattern as the CQueryPara_70032 group, resolved at compile time by the
        /// parameter type. A null v_para throws NullReferenceException at the call, and the using
        /// block still disposes the new connection.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70034 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        /// <summary>
        /// No transaction is attached by this wrapper; whatever the query object does with the
        /// caller's connection is up to it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70034 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// v_sort and v_orderdirection are passed through without checks; a null sort string
        /// reaches the query object as is.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70034 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70034 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// The connection created here lives only as long as the forwarded call; a DataTable
        /// returned from it is disconnected and can be used after disposal.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70035 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70035 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The record count comes only from the query object; the preset 0 is what the caller sees
        /// only if that call throws before assigning it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70035 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70035 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }

        /// <summary>
        /// Each call creates a new SqlConnection rather than sharing one across calls, so two calls
        /// made one after another do not run on the same connection object.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70036 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70036 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// Nothing is caught in any Query overload, so exceptions propagate to the caller instead
        /// of becoming a CRunReturn.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70036 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70036 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }

        /// <summary>
        /// Like the other single-sort overloads, this builds the connection from
        /// CEnvironment.Instance() at call time, so the environment must already be set up when it
        /// runs.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70037 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70037 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// Paging values are forwarded in the order page size, page index, sort, direction, then
        /// the out count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70037 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70037 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same pattern: a new connection per call, disposed on return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70038 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70038 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The count written to o_allrecord_cnt is whatever the query object assigns, not a count
        /// of the rows in the returned page.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70038 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70038 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Follows the CQueryPara_70032 pattern with its own parameter type; the overload chosen
        /// depends only on the static type of v_para.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70039 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70039 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        public System.Data.DataTable Query(CQueryPara_70039 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The caller's connection is forwarded as the last argument; its state before and after
        /// the call is not touched here.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70039 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// The same create, forward and dispose sequence as the other single-sort overloads.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70040 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70040 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// Nothing is disposed in the paged overloads that take no connection, since no using block
        /// is involved.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70040 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70040 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// A connection is created and disposed around a single forwarded call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70048 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70048 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The preset count of 0 is overwritten by the query object on a normal return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70048 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70048 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// The new connection is not opened here; the query object receives it in its initial
        /// closed state.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70050 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70050 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// No paging checks are made here; the ranges accepted depend on the query object.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70050 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70050 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same pattern again: a new connection from the environment string, disposed once the
        /// table is returned.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70052 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70052 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        public System.Data.DataTable Query(CQueryPara_70052 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The connection-taking paged overload leaves opening, closing and disposal to the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70052 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// As with the other groups, the using block disposes the connection even when the
        /// forwarded Query throws.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70053 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70053 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The out count aliases the caller's variable; the preset 0 persists only if the forwarded
        /// call fails before setting it.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70053 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70053 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same create, forward and dispose sequence.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70059 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70059 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        public System.Data.DataTable Query(CQueryPara_70059 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The connection goes last in the forwarded call, after the out count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70059 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }

         
        /// <summary>
        /// A new connection per call, disposed on return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70060 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70060 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// Paging arguments pass through unchanged to the query object.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70060 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70060 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        

        /// <summary>
        /// Same pattern as the groups above.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70064 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70064 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The record count is produced by the query object.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70064 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70064 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// A connection is created from CurrentConnectionStr and disposed after the call.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70066 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70066 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        public System.Data.DataTable Query(CQueryPara_70066 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The caller's connection is passed through unchanged.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70066 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same create, forward and dispose sequence.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70076 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70076 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// No connection is supplied by this wrapper.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70076 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        public System.Data.DataTable Query(CQueryPara_70076 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// A new connection per call, disposed on return.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70077 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70077 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        public System.Data.DataTable Query(CQueryPara_70077 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// The connection remains owned by the caller.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70077 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
        /// <summary>
        /// Same create, forward and dispose sequence as every single-sort overload above.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70078 v_para,string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return v_para.Query(v_sort,conn);    
            }
        }
        
        public System.Data.DataTable Query(CQueryPara_70078 v_para,string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
          return v_para.Query(v_sort,v_connection);                
        }
      
        /// <summary>
        /// The preset 0 stands only if the query object throws before assigning the count.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70078 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            
            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt);                                
        }
        
        /// <summary>
        /// Ends the set with the same connection-taking paged form; the connection is forwarded
        /// last, after the out argument.
        /// </summary>
        public System.Data.DataTable Query(CQueryPara_70078 v_para, int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection,System.Data.SqlClient.SqlConnection v_connection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;

            return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);              
        }
        
       
        #endregion

	}
    

}
