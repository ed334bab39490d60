/*
 * Run overloads send requests to stored procedures named FTSP_ followed by the numeric code in the
 * parameter class name, for example CPara_200091 goes to FTSP_200091. The two-argument overloads
 * own the unit of work. They open a connection from CEnvironment's current connection string,
 * begin a transaction, hand both to the matching three-argument overload, and commit only when it
 * reports success. The three-argument overloads build one SqlParameter per property, taking its
 * type and direction from the ParaDescription of the parameter object, and put an integer
 * return-value parameter in front. The array then goes to either the query accessor, which fills a
 * DataTable, or the edit accessor, which fills a Hashtable. Exceptions are caught and become a
 * failed CRunReturn carrying the exception message, and the transaction is rolled back before the
 * result is returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Bill {
	public partial class CBill {
		///<summary> 
		///俄果过程---进口（code 200091，nTradeType=-1）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public CRunReturn Run(CPara_200091 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// These locals are the defaults handed to CRunReturn. The empty DataTable and empty
			// Hashtable stay in place unless an accessor replaces them, so even a failed call
			// returns non-null containers. is_success starts true and is cleared only in a catch
			// block.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Inputs are built in a fixed order. Each takes its SqlDbType and Direction from the
			// ParaDescription entry found by property name and Input direction, and its value
			// directly from the property with the same name.
			SqlParameter[] paras = new SqlParameter[3];
				paras[0] = new SqlParameter("@IDs", 
				v_para.ParaDescription["IDs",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["IDs",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.IDs;
				paras[1] = new SqlParameter("@nFlag", 
				v_para.ParaDescription["nFlag",ParameterDirection.Input].DataType);
				paras[1].Direction = v_para.ParaDescription["nFlag",ParameterDirection.Input].IoType;
				paras[1].Value = v_para.nFlag;
				paras[2] = new SqlParameter("@LineColor", 
				v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
				paras[2].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
				paras[2].Value = v_para.LineColor;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[4];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200091", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  // The edit array is one slot larger than paras. CopyTo with offset 1 moves the
				  // inputs to indices 1..3, leaving index 0 for the return-value parameter, which
				  // gives [@tradesysreturn, @IDs, @nFlag, @LineColor].
				  SqlParameter[] paras_edit = new SqlParameter[4];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					// ReturnValue direction means this parameter sends nothing and receives the
					// integer the procedure returns. It is assigned after the copy, which never
					// writes index 0.
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// The edit accessor runs FTSP_200091 on the caller's connection and inside the
					// caller's transaction. Its Hashtable replaces the empty default, and
					// v_dataTable stays empty on this path.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200091",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					// The exception is not rethrown. The flag and message carry the failure into
					// CRunReturn, so callers must test IsSuccess rather than rely on catching.
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			// IsSuccess reflects is_success as passed here, so any caught exception leads to the
			// rollback below.
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				// Rollback is skipped when no transaction was supplied, or when its Connection is
				// already null. A null Connection is how SqlTransaction shows it has been
				// committed or rolled back, and calling Rollback again would throw.
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		/// 出口默认口岸和报关行
		///<summary> 
		public CRunReturn Run(CPara_200097 v_para)
		{
			// The using block disposes the connection on every exit, including the early return
			// after a failed call. Open and BeginTransaction run outside any try, so their
			// exceptions reach the caller unwrapped.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// A failure inside the three-argument overload has already rolled the transaction
				// back, so only success needs handling here. Commit is called at most once, and an
				// exception it throws is not caught.
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///贸易合同新增合同---合同跟踪时间维护（code 200097，nTradeType=-1）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200097 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// The same default locals apply: an empty table, an empty hashtable, and success
			// assumed until a catch clears it.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Only @IDList is sent. On the edit path the array becomes [@tradesysreturn, @IDList],
			// two slots.
			SqlParameter[] paras = new SqlParameter[1];
				paras[0] = new SqlParameter("@IDList", 
				v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["IDList",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.IDList;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[2];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200097", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  SqlParameter[] paras_edit = new SqlParameter[2];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200097 runs inside the supplied transaction, and the accessor's
					// Hashtable becomes the output part of the result.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200097",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			// On failure the rollback below applies under the same null checks as the other
			// overloads.
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		// 预录入报文修改电子账册和账册项
		///<summary> 
		public CRunReturn Run(CPara_200104 v_para)
		{
			// Same wrapper pattern: open, begin, delegate, commit only when IsSuccess is true, and
			// let using close the connection.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///海关通关管理---查报文单位加锁-BillAll界面（code 200104，nTradeType=2）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200104 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// isQuery starts false but can be switched on just below, which makes this the only
			// overload here whose path depends on input.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Seven inputs. With the return-value slot, both arrays built later hold eight.
			SqlParameter[] paras = new SqlParameter[7];
				// EditMode 0 is the one value that selects the query path, where the procedure's
				// rows come back in v_dataTable. Any other value, for example 1, goes to the edit
				// accessor and leaves v_dataTable empty.
				if (v_para.EditMode == 0)
				   {
					  isQuery = true;
				   }
				// EditMode is also sent to the procedure as a parameter, so the procedure sees the
				// same mode that chose the accessor.
				paras[0] = new SqlParameter("@EditMode", 
				v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.EditMode;
				paras[1] = new SqlParameter("@BillID", 
				v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
				paras[1].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
				paras[1].Value = v_para.BillID;
				paras[2] = new SqlParameter("@IsLock", 
				v_para.ParaDescription["IsLock",ParameterDirection.Input].DataType);
				paras[2].Direction = v_para.ParaDescription["IsLock",ParameterDirection.Input].IoType;
				paras[2].Value = v_para.IsLock;
				paras[3] = new SqlParameter("@EntryStatus", 
				v_para.ParaDescription["EntryStatus",ParameterDirection.Input].DataType);
				paras[3].Direction = v_para.ParaDescription["EntryStatus",ParameterDirection.Input].IoType;
				paras[3].Value = v_para.EntryStatus;
				paras[4] = new SqlParameter("@LockMan", 
				v_para.ParaDescription["LockMan",ParameterDirection.Input].DataType);
				paras[4].Direction = v_para.ParaDescription["LockMan",ParameterDirection.Input].IoType;
				paras[4].Value = v_para.LockMan;
				paras[5] = new SqlParameter("@EntryDate", 
				v_para.ParaDescription["EntryDate",ParameterDirection.Input].DataType);
				paras[5].Direction = v_para.ParaDescription["EntryDate",ParameterDirection.Input].IoType;
				// EntryDate must not be null, because Trim is called on it before the test. An
				// empty or whitespace-only string, or one containing the sentinel date text, is
				// sent as DBNull so the database stores NULL. For example "  " trims to "" and
				// becomes NULL, while any other string is passed as given, untrimmed.
				if (v_para.EntryDate.Trim()=="" || v_para.EntryDate.Trim().IndexOf("1900-01-01")!=-1) 
				{
					paras[5].Value = System.DBNull.Value;
				}
				else
				{
				paras[5].Value = v_para.EntryDate;
				}
				paras[6] = new SqlParameter("@LockTime", 
				v_para.ParaDescription["LockTime",ParameterDirection.Input].DataType);
				paras[6].Direction = v_para.ParaDescription["LockTime",ParameterDirection.Input].IoType;
				// LockTime follows the same rule as EntryDate: it must not be null, and blank or
				// sentinel-date text becomes DBNull.
				if (v_para.LockTime.Trim()=="" || v_para.LockTime.Trim().IndexOf("1900-01-01")!=-1) 
				{
					paras[6].Value = System.DBNull.Value;
				}
				else
				{
				paras[6].Value = v_para.LockTime;
				}
				if (isQuery==true)
				{
					try
					{
						// On the query path the seven inputs move to indices 1..7 behind
						// @tradesysreturn.
						SqlParameter[] parasnew = new SqlParameter[8];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						// The query accessor returns the rows as a DataTable. It receives
						// v_para_return by ref, so it may also fill or replace the hashtable.
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200104", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  // Edit path: the same eight-slot layout as the query path, sent to the edit
				  // accessor instead.
				  SqlParameter[] paras_edit = new SqlParameter[8];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// v_para_return is replaced by the accessor's Hashtable, while v_dataTable
					// keeps its empty default.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200104",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			// Either path leads here. A failure from either accessor produces the same
			// rolled-back, unsuccessful result.
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		///预录入单更新发票号（code 200105，nTradeType=-1）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200105 v_para)
		{
			// This wrapper also carries the TradeSysPara attribute. Its body is the same
			// connection-and-transaction pattern as the other two-argument overloads.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		/// <summary>
		/// The three-argument form can join a larger transaction that the caller owns. The caller
		/// then commits, but a failure here still rolls that whole transaction back.
		/// </summary>
		public  CRunReturn Run(CPara_200105 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Four inputs: BillID, InvoiceNo, bDuplicate and BillType.
			SqlParameter[] paras = new SqlParameter[4];
				paras[0] = new SqlParameter("@BillID", 
				v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.BillID;
				paras[1] = new SqlParameter("@InvoiceNo", 
				v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType);
				paras[1].Direction = v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].IoType;
				paras[1].Value = v_para.InvoiceNo;
				// @bDuplicate is looked up under InputOutput, so ParaDescription must hold its
				// entry under that direction. The parameter sends v_para.bDuplicate, and the
				// procedure can write a value back into it.
				paras[2] = new SqlParameter("@bDuplicate", 
				v_para.ParaDescription["bDuplicate",ParameterDirection.InputOutput].DataType);
				paras[2].Direction = v_para.ParaDescription["bDuplicate",ParameterDirection.InputOutput].IoType;
				paras[2].Value = v_para.bDuplicate;
				paras[3] = new SqlParameter("@BillType", 
				v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
				paras[3].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
				paras[3].Value = v_para.BillType;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[5];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200105", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  // The edit array holds five slots: [@tradesysreturn, @BillID, @InvoiceNo,
				  // @bDuplicate, @BillType].
				  SqlParameter[] paras_edit = new SqlParameter[5];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200105 runs inside the supplied transaction. Its Hashtable becomes the
					// output part of the result.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200105",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		/// <summary>
		/// Same wrapper pattern as the others: commit only on success, and using disposes the
		/// connection on every exit.
		/// </summary>
		public CRunReturn Run(CPara_200111 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///更新清单产成品行数（code 200111，nTradeType=-1）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200111 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Same default locals: an empty table and hashtable that stay as they are unless the
			// accessor replaces them.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Inputs go in the order BillType, IDList, iBoxType, so the edit array places them at
			// indices 1 to 3 behind the return value.
			SqlParameter[] paras = new SqlParameter[3];
				paras[0] = new SqlParameter("@BillType", 
				v_para.ParaDescription["BillType",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["BillType",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.BillType;
				paras[1] = new SqlParameter("@IDList", 
				v_para.ParaDescription["IDList",ParameterDirection.Input].DataType);
				paras[1].Direction = v_para.ParaDescription["IDList",ParameterDirection.Input].IoType;
				paras[1].Value = v_para.IDList;
				paras[2] = new SqlParameter("@iBoxType", 
				v_para.ParaDescription["iBoxType",ParameterDirection.Input].DataType);
				paras[2].Direction = v_para.ParaDescription["iBoxType",ParameterDirection.Input].IoType;
				paras[2].Value = v_para.iBoxType;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[4];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200111", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  SqlParameter[] paras_edit = new SqlParameter[4];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200111 runs through the edit accessor in the supplied transaction. A
					// thrown exception marks the result as failed instead of propagating.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200111",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		// 外协加工保修管理SearchSQL
		///<summary> 
		public CRunReturn Run(CPara_200121 v_para)
		{
			// Same wrapper pattern: the transaction is committed only when the call succeeds.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///保修管理-报修单发票号（code 200121，nTradeType=2）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200121 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Same default locals as the other transactional overloads.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			// Four inputs: BillID, CreditID, OperateType and FlowID, all with Input direction,
			// giving a five-slot array on the edit path.
			SqlParameter[] paras = new SqlParameter[4];
				paras[0] = new SqlParameter("@BillID", 
				v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.BillID;
				paras[1] = new SqlParameter("@CreditID", 
				v_para.ParaDescription["CreditID",ParameterDirection.Input].DataType);
				paras[1].Direction = v_para.ParaDescription["CreditID",ParameterDirection.Input].IoType;
				paras[1].Value = v_para.CreditID;
				paras[2] = new SqlParameter("@OperateType", 
				v_para.ParaDescription["OperateType",ParameterDirection.Input].DataType);
				paras[2].Direction = v_para.ParaDescription["OperateType",ParameterDirection.Input].IoType;
				paras[2].Value = v_para.OperateType;
				paras[3] = new SqlParameter("@FlowID", 
				v_para.ParaDescription["FlowID",ParameterDirection.Input].DataType);
				paras[3].Direction = v_para.ParaDescription["FlowID",ParameterDirection.Input].IoType;
				paras[3].Value = v_para.FlowID;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[5];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200121", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  SqlParameter[] paras_edit = new SqlParameter[5];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200121 runs on the caller's connection and transaction. The returned
					// Hashtable replaces the empty default.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200121",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		// 结算更新退换标志
		///<summary> 
		public CRunReturn Run(CPara_200124 v_para)
		{
			// Same wrapper pattern, with the commit depending on IsSuccess.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///外协加工保修管理-上报退回标志(结算更新)（code 200124，nTradeType=2）
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200124 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Same default locals as the other overloads.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			SqlParameter[] paras = new SqlParameter[2];
				paras[0] = new SqlParameter("@DeclareID", 
				v_para.ParaDescription["DeclareID",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["DeclareID",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.DeclareID;
				// Status is looked up under InputOutput, so it sends v_para.Status and can be
				// written back by the procedure. Its ParaDescription entry must exist under that
				// direction.
				paras[1] = new SqlParameter("@Status", 
				v_para.ParaDescription["Status",ParameterDirection.InputOutput].DataType);
				paras[1].Direction = v_para.ParaDescription["Status",ParameterDirection.InputOutput].IoType;
				paras[1].Value = v_para.Status;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[3];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200124", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  // The edit array holds three slots: [@tradesysreturn, @DeclareID, @Status].
				  SqlParameter[] paras_edit = new SqlParameter[3];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200124 runs inside the supplied transaction. A failure here triggers
					// the rollback below.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200124",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		// 外协加工保修管理-修改供应商
		///<summary> 
		public CRunReturn Run(CPara_200127 v_para)
		{
			// Same wrapper pattern: open, begin, delegate, and commit on success.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
		///<summary> 
		///外协加工保修管理-修改供应商(code 200127，nTradeType=2)
		///</summary>
		[TradeSysPara("@data数据集","@data数据集")]
		public  CRunReturn Run(CPara_200127 v_para,	SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Same default locals as the other overloads.
			bool isQuery = false;
			DataTable v_dataTable = new DataTable();
			Hashtable v_para_return = new Hashtable();
			bool is_success = true;
			string message = "";	
			SqlParameter[] paras = new SqlParameter[2];
				paras[0] = new SqlParameter("@SettleID", 
				v_para.ParaDescription["SettleID",ParameterDirection.Input].DataType);
				paras[0].Direction = v_para.ParaDescription["SettleID",ParameterDirection.Input].IoType;
				paras[0].Value = v_para.SettleID;
				// As in the 200124 overload, Status is an InputOutput parameter, paired here with
				// the Input parameter SettleID.
				paras[1] = new SqlParameter("@Status", 
				v_para.ParaDescription["Status",ParameterDirection.InputOutput].DataType);
				paras[1].Direction = v_para.ParaDescription["Status",ParameterDirection.InputOutput].IoType;
				paras[1].Value = v_para.Status;
				if (isQuery==true)
				{
					try
					{
						SqlParameter[] parasnew = new SqlParameter[3];
						if (paras.Length>0)
						{
							paras.CopyTo(parasnew,1);
						}
						parasnew[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
						parasnew[0].Direction = ParameterDirection.ReturnValue;
						v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_200127", 
							parasnew,v_connection,v_transaction,
							ref v_para_return); 
						}
						catch (Exception e)
					{
						
						is_success = false;
						message = e.Message;
						 
					}
				}
				else
				{
				  // The edit array holds three slots: [@tradesysreturn, @SettleID, @Status].
				  SqlParameter[] paras_edit = new SqlParameter[3];
				  if (paras.Length>0)
				   {
					   paras.CopyTo(paras_edit,1);
				   }
					paras_edit[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
					paras_edit[0].Direction = ParameterDirection.ReturnValue;
				   try
				   {
					// FTSP_200127 runs inside the supplied transaction. Its Hashtable becomes the
					// output part of the result.
					v_para_return = CSqlServerDataEditAcess.Instance().Run("FTSP_200127",paras_edit,v_connection,v_transaction); 
					}
				   catch(Exception e)
				   {
					is_success = false;
					message = e.Message;
				   }
				}
				 
			
			CRunReturn return_result = new CRunReturn(is_success,message,v_dataTable,v_para_return);
			if (!return_result.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)
					v_transaction.Rollback();
			}
			return return_result;
		}
		///<summary> 
		// 修改进出口API日志
		///<summary> 
		public CRunReturn Run(CPara_200128 v_para)
		{
			// The connection uses CEnvironment's current connection string and is disposed by the
			// using block when the method returns.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// The call goes to the three-argument CPara_200128 overload with the new
				// transaction. The commit below happens only when that overload reports success.
				CRunReturn return_result =  Run(v_para,v_connection,v_transaction);
				if (return_result.IsSuccess)
					v_transaction.Commit();
				return return_result;
			}
		 }
	  }
}
