/*
 * Runs one statistics stored procedure per parameter type (300108 to 300111) inside a SQL Server
 * transaction and wraps the outcome in a CRunReturn. Each three-argument Run overload builds an
 * array of SqlParameter objects from the fields of its CPara_stat object. It puts a return-value
 * slot in front, passes the array to a data-access singleton, and turns any exception into a
 * failed result, rolling the transaction back. Each one-argument overload opens its own connection
 * and transaction, calls the matching three-argument overload, and commits only when that call
 * reports success. Callers that supply their own connection and transaction must commit it
 * themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
namespace PelteVio.Carry
{
	public partial class CCarry
	{
		/// <summary>
		/// Builds the 20 parameters for procedure 300108 and runs them on the caller's connection
		/// and transaction. On failure it rolls that transaction back. On success it leaves the
		/// commit to the caller.
		/// </summary>
		public CRunReturn Run(CPara_stat300108 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Selects which data-access path runs below. Because it is set to false here, control
			// always takes the else branch, which calls the FTStatSP_ procedure.
			bool v_IsQuery = false;
			// Starts empty and stays empty on the edit path, which fills only v_resHash, so
			// callers of this overload get their data from the hash.
			DataTable v_resTable=new DataTable();
			Hashtable v_resHash=new Hashtable();
			bool v_success = true;
			string v_exceptionString = "";
			// The array order is the order in which parameters are copied behind the return slot,
			// so each index here must keep matching its name.
			SqlParameter[] v_paraArr = new SqlParameter[20];
			// ParaDescription is looked up by parameter name and direction. It supplies the SQL
			// type and the direction that the SqlParameter actually gets.
			v_paraArr[0] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_paraArr[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_paraArr[0].Value = v_para.OpCode;
			v_paraArr[1] = new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			v_paraArr[1].Direction = v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			// A date string that is blank after trimming, or that contains the text 1900-01-01, is
			// sent as DBNull instead of as text. For example, "   " and "1900-01-01 00:00:00" both
			// become NULL. Trim is called outside any try block, so a null string throws before
			// the procedure runs and before any rollback happens.
			if (v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[1].Value = DBNull.Value;else v_paraArr[1].Value = v_para.dtfShipping;
			v_paraArr[2] = new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			v_paraArr[2].Direction = v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if (v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[2].Value = DBNull.Value;else v_paraArr[2].Value = v_para.dttShipping;
			v_paraArr[3] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
			v_paraArr[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
			v_paraArr[3].Value = v_para.CustID;
			v_paraArr[4] = new SqlParameter("@PayMode",v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
			v_paraArr[4].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
			v_paraArr[4].Value = v_para.PayMode;
			v_paraArr[5] = new SqlParameter("@TransMode",v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
			v_paraArr[5].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
			v_paraArr[5].Value = v_para.TransMode;
			v_paraArr[6] = new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
			v_paraArr[6].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
			v_paraArr[6].Value = v_para.StartPlace;
			v_paraArr[7] = new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
			v_paraArr[7].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
			v_paraArr[7].Value = v_para.EndPlace;
			v_paraArr[8] = new SqlParameter("@PriceTerms",v_para.ParaDescription["PriceTerms", ParameterDirection.Input].DataType);
			v_paraArr[8].Direction = v_para.ParaDescription["PriceTerms", ParameterDirection.Input].IoType;
			v_paraArr[8].Value = v_para.PriceTerms;
			v_paraArr[9] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_paraArr[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_paraArr[9].Value = v_para.GoodsCode;
			v_paraArr[10] = new SqlParameter("@CreateTimeB",v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].DataType);
			v_paraArr[10].Direction = v_para.ParaDescription["CreateTimeB", ParameterDirection.Input].IoType;
			// The creation-time range bounds follow the same blank-or-1900-01-01 rule, so an unset
			// bound reaches the procedure as NULL.
			if (v_para.CreateTimeB.Trim() == "" || v_para.CreateTimeB.Trim().IndexOf("1900-01-01") != -1) v_paraArr[10].Value = DBNull.Value;else v_paraArr[10].Value = v_para.CreateTimeB;
			v_paraArr[11] = new SqlParameter("@CreateTimeE",v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].DataType);
			v_paraArr[11].Direction = v_para.ParaDescription["CreateTimeE", ParameterDirection.Input].IoType;
			if (v_para.CreateTimeE.Trim() == "" || v_para.CreateTimeE.Trim().IndexOf("1900-01-01") != -1) v_paraArr[11].Value = DBNull.Value;else v_paraArr[11].Value = v_para.CreateTimeE;
			v_paraArr[12] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			v_paraArr[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			v_paraArr[12].Value = v_para.GoodsCName;
			// From here on the parameters get no Value. Their descriptions are looked up under the
			// ReturnValue key, and their direction comes from IoType, so they are there for the
			// procedure to hand values back.
			v_paraArr[13] = new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].DataType);
			v_paraArr[13].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.ReturnValue].IoType;
			v_paraArr[14] = new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
			v_paraArr[15] = new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[15].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			v_paraArr[16] = new SqlParameter("@CarryPercent",v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].DataType);
			v_paraArr[16].Direction = v_para.ParaDescription["CarryPercent", ParameterDirection.ReturnValue].IoType;
			v_paraArr[17] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].DataType);
			v_paraArr[17].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.ReturnValue].IoType;
			v_paraArr[18] = new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].DataType);
			v_paraArr[18].Direction = v_para.ParaDescription["TotalMoney", ParameterDirection.ReturnValue].IoType;
			v_paraArr[19] = new SqlParameter("@FCTotalMoney",v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].DataType);
			v_paraArr[19].Direction = v_para.ParaDescription["FCTotalMoney", ParameterDirection.ReturnValue].IoType;
			// Both branches prepend the same return parameter. They differ only in the access
			// class and the procedure prefix: FTSP_ on the query path, FTStatSP_ on the edit path.
			if (v_IsQuery)
			{
				try
				{
				// One slot longer than v_paraArr, so that index 0 can hold the procedure's return
				// value.
				SqlParameter[] v_newParaArr=new SqlParameter[21];
					// CopyTo with offset 1 shifts every parameter up one place. For example,
					// @OpCode moves from index 0 to index 1 and @FCTotalMoney from index 19 to
					// index 20.
					if (v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
					// The return parameter must sit at index 0 so that the shifted copies do not
					// overwrite it.
					v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
					// The query access class returns a DataTable and also fills v_resHash through
					// the ref argument.
					v_resTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300108", v_newParaArr, v_connection, v_transaction,ref v_resHash) ;
				}
				catch(Exception v_e)
				{
					// The exception is not rethrown. Its message goes into the result, and
					// v_success drives the rollback further down.
					v_success = false;
					v_exceptionString = v_e.Message;
				}
			}
			else
			{
				// Same 21-slot layout as the query branch, but it is built outside the try, so
				// only the procedure call itself is guarded.
				SqlParameter[] v_newParaArr=new SqlParameter[21];
				if(v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
				v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
				try{
					// The edit access class returns only a Hashtable, which replaces the empty one
					// created above.
					v_resHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300108", v_newParaArr, v_connection, v_transaction);
				}catch(Exception e){
					v_success = false;
					v_exceptionString = e.Message;
				}
			}
			// The result always carries both containers. On the edit path the table is the empty
			// one, and after a failure the hash is whatever it held before the exception.
			CRunReturn v_ret=new CRunReturn(v_success, v_exceptionString,v_resTable,v_resHash);
			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back. This check avoids rolling back a transaction that is already finished and
			// skips a caller that passed no transaction.
			if (!v_ret.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			// A failure comes back as a result whose IsSuccess is false, not as an exception.
			// Callers must check IsSuccess.
			return v_ret;
		}
		/// <summary>
		/// Owns the full lifetime of the connection and transaction for a 300109 run, so callers
		/// need no database objects of their own.
		/// </summary>
		public CRunReturn Run(CPara_stat300109 v_para)
		{
			// The connection string comes from the CEnvironment singleton at call time, so every
			// call opens a fresh connection to whatever database is current.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// The transaction must be started on the just-opened connection before the inner
				// Run, which sends all its work through it.
				SqlTransaction v_transaction =v_connection.BeginTransaction();
				CRunReturn v_ret=Run(v_para, v_connection, v_transaction);
				// Only success is committed here. On failure the inner overload has already rolled
				// back, so nothing else is done.
				if (v_ret.IsSuccess)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection after the commit.
				return v_ret;
			}
		}
		/// <summary>
		/// Builds the 17 parameters for procedure 300109. Failure handling matches the 300108
		/// overload: the exception message goes into the result and the caller's transaction is
		/// rolled back.
		/// </summary>
		public CRunReturn Run(CPara_stat300109 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			DataTable v_resTable=new DataTable();
			Hashtable v_resHash=new Hashtable();
			bool v_success = true;
			string v_exceptionString = "";
			// Eight inputs (indexes 0 to 7) are followed by nine outputs (indexes 8 to 16). The
			// outputs end with the declared and undeclared counts.
			SqlParameter[] v_paraArr = new SqlParameter[17];
			v_paraArr[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			v_paraArr[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			v_paraArr[0].Value = v_para.CustOpCodes;
			v_paraArr[1] = new SqlParameter("@dtfCarry",v_para.ParaDescription["dtfCarry", ParameterDirection.Input].DataType);
			v_paraArr[1].Direction = v_para.ParaDescription["dtfCarry", ParameterDirection.Input].IoType;
			// Both the carry date range and the shipping date range turn blank or 1900-01-01
			// strings into NULL. Each bound is checked on its own, so an open-ended range is
			// possible.
			if (v_para.dtfCarry.Trim() == "" || v_para.dtfCarry.Trim().IndexOf("1900-01-01") != -1) v_paraArr[1].Value = DBNull.Value;else v_paraArr[1].Value = v_para.dtfCarry;
			v_paraArr[2] = new SqlParameter("@dttCarry",v_para.ParaDescription["dttCarry", ParameterDirection.Input].DataType);
			v_paraArr[2].Direction = v_para.ParaDescription["dttCarry", ParameterDirection.Input].IoType;
			if (v_para.dttCarry.Trim() == "" || v_para.dttCarry.Trim().IndexOf("1900-01-01") != -1) v_paraArr[2].Value = DBNull.Value;else v_paraArr[2].Value = v_para.dttCarry;
			v_paraArr[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			v_paraArr[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			v_paraArr[3].Value = v_para.CustName;
			v_paraArr[4] = new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			v_paraArr[4].Direction = v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			if (v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[4].Value = DBNull.Value;else v_paraArr[4].Value = v_para.dtfShipping;
			v_paraArr[5] = new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			v_paraArr[5].Direction = v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if (v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[5].Value = DBNull.Value;else v_paraArr[5].Value = v_para.dttShipping;
			v_paraArr[6] = new SqlParameter("@GoodsCodeIn",v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].DataType);
			v_paraArr[6].Direction = v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].IoType;
			v_paraArr[6].Value = v_para.GoodsCodeIn;
			v_paraArr[7] = new SqlParameter("@GoodsCNameIn",v_para.ParaDescription["GoodsCNameIn", ParameterDirection.Input].DataType);
			v_paraArr[7].Direction = v_para.ParaDescription["GoodsCNameIn", ParameterDirection.Input].IoType;
			v_paraArr[7].Value = v_para.GoodsCNameIn;
			// The outputs have no Value. Their names are looked up under the ReturnValue key, and
			// they take the direction set in their description.
			v_paraArr[8] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
			v_paraArr[8].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
			v_paraArr[9] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
			v_paraArr[9].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
			v_paraArr[10] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			v_paraArr[10].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_paraArr[11] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			v_paraArr[11].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
			v_paraArr[12] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
			v_paraArr[12].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
			v_paraArr[13] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			v_paraArr[13].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			v_paraArr[14] = new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[14].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			v_paraArr[15] = new SqlParameter("@DeclareNum",v_para.ParaDescription["DeclareNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[15].Direction = v_para.ParaDescription["DeclareNum", ParameterDirection.ReturnValue].IoType;
			v_paraArr[16] = new SqlParameter("@NoDeclareNum",v_para.ParaDescription["NoDeclareNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[16].Direction = v_para.ParaDescription["NoDeclareNum", ParameterDirection.ReturnValue].IoType;
			if (v_IsQuery)
			{
				try
				{
				// 17 parameters plus the return slot at index 0 gives 18 entries.
				SqlParameter[] v_newParaArr=new SqlParameter[18];
					if (v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
					v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
					v_resTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300109", v_newParaArr, v_connection, v_transaction,ref v_resHash) ;
				}
				catch(Exception v_e)
				{
					v_success = false;
					v_exceptionString = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_newParaArr=new SqlParameter[18];
				if(v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
				v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
				try{
					// Only the edit path runs, so the resulting hash, not v_resTable, holds what
					// the procedure returned.
					v_resHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300109", v_newParaArr, v_connection, v_transaction);
				}catch(Exception e){
					v_success = false;
					v_exceptionString = e.Message;
				}
			}
			CRunReturn v_ret=new CRunReturn(v_success, v_exceptionString,v_resTable,v_resHash);
			// Rolls back only a failed run whose transaction is still attached to a connection, so
			// the caller sees either the whole run or none of it.
			if (!v_ret.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_ret;
		}
		/// <summary>
		/// Runs the 300110 statistics in its own connection and transaction, committing only when
		/// the inner overload reports success.
		/// </summary>
		public CRunReturn Run(CPara_stat300110 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction =v_connection.BeginTransaction();
				CRunReturn v_ret=Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_ret;
			}
		}
		/// <summary>
		/// Builds the same input parameters as the 300109 overload. The last two outputs are
		/// settled and unsettled counts, and the procedure run is FTStatSP_300110.
		/// </summary>
		public CRunReturn Run(CPara_stat300110 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool v_IsQuery = false;
			DataTable v_resTable=new DataTable();
			Hashtable v_resHash=new Hashtable();
			bool v_success = true;
			string v_exceptionString = "";
			// Indexes 0 to 7 are inputs and indexes 8 to 16 are outputs, in the order the
			// procedure expects after the return slot.
			SqlParameter[] v_paraArr = new SqlParameter[17];
			v_paraArr[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
			v_paraArr[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
			v_paraArr[0].Value = v_para.CustOpCodes;
			v_paraArr[1] = new SqlParameter("@dtfCarry",v_para.ParaDescription["dtfCarry", ParameterDirection.Input].DataType);
			v_paraArr[1].Direction = v_para.ParaDescription["dtfCarry", ParameterDirection.Input].IoType;
			if (v_para.dtfCarry.Trim() == "" || v_para.dtfCarry.Trim().IndexOf("1900-01-01") != -1) v_paraArr[1].Value = DBNull.Value;else v_paraArr[1].Value = v_para.dtfCarry;
			v_paraArr[2] = new SqlParameter("@dttCarry",v_para.ParaDescription["dttCarry", ParameterDirection.Input].DataType);
			v_paraArr[2].Direction = v_para.ParaDescription["dttCarry", ParameterDirection.Input].IoType;
			if (v_para.dttCarry.Trim() == "" || v_para.dttCarry.Trim().IndexOf("1900-01-01") != -1) v_paraArr[2].Value = DBNull.Value;else v_paraArr[2].Value = v_para.dttCarry;
			v_paraArr[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
			v_paraArr[3].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
			v_paraArr[3].Value = v_para.CustName;
			v_paraArr[4] = new SqlParameter("@dtfShipping",v_para.ParaDescription["dtfShipping", ParameterDirection.Input].DataType);
			v_paraArr[4].Direction = v_para.ParaDescription["dtfShipping", ParameterDirection.Input].IoType;
			if (v_para.dtfShipping.Trim() == "" || v_para.dtfShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[4].Value = DBNull.Value;else v_paraArr[4].Value = v_para.dtfShipping;
			v_paraArr[5] = new SqlParameter("@dttShipping",v_para.ParaDescription["dttShipping", ParameterDirection.Input].DataType);
			v_paraArr[5].Direction = v_para.ParaDescription["dttShipping", ParameterDirection.Input].IoType;
			if (v_para.dttShipping.Trim() == "" || v_para.dttShipping.Trim().IndexOf("1900-01-01") != -1) v_paraArr[5].Value = DBNull.Value;else v_paraArr[5].Value = v_para.dttShipping;
			v_paraArr[6] = new SqlParameter("@GoodsCodeIn",v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].DataType);
			v_paraArr[6].Direction = v_para.ParaDescription["GoodsCodeIn", ParameterDirection.Input].IoType;
			v_paraArr[6].Value = v_para.GoodsCodeIn;
			v_paraArr[7] = new SqlParameter("@GoodsCNameIn",v_para.ParaDescription["GoodsCNameIn", ParameterDirection.Input].DataType);
			v_paraArr[7].Direction = v_para.ParaDescription["GoodsCNameIn", ParameterDirection.Input].IoType;
			v_paraArr[7].Value = v_para.GoodsCNameIn;
			v_paraArr[8] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
			v_paraArr[8].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
			v_paraArr[9] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
			v_paraArr[9].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
			v_paraArr[10] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
			v_paraArr[10].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
			v_paraArr[11] = new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
			v_paraArr[11].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
			v_paraArr[12] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
			v_paraArr[12].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
			v_paraArr[13] = new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
			v_paraArr[13].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
			v_paraArr[14] = new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[14].Direction = v_para.ParaDescription["CarryNum", ParameterDirection.ReturnValue].IoType;
			// These two outputs are the only parameters that differ from the 300109 layout. Both
			// lists keep the same count of 17.
			v_paraArr[15] = new SqlParameter("@SettleNum",v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[15].Direction = v_para.ParaDescription["SettleNum", ParameterDirection.ReturnValue].IoType;
			v_paraArr[16] = new SqlParameter("@NoSettleNum",v_para.ParaDescription["NoSettleNum", ParameterDirection.ReturnValue].DataType);
			v_paraArr[16].Direction = v_para.ParaDescription["NoSettleNum", ParameterDirection.ReturnValue].IoType;
			if (v_IsQuery)
			{
				try
				{
				SqlParameter[] v_newParaArr=new SqlParameter[18];
					if (v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
					v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
					v_resTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_300110", v_newParaArr, v_connection, v_transaction,ref v_resHash) ;
				}
				catch(Exception v_e)
				{
					v_success = false;
					v_exceptionString = v_e.Message;
				}
			}
			else
			{
				SqlParameter[] v_newParaArr=new SqlParameter[18];
				if(v_paraArr.Length > 0)v_paraArr.CopyTo(v_newParaArr,1);
				v_newParaArr[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				v_newParaArr[0].Direction = ParameterDirection.ReturnValue;
				try{
					// The returned hash becomes the data of the result, and on this path
					// v_resTable stays empty.
					v_resHash = CSqlServerDataEditAcess.Instance().Run("FTStatSP_300110", v_newParaArr, v_connection, v_transaction);
				}catch(Exception e){
					v_success = false;
					v_exceptionString = e.Message;
				}
			}
			CRunReturn v_ret=new CRunReturn(v_success, v_exceptionString,v_resTable,v_resHash);
			if (!v_ret.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				v_transaction.Rollback();
			}
			return v_ret;
		}
		/// <summary>
		/// Same connection and transaction wrapper as the other one-argument overloads, applied to
		/// a 300111 parameter object.
		/// </summary>
		public CRunReturn Run(CPara_stat300111 v_para)
		{
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction =v_connection.BeginTransaction();
				// Overload resolution on the CPara_stat300111 type selects the three-argument Run
				// for 300111, which receives this open connection and transaction.
				CRunReturn v_ret=Run(v_para, v_connection, v_transaction);
				if (v_ret.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_ret;
			}
		}
	}
}
