/*
 * Runs the contract statistics stored procedures for the 170013, 170014 and 170015 parameter sets
 * and wraps each outcome in a CRunReturn. Each three-argument Run copies the filter values from
 * the parameter object into an SqlParameter array, sending blank or sentinel dates as DBNull. It
 * declares the remaining columns with directions read from ParaDescription, puts an integer
 * return-value slot first, and calls the edit-access helper on the caller's connection and
 * transaction. Any exception from that call is recorded as message text, and the given transaction
 * is rolled back. The one-argument overloads open a connection, begin a transaction, delegate to
 * the matching three-argument overload and commit only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Collections;
using System.Security.Cryptography;



namespace PelteVio.Contract
{
    /// <summary>
    /// 合同统计CContract
    /// </summary>
    public partial class CContract
    {
        /// <summary>
        /// 合同统计表1的查询，数据库操作。
        /// </summary>
        public CRunReturn Run(CPara_stat170013 v_para , System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            
            //设置变量v_IsQuerySql
            bool v_IsQuerySql = false;
            //执行后datatable
            DataTable v_returnDatatable = new DataTable();
            //执行后的outputHashtable返回值
            Hashtable v_ht = new Hashtable();
            //执行状态
            bool v_Issuccess = true;
            //执行后的错误消息
            string v_ErrMsg = "";



            //setting ADO.NET SqlParameter.[存储过程调用开始]

                        SqlParameter[] v_arrayparaitem = new SqlParameter[18];
            /// <summary>存储过程参数:[@CustOpCodes]</summary>
            v_arrayparaitem[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            // The data type and direction both come from the ParaDescription entry keyed by the
            // column name and ParameterDirection.Input. To change how this filter is sent, change
            // that description entry, not the constructor call.
            v_arrayparaitem[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // CustOpCodes is passed through exactly as given. Unlike the date filters below, it
            // gets no blank-to-DBNull conversion, so an empty string reaches the procedure as
            // empty text.
            v_arrayparaitem[0].Value = v_para.CustOpCodes;
            /// <summary>存储过程参数:[@dtSignFrom]</summary>
            v_arrayparaitem[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[1].Direction = v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].IoType;
            // Trim is called on dtSignFrom, so it must not be null; a null throws here, outside
            // any try, and skips the rollback at the end. IndexOf != -1 finds the sentinel date
            // anywhere in the trimmed text, so the sentinel followed by a time part also counts as
            // absent.
            if (v_para.dtSignFrom.Trim() == "" || (v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                // DBNull sends SQL NULL, so the procedure gets no lower sign bound instead of
                // empty text or the placeholder date.
                v_arrayparaitem[1].Value = DBNull.Value;
            }
            else
            {    
              // The untrimmed original string is assigned, not the trimmed one used in the test.
              // Conversion to the declared DataType happens only when the command runs, so a badly
              // formed date fails inside the try below.
              v_arrayparaitem[1].Value = v_para.dtSignFrom;
            }
            /// <summary>存储过程参数:[@dtSignTo]</summary>
            v_arrayparaitem[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[2].Direction = v_para.ParaDescription["dtSignTo", ParameterDirection.Input].IoType;
            // The upper sign bound uses the same rule on its own. A range can therefore be open on
            // either end; for example, an empty lower bound with a real upper bound sends NULL and
            // the date.
            if (v_para.dtSignTo.Trim() == "" || (v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1))
            {
                // Each bound is converted independently, and nothing here checks that a lower
                // bound precedes its upper bound.
                v_arrayparaitem[2].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[2].Value = v_para.dtSignTo;
            }
            /// <summary>存储过程参数:[@dtReadyFrom]</summary>
            v_arrayparaitem[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[3].Direction = v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].IoType;
            // Same rule for the ready-date lower bound. For example, "   " trims to "" and is sent
            // as NULL.
            if (v_para.dtReadyFrom.Trim() == "" || (v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[3].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[3].Value = v_para.dtReadyFrom;
            }
            /// <summary>存储过程参数:[@dtReadyTo]</summary>
            v_arrayparaitem[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[4].Direction = v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].IoType;
            // Same rule for the ready-date upper bound. Text that is only whitespace and text
            // containing the sentinel are treated alike.
            if (v_para.dtReadyTo.Trim() == "" || (v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[4].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[4].Value = v_para.dtReadyTo;
            }
            /// <summary>存储过程参数:[@dtfFinish]</summary>
            v_arrayparaitem[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[5].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            // Same blank-or-sentinel-to-NULL rule for dtfFinish; it must also be non-null because
            // of the Trim call.
            if (v_para.dtfFinish.Trim() == "" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[5].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[5].Value = v_para.dtfFinish;
            }
            /// <summary>存储过程参数:[@dttFinish]</summary>
            v_arrayparaitem[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[6].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            // Same rule for dttFinish, the last of the six string date filters that get this
            // treatment.
            if (v_para.dttFinish.Trim() == "" || (v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[6].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[6].Value = v_para.dttFinish;
            }
            /// <summary>存储过程参数:[@CustID]</summary>
            v_arrayparaitem[7] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
            // From here on, each entry is looked up in ParaDescription under
            // ParameterDirection.ReturnValue and is given no Value. Its actual direction is
            // whatever IoType that entry holds, and unlike indices 0 to 6 these take nothing from
            // v_para.
            v_arrayparaitem[7].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@CustName]</summary>
            v_arrayparaitem[8] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[8].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@GoodsCode]</summary>
            v_arrayparaitem[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@CustGoodsCode]</summary>
            v_arrayparaitem[10] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[10].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@SpecNo]</summary>
            v_arrayparaitem[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@GoodsCName]</summary>
            v_arrayparaitem[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@ContractNum]</summary>
            v_arrayparaitem[13] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[13].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@OutNum]</summary>
            v_arrayparaitem[14] = new SqlParameter("@OutNum", v_para.ParaDescription["OutNum", ParameterDirection.ReturnValue].DataType);
            // Indices 7 to 17 only declare names, types and directions. Whatever they hold comes
            // back from the database call, not from this method.
            v_arrayparaitem[14].Direction = v_para.ParaDescription["OutNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@LeftNum]</summary>
            v_arrayparaitem[15] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[15].Direction = v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@RMBJE]</summary>
            v_arrayparaitem[16] = new SqlParameter("@RMBJE", v_para.ParaDescription["RMBJE", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[16].Direction = v_para.ParaDescription["RMBJE", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@USDJE]</summary>
            v_arrayparaitem[17] = new SqlParameter("@USDJE", v_para.ParaDescription["USDJE", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[17].Direction = v_para.ParaDescription["USDJE", ParameterDirection.ReturnValue].IoType;
            // v_IsQuerySql is set to false at the top and never changed, so control goes to the
            // else branch. That branch uses the edit-access helper with the FTStatSP_ procedure
            // name.
            if (v_IsQuerySql)
            {
                //[query return datatable]
                try
                {
                     
                
                                       SqlParameter[] v_arrayparaQuery = new SqlParameter[19];
                    if (v_arrayparaitem.Length > 0)
                    {
                        v_arrayparaitem.CopyTo(v_arrayparaQuery, 1);
                    }
                    v_arrayparaQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_arrayparaQuery[0].Direction = ParameterDirection.ReturnValue;
                      
                 
                
                    //调用查询类[返回的是表]
                    v_returnDatatable = CSqlServerDataQueryAcess.Instance().Run("FTSP_170013", v_arrayparaQuery,v_connection,v_transaction,ref v_ht);
                
        
                }
                catch (Exception v_ex)
                {
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
                          
            }
            else
            {       

                                // The array has 19 slots, one more than the 18 items. Slot 0 is
                                // reserved for the procedure's return status and the items shift
                                // up by one, so @CustOpCodes lands at 1, @CustID at 8 and @USDJE
                                // at 18.
                                SqlParameter[] v_arrayparaEdit = new SqlParameter[19];
                if (v_arrayparaitem.Length > 0)
                {
                    // CopyTo writes only slots 1 through 18, so slot 0 stays null until the next
                    // step assigns it. If an item is added above without growing this array,
                    // CopyTo throws ArgumentException for lack of room.
                    v_arrayparaitem.CopyTo(v_arrayparaEdit, 1);
                }
                // @tradesysreturn is an Int with ReturnValue direction, which ADO.NET fills with
                // the stored procedure's RETURN status after execution.
                v_arrayparaEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_arrayparaEdit[0].Direction = ParameterDirection.ReturnValue;
                  
             
            
                // Only the helper call sits inside the try. Exceptions raised while building the
                // parameters above reach the caller directly, with no CRunReturn and no rollback.
                try
                {
                    //调用操作类[返回的是hashtable]
                    v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170013", v_arrayparaEdit,v_connection,v_transaction);
                }
                catch (Exception v_ex)
                {
                    // When the call throws, the assignment to v_ht never completes, so v_ht keeps
                    // the empty Hashtable created at the top. Only the exception message is kept,
                    // not its type or stack trace.
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
            
                          
            }
            //setting ADO.NET SqlParameter.[存储过程调用结束]

        
            CRunReturn v_runReturn = new CRunReturn(v_Issuccess, v_ErrMsg, v_returnDatatable, v_ht);
            // The failure test reads the flag back from the CRunReturn just built. That flag is
            // false only when the helper call threw.
            if (!v_runReturn.IsSuccess)
            {
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back, so this guard skips a second rollback. A null transaction means
                // the call ran with none, and there is nothing to undo.
                if (v_transaction != null && v_transaction .Connection != null )
                {
                    // This rollback ends the caller's transaction. A caller that shares one
                    // transaction across several Run calls must stop using it, and must not
                    // commit, after any call reports failure.
                    v_transaction.Rollback();
                }
            }
            // On the edit path the DataTable is still the empty table created at the start. Any
            // results reach the caller only through the Hashtable from the helper.
            return v_runReturn;
            
        }
        
        
        
        
        
        
        /// <summary>
        /// 合同明细表的查询，数据库操作。
        /// </summary>
        public CRunReturn Run(CPara_stat170014 v_para , System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            
            //设置变量v_IsQuerySql
            bool v_IsQuerySql = false;
            //执行后datatable
            DataTable v_returnDatatable = new DataTable();
            //执行后的outputHashtable返回值
            Hashtable v_ht = new Hashtable();
            //执行状态
            bool v_Issuccess = true;
            //执行后的错误消息
            string v_ErrMsg = "";



            //setting ADO.NET SqlParameter.[存储过程调用开始]

                        SqlParameter[] v_arrayparaitem = new SqlParameter[16];
            /// <summary>存储过程参数:[@CustOpCodes]</summary>
            v_arrayparaitem[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            // Same layout as the 170013 overload, but with 16 items. The @CustID and @CustName
            // columns are not declared, so every later index is two lower.
            v_arrayparaitem[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // CustOpCodes is again passed through unchanged, so an empty or null value goes to the
            // procedure as given.
            v_arrayparaitem[0].Value = v_para.CustOpCodes;
            /// <summary>存储过程参数:[@dtSignFrom]</summary>
            v_arrayparaitem[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[1].Direction = v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].IoType;
            // Filters 1 to 6 follow the same blank-or-sentinel-to-DBNull rule as the 170013
            // overload. Each of these strings must be non-null because Trim is called on it.
            if (v_para.dtSignFrom.Trim() == "" || (v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[1].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[1].Value = v_para.dtSignFrom;
            }
            /// <summary>存储过程参数:[@dtSignTo]</summary>
            v_arrayparaitem[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[2].Direction = v_para.ParaDescription["dtSignTo", ParameterDirection.Input].IoType;
            // The upper sign bound is judged independently of the lower one, so either end of the
            // range can be left open.
            if (v_para.dtSignTo.Trim() == "" || (v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[2].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[2].Value = v_para.dtSignTo;
            }
            /// <summary>存储过程参数:[@dtReadyFrom]</summary>
            v_arrayparaitem[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[3].Direction = v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].IoType;
            if (v_para.dtReadyFrom.Trim() == "" || (v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[3].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[3].Value = v_para.dtReadyFrom;
            }
            /// <summary>存储过程参数:[@dtReadyTo]</summary>
            v_arrayparaitem[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[4].Direction = v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].IoType;
            // Same rule for the ready-date upper bound; whitespace-only text is sent as NULL.
            if (v_para.dtReadyTo.Trim() == "" || (v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[4].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[4].Value = v_para.dtReadyTo;
            }
            /// <summary>存储过程参数:[@dtfFinish]</summary>
            v_arrayparaitem[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[5].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[5].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[5].Value = v_para.dtfFinish;
            }
            /// <summary>存储过程参数:[@dttFinish]</summary>
            v_arrayparaitem[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[6].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            // Same rule for dttFinish, the last filter converted here.
            if (v_para.dttFinish.Trim() == "" || (v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[6].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[6].Value = v_para.dttFinish;
            }
            /// <summary>存储过程参数:[@GoodsCode]</summary>
            v_arrayparaitem[7] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            // The output-side entries start at index 7 with @GoodsCode and move to slot 8 in the
            // call array. Their directions come from the ReturnValue-keyed descriptions, and none
            // gets a Value.
            v_arrayparaitem[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@CustGoodsCode]</summary>
            v_arrayparaitem[8] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[8].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@SpecNo]</summary>
            v_arrayparaitem[9] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[9].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@GoodsCName]</summary>
            v_arrayparaitem[10] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@ContractNum]</summary>
            v_arrayparaitem[11] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[11].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@OutNum]</summary>
            v_arrayparaitem[12] = new SqlParameter("@OutNum", v_para.ParaDescription["OutNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[12].Direction = v_para.ParaDescription["OutNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@LeftNum]</summary>
            v_arrayparaitem[13] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[13].Direction = v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@RMBJE]</summary>
            v_arrayparaitem[14] = new SqlParameter("@RMBJE", v_para.ParaDescription["RMBJE", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[14].Direction = v_para.ParaDescription["RMBJE", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@USDJE]</summary>
            v_arrayparaitem[15] = new SqlParameter("@USDJE", v_para.ParaDescription["USDJE", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[15].Direction = v_para.ParaDescription["USDJE", ParameterDirection.ReturnValue].IoType;
            // With the flag fixed at false, this overload also takes the edit branch and calls the
            // FTStatSP_170014 procedure.
            if (v_IsQuerySql)
            {
                //[query return datatable]
                try
                {
                     
                
                                       SqlParameter[] v_arrayparaQuery = new SqlParameter[17];
                    if (v_arrayparaitem.Length > 0)
                    {
                        v_arrayparaitem.CopyTo(v_arrayparaQuery, 1);
                    }
                    v_arrayparaQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_arrayparaQuery[0].Direction = ParameterDirection.ReturnValue;
                      
                 
                
                    //调用查询类[返回的是表]
                    v_returnDatatable = CSqlServerDataQueryAcess.Instance().Run("FTSP_170014", v_arrayparaQuery,v_connection,v_transaction,ref v_ht);
                
        
                }
                catch (Exception v_ex)
                {
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
                          
            }
            else
            {       

                                // This array needs 17 slots: the 16 items copied into 1 to 16,
                                // plus return slot 0. If an item is added above, the 16 and the 17
                                // must grow together, or CopyTo throws.
                                SqlParameter[] v_arrayparaEdit = new SqlParameter[17];
                if (v_arrayparaitem.Length > 0)
                {
                    v_arrayparaitem.CopyTo(v_arrayparaEdit, 1);
                }
                // Slot 0 again holds the Int return status and is assigned after the copy, which
                // never writes index 0.
                v_arrayparaEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_arrayparaEdit[0].Direction = ParameterDirection.ReturnValue;
                  
             
            
                // Only the procedure call is guarded. Failures in the date handling above escape
                // this method as exceptions.
                try
                {
                    //调用操作类[返回的是hashtable]
                    v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170014", v_arrayparaEdit,v_connection,v_transaction);
                }
                catch (Exception v_ex)
                {
                    // On failure the Hashtable stays the empty one from the start and only the
                    // message text is kept. The DataTable is empty in either outcome on this path.
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
            
                          
            }
            //setting ADO.NET SqlParameter.[存储过程调用结束]

        
            CRunReturn v_runReturn = new CRunReturn(v_Issuccess, v_ErrMsg, v_returnDatatable, v_ht);
            if (!v_runReturn.IsSuccess)
            {
                // The null checks skip the rollback when no transaction was supplied or it has
                // already been completed.
                if (v_transaction != null && v_transaction .Connection != null )
                {
                    // The rollback undoes everything done on this transaction, including work from
                    // earlier calls that shared it, not just this procedure.
                    v_transaction.Rollback();
                }
            }
            // The caller must check IsSuccess. Exceptions from the procedure call are never
            // rethrown, only reported through this object.
            return v_runReturn;
            
        }
        
        
        /// <summary>
        /// 合同明细表的查询，数据库操作，这个用自动生成的一体调用自己来写提问题。
        /// 输出:CRunReturn
        /// 说明:有些页面可能需要不同的连接字符串，生成的代码是默认的连接字符串的连接方法。
        /// </summary>
        public CRunReturn Run(CPara_stat170014 v_para)
        {
            // The connection string comes from the CEnvironment singleton's current setting. The
            // using block disposes the connection on every exit, including the return below and
            // any exception.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open and BeginTransaction run outside any try, so a connection failure reaches
                // the caller as an exception, not as a failed CRunReturn.
                v_connection.Open();
                
                // This transaction is owned by this method. The three-argument overload may roll
                // it back, and only this method commits it.
                SqlTransaction sqlTran = v_connection.BeginTransaction();

                // The call must pass this same connection and transaction, because a SqlCommand on
                // a connection with a pending local transaction has to be enlisted in it.
                CRunReturn v_runReturn = this.Run(v_para, v_connection, sqlTran);
            
                // The commit depends only on the reported success flag. On failure the inner call
                // has already rolled back, so nothing is left to do but return.
                if (v_runReturn.IsSuccess)
                {
                   
                    // Commit is not inside a try, so an exception it raises goes to the caller
                    // even though the returned object would have said success.
                    sqlTran.Commit();
                  
                }
                
                // Returning inside using disposes the connection after the result is captured.
                // Disposing a connection rolls back any transaction still pending on it.
                return v_runReturn;
            }
            
        }
        
        
        
        
        
        
        /// <summary>
        /// 当次合同明细表的查询，数据库操作。
        /// </summary>
        public CRunReturn Run(CPara_stat170015 v_para , System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            
            //设置变量v_IsQuerySql
            bool v_IsQuerySql = false;
            //执行后datatable
            DataTable v_returnDatatable = new DataTable();
            //执行后的outputHashtable返回值
            Hashtable v_ht = new Hashtable();
            //执行状态
            bool v_Issuccess = true;
            //执行后的错误消息
            string v_ErrMsg = "";



            //setting ADO.NET SqlParameter.[存储过程调用开始]

                        SqlParameter[] v_arrayparaitem = new SqlParameter[16];
            /// <summary>存储过程参数:[@CustOpCodes]</summary>
            v_arrayparaitem[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].DataType);
            v_arrayparaitem[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // Same pass-through of CustOpCodes. This overload also has 16 items, but its output
            // columns differ from the 170014 overload.
            v_arrayparaitem[0].Value = v_para.CustOpCodes;
            /// <summary>存储过程参数:[@dtSignFrom]</summary>
            v_arrayparaitem[1] = new SqlParameter("@dtSignFrom", v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[1].Direction = v_para.ParaDescription["dtSignFrom", ParameterDirection.Input].IoType;
            // The six date filters repeat the blank-or-sentinel-to-DBNull rule, and each must be
            // non-null because of the Trim call.
            if (v_para.dtSignFrom.Trim() == "" || (v_para.dtSignFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[1].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[1].Value = v_para.dtSignFrom;
            }
            /// <summary>存储过程参数:[@dtSignTo]</summary>
            v_arrayparaitem[2] = new SqlParameter("@dtSignTo", v_para.ParaDescription["dtSignTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[2].Direction = v_para.ParaDescription["dtSignTo", ParameterDirection.Input].IoType;
            if (v_para.dtSignTo.Trim() == "" || (v_para.dtSignTo.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[2].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[2].Value = v_para.dtSignTo;
            }
            /// <summary>存储过程参数:[@dtReadyFrom]</summary>
            v_arrayparaitem[3] = new SqlParameter("@dtReadyFrom", v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].DataType);
            v_arrayparaitem[3].Direction = v_para.ParaDescription["dtReadyFrom", ParameterDirection.Input].IoType;
            // Same rule for the ready-date lower bound; "  " is sent as NULL, while a real date
            // string is sent untrimmed.
            if (v_para.dtReadyFrom.Trim() == "" || (v_para.dtReadyFrom.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[3].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[3].Value = v_para.dtReadyFrom;
            }
            /// <summary>存储过程参数:[@dtReadyTo]</summary>
            v_arrayparaitem[4] = new SqlParameter("@dtReadyTo", v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].DataType);
            v_arrayparaitem[4].Direction = v_para.ParaDescription["dtReadyTo", ParameterDirection.Input].IoType;
            if (v_para.dtReadyTo.Trim() == "" || (v_para.dtReadyTo.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[4].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[4].Value = v_para.dtReadyTo;
            }
            /// <summary>存储过程参数:[@dtfFinish]</summary>
            v_arrayparaitem[5] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[5].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || (v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[5].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[5].Value = v_para.dtfFinish;
            }
            /// <summary>存储过程参数:[@dttFinish]</summary>
            v_arrayparaitem[6] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            v_arrayparaitem[6].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            // Same rule for dttFinish, the last filter before the output-side entries.
            if (v_para.dttFinish.Trim() == "" || (v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1))
            {
                v_arrayparaitem[6].Value = DBNull.Value;
            }
            else
            {    
              v_arrayparaitem[6].Value = v_para.dttFinish;
            }
            /// <summary>存储过程参数:[@CustOpCode]</summary>
            v_arrayparaitem[7] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
            // The output-side entries begin with @CustOpCode and @CustOpName at indices 7 and 8.
            // They move to slots 8 and 9 after the shift in the call array.
            v_arrayparaitem[7].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@CustOpName]</summary>
            v_arrayparaitem[8] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[8].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@GoodsCode]</summary>
            v_arrayparaitem[9] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@CustGoodsCode]</summary>
            v_arrayparaitem[10] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[10].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@SpecNo]</summary>
            v_arrayparaitem[11] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@GoodsCName]</summary>
            v_arrayparaitem[12] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@ContractNum]</summary>
            v_arrayparaitem[13] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[13].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@SettledNum]</summary>
            v_arrayparaitem[14] = new SqlParameter("@SettledNum", v_para.ParaDescription["SettledNum", ParameterDirection.ReturnValue].DataType);
            // @SettledNum takes index 14, the slot that holds @OutNum in the 170014 overload.
            // There are no @RMBJE or @USDJE entries, so @LeftNum at 15 is the last item.
            v_arrayparaitem[14].Direction = v_para.ParaDescription["SettledNum", ParameterDirection.ReturnValue].IoType;
            /// <summary>存储过程参数:[@LeftNum]</summary>
            v_arrayparaitem[15] = new SqlParameter("@LeftNum", v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].DataType);
            v_arrayparaitem[15].Direction = v_para.ParaDescription["LeftNum", ParameterDirection.ReturnValue].IoType;
            // The flag is fixed at false, so this overload also calls the FTStatSP_170015
            // procedure through the edit-access helper.
            if (v_IsQuerySql)
            {
                //[query return datatable]
                try
                {
                     
                
                                       SqlParameter[] v_arrayparaQuery = new SqlParameter[17];
                    if (v_arrayparaitem.Length > 0)
                    {
                        v_arrayparaitem.CopyTo(v_arrayparaQuery, 1);
                    }
                    v_arrayparaQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_arrayparaQuery[0].Direction = ParameterDirection.ReturnValue;
                      
                 
                
                    //调用查询类[返回的是表]
                    v_returnDatatable = CSqlServerDataQueryAcess.Instance().Run("FTSP_170015", v_arrayparaQuery,v_connection,v_transaction,ref v_ht);
                
        
                }
                catch (Exception v_ex)
                {
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
                          
            }
            else
            {       

                                // 17 slots again: 16 items copied into 1 to 16 and the return
                                // status at 0. For example, @LeftNum moves from index 15 to 16.
                                SqlParameter[] v_arrayparaEdit = new SqlParameter[17];
                if (v_arrayparaitem.Length > 0)
                {
                    v_arrayparaitem.CopyTo(v_arrayparaEdit, 1);
                }
                // The return-status slot is filled after the copy. Because CopyTo starts at index
                // 1, the copy leaves this slot alone.
                v_arrayparaEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_arrayparaEdit[0].Direction = ParameterDirection.ReturnValue;
                  
             
            
                // Only the helper call is guarded. Its Hashtable replaces the empty one only when
                // it returns normally.
                try
                {
                    //调用操作类[返回的是hashtable]
                    v_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170015", v_arrayparaEdit,v_connection,v_transaction);
                }
                catch (Exception v_ex)
                {
                    // The exception is turned into a failed result with just its message. The
                    // caller learns of it only through IsSuccess and the message text.
                    v_Issuccess = false;
                    v_ErrMsg = v_ex.Message;
                }
            
                          
            }
            //setting ADO.NET SqlParameter.[存储过程调用结束]

        
            CRunReturn v_runReturn = new CRunReturn(v_Issuccess, v_ErrMsg, v_returnDatatable, v_ht);
            if (!v_runReturn.IsSuccess)
            {
                // The guard prevents a rollback on a missing transaction or on one that has
                // already been committed or rolled back.
                if (v_transaction != null && v_transaction .Connection != null )
                {
                    // After this rollback the transaction is finished, so callers that supplied it
                    // must not commit it afterwards.
                    v_transaction.Rollback();
                }
            }
            // The result carries an empty DataTable and whatever Hashtable the helper returned, or
            // the initial empty one on failure.
            return v_runReturn;
            
        }
        
        
        /// <summary>
        /// 当次合同明细表的查询，数据库操作，这个用自动生成的一体调用自己来写提问题。
        /// 输出:CRunReturn
        /// 说明:有些页面可能需要不同的连接字符串，生成的代码是默认的连接字符串的连接方法。
        /// </summary>
        public CRunReturn Run(CPara_stat170015 v_para)
        {
            // Same wrapper pattern as the 170014 overload: a connection string from CEnvironment,
            // with disposal guaranteed by using.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // An open failure throws straight to the caller, and no CRunReturn is produced.
                v_connection.Open();
                
                // A local transaction begun here lets the three-argument overload either roll back
                // on failure or leave the commit to this method.
                SqlTransaction sqlTran = v_connection.BeginTransaction();

                // Delegates to the 170015 overload, passing this connection and transaction so the
                // procedure call runs inside it.
                CRunReturn v_runReturn = this.Run(v_para, v_connection, sqlTran);
            
                // Commit happens only when the inner call reports success; a failure was already
                // rolled back inside that call.
                if (v_runReturn.IsSuccess)
                {
                   
                    sqlTran.Commit();
                  
                }
                
                // The connection is disposed after this return value is computed. Any
                // still-pending transaction is rolled back at that point.
                return v_runReturn;
            }
            
        }
        
        
        
        
        
        
        /// <summary>
        /// 当次发票明细表的查询，数据库操作，这个用自动生成的一体调用自己来写提问题。
        /// 输出:CRunReturn
        /// 说明:有些页面可能需要不同的连接字符串，生成的代码是默认的连接字符串的连接方法。
        /// </summary>
        public CRunReturn Run(CPara_stat170016 v_para)
        {
            // Same wrapper pattern for the 170016 parameter set, using the connection string
            // currently held by CEnvironment.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Opening is not guarded, so connection errors propagate as exceptions instead of
                // a failed result.
                v_connection.Open();
                
                // The transaction begun here is passed down, and this method commits it only on
                // success.
                SqlTransaction sqlTran = v_connection.BeginTransaction();

                // Calls the three-argument Run overload that takes a CPara_stat170016, together
                // with this connection and transaction.
                CRunReturn v_runReturn = this.Run(v_para, v_connection, sqlTran);
            
                // On failure there is no commit. The transaction ends when the connection is
                // disposed, unless the called overload has already rolled it back.
                if (v_runReturn.IsSuccess)
                {
                   
                    sqlTran.Commit();
                  
                }
                
                // Returning inside using disposes the connection after the result is captured, and
                // any uncommitted work is rolled back then.
                return v_runReturn;
            }
            
        }
        
        
        
        
        
                
    }
}
