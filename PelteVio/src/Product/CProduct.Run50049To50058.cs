/*
 * Runs SQL Server stored procedures for product, product type and supplier data, with one Run
 * overload per parameter class. Overloads that take a connection and transaction turn the
 * parameter object's fields into SqlParameters, using its ParaDescription table for each field's
 * SQL type and direction. They put an integer return-value slot in front, then call either a query
 * helper that yields a DataTable plus values, or an edit helper that yields values only. Failures
 * are caught and reported through CRunReturn, and the caller's transaction is rolled back when it
 * is still live. The single-argument overloads open their own connection and transaction from the
 * current environment's connection string, delegate to the matching overload, and commit only when
 * it reports success.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    /// <summary>
    /// 产品服务
    /// </summary>
    public partial class CProduct //服务接口
    {
        /// <summary>
        /// 产品查询     20150728
        /// </summary>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50049 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Selects the query helper, so the result set comes back in LtResult and any values
            // the helper collects come back in LtValue.
            bool LbQuery = true;

            // The table and hashtable start empty rather than null, so CRunReturn always receives
            // objects even when the call throws or the chosen path fills only one of them.
            System.Data.DataTable LtResult = new System.Data.DataTable();
            Hashtable LtValue = new Hashtable();
            // Success is assumed until a catch block clears it; the error text stays empty on
            // success.
            bool LbSuccess = true;
            string LsErrorText = "";

            // Each entry's SQL type and direction come from ParaDescription, indexed by field name
            // plus the ParameterDirection the field is declared under; the value is copied from
            // the matching field of v_para.
            SqlParameter[] LtSqlPara  = new SqlParameter[2];
        LtSqlPara[0] = new SqlParameter("@QueryMode",v_para.ParaDescription["QueryMode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[0].Direction = v_para.ParaDescription["QueryMode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[0].Value = v_para.QueryMode;
        LtSqlPara[1] = new SqlParameter("@ProductSpecID",v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[1].Direction = v_para.ParaDescription["ProductSpecID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[1].Value = v_para.ProductSpecID;

            SqlParameter[] LtSqlProcdurePara;

            if(LbQuery)
            {
                 try
                {
                    // Slot 0 is reserved for the procedure's return code, so the array is one
                    // longer than the argument list: here three entries, with the return value at
                    // 0, @QueryMode at 1 and @ProductSpecID at 2.
                    LtSqlProcdurePara = new SqlParameter[2 + 1];

                    if(LtSqlPara.Length > 0)
                    {
                        // Copying at offset 1 keeps slot 0 free for the return-value parameter set
                        // just below.
                        LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                    }
                    // With ReturnValue direction, SQL Server fills this parameter with the
                    // procedure's RETURN code instead of sending it in.
                    LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query helper returns the rows as a DataTable and takes LtValue by
                    // reference, so it can put values into the same hashtable that is later handed
                    // to CRunReturn.
                    LtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50049"
                        , LtSqlProcdurePara, v_connection, v_transaction,ref LtValue);
                    
                }
                catch (Exception ex)
                {
                    // Any exception reaching this point becomes a failed result carrying only its
                    // message; it is not rethrown, and LtResult keeps whatever it held before the
                    // call.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            }
            else
            {
                // Builds the same layout as the query path: return slot at 0, arguments from index
                // 1.
                LtSqlProcdurePara = new SqlParameter[2 + 1];

                if(LtSqlPara.Length > 0)
                {
                    LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                }

                LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // On this path the edit helper's hashtable replaces the empty LtValue, and
                    // LtResult stays an empty table.
                    LtValue = CSqlServerDataEditAcess.Instance().Run("FTSP_50049", LtSqlProcdurePara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // The message is kept and the exception swallowed, exactly as on the query
                    // path.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            } 

            // CRunReturn bundles the flag, message, rows and values; its IsSuccess is what the
            // rollback check below and the single-argument overloads test.
            CRunReturn loReturn = new CRunReturn (LbSuccess,LsErrorText,LtResult,LtValue);
            // Rolls back only if a transaction was passed and is still active: ADO.NET sets
            // Connection to null once a transaction has been committed or rolled back, so this
            // check avoids a second Rollback, which would throw.
            if (!loReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            // On failure the transaction is already rolled back when the caller gets this result,
            // so the caller must not try to commit it.
            return loReturn;
        }
        /// <summary>
        /// 获取产品类型菜单     20150728
        /// </summary>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50050 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Always the query path; menu rows come back in the DataTable.
            bool LbQuery = true;

            System.Data.DataTable LtResult = new System.Data.DataTable();
            Hashtable LtValue = new Hashtable();
            bool LbSuccess = true;
            string LsErrorText = "";

            // Three inputs carry values; the fourth is looked up under the ReturnValue key and
            // given no value.
            SqlParameter[] LtSqlPara  = new SqlParameter[4];
        LtSqlPara[0] = new SqlParameter("@LoginOpCode",v_para.ParaDescription["LoginOpCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[0].Direction = v_para.ParaDescription["LoginOpCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[0].Value = v_para.LoginOpCode;
        LtSqlPara[1] = new SqlParameter("@OpCodes",v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[1].Direction = v_para.ParaDescription["OpCodes",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[1].Value = v_para.OpCodes;
        LtSqlPara[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[2].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[2].Value = v_para.ModuleID;
        // @ProductTypeID gets no Value here, and its Direction is whatever IoType the ReturnValue
        // entry in ParaDescription holds, not necessarily ReturnValue itself.
        LtSqlPara[3] = new SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].DataType);
            LtSqlPara[3].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.ReturnValue].IoType;

            SqlParameter[] LtSqlProcdurePara;

            if(LbQuery)
            {
                 try
                {
                    // Four arguments plus the return slot make five entries: @LoginOpCode lands at
                    // index 1 and @ProductTypeID at index 4.
                    LtSqlProcdurePara = new SqlParameter[4 + 1];

                    if(LtSqlPara.Length > 0)
                    {
                        LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                    }
                    LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The procedure name and the parameter layout must match the procedure's
                    // signature, since the helper receives the whole array as built.
                    LtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50050"
                        , LtSqlProcdurePara, v_connection, v_transaction,ref LtValue);
                    
                }
                catch (Exception ex)
                {
                    // Failure leaves LtResult as the empty table created above.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            }
            else
            {
                LtSqlProcdurePara = new SqlParameter[4 + 1];

                if(LtSqlPara.Length > 0)
                {
                    LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                }

                LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper's hashtable replaces LtValue, and no rows are returned.
                    LtValue = CSqlServerDataEditAcess.Instance().Run("FTSP_50050", LtSqlProcdurePara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            } 

            CRunReturn loReturn = new CRunReturn (LbSuccess,LsErrorText,LtResult,LtValue);
            // Same guard as elsewhere: no rollback without a transaction or after the transaction
            // has already completed.
            if (!loReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return loReturn;
        }
        /// <summary>
        /// 获取产品类型菜单     20150728
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50050 v_para)
        {
            // Opens a new connection from CEnvironment's current connection string; the using
            // block disposes it on every exit, including when Open or the delegated call throws.
            using (SqlConnection loConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                loConnection.Open();
                // The transaction is started here so the connection-taking overload can roll it
                // back on failure while this wrapper decides on commit.
                SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

                // Delegates to the overload above, which builds the parameters, runs the procedure
                // and rolls back on failure.
                CRunReturn loReturn = Run(v_para, loConnection, loSqlTransaction);

                // Commits only on success; on failure the transaction has already been rolled
                // back, so nothing further happens before the connection is disposed.
                if (loReturn.IsSuccess)
                {
                    loSqlTransaction.Commit();
                }
                
                // Returning inside the using block still disposes the connection once the result
                // is produced.
                return loReturn;
            }
        }
        /// <summary>
        /// 获取货品供应商     20150728
        /// </summary>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50051 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Always the query path; supplier rows come back in the DataTable.
            bool LbQuery = true;

            System.Data.DataTable LtResult = new System.Data.DataTable();
            Hashtable LtValue = new Hashtable();
            bool LbSuccess = true;
            string LsErrorText = "";

            // Only @ProductIDs carries a value; the four supplier fields are looked up under the
            // ReturnValue key and get no value, their directions taken from ParaDescription.
            SqlParameter[] LtSqlPara  = new SqlParameter[5];
        LtSqlPara[0] = new SqlParameter("@ProductIDs",v_para.ParaDescription["ProductIDs",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[0].Direction = v_para.ParaDescription["ProductIDs",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[0].Value = v_para.ProductIDs;
        // Whatever direction these entries get, none is given a Value before the call.
        LtSqlPara[1] = new SqlParameter("@SupplyID",v_para.ParaDescription["SupplyID",System.Data.ParameterDirection.ReturnValue].DataType);
            LtSqlPara[1].Direction = v_para.ParaDescription["SupplyID",System.Data.ParameterDirection.ReturnValue].IoType;
        LtSqlPara[2] = new SqlParameter("@SupplyNo",v_para.ParaDescription["SupplyNo",System.Data.ParameterDirection.ReturnValue].DataType);
            LtSqlPara[2].Direction = v_para.ParaDescription["SupplyNo",System.Data.ParameterDirection.ReturnValue].IoType;
        LtSqlPara[3] = new SqlParameter("@SupplyName",v_para.ParaDescription["SupplyName",System.Data.ParameterDirection.ReturnValue].DataType);
            LtSqlPara[3].Direction = v_para.ParaDescription["SupplyName",System.Data.ParameterDirection.ReturnValue].IoType;
        LtSqlPara[4] = new SqlParameter("@LinkName",v_para.ParaDescription["LinkName",System.Data.ParameterDirection.ReturnValue].DataType);
            LtSqlPara[4].Direction = v_para.ParaDescription["LinkName",System.Data.ParameterDirection.ReturnValue].IoType;

            SqlParameter[] LtSqlProcdurePara;

            if(LbQuery)
            {
                 try
                {
                    // Five arguments plus the return slot: @ProductIDs at index 1, then @SupplyID,
                    // @SupplyNo, @SupplyName and @LinkName at 2 through 5.
                    LtSqlProcdurePara = new SqlParameter[5 + 1];

                    if(LtSqlPara.Length > 0)
                    {
                        LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                    }
                    LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Rows from the procedure come back as the DataTable, and LtValue is passed by
                    // reference for any values the helper adds.
                    LtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50051"
                        , LtSqlProcdurePara, v_connection, v_transaction,ref LtValue);
                    
                }
                catch (Exception ex)
                {
                    // The exception message is the only failure detail kept; the exception itself
                    // is dropped.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            }
            else
            {
                LtSqlProcdurePara = new SqlParameter[5 + 1];

                if(LtSqlPara.Length > 0)
                {
                    LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                }

                LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // Replaces the empty LtValue with the edit helper's result, leaving LtResult
                    // empty.
                    LtValue = CSqlServerDataEditAcess.Instance().Run("FTSP_50051", LtSqlProcdurePara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            } 

            CRunReturn loReturn = new CRunReturn (LbSuccess,LsErrorText,LtResult,LtValue);
            // Rolls back on failure only when the transaction exists and is still attached to a
            // connection.
            if (!loReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return loReturn;
        }
        /// <summary>
        /// 获取货品供应商     20150728
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50051 v_para)
        {
            // Same wrapper pattern: a private connection and transaction whose lifetime is bound
            // to this call.
            using (SqlConnection loConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                loConnection.Open();
                SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

                // On failure the delegated call has already rolled the transaction back.
                CRunReturn loReturn = Run(v_para, loConnection, loSqlTransaction);

                // Commit happens only here, so a successful result from this overload means the
                // work is committed.
                if (loReturn.IsSuccess)
                {
                    loSqlTransaction.Commit();
                }
                
                return loReturn;
            }
        }
        /// <summary>
        /// 货品资料存储     20150728
        /// </summary>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50055 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Uses the edit helper, so this save returns no rows: LtResult stays an empty
            // DataTable and all output comes back in LtValue.
            bool LbQuery = false;

            System.Data.DataTable LtResult = new System.Data.DataTable();
            Hashtable LtValue = new Hashtable();
            bool LbSuccess = true;
            string LsErrorText = "";

            // Thirty-seven arguments, each given a value from v_para; @ProductID and @SpecID are
            // looked up under the InputOutput key, the rest under Input.
            SqlParameter[] LtSqlPara  = new SqlParameter[37];
        // Being looked up as InputOutput, this entry's IoType decides whether the procedure can
        // write a value back through @ProductID.
        LtSqlPara[0] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].DataType);
            LtSqlPara[0].Direction = v_para.ParaDescription["ProductID",System.Data.ParameterDirection.InputOutput].IoType;
            LtSqlPara[0].Value = v_para.ProductID;
        LtSqlPara[1] = new SqlParameter("@TypeID",v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[1].Direction = v_para.ParaDescription["TypeID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[1].Value = v_para.TypeID;
        LtSqlPara[2] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[2].Direction = v_para.ParaDescription["GoodsCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[2].Value = v_para.GoodsCode;
        LtSqlPara[3] = new SqlParameter("@HSCode",v_para.ParaDescription["HSCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[3].Direction = v_para.ParaDescription["HSCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[3].Value = v_para.HSCode;
        LtSqlPara[4] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[4].Direction = v_para.ParaDescription["GoodsCName",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[4].Value = v_para.GoodsCName;
        LtSqlPara[5] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[5].Direction = v_para.ParaDescription["GoodsEName",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[5].Value = v_para.GoodsEName;
        LtSqlPara[6] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[6].Direction = v_para.ParaDescription["CustGoodsCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[6].Value = v_para.CustGoodsCode;
        LtSqlPara[7] = new SqlParameter("@GoodsMemo",v_para.ParaDescription["GoodsMemo",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[7].Direction = v_para.ParaDescription["GoodsMemo",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[7].Value = v_para.GoodsMemo;
        LtSqlPara[8] = new SqlParameter("@ImageNum",v_para.ParaDescription["ImageNum",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[8].Direction = v_para.ParaDescription["ImageNum",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[8].Value = v_para.ImageNum;
        // @SpecID also uses the InputOutput entry of ParaDescription, so its direction comes from
        // there rather than being fixed to Input.
        LtSqlPara[9] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",System.Data.ParameterDirection.InputOutput].DataType);
            LtSqlPara[9].Direction = v_para.ParaDescription["SpecID",System.Data.ParameterDirection.InputOutput].IoType;
            LtSqlPara[9].Value = v_para.SpecID;
        LtSqlPara[10] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[10].Direction = v_para.ParaDescription["SpecNo",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[10].Value = v_para.SpecNo;
        LtSqlPara[11] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[11].Direction = v_para.ParaDescription["BarCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[11].Value = v_para.BarCode;
        LtSqlPara[12] = new SqlParameter("@Position",v_para.ParaDescription["Position",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[12].Direction = v_para.ParaDescription["Position",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[12].Value = v_para.Position;
        LtSqlPara[13] = new SqlParameter("@PositionQty",v_para.ParaDescription["PositionQty",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[13].Direction = v_para.ParaDescription["PositionQty",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[13].Value = v_para.PositionQty;
        LtSqlPara[14] = new SqlParameter("@OuterBulk",v_para.ParaDescription["OuterBulk",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[14].Direction = v_para.ParaDescription["OuterBulk",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[14].Value = v_para.OuterBulk;
        LtSqlPara[15] = new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[15].Direction = v_para.ParaDescription["GrossWeight",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[15].Value = v_para.GrossWeight;
        LtSqlPara[16] = new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[16].Direction = v_para.ParaDescription["GoodsEDesc",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[16].Value = v_para.GoodsEDesc;
        LtSqlPara[17] = new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[17].Direction = v_para.ParaDescription["NetWeight",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[17].Value = v_para.NetWeight;
        LtSqlPara[18] = new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[18].Direction = v_para.ParaDescription["GoodsUnit",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[18].Value = v_para.GoodsUnit;
        LtSqlPara[19] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[19].Direction = v_para.ParaDescription["GoodsSpec",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[19].Value = v_para.GoodsSpec;
        LtSqlPara[20] = new SqlParameter("@CostPrice",v_para.ParaDescription["CostPrice",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[20].Direction = v_para.ParaDescription["CostPrice",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[20].Value = v_para.CostPrice;
        LtSqlPara[21] = new SqlParameter("@PackageDesc",v_para.ParaDescription["PackageDesc",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[21].Direction = v_para.ParaDescription["PackageDesc",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[21].Value = v_para.PackageDesc;
        LtSqlPara[22] = new SqlParameter("@FOBMoneyKind",v_para.ParaDescription["FOBMoneyKind",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[22].Direction = v_para.ParaDescription["FOBMoneyKind",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[22].Value = v_para.FOBMoneyKind;
        LtSqlPara[23] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[23].Direction = v_para.ParaDescription["RecGUID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[23].Value = v_para.RecGUID;
        LtSqlPara[24] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[24].Direction = v_para.ParaDescription["GoodsCDesc",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[24].Value = v_para.GoodsCDesc;
        LtSqlPara[25] = new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[25].Direction = v_para.ParaDescription["OuterPackageUnit",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[25].Value = v_para.OuterPackageUnit;
        LtSqlPara[26] = new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[26].Direction = v_para.ParaDescription["OpCode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[26].Value = v_para.OpCode;
        LtSqlPara[27] = new SqlParameter("@FOBPrice",v_para.ParaDescription["FOBPrice",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[27].Direction = v_para.ParaDescription["FOBPrice",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[27].Value = v_para.FOBPrice;
        LtSqlPara[28] = new SqlParameter("@OpName",v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[28].Direction = v_para.ParaDescription["OpName",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[28].Value = v_para.OpName;
        LtSqlPara[29] = new SqlParameter("@ProfitMargin",v_para.ParaDescription["ProfitMargin",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[29].Direction = v_para.ParaDescription["ProfitMargin",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[29].Value = v_para.ProfitMargin;
        LtSqlPara[30] = new SqlParameter("@ExtendID",v_para.ParaDescription["ExtendID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[30].Direction = v_para.ParaDescription["ExtendID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[30].Value = v_para.ExtendID;
        LtSqlPara[31] = new SqlParameter("@OldRecGuID",v_para.ParaDescription["OldRecGuID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[31].Direction = v_para.ParaDescription["OldRecGuID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[31].Value = v_para.OldRecGuID;
        LtSqlPara[32] = new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[32].Direction = v_para.ParaDescription["LineColor",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[32].Value = v_para.LineColor;
        LtSqlPara[33] = new SqlParameter("@SpecImageValue",v_para.ParaDescription["SpecImageValue",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[33].Direction = v_para.ParaDescription["SpecImageValue",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[33].Value = v_para.SpecImageValue;
        LtSqlPara[34] = new SqlParameter("@Color",v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[34].Direction = v_para.ParaDescription["Color",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[34].Value = v_para.Color;
        LtSqlPara[35] = new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[35].Direction = v_para.ParaDescription["OuterSize",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[35].Value = v_para.OuterSize;
        LtSqlPara[36] = new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[36].Direction = v_para.ParaDescription["OuterPiece",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[36].Value = v_para.OuterPiece;

            SqlParameter[] LtSqlProcdurePara;

            if(LbQuery)
            {
                 try
                {
                    // Thirty-seven arguments plus the return slot give 38 entries: @ProductID at
                    // index 1, @SpecID at 10 and @OuterPiece at 37.
                    LtSqlProcdurePara = new SqlParameter[37 + 1];

                    if(LtSqlPara.Length > 0)
                    {
                        LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                    }
                    LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    LtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50055"
                        , LtSqlProcdurePara, v_connection, v_transaction,ref LtValue);
                    
                }
                catch (Exception ex)
                {
                    // A failure on this path is reported through the flag and message; the
                    // transaction is rolled back below.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            }
            else
            {
                // Builds the 38-entry array outside the try, so an error while building it is not
                // turned into a failed result.
                LtSqlProcdurePara = new SqlParameter[37 + 1];

                if(LtSqlPara.Length > 0)
                {
                    LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                }

                // The return-code parameter must occupy slot 0, the position the copy above left
                // empty.
                LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The returned hashtable replaces the empty LtValue; if the helper throws,
                    // LtValue stays empty and only the message is reported.
                    LtValue = CSqlServerDataEditAcess.Instance().Run("FTSP_50055", LtSqlProcdurePara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // After a failure, LtValue still holds the empty hashtable created at the
                    // start.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            } 

            CRunReturn loReturn = new CRunReturn (LbSuccess,LsErrorText,LtResult,LtValue);
            // Undoes the save inside the caller's transaction when the procedure call failed,
            // provided that transaction is still active.
            if (!loReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return loReturn;
        }
        /// <summary>
        /// 货品资料存储     20150728
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50055 v_para)
        {
            // Single-argument form for callers without their own transaction; the save is
            // committed or rolled back here.
            using (SqlConnection loConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                loConnection.Open();
                SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

                // The connection-taking overload runs the save and rolls back on failure.
                CRunReturn loReturn = Run(v_para, loConnection, loSqlTransaction);

                // Only a successful save is committed; a failed one was already rolled back.
                if (loReturn.IsSuccess)
                {
                    loSqlTransaction.Commit();
                }
                
                return loReturn;
            }
        }
        /// <summary>
        /// 货品类型存储     20150728
        /// </summary>
        /// <param name="v_connection"></param>
        /// <param name="v_transaction"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50057 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // EditMode chooses the helper: 0 takes the query path and returns rows, while any
            // other value, such as 1 or -1, goes through the edit helper and returns values only.
            bool LbQuery = false;
             if (v_para.EditMode == 0)
             {
                 LbQuery = true;
             }
            System.Data.DataTable LtResult = new System.Data.DataTable();
            Hashtable LtValue = new Hashtable();
            bool LbSuccess = true;
            string LsErrorText = "";

            // EditMode is also sent to the procedure as @EditMode, so the same value that picks
            // the helper here reaches the procedure.
            SqlParameter[] LtSqlPara  = new SqlParameter[5];
        // All five arguments are looked up under the Input key and given values from v_para.
        LtSqlPara[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[0].Direction = v_para.ParaDescription["EditMode",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[0].Value = v_para.EditMode;
        LtSqlPara[1] = new SqlParameter("@ProductTypeID",v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[1].Direction = v_para.ParaDescription["ProductTypeID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[1].Value = v_para.ProductTypeID;
        LtSqlPara[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[2].Direction = v_para.ParaDescription["ModuleID",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[2].Value = v_para.ModuleID;
        LtSqlPara[3] = new SqlParameter("@ModuleName",v_para.ParaDescription["ModuleName",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[3].Direction = v_para.ParaDescription["ModuleName",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[3].Value = v_para.ModuleName;
        LtSqlPara[4] = new SqlParameter("@IsPower",v_para.ParaDescription["IsPower",System.Data.ParameterDirection.Input].DataType);
            LtSqlPara[4].Direction = v_para.ParaDescription["IsPower",System.Data.ParameterDirection.Input].IoType;
            LtSqlPara[4].Value = v_para.IsPower;

            SqlParameter[] LtSqlProcdurePara;

            if(LbQuery)
            {
                 try
                {
                    // Five arguments plus the return slot: @EditMode at index 1 through @IsPower
                    // at index 5.
                    LtSqlProcdurePara = new SqlParameter[5 + 1];

                    if(LtSqlPara.Length > 0)
                    {
                        LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                    }
                    LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // Used only when EditMode is 0; the rows come back as the DataTable.
                    LtResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_50057"
                        , LtSqlProcdurePara, v_connection, v_transaction,ref LtValue);
                    
                }
                catch (Exception ex)
                {
                    // Either path reports failure the same way, so the caller cannot tell from the
                    // result which helper failed.
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            }
            else
            {
                // Path for every EditMode other than 0; the array layout is the same as on the
                // query path.
                LtSqlProcdurePara = new SqlParameter[5 + 1];

                if(LtSqlPara.Length > 0)
                {
                    LtSqlPara.CopyTo(LtSqlProcdurePara, 1);
                }

                LtSqlProcdurePara[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                LtSqlProcdurePara[0].Direction = System.Data.ParameterDirection.ReturnValue;

                try
                {
                    // The edit helper's hashtable replaces LtValue, and LtResult stays empty for
                    // these modes.
                    LtValue = CSqlServerDataEditAcess.Instance().Run("FTSP_50057", LtSqlProcdurePara, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    LbSuccess = false;
                    LsErrorText = ex.Message;
                }
            } 

            // The result always carries both containers; which one is filled depends on EditMode.
            CRunReturn loReturn = new CRunReturn (LbSuccess,LsErrorText,LtResult,LtValue);
            // The caller's transaction is rolled back on failure only when it is present and still
            // active.
            if (!loReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                v_transaction.Rollback();
            }

            return loReturn;
        }
        /// <summary>
        /// 货品类型存储     20150728
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50057 v_para)
        {
            // Opens its own connection and transaction, so the save or query runs and commits as
            // one unit.
            using (SqlConnection loConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                loConnection.Open();
                SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

                // Delegates to the connection-taking overload, which picks the helper from
                // EditMode.
                CRunReturn loReturn = Run(v_para, loConnection, loSqlTransaction);

                // A commit follows a successful call of either kind; for EditMode 0 the
                // transaction held only a query.
                if (loReturn.IsSuccess)
                {
                    loSqlTransaction.Commit();
                }
                
                return loReturn;
            }
        }
        /// <summary>
        /// 货品类型删除     20150728
        /// </summary>
        /// <param name="v_para"></param>
        /// <returns></returns>
        public CRunReturn Run(CPara_50058 v_para)
        {
            // Same wrapper as the others: it opens its own connection and transaction, delegates
            // to the connection-taking overload for CPara_50058, and commits only when that call
            // reports success.
            using (SqlConnection loConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                loConnection.Open();
                SqlTransaction loSqlTransaction = loConnection.BeginTransaction();

                CRunReturn loReturn = Run(v_para, loConnection, loSqlTransaction);

                // On failure nothing is committed here, and disposing the connection at the end of
                // the using block ends the transaction.
                if (loReturn.IsSuccess)
                {
                    loSqlTransaction.Commit();
                }
                
                return loReturn;
            }
        }
    }
}
