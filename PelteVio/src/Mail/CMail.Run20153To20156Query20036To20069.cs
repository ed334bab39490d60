/*
 * Wraps mail stored procedures and paged mail queries behind CMail overloads. Each Run overload
 * that takes a connection builds a SqlParameter array from its CPara object, whose ParaDescription
 * supplies each parameter's type and direction. It then adds a return-value slot at the front and
 * calls FTSP_20153, FTSP_20155 or FTSP_20156 through the query or edit accessor, rolling back the
 * caller's transaction on failure. The Run overloads without a connection open one from the
 * environment connection string, begin a transaction, delegate, and commit only on success. Every
 * Query overload forwards to the CQueryPara object's own Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public partial class CMail
	{
		#region  主事件 
		//更新邮件统计状态(已读、未读、文件夹中邮件数量、草稿箱中邮件数量)  
			public CRunReturn Run(CPara_20153 v_para ,SqlConnection v_connection ,SqlTransaction v_transaction ) 
			{  
            
				// 获取参数
				bool isQuery   = true;
				// Stays empty unless the query path fills it; the edit path never touches it, so
				// CRunReturn then carries an empty table.
				DataTable v_pRetTable = new DataTable();
				// Output values come back here: passed by ref to the query accessor, or replaced
				// by the edit accessor's return value. In the edit path an exception leaves it as
				// this empty Hashtable.
				Hashtable v_pHaOutputValue = new Hashtable();
                // Starts true and turns false only inside a catch block, so success means no
                // exception reached this method; the procedure's return code is not checked here.
                bool v_isSuccess = true;
				// Receives the exception message on failure and stays empty on success.
				string v_resultDescription = "";  //错误信息
				//入参准备
				SqlParameter[] v_pSqlParams;
				#region  形参准备        
                
				// Four parameters: OpCode as input, then TotNum, UnReadNum and GroupID, whose
				// ParaDescription entries are looked up with the ParameterDirection.ReturnValue
				// key.
				v_pSqlParams = new SqlParameter[4];
				// The indexer takes a name and a direction as its key. The SqlParameter's type
				// comes from that entry's DataType, and its actual Direction comes from the
				// entry's IoType on the next line, not from the key itself.
				v_pSqlParams[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[0].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[0].Value     = v_para.OpCode;
				// No Value is assigned to TotNum, UnReadNum or GroupID. What they hold after the
				// call depends on the IoType read from ParaDescription.
				v_pSqlParams[1] = new SqlParameter("@TotNum",v_para.ParaDescription["TotNum",System.Data.ParameterDirection.ReturnValue].DataType);
                v_pSqlParams[1].Direction = v_para.ParaDescription["TotNum",System.Data.ParameterDirection.ReturnValue].IoType;
				v_pSqlParams[2] = new SqlParameter("@UnReadNum",v_para.ParaDescription["UnReadNum",System.Data.ParameterDirection.ReturnValue].DataType);
                v_pSqlParams[2].Direction = v_para.ParaDescription["UnReadNum",System.Data.ParameterDirection.ReturnValue].IoType;
				v_pSqlParams[3] = new SqlParameter("@GroupID",v_para.ParaDescription["GroupID",System.Data.ParameterDirection.ReturnValue].DataType);
                v_pSqlParams[3].Direction = v_para.ParaDescription["GroupID",System.Data.ParameterDirection.ReturnValue].IoType;

				#endregion 
				//根据RUN类型调用不同的调用方
				if(isQuery)
				{
					// In this branch the parameter array is also built inside the try, so a
					// failure while building it becomes a failed CRunReturn as well.
					try
					{
						// One extra slot at index 0 is kept for the return value. With 4
						// parameters the array has 5 entries: CopyTo fills indices 1 to 4, and
						// index 0 gets @tradesysreturn below.
						SqlParameter[] v_pQuerySqlParams = new SqlParameter[v_pSqlParams.Length +1];
						// The guard only skips the copy when there is nothing to copy; the
						// return-value slot is added either way.
						if (v_pSqlParams.Length >0)
						{
							v_pSqlParams.CopyTo(v_pQuerySqlParams, 1);
						}
						// @tradesysreturn is an Int with ReturnValue direction, so it receives the
						// stored procedure's RETURN status. This method never reads it back.
						v_pQuerySqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
						v_pQuerySqlParams[0].Direction = ParameterDirection.ReturnValue;	

						// Query path: the accessor returns the result set as the DataTable and
						// gets v_pHaOutputValue by ref, so it can fill or replace the outputs. The
						// connection and transaction belong to the caller and are not opened,
						// committed or closed here.
						v_pRetTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20153",v_pQuerySqlParams,v_connection,v_transaction,ref v_pHaOutputValue);
					}
					catch (Exception ex)
					{
						// Every exception type is caught, so callers see failure only through
						// IsSuccess and the message, never as an exception from this method.
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				else
				{
					SqlParameter[] v_pEditSqlParams = new SqlParameter[v_pSqlParams.Length +1];
					if (v_pSqlParams.Length >0)
					{
						v_pSqlParams.CopyTo(v_pEditSqlParams, 1);
					}
					v_pEditSqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
					v_pEditSqlParams[0].Direction = ParameterDirection.ReturnValue;	

					try
					{
						v_pHaOutputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_20153",v_pEditSqlParams,v_connection,v_transaction); 
					}
					catch (Exception ex)
					{
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				// The result bundles the flag, message, table and outputs in that constructor
				// order; the table is empty whenever the query accessor did not run.
				CRunReturn v_return = new CRunReturn ( v_isSuccess,  v_resultDescription , v_pRetTable , v_pHaOutputValue );
				// Rollback runs only on failure and only while the transaction is still live.
				// SqlTransaction.Connection returns null once the transaction has been committed
				// or rolled back, so this check avoids calling Rollback on a finished transaction.
				// A null transaction is skipped as well.
				if(!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null )
				{                   
					// After this the caller's transaction is finished, so it must not be
					// committed. The connection-less overloads respect that by committing only
					// when IsSuccess is true.
					v_transaction.Rollback();
				}
				return v_return;
			}
			
		//创建文件夹  
			public CRunReturn Run(CPara_20155 v_para) 
			{
			    
				// The connection lives only for this call. Leaving the using block disposes it,
				// which also ends any uncommitted transaction, including when Open,
				// BeginTransaction or Commit throws.
				using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					v_connection.Open();
					// The transaction is begun before delegating, so the inner Run and the stored
					// procedure share it. The inner overload rolls it back itself on failure.
					SqlTransaction v_transaction = v_connection.BeginTransaction();
					CRunReturn v_return = Run(v_para ,v_connection,v_transaction);
					// Commit depends on IsSuccess because on failure the inner Run has already
					// rolled back, and committing a completed SqlTransaction throws.
					if(v_return.IsSuccess)
					{
						v_transaction.Commit();	
					}
					// A failure is returned, not thrown, so callers must check IsSuccess.
					return v_return;
				}
			}
			/// <summary>
			/// Runs FTSP_20155 on the caller's connection and transaction. EditMode chooses between
			/// the query and edit accessors, and a failure rolls back the caller's transaction
			/// before returning.
			/// </summary>
			public CRunReturn Run(CPara_20155 v_para ,SqlConnection v_connection ,SqlTransaction v_transaction ) 
			{  
            
				// 获取参数
				bool isQuery   = false;
				// Filled only when EditMode is 0; for any other mode the returned table is this
				// empty one.
				DataTable v_pRetTable = new DataTable();
				Hashtable v_pHaOutputValue = new Hashtable();
                bool v_isSuccess = true;
				string v_resultDescription = "";  //错误信息
				//入参准备
				SqlParameter[] v_pSqlParams;
				#region  形参准备        
                
				// EditMode 0 selects the query accessor and a returned DataTable. Any other value,
				// for example 1 or -1, selects the edit accessor, whose result is only the output
				// Hashtable.
				if(v_para.EditMode == 0)
				{
					isQuery  = true;
				}
				// Six parameters in this fixed order: EditMode, TermID, TermName, IsPublic,
				// Summary, OpCode. All six get a Value.
				v_pSqlParams = new SqlParameter[6];
				v_pSqlParams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[0].Value     = v_para.EditMode;
				// TermID's ParaDescription entry is keyed by InputOutput; its value is sent, and
				// depending on IoType it may also come back among the outputs.
				v_pSqlParams[1] = new SqlParameter("@TermID",v_para.ParaDescription["TermID",System.Data.ParameterDirection.InputOutput].DataType);
                v_pSqlParams[1].Direction = v_para.ParaDescription["TermID",System.Data.ParameterDirection.InputOutput].IoType;
                v_pSqlParams[1].Value     = v_para.TermID;
				v_pSqlParams[2] = new SqlParameter("@TermName",v_para.ParaDescription["TermName",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[2].Direction = v_para.ParaDescription["TermName",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[2].Value     = v_para.TermName;
				v_pSqlParams[3] = new SqlParameter("@IsPublic",v_para.ParaDescription["IsPublic",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[3].Direction = v_para.ParaDescription["IsPublic",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[3].Value     = v_para.IsPublic;
				v_pSqlParams[4] = new SqlParameter("@Summary",v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[4].Direction = v_para.ParaDescription["Summary",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[4].Value     = v_para.Summary;
				v_pSqlParams[5] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[5].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[5].Value     = v_para.OpCode;

				#endregion 
				//根据RUN类型调用不同的调用方
				if(isQuery)
				{
					try
					{
						// With six parameters the array holds seven entries: indices 1 to 6 are
						// the copies and index 0 is the return-value parameter.
						SqlParameter[] v_pQuerySqlParams = new SqlParameter[v_pSqlParams.Length +1];
						if (v_pSqlParams.Length >0)
						{
							v_pSqlParams.CopyTo(v_pQuerySqlParams, 1);
						}
						v_pQuerySqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
						v_pQuerySqlParams[0].Direction = ParameterDirection.ReturnValue;	

						// Query mode (EditMode 0) runs FTSP_20155 and returns its rows; outputs
						// come back through the ref Hashtable.
						v_pRetTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20155",v_pQuerySqlParams,v_connection,v_transaction,ref v_pHaOutputValue);
					}
					catch (Exception ex)
					{
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				else
				{
					// In the edit path the array is built before the try; only the accessor call
					// below is guarded.
					SqlParameter[] v_pEditSqlParams = new SqlParameter[v_pSqlParams.Length +1];
					if (v_pSqlParams.Length >0)
					{
						v_pSqlParams.CopyTo(v_pEditSqlParams, 1);
					}
					v_pEditSqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
					v_pEditSqlParams[0].Direction = ParameterDirection.ReturnValue;	

					try
					{
						// Edit mode replaces v_pHaOutputValue with the accessor's result. If the
						// call throws, the empty Hashtable from the start stays in place and no
						// rows are returned.
						v_pHaOutputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_20155",v_pEditSqlParams,v_connection,v_transaction); 
					}
					catch (Exception ex)
					{
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				CRunReturn v_return = new CRunReturn ( v_isSuccess,  v_resultDescription , v_pRetTable , v_pHaOutputValue );
				// Same rollback rule as the other inner Run overloads, so a direct call with a
				// caller's transaction and a call through the wrapper end the same way on failure.
				if(!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null )
				{                   
					v_transaction.Rollback();
				}
				return v_return;
			}
			
		//复制文件夹、重命名文件夹  
			public CRunReturn Run(CPara_20156 v_para) 
			{
			    
				// Same ownership pattern as the FTSP_20155 wrapper: a fresh connection from the
				// environment's current connection string, one transaction, and a commit only on
				// success.
				using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
					v_connection.Open();
					SqlTransaction v_transaction = v_connection.BeginTransaction();
					// Any exception inside the stored procedure call is caught by the inner Run;
					// only failures in opening, beginning or committing escape from this method.
					CRunReturn v_return = Run(v_para ,v_connection,v_transaction);
					if(v_return.IsSuccess)
					{
						v_transaction.Commit();	
					}
					return v_return;
				}
			}
			/// <summary>
			/// Runs FTSP_20156 with five parameters; as with FTSP_20155, EditMode 0 means query and
			/// any other value means edit.
			/// </summary>
			public CRunReturn Run(CPara_20156 v_para ,SqlConnection v_connection ,SqlTransaction v_transaction ) 
			{  
            
				// 获取参数
				bool isQuery   = false;
				DataTable v_pRetTable = new DataTable();
				Hashtable v_pHaOutputValue = new Hashtable();
                bool v_isSuccess = true;
				string v_resultDescription = "";  //错误信息
				//入参准备
				SqlParameter[] v_pSqlParams;
				#region  形参准备        
                
				// EditMode 0 makes this a query; EditMode 3, for example, goes to the edit
				// accessor and returns no rows.
				if(v_para.EditMode == 0)
				{
					isQuery  = true;
				}
				// Five parameters: EditMode, ID, TermID, OpCode, IsFTUser. Here ID is looked up
				// with the InputOutput key, while TermID uses Input, unlike in the FTSP_20155
				// overload.
				v_pSqlParams = new SqlParameter[5];
				v_pSqlParams[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[0].Value     = v_para.EditMode;
				v_pSqlParams[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
                v_pSqlParams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
                v_pSqlParams[1].Value     = v_para.ID;
				v_pSqlParams[2] = new SqlParameter("@TermID",v_para.ParaDescription["TermID",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[2].Direction = v_para.ParaDescription["TermID",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[2].Value     = v_para.TermID;
				v_pSqlParams[3] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[3].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[3].Value     = v_para.OpCode;
				v_pSqlParams[4] = new SqlParameter("@IsFTUser",v_para.ParaDescription["IsFTUser",System.Data.ParameterDirection.Input].DataType);
                v_pSqlParams[4].Direction = v_para.ParaDescription["IsFTUser",System.Data.ParameterDirection.Input].IoType;
                v_pSqlParams[4].Value     = v_para.IsFTUser;

				#endregion 
				//根据RUN类型调用不同的调用方
				if(isQuery)
				{
					try
					{
						// Five parameters plus the return slot give six entries, with the copies
						// at indices 1 to 5.
						SqlParameter[] v_pQuerySqlParams = new SqlParameter[v_pSqlParams.Length +1];
						if (v_pSqlParams.Length >0)
						{
							v_pSqlParams.CopyTo(v_pQuerySqlParams, 1);
						}
						v_pQuerySqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
						v_pQuerySqlParams[0].Direction = ParameterDirection.ReturnValue;	

						// Rows come back only in query mode; the ref Hashtable carries any outputs
						// alongside them.
						v_pRetTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_20156",v_pQuerySqlParams,v_connection,v_transaction,ref v_pHaOutputValue);
					}
					catch (Exception ex)
					{
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				else
				{
					SqlParameter[] v_pEditSqlParams = new SqlParameter[v_pSqlParams.Length +1];
					if (v_pSqlParams.Length >0)
					{
						v_pSqlParams.CopyTo(v_pEditSqlParams, 1);
					}
					v_pEditSqlParams[0] = new SqlParameter ( "@tradesysreturn", SqlDbType.Int );
					v_pEditSqlParams[0].Direction = ParameterDirection.ReturnValue;	

					try
					{
						// On an exception the assignment never happens, so the result carries the
						// initial empty Hashtable.
						v_pHaOutputValue = CSqlServerDataEditAcess.Instance().Run("FTSP_20156",v_pEditSqlParams,v_connection,v_transaction); 
					}
					catch (Exception ex)
					{
						v_isSuccess = false;
                        v_resultDescription = ex.Message;
					}
				}
				CRunReturn v_return = new CRunReturn ( v_isSuccess,  v_resultDescription , v_pRetTable , v_pHaOutputValue );
				// The caller's transaction is rolled back here on failure; a wrapper around this
				// method must not commit it afterwards.
				if(!v_return.IsSuccess && v_transaction != null && v_transaction.Connection != null )
				{                   
					v_transaction.Rollback();
				}
				return v_return;
			}
			
			//查询分页信息(收件箱)
			public DataTable Query(CQueryPara_20036 v_para ,string v_sort)
			{
			   // A SqlConnection is created here and handed to v_para.Query, and the using block
			   // disposes it when Query returns; whether it is opened is up to Query. A DataTable
			   // holds its rows in memory, so the returned table stays usable after the connection
			   // is gone.
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20036 v_para ,string v_sort,SqlConnection v_connection)
			{
				// The caller owns the connection's lifetime; nothing here opens or disposes it.
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20036 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       // v_para.Query takes the count as an out argument and so must assign it; this
			       // zero is overwritten by that call.
			       o_allrecord_cnt = 0;				       
			       // With no connection argument, v_para.Query chooses its own connection.
			       // v_pagesize and v_pageindex pass through unchecked, so valid ranges are
			       // whatever v_para.Query accepts.
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20036 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The connection is passed last here, after the out count, in a different
				    // position from this overload's own signature.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(收件箱列表：Web )
			public DataTable Query(CQueryPara_20038 v_para ,string v_sort)
			{
			   // Same pattern for CQueryPara_20038: a connection scoped to this call and disposed
			   // once the DataTable is back.
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20038 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20038 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       // The total record count comes back through o_allrecord_cnt as v_para.Query
			       // sets it; the returned table holds the requested page.
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20038 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The caller's connection is used for the paged query, so it can share
				    // whatever state the caller keeps on it.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(收件箱列表：WebService )
			public DataTable Query(CQueryPara_20039 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // The sort string is forwarded unchanged; its accepted format is set by
				    // v_para.Query.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20039 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20039 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       // Paged call without a connection; the connection choice belongs to
			       // v_para.Query.
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20039 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(发件箱)
			public DataTable Query(CQueryPara_20040 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // Like the other single-argument forms, this ties the connection's lifetime to
				    // one Query call.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20040 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20040 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20040 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // Out count first, then the connection, matching the order v_para.Query
				    // expects.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(草稿箱)
			public DataTable Query(CQueryPara_20044 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // The connection is disposed as soon as Query returns; the returned DataTable
				    // does not depend on it.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20044 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20044 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       // Each paged overload only forwards, so paging rules such as whether
			       // v_pageindex starts at 0 or 1 are defined by v_para.Query.
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20044 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(垃圾箱)
			public DataTable Query(CQueryPara_20047 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // A new connection is created per call, so two calls never share a connection
				    // or transaction.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20047 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20047 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20047 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The caller keeps ownership of the connection passed here.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(预定发送分页)
			public DataTable Query(CQueryPara_20048 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // The connection is scoped and disposed on return, as in the other
				    // single-argument forms.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20048 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20048 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20048 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The out count is assigned by v_para.Query, not by this method.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(预定发送列表- ：Web )
			public DataTable Query(CQueryPara_20049 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // Returns whatever table v_para.Query produces, without any post-processing
				    // here.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20049 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20049 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20049 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The connection-taking paged form lets a caller run several page requests on
				    // one connection.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(预定发送列表- ：WebService )
			public DataTable Query(CQueryPara_20050 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // Same connection-per-call scope as above.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20050 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20050 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20050 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // Forwards paging, sort and direction unchanged.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(草稿箱：Web )
			public DataTable Query(CQueryPara_20054 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // Same connection-per-call scope for CQueryPara_20054.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20054 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20054 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20054 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The caller's connection is used and is not disposed here.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(草稿箱：WebService )
			public DataTable Query(CQueryPara_20057 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // The sort string passes through untouched.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20057 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20057 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20057 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The count comes back through the out argument set by v_para.Query.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(垃圾箱：Web )
			public DataTable Query(CQueryPara_20059 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // The connection is disposed when this returns; the table remains readable.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20059 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20059 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20059 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // Paged query on the caller's connection.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(垃圾箱：WebService )
			public DataTable Query(CQueryPara_20062 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // A fresh connection for this single call.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20062 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20062 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20062 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The out count and connection are passed in the order v_para.Query takes
				    // them.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(标签箱)
			public DataTable Query(CQueryPara_20064 v_para ,string v_sort)
			{
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    // Same scoped-connection form for CQueryPara_20064.
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20064 v_para ,string v_sort,SqlConnection v_connection)
			{
				return v_para.Query(v_sort , v_connection);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20064 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
			{								
			       o_allrecord_cnt = 0;				       
			       return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20064 v_para,int v_pagesize ,int v_pageindex,string v_sort,OrderDirection v_orderdirection,SqlConnection v_connection, out int o_allrecord_cnt)
			{									
					o_allrecord_cnt = 0;
				    // The caller owns this connection; it is only passed through.
				    return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
			//查询分页信息(获取邮箱中文件夹内容)
			public DataTable Query(CQueryPara_20069 v_para ,string v_sort)
			{
			   // CQueryPara_20069 offers only the two unpaged forms, so no record count is
			   // returned for it.
			   using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
				{
				    return v_para.Query(v_sort,v_connection);
				}
			}
			///底层调用方法
			public DataTable Query(CQueryPara_20069 v_para ,string v_sort,SqlConnection v_connection)
			{
				// The caller supplies and keeps the connection; the result is v_para.Query's table
				// as is.
				return v_para.Query(v_sort , v_connection);
			}
			#endregion
			
	}
}
