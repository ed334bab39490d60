/*
 * Runs the stored procedure FTSP_270129 for one record. The three-argument Run copies 39 fields of
 * a parameter object into SqlParameters and puts a return-value slot in front of them. It then
 * sends the call through the query accessor when EditMode is 0, or through the edit accessor
 * otherwise. An exception thrown by either accessor becomes a CRunReturn with IsSuccess false and
 * the exception message, and a caller transaction that is still live is then rolled back. The
 * one-argument Run opens its own connection from CEnvironment's current connection string, starts
 * a transaction, hands both to the three-argument Run for its parameter type, and commits only
 * when that call reports success.
 */
namespace PelteVio.Common
{
    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using DataComponent.SqlServer;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;

    public partial class CCommon
    {
        /// <summary>
        /// The caller owns the connection and the transaction. This method may roll the transaction
        /// back on failure, but it never commits it. v_para and its ParaDescription must be
        /// non-null, because both are read before any try block.
        /// </summary>
        public CRunReturn Run(CPara_270129 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            DataTable v_dataTable = new DataTable();
            Hashtable v_ret = new Hashtable();
            bool v_isSuccess = true;
            string v_error = "";
            // 0x27 is 39 slots, indexes 0 through 0x26, one for each field set below. The array is
            // later copied one place to the right to make room for the return value.
            SqlParameter[] v_paras = new SqlParameter[0x27];
            // EditMode 0 selects the query path, and any other value, including a negative one,
            // selects the edit path. The same value is also sent to the procedure as @EditMode.
            if (v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
            else
            {
                v_isQuery = false;
            }
            // Each parameter takes its SQL type from v_para.ParaDescription, looked up by field
            // name and direction, and the next line sets Direction from the same entry. These
            // lookups run outside any try block, so an exception from a lookup reaches the caller
            // instead of producing a failed CRunReturn.
            v_paras[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_paras[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_paras[0].Value = v_para.EditMode;
            // ID is the only parameter looked up with ParameterDirection.InputOutput, which lets
            // the procedure write a value back into @ID. Every other field here uses Input.
            v_paras[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_paras[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_paras[1].Value = v_para.ID;
            v_paras[2] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            v_paras[2].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            v_paras[2].Value = v_para.RecGUID;
            v_paras[3] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            v_paras[3].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_paras[3].Value = v_para.ModuleID;
            v_paras[4] = new SqlParameter("@MainID", v_para.ParaDescription["MainID", ParameterDirection.Input].DataType);
            v_paras[4].Direction = v_para.ParaDescription["MainID", ParameterDirection.Input].IoType;
            v_paras[4].Value = v_para.MainID;
            v_paras[5] = new SqlParameter("@ContainerSysNO", v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].DataType);
            v_paras[5].Direction = v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].IoType;
            v_paras[5].Value = v_para.ContainerSysNO;
            v_paras[6] = new SqlParameter("@PlanGuId", v_para.ParaDescription["PlanGuId", ParameterDirection.Input].DataType);
            v_paras[6].Direction = v_para.ParaDescription["PlanGuId", ParameterDirection.Input].IoType;
            v_paras[6].Value = v_para.PlanGuId;
            v_paras[7] = new SqlParameter("@PlanSchemeGuId", v_para.ParaDescription["PlanSchemeGuId", ParameterDirection.Input].DataType);
            v_paras[7].Direction = v_para.ParaDescription["PlanSchemeGuId", ParameterDirection.Input].IoType;
            v_paras[7].Value = v_para.PlanSchemeGuId;
            v_paras[8] = new SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo", ParameterDirection.Input].DataType);
            v_paras[8].Direction = v_para.ParaDescription["SchemeNo", ParameterDirection.Input].IoType;
            v_paras[8].Value = v_para.SchemeNo;
            v_paras[9] = new SqlParameter("@SchemeGUID", v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].DataType);
            v_paras[9].Direction = v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].IoType;
            v_paras[9].Value = v_para.SchemeGUID;
            v_paras[10] = new SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID", ParameterDirection.Input].DataType);
            v_paras[10].Direction = v_para.ParaDescription["SourceBillID", ParameterDirection.Input].IoType;
            v_paras[10].Value = v_para.SourceBillID;
            v_paras[11] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            v_paras[11].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            v_paras[11].Value = v_para.SourceModuleID;
            v_paras[12] = new SqlParameter("@SourceRecGUID", v_para.ParaDescription["SourceRecGUID", ParameterDirection.Input].DataType);
            v_paras[12].Direction = v_para.ParaDescription["SourceRecGUID", ParameterDirection.Input].IoType;
            v_paras[12].Value = v_para.SourceRecGUID;
            v_paras[13] = new SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].DataType);
            v_paras[13].Direction = v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].IoType;
            v_paras[13].Value = v_para.ProductRecGUID;
            v_paras[14] = new SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum", ParameterDirection.Input].DataType);
            v_paras[14].Direction = v_para.ParaDescription["UnitNum", ParameterDirection.Input].IoType;
            v_paras[14].Value = v_para.UnitNum;
            v_paras[15] = new SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", ParameterDirection.Input].DataType);
            v_paras[15].Direction = v_para.ParaDescription["BoxNum", ParameterDirection.Input].IoType;
            v_paras[15].Value = v_para.BoxNum;
            // The indexes switch between hex and decimal from here on (0x10 is 16, 20 is 0x14, 30
            // is 0x1e). They still run in order with no gap, one for each field, up to 0x26.
            v_paras[0x10] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
            v_paras[0x10].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
            v_paras[0x10].Value = v_para.TotalNum;
            v_paras[0x11] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            v_paras[0x11].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            v_paras[0x11].Value = v_para.GrossWeight;
            v_paras[0x12] = new SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].DataType);
            v_paras[0x12].Direction = v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].IoType;
            v_paras[0x12].Value = v_para.TotalGrossWeight;
            v_paras[0x13] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            v_paras[0x13].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            v_paras[0x13].Value = v_para.NetWeight;
            v_paras[20] = new SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].DataType);
            v_paras[20].Direction = v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].IoType;
            v_paras[20].Value = v_para.TotalNetWeight;
            v_paras[0x15] = new SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength", ParameterDirection.Input].DataType);
            v_paras[0x15].Direction = v_para.ParaDescription["BoxLength", ParameterDirection.Input].IoType;
            v_paras[0x15].Value = v_para.BoxLength;
            v_paras[0x16] = new SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth", ParameterDirection.Input].DataType);
            v_paras[0x16].Direction = v_para.ParaDescription["BoxWidth", ParameterDirection.Input].IoType;
            v_paras[0x16].Value = v_para.BoxWidth;
            v_paras[0x17] = new SqlParameter("@BoxHeigh", v_para.ParaDescription["BoxHeigh", ParameterDirection.Input].DataType);
            v_paras[0x17].Direction = v_para.ParaDescription["BoxHeigh", ParameterDirection.Input].IoType;
            v_paras[0x17].Value = v_para.BoxHeigh;
            v_paras[0x18] = new SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk", ParameterDirection.Input].DataType);
            v_paras[0x18].Direction = v_para.ParaDescription["BoxBulk", ParameterDirection.Input].IoType;
            v_paras[0x18].Value = v_para.BoxBulk;
            v_paras[0x19] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            v_paras[0x19].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            v_paras[0x19].Value = v_para.TotalBulk;
            v_paras[0x1a] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_paras[0x1a].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_paras[0x1a].Value = v_para.Status;
            v_paras[0x1b] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_paras[0x1b].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_paras[0x1b].Value = v_para.SortID;
            v_paras[0x1c] = new SqlParameter("@BoxNo", v_para.ParaDescription["BoxNo", ParameterDirection.Input].DataType);
            v_paras[0x1c].Direction = v_para.ParaDescription["BoxNo", ParameterDirection.Input].IoType;
            v_paras[0x1c].Value = v_para.BoxNo;
            v_paras[0x1d] = new SqlParameter("@BoxNoFrom", v_para.ParaDescription["BoxNoFrom", ParameterDirection.Input].DataType);
            v_paras[0x1d].Direction = v_para.ParaDescription["BoxNoFrom", ParameterDirection.Input].IoType;
            v_paras[0x1d].Value = v_para.BoxNoFrom;
            v_paras[30] = new SqlParameter("@BoxNoTo", v_para.ParaDescription["BoxNoTo", ParameterDirection.Input].DataType);
            v_paras[30].Direction = v_para.ParaDescription["BoxNoTo", ParameterDirection.Input].IoType;
            v_paras[30].Value = v_para.BoxNoTo;
            v_paras[0x1f] = new SqlParameter("@ProductId", v_para.ParaDescription["ProductId", ParameterDirection.Input].DataType);
            v_paras[0x1f].Direction = v_para.ParaDescription["ProductId", ParameterDirection.Input].IoType;
            v_paras[0x1f].Value = v_para.ProductId;
            v_paras[0x20] = new SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", ParameterDirection.Input].DataType);
            v_paras[0x20].Direction = v_para.ParaDescription["ContractNo", ParameterDirection.Input].IoType;
            v_paras[0x20].Value = v_para.ContractNo;
            v_paras[0x21] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
            v_paras[0x21].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            v_paras[0x21].Value = v_para.CustContractNo;
            v_paras[0x22] = new SqlParameter("@SizeCode", v_para.ParaDescription["SizeCode", ParameterDirection.Input].DataType);
            v_paras[0x22].Direction = v_para.ParaDescription["SizeCode", ParameterDirection.Input].IoType;
            v_paras[0x22].Value = v_para.SizeCode;
            v_paras[0x23] = new SqlParameter("@BoxCode", v_para.ParaDescription["BoxCode", ParameterDirection.Input].DataType);
            v_paras[0x23].Direction = v_para.ParaDescription["BoxCode", ParameterDirection.Input].IoType;
            v_paras[0x23].Value = v_para.BoxCode;
            v_paras[0x24] = new SqlParameter("@InnerBoxNum", v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType);
            v_paras[0x24].Direction = v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
            v_paras[0x24].Value = v_para.InnerBoxNum;
            v_paras[0x25] = new SqlParameter("@InnerNum", v_para.ParaDescription["InnerNum", ParameterDirection.Input].DataType);
            v_paras[0x25].Direction = v_para.ParaDescription["InnerNum", ParameterDirection.Input].IoType;
            v_paras[0x25].Value = v_para.InnerNum;
            v_paras[0x26] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);
            v_paras[0x26].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;
            v_paras[0x26].Value = v_para.Memo;
            // Only this branch wraps the parameter copy inside its try. The edit branch builds the
            // same array before its try.
            if (v_isQuery)
            {
                try
                {
                    // Forty slots hold slot 0 for the return value plus the 39 inputs copied at
                    // offset 1, so v_paras[k] lands at v_parameters[k+1]. For example, @EditMode
                    // goes to 1 and @Memo (0x26, which is 38) goes to 39, which fills the array
                    // exactly.
                    SqlParameter[] v_parameters = new SqlParameter[40];
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_parameters, 1);
                    }
                    // @tradesysreturn receives the procedure's RETURN value. It is set after the
                    // copy, so slot 0, which the copy left empty, now holds it.
                    v_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_parameters[0].Direction = ParameterDirection.ReturnValue;
                    // The view path runs the procedure as a query. The returned rows go into v_dataTable,
                    // and v_ret is passed by ref so output values can come back through the same
                    // Hashtable the edit path fills.
                    v_dataTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_270129", v_parameters, v_connection, v_transaction, ref v_ret);
                }
                catch (Exception exception)
                {
                    // Only the message is kept, and the exception is not rethrown. v_dataTable
                    // stays the empty table made at the start, because the assignment from the
                    // accessor never completed.
                    v_isSuccess = false;
                    v_error = exception.Message;
                }
            }
            else
            {
                // The same 40-slot layout as the query path, with v_paras[k] at k+1 and the return
                // value at 0. It is built outside the try, so only the accessor call below is
                // guarded.
                SqlParameter[] v_parameters = new SqlParameter[40];
                if (v_paras.Length > 0)
                {
                    v_paras.CopyTo(v_parameters, 1);
                }
                // The edit accessor gets the same parameter array as the query accessor. The only
                // differences between the paths are which accessor runs and what comes back.
                v_parameters[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_parameters[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit path returns only the Hashtable. v_dataTable stays the empty DataTable made
                    // at the start, so callers on this path get no rows.
                    v_ret = CSqlServerDataEditAcess.Instance().Run("FTSP_270129", v_parameters, v_connection, v_transaction);
                }
                catch (Exception exception)
                {
                    // When the accessor throws, v_ret keeps the empty Hashtable made at the start,
                    // because the assignment never completes.
                    v_isSuccess = false;
                    v_error = exception.Message;
                }
            }
            // CRunReturn bundles the flag, the message, the rows and the output Hashtable. A
            // failed edit call therefore carries an empty table and an empty Hashtable, and a
            // failed query call carries an empty table.
            CRunReturn v_return = new CRunReturn(v_isSuccess, v_error, v_dataTable, v_ret);
            // This reads as: roll back only when the call failed, a transaction was supplied, and
            // its Connection is not null. SqlTransaction.Connection becomes null once the
            // transaction has been committed or rolled back, so a finished transaction is skipped
            // instead of raising an error on a second rollback.
            if (!((v_return.IsSuccess || (v_transaction == null)) || (v_transaction.Connection == null)))
            {
                // After this rollback the caller's transaction can no longer be used for further
                // work. The connection itself stays open and still belongs to the caller.
                v_transaction.Rollback();
            }
            // Accessor failures reach the caller only through this object's IsSuccess and error
            // message. The caller must check them rather than rely on an exception.
            return v_return;
        }

        /// <summary>
        /// Unlike the three-argument overload, this one owns its connection and its transaction. It
        /// creates both and ends them before returning, so callers cannot enlist further work in
        /// the same transaction.
        /// </summary>
        public CRunReturn Run(CPara_270136 v_para)
        {
            // The using block closes the connection on every exit, including an exception raised
            // while the inner Run builds its parameters.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                // The transaction is started before the inner call so that all of that call's
                // database work happens inside it and can be committed or discarded as one unit.
                SqlTransaction transaction = connection.BeginTransaction();
                // Overload resolution on the CPara_270136 argument selects the three-argument Run
                // for that type, passing the connection and transaction opened here.
                CRunReturn ret = this.Run(v_para, connection, transaction);
                // Nothing is committed on failure. The transaction is left uncommitted when the
                // using block closes the connection.
                if (ret.IsSuccess)
                {
                    transaction.Commit();
                }
                // ret is returned unchanged, so the caller sees the same success flag and error
                // message that decided whether to commit.
                return ret;
            }
        }
    }
}
