/*
 * Runs the stored procedures FTSP_50137, FTSP_50138, FTSP_50139, FTSP_50141 and FTSP_50143 and
 * wraps each outcome in a CRunReturn. Each one-argument overload opens a connection from the
 * current environment, starts a transaction, hands both to the matching three-argument overload,
 * and commits only when the result reports success. The three-argument overloads build
 * SqlParameters whose type and direction come from the parameter object's ParaDescription. They
 * put the procedure return value in slot 0 with the other parameters after it. A query path
 * returns rows in a DataTable; an edit path returns only a Hashtable. An exception from the
 * data-access call becomes a failed result carrying its message, and the three-argument overload
 * rolls the transaction back itself, so a caller passing its own transaction gets it back already
 * rolled back after a failure.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Collections.Generic;


namespace PelteVio.Product
{
	public partial class CProduct
	{

		/// <summary>
		/// Owns the whole unit of work for CPara_50137: the connection and transaction exist only
		/// for this call, and the work is committed only when the inner overload reports success.
		/// </summary>
		public CRunReturn Run(CPara_50137 v_para)
		{
			// The connection string is read from the CEnvironment singleton on every call, so a
			// change to the current connection takes effect on the next call without recreating
			// anything.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction must start before the inner call, because every command there is
				// enlisted in it through the v_transaction argument.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				// No rollback is needed here on failure, because the three-argument overload has
				// already rolled back before returning an unsuccessful result.
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection after the return
				// value is captured.
				return v_return;
			}
		}
		
		/// <summary>
		/// Calls FTSP_50137 through the query accessor with ModuleID, OpCode, CustID and TypeRange
		/// as inputs, returning its rows in the DataTable of the result.
		/// </summary>
		public CRunReturn Run(CPara_50137 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// This flag selects the accessor. True uses CSqlServerDataQueryAcess, which returns a
			// DataTable and fills v_htResult by reference; false uses CSqlServerDataEditAcess,
			// which returns only a Hashtable.
			bool v_bIsQuery = true;			
			// An empty table and an empty hashtable are the defaults, so CRunReturn receives
			// non-null objects even when the call throws; success stays true unless an exception
			// is caught.
			System.Data.DataTable v_tSelect = new System.Data.DataTable();
			Hashtable v_htResult = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strMsg = "";
			//输入参数
			System.Data.SqlClient.SqlParameter[] v_spInput = 
			{
				new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@TypeRange",v_para.ParaDescription["TypeRange",ParameterDirection.Input].DataType)
				
			};
			// Direction is not hard-coded: it comes from the IoType of the ParaDescription entry
			// keyed by name and Input, the same entry that supplied the SqlDbType above.
			v_spInput[0].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
			v_spInput[1].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_spInput[2].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			v_spInput[3].Direction = v_para.ParaDescription["TypeRange",ParameterDirection.Input].IoType;
			// Values are matched by index, so this order must follow the array initializer: 0
			// ModuleID, 1 OpCode, 2 CustID, 3 TypeRange.
			v_spInput[0].Value = v_para.ModuleID;
			v_spInput[1].Value = v_para.OpCode;
			v_spInput[2].Value = v_para.CustID;
			v_spInput[3].Value = v_para.TypeRange;
			
			if(v_bIsQuery)
			{
				try
				{
					// Length 5 is one return-value slot plus the four inputs; adding an input
					// without enlarging this array makes CopyTo throw, and that exception is
					// caught as a failed result.
					SqlParameter[] v_spParameter = new SqlParameter[5];
					if (v_spInput.Length > 0)
					{
						// Copying from index 1 keeps slot 0 free for @tradesysreturn; with four
						// inputs, slots 1 to 4 are filled.
						v_spInput.CopyTo(v_spParameter, 1);
					}
				  	//输出参数
				  	v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				  	// The ReturnValue direction makes this parameter receive the procedure's
				  	// RETURN code instead of sending a value.
				  	v_spParameter[0].Direction = ParameterDirection.ReturnValue;
				  	// v_htResult is passed by ref, so the accessor can replace or fill the
				  	// hashtable alongside the returned table.
				  	v_tSelect = CSqlServerDataQueryAcess.Instance().Run("FTSP_50137", v_spParameter, v_connection, v_transaction, ref v_htResult);
				}
				catch (Exception e)
				{
					// Only the message is kept; the exception object and its stack are not passed
					// on to the caller.
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			else
			{
				//输出参数
			    SqlParameter[] v_spParameter = new SqlParameter[5];
				if (v_spInput.Length > 0)
				{
					v_spInput.CopyTo(v_spParameter, 1);
				}
				v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spParameter[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_50137", v_spParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			CRunReturn v_crReturn = new CRunReturn(v_bIsSuccess, v_strMsg, v_tSelect, v_htResult);
			// SqlTransaction.Connection becomes null once a transaction has been committed or
			// rolled back, so this check avoids rolling back a transaction that is already
			// finished.
			if (!v_crReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_crReturn;			
		}
		/// <summary>
		/// Same connection, transaction and commit-on-success wrapper as the CPara_50137 overload,
		/// here for CPara_50138.
		/// </summary>
		public CRunReturn Run(CPara_50138 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_return;
			}
		}
		
		/// <summary>
		/// Calls FTSP_50138 with ProductID and ApproveStatus through the edit accessor, so the
		/// result's DataTable stays the empty default and any output comes back in the Hashtable.
		/// </summary>
		public CRunReturn Run(CPara_50138 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = false;			
			System.Data.DataTable v_tSelect = new System.Data.DataTable();
			Hashtable v_htResult = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strMsg = "";
			//输入参数
			System.Data.SqlClient.SqlParameter[] v_spInput = 
			{
				new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType)
				
			};
			// Direction and SqlDbType for both inputs come from ParaDescription entries keyed
			// under Input, so those entries must exist for both names.
			v_spInput[0].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			v_spInput[1].Direction = v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			v_spInput[0].Value = v_para.ProductID;
			v_spInput[1].Value = v_para.ApproveStatus;
			
			if(v_bIsQuery)
			{
				try
				{
					// Length 3 is the return slot plus two inputs, giving slot 0 @tradesysreturn,
					// slot 1 @ProductID and slot 2 @ApproveStatus.
					SqlParameter[] v_spParameter = new SqlParameter[3];
					if (v_spInput.Length > 0)
					{
						v_spInput.CopyTo(v_spParameter, 1);
					}
				  	//输出参数
				  	v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				  	v_spParameter[0].Direction = ParameterDirection.ReturnValue;
				  	v_tSelect = CSqlServerDataQueryAcess.Instance().Run("FTSP_50138", v_spParameter, v_connection, v_transaction, ref v_htResult);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			else
			{
				//输出参数
			    SqlParameter[] v_spParameter = new SqlParameter[3];
				if (v_spInput.Length > 0)
				{
					v_spInput.CopyTo(v_spParameter, 1);
				}
				v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spParameter[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					// On success the edit accessor's Hashtable replaces the empty default; on an
					// exception v_htResult stays empty and the result is marked failed.
					v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_50138", v_spParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			CRunReturn v_crReturn = new CRunReturn(v_bIsSuccess, v_strMsg, v_tSelect, v_htResult);
			if (!v_crReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_crReturn;			
		}
		/// <summary>
		/// Wrapper for CPara_50139 with the same lifetime and commit rule as the other one-argument
		/// overloads.
		/// </summary>
		public CRunReturn Run(CPara_50139 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_return;
			}
		}
		
		/// <summary>
		/// Calls FTSP_50139 through the query accessor with one input, PartsSpecIDList, followed by
		/// twelve further parameters whose directions come from ParaDescription.
		/// </summary>
		public CRunReturn Run(CPara_50139 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = true;			
			System.Data.DataTable v_tSelect = new System.Data.DataTable();
			Hashtable v_htResult = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strMsg = "";
			//输入参数
			System.Data.SqlClient.SqlParameter[] v_spInput = 
			{
				new SqlParameter("@PartsSpecIDList",v_para.ParaDescription["PartsSpecIDList",ParameterDirection.Input].DataType)
				
			};
			v_spInput[0].Direction = v_para.ParaDescription["PartsSpecIDList",ParameterDirection.Input].IoType;
			v_spInput[0].Value = v_para.PartsSpecIDList;
			
			// These twelve entries are looked up in ParaDescription under the ReturnValue key.
			// Their actual Direction is then set from each entry's IoType, and no Value is
			// assigned to any of them.
			System.Data.SqlClient.SqlParameter[] v_OutputPara =
				{
					new SqlParameter("@PartsType",v_para.ParaDescription["PartsType",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@ProductSpecID",v_para.ParaDescription["ProductSpecID",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@IsProduce",v_para.ParaDescription["IsProduce",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@SelfGuid",v_para.ParaDescription["SelfGuid",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@ParentGuid",v_para.ParaDescription["ParentGuid",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@LevelNum",v_para.ParaDescription["LevelNum",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@ProductRatio",v_para.ParaDescription["ProductRatio",ParameterDirection.ReturnValue].DataType),
														
					new SqlParameter("@PartsRatio",v_para.ParaDescription["PartsRatio",ParameterDirection.ReturnValue].DataType)
														
				};
				// Directions are assigned by index, so this order must match the initializer, from
				// 0 PartsType through 11 PartsRatio.
				v_OutputPara[0].Direction = v_para.ParaDescription["PartsType",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[1].Direction = v_para.ParaDescription["ProductID",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[2].Direction = v_para.ParaDescription["ProductSpecID",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[3].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[4].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[5].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[6].Direction = v_para.ParaDescription["IsProduce",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[7].Direction = v_para.ParaDescription["SelfGuid",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[8].Direction = v_para.ParaDescription["ParentGuid",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[9].Direction = v_para.ParaDescription["LevelNum",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[10].Direction = v_para.ParaDescription["ProductRatio",ParameterDirection.ReturnValue].IoType;							
				v_OutputPara[11].Direction = v_para.ParaDescription["PartsRatio",ParameterDirection.ReturnValue].IoType;							
			if(v_bIsQuery)
			{
				try
				{
					// Length 14 is one return slot, one input and twelve outputs: slot 0
					// @tradesysreturn, slot 1 @PartsSpecIDList, slots 2 to 13 the outputs in
					// initializer order.
					SqlParameter[] v_spParameter = new SqlParameter[14];
					if (v_spInput.Length > 0)
					{
						v_spInput.CopyTo(v_spParameter, 1);
					}
					// The offset 1 + v_spInput.Length is 2 here, so the outputs start right after
					// the input; because it is computed, adding an input shifts them along,
					// provided the array length above grows too.
					v_OutputPara.CopyTo(v_spParameter, 1 + v_spInput.Length);
				  	//输出参数
				  	v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				  	v_spParameter[0].Direction = ParameterDirection.ReturnValue;
				  	// CopyTo copies references, so the SqlParameter objects in v_OutputPara are
				  	// the same ones passed to the accessor.
				  	v_tSelect = CSqlServerDataQueryAcess.Instance().Run("FTSP_50139", v_spParameter, v_connection, v_transaction, ref v_htResult);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			else
			{
				//输出参数
			    SqlParameter[] v_spParameter = new SqlParameter[14];
				if (v_spInput.Length > 0)
				{
					v_spInput.CopyTo(v_spParameter, 1);
				}
				v_OutputPara.CopyTo(v_spParameter, 1 + v_spInput.Length);
				v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spParameter[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_50139", v_spParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			CRunReturn v_crReturn = new CRunReturn(v_bIsSuccess, v_strMsg, v_tSelect, v_htResult);
			if (!v_crReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_crReturn;			
		}
		/// <summary>
		/// Wrapper for CPara_50141 with the same lifetime and commit rule as the other one-argument
		/// overloads.
		/// </summary>
		public CRunReturn Run(CPara_50141 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_return;
			}
		}
		
		/// <summary>
		/// Calls FTSP_50141, choosing the accessor from EditMode: 0 runs the query accessor and
		/// returns rows, and any other value, for example 2, runs the edit accessor and leaves the
		/// DataTable empty.
		/// </summary>
		public CRunReturn Run(CPara_50141 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = false;
			// Only the exact value 0 selects the query path; every other value, including negative
			// ones, selects the edit path.
			if (v_para.EditMode == 0)
			{
			   v_bIsQuery = true;
			}			
			System.Data.DataTable v_tSelect = new System.Data.DataTable();
			Hashtable v_htResult = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strMsg = "";
			//输入参数
			System.Data.SqlClient.SqlParameter[] v_spInput = 
			{
				new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile1",v_para.ParaDescription["ArtFile1",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile2",v_para.ParaDescription["ArtFile2",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile3",v_para.ParaDescription["ArtFile3",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile4",v_para.ParaDescription["ArtFile4",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile5",v_para.ParaDescription["ArtFile5",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile6",v_para.ParaDescription["ArtFile6",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile7",v_para.ParaDescription["ArtFile7",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile8",v_para.ParaDescription["ArtFile8",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile9",v_para.ParaDescription["ArtFile9",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ArtFile10",v_para.ParaDescription["ArtFile10",ParameterDirection.Input].DataType)
				
			};
			// Every direction comes from an Input-keyed ParaDescription entry, so all twelve
			// names, EditMode, ID and ArtFile1 to ArtFile10, must be registered for CPara_50141.
			v_spInput[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_spInput[1].Direction = v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_spInput[2].Direction = v_para.ParaDescription["ArtFile1",ParameterDirection.Input].IoType;
			v_spInput[3].Direction = v_para.ParaDescription["ArtFile2",ParameterDirection.Input].IoType;
			v_spInput[4].Direction = v_para.ParaDescription["ArtFile3",ParameterDirection.Input].IoType;
			v_spInput[5].Direction = v_para.ParaDescription["ArtFile4",ParameterDirection.Input].IoType;
			v_spInput[6].Direction = v_para.ParaDescription["ArtFile5",ParameterDirection.Input].IoType;
			v_spInput[7].Direction = v_para.ParaDescription["ArtFile6",ParameterDirection.Input].IoType;
			v_spInput[8].Direction = v_para.ParaDescription["ArtFile7",ParameterDirection.Input].IoType;
			v_spInput[9].Direction = v_para.ParaDescription["ArtFile8",ParameterDirection.Input].IoType;
			v_spInput[10].Direction = v_para.ParaDescription["ArtFile9",ParameterDirection.Input].IoType;
			v_spInput[11].Direction = v_para.ParaDescription["ArtFile10",ParameterDirection.Input].IoType;
			// EditMode both picks the accessor above and is sent to the procedure as @EditMode, so
			// the two always see the same value.
			v_spInput[0].Value = v_para.EditMode;
			v_spInput[1].Value = v_para.ID;
			v_spInput[2].Value = v_para.ArtFile1;
			v_spInput[3].Value = v_para.ArtFile2;
			v_spInput[4].Value = v_para.ArtFile3;
			v_spInput[5].Value = v_para.ArtFile4;
			v_spInput[6].Value = v_para.ArtFile5;
			v_spInput[7].Value = v_para.ArtFile6;
			v_spInput[8].Value = v_para.ArtFile7;
			v_spInput[9].Value = v_para.ArtFile8;
			v_spInput[10].Value = v_para.ArtFile9;
			v_spInput[11].Value = v_para.ArtFile10;
			
			if(v_bIsQuery)
			{
				try
				{
					// Length 13 is one return slot plus twelve inputs; slot 1 is @EditMode and
					// slots 3 to 12 hold ArtFile1 to ArtFile10.
					SqlParameter[] v_spParameter = new SqlParameter[13];
					if (v_spInput.Length > 0)
					{
						v_spInput.CopyTo(v_spParameter, 1);
					}
				  	//输出参数
				  	v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				  	v_spParameter[0].Direction = ParameterDirection.ReturnValue;
				  	v_tSelect = CSqlServerDataQueryAcess.Instance().Run("FTSP_50141", v_spParameter, v_connection, v_transaction, ref v_htResult);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			else
			{
				//输出参数
			    SqlParameter[] v_spParameter = new SqlParameter[13];
				if (v_spInput.Length > 0)
				{
					v_spInput.CopyTo(v_spParameter, 1);
				}
				v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spParameter[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					// The edit path runs inside the caller's transaction; on failure the rollback
					// below undoes it, and on success the commit is left to whoever owns the
					// transaction.
					v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_50141", v_spParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			CRunReturn v_crReturn = new CRunReturn(v_bIsSuccess, v_strMsg, v_tSelect, v_htResult);
			if (!v_crReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_crReturn;			
		}
		/// <summary>
		/// Wrapper for CPara_50143 with the same lifetime and commit rule as the other one-argument
		/// overloads.
		/// </summary>
		public CRunReturn Run(CPara_50143 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_return;
			}
		}
		
		/// <summary>
		/// Calls FTSP_50143 with the same EditMode switch as FTSP_50141: 0 runs the query accessor,
		/// and any other value runs the edit accessor.
		/// </summary>
		public CRunReturn Run(CPara_50143 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool v_bIsQuery = false;
			if (v_para.EditMode == 0)
			{
			   v_bIsQuery = true;
			}			
			System.Data.DataTable v_tSelect = new System.Data.DataTable();
			Hashtable v_htResult = new Hashtable();
			bool v_bIsSuccess = true;
			string v_strMsg = "";
			//输入参数
			System.Data.SqlClient.SqlParameter[] v_spInput = 
			{
				new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType)
				,
				new SqlParameter("@TypeID",v_para.ParaDescription["TypeID",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@GoodsFieldName",v_para.ParaDescription["GoodsFieldName",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@GoodsFieldCaption",v_para.ParaDescription["GoodsFieldCaption",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@FilterName",v_para.ParaDescription["FilterName",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@FilterType",v_para.ParaDescription["FilterType",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@FilterContent",v_para.ParaDescription["FilterContent",ParameterDirection.Input].DataType)
				,
				new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType)
				
			};
			v_spInput[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			// Unlike the other inputs, ID is looked up under the InputOutput key, so
			// ParaDescription must hold ID registered with that direction, or the lookup here and
			// in the constructor above uses a different entry.
			v_spInput[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			v_spInput[2].Direction = v_para.ParaDescription["TypeID",ParameterDirection.Input].IoType;
			v_spInput[3].Direction = v_para.ParaDescription["GoodsFieldName",ParameterDirection.Input].IoType;
			v_spInput[4].Direction = v_para.ParaDescription["GoodsFieldCaption",ParameterDirection.Input].IoType;
			v_spInput[5].Direction = v_para.ParaDescription["FilterName",ParameterDirection.Input].IoType;
			v_spInput[6].Direction = v_para.ParaDescription["FilterType",ParameterDirection.Input].IoType;
			v_spInput[7].Direction = v_para.ParaDescription["FilterContent",ParameterDirection.Input].IoType;
			v_spInput[8].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_spInput[0].Value = v_para.EditMode;
			// v_spInput[1] is the same object that CopyTo later places in slot 2 of v_spParameter,
			// so any value the accessor writes to @ID is visible through this reference.
			v_spInput[1].Value = v_para.ID;
			v_spInput[2].Value = v_para.TypeID;
			v_spInput[3].Value = v_para.GoodsFieldName;
			v_spInput[4].Value = v_para.GoodsFieldCaption;
			v_spInput[5].Value = v_para.FilterName;
			v_spInput[6].Value = v_para.FilterType;
			v_spInput[7].Value = v_para.FilterContent;
			v_spInput[8].Value = v_para.SortID;
			
			if(v_bIsQuery)
			{
				try
				{
					// Length 10 is the return slot plus nine inputs: slot 1 @EditMode, slot 2 @ID
					// and slots 3 to 9 TypeID through SortID.
					SqlParameter[] v_spParameter = new SqlParameter[10];
					if (v_spInput.Length > 0)
					{
						v_spInput.CopyTo(v_spParameter, 1);
					}
				  	//输出参数
				  	v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				  	v_spParameter[0].Direction = ParameterDirection.ReturnValue;
				  	v_tSelect = CSqlServerDataQueryAcess.Instance().Run("FTSP_50143", v_spParameter, v_connection, v_transaction, ref v_htResult);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			else
			{
				//输出参数
			    SqlParameter[] v_spParameter = new SqlParameter[10];
				if (v_spInput.Length > 0)
				{
					v_spInput.CopyTo(v_spParameter, 1);
				}
				v_spParameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_spParameter[0].Direction = ParameterDirection.ReturnValue;
			
				try
				{
					// The Hashtable returned here becomes the result's output map; on an exception
					// it stays the empty default.
					v_htResult = CSqlServerDataEditAcess.Instance().Run("FTSP_50143", v_spParameter, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					v_bIsSuccess = false;
					v_strMsg = e.Message;
				}
			}
			CRunReturn v_crReturn = new CRunReturn(v_bIsSuccess, v_strMsg, v_tSelect, v_htResult);
			// The same finished-transaction check as the other overloads, so a failure rolls back
			// the caller's transaction only while it is still active.
			if (!v_crReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_crReturn;			
		}
		/// <summary>
		/// Wrapper for CPara_50144: opens a connection, starts a transaction, passes both to the
		/// three-argument overload for CPara_50144, and commits only when the returned result
		/// reports success.
		/// </summary>
		public CRunReturn Run(CPara_50144 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which cannot start a
				// transaction on a closed connection.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_return = Run(v_para, v_connection, v_transaction);
				if (v_return.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_return;
			}
		}
	}
	
}
