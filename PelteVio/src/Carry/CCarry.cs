/*
 * Calls SQL Server stored procedures inside a transaction, with one pair of Run overloads per
 * parameter type. The one-argument overload opens a connection from the environment's current
 * connection string and begins a transaction. It passes both to the three-argument overload and
 * commits only when the returned result reports success. The three-argument overloads for
 * CPara_130020, CPara_130008 and CPara_130024 build typed SqlParameters from the parameter
 * object's description table and put a return-value slot first. They use the query accessor when
 * EditMode is 0 and the edit accessor otherwise, turn accessor exceptions into a failed result,
 * and roll back the supplied transaction on failure.
 */
namespace PelteVio.Carry
{
	/// <summary>
	/// 搬运计划
	/// </summary>
	public partial class CCarry
	{

		/// <summary>
		/// 执行新增、修改、删除操作。
		/// </summary>
		/// <param name="v_para">搬运计划主单参数</param>
		/// <returns></returns>
		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130020 v_para
			)
		{

			// The connection string is read from the environment singleton at call time, and the
			// using block disposes the connection whether or not the commit happens.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection must be open before BeginTransaction, which throws on a closed
				// connection.
				v_connection.Open();

				// This one transaction covers the single stored-procedure call; the three-argument
				// overload receives it so the accessor runs the command inside it and so that
				// overload can roll it back on failure.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				// Only the accessor call inside this overload is wrapped in try, so an exception
				// raised while the parameters are built escapes from here; no commit happens, and
				// the using block still disposes the connection.
				EvlaRa.DataLib.CRunReturn runReturn = this.Run(
				v_para,
				v_connection,
				v_transaction
				);
				// Nothing is done on failure because the inner overload has already rolled back;
				// committing only on success keeps the call all-or-nothing.
				if (runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// The result is returned from inside the using block, so it is captured before the
				// connection is disposed.
				return runReturn;
			}

		}

		/// <summary>
		/// 执行新增、修改、删除操作。
		/// </summary>
		/// <param name="v_para">搬运计划主单参数</param>
		/// <returns></returns>

		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130020 v_para,
			System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction
			)
		{

			//交易数是否是更新交易数
			bool bIsQuery = false;

			//交易数取到返回数据
			System.Data.DataTable v_result = new System.Data.DataTable();

			// Collects parameter values reported back by the accessor: the query path fills it by
			// ref, and the edit path replaces it with the accessor's return value, so on the edit
			// path it stays empty if the accessor throws.
			System.Collections.Hashtable parameterValues = new System.Collections.Hashtable();

			// The flag starts true and is cleared only by a caught accessor exception; the message
			// stays empty on success.
			bool v_sucessWhenRead = true;
			string v_sucessMessageWhenRead = "";


			// Holds eight procedure parameters whose index order is the order they are sent after
			// the return-value slot, so adding a field means resizing both this array and the send
			// arrays below.
			System.Data.SqlClient.SqlParameter[] myParams = new System.Data.SqlClient.SqlParameter[8];

			// Determine if this is a query or an update.
			if (v_para.EditMode == 0)
			{
				// For example, EditMode 0 goes through the query accessor and can return rows,
				// while any other value, such as 1, goes through the edit accessor and leaves
				// v_result as the empty table.
				bIsQuery = true;
			}


			// Each parameter takes its SqlDbType and direction from ParaDescription, keyed by
			// field name and a direction, and its value from the matching property, so the name
			// literal, the key and the property must agree.
			myParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			myParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			myParams[0].Value = v_para.EditMode;
			// ID is the only field here read under the InputOutput key; the direction actually set
			// is whatever IoType that description entry holds.
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].DataType);
			myParams[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.InputOutput].IoType;
			myParams[1].Value = v_para.ID;
			myParams[2] = new System.Data.SqlClient.SqlParameter("@Carry_PlanID", v_para.ParaDescription["Carry_PlanID", System.Data.ParameterDirection.Input].DataType);
			myParams[2].Direction = v_para.ParaDescription["Carry_PlanID", System.Data.ParameterDirection.Input].IoType;
			myParams[2].Value = v_para.Carry_PlanID;
			myParams[3] = new System.Data.SqlClient.SqlParameter("@Carry_DetailID", v_para.ParaDescription["Carry_DetailID", System.Data.ParameterDirection.Input].DataType);
			myParams[3].Direction = v_para.ParaDescription["Carry_DetailID", System.Data.ParameterDirection.Input].IoType;
			myParams[3].Value = v_para.Carry_DetailID;
			myParams[4] = new System.Data.SqlClient.SqlParameter("@SaleContractId", v_para.ParaDescription["SaleContractId", System.Data.ParameterDirection.Input].DataType);
			myParams[4].Direction = v_para.ParaDescription["SaleContractId", System.Data.ParameterDirection.Input].IoType;
			myParams[4].Value = v_para.SaleContractId;
			myParams[5] = new System.Data.SqlClient.SqlParameter("@SaleProductId", v_para.ParaDescription["SaleProductId", System.Data.ParameterDirection.Input].DataType);
			myParams[5].Direction = v_para.ParaDescription["SaleProductId", System.Data.ParameterDirection.Input].IoType;
			myParams[5].Value = v_para.SaleProductId;
			myParams[6] = new System.Data.SqlClient.SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", System.Data.ParameterDirection.Input].DataType);
			myParams[6].Direction = v_para.ParaDescription["SaleContractNo", System.Data.ParameterDirection.Input].IoType;
			myParams[6].Value = v_para.SaleContractNo;
			myParams[7] = new System.Data.SqlClient.SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", System.Data.ParameterDirection.Input].DataType);
			myParams[7].Direction = v_para.ParaDescription["CustContractNo", System.Data.ParameterDirection.Input].IoType;
			myParams[7].Value = v_para.CustContractNo;



			// Run the query.
			if (bIsQuery)
			{

				// Only the array setup and the accessor call sit inside try, so any failure on
				// this path becomes a failed result rather than an exception.
				try
				{
					// One slot larger than myParams, eight fields plus the return value, so
					// @tradesysreturn is at index 0 and @EditMode through @CustContractNo occupy
					// indices 1 to 8.
					System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[9];

					// Copy the parameters for the query
					if (myParams.Length > 0)
					{
						// CopyTo at offset 1 copies the same SqlParameter references and leaves
						// slot 0 free; with myParams fixed at eight entries, this copy always
						// runs.
						myParams.CopyTo(spReturnValue, 1);
					}

					// Because the direction is ReturnValue, the procedure's RETURN status lands in
					// this Int parameter rather than in a result row.
					spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Execute the ExecuteSp parameters for the query.
					v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130020",
						spReturnValue, v_connection, v_transaction, ref parameterValues);

				}
				catch (System.Exception ee)
				{
					// The exception is turned into a failed result that carries its message, and
					// v_result stays the empty DataTable created above.
					v_sucessWhenRead = false;
					v_sucessMessageWhenRead = ee.Message;
				}
			}
			else
			{
				// Copy the parameters for the SP call.
				System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[9];
				if (myParams.Length > 0)
				{
					// Same layout as the query path: the return value at index 0 and the eight
					// fields at indices 1 to 8.
					myParams.CopyTo(spReturnValue, 1);
				}

				// The return-value parameter is created here separately for the edit path, with
				// the same name and direction as on the query path.
				spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

				// Only the accessor call is guarded here, so its errors become a failed result
				// instead of propagating to the wrapper.
				try
				{
					// Execute the sp
					parameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130020",
						spReturnValue, v_connection, v_transaction);

				}
				catch (System.Exception ee)
				{
					// parameterValues keeps the empty Hashtable created above, because the
					// assignment from the accessor never completed.
					v_sucessWhenRead = false;
					v_sucessMessageWhenRead = ee.Message;
				}
			}

			// The result bundles the flag, message, rows and parameter values; the rollback below
			// tests its IsSuccess property rather than the local flag.
			EvlaRa.DataLib.CRunReturn o_runReturn = new EvlaRa.DataLib.CRunReturn(v_sucessWhenRead, v_sucessMessageWhenRead, v_result, parameterValues);

			//--出错回滚
			if (!o_runReturn.IsSuccess && v_transaction != null)
			{
				// SqlTransaction.Connection is null once the transaction has been committed or
				// rolled back, so this guard keeps a transaction that has already completed from
				// being rolled back again.
				if (v_transaction.Connection != null)
				{
					// After this rollback the wrapper never commits a failed call, and a caller
					// that shares this transaction across several calls loses all earlier work
					// done in it.
					v_transaction.Rollback();
				}
			}

			// Goes back to the wrapper, or directly to a caller that supplied its own connection
			// and transaction and is then responsible for committing.
			return o_runReturn;
		}
		/// <summary>
		/// 执行新增、修改、删除操作。
		/// </summary>
		/// <param name="v_para">字表参数</param>
		/// <returns></returns>

		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130008 v_para
			)
		{

			// Uses the same connection, transaction and commit-on-success order as the
			// CPara_130020 wrapper, here for CPara_130008.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				// The transaction begins right after the connection opens, so the three-argument
				// overload always receives an active transaction from this path.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				EvlaRa.DataLib.CRunReturn runReturn = this.Run(
				v_para,
				v_connection,
				v_transaction
				);
				// A failed result arrives already rolled back, so only success needs handling
				// here.
				if (runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// The result is captured inside the using block, before the connection is
				// disposed.
				return runReturn;
			}

		}

		/// <summary>
		/// 执行新增、修改、删除操作。
		/// </summary>
		/// <param name="v_para">主表参数</param>
		/// <returns></returns>

		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130008 v_para,
			System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction
			)
		{

			//交易数是否是更新交易数
			bool bIsQuery = false;

			//交易数取到返回数据
			System.Data.DataTable v_result = new System.Data.DataTable();

			System.Collections.Hashtable parameterValues = new System.Collections.Hashtable();

			bool v_sucessWhenRead = true;
			string v_sucessMessageWhenRead = "";


			// Holds fifty-two procedure parameters at indices 0 to 51; the send arrays below have
			// 53 slots, so these shift to indices 1 to 52 behind the return value.
			System.Data.SqlClient.SqlParameter[] myParams = new System.Data.SqlClient.SqlParameter[52];

			// Determine if this is a query or an update.
			if (v_para.EditMode == 0)
			{
				// Any EditMode other than 0 leaves this false and sends the call to FTSP_130008
				// through the edit accessor.
				bIsQuery = true;
			}


			myParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			myParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			myParams[0].Value = v_para.EditMode;
			// CarryProductID is the only field here read from ParaDescription under the
			// InputOutput key; its actual direction is the IoType stored in that entry.
			myParams[1] = new System.Data.SqlClient.SqlParameter("@CarryProductID", v_para.ParaDescription["CarryProductID", System.Data.ParameterDirection.InputOutput].DataType);
			myParams[1].Direction = v_para.ParaDescription["CarryProductID", System.Data.ParameterDirection.InputOutput].IoType;
			myParams[1].Value = v_para.CarryProductID;
			myParams[2] = new System.Data.SqlClient.SqlParameter("@CarryPlanId", v_para.ParaDescription["CarryPlanId", System.Data.ParameterDirection.Input].DataType);
			myParams[2].Direction = v_para.ParaDescription["CarryPlanId", System.Data.ParameterDirection.Input].IoType;
			myParams[2].Value = v_para.CarryPlanId;
			myParams[3] = new System.Data.SqlClient.SqlParameter("@SchemeId", v_para.ParaDescription["SchemeId", System.Data.ParameterDirection.Input].DataType);
			myParams[3].Direction = v_para.ParaDescription["SchemeId", System.Data.ParameterDirection.Input].IoType;
			myParams[3].Value = v_para.SchemeId;
			myParams[4] = new System.Data.SqlClient.SqlParameter("@ProductId", v_para.ParaDescription["ProductId", System.Data.ParameterDirection.Input].DataType);
			myParams[4].Direction = v_para.ParaDescription["ProductId", System.Data.ParameterDirection.Input].IoType;
			myParams[4].Value = v_para.ProductId;
			myParams[5] = new System.Data.SqlClient.SqlParameter("@SpecId", v_para.ParaDescription["SpecId", System.Data.ParameterDirection.Input].DataType);
			myParams[5].Direction = v_para.ParaDescription["SpecId", System.Data.ParameterDirection.Input].IoType;
			myParams[5].Value = v_para.SpecId;
			myParams[6] = new System.Data.SqlClient.SqlParameter("@SupplyerId", v_para.ParaDescription["SupplyerId", System.Data.ParameterDirection.Input].DataType);
			myParams[6].Direction = v_para.ParaDescription["SupplyerId", System.Data.ParameterDirection.Input].IoType;
			myParams[6].Value = v_para.SupplyerId;
			myParams[7] = new System.Data.SqlClient.SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].DataType);
			myParams[7].Direction = v_para.ParaDescription["SupplyerName", System.Data.ParameterDirection.Input].IoType;
			myParams[7].Value = v_para.SupplyerName;
			myParams[8] = new System.Data.SqlClient.SqlParameter("@BarCode", v_para.ParaDescription["BarCode", System.Data.ParameterDirection.Input].DataType);
			myParams[8].Direction = v_para.ParaDescription["BarCode", System.Data.ParameterDirection.Input].IoType;
			myParams[8].Value = v_para.BarCode;
			myParams[9] = new System.Data.SqlClient.SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].DataType);
			myParams[9].Direction = v_para.ParaDescription["GoodsCode", System.Data.ParameterDirection.Input].IoType;
			myParams[9].Value = v_para.GoodsCode;
			myParams[10] = new System.Data.SqlClient.SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", System.Data.ParameterDirection.Input].DataType);
			myParams[10].Direction = v_para.ParaDescription["CustGoodsCode", System.Data.ParameterDirection.Input].IoType;
			myParams[10].Value = v_para.CustGoodsCode;
			myParams[11] = new System.Data.SqlClient.SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", System.Data.ParameterDirection.Input].DataType);
			myParams[11].Direction = v_para.ParaDescription["GoodsCName", System.Data.ParameterDirection.Input].IoType;
			myParams[11].Value = v_para.GoodsCName;
			myParams[12] = new System.Data.SqlClient.SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", System.Data.ParameterDirection.Input].DataType);
			myParams[12].Direction = v_para.ParaDescription["GoodsEName", System.Data.ParameterDirection.Input].IoType;
			myParams[12].Value = v_para.GoodsEName;
			myParams[13] = new System.Data.SqlClient.SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", System.Data.ParameterDirection.Input].DataType);
			myParams[13].Direction = v_para.ParaDescription["GoodsCDesc", System.Data.ParameterDirection.Input].IoType;
			myParams[13].Value = v_para.GoodsCDesc;
			myParams[14] = new System.Data.SqlClient.SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", System.Data.ParameterDirection.Input].DataType);
			myParams[14].Direction = v_para.ParaDescription["GoodsEDesc", System.Data.ParameterDirection.Input].IoType;
			myParams[14].Value = v_para.GoodsEDesc;
			myParams[15] = new System.Data.SqlClient.SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", System.Data.ParameterDirection.Input].DataType);
			myParams[15].Direction = v_para.ParaDescription["GoodsSpec", System.Data.ParameterDirection.Input].IoType;
			myParams[15].Value = v_para.GoodsSpec;
			myParams[16] = new System.Data.SqlClient.SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].DataType);
			myParams[16].Direction = v_para.ParaDescription["SpecNo", System.Data.ParameterDirection.Input].IoType;
			myParams[16].Value = v_para.SpecNo;
			myParams[17] = new System.Data.SqlClient.SqlParameter("@Color", v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].DataType);
			myParams[17].Direction = v_para.ParaDescription["Color", System.Data.ParameterDirection.Input].IoType;
			myParams[17].Value = v_para.Color;
			myParams[18] = new System.Data.SqlClient.SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.Input].DataType);
			myParams[18].Direction = v_para.ParaDescription["GoodsUnit", System.Data.ParameterDirection.Input].IoType;
			myParams[18].Value = v_para.GoodsUnit;
			myParams[19] = new System.Data.SqlClient.SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", System.Data.ParameterDirection.Input].DataType);
			myParams[19].Direction = v_para.ParaDescription["GoodsNum", System.Data.ParameterDirection.Input].IoType;
			myParams[19].Value = v_para.GoodsNum;
			myParams[20] = new System.Data.SqlClient.SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].DataType);
			myParams[20].Direction = v_para.ParaDescription["NetWeight", System.Data.ParameterDirection.Input].IoType;
			myParams[20].Value = v_para.NetWeight;
			myParams[21] = new System.Data.SqlClient.SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", System.Data.ParameterDirection.Input].DataType);
			myParams[21].Direction = v_para.ParaDescription["NumPerPiece", System.Data.ParameterDirection.Input].IoType;
			myParams[21].Value = v_para.NumPerPiece;
			myParams[22] = new System.Data.SqlClient.SqlParameter("@TotalNet", v_para.ParaDescription["TotalNet", System.Data.ParameterDirection.Input].DataType);
			myParams[22].Direction = v_para.ParaDescription["TotalNet", System.Data.ParameterDirection.Input].IoType;
			myParams[22].Value = v_para.TotalNet;
			myParams[23] = new System.Data.SqlClient.SqlParameter("@GoodsBulk", v_para.ParaDescription["GoodsBulk", System.Data.ParameterDirection.Input].DataType);
			myParams[23].Direction = v_para.ParaDescription["GoodsBulk", System.Data.ParameterDirection.Input].IoType;
			myParams[23].Value = v_para.GoodsBulk;
			myParams[24] = new System.Data.SqlClient.SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", System.Data.ParameterDirection.Input].DataType);
			myParams[24].Direction = v_para.ParaDescription["PieceNum", System.Data.ParameterDirection.Input].IoType;
			myParams[24].Value = v_para.PieceNum;
			myParams[25] = new System.Data.SqlClient.SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", System.Data.ParameterDirection.Input].DataType);
			myParams[25].Direction = v_para.ParaDescription["TotalBulk", System.Data.ParameterDirection.Input].IoType;
			myParams[25].Value = v_para.TotalBulk;
			myParams[26] = new System.Data.SqlClient.SqlParameter("@GoodsWeight", v_para.ParaDescription["GoodsWeight", System.Data.ParameterDirection.Input].DataType);
			myParams[26].Direction = v_para.ParaDescription["GoodsWeight", System.Data.ParameterDirection.Input].IoType;
			myParams[26].Value = v_para.GoodsWeight;
			myParams[27] = new System.Data.SqlClient.SqlParameter("@TotalGross", v_para.ParaDescription["TotalGross", System.Data.ParameterDirection.Input].DataType);
			myParams[27].Direction = v_para.ParaDescription["TotalGross", System.Data.ParameterDirection.Input].IoType;
			myParams[27].Value = v_para.TotalGross;
			myParams[28] = new System.Data.SqlClient.SqlParameter("@ContractNo", v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.Input].DataType);
			myParams[28].Direction = v_para.ParaDescription["ContractNo", System.Data.ParameterDirection.Input].IoType;
			myParams[28].Value = v_para.ContractNo;
			// This @CustContractNo is set from the CPara_130008 object, independently of the
			// parameter with the same name in the CPara_130020 overload.
			myParams[29] = new System.Data.SqlClient.SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", System.Data.ParameterDirection.Input].DataType);
			myParams[29].Direction = v_para.ParaDescription["CustContractNo", System.Data.ParameterDirection.Input].IoType;
			myParams[29].Value = v_para.CustContractNo;
			myParams[30] = new System.Data.SqlClient.SqlParameter("@StockNo", v_para.ParaDescription["StockNo", System.Data.ParameterDirection.Input].DataType);
			myParams[30].Direction = v_para.ParaDescription["StockNo", System.Data.ParameterDirection.Input].IoType;
			myParams[30].Value = v_para.StockNo;
			myParams[31] = new System.Data.SqlClient.SqlParameter("@SaleContractId", v_para.ParaDescription["SaleContractId", System.Data.ParameterDirection.Input].DataType);
			myParams[31].Direction = v_para.ParaDescription["SaleContractId", System.Data.ParameterDirection.Input].IoType;
			myParams[31].Value = v_para.SaleContractId;
			myParams[32] = new System.Data.SqlClient.SqlParameter("@SaleProductId", v_para.ParaDescription["SaleProductId", System.Data.ParameterDirection.Input].DataType);
			myParams[32].Direction = v_para.ParaDescription["SaleProductId", System.Data.ParameterDirection.Input].IoType;
			myParams[32].Value = v_para.SaleProductId;
			myParams[33] = new System.Data.SqlClient.SqlParameter("@SourceType", v_para.ParaDescription["SourceType", System.Data.ParameterDirection.Input].DataType);
			myParams[33].Direction = v_para.ParaDescription["SourceType", System.Data.ParameterDirection.Input].IoType;
			myParams[33].Value = v_para.SourceType;
			myParams[34] = new System.Data.SqlClient.SqlParameter("@SourceId", v_para.ParaDescription["SourceId", System.Data.ParameterDirection.Input].DataType);
			myParams[34].Direction = v_para.ParaDescription["SourceId", System.Data.ParameterDirection.Input].IoType;
			myParams[34].Value = v_para.SourceId;
			myParams[35] = new System.Data.SqlClient.SqlParameter("@SourceProductId", v_para.ParaDescription["SourceProductId", System.Data.ParameterDirection.Input].DataType);
			myParams[35].Direction = v_para.ParaDescription["SourceProductId", System.Data.ParameterDirection.Input].IoType;
			myParams[35].Value = v_para.SourceProductId;
			myParams[36] = new System.Data.SqlClient.SqlParameter("@StockID", v_para.ParaDescription["StockID", System.Data.ParameterDirection.Input].DataType);
			myParams[36].Direction = v_para.ParaDescription["StockID", System.Data.ParameterDirection.Input].IoType;
			myParams[36].Value = v_para.StockID;
			myParams[37] = new System.Data.SqlClient.SqlParameter("@StockProductID", v_para.ParaDescription["StockProductID", System.Data.ParameterDirection.Input].DataType);
			myParams[37].Direction = v_para.ParaDescription["StockProductID", System.Data.ParameterDirection.Input].IoType;
			myParams[37].Value = v_para.StockProductID;
			myParams[38] = new System.Data.SqlClient.SqlParameter("@GoodsMemo", v_para.ParaDescription["GoodsMemo", System.Data.ParameterDirection.Input].DataType);
			myParams[38].Direction = v_para.ParaDescription["GoodsMemo", System.Data.ParameterDirection.Input].IoType;
			myParams[38].Value = v_para.GoodsMemo;
			myParams[39] = new System.Data.SqlClient.SqlParameter("@FCUnitPrice", v_para.ParaDescription["FCUnitPrice", System.Data.ParameterDirection.Input].DataType);
			myParams[39].Direction = v_para.ParaDescription["FCUnitPrice", System.Data.ParameterDirection.Input].IoType;
			myParams[39].Value = v_para.FCUnitPrice;
			myParams[40] = new System.Data.SqlClient.SqlParameter("@FCTotalPrice", v_para.ParaDescription["FCTotalPrice", System.Data.ParameterDirection.Input].DataType);
			myParams[40].Direction = v_para.ParaDescription["FCTotalPrice", System.Data.ParameterDirection.Input].IoType;
			myParams[40].Value = v_para.FCTotalPrice;
			myParams[41] = new System.Data.SqlClient.SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", System.Data.ParameterDirection.Input].DataType);
			myParams[41].Direction = v_para.ParaDescription["OuterLength", System.Data.ParameterDirection.Input].IoType;
			myParams[41].Value = v_para.OuterLength;
			myParams[42] = new System.Data.SqlClient.SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", System.Data.ParameterDirection.Input].DataType);
			myParams[42].Direction = v_para.ParaDescription["OuterWidth", System.Data.ParameterDirection.Input].IoType;
			myParams[42].Value = v_para.OuterWidth;
			myParams[43] = new System.Data.SqlClient.SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", System.Data.ParameterDirection.Input].DataType);
			myParams[43].Direction = v_para.ParaDescription["OuterHeight", System.Data.ParameterDirection.Input].IoType;
			myParams[43].Value = v_para.OuterHeight;
			myParams[44] = new System.Data.SqlClient.SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", System.Data.ParameterDirection.Input].DataType);
			myParams[44].Direction = v_para.ParaDescription["OuterSize", System.Data.ParameterDirection.Input].IoType;
			myParams[44].Value = v_para.OuterSize;
			myParams[45] = new System.Data.SqlClient.SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", System.Data.ParameterDirection.Input].DataType);
			myParams[45].Direction = v_para.ParaDescription["OuterPiece", System.Data.ParameterDirection.Input].IoType;
			myParams[45].Value = v_para.OuterPiece;
			myParams[46] = new System.Data.SqlClient.SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", System.Data.ParameterDirection.Input].DataType);
			myParams[46].Direction = v_para.ParaDescription["OuterPackageUnit", System.Data.ParameterDirection.Input].IoType;
			myParams[46].Value = v_para.OuterPackageUnit;
			// Each entry repeats the same three-step pattern, so a mismatch between a name literal
			// and its ParaDescription key changes type or direction without any compile error.
			myParams[47] = new System.Data.SqlClient.SqlParameter("@RecGuid", v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].DataType);
			myParams[47].Direction = v_para.ParaDescription["RecGuid", System.Data.ParameterDirection.Input].IoType;
			myParams[47].Value = v_para.RecGuid;
			myParams[48] = new System.Data.SqlClient.SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", System.Data.ParameterDirection.Input].DataType);
			myParams[48].Direction = v_para.ParaDescription["SpecGuid", System.Data.ParameterDirection.Input].IoType;
			myParams[48].Value = v_para.SpecGuid;
			myParams[49] = new System.Data.SqlClient.SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid", System.Data.ParameterDirection.Input].DataType);
			myParams[49].Direction = v_para.ParaDescription["SourceGuid", System.Data.ParameterDirection.Input].IoType;
			myParams[49].Value = v_para.SourceGuid;
			myParams[50] = new System.Data.SqlClient.SqlParameter("@LineColor", v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].DataType);
			myParams[50].Direction = v_para.ParaDescription["LineColor", System.Data.ParameterDirection.Input].IoType;
			myParams[50].Value = v_para.LineColor;
			myParams[51] = new System.Data.SqlClient.SqlParameter("@SortId", v_para.ParaDescription["SortId", System.Data.ParameterDirection.Input].DataType);
			myParams[51].Direction = v_para.ParaDescription["SortId", System.Data.ParameterDirection.Input].IoType;
			myParams[51].Value = v_para.SortId;



			// Run the query.
			if (bIsQuery)
			{

				try
				{
					// For example, @tradesysreturn ends up at index 0, @EditMode at 1 and @SortId
					// at 52 once the copy below runs.
					System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[53];

					// Copy the parameters for the query
					if (myParams.Length > 0)
					{
						// The offset of 1 keeps slot 0 free for the return-value parameter set
						// just after.
						myParams.CopyTo(spReturnValue, 1);
					}

					// A return-value parameter built the same way as in the CPara_130020 overload.
					spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Execute the ExecuteSp parameters for the query.
					v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130008",
						spReturnValue, v_connection, v_transaction, ref parameterValues);

				}
				catch (System.Exception ee)
				{
					// On failure v_result stays empty and the message is passed on to CRunReturn.
					v_sucessWhenRead = false;
					v_sucessMessageWhenRead = ee.Message;
				}
			}
			else
			{
				// Copy the parameters for the SP call.
				System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[53];
				if (myParams.Length > 0)
				{
					// The edit path copies the same 52 references into a fresh 53-slot array.
					myParams.CopyTo(spReturnValue, 1);
				}

				spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// Execute the sp
					parameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130008",
						spReturnValue, v_connection, v_transaction);

				}
				catch (System.Exception ee)
				{
					v_sucessWhenRead = false;
					// The message of the caught exception becomes the result's message, and
					// parameterValues stays the empty Hashtable.
					v_sucessMessageWhenRead = ee.Message;
				}
			}

			// Built on both paths; on the edit path v_result is always the empty DataTable from
			// the start of the method.
			EvlaRa.DataLib.CRunReturn o_runReturn = new EvlaRa.DataLib.CRunReturn(v_sucessWhenRead, v_sucessMessageWhenRead, v_result, parameterValues);

			//--出错回滚
			if (!o_runReturn.IsSuccess && v_transaction != null)
			{
				// Rollback is skipped when the transaction has already completed, as in the
				// CPara_130020 overload.
				if (v_transaction.Connection != null)
				{
					v_transaction.Rollback();
				}
			}

			// On success the supplied transaction is left open; committing belongs to the wrapper
			// or to the outer caller.
			return o_runReturn;
		}
		/// <summary>
		/// 执行新增、修改、删除操作。
		/// </summary>
		/// <param name="v_para">内盒表参数</param>
		/// <returns></returns>

		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130024 v_para
			)
		{

			// A wrapper for CPara_130024 with the same order: open the connection, begin the
			// transaction, delegate, then commit on success.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				EvlaRa.DataLib.CRunReturn runReturn = this.Run(
				v_para,
				v_connection,
				v_transaction
				);
				// A failed result needs no action here because the inner overload has already
				// rolled back.
				if (runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				return runReturn;
			}

		}

		/// <summary>
		/// Builds three parameters and calls FTSP_130024 through the query accessor when EditMode
		/// is 0 and through the edit accessor otherwise; it rolls back the supplied transaction
		/// when the result reports failure.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130024 v_para,
			System.Data.SqlClient.SqlConnection v_connection, System.Data.SqlClient.SqlTransaction v_transaction
			)
		{

			//交易数是否是更新交易数
			bool bIsQuery = false;

			//交易数取到返回数据
			System.Data.DataTable v_result = new System.Data.DataTable();

			System.Collections.Hashtable parameterValues = new System.Collections.Hashtable();

			bool v_sucessWhenRead = true;
			string v_sucessMessageWhenRead = "";


			// Holds three fields, @EditMode, @ID and @Memo, so both send arrays below have four
			// slots.
			System.Data.SqlClient.SqlParameter[] myParams = new System.Data.SqlClient.SqlParameter[3];

			// Determine if this is a query or an update.
			if (v_para.EditMode == 0)
			{
				// EditMode 0 selects the query path; every other value takes the edit path.
				bIsQuery = true;
			}


			myParams[0] = new System.Data.SqlClient.SqlParameter("@EditMode", v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].DataType);
			myParams[0].Direction = v_para.ParaDescription["EditMode", System.Data.ParameterDirection.Input].IoType;
			myParams[0].Value = v_para.EditMode;
			// Unlike the CPara_130020 overload, ID here is read under the Input key of
			// ParaDescription.
			myParams[1] = new System.Data.SqlClient.SqlParameter("@ID", v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].DataType);
			myParams[1].Direction = v_para.ParaDescription["ID", System.Data.ParameterDirection.Input].IoType;
			myParams[1].Value = v_para.ID;
			myParams[2] = new System.Data.SqlClient.SqlParameter("@Memo", v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].DataType);
			myParams[2].Direction = v_para.ParaDescription["Memo", System.Data.ParameterDirection.Input].IoType;
			myParams[2].Value = v_para.Memo;



			// Run the query.
			if (bIsQuery)
			{

				try
				{
					// The layout is the return value at index 0, @EditMode at 1, @ID at 2 and
					// @Memo at 3.
					System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[4];

					// Copy the parameters for the query
					if (myParams.Length > 0)
					{
						myParams.CopyTo(spReturnValue, 1);
					}

					spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

					// Execute the ExecuteSp parameters for the query.
					v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_130024",
						spReturnValue, v_connection, v_transaction, ref parameterValues);

				}
				catch (System.Exception ee)
				{
					v_sucessWhenRead = false;
					// The exception message is kept for the result, and v_result remains the empty
					// DataTable.
					v_sucessMessageWhenRead = ee.Message;
				}
			}
			else
			{
				// Copy the parameters for the SP call.
				System.Data.SqlClient.SqlParameter[] spReturnValue = new System.Data.SqlClient.SqlParameter[4];
				if (myParams.Length > 0)
				{
					// The edit path uses the same four-slot layout, with the three fields copied
					// from index 1.
					myParams.CopyTo(spReturnValue, 1);
				}

				spReturnValue[0] = new System.Data.SqlClient.SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				spReturnValue[0].Direction = System.Data.ParameterDirection.ReturnValue;

				try
				{
					// Execute the sp
					parameterValues = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_130024",
						spReturnValue, v_connection, v_transaction);

				}
				catch (System.Exception ee)
				{
					v_sucessWhenRead = false;
					// parameterValues is still the empty Hashtable here, because the accessor's
					// return value was never assigned.
					v_sucessMessageWhenRead = ee.Message;
				}
			}

			// Result construction is the same as in the other overloads; IsSuccess on this object
			// drives the rollback below.
			EvlaRa.DataLib.CRunReturn o_runReturn = new EvlaRa.DataLib.CRunReturn(v_sucessWhenRead, v_sucessMessageWhenRead, v_result, parameterValues);

			//--出错回滚
			if (!o_runReturn.IsSuccess && v_transaction!=null)
			{
				// A null Connection means the transaction has already completed, so no rollback is
				// attempted.
				if (v_transaction.Connection!=null)
				{
					v_transaction.Rollback();
				}
			}

			// The supplied transaction stays open on success, and committing is left to the
			// caller.
			return o_runReturn;
		}

		/// <summary>
		/// A wrapper for CPara_130039 that delegates to the connection-and-transaction overload
		/// taking that type.
		/// </summary>
		public EvlaRa.DataLib.CRunReturn Run(
			CPara_130039 v_para
			)
		{

			// Each call gets a fresh connection, so two calls to this wrapper never share a
			// transaction.
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();

				// The transaction begins on the newly opened connection and is passed inward
				// unchanged.
				System.Data.SqlClient.SqlTransaction v_transaction = v_connection.BeginTransaction();

				// The inner overload receives the open connection and the active transaction, and
				// it is responsible for any rollback.
				EvlaRa.DataLib.CRunReturn runReturn = this.Run(
				v_para,
				v_connection,
				v_transaction
				);
				// Commits only on success, like the other wrappers, so a failed call leaves
				// nothing committed from this transaction.
				if (runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}

				// The result is returned inside the using block, so the connection is disposed
				// after the result is captured.
				return runReturn;
			}

		}

	}
}
