/*
 * Runs payment-related stored procedures, each driven by one parameter object. Each three-argument
 * Run copies the object's properties into SqlParameters and prepends an Int return-value slot.
 * Each parameter's SqlDbType and Direction come from the object's ParaDescription. The call then
 * goes either through the query access, which yields a DataTable plus output values, or through
 * the edit access, which yields output values only. Exceptions are caught into a CRunReturn, and
 * on failure the caller's transaction is rolled back if it is still open. Each one-argument Run
 * owns its connection and transaction: it opens them, delegates, and commits only on success.
 */
namespace PelteVio.Pay
{
	using System;
    using System.Data;
    public partial class CPay
    {
        /// <summary>
        /// Calls FTSP_180017 with 34 values from a CPara_180017 on the caller's connection and
        /// transaction, and never commits. The returned CRunReturn holds the success flag, the
        /// error text, the result table and the output map. The table stays empty unless the query
        /// path ran.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180017 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
        {
			// Despite its name, true selects the query path and is set only when EditMode is 0.
			// For example, EditMode 0 sends FTSP_180017 through CSqlServerDataQueryAcess, while
			// EditMode 1 or any other value sends it through CSqlServerDataEditAcess.
			bool bIsEditMode = false;
			// Created empty up front so CRunReturn always receives a table, even on the edit path
			// or after a caught exception.
			System.Data.DataTable v_resultdt = new System.Data.DataTable();
            // Filled by ref on the query path and replaced outright on the edit path. It stays
            // empty if the call throws.
            System.Collections.Hashtable v_value = new System.Collections.Hashtable();
            // Stays true unless an exception is caught below, and the error text stays empty in
            // that case.
            bool bIsSuccess = true;
            string v_ErrDescript = "";

			// The order of this array fixes each value's position in the call. After the shift by
			// one below, para[i] becomes sqlpara[i + 1], so changing the count here means changing
			// both 35-slot arrays too.
			System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[34];
			//模式选择,VO实例
			if (v_para.EditMode == 0)
			{
				bIsEditMode = true;
			}
			//para[0]模式选择
			para[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			para[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			// EditMode is also sent to the procedure, so the procedure sees the same value that
			// chose the access path above.
			para[0].Value = v_para.EditMode;
			//para[1]付款申请单ID
			para[1] = new System.Data.SqlClient.SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.InputOutput].DataType);
			// Looked up under the InputOutput entry, unlike the plain Input lookups around it.
			para[1].Direction = v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.InputOutput].IoType;
			para[1].Value = v_para.PaymentReqID;
			//para[2]付款申请单号
			para[2] = new System.Data.SqlClient.SqlParameter("@PaymentReqNo", v_para.ParaDescription["PaymentReqNo", System.Data.ParameterDirection.Input].DataType);
			para[2].Direction = v_para.ParaDescription["PaymentReqNo", System.Data.ParameterDirection.Input].IoType;
			para[2].Value = v_para.PaymentReqNo;
			//para[3]发生日期
			para[3] = new System.Data.SqlClient.SqlParameter("@OccurDate", v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].DataType);
			para[3].Direction = v_para.ParaDescription["OccurDate", System.Data.ParameterDirection.Input].IoType;
			// A blank string, or any string containing the placeholder date checked here, becomes
			// DBNull so the column gets NULL. A value such as the placeholder followed by a time
			// also matches, because IndexOf tests for a substring. Any other string is passed
			// untrimmed, and conversion is left to the DataType from the description.
			if (v_para.OccurDate.Trim() == "" || v_para.OccurDate.Trim().IndexOf("1900-01-01") != -1)
			{
				para[3].Value = System.DBNull.Value;
			}
			else
			{
				para[3].Value = v_para.OccurDate;
			}
			//para[4]付款日期
			para[4] = new System.Data.SqlClient.SqlParameter("@PaymentDate", v_para.ParaDescription["PaymentDate", System.Data.ParameterDirection.Input].DataType);
			para[4].Direction = v_para.ParaDescription["PaymentDate", System.Data.ParameterDirection.Input].IoType;
			// Same rule as OccurDate: blank or placeholder-containing values become DBNull, and
			// all others pass through as given.
			if (v_para.PaymentDate.Trim() == "" || v_para.PaymentDate.Trim().IndexOf("1900-01-01") != -1)
			{
				para[4].Value = System.DBNull.Value;
			}
			else
			{
				para[4].Value = v_para.PaymentDate;
			}
			//para[5]付款方式
			para[5] = new System.Data.SqlClient.SqlParameter("@PayType", v_para.ParaDescription["PayType", System.Data.ParameterDirection.Input].DataType);
			para[5].Direction = v_para.ParaDescription["PayType", System.Data.ParameterDirection.Input].IoType;
			para[5].Value = v_para.PayType;
			//para[6]客户ID
			para[6] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
			para[6].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
			para[6].Value = v_para.CustID;
			//para[7]客户号
			para[7] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].DataType);
			para[7].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;
			para[7].Value = v_para.CustNo;
			//para[8]银行ID
			para[8] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].DataType);
			para[8].Direction = v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].IoType;
			para[8].Value = v_para.BankID;
			//para[9]客户名称
			para[9] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].DataType);
			para[9].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].IoType;
			para[9].Value = v_para.CustName;
			//para[10]银行名称
			para[10] = new System.Data.SqlClient.SqlParameter("@BankName", v_para.ParaDescription["BankName", System.Data.ParameterDirection.Input].DataType);
			para[10].Direction = v_para.ParaDescription["BankName", System.Data.ParameterDirection.Input].IoType;
			para[10].Value = v_para.BankName;
			//para[11]银行账号
			para[11] = new System.Data.SqlClient.SqlParameter("@BandAccount", v_para.ParaDescription["BandAccount", System.Data.ParameterDirection.Input].DataType);
			para[11].Direction = v_para.ParaDescription["BandAccount", System.Data.ParameterDirection.Input].IoType;
			para[11].Value = v_para.BandAccount;
			//para[12]币种
			para[12] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType);
			para[12].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
			para[12].Value = v_para.MoneyKind;
			//para[13]人民币汇率
			para[13] = new System.Data.SqlClient.SqlParameter("@RMBRatio", v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.Input].DataType);
			para[13].Direction = v_para.ParaDescription["RMBRatio", System.Data.ParameterDirection.Input].IoType;
			para[13].Value = v_para.RMBRatio;
			//para[14]美元折本位币汇率
			para[14] = new System.Data.SqlClient.SqlParameter("@USDRatio", v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.Input].DataType);
			para[14].Direction = v_para.ParaDescription["USDRatio", System.Data.ParameterDirection.Input].IoType;
			para[14].Value = v_para.USDRatio;
			//para[15]申请金额(原币)
			para[15] = new System.Data.SqlClient.SqlParameter("@ReqMoney", v_para.ParaDescription["ReqMoney", System.Data.ParameterDirection.Input].DataType);
			para[15].Direction = v_para.ParaDescription["ReqMoney", System.Data.ParameterDirection.Input].IoType;
			para[15].Value = v_para.ReqMoney;
			//para[16]经办人工号
			para[16] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
			para[16].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
			para[16].Value = v_para.OpCode;
			//para[17]经办人姓名
			para[17] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
			para[17].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
			para[17].Value = v_para.OpName;
			//para[18]客户经理工号
			para[18] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].DataType);
			para[18].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].IoType;
			para[18].Value = v_para.CustOpCode;
			//para[19]客户经理姓名
			para[19] = new System.Data.SqlClient.SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].DataType);
			para[19].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].IoType;
			para[19].Value = v_para.CustOpName;
			//para[20]单证员工号
			para[20] = new System.Data.SqlClient.SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].DataType);
			para[20].Direction = v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].IoType;
			para[20].Value = v_para.TransOpCode;
			//para[21]来源类型
			para[21] = new System.Data.SqlClient.SqlParameter("@ImportType", v_para.ParaDescription["ImportType", System.Data.ParameterDirection.Input].DataType);
			para[21].Direction = v_para.ParaDescription["ImportType", System.Data.ParameterDirection.Input].IoType;
			para[21].Value = v_para.ImportType;
			//para[22]来源单ID
			para[22] = new System.Data.SqlClient.SqlParameter("@ImportID", v_para.ParaDescription["ImportID", System.Data.ParameterDirection.Input].DataType);
			para[22].Direction = v_para.ParaDescription["ImportID", System.Data.ParameterDirection.Input].IoType;
			para[22].Value = v_para.ImportID;
			//para[23]单号自动编码
			para[23] = new System.Data.SqlClient.SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", System.Data.ParameterDirection.Input].DataType);
			para[23].Direction = v_para.ParaDescription["IsAutoNo", System.Data.ParameterDirection.Input].IoType;
			para[23].Value = v_para.IsAutoNo;
			//para[24]审核状态
			para[24] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.ReturnValue].DataType);
			para[24].Direction = v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.ReturnValue].IoType;
			//para[25]执行状态
			para[25] = new System.Data.SqlClient.SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", System.Data.ParameterDirection.ReturnValue].DataType);
			para[25].Direction = v_para.ParaDescription["ExecStatus", System.Data.ParameterDirection.ReturnValue].IoType;
			//para[26]付款申请单ID
			para[26] = new System.Data.SqlClient.SqlParameter("@PaymentReqID", v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.ReturnValue].DataType);
			para[26].Direction = v_para.ParaDescription["PaymentReqID", System.Data.ParameterDirection.ReturnValue].IoType;
			//para[27]摘要
			para[27] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
			para[27].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
			para[27].Value = v_para.Memo;
			// SqType is passed straight from v_para with no conversion, like the other plain
			// inputs.
			para[28] = new System.Data.SqlClient.SqlParameter("@SqType", v_para.ParaDescription["SqType", System.Data.ParameterDirection.Input].DataType);
			para[28].Direction = v_para.ParaDescription["SqType", System.Data.ParameterDirection.Input].IoType;
			para[28].Value = v_para.SqType;
			//para[29]资金属性
			para[29] = new System.Data.SqlClient.SqlParameter("@PRType", v_para.ParaDescription["PRType", System.Data.ParameterDirection.Input].DataType);
			para[29].Direction = v_para.ParaDescription["PRType", System.Data.ParameterDirection.Input].IoType;
			para[29].Value = v_para.PRType;
			//para[30]组织ID
			para[30] = new System.Data.SqlClient.SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType);
			para[30].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
			para[30].Value = v_para.CompanyID;
			//para[31]产品测试用ID
			para[31] = new System.Data.SqlClient.SqlParameter("@ProductTestID", v_para.ParaDescription["ProductTestID", System.Data.ParameterDirection.Input].DataType);
			para[31].Direction = v_para.ParaDescription["ProductTestID", System.Data.ParameterDirection.Input].IoType;
			para[31].Value = v_para.ProductTestID;
			//para[32]状态
			para[32] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.ReturnValue].DataType);
			para[32].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.ReturnValue].IoType;
			//para[33]付款申请单号
			para[33] = new System.Data.SqlClient.SqlParameter("@__PaymentReqNo", v_para.ParaDescription["__PaymentReqNo", System.Data.ParameterDirection.InputOutput].DataType);
			para[33].Direction = v_para.ParaDescription["__PaymentReqNo", System.Data.ParameterDirection.InputOutput].IoType;
			para[33].Value = v_para.__PaymentReqNo;
            // On the query path the data access returns a table and fills v_value through ref. On
            // the edit path only the output map comes back.
            if (bIsEditMode)
            {
				try
                {
                    // 35 slots are the 34 parameters plus slot 0 for @tradesysreturn. CopyTo at
                    // offset 1 moves para[0]..para[33] into sqlpara[1]..sqlpara[34]. The Length
                    // check always passes here because para has 34 entries.
                    System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[35];
                    if (para.Length > 0)
                    {
                        para.CopyTo(sqlpara, 1);
					}
                    // The Int return value goes first in the array and takes the procedure's
                    // RETURN code.
                    sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Passing the caller's connection and transaction makes the procedure run
					// inside that transaction, so a later rollback undoes its work.
					v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180017", sqlpara, v_connection, v_transaction, ref v_value);
                }
                catch (System.Exception ex)
                {
                    // The exception is swallowed and only its Message survives, so callers must
                    // test IsSuccess rather than rely on a throw.
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[35];
                if (para.Length > 0)
                {
                    para.CopyTo(sqlpara, 1);
				}
                sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
					
                    // The edit access returns the output map, which replaces the empty Hashtable,
                    // and v_resultdt stays empty.
                    v_value = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180017", sqlpara, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
			
			// CRunReturn is built before the rollback check, so the failure details are returned
			// whether or not a rollback happens.
			EvlaRa.DataLib.CRunReturn vrt = new EvlaRa.DataLib.CRunReturn(bIsSuccess, v_ErrDescript, v_resultdt, v_value);
			//返回值的错误检判
			if (vrt.IsSuccess == false)
			{
				// Rollback happens only when a transaction was passed and is still live.
				// SqlTransaction.Connection becomes null once the transaction is committed or
				// rolled back, so this check keeps Rollback off a finished transaction. After a
				// rollback here the caller's transaction cannot be committed.
				if (v_transaction != null)
				{
                    if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
            return vrt;

        }
        /// <summary>
        /// Opens a fresh connection from the current connection string and begins a transaction. It
        /// then runs the CPara_180025 overload and commits only when that reports success. Rollback
        /// on failure is done inside the overload. The using block disposes the connection after
        /// the result is computed. Exceptions from Open or BeginTransaction are not caught here and
        /// reach the caller.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180025 v_para)
        {
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r=Run(v_para, v_connection, v_transaction);
				if (r.IsSuccess)
					v_transaction.Commit();
				return r;
            }
        }

        /// <summary>
        /// Calls FTSP_180025 with OperatorType and CreditIDList on the caller's connection and
        /// transaction, and leaves committing to the caller. The return-value slot, exception
        /// capture and rollback work as in the CPara_180017 overload.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180025 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
        {
			// Nothing in this overload sets the flag to true, so the call always goes through the
			// edit access branch below.
			bool bIsEditMode = false;
			System.Data.DataTable v_resultdt = new System.Data.DataTable();
            System.Collections.Hashtable v_value = new System.Collections.Hashtable();
            bool bIsSuccess = true;
            string v_ErrDescript = "";

			System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[2];
			//para[0]操作类型
			para[0] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].DataType);
			para[0].Direction = v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].IoType;
			para[0].Value = v_para.OperatorType;
			//para[1]平仓记录ID列表
			para[1] = new System.Data.SqlClient.SqlParameter("@CreditIDList", v_para.ParaDescription["CreditIDList", System.Data.ParameterDirection.Input].DataType);
			para[1].Direction = v_para.ParaDescription["CreditIDList", System.Data.ParameterDirection.Input].IoType;
			// The whole ID list goes to the procedure as one parameter value, typed by its
			// description entry.
			para[1].Value = v_para.CreditIDList;
            if (bIsEditMode)
            {
				try
                {
                    // Three slots hold the return value plus the two inputs, and CopyTo shifts
                    // para[0] and para[1] into slots 1 and 2.
                    System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[3];
                    if (para.Length > 0)
                    {
                        para.CopyTo(sqlpara, 1);
					}
                    sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180025", sqlpara, v_connection, v_transaction, ref v_value);
                }
                catch (System.Exception ex)
                {
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
            else
            {
                // Same layout as above: slot 0 holds @tradesysreturn, and OperatorType and
                // CreditIDList land in slots 1 and 2.
                System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[3];
                if (para.Length > 0)
                {
                    para.CopyTo(sqlpara, 1);
				}
                sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
					
                    // The returned output map replaces v_value, and the result table stays empty.
                    v_value = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180025", sqlpara, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    // The Message is kept for CRunReturn, and the failure flag triggers the
                    // rollback check below.
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
			
			EvlaRa.DataLib.CRunReturn vrt = new EvlaRa.DataLib.CRunReturn(bIsSuccess, v_ErrDescript, v_resultdt, v_value);
			//返回值的错误检判
			if (vrt.IsSuccess == false)
			{
				// Same guard as the other overloads: roll back only a supplied transaction that is
				// still attached to a connection.
				if (v_transaction != null)
				{
                    if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
            return vrt;

        }
        /// <summary>
        /// Same lifecycle as the CPara_180025 wrapper: open, begin, delegate, commit on success,
        /// and dispose the connection either way.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180026 v_para)
        {
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r=Run(v_para, v_connection, v_transaction);
				if (r.IsSuccess)
					v_transaction.Commit();
				return r;
            }
        }

        /// <summary>
        /// Calls FTSP_180026 with OperatorType and InvoiceIDList and follows the same flow as the
        /// CPara_180025 overload. The only differences are the procedure name and the second
        /// parameter.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180026 v_para,System.Data.SqlClient.SqlConnection v_connection,System.Data.SqlClient.SqlTransaction v_transaction)
        {
			// The flag is never set in this overload, so the edit access branch runs.
			bool bIsEditMode = false;
			System.Data.DataTable v_resultdt = new System.Data.DataTable();
            System.Collections.Hashtable v_value = new System.Collections.Hashtable();
            bool bIsSuccess = true;
            string v_ErrDescript = "";

			System.Data.SqlClient.SqlParameter[] para = new System.Data.SqlClient.SqlParameter[2];
			//para[0]操作类型
			para[0] = new System.Data.SqlClient.SqlParameter("@OperatorType", v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].DataType);
			para[0].Direction = v_para.ParaDescription["OperatorType", System.Data.ParameterDirection.Input].IoType;
			para[0].Value = v_para.OperatorType;
			//para[1]费用记录ID列表
			para[1] = new System.Data.SqlClient.SqlParameter("@InvoiceIDList", v_para.ParaDescription["InvoiceIDList", System.Data.ParameterDirection.Input].DataType);
			para[1].Direction = v_para.ParaDescription["InvoiceIDList", System.Data.ParameterDirection.Input].IoType;
			// InvoiceIDList goes to the procedure as a single value.
			para[1].Value = v_para.InvoiceIDList;
            if (bIsEditMode)
            {
				try
                {
                    System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[3];
                    if (para.Length > 0)
                    {
                        para.CopyTo(sqlpara, 1);
					}
                    sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_resultdt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_180026", sqlpara, v_connection, v_transaction, ref v_value);
                }
                catch (System.Exception ex)
                {
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
            else
            {
                // Slot 0 gets the Int return value, and the two inputs are copied behind it.
                System.Data.SqlClient.SqlParameter[] sqlpara = new System.Data.SqlClient.SqlParameter[3];
                if (para.Length > 0)
                {
                    para.CopyTo(sqlpara, 1);
				}
                sqlpara[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                sqlpara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
					
                    // Runs inside the caller's transaction, so its changes survive only if the
                    // caller commits.
                    v_value = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_180026", sqlpara, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    bIsSuccess = false;
                    v_ErrDescript = ex.Message;
                }
            }
			
			EvlaRa.DataLib.CRunReturn vrt = new EvlaRa.DataLib.CRunReturn(bIsSuccess, v_ErrDescript, v_resultdt, v_value);
			//返回值的错误检判
			if (vrt.IsSuccess == false)
			{
				// A failed call rolls back the live transaction, and the one-argument wrapper then
				// skips Commit.
				if (v_transaction != null)
				{
                    if(v_transaction.Connection != null)
					{
						v_transaction.Rollback();
					}
				}
			}
            return vrt;

        }
        /// <summary>
        /// Opens a connection and transaction, runs the CPara_180031 overload that takes them, and
        /// commits only when IsSuccess is true.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_180031 v_para)
        {
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();
				EvlaRa.DataLib.CRunReturn r=Run(v_para, v_connection, v_transaction);
				// A failed result returns uncommitted, and disposing the connection at the end of
				// the using block ends the transaction.
				if (r.IsSuccess)
					v_transaction.Commit();
				return r;
            }
        }

    }
}
