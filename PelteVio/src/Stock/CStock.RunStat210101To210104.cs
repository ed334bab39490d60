/*
 * Runs four statistics stored procedures on SQL Server and wraps each outcome in a CRunReturn,
 * with one overload per parameter type. Each three-argument Run builds a SqlParameter array from
 * the parameter object's ParaDescription and turns blank or 1900-01-01 dates into DBNull. It then
 * puts an integer @tradesysreturn return slot first and calls a data-access singleton on the
 * caller's connection and transaction. The one-argument overloads open their own connection from
 * CEnvironment, begin a transaction, hand off to the matching three-argument overload, and commit
 * only when it reports success. On failure the three-argument overload has already rolled the
 * shared transaction back, so the caller must not commit it afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.Stock
{
    public partial class CStock
    {
        /// <summary>
        /// Runs statistic 210101 on the caller's connection and transaction. The parameters are
        /// built before any try block, so an exception there leaves the method with no rollback.
        /// One example is a null date string reaching Trim. Only errors from the data-access call
        /// are caught; they are stored in the result and followed by a rollback.
        /// </summary>
        public  CRunReturn Run(CPara_stat210101 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the access path below. True would return rows through the query accessor,
            // and false runs the edit accessor. As set here it is false, so the else branch runs.
            bool v_bReadonly = false;
            // The edit branch never assigns v_dt, so CRunReturn carries this empty table. v_ht is
            // replaced by the accessor's hashtable when that call returns.
            DataTable v_dt = new DataTable();
			Hashtable v_ht = new Hashtable();
			bool v_return = true;
			string v_errmsg = "";
			// Eighteen parameters. Indices 0 to 11 are inputs. Indices 12 to 17 are looked up with
			// ParameterDirection.ReturnValue as the description key and are left for the procedure
			// to fill. Each SqlDbType comes from ParaDescription. The indexed assignments below
			// depend on this exact order, so inserting or moving an entry means renumbering every
			// later assignment.
			SqlParameter[] v_sqPara ={
						  new SqlParameter("@SignDateBegin",v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@SignDateEnd",v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateBegin",v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateEnd",v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
						  new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
						  new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@StockCount",v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@TotalMoneyRMB",v_para.ParaDescription["TotalMoneyRMB",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@OpCodeRate",v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].DataType)
				};
						  // The direction comes from the description's IoType, so ParaDescription
						  // decides how the procedure sees this parameter.
						  v_sqPara[0].Direction = v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].IoType;
							// Blank dates, and any text containing 1900-01-01, are sent as SQL
							// NULL. For example, " 1900-01-01 00:00:00 " trims to text that
							// contains the marker and becomes DBNull. Any other non-blank value is
							// sent as the original string, surrounding spaces included, because
							// Trim is used only for the test. The string must not be null, since
							// Trim is called on it.
							if(v_para.SignDateBegin.Trim()==""||v_para.SignDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[0].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[0].Value =v_para.SignDateBegin;
							}

						  v_sqPara[1].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
							if(v_para.SignDateEnd.Trim()==""||v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[1].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[1].Value =v_para.SignDateEnd;
							}

						  // Code lists, money kind, company, customer, goods and range values get
						  // no blank check. An empty string is sent as an empty string rather than
						  // NULL, unlike the date fields.
						  v_sqPara[2].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[2].Value = v_para.CustOpCodes;

						  v_sqPara[3].Direction = v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateBegin.Trim()==""||v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[3].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[3].Value =v_para.DeliverDateBegin;
							}

						  v_sqPara[4].Direction = v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateEnd.Trim()==""||v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[4].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[4].Value =v_para.DeliverDateEnd;
							}

						  v_sqPara[5].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[5].Value = v_para.OpCodes;

						  v_sqPara[6].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
							  v_sqPara[6].Value = v_para.MoneyKind;

						  v_sqPara[7].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
							  v_sqPara[7].Value = v_para.CompanyID;

						  v_sqPara[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
							  v_sqPara[8].Value = v_para.CustID;

						  v_sqPara[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
							  v_sqPara[9].Value = v_para.GoodsCodes;

						  v_sqPara[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
							  v_sqPara[10].Value = v_para.StatRange;

						  v_sqPara[11].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
							  v_sqPara[11].Value = v_para.ExecRange;

						  // The output slots get only a direction and no Value here. The procedure
						  // fills them according to the IoType that ParaDescription supplies.
						  v_sqPara[12].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[13].Direction = v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[14].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[15].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[16].Direction = v_para.ParaDescription["TotalMoneyRMB",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[17].Direction = v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].IoType;

				// Both branches build the same array with one extra leading slot. They differ in
				// accessor, procedure name and which result part is filled. The query path returns
				// a DataTable from FTSP_210101, and the edit path returns a hashtable from
				// FTStatSP_210101.
				if(v_bReadonly)
				{
					try
					{
						 // The array is one slot longer than v_sqPara so that index 0 can hold the
						 // return code. CopyTo with offset 1 shifts every parameter up by one: 18
						 // parameters land at indices 1 to 18 of a 19-slot array. The length check
						 // skips the copy only for an empty array.
						 SqlParameter[] v_DataQuerySqPara = new SqlParameter[v_sqPara.Length + 1] ;
						 if (v_sqPara.Length > 0)
						 {
							 v_sqPara.CopyTo(v_DataQuerySqPara,1) ;
						 }

						// The procedure's integer return code comes back through this ReturnValue
						// parameter, which takes the first position.
						v_DataQuerySqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
						v_DataQuerySqPara[0].Direction = ParameterDirection.ReturnValue ;
						// Passing v_ht by ref lets the query accessor fill or replace the
						// hashtable as well as return the table.
						v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_210101",v_DataQuerySqPara,v_connection,v_transaction,ref v_ht) ;
					}
					catch(Exception e)
					{
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				else
				{
					// The edit path builds its array outside the try, so only the accessor call
					// itself is guarded.
					SqlParameter[] v_DataSqPara = new SqlParameter[v_sqPara.Length + 1] ;
					if (v_sqPara.Length > 0)
					{
						v_sqPara.CopyTo(v_DataSqPara,1) ;
					}
					v_DataSqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
					v_DataSqPara[0].Direction = ParameterDirection.ReturnValue ;
					try
					{
						// Runs FTStatSP_210101 inside the caller's transaction. The returned
						// hashtable replaces the empty one, and nothing on this path fills v_dt.
						v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210101",v_DataSqPara,v_connection,v_transaction) ;
					}
					catch(Exception e)
					{
						// Failures are reported rather than rethrown. The flag and the exception
						// message travel in CRunReturn, so callers must check IsSuccess.
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				// Bundles the success flag, message, table and hashtable. The rollback below and
				// the wrapper's commit both decide by IsSuccess.
				CRunReturn v_runReturn = new CRunReturn(v_return,v_errmsg,v_dt,v_ht);

				// Rolls back only a live transaction. A SqlTransaction reports a null Connection
				// once it has been committed or rolled back, and a null transaction leaves nothing
				// to undo. After this rollback the caller's transaction is finished.
				if (!v_runReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
					 v_transaction.Rollback();
				return v_runReturn;
        }
        /// <summary>
        /// Entry point for statistic 210102 that owns its connection and transaction for the length
        /// of one call.
        /// </summary>
        public  CRunReturn Run(CPara_stat210102 v_para)
        {
            // The using block closes the connection on every exit, including exceptions thrown by
            // Open or by the inner Run.
            using(SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // One transaction covers the whole call, so the inner overload can roll it back on
                // its own failure.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction) ;
                // Commits only on success. On failure the inner overload has already rolled back,
                // and any work still uncommitted is discarded when the connection is disposed.
                if (v_runReturn.IsSuccess)
                    v_transaction.Commit() ;
                return v_runReturn ;
            }
        }
        /// <summary>
        /// Same flow as the 210101 overload, but for statistic 210102. It uses twenty-one
        /// parameters and the procedures FTSP_210102 or FTStatSP_210102.
        /// </summary>
        public  CRunReturn Run(CPara_stat210102 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bReadonly = false;
            DataTable v_dt = new DataTable();
			Hashtable v_ht = new Hashtable();
			bool v_return = true;
			string v_errmsg = "";
			// The order differs from 210101: OpCodes sits at index 2 and CustOpCodes at index 5.
			// The outputs at 12 to 20 are CustID, CustNo, CustName, CustOpCode, SumGoodsNum,
			// StockCount, MoneyKind, TotalMoney and OpCodeRate. The indexed assignments below
			// follow this order.
			SqlParameter[] v_sqPara ={
						  new SqlParameter("@SignDateBegin",v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@SignDateEnd",v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateBegin",v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateEnd",v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
						  new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
						  new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@CustNo",v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@SumGoodsNum",v_para.ParaDescription["SumGoodsNum",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@StockCount",v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@OpCodeRate",v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].DataType)
				};
						  v_sqPara[0].Direction = v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].IoType;
							// Same date rule as in 210101: blank or 1900-01-01 becomes DBNull,
							// otherwise the untrimmed text is sent.
							if(v_para.SignDateBegin.Trim()==""||v_para.SignDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[0].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[0].Value =v_para.SignDateBegin;
							}

						  v_sqPara[1].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
							if(v_para.SignDateEnd.Trim()==""||v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[1].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[1].Value =v_para.SignDateEnd;
							}

						  // Index 2 holds OpCodes here, not CustOpCodes as in the 210101 and
						  // 210103 arrays.
						  v_sqPara[2].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[2].Value = v_para.OpCodes;

						  v_sqPara[3].Direction = v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateBegin.Trim()==""||v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[3].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[3].Value =v_para.DeliverDateBegin;
							}

						  v_sqPara[4].Direction = v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateEnd.Trim()==""||v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[4].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[4].Value =v_para.DeliverDateEnd;
							}

						  v_sqPara[5].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[5].Value = v_para.CustOpCodes;

						  v_sqPara[6].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
							  v_sqPara[6].Value = v_para.MoneyKind;

						  v_sqPara[7].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
							  v_sqPara[7].Value = v_para.CompanyID;

						  v_sqPara[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
							  v_sqPara[8].Value = v_para.CustID;

						  v_sqPara[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
							  v_sqPara[9].Value = v_para.GoodsCodes;

						  v_sqPara[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
							  v_sqPara[10].Value = v_para.StatRange;

						  v_sqPara[11].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
							  v_sqPara[11].Value = v_para.ExecRange;

						  // Output descriptions are looked up with the ReturnValue key. That key
						  // separates this CustID entry from the input CustID at index 8.
						  v_sqPara[12].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[13].Direction = v_para.ParaDescription["CustNo",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[14].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[15].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[16].Direction = v_para.ParaDescription["SumGoodsNum",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[17].Direction = v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[18].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[19].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[20].Direction = v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].IoType;

				// The flag is false as set above, so the edit branch with FTStatSP_210102 is the
				// one taken.
				if(v_bReadonly)
				{
					try
					{
						 SqlParameter[] v_DataQuerySqPara = new SqlParameter[v_sqPara.Length + 1] ;
						 if (v_sqPara.Length > 0)
						 {
							 v_sqPara.CopyTo(v_DataQuerySqPara,1) ;
						 }

						v_DataQuerySqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
						v_DataQuerySqPara[0].Direction = ParameterDirection.ReturnValue ;
						// Query path for 210102: the table goes to v_dt, and the accessor may also
						// fill v_ht through the ref argument.
						v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_210102",v_DataQuerySqPara,v_connection,v_transaction,ref v_ht) ;
					}
					catch(Exception e)
					{
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				else
				{
					// Twenty-two slots: the return code at 0 and the 21 parameters at 1 to 21.
					SqlParameter[] v_DataSqPara = new SqlParameter[v_sqPara.Length + 1] ;
					if (v_sqPara.Length > 0)
					{
						v_sqPara.CopyTo(v_DataSqPara,1) ;
					}
					v_DataSqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
					v_DataSqPara[0].Direction = ParameterDirection.ReturnValue ;
					try
					{
						// The accessor's hashtable becomes the result. An exception here is caught
						// below and triggers the rollback.
						v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210102",v_DataSqPara,v_connection,v_transaction) ;
					}
					catch(Exception e)
					{
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				// The result carries an empty table on this path because v_dt is never assigned
				// here.
				CRunReturn v_runReturn = new CRunReturn(v_return,v_errmsg,v_dt,v_ht);

				// Same guard as in 210101: only an unfinished, non-null transaction is rolled
				// back.
				if (!v_runReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
					 v_transaction.Rollback();
				return v_runReturn;
        }
        /// <summary>
        /// Entry point for statistic 210103, with the same open, begin, delegate and
        /// commit-on-success sequence as the 210102 one.
        /// </summary>
        public  CRunReturn Run(CPara_stat210103 v_para)
        {
            using(SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction) ;
                if (v_runReturn.IsSuccess)
                    v_transaction.Commit() ;
                return v_runReturn ;
            }
        }
        /// <summary>
        /// Statistic 210103 with seventeen parameters. The input order matches 210101, and the
        /// outputs are grouped by company.
        /// </summary>
        public  CRunReturn Run(CPara_stat210103 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_bReadonly = false;
            DataTable v_dt = new DataTable();
			Hashtable v_ht = new Hashtable();
			bool v_return = true;
			string v_errmsg = "";
			// The outputs at 12 to 16 are CompanyID, StockCount, MoneyKind, TotalMoney and
			// OpCodeRate. With the leading return slot the final array has 18 entries.
			SqlParameter[] v_sqPara ={
						  new SqlParameter("@SignDateBegin",v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@SignDateEnd",v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateBegin",v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].DataType),
						  new SqlParameter("@DeliverDateEnd",v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].DataType),
						  new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType),
						  new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType),
						  new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType),
						  new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType),
						  new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType),
						  new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@StockCount",v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType),
						  new SqlParameter("@OpCodeRate",v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].DataType)
				};
						  v_sqPara[0].Direction = v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].IoType;
							// Blank or 1900-01-01 start dates become NULL, and the string must be
							// non-null for Trim.
							if(v_para.SignDateBegin.Trim()==""||v_para.SignDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[0].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[0].Value =v_para.SignDateBegin;
							}

						  v_sqPara[1].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
							if(v_para.SignDateEnd.Trim()==""||v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[1].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[1].Value =v_para.SignDateEnd;
							}

						  v_sqPara[2].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[2].Value = v_para.CustOpCodes;

						  v_sqPara[3].Direction = v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateBegin.Trim()==""||v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[3].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[3].Value =v_para.DeliverDateBegin;
							}

						  v_sqPara[4].Direction = v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].IoType;
							if(v_para.DeliverDateEnd.Trim()==""||v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01")!=-1)
							{
							  v_sqPara[4].Value=System.DBNull.Value;
							}
							else
							{
							  v_sqPara[4].Value =v_para.DeliverDateEnd;
							}

						  v_sqPara[5].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
							  v_sqPara[5].Value = v_para.OpCodes;

						  v_sqPara[6].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
							  v_sqPara[6].Value = v_para.MoneyKind;

						  v_sqPara[7].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
							  v_sqPara[7].Value = v_para.CompanyID;

						  v_sqPara[8].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
							  v_sqPara[8].Value = v_para.CustID;

						  v_sqPara[9].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
							  v_sqPara[9].Value = v_para.GoodsCodes;

						  v_sqPara[10].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
							  v_sqPara[10].Value = v_para.StatRange;

						  v_sqPara[11].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
							  v_sqPara[11].Value = v_para.ExecRange;

						  // Index 12 is the CompanyID output. Its description is found with the
						  // ReturnValue key, apart from the input at index 7.
						  v_sqPara[12].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[13].Direction = v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[14].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[15].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;

						  v_sqPara[16].Direction = v_para.ParaDescription["OpCodeRate",ParameterDirection.ReturnValue].IoType;

				if(v_bReadonly)
				{
					try
					{
						 SqlParameter[] v_DataQuerySqPara = new SqlParameter[v_sqPara.Length + 1] ;
						 if (v_sqPara.Length > 0)
						 {
							 v_sqPara.CopyTo(v_DataQuerySqPara,1) ;
						 }

						v_DataQuerySqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
						v_DataQuerySqPara[0].Direction = ParameterDirection.ReturnValue ;
						// Query path for 210103, calling FTSP_210103 with the 18-slot array.
						v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_210103",v_DataQuerySqPara,v_connection,v_transaction,ref v_ht) ;
					}
					catch(Exception e)
					{
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				else
				{
					// The return code goes at 0, and the 17 parameters are shifted to 1 to 17.
					SqlParameter[] v_DataSqPara = new SqlParameter[v_sqPara.Length + 1] ;
					if (v_sqPara.Length > 0)
					{
						v_sqPara.CopyTo(v_DataSqPara,1) ;
					}
					v_DataSqPara[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int) ;
					v_DataSqPara[0].Direction = ParameterDirection.ReturnValue ;
					try
					{
						// Runs FTStatSP_210103 in the caller's transaction. Errors become a failed
						// CRunReturn rather than an exception.
						v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210103",v_DataSqPara,v_connection,v_transaction) ;
					}
					catch(Exception e)
					{
						v_return = false;
						v_errmsg = e.Message;
					}
				}
				CRunReturn v_runReturn = new CRunReturn(v_return,v_errmsg,v_dt,v_ht);

				// A failure here ends the caller's transaction, so the wrapper skips Commit.
				if (!v_runReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
					 v_transaction.Rollback();
				return v_runReturn;
        }
        /// <summary>
        /// Entry point for statistic 210104. It opens a connection, begins a transaction and hands
        /// off to the three-argument overload for CPara_stat210104.
        /// </summary>
        public  CRunReturn Run(CPara_stat210104 v_para)
        {
            using(SqlConnection v_connection = new SqlConnection( CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Commits only when the inner call succeeded. Otherwise disposing the connection
                // discards anything left uncommitted.
                CRunReturn v_runReturn = Run(v_para,v_connection,v_transaction) ;
                if (v_runReturn.IsSuccess)
                    v_transaction.Commit() ;
                return v_runReturn ;
            }
        }
    }
}
