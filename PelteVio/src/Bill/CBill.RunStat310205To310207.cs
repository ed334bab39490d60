/*
 * Three overloads of Run send statistics filter values to SQL Server stored procedures and wrap
 * the outcome in a CRunReturn. Each three-argument overload builds a positional SqlParameter
 * array: names come from literals, types and directions come from the parameter object's
 * ParaDescription, and values come from its fields. Blank or marker-dated date strings become
 * DBNull. A "@tradesysreturn" return-value slot is prepended, the edit-access helper runs the
 * procedure, and a failure rolls back the caller's transaction. The CPara_stat310206 and
 * CPara_stat310207 overloads that take only the parameter object open their own connection and
 * transaction, delegate to the matching three-argument overload, and commit only on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	public partial class CBill
	{
		/// <summary>
		/// Runs FTStatSP_310205 on the caller's connection and transaction. On success the caller
		/// must commit. On failure this method has already rolled the transaction back, so the
		/// caller must not use it again.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat310205 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// bDebug is fixed at false here, so only the else branch below runs. Setting it true
			// switches to the query helper and the FTSP_310205 procedure, which also fills oTable.
			bool bDebug=false;
			DataTable oTable=new DataTable();
			// SPOutParas starts empty. The edit path replaces it with the helper's returned table,
			// so after a caught exception it stays empty and callers get no output values.
			Hashtable SPOutParas = new Hashtable();
			bool bResult = true;
			string strErrorInfo="";

			// Order matters: every later assignment indexes into this array by position, so each
			// index below must match the order of entries here. Each ParaDescription lookup is
			// keyed by field name plus direction, so the same field name can be described once as
			// input and once as return value.
			SqlParameter[] sqlParameters = new SqlParameter[]{
new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
new SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType),
new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType),
new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType),
new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettleNum", v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettlePercent", v_para.ParaDescription["SettlePercent", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FTotalMoney", v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].DataType),
 			};
			// Direction is also read from ParaDescription rather than hard-coded, so the
			// description object decides whether each entry is sent as input, output or return
			// value.
			sqlParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[0].Value = v_para.OpCode;
			sqlParameters[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			sqlParameters[1].Value = v_para.CustID;
			sqlParameters[2].Direction = v_para.ParaDescription["SettleMode",ParameterDirection.Input].IoType;
			sqlParameters[2].Value = v_para.SettleMode;
			sqlParameters[3].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			sqlParameters[3].Value = v_para.TransMode;
			sqlParameters[4].Direction = v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].IoType;
							// Trim runs outside the try block, so a null date string throws
							// straight out of Run without the rollback below. For example, "   "
							// trims to "" and is sent as DBNull. A string that contains the marker
							// anywhere, even with a time part after it, is also sent as DBNull.
							// Any other text is passed through untrimmed.
							if((v_para.dtfInvoice.Trim()=="")||(v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[4].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[4].Value = v_para.dtfInvoice;
							}
			// The upper invoice date gets the same empty-or-marker test, so either end of the
			// range can be left open on its own.
			sqlParameters[5].Direction = v_para.ParaDescription["dttInvoice",ParameterDirection.Input].IoType;
							if((v_para.dttInvoice.Trim()=="")||(v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[5].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[5].Value = v_para.dttInvoice;
							}
			sqlParameters[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			sqlParameters[6].Value = v_para.StartPlace;
			sqlParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			sqlParameters[7].Value = v_para.EndPlace;
			sqlParameters[8].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			sqlParameters[8].Value = v_para.PriceTerm;
			sqlParameters[9].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
							// The creation-time bounds follow the same rule as the invoice dates.
							if((v_para.CreateTimeB.Trim()=="")||(v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[9].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[9].Value = v_para.CreateTimeB;
							}
			sqlParameters[10].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
							if((v_para.CreateTimeE.Trim()=="")||(v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[10].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[10].Value = v_para.CreateTimeE;
							}
			sqlParameters[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			sqlParameters[11].Value = v_para.GoodsCode;
			sqlParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			sqlParameters[12].Value = v_para.GoodsCName;
			// The entries from index 13 on get a direction from ParaDescription but no Value. The
			// procedure fills them, and the helper is expected to return them in SPOutParas.
			sqlParameters[13].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
			sqlParameters[14].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
			sqlParameters[15].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
			sqlParameters[16].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[17].Direction = v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[18].Direction = v_para.ParaDescription["SettlePercent",ParameterDirection.ReturnValue].IoType;
			sqlParameters[19].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			sqlParameters[20].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[21].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[22].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			// Both branches build the same 24-slot array: 23 described parameters copied from
			// index 1, plus the return-value slot at index 0. They differ only in which helper and
			// which procedure name they use.
			if (bDebug)
			{ 
				try
				{
					SqlParameter[] sqlParametersQuery=new SqlParameter[24];

					if (sqlParameters.Length > 0)
					{
						// CopyTo with offset 1 leaves slot 0 free for the return-value parameter
						// added next. The Length check only skips the copy for an empty array.
						sqlParameters.CopyTo(sqlParametersQuery, 1);
					}

					sqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					oTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_310205", sqlParametersQuery, v_connection, v_transaction, ref SPOutParas);

				} 
				catch (Exception error)
				{
					bResult = false;

					strErrorInfo=error.Message;
				}
			}
			else
			{
				// Size is 23 + 1 = 24. If a parameter is added to the list above, this length must
				// grow with it, or CopyTo throws because the destination is too short.
				SqlParameter[] sqlParametersEdit=new SqlParameter[24];

				if (sqlParameters.Length > 0)
				{
					sqlParameters.CopyTo(sqlParametersEdit, 1);
				}

				// The return-value slot is created fresh on each call, so no SqlParameter is
				// reused across commands.
				sqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit helper takes no DataTable, so oTable stays the empty table created
					// above and the result lives only in SPOutParas.
					SPOutParas=CSqlServerDataEditAcess.Instance().Run("FTStatSP_310205",sqlParametersEdit,v_connection,v_transaction);
				} 
				catch (Exception error)
				{
					bResult = false;
					strErrorInfo=error.Message;
				}
			}
			// CRunReturn carries the success flag, the message, the table and the output values.
			// Its IsSuccess decides both the rollback here and the commit in the two-argument
			// overloads.
			CRunReturn oRunReturn = new CRunReturn(bResult, strErrorInfo, oTable, SPOutParas);
			if (!oRunReturn.IsSuccess)
			{
				// A SqlTransaction's Connection is null once it has been committed or rolled back.
				// This check avoids rolling back a transaction that is already finished, and it
				// also skips the rollback when no transaction was passed.
				if (v_transaction != null && v_transaction.Connection != null)	//for transaction  
				{
					v_transaction.Rollback();
				}
			}

			return oRunReturn;
		}
		/// <summary>
		/// Creates its own connection from CEnvironment's current connection string, so this
		/// overload cannot join a wider transaction. Use the three-argument overload to do that.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat310206 v_para)
		{
			using (SqlConnection oConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				oConnection.Open();
				// The transaction is begun before delegating so the procedure runs inside it. On
				// failure the inner Run has already rolled it back.
				SqlTransaction oTransaction = oConnection.BeginTransaction();
				CRunReturn RunReturn = Run(v_para, oConnection, oTransaction);
				// Commit happens only on success. The failure path needs nothing more here,
				// because the inner method rolled back and the using block disposes the
				// connection.
				if(RunReturn.IsSuccess)
				{
					oTransaction.Commit();
				}
				// The return inside using still disposes the connection, closing it after the
				// commit.
				return RunReturn;
			}
		}
		/// <summary>
		/// Same flow as the CPara_stat310205 overload, but for FTStatSP_310206. The input list adds
		/// Country, the return list starts with EndCountry instead of the customer fields, and
		/// there are 22 described parameters instead of 23.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat310206 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bDebug=false;
			DataTable oTable=new DataTable();
			Hashtable SPOutParas = new Hashtable();
			bool bResult = true;
			string strErrorInfo="";

			// Country sits at index 6, so every later index is shifted by one compared with the
			// 310205 overload. Copying assignment lines between the overloads needs care for this
			// reason.
			SqlParameter[] sqlParameters = new SqlParameter[]{
new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
new SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType),
new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType),
new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@Country", v_para.ParaDescription["Country", ParameterDirection.Input].DataType),
new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType),
new SqlParameter("@EndCountry", v_para.ParaDescription["EndCountry", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettleNum", v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettlePercent", v_para.ParaDescription["SettlePercent", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FTotalMoney", v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].DataType),
 			};
			sqlParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[0].Value = v_para.OpCode;
			sqlParameters[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			sqlParameters[1].Value = v_para.CustID;
			sqlParameters[2].Direction = v_para.ParaDescription["SettleMode",ParameterDirection.Input].IoType;
			sqlParameters[2].Value = v_para.SettleMode;
			sqlParameters[3].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			sqlParameters[3].Value = v_para.TransMode;
			sqlParameters[4].Direction = v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].IoType;
							// Same rule as in the 310205 overload: the invoice range bounds go to
							// the database as NULL when blank or when they contain the marker
							// string.
							if((v_para.dtfInvoice.Trim()=="")||(v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[4].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[4].Value = v_para.dtfInvoice;
							}
			sqlParameters[5].Direction = v_para.ParaDescription["dttInvoice",ParameterDirection.Input].IoType;
							if((v_para.dttInvoice.Trim()=="")||(v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[5].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[5].Value = v_para.dttInvoice;
							}
			// Country and the other plain text filters are sent as given, with no blank-to-NULL
			// conversion. An empty string reaches the procedure as an empty string, not NULL.
			sqlParameters[6].Direction = v_para.ParaDescription["Country",ParameterDirection.Input].IoType;
			sqlParameters[6].Value = v_para.Country;
			sqlParameters[7].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			sqlParameters[7].Value = v_para.StartPlace;
			sqlParameters[8].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			sqlParameters[8].Value = v_para.EndPlace;
			sqlParameters[9].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			sqlParameters[9].Value = v_para.PriceTerm;
			sqlParameters[10].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
							// Because of the shift, the creation-time bounds are at indexes 10 and
							// 11 here, not 9 and 10.
							if((v_para.CreateTimeB.Trim()=="")||(v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[10].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[10].Value = v_para.CreateTimeB;
							}
			sqlParameters[11].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
							if((v_para.CreateTimeE.Trim()=="")||(v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[11].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[11].Value = v_para.CreateTimeE;
							}
			sqlParameters[12].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			sqlParameters[12].Value = v_para.GoodsCode;
			sqlParameters[13].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			sqlParameters[13].Value = v_para.GoodsCName;
			// Index 14 onward are the eight return entries. Their values come back only through
			// the helper's output table.
			sqlParameters[14].Direction = v_para.ParaDescription["EndCountry",ParameterDirection.ReturnValue].IoType;
			sqlParameters[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[16].Direction = v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[17].Direction = v_para.ParaDescription["SettlePercent",ParameterDirection.ReturnValue].IoType;
			sqlParameters[18].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			sqlParameters[19].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[20].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[21].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			if (bDebug)
			{ 
				try
				{
					SqlParameter[] sqlParametersQuery=new SqlParameter[23];

					if (sqlParameters.Length > 0)
					{
						sqlParameters.CopyTo(sqlParametersQuery, 1);
					}

					sqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					oTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_310206", sqlParametersQuery, v_connection, v_transaction, ref SPOutParas);

				} 
				catch (Exception error)
				{
					bResult = false;

					strErrorInfo=error.Message;
				}
			}
			else
			{
				// Size is 22 + 1 = 23: one more than the described parameters, to hold
				// "@tradesysreturn" at index 0.
				SqlParameter[] sqlParametersEdit=new SqlParameter[23];

				if (sqlParameters.Length > 0)
				{
					sqlParameters.CopyTo(sqlParametersEdit, 1);
				}

				sqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// As in the other overloads, a thrown exception is caught below and turned
					// into a failed CRunReturn rather than rethrown.
					SPOutParas=CSqlServerDataEditAcess.Instance().Run("FTStatSP_310206",sqlParametersEdit,v_connection,v_transaction);
				} 
				catch (Exception error)
				{
					bResult = false;
					strErrorInfo=error.Message;
				}
			}
			// Rollback on failure leaves the caller's transaction finished, so a caller that
			// passed its own transaction must check IsSuccess before doing any further work on it.
			CRunReturn oRunReturn = new CRunReturn(bResult, strErrorInfo, oTable, SPOutParas);
			if (!oRunReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)	//for transaction  
				{
					v_transaction.Rollback();
				}
			}

			return oRunReturn;
		}
		/// <summary>
		/// Same connection and transaction wrapper as the CPara_stat310206 version, here delegating
		/// to the CPara_stat310207 overload.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat310207 v_para)
		{
			using (SqlConnection oConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) 
			{
				oConnection.Open();
				SqlTransaction oTransaction = oConnection.BeginTransaction();
				// Success depends only on whether the helper threw. Nothing here checks the value
				// the procedure returns in "@tradesysreturn".
				CRunReturn RunReturn = Run(v_para, oConnection, oTransaction);
				if(RunReturn.IsSuccess)
				{
					oTransaction.Commit();
				}
				return RunReturn;
			}
		}
		/// <summary>
		/// Runs FTStatSP_310207. There is no Country filter, but CompanyIDs is added as the last
		/// input, and the return list starts with CompanyID. That gives 22 described parameters in
		/// all.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_stat310207 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			bool bDebug=false;
			DataTable oTable=new DataTable();
			Hashtable SPOutParas = new Hashtable();
			bool bResult = true;
			string strErrorInfo="";

			// Indexes 0 to 12 line up with the 310205 overload. CompanyIDs takes index 13, and the
			// return entries start at index 14.
			SqlParameter[] sqlParameters = new SqlParameter[]{
new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
new SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", ParameterDirection.Input].DataType),
new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType),
new SqlParameter("@dtfInvoice", v_para.ParaDescription["dtfInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@dttInvoice", v_para.ParaDescription["dttInvoice", ParameterDirection.Input].DataType),
new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeB", v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType),
new SqlParameter("@CreateTimeE", v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType),
new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType),
new SqlParameter("@CompanyIDs", v_para.ParaDescription["CompanyIDs", ParameterDirection.Input].DataType),
new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettleNum", v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@SettlePercent", v_para.ParaDescription["SettlePercent", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@TotalMoney", v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType),
new SqlParameter("@FTotalMoney", v_para.ParaDescription["FTotalMoney", ParameterDirection.ReturnValue].DataType),
 			};
			sqlParameters[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			sqlParameters[0].Value = v_para.OpCode;
			sqlParameters[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			sqlParameters[1].Value = v_para.CustID;
			sqlParameters[2].Direction = v_para.ParaDescription["SettleMode",ParameterDirection.Input].IoType;
			sqlParameters[2].Value = v_para.SettleMode;
			sqlParameters[3].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
			sqlParameters[3].Value = v_para.TransMode;
			sqlParameters[4].Direction = v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].IoType;
							// Invoice and creation-time strings follow the same
							// blank-or-marker-to-NULL rule as in the other two overloads.
							if((v_para.dtfInvoice.Trim()=="")||(v_para.dtfInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[4].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[4].Value = v_para.dtfInvoice;
							}
			sqlParameters[5].Direction = v_para.ParaDescription["dttInvoice",ParameterDirection.Input].IoType;
							if((v_para.dttInvoice.Trim()=="")||(v_para.dttInvoice.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[5].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[5].Value = v_para.dttInvoice;
							}
			sqlParameters[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
			sqlParameters[6].Value = v_para.StartPlace;
			sqlParameters[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			sqlParameters[7].Value = v_para.EndPlace;
			sqlParameters[8].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			sqlParameters[8].Value = v_para.PriceTerm;
			sqlParameters[9].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
							if((v_para.CreateTimeB.Trim()=="")||(v_para.CreateTimeB.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[9].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[9].Value = v_para.CreateTimeB;
							}
			sqlParameters[10].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
							if((v_para.CreateTimeE.Trim()=="")||(v_para.CreateTimeE.Trim().IndexOf("1900-01-01")!=-1))
							{
								sqlParameters[10].Value = DBNull.Value;
							}
							else
							{
								sqlParameters[10].Value = v_para.CreateTimeE;
							}
			sqlParameters[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			sqlParameters[11].Value = v_para.GoodsCode;
			sqlParameters[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			sqlParameters[12].Value = v_para.GoodsCName;
			// CompanyIDs is passed as one value, whatever its content, with no splitting or NULL
			// conversion on this side.
			sqlParameters[13].Direction = v_para.ParaDescription["CompanyIDs",ParameterDirection.Input].IoType;
			sqlParameters[13].Value = v_para.CompanyIDs;
			// From here on, only directions are set. The procedure supplies the values of these
			// entries.
			sqlParameters[14].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;
			sqlParameters[15].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[16].Direction = v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].IoType;
			sqlParameters[17].Direction = v_para.ParaDescription["SettlePercent",ParameterDirection.ReturnValue].IoType;
			sqlParameters[18].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
			sqlParameters[19].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[20].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
			sqlParameters[21].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
			if (bDebug)
			{ 
				try
				{
					SqlParameter[] sqlParametersQuery=new SqlParameter[23];

					if (sqlParameters.Length > 0)
					{
						sqlParameters.CopyTo(sqlParametersQuery, 1);
					}

					sqlParametersQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					sqlParametersQuery[0].Direction = ParameterDirection.ReturnValue;
					oTable=CSqlServerDataQueryAcess.Instance().Run("FTSP_310207", sqlParametersQuery, v_connection, v_transaction, ref SPOutParas);

				} 
				catch (Exception error)
				{
					bResult = false;

					strErrorInfo=error.Message;
				}
			}
			else
			{
				// Size is 23: 22 copied from index 1, plus slot 0 for the return value.
				SqlParameter[] sqlParametersEdit=new SqlParameter[23];

				if (sqlParameters.Length > 0)
				{
					sqlParameters.CopyTo(sqlParametersEdit, 1);
				}

				sqlParametersEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				sqlParametersEdit[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The procedure name is the only thing tying this overload to its stored
					// procedure. The array order above must match what that procedure expects.
					SPOutParas=CSqlServerDataEditAcess.Instance().Run("FTStatSP_310207",sqlParametersEdit,v_connection,v_transaction);
				} 
				catch (Exception error)
				{
					bResult = false;
					strErrorInfo=error.Message;
				}
			}
			CRunReturn oRunReturn = new CRunReturn(bResult, strErrorInfo, oTable, SPOutParas);
			// This is the same rollback guard as in the other overloads. A failed run leaves the
			// caller's transaction finished and no longer usable.
			if (!oRunReturn.IsSuccess)
			{
				if (v_transaction != null && v_transaction.Connection != null)	//for transaction  
				{
					v_transaction.Rollback();
				}
			}

			// The caller receives the success flag, the message, the empty table and the output
			// values.
			return oRunReturn;
		}
	}
}
