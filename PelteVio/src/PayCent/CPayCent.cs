/*
 * Adds or edits one detail record by sending a parameter object's properties to a named database
 * procedure, with one Run overload per parameter class (CPara_450003, CPara_450004, CPara_450005).
 * Each overload that takes a connection and transaction turns every property into a SqlParameter,
 * taking the SQL type and direction from the object's ParaDescription. It puts an integer
 * return-value parameter in front and calls CSqlServerDataQueryAcess when EditMode is 0, or
 * CSqlServerDataEditAcess for any other value. Exceptions from those calls are caught and packed
 * into a CRunReturn, and on failure the caller's transaction is rolled back inside Run itself. The
 * single-argument overloads open their own connection and transaction from CEnvironment's current
 * connection string, delegate to the matching overload and commit only when it reports success.
 */
using BranoMex.SDK;
using BranoMex.SDK.Server;
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
using Memcached.ClientLibrary;
namespace PelteVio.PayCent {
    /// <summary>
    /// 结算明细数据集
    /// </summary>
    public partial class CPayCent {


        /// <summary>
        /// Adds or edits one record from a CPara_450003 on the caller's connection and transaction.
        /// It returns a CRunReturn holding the success flag, the error message, the result table
        /// and the output values. When that result reports failure, this method has already rolled
        /// back the caller's transaction, so the caller must not commit it or keep working in it.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_450003 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {

            // Set only when EditMode is 0. It chooses between the query accessor (add path) and
            // the edit accessor (every other mode).
            bool v_new = false;
            // Starts as an empty table, not null, so the edit path and a failed add still give
            // CRunReturn an empty DataTable to carry.
            DataTable v_list = new DataTable();
            // Filled by reference on the add path and replaced by the accessor's result on the
            // edit path; if either call throws, it stays this empty table.
            Hashtable v_returnvalue = new Hashtable();
            // Cleared only in the catch blocks. It feeds the CRunReturn built at the end, whose
            // success flag then decides whether the transaction is rolled back.
            bool v_issucceed = true;
            // Receives the exception message on failure and stays empty on success.
            string v_info = "";


            // 当编辑方式为新增时， 将新增标志置为真
            if (v_para.EditMode == 0) {
                // Any other EditMode value, for example 1 or -1, leaves the flag false and takes
                // the edit branch.
                v_new = true;
            }
            //参数定义
            SqlParameter[] v_para_p = new System.Data.SqlClient.SqlParameter[18];
            // Each parameter looks up its SqlDbType and direction in ParaDescription by its name
            // without the @ sign plus a direction, and takes its value straight from the matching
            // property. This building runs outside any try, so an exception thrown here reaches
            // the caller directly and no rollback happens.
            v_para_p[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_para_p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_para_p[0].Value = v_para.EditMode;
            // DtlId is the only entry looked up as InputOutput in each overload, so the procedure
            // can write a value back into this parameter after the call. The lookup direction has
            // to match the one used for DtlId in ParaDescription.
            v_para_p[1] = new System.Data.SqlClient.SqlParameter("@DtlId", v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].DataType);
            v_para_p[1].Direction = v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].IoType;
            v_para_p[1].Value = v_para.DtlId;
            v_para_p[2] = new System.Data.SqlClient.SqlParameter("@JSDId", v_para.ParaDescription["JSDId", ParameterDirection.Input].DataType);
            v_para_p[2].Direction = v_para.ParaDescription["JSDId", ParameterDirection.Input].IoType;
            v_para_p[2].Value = v_para.JSDId;
            v_para_p[3] = new System.Data.SqlClient.SqlParameter("@BillProductId", v_para.ParaDescription["BillProductId", ParameterDirection.Input].DataType);
            v_para_p[3].Direction = v_para.ParaDescription["BillProductId", ParameterDirection.Input].IoType;
            v_para_p[3].Value = v_para.BillProductId;
            v_para_p[4] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            v_para_p[4].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            v_para_p[4].Value = v_para.BillID;
            v_para_p[5] = new System.Data.SqlClient.SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            v_para_p[5].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            v_para_p[5].Value = v_para.SchemeID;
            v_para_p[6] = new System.Data.SqlClient.SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_para_p[6].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_para_p[6].Value = v_para.ProductID;
            v_para_p[7] = new System.Data.SqlClient.SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            v_para_p[7].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            v_para_p[7].Value = v_para.SpecID;
            v_para_p[8] = new System.Data.SqlClient.SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            v_para_p[8].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            v_para_p[8].Value = v_para.BarCode;
            v_para_p[9] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_para_p[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_para_p[9].Value = v_para.GoodsCode;
            v_para_p[10] = new System.Data.SqlClient.SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            v_para_p[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            v_para_p[10].Value = v_para.SpecNo;
            v_para_p[11] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            v_para_p[11].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            v_para_p[11].Value = v_para.GoodsCName;
            v_para_p[12] = new System.Data.SqlClient.SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            v_para_p[12].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            v_para_p[12].Value = v_para.GoodsEName;
            v_para_p[13] = new System.Data.SqlClient.SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            v_para_p[13].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            v_para_p[13].Value = v_para.GoodsUnit;
            v_para_p[14] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            v_para_p[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            v_para_p[14].Value = v_para.GoodsNum;
            v_para_p[15] = new System.Data.SqlClient.SqlParameter("@FunitPrice", v_para.ParaDescription["FunitPrice", ParameterDirection.Input].DataType);
            v_para_p[15].Direction = v_para.ParaDescription["FunitPrice", ParameterDirection.Input].IoType;
            v_para_p[15].Value = v_para.FunitPrice;
            v_para_p[16] = new System.Data.SqlClient.SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].DataType);
            v_para_p[16].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.Input].IoType;
            v_para_p[16].Value = v_para.FTotalPrice;
            v_para_p[17] = new System.Data.SqlClient.SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_para_p[17].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_para_p[17].Value = v_para.SortID;
            // Add path. The query accessor returns a DataTable and also fills v_returnvalue
            // through its ref argument.
            if (true == v_new) {
                try {
                    // One slot larger than v_para_p. The 18 built parameters go to indexes 1 to
                    // 18, and index 0 is kept for the return value, making 19 in all.
                    SqlParameter[] v_para_all = new SqlParameter[19];
                    if (v_para_p.Length > 0) {
                        // CopyTo with start index 1 shifts every entry up by one: v_para_p[0]
                        // (@EditMode) lands in v_para_all[1] and v_para_p[17] (@SortID) in
                        // v_para_all[18]. Slot 0 is never written by the copy, so it does not
                        // matter that the return value is set afterwards.
                        v_para_p.CopyTo(v_para_all, 1);
                    }
                    // Receives the procedure's integer return value. With the ReturnValue
                    // direction, nothing is sent in through this parameter.
                    v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_para_all[0].Direction = ParameterDirection.ReturnValue;

                    // The procedure name is passed as a string. The full array, including the
                    // return-value slot, is passed together with the caller's connection and
                    // transaction, so the call runs inside that transaction.
                    v_list = ((CSqlServerDataQueryAcess)CSqlServerDataQueryAcess.Instance()).Run("FTSP_450003", v_para_all, v_connection, v_transaction, ref v_returnvalue);


                }
                catch (Exception e) {
                    // Any exception in this try, including one raised while building the array
                    // above, becomes a failure result instead of propagating.
                    v_issucceed = false;
                    v_info = e.Message;
                }
            }
            else {
                // Edit path. The array is built exactly as on the add path, but here it sits
                // outside the try, so only the accessor call below is guarded.
                SqlParameter[] v_para_all = new SqlParameter[19];
                if (v_para_p.Length > 0) {
                    v_para_p.CopyTo(v_para_all, 1);
                }
                v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_para_all[0].Direction = ParameterDirection.ReturnValue;

                try {
                    // The edit accessor returns the output values as a Hashtable and returns no
                    // table, so v_list stays the empty table created at the start.
                    v_returnvalue = ((CSqlServerDataEditAcess)CSqlServerDataEditAcess.Instance()).Run("FTSP_450003", v_para_all, v_connection, v_transaction);
                }
                catch (Exception e) {
                    // On failure, v_returnvalue keeps its initial empty Hashtable because the
                    // assignment above never completed.
                    v_issucceed = false;
                    v_info = e.Message;
                }
            }

            // Built on both paths. Its IsSuccess, rather than v_issucceed, is checked next to
            // decide on rollback.
            CRunReturn v_return = new CRunReturn(v_issucceed, v_info, v_list, v_returnvalue);
            if (v_return.IsSuccess == false) {
                // Both null checks guard the rollback. A null transaction means the caller runs
                // without one. SqlTransaction.Connection is null once the transaction has already
                // been committed or rolled back, and calling Rollback again at that point would
                // throw.
                if (null != v_transaction) {
                    if (null != v_transaction.Connection) {
                        // Rolling back here ends the caller's whole transaction, so any earlier
                        // work done in it is undone as well.
                        v_transaction.Rollback();
                    }
                }
            }
            // Returned whether or not the call succeeded. Exceptions caught above are reported
            // through this object and are not rethrown.
            return v_return;
        }


        /// <summary>
        /// 添加一条新记录/编辑一条记录
        /// </summary>
        ///<param name="para">传入的参数类CPara_450004</param>
        /// <returns>应用程序运行返回类,返回内容包括,请参看CRunReturn</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_450004 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {

            // Same add-or-edit flow as the CPara_450003 overload, but with 26 parameters that also
            // cover bank slip, customer, bill, contract, payment and currency fields. One date
            // field is sent as a database null when it is blank. Add mode is still selected only
            // by EditMode 0.
            bool v_new = false;
            // Stays empty unless the add path returns a table.
            DataTable v_list = new DataTable();
            Hashtable v_returnvalue = new Hashtable();
            bool v_issucceed = true;
            // Holds the caught exception's message; stays empty when no exception is caught.
            string v_info = "";


            // 当编辑方式为新增时， 将新增标志置为真
            if (v_para.EditMode == 0) {
                v_new = true;
            }
            //参数定义
            SqlParameter[] v_para_p = new System.Data.SqlClient.SqlParameter[26];
            // Indexes 0 to 25 are copied in order to slots 1 to 26 of v_para_all further down, so
            // the order here is the order the procedure receives.
            v_para_p[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_para_p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_para_p[0].Value = v_para.EditMode;
            // As in the other overloads, DtlId is looked up and sent as InputOutput.
            v_para_p[1] = new System.Data.SqlClient.SqlParameter("@DtlId", v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].DataType);
            v_para_p[1].Direction = v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].IoType;
            v_para_p[1].Value = v_para.DtlId;
            v_para_p[2] = new System.Data.SqlClient.SqlParameter("@JSDId", v_para.ParaDescription["JSDId", ParameterDirection.Input].DataType);
            v_para_p[2].Direction = v_para.ParaDescription["JSDId", ParameterDirection.Input].IoType;
            v_para_p[2].Value = v_para.JSDId;
            v_para_p[3] = new System.Data.SqlClient.SqlParameter("@BankSlipID", v_para.ParaDescription["BankSlipID", ParameterDirection.Input].DataType);
            v_para_p[3].Direction = v_para.ParaDescription["BankSlipID", ParameterDirection.Input].IoType;
            v_para_p[3].Value = v_para.BankSlipID;
            v_para_p[4] = new System.Data.SqlClient.SqlParameter("@BankSlipClaimID", v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].DataType);
            v_para_p[4].Direction = v_para.ParaDescription["BankSlipClaimID", ParameterDirection.Input].IoType;
            v_para_p[4].Value = v_para.BankSlipClaimID;
            v_para_p[5] = new System.Data.SqlClient.SqlParameter("@BankSlipNo", v_para.ParaDescription["BankSlipNo", ParameterDirection.Input].DataType);
            v_para_p[5].Direction = v_para.ParaDescription["BankSlipNo", ParameterDirection.Input].IoType;
            v_para_p[5].Value = v_para.BankSlipNo;
            v_para_p[6] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", ParameterDirection.Input].DataType);
            v_para_p[6].Direction = v_para.ParaDescription["OccurDate", ParameterDirection.Input].IoType;
            // Blank or whitespace-only input (for example "   ", which trims to "") and any value
            // that contains the literal in this check are both sent as DBNull instead of text.
            // Trim is called on the property directly, so a null OccurDate throws here, before any
            // try block, and reaches the caller.
            if (v_para.OccurDate.Trim() == "" || (v_para.OccurDate.Trim().IndexOf("1900-01-01")) != -1) {
                v_para_p[6].Value = DBNull.Value;
            }
            else {
                // Otherwise the original, untrimmed string is passed, and converting it to the
                // parameter's SQL type is left to the data provider.
                v_para_p[6].Value = v_para.OccurDate;
            }
            v_para_p[7] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            v_para_p[7].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            v_para_p[7].Value = v_para.CustID;
            v_para_p[8] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo", ParameterDirection.Input].DataType);
            v_para_p[8].Direction = v_para.ParaDescription["CustNo", ParameterDirection.Input].IoType;
            v_para_p[8].Value = v_para.CustNo;
            v_para_p[9] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            v_para_p[9].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            v_para_p[9].Value = v_para.CustName;
            v_para_p[10] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID", ParameterDirection.Input].DataType);
            v_para_p[10].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
            v_para_p[10].Value = v_para.BankID;
            v_para_p[11] = new System.Data.SqlClient.SqlParameter("@BankName", v_para.ParaDescription["BankName", ParameterDirection.Input].DataType);
            v_para_p[11].Direction = v_para.ParaDescription["BankName", ParameterDirection.Input].IoType;
            v_para_p[11].Value = v_para.BankName;
            v_para_p[12] = new System.Data.SqlClient.SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", ParameterDirection.Input].DataType);
            v_para_p[12].Direction = v_para.ParaDescription["BankAccount", ParameterDirection.Input].IoType;
            v_para_p[12].Value = v_para.BankAccount;
            v_para_p[13] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            v_para_p[13].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            v_para_p[13].Value = v_para.BillID;
            v_para_p[14] = new System.Data.SqlClient.SqlParameter("@BillNo", v_para.ParaDescription["BillNo", ParameterDirection.Input].DataType);
            v_para_p[14].Direction = v_para.ParaDescription["BillNo", ParameterDirection.Input].IoType;
            v_para_p[14].Value = v_para.BillNo;
            v_para_p[15] = new System.Data.SqlClient.SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            v_para_p[15].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            v_para_p[15].Value = v_para.ContractID;
            v_para_p[16] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            v_para_p[16].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            v_para_p[16].Value = v_para.ContractNo;
            v_para_p[17] = new System.Data.SqlClient.SqlParameter("@PaymentType", v_para.ParaDescription["PaymentType", ParameterDirection.Input].DataType);
            v_para_p[17].Direction = v_para.ParaDescription["PaymentType", ParameterDirection.Input].IoType;
            v_para_p[17].Value = v_para.PaymentType;
            v_para_p[18] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            v_para_p[18].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            v_para_p[18].Value = v_para.MoneyKind;
            // The ratios and the amounts after them are passed through unchanged. Nothing here
            // derives ShouhuiRMB from ShouHuiMoney and a ratio, so the caller has to supply values
            // that agree with each other.
            v_para_p[19] = new System.Data.SqlClient.SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", ParameterDirection.Input].DataType);
            v_para_p[19].Direction = v_para.ParaDescription["RMBRatio", ParameterDirection.Input].IoType;
            v_para_p[19].Value = v_para.RMBRatio;
            v_para_p[20] = new System.Data.SqlClient.SqlParameter("@USDRatio", v_para.ParaDescription["USDRatio", ParameterDirection.Input].DataType);
            v_para_p[20].Direction = v_para.ParaDescription["USDRatio", ParameterDirection.Input].IoType;
            v_para_p[20].Value = v_para.USDRatio;
            v_para_p[21] = new System.Data.SqlClient.SqlParameter("@ShouHuiMoney", v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].DataType);
            v_para_p[21].Direction = v_para.ParaDescription["ShouHuiMoney", ParameterDirection.Input].IoType;
            v_para_p[21].Value = v_para.ShouHuiMoney;
            v_para_p[22] = new System.Data.SqlClient.SqlParameter("@FFeeAmt", v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].DataType);
            v_para_p[22].Direction = v_para.ParaDescription["FFeeAmt", ParameterDirection.Input].IoType;
            v_para_p[22].Value = v_para.FFeeAmt;
            v_para_p[23] = new System.Data.SqlClient.SqlParameter("@ShouhuiRMB", v_para.ParaDescription["ShouhuiRMB", ParameterDirection.Input].DataType);
            v_para_p[23].Direction = v_para.ParaDescription["ShouhuiRMB", ParameterDirection.Input].IoType;
            v_para_p[23].Value = v_para.ShouhuiRMB;
            // Here the key and the name are spelled SortId, while the CPara_450003 overload uses
            // SortID. Each lookup uses the spelling for its own parameter class.
            v_para_p[24] = new System.Data.SqlClient.SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            v_para_p[24].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            v_para_p[24].Value = v_para.SortId;
            v_para_p[25] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            v_para_p[25].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            v_para_p[25].Value = v_para.Memo;
            // Add mode (EditMode 0) only. Every other mode goes to the edit branch.
            if (true == v_new) {
                try {
                    // 27 slots: the 26 parameters at indexes 1 to 26 and the return value at index
                    // 0.
                    SqlParameter[] v_para_all = new SqlParameter[27];
                    if (v_para_p.Length > 0) {
                        // After this copy, @EditMode sits in slot 1 and @Memo in slot 26.
                        v_para_p.CopyTo(v_para_all, 1);
                    }
                    v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_para_all[0].Direction = ParameterDirection.ReturnValue;

                    // Sends the array under the name FTSP_450004 through the query accessor, which
                    // fills v_returnvalue by reference; the returned table becomes v_list.
                    v_list = ((CSqlServerDataQueryAcess)CSqlServerDataQueryAcess.Instance()).Run("FTSP_450004", v_para_all, v_connection, v_transaction, ref v_returnvalue);


                }
                catch (Exception e) {
                    // The failure flag set here makes the CRunReturn below report failure, which
                    // triggers the rollback.
                    v_issucceed = false;
                    v_info = e.Message;
                }
            }
            else {
                // Edit-path array, built outside the try as in the first overload, so a fault
                // while building it is not turned into a failure result.
                SqlParameter[] v_para_all = new SqlParameter[27];
                if (v_para_p.Length > 0) {
                    v_para_p.CopyTo(v_para_all, 1);
                }
                v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_para_all[0].Direction = ParameterDirection.ReturnValue;

                try {
                    // v_returnvalue is replaced as a whole by the Hashtable the edit accessor
                    // returns.
                    v_returnvalue = ((CSqlServerDataEditAcess)CSqlServerDataEditAcess.Instance()).Run("FTSP_450004", v_para_all, v_connection, v_transaction);
                }
                catch (Exception e) {
                    v_issucceed = false;
                    // Only the message is kept; the exception object itself is not passed on.
                    v_info = e.Message;
                }
            }

            // The table is empty on the edit path and on a failed add; the Hashtable is empty
            // whenever the accessor call threw.
            CRunReturn v_return = new CRunReturn(v_issucceed, v_info, v_list, v_returnvalue);
            if (v_return.IsSuccess == false) {
                // The single-argument overload below relies on this rollback: it commits only on
                // success and does nothing more on failure.
                if (null != v_transaction) {
                    if (null != v_transaction.Connection) {
                        v_transaction.Rollback();
                    }
                }
            }
            // The caller reads the outcome, message, table and output values from this object.
            return v_return;
        }
        /// <summary>
        /// 添加一条新记录/编辑一条记录
        /// </summary>
        ///<param name="para">传入的参数类CPara_450004</param>
        /// <returns>应用程序运行返回类,返回内容包括,请参看CRunReturn</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_450004 v_para) {

            // Owns the whole unit of work. It opens a connection from CEnvironment's current
            // connection string, starts one transaction and delegates to the three-argument
            // overload. The using block disposes the connection on every exit, including when an
            // exception escapes.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                // This transaction is not disposed on its own. It ends by the commit below, by the
                // rollback inside Run, or when the connection is disposed, which rolls back a
                // transaction that is still open.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // If this call throws instead of returning a failure, for example from a null
                // OccurDate, Commit is skipped and the exception leaves this method.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true) {
                    // Committing only when IsSuccess is true keeps Commit from being called on a
                    // transaction the inner overload has already rolled back.
                    v_transaction.Commit();
                }
                // Returned after the commit, so a success result here means the change has been
                // committed.
                return v_return;
            }

        }


        /// <summary>
        /// 添加一条新记录/编辑一条记录
        /// </summary>
        ///<param name="para">传入的参数类CPara_450005</param>
        /// <returns>应用程序运行返回类,返回内容包括,请参看CRunReturn</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_450005 v_para, SqlConnection v_connection, SqlTransaction v_transaction) {

            // Same add-or-edit flow for a CPara_450005, with 27 parameters covering product,
            // specification, pricing, currency, exchange-rate and GUID fields. Unlike the
            // CPara_450004 overload, it converts no value to null, so every property is sent
            // exactly as it is held.
            bool v_new = false;
            DataTable v_list = new DataTable();
            Hashtable v_returnvalue = new Hashtable();
            bool v_issucceed = true;
            // Set only from a caught exception's message.
            string v_info = "";


            // 当编辑方式为新增时， 将新增标志置为真
            if (v_para.EditMode == 0) {
                v_new = true;
            }
            //参数定义
            SqlParameter[] v_para_p = new System.Data.SqlClient.SqlParameter[27];
            // Indexes 0 to 26. This order becomes the order in v_para_all, shifted by one.
            v_para_p[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_para_p[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_para_p[0].Value = v_para.EditMode;
            // DtlId is the InputOutput entry here as well, so the procedure can write back into
            // it.
            v_para_p[1] = new System.Data.SqlClient.SqlParameter("@DtlId", v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].DataType);
            v_para_p[1].Direction = v_para.ParaDescription["DtlId", ParameterDirection.InputOutput].IoType;
            v_para_p[1].Value = v_para.DtlId;
            // The key and parameter name are spelled JsdId here, not JSDId as in the other two
            // overloads. The lookup uses this spelling against the CPara_450005 description.
            v_para_p[2] = new System.Data.SqlClient.SqlParameter("@JsdId", v_para.ParaDescription["JsdId", ParameterDirection.Input].DataType);
            v_para_p[2].Direction = v_para.ParaDescription["JsdId", ParameterDirection.Input].IoType;
            v_para_p[2].Value = v_para.JsdId;
            v_para_p[3] = new System.Data.SqlClient.SqlParameter("@CarryDetailProId", v_para.ParaDescription["CarryDetailProId", ParameterDirection.Input].DataType);
            v_para_p[3].Direction = v_para.ParaDescription["CarryDetailProId", ParameterDirection.Input].IoType;
            v_para_p[3].Value = v_para.CarryDetailProId;
            v_para_p[4] = new System.Data.SqlClient.SqlParameter("@ProductId", v_para.ParaDescription["ProductId", ParameterDirection.Input].DataType);
            v_para_p[4].Direction = v_para.ParaDescription["ProductId", ParameterDirection.Input].IoType;
            v_para_p[4].Value = v_para.ProductId;
            v_para_p[5] = new System.Data.SqlClient.SqlParameter("@SpecId", v_para.ParaDescription["SpecId", ParameterDirection.Input].DataType);
            v_para_p[5].Direction = v_para.ParaDescription["SpecId", ParameterDirection.Input].IoType;
            v_para_p[5].Value = v_para.SpecId;
            v_para_p[6] = new System.Data.SqlClient.SqlParameter("@SchemeId", v_para.ParaDescription["SchemeId", ParameterDirection.Input].DataType);
            v_para_p[6].Direction = v_para.ParaDescription["SchemeId", ParameterDirection.Input].IoType;
            v_para_p[6].Value = v_para.SchemeId;
            v_para_p[7] = new System.Data.SqlClient.SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            v_para_p[7].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            v_para_p[7].Value = v_para.BarCode;
            v_para_p[8] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_para_p[8].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_para_p[8].Value = v_para.GoodsCode;
            v_para_p[9] = new System.Data.SqlClient.SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            v_para_p[9].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            v_para_p[9].Value = v_para.CustGoodsCode;
            v_para_p[10] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            v_para_p[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            v_para_p[10].Value = v_para.GoodsCName;
            v_para_p[11] = new System.Data.SqlClient.SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            v_para_p[11].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            v_para_p[11].Value = v_para.SpecNo;
            v_para_p[12] = new System.Data.SqlClient.SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            v_para_p[12].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            v_para_p[12].Value = v_para.Color;
            v_para_p[13] = new System.Data.SqlClient.SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            v_para_p[13].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            v_para_p[13].Value = v_para.GoodsUnit;
            v_para_p[14] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            v_para_p[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            v_para_p[14].Value = v_para.GoodsNum;
            v_para_p[15] = new System.Data.SqlClient.SqlParameter("@CarryInvoiceNo", v_para.ParaDescription["CarryInvoiceNo", ParameterDirection.Input].DataType);
            v_para_p[15].Direction = v_para.ParaDescription["CarryInvoiceNo", ParameterDirection.Input].IoType;
            v_para_p[15].Value = v_para.CarryInvoiceNo;
            // Unit prices and totals are passed as given. No total is recomputed from a unit price
            // and GoodsNum here, and ExchangeRate is not applied in this code.
            v_para_p[16] = new System.Data.SqlClient.SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].DataType);
            v_para_p[16].Direction = v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].IoType;
            v_para_p[16].Value = v_para.FCUnitPrice;
            v_para_p[17] = new System.Data.SqlClient.SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].DataType);
            v_para_p[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].IoType;
            v_para_p[17].Value = v_para.FCTotalPrice;
            v_para_p[18] = new System.Data.SqlClient.SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            v_para_p[18].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            v_para_p[18].Value = v_para.MoneyKindID;
            v_para_p[19] = new System.Data.SqlClient.SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            v_para_p[19].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            v_para_p[19].Value = v_para.ExchangeRate;
            v_para_p[20] = new System.Data.SqlClient.SqlParameter("@StockUnitPrice", v_para.ParaDescription["StockUnitPrice", ParameterDirection.Input].DataType);
            v_para_p[20].Direction = v_para.ParaDescription["StockUnitPrice", ParameterDirection.Input].IoType;
            v_para_p[20].Value = v_para.StockUnitPrice;
            v_para_p[21] = new System.Data.SqlClient.SqlParameter("@StockTotalPrice", v_para.ParaDescription["StockTotalPrice", ParameterDirection.Input].DataType);
            v_para_p[21].Direction = v_para.ParaDescription["StockTotalPrice", ParameterDirection.Input].IoType;
            v_para_p[21].Value = v_para.StockTotalPrice;
            v_para_p[22] = new System.Data.SqlClient.SqlParameter("@UnitPrice", v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
            v_para_p[22].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
            v_para_p[22].Value = v_para.UnitPrice;
            v_para_p[23] = new System.Data.SqlClient.SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
            v_para_p[23].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
            v_para_p[23].Value = v_para.TotalPrice;
            v_para_p[24] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
            v_para_p[24].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
            v_para_p[24].Value = v_para.RecGuid;
            v_para_p[25] = new System.Data.SqlClient.SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
            v_para_p[25].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
            v_para_p[25].Value = v_para.SpecGuid;
            v_para_p[26] = new System.Data.SqlClient.SqlParameter("@SortId", v_para.ParaDescription["SortId", ParameterDirection.Input].DataType);
            v_para_p[26].Direction = v_para.ParaDescription["SortId", ParameterDirection.Input].IoType;
            v_para_p[26].Value = v_para.SortId;
            // Only EditMode 0 reaches this branch.
            if (true == v_new) {
                try {
                    // 28 slots: the 27 parameters at indexes 1 to 27 and the return value at index
                    // 0. For example, v_para_p[26] (@SortId) ends up in v_para_all[27].
                    SqlParameter[] v_para_all = new SqlParameter[28];
                    if (v_para_p.Length > 0) {
                        v_para_p.CopyTo(v_para_all, 1);
                    }
                    // Slot 0 is filled after the copy; the copy starts at index 1, so it is not
                    // overwritten.
                    v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_para_all[0].Direction = ParameterDirection.ReturnValue;

                    // Sends the array under the name FTSP_450005 through the query accessor;
                    // v_returnvalue is filled through the ref argument and the returned table
                    // becomes v_list.
                    v_list = ((CSqlServerDataQueryAcess)CSqlServerDataQueryAcess.Instance()).Run("FTSP_450005", v_para_all, v_connection, v_transaction, ref v_returnvalue);


                }
                catch (Exception e) {
                    // Failure here covers both building the array and the accessor call, since
                    // both sit inside this try.
                    v_issucceed = false;
                    v_info = e.Message;
                }
            }
            else {
                // Edit-path array, built outside the try, so an exception while building it is not
                // caught in this method.
                SqlParameter[] v_para_all = new SqlParameter[28];
                if (v_para_p.Length > 0) {
                    v_para_p.CopyTo(v_para_all, 1);
                }
                v_para_all[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_para_all[0].Direction = ParameterDirection.ReturnValue;

                try {
                    // The Hashtable from the edit accessor replaces the initial empty one; the
                    // table is left empty.
                    v_returnvalue = ((CSqlServerDataEditAcess)CSqlServerDataEditAcess.Instance()).Run("FTSP_450005", v_para_all, v_connection, v_transaction);
                }
                catch (Exception e) {
                    v_issucceed = false;
                    // The message becomes the CRunReturn's info text.
                    v_info = e.Message;
                }
            }

            // The success flag comes from v_issucceed, which is false only after a caught
            // exception.
            CRunReturn v_return = new CRunReturn(v_issucceed, v_info, v_list, v_returnvalue);
            if (v_return.IsSuccess == false) {
                // Skipped when there is no transaction or when it has already been completed,
                // because its Connection is then null.
                if (null != v_transaction) {
                    if (null != v_transaction.Connection) {
                        // Undoes everything done so far in the caller's transaction, not just this
                        // call.
                        v_transaction.Rollback();
                    }
                }
            }
            // Returned on both success and caught failure.
            return v_return;
        }
        /// <summary>
        /// 添加一条新记录/编辑一条记录
        /// </summary>
        ///<param name="para">传入的参数类CPara_450005</param>
        /// <returns>应用程序运行返回类,返回内容包括,请参看CRunReturn</returns>
        public EvlaRa.DataLib.CRunReturn Run(CPara_450005 v_para) {

            // Wrapper for the CPara_450005 overload with the same pattern: own connection, one
            // transaction, commit only on success. The connection is closed when the using block
            // ends.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)) {
                v_connection.Open();
                // Begins one transaction that the inner overload uses for the procedure call and
                // rolls back itself if the call fails.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // A failed result comes back with its transaction already rolled back, so the
                // check below only has to handle success.
                CRunReturn v_return = Run(v_para, v_connection, v_transaction);
                if (v_return.IsSuccess == true) {
                    // Commit is reached only for a successful result; an exception thrown by
                    // Commit propagates out of this method.
                    v_transaction.Commit();
                }
                // Returning from inside the using block still disposes the connection after the
                // result is handed back.
                return v_return;
            }

        }

    }
}
