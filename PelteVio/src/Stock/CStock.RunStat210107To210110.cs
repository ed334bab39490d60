/*
 * Builds and runs SQL Server stored-procedure calls for several statistics reports, turning each
 * report's parameter object into a SqlParameter array. Each three-argument Run fills input slots
 * from the parameter object's properties and declares result columns with no value. It then
 * prepends a @tradesysreturn return-value slot and hands the array to either the query accessor
 * (DataTable plus Hashtable) or the edit accessor (Hashtable only). An exception from the accessor
 * call becomes a failed CRunReturn carrying the exception message, and that failure rolls back the
 * caller's transaction. The one-argument Run overloads open their own connection and transaction,
 * delegate to the matching three-argument overload, and commit only when it succeeded.
 */
using System;
using System.Collections.Generic;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Stock
{
    //存储过程对应类定义
    public partial class CStock
    {
        /// <summary>
        /// Runs report 210107 inside a connection and transaction that the caller owns. The caller
        /// must commit on success; this method rolls the transaction back itself on failure.
        /// </summary>
        public CRunReturn Run(CPara_stat210107 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            // Chooses the accessor further down. Because it is set to false, the edit accessor
            // runs FTStatSP_210107, and dtResult stays the empty table created on the next line.
            bool v_ifquery = false;
            // Both containers start empty so that a failed call still hands CRunReturn non-null
            // objects.
            DataTable dtResult = new DataTable();
            Hashtable htResult = new Hashtable();
            // The success flag and message change only in the catch blocks around the accessor
            // calls. Exceptions thrown while the parameters are being built are not caught here
            // and reach the caller.
            bool v_defaultsuccess = true;
            string v_defaulterrinfo = "";
            
            // Holds 17 entries: 7 inputs at indexes 0–6, then 10 descriptions keyed with
            // ParameterDirection.ReturnValue at indexes 7–16. The arrays actually sent are one
            // longer, so @tradesysreturn can sit at index 0.
            SqlParameter[] sp = new SqlParameter[17];
            
            // Each slot takes its SQL type from ParaDescription, looked up by name and direction,
            // and its direction from the same entry's IoType. So the parameter object's
            // description decides how the slot is sent, not this code.
            sp[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
            sp[0].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
            sp[0].Value = v_para.CustOpCodes;
            
            sp[1] = new SqlParameter("@dtSignFrom",v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].DataType);
            sp[1].Direction = v_para.ParaDescription["dtSignFrom",ParameterDirection.Input].IoType;
            // A blank date, or any string containing 1900-01-01, is sent as DBNull. For example, "
            // " trims to empty and becomes NULL, and "1900-01-01 00:00:00" also becomes NULL. Any
            // other string is sent untrimmed. dtSignFrom must not be null, because Trim would
            // throw before any try block is reached.
            if(v_para.dtSignFrom.Trim()=="" || v_para.dtSignFrom.Trim().IndexOf("1900-01-01")!=-1)
            {sp[1].Value = System.DBNull.Value;}
            else
            {sp[1].Value = v_para.dtSignFrom;}
            
            // Applies the same NULL rule as the lower bound, but independently, so one end of the
            // sign-date range can be open while the other is set.
            sp[2] = new SqlParameter("@dtSignTo",v_para.ParaDescription["dtSignTo",ParameterDirection.Input].DataType);
            sp[2].Direction = v_para.ParaDescription["dtSignTo",ParameterDirection.Input].IoType;
            if(v_para.dtSignTo.Trim()=="" || v_para.dtSignTo.Trim().IndexOf("1900-01-01")!=-1)
            {sp[2].Value = System.DBNull.Value;}
            else
            {sp[2].Value = v_para.dtSignTo;}
            
            // Unlike the date fields, this is passed as-is with no blank-to-NULL conversion, so an
            // empty string reaches the procedure as an empty string.
            sp[3] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
            sp[3].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
            sp[3].Value = v_para.CustName;
            
            // The delivery-date bounds follow the same blank or 1900-01-01 to DBNull rule as the
            // sign dates, each end decided on its own.
            sp[4] = new SqlParameter("@dtfDeliver",v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].DataType);
            sp[4].Direction = v_para.ParaDescription["dtfDeliver",ParameterDirection.Input].IoType;
            if(v_para.dtfDeliver.Trim()=="" || v_para.dtfDeliver.Trim().IndexOf("1900-01-01")!=-1)
            {sp[4].Value = System.DBNull.Value;}
            else
            {sp[4].Value = v_para.dtfDeliver;}
            
            sp[5] = new SqlParameter("@dttDeliver",v_para.ParaDescription["dttDeliver",ParameterDirection.Input].DataType);
            sp[5].Direction = v_para.ParaDescription["dttDeliver",ParameterDirection.Input].IoType;
            if(v_para.dttDeliver.Trim()=="" || v_para.dttDeliver.Trim().IndexOf("1900-01-01")!=-1)
            {sp[5].Value = System.DBNull.Value;}
            else
            {sp[5].Value = v_para.dttDeliver;}
            
            // Passed unchanged, like CustName and CustOpCodes.
            sp[6] = new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.Input].DataType);
            sp[6].Direction = v_para.ParaDescription["GoodsName",ParameterDirection.Input].IoType;
            sp[6].Value = v_para.GoodsName;
            
            // From here to the end of the array, descriptions are looked up with the ReturnValue
            // key and no Value is assigned. Only the description's DataType and IoType shape these
            // slots.
            sp[7] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
            sp[7].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
        
            sp[8] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            sp[8].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
        
            sp[9] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
            sp[9].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
        
            sp[10] = new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].DataType);
            sp[10].Direction = v_para.ParaDescription["CustOpName",ParameterDirection.ReturnValue].IoType;
        
            sp[11] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
            sp[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
        
            sp[12] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
            sp[12].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
        
            sp[13] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
            sp[13].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
        
            sp[14] = new SqlParameter("@StockNum",v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].DataType);
            sp[14].Direction = v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].IoType;
        
            sp[15] = new SqlParameter("@OutNum",v_para.ParaDescription["OutNum",ParameterDirection.ReturnValue].DataType);
            sp[15].Direction = v_para.ParaDescription["OutNum",ParameterDirection.ReturnValue].IoType;
        
            sp[16] = new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].DataType);
            sp[16].Direction = v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].IoType;
        
            // The query accessor runs FTSP_210107 and fills dtResult as well as htResult. The edit
            // accessor runs FTStatSP_210107 and fills only htResult.
            if(v_ifquery)
            {
                try
                {
                    // The length must stay sp.Length + 1 (17 + 1 = 18). If the array were shorter,
                    // CopyTo at offset 1 would throw, which here is caught and reported as a
                    // failure.
                    SqlParameter[] spQuery = new SqlParameter[18];
                    // Shifts every built parameter up one slot so that index 0 is free for the
                    // return-code parameter. The guard only skips the copy when sp is empty.
                    if(sp.Length>0) sp.CopyTo(spQuery,1);
                    // @tradesysreturn receives the procedure's integer RETURN value through a
                    // ReturnValue-direction parameter.
                    spQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    spQuery[0].Direction = ParameterDirection.ReturnValue;
                    // htResult is passed by ref, so the accessor may assign a new Hashtable to it
                    // alongside the returned DataTable.
                    dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_210107",spQuery,v_connection,v_transaction,ref htResult);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            else
            {
                // Unlike the query branch, this array is built before the try. A CopyTo failure
                // here would therefore propagate to the caller instead of becoming a failed
                // result.
                SqlParameter[] spEdit = new SqlParameter[18];
                if(sp.Length>0) sp.CopyTo(spEdit,1);
                spEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                spEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty one, while dtResult remains
                    // the empty DataTable.
                    htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210107",spEdit,v_connection,v_transaction);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            // If the accessor threw before assigning, htResult is still the initial empty
            // Hashtable, and the result pairs it with the exception message.
            CRunReturn cReturn = new CRunReturn(v_defaultsuccess,v_defaulterrinfo,dtResult,htResult);
            // Rolls back only a failed call whose transaction is non-null and still live.
            // SqlTransaction.Connection becomes null once the transaction has been committed or
            // rolled back, so this check skips Rollback on a transaction that is already finished.
            if(cReturn.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)v_transaction.Rollback();
            // After a failure the caller's transaction has already been rolled back, so the caller
            // must not commit it.
            return cReturn;
        }
        /// <summary>
        /// Self-contained entry point for report 210108. It opens a connection from the current
        /// environment's connection string, runs inside a new transaction, and commits only on
        /// success.
        /// </summary>
        public CRunReturn Run(CPara_stat210108 v_para)
        {
            // The using block disposes the connection on every exit path, including an exception
            // from the inner call. Any transaction not yet committed ends without a commit.
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction is created here and handed to the inner overload, which rolls it
                // back itself when the call fails.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn cReturn = Run(v_para,v_connection,v_transaction);
                // There is no Commit on failure because the inner overload has already rolled
                // back, and finishing the transaction a second time would throw.
                if(cReturn.IsSuccess == true)v_transaction.Commit();
                return cReturn;
            }
        }
        /// <summary>
        /// Follows the same steps as the 210107 overload, but builds 35 parameters and targets
        /// FTStatSP_210108 or FTSP_210108.
        /// </summary>
        public CRunReturn Run(CPara_stat210108 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            bool v_ifquery = false;
            DataTable dtResult = new DataTable();
            Hashtable htResult = new Hashtable();
            bool v_defaultsuccess = true;
            string v_defaulterrinfo = "";
            
            // Holds 12 inputs at indexes 0–11 and 23 ReturnValue-keyed descriptions at 12–34. The
            // call arrays below are 36 long (35 + 1).
            SqlParameter[] sp = new SqlParameter[35];
            
            // SignDateBegin and SignDateEnd bound the sign-date range. Each end independently
            // becomes NULL when it is blank or contains 1900-01-01, and it must not be null
            // itself.
            sp[0] = new SqlParameter("@SignDateBegin",v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].DataType);
            sp[0].Direction = v_para.ParaDescription["SignDateBegin",ParameterDirection.Input].IoType;
            if(v_para.SignDateBegin.Trim()=="" || v_para.SignDateBegin.Trim().IndexOf("1900-01-01")!=-1)
            {sp[0].Value = System.DBNull.Value;}
            else
            {sp[0].Value = v_para.SignDateBegin;}
            
            sp[1] = new SqlParameter("@SignDateEnd",v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].DataType);
            sp[1].Direction = v_para.ParaDescription["SignDateEnd",ParameterDirection.Input].IoType;
            if(v_para.SignDateEnd.Trim()=="" || v_para.SignDateEnd.Trim().IndexOf("1900-01-01")!=-1)
            {sp[1].Value = System.DBNull.Value;}
            else
            {sp[1].Value = v_para.SignDateEnd;}
            
            // Code lists such as CustOpCodes, StockNos and GoodsCodes are each passed as one value
            // exactly as given, with no NULL conversion.
            sp[2] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
            sp[2].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
            sp[2].Value = v_para.CustOpCodes;
            
            // DeliverDateBegin and DeliverDateEnd use the same blank or 1900-01-01 to DBNull rule,
            // so either end of the delivery range can be left open.
            sp[3] = new SqlParameter("@DeliverDateBegin",v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].DataType);
            sp[3].Direction = v_para.ParaDescription["DeliverDateBegin",ParameterDirection.Input].IoType;
            if(v_para.DeliverDateBegin.Trim()=="" || v_para.DeliverDateBegin.Trim().IndexOf("1900-01-01")!=-1)
            {sp[3].Value = System.DBNull.Value;}
            else
            {sp[3].Value = v_para.DeliverDateBegin;}
            
            sp[4] = new SqlParameter("@DeliverDateEnd",v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].DataType);
            sp[4].Direction = v_para.ParaDescription["DeliverDateEnd",ParameterDirection.Input].IoType;
            if(v_para.DeliverDateEnd.Trim()=="" || v_para.DeliverDateEnd.Trim().IndexOf("1900-01-01")!=-1)
            {sp[4].Value = System.DBNull.Value;}
            else
            {sp[4].Value = v_para.DeliverDateEnd;}
            
            sp[5] = new SqlParameter("@StockNos",v_para.ParaDescription["StockNos",ParameterDirection.Input].DataType);
            sp[5].Direction = v_para.ParaDescription["StockNos",ParameterDirection.Input].IoType;
            sp[5].Value = v_para.StockNos;
            
            sp[6] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
            sp[6].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
            sp[6].Value = v_para.MoneyKind;
            
            sp[7] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
            sp[7].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
            sp[7].Value = v_para.CustID;
            
            sp[8] = new SqlParameter("@GoodsCodes",v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].DataType);
            sp[8].Direction = v_para.ParaDescription["GoodsCodes",ParameterDirection.Input].IoType;
            sp[8].Value = v_para.GoodsCodes;
            
            // StatRange and ExecRange are sent unchanged; no range check happens here.
            sp[9] = new SqlParameter("@StatRange",v_para.ParaDescription["StatRange",ParameterDirection.Input].DataType);
            sp[9].Direction = v_para.ParaDescription["StatRange",ParameterDirection.Input].IoType;
            sp[9].Value = v_para.StatRange;
            
            sp[10] = new SqlParameter("@ExecRange",v_para.ParaDescription["ExecRange",ParameterDirection.Input].DataType);
            sp[10].Direction = v_para.ParaDescription["ExecRange",ParameterDirection.Input].IoType;
            sp[10].Value = v_para.ExecRange;
            
            sp[11] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",ParameterDirection.Input].DataType);
            sp[11].Direction = v_para.ParaDescription["OpCodes",ParameterDirection.Input].IoType;
            sp[11].Value = v_para.OpCodes;
            
            // Entries from here to index 34 use descriptions looked up with
            // ParameterDirection.ReturnValue and receive no Value.
            sp[12] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
            sp[12].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
        
            sp[13] = new SqlParameter("@StockCount",v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].DataType);
            sp[13].Direction = v_para.ParaDescription["StockCount",ParameterDirection.ReturnValue].IoType;
        
            sp[14] = new SqlParameter("@MoneyKind",v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].DataType);
            sp[14].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.ReturnValue].IoType;
        
            sp[15] = new SqlParameter("@TotalMoney",v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].DataType);
            sp[15].Direction = v_para.ParaDescription["TotalMoney",ParameterDirection.ReturnValue].IoType;
        
            sp[16] = new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].DataType);
            sp[16].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.ReturnValue].IoType;
        
            sp[17] = new SqlParameter("@SignDate",v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].DataType);
            sp[17].Direction = v_para.ParaDescription["SignDate",ParameterDirection.ReturnValue].IoType;
        
            sp[18] = new SqlParameter("@StockNo",v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].DataType);
            sp[18].Direction = v_para.ParaDescription["StockNo",ParameterDirection.ReturnValue].IoType;
        
            sp[19] = new SqlParameter("@SupplyerNo",v_para.ParaDescription["SupplyerNo",ParameterDirection.ReturnValue].DataType);
            sp[19].Direction = v_para.ParaDescription["SupplyerNo",ParameterDirection.ReturnValue].IoType;
        
            sp[20] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.ReturnValue].DataType);
            sp[20].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.ReturnValue].IoType;
        
            sp[21] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
            sp[21].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
        
            sp[22] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
            sp[22].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
        
            sp[23] = new SqlParameter("@RMBRate",v_para.ParaDescription["RMBRate",ParameterDirection.ReturnValue].DataType);
            sp[23].Direction = v_para.ParaDescription["RMBRate",ParameterDirection.ReturnValue].IoType;
        
            sp[24] = new SqlParameter("@StockMoneyRMB",v_para.ParaDescription["StockMoneyRMB",ParameterDirection.ReturnValue].DataType);
            sp[24].Direction = v_para.ParaDescription["StockMoneyRMB",ParameterDirection.ReturnValue].IoType;
        
            sp[25] = new SqlParameter("@DeliverDate",v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].DataType);
            sp[25].Direction = v_para.ParaDescription["DeliverDate",ParameterDirection.ReturnValue].IoType;
        
            sp[26] = new SqlParameter("@CarryInvoiceNo",v_para.ParaDescription["CarryInvoiceNo",ParameterDirection.ReturnValue].DataType);
            sp[26].Direction = v_para.ParaDescription["CarryInvoiceNo",ParameterDirection.ReturnValue].IoType;
        
            sp[27] = new SqlParameter("@CarryNum",v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].DataType);
            sp[27].Direction = v_para.ParaDescription["CarryNum",ParameterDirection.ReturnValue].IoType;
        
            sp[28] = new SqlParameter("@CarryMoney",v_para.ParaDescription["CarryMoney",ParameterDirection.ReturnValue].DataType);
            sp[28].Direction = v_para.ParaDescription["CarryMoney",ParameterDirection.ReturnValue].IoType;
        
            sp[29] = new SqlParameter("@NoCarryNum",v_para.ParaDescription["NoCarryNum",ParameterDirection.ReturnValue].DataType);
            sp[29].Direction = v_para.ParaDescription["NoCarryNum",ParameterDirection.ReturnValue].IoType;
        
            sp[30] = new SqlParameter("@NoCarryMoney",v_para.ParaDescription["NoCarryMoney",ParameterDirection.ReturnValue].DataType);
            sp[30].Direction = v_para.ParaDescription["NoCarryMoney",ParameterDirection.ReturnValue].IoType;
        
            sp[31] = new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.ReturnValue].DataType);
            sp[31].Direction = v_para.ParaDescription["UnitPrice",ParameterDirection.ReturnValue].IoType;
        
            sp[32] = new SqlParameter("@Color",v_para.ParaDescription["Color",ParameterDirection.ReturnValue].DataType);
            sp[32].Direction = v_para.ParaDescription["Color",ParameterDirection.ReturnValue].IoType;
        
            sp[33] = new SqlParameter("@OutDate",v_para.ParaDescription["OutDate",ParameterDirection.ReturnValue].DataType);
            sp[33].Direction = v_para.ParaDescription["OutDate",ParameterDirection.ReturnValue].IoType;
        
            sp[34] = new SqlParameter("@StockProductID",v_para.ParaDescription["StockProductID",ParameterDirection.ReturnValue].DataType);
            sp[34].Direction = v_para.ParaDescription["StockProductID",ParameterDirection.ReturnValue].IoType;
        
            // The query branch runs FTSP_210108 and fills dtResult. The edit branch runs
            // FTStatSP_210108 and fills only htResult.
            if(v_ifquery)
            {
                try
                {
                    // 36 = 35 + 1, which leaves room for @tradesysreturn at index 0 once CopyTo
                    // shifts the others up by one.
                    SqlParameter[] spQuery = new SqlParameter[36];
                    if(sp.Length>0) sp.CopyTo(spQuery,1);
                    spQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    spQuery[0].Direction = ParameterDirection.ReturnValue;
                    dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_210108",spQuery,v_connection,v_transaction,ref htResult);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            else
            {
                // Built outside the try, as in the 210107 overload, so a failure while copying is
                // not turned into a failed result.
                SqlParameter[] spEdit = new SqlParameter[36];
                if(sp.Length>0) sp.CopyTo(spEdit,1);
                spEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                spEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Connection and transaction come from the caller or from the one-argument
                    // wrapper, so the procedure's work shares their commit or rollback.
                    htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210108",spEdit,v_connection,v_transaction);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            // The result carries the success flag, message, the still-empty dtResult on the edit
            // path, and the Hashtable from the accessor.
            CRunReturn cReturn = new CRunReturn(v_defaultsuccess,v_defaulterrinfo,dtResult,htResult);
            // Rollback is limited to failed calls with a live transaction, so a caller passing a
            // null transaction gets a failed result without an exception here.
            if(cReturn.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)v_transaction.Rollback();
            return cReturn;
        }
        /// <summary>
        /// Own-transaction wrapper for report 210109. It opens the connection, begins the
        /// transaction, delegates, and commits only a successful result.
        /// </summary>
        public CRunReturn Run(CPara_stat210109 v_para)
        {
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // On failure the inner overload has already rolled back, so this wrapper just
                // returns the failed result for the caller to inspect.
                CRunReturn cReturn = Run(v_para,v_connection,v_transaction);
                if(cReturn.IsSuccess == true)v_transaction.Commit();
                return cReturn;
            }
        }
        /// <summary>
        /// Follows the same pattern for report 210109, with 14 parameters and procedures
        /// FTStatSP_210109 or FTSP_210109.
        /// </summary>
        public CRunReturn Run(CPara_stat210109 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
        {
            bool v_ifquery = false;
            DataTable dtResult = new DataTable();
            Hashtable htResult = new Hashtable();
            bool v_defaultsuccess = true;
            string v_defaulterrinfo = "";
            
            // Holds 5 inputs at indexes 0–4 and 9 ReturnValue-keyed descriptions at 5–13. The call
            // arrays hold 15 (14 + 1).
            SqlParameter[] sp = new SqlParameter[14];
            
            sp[0] = new SqlParameter("@CustOpCodes",v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].DataType);
            sp[0].Direction = v_para.ParaDescription["CustOpCodes",ParameterDirection.Input].IoType;
            sp[0].Value = v_para.CustOpCodes;
            
            // CustName and GoodsName are sent as given, so an empty string is passed rather than
            // NULL.
            sp[1] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
            sp[1].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
            sp[1].Value = v_para.CustName;
            
            sp[2] = new SqlParameter("@GoodsName",v_para.ParaDescription["GoodsName",ParameterDirection.Input].DataType);
            sp[2].Direction = v_para.ParaDescription["GoodsName",ParameterDirection.Input].IoType;
            sp[2].Value = v_para.GoodsName;
            
            // dtfSignDate and dttSignDate bound the sign-date range. A blank value or one
            // containing 1900-01-01 becomes DBNull, independently for each end.
            sp[3] = new SqlParameter("@dtfSignDate",v_para.ParaDescription["dtfSignDate",ParameterDirection.Input].DataType);
            sp[3].Direction = v_para.ParaDescription["dtfSignDate",ParameterDirection.Input].IoType;
            if(v_para.dtfSignDate.Trim()=="" || v_para.dtfSignDate.Trim().IndexOf("1900-01-01")!=-1)
            {sp[3].Value = System.DBNull.Value;}
            else
            {sp[3].Value = v_para.dtfSignDate;}
            
            sp[4] = new SqlParameter("@dttSignDate",v_para.ParaDescription["dttSignDate",ParameterDirection.Input].DataType);
            sp[4].Direction = v_para.ParaDescription["dttSignDate",ParameterDirection.Input].IoType;
            if(v_para.dttSignDate.Trim()=="" || v_para.dttSignDate.Trim().IndexOf("1900-01-01")!=-1)
            {sp[4].Value = System.DBNull.Value;}
            else
            {sp[4].Value = v_para.dttSignDate;}
            
            // From here on, descriptions are looked up with the ReturnValue key and no Value is
            // set.
            sp[5] = new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].DataType);
            sp[5].Direction = v_para.ParaDescription["CustOpCode",ParameterDirection.ReturnValue].IoType;
        
            sp[6] = new SqlParameter("@CustName",v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].DataType);
            sp[6].Direction = v_para.ParaDescription["CustName",ParameterDirection.ReturnValue].IoType;
        
            sp[7] = new SqlParameter("@CustID",v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].DataType);
            sp[7].Direction = v_para.ParaDescription["CustID",ParameterDirection.ReturnValue].IoType;
        
            sp[8] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].DataType);
            sp[8].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.ReturnValue].IoType;
        
            sp[9] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].DataType);
            sp[9].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.ReturnValue].IoType;
        
            sp[10] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].DataType);
            sp[10].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.ReturnValue].IoType;
        
            sp[11] = new SqlParameter("@StockNum",v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].DataType);
            sp[11].Direction = v_para.ParaDescription["StockNum",ParameterDirection.ReturnValue].IoType;
        
            sp[12] = new SqlParameter("@StoredNum",v_para.ParaDescription["StoredNum",ParameterDirection.ReturnValue].DataType);
            sp[12].Direction = v_para.ParaDescription["StoredNum",ParameterDirection.ReturnValue].IoType;
        
            sp[13] = new SqlParameter("@LeftNum",v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].DataType);
            sp[13].Direction = v_para.ParaDescription["LeftNum",ParameterDirection.ReturnValue].IoType;
        
            // The query branch runs FTSP_210109 with the DataTable result. The edit branch runs
            // FTStatSP_210109 and returns only a Hashtable.
            if(v_ifquery)
            {
                try
                {
                    // 15 = 14 + 1. If a parameter is added to sp, this length must grow with it,
                    // or CopyTo at offset 1 will throw.
                    SqlParameter[] spQuery = new SqlParameter[15];
                    if(sp.Length>0) sp.CopyTo(spQuery,1);
                    spQuery[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    spQuery[0].Direction = ParameterDirection.ReturnValue;
                    dtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_210109",spQuery,v_connection,v_transaction,ref htResult);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            else
            {
                // Must match sp.Length + 1 like the query array; it sits outside the try, so a
                // mismatch would throw to the caller.
                SqlParameter[] spEdit = new SqlParameter[15];
                if(sp.Length>0) sp.CopyTo(spEdit,1);
                spEdit[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
                spEdit[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The accessor's Hashtable replaces the empty one created at the start of the
                    // method.
                    htResult = CSqlServerDataEditAcess.Instance().Run("FTStatSP_210109",spEdit,v_connection,v_transaction);
                }	
                catch(Exception e)
                {v_defaultsuccess = false;v_defaulterrinfo = e.Message;}	
            }
            CRunReturn cReturn = new CRunReturn(v_defaultsuccess,v_defaulterrinfo,dtResult,htResult);
            // A failure with a still-live transaction is rolled back here, before the one-argument
            // wrapper decides whether to commit.
            if(cReturn.IsSuccess==false && v_transaction!=null && v_transaction.Connection!=null)v_transaction.Rollback();
            return cReturn;
        }
        /// <summary>
        /// Own-transaction wrapper for report 210110. It dispatches on the CPara_stat210110 type to
        /// the three-argument overload for that type and commits only when IsSuccess is true.
        /// </summary>
        public CRunReturn Run(CPara_stat210110 v_para)
        {
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The inner overload shares this connection and transaction, so everything it runs
                // is committed or discarded together.
                CRunReturn cReturn = Run(v_para,v_connection,v_transaction);
                if(cReturn.IsSuccess == true)v_transaction.Commit();
                return cReturn;
            }
        }
    }
}
