/*
 * Runs stored procedure FTSP_70004 with the 57 fields of CPara_70004 and wraps the outcome in a
 * CRunReturn. The call runs either as a query that returns a DataTable or as an edit that returns
 * a Hashtable. EditMode 0 selects the query path, and any other value selects the edit path. The
 * one-argument Run owns the connection and transaction and commits on success. The three-argument
 * Run builds the parameters, calls the data access layer, catches its exceptions and rolls back on
 * failure, with SignDate and ReadyDate turned into database null when blank or the 1900-01-01
 * default.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
    /// <summary>
    /// 销售合同维护过程封装类
    ///</summary>
    public  partial class CContract
    {   
        /// <summary>
        /// 执行销售合同维护过程，获得返回数据
        /// 读取连接串上下文变量
        ///</summary>
        public CRunReturn Run( CPara_70004 v_para)
        {
            // The connection string is read from the CEnvironment singleton at call time, and the
            // using block disposes the connection on every exit, including the return inside it.
            using (SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                    conn.Open();
                    // The transaction is begun before delegating so the three-argument Run can
                    // roll it back and this method can commit it on the same connection.
                    SqlTransaction transaction = conn.BeginTransaction();
                    CRunReturn rstSet = Run(v_para, conn, transaction);
                    // No else branch is needed, because a failed result means the inner Run has
                    // already rolled back a still-live transaction.
                    if (rstSet.IsSuccess)
                        transaction.Commit();
                    return rstSet;
            }
        }
        /// <summary>
        /// 执行销售合同维护过程，获得返回数据
        /// EditMode 为 0 时按查询方式执行
        ///</summary>
        public  CRunReturn Run( CPara_70004 v_para,
                                 SqlConnection v_connection,
                                 SqlTransaction v_transaction)
        {
            // bIsAdd picks the access component: true uses the query accessor, which returns rows
            // and fills paraHash by reference, and false uses the edit accessor, which returns the
            // hashtable itself.
            bool bIsAdd = false;
            DataTable dSet = new DataTable();
            // dSet and paraHash start as empty objects, so when the accessor throws, the
            // CRunReturn still receives an empty table and hashtable rather than null.
            Hashtable paraHash = new Hashtable();
            // bIsSuccess starts true and is cleared only in the catch blocks, so any normal return
            // from either accessor counts as success whatever the procedure's return value is.
            bool bIsSuccess = true;
            string strErrorInfo = "";
            // For example, EditMode 0 sets bIsAdd and rows come back in dSet, while EditMode 1 or
            // any other non-zero value leaves it false and dSet stays empty.
            if (v_para.EditMode == 0)
                bIsAdd = true;
            // The order of this array governs everything below: each index is set by position in
            // the assignments that follow and copied by position into returnParas. Inserting a
            // parameter here means shifting every later index and lengthening returnParas by one.
            // Each lookup's name and direction must match the key used later when setting
            // Direction.
            SqlParameter[] queryParas = new SqlParameter[]{
	             new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType),
	             new SqlParameter("@ID",v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType),
	             new SqlParameter("@OrganizeID",v_para.ParaDescription["OrganizeID", ParameterDirection.Input].DataType),
	             new SqlParameter("@CustID",v_para.ParaDescription["CustID", ParameterDirection.Input].DataType),
	             new SqlParameter("@CustName",v_para.ParaDescription["CustName", ParameterDirection.Input].DataType),
	             new SqlParameter("@ContractNo",v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType),
	             new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType),
	             new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID", ParameterDirection.Input].DataType),
	             new SqlParameter("@Linker",v_para.ParaDescription["Linker", ParameterDirection.Input].DataType),
	             new SqlParameter("@LinkEmail",v_para.ParaDescription["LinkEmail", ParameterDirection.Input].DataType),
	             new SqlParameter("@SignDate",v_para.ParaDescription["SignDate", ParameterDirection.Input].DataType),
	             new SqlParameter("@SignAddress",v_para.ParaDescription["SignAddress", ParameterDirection.Input].DataType),
	             new SqlParameter("@CompanyID",v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType),
	             new SqlParameter("@BankID",v_para.ParaDescription["BankID", ParameterDirection.Input].DataType),
	             new SqlParameter("@StartPlace",v_para.ParaDescription["StartPlace", ParameterDirection.Input].DataType),
	             new SqlParameter("@TransferPlace",v_para.ParaDescription["TransferPlace", ParameterDirection.Input].DataType),
	             new SqlParameter("@EndPlace",v_para.ParaDescription["EndPlace", ParameterDirection.Input].DataType),
	             new SqlParameter("@EndCountry",v_para.ParaDescription["EndCountry", ParameterDirection.Input].DataType),
	             new SqlParameter("@TradeMode",v_para.ParaDescription["TradeMode", ParameterDirection.Input].DataType),
	             new SqlParameter("@TrafficMode",v_para.ParaDescription["TrafficMode", ParameterDirection.Input].DataType),
	             new SqlParameter("@ShippingDate",v_para.ParaDescription["ShippingDate", ParameterDirection.Input].DataType),
	             new SqlParameter("@ReadyDate",v_para.ParaDescription["ReadyDate", ParameterDirection.Input].DataType),
	             new SqlParameter("@BatchMode",v_para.ParaDescription["BatchMode", ParameterDirection.Input].DataType),
	             new SqlParameter("@TransferMode",v_para.ParaDescription["TransferMode", ParameterDirection.Input].DataType),
	             new SqlParameter("@OverFlowLoad",v_para.ParaDescription["OverFlowLoad", ParameterDirection.Input].DataType),
	             new SqlParameter("@PayModel",v_para.ParaDescription["PayModel", ParameterDirection.Input].DataType),
	             new SqlParameter("@BoxModelID",v_para.ParaDescription["BoxModelID", ParameterDirection.Input].DataType),
	             new SqlParameter("@PriceTermID",v_para.ParaDescription["PriceTermID", ParameterDirection.Input].DataType),
	             new SqlParameter("@MoneyKindID",v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].DataType),
	             new SqlParameter("@ContractMoney",v_para.ParaDescription["ContractMoney", ParameterDirection.Input].DataType),
	             new SqlParameter("@ContractCost",v_para.ParaDescription["ContractCost", ParameterDirection.Input].DataType),
	             new SqlParameter("@PayInRate",v_para.ParaDescription["PayInRate", ParameterDirection.Input].DataType),
	             new SqlParameter("@PayInTotalMoney",v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].DataType),
	             new SqlParameter("@ExchangeRate",v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].DataType),
	             new SqlParameter("@bIsCreditinsur",v_para.ParaDescription["bIsCreditinsur", ParameterDirection.Input].DataType),
	             new SqlParameter("@SourceType",v_para.ParaDescription["SourceType", ParameterDirection.Input].DataType),
	             new SqlParameter("@SourceID",v_para.ParaDescription["SourceID", ParameterDirection.Input].DataType),
	             new SqlParameter("@WTID",v_para.ParaDescription["WTID", ParameterDirection.Input].DataType),
	             new SqlParameter("@WTCustName",v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType),
	             new SqlParameter("@chgNo",v_para.ParaDescription["chgNo", ParameterDirection.Input].DataType),
	             new SqlParameter("@ApplyStatus",v_para.ParaDescription["ApplyStatus", ParameterDirection.Input].DataType),
	             new SqlParameter("@ExecStatus",v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType),
	             new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType),
	             new SqlParameter("@ImportType",v_para.ParaDescription["ImportType", ParameterDirection.Input].DataType),
	             new SqlParameter("@ImportID",v_para.ParaDescription["ImportID", ParameterDirection.Input].DataType),
	             new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType),
	             new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType),
	             new SqlParameter("@OpCode",v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType),
	             new SqlParameter("@OpName",v_para.ParaDescription["OpName", ParameterDirection.Input].DataType),
	             new SqlParameter("@CurrOpCode",v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].DataType),
	             new SqlParameter("@TransOpCode",v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType),
	             new SqlParameter("@DefaultScheme",v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType),
	             new SqlParameter("@EditNum",v_para.ParaDescription["EditNum", ParameterDirection.Input].DataType),
	             new SqlParameter("@IsAutoNo",v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType),
	             new SqlParameter("@LineColor",v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType),
	             new SqlParameter("@Status",v_para.ParaDescription["Status", ParameterDirection.Input].DataType),
	             new SqlParameter("@__ContractNo",v_para.ParaDescription["__ContractNo", ParameterDirection.InputOutput].DataType)};
            // Every Direction comes from the descriptor's IoType rather than being fixed here, so
            // the descriptor decides whether a slot is input, output or input-output.
            queryParas[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            queryParas[0].Value = v_para.EditMode;
            // ID is looked up as InputOutput, so the procedure may overwrite the value passed in;
            // the same holds for __ContractNo at index 56.
            queryParas[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            queryParas[1].Value = v_para.ID;
            queryParas[2].Direction = v_para.ParaDescription["OrganizeID", ParameterDirection.Input].IoType;
            queryParas[2].Value = v_para.OrganizeID;
            queryParas[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;
            queryParas[3].Value = v_para.CustID;
            queryParas[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;
            queryParas[4].Value = v_para.CustName;
            // ContractNo is sent as a plain input; the separate __ContractNo at index 56 is the
            // input-output one.
            queryParas[5].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            queryParas[5].Value = v_para.ContractNo;
            queryParas[6].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            queryParas[6].Value = v_para.CustContractNo;
            queryParas[7].Direction = v_para.ParaDescription["QuotedID", ParameterDirection.Input].IoType;
            queryParas[7].Value = v_para.QuotedID;
            queryParas[8].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;
            queryParas[8].Value = v_para.Linker;
            queryParas[9].Direction = v_para.ParaDescription["LinkEmail", ParameterDirection.Input].IoType;
            queryParas[9].Value = v_para.LinkEmail;
            // SignDate must not be null, because Trim is called on it before any check. For
            // example, a string of spaces trims to empty and "1900-01-01 00:00:00" contains the
            // default date text, so both become DBNull. Any other string is passed through
            // unchanged for the database to convert.
            queryParas[10].Direction = v_para.ParaDescription["SignDate", ParameterDirection.Input].IoType;
            //空日期或默认日期按数据库空值传入
            if (v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01") != -1)
                queryParas[10].Value = DBNull.Value;
            else
                queryParas[10].Value = v_para.SignDate;
            queryParas[11].Direction = v_para.ParaDescription["SignAddress", ParameterDirection.Input].IoType;
            queryParas[11].Value = v_para.SignAddress;
            queryParas[12].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;
            queryParas[12].Value = v_para.CompanyID;
            queryParas[13].Direction = v_para.ParaDescription["BankID", ParameterDirection.Input].IoType;
            queryParas[13].Value = v_para.BankID;
            queryParas[14].Direction = v_para.ParaDescription["StartPlace", ParameterDirection.Input].IoType;
            queryParas[14].Value = v_para.StartPlace;
            queryParas[15].Direction = v_para.ParaDescription["TransferPlace", ParameterDirection.Input].IoType;
            queryParas[15].Value = v_para.TransferPlace;
            queryParas[16].Direction = v_para.ParaDescription["EndPlace", ParameterDirection.Input].IoType;
            queryParas[16].Value = v_para.EndPlace;
            queryParas[17].Direction = v_para.ParaDescription["EndCountry", ParameterDirection.Input].IoType;
            queryParas[17].Value = v_para.EndCountry;
            queryParas[18].Direction = v_para.ParaDescription["TradeMode", ParameterDirection.Input].IoType;
            queryParas[18].Value = v_para.TradeMode;
            queryParas[19].Direction = v_para.ParaDescription["TrafficMode", ParameterDirection.Input].IoType;
            queryParas[19].Value = v_para.TrafficMode;
            // ShippingDate is passed as given, without the blank or 1900-01-01 mapping used for
            // SignDate and ReadyDate, so a blank string reaches the database as it is.
            queryParas[20].Direction = v_para.ParaDescription["ShippingDate", ParameterDirection.Input].IoType;
            queryParas[20].Value = v_para.ShippingDate;
            // ReadyDate follows the SignDate rule: a null string throws at Trim, while blank text
            // or text containing 1900-01-01 becomes DBNull.
            queryParas[21].Direction = v_para.ParaDescription["ReadyDate", ParameterDirection.Input].IoType;
            if (v_para.ReadyDate.Trim() == "" || v_para.ReadyDate.Trim().IndexOf("1900-01-01") != -1)
                queryParas[21].Value = DBNull.Value;
            else
                queryParas[21].Value = v_para.ReadyDate;
            queryParas[22].Direction = v_para.ParaDescription["BatchMode", ParameterDirection.Input].IoType;
            queryParas[22].Value = v_para.BatchMode;
            queryParas[23].Direction = v_para.ParaDescription["TransferMode", ParameterDirection.Input].IoType;
            queryParas[23].Value = v_para.TransferMode;
            queryParas[24].Direction = v_para.ParaDescription["OverFlowLoad", ParameterDirection.Input].IoType;
            queryParas[24].Value = v_para.OverFlowLoad;
            queryParas[25].Direction = v_para.ParaDescription["PayModel", ParameterDirection.Input].IoType;
            queryParas[25].Value = v_para.PayModel;
            queryParas[26].Direction = v_para.ParaDescription["BoxModelID", ParameterDirection.Input].IoType;
            queryParas[26].Value = v_para.BoxModelID;
            queryParas[27].Direction = v_para.ParaDescription["PriceTermID", ParameterDirection.Input].IoType;
            queryParas[27].Value = v_para.PriceTermID;
            queryParas[28].Direction = v_para.ParaDescription["MoneyKindID", ParameterDirection.Input].IoType;
            queryParas[28].Value = v_para.MoneyKindID;
            // Money and rate values such as ContractMoney, PayInRate and ExchangeRate are passed
            // through unchanged; their SQL type is whatever ParaDescription gave in the
            // initializer above.
            queryParas[29].Direction = v_para.ParaDescription["ContractMoney", ParameterDirection.Input].IoType;
            queryParas[29].Value = v_para.ContractMoney;
            queryParas[30].Direction = v_para.ParaDescription["ContractCost", ParameterDirection.Input].IoType;
            queryParas[30].Value = v_para.ContractCost;
            queryParas[31].Direction = v_para.ParaDescription["PayInRate", ParameterDirection.Input].IoType;
            queryParas[31].Value = v_para.PayInRate;
            queryParas[32].Direction = v_para.ParaDescription["PayInTotalMoney", ParameterDirection.Input].IoType;
            queryParas[32].Value = v_para.PayInTotalMoney;
            queryParas[33].Direction = v_para.ParaDescription["ExchangeRate", ParameterDirection.Input].IoType;
            queryParas[33].Value = v_para.ExchangeRate;
            queryParas[34].Direction = v_para.ParaDescription["bIsCreditinsur", ParameterDirection.Input].IoType;
            queryParas[34].Value = v_para.bIsCreditinsur;
            queryParas[35].Direction = v_para.ParaDescription["SourceType", ParameterDirection.Input].IoType;
            queryParas[35].Value = v_para.SourceType;
            queryParas[36].Direction = v_para.ParaDescription["SourceID", ParameterDirection.Input].IoType;
            queryParas[36].Value = v_para.SourceID;
            queryParas[37].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;
            queryParas[37].Value = v_para.WTID;
            queryParas[38].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;
            queryParas[38].Value = v_para.WTCustName;
            queryParas[39].Direction = v_para.ParaDescription["chgNo", ParameterDirection.Input].IoType;
            queryParas[39].Value = v_para.chgNo;
            // The three status fields and the operator codes that follow are plain pass-through
            // inputs with no conversion.
            queryParas[40].Direction = v_para.ParaDescription["ApplyStatus", ParameterDirection.Input].IoType;
            queryParas[40].Value = v_para.ApplyStatus;
            queryParas[41].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;
            queryParas[41].Value = v_para.ExecStatus;
            queryParas[42].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
            queryParas[42].Value = v_para.ApproveStatus;
            queryParas[43].Direction = v_para.ParaDescription["ImportType", ParameterDirection.Input].IoType;
            queryParas[43].Value = v_para.ImportType;
            queryParas[44].Direction = v_para.ParaDescription["ImportID", ParameterDirection.Input].IoType;
            queryParas[44].Value = v_para.ImportID;
            queryParas[45].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;
            queryParas[45].Value = v_para.CustOpCode;
            queryParas[46].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;
            queryParas[46].Value = v_para.CustOpName;
            queryParas[47].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
            queryParas[47].Value = v_para.OpCode;
            queryParas[48].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;
            queryParas[48].Value = v_para.OpName;
            queryParas[49].Direction = v_para.ParaDescription["CurrOpCode", ParameterDirection.Input].IoType;
            queryParas[49].Value = v_para.CurrOpCode;
            queryParas[50].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;
            queryParas[50].Value = v_para.TransOpCode;
            queryParas[51].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;
            queryParas[51].Value = v_para.DefaultScheme;
            // EditNum is an ordinary input here, unlike EditMode at index 0, which also controls
            // the accessor choice.
            queryParas[52].Direction = v_para.ParaDescription["EditNum", ParameterDirection.Input].IoType;
            queryParas[52].Value = v_para.EditNum;
            queryParas[53].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;
            queryParas[53].Value = v_para.IsAutoNo;
            queryParas[54].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            queryParas[54].Value = v_para.LineColor;
            queryParas[55].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            queryParas[55].Value = v_para.Status;
            // __ContractNo is the last of the 57 query parameters, at index 56, which is why
            // returnParas below has 58 slots.
            queryParas[56].Direction = v_para.ParaDescription["__ContractNo", ParameterDirection.InputOutput].IoType;
            queryParas[56].Value = v_para.__ContractNo;

            // Both branches build the same 58-element array; they differ only in which accessor
            // runs and whether dSet or paraHash receives the result.
            if(bIsAdd)
            {
                try
                {
                    // Slot 0 holds the return value and CopyTo at offset 1 fills slots 1 to 57
                    // with the query parameters, so a size below 58 would make CopyTo throw.
                    SqlParameter[] returnParas=new SqlParameter[58];
                    if (queryParas.Length > 0)
                        queryParas.CopyTo(returnParas, 1);
                    // @tradesysreturn is declared Int with ReturnValue direction, so it carries
                    // the procedure's return status rather than a value sent in.
                    returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                    returnParas[0].Direction=ParameterDirection.ReturnValue;
                    // The query accessor returns the result rows as a DataTable and fills paraHash
                    // through the ref argument; an exception here leaves dSet as the empty table.
                    dSet = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_70004",returnParas, v_connection, v_transaction, ref paraHash);
                }
                catch (Exception e)
                {
                    // The exception is not rethrown: its message travels back in the CRunReturn,
                    // and the rollback below runs because bIsSuccess is false.
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            else
            {
                // In this branch the array is built outside the try, so only the accessor call
                // itself is guarded.
                SqlParameter[] returnParas=new SqlParameter[58];
                if (queryParas.Length > 0)
                    queryParas.CopyTo(returnParas, 1);
                returnParas[0] =new SqlParameter("@tradesysreturn",SqlDbType.Int);
                returnParas[0].Direction=ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty paraHash, and dSet is left
                    // as an empty DataTable for the caller.
                    paraHash = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_70004",returnParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    bIsSuccess = false;
                    strErrorInfo = e.Message;
                }
            }
            //如果未执行成功，事务回退
            CRunReturn rstTmp = new CRunReturn(bIsSuccess, strErrorInfo, dSet, paraHash);
            // A completed SqlTransaction reports a null Connection, so this skips a second
            // rollback; a null transaction is also tolerated when the caller supplied none.
            if ( (!rstTmp.IsSuccess) && (v_transaction != null) && (v_transaction.Connection !=null) )
                v_transaction.Rollback();
            // Commit is left to the caller, whether that is the one-argument Run above or code
            // that supplied its own transaction.
            return rstTmp;
        }

    }
}
