/*
 * Wraps several contract stored procedures (FTSP_70025, FTSP_70023, FTSP_70013, FTSP_70018 and
 * FTSP_70021) as Run overloads of the partial CContract class. Each overload that takes only a
 * parameter object opens a connection from CEnvironment's current connection string and begins a
 * transaction. It passes both to the matching three-argument overload and commits only when that
 * call reports success. The three-argument overloads turn the parameter object's fields into
 * SqlParameters, using the type and direction recorded in its ParaDescription, put a return-value
 * parameter in front, and hand the array to the query or edit data-access singleton. Exceptions
 * from that call become a failed CRunReturn, and a failed result rolls back the caller's
 * transaction before returning, so callers check IsSuccess instead of catching.
 */
namespace PelteVio.Contract
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.WebAppPlat;
	using EvlaRa.DataLib;
	using DataComponent.SqlServer;
	public partial class CContract
	{
		/// <summary>
		/// FTSP_70025: 合同商品编辑
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70025 v_para , SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Decides which data-access path is used; only an EditMode of 0 switches this overload
			// to the query path that returns rows.
			bool v_isQuery= false;
		
			// Stays empty unless the query path runs; the edit path never assigns it, so
			// CRunReturn then carries an empty table.
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			// Receives output parameter values: filled by reference on the query path, replaced by
			// the edit call's returned table on the edit path, and left empty if the call throws.
			System.Collections.Hashtable v_outParasValue = new System.Collections.Hashtable();
			
			// Cleared only in the catch blocks, so success here means only that the data-access
			// call did not throw; the @tradesysreturn value is not examined in this method.
			bool v_isSuccess = true;
			// Holds the exception message on failure and stays an empty string otherwise.
			string v_strErr = "";
			// One slot per procedure parameter in the order sent to FTSP_70025: 53 entries,
			// indices 0 to 52, before the return-value slot is added.
			System.Data.SqlClient.SqlParameter[] v_parameters = new SqlParameter[53];
			
			// EditMode 0 selects the query path; any other value, for example 1 or 2, goes through
			// the edit access and returns no rows.
			if(v_para.EditMode == 0)
			{
				v_isQuery = true;
			}
			// Each parameter takes its SqlDbType and direction from ParaDescription, looked up by
			// field name and expected direction, then its value from the matching field of v_para;
			// the parameter name, the lookup key and the field read must all refer to the same
			// column.
			v_parameters[0]=new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType); 
			v_parameters[0].Direction =v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.EditMode;
			// ContractProductID is looked up under InputOutput rather than Input, so its direction
			// comes from that entry and it can carry a value back from the procedure.
			v_parameters[1]=new SqlParameter("@ContractProductID",v_para.ParaDescription["ContractProductID",ParameterDirection.InputOutput].DataType); 
			v_parameters[1].Direction =v_para.ParaDescription["ContractProductID",ParameterDirection.InputOutput].IoType;
			v_parameters[1].Value = v_para.ContractProductID;
			v_parameters[2]=new SqlParameter("@ContractID",v_para.ParaDescription["ContractID",ParameterDirection.Input].DataType); 
			v_parameters[2].Direction =v_para.ParaDescription["ContractID",ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.ContractID;
			v_parameters[3]=new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType); 
			v_parameters[3].Direction =v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.ProductID;
			v_parameters[4]=new SqlParameter("@SchemeID",v_para.ParaDescription["SchemeID",ParameterDirection.Input].DataType); 
			v_parameters[4].Direction =v_para.ParaDescription["SchemeID",ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.SchemeID;
			v_parameters[5]=new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType); 
			v_parameters[5].Direction =v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.SpecID;
			v_parameters[6]=new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType); 
			v_parameters[6].Direction =v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
			v_parameters[6].Value = v_para.BarCode;
			v_parameters[7]=new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType); 
			v_parameters[7].Direction =v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
			v_parameters[7].Value = v_para.GoodsCode;
			v_parameters[8]=new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType); 
			v_parameters[8].Direction =v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
			v_parameters[8].Value = v_para.SpecNo;
			v_parameters[9]=new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType); 
			v_parameters[9].Direction =v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
			v_parameters[9].Value = v_para.CustGoodsCode;
			v_parameters[10]=new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType); 
			v_parameters[10].Direction =v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
			v_parameters[10].Value = v_para.GoodsCName;
			v_parameters[11]=new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType); 
			v_parameters[11].Direction =v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
			v_parameters[11].Value = v_para.GoodsEName;
			v_parameters[12]=new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType); 
			v_parameters[12].Direction =v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
			v_parameters[12].Value = v_para.GoodsSpec;
			v_parameters[13]=new SqlParameter("@StockCustID",v_para.ParaDescription["StockCustID",ParameterDirection.Input].DataType); 
			v_parameters[13].Direction =v_para.ParaDescription["StockCustID",ParameterDirection.Input].IoType;
			v_parameters[13].Value = v_para.StockCustID;
			v_parameters[14]=new SqlParameter("@StockCustName",v_para.ParaDescription["StockCustName",ParameterDirection.Input].DataType); 
			v_parameters[14].Direction =v_para.ParaDescription["StockCustName",ParameterDirection.Input].IoType;
			v_parameters[14].Value = v_para.StockCustName;
			v_parameters[15]=new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType); 
			v_parameters[15].Direction =v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
			v_parameters[15].Value = v_para.GoodsCDesc;
			v_parameters[16]=new SqlParameter("@GoodsEDesc",v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].DataType); 
			v_parameters[16].Direction =v_para.ParaDescription["GoodsEDesc",ParameterDirection.Input].IoType;
			v_parameters[16].Value = v_para.GoodsEDesc;
			v_parameters[17]=new SqlParameter("@GoodsNum",v_para.ParaDescription["GoodsNum",ParameterDirection.Input].DataType); 
			v_parameters[17].Direction =v_para.ParaDescription["GoodsNum",ParameterDirection.Input].IoType;
			v_parameters[17].Value = v_para.GoodsNum;
			v_parameters[18]=new SqlParameter("@GoodsUnit",v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].DataType); 
			v_parameters[18].Direction =v_para.ParaDescription["GoodsUnit",ParameterDirection.Input].IoType;
			v_parameters[18].Value = v_para.GoodsUnit;
			v_parameters[19]=new SqlParameter("@NumPerPiece",v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].DataType); 
			v_parameters[19].Direction =v_para.ParaDescription["NumPerPiece",ParameterDirection.Input].IoType;
			v_parameters[19].Value = v_para.NumPerPiece;
			v_parameters[20]=new SqlParameter("@PieceNum",v_para.ParaDescription["PieceNum",ParameterDirection.Input].DataType); 
			v_parameters[20].Direction =v_para.ParaDescription["PieceNum",ParameterDirection.Input].IoType;
			v_parameters[20].Value = v_para.PieceNum;
			v_parameters[21]=new SqlParameter("@NumPerBox",v_para.ParaDescription["NumPerBox",ParameterDirection.Input].DataType); 
			v_parameters[21].Direction =v_para.ParaDescription["NumPerBox",ParameterDirection.Input].IoType;
			v_parameters[21].Value = v_para.NumPerBox;
			v_parameters[22]=new SqlParameter("@ShipNum",v_para.ParaDescription["ShipNum",ParameterDirection.Input].DataType); 
			v_parameters[22].Direction =v_para.ParaDescription["ShipNum",ParameterDirection.Input].IoType;
			v_parameters[22].Value = v_para.ShipNum;
			v_parameters[23]=new SqlParameter("@ListStockNum",v_para.ParaDescription["ListStockNum",ParameterDirection.Input].DataType); 
			v_parameters[23].Direction =v_para.ParaDescription["ListStockNum",ParameterDirection.Input].IoType;
			v_parameters[23].Value = v_para.ListStockNum;
			v_parameters[24]=new SqlParameter("@StockNum",v_para.ParaDescription["StockNum",ParameterDirection.Input].DataType); 
			v_parameters[24].Direction =v_para.ParaDescription["StockNum",ParameterDirection.Input].IoType;
			v_parameters[24].Value = v_para.StockNum;
			v_parameters[25]=new SqlParameter("@LeaveNum",v_para.ParaDescription["LeaveNum",ParameterDirection.Input].DataType); 
			v_parameters[25].Direction =v_para.ParaDescription["LeaveNum",ParameterDirection.Input].IoType;
			v_parameters[25].Value = v_para.LeaveNum;
			v_parameters[26]=new SqlParameter("@NetWeight",v_para.ParaDescription["NetWeight",ParameterDirection.Input].DataType); 
			v_parameters[26].Direction =v_para.ParaDescription["NetWeight",ParameterDirection.Input].IoType;
			v_parameters[26].Value = v_para.NetWeight;
			v_parameters[27]=new SqlParameter("@SubtotalNet",v_para.ParaDescription["SubtotalNet",ParameterDirection.Input].DataType); 
			v_parameters[27].Direction =v_para.ParaDescription["SubtotalNet",ParameterDirection.Input].IoType;
			v_parameters[27].Value = v_para.SubtotalNet;
			v_parameters[28]=new SqlParameter("@GrossWeight",v_para.ParaDescription["GrossWeight",ParameterDirection.Input].DataType); 
			v_parameters[28].Direction =v_para.ParaDescription["GrossWeight",ParameterDirection.Input].IoType;
			v_parameters[28].Value = v_para.GrossWeight;
			v_parameters[29]=new SqlParameter("@SubtotalGross",v_para.ParaDescription["SubtotalGross",ParameterDirection.Input].DataType); 
			v_parameters[29].Direction =v_para.ParaDescription["SubtotalGross",ParameterDirection.Input].IoType;
			v_parameters[29].Value = v_para.SubtotalGross;
			v_parameters[30]=new SqlParameter("@GoodsBulk",v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].DataType); 
			v_parameters[30].Direction =v_para.ParaDescription["GoodsBulk",ParameterDirection.Input].IoType;
			v_parameters[30].Value = v_para.GoodsBulk;
			v_parameters[31]=new SqlParameter("@SubtotalBulk",v_para.ParaDescription["SubtotalBulk",ParameterDirection.Input].DataType); 
			v_parameters[31].Direction =v_para.ParaDescription["SubtotalBulk",ParameterDirection.Input].IoType;
			v_parameters[31].Value = v_para.SubtotalBulk;
			v_parameters[32]=new SqlParameter("@OuterLength",v_para.ParaDescription["OuterLength",ParameterDirection.Input].DataType); 
			v_parameters[32].Direction =v_para.ParaDescription["OuterLength",ParameterDirection.Input].IoType;
			v_parameters[32].Value = v_para.OuterLength;
			v_parameters[33]=new SqlParameter("@OuterWidth",v_para.ParaDescription["OuterWidth",ParameterDirection.Input].DataType); 
			v_parameters[33].Direction =v_para.ParaDescription["OuterWidth",ParameterDirection.Input].IoType;
			v_parameters[33].Value = v_para.OuterWidth;
			v_parameters[34]=new SqlParameter("@OuterHeight",v_para.ParaDescription["OuterHeight",ParameterDirection.Input].DataType); 
			v_parameters[34].Direction =v_para.ParaDescription["OuterHeight",ParameterDirection.Input].IoType;
			v_parameters[34].Value = v_para.OuterHeight;
			v_parameters[35]=new SqlParameter("@OuterPiece",v_para.ParaDescription["OuterPiece",ParameterDirection.Input].DataType); 
			v_parameters[35].Direction =v_para.ParaDescription["OuterPiece",ParameterDirection.Input].IoType;
			v_parameters[35].Value = v_para.OuterPiece;
			v_parameters[36]=new SqlParameter("@OuterPackageUnit",v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].DataType); 
			v_parameters[36].Direction =v_para.ParaDescription["OuterPackageUnit",ParameterDirection.Input].IoType;
			v_parameters[36].Value = v_para.OuterPackageUnit;
			v_parameters[37]=new SqlParameter("@OuterSize",v_para.ParaDescription["OuterSize",ParameterDirection.Input].DataType); 
			v_parameters[37].Direction =v_para.ParaDescription["OuterSize",ParameterDirection.Input].IoType;
			v_parameters[37].Value = v_para.OuterSize;
			v_parameters[38]=new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType); 
			v_parameters[38].Direction =v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
			v_parameters[38].Value = v_para.SortID;
			v_parameters[39]=new SqlParameter("@QuotedID",v_para.ParaDescription["QuotedID",ParameterDirection.Input].DataType); 
			v_parameters[39].Direction =v_para.ParaDescription["QuotedID",ParameterDirection.Input].IoType;
			v_parameters[39].Value = v_para.QuotedID;
			v_parameters[40]=new SqlParameter("@QuotedProductID",v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].DataType); 
			v_parameters[40].Direction =v_para.ParaDescription["QuotedProductID",ParameterDirection.Input].IoType;
			v_parameters[40].Value = v_para.QuotedProductID;
			v_parameters[41]=new SqlParameter("@BoxSchemeID",v_para.ParaDescription["BoxSchemeID",ParameterDirection.Input].DataType); 
			v_parameters[41].Direction =v_para.ParaDescription["BoxSchemeID",ParameterDirection.Input].IoType;
			v_parameters[41].Value = v_para.BoxSchemeID;
			v_parameters[42]=new SqlParameter("@FOBPrice",v_para.ParaDescription["FOBPrice",ParameterDirection.Input].DataType); 
			v_parameters[42].Direction =v_para.ParaDescription["FOBPrice",ParameterDirection.Input].IoType;
			v_parameters[42].Value = v_para.FOBPrice;
			v_parameters[43]=new SqlParameter("@StockMoneyKindID",v_para.ParaDescription["StockMoneyKindID",ParameterDirection.Input].DataType); 
			v_parameters[43].Direction =v_para.ParaDescription["StockMoneyKindID",ParameterDirection.Input].IoType;
			v_parameters[43].Value = v_para.StockMoneyKindID;
			v_parameters[44]=new SqlParameter("@StockExchangeRate",v_para.ParaDescription["StockExchangeRate",ParameterDirection.Input].DataType); 
			v_parameters[44].Direction =v_para.ParaDescription["StockExchangeRate",ParameterDirection.Input].IoType;
			v_parameters[44].Value = v_para.StockExchangeRate;
			v_parameters[45]=new SqlParameter("@CostPrice",v_para.ParaDescription["CostPrice",ParameterDirection.Input].DataType); 
			v_parameters[45].Direction =v_para.ParaDescription["CostPrice",ParameterDirection.Input].IoType;
			v_parameters[45].Value = v_para.CostPrice;
			v_parameters[46]=new SqlParameter("@SetCostPrice",v_para.ParaDescription["SetCostPrice",ParameterDirection.Input].DataType); 
			v_parameters[46].Direction =v_para.ParaDescription["SetCostPrice",ParameterDirection.Input].IoType;
			v_parameters[46].Value = v_para.SetCostPrice;
			v_parameters[47]=new SqlParameter("@UnitPrice",v_para.ParaDescription["UnitPrice",ParameterDirection.Input].DataType); 
			v_parameters[47].Direction =v_para.ParaDescription["UnitPrice",ParameterDirection.Input].IoType;
			v_parameters[47].Value = v_para.UnitPrice;
			v_parameters[48]=new SqlParameter("@TotalPrice",v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType); 
			v_parameters[48].Direction =v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
			v_parameters[48].Value = v_para.TotalPrice;
			v_parameters[49]=new SqlParameter("@FCUnitPrice",v_para.ParaDescription["FCUnitPrice",ParameterDirection.Input].DataType); 
			v_parameters[49].Direction =v_para.ParaDescription["FCUnitPrice",ParameterDirection.Input].IoType;
			v_parameters[49].Value = v_para.FCUnitPrice;
			v_parameters[50]=new SqlParameter("@FCTotalPrice",v_para.ParaDescription["FCTotalPrice",ParameterDirection.Input].DataType); 
			v_parameters[50].Direction =v_para.ParaDescription["FCTotalPrice",ParameterDirection.Input].IoType;
			v_parameters[50].Value = v_para.FCTotalPrice;
			v_parameters[51]=new SqlParameter("@LineColor",v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType); 
			v_parameters[51].Direction =v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			v_parameters[51].Value = v_para.LineColor;
			// RecGuid fills the last slot, index 52, which becomes index 53 in the array actually
			// passed.
			v_parameters[52]=new SqlParameter("@RecGuid",v_para.ParaDescription["RecGuid",ParameterDirection.Input].DataType); 
			v_parameters[52].Direction =v_para.ParaDescription["RecGuid",ParameterDirection.Input].IoType;
			v_parameters[52].Value = v_para.RecGuid;
			// Both paths build the same parameter array; they differ in which singleton runs the
			// procedure and in what comes back.
			if(v_isQuery)
			{
				try
				{
					// One extra slot: index 0 is reserved for the return-value parameter, so 53
					// procedure parameters need 54 entries.
					SqlParameter[] v_result = new SqlParameter[54];
					if( v_parameters.Length > 0)
					{
						// Shifts every parameter up by one, so @EditMode lands at index 1 and
						// @RecGuid at index 53, leaving index 0 free.
						v_parameters.CopyTo(v_result,1);
					}

					// Captures the procedure's integer return value; it travels with the other
					// parameters but is not read by this method.
					v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Returns the result rows and fills v_outParasValue by reference; the caller's
					// connection and transaction are passed so the procedure runs inside the
					// caller's transaction.
					v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_70025" ,v_result, v_connection, v_transaction, ref v_outParasValue);
				}
				catch(System.Exception v_e)
				{
					// Any exception from the query becomes a failed result instead of propagating,
					// which lets the rollback below run.
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			else
			{
				// Unlike the query path, the array is built outside the try, so only the procedure
				// call itself is guarded here.
				SqlParameter[] v_result = new SqlParameter[54];
				if( v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_result,1);
				}

				v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// The edit access returns the output values directly; v_dataTable keeps the
					// empty table created at the start.
					v_outParasValue = CSqlServerDataEditAcess.Instance().Run("FTSP_70025" ,v_result, v_connection, v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			
			// Bundles success flag, error text, rows and output values into the single object
			// every caller inspects.
			EvlaRa.DataLib.CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_strErr, v_dataTable ,v_outParasValue);


			// Rolls back only on failure and only while the transaction is still live: a null
			// transaction is allowed, and SqlTransaction.Connection is null once the transaction
			// has been committed or rolled back, so a finished transaction is not completed twice.
			if(!v_runReturn.IsSuccess && ( v_transaction != null) && (v_transaction.Connection != null))
			{
				// After this the caller's transaction is finished and must not be committed; the
				// one-argument wrappers check IsSuccess before committing for this reason.
				v_transaction.Rollback();
			}


			// Returned in both outcomes; callers distinguish them by IsSuccess and the error text,
			// not by an exception.
			return v_runReturn;
		}
		/// <summary>
		/// FTSP_70023: 合同审批单明细删除
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70023 v_para)
		{
			// Owns the connection for the whole call; the using block disposes it on every exit,
			// including the return inside it.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))					
			{
				
				// The connection has to be open before BeginTransaction can be called on it.
				v_connection.Open();
				// One transaction per call, handed to the three-argument overload so the procedure
				// runs inside it.
				SqlTransaction v_transaction = v_connection.BeginTransaction();	
				// An exception thrown while building parameters, which is outside the inner try,
				// propagates from here without a commit, and disposing the connection then ends
				// the open transaction.
				EvlaRa.DataLib.CRunReturn v_crr = Run(v_para,v_connection,v_transaction);
        
				// Nothing is needed on failure, because the inner overload has already rolled the
				// transaction back.
				if(v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				// The result is returned whether or not it succeeded; the connection is disposed
				// after the value is taken.
				return v_crr;
			}
		}
		/// <summary>
		/// FTSP_70023: 合同审批单明细删除
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70023 v_para , SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at false in this overload, so the else branch below runs the procedure through
			// the edit access.
			bool v_isQuery= false;
		
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			System.Collections.Hashtable v_outParasValue = new System.Collections.Hashtable();
			
			bool v_isSuccess = true;
			string v_strErr = "";
			// Three parameters, sent to FTSP_70023 in the order ID, OperatorType, ErrorNo.
			System.Data.SqlClient.SqlParameter[] v_parameters = new SqlParameter[3];
			
			v_parameters[0]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType); 
			v_parameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;
			v_parameters[1]=new SqlParameter("@OperatorType",v_para.ParaDescription["OperatorType",ParameterDirection.Input].DataType); 
			v_parameters[1].Direction =v_para.ParaDescription["OperatorType",ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.OperatorType;
			// ErrorNo is looked up under InputOutput, so besides the value sent from
			// v_para.ErrorNo its direction lets the procedure return a value in it.
			v_parameters[2]=new SqlParameter("@ErrorNo",v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].DataType); 
			v_parameters[2].Direction =v_para.ParaDescription["ErrorNo",ParameterDirection.InputOutput].IoType;
			v_parameters[2].Value = v_para.ErrorNo;
			// Same two-path layout as the FTSP_70025 overload; only the array sizes and procedure
			// name differ.
			if(v_isQuery)
			{
				try
				{
					SqlParameter[] v_result = new SqlParameter[4];
					if( v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_result,1);
					}

					v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_70023" ,v_result, v_connection, v_transaction, ref v_outParasValue);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			else
			{
				// Three parameters plus the return-value slot give four entries; after the copy
				// @ID is at index 1 and @ErrorNo at index 3.
				SqlParameter[] v_result = new SqlParameter[4];
				if( v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_result,1);
				}

				v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// The returned Hashtable replaces the empty one created above, so a caller
					// reads output values from the CRunReturn rather than from v_para.
					v_outParasValue = CSqlServerDataEditAcess.Instance().Run("FTSP_70023" ,v_result, v_connection, v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			
			// On the edit path this carries the empty table, since only the query path assigns
			// rows.
			EvlaRa.DataLib.CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_strErr, v_dataTable ,v_outParasValue);


			// Same rule as the FTSP_70025 overload: roll back only a failed call whose transaction
			// has not already been completed.
			if(!v_runReturn.IsSuccess && ( v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}


			return v_runReturn;
		}
		/// <summary>
		/// FTSP_70013: 客户审批更新申请状态
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70013 v_para)
		{
			// Same wrapper pattern as for FTSP_70023: its own connection and transaction,
			// committed only on success.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))					
			{
				
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();	
				// The CPara_70013 argument type selects the three-argument overload below.
				EvlaRa.DataLib.CRunReturn v_crr = Run(v_para,v_connection,v_transaction);
        
				// A failed call has already been rolled back inside that overload, so only the
				// success case needs handling.
				if(v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}
		/// <summary>
		/// FTSP_70013: 客户审批更新申请状态
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70013 v_para , SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at false, so FTSP_70013 always runs through the edit access and returns no
			// rows.
			bool v_isQuery= false;
		
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			System.Collections.Hashtable v_outParasValue = new System.Collections.Hashtable();
			
			bool v_isSuccess = true;
			string v_strErr = "";
			// Six inputs for FTSP_70013: the record ID, ApplyStatus, and the OpCode/OpName and
			// CustOpCode/CustOpName pairs.
			System.Data.SqlClient.SqlParameter[] v_parameters = new SqlParameter[6];
			
			v_parameters[0]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType); 
			v_parameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;
			v_parameters[1]=new SqlParameter("@ApplyStatus",v_para.ParaDescription["ApplyStatus",ParameterDirection.Input].DataType); 
			v_parameters[1].Direction =v_para.ParaDescription["ApplyStatus",ParameterDirection.Input].IoType;
			v_parameters[1].Value = v_para.ApplyStatus;
			v_parameters[2]=new SqlParameter("@OpCode",v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType); 
			v_parameters[2].Direction =v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			v_parameters[2].Value = v_para.OpCode;
			v_parameters[3]=new SqlParameter("@OpName",v_para.ParaDescription["OpName",ParameterDirection.Input].DataType); 
			v_parameters[3].Direction =v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			v_parameters[3].Value = v_para.OpName;
			v_parameters[4]=new SqlParameter("@CustOpCode",v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType); 
			v_parameters[4].Direction =v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			v_parameters[4].Value = v_para.CustOpCode;
			v_parameters[5]=new SqlParameter("@CustOpName",v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType); 
			v_parameters[5].Direction =v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			v_parameters[5].Value = v_para.CustOpName;
			if(v_isQuery)
			{
				try
				{
					SqlParameter[] v_result = new SqlParameter[7];
					if( v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_result,1);
					}

					v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_70013" ,v_result, v_connection, v_transaction, ref v_outParasValue);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			else
			{
				// Seven entries: the return-value slot followed by the six inputs shifted up one
				// index, so @CustOpName ends at index 6.
				SqlParameter[] v_result = new SqlParameter[7];
				if( v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_result,1);
				}

				v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// If this throws, v_outParasValue stays the empty Hashtable from the top of
					// the method.
					v_outParasValue = CSqlServerDataEditAcess.Instance().Run("FTSP_70013" ,v_result, v_connection, v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_strErr, v_dataTable ,v_outParasValue);


			// Failure with a still-active transaction is rolled back here, before the wrapper
			// decides whether to commit.
			if(!v_runReturn.IsSuccess && ( v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}


			return v_runReturn;
		}
		/// <summary>
		/// FTSP_70018: 合同审批单总表删除
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70018 v_para)
		{
			// Same wrapper pattern, here for FTSP_70018: the connection string comes from
			// CEnvironment's current setting.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))					
			{
				
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();	
				// Commit below depends entirely on the IsSuccess this call reports.
				EvlaRa.DataLib.CRunReturn v_crr = Run(v_para,v_connection,v_transaction);
        
				if(v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				return v_crr;
			}
		}
		/// <summary>
		/// FTSP_70018: 合同审批单总表删除
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70018 v_para , SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction)
		{
			// Fixed at false, so the single-parameter call goes through the edit access.
			bool v_isQuery= false;
		
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			System.Collections.Hashtable v_outParasValue = new System.Collections.Hashtable();
			
			bool v_isSuccess = true;
			string v_strErr = "";
			// A single input, the ID, is all FTSP_70018 receives.
			System.Data.SqlClient.SqlParameter[] v_parameters = new SqlParameter[1];
			
			v_parameters[0]=new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.Input].DataType); 
			v_parameters[0].Direction =v_para.ParaDescription["ID",ParameterDirection.Input].IoType;
			v_parameters[0].Value = v_para.ID;
			if(v_isQuery)
			{
				try
				{
					SqlParameter[] v_result = new SqlParameter[2];
					if( v_parameters.Length > 0)
					{
						v_parameters.CopyTo(v_result,1);
					}

					v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
					v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

					v_dataTable =  CSqlServerDataQueryAcess.Instance().Run("FTSP_70018" ,v_result, v_connection, v_transaction, ref v_outParasValue);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			else
			{
				// Two entries: index 0 for the return value and index 1 for @ID after the copy.
				SqlParameter[] v_result = new SqlParameter[2];
				if( v_parameters.Length > 0)
				{
					v_parameters.CopyTo(v_result,1);
				}

				v_result[0]=new SqlParameter("@tradesysreturn",System.Data.SqlDbType.Int);
				v_result[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// Output values from the edit access replace the empty Hashtable; the data
					// table stays empty.
					v_outParasValue = CSqlServerDataEditAcess.Instance().Run("FTSP_70018" ,v_result, v_connection, v_transaction);
				}
				catch(System.Exception v_e)
				{
					v_isSuccess = false;
					v_strErr = v_e.Message;
				}
			}
			
			EvlaRa.DataLib.CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_strErr, v_dataTable ,v_outParasValue);


			// Rolls back a failed call only while the transaction is still attached to a
			// connection.
			if(!v_runReturn.IsSuccess && ( v_transaction != null) && (v_transaction.Connection != null))
			{
				v_transaction.Rollback();
			}


			return v_runReturn;
		}
		/// <summary>
		/// FTSP_70021: 合同审批单明细删除
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(CPara_70021 v_para)
		{
			// Same wrapper pattern for the CPara_70021 parameter object, with its own connection
			// and transaction.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))					
			{
				
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();	
				// Dispatches on the CPara_70021 type to its three-argument overload, which shares
				// the caller's connection and transaction.
				EvlaRa.DataLib.CRunReturn v_crr = Run(v_para,v_connection,v_transaction);
        
				if(v_crr.IsSuccess)
				{
					v_transaction.Commit();
				}

				// As with the other wrappers, the result goes back to the caller whatever its
				// outcome, and the connection is disposed afterwards.
				return v_crr;
			}
		}
	}
}
