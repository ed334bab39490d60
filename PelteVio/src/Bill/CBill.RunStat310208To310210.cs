/*
 * Runs three statistics stored procedures through SqlClient, one for each parameter class, and
 * each class has a pair of Run overloads. The one-argument overload opens a connection from the
 * environment's current connection string and starts a transaction. It then delegates to the
 * three-argument overload and commits only when the returned CRunReturn reports success. The
 * three-argument overload copies the parameter object into an ordered SqlParameter array, puts a
 * return-value slot in front, and executes the procedure on the caller's connection and
 * transaction. When the call fails it rolls that transaction back itself, so on return the
 * transaction is either still open (success) or already finished (failure).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
	public partial class CBill
	{
		/// <summary>
		/// Owns the whole unit of work, because the connection and transaction exist only inside
		/// this call. If Open or BeginTransaction throws, the exception leaves the method uncaught.
		/// When the run fails, nothing is committed here, and the using block still disposes the
		/// connection.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310208 v_para )
		{
			using( SqlConnection cnn = new SqlConnection( (EvlaRa.WebAppPlat.CEnvironment.Instance()).CurrentConnectionStr ) )
			{
				cnn.Open();
				SqlTransaction trans = cnn.BeginTransaction();
				// The callee turns exceptions from the procedure call into a failed result instead
				// of throwing. Anything thrown while it builds parameters escapes here before
				// Commit, for example Trim on a null date string. Disposing the connection then
				// drops the uncommitted transaction.
				EvlaRa.DataLib.CRunReturn result = Run( v_para, cnn, trans );
				// Commit is skipped on failure because the callee has already rolled the
				// transaction back, and a completed SqlTransaction cannot be committed.
				if( result.IsSuccess )
					trans.Commit();
				return result;
			}
		}

		/// <summary>
		/// Builds the 22 parameters for CPara_stat310208 and runs them inside the supplied
		/// transaction. The caller keeps ownership: on success the transaction is left open so the
		/// caller can commit it, possibly together with other work. On failure this method rolls it
		/// back, so the caller must not reuse it. The result carries the success flag, the
		/// exception message if there was one, a DataTable and the Hashtable of returned values.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310208 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
		{
			// IsSelect chooses between the query-access path, which fills a DataTable, and the
			// edit-access path, which returns only a Hashtable. It is set to false here, so the
			// else branch below runs and table stays the empty DataTable created next.
			bool IsSelect = false;
			DataTable table = new DataTable();
			// Stays as this empty Hashtable if the procedure call throws, so a failed result
			// carries an empty Hashtable rather than null.
			Hashtable returnPara = new Hashtable();
			// Starts true and is cleared only by the catch blocks, which also put the exception
			// message into resultDescription.
			bool result = true;
			string resultDescription = "";
			// Slots 0 to 12 carry input values taken from v_para. Slots 13 to 21 are looked up
			// under the ReturnValue key and get no Value, so their direction comes only from the
			// description's IoType. Each entry keeps its order when copied into spms, one position
			// higher.
			SqlParameter[] pms = new SqlParameter[ 22 ];
			// Every parameter takes its SqlDbType and its Direction from ParaDescription, keyed by
			// field name and by the direction the entry is listed under. Its value, when there is
			// one, is read straight from the matching property of v_para.
			pms[ 0 ] = new SqlParameter( "@OpCode", v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].DataType );
			pms[ 0 ].Direction = v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].IoType;
			pms[ 0 ].Value = v_para.OpCode;

			pms[ 1 ] = new SqlParameter( "@CustID", v_para.ParaDescription[ "CustID", ParameterDirection.Input ].DataType );
			pms[ 1 ].Direction = v_para.ParaDescription[ "CustID", ParameterDirection.Input ].IoType;
			pms[ 1 ].Value = v_para.CustID;

			pms[ 2 ] = new SqlParameter( "@SettleMode", v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].DataType );
			pms[ 2 ].Direction = v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].IoType;
			pms[ 2 ].Value = v_para.SettleMode;

			pms[ 3 ] = new SqlParameter( "@TransMode", v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].DataType );
			pms[ 3 ].Direction = v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].IoType;
			pms[ 3 ].Value = v_para.TransMode;

			pms[ 4 ] = new SqlParameter( "@dtfInvoice", v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].DataType );
			pms[ 4 ].Direction = v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].IoType;
			// A date filter is sent as DBNull when it is blank after trimming, or when it contains
			// the literal checked here anywhere in the string. So a value with extra text, such as
			// a time part, appended to that literal still maps to DBNull. Any other text is passed
			// through as a string for the server to convert. A null property throws from Trim
			// before any try block, so it never becomes a failed CRunReturn.
			if( v_para.dtfInvoice.Trim() == ""
					|| v_para.dtfInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 4 ].Value = DBNull.Value;
			else
				pms[ 4 ].Value = v_para.dtfInvoice;

			// Uses the same blank-or-literal rule as @dtfInvoice but is checked independently, so
			// either end can be DBNull while the other carries a value.
			pms[ 5 ] = new SqlParameter( "@dttInvoice", v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].DataType );
			pms[ 5 ].Direction = v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].IoType;
			if( v_para.dttInvoice.Trim() == ""
					|| v_para.dttInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 5 ].Value = DBNull.Value;
			else
				pms[ 5 ].Value = v_para.dttInvoice;

			pms[ 6 ] = new SqlParameter( "@StartPlace", v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].DataType );
			pms[ 6 ].Direction = v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].IoType;
			pms[ 6 ].Value = v_para.StartPlace;

			pms[ 7 ] = new SqlParameter( "@EndPlace", v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].DataType );
			pms[ 7 ].Direction = v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].IoType;
			pms[ 7 ].Value = v_para.EndPlace;

			pms[ 8 ] = new SqlParameter( "@PriceTerm", v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].DataType );
			pms[ 8 ].Direction = v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].IoType;
			pms[ 8 ].Value = v_para.PriceTerm;

			pms[ 9 ] = new SqlParameter( "@CreateTimeB", v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].DataType );
			pms[ 9 ].Direction = v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].IoType;
			// CreateTimeB and CreateTimeE follow the same rule, and each is checked on its own.
			if( v_para.CreateTimeB.Trim() == ""
					|| v_para.CreateTimeB.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 9 ].Value = DBNull.Value;
			else
				pms[ 9 ].Value = v_para.CreateTimeB;

			pms[ 10 ] = new SqlParameter( "@CreateTimeE", v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].DataType );
			pms[ 10 ].Direction = v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].IoType;
			if( v_para.CreateTimeE.Trim() == ""
					|| v_para.CreateTimeE.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 10 ].Value = DBNull.Value;
			else
				pms[ 10 ].Value = v_para.CreateTimeE;

			pms[ 11 ] = new SqlParameter( "@GoodsCode", v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].DataType );
			pms[ 11 ].Direction = v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].IoType;
			pms[ 11 ].Value = v_para.GoodsCode;

			pms[ 12 ] = new SqlParameter( "@GoodsCName", v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].DataType );
			pms[ 12 ].Direction = v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].IoType;
			pms[ 12 ].Value = v_para.GoodsCName;

			// @GoodsCode and @GoodsCName appear a second time here, keyed under ReturnValue
			// instead of Input. The two entries for each name differ only in the description
			// looked up and in having no Value.
			pms[ 13 ] = new SqlParameter( "@GoodsCode", v_para.ParaDescription[ "GoodsCode", ParameterDirection.ReturnValue ].DataType );
			pms[ 13 ].Direction = v_para.ParaDescription[ "GoodsCode", ParameterDirection.ReturnValue ].IoType;

			pms[ 14 ] = new SqlParameter( "@GoodsCName", v_para.ParaDescription[ "GoodsCName", ParameterDirection.ReturnValue ].DataType );
			pms[ 14 ].Direction = v_para.ParaDescription[ "GoodsCName", ParameterDirection.ReturnValue ].IoType;

			pms[ 15 ] = new SqlParameter( "@GoodsNum", v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 15 ].Direction = v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 16 ] = new SqlParameter( "@SettleNum", v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 16 ].Direction = v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 17 ] = new SqlParameter( "@SettlePercent", v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].DataType );
			pms[ 17 ].Direction = v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].IoType;

			pms[ 18 ] = new SqlParameter( "@MoneyKind", v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].DataType );
			pms[ 18 ].Direction = v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].IoType;

			pms[ 19 ] = new SqlParameter( "@TotalMoney", v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 19 ].Direction = v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 20 ] = new SqlParameter( "@FCTotalMoney", v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 20 ].Direction = v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 21 ] = new SqlParameter( "@FTotalMoney", v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 21 ].Direction = v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].IoType;
			// Both branches build spms the same way. They differ in the access class, the
			// procedure name, and whether a DataTable or only the Hashtable comes back.
			if( IsSelect )
			{
				try
				{
					// Holds the 22 entries of pms plus the return slot at index 0.
					SqlParameter[] spms = new SqlParameter[ 23 ];
					if( pms.Length > 0 )
						pms.CopyTo( spms, 1 );
					CSqlServerDataQueryAcess queryAcess = CSqlServerDataQueryAcess.Instance();
					spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
					spms[ 0 ].Direction = ParameterDirection.ReturnValue;
					
					// Reads FTSP_310208 into table, and passes returnPara by ref so the access
					// class can fill or replace it.
					table = queryAcess.Run( "FTSP_310208", spms, v_connection, v_transaction, ref returnPara );
				}
				catch( Exception ex )
				{
					// Any exception from the call becomes a failed result that carries only its
					// message; the exception type and stack trace are not kept.
					result = false;
					resultDescription = ex.Message;
				}
			}
			else
			{
				// spms is one longer than pms: slot 0 is reserved for @tradesysreturn and pms is
				// copied into slots 1 to 22. If pms gains an entry and spms does not grow with it,
				// CopyTo throws ArgumentException.
				SqlParameter[] spms = new SqlParameter[ 23 ];
				if( pms.Length > 0 )
					pms.CopyTo( spms, 1 );
				CSqlServerDataEditAcess editAcess = CSqlServerDataEditAcess.Instance();
				// The Int return-value slot sits first, ahead of every mapped parameter.
				spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
				spms[ 0 ].Direction = ParameterDirection.ReturnValue;
				
				// Only the execution is guarded. Building the parameters and the CopyTo above sit
				// outside the try, so their exceptions propagate to the caller instead of becoming
				// a failed result.
				try
				{
					// Runs FTStatSP_310208 inside the caller's transaction. The Hashtable it
					// returns replaces the empty one created at the top, and table stays empty on
					// this path.
					returnPara = editAcess.Run( "FTStatSP_310208", spms, v_connection, v_transaction );
				}
				catch( Exception ex )
				{
					result = false;
					resultDescription = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn r = new EvlaRa.DataLib.CRunReturn( result, resultDescription, table, returnPara );
			// The rollback decision reads IsSuccess from the constructed result rather than the
			// local flag.
			if( !r.IsSuccess )
			{
				// A SqlTransaction's Connection becomes null once it has been committed or rolled
				// back. This guard therefore skips a transaction that is already complete, as well
				// as a null transaction passed in by a caller.
				if( v_transaction != null && v_transaction.Connection != null )
					v_transaction.Rollback();
			}
			// On success the transaction is still open, and committing it is left to whoever
			// passed it in.
			return r;
		}

		/// <summary>
		/// The same connection-owning wrapper as the CPara_stat310208 overload, dispatching to the
		/// CPara_stat310209 overload below.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310209 v_para )
		{
			using( SqlConnection cnn = new SqlConnection( (EvlaRa.WebAppPlat.CEnvironment.Instance()).CurrentConnectionStr ) )
			{
				cnn.Open();
				SqlTransaction trans = cnn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run( v_para, cnn, trans );
				if( result.IsSuccess )
					trans.Commit();
				return result;
			}
		}

		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310209 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
		{
			bool IsSelect = false;
			DataTable table = new DataTable();
			Hashtable returnPara = new Hashtable();
			bool result = true;
			string resultDescription = "";
			SqlParameter[] pms = new SqlParameter[ 22 ];
			pms[ 0 ] = new SqlParameter( "@OpCode", v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].DataType );
			pms[ 0 ].Direction = v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].IoType;
			pms[ 0 ].Value = v_para.OpCode;

			pms[ 1 ] = new SqlParameter( "@CustID", v_para.ParaDescription[ "CustID", ParameterDirection.Input ].DataType );
			pms[ 1 ].Direction = v_para.ParaDescription[ "CustID", ParameterDirection.Input ].IoType;
			pms[ 1 ].Value = v_para.CustID;

			pms[ 2 ] = new SqlParameter( "@SettleMode", v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].DataType );
			pms[ 2 ].Direction = v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].IoType;
			pms[ 2 ].Value = v_para.SettleMode;

			pms[ 3 ] = new SqlParameter( "@TransMode", v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].DataType );
			pms[ 3 ].Direction = v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].IoType;
			pms[ 3 ].Value = v_para.TransMode;

			pms[ 4 ] = new SqlParameter( "@dtfInvoice", v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].DataType );
			pms[ 4 ].Direction = v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].IoType;
			// Blank date strings, and those containing the checked literal, become DBNull as in
			// the overload above.
			if( v_para.dtfInvoice.Trim() == ""
					|| v_para.dtfInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 4 ].Value = DBNull.Value;
			else
				pms[ 4 ].Value = v_para.dtfInvoice;

			pms[ 5 ] = new SqlParameter( "@dttInvoice", v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].DataType );
			pms[ 5 ].Direction = v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].IoType;
			if( v_para.dttInvoice.Trim() == ""
					|| v_para.dttInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 5 ].Value = DBNull.Value;
			else
				pms[ 5 ].Value = v_para.dttInvoice;

			pms[ 6 ] = new SqlParameter( "@StartPlace", v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].DataType );
			pms[ 6 ].Direction = v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].IoType;
			pms[ 6 ].Value = v_para.StartPlace;

			pms[ 7 ] = new SqlParameter( "@EndPlace", v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].DataType );
			pms[ 7 ].Direction = v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].IoType;
			pms[ 7 ].Value = v_para.EndPlace;

			pms[ 8 ] = new SqlParameter( "@PriceTerm", v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].DataType );
			pms[ 8 ].Direction = v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].IoType;
			pms[ 8 ].Value = v_para.PriceTerm;

			pms[ 9 ] = new SqlParameter( "@CreateTimeB", v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].DataType );
			pms[ 9 ].Direction = v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].IoType;
			if( v_para.CreateTimeB.Trim() == ""
					|| v_para.CreateTimeB.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 9 ].Value = DBNull.Value;
			else
				pms[ 9 ].Value = v_para.CreateTimeB;

			pms[ 10 ] = new SqlParameter( "@CreateTimeE", v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].DataType );
			pms[ 10 ].Direction = v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].IoType;
			if( v_para.CreateTimeE.Trim() == ""
					|| v_para.CreateTimeE.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 10 ].Value = DBNull.Value;
			else
				pms[ 10 ].Value = v_para.CreateTimeE;

			pms[ 11 ] = new SqlParameter( "@GoodsCode", v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].DataType );
			pms[ 11 ].Direction = v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].IoType;
			pms[ 11 ].Value = v_para.GoodsCode;

			pms[ 12 ] = new SqlParameter( "@GoodsCName", v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].DataType );
			pms[ 12 ].Direction = v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].IoType;
			pms[ 12 ].Value = v_para.GoodsCName;

			// TradeModeIN is the only input this overload adds. It is sent exactly as read,
			// without the blank-to-DBNull mapping the date fields get.
			pms[ 13 ] = new SqlParameter( "@TradeModeIN", v_para.ParaDescription[ "TradeModeIN", ParameterDirection.Input ].DataType );
			pms[ 13 ].Direction = v_para.ParaDescription[ "TradeModeIN", ParameterDirection.Input ].IoType;
			pms[ 13 ].Value = v_para.TradeModeIN;

			// From here to slot 21 the entries carry no value from v_para, and each takes its
			// direction only from the ReturnValue-keyed description.
			pms[ 14 ] = new SqlParameter( "@TradeMode", v_para.ParaDescription[ "TradeMode", ParameterDirection.ReturnValue ].DataType );
			pms[ 14 ].Direction = v_para.ParaDescription[ "TradeMode", ParameterDirection.ReturnValue ].IoType;

			pms[ 15 ] = new SqlParameter( "@GoodsNum", v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 15 ].Direction = v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 16 ] = new SqlParameter( "@SettleNum", v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 16 ].Direction = v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 17 ] = new SqlParameter( "@SettlePercent", v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].DataType );
			pms[ 17 ].Direction = v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].IoType;

			pms[ 18 ] = new SqlParameter( "@MoneyKind", v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].DataType );
			pms[ 18 ].Direction = v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].IoType;

			pms[ 19 ] = new SqlParameter( "@TotalMoney", v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 19 ].Direction = v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 20 ] = new SqlParameter( "@FCTotalMoney", v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 20 ].Direction = v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 21 ] = new SqlParameter( "@FTotalMoney", v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 21 ].Direction = v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].IoType;
			if( IsSelect )
			{
				try
				{
					// 22 mapped parameters plus the @tradesysreturn slot make 23 entries, which
					// matches the copy offset of 1.
					SqlParameter[] spms = new SqlParameter[ 23 ];
					if( pms.Length > 0 )
						pms.CopyTo( spms, 1 );
					CSqlServerDataQueryAcess queryAcess = CSqlServerDataQueryAcess.Instance();
					spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
					spms[ 0 ].Direction = ParameterDirection.ReturnValue;
					
					table = queryAcess.Run( "FTSP_310209", spms, v_connection, v_transaction, ref returnPara );
				}
				catch( Exception ex )
				{
					result = false;
					resultDescription = ex.Message;
				}
			}
			else
			{
				// Sized one past pms for the same reason as in the CPara_stat310208 overload; the
				// two sizes must change together.
				SqlParameter[] spms = new SqlParameter[ 23 ];
				if( pms.Length > 0 )
					pms.CopyTo( spms, 1 );
				CSqlServerDataEditAcess editAcess = CSqlServerDataEditAcess.Instance();
				spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
				spms[ 0 ].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTStatSP_310209. If it throws, returnPara keeps the empty Hashtable
					// created at the top.
					returnPara = editAcess.Run( "FTStatSP_310209", spms, v_connection, v_transaction );
				}
				catch( Exception ex )
				{
					result = false;
					resultDescription = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn r = new EvlaRa.DataLib.CRunReturn( result, resultDescription, table, returnPara );
			if( !r.IsSuccess )
			{
				// Rolls back only a transaction that is still live, as in the overloads above.
				if( v_transaction != null && v_transaction.Connection != null )
					v_transaction.Rollback();
			}
			return r;
		}

		/// <summary>
		/// The same wrapper again, for CPara_stat310210: it commits only when the inner overload
		/// reports success.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310210 v_para )
		{
			using( SqlConnection cnn = new SqlConnection( (EvlaRa.WebAppPlat.CEnvironment.Instance()).CurrentConnectionStr ) )
			{
				cnn.Open();
				SqlTransaction trans = cnn.BeginTransaction();
				EvlaRa.DataLib.CRunReturn result = Run( v_para, cnn, trans );
				if( result.IsSuccess )
					trans.Commit();
				return result;
			}
		}

		public EvlaRa.DataLib.CRunReturn Run( CPara_stat310210 v_para, SqlConnection v_connection, SqlTransaction v_transaction )
		{
			bool IsSelect = false;
			DataTable table = new DataTable();
			Hashtable returnPara = new Hashtable();
			bool result = true;
			string resultDescription = "";
			// Because pms has 21 entries, spms below has 22.
			SqlParameter[] pms = new SqlParameter[ 21 ];
			pms[ 0 ] = new SqlParameter( "@OpCode", v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].DataType );
			pms[ 0 ].Direction = v_para.ParaDescription[ "OpCode", ParameterDirection.Input ].IoType;
			pms[ 0 ].Value = v_para.OpCode;

			pms[ 1 ] = new SqlParameter( "@CustID", v_para.ParaDescription[ "CustID", ParameterDirection.Input ].DataType );
			pms[ 1 ].Direction = v_para.ParaDescription[ "CustID", ParameterDirection.Input ].IoType;
			pms[ 1 ].Value = v_para.CustID;

			pms[ 2 ] = new SqlParameter( "@SettleMode", v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].DataType );
			pms[ 2 ].Direction = v_para.ParaDescription[ "SettleMode", ParameterDirection.Input ].IoType;
			pms[ 2 ].Value = v_para.SettleMode;

			pms[ 3 ] = new SqlParameter( "@TransMode", v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].DataType );
			pms[ 3 ].Direction = v_para.ParaDescription[ "TransMode", ParameterDirection.Input ].IoType;
			pms[ 3 ].Value = v_para.TransMode;

			pms[ 4 ] = new SqlParameter( "@dtfInvoice", v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].DataType );
			pms[ 4 ].Direction = v_para.ParaDescription[ "dtfInvoice", ParameterDirection.Input ].IoType;
			// Date filters use the same blank-or-literal rule to produce DBNull as in the other
			// overloads.
			if( v_para.dtfInvoice.Trim() == ""
					|| v_para.dtfInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 4 ].Value = DBNull.Value;
			else
				pms[ 4 ].Value = v_para.dtfInvoice;

			pms[ 5 ] = new SqlParameter( "@dttInvoice", v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].DataType );
			pms[ 5 ].Direction = v_para.ParaDescription[ "dttInvoice", ParameterDirection.Input ].IoType;
			if( v_para.dttInvoice.Trim() == ""
					|| v_para.dttInvoice.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 5 ].Value = DBNull.Value;
			else
				pms[ 5 ].Value = v_para.dttInvoice;

			pms[ 6 ] = new SqlParameter( "@StartPlace", v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].DataType );
			pms[ 6 ].Direction = v_para.ParaDescription[ "StartPlace", ParameterDirection.Input ].IoType;
			pms[ 6 ].Value = v_para.StartPlace;

			pms[ 7 ] = new SqlParameter( "@EndPlace", v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].DataType );
			pms[ 7 ].Direction = v_para.ParaDescription[ "EndPlace", ParameterDirection.Input ].IoType;
			pms[ 7 ].Value = v_para.EndPlace;

			pms[ 8 ] = new SqlParameter( "@PriceTerm", v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].DataType );
			pms[ 8 ].Direction = v_para.ParaDescription[ "PriceTerm", ParameterDirection.Input ].IoType;
			pms[ 8 ].Value = v_para.PriceTerm;

			pms[ 9 ] = new SqlParameter( "@CreateTimeB", v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].DataType );
			pms[ 9 ].Direction = v_para.ParaDescription[ "CreateTimeB", ParameterDirection.Input ].IoType;
			if( v_para.CreateTimeB.Trim() == ""
					|| v_para.CreateTimeB.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 9 ].Value = DBNull.Value;
			else
				pms[ 9 ].Value = v_para.CreateTimeB;

			pms[ 10 ] = new SqlParameter( "@CreateTimeE", v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].DataType );
			pms[ 10 ].Direction = v_para.ParaDescription[ "CreateTimeE", ParameterDirection.Input ].IoType;
			if( v_para.CreateTimeE.Trim() == ""
					|| v_para.CreateTimeE.Trim().IndexOf( "1900-01-01" ) != -1 )
				pms[ 10 ].Value = DBNull.Value;
			else
				pms[ 10 ].Value = v_para.CreateTimeE;

			pms[ 11 ] = new SqlParameter( "@GoodsCode", v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].DataType );
			pms[ 11 ].Direction = v_para.ParaDescription[ "GoodsCode", ParameterDirection.Input ].IoType;
			pms[ 11 ].Value = v_para.GoodsCode;

			pms[ 12 ] = new SqlParameter( "@GoodsCName", v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].DataType );
			pms[ 12 ].Direction = v_para.ParaDescription[ "GoodsCName", ParameterDirection.Input ].IoType;
			pms[ 12 ].Value = v_para.GoodsCName;

			// @SettleMode is also sent as an input at slot 2. This second entry is keyed under
			// ReturnValue and has no Value.
			pms[ 13 ] = new SqlParameter( "@SettleMode", v_para.ParaDescription[ "SettleMode", ParameterDirection.ReturnValue ].DataType );
			pms[ 13 ].Direction = v_para.ParaDescription[ "SettleMode", ParameterDirection.ReturnValue ].IoType;

			pms[ 14 ] = new SqlParameter( "@GoodsNum", v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 14 ].Direction = v_para.ParaDescription[ "GoodsNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 15 ] = new SqlParameter( "@SettleNum", v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].DataType );
			pms[ 15 ].Direction = v_para.ParaDescription[ "SettleNum", ParameterDirection.ReturnValue ].IoType;

			pms[ 16 ] = new SqlParameter( "@SettlePercent", v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].DataType );
			pms[ 16 ].Direction = v_para.ParaDescription[ "SettlePercent", ParameterDirection.ReturnValue ].IoType;

			pms[ 17 ] = new SqlParameter( "@MoneyKind", v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].DataType );
			pms[ 17 ].Direction = v_para.ParaDescription[ "MoneyKind", ParameterDirection.ReturnValue ].IoType;

			pms[ 18 ] = new SqlParameter( "@TotalMoney", v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 18 ].Direction = v_para.ParaDescription[ "TotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 19 ] = new SqlParameter( "@FCTotalMoney", v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 19 ].Direction = v_para.ParaDescription[ "FCTotalMoney", ParameterDirection.ReturnValue ].IoType;

			pms[ 20 ] = new SqlParameter( "@FTotalMoney", v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].DataType );
			pms[ 20 ].Direction = v_para.ParaDescription[ "FTotalMoney", ParameterDirection.ReturnValue ].IoType;
			if( IsSelect )
			{
				try
				{
					// 21 mapped parameters plus the return slot give 22 entries, with pms copied
					// into slots 1 to 21.
					SqlParameter[] spms = new SqlParameter[ 22 ];
					if( pms.Length > 0 )
						pms.CopyTo( spms, 1 );
					CSqlServerDataQueryAcess queryAcess = CSqlServerDataQueryAcess.Instance();
					spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
					spms[ 0 ].Direction = ParameterDirection.ReturnValue;
					
					table = queryAcess.Run( "FTSP_310210", spms, v_connection, v_transaction, ref returnPara );
				}
				catch( Exception ex )
				{
					result = false;
					resultDescription = ex.Message;
				}
			}
			else
			{
				// Must stay one longer than pms, or CopyTo throws ArgumentException outside the
				// try.
				SqlParameter[] spms = new SqlParameter[ 22 ];
				if( pms.Length > 0 )
					pms.CopyTo( spms, 1 );
				CSqlServerDataEditAcess editAcess = CSqlServerDataEditAcess.Instance();
				spms[ 0 ] = new SqlParameter( "@tradesysreturn", SqlDbType.Int );
				spms[ 0 ].Direction = ParameterDirection.ReturnValue;
				
				try
				{
					// Runs FTStatSP_310210 in the caller's transaction. The Hashtable it returns
					// becomes returnPara, and table stays empty.
					returnPara = editAcess.Run( "FTStatSP_310210", spms, v_connection, v_transaction );
				}
				catch( Exception ex )
				{
					result = false;
					resultDescription = ex.Message;
				}
			}
			EvlaRa.DataLib.CRunReturn r = new EvlaRa.DataLib.CRunReturn( result, resultDescription, table, returnPara );
			if( !r.IsSuccess )
			{
				// The guard skips a null or already-completed transaction.
				if( v_transaction != null && v_transaction.Connection != null )
					v_transaction.Rollback();
			}
			// A failed result reaches the wrapper with its transaction already rolled back, so the
			// wrapper only has to skip Commit.
			return r;
		}
	}
}
