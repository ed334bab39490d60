/*
 * Saves one line of goods detail for a purchase-sales contract by calling the stored procedure
 * FTSP_70011 with 51 input values taken from a CPara_70011, plus an integer return-value slot. The
 * caller supplies the connection and transaction. EditMode 0 runs the call through
 * CSqlServerDataQueryAcess, which yields a result table and fills output values by reference; any
 * other mode runs it through CSqlServerDataEditAcess, which yields only output values. Failures
 * are caught, reported in the CRunReturn and followed by a rollback of the caller's transaction. A
 * second overload opens its own connection and transaction for a CPara_70025, delegates to the
 * three-argument Run for that type and commits only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using PelteVio;


namespace PelteVio.Contract
{
	
	public partial class CContract
	{
		/// <summary>
		///  	设置购销合同商品明细 设置购销合同商品明细 新增新增销售合同的时候保存商品明细信息合同产品序号调用生成销售订单商品明细（FT70025）
		/// 4修改修改购销合同商品明细修改销售合同的时候修改明细信息合同产品序号1修改（EditMode＝＝1）
		/// </summary>
		/// <param name="v_para"></param>
		/// <returns></returns>
		public CRunReturn Run(CPara_70011 v_para
		         ,SqlConnection v_connection
		         ,SqlTransaction v_transaction )        
		{
		         // The method builds the parameter list, picks the data-access path from EditMode,
		         // runs FTSP_70011 inside the caller's connection and transaction, and wraps the
		         // outcome in a CRunReturn instead of throwing. This flag is true only when
		         // EditMode is 0, and it alone selects the query path below; every other EditMode
		         // value takes the edit path.
		         bool TransactionSelfMaintenance = false ;		         
		         // Starts as an empty table rather than null and is replaced only by a successful
		         // query-path call, so on the edit path or after any failure the caller receives
		         // an empty DataTable.
		         DataTable retTable = new DataTable();
		         // On the query path this table is passed by ref and filled by the access class;
		         // on the edit path the variable is replaced by the Hashtable that the edit access
		         // returns.
		         Hashtable outputValues = new Hashtable();
		         // Success is assumed and is cleared only by the catch blocks, so a call that
		         // returns without throwing counts as success here whatever the procedure
		         // returned.
		         bool IsSuccess = true;
		         // Stays empty on success and receives the exception text on failure.
		         string Message = "";
		         
		         //Insert or Edit
	             if(v_para.EditMode == 0)
		         {
		              // Worked case: EditMode 0 sets the flag and routes to
		              // CSqlServerDataQueryAcess, while EditMode 1 (the edit mode per the method's
		              // summary) leaves it false and routes to CSqlServerDataEditAcess. Any other
		              // value, such as 2, also takes the edit path.
		              TransactionSelfMaintenance = true ;
		         }

		         //Paras
		         SqlParameter[] sqlParamsIn = new SqlParameter[] {
		                                                         new SqlParameter("@EditMode",v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID", ParameterDirection.InputOutput].DataType)
		                                                         ,new SqlParameter("@ContractID",v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@ProductID",v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SpecID",v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SupplyName",v_para.ParaDescription["SupplyName", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@BarCode",v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@Color",v_para.ParaDescription["Color", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SubtotalGross",v_para.ParaDescription["SubtotalGross", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@NumPerBox",v_para.ParaDescription["NumPerBox", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@ApproveStatus",v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SubtotalBulk",v_para.ParaDescription["SubtotalBulk", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SubtotalNet",v_para.ParaDescription["SubtotalNet", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@FCUnitPrice",v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@FCTotalPrice",v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@QuotedProductID",v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@BoxSchemeID",v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@FOBPrice",v_para.ParaDescription["FOBPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@CostPrice",v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SetCostPrice",v_para.ParaDescription["SetCostPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SpecGuid",v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SourceGuid",v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@SortID",v_para.ParaDescription["SortID", ParameterDirection.Input].DataType)
		                                                         ,new SqlParameter("@LineColor",v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType)
		                                                          };
                     //     InPut Parameters
		                 sqlParamsIn[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
		                 // Each index below must match the position in the initializer above.
		                 // sqlParamsIn[0] is @EditMode and sqlParamsIn[50] is @LineColor. Adding
		                 // or removing a parameter means changing both lists at the same index, or
		                 // a value lands on the wrong name. The direction of each parameter comes
		                 // from the description's IoType, not from the direction used to look the
		                 // entry up.
		                 sqlParamsIn[0].Value = v_para.EditMode;
		                 
		                 // This is the only entry looked up under ParameterDirection.InputOutput,
		                 // both here and in the initializer. Its real direction still comes from
		                 // that entry's IoType, so any value coming back for it arrives through
		                 // the access class's output values rather than through v_para.
		                 sqlParamsIn[1].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.InputOutput].IoType;
		                 sqlParamsIn[1].Value = v_para.ContractProductID;
		                 
		                 // The contract this detail line belongs to is passed as a plain input
		                 // alongside the product and scheme keys that follow.
		                 sqlParamsIn[2].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[2].Value = v_para.ContractID;
		                 
		                 sqlParamsIn[3].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[3].Value = v_para.ProductID;
		                 
		                 sqlParamsIn[4].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[4].Value = v_para.SchemeID;
		                 
		                 sqlParamsIn[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[5].Value = v_para.SpecID;
		                 
		                 sqlParamsIn[6].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[6].Value = v_para.SupplyerID;
		                 
		                 sqlParamsIn[7].Direction = v_para.ParaDescription["SupplyName", ParameterDirection.Input].IoType;
		                 sqlParamsIn[7].Value = v_para.SupplyName;
		                 
		                 // The code, name and description values in the next block are copied
		                 // one-to-one from v_para with no trimming or defaulting, so whatever the
		                 // caller set, including null, is what the parameter carries.
		                 sqlParamsIn[8].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
		                 sqlParamsIn[8].Value = v_para.BarCode;
		                 
		                 sqlParamsIn[9].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
		                 sqlParamsIn[9].Value = v_para.GoodsCode;
		                 
		                 sqlParamsIn[10].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
		                 sqlParamsIn[10].Value = v_para.SpecNo;
		                 
		                 sqlParamsIn[11].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
		                 sqlParamsIn[11].Value = v_para.CustGoodsCode;
		                 
		                 sqlParamsIn[12].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
		                 sqlParamsIn[12].Value = v_para.GoodsCName;
		                 
		                 sqlParamsIn[13].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
		                 sqlParamsIn[13].Value = v_para.GoodsEName;
		                 
		                 sqlParamsIn[14].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
		                 sqlParamsIn[14].Value = v_para.GoodsCDesc;
		                 
		                 sqlParamsIn[15].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
		                 sqlParamsIn[15].Value = v_para.GoodsEDesc;
		                 
		                 sqlParamsIn[16].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
		                 sqlParamsIn[16].Value = v_para.GoodsSpec;
		                 
		                 sqlParamsIn[17].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
		                 sqlParamsIn[17].Value = v_para.Color;
		                 
		                 // The quantity, packing, weight and volume figures are passed as given.
		                 // This method does not recompute subtotals from unit values, so any
		                 // consistency between them rests with the caller or the procedure.
		                 sqlParamsIn[18].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
		                 sqlParamsIn[18].Value = v_para.GoodsNum;
		                 
		                 sqlParamsIn[19].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
		                 sqlParamsIn[19].Value = v_para.GoodsUnit;
		                 
		                 sqlParamsIn[20].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
		                 sqlParamsIn[20].Value = v_para.NumPerPiece;
		                 
		                 sqlParamsIn[21].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
		                 sqlParamsIn[21].Value = v_para.PieceNum;
		                 
		                 sqlParamsIn[22].Direction = v_para.ParaDescription["SubtotalGross", ParameterDirection.Input].IoType;
		                 sqlParamsIn[22].Value = v_para.SubtotalGross;
		                 
		                 sqlParamsIn[23].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
		                 sqlParamsIn[23].Value = v_para.NetWeight;
		                 
		                 sqlParamsIn[24].Direction = v_para.ParaDescription["NumPerBox", ParameterDirection.Input].IoType;
		                 sqlParamsIn[24].Value = v_para.NumPerBox;
		                 
		                 sqlParamsIn[25].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;
		                 sqlParamsIn[25].Value = v_para.ApproveStatus;
		                 
		                 sqlParamsIn[26].Direction = v_para.ParaDescription["GoodsBulk", ParameterDirection.Input].IoType;
		                 sqlParamsIn[26].Value = v_para.GoodsBulk;
		                 
		                 sqlParamsIn[27].Direction = v_para.ParaDescription["SubtotalBulk", ParameterDirection.Input].IoType;
		                 sqlParamsIn[27].Value = v_para.SubtotalBulk;
		                 
		                 sqlParamsIn[28].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
		                 sqlParamsIn[28].Value = v_para.GrossWeight;
		                 
		                 sqlParamsIn[29].Direction = v_para.ParaDescription["SubtotalNet", ParameterDirection.Input].IoType;
		                 sqlParamsIn[29].Value = v_para.SubtotalNet;
		                 
		                 // The prices and totals are also taken as supplied, with no arithmetic
		                 // done on them here.
		                 sqlParamsIn[30].Direction = v_para.ParaDescription["FCUnitPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[30].Value = v_para.FCUnitPrice;
		                 
		                 sqlParamsIn[31].Direction = v_para.ParaDescription["FCTotalPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[31].Value = v_para.FCTotalPrice;
		                 
		                 sqlParamsIn[32].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
		                 sqlParamsIn[32].Value = v_para.OuterLength;
		                 
		                 sqlParamsIn[33].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
		                 sqlParamsIn[33].Value = v_para.OuterWidth;
		                 
		                 sqlParamsIn[34].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
		                 sqlParamsIn[34].Value = v_para.OuterHeight;
		                 
		                 sqlParamsIn[35].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
		                 sqlParamsIn[35].Value = v_para.OuterSize;
		                 
		                 sqlParamsIn[36].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
		                 sqlParamsIn[36].Value = v_para.OuterPiece;
		                 
		                 sqlParamsIn[37].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
		                 sqlParamsIn[37].Value = v_para.OuterPackageUnit;
		                 
		                 // The quotation keys link this contract line back to a quoted product.
		                 // They are passed through unchanged like every other input.
		                 sqlParamsIn[38].Direction = v_para.ParaDescription["QuotedID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[38].Value = v_para.QuotedID;
		                 
		                 sqlParamsIn[39].Direction = v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[39].Value = v_para.QuotedProductID;
		                 
		                 sqlParamsIn[40].Direction = v_para.ParaDescription["BoxSchemeID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[40].Value = v_para.BoxSchemeID;
		                 
		                 sqlParamsIn[41].Direction = v_para.ParaDescription["FOBPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[41].Value = v_para.FOBPrice;
		                 
		                 sqlParamsIn[42].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[42].Value = v_para.CostPrice;
		                 
		                 sqlParamsIn[43].Direction = v_para.ParaDescription["SetCostPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[43].Value = v_para.SetCostPrice;
		                 
		                 sqlParamsIn[44].Direction = v_para.ParaDescription["UnitPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[44].Value = v_para.UnitPrice;
		                 
		                 sqlParamsIn[45].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;
		                 sqlParamsIn[45].Value = v_para.TotalPrice;
		                 
		                 // The three Guid values are passed as received from v_para without being
		                 // generated here.
		                 sqlParamsIn[46].Direction = v_para.ParaDescription["RecGuid", ParameterDirection.Input].IoType;
		                 sqlParamsIn[46].Value = v_para.RecGuid;
		                 
		                 sqlParamsIn[47].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
		                 sqlParamsIn[47].Value = v_para.SpecGuid;
		                 
		                 sqlParamsIn[48].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
		                 sqlParamsIn[48].Value = v_para.SourceGuid;
		                 
		                 sqlParamsIn[49].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
		                 sqlParamsIn[49].Value = v_para.SortID;
		                 
		                 // Index 50 is the last slot, giving 51 inputs in all, which the copy step
		                 // below offsets by one.
		                 sqlParamsIn[50].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
		                 sqlParamsIn[50].Value = v_para.LineColor;
		                 
		                 
		                                      		          
		         // Both branches build the same 52-slot array and call the same procedure; they
		         // differ only in the access class used and in how results come back.
		         if (TransactionSelfMaintenance)
		         {
			          //add ReturnValue
			          SqlParameter[] sqlParamsQuery = new SqlParameter[sqlParamsIn.Length + 1];
			          // With 51 declared parameters this test always holds, so the copy always
			          // runs.
			          if (sqlParamsIn.Length > 0)
			          {
			              // CopyTo shifts every input up one slot. With 51 inputs the new array
			              // has 52 entries: @EditMode moves from 0 to 1 and @LineColor from 50 to
			              // 51. The same SqlParameter objects are referenced, not cloned, so the
			              // arrays share them.
			              sqlParamsIn.CopyTo(sqlParamsQuery, 1);
			          }
			          // Slot 0 is left free by the copy and holds the procedure's integer RETURN
			          // value under the name @tradesysreturn. Its direction must be ReturnValue
			          // for ADO.NET to fill it.
			          sqlParamsQuery[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			          // The parameter is given ReturnValue direction so ADO.NET fills it from the
			          // procedure's RETURN statement rather than sending a value.
			          sqlParamsQuery[0].Direction = ParameterDirection.ReturnValue;

			          try
			          {
			          // The query access runs FTSP_70011 with the caller's connection and
			          // transaction, returns a DataTable and writes output values into
			          // outputValues through the ref argument.
			          retTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_70011", sqlParamsQuery, v_connection, v_transaction, ref outputValues);
			          }
			          catch(Exception ex)
			          {
			             // Any exception from the call, including SQL errors, is turned into a
			             // failed result. Callers must check IsSuccess, because nothing is
			             // rethrown.
			             IsSuccess = false;
			             // Only the top-level message is kept; the exception object itself is not
			             // passed on.
			             Message = ex.Message;
			          }

		          }
		          else
		          {
		                          		          
			          //add ReturnValue
			          SqlParameter[] sqlParamsEdit = new SqlParameter[sqlParamsIn.Length + 1];
			          // This mirrors the query branch: the same 51 inputs move up by one so the
			          // return-value parameter can take slot 0.
			          if (sqlParamsIn.Length > 0)
			          {
			              // The same shift as above applies, for example @ContractProductID moves
			              // from slot 1 to slot 2.
			              sqlParamsIn.CopyTo(sqlParamsEdit, 1);
			          }
			          // The return-value slot is built the same way as on the query path, so both
			          // paths send FTSP_70011 an identical parameter list.
			          sqlParamsEdit[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
			          // As on the query path, this slot receives the procedure's RETURN value
			          // instead of sending one.
			          sqlParamsEdit[0].Direction = ParameterDirection.ReturnValue;
			          
			          		              
		              //if Edit
			          try
			          {
			          // The edit access returns a Hashtable, which replaces outputValues. No table
			          // is produced on this path, so retTable stays the empty table created at the
			          // start.
			          outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_70011", sqlParamsEdit, v_connection, v_transaction);
			          }
			          catch(Exception ex)
			          {
			             // Failures on the edit path are handled the same way as on the query
			             // path: the flag is cleared and the message is kept.
			             IsSuccess = false;
			             // The message text is all the caller receives about the failure.
			             Message = ex.Message;
			          }
		          }

		          // The result always carries a non-null table and whatever outputValues holds at
		          // this point, even when the call failed.
		          CRunReturn ret = new CRunReturn(IsSuccess, Message, retTable, outputValues);

		          // A SqlTransaction's Connection becomes null once it has been committed or
		          // rolled back, so this check skips the rollback for a missing or already
		          // finished transaction instead of letting Rollback throw.
		          if (!ret.IsSuccess && v_transaction != null && v_transaction.Connection != null)
		          {
		              // The caller's transaction is rolled back here on failure. After a failed
		              // result the caller should not try to commit it, and any other work already
		              // done in that transaction is undone as well.
		              v_transaction.Rollback();
		          }

            // Success is returned without a commit; committing is left to whoever owns the
            // transaction, such as the overload below.
            return ret;
		}
		
		
		/// <summary>
		/// The overload that owns its database work: it creates the connection and transaction
		/// itself, so callers that are not already inside a transaction can save a CPara_70025 in
		/// one unit.
		/// </summary>
		public CRunReturn Run(CPara_70025 v_para)
		{
		         //if insert or update
		         using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
		         {
		             // The connection must be open before BeginTransaction can be called on it.
		             connection.Open();
		             // The transaction covers only the single delegated call below.
		             SqlTransaction trans = connection.BeginTransaction();
		             // Overload resolution on CPara_70025 sends this to the three-argument Run for
		             // that type, with the new connection and transaction, and its IsSuccess alone
		             // decides whether to commit.
		             CRunReturn ret = Run(v_para, connection, trans);

		             // Only a successful result is committed; a failed one leaves the transaction
		             // uncommitted.
		             if (ret.IsSuccess)
		             {
		                 // Commit makes the delegated write permanent. It is reached only when
		                 // IsSuccess is true.
		                 trans.Commit();
		             }  // else rollback in iterface Run();

		             // Returning inside the using block disposes the connection, and closing a
		             // connection discards any transaction still uncommitted on it, so a failed
		             // call leaves no pending changes.
		             return ret;
		         }
       }		
    }
}
