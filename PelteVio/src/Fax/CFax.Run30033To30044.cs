/*
 * Runs a set of fax-related stored procedures through Run overloads keyed by parameter class. Each
 * overload maps the class's fields onto SqlParameters that are typed and directed by its
 * ParaDescription, then calls the procedure named FTSP_ plus the class's number. Each
 * single-argument overload opens a connection from CEnvironment's current connection string and
 * starts a transaction. It hands both to the matching three-argument overload and commits only if
 * the returned CRunReturn reports success. The three-argument overloads prepend an integer
 * return-value parameter and send the array to either the query executor, which returns a
 * DataTable, or the edit executor, which returns a Hashtable. An exception from that call becomes
 * a failed result carrying its message, and the overload then rolls back the caller's transaction
 * itself.
 */
using System;
using System.Data;
using System.Collections;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Web.UI;
using System.Web;
using System.Data.SqlClient;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	public partial class CFax
	{
		/// <summary>
		/// Executes FTSP_30033 with FaxId and ApproveStatus on the caller's connection and
		/// transaction. It never commits, but it rolls back on failure. With the return value
		/// prepended, the two inputs become a three-element array: return value at 0, FaxId at 1,
		/// ApproveStatus at 2.
		/// </summary>
		public CRunReturn Run( CPara_30033 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			// isQuery is fixed to false here, so control always takes the edit branch and
			// dataTable is returned as the empty table created below.
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			// runFlag and message start as success and are changed only by the catch blocks; both
			// feed the CRunReturn built at the end.
			bool runFlag=true;
			string message="";


			// Each parameter's SqlDbType comes from ParaDescription, looked up by name and
			// direction. This lookup and the value assignments below sit outside any try block, so
			// an exception thrown while building parameters reaches the caller instead of becoming
			// a failed result.
			SqlParameter [] pramsIn ={	
				new SqlParameter("@FaxId",v_para.ParaDescription["FaxId",ParameterDirection.Input].DataType),
				new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["FaxId",ParameterDirection.Input].IoType;  //参数方向
			// Values are assigned by array index, not by name, so these indexes must follow the
			// declaration order of pramsIn above.
			pramsIn[0].Value=v_para.FaxId;  
			pramsIn[1].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.ApproveStatus;

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					// The return-value parameter has to sit at index 0 so that pramsIn is copied in
					// from index 1. A procedure that returns a value keeps it here, and the
					// executor can hand it back in returnTable.
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					// The query executor returns the result rows as a DataTable and can also fill
					// returnTable through the ref argument.
					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30033",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					// Only ex.Message is kept in the result; the exception itself is not rethrown.
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				// The edit branch builds the same layout as the query branch: the return value
				// first, then every input shifted up by one.
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					// Array.CopyTo copies references, so the objects in pramsEdit are the same
					// SqlParameter instances configured in pramsIn.
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// On success returnTable is replaced by the Hashtable the edit executor
					// returns. On an exception it keeps the empty table created at the top.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30033", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  // The result is built whether or not the call succeeded, so a procedure failure
			  // reaches the caller as a CRunReturn rather than as an exception.
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				// Rolling back here undoes everything done earlier in the caller's transaction,
				// not just this call. The Connection check skips a transaction that has already
				// been committed or rolled back: its Connection is null, and calling Rollback on
				// it would throw.
				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owns its connection and transaction: it opens a fresh connection, runs FTSP_30036
		/// through the overload below and commits only on success. Leaving the using block closes
		/// the connection on every exit path.
		/// </summary>
		public CRunReturn Run( CPara_30036 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				// No else branch is needed, because a failed result means the inner overload has
				// already rolled the transaction back.
				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		public CRunReturn Run( CPara_30036 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";


			SqlParameter [] pramsIn ={	
				new SqlParameter("@guid",v_para.ParaDescription["guid",ParameterDirection.Input].DataType),
				new SqlParameter("@groupid",v_para.ParaDescription["groupid",ParameterDirection.Input].DataType),
				new SqlParameter("@opcode",v_para.ParaDescription["opcode",ParameterDirection.Input].DataType),
				new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
				new SqlParameter("@size",v_para.ParaDescription["size",ParameterDirection.Input].DataType),
				new SqlParameter("@subject",v_para.ParaDescription["subject",ParameterDirection.Input].DataType),
				new SqlParameter("@pagenum",v_para.ParaDescription["pagenum",ParameterDirection.Input].DataType),
				new SqlParameter("@FromSrc",v_para.ParaDescription["FromSrc",ParameterDirection.Input].DataType),
				new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.InputOutput].DataType),
				new SqlParameter("@phone",v_para.ParaDescription["phone",ParameterDirection.Input].DataType),
				new SqlParameter("@toName",v_para.ParaDescription["toName",ParameterDirection.Input].DataType),
				new SqlParameter("@isOut",v_para.ParaDescription["isOut",ParameterDirection.Input].DataType),
				new SqlParameter("@HtmlGuid",v_para.ParaDescription["HtmlGuid",ParameterDirection.Input].DataType),
				new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType),
				new SqlParameter("@FaxSendTime",v_para.ParaDescription["FaxSendTime",ParameterDirection.Input].DataType),
				new SqlParameter("@CatalogID",v_para.ParaDescription["CatalogID",ParameterDirection.Input].DataType),
				new SqlParameter("@BillID",v_para.ParaDescription["BillID",ParameterDirection.Input].DataType),
				new SqlParameter("@BottomClear",v_para.ParaDescription["BottomClear",ParameterDirection.Input].DataType),
				new SqlParameter("@SubmitApprove",v_para.ParaDescription["SubmitApprove",ParameterDirection.Input].DataType),
				new SqlParameter("@SendSMS",v_para.ParaDescription["SendSMS",ParameterDirection.Input].DataType),
				new SqlParameter("@Line",v_para.ParaDescription["Line",ParameterDirection.Input].DataType),
				new SqlParameter("@SendLine",v_para.ParaDescription["SendLine",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["guid",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[0].Value=v_para.guid;  
			pramsIn[1].Direction=v_para.ParaDescription["groupid",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.groupid;
			pramsIn[2].Direction=v_para.ParaDescription["opcode",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[2].Value=v_para.opcode;
			pramsIn[3].Direction=v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[3].Value=v_para.CustID;
			pramsIn[4].Direction=v_para.ParaDescription["size",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[4].Value=v_para.size;
			pramsIn[5].Direction=v_para.ParaDescription["subject",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[5].Value=v_para.subject;
			pramsIn[6].Direction=v_para.ParaDescription["pagenum",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[6].Value=v_para.pagenum;
			pramsIn[7].Direction=v_para.ParaDescription["FromSrc",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[7].Value=v_para.FromSrc;
			// id is the one description keyed under InputOutput, matching its declaration above;
			// the direction actually set is whatever IoType holds.
			pramsIn[8].Direction=v_para.ParaDescription["id",ParameterDirection.InputOutput].IoType;  //参数方向
			pramsIn[8].Value=v_para.id;
			pramsIn[9].Direction=v_para.ParaDescription["phone",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[9].Value=v_para.phone;
			pramsIn[10].Direction=v_para.ParaDescription["toName",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[10].Value=v_para.toName;
			pramsIn[11].Direction=v_para.ParaDescription["isOut",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[11].Value=v_para.isOut;
			pramsIn[12].Direction=v_para.ParaDescription["HtmlGuid",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[12].Value=v_para.HtmlGuid;
			pramsIn[13].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[13].Value=v_para.ApproveStatus;
			pramsIn[14].Direction=v_para.ParaDescription["FaxSendTime",ParameterDirection.Input].IoType;  //参数方向
			// FaxSendTime is a string. A blank or whitespace-only value, and any value containing
			// the sentinel substring tested here, is sent as DBNull; anything else is passed
			// through unparsed. For example "  " becomes DBNull, while a real timestamp string is
			// sent unchanged. A null FaxSendTime throws at Trim, outside the try blocks.
			if((v_para.FaxSendTime.Trim()=="")||(v_para.FaxSendTime.Trim().IndexOf("1900-01-01") != -1))
			{
				pramsIn[14].Value=System.DBNull.Value;
				
			}
			else
			{
				pramsIn[14].Value=v_para.FaxSendTime;
			}
			pramsIn[15].Direction=v_para.ParaDescription["CatalogID",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[15].Value=v_para.CatalogID;
			pramsIn[16].Direction=v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[16].Value=v_para.BillID;
			pramsIn[17].Direction=v_para.ParaDescription["BottomClear",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[17].Value=v_para.BottomClear;
			pramsIn[18].Direction=v_para.ParaDescription["SubmitApprove",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[18].Value=v_para.SubmitApprove;
			pramsIn[19].Direction=v_para.ParaDescription["SendSMS",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[19].Value=v_para.SendSMS;
			pramsIn[20].Direction=v_para.ParaDescription["Line",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[20].Value=v_para.Line;
			pramsIn[21].Direction=v_para.ParaDescription["SendLine",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[21].Value=v_para.SendLine;

			// isQuery stays false in this overload, so only the edit branch below runs.
			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30036",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// FTSP_30036 always goes through the edit executor; its Hashtable becomes the
					// result's return table.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30036", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				// Same rollback rule as the other shared-transaction overloads: it applies only
				// when the result failed and the transaction is still live.
				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owning wrapper for FTSP_30039: one connection and one transaction per call, committed
		/// only when the inner overload succeeds.
		/// </summary>
		public CRunReturn Run( CPara_30039 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		/// <summary>
		/// Sends mainguid, picGuid and picName to FTSP_30039 within the caller's transaction. With
		/// the return value added, the executor receives four parameters, picName at index 3.
		/// </summary>
		public CRunReturn Run( CPara_30039 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";


			SqlParameter [] pramsIn ={	
				new SqlParameter("@mainguid",v_para.ParaDescription["mainguid",ParameterDirection.Input].DataType),
				new SqlParameter("@picGuid",v_para.ParaDescription["picGuid",ParameterDirection.Input].DataType),
				new SqlParameter("@picName",v_para.ParaDescription["picName",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["mainguid",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[0].Value=v_para.mainguid;  
			pramsIn[1].Direction=v_para.ParaDescription["picGuid",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.picGuid;
			pramsIn[2].Direction=v_para.ParaDescription["picName",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[2].Value=v_para.picName;

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30039",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// The edit executor's Hashtable is the only data this overload returns, since
					// isQuery never becomes true here.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30039", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owning wrapper for FTSP_30040. When EditMode is 0, the caller gets the query rows in the
		/// committed result's DataTable.
		/// </summary>
		public CRunReturn Run( CPara_30040 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		public CRunReturn Run( CPara_30040 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";

				// EditMode 0 switches to the query executor, whose rows come back in dataTable.
				// Any other value, for example 1, keeps the edit executor and leaves dataTable
				// empty.
				if(v_para.EditMode==0)
				{
					isQuery=true;
				}

			SqlParameter [] pramsIn ={	
				new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType),
				new SqlParameter("@Name",v_para.ParaDescription["Name",ParameterDirection.Input].DataType),
				new SqlParameter("@GUID",v_para.ParaDescription["GUID",ParameterDirection.Input].DataType),
				new SqlParameter("@newID",v_para.ParaDescription["newID",ParameterDirection.InputOutput].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[0].Value=v_para.EditMode;  
			pramsIn[1].Direction=v_para.ParaDescription["Name",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.Name;
			pramsIn[2].Direction=v_para.ParaDescription["GUID",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[2].Value=v_para.GUID;
			// newID is described under the InputOutput key, so both its type and its IoType are
			// read from that entry.
			pramsIn[3].Direction=v_para.ParaDescription["newID",ParameterDirection.InputOutput].IoType;  //参数方向
			pramsIn[3].Value=v_para.newID;

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					// In query mode returnTable is passed by ref, so the result can carry both the
					// rows and anything the executor puts into the table.
					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30040",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// For non-zero EditMode the result's return table is the Hashtable from the
					// edit executor, and dataTable remains empty.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30040", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owning wrapper for FTSP_30042, following the same open, run, commit-on-success sequence
		/// as the other single-argument overloads.
		/// </summary>
		public CRunReturn Run( CPara_30042 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		public CRunReturn Run( CPara_30042 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";


			SqlParameter [] pramsIn ={	
				new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["id",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[0].Value=v_para.id;  

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30042",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// Runs FTSP_30042 on the caller's connection and transaction, without
					// committing.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30042", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owning wrapper for FTSP_30043; the transaction is committed only if the inner overload
		/// reports success.
		/// </summary>
		public CRunReturn Run( CPara_30043 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		public CRunReturn Run( CPara_30043 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";


			SqlParameter [] pramsIn ={	
				new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.InputOutput].DataType),
				new SqlParameter("@DestOpcode",v_para.ParaDescription["DestOpcode",ParameterDirection.Input].DataType),
				new SqlParameter("@DestGUID",v_para.ParaDescription["DestGUID",ParameterDirection.Input].DataType),
				new SqlParameter("@subject",v_para.ParaDescription["subject",ParameterDirection.Input].DataType),
				new SqlParameter("@phone",v_para.ParaDescription["phone",ParameterDirection.Input].DataType),
				new SqlParameter("@toName",v_para.ParaDescription["toName",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["id",ParameterDirection.InputOutput].IoType;  //参数方向
			pramsIn[0].Value=v_para.id;  
			pramsIn[1].Direction=v_para.ParaDescription["DestOpcode",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.DestOpcode;
			pramsIn[2].Direction=v_para.ParaDescription["DestGUID",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[2].Value=v_para.DestGUID;
			pramsIn[3].Direction=v_para.ParaDescription["subject",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[3].Value=v_para.subject;
			pramsIn[4].Direction=v_para.ParaDescription["phone",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[4].Value=v_para.phone;
			pramsIn[5].Direction=v_para.ParaDescription["toName",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[5].Value=v_para.toName;

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30043",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// FTSP_30043 runs through the edit executor, and its Hashtable becomes the
					// result's return table.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30043", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}

		/// <summary>
		/// Owning wrapper for FTSP_30044, with the same commit-on-success sequence.
		/// </summary>
		public CRunReturn Run( CPara_30044 v_para ) 
		{				
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))			
			{			
				connection.Open();
				SqlTransaction transaction = connection.BeginTransaction();	
				CRunReturn rtn =Run(v_para, connection, transaction);

				if(rtn.IsSuccess)
				{
					transaction.Commit();
				}	
				return rtn;
			}		
		}		
		public CRunReturn Run( CPara_30044 v_para,  SqlConnection v_connection, SqlTransaction v_transaction ) 
		{
			bool isQuery=false;
			DataTable dataTable = new DataTable();
			Hashtable returnTable=new Hashtable();

			bool runFlag=true;
			string message="";


			SqlParameter [] pramsIn ={	
				new SqlParameter("@id",v_para.ParaDescription["id",ParameterDirection.Input].DataType),
				new SqlParameter("@Subject",v_para.ParaDescription["Subject",ParameterDirection.Input].DataType),
				new SqlParameter("@phone",v_para.ParaDescription["phone",ParameterDirection.Input].DataType),
				new SqlParameter("@toName",v_para.ParaDescription["toName",ParameterDirection.Input].DataType),
				new SqlParameter("@DestOpcode",v_para.ParaDescription["DestOpcode",ParameterDirection.Input].DataType)	

			};

			pramsIn[0].Direction=v_para.ParaDescription["id",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[0].Value=v_para.id;  
			pramsIn[1].Direction=v_para.ParaDescription["Subject",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[1].Value=v_para.Subject;
			pramsIn[2].Direction=v_para.ParaDescription["phone",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[2].Value=v_para.phone;
			pramsIn[3].Direction=v_para.ParaDescription["toName",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[3].Value=v_para.toName;
			pramsIn[4].Direction=v_para.ParaDescription["DestOpcode",ParameterDirection.Input].IoType;  //参数方向
			pramsIn[4].Value=v_para.DestOpcode;

			if(isQuery)
			{
				try
				{
					SqlParameter [] prams=new SqlParameter[pramsIn.Length+1];
					prams[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

					prams[0].Direction=ParameterDirection.ReturnValue;
					if(pramsIn.Length>0)
					{														
						pramsIn.CopyTo(prams , 1);												
					}					

					dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_30044",  prams  , v_connection,v_transaction,ref returnTable );
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}
			else
			{				
				SqlParameter [] pramsEdit=new SqlParameter[pramsIn.Length+1];
				pramsEdit[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);

				pramsEdit[0].Direction=ParameterDirection.ReturnValue;
				if(pramsIn.Length>0)
				{														
					pramsIn.CopyTo(pramsEdit , 1);												
				}				

				try
				{
					// Any exception from FTSP_30044 sets runFlag to false and keeps only its
					// message.
					returnTable = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_30044", pramsEdit, v_connection, v_transaction);				
				}
				catch(Exception ex)
				{					
					runFlag=false;
					message=ex.Message;
				}
			}				
			  CRunReturn rtn = new CRunReturn(runFlag,message,dataTable,returnTable);		

				// A failed FTSP_30044 call rolls back the caller's transaction before the result
				// is returned, unless that transaction was null or already completed.
				if(rtn.IsSuccess==false && v_transaction != null && v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}

				return rtn;
		}
	}
}
