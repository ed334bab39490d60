/*
 * Sends one bill record to the SQL Server stored procedure FTSP_200018 inside a transaction the
 * caller supplies, and wraps the outcome in a CRunReturn. The first Run builds 51 typed parameters
 * from a CPara_200018, with each parameter's SQL type and direction taken from the object's own
 * ParaDescription table. It then prepends a return-value slot and picks one of two data-access
 * singletons by EditMode. Failures are caught and reported through CRunReturn, and the supplied
 * transaction is rolled back on failure. The second Run opens its own connection and transaction
 * for a CPara_200019, delegates to the overload that takes a connection and transaction, and
 * commits only when that call reports success.
 */
using System;

namespace PelteVio.Bill
{
    public partial class CBill
    {
        /// <summary>
        /// Does not commit, so the caller owns the connection and the outcome of the transaction.
        /// Exceptions thrown while the parameters are being built are not caught: a missing
        /// ParaDescription entry, or a null date string reaching Trim, escapes to the caller with
        /// no rollback. Exceptions thrown by the data-access call are turned into a failed
        /// CRunReturn, and the transaction is rolled back.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_200018 v_para, System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
        {
            // Set to true only when EditMode is exactly 0. Any other value, negative ones
            // included, takes the second branch below.
            bool v_isEdit = false;
            // Starts as an empty table, so a caller on the second branch, or after a failed call,
            // still receives a non-null DataTable.
            System.Data.DataTable val_dataset__ = new System.Data.DataTable();
            // Starts empty. The first branch passes it by ref so the query access can fill it. The
            // second branch replaces it with whatever the edit access returns.
            System.Collections.Hashtable val_outparams__ = new System.Collections.Hashtable();
            // Stays true unless one of the two catch blocks below runs. This flag alone decides
            // the rollback near the end.
            bool val_successed__ = true;
            string val_exception__ = "";
            // Sized for exactly 51 slots, indices 0 to 50. A new parameter means raising this
            // size, the 52-slot copies below and their copy offsets together, or an index will
            // fall out of range.
            System.Data.SqlClient.SqlParameter[] val_commandparameters__ = new System.Data.SqlClient.SqlParameter[51];
            // EditMode 0 routes the call through the query access that returns a result table.
            // Every other value goes through the edit access that returns output values only.
            if (v_para.EditMode == 0)
            {
                v_isEdit = true;
            }
            // Each parameter follows one pattern. The SqlDbType comes from ParaDescription under
            // the parameter's name and a direction key, Direction comes from that entry's IoType,
            // and the value is copied straight from the matching property.
            val_commandparameters__[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[0].Value = v_para.EditMode;
            // ID is looked up under the InputOutput key, as is __InvoiceNo at the end. Every other
            // parameter is looked up under Input, so these two descriptions govern any value the
            // procedure hands back.
            val_commandparameters__[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
            val_commandparameters__[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
            val_commandparameters__[1].Value = v_para.ID;
            val_commandparameters__[2] = new System.Data.SqlClient.SqlParameter("@ParentID", v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[2].Direction = v_para.ParaDescription["ParentID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[2].Value = v_para.ParentID;
            val_commandparameters__[3] = new System.Data.SqlClient.SqlParameter("@InvoiceNo", v_para.ParaDescription["InvoiceNo", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[3].Direction = v_para.ParaDescription["InvoiceNo", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[3].Value = v_para.InvoiceNo;
            val_commandparameters__[4] = new System.Data.SqlClient.SqlParameter("@CustBoxID", v_para.ParaDescription["CustBoxID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[4].Direction = v_para.ParaDescription["CustBoxID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[4].Value = v_para.CustBoxID;
            val_commandparameters__[5] = new System.Data.SqlClient.SqlParameter("@CustID", v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[5].Direction = v_para.ParaDescription["CustID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[5].Value = v_para.CustID;
            val_commandparameters__[6] = new System.Data.SqlClient.SqlParameter("@CustName", v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[6].Direction = v_para.ParaDescription["CustName", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[6].Value = v_para.CustName;
            val_commandparameters__[7] = new System.Data.SqlClient.SqlParameter("@CustNo", v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[7].Direction = v_para.ParaDescription["CustNo", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[7].Value = v_para.CustNo;
            val_commandparameters__[8] = new System.Data.SqlClient.SqlParameter("@Linker", v_para.ParaDescription["Linker", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[8].Direction = v_para.ParaDescription["Linker", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[8].Value = v_para.Linker;
            val_commandparameters__[9] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[9].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[9].Value = v_para.ContractNo;
            val_commandparameters__[10] = new System.Data.SqlClient.SqlParameter("@SettleMode", v_para.ParaDescription["SettleMode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[10].Direction = v_para.ParaDescription["SettleMode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[10].Value = v_para.SettleMode;
            val_commandparameters__[11] = new System.Data.SqlClient.SqlParameter("@PriceTerm", v_para.ParaDescription["PriceTerm", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[11].Direction = v_para.ParaDescription["PriceTerm", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[11].Value = v_para.PriceTerm;
            val_commandparameters__[12] = new System.Data.SqlClient.SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[12].Direction = v_para.ParaDescription["MoneyKind", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[12].Value = v_para.MoneyKind;
            val_commandparameters__[13] = new System.Data.SqlClient.SqlParameter("@BankID", v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[13].Direction = v_para.ParaDescription["BankID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[13].Value = v_para.BankID;
            val_commandparameters__[14] = new System.Data.SqlClient.SqlParameter("@ShippingDate", v_para.ParaDescription["ShippingDate", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[14].Direction = v_para.ParaDescription["ShippingDate", System.Data.ParameterDirection.Input].IoType;
            // A blank date or one holding the sentinel date is sent as SQL NULL. For example, "
            // 1900-01-01 00:00:00 " trims to text containing the sentinel, so it becomes DBNull,
            // and "   " trims to "" and does too. Any other text is passed unchanged as a string,
            // and conversion is left to the declared type. A null string throws here.
            if (v_para.ShippingDate.Trim() == "" || v_para.ShippingDate.Trim().IndexOf("1900-01-01") != -1)
            {
                val_commandparameters__[14].Value = System.DBNull.Value;
            }
            else
            {
                val_commandparameters__[14].Value = v_para.ShippingDate;
            }
            val_commandparameters__[15] = new System.Data.SqlClient.SqlParameter("@DeliverDate", v_para.ParaDescription["DeliverDate", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[15].Direction = v_para.ParaDescription["DeliverDate", System.Data.ParameterDirection.Input].IoType;
            // DeliverDate is passed as-is, with no blank or sentinel test, so whatever text it
            // holds reaches the procedure unchanged.
            val_commandparameters__[15].Value = v_para.DeliverDate;
            val_commandparameters__[16] = new System.Data.SqlClient.SqlParameter("@BatchMode", v_para.ParaDescription["BatchMode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[16].Direction = v_para.ParaDescription["BatchMode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[16].Value = v_para.BatchMode;
            val_commandparameters__[17] = new System.Data.SqlClient.SqlParameter("@TransferMode", v_para.ParaDescription["TransferMode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[17].Direction = v_para.ParaDescription["TransferMode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[17].Value = v_para.TransferMode;
            val_commandparameters__[18] = new System.Data.SqlClient.SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[18].Direction = v_para.ParaDescription["SupplyerID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[18].Value = v_para.SupplyerID;
            val_commandparameters__[19] = new System.Data.SqlClient.SqlParameter("@ExchangeRate", v_para.ParaDescription["ExchangeRate", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[19].Direction = v_para.ParaDescription["ExchangeRate", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[19].Value = v_para.ExchangeRate;
            val_commandparameters__[20] = new System.Data.SqlClient.SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[20].Direction = v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[20].Value = v_para.SupplyerName;
            val_commandparameters__[21] = new System.Data.SqlClient.SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[21].Direction = v_para.ParaDescription["CompanyID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[21].Value = v_para.CompanyID;
            val_commandparameters__[22] = new System.Data.SqlClient.SqlParameter("@ShipPropertyID", v_para.ParaDescription["ShipPropertyID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[22].Direction = v_para.ParaDescription["ShipPropertyID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[22].Value = v_para.ShipPropertyID;
            val_commandparameters__[23] = new System.Data.SqlClient.SqlParameter("@InvoiceMoney", v_para.ParaDescription["InvoiceMoney", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[23].Direction = v_para.ParaDescription["InvoiceMoney", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[23].Value = v_para.InvoiceMoney;
            val_commandparameters__[24] = new System.Data.SqlClient.SqlParameter("@InvoiceDate", v_para.ParaDescription["InvoiceDate", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[24].Direction = v_para.ParaDescription["InvoiceDate", System.Data.ParameterDirection.Input].IoType;
            // Same blank-or-sentinel rule as ShippingDate: an empty or sentinel InvoiceDate is
            // sent as DBNull.
            if (v_para.InvoiceDate.Trim() == "" || v_para.InvoiceDate.Trim().IndexOf("1900-01-01") != -1)
            {
                val_commandparameters__[24].Value = System.DBNull.Value;
            }
            else
            {
                val_commandparameters__[24].Value = v_para.InvoiceDate;
            }
            val_commandparameters__[25] = new System.Data.SqlClient.SqlParameter("@MainCarryID", v_para.ParaDescription["MainCarryID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[25].Direction = v_para.ParaDescription["MainCarryID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[25].Value = v_para.MainCarryID;
            val_commandparameters__[26] = new System.Data.SqlClient.SqlParameter("@EDesc", v_para.ParaDescription["EDesc", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[26].Direction = v_para.ParaDescription["EDesc", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[26].Value = v_para.EDesc;
            val_commandparameters__[27] = new System.Data.SqlClient.SqlParameter("@PackageType", v_para.ParaDescription["PackageType", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[27].Direction = v_para.ParaDescription["PackageType", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[27].Value = v_para.PackageType;
            val_commandparameters__[28] = new System.Data.SqlClient.SqlParameter("@CarryFee", v_para.ParaDescription["CarryFee", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[28].Direction = v_para.ParaDescription["CarryFee", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[28].Value = v_para.CarryFee;
            val_commandparameters__[29] = new System.Data.SqlClient.SqlParameter("@Premium", v_para.ParaDescription["Premium", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[29].Direction = v_para.ParaDescription["Premium", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[29].Value = v_para.Premium;
            val_commandparameters__[30] = new System.Data.SqlClient.SqlParameter("@IncidentalExpenses", v_para.ParaDescription["IncidentalExpenses", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[30].Direction = v_para.ParaDescription["IncidentalExpenses", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[30].Value = v_para.IncidentalExpenses;
            val_commandparameters__[31] = new System.Data.SqlClient.SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[31].Direction = v_para.ParaDescription["IsAutoNo", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[31].Value = v_para.IsAutoNo;
            val_commandparameters__[32] = new System.Data.SqlClient.SqlParameter("@BillID", v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[32].Direction = v_para.ParaDescription["BillID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[32].Value = v_para.BillID;
            val_commandparameters__[33] = new System.Data.SqlClient.SqlParameter("@BillNo", v_para.ParaDescription["BillNo", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[33].Direction = v_para.ParaDescription["BillNo", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[33].Value = v_para.BillNo;
            val_commandparameters__[34] = new System.Data.SqlClient.SqlParameter("@WTID", v_para.ParaDescription["WTID", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[34].Direction = v_para.ParaDescription["WTID", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[34].Value = v_para.WTID;
            val_commandparameters__[35] = new System.Data.SqlClient.SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[35].Direction = v_para.ParaDescription["WTCustName", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[35].Value = v_para.WTCustName;
            val_commandparameters__[36] = new System.Data.SqlClient.SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[36].Direction = v_para.ParaDescription["ApproveStatus", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[36].Value = v_para.ApproveStatus;
            val_commandparameters__[37] = new System.Data.SqlClient.SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[37].Direction = v_para.ParaDescription["ApproveLevel", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[37].Value = v_para.ApproveLevel;
            val_commandparameters__[38] = new System.Data.SqlClient.SqlParameter("@ApproveOpCode", v_para.ParaDescription["ApproveOpCode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[38].Direction = v_para.ParaDescription["ApproveOpCode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[38].Value = v_para.ApproveOpCode;
            val_commandparameters__[39] = new System.Data.SqlClient.SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[39].Direction = v_para.ParaDescription["ExecStatus", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[39].Value = v_para.ExecStatus;
            val_commandparameters__[40] = new System.Data.SqlClient.SqlParameter("@Status", v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[40].Direction = v_para.ParaDescription["Status", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[40].Value = v_para.Status;
            val_commandparameters__[41] = new System.Data.SqlClient.SqlParameter("@OpCode", v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[41].Direction = v_para.ParaDescription["OpCode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[41].Value = v_para.OpCode;
            val_commandparameters__[42] = new System.Data.SqlClient.SqlParameter("@OpName", v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[42].Direction = v_para.ParaDescription["OpName", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[42].Value = v_para.OpName;
            val_commandparameters__[43] = new System.Data.SqlClient.SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[43].Direction = v_para.ParaDescription["CustOpCode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[43].Value = v_para.CustOpCode;
            val_commandparameters__[44] = new System.Data.SqlClient.SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[44].Direction = v_para.ParaDescription["CustOpName", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[44].Value = v_para.CustOpName;
            val_commandparameters__[45] = new System.Data.SqlClient.SqlParameter("@CurrOpCode", v_para.ParaDescription["CurrOpCode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[45].Direction = v_para.ParaDescription["CurrOpCode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[45].Value = v_para.CurrOpCode;
            val_commandparameters__[46] = new System.Data.SqlClient.SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[46].Direction = v_para.ParaDescription["TransOpCode", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[46].Value = v_para.TransOpCode;
            val_commandparameters__[47] = new System.Data.SqlClient.SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[47].Direction = v_para.ParaDescription["CreateTime", System.Data.ParameterDirection.Input].IoType;
            // Same rule again. An unset CreateTime reaches the procedure as NULL rather than as an
            // empty string or the sentinel date.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                val_commandparameters__[47].Value = System.DBNull.Value;
            }
            else
            {
                val_commandparameters__[47].Value = v_para.CreateTime;
            }
            val_commandparameters__[48] = new System.Data.SqlClient.SqlParameter("@EditTime", v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[48].Direction = v_para.ParaDescription["EditTime", System.Data.ParameterDirection.Input].IoType;
            // Same rule for EditTime, the last of the date values given the NULL mapping.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                val_commandparameters__[48].Value = System.DBNull.Value;
            }
            else
            {
                val_commandparameters__[48].Value = v_para.EditTime;
            }
            val_commandparameters__[49] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].DataType);
            val_commandparameters__[49].Direction = v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].IoType;
            val_commandparameters__[49].Value = v_para.LineColor;
            // Index 50 is the last slot of the 51-element array. The same InputOutput lookup as ID
            // applies here.
            val_commandparameters__[50] = new System.Data.SqlClient.SqlParameter("@__InvoiceNo", v_para.ParaDescription["__InvoiceNo", System.Data.ParameterDirection.InputOutput].DataType);
            val_commandparameters__[50].Direction = v_para.ParaDescription["__InvoiceNo", System.Data.ParameterDirection.InputOutput].IoType;
            val_commandparameters__[50].Value = v_para.__InvoiceNo;
            // Both branches build the same 52-slot array. They differ in which access object runs
            // FTSP_200018, what it returns, and whether building the array sits inside the try.
            if (v_isEdit)
            {
                try
                {
                    System.Data.SqlClient.SqlParameter[] v_TempParams;
                    // One extra slot is needed because the return-value parameter takes index 0.
                    v_TempParams = new System.Data.SqlClient.SqlParameter[52];
                    if (val_commandparameters__.Length > 0)
                    {
                        // Copying at offset 1 shifts every parameter up by one, so @EditMode lands
                        // in slot 1 and @__InvoiceNo in slot 51. The copy places the same
                        // SqlParameter objects, not clones, into the new array.
                        val_commandparameters__.CopyTo(v_TempParams, 1);
                    }
                    // The procedure's integer return code is captured in this ReturnValue slot,
                    // named @tradesysreturn.
                    v_TempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_TempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query access returns the result table and also receives the
                    // out-parameter table by ref, so both can carry data back into CRunReturn.
                    val_dataset__ = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_200018", v_TempParams, v_connection, v_transaction, ref val_outparams__);
                }
                catch (System.Exception v_exception)
                {
                    // The exception is flattened to its message, so the stack trace and inner
                    // exceptions are not kept in the returned object.
                    val_successed__ = false;
                    val_exception__ = v_exception.Message;
                }
            }
            else
            {
                System.Data.SqlClient.SqlParameter[] v_TempParams;
                // Unlike the first branch, this array is built outside the try. An exception here
                // would escape the method rather than be reported through CRunReturn.
                v_TempParams = new System.Data.SqlClient.SqlParameter[52];
                if (val_commandparameters__.Length > 0)
                {
                    val_commandparameters__.CopyTo(v_TempParams, 1);
                }
                v_TempParams[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_TempParams[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns only the out-parameter table, so val_dataset__ stays
                    // the empty table created at the start.
                    val_outparams__ = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_200018", v_TempParams, v_connection, v_transaction);
                }
                catch (System.Exception v_exception)
                {
                    // Same reporting as the first branch: only the message survives, and the
                    // failure triggers the rollback below.
                    val_successed__ = false;
                    val_exception__ = v_exception.Message;
                }
            }
            // Packs the flag, the message, the table and the out-parameters into one result,
            // whether the call succeeded or not.
            EvlaRa.DataLib.CRunReturn returnValue__ = new EvlaRa.DataLib.CRunReturn(val_successed__, val_exception__, val_dataset__, val_outparams__);
            // Rolls back only on failure, and only if a transaction was given and still has a
            // connection. SqlTransaction.Connection becomes null once the transaction is committed
            // or rolled back, so a transaction that has already ended is not rolled back a second
            // time.
            if (! returnValue__.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // After this the caller's transaction can no longer be committed. Any earlier work
                // done under it is undone as well, not just this call.
                v_transaction.Rollback();
            }
            // On success the transaction is left open for the caller to commit or extend.
            return returnValue__;
        }

        /// <summary>
        /// Gives callers a one-shot form for CPara_200019. It opens a connection from
        /// CEnvironment's current connection string, runs everything under a single transaction,
        /// and commits only when the result reports success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_200019 v_para)
        {
            // The using block closes and disposes the connection on every exit path, including
            // return and exception.
            using (System.Data.SqlClient.SqlConnection v_conn = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_conn.Open();
                // The transaction is not disposed on its own. If it is never committed or rolled
                // back, closing the connection at the end of the using block rolls it back.
                System.Data.SqlClient.SqlTransaction v_transaction = v_conn.BeginTransaction();
                // Overload resolution picks the Run that takes a CPara_200019 with a connection
                // and transaction, not the CPara_200018 version above.
                EvlaRa.DataLib.CRunReturn v_returnval = Run(v_para, v_conn, v_transaction);
                // A failed result is returned without a commit, so none of its work persists once
                // the connection is closed.
                if (v_returnval.IsSuccess)
                {
                    // Commit runs inside the using block, before the connection is disposed.
                    // Moving it after the block would fail because the connection would already be
                    // closed.
                    v_transaction.Commit();
                }
                // The same CRunReturn is handed back whether it succeeded or failed, so callers
                // must check IsSuccess rather than expect an exception.
                return v_returnval;
            }
        }
    }
}
