/*
 * Runs SQL Server statistics stored procedures, with one Run overload per CPara_stat parameter
 * class. Each overload that takes a connection and transaction turns the parameter object's
 * properties into SqlParameters, reading each one's SQL type and direction from ParaDescription.
 * It then puts an integer return-value slot in front, calls the procedure and wraps the outcome in
 * a CRunReturn, rolling the caller's transaction back on failure. Each single-argument overload
 * opens its own connection, begins a transaction, delegates to the matching overload and commits
 * only on success, so the wrapper owns commit and the inner overload owns rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BranoMex.SDK.Server;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
using System.Collections.Generic;

namespace PelteVio.Bill 
{
public partial class CBill
{
/// <summary>
/// Builds 17 parameters for the 310102 statistics and runs FTStatSP_310102 inside the caller's
/// transaction. The inputs are invoice number, shipping-date range, customer, country and goods
/// filters. The slots after them are looked up as results: goods names, quantity, country, currency
/// and price totals. Exceptions from the procedure call are caught and returned as an unsuccessful
/// CRunReturn carrying the message rather than thrown.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310102 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
{
// Chooses between the query call, which returns a DataTable and gets ht1000 by reference, and the
// edit call, which returns the Hashtable; with the value false set here, the else branch runs.
bool Isdb = false;
// Starts as an empty table so the CRunReturn below gets a non-null table even when the edit call
// runs or the call fails.
DataTable tab1000 = new DataTable();
// Stays empty when the procedure call throws, because the assignment from the call never
// completes.
Hashtable ht1000= new Hashtable();
// Assumed true until a catch block clears it; it is passed to CRunReturn as the success flag.
bool tradesuccess1000 = true;
string strTradeError1000="";
// Holds only the procedure's own parameters; the return-value slot is added later in a larger
// array, so this order is what the procedure receives after that slot.
SqlParameter[] parameters_1000 = new SqlParameter[17];
// ParaDescription is indexed by parameter name and direction; the entry supplies both the
// SqlDbType given here and the Direction set on the next line, so neither is fixed in this method.
parameters_1000[0] = new SqlParameter("@InvoiceNo",v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].DataType );
parameters_1000[0].Direction = v_para.ParaDescription["InvoiceNo",ParameterDirection.Input].IoType;
parameters_1000[0].Value = v_para.InvoiceNo;
parameters_1000[1] = new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType );
parameters_1000[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
// A blank value, or one containing the text 1900-01-01 after trimming, is sent as DBNull so that
// end of the range carries no value; any other value is passed as the string. Trim on a null
// property throws here, before any try block, so the exception leaves the method without the
// rollback below.
if (v_para.ShippingDateF.Trim()!="" && v_para.ShippingDateF.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[1].Value = v_para.ShippingDateF;
}
else
{
parameters_1000[1].Value = System.DBNull.Value;
}
parameters_1000[2] = new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType );
parameters_1000[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
// Same blank or 1900-01-01 rule as the lower bound above.
if (v_para.ShippingDateT.Trim()!="" && v_para.ShippingDateT.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[2].Value = v_para.ShippingDateT;
}
else
{
parameters_1000[2].Value = System.DBNull.Value;
}
parameters_1000[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType );
parameters_1000[3].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
parameters_1000[3].Value = v_para.CustID;
parameters_1000[4] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType );
parameters_1000[4].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
parameters_1000[4].Value = v_para.CustOpCode;
parameters_1000[5] = new SqlParameter("@CountryName",v_para.ParaDescription["CountryName",ParameterDirection.Input].DataType );
parameters_1000[5].Direction = v_para.ParaDescription["CountryName",ParameterDirection.Input].IoType;
parameters_1000[5].Value = v_para.CountryName;
parameters_1000[6] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType );
parameters_1000[6].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
parameters_1000[6].Value = v_para.GoodsCode;
// From here on the entries are looked up under ParameterDirection.ReturnValue and get no Value;
// the Direction actually applied still comes from each description's IoType.
parameters_1000[7] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType );
parameters_1000[7].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
parameters_1000[8] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType );
parameters_1000[8].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
parameters_1000[9] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.ReturnValue].DataType );
parameters_1000[9].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.ReturnValue].IoType;
parameters_1000[10] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.ReturnValue].DataType );
parameters_1000[10].Direction = v_para.ParaDescription["GoodsEDesc",ParameterDirection.ReturnValue].IoType;
parameters_1000[11] = new SqlParameter("@SumGoodsNum",v_para.ParaDescription["SumGoodsNum",ParameterDirection.ReturnValue].DataType );
parameters_1000[11].Direction = v_para.ParaDescription["SumGoodsNum",ParameterDirection.ReturnValue].IoType;
parameters_1000[12] = new SqlParameter("@CountryCode",v_para.ParaDescription["CountryCode",ParameterDirection.ReturnValue].DataType );
parameters_1000[12].Direction = v_para.ParaDescription["CountryCode",ParameterDirection.ReturnValue].IoType;
parameters_1000[13] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType );
parameters_1000[13].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
parameters_1000[14] = new SqlParameter("@SumPrice",v_para.ParaDescription["SumPrice",ParameterDirection.ReturnValue].DataType );
parameters_1000[14].Direction = v_para.ParaDescription["SumPrice",ParameterDirection.ReturnValue].IoType;
parameters_1000[15] = new SqlParameter("@SumPriceRMB",v_para.ParaDescription["SumPriceRMB",ParameterDirection.ReturnValue].DataType );
parameters_1000[15].Direction = v_para.ParaDescription["SumPriceRMB",ParameterDirection.ReturnValue].IoType;
parameters_1000[16] = new SqlParameter("@SumPriceUSD",v_para.ParaDescription["SumPriceUSD",ParameterDirection.ReturnValue].DataType );
parameters_1000[16].Direction = v_para.ParaDescription["SumPriceUSD",ParameterDirection.ReturnValue].IoType;
if(Isdb == true)
{
try
{
// One slot larger than parameters_1000, 18 against 17, so index 0 can hold the procedure's return
// code.
SqlParameter[] m_arrayparams = new SqlParameter[18];
if (parameters_1000.Length > 0)
{
// CopyTo with offset 1 shifts every parameter up by one: parameters_1000[0] lands in
// m_arrayparams[1] and parameters_1000[16] in m_arrayparams[17], the last slot. Both arrays refer
// to the same SqlParameter objects.
parameters_1000.CopyTo(m_arrayparams,1);
}
// The only parameter whose type and direction are fixed in code rather than read from
// ParaDescription.
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
// Query call under the FTSP_ procedure name; ht1000 is passed by reference so the call can replace
// it alongside returning the rows.
tab1000 = CSqlServerDataQueryAcess.Instance().Run("FTSP_310102", m_arrayparams, v_connection, v_transaction, ref ht1000);
}
catch (System.Exception err)
{
// Any exception becomes a failed result holding only its message; the exception type and stack
// trace are not kept.
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
else
{
SqlParameter[] m_arrayparams = new SqlParameter[18];
if (parameters_1000.Length > 0)
{
parameters_1000.CopyTo(m_arrayparams,1);
}
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
try
{
// Edit call: its returned Hashtable becomes ht1000, and tab1000 stays the empty table created at
// the start.
ht1000 = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310102", m_arrayparams, v_connection, v_transaction);
}
catch (System.Exception err)
{
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
// Bundles flag, error text, table and hashtable into the one object the caller inspects.
EvlaRa.DataLib.CRunReturn rr_1000 = new EvlaRa.DataLib.CRunReturn(tradesuccess1000, strTradeError1000, tab1000, ht1000 );
// SqlTransaction.Connection is null once the transaction has been committed or rolled back, so
// this check skips a finished transaction as well as a null one.
if (rr_1000.IsSuccess == false && v_transaction !=null && v_transaction.Connection != null)
{
v_transaction.Rollback();
}
// On failure the returned result refers to a transaction already rolled back; the caller must not
// commit or roll it back again.
return rr_1000;
}

/// <summary>
/// Entry point for the 310204 statistics that needs no caller connection: it opens one from
/// CEnvironment's current connection string and runs the work in a new transaction.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310204 v_para) 
{
// The using block disposes the connection on every exit, including an exception from Open or from
// the delegated call.
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
// The delegated overload rolls this transaction back itself when the outcome is unsuccessful.
SqlTransaction v_transaction = v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn v_return = Run(v_para,v_connection, v_transaction);
// Commit only on success; on failure nothing is done here because the rollback already happened
// inside the delegated call.
if(v_return.IsSuccess)
{
v_transaction.Commit();
}
// Returned from inside the using block, so the connection is disposed after the result has been
// built.
return v_return; 
}
}
/// <summary>
/// Builds 21 parameters for the 310204 statistics and runs FTStatSP_310204 in the caller's
/// transaction. The inputs are operator and customer codes, settlement and transport modes, invoice
/// and creation-time ranges, start and end places, price term and goods filters. The slots after
/// them are results: customer code, quantities, settlement figures, currency and money totals.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310204 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
{
bool Isdb = false;
DataTable tab1000 = new DataTable();
Hashtable ht1000= new Hashtable();
bool tradesuccess1000 = true;
string strTradeError1000="";
// 21 entries, so the array handed to the procedure below has 22, with the return slot at index 0.
SqlParameter[] parameters_1000 = new SqlParameter[21];
parameters_1000[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType );
parameters_1000[0].Direction = v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
parameters_1000[0].Value = v_para.OpCode;
parameters_1000[1] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType );
parameters_1000[1].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
parameters_1000[1].Value = v_para.CustID;
parameters_1000[2] = new SqlParameter("@SettleMode",v_para.ParaDescription["SettleMode",ParameterDirection.Input].DataType );
parameters_1000[2].Direction = v_para.ParaDescription["SettleMode",ParameterDirection.Input].IoType;
parameters_1000[2].Value = v_para.SettleMode;
parameters_1000[3] = new SqlParameter("@TransMode",v_para.ParaDescription["TransMode",ParameterDirection.Input].DataType );
parameters_1000[3].Direction = v_para.ParaDescription["TransMode",ParameterDirection.Input].IoType;
parameters_1000[3].Value = v_para.TransMode;
parameters_1000[4] = new SqlParameter("@dtfInvoice",v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].DataType );
parameters_1000[4].Direction = v_para.ParaDescription["dtfInvoice",ParameterDirection.Input].IoType;
// Invoice-date bounds follow the same blank or 1900-01-01 to DBNull rule as every range bound in
// this file.
if (v_para.dtfInvoice.Trim()!="" && v_para.dtfInvoice.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[4].Value = v_para.dtfInvoice;
}
else
{
parameters_1000[4].Value = System.DBNull.Value;
}
parameters_1000[5] = new SqlParameter("@dttInvoice",v_para.ParaDescription["dttInvoice",ParameterDirection.Input].DataType );
parameters_1000[5].Direction = v_para.ParaDescription["dttInvoice",ParameterDirection.Input].IoType;
if (v_para.dttInvoice.Trim()!="" && v_para.dttInvoice.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[5].Value = v_para.dttInvoice;
}
else
{
parameters_1000[5].Value = System.DBNull.Value;
}
parameters_1000[6] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace",ParameterDirection.Input].DataType );
parameters_1000[6].Direction = v_para.ParaDescription["StartPlace",ParameterDirection.Input].IoType;
parameters_1000[6].Value = v_para.StartPlace;
parameters_1000[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType );
parameters_1000[7].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
parameters_1000[7].Value = v_para.EndPlace;
parameters_1000[8] = new SqlParameter("@PriceTerm",v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType );
parameters_1000[8].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
parameters_1000[8].Value = v_para.PriceTerm;
parameters_1000[9] = new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].DataType );
parameters_1000[9].Direction = v_para.ParaDescription["CreateTimeB",ParameterDirection.Input].IoType;
// A non-blank value without that text is sent as the untrimmed property, so leading or trailing
// spaces reach the database even though the check trims.
if (v_para.CreateTimeB.Trim()!="" && v_para.CreateTimeB.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[9].Value = v_para.CreateTimeB;
}
else
{
parameters_1000[9].Value = System.DBNull.Value;
}
parameters_1000[10] = new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].DataType );
parameters_1000[10].Direction = v_para.ParaDescription["CreateTimeE",ParameterDirection.Input].IoType;
if (v_para.CreateTimeE.Trim()!="" && v_para.CreateTimeE.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[10].Value = v_para.CreateTimeE;
}
else
{
parameters_1000[10].Value = System.DBNull.Value;
}
parameters_1000[11] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType );
parameters_1000[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
parameters_1000[11].Value = v_para.GoodsCode;
parameters_1000[12] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType );
parameters_1000[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
parameters_1000[12].Value = v_para.GoodsCName;
// Result slots start at index 13; only the inputs above are given values.
parameters_1000[13] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType );
parameters_1000[13].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
parameters_1000[14] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].DataType );
parameters_1000[14].Direction = v_para.ParaDescription["GoodsNum",ParameterDirection.ReturnValue].IoType;
parameters_1000[15] = new SqlParameter("@SettleNum",v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].DataType );
parameters_1000[15].Direction = v_para.ParaDescription["SettleNum",ParameterDirection.ReturnValue].IoType;
parameters_1000[16] = new SqlParameter("@SettlePercent",v_para.ParaDescription["SettlePercent",ParameterDirection.ReturnValue].DataType );
parameters_1000[16].Direction = v_para.ParaDescription["SettlePercent",ParameterDirection.ReturnValue].IoType;
parameters_1000[17] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType );
parameters_1000[17].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
parameters_1000[18] = new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType );
parameters_1000[18].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
parameters_1000[19] = new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].DataType );
parameters_1000[19].Direction = v_para.ParaDescription["FCTotalMoney",ParameterDirection.ReturnValue].IoType;
parameters_1000[20] = new SqlParameter("@FTotalMoney",v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].DataType );
parameters_1000[20].Direction = v_para.ParaDescription["FTotalMoney",ParameterDirection.ReturnValue].IoType;
if(Isdb == true)
{
try
{
SqlParameter[] m_arrayparams = new SqlParameter[22];
if (parameters_1000.Length > 0)
{
// Offset 1 places parameters_1000[20] in m_arrayparams[21], the last of the 22 slots.
parameters_1000.CopyTo(m_arrayparams,1);
}
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
tab1000 = CSqlServerDataQueryAcess.Instance().Run("FTSP_310204", m_arrayparams, v_connection, v_transaction, ref ht1000);
}
catch (System.Exception err)
{
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
else
{
SqlParameter[] m_arrayparams = new SqlParameter[22];
if (parameters_1000.Length > 0)
{
parameters_1000.CopyTo(m_arrayparams,1);
}
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
try
{
// Edit call for 310204: the returned Hashtable becomes ht1000 and no rows are read into tab1000.
ht1000 = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310204", m_arrayparams, v_connection, v_transaction);
}
catch (System.Exception err)
{
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
EvlaRa.DataLib.CRunReturn rr_1000 = new EvlaRa.DataLib.CRunReturn(tradesuccess1000, strTradeError1000, tab1000, ht1000 );
// Same rule as the other overloads: roll back only a transaction that is non-null and still
// attached to a connection.
if (rr_1000.IsSuccess == false && v_transaction !=null && v_transaction.Connection != null)
{
v_transaction.Rollback();
}
return rr_1000;
}

/// <summary>
/// Entry point for the 310103 statistics with the same open, begin, delegate and commit-on-success
/// sequence as the 310204 wrapper above.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310103 v_para) 
{
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
SqlTransaction v_transaction = v_connection.BeginTransaction();
EvlaRa.DataLib.CRunReturn v_return = Run(v_para,v_connection, v_transaction);
if(v_return.IsSuccess)
{
v_transaction.Commit();
}
return v_return; 
}
}
/// <summary>
/// Builds 18 parameters for the 310103 statistics and runs FTStatSP_310103. The inputs are customer
/// code and name plus shipping-date and ETD ranges. The slots after them are results: customer
/// identity, currency, quantity, exchange rate and money totals including FOB amounts.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310103 v_para, SqlConnection v_connection, SqlTransaction v_transaction) 
{
bool Isdb = false;
DataTable tab1000 = new DataTable();
Hashtable ht1000= new Hashtable();
bool tradesuccess1000 = true;
string strTradeError1000="";
SqlParameter[] parameters_1000 = new SqlParameter[18];
parameters_1000[0] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType );
parameters_1000[0].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
parameters_1000[0].Value = v_para.CustOpCode;
parameters_1000[1] = new SqlParameter("@ShippingDateF",v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].DataType );
parameters_1000[1].Direction = v_para.ParaDescription["ShippingDateF",ParameterDirection.Input].IoType;
if (v_para.ShippingDateF.Trim()!="" && v_para.ShippingDateF.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[1].Value = v_para.ShippingDateF;
}
else
{
parameters_1000[1].Value = System.DBNull.Value;
}
parameters_1000[2] = new SqlParameter("@ShippingDateT",v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].DataType );
parameters_1000[2].Direction = v_para.ParaDescription["ShippingDateT",ParameterDirection.Input].IoType;
if (v_para.ShippingDateT.Trim()!="" && v_para.ShippingDateT.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[2].Value = v_para.ShippingDateT;
}
else
{
parameters_1000[2].Value = System.DBNull.Value;
}
parameters_1000[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType );
parameters_1000[3].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
parameters_1000[3].Value = v_para.CustName;
parameters_1000[4] = new SqlParameter("@ETDFrom",v_para.ParaDescription["ETDFrom",ParameterDirection.Input].DataType );
parameters_1000[4].Direction = v_para.ParaDescription["ETDFrom",ParameterDirection.Input].IoType;
// ETD bounds follow the same blank or 1900-01-01 rule as the shipping dates above.
if (v_para.ETDFrom.Trim()!="" && v_para.ETDFrom.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[4].Value = v_para.ETDFrom;
}
else
{
parameters_1000[4].Value = System.DBNull.Value;
}
parameters_1000[5] = new SqlParameter("@ETDTo",v_para.ParaDescription["ETDTo",ParameterDirection.Input].DataType );
parameters_1000[5].Direction = v_para.ParaDescription["ETDTo",ParameterDirection.Input].IoType;
if (v_para.ETDTo.Trim()!="" && v_para.ETDTo.Trim().IndexOf("1900-01-01") == -1)
{
parameters_1000[5].Value = v_para.ETDTo;
}
else
{
parameters_1000[5].Value = System.DBNull.Value;
}
// Result slots begin at index 6; none of them is given a Value.
parameters_1000[6] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType );
parameters_1000[6].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
parameters_1000[7] = new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType );
parameters_1000[7].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;
parameters_1000[8] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType );
parameters_1000[8].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
parameters_1000[9] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType );
parameters_1000[9].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
parameters_1000[10] = new SqlParameter("@TQty",v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].DataType );
parameters_1000[10].Direction = v_para.ParaDescription["TQty",ParameterDirection.ReturnValue].IoType;
parameters_1000[11] = new SqlParameter("@MoneyRate",v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].DataType );
parameters_1000[11].Direction = v_para.ParaDescription["MoneyRate",ParameterDirection.ReturnValue].IoType;
parameters_1000[12] = new SqlParameter("@SumMoney",v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].DataType );
parameters_1000[12].Direction = v_para.ParaDescription["SumMoney",ParameterDirection.ReturnValue].IoType;
parameters_1000[13] = new SqlParameter("@SumMoneyRMB",v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].DataType );
parameters_1000[13].Direction = v_para.ParaDescription["SumMoneyRMB",ParameterDirection.ReturnValue].IoType;
parameters_1000[14] = new SqlParameter("@SumMoneyUSD",v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].DataType );
parameters_1000[14].Direction = v_para.ParaDescription["SumMoneyUSD",ParameterDirection.ReturnValue].IoType;
parameters_1000[15] = new SqlParameter("@FOBMoney",v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].DataType );
parameters_1000[15].Direction = v_para.ParaDescription["FOBMoney",ParameterDirection.ReturnValue].IoType;
parameters_1000[16] = new SqlParameter("@FOBRMB",v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].DataType );
parameters_1000[16].Direction = v_para.ParaDescription["FOBRMB",ParameterDirection.ReturnValue].IoType;
parameters_1000[17] = new SqlParameter("@FOBUSD",v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].DataType );
parameters_1000[17].Direction = v_para.ParaDescription["FOBUSD",ParameterDirection.ReturnValue].IoType;
if(Isdb == true)
{
try
{
// 19 slots: the return-value parameter plus the 18 built above, shifted up by one by the copy.
SqlParameter[] m_arrayparams = new SqlParameter[19];
if (parameters_1000.Length > 0)
{
parameters_1000.CopyTo(m_arrayparams,1);
}
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
tab1000 = CSqlServerDataQueryAcess.Instance().Run("FTSP_310103", m_arrayparams, v_connection, v_transaction, ref ht1000);
}
catch (System.Exception err)
{
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
else
{
SqlParameter[] m_arrayparams = new SqlParameter[19];
if (parameters_1000.Length > 0)
{
parameters_1000.CopyTo(m_arrayparams,1);
}
m_arrayparams[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int );
m_arrayparams[0].Direction = ParameterDirection.ReturnValue;
try
{
// An exception here yields a failed result and a rolled-back transaction instead of propagating to
// the caller.
ht1000 = CSqlServerDataEditAcess.Instance().Run("FTStatSP_310103", m_arrayparams, v_connection, v_transaction);
}
catch (System.Exception err)
{
tradesuccess1000 = false;
strTradeError1000=err.Message;
}
}
EvlaRa.DataLib.CRunReturn rr_1000 = new EvlaRa.DataLib.CRunReturn(tradesuccess1000, strTradeError1000, tab1000, ht1000 );
if (rr_1000.IsSuccess == false && v_transaction !=null && v_transaction.Connection != null)
{
v_transaction.Rollback();
}
return rr_1000;
}

/// <summary>
/// Entry point for the 310104 statistics, following the same connection, transaction and
/// commit-on-success steps as the other single-argument overloads.
/// </summary>
public EvlaRa.DataLib.CRunReturn Run(CPara_stat310104 v_para) 
{
using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
{
v_connection.Open();
SqlTransaction v_transaction = v_connection.BeginTransaction();
// Overload resolution on CPara_stat310104 picks the Run that takes a connection and transaction
// for that parameter type.
EvlaRa.DataLib.CRunReturn v_return = Run(v_para,v_connection, v_transaction);
if(v_return.IsSuccess)
{
v_transaction.Commit();
}
// If the delegated call throws instead of returning, neither commit nor rollback runs here and the
// transaction is left uncommitted when the connection is disposed.
return v_return; 
}
}
}

}
