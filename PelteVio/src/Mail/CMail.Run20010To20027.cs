/*
 * Each method sends one mail-related record to a SQL Server stored procedure and wraps the outcome
 * in a CRunReturn. The overloads that take a connection and transaction do the work. They build
 * typed SqlParameters from the request's ParaDescription, put a return-value slot in front, and
 * pick either the query access (rows in a DataTable) or the edit access (returned values in a
 * Hashtable). The overloads that take only a request open their own connection and transaction,
 * call the matching worker, and commit only when it reports success. On failure the worker rolls
 * back the transaction it was given, so a caller passing in a shared transaction loses all earlier
 * work in it too.
 */
namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// Builds eight input parameters for FTSP_20021 and runs them through the edit access.
		/// Exceptions from the data call come back as a failed CRunReturn rather than being thrown.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20021 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Nothing in this overload sets this to true, so the call below always takes the edit
			// branch for this request type.
			bool v_IsQueryMode = false;
			// These defaults are what the result carries on a path that does not replace them: an
			// empty table on the edit path, an empty map if the call fails.
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// Each parameter's SqlDbType is looked up in ParaDescription by name plus direction.
			// The name and direction must match an entry the request type defines for that lookup
			// to resolve.
			var @param = new System.Data.SqlClient.SqlParameter[8]
			{
				new System.Data.SqlClient.SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DesCustID",v_para.ParaDescription["DesCustID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DesLinkID",v_para.ParaDescription["DesLinkID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DesOpCode",v_para.ParaDescription["DesOpCode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DesCustBoxID",v_para.ParaDescription["DesCustBoxID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@DesGroupID",v_para.ParaDescription["DesGroupID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@InnerOpCode",v_para.ParaDescription["InnerOpCode",System.Data.ParameterDirection.Input].DataType)
			};
			// Direction also comes from the description's IoType rather than being fixed here, so
			// an entry described as output would come back through the returned values.
			@param[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			@param[1].Direction = v_para.ParaDescription["DesCustID",System.Data.ParameterDirection.Input].IoType;
			@param[2].Direction = v_para.ParaDescription["DesLinkID",System.Data.ParameterDirection.Input].IoType;
			@param[3].Direction = v_para.ParaDescription["DesOpCode",System.Data.ParameterDirection.Input].IoType;
			@param[4].Direction = v_para.ParaDescription["DesCustBoxID",System.Data.ParameterDirection.Input].IoType;
			@param[5].Direction = v_para.ParaDescription["DesGroupID",System.Data.ParameterDirection.Input].IoType;
			@param[6].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			@param[7].Direction = v_para.ParaDescription["InnerOpCode",System.Data.ParameterDirection.Input].IoType;
			// Values are copied in the same slot order the parameters were declared in; reordering
			// one list without the other would bind values to the wrong names.
			@param[0].Value = v_para.MailID;
			@param[1].Value = v_para.DesCustID;
			@param[2].Value = v_para.DesLinkID;
			@param[3].Value = v_para.DesOpCode;
			@param[4].Value = v_para.DesCustBoxID;
			@param[5].Value = v_para.DesGroupID;
			@param[6].Value = v_para.OpCode;
			@param[7].Value = v_para.InnerOpCode;
			if(v_IsQueryMode)
			{
				try
				{
					// The array is one longer than the inputs because slot 0 is reserved for the
					// procedure's integer return value.
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
					// CopyTo at offset 1 shifts every input right by one, e.g. @MailID moves from
					// index 0 to index 1 and @InnerOpCode from 7 to 8.
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// The query access returns rows as a DataTable and fills v_valueReturns
					// through the ref argument.
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20021", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					// Any exception is turned into a failed result carrying only its message; the
					// rollback below acts on this flag.
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				// The array building on this branch sits outside the try, so a size mismatch here
				// would throw to the caller instead of becoming a failed result.
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit access replaces the empty Hashtable with its own returned values;
					// v_resultset stays the empty table from the top.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20021", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			// The result always carries both a table and a map, whichever path ran, so callers can
			// read either without null checks.
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back, so this guard skips a rollback on a transaction that has already ended.
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Runs FTSP_20022 in a transaction of its own. Success commits; on failure the worker
		/// overload has already rolled back, and the connection is closed when the using block ends
		/// either way.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20022 v_para)
		{
			// The connection string is read from the platform environment singleton on each call.
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction must be begun before delegating, because the worker overload
				// passes it to the data access and relies on it for rollback.
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				// Commit depends solely on the result flag, so a procedure that reports a problem
				// only through its return value would still be committed here.
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		/// <summary>
		/// Sends a mail ID and a read flag to FTSP_20022 through the edit access. The same
		/// return-slot layout as the other workers applies, with three slots in total.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20022 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// Both parameters are described as plain inputs, so apart from the return value in
			// slot 0 nothing flows back from this call.
			var @param = new System.Data.SqlClient.SqlParameter[2]
			{
				new System.Data.SqlClient.SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@IsRead",v_para.ParaDescription["IsRead",System.Data.ParameterDirection.Input].DataType)
			};
			@param[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			@param[1].Direction = v_para.ParaDescription["IsRead",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.MailID;
			@param[1].Value = v_para.IsRead;
			if(v_IsQueryMode)
			{
				try
				{
					// Two inputs plus the return slot gives three; this length must track the
					// parameter count above.
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[3];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20022", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[3];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Here the returned Hashtable carries the procedure's return value under
					// whatever key the edit access uses, since only slot 0 is a non-input
					// parameter.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20022", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Runs FTSP_20010 in its own transaction and commits only when the worker reports success.
		/// When EditMode is 0 the work is a read, but it still goes through a transaction here.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20010 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		public EvlaRa.DataLib.CRunReturn Run(CPara_20010 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// @HtmlID is keyed with InputOutput, unlike the others. Looking it up with Input would
			// not address the same description entry.
			var @param = new System.Data.SqlClient.SqlParameter[8]
			{
				new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@HtmlID",v_para.ParaDescription["HtmlID",System.Data.ParameterDirection.InputOutput].DataType),
				new System.Data.SqlClient.SqlParameter("@HtmlName",v_para.ParaDescription["HtmlName",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@HtmlInfo",v_para.ParaDescription["HtmlInfo",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@HtmlKind",v_para.ParaDescription["HtmlKind",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@FileGuid",v_para.ParaDescription["FileGuid",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@Charset",v_para.ParaDescription["Charset",System.Data.ParameterDirection.Input].DataType)
			};
			// EditMode 0 selects the query access, so FTSP_20010 returns rows. Any other value,
			// e.g. 1, goes through the edit access and returns values only.
			if((v_para.EditMode == 0))
			{
				v_IsQueryMode = true;
			}
			@param[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			// The InputOutput key must be repeated here exactly as in the constructor lookup
			// above.
			@param[1].Direction = v_para.ParaDescription["HtmlID",System.Data.ParameterDirection.InputOutput].IoType;
			@param[2].Direction = v_para.ParaDescription["HtmlName",System.Data.ParameterDirection.Input].IoType;
			@param[3].Direction = v_para.ParaDescription["HtmlInfo",System.Data.ParameterDirection.Input].IoType;
			@param[4].Direction = v_para.ParaDescription["HtmlKind",System.Data.ParameterDirection.Input].IoType;
			@param[5].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			@param[6].Direction = v_para.ParaDescription["FileGuid",System.Data.ParameterDirection.Input].IoType;
			@param[7].Direction = v_para.ParaDescription["Charset",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.EditMode;
			// Sent as the input half of the InputOutput parameter. Any value the procedure writes
			// back reaches the caller through the returned Hashtable or ref map, not through
			// v_para.
			@param[1].Value = v_para.HtmlID;
			@param[2].Value = v_para.HtmlName;
			@param[3].Value = v_para.HtmlInfo;
			@param[4].Value = v_para.HtmlKind;
			@param[5].Value = v_para.OpCode;
			@param[6].Value = v_para.FileGuid;
			@param[7].Value = v_para.Charset;
			if(v_IsQueryMode)
			{
				try
				{
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// In query mode the rows land in v_resultset, and the ref map can also carry
					// values written back to the parameters, such as @HtmlID.
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20010", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// In edit mode v_resultset stays empty, so callers must read HtmlID and the
					// return value from the returned map.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20010", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Transaction-owning entry point for FTSP_20023. It follows the same open, begin,
		/// delegate, then commit-on-success sequence as the other wrappers.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20023 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		/// <summary>
		/// Sends a mail ID and the IsSended flag to FTSP_20023. With no mode check here, the call
		/// always takes the edit branch.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20023 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// Two input parameters plus the return slot added later give a three-element call
			// array.
			var @param = new System.Data.SqlClient.SqlParameter[2]
			{
				new System.Data.SqlClient.SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@IsSended",v_para.ParaDescription["IsSended",System.Data.ParameterDirection.Input].DataType)
			};
			@param[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			@param[1].Direction = v_para.ParaDescription["IsSended",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.MailID;
			@param[1].Value = v_para.IsSended;
			if(v_IsQueryMode)
			{
				try
				{
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[3];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20023", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[3];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// A failure here rolls back the caller's transaction, so any earlier steps a
					// caller ran in the same transaction are undone as well.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20023", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Transaction-owning entry point for FTSP_20025. The connection is closed by the using
		/// block whether or not the commit happens.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20025 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		/// <summary>
		/// Sends trace settings for a mail to FTSP_20025. The trace date is passed as text or as
		/// SQL NULL.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20025 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// @TraceDate takes its SqlDbType from the description while its value is the raw
			// string below, so the provider converts the string to that type.
			var @param = new System.Data.SqlClient.SqlParameter[3]
			{
				new System.Data.SqlClient.SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@IsTrace",v_para.ParaDescription["IsTrace",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@TraceDate",v_para.ParaDescription["TraceDate",System.Data.ParameterDirection.Input].DataType)
			};
			@param[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			@param[1].Direction = v_para.ParaDescription["IsTrace",System.Data.ParameterDirection.Input].IoType;
			@param[2].Direction = v_para.ParaDescription["TraceDate",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.MailID;
			@param[1].Value = v_para.IsTrace;
			// A blank date, or one containing the fixed date text checked here, is sent as DBNull.
			// For example "  " gives NULL, and any non-blank string without that text is passed
			// through as written. TraceDate must not be null, or Trim throws before the try blocks
			// are reached.
			if((v_para.TraceDate.Trim() == "") || ((v_para.TraceDate.Trim()).IndexOf("1900-01-01") != -1))
			{
				@param[2].Value = System.DBNull.Value;
			}
			else
			{
				// The untrimmed original string is sent; only the test above uses the trimmed
				// form.
				@param[2].Value = v_para.TraceDate;
			}
			if(v_IsQueryMode)
			{
				try
				{
					// Three inputs plus the return slot; the CopyTo below places @TraceDate at
					// index 3.
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[4];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20025", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[4];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// The edit access receives DBNull for an empty date, so the procedure sees a
					// NULL date rather than an empty string.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20025", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Transaction-owning entry point for FTSP_20026. It commits only when the worker reports
		/// success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20026 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		/// <summary>
		/// Sends reminder settings for a mail to FTSP_20026. RemindTime gets the same
		/// blank-or-fixed-date-to-NULL handling as the trace date.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20026 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// Five inputs, in the same order as the Direction and Value assignments below.
			var @param = new System.Data.SqlClient.SqlParameter[5]
			{
				new System.Data.SqlClient.SqlParameter("@MailID",v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@IsRemind",v_para.ParaDescription["IsRemind",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@RemindTime",v_para.ParaDescription["RemindTime",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@RemindInfo",v_para.ParaDescription["RemindInfo",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@RemindNoReply",v_para.ParaDescription["RemindNoReply",System.Data.ParameterDirection.Input].DataType)
			};
			@param[0].Direction = v_para.ParaDescription["MailID",System.Data.ParameterDirection.Input].IoType;
			@param[1].Direction = v_para.ParaDescription["IsRemind",System.Data.ParameterDirection.Input].IoType;
			@param[2].Direction = v_para.ParaDescription["RemindTime",System.Data.ParameterDirection.Input].IoType;
			@param[3].Direction = v_para.ParaDescription["RemindInfo",System.Data.ParameterDirection.Input].IoType;
			@param[4].Direction = v_para.ParaDescription["RemindNoReply",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.MailID;
			@param[1].Value = v_para.IsRemind;
			// Blank or fixed-date text becomes DBNull, e.g. "" gives NULL. RemindTime must be
			// non-null, because Trim is called on it before any try block.
			if((v_para.RemindTime.Trim() == "") || ((v_para.RemindTime.Trim()).IndexOf("1900-01-01") != -1))
			{
				@param[2].Value = System.DBNull.Value;
			}
			else
			{
				@param[2].Value = v_para.RemindTime;
			}
			// RemindInfo and RemindNoReply are passed through without any empty-value handling,
			// unlike RemindTime.
			@param[3].Value = v_para.RemindInfo;
			@param[4].Value = v_para.RemindNoReply;
			if(v_IsQueryMode)
			{
				try
				{
					// Six slots: the return value at 0, then @MailID through @RemindNoReply at
					// indexes 1 to 5.
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[6];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20026", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[6];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// On this edit path the returned map is the only output; v_resultset stays the
					// empty table created at the top.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20026", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Transaction-owning entry point for FTSP_20013. Reads with EditMode 0 also run inside a
		/// transaction that is committed on success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20013 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
		public EvlaRa.DataLib.CRunReturn Run(CPara_20013 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool v_IsQueryMode = false;
			System.Data.DataTable v_resultset = new System.Data.DataTable();
			System.Collections.Hashtable v_valueReturns = new System.Collections.Hashtable();
			bool v_IsSuccess = true;
			string v_s_ErrMsg = "";
			// @NoteID is the only entry keyed with InputOutput; the other seven are plain inputs.
			var @param = new System.Data.SqlClient.SqlParameter[8]
			{
				new System.Data.SqlClient.SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@NoteID",v_para.ParaDescription["NoteID",System.Data.ParameterDirection.InputOutput].DataType),
				new System.Data.SqlClient.SqlParameter("@NoteName",v_para.ParaDescription["NoteName",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@Color",v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@ShortKey",v_para.ParaDescription["ShortKey",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@UseRange",v_para.ParaDescription["UseRange",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType),
				new System.Data.SqlClient.SqlParameter("@SortID",v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType)
			};
			// EditMode 0 switches to the query access and a row result; every other value, e.g. 2,
			// runs the edit access.
			if((v_para.EditMode == 0))
			{
				v_IsQueryMode = true;
			}
			@param[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
			// This key must match the InputOutput key in the constructor lookup above.
			@param[1].Direction = v_para.ParaDescription["NoteID",System.Data.ParameterDirection.InputOutput].IoType;
			@param[2].Direction = v_para.ParaDescription["NoteName",System.Data.ParameterDirection.Input].IoType;
			@param[3].Direction = v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].IoType;
			@param[4].Direction = v_para.ParaDescription["ShortKey",System.Data.ParameterDirection.Input].IoType;
			@param[5].Direction = v_para.ParaDescription["UseRange",System.Data.ParameterDirection.Input].IoType;
			@param[6].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
			@param[7].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
			@param[0].Value = v_para.EditMode;
			@param[1].Value = v_para.NoteID;
			@param[2].Value = v_para.NoteName;
			@param[3].Value = v_para.Color;
			@param[4].Value = v_para.ShortKey;
			@param[5].Value = v_para.UseRange;
			@param[6].Value = v_para.OpCode;
			@param[7].Value = v_para.SortID;
			if(v_IsQueryMode)
			{
				try
				{
					// Eight inputs plus the return slot give nine; @SortID ends up at index 8.
					var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
					@param.CopyTo(paramWithReturn,1);
					paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
					// Rows go to v_resultset, and values written back to parameters such as
					// @NoteID arrive in v_valueReturns through ref.
					v_resultset = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_20013", paramWithReturn, v_connection, v_transaction, ref v_valueReturns);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			else
			{
				var paramWithReturn = new System.Data.SqlClient.SqlParameter[9];
				@param.CopyTo(paramWithReturn,1);
				paramWithReturn[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				paramWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
					// Any value the edit call writes back to @NoteID is reached through the
					// returned map; v_para.NoteID itself is not updated here.
					v_valueReturns = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_20013", paramWithReturn, v_connection, v_transaction);
				}
				catch (System.Exception ex)
				{
					v_IsSuccess = false;
					v_s_ErrMsg = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn result = new EvlaRa.DataLib.CRunReturn(v_IsSuccess,v_s_ErrMsg,v_resultset,v_valueReturns);
			// A failed FTSP_20013 call rolls back the transaction if it is still live, and the
			// owning wrapper then skips its commit.
			if((!result.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}
			return result;
		}
		/// <summary>
		/// Owns the connection and transaction for a CPara_20027 request. It hands both to the
		/// three-argument Run overload for that type and commits only when the result reports
		/// success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_20027 v_para)
		{
			using(var v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				var v_transaction = v_connection.BeginTransaction();
				// The three-argument overload is expected to roll back on failure itself. This
				// wrapper only commits; it never rolls back.
				EvlaRa.DataLib.CRunReturn result = Run(v_para, v_connection, v_transaction);
				if(result.IsSuccess)
				{
					 v_transaction.Commit();
				}
				return result;
			}
		}
	}
}
