/*
 * Builds parameter lists for contract statistics stored procedures, runs them inside a transaction
 * the caller passes in or one opened here, and wraps the outcome in a CRunReturn. The
 * three-argument overloads read each parameter's SQL type and direction from the parameter
 * object's ParaDescription and fill input values from its properties. They then put a
 * @tradesysreturn return-value slot in front of the list and hand the array to one of two
 * singleton data-access helpers, chosen by a local flag. An exception from the call becomes a
 * failed result carrying its message, and a failure rolls back the transaction if it is still
 * live. The one-argument overloads open a connection from CEnvironment's current connection
 * string, start a transaction, delegate to the matching three-argument overload and commit only
 * when the result reports success.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    public partial class CContract
    {
        #region 自动产生代码

        /// <summary>
        /// 维护合同查询
        /// </summary>
        public CRunReturn Run(CPara_stat170019 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the data-access path below. True would call the query helper, which returns
            // a DataTable and also fills output values. As set to false, the edit helper runs and
            // only the output Hashtable is filled.
            bool blnIsQueryStoreProcedure = false; //注意：是否为查询存储过程
            // Starts as an empty table so the result always carries a non-null DataTable, even on
            // the edit path or after an exception.
            DataTable dataReturnTable = new DataTable();
            // Replaced by the helper's returned Hashtable when the call completes; it stays empty
            // if the call throws.
            Hashtable outParaHashtable = new Hashtable();
            // Success flag and message default to success; only the catch blocks below change
            // them.
            Boolean isSucced = true;
            string exceptionError = "";
            //存储过程参数定义
            SqlParameter[] parameters = new SqlParameter[20];
            // Each parameter takes its SqlDbType and Direction from ParaDescription, indexed by
            // name plus a direction. The array order used here is the order the procedure receives
            // them in, shifted up by one once the return slot is added.
            parameters[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes" , ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            // Plain values are assigned as they are, so an empty string is sent as an empty
            // string, not as NULL, unlike the date fields below.
            parameters[0].Value = v_para.CustOpCodes;
            parameters[1] = new SqlParameter("@CustName", v_para.ParaDescription["CustName" , ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.CustName;
            parameters[2] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange" , ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.StatRange;
            parameters[3] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange" , ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.ExecRange;
            parameters[4] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish" , ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            // Blank or whitespace-only dates, and any value containing the default-date marker
            // anywhere in its text, are sent as DBNull. For example, an all-space string trims to
            // empty and becomes DBNull. A null string throws from Trim, outside any try, so it
            // leaves the method as an exception rather than as a failed CRunReturn.
            if( v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = System.DBNull.Value;
            }
            else
            {
                 // Non-blank dates are passed as the original untrimmed string, and ADO.NET
                 // converts them to the declared SqlDbType.
                 parameters[4].Value = v_para.dtfFinish;
            }              
            parameters[5] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish" , ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            // Same blank-or-marker rule as the lower finish bound, applied to the upper one.
            if( v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[5].Value = System.DBNull.Value;
            }
            else
            {
                 parameters[5].Value = v_para.dttFinish;
            } 
            // From here on, descriptions are looked up under the ReturnValue key and no Value is
            // set, so these slots carry only type and direction into the call. The actual
            // Direction is whatever IoType that entry holds.
            parameters[6] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].DataType);
            parameters[6].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.ReturnValue].IoType;
            parameters[7] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].DataType);
            parameters[7].Direction = v_para.ParaDescription["CustID", ParameterDirection.ReturnValue].IoType;
            parameters[8] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            parameters[8].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            parameters[9] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].DataType);
            parameters[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.ReturnValue].IoType;
            parameters[10] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            parameters[10].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
            parameters[11] = new SqlParameter("@sumAdvanceRev", v_para.ParaDescription["sumAdvanceRev", ParameterDirection.ReturnValue].DataType);
            parameters[11].Direction = v_para.ParaDescription["sumAdvanceRev", ParameterDirection.ReturnValue].IoType;
            parameters[12] = new SqlParameter("@sumAdvanceRevRMB", v_para.ParaDescription["sumAdvanceRevRMB", ParameterDirection.ReturnValue].DataType);
            parameters[12].Direction = v_para.ParaDescription["sumAdvanceRevRMB", ParameterDirection.ReturnValue].IoType;
            parameters[13] = new SqlParameter("@sumAdvanceRevUSD", v_para.ParaDescription["sumAdvanceRevUSD", ParameterDirection.ReturnValue].DataType);
            parameters[13].Direction = v_para.ParaDescription["sumAdvanceRevUSD", ParameterDirection.ReturnValue].IoType;
            parameters[14] = new SqlParameter("@sumAdvanceReved", v_para.ParaDescription["sumAdvanceReved", ParameterDirection.ReturnValue].DataType);
            parameters[14].Direction = v_para.ParaDescription["sumAdvanceReved", ParameterDirection.ReturnValue].IoType;
            parameters[15] = new SqlParameter("@sumAdvanceRevedRMB", v_para.ParaDescription["sumAdvanceRevedRMB", ParameterDirection.ReturnValue].DataType);
            parameters[15].Direction = v_para.ParaDescription["sumAdvanceRevedRMB", ParameterDirection.ReturnValue].IoType;
            parameters[16] = new SqlParameter("@sumAdvanceRevedUSD", v_para.ParaDescription["sumAdvanceRevedUSD", ParameterDirection.ReturnValue].DataType);
            parameters[16].Direction = v_para.ParaDescription["sumAdvanceRevedUSD", ParameterDirection.ReturnValue].IoType;
            parameters[17] = new SqlParameter("@HJNoReceive", v_para.ParaDescription["HJNoReceive", ParameterDirection.ReturnValue].DataType);
            parameters[17].Direction = v_para.ParaDescription["HJNoReceive", ParameterDirection.ReturnValue].IoType;
            parameters[18] = new SqlParameter("@HJNoReceiveRMB", v_para.ParaDescription["HJNoReceiveRMB", ParameterDirection.ReturnValue].DataType);
            parameters[18].Direction = v_para.ParaDescription["HJNoReceiveRMB", ParameterDirection.ReturnValue].IoType;
            parameters[19] = new SqlParameter("@HJNoReceiveUSD", v_para.ParaDescription["HJNoReceiveUSD", ParameterDirection.ReturnValue].DataType);
            // Index 19 is the last of the 20 slots; adding a parameter means enlarging the array
            // and keeping every index distinct.
            parameters[19].Direction = v_para.ParaDescription["HJNoReceiveUSD", ParameterDirection.ReturnValue].IoType;

            // Only the branch selected by the flag runs; both branches build the same run array
            // and differ in the helper and procedure they call.
            if (blnIsQueryStoreProcedure)
            {
                try
                {
					SqlParameter[] parametersRunWithFun;
					            // The run array is one longer than parameters: slot 0 holds
					            // @tradesysreturn and parameters[i] moves to slot i+1. For
					            // example, 20 parameters give a 21-element array with @CustOpCodes
					            // at index 1.
					            parametersRunWithFun= new SqlParameter[parameters.Length+1];
					            // Guards CopyTo against an empty list; with the fixed size here
					            // the copy always runs.
					            if ( parameters.Length > 0 )
					            {
						             // CopyTo copies references, so both arrays hold the same
						             // SqlParameter instances.
						             parameters.CopyTo(parametersRunWithFun, 1);
					            }
					            parametersRunWithFun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					            // ReturnValue direction receives the procedure's integer RETURN
					            // status.
					            parametersRunWithFun[0].Direction = ParameterDirection.ReturnValue;
					             // Query path: the helper returns the result set as a DataTable
					             // and is given outParaHashtable by reference.
					             dataReturnTable =CSqlServerDataQueryAcess.Instance().Run( "FTSP_170019", parametersRunWithFun, v_connection, v_transaction, ref outParaHashtable);
		        }
                catch (Exception except)
                {
                     // Any exception inside this try, including one from building the run array,
                     // becomes a failed result that keeps only the message text.
                     isSucced = false;
                     exceptionError = except.Message;
                }
            }
            else
            {
					// Same layout as the query path: @tradesysreturn at slot 0, then the 20
					// parameters from slot 1.
					SqlParameter[] parametersRunWithFun;
					               parametersRunWithFun= new SqlParameter[parameters.Length+1];
					            if ( parameters.Length > 0 )
					            {
						             parameters.CopyTo(parametersRunWithFun, 1);
					            }
					            parametersRunWithFun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					            parametersRunWithFun[0].Direction = ParameterDirection.ReturnValue;

                try
                {
					// Edit path: the helper's returned Hashtable replaces the empty one, and
					// dataReturnTable stays the empty table created at the start.
					outParaHashtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170019", parametersRunWithFun, v_connection, v_transaction);
                }
                catch (Exception except)
                {
                    // On failure outParaHashtable keeps its empty initial value, because the
                    // assignment never completed.
                    isSucced = false;
                    exceptionError = except.Message;
                 }
            }
           
            // The result always bundles all four values, so callers check IsSuccess before relying
            // on the table or the output values.
            CRunReturn callResult = new CRunReturn(isSucced, exceptionError, dataReturnTable, outParaHashtable);

            //如果执行失败且连接存在的话则回滚事务
            if (!callResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back, so the check skips a finished transaction. Nothing is rolled back
                // when no transaction was passed.
                v_transaction.Rollback();
            }

            // Returned after any rollback, so if a live transaction was passed in and the call
            // failed, that transaction has already ended.
            return callResult;
        }

        /// <summary>
        /// AppPlat平台生成交易指令存储过程
        /// </summary>
        public CRunReturn Run(CPara_stat170020 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same flag as in the 170019 overload; as false, the call goes to FTStatSP_170020
            // through the edit helper.
            bool blnIsQueryStoreProcedure = false; //注意：是否为查询存储过程
            // Empty table and empty Hashtable are the values a failed or edit-path result carries.
            DataTable dataReturnTable = new DataTable();
            Hashtable outParaHashtable = new Hashtable();
            Boolean isSucced = true;
            string exceptionError = "";
            //存储过程参数定义
            SqlParameter[] parameters = new SqlParameter[37];
            // There are 37 slots. Indexes 0 to 9 are inputs taken from v_para; indexes 10 to 36
            // are described under the ReturnValue key and get no value.
            parameters[0] = new SqlParameter("@CustOpCodes", v_para.ParaDescription["CustOpCodes" , ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["CustOpCodes", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.CustOpCodes;
            parameters[1] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo" , ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            // Contract numbers are passed as they are, with no blank-to-NULL mapping.
            parameters[1].Value = v_para.ContractNo;
            parameters[2] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo" , ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.CustContractNo;
            parameters[3] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB" , ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // The lower signing-date bound follows the blank-or-marker rule: blank,
            // whitespace-only or marker-containing text becomes DBNull, and anything else is
            // passed untrimmed.
            if( v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[3].Value = System.DBNull.Value;
            }
            else
            {
                 parameters[3].Value = v_para.SignDateB;
            }              
            parameters[4] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE" , ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            // Upper signing-date bound, same rule; either bound can be NULL while the other is
            // set.
            if( v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[4].Value = System.DBNull.Value;
            }
            else
            {
                 parameters[4].Value = v_para.SignDateE;
            }              
            parameters[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID" , ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            // CustID, GoodsCode and BIsOver are passed as they are, with no blank-to-NULL mapping.
            parameters[5].Value = v_para.CustID;
            parameters[6] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode" , ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.GoodsCode;
            parameters[7] = new SqlParameter("@BIsOver", v_para.ParaDescription["BIsOver" , ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["BIsOver", ParameterDirection.Input].IoType;
            parameters[7].Value = v_para.BIsOver;
            parameters[8] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish" , ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            // The finish-date bounds repeat the same DBNull mapping; a null property throws from
            // Trim before any database call.
            if( v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[8].Value = System.DBNull.Value;
            }
            else
            {
                 parameters[8].Value = v_para.dtfFinish;
            }              
            parameters[9] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish" , ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if( v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[9].Value = System.DBNull.Value;
            }
            else
            {
                 parameters[9].Value = v_para.dttFinish;
            } 
            // From index 10 the entries describe values the procedure produces; only type and
            // direction are set on them.
            parameters[10] = new SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID", ParameterDirection.ReturnValue].DataType);
            parameters[10].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.ReturnValue].IoType;
            parameters[11] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].DataType);
            parameters[11].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.ReturnValue].IoType;
            parameters[12] = new SqlParameter("@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.ReturnValue].DataType);
            parameters[12].Direction = v_para.ParaDescription["SignDate", ParameterDirection.ReturnValue].IoType;
            parameters[13] = new SqlParameter("@Custname", v_para.ParaDescription["Custname", ParameterDirection.ReturnValue].DataType);
            parameters[13].Direction = v_para.ParaDescription["Custname", ParameterDirection.ReturnValue].IoType;
            parameters[14] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].DataType);
            parameters[14].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.ReturnValue].IoType;
            parameters[15] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            parameters[15].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
            parameters[16] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            parameters[16].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
            parameters[17] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            parameters[17].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
            parameters[18] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            parameters[18].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
            parameters[19] = new SqlParameter("@ProInNum", v_para.ParaDescription["ProInNum", ParameterDirection.ReturnValue].DataType);
            parameters[19].Direction = v_para.ParaDescription["ProInNum", ParameterDirection.ReturnValue].IoType;
            parameters[20] = new SqlParameter("@ProInMoney", v_para.ParaDescription["ProInMoney", ParameterDirection.ReturnValue].DataType);
            parameters[20].Direction = v_para.ParaDescription["ProInMoney", ParameterDirection.ReturnValue].IoType;
            parameters[21] = new SqlParameter("@ProInMoneyRMB", v_para.ParaDescription["ProInMoneyRMB", ParameterDirection.ReturnValue].DataType);
            parameters[21].Direction = v_para.ParaDescription["ProInMoneyRMB", ParameterDirection.ReturnValue].IoType;
            parameters[22] = new SqlParameter("@ProInMoneyUSD", v_para.ParaDescription["ProInMoneyUSD", ParameterDirection.ReturnValue].DataType);
            parameters[22].Direction = v_para.ParaDescription["ProInMoneyUSD", ParameterDirection.ReturnValue].IoType;
            parameters[23] = new SqlParameter("@ProOutnum", v_para.ParaDescription["ProOutnum", ParameterDirection.ReturnValue].DataType);
            parameters[23].Direction = v_para.ParaDescription["ProOutnum", ParameterDirection.ReturnValue].IoType;
            parameters[24] = new SqlParameter("@ProOutMoney", v_para.ParaDescription["ProOutMoney", ParameterDirection.ReturnValue].DataType);
            parameters[24].Direction = v_para.ParaDescription["ProOutMoney", ParameterDirection.ReturnValue].IoType;
            parameters[25] = new SqlParameter("@CProOutMoney", v_para.ParaDescription["CProOutMoney", ParameterDirection.ReturnValue].DataType);
            parameters[25].Direction = v_para.ParaDescription["CProOutMoney", ParameterDirection.ReturnValue].IoType;
            parameters[26] = new SqlParameter("@FProOutMoney", v_para.ParaDescription["FProOutMoney", ParameterDirection.ReturnValue].DataType);
            parameters[26].Direction = v_para.ParaDescription["FProOutMoney", ParameterDirection.ReturnValue].IoType;
            parameters[27] = new SqlParameter("@OwnNum", v_para.ParaDescription["OwnNum", ParameterDirection.ReturnValue].DataType);
            parameters[27].Direction = v_para.ParaDescription["OwnNum", ParameterDirection.ReturnValue].IoType;
            parameters[28] = new SqlParameter("@OwnMoney", v_para.ParaDescription["OwnMoney", ParameterDirection.ReturnValue].DataType);
            parameters[28].Direction = v_para.ParaDescription["OwnMoney", ParameterDirection.ReturnValue].IoType;
            parameters[29] = new SqlParameter("@COwnMoney", v_para.ParaDescription["COwnMoney", ParameterDirection.ReturnValue].DataType);
            parameters[29].Direction = v_para.ParaDescription["COwnMoney", ParameterDirection.ReturnValue].IoType;
            parameters[30] = new SqlParameter("@FOwnMoney", v_para.ParaDescription["FOwnMoney", ParameterDirection.ReturnValue].DataType);
            parameters[30].Direction = v_para.ParaDescription["FOwnMoney", ParameterDirection.ReturnValue].IoType;
            parameters[31] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.ReturnValue].DataType);
            parameters[31].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.ReturnValue].IoType;
            parameters[32] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].DataType);
            parameters[32].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.ReturnValue].IoType;
            parameters[33] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.ReturnValue].DataType);
            parameters[33].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.ReturnValue].IoType;
            parameters[34] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].DataType);
            parameters[34].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.ReturnValue].IoType;
            parameters[35] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].DataType);
            parameters[35].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.ReturnValue].IoType;
            parameters[36] = new SqlParameter("@BIsOver", v_para.ParaDescription["BIsOver", ParameterDirection.ReturnValue].DataType);
            // Index 36 is the last of the 37 slots.
            parameters[36].Direction = v_para.ParaDescription["BIsOver", ParameterDirection.ReturnValue].IoType;

            if (blnIsQueryStoreProcedure)
            {
                try
                {
					SqlParameter[] parametersRunWithFun;
					            // The run array has 38 elements: @tradesysreturn at 0 and
					            // parameters[0..36] at 1..37.
					            parametersRunWithFun= new SqlParameter[parameters.Length+1];
					            if ( parameters.Length > 0 )
					            {
						             parameters.CopyTo(parametersRunWithFun, 1);
					            }
					            parametersRunWithFun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					            parametersRunWithFun[0].Direction = ParameterDirection.ReturnValue;
					             // Query path: FTSP_170020 returns rows into dataReturnTable, and
					             // outParaHashtable is passed by reference.
					             dataReturnTable =CSqlServerDataQueryAcess.Instance().Run( "FTSP_170020", parametersRunWithFun, v_connection, v_transaction, ref outParaHashtable);
		        }
                catch (Exception except)
                {
                     // The exception message is the only detail kept; the exception type and stack
                     // are dropped.
                     isSucced = false;
                     exceptionError = except.Message;
                }
            }
            else
            {
					SqlParameter[] parametersRunWithFun;
					               // Built before the try on this path, with the same shifted
					               // layout: return slot first, then all 37 parameters.
					               parametersRunWithFun= new SqlParameter[parameters.Length+1];
					            if ( parameters.Length > 0 )
					            {
						             parameters.CopyTo(parametersRunWithFun, 1);
					            }
					            parametersRunWithFun[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					            parametersRunWithFun[0].Direction = ParameterDirection.ReturnValue;

                try
                {
					// Calls FTStatSP_170020 through the edit helper, whose returned Hashtable
					// becomes the output values.
					outParaHashtable = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170020", parametersRunWithFun, v_connection, v_transaction);
                }
                catch (Exception except)
                {
                    // Marks failure so the rollback check below runs.
                    isSucced = false;
                    exceptionError = except.Message;
                 }
            }
           
            // The returned object bundles success, message, table and output values regardless of
            // which path ran.
            CRunReturn callResult = new CRunReturn(isSucced, exceptionError, dataReturnTable, outParaHashtable);

            //如果执行失败且连接存在的话则回滚事务
            if (!callResult.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Rolls back only a transaction that is still live; one that is already finished
                // has a null Connection and is skipped.
                v_transaction.Rollback();
            }

            // On failure with a live transaction, the caller receives a result whose transaction
            // has already ended.
            return callResult;
        }

        //AppPlat平台生成交易指令存储过程
        public CRunReturn Run(CPara_stat170020 v_para)
        {
            // Opens a private connection from CEnvironment's current connection string; the using
            // block closes it on every exit, including the return inside.
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                t_connection.Open();

                // The transaction is passed to the three-argument overload, which rolls it back
                // itself on failure, so only the success case is handled here.
                SqlTransaction t_transaction = t_connection.BeginTransaction(); ;
                CRunReturn callResult = Run(v_para, t_connection, t_transaction);
                if (callResult.IsSuccess)
                {
                    // Commit runs only on success; a failed result has already been rolled back by
                    // the inner overload.
                    t_transaction.Commit();
                }

                // Returned from inside the using block, so the connection is disposed after the
                // result has been produced.
                return callResult;
            }
        }

        //退回合同金额统计
        public CRunReturn Run(CPara_stat170021 v_para)
        {
            // Same pattern for the CPara_stat170021 parameter type: its own connection and
            // transaction, delegating to the three-argument overload for that type.
            using (SqlConnection t_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                t_connection.Open();

                // If the result is not successful, nothing is committed here; closing the
                // connection at the end of the using block rolls back any work still pending in
                // the transaction.
                SqlTransaction t_transaction = t_connection.BeginTransaction(); ;
                CRunReturn callResult = Run(v_para, t_connection, t_transaction);
                if (callResult.IsSuccess)
                {
                    // Commit runs only when IsSuccess is true; an exception from Commit itself is
                    // not caught and leaves the method.
                    t_transaction.Commit();
                }

                // The caller gets the delegate's CRunReturn unchanged.
                return callResult;
            }
        }

        #endregion
    }

}
