/*
 * Wraps several stored procedures (FTSP_30001, FTSP_30004, FTSP_30012, FTSP_30013 and a 30005
 * call) so that each takes a typed parameter object. Each one is paired: the one-argument Run
 * opens its own connection and transaction and commits on success, while the three-argument Run
 * builds the SqlParameter array, runs the procedure on the connection and transaction it is given,
 * and rolls back on failure. The SQL type and direction of every parameter come from the parameter
 * object's ParaDescription, looked up by name and expected direction. An EditMode of 0 sends the
 * call through the query accessor, which returns a DataTable; any other mode goes through the edit
 * accessor, which returns only output codes. Errors are caught and returned inside a CRunReturn
 * rather than thrown.
 */
using System;
using System.Collections.Generic;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Fax
{
	/// <summary>
	/// 此类是由架构根据数据库中的Stored Procedure的定义生成，禁止修改。
	/// </summary>
	public partial class CFax
	{

		#region Public Methods

		/// <summary>
		/// Runs FTSP_30001 in a transaction of its own, for callers that do not need to group it
		/// with other calls.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30001 v_para)
		{
			// The connection string is read from the current CEnvironment instance on every call,
			// and the using block closes the connection when the method returns.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				// The transaction is started before delegating, so the three-argument overload
				// always receives a live transaction from this path.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				// On failure the inner overload has already rolled back, so only the success case
				// is handled here.
				CRunReturn v_ret = Run(v_para, v_connection, v_transaction);
				// Commit happens only when IsSuccess is true; the inner overload never commits by
				// itself.
				if (v_ret.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				
				// The CRunReturn is handed back whether or not the work was committed, so callers
				// must check IsSuccess.
				return v_ret;
			}
		}
		
		/// <summary>
		/// Builds the 32 FTSP_30001 parameters from v_para and runs them on the given connection
		/// and transaction. It never commits, so a caller can chain several calls in one
		/// transaction and commit once at the end.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30001 v_para,
		                                          SqlConnection v_connection,
		                                          SqlTransaction v_transaction
		                                         )
		{
			// Picks the accessor: true means the query path that also returns rows, false means
			// the edit path that returns output codes only.
			bool v_enableClientCache = false;
			// Starts empty and is replaced only on the query path, so an edit call returns an
			// empty DataTable.
			System.Data.DataTable v_outputDataset = new System.Data.DataTable();
			// Collects output parameter values from the accessor; on the query path it is filled
			// through a ref argument.
			System.Collections.Hashtable v_outputCode = new System.Collections.Hashtable();
			// Set to false only inside the catch blocks, so any exception from the accessor marks
			// the whole call as failed.
			bool v_isSucceed = true;
			string v_message = "";
			
			// Holds the procedure's own parameters in declaration order; slot 0 for the return
			// value is added later when they are shifted into a larger array.
			SqlParameter[] SP_Params = new SqlParameter[32];

			// EditMode 0 selects the query path; modes such as 1 or 2 go to the edit path.
			if (v_para.EditMode == 0)
				v_enableClientCache = true;
			

			// Each parameter takes its SqlDbType and its actual direction from ParaDescription,
			// keyed by name and by the direction it is expected to have, so the description must
			// contain every name used here.
			SP_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[0].Value = v_para.EditMode;

			// Id is looked up with InputOutput, so the procedure can hand a value back through it,
			// unlike the other FTSP_30001 fields, which are all input.
			SP_Params[1] = new SqlParameter("@Id", v_para.ParaDescription["Id", System.Data.ParameterDirection.InputOutput].DataType);
			SP_Params[1].Direction = v_para.ParaDescription["Id", System.Data.ParameterDirection.InputOutput].IoType ;
			SP_Params[1].Value = v_para.Id;

			SP_Params[2] = new SqlParameter("@OrgID", v_para.ParaDescription["OrgID", System.Data.ParameterDirection.Input].DataType);
			SP_Params[2].Direction = v_para.ParaDescription["OrgID", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[2].Value = v_para.OrgID;

			SP_Params[3] = new SqlParameter("@OldID", v_para.ParaDescription["OldID", System.Data.ParameterDirection.Input].DataType);
			SP_Params[3].Direction = v_para.ParaDescription["OldID", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[3].Value = v_para.OldID;

			SP_Params[4] = new SqlParameter("@LineID", v_para.ParaDescription["LineID", System.Data.ParameterDirection.Input].DataType);
			SP_Params[4].Direction = v_para.ParaDescription["LineID", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[4].Value = v_para.LineID;

			SP_Params[5] = new SqlParameter("@FaxSize", v_para.ParaDescription["FaxSize", System.Data.ParameterDirection.Input].DataType);
			SP_Params[5].Direction = v_para.ParaDescription["FaxSize", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[5].Value = v_para.FaxSize;

			SP_Params[6] = new SqlParameter("@LinkId", v_para.ParaDescription["LinkId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[6].Direction = v_para.ParaDescription["LinkId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[6].Value = v_para.LinkId;

			SP_Params[7] = new SqlParameter("@PageNum", v_para.ParaDescription["PageNum", System.Data.ParameterDirection.Input].DataType);
			SP_Params[7].Direction = v_para.ParaDescription["PageNum", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[7].Value = v_para.PageNum;

			SP_Params[8] = new SqlParameter("@StartPage", v_para.ParaDescription["StartPage", System.Data.ParameterDirection.Input].DataType);
			SP_Params[8].Direction = v_para.ParaDescription["StartPage", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[8].Value = v_para.StartPage;

			SP_Params[9] = new SqlParameter("@UserTime", v_para.ParaDescription["UserTime", System.Data.ParameterDirection.Input].DataType);
			SP_Params[9].Direction = v_para.ParaDescription["UserTime", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[9].Value = v_para.UserTime;

			SP_Params[10] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo", System.Data.ParameterDirection.Input].DataType);
			SP_Params[10].Direction = v_para.ParaDescription["TelNo", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[10].Value = v_para.TelNo;

			SP_Params[11] = new SqlParameter("@Name", v_para.ParaDescription["Name", System.Data.ParameterDirection.Input].DataType);
			SP_Params[11].Direction = v_para.ParaDescription["Name", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[11].Value = v_para.Name;

			SP_Params[12] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].DataType);
			SP_Params[12].Direction = v_para.ParaDescription["Subject", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[12].Value = v_para.Subject;

			SP_Params[13] = new SqlParameter("@FaxKind", v_para.ParaDescription["FaxKind", System.Data.ParameterDirection.Input].DataType);
			SP_Params[13].Direction = v_para.ParaDescription["FaxKind", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[13].Value = v_para.FaxKind;

			SP_Params[14] = new SqlParameter("@FromSrc", v_para.ParaDescription["FromSrc", System.Data.ParameterDirection.Input].DataType);
			SP_Params[14].Direction = v_para.ParaDescription["FromSrc", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[14].Value = v_para.FromSrc;

			SP_Params[15] = new SqlParameter("@CreateDate", v_para.ParaDescription["CreateDate", System.Data.ParameterDirection.Input].DataType);
			SP_Params[15].Direction = v_para.ParaDescription["CreateDate", System.Data.ParameterDirection.Input].IoType ;
			// A blank date, or any string containing "1900-01-01", is sent as DBNull instead of
			// text. CreateDate must not be null, because Trim is called on it before any try
			// block.
			if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
				SP_Params[15].Value = System.DBNull.Value;
			else
				SP_Params[15].Value = v_para.CreateDate;

			SP_Params[16] = new SqlParameter("@ParentId", v_para.ParaDescription["ParentId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[16].Direction = v_para.ParaDescription["ParentId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[16].Value = v_para.ParentId;

			SP_Params[17] = new SqlParameter("@CustBoxId", v_para.ParaDescription["CustBoxId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[17].Direction = v_para.ParaDescription["CustBoxId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[17].Value = v_para.CustBoxId;

			SP_Params[18] = new SqlParameter("@Rotate", v_para.ParaDescription["Rotate", System.Data.ParameterDirection.Input].DataType);
			SP_Params[18].Direction = v_para.ParaDescription["Rotate", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[18].Value = v_para.Rotate;

			SP_Params[19] = new SqlParameter("@FaxColor", v_para.ParaDescription["FaxColor", System.Data.ParameterDirection.Input].DataType);
			SP_Params[19].Direction = v_para.ParaDescription["FaxColor", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[19].Value = v_para.FaxColor;

			SP_Params[20] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].DataType);
			SP_Params[20].Direction = v_para.ParaDescription["IsRead", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[20].Value = v_para.IsRead;

			SP_Params[21] = new SqlParameter("@InOut", v_para.ParaDescription["InOut", System.Data.ParameterDirection.Input].DataType);
			SP_Params[21].Direction = v_para.ParaDescription["InOut", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[21].Value = v_para.InOut;

			SP_Params[22] = new SqlParameter("@IsReplay", v_para.ParaDescription["IsReplay", System.Data.ParameterDirection.Input].DataType);
			SP_Params[22].Direction = v_para.ParaDescription["IsReplay", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[22].Value = v_para.IsReplay;

			SP_Params[23] = new SqlParameter("@IsPut", v_para.ParaDescription["IsPut", System.Data.ParameterDirection.Input].DataType);
			SP_Params[23].Direction = v_para.ParaDescription["IsPut", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[23].Value = v_para.IsPut;

			SP_Params[24] = new SqlParameter("@IsTransfer", v_para.ParaDescription["IsTransfer", System.Data.ParameterDirection.Input].DataType);
			SP_Params[24].Direction = v_para.ParaDescription["IsTransfer", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[24].Value = v_para.IsTransfer;

			SP_Params[25] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].DataType);
			SP_Params[25].Direction = v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[25].Value = v_para.ApproveStatus;

			SP_Params[26] = new SqlParameter("@GroupId", v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[26].Direction = v_para.ParaDescription["GroupId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[26].Value = v_para.GroupId;

			SP_Params[27] = new SqlParameter("@HasContent", v_para.ParaDescription["HasContent", System.Data.ParameterDirection.Input].DataType);
			SP_Params[27].Direction = v_para.ParaDescription["HasContent", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[27].Value = v_para.HasContent;

			SP_Params[28] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[28].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[28].Value = v_para.OpCode;

			SP_Params[29] = new SqlParameter("@Summary", v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].DataType);
			SP_Params[29].Direction = v_para.ParaDescription["Summary", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[29].Value = v_para.Summary;

			SP_Params[30] = new SqlParameter("@PutTime", v_para.ParaDescription["PutTime", System.Data.ParameterDirection.Input].DataType);
			SP_Params[30].Direction = v_para.ParaDescription["PutTime", System.Data.ParameterDirection.Input].IoType ;
			// PutTime follows the same rule as CreateDate: empty or containing "1900-01-01"
			// becomes DBNull, otherwise the string is passed through unchanged.
			if (v_para.PutTime.Trim() == "" || v_para.PutTime.Trim().IndexOf("1900-01-01") != -1)
				SP_Params[30].Value = System.DBNull.Value;
			else
				SP_Params[30].Value = v_para.PutTime;

			SP_Params[31] = new SqlParameter("@DelTime", v_para.ParaDescription["DelTime", System.Data.ParameterDirection.Input].DataType);
			SP_Params[31].Direction = v_para.ParaDescription["DelTime", System.Data.ParameterDirection.Input].IoType ;
			// DelTime uses the same blank-or-"1900-01-01" test, and a null string would throw
			// here, outside the try.
			if (v_para.DelTime.Trim() == "" || v_para.DelTime.Trim().IndexOf("1900-01-01") != -1)
				SP_Params[31].Value = System.DBNull.Value;
			else
				SP_Params[31].Value = v_para.DelTime;




			// Query path, taken when EditMode was 0. The whole array build sits inside the try, so
			// an error there is also reported through CRunReturn.
			if (v_enableClientCache == true)
			{
				try
				{
					//add return value declare
					SqlParameter[] To_SP_Params = new SqlParameter[33];
					// CopyTo with offset 1 moves the 32 parameters into slots 1 to 32 of the
					// 33-slot array, leaving slot 0 free.
					if ( SP_Params.Length > 0)
					{
						SP_Params.CopyTo(To_SP_Params, 1);
					}
					// Slot 0 receives the procedure's integer return value; it has no value of its
					// own and is filled by SQL Server after execution.
					To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       				To_SP_Params[0].Direction = ParameterDirection.ReturnValue;
	
					// Runs FTSP_30001 on the caller's connection and transaction, returning the
					// result rows and filling v_outputCode through the ref argument.
					v_outputDataset  = CSqlServerDataQueryAcess.Instance().Run("FTSP_30001", To_SP_Params, v_connection, v_transaction, ref v_outputCode);
				}
				catch (Exception v_ex)
				{
					// Only the exception message is kept, not the exception itself, so the stack
					// trace is lost to callers.
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}
			else
			{
				//add return value declare
				SqlParameter[] To_SP_Params = new SqlParameter[33];
				// Same shift as the query path: the 32 parameters go to slots 1 to 32, and here
				// the array is built outside the try.
				if ( SP_Params.Length > 0)
				{
					SP_Params.CopyTo(To_SP_Params, 1);
				}
				// The return-value slot is declared the same way on both paths, so callers see the
				// same layout whichever accessor runs.
				To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       			To_SP_Params[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// The edit accessor returns only the output-code table, so v_outputDataset
					// keeps the empty table created at the start.
					v_outputCode = CSqlServerDataEditAcess.Instance().Run("FTSP_30001", To_SP_Params, v_connection, v_transaction);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}


			// Packs success flag, message, rows and output codes into one result; IsSuccess here
			// mirrors v_isSucceed.
			CRunReturn v_crr = new CRunReturn(v_isSucceed, v_message, v_outputDataset, v_outputCode);
			// A null transaction is accepted: on failure nothing is rolled back and the result is
			// simply returned.
			if ((v_crr.IsSuccess == false) &&(v_transaction != null))
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so this check avoids calling Rollback on a finished transaction.
				if (v_transaction.Connection != null)
					v_transaction.Rollback();
			}

			// A failed call still returns normally; the exception text is in the result's message.
			return v_crr;
		}
		
		/// <summary>
		/// Same open, begin, delegate and commit-on-success sequence as the FTSP_30001 wrapper,
		/// applied to FTSP_30004.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30004 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				CRunReturn v_ret = Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				
				return v_ret;
			}
		}
		
		/// <summary>
		/// Builds the six FTSP_30004 parameters and runs them on the caller's transaction. It has
		/// no EditMode field, so v_enableClientCache keeps its initial value.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30004 v_para,
		                                          SqlConnection v_connection,
		                                          SqlTransaction v_transaction
		                                         )
		{
			bool v_enableClientCache = false;
			System.Data.DataTable v_outputDataset = new System.Data.DataTable();
			System.Collections.Hashtable v_outputCode = new System.Collections.Hashtable();
			bool v_isSucceed = true;
			string v_message = "";
			
			// Six procedure parameters, which become slots 1 to 6 of the seven-slot array after
			// the return-value slot is added.
			SqlParameter[] SP_Params = new SqlParameter[6];

			SP_Params[0] = new SqlParameter("@FaxId", v_para.ParaDescription["FaxId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[0].Direction = v_para.ParaDescription["FaxId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[0].Value = v_para.FaxId;

			SP_Params[1] = new SqlParameter("@DesOpCode", v_para.ParaDescription["DesOpCode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[1].Direction = v_para.ParaDescription["DesOpCode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[1].Value = v_para.DesOpCode;

			SP_Params[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[2].Value = v_para.OpCode;

			SP_Params[3] = new SqlParameter("@destGUID", v_para.ParaDescription["destGUID", System.Data.ParameterDirection.Input].DataType);
			SP_Params[3].Direction = v_para.ParaDescription["destGUID", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[3].Value = v_para.destGUID;

			SP_Params[4] = new SqlParameter("@FromSrc", v_para.ParaDescription["FromSrc", System.Data.ParameterDirection.Input].DataType);
			SP_Params[4].Direction = v_para.ParaDescription["FromSrc", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[4].Value = v_para.FromSrc;

			// NewID is the only InputOutput parameter in this set, so the procedure can return a
			// value through it.
			SP_Params[5] = new SqlParameter("@NewID", v_para.ParaDescription["NewID", System.Data.ParameterDirection.InputOutput].DataType);
			SP_Params[5].Direction = v_para.ParaDescription["NewID", System.Data.ParameterDirection.InputOutput].IoType ;
			SP_Params[5].Value = v_para.NewID;




			// Chooses between the query and edit accessors exactly as in the FTSP_30001 method,
			// using the same slot-0 return value layout.
			if (v_enableClientCache == true)
			{
				try
				{
					//add return value declare
					SqlParameter[] To_SP_Params = new SqlParameter[7];
					if ( SP_Params.Length > 0)
					{
						SP_Params.CopyTo(To_SP_Params, 1);
					}
					To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       				To_SP_Params[0].Direction = ParameterDirection.ReturnValue;
	
					v_outputDataset  = CSqlServerDataQueryAcess.Instance().Run("FTSP_30004", To_SP_Params, v_connection, v_transaction, ref v_outputCode);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}
			else
			{
				//add return value declare
				SqlParameter[] To_SP_Params = new SqlParameter[7];
				if ( SP_Params.Length > 0)
				{
					SP_Params.CopyTo(To_SP_Params, 1);
				}
				To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       			To_SP_Params[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Runs FTSP_30004 through the edit accessor and keeps only the returned output
					// codes.
					v_outputCode = CSqlServerDataEditAcess.Instance().Run("FTSP_30004", To_SP_Params, v_connection, v_transaction);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}


			// Failure handling matches the other overloads: roll back only when a transaction
			// exists and is still attached to a connection.
			CRunReturn v_crr = new CRunReturn(v_isSucceed, v_message, v_outputDataset, v_outputCode);
			if ((v_crr.IsSuccess == false) &&(v_transaction != null))
			{
				if (v_transaction.Connection != null)
					v_transaction.Rollback();
			}

			return v_crr;
		}
		
		/// <summary>
		/// Self-contained transactional wrapper for FTSP_30012, committing only when the inner call
		/// reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30012 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				CRunReturn v_ret = Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				
				return v_ret;
			}
		}
		
		/// <summary>
		/// Builds four FTSP_30012 parameters; EditMode again decides between the query and edit
		/// accessors.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30012 v_para,
		                                          SqlConnection v_connection,
		                                          SqlTransaction v_transaction
		                                         )
		{
			bool v_enableClientCache = false;
			System.Data.DataTable v_outputDataset = new System.Data.DataTable();
			System.Collections.Hashtable v_outputCode = new System.Collections.Hashtable();
			bool v_isSucceed = true;
			string v_message = "";
			
			// Four parameters grow to five slots once @tradesysreturn is placed at index 0.
			SqlParameter[] SP_Params = new SqlParameter[4];

			// With EditMode 0 the rows produced by FTSP_30012 come back in the CRunReturn
			// DataTable; other modes return output codes only.
			if (v_para.EditMode == 0)
				v_enableClientCache = true;
			

			SP_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[0].Value = v_para.EditMode;

			// MId is looked up as InputOutput, so an identifier can be returned by the procedure
			// through this parameter.
			SP_Params[1] = new SqlParameter("@MId", v_para.ParaDescription["MId", System.Data.ParameterDirection.InputOutput].DataType);
			SP_Params[1].Direction = v_para.ParaDescription["MId", System.Data.ParameterDirection.InputOutput].IoType ;
			SP_Params[1].Value = v_para.MId;

			SP_Params[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[2].Value = v_para.OpCode;

			SP_Params[3] = new SqlParameter("@Modals", v_para.ParaDescription["Modals", System.Data.ParameterDirection.Input].DataType);
			SP_Params[3].Direction = v_para.ParaDescription["Modals", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[3].Value = v_para.Modals;




			// Same two paths as above; only the procedure name and the array size of five differ.
			if (v_enableClientCache == true)
			{
				try
				{
					//add return value declare
					SqlParameter[] To_SP_Params = new SqlParameter[5];
					if ( SP_Params.Length > 0)
					{
						SP_Params.CopyTo(To_SP_Params, 1);
					}
					To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       				To_SP_Params[0].Direction = ParameterDirection.ReturnValue;
	
					// The query accessor receives the caller's transaction, so any rows read take
					// part in the same transaction as the caller's other work.
					v_outputDataset  = CSqlServerDataQueryAcess.Instance().Run("FTSP_30012", To_SP_Params, v_connection, v_transaction, ref v_outputCode);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}
			else
			{
				//add return value declare
				SqlParameter[] To_SP_Params = new SqlParameter[5];
				if ( SP_Params.Length > 0)
				{
					SP_Params.CopyTo(To_SP_Params, 1);
				}
				To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       			To_SP_Params[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// On the edit path v_outputCode is replaced by the accessor's return value
					// instead of being filled through a ref argument.
					v_outputCode = CSqlServerDataEditAcess.Instance().Run("FTSP_30012", To_SP_Params, v_connection, v_transaction);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}


			// A failure message from either path ends up here, and the rollback below runs before
			// the result is returned.
			CRunReturn v_crr = new CRunReturn(v_isSucceed, v_message, v_outputDataset, v_outputCode);
			if ((v_crr.IsSuccess == false) &&(v_transaction != null))
			{
				if (v_transaction.Connection != null)
					v_transaction.Rollback();
			}

			return v_crr;
		}
		
		/// <summary>
		/// Self-contained transactional wrapper for FTSP_30013, with the same commit-on-success
		/// rule.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30013 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				
				CRunReturn v_ret = Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				
				return v_ret;
			}
		}
		
		/// <summary>
		/// Builds four FTSP_30013 parameters and runs them on the caller's transaction, choosing
		/// the accessor from EditMode.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30013 v_para,
		                                          SqlConnection v_connection,
		                                          SqlTransaction v_transaction
		                                         )
		{
			bool v_enableClientCache = false;
			System.Data.DataTable v_outputDataset = new System.Data.DataTable();
			System.Collections.Hashtable v_outputCode = new System.Collections.Hashtable();
			bool v_isSucceed = true;
			string v_message = "";
			
			SqlParameter[] SP_Params = new SqlParameter[4];

			if (v_para.EditMode == 0)
				v_enableClientCache = true;
			

			SP_Params[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[0].Value = v_para.EditMode;

			// SignId is the InputOutput parameter of this procedure; StampId and OpCode are input
			// only.
			SP_Params[1] = new SqlParameter("@SignId", v_para.ParaDescription["SignId", System.Data.ParameterDirection.InputOutput].DataType);
			SP_Params[1].Direction = v_para.ParaDescription["SignId", System.Data.ParameterDirection.InputOutput].IoType ;
			SP_Params[1].Value = v_para.SignId;

			SP_Params[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			SP_Params[2].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[2].Value = v_para.OpCode;

			SP_Params[3] = new SqlParameter("@StampId", v_para.ParaDescription["StampId", System.Data.ParameterDirection.Input].DataType);
			SP_Params[3].Direction = v_para.ParaDescription["StampId", System.Data.ParameterDirection.Input].IoType ;
			SP_Params[3].Value = v_para.StampId;




			if (v_enableClientCache == true)
			{
				try
				{
					//add return value declare
					SqlParameter[] To_SP_Params = new SqlParameter[5];
					if ( SP_Params.Length > 0)
					{
						SP_Params.CopyTo(To_SP_Params, 1);
					}
					To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       				To_SP_Params[0].Direction = ParameterDirection.ReturnValue;
	
					// Query path for FTSP_30013: result rows plus output codes, on the caller's
					// connection and transaction.
					v_outputDataset  = CSqlServerDataQueryAcess.Instance().Run("FTSP_30013", To_SP_Params, v_connection, v_transaction, ref v_outputCode);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}
			else
			{
				//add return value declare
				SqlParameter[] To_SP_Params = new SqlParameter[5];
				if ( SP_Params.Length > 0)
				{
					SP_Params.CopyTo(To_SP_Params, 1);
				}
				To_SP_Params[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
       			To_SP_Params[0].Direction = ParameterDirection.ReturnValue;

				try
				{
					// Edit path for FTSP_30013: only output codes come back, and errors are caught
					// just below.
					v_outputCode = CSqlServerDataEditAcess.Instance().Run("FTSP_30013", To_SP_Params, v_connection, v_transaction);
				}
				catch (Exception v_ex)
				{
					v_isSucceed = false;
					v_message = v_ex.Message;
				}
			}


			// Failure triggers a rollback of the caller's transaction, so any earlier work in that
			// transaction is undone too.
			CRunReturn v_crr = new CRunReturn(v_isSucceed, v_message, v_outputDataset, v_outputCode);
			if ((v_crr.IsSuccess == false) &&(v_transaction != null))
			{
				if (v_transaction.Connection != null)
					v_transaction.Rollback();
			}

			return v_crr;
		}
		
		/// <summary>
		/// Transactional wrapper for the 30005 parameter type; it follows the same steps as the
		/// other one-argument overloads.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_30005 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Delegates to the three-argument overload for CPara_30005, which must not commit
				// by itself, because commit is done here.
				CRunReturn v_ret = Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess == true)
				{
					// Reached only when IsSuccess is true; a failed result leaves the commit to be
					// skipped and the connection closed by the using block.
					v_transaction.Commit();
				}

				return v_ret;
			}
		}
		#endregion
	}
}
