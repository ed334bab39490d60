/*
 * Wraps one stored procedure per parameter class behind overloads of Run. The overload that takes
 * a connection and transaction turns each field of the parameter object into a SqlParameter,
 * taking its type and direction from the object's ParaDescription table. It puts a return-value
 * parameter in front and calls the procedure through one of two routes: the query access, which
 * yields a DataTable, or the edit access, which yields a Hashtable of outputs. A caught exception
 * becomes a failed CRunReturn carrying its message, and a failure rolls back the caller's
 * transaction while that transaction is still live. The single-argument overloads open a
 * connection from CEnvironment's current connection string, begin a transaction, call the
 * transactional overload and commit only when it reports success.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

using DataComponent.SqlServer;

namespace PelteVio.Soon
{
	public partial class CSoon
	{
		/// <summary>
		/// 服务逻辑处理程序,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40012 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Set from EditMode below; true routes the call to the query access, false to the edit
			// access.
			bool bQuery = false;

			// Starts as an empty table so the returned result never holds a null table, even on
			// the edit path or after a caught exception; only a successful query call replaces it.
			DataTable dtResult = new DataTable();
			// Output values: replaced by the edit access result, or passed by reference to the
			// query access so it can fill them.
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			// Stays true unless a guarded data access call throws. This flag decides the rollback
			// below and the commit in the single-argument overloads.
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[13];
			// EditMode 0 selects the query access, so FTSP_40012 runs with rows returned in
			// dtResult; 1 or any other non-zero value goes through the edit access, and only
			// outputs come back.
			if (v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			// Each parameter takes its SqlDbType and direction from ParaDescription, keyed by
			// field name and direction together, so the key here must match that table's entry in
			// both parts.
			myParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.EditMode;
			// ID is looked up under InputOutput, unlike the other fields, so it gets whatever
			// direction that entry carries rather than a plain input.
			myParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			myParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			myParameters[1].Value = v_para.ID;
			myParameters[2] = new SqlParameter("@SoonCorpID", v_para.ParaDescription["SoonCorpID",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["SoonCorpID", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.SoonCorpID;
			myParameters[3] = new SqlParameter("@FeeMode", v_para.ParaDescription["FeeMode",ParameterDirection.Input].DataType);
			myParameters[3].Direction = v_para.ParaDescription["FeeMode", ParameterDirection.Input].IoType;
			myParameters[3].Value = v_para.FeeMode;
			myParameters[4] = new SqlParameter("@FeeUnit", v_para.ParaDescription["FeeUnit",ParameterDirection.Input].DataType);
			myParameters[4].Direction = v_para.ParaDescription["FeeUnit", ParameterDirection.Input].IoType;
			myParameters[4].Value = v_para.FeeUnit;
			myParameters[5] = new SqlParameter("@SoonArea", v_para.ParaDescription["SoonArea",ParameterDirection.Input].DataType);
			myParameters[5].Direction = v_para.ParaDescription["SoonArea", ParameterDirection.Input].IoType;
			myParameters[5].Value = v_para.SoonArea;
			myParameters[6] = new SqlParameter("@MinValue", v_para.ParaDescription["MinValue",ParameterDirection.Input].DataType);
			myParameters[6].Direction = v_para.ParaDescription["MinValue", ParameterDirection.Input].IoType;
			myParameters[6].Value = v_para.MinValue;
			myParameters[7] = new SqlParameter("@MaxValue", v_para.ParaDescription["MaxValue",ParameterDirection.Input].DataType);
			myParameters[7].Direction = v_para.ParaDescription["MaxValue", ParameterDirection.Input].IoType;
			myParameters[7].Value = v_para.MaxValue;
			myParameters[8] = new SqlParameter("@BasePrice", v_para.ParaDescription["BasePrice",ParameterDirection.Input].DataType);
			myParameters[8].Direction = v_para.ParaDescription["BasePrice", ParameterDirection.Input].IoType;
			myParameters[8].Value = v_para.BasePrice;
			myParameters[9] = new SqlParameter("@PackagePrice", v_para.ParaDescription["PackagePrice",ParameterDirection.Input].DataType);
			myParameters[9].Direction = v_para.ParaDescription["PackagePrice", ParameterDirection.Input].IoType;
			myParameters[9].Value = v_para.PackagePrice;
			myParameters[10] = new SqlParameter("@AddValue", v_para.ParaDescription["AddValue",ParameterDirection.Input].DataType);
			myParameters[10].Direction = v_para.ParaDescription["AddValue", ParameterDirection.Input].IoType;
			myParameters[10].Value = v_para.AddValue;
			myParameters[11] = new SqlParameter("@AddPrice", v_para.ParaDescription["AddPrice",ParameterDirection.Input].DataType);
			myParameters[11].Direction = v_para.ParaDescription["AddPrice", ParameterDirection.Input].IoType;
			myParameters[11].Value = v_para.AddPrice;
			myParameters[12] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			myParameters[12].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			myParameters[12].Value = v_para.Memo;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					// The return-value slot sits at index 0 and the built parameters follow, so
					// the 13 entries land at indices 1 to 13 of a 14-entry array.
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					// Always true here because the array has a fixed size of 13; the check matters
					// only for an empty parameter list.
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					// A ReturnValue parameter receives the integer the procedure returns; a new
					// one is built on every call because a SqlParameter belongs to one collection
					// at a time.
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					// The query access returns the rows as a DataTable and fills hsOutput through
					// the ref argument; both go into the CRunReturn below.
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40012", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					// Only the message is kept: the exception does not propagate, and the caller
					// sees IsSuccess false with this text.
					strMessage = e.Message;
				}
			}
			else
			{
				// Same layout as the query branch: return value at 0, with inputs shifted up by
				// one.
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit access hands back its own Hashtable, and dtResult stays the empty
					// table created at the start. If this call throws, hsOutput keeps the empty
					// Hashtable from the start.
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40012", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			// After a failure the table is still empty, so a caller has to check IsSuccess before
			// reading rows or outputs.
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			if (!runResult.IsSuccess)
			{
				// The transaction is owned by the caller; with null there is nothing to undo.
				if (v_transaction != null)
				{
					// SqlTransaction.Connection becomes null once the transaction has been
					// committed or rolled back, so this check avoids calling Rollback on a
					// finished transaction, which would throw.
					if (v_transaction.Connection != null)
					{
						// A caller that shares this transaction across several Run calls loses all
						// work done in it so far, and cannot commit it afterwards.
						v_transaction.Rollback();
					}
				}
			}

			// Returned in both outcomes; a caught failure is reported only through IsSuccess and
			// the message.
			return runResult;
		}

		/// <summary>
		/// 服务逻辑处理程序,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;

			DataTable dtResult = new DataTable();
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[11];
			if (v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			myParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.EditMode;
			// SoonAuditID is the only field here looked up under InputOutput; the rest use Input.
			myParameters[1] = new SqlParameter("@SoonAuditID", v_para.ParaDescription["SoonAuditID",ParameterDirection.InputOutput].DataType);
			myParameters[1].Direction = v_para.ParaDescription["SoonAuditID", ParameterDirection.InputOutput].IoType;
			myParameters[1].Value = v_para.SoonAuditID;
			myParameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.OpCode;
			// Each min and max value is passed through as given; this method does not compare
			// them.
			myParameters[3] = new SqlParameter("@MailMin", v_para.ParaDescription["MailMin",ParameterDirection.Input].DataType);
			myParameters[3].Direction = v_para.ParaDescription["MailMin", ParameterDirection.Input].IoType;
			myParameters[3].Value = v_para.MailMin;
			myParameters[4] = new SqlParameter("@MailMax", v_para.ParaDescription["MailMax",ParameterDirection.Input].DataType);
			myParameters[4].Direction = v_para.ParaDescription["MailMax", ParameterDirection.Input].IoType;
			myParameters[4].Value = v_para.MailMax;
			myParameters[5] = new SqlParameter("@SampleMin", v_para.ParaDescription["SampleMin",ParameterDirection.Input].DataType);
			myParameters[5].Direction = v_para.ParaDescription["SampleMin", ParameterDirection.Input].IoType;
			myParameters[5].Value = v_para.SampleMin;
			myParameters[6] = new SqlParameter("@SampleMax", v_para.ParaDescription["SampleMax",ParameterDirection.Input].DataType);
			myParameters[6].Direction = v_para.ParaDescription["SampleMax", ParameterDirection.Input].IoType;
			myParameters[6].Value = v_para.SampleMax;
			myParameters[7] = new SqlParameter("@OtherMin", v_para.ParaDescription["OtherMin",ParameterDirection.Input].DataType);
			myParameters[7].Direction = v_para.ParaDescription["OtherMin", ParameterDirection.Input].IoType;
			myParameters[7].Value = v_para.OtherMin;
			myParameters[8] = new SqlParameter("@OtherMax", v_para.ParaDescription["OtherMax",ParameterDirection.Input].DataType);
			myParameters[8].Direction = v_para.ParaDescription["OtherMax", ParameterDirection.Input].IoType;
			myParameters[8].Value = v_para.OtherMax;
			myParameters[9] = new SqlParameter("@PayTypes", v_para.ParaDescription["PayTypes",ParameterDirection.Input].DataType);
			myParameters[9].Direction = v_para.ParaDescription["PayTypes", ParameterDirection.Input].IoType;
			myParameters[9].Value = v_para.PayTypes;
			myParameters[10] = new SqlParameter("@Status", v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			myParameters[10].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			myParameters[10].Value = v_para.Status;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					// Same query route as the other overloads, against FTSP_40013, with outputs
					// returned through hsOutput.
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40013", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40013", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			// Built from whichever branch ran; dtResult is filled only on a successful query.
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			if (!runResult.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return runResult;
		}
		
		/// <summary>
		/// 服务逻辑处理程序
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40013 v_para)
		{
			CRunReturn rtnResult;
			// The connection string is read from CEnvironment on every call, and the using block
			// disposes the connection on every exit, including an exception that escapes.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction is created here and is local to this call, so the procedure's
				// changes form one unit of work.
				SqlTransaction myTransaction = connection.BeginTransaction();

				// On failure the transactional overload has already rolled this transaction back,
				// because its Connection is still set at that point.
				rtnResult = Run(v_para, connection, myTransaction);

				// Only success needs handling; a failed transaction has already been rolled back.
				if (rtnResult.IsSuccess)
				{
					myTransaction.Commit();
				}
			}
			
			// Returned after the connection is disposed; the DataTable and Hashtable it holds are
			// in memory and stay readable.
			return rtnResult;
		}

		/// <summary>
		/// 服务逻辑处理程序,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;

			DataTable dtResult = new DataTable();
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[11];
			if (v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			myParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.EditMode;
			// Like ID in the 40012 overload, this key uses InputOutput, so its direction comes
			// from that entry.
			myParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			myParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			myParameters[1].Value = v_para.ID;
			myParameters[2] = new SqlParameter("@CorpName", v_para.ParaDescription["CorpName",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["CorpName", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.CorpName;
			myParameters[3] = new SqlParameter("@Linker", v_para.ParaDescription["Linker",ParameterDirection.Input].DataType);
			myParameters[3].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
			myParameters[3].Value = v_para.Linker;
			myParameters[4] = new SqlParameter("@TelNo", v_para.ParaDescription["TelNo",ParameterDirection.Input].DataType);
			myParameters[4].Direction = v_para.ParaDescription["TelNo", ParameterDirection.Input].IoType;
			myParameters[4].Value = v_para.TelNo;
			myParameters[5] = new SqlParameter("@Address", v_para.ParaDescription["Address",ParameterDirection.Input].DataType);
			myParameters[5].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;
			myParameters[5].Value = v_para.Address;
			myParameters[6] = new SqlParameter("@SoonNo", v_para.ParaDescription["SoonNo",ParameterDirection.Input].DataType);
			myParameters[6].Direction = v_para.ParaDescription["SoonNo", ParameterDirection.Input].IoType;
			myParameters[6].Value = v_para.SoonNo;
			myParameters[7] = new SqlParameter("@EmailModelID", v_para.ParaDescription["EmailModelID",ParameterDirection.Input].DataType);
			myParameters[7].Direction = v_para.ParaDescription["EmailModelID", ParameterDirection.Input].IoType;
			myParameters[7].Value = v_para.EmailModelID;
			myParameters[8] = new SqlParameter("@ReportID", v_para.ParaDescription["ReportID",ParameterDirection.Input].DataType);
			myParameters[8].Direction = v_para.ParaDescription["ReportID", ParameterDirection.Input].IoType;
			myParameters[8].Value = v_para.ReportID;
			myParameters[9] = new SqlParameter("@DefReportId", v_para.ParaDescription["DefReportId",ParameterDirection.Input].DataType);
			myParameters[9].Direction = v_para.ParaDescription["DefReportId", ParameterDirection.Input].IoType;
			myParameters[9].Value = v_para.DefReportId;
			myParameters[10] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			myParameters[10].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			myParameters[10].Value = v_para.Memo;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					// EditMode 0 reads through the query access; other values change data through
					// the edit access below.
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40014", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				// The array is built before the try on this route, so only the data access call
				// itself is guarded.
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Output values from FTSP_40014 replace the initial empty Hashtable only when
					// the call returns normally.
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40014", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			// Checked after the result is built, so a rollback never changes what is returned.
			if (!runResult.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}

			return runResult;
		}
		
		/// <summary>
		/// 服务逻辑处理程序
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40014 v_para)
		{
			CRunReturn rtnResult;
			// Same wrapper pattern: a new connection per call, opened before the transaction can
			// begin.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction myTransaction = connection.BeginTransaction();

				// Runs the transactional overload for CPara_40014 on the connection and
				// transaction opened here.
				rtnResult = Run(v_para, connection, myTransaction);

				if (rtnResult.IsSuccess)
				{
					// Committed only when the call succeeded; the dispose that follows closes the
					// connection in both cases.
					myTransaction.Commit();
				}
			}
			
			return rtnResult;
		}

		/// <summary>
		/// 服务逻辑处理程序,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40015 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;

			DataTable dtResult = new DataTable();
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[3];
			if (v_para.EditMode == 0)
			{
				bQuery = true;
			}
			
			myParameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.EditMode;
			// Unlike the 40012 and 40014 overloads, ID here is looked up under Input, so its
			// direction comes from the Input entry.
			myParameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID",ParameterDirection.Input].DataType);
			myParameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			myParameters[1].Value = v_para.ID;
			myParameters[2] = new SqlParameter("@Memo", v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.Memo;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					// With EditMode 0, FTSP_40015 runs through the query access and its rows fill
					// dtResult.
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40015", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// Any non-zero EditMode reaches this edit call, for example 1 or 2.
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40015", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			if (!runResult.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						// Rolls back the transaction passed in, which for the single-argument
						// overload is the one it began.
						v_transaction.Rollback();
					}
				}
			}

			return runResult;
		}
		
		/// <summary>
		/// 服务逻辑处理程序
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40015 v_para)
		{
			CRunReturn rtnResult;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// One transaction per call, begun on the connection opened just above.
				SqlTransaction myTransaction = connection.BeginTransaction();

				// The transactional overload builds the parameters and runs FTSP_40015 on this
				// connection.
				rtnResult = Run(v_para, connection, myTransaction);

				if (rtnResult.IsSuccess)
				{
					myTransaction.Commit();
				}
			}
			
			return rtnResult;
		}

		/// <summary>
		/// 修改投诉单督办信息,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40018 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;

			DataTable dtResult = new DataTable();
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[3];
			
			// Only three inputs are sent and there is no EditMode, so bQuery keeps its false
			// default and the edit access below handles the call.
			myParameters[0] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.SoonID;
			myParameters[1] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType);
			myParameters[1].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			myParameters[1].Value = v_para.OperatorType;
			myParameters[2] = new SqlParameter("@PursueOpCode", v_para.ParaDescription["PursueOpCode",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["PursueOpCode", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.PursueOpCode;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40018", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTSP_40018 runs through the edit access, and its outputs come back in the
					// Hashtable.
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40018", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			if (!runResult.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						// Reached only when the edit call threw, since the query branch does not
						// run in this overload.
						v_transaction.Rollback();
					}
				}
			}

			return runResult;
		}
		
		/// <summary>
		/// 修改投诉单督办信息
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40018 v_para)
		{
			CRunReturn rtnResult;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// A transaction of its own for this single call.
				SqlTransaction myTransaction = connection.BeginTransaction();

				rtnResult = Run(v_para, connection, myTransaction);

				if (rtnResult.IsSuccess)
				{
					// Commit follows success; on failure the transaction was rolled back inside
					// the call.
					myTransaction.Commit();
				}
			}
			
			return rtnResult;
		}

		/// <summary>
		/// 修改投诉单打印信息,采用自带事务
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			bool bQuery = false;

			DataTable dtResult = new DataTable();
			Hashtable hsOutput = new Hashtable();

			CRunReturn runResult;
			bool bSuccess = true;
			string strMessage = "";
			
			//设置参数
			SqlParameter[] myParameters = new SqlParameter[3];
			
			// As in the 40018 overload, there is no EditMode, so this overload also goes through
			// the edit access; PrintOpCode takes the place of PursueOpCode.
			myParameters[0] = new SqlParameter("@SoonID", v_para.ParaDescription["SoonID",ParameterDirection.Input].DataType);
			myParameters[0].Direction = v_para.ParaDescription["SoonID", ParameterDirection.Input].IoType;
			myParameters[0].Value = v_para.SoonID;
			myParameters[1] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType);
			myParameters[1].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
			myParameters[1].Value = v_para.OperatorType;
			// PrintOpCode is the third of three inputs, so it sits at index 3 of Para.
			myParameters[2] = new SqlParameter("@PrintOpCode", v_para.ParaDescription["PrintOpCode",ParameterDirection.Input].DataType);
			myParameters[2].Direction = v_para.ParaDescription["PrintOpCode", ParameterDirection.Input].IoType;
			myParameters[2].Value = v_para.PrintOpCode;
			
			//调用服务
			if (bQuery)
			{
				try
				{
					SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
					if (myParameters.Length > 0)
					{
						myParameters.CopyTo(Para, 1);
					}
					Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					Para[0].Direction = ParameterDirection.ReturnValue;
					dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_40020", Para, v_connection, v_transaction, ref hsOutput);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] Para = new SqlParameter[myParameters.Length + 1];
				if (myParameters.Length > 0)
				{
					myParameters.CopyTo(Para, 1);
				}
				Para[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				Para[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// FTSP_40020 runs through the edit access, and its outputs replace hsOutput.
					hsOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_40020", Para, v_connection, v_transaction);
				}
				catch (Exception e)
				{
					bSuccess = false;
					strMessage = e.Message;
				}
			}
			runResult = new CRunReturn(bSuccess, strMessage, dtResult, hsOutput);

			if (!runResult.IsSuccess)
			{
				if (v_transaction != null)
				{
					if (v_transaction.Connection != null)
					{
						// Skipped when the transaction is null or already finished.
						v_transaction.Rollback();
					}
				}
			}

			return runResult;
		}
		
		/// <summary>
		/// 修改投诉单打印信息
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40020 v_para)
		{
			CRunReturn rtnResult;
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction myTransaction = connection.BeginTransaction();

				// Runs the transactional overload for CPara_40020 inside the transaction begun
				// above.
				rtnResult = Run(v_para, connection, myTransaction);

				if (rtnResult.IsSuccess)
				{
					// Only a successful result commits; any other outcome leaves the rollback
					// already done.
					myTransaction.Commit();
				}
			}
			
			return rtnResult;
		}

		/// <summary>
		/// 通过ID结案
		/// </summary>
		/// <returns></returns>
		public CRunReturn Run(CPara_40021 v_para)
		{
			CRunReturn rtnResult;
			// Same wrapper as the other single-argument overloads, for CPara_40021.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				// The transaction begun here is handed to the overload that takes a connection and
				// transaction.
				SqlTransaction myTransaction = connection.BeginTransaction();

				// Resolves to the Run overload taking CPara_40021 with a connection and
				// transaction, which returns the CRunReturn checked below.
				rtnResult = Run(v_para, connection, myTransaction);

				if (rtnResult.IsSuccess)
				{
					// Committed only when IsSuccess is true.
					myTransaction.Commit();
				}
			}
			
			// Returned after the using block has closed the connection.
			return rtnResult;
		}
	}
}
