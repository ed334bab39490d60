/*
 * Maps the fields of the 180013 and 180014 parameter objects onto SqlParameter arrays and runs the
 * stored procedures FTSP_180013 and FTSP_180014 inside a transaction the caller supplies. An
 * EditMode of 0 runs the procedure as a query that returns a table; any other EditMode runs it as
 * an edit that returns output parameters. Each parameter's SQL type and direction come from the
 * parameter object's ParaDescription, looked up by name and direction. Results and any caught
 * exception message are wrapped in a CRunReturn. On failure the three-argument methods roll back
 * the transaction themselves, but they never commit; the single-argument overloads open a
 * connection, start a transaction, delegate, and commit only on success.
 */
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Pay
{
    /// <summary>
    /// 预存款情况
    /// </summary>
    public partial class CPay
    {
        #region 预存款新增，编辑，删除业务的实现方法
        /// <summary>
        /// 预存款新增，编辑，删除业务的实现方法
        /// </summary>
        /// <param name="v_para">预存款新增，编辑，删除业务的参数类</param>
        /// <param name="v_connection">Sql数据库连接</param>
        /// <param name="v_transaction">Sql数据库事务</param>
        /// <returns>预存款新增，编辑，删除业务的返回信息</returns>
        public CRunReturn Run(CPara_180013 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Only EditMode decides the path. Exactly 0 takes the query branch; any other value,
            // such as 1 or -1, takes the edit branch.
            bool v_IsQuery = false;
            // Starts as an empty table, so the returned CRunReturn carries a non-null table even
            // on the edit path or after a failure, where no rows are read into it.
            System.Data.DataTable v_revTable = new System.Data.DataTable();
            // Receives output and return parameter values from the data layer. On the edit path it
            // is replaced by the returned Hashtable; if that call throws, it stays this empty
            // instance.
            System.Collections.Hashtable v_hashParameterOut = new System.Collections.Hashtable();
            // Only a caught exception in one of the two data-access calls sets this to false and
            // fills v_FailInfo; nothing else marks a failure.
            bool v_IsSuccess = true;
            string v_FailInfo = "";
            // There are 37 slots, indexes 0 to 36, one for each entry set below. Adding a
            // parameter means enlarging this array and both 38-slot arrays built from it.
            SqlParameter[] SpParam = new SqlParameter[37];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }

            // Type and direction come from ParaDescription, keyed by name plus direction, so each
            // key used here must exist there. The direction in the key only selects the entry; the
            // parameter's real Direction is that entry's IoType.
            SpParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            SpParam[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            SpParam[0].Value = v_para.EditMode;

            SpParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            SpParam[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            SpParam[1].Value = v_para.ID;

            // A second "@ID" entry is built from the ReturnValue descriptor. It gets no Value, and
            // its Direction is whatever that descriptor's IoType holds.
            SpParam[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
            SpParam[2].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;

            SpParam[3] = new SqlParameter("@BankSlipNo", v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.Input].DataType);
            SpParam[3].Direction = v_para.ParaDescription["BankSlipNo", System.Data.ParameterDirection.Input].IoType;
            SpParam[3].Value = v_para.BankSlipNo;

            SpParam[4] = new SqlParameter("@AutoSlipNo", v_para.ParaDescription["AutoSlipNo", System.Data.ParameterDirection.Input].DataType);
            SpParam[4].Direction = v_para.ParaDescription["AutoSlipNo", System.Data.ParameterDirection.Input].IoType;
            SpParam[4].Value = v_para.AutoSlipNo;

            SpParam[5] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            SpParam[5].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            SpParam[5].Value = v_para.CustID;

            SpParam[6] = new SqlParameter("@CustNo", v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].DataType);
            SpParam[6].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;
            SpParam[6].Value = v_para.CustNo;

            SpParam[7] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].DataType);
            SpParam[7].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].IoType;
            SpParam[7].Value = v_para.CustName;

            SpParam[8] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].DataType);
            SpParam[8].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].IoType;
            // Empty, whitespace-only and "1900-01-01"-bearing dates become DBNull. For example, "
            // " trims to "" and gives DBNull, and "1900-01-01 00:00:00" contains the marker and
            // gives DBNull. Any other string is passed unchanged, and conversion to the
            // descriptor's type is left to ADO.NET. A null OccurDate makes Trim throw here,
            // outside any try block, so the exception leaves the method with no rollback.
            if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
            {
                SpParam[8].Value = DBNull.Value;
            }
            else
            {
                SpParam[8].Value = v_para.OccurDate;
            }

            SpParam[9] = new SqlParameter("@BankID", v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].DataType);
            SpParam[9].Direction = v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].IoType;
            SpParam[9].Value = v_para.BankID;

            SpParam[10] = new SqlParameter("@BankName", v_para.ParaDescription["BankName", System.Data.ParameterDirection.Input].DataType);
            SpParam[10].Direction = v_para.ParaDescription["BankName", System.Data.ParameterDirection.Input].IoType;
            SpParam[10].Value = v_para.BankName;

            SpParam[11] = new SqlParameter("@BankAccount", v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.Input].DataType);
            SpParam[11].Direction = v_para.ParaDescription["BankAccount", System.Data.ParameterDirection.Input].IoType;
            SpParam[11].Value = v_para.BankAccount;

            SpParam[12] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType);
            SpParam[12].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
            SpParam[12].Value = v_para.MoneyKind;

            SpParam[13] = new SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.Input].DataType);
            SpParam[13].Direction = v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.Input].IoType;
            SpParam[13].Value = v_para.RMBRatio;

            SpParam[14] = new SqlParameter("@USDRatio", v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.Input].DataType);
            SpParam[14].Direction = v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.Input].IoType;
            SpParam[14].Value = v_para.USDRatio;

            SpParam[15] = new SqlParameter("@ShouhuiMoney", v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.Input].DataType);
            SpParam[15].Direction = v_para.ParaDescription["ShouhuiMoney", System.Data.ParameterDirection.Input].IoType;
            SpParam[15].Value = v_para.ShouhuiMoney;

            SpParam[16] = new SqlParameter("@RuZhangMoney", v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.Input].DataType);
            SpParam[16].Direction = v_para.ParaDescription["RuZhangMoney", System.Data.ParameterDirection.Input].IoType;
            SpParam[16].Value = v_para.RuZhangMoney;

            SpParam[17] = new SqlParameter("@GuoWaiFare", v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.Input].DataType);
            SpParam[17].Direction = v_para.ParaDescription["GuoWaiFare", System.Data.ParameterDirection.Input].IoType;
            SpParam[17].Value = v_para.GuoWaiFare;

            SpParam[18] = new SqlParameter("@GuoWaiIsForeign", v_para.ParaDescription["GuoWaiIsForeign", System.Data.ParameterDirection.Input].DataType);
            SpParam[18].Direction = v_para.ParaDescription["GuoWaiIsForeign", System.Data.ParameterDirection.Input].IoType;
            SpParam[18].Value = v_para.GuoWaiIsForeign;

            SpParam[19] = new SqlParameter("@GuoNeiFare", v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.Input].DataType);
            SpParam[19].Direction = v_para.ParaDescription["GuoNeiFare", System.Data.ParameterDirection.Input].IoType;
            SpParam[19].Value = v_para.GuoNeiFare;

            SpParam[20] = new SqlParameter("@GuoNeiIsForeign", v_para.ParaDescription["GuoNeiIsForeign", System.Data.ParameterDirection.Input].DataType);
            SpParam[20].Direction = v_para.ParaDescription["GuoNeiIsForeign", System.Data.ParameterDirection.Input].IoType;
            SpParam[20].Value = v_para.GuoNeiIsForeign;

            SpParam[21] = new SqlParameter("@YaHuiFare", v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.Input].DataType);
            SpParam[21].Direction = v_para.ParaDescription["YaHuiFare", System.Data.ParameterDirection.Input].IoType;
            SpParam[21].Value = v_para.YaHuiFare;

            SpParam[22] = new SqlParameter("@YaHuiIsForeign", v_para.ParaDescription["YaHuiIsForeign", System.Data.ParameterDirection.Input].DataType);
            SpParam[22].Direction = v_para.ParaDescription["YaHuiIsForeign", System.Data.ParameterDirection.Input].IoType;
            SpParam[22].Value = v_para.YaHuiIsForeign;

            SpParam[23] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            SpParam[23].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            SpParam[23].Value = v_para.OpCode;

            SpParam[24] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
            SpParam[24].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
            SpParam[24].Value = v_para.OpName;

            SpParam[25] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].DataType);
            SpParam[25].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].IoType;
            SpParam[25].Value = v_para.CustOpCode;

            SpParam[26] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].DataType);
            SpParam[26].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].IoType;
            SpParam[26].Value = v_para.CustOpName;

            SpParam[27] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].DataType);
            SpParam[27].Direction = v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].IoType;
            SpParam[27].Value = v_para.TransOpCode;

            SpParam[28] = new SqlParameter("@HandMan", v_para.ParaDescription["HandMan", System.Data.ParameterDirection.Input].DataType);
            SpParam[28].Direction = v_para.ParaDescription["HandMan", System.Data.ParameterDirection.Input].IoType;
            SpParam[28].Value = v_para.HandMan;

            SpParam[29] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
            SpParam[29].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
            SpParam[29].Value = v_para.Memo;

            // SlipStatus, like the second @ID, is taken from a ReturnValue descriptor and gets no
            // Value; anything the procedure puts in it reaches the caller only through the output
            // hashtable.
            SpParam[30] = new SqlParameter("@SlipStatus", v_para.ParaDescription["SlipStatus", System.Data.ParameterDirection.ReturnValue].DataType);
            SpParam[30].Direction = v_para.ParaDescription["SlipStatus", System.Data.ParameterDirection.ReturnValue].IoType;

            SpParam[31] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType);
            SpParam[31].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
            SpParam[31].Value = v_para.CompanyID;

            SpParam[32] = new SqlParameter("@HasRenling", v_para.ParaDescription["HasRenling", System.Data.ParameterDirection.Input].DataType);
            SpParam[32].Direction = v_para.ParaDescription["HasRenling", System.Data.ParameterDirection.Input].IoType;
            SpParam[32].Value = v_para.HasRenling;

            SpParam[33] = new SqlParameter("@TobeRenling", v_para.ParaDescription["TobeRenling", System.Data.ParameterDirection.Input].DataType);
            SpParam[33].Direction = v_para.ParaDescription["TobeRenling", System.Data.ParameterDirection.Input].IoType;
            SpParam[33].Value = v_para.TobeRenling;

            SpParam[34] = new SqlParameter("@HasCf", v_para.ParaDescription["HasCf", System.Data.ParameterDirection.Input].DataType);
            SpParam[34].Direction = v_para.ParaDescription["HasCf", System.Data.ParameterDirection.Input].IoType;
            SpParam[34].Value = v_para.HasCf;

            SpParam[35] = new SqlParameter("@TobeCf", v_para.ParaDescription["TobeCf", System.Data.ParameterDirection.Input].DataType);
            SpParam[35].Direction = v_para.ParaDescription["TobeCf", System.Data.ParameterDirection.Input].IoType;
            SpParam[35].Value = v_para.TobeCf;

            // This entry is keyed as InputOutput and seeded with the caller's value, so the
            // procedure can read it and write it back. Nothing here copies a returned value into
            // v_para, so the caller must read it from the output hashtable.
            SpParam[36] = new SqlParameter("@__BankSlipNo", v_para.ParaDescription["__BankSlipNo", System.Data.ParameterDirection.InputOutput].DataType);
            SpParam[36].Direction = v_para.ParaDescription["__BankSlipNo", System.Data.ParameterDirection.InputOutput].IoType;
            SpParam[36].Value = v_para.__BankSlipNo;

            // Both branches send the same parameters to the same procedure; they differ only in
            // the access class used and in whether a table or only output values come back.
            if (v_IsQuery)
            {
                try
                {
                    // Since 38 is 37 plus 1, copying at offset 1 shifts every entry up one place:
                    // SpParam[0] (@EditMode) lands in SpParam1[1] and SpParam[36] (@__BankSlipNo)
                    // in SpParam1[37], leaving slot 0 free. The copy moves references, so both
                    // arrays hold the same SqlParameter objects.
                    SqlParameter[] SpParam1 = new SqlParameter[38];
                    if (SpParam.Length > 0)
                    {
                        SpParam.CopyTo(SpParam1, 1);
                    }
                    // Slot 0 receives the procedure's integer return code as @tradesysreturn. It
                    // is placed first in the array, ahead of every business parameter.
                    SpParam1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    SpParam1[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query access layer returns the result set as the table and fills
                    // v_hashParameterOut through the ref argument. Both travel back to the caller
                    // in the CRunReturn.
                    v_revTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180013", SpParam1, v_connection, v_transaction, ref v_hashParameterOut);
                }
                catch (Exception ex)
                {
                    // Any exception, including an error the procedure raises, becomes a failure
                    // result instead of being rethrown. Only its Message is kept; the stack trace
                    // and inner exceptions are dropped.
                    v_IsSuccess = false;
                    v_FailInfo = ex.Message;
                }
            }
            else
            {
                // This array has the same layout as the query branch. It is built outside the try
                // block, so only the data-access call itself is guarded.
                SqlParameter[] SpParam2 = new SqlParameter[38];
                if (SpParam.Length > 0)
                {
                    SpParam.CopyTo(SpParam2, 1);
                }

                SpParam2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                SpParam2[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The edit access layer returns the output hashtable directly, and v_revTable
                    // stays the empty table from the start.
                    v_hashParameterOut = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180013", SpParam2, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_IsSuccess = false;
                    v_FailInfo = ex.Message;
                }
            }

            // On the edit path a success still carries an empty table, so callers must read edit
            // results from the hashtable, not the table.
            CRunReturn v_CRunReturn = new CRunReturn(v_IsSuccess, v_FailInfo, v_revTable, v_hashParameterOut);
            if (!v_CRunReturn.IsSuccess)
            {
                // Rollback only runs while the transaction is still live.
                // SqlTransaction.Connection becomes null once a transaction has been committed or
                // rolled back, and rolling back a finished transaction would throw. Because this
                // rolls back the caller's transaction, any earlier work the caller did in it is
                // lost too, and the caller must not commit it afterwards.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }

            // On success the transaction stays open and uncommitted; committing is the caller's
            // job, as the single-argument overloads show.
            return v_CRunReturn;
        }
        #endregion


        #region 收汇认领新增，编辑，删除业务的实现方法
        /// <summary>
        /// 收汇认领新增，编辑，删除业务的实现方法
        /// </summary>
        /// <param name="v_para">收汇认领新增，编辑，删除业务的参数类</param>
        /// <param name="v_connection">Sql数据库连接</param>
        /// <param name="v_transaction">Sql数据库事务</param>
        /// <returns>收汇认领新增，编辑，删除业务的返回信息</returns>
        public CRunReturn Run(CPara_180014 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Same flow as the 180013 method, with 13 parameters and procedure FTSP_180014:
            // EditMode 0 runs a query, and any other value runs an edit.
            bool v_IsQuery = false;
            System.Data.DataTable v_revTable = new System.Data.DataTable();
            System.Collections.Hashtable v_hashParameterOut = new System.Collections.Hashtable();
            bool v_IsSuccess = true;
            string v_FailInfo = "";
            // There are 13 slots, indexes 0 to 12. Both copies built below have 14 slots, so a new
            // parameter needs all three sizes raised together.
            SqlParameter[] SpParam = new SqlParameter[13];
            if (v_para.EditMode == 0)
            {
                v_IsQuery = true;
            }

            // As above, ParaDescription supplies type and direction by name and direction, so each
            // name here must have a matching 180014 descriptor.
            SpParam[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            SpParam[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            SpParam[0].Value = v_para.EditMode;

            SpParam[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            SpParam[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            SpParam[1].Value = v_para.ID;

            // As in the 180013 method, this is a second "@ID" entry from the ReturnValue
            // descriptor, and it gets no Value.
            SpParam[2] = new SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].DataType);
            SpParam[2].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.ReturnValue].IoType;

            SpParam[3] = new SqlParameter("@BankSlipID", v_para.ParaDescription["BankSlipID", System.Data.ParameterDirection.Input].DataType);
            SpParam[3].Direction = v_para.ParaDescription["BankSlipID", System.Data.ParameterDirection.Input].IoType;
            SpParam[3].Value = v_para.BankSlipID;

            SpParam[4] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            SpParam[4].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            SpParam[4].Value = v_para.CustID;

            SpParam[5] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].DataType);
            SpParam[5].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].IoType;
            SpParam[5].Value = v_para.CustName;

            SpParam[6] = new SqlParameter("@AssignBill", v_para.ParaDescription["AssignBill", System.Data.ParameterDirection.Input].DataType);
            SpParam[6].Direction = v_para.ParaDescription["AssignBill", System.Data.ParameterDirection.Input].IoType;
            SpParam[6].Value = v_para.AssignBill;

            SpParam[7] = new SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].DataType);
            SpParam[7].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].IoType;
            // The same date rule applies: blank input or any string containing "1900-01-01" is
            // sent as DBNull, and a null OccurDate throws here before any try block.
            if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
            {
                SpParam[7].Value = DBNull.Value;
            }
            else
            {
                SpParam[7].Value = v_para.OccurDate;
            }

            SpParam[8] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            SpParam[8].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            SpParam[8].Value = v_para.OpCode;

            SpParam[9] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
            SpParam[9].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
            SpParam[9].Value = v_para.OpName;

            SpParam[10] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].DataType);
            SpParam[10].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].IoType;
            SpParam[10].Value = v_para.CustOpCode;

            SpParam[11] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].DataType);
            SpParam[11].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].IoType;
            SpParam[11].Value = v_para.CustOpName;

            // This is the last entry, index 12. Anything added after it must go into slot 13, with
            // the arrays resized.
            SpParam[12] = new SqlParameter("@ClaimStatus", v_para.ParaDescription["ClaimStatus", System.Data.ParameterDirection.Input].DataType);
            SpParam[12].Direction = v_para.ParaDescription["ClaimStatus", System.Data.ParameterDirection.Input].IoType;
            SpParam[12].Value = v_para.ClaimStatus;

            if (v_IsQuery)
            {
                try
                {
                    // Since 14 is 13 plus 1, the offset-1 copy moves @EditMode to SpParam1[1] and
                    // @ClaimStatus to SpParam1[13], freeing slot 0 for the return code.
                    SqlParameter[] SpParam1 = new SqlParameter[14];
                    if (SpParam.Length > 0)
                    {
                        SpParam.CopyTo(SpParam1, 1);
                    }
                    SpParam1[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    SpParam1[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query branch returns FTSP_180014's result set as the table, and the data
                    // layer writes output values into v_hashParameterOut through ref.
                    v_revTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180014", SpParam1, v_connection, v_transaction, ref v_hashParameterOut);
                }
                catch (Exception ex)
                {
                    // The exception is absorbed here; the failure is reported through the returned
                    // object and the rollback below.
                    v_IsSuccess = false;
                    v_FailInfo = ex.Message;
                }
            }
            else
            {
                // This uses the same 14-slot layout as the query branch, built outside the try
                // block so only the call is guarded.
                SqlParameter[] SpParam2 = new SqlParameter[14];
                if (SpParam.Length > 0)
                {
                    SpParam.CopyTo(SpParam2, 1);
                }

                SpParam2[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                SpParam2[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Edit branch: output values come back as a new Hashtable, replacing the empty
                    // one, and the table stays empty.
                    v_hashParameterOut = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180014", SpParam2, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // If the edit call throws, v_hashParameterOut keeps the empty instance created
                    // at the start, so callers see no output values.
                    v_IsSuccess = false;
                    v_FailInfo = ex.Message;
                }
            }

            // The table, hashtable, flag and message are bundled as-is; IsSuccess read below comes
            // from this object.
            CRunReturn v_CRunReturn = new CRunReturn(v_IsSuccess, v_FailInfo, v_revTable, v_hashParameterOut);
            if (!v_CRunReturn.IsSuccess)
            {
                // The rollback is guarded the same way: it happens only when a transaction was
                // given and its Connection is still set, which means it has not yet been committed
                // or rolled back.
                if (v_transaction != null && v_transaction.Connection != null)
                {
                    v_transaction.Rollback();
                }
            }

            // A successful result leaves the transaction open for the caller to commit, along with
            // any further work in it.
            return v_CRunReturn;
        }
        #endregion


        #region 收汇认领新增，编辑，删除业务的实现方法
        /// <summary>
        /// 收汇认领新增，编辑，删除业务的实现方法
        /// </summary>
        /// <param name="v_para">收汇认领新增，编辑，删除业务的参数类</param>
        /// <returns>收汇认领新增，编辑，删除业务的返回信息</returns>
        public CRunReturn Run(CPara_180014 v_para)
        {
            // Each call opens its own connection from the environment's current connection string.
            // The using block disposes it on return or when an exception escapes.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // This transaction covers only this single call, so the procedure's work commits
                // or rolls back as one unit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // The three-argument overload does the work and, on failure, has already rolled
                // back this transaction before returning.
                CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);
                // The commit happens only on success. On failure the transaction is already rolled
                // back, so there is no second rollback. If Run throws, nothing commits, and
                // disposing the connection discards the pending transaction.
                if (v_CRunReturn.IsSuccess)
                {
                    v_transaction.Commit();
                }
                // Returning inside the using block still disposes the connection after the result
                // is produced, so the result must not rely on an open connection.
                return v_CRunReturn;
            }
        }
        #endregion

        #region 银行水单查询条件窗口的返回信息结构
        /// <summary>
        /// 银行水单查询条件窗口的返回信息结构
        /// </summary>
        /// <param name="v_para">银行水单查询条件窗口的参数结构</param>
        /// <returns>银行水单查询条件窗口的返回信息结构</returns>
        public CRunReturn Run(CPara_180015 v_para)
        {
            // This wrapper applies the same single-call pattern to 180015: a fresh connection from
            // the environment and a transaction scoped to this call.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // This calls the three-argument overload for CPara_180015; only that result's
                // IsSuccess decides whether the transaction commits.
                CRunReturn v_CRunReturn = Run(v_para, v_connection, v_transaction);
                if (v_CRunReturn.IsSuccess)
                {
                    // An unsuccessful result skips the commit, and disposing the connection at the
                    // end of the using block ends the uncommitted transaction.
                    v_transaction.Commit();
                }
                return v_CRunReturn;
            }
        }
        #endregion



    }
}
