/*
 * Runs the stored procedures FTSP_130001 and FTSP_130003 against SQL Server on a connection and
 * transaction that the caller supplies. Each three-argument Run copies the fields of its parameter
 * object into a SqlParameter array. The object's ParaDescription, looked up by name and direction,
 * supplies each parameter's SQL type and real direction. The method then puts a return-value
 * parameter in front of the array and hands it to either the query-access singleton or the
 * edit-access singleton. Any exception from that call becomes a failed CRunReturn carrying the
 * exception message, and a failure rolls back the caller's transaction while it is still live. The
 * one-argument overloads open their own connection and transaction, call the matching
 * three-argument Run, and commit only when it reports success.
 */
using System;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

namespace PelteVio.Carry
{
    /// <summary>
    /// @Date:2007-6-13 21:26:40
    /// dataset:CCarry XPage:PelteVio.CCarry //用于处理发货单操作数据库的状态返回结果。
    /// </summary>
    public partial class CCarry
    {
        #region FTSP_130001 行方法
        /// <summary>
        /// @Date:2007/10/27 开发行方法
        /// </summary>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">事务句柄</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_130001 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses the access layer. The query path returns a DataTable and fills ResultTables
            // by reference; the edit path returns only a Hashtable.
            bool isQuery = false;
            // Starts as an empty table rather than null. It stays empty on the edit path and when
            // the query call throws, so CRunReturn always receives a table object.
            DataTable dataResultTable = new DataTable();
            // Starts as an empty Hashtable so CRunReturn never gets null, even when the access
            // call throws before assigning it.
            Hashtable ResultTables = new Hashtable();

            // Turns false only when the access layer throws. Nothing here inspects the procedure's
            // return value, so a non-zero return code alone does not mark the run as failed.
            bool isSuccess = true;
            string message = "";
            // One slot per procedure argument, indexes 0 to 40. Each slot must be assigned below,
            // because an empty slot would be copied into the call array as null.
            SqlParameter[] parameters = new SqlParameter[41];

            //根据EditMode判断为查询操作。
            if (v_para.EditMode == 0)
            {
                // An EditMode of 0 selects the query path. Every other value, including negative
                // ones, takes the edit path.
                isQuery = true;
            }
            //单输入参数处理
            parameters[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            parameters[0].Value = v_para.EditMode;

            // Looked up under InputOutput so the procedure can write an ID back into this
            // SqlParameter. This method does not copy that value back into v_para.
            parameters[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            parameters[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            parameters[1].Value = v_para.ID;

            parameters[2] = new SqlParameter("@OrganizeID", v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType);
            parameters[2].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
            parameters[2].Value = v_para.OrganizeID;

            parameters[3] = new SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType);
            parameters[3].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
            parameters[3].Value = v_para.DefaultScheme;

            parameters[4] = new SqlParameter("@CarryInvoiceNo", v_para.ParaDescription["CarryInvoiceNo", ParameterDirection.Input].DataType);
            parameters[4].Direction = v_para.ParaDescription["CarryInvoiceNo", ParameterDirection.Input].IoType;
            parameters[4].Value = v_para.CarryInvoiceNo;

            parameters[5] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].DataType);
            parameters[5].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].IoType;
            parameters[5].Value = v_para.SaleContractNo;

            parameters[6] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
            parameters[6].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            parameters[6].Value = v_para.CustContractNo;

            parameters[7] = new SqlParameter("@CarryDate", v_para.ParaDescription["CarryDate", ParameterDirection.Input].DataType);
            parameters[7].Direction = v_para.ParaDescription["CarryDate", ParameterDirection.Input].IoType;
            // CarryDate must not be null, because Trim is called on it outside any try block. A
            // blank value, or one containing the marker 1900-01-01 (for example "1900-01-01
            // 00:00:00"), is sent as DBNull. Anything else, such as " 2008-03-01 ", is sent
            // untrimmed, since the trimmed copy is used only for the test.
            if (v_para.CarryDate.Trim() == "" || v_para.CarryDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[7].Value = DBNull.Value;
            }
            else
            {
                parameters[7].Value = v_para.CarryDate;
            }

            parameters[8] = new SqlParameter("@CustId", v_para.ParaDescription["CustId", ParameterDirection.Input].DataType);
            parameters[8].Direction = v_para.ParaDescription["CustId", ParameterDirection.Input].IoType;
            parameters[8].Value = v_para.CustId;

            parameters[9] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);
            parameters[9].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            parameters[9].Value = v_para.Linker;

            parameters[10] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);
            parameters[10].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            parameters[10].Value = v_para.CustName;

            parameters[11] = new SqlParameter("@CompanyId", v_para.ParaDescription["CompanyId", ParameterDirection.Input].DataType);
            parameters[11].Direction = v_para.ParaDescription["CompanyId", ParameterDirection.Input].IoType;
            parameters[11].Value = v_para.CompanyId;

            parameters[12] = new SqlParameter("@TransMode", v_para.ParaDescription["TransMode", ParameterDirection.Input].DataType);
            parameters[12].Direction = v_para.ParaDescription["TransMode", ParameterDirection.Input].IoType;
            parameters[12].Value = v_para.TransMode;

            parameters[13] = new SqlParameter("@TargetCountry", v_para.ParaDescription["TargetCountry", ParameterDirection.Input].DataType);
            parameters[13].Direction = v_para.ParaDescription["TargetCountry", ParameterDirection.Input].IoType;
            parameters[13].Value = v_para.TargetCountry;

            parameters[14] = new SqlParameter("@StartPlace", v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType);
            parameters[14].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            parameters[14].Value = v_para.StartPlace;

            parameters[15] = new SqlParameter("@EndPlace", v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType);
            parameters[15].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            parameters[15].Value = v_para.EndPlace;

            parameters[16] = new SqlParameter("@TransferPlace", v_para.ParaDescription["TransferPlace", ParameterDirection.Input].DataType);
            parameters[16].Direction = v_para.ParaDescription["TransferPlace", ParameterDirection.Input].IoType;
            parameters[16].Value = v_para.TransferPlace;

            parameters[17] = new SqlParameter("@PayMode", v_para.ParaDescription["PayMode", ParameterDirection.Input].DataType);
            parameters[17].Direction = v_para.ParaDescription["PayMode", ParameterDirection.Input].IoType;
            parameters[17].Value = v_para.PayMode;

            parameters[18] = new SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", ParameterDirection.Input].DataType);
            parameters[18].Direction = v_para.ParaDescription["PriceTerm", ParameterDirection.Input].IoType;
            parameters[18].Value = v_para.PriceTerm;

            parameters[19] = new SqlParameter("@ShippingDate", v_para.ParaDescription["ShippingDate", ParameterDirection.Input].DataType);
            parameters[19].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.Input].IoType;
            // ShippingDate follows the same rule as CarryDate: it must be non-null, and blank or
            // 1900-01-01 values become DBNull while other values pass through unchanged.
            if (v_para.ShippingDate.Trim() == "" || v_para.ShippingDate.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[19].Value = DBNull.Value;
            }
            else
            {
                parameters[19].Value = v_para.ShippingDate;
            }

            parameters[20] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);
            parameters[20].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;
            parameters[20].Value = v_para.MoneyKind;

            parameters[21] = new SqlParameter("@BankId", v_para.ParaDescription["BankId", ParameterDirection.Input].DataType);
            parameters[21].Direction = v_para.ParaDescription["BankId", ParameterDirection.Input].IoType;
            parameters[21].Value = v_para.BankId;

            parameters[22] = new SqlParameter("@BatchMode", v_para.ParaDescription["BatchMode", ParameterDirection.Input].DataType);
            parameters[22].Direction = v_para.ParaDescription["BatchMode", ParameterDirection.Input].IoType;
            parameters[22].Value = v_para.BatchMode;

            parameters[23] = new SqlParameter("@TransferMode", v_para.ParaDescription["TransferMode", ParameterDirection.Input].DataType);
            parameters[23].Direction = v_para.ParaDescription["TransferMode", ParameterDirection.Input].IoType;
            parameters[23].Value = v_para.TransferMode;

            parameters[24] = new SqlParameter("@FCTotalMoney", v_para.ParaDescription["FCTotalMoney", ParameterDirection.Input].DataType);
            parameters[24].Direction = v_para.ParaDescription["FCTotalMoney", ParameterDirection.Input].IoType;
            parameters[24].Value = v_para.FCTotalMoney;

            parameters[25] = new SqlParameter("@FCTotalCarryMoney", v_para.ParaDescription["FCTotalCarryMoney", ParameterDirection.Input].DataType);
            parameters[25].Direction = v_para.ParaDescription["FCTotalCarryMoney", ParameterDirection.Input].IoType;
            parameters[25].Value = v_para.FCTotalCarryMoney;

            parameters[26] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);
            parameters[26].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            parameters[26].Value = v_para.WTID;

            parameters[27] = new SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType);
            parameters[27].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;
            parameters[27].Value = v_para.WTCustName;

            parameters[28] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);
            parameters[28].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            parameters[28].Value = v_para.ApproveStatus;

            parameters[29] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);
            parameters[29].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            parameters[29].Value = v_para.ExecStatus;

            parameters[30] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            parameters[30].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            parameters[30].Value = v_para.Status;

            parameters[31] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
            parameters[31].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            parameters[31].Value = v_para.OpCode;

            parameters[32] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);
            parameters[32].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            parameters[32].Value = v_para.OpName;

            parameters[33] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);
            parameters[33].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            parameters[33].Value = v_para.CustOpCode;

            parameters[34] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);
            parameters[34].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            parameters[34].Value = v_para.CustOpName;

            parameters[35] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);
            parameters[35].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            parameters[35].Value = v_para.TransOpCode;

            parameters[36] = new SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType);
            parameters[36].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            parameters[36].Value = v_para.CurrOpCode;

            parameters[37] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            parameters[37].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // CreateTime follows the same blank-or-1900-01-01 rule, so an unset creation time
            // reaches the procedure as SQL NULL rather than as a default date.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                parameters[37].Value = DBNull.Value;
            }
            else
            {
                parameters[37].Value = v_para.CreateTime;
            }

            parameters[38] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);
            parameters[38].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            parameters[38].Value = v_para.IsAutoNo;

            // Registered as InputOutput, like ID, so the procedure can return a value through this
            // parameter. It is a separate argument from CarryInvoiceNo at index 4.
            parameters[39] = new SqlParameter("@__CarryInvoiceNo", v_para.ParaDescription["__CarryInvoiceNo", ParameterDirection.InputOutput].DataType);
            parameters[39].Direction = v_para.ParaDescription["__CarryInvoiceNo", ParameterDirection.InputOutput].IoType;
            parameters[39].Value = v_para.__CarryInvoiceNo;

            parameters[40] = new SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType);
            parameters[40].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            parameters[40].Value = v_para.ExchangeRate;


            if (isQuery)
            {
                try
                {
                    // 增加调度存储过程返回值
                    SqlParameter[] parametersTemp = new SqlParameter[42];
                    if (parameters.Length > 0)
                    {
                        // An offset of 1 shifts every parameter up by one place: @EditMode moves
                        // from index 0 to 1 and @ExchangeRate from 40 to 41. The temporary array
                        // must therefore be exactly one slot longer, and a shorter array makes
                        // CopyTo throw.
                        parameters.CopyTo(parametersTemp, 1);
                    }
                    // Slot 0 receives the procedure's integer return value. Its direction is
                    // ReturnValue, so no input value is sent for it.
                    parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parametersTemp[0].Direction = ParameterDirection.ReturnValue;

                    // The query access call returns the main result table and, through the ref
                    // argument, fills the Hashtable of additional result tables. Both end up in
                    // the returned CRunReturn.
                    dataResultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_130001", parametersTemp, v_connection, v_transaction, ref ResultTables);
                }
                catch (Exception ex)
                {
                    // An exception is converted into a failure flag plus its message and is not
                    // rethrown. This lets the rollback check below run before the method returns.
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // 增加调度存储过程返回值
                SqlParameter[] parametersTemp = new SqlParameter[42];
                if (parameters.Length > 0)
                {
                    parameters.CopyTo(parametersTemp, 1);
                }
                parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parametersTemp[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access call returns its results only as a Hashtable.
                    // dataResultTable keeps its empty initial value in this branch.
                    ResultTables = CSqlServerDataEditAcess.Instance().Run("FTSP_130001", parametersTemp, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }

            //用于返回的运行结果。
            CRunReturn RR = new CRunReturn(isSuccess, message, dataResultTable, ResultTables);
            //rollback on Web Server
            if ((!RR.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                // Runs only when the call failed and the transaction still has a connection.
                // SqlTransaction.Connection becomes null once the transaction has been committed
                // or rolled back, so this check avoids rolling back a finished transaction.
                // Callers must not roll back again after a failed result.
                v_transaction.Rollback();  // 数据库操作回滚
            }
            // The result is returned on both success and failure. The caller decides whether to
            // commit by reading IsSuccess.
            return RR;
        }
        #endregion

        #region FTSP_130003 行方法
        /// <summary>
        /// @Date:2007/12/03 开发行方法
        /// </summary>
        /// <param name="v_connection">数据库连接</param>
        /// <param name="v_transaction">事务句柄</param>
        /// <returns></returns>
        public CRunReturn Run(CPara_130003 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Stays false unless set otherwise. When false, the edit branch below is the one that
            // runs.
            bool isQuery = false;
            DataTable dataResultTable = new DataTable();
            Hashtable ResultTables = new Hashtable();

            bool isSuccess = true;
            string message = "";
            // Three procedure arguments: ID and OperatorType as inputs, ErrorNo as input-output.
            // The array must be fully assigned before the copy below.
            SqlParameter[] parameters = new SqlParameter[3];

            //单输入参数处理
            parameters[0] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.Input].DataType);
            parameters[0].Direction = v_para.ParaDescription["ID", ParameterDirection.Input].IoType;
            // ID is looked up here as an Input entry, unlike the InputOutput lookup of ID in the
            // FTSP_130001 overload. The key must match how ID is registered in CPara_130003's
            // ParaDescription.
            parameters[0].Value = v_para.ID;

            parameters[1] = new SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", ParameterDirection.Input].DataType);
            parameters[1].Direction = v_para.ParaDescription["OperatorType", ParameterDirection.Input].IoType;
            parameters[1].Value = v_para.OperatorType;

            parameters[2] = new SqlParameter("@ErrorNo", v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].DataType);
            parameters[2].Direction = v_para.ParaDescription["ErrorNo", ParameterDirection.InputOutput].IoType;
            // ErrorNo is InputOutput so the procedure can report an error number back. That value
            // stays in the SqlParameter and is not copied into v_para or the CRunReturn here.
            parameters[2].Value = v_para.ErrorNo;


            if (isQuery)
            {
                try
                {
                    // 增加调度存储过程返回值
                    SqlParameter[] parametersTemp = new SqlParameter[4];
                    if (parameters.Length > 0)
                    {
                        // The same shift by one place as in the FTSP_130001 overload: ID,
                        // OperatorType and ErrorNo land in slots 1 to 3, leaving slot 0 for the
                        // return value.
                        parameters.CopyTo(parametersTemp, 1);
                    }
                    parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    parametersTemp[0].Direction = ParameterDirection.ReturnValue;

                    dataResultTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_130003", parametersTemp, v_connection, v_transaction, ref ResultTables);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }
            else
            {
                // 增加调度存储过程返回值
                SqlParameter[] parametersTemp = new SqlParameter[4];
                if (parameters.Length > 0)
                {
                    // Four slots are the three arguments plus the leading @tradesysreturn. The
                    // copy stays outside the try block, as in the other edit path.
                    parameters.CopyTo(parametersTemp, 1);
                }
                parametersTemp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                parametersTemp[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The same edit access singleton as in the FTSP_130001 overload. Only an
                    // exception thrown here marks the run as failed.
                    ResultTables = CSqlServerDataEditAcess.Instance().Run("FTSP_130003", parametersTemp, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    isSuccess = false;
                    message = ex.Message;
                }
            }

            //用于返回的运行结果。
            CRunReturn RR = new CRunReturn(isSuccess, message, dataResultTable, ResultTables);
            //rollback on Web Server
            if ((!RR.IsSuccess) && (v_transaction != null) && (v_transaction.Connection != null))
            {
                // The same guarded rollback as in the FTSP_130001 overload. A failed FTSP_130003
                // run is undone here before the one-argument wrapper regains control.
                v_transaction.Rollback();  // 数据库操作回滚
            }
            return RR;
        }
        /// <summary>
        /// @Date:  2007-12-03 15:22:59
        /// 页面中使用
        /// 运行数据集CCarry 非交互式入口
        /// 下达入口，执行事务，生成连接
        /// 接受输入参数，输出返回结果
        /// int sqlReturn //Return Type Message 发货单
        /// </summary>
        public CRunReturn Run(CPara_130003 v_para)
        {
            // Each call gets its own connection from the current environment's connection string.
            // The using block disposes it once the result has been produced, on both success and
            // failure.
            using (SqlConnection sqlCon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlCon.Open();
                // The transaction covers exactly one procedure call. Passing it to the
                // three-argument Run keeps that call and any rollback on this same connection.
                SqlTransaction sqlTrans = sqlCon.BeginTransaction();
                CRunReturn RR = this.Run(v_para, sqlCon, sqlTrans);
                // Commits only on success. On failure the three-argument overload has already
                // rolled back, so no further action is needed before the connection is disposed.
                if (RR.IsSuccess)
                {
                    sqlTrans.Commit();
                }
                // Returning inside using still disposes the connection. The caller receives a
                // result whose transaction has already been either committed or rolled back.
                return RR;
            }
        }
        #endregion

        #region FTSP_130002 行方法
        /// <summary>
        /// @Date:      2007/10/27 开发行方法
        /// 发运通知单确认 事件响应
        /// </summary>
        public CRunReturn Run(CPara_130002 v_para)
        {
            // Same pattern as the FTSP_130003 wrapper: a fresh connection from the environment's
            // connection string, opened and disposed within this call.
            using (SqlConnection sqlCon = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                sqlCon.Open();
                SqlTransaction sqlTrans = sqlCon.BeginTransaction();
                // Delegates to the three-argument Run overload for CPara_130002, passing the
                // connection and transaction opened here.
                CRunReturn RR = Run(v_para, sqlCon, sqlTrans);
                if (RR.IsSuccess)
                    sqlTrans.Commit();
                return RR;
            }
        }
        #endregion
    }
}
