/*
 * Sends inquire-task data to the SQL Server stored procedures FTSP_360027, FTSP_360029 and
 * FTSP_360032. Each procedure's parameters are built from a parameter object's fields, with each
 * SqlParameter's type and direction read from that object's ParaDescription table. Each
 * three-argument Run builds its parameters and puts an integer return-value slot in front of them.
 * It then makes a query-style call that yields a DataTable when EditMode is the add mode, or an
 * edit-style call that yields a Hashtable otherwise. Caught errors become a success flag and
 * message inside a CRunReturn and roll back the supplied transaction. The one-argument Run
 * overloads open a connection, start a transaction, delegate to the matching three-argument
 * overload and commit only when it reports success.
 */
using System;
using System.Data.SqlClient;
namespace PelteVio.InquireTask
{
    #region CInquireTask

    /// <summary>
    /// CInquireTask
    /// 询价任务子表
    /// </summary>
    public partial class CInquireTask
    {

        /// <summary>
        /// Writes one inquire-task product row through FTSP_360027 on a connection and transaction
        /// the caller supplies. If the call fails, this method rolls back that transaction itself,
        /// so after a failed result the caller must not keep using it. Exceptions thrown while
        /// building parameters, such as a failing ParaDescription lookup, are not caught here and
        /// reach the caller unchanged.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360027 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the query-style and edit-style data-access calls further down; it
            // stays false unless EditMode equals the add value.
            bool v_is_add = false;
            // Starts as an empty DataTable with no columns and is replaced only on the add path,
            // so callers on the edit path always receive this empty table.
            System.Data.DataTable v_result = new System.Data.DataTable();
            // On the add path the query call receives this table by ref; on the edit path it is
            // replaced by the table the edit call returns.
            System.Collections.Hashtable v_htResult = new System.Collections.Hashtable();
            // Stays true unless a caught exception sets it to false; it and v_error become the
            // status passed to CRunReturn.
            bool v_success = true;
            string v_error = "";

            // Holds exactly 48 procedure parameters in the order the procedure expects. Adding or
            // removing a parameter means changing this size, the matching index below, and the
            // 49-slot array built before the call, so that the array stays one slot larger than
            // this one.
            System.Data.SqlClient.SqlParameter[] v_outparams = new System.Data.SqlClient.SqlParameter[48];

            // Each parameter follows the same pattern: ParaDescription is indexed by field name
            // plus a direction, and the DataType and IoType stored there set the parameter's SQL
            // type and direction. This one is looked up under InputOutput, while the others are
            // looked up under Input.
            v_outparams[0] = new System.Data.SqlClient.SqlParameter("@InquireTaskProductID",
				v_para.ParaDescription["InquireTaskProductID",System.Data.ParameterDirection.InputOutput].DataType);
            v_outparams[0].Direction = v_para.ParaDescription["InquireTaskProductID",System.Data.ParameterDirection.InputOutput].IoType;
            v_outparams[0].Value = v_para.InquireTaskProductID;

            // Only an exact match with the add value selects the query path; every other EditMode
            // value, including unknown ones, takes the edit path.
            if (v_para.EditMode == (int)EFTPEditMode.emAdd) //新增			
            {
                v_is_add = true;
            }
            // EditMode is sent to the procedure as well, so the procedure sees the same mode that
            // chose the data-access call here.
            v_outparams[1] = new SqlParameter("@EditMode",
				v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[1].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[1].Value = v_para.EditMode;

            v_outparams[2] = new SqlParameter("@InquireTaskID",
				v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[2].Direction = v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[2].Value = v_para.InquireTaskID;

            v_outparams[3] = new SqlParameter("@SchemeID",
				v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[3].Direction = v_para.ParaDescription["SchemeID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[3].Value = v_para.SchemeID;

            v_outparams[4] = new SqlParameter("@ProductID",
				v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[4].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[4].Value = v_para.ProductID;

            v_outparams[5] = new SqlParameter("@SpecID",
				v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[5].Direction = v_para.ParaDescription["SpecID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[5].Value = v_para.SpecID;

            v_outparams[6] = new SqlParameter("@BarCode",
				v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[6].Direction = v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[6].Value = v_para.BarCode;

            v_outparams[7] = new SqlParameter("@GoodsCode",
				v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[7].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[7].Value = v_para.GoodsCode;

            v_outparams[8] = new SqlParameter("@SpecNo",
				v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].DataType);
            v_outparams[8].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].IoType;
            v_outparams[8].Value = v_para.SpecNo;

            v_outparams[9] = new SqlParameter("@CustGoodsCode",
				v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[9].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[9].Value = v_para.CustGoodsCode;

            v_outparams[10] = new SqlParameter("@GoodsCName",
				v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[10].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[10].Value = v_para.GoodsCName;

            v_outparams[11] = new SqlParameter("@GoodsEName",
				v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[11].Direction = v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[11].Value = v_para.GoodsEName;

            v_outparams[12] = new SqlParameter("@GoodsSpec",
				v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].DataType);
            v_outparams[12].Direction = v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].IoType;
            v_outparams[12].Value = v_para.GoodsSpec;

            v_outparams[13] = new SqlParameter("@Color",
				v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].DataType);
            v_outparams[13].Direction = v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].IoType;
            v_outparams[13].Value = v_para.Color;

            v_outparams[14] = new SqlParameter("@GoodsNum",
				v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.Input].DataType);
            v_outparams[14].Direction = v_para.ParaDescription["GoodsNum",System.Data.ParameterDirection.Input].IoType;
            v_outparams[14].Value = v_para.GoodsNum;

            v_outparams[15] = new SqlParameter("@GoodsUnit",
				v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].DataType);
            v_outparams[15].Direction = v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].IoType;
            v_outparams[15].Value = v_para.GoodsUnit;

            v_outparams[16] = new SqlParameter("@NumPerPiece",
				v_para.ParaDescription["NumPerPiece",System.Data.ParameterDirection.Input].DataType);
            v_outparams[16].Direction = v_para.ParaDescription["NumPerPiece",System.Data.ParameterDirection.Input].IoType;
            v_outparams[16].Value = v_para.NumPerPiece;

            v_outparams[17] = new SqlParameter("@PieceNum",
				v_para.ParaDescription["PieceNum",System.Data.ParameterDirection.Input].DataType);
            v_outparams[17].Direction = v_para.ParaDescription["PieceNum",System.Data.ParameterDirection.Input].IoType;
            v_outparams[17].Value = v_para.PieceNum;

            v_outparams[18] = new SqlParameter("@CreateTime",
				v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].DataType);
            // The value for this parameter is set by the check below rather than copied straight
            // from the field.
            v_outparams[18].Direction = v_para.ParaDescription["CreateTime",System.Data.ParameterDirection.Input].IoType;

            ///增加对@CreateTime容错处理，防止出参为1900-01-01 传出时输入参数报错。
            if (v_para.CreateTime.Trim() == "" ||
                v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // A blank or whitespace-only CreateTime, or one that contains the marker text
                // anywhere in it (so a value with a time part after the marker also matches), is
                // sent as DBNull instead of as text. Any other text is passed through unchanged
                // for the database to convert. Because Trim is called first, a null CreateTime
                // throws here instead of becoming DBNull.
                v_outparams[18].Value = System.DBNull.Value;
            }
            else
                v_outparams[18].Value = v_para.CreateTime;


            v_outparams[19] = new SqlParameter("@Status",
				v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
            v_outparams[19].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
            v_outparams[19].Value = v_para.Status;

            v_outparams[20] = new SqlParameter("@SortID",
				v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[20].Direction = v_para.ParaDescription["SortID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[20].Value = v_para.SortID;

            v_outparams[21] = new SqlParameter("@DetailType",
				v_para.ParaDescription["DetailType",System.Data.ParameterDirection.Input].DataType);
            v_outparams[21].Direction = v_para.ParaDescription["DetailType",System.Data.ParameterDirection.Input].IoType;
            v_outparams[21].Value = v_para.DetailType;

            v_outparams[22] = new SqlParameter("@ContractID",
				v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[22].Direction = v_para.ParaDescription["ContractID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[22].Value = v_para.ContractID;

            v_outparams[23] = new SqlParameter("@ContractProductID",
				v_para.ParaDescription["ContractProductID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[23].Direction = v_para.ParaDescription["ContractProductID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[23].Value = v_para.ContractProductID;

            v_outparams[24] = new SqlParameter("@QuotedID",
				v_para.ParaDescription["QuotedID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[24].Direction = v_para.ParaDescription["QuotedID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[24].Value = v_para.QuotedID;

            v_outparams[25] = new SqlParameter("@QuotedProductID",
				v_para.ParaDescription["QuotedProductID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[25].Direction = v_para.ParaDescription["QuotedProductID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[25].Value = v_para.QuotedProductID;

            v_outparams[26] = new SqlParameter("@SupplyerID",
				v_para.ParaDescription["SupplyerID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[26].Direction = v_para.ParaDescription["SupplyerID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[26].Value = v_para.SupplyerID;

            v_outparams[27] = new SqlParameter("@SupplyerName",
				v_para.ParaDescription["SupplyerName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[27].Direction = v_para.ParaDescription["SupplyerName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[27].Value = v_para.SupplyerName;

            v_outparams[28] = new SqlParameter("@SupplyerOpCode",
				v_para.ParaDescription["SupplyerOpCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[28].Direction = v_para.ParaDescription["SupplyerOpCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[28].Value = v_para.SupplyerOpCode;

            v_outparams[29] = new SqlParameter("@SupplyerOpName",
				v_para.ParaDescription["SupplyerOpName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[29].Direction = v_para.ParaDescription["SupplyerOpName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[29].Value = v_para.SupplyerOpName;

            v_outparams[30] = new SqlParameter("@AddexecOpCode",
				v_para.ParaDescription["AddexecOpCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[30].Direction = v_para.ParaDescription["AddexecOpCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[30].Value = v_para.AddexecOpCode;

            v_outparams[31] = new SqlParameter("@AddExecOpName",
				v_para.ParaDescription["AddExecOpName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[31].Direction = v_para.ParaDescription["AddExecOpName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[31].Value = v_para.AddExecOpName;

            v_outparams[32] = new SqlParameter("@OldNum",
				v_para.ParaDescription["OldNum",System.Data.ParameterDirection.Input].DataType);
            v_outparams[32].Direction = v_para.ParaDescription["OldNum",System.Data.ParameterDirection.Input].IoType;
            v_outparams[32].Value = v_para.OldNum;

            v_outparams[33] = new SqlParameter("@ExecNum",
				v_para.ParaDescription["ExecNum",System.Data.ParameterDirection.Input].DataType);
            v_outparams[33].Direction = v_para.ParaDescription["ExecNum",System.Data.ParameterDirection.Input].IoType;
            v_outparams[33].Value = v_para.ExecNum;

            v_outparams[34] = new SqlParameter("@AllProductNum",
				v_para.ParaDescription["AllProductNum",System.Data.ParameterDirection.Input].DataType);
            v_outparams[34].Direction = v_para.ParaDescription["AllProductNum",System.Data.ParameterDirection.Input].IoType;
            v_outparams[34].Value = v_para.AllProductNum;

            v_outparams[35] = new SqlParameter("@RecGUID",
				v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[35].Direction = v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[35].Value = v_para.RecGUID;

            v_outparams[36] = new SqlParameter("@SpecGuid",
				v_para.ParaDescription["SpecGuid",System.Data.ParameterDirection.Input].DataType);
            v_outparams[36].Direction = v_para.ParaDescription["SpecGuid",System.Data.ParameterDirection.Input].IoType;
            v_outparams[36].Value = v_para.SpecGuid;

            v_outparams[37] = new SqlParameter("@SourceGuid",
				v_para.ParaDescription["SourceGuid",System.Data.ParameterDirection.Input].DataType);
            v_outparams[37].Direction = v_para.ParaDescription["SourceGuid",System.Data.ParameterDirection.Input].IoType;
            v_outparams[37].Value = v_para.SourceGuid;

            v_outparams[38] = new SqlParameter("@LineColor",
				v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
            v_outparams[38].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
            v_outparams[38].Value = v_para.LineColor;

            v_outparams[39] = new SqlParameter("@GoodsCDesc",
				v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].DataType);
            v_outparams[39].Direction = v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].IoType;
            v_outparams[39].Value = v_para.GoodsCDesc;

            v_outparams[40] = new SqlParameter("@GoodsEDesc",
				v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].DataType);
            v_outparams[40].Direction = v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].IoType;
            v_outparams[40].Value = v_para.GoodsEDesc;

            v_outparams[41] = new SqlParameter("@PackageDesc",
                v_para.ParaDescription["PackageDesc", System.Data.ParameterDirection.Input].DataType);
            v_outparams[41].Direction = v_para.ParaDescription["PackageDesc", System.Data.ParameterDirection.Input].IoType;
            v_outparams[41].Value = v_para.PackageDesc;

            v_outparams[42] = new SqlParameter("@ProductStatus",
            v_para.ParaDescription["ProductStatus", System.Data.ParameterDirection.Input].DataType);
            v_outparams[42].Direction = v_para.ParaDescription["ProductStatus", System.Data.ParameterDirection.Input].IoType;
            v_outparams[42].Value = v_para.ProductStatus;

            v_outparams[43] = new SqlParameter("@InquireProcess",
            v_para.ParaDescription["InquireProcess", System.Data.ParameterDirection.Input].DataType);
            v_outparams[43].Direction = v_para.ParaDescription["InquireProcess", System.Data.ParameterDirection.Input].IoType;
            v_outparams[43].Value = v_para.InquireProcess;

            v_outparams[44] = new SqlParameter("@InquireType",
            v_para.ParaDescription["InquireType", System.Data.ParameterDirection.Input].DataType);
            v_outparams[44].Direction = v_para.ParaDescription["InquireType", System.Data.ParameterDirection.Input].IoType;
            v_outparams[44].Value = v_para.InquireType;

            v_outparams[45] = new SqlParameter("@DistributeOpCode",
            v_para.ParaDescription["DistributeOpCode", System.Data.ParameterDirection.Input].DataType);
            v_outparams[45].Direction = v_para.ParaDescription["DistributeOpCode", System.Data.ParameterDirection.Input].IoType;
            v_outparams[45].Value = v_para.DistributeOpCode;

            v_outparams[46] = new SqlParameter("@DistributeOpName",
            v_para.ParaDescription["DistributeOpName", System.Data.ParameterDirection.Input].DataType);
            v_outparams[46].Direction = v_para.ParaDescription["DistributeOpName", System.Data.ParameterDirection.Input].IoType;
            v_outparams[46].Value = v_para.DistributeOpName;

            v_outparams[47] = new SqlParameter("@IsFinishDistribute",
            v_para.ParaDescription["IsFinishDistribute", System.Data.ParameterDirection.Input].DataType);
            v_outparams[47].Direction = v_para.ParaDescription["IsFinishDistribute", System.Data.ParameterDirection.Input].IoType;
            v_outparams[47].Value = v_para.IsFinishDistribute;
            // Both branches call the same procedure with the same 49 parameters; they differ only
            // in which access class runs it and in which result object gets filled.
            if (v_is_add)
            {
                try
                {
                    // The 48 built parameters are shifted up one slot so that index 0 can hold the
                    // return value. For example, @EditMode at v_outparams[1] ends up at para[2],
                    // and @IsFinishDistribute at v_outparams[47] ends up at para[48].
                    SqlParameter[] para = new SqlParameter[49];
                    if (v_outparams.Length > 0)
                    {
                        // CopyTo throws if para has fewer than 49 slots. On this add path that
                        // exception is caught below and reported as a failure, not thrown to the
                        // caller.
                        v_outparams.CopyTo(para, 1);
                    }
                    // The procedure's integer return value is read through this slot; the name
                    // @tradesysreturn is the same in all three procedures in this file.
                    para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    para[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // The query-access call returns the result rows as a DataTable and also
                    // receives v_htResult by ref, so both result objects can carry data back on
                    // the add path.
                    v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                            "FTSP_360027"
                            , para
                            , v_connection
                            , v_transaction
                            , ref v_htResult);
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept; the exception itself is not rethrown, so
                    // the caller learns of the failure only through the returned CRunReturn.
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                // On this edit path the array is built outside the try block, so a size mismatch
                // during CopyTo escapes this method instead of becoming a failed result.
                SqlParameter[] para = new SqlParameter[49];
                if (v_outparams.Length > 0)
                {
                    v_outparams.CopyTo(para, 1);
                }
                para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit-access call returns a Hashtable that replaces v_htResult, and
                    // v_result stays the empty table created at the start.
                    v_htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360027"
                            , para, v_connection, v_transaction);

                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }



            // Packs the status, the message and both result objects into one return value,
            // whichever path ran.
            EvlaRa.DataLib.CRunReturn v_crr = new EvlaRa.DataLib.CRunReturn(v_success, v_error, v_result, v_htResult);

            // The Connection check skips the rollback when the transaction has already completed,
            // because SqlTransaction.Connection returns null once a transaction is committed or
            // rolled back. It also avoids a null reference when no transaction was passed in.
            if (!(v_crr.IsSuccess)
                && v_transaction != null && v_transaction.Connection != null)
            {
                // The rollback is issued here, inside the worker method, so the one-argument
                // wrapper only needs to commit on success and does nothing extra on failure.
                v_transaction.Rollback();
            }
            return v_crr;
        }
        /// <summary>
        /// Runs the FTSP_360029 operation in a transaction of its own. It commits only when the
        /// worker reports success; on failure the worker has already rolled back.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360029 v_para)
        {
            #region 提交数据库事务
            // The using block disposes the connection on every exit, including when Open,
            // BeginTransaction or the worker throws.
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // There is one transaction per wrapper call, so every statement the procedure runs
                // commits or rolls back as a unit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_crr = this.Run(v_para, v_connection, v_transaction);
                // A failed result is returned without committing; the worker has already rolled
                // back if the transaction was still active.
                if (v_crr.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_crr;
            };
            #endregion
        }
        /// <summary>
        /// Builds 10 parameters for FTSP_360029 and runs it on the caller's connection and
        /// transaction, using the same add/edit choice, error capture and rollback rule as the
        /// FTSP_360027 method.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360029 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_is_add = false;
            System.Data.DataTable v_result = new System.Data.DataTable();
            System.Collections.Hashtable v_htResult = new System.Collections.Hashtable();
            bool v_success = true;
            string v_error = "";

            // The 10 parameters here need an 11-slot call array below; the two sizes must always
            // differ by exactly one.
            System.Data.SqlClient.SqlParameter[] v_outparams = new System.Data.SqlClient.SqlParameter[10];

            if (v_para.EditMode == (int)EFTPEditMode.emAdd) //新增			
            {
                v_is_add = true;
            }
            // In this method @EditMode comes first and the InputOutput parameter @ID is second.
            // The procedure receives parameters in this order after the return slot.
            v_outparams[0] = new SqlParameter("@EditMode",
                v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[0].Value = v_para.EditMode;

            v_outparams[1] = new System.Data.SqlClient.SqlParameter("@ID",
                v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].DataType);
            v_outparams[1].Direction = v_para.ParaDescription["ID",System.Data.ParameterDirection.InputOutput].IoType;
            v_outparams[1].Value = v_para.ID;

            v_outparams[2] = new SqlParameter("@InquireTaskID",
                v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[2].Direction = v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[2].Value = v_para.InquireTaskID;

            v_outparams[3] = new SqlParameter("@DistributeOpCode",
                v_para.ParaDescription["DistributeOpCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[3].Direction = v_para.ParaDescription["DistributeOpCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[3].Value = v_para.DistributeOpCode;

            v_outparams[4] = new SqlParameter("@DistributeOpName",
                v_para.ParaDescription["DistributeOpName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[4].Direction = v_para.ParaDescription["DistributeOpName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[4].Value = v_para.DistributeOpName;

            v_outparams[5] = new SqlParameter("@DestDistributeOpCode",
                v_para.ParaDescription["DestDistributeOpCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[5].Direction = v_para.ParaDescription["DestDistributeOpCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[5].Value = v_para.DestDistributeOpCode;

            v_outparams[6] = new SqlParameter("@DestDistributeOpName",
                v_para.ParaDescription["DestDistributeOpName",System.Data.ParameterDirection.Input].DataType);
            v_outparams[6].Direction = v_para.ParaDescription["DestDistributeOpName",System.Data.ParameterDirection.Input].IoType;
            v_outparams[6].Value = v_para.DestDistributeOpName;

            v_outparams[7] = new SqlParameter("@Status",
                v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].DataType);
            v_outparams[7].Direction = v_para.ParaDescription["Status",System.Data.ParameterDirection.Input].IoType;
            v_outparams[7].Value = v_para.Status;

            // Unlike in the FTSP_360027 method, InquireTaskProductID is looked up here under Input
            // rather than InputOutput.
            v_outparams[8] = new SqlParameter("@InquireTaskProductID",
                v_para.ParaDescription["InquireTaskProductID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[8].Direction = v_para.ParaDescription["InquireTaskProductID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[8].Value = v_para.InquireTaskProductID;

            v_outparams[9] = new SqlParameter("@IsDistributed",
                v_para.ParaDescription["IsDistributed", System.Data.ParameterDirection.Input].DataType);
            v_outparams[9].Direction = v_para.ParaDescription["IsDistributed", System.Data.ParameterDirection.Input].IoType;
            v_outparams[9].Value = v_para.IsDistributed;
            // As in the FTSP_360027 method, the add mode returns a DataTable through the query
            // call, and every other mode returns a Hashtable through the edit call.
            if (v_is_add)
            {
                try
                {
                    // The 10 parameters move into slots 1 to 10, and slot 0 is the return value;
                    // for example, @IsDistributed at v_outparams[9] ends at para[10].
                    SqlParameter[] para = new SqlParameter[11];
                    if (v_outparams.Length > 0)
                    {
                        v_outparams.CopyTo(para, 1);
                    }
                    para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    para[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                          "FTSP_360029"
                          , para
                          , v_connection
                          , v_transaction
                          , ref v_htResult);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                // This array is built outside the try block, so a size mismatch here reaches the
                // caller as an exception, not as a failed result.
                SqlParameter[] para = new SqlParameter[11];
                if (v_outparams.Length > 0)
                {
                    v_outparams.CopyTo(para, 1);
                }
                para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // On this edit path v_result remains the empty DataTable created at the start
                    // of the method.
                    v_htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360029"
                            , para, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }

            // Same result packing as in the FTSP_360027 method.
            EvlaRa.DataLib.CRunReturn v_crr = new EvlaRa.DataLib.CRunReturn(v_success, v_error, v_result, v_htResult);

            // Rolls back only a transaction that is still active, for the same reason as in the
            // FTSP_360027 method.
            if (!v_crr.IsSuccess
                && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_crr;
        }
        /// <summary>
        /// Transaction wrapper for FTSP_360032 that works the same way as the one for FTSP_360029:
        /// it opens a connection, begins a transaction, delegates to the worker, and commits only
        /// on success.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360032 v_para)
        {
            #region 提交数据库事务
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                EvlaRa.DataLib.CRunReturn v_crr = this.Run(v_para, v_connection, v_transaction);
                if (v_crr.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_crr;
            };
            #endregion
        }
        /// <summary>
        /// Runs FTSP_360032 with three inputs: the mode, the inquire-task ID and an operator code.
        /// It follows the same add/edit split, error capture and rollback rule as the other worker
        /// methods.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360032 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_is_add = false;
            System.Data.DataTable v_result = new System.Data.DataTable();
            System.Collections.Hashtable v_htResult = new System.Collections.Hashtable();
            bool v_success = true;
            string v_error = "";

            // Three parameters here, so the call array below has four slots: @EditMode ends at
            // para[1], @InquireTaskID at para[2] and @OpCode at para[3].
            System.Data.SqlClient.SqlParameter[] v_outparams = new System.Data.SqlClient.SqlParameter[3];
            if (v_para.EditMode == (int)EFTPEditMode.emAdd) //新增			
            {
                v_is_add = true;
            }
            v_outparams[0] = new SqlParameter("@EditMode",
                v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[0].Value = v_para.EditMode;

            v_outparams[1] = new SqlParameter("@InquireTaskID",
                v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].DataType);
            v_outparams[1].Direction = v_para.ParaDescription["InquireTaskID",System.Data.ParameterDirection.Input].IoType;
            v_outparams[1].Value = v_para.InquireTaskID;

            v_outparams[2] = new SqlParameter("@OpCode",
                v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
            v_outparams[2].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            v_outparams[2].Value = v_para.OpCode;
            // Add mode uses the query call, which returns a DataTable; any other mode uses the
            // edit call, which returns a Hashtable.
            if (v_is_add)
            {
                try
                {
                    SqlParameter[] para = new SqlParameter[4];
                    if (v_outparams.Length > 0)
                    {
                        v_outparams.CopyTo(para, 1);
                    }
                    para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    para[0].Direction = System.Data.ParameterDirection.ReturnValue;

                    // Failures here are caught and turned into a failed result by the catch below.
                    v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                    "FTSP_360032"
                    , para
                    , v_connection
                    , v_transaction
                    , ref v_htResult);
                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }
            else
            {
                SqlParameter[] para = new SqlParameter[4];
                if (v_outparams.Length > 0)
                {
                    v_outparams.CopyTo(para, 1);
                }
                para[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                para[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // As in the other edit paths, the returned Hashtable replaces v_htResult and
                    // v_result stays empty.
                    v_htResult = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_360032"
                            , para, v_connection, v_transaction);

                }
                catch (Exception ex)
                {
                    v_success = false;
                    v_error = ex.Message;
                }
            }

            // The rollback check after this line uses the packaged result's IsSuccess, the same
            // way as in the other workers.
            EvlaRa.DataLib.CRunReturn v_crr = new EvlaRa.DataLib.CRunReturn(v_success, v_error, v_result, v_htResult);

            if (!v_crr.IsSuccess
                && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }
            return v_crr;
        }
        /// <summary>
        /// Transaction wrapper for CPara_360033, with the same open, begin, delegate and
        /// commit-on-success steps as the wrappers above.
        /// </summary>
        public EvlaRa.DataLib.CRunReturn Run(CPara_360033 v_para)
        {
            #region 提交数据库事务
            using (SqlConnection v_connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                // Hands the parameters, connection and transaction to the three-argument Run
                // overload for CPara_360033, which does the actual database work.
                EvlaRa.DataLib.CRunReturn v_crr = this.Run(v_para, v_connection, v_transaction);
                if (v_crr.IsSuccess)
                {
                    // Commit happens only here. After a failure nothing is committed, and
                    // disposing the connection at the end of the using block also ends the
                    // transaction.
                    v_transaction.Commit();
                }
                return v_crr;
            };
            #endregion
        }

    }

    #endregion

}
