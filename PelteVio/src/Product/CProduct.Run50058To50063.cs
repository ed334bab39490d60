/*
 * Saves one product or part record by calling the stored procedure FTSP_50058 with 44 named
 * arguments taken from a CPara_50058, plus a leading return-value parameter @tradesysreturn. Each
 * argument's SQL type and direction come from the request's ParaDescription table rather than from
 * this code. The edit mode picks the access class: Insert goes through the query accessor, which
 * also returns a DataTable, while every other mode goes through the edit accessor, which returns
 * only output values. Exceptions are caught and turned into a failed CRunReturn, and on failure
 * the caller's transaction is rolled back. The second overload opens its own connection and
 * transaction from the current environment, delegates to a three-argument Run, and commits only
 * when that call succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
    public partial class CProduct
    {
        #region Run-1
        /// <summary>
        /// 产品信息编辑
        /// </summary>
        /// <param name="v_para">[edit mode] 数据编辑模式
        ///                      [ID] 
        ///                      [ProductID] 产品ID
        ///                      [PartsType] 部件类型
        ///                      [SpecID] 产品规格ID
        ///                      [PartsSpecID] 部件规格ID
        ///                      [ProductRatio] 产品比例
        ///                      [PartsRatio] 部件比例
        ///                      [CostPrice] 成本价格
        ///                      [PartsUnit] 部件单位
        ///                      [VersionNo] 版本号
        ///                      [LastVersionNo] 原版本号
        ///                      [RecGUID] 记录GUID
        ///                      [ProductSpecGuid] 产品规格GUID
        ///                      [IsWriteHistory] 是否写历史记录 0=不写，1=写
        ///                      [SortID] 排序ID
        ///                      [Status] 纪录状态 0=正常（默认）；1=删除
        ///                      [GoodsCode] 货号
        ///                      [SpecNo] 规格码
        ///                      [BarCode] 产品条码
        ///                      [GoodsCName] 货品/部件名称(中文)
        ///                      [GoodsEName] 货品/部件名称(英文)
        ///                      [CustGoodsCode] 客户货号
        ///                      [TypeName] 产品种类名称
        ///                      [GoodsCDesc] 货品/部件描述(中文)
        ///                      [GoodsEDesc] 货品/部件描述(英文)
        ///                      [SupplyerID] 供应商ID
        ///                      [SupplyerName] 供应商名称
        ///                      [HsCode] 报关编码
        ///                      [HsName] 报关品名
        ///                      [HsUnit] 报关单位
        ///                      [AddRate] 出口退税率
        ///                      [BackRate] 实退比例
        ///                      [GrossWeight] 毛重
        ///                      [NetWeight] 净重
        ///                      [OuterBulk] 体积
        ///                      [OuterLength] 外包装长
        ///                      [OuterWidth] 外包装宽
        ///                      [OuterHeight] 外包装高
        ///                      [OuterSize] 外包装尺寸
        ///                      [OuterPiece] 外包装粒数
        ///                      [OuterPackageUnit] 外包装单位
        ///                      [PartsImageID] 图片ID
        ///                      [SpecCustGoodsCode] 产品规格客户型号
        /// </param>
        /// <returns>
        /// [tradesysreturn] = 返回值
        /// [ID] 
        /// </returns>
        public CRunReturn Run(CPara_50058 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Set once from the edit mode and read only at the branch below; it alone decides
            // which accessor runs the procedure.
            bool v_bl_inserted = false;

            // Stays an empty table unless the Insert path replaces it; the edit path never assigns
            // it, so a non-insert call always returns zero rows here.
            DataTable v_dt = new DataTable();
            // Receives the procedure's output values; if the access call throws before producing
            // them, this empty hashtable is what goes into the result.
            Hashtable v_htbOutput = new Hashtable();

            // Starts true and is cleared only by the catch blocks, so here success means only that
            // no exception was raised; this method itself never inspects @tradesysreturn.
            bool v_blIsSucceed = true;
            // Holds the exception message on failure and stays empty on success.
            string v_strMsg = "";

            // One slot per procedure argument, indexes 0 to 43; the count must match the
            // assignments below and the 45-slot array built later, which adds the return value in
            // front.
            SqlParameter[] v_SqlPara = new SqlParameter[44];
            // Only EditDataMode.Insert selects the query path; every other mode goes through the
            // edit accessor.
            if (v_para.EditMode == EditDataMode.Insert)
            {
                v_bl_inserted = true;
            }



            // Every argument follows the same three steps: SQL type from the ParaDescription entry
            // found by name and direction, Direction from that entry's IoType, and Value from the
            // matching property; the direction in the lookup key only selects the entry, and the
            // direction actually applied is IoType.
            v_SqlPara[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            v_SqlPara[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            // The edit mode is also sent as @EditMode, so one procedure serves every mode; the C#
            // branch below only chooses the accessor.
            v_SqlPara[0].Value = v_para.EditMode;
            // ID is the only argument looked up as InputOutput, which lets the procedure hand back
            // the record ID listed in the returns section.
            v_SqlPara[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            v_SqlPara[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            v_SqlPara[1].Value = v_para.ID;
            v_SqlPara[2] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            v_SqlPara[2].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            v_SqlPara[2].Value = v_para.ProductID;
            v_SqlPara[3] = new SqlParameter("@PartsType", v_para.ParaDescription["PartsType", ParameterDirection.Input].DataType);
            v_SqlPara[3].Direction = v_para.ParaDescription["PartsType", ParameterDirection.Input].IoType;
            v_SqlPara[3].Value = v_para.PartsType;
            v_SqlPara[4] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            v_SqlPara[4].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            v_SqlPara[4].Value = v_para.SpecID;
            v_SqlPara[5] = new SqlParameter("@PartsSpecID", v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].DataType);
            v_SqlPara[5].Direction = v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].IoType;
            v_SqlPara[5].Value = v_para.PartsSpecID;
            v_SqlPara[6] = new SqlParameter("@ProductRatio", v_para.ParaDescription["ProductRatio", ParameterDirection.Input].DataType);
            v_SqlPara[6].Direction = v_para.ParaDescription["ProductRatio", ParameterDirection.Input].IoType;
            v_SqlPara[6].Value = v_para.ProductRatio;
            v_SqlPara[7] = new SqlParameter("@PartsRatio", v_para.ParaDescription["PartsRatio", ParameterDirection.Input].DataType);
            v_SqlPara[7].Direction = v_para.ParaDescription["PartsRatio", ParameterDirection.Input].IoType;
            v_SqlPara[7].Value = v_para.PartsRatio;
            v_SqlPara[8] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType);
            v_SqlPara[8].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
            v_SqlPara[8].Value = v_para.CostPrice;
            v_SqlPara[9] = new SqlParameter("@PartsUnit", v_para.ParaDescription["PartsUnit", ParameterDirection.Input].DataType);
            v_SqlPara[9].Direction = v_para.ParaDescription["PartsUnit", ParameterDirection.Input].IoType;
            v_SqlPara[9].Value = v_para.PartsUnit;
            v_SqlPara[10] = new SqlParameter("@VersionNo", v_para.ParaDescription["VersionNo", ParameterDirection.Input].DataType);
            v_SqlPara[10].Direction = v_para.ParaDescription["VersionNo", ParameterDirection.Input].IoType;
            v_SqlPara[10].Value = v_para.VersionNo;
            v_SqlPara[11] = new SqlParameter("@LastVersionNo", v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].DataType);
            v_SqlPara[11].Direction = v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].IoType;
            v_SqlPara[11].Value = v_para.LastVersionNo;
            v_SqlPara[12] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            v_SqlPara[12].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            v_SqlPara[12].Value = v_para.RecGUID;
            v_SqlPara[13] = new SqlParameter("@ProductSpecGuid", v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].DataType);
            v_SqlPara[13].Direction = v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].IoType;
            v_SqlPara[13].Value = v_para.ProductSpecGuid;
            v_SqlPara[14] = new SqlParameter("@IsWriteHistory", v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].DataType);
            v_SqlPara[14].Direction = v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].IoType;
            v_SqlPara[14].Value = v_para.IsWriteHistory;
            v_SqlPara[15] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            v_SqlPara[15].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            v_SqlPara[15].Value = v_para.SortID;
            v_SqlPara[16] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            v_SqlPara[16].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            v_SqlPara[16].Value = v_para.Status;
            v_SqlPara[17] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            v_SqlPara[17].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            v_SqlPara[17].Value = v_para.GoodsCode;
            v_SqlPara[18] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            v_SqlPara[18].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            v_SqlPara[18].Value = v_para.SpecNo;
            v_SqlPara[19] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            v_SqlPara[19].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            v_SqlPara[19].Value = v_para.BarCode;
            v_SqlPara[20] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            v_SqlPara[20].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            v_SqlPara[20].Value = v_para.GoodsCName;
            v_SqlPara[21] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            v_SqlPara[21].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            v_SqlPara[21].Value = v_para.GoodsEName;
            v_SqlPara[22] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            v_SqlPara[22].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            v_SqlPara[22].Value = v_para.CustGoodsCode;
            v_SqlPara[23] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
            v_SqlPara[23].Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
            v_SqlPara[23].Value = v_para.TypeName;
            v_SqlPara[24] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            v_SqlPara[24].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            v_SqlPara[24].Value = v_para.GoodsCDesc;
            v_SqlPara[25] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            v_SqlPara[25].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            v_SqlPara[25].Value = v_para.GoodsEDesc;
            v_SqlPara[26] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            v_SqlPara[26].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            v_SqlPara[26].Value = v_para.SupplyerID;
            v_SqlPara[27] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            v_SqlPara[27].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            v_SqlPara[27].Value = v_para.SupplyerName;
            v_SqlPara[28] = new SqlParameter("@HsCode", v_para.ParaDescription["HsCode", ParameterDirection.Input].DataType);
            v_SqlPara[28].Direction = v_para.ParaDescription["HsCode", ParameterDirection.Input].IoType;
            v_SqlPara[28].Value = v_para.HsCode;
            v_SqlPara[29] = new SqlParameter("@HsName", v_para.ParaDescription["HsName", ParameterDirection.Input].DataType);
            v_SqlPara[29].Direction = v_para.ParaDescription["HsName", ParameterDirection.Input].IoType;
            v_SqlPara[29].Value = v_para.HsName;
            v_SqlPara[30] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", ParameterDirection.Input].DataType);
            v_SqlPara[30].Direction = v_para.ParaDescription["HsUnit", ParameterDirection.Input].IoType;
            v_SqlPara[30].Value = v_para.HsUnit;
            v_SqlPara[31] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
            v_SqlPara[31].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
            v_SqlPara[31].Value = v_para.AddRate;
            v_SqlPara[32] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
            v_SqlPara[32].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
            v_SqlPara[32].Value = v_para.BackRate;
            v_SqlPara[33] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            v_SqlPara[33].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            v_SqlPara[33].Value = v_para.GrossWeight;
            v_SqlPara[34] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            v_SqlPara[34].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            v_SqlPara[34].Value = v_para.NetWeight;
            v_SqlPara[35] = new SqlParameter("@OuterBulk", v_para.ParaDescription["OuterBulk", ParameterDirection.Input].DataType);
            v_SqlPara[35].Direction = v_para.ParaDescription["OuterBulk", ParameterDirection.Input].IoType;
            v_SqlPara[35].Value = v_para.OuterBulk;
            v_SqlPara[36] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
            v_SqlPara[36].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
            v_SqlPara[36].Value = v_para.OuterLength;
            v_SqlPara[37] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
            v_SqlPara[37].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
            v_SqlPara[37].Value = v_para.OuterWidth;
            v_SqlPara[38] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
            v_SqlPara[38].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
            v_SqlPara[38].Value = v_para.OuterHeight;
            v_SqlPara[39] = new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
            v_SqlPara[39].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
            v_SqlPara[39].Value = v_para.OuterSize;
            v_SqlPara[40] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
            v_SqlPara[40].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
            v_SqlPara[40].Value = v_para.OuterPiece;
            v_SqlPara[41] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            v_SqlPara[41].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            v_SqlPara[41].Value = v_para.OuterPackageUnit;
            v_SqlPara[42] = new SqlParameter("@PartsImageID", v_para.ParaDescription["PartsImageID", ParameterDirection.Input].DataType);
            v_SqlPara[42].Direction = v_para.ParaDescription["PartsImageID", ParameterDirection.Input].IoType;
            v_SqlPara[42].Value = v_para.PartsImageID;
            // Last argument, index 43; adding an argument means growing this array and both
            // 45-slot arrays by one, since the copy below shifts everything up by exactly one
            // slot.
            v_SqlPara[43] = new SqlParameter("@SpecCustGoodsCode", v_para.ParaDescription["SpecCustGoodsCode", ParameterDirection.Input].DataType);
            v_SqlPara[43].Direction = v_para.ParaDescription["SpecCustGoodsCode", ParameterDirection.Input].IoType;
            v_SqlPara[43].Value = v_para.SpecCustGoodsCode;


            // Both branches build the same 45-slot array; they differ only in which singleton runs
            // FTSP_50058 and in what comes back.
            if (v_bl_inserted)
            {
                try
                {
                    // Index 0 is reserved for the return value, so the 44 arguments need one extra
                    // slot.
                    SqlParameter[] v_tmp_SqlPara = new SqlParameter[45];
                    if (v_SqlPara.Length > 0)
                    {
                        // CopyTo with start index 1 shifts every argument up by one: @EditMode
                        // moves from 0 to 1 and @SpecCustGoodsCode from 43 to 44, filling the
                        // array exactly.
                        v_SqlPara.CopyTo(v_tmp_SqlPara, 1);
                    }
                    // Created with Int type and ReturnValue direction, so it receives the
                    // procedure's RETURN status rather than a column or output argument; the
                    // returns section lists it as the main result.
                    v_tmp_SqlPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                    v_tmp_SqlPara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor returns the procedure's rows as the DataTable and fills
                    // the output hashtable through ref, so on this path both parts of the result
                    // can carry data.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_50058", v_tmp_SqlPara, v_connection, v_transaction, ref v_htbOutput);
                }
                catch (Exception e)
                {
                    // The exception is absorbed, not rethrown; the failure reaches the caller only
                    // through IsSuccess and the message, and it triggers the rollback below.
                    v_blIsSucceed = false;
                    v_strMsg = e.Message;
                }
            }
            else
            {
                // Here the array is built outside the try, so only the procedure call itself is
                // guarded.
                SqlParameter[] v_tmp_SqlPara = new SqlParameter[45];

                if (v_SqlPara.Length > 0)
                {
                    v_SqlPara.CopyTo(v_tmp_SqlPara, 1);
                }

                v_tmp_SqlPara[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
                v_tmp_SqlPara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns just the hashtable of output values; it replaces
                    // the empty one created at the start, while the DataTable stays empty.
                    v_htbOutput = CSqlServerDataEditAcess.Instance().Run("FTSP_50058", v_tmp_SqlPara, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // On failure v_htbOutput keeps its initial empty hashtable, because the
                    // assignment above never completes.
                    v_blIsSucceed = false;
                    v_strMsg = e.Message;
                }

            }

            // Bundles the success flag, message, table and outputs in that order; it is built on
            // every path, so the method never returns null.
            EvlaRa.DataLib.CRunReturn v_CRunReturn =
                new EvlaRa.DataLib.CRunReturn(v_blIsSucceed, v_strMsg, v_dt, v_htbOutput);
            // Only a failed call rolls back, and only when a transaction was supplied whose
            // Connection is still set; SqlTransaction clears Connection once committed or rolled
            // back, so a finished transaction is left alone. A successful call commits nothing,
            // because the caller owns the commit.
            if (!v_CRunReturn.IsSuccess)
                if (v_transaction != null)if(v_transaction.Connection != null)
                v_transaction.Rollback();

            // After a rollback the transaction is finished, so a caller must check IsSuccess
            // before committing or reusing it, as the overload below does.
            return v_CRunReturn;

        }
        #endregion

        #region Run-2
        /// <summary>
        /// Entry point that owns its connection and transaction: it opens a connection with the
        /// current environment's connection string, begins a transaction, runs the three-argument
        /// Run overload that accepts a CPara_50063, and commits only if that call reports success.
        /// </summary>
        public CRunReturn Run(CPara_50063 v_para)
        {
            // The using block disposes the connection on every exit, including the return inside
            // it and any exception from Open or BeginTransaction.
            using (SqlConnection connection = new SqlConnection(
                   CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open must come first, since BeginTransaction throws on a closed connection.
                connection.Open();
                // Created here and passed down, so every statement the called overload runs shares
                // it and can be committed or undone as one unit.
                SqlTransaction transaction = connection.BeginTransaction();
                CRunReturn v_CRunReturn =
                    Run(v_para, connection, transaction);
                // No commit on failure; the connection is disposed right after the return, closing
                // it without committing.
                if (v_CRunReturn.IsSuccess)
                    transaction.Commit();

                // Returned whether or not it succeeded; the caller tells the cases apart only by
                // IsSuccess and the message.
                return v_CRunReturn;
            }
        }
        #endregion
    }
}
