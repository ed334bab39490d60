/*
 * Runs statistics stored procedures for four parameter types and wraps each outcome in a
 * CRunReturn. A connection-taking Run overload copies the parameter object's codes, customer
 * types, send and receive date ranges and flag into typed SqlParameters, adds result slots, and
 * puts an Int return-value parameter in front. It then executes a stored procedure on the caller's
 * connection and transaction. If that call fails, it rolls the transaction back itself.
 * Single-argument overloads open a connection from CEnvironment, start a transaction, delegate to
 * the connection-taking overload and commit only when it reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Mail
{
	public partial class CMail
	{
		/// <summary>
		/// Expects the four date strings on v_para to be non-null: Trim is called on them before
		/// any try block, so a null date throws straight to the caller instead of becoming a failed
		/// CRunReturn, and no rollback happens.
		/// </summary>
		public CRunReturn Run(CPara_stat20005 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// With this fixed at false the else branch below is the one taken, so dt stays the
			// empty DataTable created on the next line and results arrive only through htResult.
			bool bTableReturn = false ;
			DataTable dt = new DataTable();
			Hashtable htResult = new Hashtable();
			bool bSuccess = true;
			String strParsedSQL = "";
			// Fifteen slots: indexes 0 to 6 carry input values, and 7 to 14 are result slots that
			// are never given a value.
			SqlParameter[] ParaIn = new SqlParameter[15];
			// ParaDescription is indexed by field name plus direction and supplies both the SQL
			// type and the parameter direction, so each name used here must match an entry
			// registered under that direction.
			ParaIn[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
			ParaIn[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
			ParaIn[0].Value = v_para.OpCodes;
			ParaIn[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
			ParaIn[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
			// A blank date or one containing the 1900-01-01 text is sent as DBNull instead of a
			// string. For example, "  " trims to "" and "1900-01-01 00:00:00" contains the marker,
			// so both become DBNull, while any other text is passed as is.
			if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
			{
				ParaIn[1].Value = DBNull.Value;
			}
			else
			{
				ParaIn[1].Value = v_para.DateSendF;
			}
			ParaIn[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
			ParaIn[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
			if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
			{
				ParaIn[2].Value = DBNull.Value;
			}
			else
			{
				ParaIn[2].Value = v_para.DateSendT;
			}
			ParaIn[3] = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
			ParaIn[3].Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
			ParaIn[3].Value = v_para.CustTypes;
			ParaIn[4] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
			ParaIn[4].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
			if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
			{
				ParaIn[4].Value = DBNull.Value;
			}
			else
			{
				ParaIn[4].Value = v_para.DateRevF;
			}
			ParaIn[5] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
			ParaIn[5].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
			if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
			{
				ParaIn[5].Value = DBNull.Value;
			}
			else
			{
				ParaIn[5].Value = v_para.DateRevT;
			}
			ParaIn[6] = new SqlParameter("@bIncludeGarbge", v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
			ParaIn[6].Direction = v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
			ParaIn[6].Value = v_para.bIncludeGarbge;
			// The result fields are looked up under the ReturnValue key, but the direction
			// actually set comes from IoType in the description, so it is whatever ParaDescription
			// registered for that name.
			ParaIn[7] = new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.ReturnValue].DataType);
			ParaIn[7].Direction = v_para.ParaDescription["Country", ParameterDirection.ReturnValue].IoType;
			ParaIn[8] = new SqlParameter("@RecNum", v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[8].Direction = v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[9] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[9].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[10] = new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[10].Direction = v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[11] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[11].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[12] = new SqlParameter("@UnReplyNum", v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[12].Direction = v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[13] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[13].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
			ParaIn[14] = new SqlParameter("@NoReplyNum", v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
			ParaIn[14].Direction = v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;

			//执行数据库操作
			if(bTableReturn) //查询操作
			{
				try
				{
					// One slot larger than ParaIn so the return-value parameter can sit at index
					// 0. CopyTo with offset 1 shifts every entry up by one, e.g. ParaIn[14] lands
					// in _ParaIn[15] of the 16-slot array.
					SqlParameter[] _ParaIn = new SqlParameter[16];
					if(ParaIn.Length>0)
					{
						ParaIn.CopyTo(_ParaIn, 1);
					}
					// Placed at index 0 after the copy, so it does not overwrite a copied
					// parameter.
					_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					_ParaIn[0].Direction = ParameterDirection.ReturnValue;
					// The query path calls the FTSP_ procedure and gets back a DataTable, with
					// htResult passed by ref for the access class to fill.
					dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20005",
																 _ParaIn,
																 v_connection,
																 v_transaction,
																 ref htResult);
				}
				catch(Exception e)
				{
					// The exception message is carried back in strParsedSQL, and bSuccess false
					// triggers the rollback below.
					bSuccess = false;
					strParsedSQL = e.Message;
				}
			}
			else //执行操作
			{
				SqlParameter[] _ParaIn = new SqlParameter[16];
				if(ParaIn.Length>0)
				{
					ParaIn.CopyTo(_ParaIn, 1);
				}
				_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				_ParaIn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit path calls the FTStatSP_ procedure, a different name from the query
					// branch, and replaces the empty Hashtable with the one the access class
					// returns.
					htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20005",
						_ParaIn,
						v_connection,
						v_transaction);
			}
			catch(Exception e)
			{
				// On failure htResult keeps the empty Hashtable created at the start, so callers
				// see no results alongside the error message.
				bSuccess = false;
				strParsedSQL = e.Message;
			}
		}
		//构造返回结果
		CRunReturn rn = new CRunReturn(bSuccess, strParsedSQL, dt, htResult);
		// SqlTransaction.Connection becomes null once a transaction has been committed or rolled
		// back. Checking it avoids calling Rollback on a finished transaction, which would throw.
		// A null v_transaction means the caller runs without a transaction, and nothing is rolled
		// back.
		if(!rn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
		{					
			v_transaction.Rollback();
		}
		// Returned on both paths. Callers must check IsSuccess rather than expect an exception for
		// procedure failures.
		return rn;
	}
	/// <summary>
	/// Owns the whole connection lifetime: the using block disposes the connection on every exit.
	/// Exceptions from Open, BeginTransaction or Commit are not caught here and reach the caller.
	/// </summary>
	public CRunReturn Run(CPara_stat20006 v_para)
	{
		using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			conn.Open();
			// Created here so the inner overload can roll it back on failure. This method is then
			// responsible only for the commit.
			SqlTransaction tran = conn.BeginTransaction();
			CRunReturn rn = Run(v_para, conn,tran);
			// Commits only on success. On failure the inner overload has already rolled back, so
			// nothing more is needed before the connection is disposed.
			if (rn.IsSuccess) 
			{
				tran.Commit ();
			}
			return rn;
		}
	}
	/// <summary>
	/// Same sequence as the 20005 overload, except slot 7 is Continent and there is an extra
	/// UnLinkNum slot at index 15. That makes 16 parameters and a 17-slot array once the return
	/// value is added.
	/// </summary>
	public CRunReturn Run(CPara_stat20006 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
	{
		bool bTableReturn = false ;
		DataTable dt = new DataTable();
		Hashtable htResult = new Hashtable();
		bool bSuccess = true;
		String strParsedSQL = "";
		SqlParameter[] ParaIn = new SqlParameter[16];
		ParaIn[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
		ParaIn[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
		ParaIn[0].Value = v_para.OpCodes;
		ParaIn[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
		ParaIn[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
		// Same date rule: a blank value or one containing 1900-01-01 goes to the procedure as
		// DBNull.
		if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[1].Value = DBNull.Value;
		}
		else
		{
			ParaIn[1].Value = v_para.DateSendF;
		}
		ParaIn[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
		ParaIn[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
		if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[2].Value = DBNull.Value;
		}
		else
		{
			ParaIn[2].Value = v_para.DateSendT;
		}
		ParaIn[3] = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
		ParaIn[3].Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
		ParaIn[3].Value = v_para.CustTypes;
		ParaIn[4] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
		ParaIn[4].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
		if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[4].Value = DBNull.Value;
		}
		else
		{
			ParaIn[4].Value = v_para.DateRevF;
		}
		ParaIn[5] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
		ParaIn[5].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
		if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[5].Value = DBNull.Value;
		}
		else
		{
			ParaIn[5].Value = v_para.DateRevT;
		}
		ParaIn[6] = new SqlParameter("@bIncludeGarbge", v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
		ParaIn[6].Direction = v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
		ParaIn[6].Value = v_para.bIncludeGarbge;
		// This slot is the one that differs between the stat types. The following count slots keep
		// the same names and positions as in the 20005 and 20007 overloads.
		ParaIn[7] = new SqlParameter("@Continent", v_para.ParaDescription["Continent", ParameterDirection.ReturnValue].DataType);
		ParaIn[7].Direction = v_para.ParaDescription["Continent", ParameterDirection.ReturnValue].IoType;
		ParaIn[8] = new SqlParameter("@RecNum", v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[8].Direction = v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[9] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[9].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[10] = new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[10].Direction = v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[11] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[11].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[12] = new SqlParameter("@UnReplyNum", v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[12].Direction = v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[13] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[13].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[14] = new SqlParameter("@NoReplyNum", v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[14].Direction = v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;
		// Only this overload has the sixteenth entry. Removing it requires shrinking both ParaIn
		// and _ParaIn by one.
		ParaIn[15] = new SqlParameter("@UnLinkNum", v_para.ParaDescription["UnLinkNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[15].Direction = v_para.ParaDescription["UnLinkNum", ParameterDirection.ReturnValue].IoType;

		//执行数据库操作
		if(bTableReturn) //查询操作
		{
			try
			{
				// Sized as ParaIn.Length plus one: 16 plus 1 gives 17, so the copy at offset 1
				// fills indexes 1 to 16.
				SqlParameter[] _ParaIn = new SqlParameter[17];
				if(ParaIn.Length>0)
				{
					ParaIn.CopyTo(_ParaIn, 1);
				}
				_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				_ParaIn[0].Direction = ParameterDirection.ReturnValue;
				dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20006",
															 _ParaIn,
															 v_connection,
															 v_transaction,
															 ref htResult);
			}
			catch(Exception e)
			{
				bSuccess = false;
				strParsedSQL = e.Message;
			}
		}
		else //执行操作
		{
			SqlParameter[] _ParaIn = new SqlParameter[17];
			if(ParaIn.Length>0)
			{
				ParaIn.CopyTo(_ParaIn, 1);
			}
			_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			_ParaIn[0].Direction = ParameterDirection.ReturnValue;
			try
			{
				// The procedure name is tied to the parameter type, so the parameter layout above
				// has to match what FTStatSP_20006 declares.
				htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20006",
					_ParaIn,
					v_connection,
					v_transaction);
			}
			catch(Exception e)
			{
				bSuccess = false;
				strParsedSQL = e.Message;
			}
		}
		//构造返回结果
		CRunReturn rn = new CRunReturn(bSuccess, strParsedSQL, dt, htResult);
		// Same guard as the other overloads, leaving a transaction that is already finished
		// untouched.
		if(!rn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
		{					
			v_transaction.Rollback();
		}
		return rn;
	}
	/// <summary>
	/// Same wrapper as for 20006. It opens its own connection and transaction, delegates, and
	/// commits only on success.
	/// </summary>
	public CRunReturn Run(CPara_stat20007 v_para)
	{
		using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			conn.Open();
			SqlTransaction tran = conn.BeginTransaction();
			CRunReturn rn = Run(v_para, conn,tran);
			if (rn.IsSuccess) 
			{
				tran.Commit ();
			}
			return rn;
		}
	}
	/// <summary>
	/// Mirrors the 20005 overload, with CompanyID as the result slot at index 7 and 15 parameters
	/// in total, giving a 16-slot array.
	/// </summary>
	public CRunReturn Run(CPara_stat20007 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
	{
		bool bTableReturn = false ;
		DataTable dt = new DataTable();
		Hashtable htResult = new Hashtable();
		bool bSuccess = true;
		String strParsedSQL = "";
		SqlParameter[] ParaIn = new SqlParameter[15];
		ParaIn[0] = new SqlParameter("@OpCodes", v_para.ParaDescription["OpCodes", ParameterDirection.Input].DataType);
		ParaIn[0].Direction = v_para.ParaDescription["OpCodes", ParameterDirection.Input].IoType;
		ParaIn[0].Value = v_para.OpCodes;
		ParaIn[1] = new SqlParameter("@DateSendF", v_para.ParaDescription["DateSendF", ParameterDirection.Input].DataType);
		ParaIn[1].Direction = v_para.ParaDescription["DateSendF", ParameterDirection.Input].IoType;
		if(v_para.DateSendF.Trim()=="" || v_para.DateSendF.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[1].Value = DBNull.Value;
		}
		else
		{
			ParaIn[1].Value = v_para.DateSendF;
		}
		ParaIn[2] = new SqlParameter("@DateSendT", v_para.ParaDescription["DateSendT", ParameterDirection.Input].DataType);
		ParaIn[2].Direction = v_para.ParaDescription["DateSendT", ParameterDirection.Input].IoType;
		if(v_para.DateSendT.Trim()=="" || v_para.DateSendT.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[2].Value = DBNull.Value;
		}
		else
		{
			ParaIn[2].Value = v_para.DateSendT;
		}
		ParaIn[3] = new SqlParameter("@CustTypes", v_para.ParaDescription["CustTypes", ParameterDirection.Input].DataType);
		ParaIn[3].Direction = v_para.ParaDescription["CustTypes", ParameterDirection.Input].IoType;
		ParaIn[3].Value = v_para.CustTypes;
		ParaIn[4] = new SqlParameter("@DateRevF", v_para.ParaDescription["DateRevF", ParameterDirection.Input].DataType);
		ParaIn[4].Direction = v_para.ParaDescription["DateRevF", ParameterDirection.Input].IoType;
		if(v_para.DateRevF.Trim()=="" || v_para.DateRevF.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[4].Value = DBNull.Value;
		}
		else
		{
			ParaIn[4].Value = v_para.DateRevF;
		}
		ParaIn[5] = new SqlParameter("@DateRevT", v_para.ParaDescription["DateRevT", ParameterDirection.Input].DataType);
		ParaIn[5].Direction = v_para.ParaDescription["DateRevT", ParameterDirection.Input].IoType;
		if(v_para.DateRevT.Trim()=="" || v_para.DateRevT.Trim().IndexOf("1900-01-01")!=-1)
		{
			ParaIn[5].Value = DBNull.Value;
		}
		else
		{
			ParaIn[5].Value = v_para.DateRevT;
		}
		ParaIn[6] = new SqlParameter("@bIncludeGarbge", v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].DataType);
		ParaIn[6].Direction = v_para.ParaDescription["bIncludeGarbge", ParameterDirection.Input].IoType;
		ParaIn[6].Value = v_para.bIncludeGarbge;
		// Looked up under the ReturnValue key and left without a value, like the count slots that
		// follow.
		ParaIn[7] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
		ParaIn[7].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
		ParaIn[8] = new SqlParameter("@RecNum", v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[8].Direction = v_para.ParaDescription["RecNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[9] = new SqlParameter("@SendNum", v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[9].Direction = v_para.ParaDescription["SendNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[10] = new SqlParameter("@SumNum", v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[10].Direction = v_para.ParaDescription["SumNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[11] = new SqlParameter("@UnReadNum", v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[11].Direction = v_para.ParaDescription["UnReadNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[12] = new SqlParameter("@UnReplyNum", v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[12].Direction = v_para.ParaDescription["UnReplyNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[13] = new SqlParameter("@ReplyNum", v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[13].Direction = v_para.ParaDescription["ReplyNum", ParameterDirection.ReturnValue].IoType;
		ParaIn[14] = new SqlParameter("@NoReplyNum", v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].DataType);
		ParaIn[14].Direction = v_para.ParaDescription["NoReplyNum", ParameterDirection.ReturnValue].IoType;

		//执行数据库操作
		if(bTableReturn) //查询操作
		{
			try
			{
				SqlParameter[] _ParaIn = new SqlParameter[16];
				if(ParaIn.Length>0)
				{
					ParaIn.CopyTo(_ParaIn, 1);
				}
				_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				_ParaIn[0].Direction = ParameterDirection.ReturnValue;
				dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_20007",
															 _ParaIn,
															 v_connection,
															 v_transaction,
															 ref htResult);
			}
			catch(Exception e)
			{
				bSuccess = false;
				strParsedSQL = e.Message;
			}
		}
		else //执行操作
		{
			SqlParameter[] _ParaIn = new SqlParameter[16];
			if(ParaIn.Length>0)
			{
				ParaIn.CopyTo(_ParaIn, 1);
			}
			_ParaIn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			_ParaIn[0].Direction = ParameterDirection.ReturnValue;
			try
			{
				// Runs FTStatSP_20007 on the caller's connection and transaction. Its returned
				// Hashtable becomes htResult.
				htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_20007",
					_ParaIn,
					v_connection,
					v_transaction);
			}
			catch(Exception e)
			{
				bSuccess = false;
				strParsedSQL = e.Message;
			}
		}
		//构造返回结果
		CRunReturn rn = new CRunReturn(bSuccess, strParsedSQL, dt, htResult);
		// Rolls back the caller's transaction on failure, so callers sharing that transaction lose
		// earlier work done in it too.
		if(!rn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
		{					
			v_transaction.Rollback();
		}
		return rn;
	}
	/// <summary>
	/// Opens a connection and transaction for CPara_stat20008 and hands both to the
	/// connection-taking Run overload for that type.
	/// </summary>
	public CRunReturn Run(CPara_stat20008 v_para)
	{
		using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		{
			conn.Open();
			SqlTransaction tran = conn.BeginTransaction();
			// Overload resolution on CPara_stat20008 picks the three-argument Run. That overload
			// handles rollback on failure, and this method commits on success.
			CRunReturn rn = Run(v_para, conn,tran);
			if (rn.IsSuccess) 
			{
				tran.Commit ();
			}
			return rn;
		}
	}
}
}
