/*
 * Wraps a set of stored procedures (FTSP_150100 to FTSP_150105) as overloads of Run. Each
 * parameter type has two overloads. One takes only the parameter object: it opens its own
 * connection and transaction, calls the three-argument overload, and commits only when the result
 * reports success. The three-argument overload builds SqlParameter objects whose type and
 * direction come from the parameter object's ParaDescription. It then chooses the query helper,
 * which returns rows, or the edit helper, which returns a hashtable. Any exception from either
 * helper becomes a failed CRunReturn, and the caller's transaction is rolled back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Message 
{
	public partial class CMessage 
	{


		#region CMessage

		/// <summary>
		/// Runs FTSP_150100 inside a connection and transaction the caller supplies. EditMode
		/// decides the path: 0 uses the query helper, any other value uses the edit helper. The
		/// result carries a success flag, an error text, a table and a hashtable, and a failure
		/// rolls back v_transaction before returning.
		/// </summary>
		public CRunReturn Run(CPara_150100 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Stays false unless EditMode is 0, so every non-zero EditMode, including negative
			// values, takes the edit path.
			Boolean QueryMode = false;
			// Starts as an empty table and is replaced only on the query path, so an edit call or
			// a failed query returns a table with no columns or rows rather than null.
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// Six entries, filled in the same order in which they are later copied after the
			// return-value slot.
			SqlParameter[] _ParaList = new SqlParameter[6];

			if(v_para.EditMode == 0)
			{
				QueryMode = true;
			}

			// Each parameter's SQL type and direction are read from ParaDescription by name and
			// direction key; the direction actually set is whatever IoType that entry holds, not
			// the key passed in.
			_ParaList[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			_ParaList[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			_ParaList[0].Value = v_para.EditMode;
			_ParaList[1] = new SqlParameter("@RemindTime", v_para.ParaDescription["RemindTime", ParameterDirection.Input].DataType);
			_ParaList[1].Direction = v_para.ParaDescription["RemindTime", ParameterDirection.Input].IoType;
			// Trim is called outside any try, so RemindTime must not be null. A blank value such
			// as "   " trims to "" and is sent as DBNull. Any text containing "1900-01-01"
			// anywhere, with or without a time part, is also sent as DBNull. Every other value is
			// passed through as the untrimmed string.
			if(v_para.RemindTime.Trim() == "" || (v_para.RemindTime.Trim().IndexOf("1900-01-01") != -1))
			{
				_ParaList[1].Value = System.DBNull.Value;
			}
			else
			{
				_ParaList[1].Value = v_para.RemindTime;
			}
			_ParaList[2] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
			_ParaList[2].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
			_ParaList[2].Value = v_para.MsgType;
			_ParaList[3] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
			_ParaList[3].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
			_ParaList[3].Value = v_para.ToUser;
			_ParaList[4] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
			_ParaList[4].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
			_ParaList[4].Value = v_para.GUID;
			_ParaList[5] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			_ParaList[5].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			_ParaList[5].Value = v_para.MsgID;

			// Only exceptions thrown inside the helper calls are caught. Problems while building
			// the parameters above, such as a missing ParaDescription entry, propagate to the
			// caller without the rollback below.
			if(QueryMode)
			{
				try
				{
					// The return-value parameter always sits at position 0, followed by the six
					// entries of _ParaList in index order.
					SqlParameter[] _ParaListReturn = {
						new SqlParameter("@tradesysreturn", SqlDbType.Int),
						_ParaList[0],
						_ParaList[1],
						_ParaList[2],
						_ParaList[3],
						_ParaList[4],
						_ParaList[5]
					};
					_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
					// hsReturn is passed by ref, so the query helper can fill or replace the
					// hashtable that ends up in the result alongside the returned table.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_150100", _ParaListReturn, v_connection, v_transaction, ref hsReturn);
				}
				catch(Exception e)
				{
					// Only the message text is kept; the exception object and its stack are
					// dropped, and Success is the sole failure signal to the caller.
					Success = false;
					ErrorMessage = e.Message;
				}
			}
			else
			{
				// The edit path builds the same seven-parameter array, return value first, but
				// sends it to the edit helper, which yields no table.
				SqlParameter[] _ParaListReturn = {
					new SqlParameter("@tradesysreturn", SqlDbType.Int),
					_ParaList[0],
					_ParaList[1],
					_ParaList[2],
					_ParaList[3],
					_ParaList[4],
					_ParaList[5]
				};
				_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The hashtable returned by the edit helper replaces the empty one created
					// above; if the call throws, the empty one is kept.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150100", _ParaListReturn, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}

			// Bundles the outcome so both paths return the same shape: on the edit path the table
			// is empty, and on failure the hashtable is whatever was assigned before the
			// exception.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// Rolls back only on failure and only when a transaction was passed and still reports
			// a connection, so a null transaction or one already completed is not touched again.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}

		/// <summary>
		/// Opens a new connection from the environment's current connection string and runs
		/// FTSP_150101 in a transaction of its own.
		/// </summary>
		public CRunReturn Run(CPara_150101 v_para)
		{
			// The using block disposes the connection on every exit, including the early return
			// inside it and any exception from Open or BeginTransaction.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				// The transaction is handed to the three-argument overload, which rolls it back
				// itself when the call fails.
				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn ret = Run(v_para, v_connection, v_transaction);

				// Commits only on success. On failure the inner overload has already rolled back,
				// so a second Commit or Rollback is not attempted here.
				if (ret.IsSuccess)
				{
					v_transaction.Commit();
				}

				// Returning inside the using still disposes the connection before the caller
				// receives the result.
				return ret;
			}
		}

		/// <summary>
		/// Same EditMode rule as the FTSP_150100 overload, but with fifteen parameters. Only ID is
		/// looked up under the InputOutput key, so whatever the procedure writes to it can come
		/// back through the helper.
		/// </summary>
		public CRunReturn Run(CPara_150101 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			Boolean QueryMode = false;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// Fifteen entries, copied in this order after the return value.
			SqlParameter[] _ParaList = new SqlParameter[15];

			if(v_para.EditMode == 0)
			{
				QueryMode = true;
			}

			_ParaList[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			_ParaList[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			_ParaList[0].Value = v_para.EditMode;
			// ID is described under the InputOutput key, unlike the other fields here, which all
			// use the Input key.
			_ParaList[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			_ParaList[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			_ParaList[1].Value = v_para.ID;
			_ParaList[2] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			_ParaList[2].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			_ParaList[2].Value = v_para.MsgID;
			_ParaList[3] = new SqlParameter("@NavModule", v_para.ParaDescription["NavModule", ParameterDirection.Input].DataType);
			_ParaList[3].Direction = v_para.ParaDescription["NavModule", ParameterDirection.Input].IoType;
			_ParaList[3].Value = v_para.NavModule;
			_ParaList[4] = new SqlParameter("@NavSubModule", v_para.ParaDescription["NavSubModule", ParameterDirection.Input].DataType);
			_ParaList[4].Direction = v_para.ParaDescription["NavSubModule", ParameterDirection.Input].IoType;
			_ParaList[4].Value = v_para.NavSubModule;
			_ParaList[5] = new SqlParameter("@NavID", v_para.ParaDescription["NavID", ParameterDirection.Input].DataType);
			_ParaList[5].Direction = v_para.ParaDescription["NavID", ParameterDirection.Input].IoType;
			_ParaList[5].Value = v_para.NavID;
			_ParaList[6] = new SqlParameter("@NavString", v_para.ParaDescription["NavString", ParameterDirection.Input].DataType);
			_ParaList[6].Direction = v_para.ParaDescription["NavString", ParameterDirection.Input].IoType;
			_ParaList[6].Value = v_para.NavString;
			_ParaList[7] = new SqlParameter("@NavShow", v_para.ParaDescription["NavShow", ParameterDirection.Input].DataType);
			_ParaList[7].Direction = v_para.ParaDescription["NavShow", ParameterDirection.Input].IoType;
			_ParaList[7].Value = v_para.NavShow;
			_ParaList[8] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			_ParaList[8].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			_ParaList[8].Value = v_para.SortID;
			_ParaList[9] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", ParameterDirection.Input].DataType);
			_ParaList[9].Direction = v_para.ParaDescription["IsSend", ParameterDirection.Input].IoType;
			_ParaList[9].Value = v_para.IsSend;
			_ParaList[10] = new SqlParameter("@IsShow", v_para.ParaDescription["IsShow", ParameterDirection.Input].DataType);
			_ParaList[10].Direction = v_para.ParaDescription["IsShow", ParameterDirection.Input].IoType;
			_ParaList[10].Value = v_para.IsShow;
			_ParaList[11] = new SqlParameter("@IsPop", v_para.ParaDescription["IsPop", ParameterDirection.Input].DataType);
			_ParaList[11].Direction = v_para.ParaDescription["IsPop", ParameterDirection.Input].IoType;
			_ParaList[11].Value = v_para.IsPop;
			_ParaList[12] = new SqlParameter("@IsError", v_para.ParaDescription["IsError", ParameterDirection.Input].DataType);
			_ParaList[12].Direction = v_para.ParaDescription["IsError", ParameterDirection.Input].IoType;
			_ParaList[12].Value = v_para.IsError;
			_ParaList[13] = new SqlParameter("@IsWarn", v_para.ParaDescription["IsWarn", ParameterDirection.Input].DataType);
			_ParaList[13].Direction = v_para.ParaDescription["IsWarn", ParameterDirection.Input].IoType;
			_ParaList[13].Value = v_para.IsWarn;
			_ParaList[14] = new SqlParameter("@IsInCaption", v_para.ParaDescription["IsInCaption", ParameterDirection.Input].DataType);
			_ParaList[14].Direction = v_para.ParaDescription["IsInCaption", ParameterDirection.Input].IoType;
			_ParaList[14].Value = v_para.IsInCaption;

			// EditMode 0 sends all sixteen parameters to the query helper; any other value sends
			// them to the edit helper.
			if(QueryMode)
			{
				try
				{
					// Position 0 is the return value; positions 1 to 15 map to _ParaList indexes 0
					// to 14.
					SqlParameter[] _ParaListReturn = {
						new SqlParameter("@tradesysreturn", SqlDbType.Int),
						_ParaList[0],
						_ParaList[1],
						_ParaList[2],
						_ParaList[3],
						_ParaList[4],
						_ParaList[5],
						_ParaList[6],
						_ParaList[7],
						_ParaList[8],
						_ParaList[9],
						_ParaList[10],
						_ParaList[11],
						_ParaList[12],
						_ParaList[13],
						_ParaList[14]
					};
					_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
					// The returned table replaces the empty one, and hsReturn may be filled
					// through the ref argument.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_150101", _ParaListReturn, v_connection, v_transaction, ref hsReturn);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] _ParaListReturn = {
					new SqlParameter("@tradesysreturn", SqlDbType.Int),
					_ParaList[0],
					_ParaList[1],
					_ParaList[2],
					_ParaList[3],
					_ParaList[4],
					_ParaList[5],
					_ParaList[6],
					_ParaList[7],
					_ParaList[8],
					_ParaList[9],
					_ParaList[10],
					_ParaList[11],
					_ParaList[12],
					_ParaList[13],
					_ParaList[14]
				};
				_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// On the edit path the returned hashtable is the only data that comes back;
					// dtReturn stays empty.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150101", _ParaListReturn, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}

			// On success the result holds whichever of table or hashtable the chosen helper
			// produced.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// The rollback rule matches the other overloads: failure, a non-null transaction, and
			// a transaction that still has a connection.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}

		/// <summary>
		/// Same connection, transaction and commit-on-success wrapping as the other single-argument
		/// overloads, here for CPara_150102.
		/// </summary>
		public CRunReturn Run(CPara_150102 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn ret = Run(v_para, v_connection, v_transaction);

				if (ret.IsSuccess)
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Calls FTSP_150102 with one input value, MsgID, and thirteen parameters described under
		/// the ReturnValue key. No value is assigned to those thirteen, so the procedure or the
		/// helper supplies them.
		/// </summary>
		public CRunReturn Run(CPara_150102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Fixed to true, because CPara_150102 is not checked for an EditMode here. This call
			// therefore goes to the query helper.
			Boolean QueryMode = true;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// Fourteen entries: index 0 is the only one given a value.
			SqlParameter[] _ParaList = new SqlParameter[14];

			// MsgID is the only value taken from v_para in this overload.
			_ParaList[0] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			_ParaList[0].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			_ParaList[0].Value = v_para.MsgID;
			// Entries from here on are looked up under the ReturnValue key and get no Value. Their
			// final direction is whatever IoType ParaDescription holds for that key.
			_ParaList[1] = new SqlParameter("@NavModule", v_para.ParaDescription["NavModule", ParameterDirection.ReturnValue].DataType);
			_ParaList[1].Direction = v_para.ParaDescription["NavModule", ParameterDirection.ReturnValue].IoType;
			_ParaList[2] = new SqlParameter("@NavSubModule", v_para.ParaDescription["NavSubModule", ParameterDirection.ReturnValue].DataType);
			_ParaList[2].Direction = v_para.ParaDescription["NavSubModule", ParameterDirection.ReturnValue].IoType;
			_ParaList[3] = new SqlParameter("@NavID", v_para.ParaDescription["NavID", ParameterDirection.ReturnValue].DataType);
			_ParaList[3].Direction = v_para.ParaDescription["NavID", ParameterDirection.ReturnValue].IoType;
			_ParaList[4] = new SqlParameter("@NavString", v_para.ParaDescription["NavString", ParameterDirection.ReturnValue].DataType);
			_ParaList[4].Direction = v_para.ParaDescription["NavString", ParameterDirection.ReturnValue].IoType;
			_ParaList[5] = new SqlParameter("@NavShow", v_para.ParaDescription["NavShow", ParameterDirection.ReturnValue].DataType);
			_ParaList[5].Direction = v_para.ParaDescription["NavShow", ParameterDirection.ReturnValue].IoType;
			_ParaList[6] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
			_ParaList[6].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
			_ParaList[7] = new SqlParameter("@IsSend", v_para.ParaDescription["IsSend", ParameterDirection.ReturnValue].DataType);
			_ParaList[7].Direction = v_para.ParaDescription["IsSend", ParameterDirection.ReturnValue].IoType;
			_ParaList[8] = new SqlParameter("@IsShow", v_para.ParaDescription["IsShow", ParameterDirection.ReturnValue].DataType);
			_ParaList[8].Direction = v_para.ParaDescription["IsShow", ParameterDirection.ReturnValue].IoType;
			_ParaList[9] = new SqlParameter("@IsPop", v_para.ParaDescription["IsPop", ParameterDirection.ReturnValue].DataType);
			_ParaList[9].Direction = v_para.ParaDescription["IsPop", ParameterDirection.ReturnValue].IoType;
			_ParaList[10] = new SqlParameter("@IsError", v_para.ParaDescription["IsError", ParameterDirection.ReturnValue].DataType);
			_ParaList[10].Direction = v_para.ParaDescription["IsError", ParameterDirection.ReturnValue].IoType;
			_ParaList[11] = new SqlParameter("@IsWarn", v_para.ParaDescription["IsWarn", ParameterDirection.ReturnValue].DataType);
			_ParaList[11].Direction = v_para.ParaDescription["IsWarn", ParameterDirection.ReturnValue].IoType;
			_ParaList[12] = new SqlParameter("@IsInCaption", v_para.ParaDescription["IsInCaption", ParameterDirection.ReturnValue].DataType);
			_ParaList[12].Direction = v_para.ParaDescription["IsInCaption", ParameterDirection.ReturnValue].IoType;
			// Index 13 uses the name @MsgID again, but looked up under the ReturnValue key. Its
			// type and direction therefore come from a different ParaDescription entry than index
			// 0.
			_ParaList[13] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].DataType);
			_ParaList[13].Direction = v_para.ParaDescription["MsgID", ParameterDirection.ReturnValue].IoType;

			if(QueryMode)
			{
				try
				{
					// Position 0 is the return value; positions 1 to 14 follow _ParaList indexes 0
					// to 13.
					SqlParameter[] _ParaListReturn = {
						new SqlParameter("@tradesysreturn", SqlDbType.Int),
						_ParaList[0],
						_ParaList[1],
						_ParaList[2],
						_ParaList[3],
						_ParaList[4],
						_ParaList[5],
						_ParaList[6],
						_ParaList[7],
						_ParaList[8],
						_ParaList[9],
						_ParaList[10],
						_ParaList[11],
						_ParaList[12],
						_ParaList[13]
					};
					_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
					// The rows come back as the table, and any values the helper collects are
					// placed in hsReturn through the ref argument.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_150102", _ParaListReturn, v_connection, v_transaction, ref hsReturn);
				}
				catch(Exception e)
				{
					// A failure leaves dtReturn as the empty table created at the start.
					Success = false;
					ErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] _ParaListReturn = {
					new SqlParameter("@tradesysreturn", SqlDbType.Int),
					_ParaList[0],
					_ParaList[1],
					_ParaList[2],
					_ParaList[3],
					_ParaList[4],
					_ParaList[5],
					_ParaList[6],
					_ParaList[7],
					_ParaList[8],
					_ParaList[9],
					_ParaList[10],
					_ParaList[11],
					_ParaList[12],
					_ParaList[13]
				};
				_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150102", _ParaListReturn, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}

			// The result is built the same way in every overload, so callers read IsSuccess first
			// and then the table or hashtable.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// Rolls back the caller's transaction on failure, unless it is null or no longer
			// reports a connection.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}

		/// <summary>
		/// Opens its own connection and transaction around the FTSP_150103 call, and commits only
		/// when the call succeeds.
		/// </summary>
		public CRunReturn Run(CPara_150103 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn ret = Run(v_para, v_connection, v_transaction);

				if (ret.IsSuccess)
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Pages through the messages between FromUser and TargetUser through FTSP_150103. There is
		/// no EditMode here and QueryMode is fixed to true, so the query helper runs and the rows
		/// are returned as the table, with output values in the hashtable.
		/// </summary>
		public CRunReturn Run(CPara_150103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Fixed to true, so the query helper handles this call.
			Boolean QueryMode = true;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// Sixteen entries: indexes 0 to 4 carry values from v_para under the Input key;
			// indexes 5 to 15 are looked up under the ReturnValue key and get no value.
			SqlParameter[] _ParaList = new SqlParameter[16];

			// The value sent is whatever v_para holds, with no trimming or null conversion. The
			// DBNull rule used for dates elsewhere in this class is not applied here.
			_ParaList[0] = new SqlParameter("@FromUser", v_para.ParaDescription["FromUser", ParameterDirection.Input].DataType);
			_ParaList[0].Direction = v_para.ParaDescription["FromUser", ParameterDirection.Input].IoType;
			_ParaList[0].Value = v_para.FromUser;
			_ParaList[1] = new SqlParameter("@TargetUser", v_para.ParaDescription["TargetUser", ParameterDirection.Input].DataType);
			_ParaList[1].Direction = v_para.ParaDescription["TargetUser", ParameterDirection.Input].IoType;
			_ParaList[1].Value = v_para.TargetUser;
			_ParaList[2] = new SqlParameter("@PageRecords", v_para.ParaDescription["PageRecords", ParameterDirection.Input].DataType);
			_ParaList[2].Direction = v_para.ParaDescription["PageRecords", ParameterDirection.Input].IoType;
			_ParaList[2].Value = v_para.PageRecords;
			_ParaList[3] = new SqlParameter("@CurrentPage", v_para.ParaDescription["CurrentPage", ParameterDirection.Input].DataType);
			_ParaList[3].Direction = v_para.ParaDescription["CurrentPage", ParameterDirection.Input].IoType;
			_ParaList[3].Value = v_para.CurrentPage;
			// TotalPages is described and sent under the Input key, so with its own value it goes
			// to the procedure like the paging fields above it.
			_ParaList[4] = new SqlParameter("@TotalPages", v_para.ParaDescription["TotalPages", ParameterDirection.Input].DataType);
			_ParaList[4].Direction = v_para.ParaDescription["TotalPages", ParameterDirection.Input].IoType;
			_ParaList[4].Value = v_para.TotalPages;
			// From here on, each entry is looked up under the ReturnValue key and left without a
			// value. Only its type and the described direction are set.
			_ParaList[5] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
			_ParaList[5].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
			_ParaList[6] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.ReturnValue].DataType);
			_ParaList[6].Direction = v_para.ParaDescription["GUID", ParameterDirection.ReturnValue].IoType;
			_ParaList[7] = new SqlParameter("@CreateUser", v_para.ParaDescription["CreateUser", ParameterDirection.ReturnValue].DataType);
			_ParaList[7].Direction = v_para.ParaDescription["CreateUser", ParameterDirection.ReturnValue].IoType;
			_ParaList[8] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.ReturnValue].DataType);
			_ParaList[8].Direction = v_para.ParaDescription["ToUser", ParameterDirection.ReturnValue].IoType;
			_ParaList[9] = new SqlParameter("@Subject", v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].DataType);
			_ParaList[9].Direction = v_para.ParaDescription["Subject", ParameterDirection.ReturnValue].IoType;
			_ParaList[10] = new SqlParameter("@Content", v_para.ParaDescription["Content", ParameterDirection.ReturnValue].DataType);
			_ParaList[10].Direction = v_para.ParaDescription["Content", ParameterDirection.ReturnValue].IoType;
			_ParaList[11] = new SqlParameter("@IsRead", v_para.ParaDescription["IsRead", ParameterDirection.ReturnValue].DataType);
			_ParaList[11].Direction = v_para.ParaDescription["IsRead", ParameterDirection.ReturnValue].IoType;
			_ParaList[12] = new SqlParameter("@ReadTime", v_para.ParaDescription["ReadTime", ParameterDirection.ReturnValue].DataType);
			_ParaList[12].Direction = v_para.ParaDescription["ReadTime", ParameterDirection.ReturnValue].IoType;
			_ParaList[13] = new SqlParameter("@MsgColor", v_para.ParaDescription["MsgColor", ParameterDirection.ReturnValue].DataType);
			_ParaList[13].Direction = v_para.ParaDescription["MsgColor", ParameterDirection.ReturnValue].IoType;
			_ParaList[14] = new SqlParameter("@SendPart", v_para.ParaDescription["SendPart", ParameterDirection.ReturnValue].DataType);
			_ParaList[14].Direction = v_para.ParaDescription["SendPart", ParameterDirection.ReturnValue].IoType;
			_ParaList[15] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.ReturnValue].DataType);
			_ParaList[15].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.ReturnValue].IoType;

			if(QueryMode)
			{
				try
				{
					// Position 0 is the return value; positions 1 to 16 follow _ParaList indexes 0
					// to 15.
					SqlParameter[] _ParaListReturn = {
						new SqlParameter("@tradesysreturn", SqlDbType.Int),
						_ParaList[0],
						_ParaList[1],
						_ParaList[2],
						_ParaList[3],
						_ParaList[4],
						_ParaList[5],
						_ParaList[6],
						_ParaList[7],
						_ParaList[8],
						_ParaList[9],
						_ParaList[10],
						_ParaList[11],
						_ParaList[12],
						_ParaList[13],
						_ParaList[14],
						_ParaList[15]
					};
					_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
					// The query helper returns the page of rows as the table and may fill hsReturn
					// through the ref argument.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_150103", _ParaListReturn, v_connection, v_transaction, ref hsReturn);
				}
				catch(Exception e)
				{
					// Only the exception message is kept for the caller.
					Success = false;
					ErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] _ParaListReturn = {
					new SqlParameter("@tradesysreturn", SqlDbType.Int),
					_ParaList[0],
					_ParaList[1],
					_ParaList[2],
					_ParaList[3],
					_ParaList[4],
					_ParaList[5],
					_ParaList[6],
					_ParaList[7],
					_ParaList[8],
					_ParaList[9],
					_ParaList[10],
					_ParaList[11],
					_ParaList[12],
					_ParaList[13],
					_ParaList[14],
					_ParaList[15]
				};
				_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150103", _ParaListReturn, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}

			// On success the table holds whatever rows the procedure returned; on failure it is
			// the empty table.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// Same rollback guard as the other overloads.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}

		/// <summary>
		/// Wraps FTSP_150104 in a connection and transaction of its own, and commits only when the
		/// inner call reports success.
		/// </summary>
		public CRunReturn Run(CPara_150104 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn ret = Run(v_para, v_connection, v_transaction);

				if (ret.IsSuccess)
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Runs FTSP_150104 with eight input parameters. EditMode 0 selects the query helper and
		/// any other value the edit helper. FinishDate gets the same blank-or-"1900-01-01" to
		/// DBNull conversion as RemindTime in the FTSP_150100 overload.
		/// </summary>
		public CRunReturn Run(CPara_150104 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Stays false unless EditMode is 0.
			Boolean QueryMode = false;
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// Eight entries, copied after the return value in index order.
			SqlParameter[] _ParaList = new SqlParameter[8];

			if(v_para.EditMode == 0)
			{
				QueryMode = true;
			}

			_ParaList[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			_ParaList[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			_ParaList[0].Value = v_para.EditMode;
			// ID here is looked up under the Input key, not InputOutput as in the FTSP_150101
			// overload, so a different ParaDescription entry supplies its type and direction.
			_ParaList[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
			_ParaList[1].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
			_ParaList[1].Value = v_para.ID;
			_ParaList[2] = new SqlParameter("@GUID", v_para.ParaDescription["GUID", ParameterDirection.Input].DataType);
			_ParaList[2].Direction = v_para.ParaDescription["GUID", ParameterDirection.Input].IoType;
			_ParaList[2].Value = v_para.GUID;
			_ParaList[3] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
			_ParaList[3].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
			_ParaList[3].Value = v_para.ExecStatus;
			_ParaList[4] = new SqlParameter("@FinishDate", v_para.ParaDescription["FinishDate", ParameterDirection.Input].DataType);
			_ParaList[4].Direction = v_para.ParaDescription["FinishDate", ParameterDirection.Input].IoType;
			// FinishDate must not be null, because Trim runs outside the try. For example, "" and
			// any text containing "1900-01-01" become DBNull, and every other value is sent as the
			// original string.
			if(v_para.FinishDate.Trim() == "" || (v_para.FinishDate.Trim().IndexOf("1900-01-01") != -1))
			{
				_ParaList[4].Value = System.DBNull.Value;
			}
			else
			{
				_ParaList[4].Value = v_para.FinishDate;
			}
			_ParaList[5] = new SqlParameter("@MsgType", v_para.ParaDescription["MsgType", ParameterDirection.Input].DataType);
			_ParaList[5].Direction = v_para.ParaDescription["MsgType", ParameterDirection.Input].IoType;
			_ParaList[5].Value = v_para.MsgType;
			_ParaList[6] = new SqlParameter("@ToUser", v_para.ParaDescription["ToUser", ParameterDirection.Input].DataType);
			_ParaList[6].Direction = v_para.ParaDescription["ToUser", ParameterDirection.Input].IoType;
			_ParaList[6].Value = v_para.ToUser;
			_ParaList[7] = new SqlParameter("@MsgID", v_para.ParaDescription["MsgID", ParameterDirection.Input].DataType);
			_ParaList[7].Direction = v_para.ParaDescription["MsgID", ParameterDirection.Input].IoType;
			_ParaList[7].Value = v_para.MsgID;

			// EditMode 0 sends the nine-parameter array to the query helper; other values send the
			// same array to the edit helper.
			if(QueryMode)
			{
				try
				{
					SqlParameter[] _ParaListReturn = {
						new SqlParameter("@tradesysreturn", SqlDbType.Int),
						_ParaList[0],
						_ParaList[1],
						_ParaList[2],
						_ParaList[3],
						_ParaList[4],
						_ParaList[5],
						_ParaList[6],
						_ParaList[7]
					};
					_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
					// The returned table replaces the empty one, and hsReturn may be filled
					// through the ref argument.
					dtReturn = CSqlServerDataQueryAcess.Instance().Run("FTSP_150104", _ParaListReturn, v_connection, v_transaction, ref hsReturn);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}
			else
			{
				SqlParameter[] _ParaListReturn = {
					new SqlParameter("@tradesysreturn", SqlDbType.Int),
					_ParaList[0],
					_ParaList[1],
					_ParaList[2],
					_ParaList[3],
					_ParaList[4],
					_ParaList[5],
					_ParaList[6],
					_ParaList[7]
				};
				_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper's hashtable becomes the result's data; dtReturn stays empty
					// on this path.
					hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150104", _ParaListReturn, v_connection, v_transaction);
				}
				catch(Exception e)
				{
					Success = false;
					ErrorMessage = e.Message;
				}
			}

			// The outcome is packaged the same way as in the other overloads.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// Rolls back on failure, guarded against a null transaction or one without a
			// connection.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}

		/// <summary>
		/// Opens a connection from the environment's connection string, runs FTSP_150105 in a new
		/// transaction, and commits only on success.
		/// </summary>
		public CRunReturn Run(CPara_150105 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				SqlTransaction v_transaction = v_connection.BeginTransaction();

				CRunReturn ret = Run(v_para, v_connection, v_transaction);

				if (ret.IsSuccess)
				{
					v_transaction.Commit();
				}

				return ret;
			}
		}

		/// <summary>
		/// Runs FTSP_150105 inside the caller's connection and transaction. CPara_150105 carries no
		/// field, so only the return value is passed; the edit helper runs and fills the hashtable.
		/// </summary>
		public CRunReturn Run(CPara_150105 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// There is no query path here, so dtReturn is always returned as an empty table.
			DataTable dtReturn = new DataTable();
			Hashtable hsReturn = new Hashtable();
			Boolean Success = true;
			String ErrorMessage = "";

			// The array holds just the return-value parameter, so nothing from v_para reaches the
			// procedure.
			SqlParameter[] _ParaListReturn = {
				new SqlParameter("@tradesysreturn", SqlDbType.Int)
			};
			_ParaListReturn[0].Direction = ParameterDirection.ReturnValue;
			try
			{
				// The hashtable from the edit helper replaces the empty one; on an exception the
				// empty one is kept.
				hsReturn = CSqlServerDataEditAcess.Instance().Run("FTSP_150105", _ParaListReturn, v_connection, v_transaction);
			}
			catch(Exception e)
			{
				// On failure only the message is recorded, and the rollback below undoes the
				// caller's transaction.
				Success = false;
				ErrorMessage = e.Message;
			}

			// The result pairs the success flag and message with the empty table and whatever
			// hashtable the helper produced.
			CRunReturn CloseReturn = new CRunReturn(Success, ErrorMessage, dtReturn, hsReturn);

			// Same rollback guard as the other overloads: failure, a non-null transaction, and a
			// transaction that still has a connection.
			if(!CloseReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
				v_transaction.Rollback();

			return CloseReturn;
		}


		#endregion


	}

}
