/*
 * Runs two statistics stored procedures over contract data, each driven by a parameter object
 * whose ParaDescription supplies every SqlParameter's type and direction. Each three-argument Run
 * copies the filter fields into 15 input parameters, turns blank or 1900-01-01 date strings into
 * DBNull, and declares 7 result parameters without values. It then puts an Int return-value slot
 * in front of them before calling the data-access layer. Exceptions are caught and reported
 * through CRunReturn, and on failure the caller's transaction is rolled back if it is still open.
 * The one-argument Run for 170024 owns its connection and transaction, delegates to the
 * three-argument overload and commits only on success.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
    public partial class CContract
    {

        /// <summary>
        /// Runs the 170023 statistic inside the caller's connection and transaction. The caller
        /// keeps ownership and must commit, but on failure this method rolls the transaction back
        /// itself. The returned CRunReturn carries the success flag, the exception message, a
        /// result table and the hashtable from the data-access call.
        /// </summary>
        public CRunReturn Run(CPara_stat170023 v_para,  SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Fixed to false, so the else branch below runs. The procedure goes through the
            // edit-access path, and its outputs come back in l_ht rather than as rows.
            bool l_isGenAsync = false;
            // Only the query path fills this table. With l_isGenAsync false it is returned as a
            // new table with no columns.
            DataTable l_result = new DataTable();
            // The edit-access call replaces this with the hashtable it returns. If that call
            // throws, CRunReturn receives the empty table created here.
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_errorInfo = "";
            // Slots 0–14 are inputs taken from v_para and slots 15–21 are result parameters. The
            // 23-slot arrays built later hold these 22 plus one return slot in front.
            SqlParameter[] l_spm = new SqlParameter[22];
            // Every parameter follows one pattern. The SqlDbType and Direction are looked up in
            // ParaDescription by field name and direction kind, and for inputs the value is copied
            // from the matching property of v_para.
            l_spm[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            l_spm[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            l_spm[0].Value = v_para.OpCode;
            l_spm[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            l_spm[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            l_spm[1].Value = v_para.CustID;
            l_spm[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType);
            l_spm[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            l_spm[2].Value = v_para.PayModel;
            l_spm[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            l_spm[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            l_spm[3].Value = v_para.StartPlace;
            l_spm[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            l_spm[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            l_spm[4].Value = v_para.EndPlace;
            l_spm[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            l_spm[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            l_spm[5].Value = v_para.GoodsCode;
            l_spm[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            l_spm[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            // Dates travel as strings. A value that is blank after trimming, or that contains
            // 1900-01-01 anywhere, is sent as DBNull so the procedure gets no bound. For example "
            // " and "1900-01-01 00:00:00" both become DBNull, while any other text passes
            // unchanged. A null string throws on Trim here, before any try block, so that
            // exception leaves the method without a rollback.
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1) { l_spm[6].Value = System.DBNull.Value; }
            else { l_spm[6].Value = v_para.SignDateB; }
            l_spm[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            l_spm[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1) { l_spm[7].Value = System.DBNull.Value; }
            else { l_spm[7].Value = v_para.SignDateE; }
            l_spm[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            l_spm[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            l_spm[8].Value = v_para.MoneyKindID;
            l_spm[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            l_spm[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1) { l_spm[9].Value = System.DBNull.Value; }
            else { l_spm[9].Value = v_para.ReadyDateB; }
            l_spm[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            l_spm[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1) { l_spm[10].Value = System.DBNull.Value; }
            else { l_spm[10].Value = v_para.ReadyDateE; }
            // StatRange and ExecRange are passed as given, with none of the empty or default
            // checks the date fields get.
            l_spm[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            l_spm[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            l_spm[11].Value = v_para.StatRange;
            l_spm[12] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            l_spm[12].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1) { l_spm[12].Value = System.DBNull.Value; }
            else { l_spm[12].Value = v_para.dtfFinish; }
            l_spm[13] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            l_spm[13].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1) { l_spm[13].Value = System.DBNull.Value; }
            else { l_spm[13].Value = v_para.dttFinish; }
            l_spm[14] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            l_spm[14].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            l_spm[14].Value = v_para.ExecRange;
            // From here on the parameters are declared without values. Their type and direction
            // come from the description entries registered under ParameterDirection.ReturnValue
            // rather than Input.
            l_spm[15] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].DataType);
            l_spm[15].Direction = v_para.ParaDescription["OpName", ParameterDirection.ReturnValue].IoType;
            l_spm[16] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            l_spm[16].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
            l_spm[17] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            l_spm[17].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
            l_spm[18] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[18].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[19] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[19].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[20] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[20].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[21] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            l_spm[21].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
            // Both branches build the same 23-slot array. They differ in the data-access class,
            // the procedure name, and whether a DataTable or only a hashtable comes back.
            if (l_isGenAsync)
            {
                 try
                 {
                    SqlParameter[] l_spmWithReturn = new SqlParameter[23];
                    // CopyTo at index 1 shifts the 22 built parameters into slots 1–22, leaving
                    // slot 0 free for the return code.
                    if (l_spm.Length > 0) l_spm.CopyTo(l_spmWithReturn, 1);
                    // Slot 0 receives the procedure's integer return status under the name
                    // @tradesysreturn.
                    l_spmWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int); 
                    l_spmWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Query path: the returned rows become l_result. l_ht is passed by ref so the
                    // call can fill it as well.
                    l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_170023", l_spmWithReturn, v_connection, v_transaction, ref l_ht);
                 }
                 catch (Exception e)
                 {
                     // The exception is not rethrown. Its message is kept for CRunReturn, and the
                     // false flag triggers the rollback below.
                     l_isSuccess = false;
                     l_errorInfo = e.Message; 
                 }
            }
            else
            {
                SqlParameter[] l_spmWithReturn = new SqlParameter[23];
                if (l_spm.Length > 0) l_spm.CopyTo(l_spmWithReturn, 1);
                l_spmWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                l_spmWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit path: the returned hashtable replaces l_ht, and l_result keeps its
                    // empty table.
                    l_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170023", l_spmWithReturn, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_isSuccess = false;
                    l_errorInfo = e.Message;
                }
            }
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess, l_errorInfo, l_result, l_ht);
            // On failure the caller's transaction is rolled back here. The Connection check skips
            // the rollback once the transaction has already been committed or rolled back, because
            // SqlTransaction.Connection is null then. After a failed result the caller must not
            // commit.
            if (!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            return l_runReturn;

        }

        /// <summary>
        /// Self-contained 170024 run. It opens a connection from the current environment's
        /// connection string, starts a transaction and delegates to the three-argument overload
        /// below.
        /// </summary>
        public CRunReturn Run(CPara_stat170024 v_para)
        {
            // The using block closes the connection on every exit, including a return where Commit
            // was skipped.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                l_connection.Open();
                SqlTransaction l_transaction = l_connection.BeginTransaction();
                CRunReturn l_runReturn;
                l_runReturn = Run(v_para, l_connection, l_transaction);
                // Commits only on success. On failure the inner Run has already rolled back, so no
                // second rollback is attempted here.
                if (l_runReturn.IsSuccess)
                    l_transaction.Commit();
                return l_runReturn;
            }
        }

        ///170024.按客户范围统计预收账款
        public CRunReturn Run(CPara_stat170024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Follows the same flow as the 170023 overload, using the fields and procedure names
            // of 170024.
            bool l_isGenAsync = false;
            DataTable l_result = new DataTable();
            Hashtable l_ht = new Hashtable();
            bool l_isSuccess = true;
            string l_errorInfo = "";
            // As in 170023, inputs fill slots 0–14 and results fill slots 15–21. The result set
            // differs: continent replaces OpName, and MoneyKindID moves to the last slot.
            SqlParameter[] l_spm = new SqlParameter[22];
            l_spm[0] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            l_spm[0].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            l_spm[0].Value = v_para.OpCode;
            l_spm[1] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);
            l_spm[1].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            l_spm[1].Value = v_para.CustID;
            l_spm[2] = new SqlParameter("@PayModel", v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType);
            l_spm[2].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            l_spm[2].Value = v_para.PayModel;
            l_spm[3] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            l_spm[3].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            l_spm[3].Value = v_para.StartPlace;
            l_spm[4] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            l_spm[4].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            l_spm[4].Value = v_para.EndPlace;
            l_spm[5] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            l_spm[5].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            l_spm[5].Value = v_para.GoodsCode;
            l_spm[6] = new SqlParameter("@SignDateB", v_para.ParaDescription["SignDateB", ParameterDirection.Input].DataType);
            l_spm[6].Direction = v_para.ParaDescription["SignDateB", ParameterDirection.Input].IoType;
            if (v_para.SignDateB.Trim() == "" || v_para.SignDateB.Trim().IndexOf("1900-01-01") != -1) { l_spm[6].Value = System.DBNull.Value; }
            else { l_spm[6].Value = v_para.SignDateB; }
            l_spm[7] = new SqlParameter("@SignDateE", v_para.ParaDescription["SignDateE", ParameterDirection.Input].DataType);
            l_spm[7].Direction = v_para.ParaDescription["SignDateE", ParameterDirection.Input].IoType;
            if (v_para.SignDateE.Trim() == "" || v_para.SignDateE.Trim().IndexOf("1900-01-01") != -1) { l_spm[7].Value = System.DBNull.Value; }
            else { l_spm[7].Value = v_para.SignDateE; }
            l_spm[8] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType);
            l_spm[8].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            l_spm[8].Value = v_para.MoneyKindID;
            l_spm[9] = new SqlParameter("@ReadyDateB", v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].DataType);
            l_spm[9].Direction = v_para.ParaDescription["ReadyDateB", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateB.Trim() == "" || v_para.ReadyDateB.Trim().IndexOf("1900-01-01") != -1) { l_spm[9].Value = System.DBNull.Value; }
            else { l_spm[9].Value = v_para.ReadyDateB; }
            l_spm[10] = new SqlParameter("@ReadyDateE", v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].DataType);
            l_spm[10].Direction = v_para.ParaDescription["ReadyDateE", ParameterDirection.Input].IoType;
            if (v_para.ReadyDateE.Trim() == "" || v_para.ReadyDateE.Trim().IndexOf("1900-01-01") != -1) { l_spm[10].Value = System.DBNull.Value; }
            else { l_spm[10].Value = v_para.ReadyDateE; }
            l_spm[11] = new SqlParameter("@StatRange", v_para.ParaDescription["StatRange", ParameterDirection.Input].DataType);
            l_spm[11].Direction = v_para.ParaDescription["StatRange", ParameterDirection.Input].IoType;
            l_spm[11].Value = v_para.StatRange;
            // ExecRange sits at slot 12 here, ahead of dtfFinish and dttFinish, whereas the 170023
            // overload puts it at slot 14.
            l_spm[12] = new SqlParameter("@ExecRange", v_para.ParaDescription["ExecRange", ParameterDirection.Input].DataType);
            l_spm[12].Direction = v_para.ParaDescription["ExecRange", ParameterDirection.Input].IoType;
            l_spm[12].Value = v_para.ExecRange;
            l_spm[13] = new SqlParameter("@dtfFinish", v_para.ParaDescription["dtfFinish", ParameterDirection.Input].DataType);
            l_spm[13].Direction = v_para.ParaDescription["dtfFinish", ParameterDirection.Input].IoType;
            // Follows the same blank or 1900-01-01 rule as the other dates: either case sends
            // DBNull.
            if (v_para.dtfFinish.Trim() == "" || v_para.dtfFinish.Trim().IndexOf("1900-01-01") != -1) { l_spm[13].Value = System.DBNull.Value; }
            else { l_spm[13].Value = v_para.dtfFinish; }
            l_spm[14] = new SqlParameter("@dttFinish", v_para.ParaDescription["dttFinish", ParameterDirection.Input].DataType);
            l_spm[14].Direction = v_para.ParaDescription["dttFinish", ParameterDirection.Input].IoType;
            if (v_para.dttFinish.Trim() == "" || v_para.dttFinish.Trim().IndexOf("1900-01-01") != -1) { l_spm[14].Value = System.DBNull.Value; }
            else { l_spm[14].Value = v_para.dttFinish; }
            // These result parameters get no value. Their type and direction come from the
            // ReturnValue entries of ParaDescription.
            l_spm[15] = new SqlParameter("@continent", v_para.ParaDescription["continent", ParameterDirection.ReturnValue].DataType);
            l_spm[15].Direction = v_para.ParaDescription["continent", ParameterDirection.ReturnValue].IoType;
            l_spm[16] = new SqlParameter("@ContractNum", v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].DataType);
            l_spm[16].Direction = v_para.ParaDescription["ContractNum", ParameterDirection.ReturnValue].IoType;
            l_spm[17] = new SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[17].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[18] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[18].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[19] = new SqlParameter("@FTotalPrice", v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].DataType);
            l_spm[19].Direction = v_para.ParaDescription["FTotalPrice", ParameterDirection.ReturnValue].IoType;
            l_spm[20] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].DataType);
            l_spm[20].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.ReturnValue].IoType;
            l_spm[21] = new SqlParameter("@MoneyKindID", v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].DataType);
            l_spm[21].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.ReturnValue].IoType;
            // With l_isGenAsync false, the edit-access call to FTStatSP_170024 runs and
            // FTSP_170024 is not called.
            if (l_isGenAsync)
            {
                try
                {
                    SqlParameter[] l_spmWithReturn = new SqlParameter[23];
                    // Moves the 22 parameters into slots 1–22, behind the @tradesysreturn slot.
                    if (l_spm.Length > 0) l_spm.CopyTo(l_spmWithReturn, 1);
                    l_spmWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    l_spmWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    l_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_170024", l_spmWithReturn, v_connection, v_transaction, ref l_ht);
                }
                catch (Exception e)
                {
                    l_isSuccess = false;
                    l_errorInfo = e.Message;
                }
            }
            else
            {
                SqlParameter[] l_spmWithReturn = new SqlParameter[23];
                if (l_spm.Length > 0) l_spm.CopyTo(l_spmWithReturn, 1);
                l_spmWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                l_spmWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The returned hashtable replaces l_ht. Any exception becomes a failed
                    // CRunReturn carrying its message.
                    l_ht = CSqlServerDataEditAcess.Instance().Run("FTStatSP_170024", l_spmWithReturn, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    l_isSuccess = false;
                    l_errorInfo = e.Message;
                }
            }
            CRunReturn l_runReturn = new CRunReturn(l_isSuccess, l_errorInfo, l_result, l_ht);
            // Rolls back the given transaction on failure while it is still active. When called
            // from the one-argument overload, this is the only rollback, and that overload then
            // skips Commit.
            if (!l_runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null) v_transaction.Rollback();
            return l_runReturn;

        }



    }

}
