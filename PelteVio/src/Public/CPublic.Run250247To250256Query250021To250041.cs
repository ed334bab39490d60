/*
 * Runs numbered stored procedures and sorted or paged queries, with one pair of Run overloads or
 * one set of Query overloads per trade code. The one-argument Run creates a connection from the
 * current environment's connection string, opens it, starts a transaction, passes both to the
 * three-argument Run, and commits only when the result reports success. The three-argument Run
 * turns the parameter object's fields into SqlParameters, taking each type and direction from its
 * ParaDescription. It puts a return-value parameter in front, then calls either the query
 * accessor, which yields a DataTable, or the edit accessor, which yields a Hashtable. An exception
 * from the accessor becomes a failed CRunReturn carrying its message, and a failed result rolls
 * the transaction back before returning. The Query overloads only forward sort, paging and
 * connection to the query parameter object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using EvlaRa.DataLib;
using EvlaRa;
namespace PelteVio.Public
{
public partial class CPublic
{
#region "请填写交易码的注释信息_250247"
/// <summary>
/// Outer entry for trade 250247, owning the connection and transaction for one call. Commit happens
/// only on success. On failure the inner overload has already rolled back, and leaving the using
/// block disposes the connection either way.
/// </summary>
public CRunReturn Run(CPara_250247 v_para)
{
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		// The transaction must exist before the inner call because every accessor call below runs
		// inside it. A caller that already holds a transaction uses the three-argument overload
		// instead, so several trades can share one unit of work.
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
/// <summary>
/// Builds the parameters for FTSP_250247 and runs it on the given connection and transaction.
/// Parameter building sits outside any try, so a failing ParaDescription lookup throws to the
/// caller instead of producing a failed CRunReturn.
/// </summary>
public CRunReturn Run(CPara_250247 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to false, so only the edit branch runs for this trade and dt stays the empty table
	// created below.
	bool v_bitquery = false; //判断是否为查询
	// dt and ht start as empty objects, so the CRunReturn always receives non-null values, even
	// when the accessor throws before assigning either one.
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	SqlParameter[] v_sqlparameters = new SqlParameter[3];
		// Each parameter's SQL type and direction come from ParaDescription, looked up by field
		// name together with the direction it is declared under. Its value comes from the matching
		// property. AttendenceID is declared InputOutput, so the procedure may write a value back
		// through it.
		v_sqlparameters[0] = new SqlParameter("@AttendenceID", v_para.ParaDescription["AttendenceID", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["AttendenceID", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[0].Value = v_para.AttendenceID;
		v_sqlparameters[1] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlparameters[1].Value = v_para.OpCode;
		v_sqlparameters[2] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.OpName;
	if(v_bitquery)
	{
	try {
	// Worked example: three parameters give an array of four. CopyTo starting at index 1 fills
	// slots 1 to 3 and leaves slot 0 for the return value.
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	// @tradesysreturn takes index 0 with ReturnValue direction, so it receives the integer the
	// procedure returns.
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 // The query accessor returns the result rows as the table. ht is passed by ref so the
	 // accessor can also fill or replace it.
	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250247", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		// Same extension as the query branch: the caller's parameters shift up by one and the
		// return slot goes first.
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 // The Hashtable from the edit accessor replaces the empty ht. On this path dt is never
		 // assigned and reaches the result empty.
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250247", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	// Rollback runs only for a failed result. The null checks skip a caller that passed no
	// transaction, and a transaction whose Connection is null has already been committed or rolled
	// back, so Rollback is not called on a finished transaction.
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	// A failed result makes the outer overload skip Commit, so nothing from this call is kept.
	return v_runreturn;
}
#endregion
#region "请填写交易码的注释信息_250248"
/// <summary>
/// Same wrapper as the 250247 pair, here for FTSP_250248. A connection and transaction are created
/// per call and the transaction commits only on success.
/// </summary>
public CRunReturn Run(CPara_250248 v_para)
{
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
/// <summary>
/// Runs FTSP_250248 with four input-only parameters and returns its rows in the result table.
/// </summary>
public CRunReturn Run(CPara_250248 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to true, so the rows come back in dt through the query accessor and the edit branch
	// never runs.
	bool v_bitquery = true; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	// The order of this array sets the order after the return slot: OpCode, Year, Month and
	// ReportType end up at indexes 1 to 4.
	SqlParameter[] v_sqlparameters = new SqlParameter[4];
		v_sqlparameters[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlparameters[0].Value = v_para.OpCode;
		v_sqlparameters[1] = new SqlParameter("@Year", v_para.ParaDescription["Year", ParameterDirection.Input].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["Year", ParameterDirection.Input].IoType;
		v_sqlparameters[1].Value = v_para.Year;
		v_sqlparameters[2] = new SqlParameter("@Month", v_para.ParaDescription["Month", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["Month", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.Month;
		v_sqlparameters[3] = new SqlParameter("@ReportType", v_para.ParaDescription["ReportType", ParameterDirection.Input].DataType);
		v_sqlparameters[3].Direction = v_para.ParaDescription["ReportType", ParameterDirection.Input].IoType;
		v_sqlparameters[3].Value = v_para.ReportType;
	if(v_bitquery)
	{
	// On the query path the try also covers building the extended array, while in the edit branch
	// only the accessor call is guarded.
	try {
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 // The rows of FTSP_250248 become dt. ht is handed over by ref and may come back filled as
	 // well.
	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250248", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250248", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	// An exception from the query accessor is the only way v_isSuccess turns false in this method.
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "请填写交易码的注释信息_250249"
/// <summary>
/// Wrapper for FTSP_250249 that commits on success and otherwise relies on the inner overload's
/// rollback.
/// </summary>
public CRunReturn Run(CPara_250249 v_para)
{
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
/// <summary>
/// Runs FTSP_250249 on the query path with two value-carrying inputs and ten further parameters
/// that carry no value.
/// </summary>
public CRunReturn Run(CPara_250249 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to true, so this trade always returns rows in dt.
	bool v_bitquery = true; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	// Twelve parameters in all. Only ModuleID and OpCode get values. The other ten are looked up
	// in ParaDescription under ParameterDirection.ReturnValue, take their actual direction from
	// the IoType found there, and are sent with no Value assigned.
	SqlParameter[] v_sqlparameters = new SqlParameter[12];
		v_sqlparameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[1] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
		v_sqlparameters[1].Value = v_para.ModuleID;
		v_sqlparameters[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.OpCode;
		v_sqlparameters[3] = new SqlParameter("@StatCustomGroupID", v_para.ParaDescription["StatCustomGroupID", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[3].Direction = v_para.ParaDescription["StatCustomGroupID", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[4] = new SqlParameter("@ItemGroupName", v_para.ParaDescription["ItemGroupName", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[4].Direction = v_para.ParaDescription["ItemGroupName", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[5] = new SqlParameter("@StatItemName", v_para.ParaDescription["StatItemName", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[5].Direction = v_para.ParaDescription["StatItemName", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[6] = new SqlParameter("@SqlMemo", v_para.ParaDescription["SqlMemo", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[6].Direction = v_para.ParaDescription["SqlMemo", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[7] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[7].Direction = v_para.ParaDescription["Memo", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[8] = new SqlParameter("@CanMove", v_para.ParaDescription["CanMove", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[8].Direction = v_para.ParaDescription["CanMove", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[9] = new SqlParameter("@CanFilter", v_para.ParaDescription["CanFilter", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[9].Direction = v_para.ParaDescription["CanFilter", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[10] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[10].Direction = v_para.ParaDescription["SortID", ParameterDirection.ReturnValue].IoType;
		v_sqlparameters[11] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.ReturnValue].DataType);
		v_sqlparameters[11].Direction = v_para.ParaDescription["Status", ParameterDirection.ReturnValue].IoType;
	if(v_bitquery)
	{
	try {
	// With twelve parameters the extended array has thirteen slots: the return value at 0, ID at
	// 1, and so on through Status at 12.
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 // The rows come back as dt. Values the procedure sets on the ten value-less parameters are
	 // not copied into v_para anywhere in this method.
	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250249", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250249", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	// Same guard as the other trades: only a failed result on a still-active transaction is rolled
	// back.
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "时间轴数据获取(新产品），只有对应的产品库才该存在该存储过程_250250"
///<SUMMARY>
///时间轴数据获取(新产品），只有对应的产品库才该存在该存储过程_250250
///</SUMMARY>
public CRunReturn Run(CPara_250250 v_para)
{
	// Same connection-and-transaction wrapper as the other trade codes, here around FTSP_250250.
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
///<SUMMARY>
///时间轴数据获取(新产品），只有对应的产品库才该存在该存储过程_250250
///</SUMMARY>
public CRunReturn Run(CPara_250250 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to false, so FTSP_250250 always goes through the edit accessor and its results arrive
	// in ht.
	bool v_bitquery = false; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	// Eight parameters: four inputs (tablename, idname, localmaxid, localmaxver), then four
	// InputOutput ones whose starting values come from the parameter object.
	SqlParameter[] v_sqlparameters = new SqlParameter[8];
		v_sqlparameters[0] = new SqlParameter("@tablename", v_para.ParaDescription["tablename", ParameterDirection.Input].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["tablename", ParameterDirection.Input].IoType;
		v_sqlparameters[0].Value = v_para.tablename;
		v_sqlparameters[1] = new SqlParameter("@idname", v_para.ParaDescription["idname", ParameterDirection.Input].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["idname", ParameterDirection.Input].IoType;
		v_sqlparameters[1].Value = v_para.idname;
		v_sqlparameters[2] = new SqlParameter("@localmaxid", v_para.ParaDescription["localmaxid", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["localmaxid", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.localmaxid;
		v_sqlparameters[3] = new SqlParameter("@localmaxver", v_para.ParaDescription["localmaxver", ParameterDirection.Input].DataType);
		v_sqlparameters[3].Direction = v_para.ParaDescription["localmaxver", ParameterDirection.Input].IoType;
		v_sqlparameters[3].Value = v_para.localmaxver;
		// The InputOutput parameters from here on are sent with the caller's current values. This
		// method never reads them back into v_para, so any value the procedure writes can only
		// reach the caller through what the edit accessor returns.
		v_sqlparameters[4] = new SqlParameter("@insertwheresql", v_para.ParaDescription["insertwheresql", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[4].Direction = v_para.ParaDescription["insertwheresql", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[4].Value = v_para.insertwheresql;
		v_sqlparameters[5] = new SqlParameter("@updatewheresql", v_para.ParaDescription["updatewheresql", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[5].Direction = v_para.ParaDescription["updatewheresql", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[5].Value = v_para.updatewheresql;
		v_sqlparameters[6] = new SqlParameter("@deletewheresql", v_para.ParaDescription["deletewheresql", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[6].Direction = v_para.ParaDescription["deletewheresql", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[6].Value = v_para.deletewheresql;
		v_sqlparameters[7] = new SqlParameter("@remotemaxver", v_para.ParaDescription["remotemaxver", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[7].Direction = v_para.ParaDescription["remotemaxver", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[7].Value = v_para.remotemaxver;
	if(v_bitquery)
	{
	try {
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250250", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		// Worked example: eight parameters become nine slots, with @tablename at 1 and
		// @remotemaxver at 8.
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 // The edit accessor's Hashtable becomes the result data. dt is never assigned here and
		 // stays empty.
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250250", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		// A failed call leaves no partial changes from FTSP_250250 behind, because the whole
		// transaction is undone.
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "产品一键部署_250251"
///<SUMMARY>
///产品一键部署_250251
///</SUMMARY>
public CRunReturn Run(CPara_250251 v_para)
{
	// Wrapper for FTSP_250251. Its transaction commits only when the inner overload reports
	// success.
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
///<SUMMARY>
///产品一键部署_250251
///</SUMMARY>
public CRunReturn Run(CPara_250251 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to false, so only the edit branch runs.
	bool v_bitquery = false; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	// No fields are mapped, so FTSP_250251 is called with only the return-value parameter. v_para
	// is not read anywhere in this overload.
	SqlParameter[] v_sqlparameters = new SqlParameter[0];
	if(v_bitquery)
	{
	try {
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250251", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		// Worked example: Length 0 gives a one-slot array. The Length > 0 guard skips CopyTo, and
		// slot 0 is filled next with the return parameter.
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 // Any outcome of the procedure reaches the caller only through this Hashtable or, on an
		 // exception, the error message.
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250251", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "产品插件同步_250253"
///<SUMMARY>
///产品插件同步_250253
///</SUMMARY>
public CRunReturn Run(CPara_250253 v_para)
{
	// Wrapper for FTSP_250253 that creates the connection and transaction and commits only on
	// success.
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
///<SUMMARY>
///产品插件同步_250253
///</SUMMARY>
public CRunReturn Run(CPara_250253 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Fixed to false, so FTSP_250253 always runs through the edit accessor.
	bool v_bitquery = false; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	// tablename, lastmaxver and lastmaxid are input-only. Anything FTSP_250253 hands back comes
	// only through the Hashtable from the edit accessor.
	SqlParameter[] v_sqlparameters = new SqlParameter[3];
		v_sqlparameters[0] = new SqlParameter("@tablename", v_para.ParaDescription["tablename", ParameterDirection.Input].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["tablename", ParameterDirection.Input].IoType;
		v_sqlparameters[0].Value = v_para.tablename;
		v_sqlparameters[1] = new SqlParameter("@lastmaxver", v_para.ParaDescription["lastmaxver", ParameterDirection.Input].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["lastmaxver", ParameterDirection.Input].IoType;
		v_sqlparameters[1].Value = v_para.lastmaxver;
		v_sqlparameters[2] = new SqlParameter("@lastmaxid", v_para.ParaDescription["lastmaxid", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["lastmaxid", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.lastmaxid;
	if(v_bitquery)
	{
	try {
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250253", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		// Worked example: three parameters become four slots, with @tablename at 1, @lastmaxver at
		// 2 and @lastmaxid at 3.
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250253", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	// A rollback here also ends the transaction the outer overload opened, so that overload only
	// ever commits a successful call.
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "请填写交易码的注释信息_250256"
public CRunReturn Run(CPara_250256 v_para)
{
	// Wrapper for FTSP_250256. Because the inner overload picks query or edit from EditMode, this
	// one transaction covers both kinds of call.
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		v_connection.Open();
		SqlTransaction v_transaction = v_connection.BeginTransaction();
		CRunReturn r = Run(v_para, v_connection, v_transaction);
		if (r.IsSuccess)
		{
			v_transaction.Commit();
		}
		return r;
	}
}
/// <summary>
/// Unlike the other trades, the accessor is chosen per call from v_para.EditMode, not fixed.
/// </summary>
public CRunReturn Run(CPara_250256 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
{
	// Starts false and is switched on below only when EditMode equals 0.
	bool v_bitquery = false; //判断是否为查询
	DataTable dt= new DataTable();
	Hashtable ht = new Hashtable();
	bool v_isSuccess = true;
	string v_errDescription = "";
	SqlParameter[] v_sqlparameters = new SqlParameter[5];
	//判断是否为查询
	if(v_para.EditMode == 0)
		v_bitquery = true;
		// Worked example: EditMode 0 sends the call through the query accessor and fills dt.
		// EditMode 1, or any other nonzero value, uses the edit accessor and returns data in ht.
		// In both cases EditMode is also passed to the procedure as its first parameter.
		v_sqlparameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
		v_sqlparameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
		v_sqlparameters[0].Value = v_para.EditMode;
		// BoxID is InputOutput, so the procedure can write a value back through it. That value is
		// not copied into v_para here.
		v_sqlparameters[1] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].DataType);
		v_sqlparameters[1].Direction = v_para.ParaDescription["BoxID", ParameterDirection.InputOutput].IoType;
		v_sqlparameters[1].Value = v_para.BoxID;
		v_sqlparameters[2] = new SqlParameter("@BoxName", v_para.ParaDescription["BoxName", ParameterDirection.Input].DataType);
		v_sqlparameters[2].Direction = v_para.ParaDescription["BoxName", ParameterDirection.Input].IoType;
		v_sqlparameters[2].Value = v_para.BoxName;
		v_sqlparameters[3] = new SqlParameter("@QueryCondition", v_para.ParaDescription["QueryCondition", ParameterDirection.Input].DataType);
		v_sqlparameters[3].Direction = v_para.ParaDescription["QueryCondition", ParameterDirection.Input].IoType;
		v_sqlparameters[3].Value = v_para.QueryCondition;
		v_sqlparameters[4] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);
		v_sqlparameters[4].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;
		v_sqlparameters[4].Value = v_para.ParentID;
	if(v_bitquery)
	{
	try {
	SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
	if (v_sqlparameters.Length > 0)
	{
		v_sqlparameters.CopyTo(v_newparameters,1);
	}
	v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	v_newparameters[0].Direction = ParameterDirection.ReturnValue;

	 // Reached only for EditMode 0. The procedure's rows become dt.
	 dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_250256", v_newparameters, v_connection, v_transaction, ref ht);
	 }
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	else
	{
		SqlParameter[] v_newparameters = new SqlParameter[v_sqlparameters.Length + 1];
		if (v_sqlparameters.Length > 0)
		{
			v_sqlparameters.CopyTo(v_newparameters,1);
		}
		v_newparameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		v_newparameters[0].Direction = ParameterDirection.ReturnValue;
		try {
		 // Reached for every nonzero EditMode. The returned Hashtable replaces the empty ht.
		 ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_250256", v_newparameters, v_connection, v_transaction);
		}
		catch (Exception ex) {
			v_isSuccess = false;
			v_errDescription=  ex.Message;
		}
	}
	CRunReturn v_runreturn = new CRunReturn(v_isSuccess, v_errDescription, dt, ht);
	// Whichever accessor ran, an exception leads to the same rollback guard.
	if (!v_runreturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
	{
		v_transaction.Rollback();
	}
	return v_runreturn;
}
#endregion
#region "请填写查询对象的注释信息_250021"
/// <summary>
/// Creates a connection from the environment's connection string without calling Open on it, lets
/// v_para.Query run the sorted query with it, and disposes it once the table is returned.
/// </summary>
public DataTable Query(CQueryPara_250021 v_para, string v_sort)
{
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		return v_para.Query(v_sort, v_connection);
	}
}
/// <summary>
/// Uses the caller's connection and leaves its lifetime to the caller. No Query overload takes part
/// in a transaction.
/// </summary>
public DataTable Query(CQueryPara_250021 v_para, string v_sort, SqlConnection v_connection)
{
	return v_para.Query(v_sort, v_connection);
}
/// <summary>
/// Paged form without a connection, so connection handling is left to v_para.Query. The zero
/// written first is replaced by whatever total the callee writes to its out argument.
/// </summary>
public DataTable Query(CQueryPara_250021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
	o_allrecord_cnt = 0;
	return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
}
/// <summary>
/// Same paged query on the caller's connection. In the forwarded argument list the out count comes
/// before the connection.
/// </summary>
public DataTable Query(CQueryPara_250021 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, SqlConnection v_connection, out int o_allrecord_cnt)
{
	o_allrecord_cnt = 0;
	return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
}
#endregion
#region "请填写查询对象的注释信息_250041"
/// <summary>
/// Sorted query for 250041 on a short-lived connection, which is disposed as soon as the table is
/// returned.
/// </summary>
public DataTable Query(CQueryPara_250041 v_para, string v_sort)
{
	using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		return v_para.Query(v_sort, v_connection);
	}
}
/// <summary>
/// Runs the sorted query for 250041 on a connection the caller owns and disposes.
/// </summary>
public DataTable Query(CQueryPara_250041 v_para, string v_sort, SqlConnection v_connection)
{
	return v_para.Query(v_sort, v_connection);
}
/// <summary>
/// Paged query for 250041. v_para.Query handles the connection and sets the total record count
/// through the out argument.
/// </summary>
public DataTable Query(CQueryPara_250041 v_para, int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
	o_allrecord_cnt = 0;
	return v_para.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt);
}
#endregion
}
}
