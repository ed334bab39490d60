/*
 * Runs numbered SQL Server stored procedures, each fed by its own parameter class (CPara_50063,
 * CPara_50067, CPara_50068, CPara_50070). Each overload that takes a connection copies the fields
 * of its parameter object into SqlParameter objects, prepends an integer return-value slot, and
 * calls the procedure with the same number. The SQL type and direction of each parameter come from
 * the object's ParaDescription lookup. If EditMode equals DataOperationType.Add, the call goes
 * through CSqlServerDataQueryAcess and yields rows plus output values; otherwise it goes through
 * CSqlServerDataEditAcess and yields only output values. A failure rolls back the caller's
 * transaction, and the one-argument overloads open their own connection and transaction, delegate,
 * and commit only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
//此文件自动生成。个人禁止修改

namespace PelteVio.Product
{
   public partial class CProduct
    {
       /// <summary>
       /// Builds the 61 inputs of FTSP_50063 from v_para and runs the procedure on the caller's
       /// connection and transaction, then packs the outcome into a CRunReturn. The caller owns the
       /// transaction: this method never commits it, but it rolls it back when the call fails, so
       /// the transaction can't be used after a failed return. Exceptions thrown by the procedure
       /// call are caught and become the error text. Exceptions raised while reading
       /// ParaDescription before the call are not caught.
       /// </summary>
       public CRunReturn Run(CPara_50063 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //以下是处理逻辑
            bool IfAdd = false; //标记是添加还是修改
            // Stays an empty table unless the add path replaces it, so edit-mode callers get a
            // table with no rows, not null.
            DataTable v_result = new DataTable();
            // Holds the procedure's output values: the add path passes this instance by ref, while
            // the edit path replaces it with the Hashtable the edit access returns.
            Hashtable v_output = new System.Collections.Hashtable();
            // Success flag and error text change only inside the catch blocks, so a run that
            // throws nothing reports success with an empty message.
            bool v_bool = true;
            string v_error = "";

            // Sized for exactly the 61 parameters filled below, at indexes 0 to 60. Adding a
            // parameter means growing this array and both 62-slot arrays further down by one each;
            // otherwise the CopyTo calls throw.
            SqlParameter[] v_inputs = new SqlParameter[61];

            // Only the Add value selects the query path. Any other EditMode value, including one
            // outside the enum, is handled as an edit.
            if (v_para.EditMode == (int)DataOperationType.Add)
            {
                IfAdd = true;
            }
            // Every parameter follows the same three steps. Its SQL type and direction are looked
            // up in v_para.ParaDescription by the name without its @ and by the expected
            // direction, and its value comes from the property of the same name. The name and
            // direction must match an entry that the parameter class defines. EditMode is also
            // passed to the procedure, so the procedure can branch on it as well.
            v_inputs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputs[0].Value = v_para.EditMode;

            // ID is the only entry here looked up as InputOutput, so the procedure may write a
            // value back into this parameter. Nothing in this method copies such a value into
            // v_para.ID.
            v_inputs[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_inputs[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_inputs[1].Value = v_para.ID;

            v_inputs[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            v_inputs[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            v_inputs[2].Value = v_para.ModuleID;

            v_inputs[3] = new SqlParameter("@SourceMainID", v_para.ParaDescription["SourceMainID", ParameterDirection.Input].DataType);
            v_inputs[3].Direction = v_para.ParaDescription["SourceMainID", ParameterDirection.Input].IoType;
            v_inputs[3].Value = v_para.SourceMainID;

            v_inputs[4] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            v_inputs[4].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            v_inputs[4].Value = v_para.SpecID;

            v_inputs[5] = new SqlParameter("@PartsSpecID", v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].DataType);
            v_inputs[5].Direction = v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].IoType;
            v_inputs[5].Value = v_para.PartsSpecID;

            v_inputs[6] = new SqlParameter("@PartsType", v_para.ParaDescription["PartsType", ParameterDirection.Input].DataType);
            v_inputs[6].Direction = v_para.ParaDescription["PartsType", ParameterDirection.Input].IoType;
            v_inputs[6].Value = v_para.PartsType;

            v_inputs[7] = new SqlParameter("@ProductRatio", v_para.ParaDescription["ProductRatio", ParameterDirection.Input].DataType);
            v_inputs[7].Direction = v_para.ParaDescription["ProductRatio", ParameterDirection.Input].IoType;
            v_inputs[7].Value = v_para.ProductRatio;

            v_inputs[8] = new SqlParameter("@PartsRatio", v_para.ParaDescription["PartsRatio", ParameterDirection.Input].DataType);
            v_inputs[8].Direction = v_para.ParaDescription["PartsRatio", ParameterDirection.Input].IoType;
            v_inputs[8].Value = v_para.PartsRatio;

            v_inputs[9] = new SqlParameter("@PartsNum", v_para.ParaDescription["PartsNum", ParameterDirection.Input].DataType);
            v_inputs[9].Direction = v_para.ParaDescription["PartsNum", ParameterDirection.Input].IoType;
            v_inputs[9].Value = v_para.PartsNum;

            v_inputs[10] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType);
            v_inputs[10].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
            v_inputs[10].Value = v_para.CostPrice;

            v_inputs[11] = new SqlParameter("@PartGUID", v_para.ParaDescription["PartGUID", ParameterDirection.Input].DataType);
            v_inputs[11].Direction = v_para.ParaDescription["PartGUID", ParameterDirection.Input].IoType;
            v_inputs[11].Value = v_para.PartGUID;

            v_inputs[12] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            v_inputs[12].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            v_inputs[12].Value = v_para.RecGUID;

            v_inputs[13] = new SqlParameter("@ProductSpecGuid", v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].DataType);
            v_inputs[13].Direction = v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].IoType;
            v_inputs[13].Value = v_para.ProductSpecGuid;

            v_inputs[14] = new SqlParameter("@PartsUnit", v_para.ParaDescription["PartsUnit", ParameterDirection.Input].DataType);
            v_inputs[14].Direction = v_para.ParaDescription["PartsUnit", ParameterDirection.Input].IoType;
            v_inputs[14].Value = v_para.PartsUnit;

            v_inputs[15] = new SqlParameter("@VersionNo", v_para.ParaDescription["VersionNo", ParameterDirection.Input].DataType);
            v_inputs[15].Direction = v_para.ParaDescription["VersionNo", ParameterDirection.Input].IoType;
            v_inputs[15].Value = v_para.VersionNo;

            v_inputs[16] = new SqlParameter("@LastVersionNo", v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].DataType);
            v_inputs[16].Direction = v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].IoType;
            v_inputs[16].Value = v_para.LastVersionNo;

            v_inputs[17] = new SqlParameter("@IsWriteHistory", v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].DataType);
            v_inputs[17].Direction = v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].IoType;
            v_inputs[17].Value = v_para.IsWriteHistory;

            v_inputs[18] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_inputs[18].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_inputs[18].Value = v_para.SortID;

            v_inputs[19] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_inputs[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_inputs[19].Value = v_para.Status;

            v_inputs[20] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_inputs[20].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_inputs[20].Value = v_para.GoodsCode;

            v_inputs[21] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            v_inputs[21].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            v_inputs[21].Value = v_para.BarCode;

            v_inputs[22] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            v_inputs[22].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            v_inputs[22].Value = v_para.SpecNo;

            v_inputs[23] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            v_inputs[23].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            v_inputs[23].Value = v_para.GoodsCName;

            v_inputs[24] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            v_inputs[24].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            v_inputs[24].Value = v_para.GoodsEName;

            v_inputs[25] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
            v_inputs[25].Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
            v_inputs[25].Value = v_para.TypeName;

            v_inputs[26] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            v_inputs[26].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            v_inputs[26].Value = v_para.CustGoodsCode;

            v_inputs[27] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            v_inputs[27].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            v_inputs[27].Value = v_para.SupplyerID;

            v_inputs[28] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            v_inputs[28].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            v_inputs[28].Value = v_para.SupplyerName;

            v_inputs[29] = new SqlParameter("@OuterCondition", v_para.ParaDescription["OuterCondition", ParameterDirection.Input].DataType);
            v_inputs[29].Direction = v_para.ParaDescription["OuterCondition", ParameterDirection.Input].IoType;
            v_inputs[29].Value = v_para.OuterCondition;

            v_inputs[30] = new SqlParameter("@iTypeID", v_para.ParaDescription["iTypeID", ParameterDirection.Input].DataType);
            v_inputs[30].Direction = v_para.ParaDescription["iTypeID", ParameterDirection.Input].IoType;
            v_inputs[30].Value = v_para.iTypeID;

            v_inputs[31] = new SqlParameter("@PackAlone", v_para.ParaDescription["PackAlone", ParameterDirection.Input].DataType);
            v_inputs[31].Direction = v_para.ParaDescription["PackAlone", ParameterDirection.Input].IoType;
            v_inputs[31].Value = v_para.PackAlone;

            v_inputs[32] = new SqlParameter("@QueryTypeID", v_para.ParaDescription["QueryTypeID", ParameterDirection.Input].DataType);
            v_inputs[32].Direction = v_para.ParaDescription["QueryTypeID", ParameterDirection.Input].IoType;
            v_inputs[32].Value = v_para.QueryTypeID;

            v_inputs[33] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            v_inputs[33].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            v_inputs[33].Value = v_para.GoodsCDesc;

            v_inputs[34] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            v_inputs[34].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            v_inputs[34].Value = v_para.GoodsEDesc;

            v_inputs[35] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            v_inputs[35].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            v_inputs[35].Value = v_para.GrossWeight;

            v_inputs[36] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            v_inputs[36].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            v_inputs[36].Value = v_para.NetWeight;

            v_inputs[37] = new SqlParameter("@OuterBulk", v_para.ParaDescription["OuterBulk", ParameterDirection.Input].DataType);
            v_inputs[37].Direction = v_para.ParaDescription["OuterBulk", ParameterDirection.Input].IoType;
            v_inputs[37].Value = v_para.OuterBulk;

            v_inputs[38] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
            v_inputs[38].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            v_inputs[38].Value = v_para.OuterLength;

            v_inputs[39] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
            v_inputs[39].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            v_inputs[39].Value = v_para.OuterWidth;

            v_inputs[40] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
            v_inputs[40].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            v_inputs[40].Value = v_para.OuterHeight;

            v_inputs[41] = new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
            v_inputs[41].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
            v_inputs[41].Value = v_para.OuterSize;

            v_inputs[42] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
            v_inputs[42].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            v_inputs[42].Value = v_para.OuterPiece;

            v_inputs[43] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            v_inputs[43].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            v_inputs[43].Value = v_para.OuterPackageUnit;

            v_inputs[44] = new SqlParameter("@PartsImageID", v_para.ParaDescription["PartsImageID", ParameterDirection.Input].DataType);
            v_inputs[44].Direction = v_para.ParaDescription["PartsImageID", ParameterDirection.Input].IoType;
            v_inputs[44].Value = v_para.PartsImageID;

            v_inputs[45] = new SqlParameter("@HsCode", v_para.ParaDescription["HsCode", ParameterDirection.Input].DataType);
            v_inputs[45].Direction = v_para.ParaDescription["HsCode", ParameterDirection.Input].IoType;
            v_inputs[45].Value = v_para.HsCode;

            v_inputs[46] = new SqlParameter("@HsName", v_para.ParaDescription["HsName", ParameterDirection.Input].DataType);
            v_inputs[46].Direction = v_para.ParaDescription["HsName", ParameterDirection.Input].IoType;
            v_inputs[46].Value = v_para.HsName;

            v_inputs[47] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", ParameterDirection.Input].DataType);
            v_inputs[47].Direction = v_para.ParaDescription["HsUnit", ParameterDirection.Input].IoType;
            v_inputs[47].Value = v_para.HsUnit;

            v_inputs[48] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
            v_inputs[48].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
            v_inputs[48].Value = v_para.AddRate;

            v_inputs[49] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
            v_inputs[49].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
            v_inputs[49].Value = v_para.BackRate;

            v_inputs[50] = new SqlParameter("@ExecOpCode", v_para.ParaDescription["ExecOpCode", ParameterDirection.Input].DataType);
            v_inputs[50].Direction = v_para.ParaDescription["ExecOpCode", ParameterDirection.Input].IoType;
            v_inputs[50].Value = v_para.ExecOpCode;

            v_inputs[51] = new SqlParameter("@ExecOpName", v_para.ParaDescription["ExecOpName", ParameterDirection.Input].DataType);
            v_inputs[51].Direction = v_para.ParaDescription["ExecOpName", ParameterDirection.Input].IoType;
            v_inputs[51].Value = v_para.ExecOpName;

            v_inputs[52] = new SqlParameter("@JoinOpCode", v_para.ParaDescription["JoinOpCode", ParameterDirection.Input].DataType);
            v_inputs[52].Direction = v_para.ParaDescription["JoinOpCode", ParameterDirection.Input].IoType;
            v_inputs[52].Value = v_para.JoinOpCode;

            v_inputs[53] = new SqlParameter("@JoinOpName", v_para.ParaDescription["JoinOpName", ParameterDirection.Input].DataType);
            v_inputs[53].Direction = v_para.ParaDescription["JoinOpName", ParameterDirection.Input].IoType;
            v_inputs[53].Value = v_para.JoinOpName;

            v_inputs[54] = new SqlParameter("@LevelID1", v_para.ParaDescription["LevelID1", ParameterDirection.Input].DataType);
            v_inputs[54].Direction = v_para.ParaDescription["LevelID1", ParameterDirection.Input].IoType;
            v_inputs[54].Value = v_para.LevelID1;

            v_inputs[55] = new SqlParameter("@LevelID2", v_para.ParaDescription["LevelID2", ParameterDirection.Input].DataType);
            v_inputs[55].Direction = v_para.ParaDescription["LevelID2", ParameterDirection.Input].IoType;
            v_inputs[55].Value = v_para.LevelID2;

            v_inputs[56] = new SqlParameter("@LevelID3", v_para.ParaDescription["LevelID3", ParameterDirection.Input].DataType);
            v_inputs[56].Direction = v_para.ParaDescription["LevelID3", ParameterDirection.Input].IoType;
            v_inputs[56].Value = v_para.LevelID3;

            v_inputs[57] = new SqlParameter("@LevelID4", v_para.ParaDescription["LevelID4", ParameterDirection.Input].DataType);
            v_inputs[57].Direction = v_para.ParaDescription["LevelID4", ParameterDirection.Input].IoType;
            v_inputs[57].Value = v_para.LevelID4;

            v_inputs[58] = new SqlParameter("@LevelID5", v_para.ParaDescription["LevelID5", ParameterDirection.Input].DataType);
            v_inputs[58].Direction = v_para.ParaDescription["LevelID5", ParameterDirection.Input].IoType;
            v_inputs[58].Value = v_para.LevelID5;

            v_inputs[59] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            v_inputs[59].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            v_inputs[59].Value = v_para.GoodsSpec;

            // The last input, at index 60; after the shift below it sits in slot 61, the final
            // slot of the 62-slot array.
            v_inputs[60] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            v_inputs[60].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            v_inputs[60].Value = v_para.LineColor;




            // Add path. The try also covers building the argument array, so any failure there is
            // reported the same way as a failure of the procedure itself.
            if (IfAdd)
            {
                try
                {
                    SqlParameter[] v_AddInputs;
                    // One slot more than v_inputs, because index 0 is reserved for the return
                    // value.
                    v_AddInputs = new System.Data.SqlClient.SqlParameter[62];
                    if (v_inputs.Length > 0)
                    {
                        // CopyTo with start index 1 shifts every input up by one. For example,
                        // @EditMode moves from 0 to 1, @ID from 1 to 2, and @LineColor from 60 to
                        // 61, exactly filling the 62 slots. The references are copied, so v_inputs
                        // and this array share the same SqlParameter objects.
                        v_inputs.CopyTo(v_AddInputs, 1);
                    }
                    // Slot 0 receives the procedure's integer RETURN status under the name
                    // @tradesysreturn; a ReturnValue parameter is not matched to a declared
                    // procedure parameter.
                    v_AddInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_AddInputs[0].Direction = ParameterDirection.ReturnValue;
                    // The query access returns the procedure's rows as a DataTable and fills
                    // v_output through the ref argument. The procedure name must stay in step with
                    // the 61 parameters above.
                    v_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_50063", v_AddInputs, v_connection, v_transaction, ref v_output);
                }
                catch
                (System.Exception ex)
                {
                    // If the call throws, v_result keeps its empty table because the assignment
                    // never happens. Only the exception's message is kept, not its type or stack.
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            else
            {
                // Edit path. It builds the same 62-slot layout as the add path, but outside the
                // try, so only the procedure call below is guarded.
                SqlParameter[] v_EditInputs;
                v_EditInputs = new System.Data.SqlClient.SqlParameter[62];
                if (v_inputs.Length > 0)
                {
                    // Same shift as in the add path: input n lands in slot n + 1, leaving slot 0
                    // for the return value.
                    v_inputs.CopyTo(v_EditInputs, 1);
                }
                v_EditInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditInputs[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit access returns only a Hashtable of output values, which replaces
                    // v_output. No rows are read on this path, so v_result stays empty.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50063", v_EditInputs, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    // On failure v_output keeps the empty Hashtable created at the start, because
                    // the assignment above never completes.
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            // The four values are combined once here, and IsSuccess is read back from this object
            // to decide on rollback.
            CRunReturn v_returnValue = new CRunReturn(v_bool, v_error, v_result, v_output);
            //下面是发生异常，执行回滚
            if (!v_returnValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Runs only on failure. SqlTransaction.Connection returns null once the
                // transaction has been committed or rolled back, so the check skips a transaction
                // that has already ended; a null transaction is skipped as well. After a rollback
                // here, the one-argument overloads skip their commit because IsSuccess is false.
                v_transaction.Rollback();
            }
            // Returned on both success and failure; callers must check IsSuccess rather than wait
            // for an exception.
            return v_returnValue;
        }
       /// <summary>
       /// Runs FTSP_50067 in a transaction of its own. It opens a connection from CEnvironment's
       /// current connection string, begins a transaction, and passes both to the overload below.
       /// The commit happens only when the result reports success; on failure the inner overload
       /// has already rolled back. Leaving the using block disposes the connection in either case,
       /// including the early return from inside it.
       /// </summary>
       public CRunReturn Run(CPara_50067 v_para)
       {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
           {
               v_connection.Open();
               // Must come after Open, because SqlConnection.BeginTransaction throws on a closed
               // connection.
               SqlTransaction v_transaction = v_connection.BeginTransaction();
               CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
               if (v_returnValue.IsSuccess)
               {
                   // Commit is the last step before returning. If Commit throws, the exception
                   // leaves this method rather than becoming a failed CRunReturn.
                   v_transaction.Commit();
               }
               return v_returnValue;
           }
       }
       /// <summary>
       /// Sends the single ProductTypeID value to FTSP_50067 on the caller's connection and
       /// transaction, and reports the outcome in a CRunReturn. EditMode is never read here, so
       /// IfAdd keeps its false value and the call goes through the edit access, returning output
       /// values and an empty table.
       /// </summary>
       public CRunReturn Run(CPara_50067 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //以下是处理逻辑
            bool IfAdd = false; //标记是添加还是修改
            DataTable v_result = new DataTable();
            Hashtable v_output = new System.Collections.Hashtable();
            bool v_bool = true;
            string v_error = "";

            // One input; with the return-value slot, the argument arrays below hold 2 entries.
            SqlParameter[] v_inputs = new SqlParameter[1];
            // ProductTypeID is looked up as an Input entry of ParaDescription for both its SQL
            // type and its direction.
            v_inputs[0] = new SqlParameter("@ProductTypeID", v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].DataType);
            v_inputs[0].Direction = v_para.ParaDescription["ProductTypeID", ParameterDirection.Input].IoType;
            v_inputs[0].Value = v_para.ProductTypeID;




            if (IfAdd)
            {
                try
                {
                    SqlParameter[] v_AddInputs;
                    v_AddInputs = new System.Data.SqlClient.SqlParameter[2];
                    if (v_inputs.Length > 0)
                    {
                        v_inputs.CopyTo(v_AddInputs, 1);
                    }
                    v_AddInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_AddInputs[0].Direction = ParameterDirection.ReturnValue;
                    v_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_50067", v_AddInputs, v_connection, v_transaction, ref v_output);
                }
                catch
                (System.Exception ex)
                {
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            else
            {
                // Reached on every call of this overload. The one input moves from slot 0 to slot
                // 1, and @tradesysreturn takes slot 0.
                SqlParameter[] v_EditInputs;
                v_EditInputs = new System.Data.SqlClient.SqlParameter[2];
                if (v_inputs.Length > 0)
                {
                    v_inputs.CopyTo(v_EditInputs, 1);
                }
                v_EditInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditInputs[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Replaces v_output with the edit access's output values. A throw here leaves
                    // the empty Hashtable in place and marks the run as failed.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50067", v_EditInputs, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            CRunReturn v_returnValue = new CRunReturn(v_bool, v_error, v_result, v_output);
            //下面是发生异常，执行回滚
            if (!v_returnValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Same rule as the other overloads: roll back only a failed run whose transaction
                // is still active.
                v_transaction.Rollback();
            }
            return v_returnValue;
        }
        /// <summary>
        /// Same pattern as the CPara_50067 wrapper: own connection and transaction, delegate to the
        /// overload below, and commit only when IsSuccess is true. On failure the inner overload
        /// has already rolled back, and disposing the connection closes it.
        /// </summary>
        public CRunReturn Run(CPara_50068 v_para)
        {
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_connection.Open();
                // The transaction stays open across the delegated call, so everything FTSP_50068
                // does commits or rolls back as one unit.
                SqlTransaction v_transaction = v_connection.BeginTransaction();
                CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
                if (v_returnValue.IsSuccess)
                {
                    v_transaction.Commit();
                }
                return v_returnValue;
            }
        }
        /// <summary>
        /// Builds the five inputs of FTSP_50068 from v_para, runs the procedure on the caller's
        /// connection and transaction, and rolls the transaction back on failure. As with
        /// FTSP_50063, EditMode equal to DataOperationType.Add selects the query access, which
        /// yields rows; any other value selects the edit access, which yields only output values.
        /// </summary>
        public CRunReturn Run(CPara_50068 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            //以下是处理逻辑
            bool IfAdd = false; //标记是添加还是修改
            DataTable v_result = new DataTable();
            Hashtable v_output = new System.Collections.Hashtable();
            bool v_bool = true;
            string v_error = "";

            // Sized for the five parameters at indexes 0 to 4; the argument arrays below need one
            // slot more, 6 in all.
            SqlParameter[] v_inputs = new SqlParameter[5];

            // The choice of data access class depends only on this comparison, so the procedure
            // receives the same parameter list in both modes.
            if (v_para.EditMode == (int)DataOperationType.Add)
            {
                IfAdd = true;
            }
            v_inputs[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_inputs[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            v_inputs[0].Value = v_para.EditMode;

            // Looked up as InputOutput, unlike the other four, so the procedure may write to this
            // parameter. That value is not copied back into v_para.ID here.
            v_inputs[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_inputs[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_inputs[1].Value = v_para.ID;

            v_inputs[2] = new SqlParameter("@IsLimitSize", v_para.ParaDescription["IsLimitSize", ParameterDirection.Input].DataType);
            v_inputs[2].Direction = v_para.ParaDescription["IsLimitSize", ParameterDirection.Input].IoType;
            v_inputs[2].Value = v_para.IsLimitSize;

            v_inputs[3] = new SqlParameter("@PhotoSize", v_para.ParaDescription["PhotoSize", ParameterDirection.Input].DataType);
            v_inputs[3].Direction = v_para.ParaDescription["PhotoSize", ParameterDirection.Input].IoType;
            v_inputs[3].Value = v_para.PhotoSize;

            v_inputs[4] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_inputs[4].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_inputs[4].Value = v_para.Status;




            if (IfAdd)
            {
                try
                {
                    SqlParameter[] v_AddInputs;
                    v_AddInputs = new System.Data.SqlClient.SqlParameter[6];
                    if (v_inputs.Length > 0)
                    {
                        // Shift by one: @EditMode goes from 0 to 1, @ID from 1 to 2, and @Status
                        // from 4 to 5, filling all 6 slots.
                        v_inputs.CopyTo(v_AddInputs, 1);
                    }
                    v_AddInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_AddInputs[0].Direction = ParameterDirection.ReturnValue;
                    // Rows from the procedure become v_result, and output values arrive in
                    // v_output through the ref argument.
                    v_result = CSqlServerDataQueryAcess.Instance().Run("FTSP_50068", v_AddInputs, v_connection, v_transaction, ref v_output);
                }
                catch
                (System.Exception ex)
                {
                    // Only the message survives; v_result is still the empty table created at the
                    // start.
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            else
            {
                SqlParameter[] v_EditInputs;
                v_EditInputs = new System.Data.SqlClient.SqlParameter[6];
                if (v_inputs.Length > 0)
                {
                    // Same shift as the add path, so both paths send an identical argument layout.
                    v_inputs.CopyTo(v_EditInputs, 1);
                }
                v_EditInputs[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_EditInputs[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // Edit mode returns only output values; v_result stays the empty table.
                    v_output = CSqlServerDataEditAcess.Instance().Run("FTSP_50068", v_EditInputs, v_connection, v_transaction);
                }
                catch (System.Exception ex)
                {
                    v_bool = false;
                    v_error = ex.Message;
                }

            }
            CRunReturn v_returnValue = new CRunReturn(v_bool, v_error, v_result, v_output);
            //下面是发生异常，执行回滚
            if (!v_returnValue.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Ends the caller's transaction on failure, so a caller that passed its own
                // transaction must not commit it afterwards.
                v_transaction.Rollback();
            }
            return v_returnValue;
        }
       /// <summary>
       /// Runs the CPara_50070 procedure in its own transaction, with the same steps as the other
       /// wrappers. It opens a connection from CEnvironment's current connection string, begins a
       /// transaction, and calls the overload that takes the connection and transaction. It commits
       /// only when IsSuccess is true; otherwise the transaction is left as that overload ended it,
       /// and disposing the connection closes it.
       /// </summary>
       public CRunReturn Run(CPara_50070 v_para)
       {
           using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
           {
               v_connection.Open();
               SqlTransaction v_transaction = v_connection.BeginTransaction();
               // The result is returned unchanged whether or not a commit follows.
               CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
               if (v_returnValue.IsSuccess)
               {
                   v_transaction.Commit();
               }
               return v_returnValue;
           }
       }
    }

}
