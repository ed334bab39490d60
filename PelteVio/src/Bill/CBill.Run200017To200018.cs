/*
 * Fills the parameters of the stored procedure FTSP_200017 from a CPara_200017 object, runs it on
 * the caller's connection and transaction, and returns the outcome as a CRunReturn. EditMode 0
 * sends the call through the query-access helper, which returns a DataTable; any other value goes
 * through the edit-access helper, which returns a Hashtable. Exceptions from the database call
 * become a failed CRunReturn carrying the message, and the caller's transaction is then rolled
 * back, but this overload never commits. The CPara_200018 overload opens its own connection and
 * transaction, delegates to a three-argument Run, and commits only when the result reports
 * success.
 */
using EvlaRa.DataLib;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
   public partial class CBill
  {
    /// <summary>
    /// The caller owns the connection and transaction and must open and begin them first. This
    /// method only ever rolls back; committing a successful run is left to the caller.
    /// </summary>
    public CRunReturn Run(CPara_200017 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
    {
      // Set only when EditMode is 0, and it alone picks the add path below; every other EditMode
      // value, such as 1, takes the edit path.
      bool isAdd = false; 
      // Starts as an empty table and is replaced only on the add path, so an edit or a failed add
      // returns a DataTable with no rows.
      DataTable dtbResult = new DataTable();
      // On the add path this is passed by ref so the query helper can fill it; on the edit path it
      // is replaced by the Hashtable the edit helper returns.
      Hashtable hstOutValue = new Hashtable();
      // Turns false only in the catch blocks around the database calls. Exceptions thrown while
      // the parameters are built, before either try block, propagate to the caller instead.
      bool isSuccess = true;
      string exceptionMsg = "";
      // There is one slot per procedure argument, indexed 0 to 61. Both execution paths later
      // shift these into a 63-slot array so that index 0 can hold the return value.
      SqlParameter[] sqlParams = new SqlParameter[62];
      #region 构造SqlParam
                // EditMode is compared against 0 only, so negative and positive values alike mean
                // edit.
                if (v_para.EditMode == 0 )
          {
                    isAdd = true;
          }
                // Each parameter takes its SQL type and direction from v_para.ParaDescription,
                // looked up by the argument name and a ParameterDirection key. A name and key pair
                // that ParaDescription lacks would fail here, outside any try block.
                sqlParams[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
                sqlParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
                sqlParams[0].Value = v_para.EditMode ;

                // This is the only argument looked up with the InputOutput key. The lookup key is
                // separate from the Direction that is actually assigned, which comes from the
                // description's IoType.
                sqlParams[1]=new SqlParameter("@BillProductID",v_para.ParaDescription["BillProductID", ParameterDirection.InputOutput].DataType);
                sqlParams[1].Direction = v_para.ParaDescription["BillProductID", ParameterDirection.InputOutput].IoType;
                sqlParams[1].Value = v_para.BillProductID ;

                sqlParams[2]=new SqlParameter("@BillID",v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
                sqlParams[2].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
                sqlParams[2].Value = v_para.BillID ;

                sqlParams[3]=new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
                sqlParams[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
                sqlParams[3].Value = v_para.SchemeID ;

                sqlParams[4]=new SqlParameter("@ProductID",v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
                sqlParams[4].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
                sqlParams[4].Value = v_para.ProductID ;

                sqlParams[5]=new SqlParameter("@SpecID",v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
                sqlParams[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
                sqlParams[5].Value = v_para.SpecID ;

                sqlParams[6]=new SqlParameter("@BarCode",v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
                sqlParams[6].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
                sqlParams[6].Value = v_para.BarCode ;

                sqlParams[7]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
                sqlParams[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
                sqlParams[7].Value = v_para.GoodsCode ;

                sqlParams[8]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
                sqlParams[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
                sqlParams[8].Value = v_para.SpecNo ;

                sqlParams[9]=new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
                sqlParams[9].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
                sqlParams[9].Value = v_para.CustGoodsCode ;

                sqlParams[10]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
                sqlParams[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
                sqlParams[10].Value = v_para.GoodsCName ;

                sqlParams[11]=new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
                sqlParams[11].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
                sqlParams[11].Value = v_para.GoodsEName ;

                sqlParams[12]=new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
                sqlParams[12].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
                sqlParams[12].Value = v_para.GoodsCDesc ;

                sqlParams[13]=new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
                sqlParams[13].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
                sqlParams[13].Value = v_para.GoodsEDesc ;

                sqlParams[14]=new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
                sqlParams[14].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
                sqlParams[14].Value = v_para.GoodsSpec ;

                sqlParams[15]=new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
                sqlParams[15].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
                sqlParams[15].Value = v_para.GoodsUnit ;

                sqlParams[16]=new SqlParameter("@PackageDesc",v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
                sqlParams[16].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
                sqlParams[16].Value = v_para.PackageDesc ;

                sqlParams[17]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
                sqlParams[17].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
                sqlParams[17].Value = v_para.GoodsNum ;

                sqlParams[18]=new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
                sqlParams[18].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
                sqlParams[18].Value = v_para.NumPerPiece ;

                sqlParams[19]=new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
                sqlParams[19].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
                sqlParams[19].Value = v_para.PieceNum ;

                sqlParams[20]=new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType);
                sqlParams[20].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
                sqlParams[20].Value = v_para.GoodsBulk ;

                sqlParams[21]=new SqlParameter("@TotalBulk",v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
                sqlParams[21].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
                sqlParams[21].Value = v_para.TotalBulk ;

                sqlParams[22]=new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
                sqlParams[22].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
                sqlParams[22].Value = v_para.GrossWeight ;

                sqlParams[23]=new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
                sqlParams[23].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
                sqlParams[23].Value = v_para.NetWeight ;

                sqlParams[24]=new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType);
                sqlParams[24].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
                sqlParams[24].Value = v_para.UnitPrice ;

                sqlParams[25]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);
                sqlParams[25].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
                sqlParams[25].Value = v_para.TotalPrice ;

                sqlParams[26]=new SqlParameter("@Color",v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
                sqlParams[26].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
                sqlParams[26].Value = v_para.Color ;

                sqlParams[27]=new SqlParameter("@TotalGross",v_para.ParaDescription["TotalGross", ParameterDirection.Input].DataType);
                sqlParams[27].Direction = v_para.ParaDescription["TotalGross", ParameterDirection.Input].IoType;
                sqlParams[27].Value = v_para.TotalGross ;

                sqlParams[28]=new SqlParameter("@FrgnTotalPrice",v_para.ParaDescription["FrgnTotalPrice", ParameterDirection.Input].DataType);
                sqlParams[28].Direction = v_para.ParaDescription["FrgnTotalPrice", ParameterDirection.Input].IoType;
                sqlParams[28].Value = v_para.FrgnTotalPrice ;

                sqlParams[29]=new SqlParameter("@FrgnunitPrice",v_para.ParaDescription["FrgnunitPrice", ParameterDirection.Input].DataType);
                sqlParams[29].Direction = v_para.ParaDescription["FrgnunitPrice", ParameterDirection.Input].IoType;
                sqlParams[29].Value = v_para.FrgnunitPrice ;

                sqlParams[30]=new SqlParameter("@TotalNet",v_para.ParaDescription["TotalNet", ParameterDirection.Input].DataType);
                sqlParams[30].Direction = v_para.ParaDescription["TotalNet", ParameterDirection.Input].IoType;
                sqlParams[30].Value = v_para.TotalNet ;

                sqlParams[31]=new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
                sqlParams[31].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
                sqlParams[31].Value = v_para.OuterPackageUnit ;

                // CreateTime is a string, and Trim is called on it directly, so it must not be
                // null when this method is entered.
                sqlParams[32]=new SqlParameter("@CreateTime",v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
                sqlParams[32].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
                // A blank value, or any text containing 1900-01-01, is sent as SQL NULL instead of
                // as text. For example, "  " and "1900-01-01 00:00:00" both become DBNull, while
                // "2000-01-01" is passed through unchanged.
                if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
          { sqlParams[32].Value = DBNull.Value; }
                else
                { sqlParams[32].Value = v_para.CreateTime; }

                sqlParams[33]=new SqlParameter("@SpecGUID",v_para.ParaDescription["SpecGUID", ParameterDirection.Input].DataType);
                sqlParams[33].Direction = v_para.ParaDescription["SpecGUID", ParameterDirection.Input].IoType;
                sqlParams[33].Value = v_para.SpecGUID ;

                sqlParams[34]=new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
                sqlParams[34].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
                sqlParams[34].Value = v_para.SupplyerID ;

                sqlParams[35]=new SqlParameter("@EditTime",v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);
                sqlParams[35].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;
                // This is the same rule as for CreateTime: an empty or 1900-01-01 EditTime becomes
                // DBNull, and a null EditTime would throw before the procedure runs.
                if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
          { sqlParams[35].Value = DBNull.Value; }
                else
                { sqlParams[35].Value = v_para.EditTime; }

                sqlParams[36]=new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
                sqlParams[36].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
                sqlParams[36].Value = v_para.SortID ;

                sqlParams[37]=new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
                sqlParams[37].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
                sqlParams[37].Value = v_para.SupplyerName ;

                sqlParams[38]=new SqlParameter("@SourceGuId",v_para.ParaDescription["SourceGuId", ParameterDirection.Input].DataType);
                sqlParams[38].Direction = v_para.ParaDescription["SourceGuId", ParameterDirection.Input].IoType;
                sqlParams[38].Value = v_para.SourceGuId ;

                sqlParams[39]=new SqlParameter("@DeclareId",v_para.ParaDescription["DeclareId", ParameterDirection.Input].DataType);
                sqlParams[39].Direction = v_para.ParaDescription["DeclareId", ParameterDirection.Input].IoType;
                sqlParams[39].Value = v_para.DeclareId ;

                sqlParams[40]=new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
                sqlParams[40].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
                sqlParams[40].Value = v_para.OuterLength ;

                sqlParams[41]=new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
                sqlParams[41].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
                sqlParams[41].Value = v_para.OuterWidth ;

                sqlParams[42]=new SqlParameter("@DeclareProductID",v_para.ParaDescription["DeclareProductID", ParameterDirection.Input].DataType);
                sqlParams[42].Direction = v_para.ParaDescription["DeclareProductID", ParameterDirection.Input].IoType;
                sqlParams[42].Value = v_para.DeclareProductID ;

                sqlParams[43]=new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
                sqlParams[43].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
                sqlParams[43].Value = v_para.OuterHeight ;

                sqlParams[44]=new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
                sqlParams[44].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
                sqlParams[44].Value = v_para.OuterSize ;

                sqlParams[45]=new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
                sqlParams[45].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
                sqlParams[45].Value = v_para.OuterPiece ;

                sqlParams[46]=new SqlParameter("@SaleContractID",v_para.ParaDescription["SaleContractID", ParameterDirection.Input].DataType);
                sqlParams[46].Direction = v_para.ParaDescription["SaleContractID", ParameterDirection.Input].IoType;
                sqlParams[46].Value = v_para.SaleContractID ;

                sqlParams[47]=new SqlParameter("@SaleProductID",v_para.ParaDescription["SaleProductID", ParameterDirection.Input].DataType);
                sqlParams[47].Direction = v_para.ParaDescription["SaleProductID", ParameterDirection.Input].IoType;
                sqlParams[47].Value = v_para.SaleProductID ;

                sqlParams[48]=new SqlParameter("@SaleContractNo",v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].DataType);
                sqlParams[48].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].IoType;
                sqlParams[48].Value = v_para.SaleContractNo ;

                sqlParams[49]=new SqlParameter("@CustContractNo",v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
                sqlParams[49].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
                sqlParams[49].Value = v_para.CustContractNo ;

                sqlParams[50]=new SqlParameter("@StockType",v_para.ParaDescription["StockType", ParameterDirection.Input].DataType);
                sqlParams[50].Direction = v_para.ParaDescription["StockType", ParameterDirection.Input].IoType;
                sqlParams[50].Value = v_para.StockType ;

                sqlParams[51]=new SqlParameter("@StockNo",v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);
                sqlParams[51].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;
                sqlParams[51].Value = v_para.StockNo ;

                sqlParams[52]=new SqlParameter("@StockID",v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);
                sqlParams[52].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;
                sqlParams[52].Value = v_para.StockID ;

                sqlParams[53]=new SqlParameter("@StockProductID",v_para.ParaDescription["StockProductID", ParameterDirection.Input].DataType);
                sqlParams[53].Direction = v_para.ParaDescription["StockProductID", ParameterDirection.Input].IoType;
                sqlParams[53].Value = v_para.StockProductID ;

                sqlParams[54]=new SqlParameter("@CarryID",v_para.ParaDescription["CarryID", ParameterDirection.Input].DataType);
                sqlParams[54].Direction = v_para.ParaDescription["CarryID", ParameterDirection.Input].IoType;
                sqlParams[54].Value = v_para.CarryID ;

                sqlParams[55]=new SqlParameter("@CarryProductID",v_para.ParaDescription["CarryProductID", ParameterDirection.Input].DataType);
                sqlParams[55].Direction = v_para.ParaDescription["CarryProductID", ParameterDirection.Input].IoType;
                sqlParams[55].Value = v_para.CarryProductID ;

                sqlParams[56]=new SqlParameter("@ProCustOpCode",v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].DataType);
                sqlParams[56].Direction = v_para.ParaDescription["ProCustOpCode", ParameterDirection.Input].IoType;
                sqlParams[56].Value = v_para.ProCustOpCode ;

                sqlParams[57]=new SqlParameter("@ProOrganizeID",v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].DataType);
                sqlParams[57].Direction = v_para.ParaDescription["ProOrganizeID", ParameterDirection.Input].IoType;
                sqlParams[57].Value = v_para.ProOrganizeID ;

                sqlParams[58]=new SqlParameter("@InCompanyID",v_para.ParaDescription["InCompanyID", ParameterDirection.Input].DataType);
                sqlParams[58].Direction = v_para.ParaDescription["InCompanyID", ParameterDirection.Input].IoType;
                sqlParams[58].Value = v_para.InCompanyID ;

                sqlParams[59]=new SqlParameter("@OutCompanyID",v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].DataType);
                sqlParams[59].Direction = v_para.ParaDescription["OutCompanyID", ParameterDirection.Input].IoType;
                sqlParams[59].Value = v_para.OutCompanyID ;

                sqlParams[60]=new SqlParameter("@LineColor",v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
                sqlParams[60].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
                sqlParams[60].Value = v_para.LineColor ;

                // RecGuid fills the last slot, index 61, which makes 62 arguments; after the shift
                // into the 63-slot arrays it ends up at index 62.
                sqlParams[61]=new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType);
                sqlParams[61].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
                sqlParams[61].Value = v_para.RecGuid ;

      #endregion

            // Add and edit call the same procedure name but through different helpers, and so get
            // back different result shapes.
            if(isAdd)
            {

              try
              {
                // This is one slot larger than sqlParams, so the return-value parameter can sit in
                // front of the 62 arguments.
                SqlParameter[] sqlParamsAdd = new SqlParameter[63];
                if (sqlParams.Length > 0)
                {
                  // Copies starting at index 1, so @EditMode moves from sqlParams[0] to
                  // sqlParamsAdd[1]. The array copy is shallow, so both arrays hold the same
                  // SqlParameter objects.
                  sqlParams.CopyTo(sqlParamsAdd, 1); 
                }
                // Slot 0 receives the procedure's integer return code as a ReturnValue parameter,
                // and it has to be filled before the call because the array is handed over whole.
                sqlParamsAdd[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                sqlParamsAdd[0].Direction = ParameterDirection.ReturnValue;
                // The query helper returns the result set as a DataTable. hstOutValue goes in by
                // ref so the helper can hand back values alongside the table.
                dtbResult = CSqlServerDataQueryAcess.Instance().Run("FTSP_200017", sqlParamsAdd, v_connection, v_transaction, ref hstOutValue);
              }
              catch(Exception ex)
              {
                // An exception is recorded rather than rethrown. dtbResult stays the empty table
                // if the failure came before the assignment.
                isSuccess = false;
                exceptionMsg = ex.Message;
              }
            }
            else
            {
              // Unlike the add path, the array is built outside the try block, so only the helper
              // call itself is guarded.
              SqlParameter[] sqlParamsEdit = new SqlParameter[63];
              if (sqlParams.Length > 0)
              {
                sqlParams.CopyTo(sqlParamsEdit, 1); 
              }
              // The return-code slot is set up the same way as on the add path, so both paths pass
              // FTSP_200017 an identical parameter layout.
              sqlParamsEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
              sqlParamsEdit[0].Direction = ParameterDirection.ReturnValue;
              try
              {
                // The edit helper returns its values as a Hashtable that replaces hstOutValue, and
                // dtbResult remains the empty table from the start of the method.
                hstOutValue = CSqlServerDataEditAcess.Instance().Run("FTSP_200017", sqlParamsEdit,v_connection,v_transaction);
              }
              catch(Exception ex)
              {
                isSuccess = false;
                exceptionMsg = ex.Message;
              }

            }

            // This bundles the success flag, the error text (empty on success), the table and the
            // value map for the caller to inspect.
            CRunReturn runReturn = new  CRunReturn( isSuccess, exceptionMsg, dtbResult, hstOutValue);

            //如果操作没有成功,并且外部传递过来事物处理，则需要在内部手动RollBack
            if (!runReturn.IsSuccess && v_transaction != null && v_transaction.Connection != null)
            {
                // Runs only when the run failed, a transaction was passed in, and its Connection
                // is still set. SqlTransaction.Connection returns null once a transaction has been
                // committed or rolled back, so that check skips a transaction that has already
                // ended. After a failure, the caller's transaction can no longer be used for
                // further work.
                v_transaction.Rollback();
            }



            // The same CRunReturn is returned whether or not a rollback happened, so callers learn
            // the outcome from IsSuccess alone.
            return runReturn;            
    }

    /// <summary>
    /// This is a self-contained entry point that manages its own connection and transaction around
    /// the three-argument Run overload that takes a CPara_200018.
    /// </summary>
    public CRunReturn Run(CPara_200018 v_para)
    {

      // The using block disposes the connection on every exit, including exceptions. Closing a
      // connection with an uncommitted transaction rolls that transaction back on the server.
      using ( SqlConnection connection = new SqlConnection( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
      {
        connection.Open();
        // The transaction has to begin after Open, and it is passed down so that all the work of
        // the inner call is committed or discarded as one unit.
        SqlTransaction transaction = connection.BeginTransaction();
        // This resolves to the overload that takes a CPara_200018 with a connection and
        // transaction, not the CPara_200017 overload above.
        CRunReturn runReturn = Run(v_para, connection, transaction);

        if (runReturn.IsSuccess)
        {
          // Commits only on success. On failure nothing is committed here, and any transaction
          // still pending ends when the using block closes the connection.
          transaction.Commit();
        }

        // Returning inside the using block still disposes the connection before control reaches
        // the caller.
        return runReturn;
      }
    }

  }
}
