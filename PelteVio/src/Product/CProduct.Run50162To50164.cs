/*
 * Runs product stored procedures on SQL Server by turning a typed parameter object into an array
 * of SqlParameter values and passing it to a shared query or edit accessor. Each three-argument
 * Run overload builds its parameters in a fixed order and puts a return-value parameter in front
 * of them. It then calls the stored procedure named after its number and wraps the outcome in a
 * CRunReturn instead of letting an exception escape. On failure that overload rolls back the
 * transaction it was given. The one-argument overloads open their own connection and transaction,
 * delegate to the matching three-argument overload, and commit only when it reports success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using BranoMex.SDK;

namespace PelteVio.Product
{
    public partial class CProduct
    {

		/// <summary>
		/// Sends a CPara_50162 to FTSP_50162 inside the caller's connection and transaction.
		/// EditMode 0 selects a query call that returns rows in a DataTable; any other EditMode
		/// selects an edit call whose results come back as a Hashtable. The caller owns the
		/// connection and transaction, but a failure rolls the transaction back here, so earlier
		/// work done in the same transaction is undone as well.
		/// </summary>
		public CRunReturn Run(CPara_50162 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{

			// Set only when EditMode is 0; it chooses the query branch over the edit branch below.
			bool iFlag = false;
			// Both result holders start empty so CRunReturn gets non-null values even when a
			// branch never assigns them, as the edit branch does with the DataTable.
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			System.Collections.Hashtable v_ht = new System.Collections.Hashtable();
			// Failure is reported through these two values rather than by rethrowing; v_exception
			// keeps only the exception message, not the exception itself.
			bool v_IsSuccess = true; 
			string v_exception = "";


			// One slot per field of the parameter object, 46 in all (indices 0 to 45); this order
			// is the order the parameters are passed in, and the return-value slot added later
			// shifts each one up by one.
			SqlParameter[] v_spums = new SqlParameter[46];
			if (v_para.EditMode == 0)
			{
				iFlag = true;
			}
			// Each parameter takes its SQL type and direction from ParaDescription, looked up by
			// name and direction, so those settings belong to the parameter object; only the value
			// comes from the matching field.
			v_spums[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
			v_spums[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
			v_spums[0].Value = v_para.EditMode;
			// ID is the one entry looked up under ParameterDirection.InputOutput, so its actual
			// direction, and whether the procedure can write a value back into it, depends on the
			// IoType stored under that key.
			v_spums[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
			v_spums[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
			v_spums[1].Value = v_para.ID;
			v_spums[2] = new SqlParameter("@TemplateID", v_para.ParaDescription["TemplateID", ParameterDirection.Input].DataType);
			v_spums[2].Direction = v_para.ParaDescription["TemplateID", ParameterDirection.Input].IoType;
			v_spums[2].Value = v_para.TemplateID;
			v_spums[3] = new SqlParameter("@iType", v_para.ParaDescription["iType", ParameterDirection.Input].DataType);
			v_spums[3].Direction = v_para.ParaDescription["iType", ParameterDirection.Input].IoType;
			v_spums[3].Value = v_para.iType;
			v_spums[4] = new SqlParameter("@QueryTypeID", v_para.ParaDescription["QueryTypeID", ParameterDirection.Input].DataType);
			v_spums[4].Direction = v_para.ParaDescription["QueryTypeID", ParameterDirection.Input].IoType;
			v_spums[4].Value = v_para.QueryTypeID;
			v_spums[5] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
			v_spums[5].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
			v_spums[5].Value = v_para.ProductID;
			v_spums[6] = new SqlParameter("@PartsType", v_para.ParaDescription["PartsType", ParameterDirection.Input].DataType);
			v_spums[6].Direction = v_para.ParaDescription["PartsType", ParameterDirection.Input].IoType;
			v_spums[6].Value = v_para.PartsType;
			v_spums[7] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
			v_spums[7].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
			v_spums[7].Value = v_para.SpecID;
			v_spums[8] = new SqlParameter("@PartsSpecID", v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].DataType);
			v_spums[8].Direction = v_para.ParaDescription["PartsSpecID", ParameterDirection.Input].IoType;
			v_spums[8].Value = v_para.PartsSpecID;
			v_spums[9] = new SqlParameter("@ProductRatio", v_para.ParaDescription["ProductRatio", ParameterDirection.Input].DataType);
			v_spums[9].Direction = v_para.ParaDescription["ProductRatio", ParameterDirection.Input].IoType;
			v_spums[9].Value = v_para.ProductRatio;
			v_spums[10] = new SqlParameter("@PartsRatio", v_para.ParaDescription["PartsRatio", ParameterDirection.Input].DataType);
			v_spums[10].Direction = v_para.ParaDescription["PartsRatio", ParameterDirection.Input].IoType;
			v_spums[10].Value = v_para.PartsRatio;
			v_spums[11] = new SqlParameter("@CostPrice", v_para.ParaDescription["CostPrice", ParameterDirection.Input].DataType);
			v_spums[11].Direction = v_para.ParaDescription["CostPrice", ParameterDirection.Input].IoType;
			v_spums[11].Value = v_para.CostPrice;
			v_spums[12] = new SqlParameter("@PartsUnit", v_para.ParaDescription["PartsUnit", ParameterDirection.Input].DataType);
			v_spums[12].Direction = v_para.ParaDescription["PartsUnit", ParameterDirection.Input].IoType;
			v_spums[12].Value = v_para.PartsUnit;
			v_spums[13] = new SqlParameter("@VersionNo", v_para.ParaDescription["VersionNo", ParameterDirection.Input].DataType);
			v_spums[13].Direction = v_para.ParaDescription["VersionNo", ParameterDirection.Input].IoType;
			v_spums[13].Value = v_para.VersionNo;
			v_spums[14] = new SqlParameter("@LastVersionNo", v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].DataType);
			v_spums[14].Direction = v_para.ParaDescription["LastVersionNo", ParameterDirection.Input].IoType;
			v_spums[14].Value = v_para.LastVersionNo;
			v_spums[15] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
			v_spums[15].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
			v_spums[15].Value = v_para.RecGUID;
			v_spums[16] = new SqlParameter("@ProductSpecGuid", v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].DataType);
			v_spums[16].Direction = v_para.ParaDescription["ProductSpecGuid", ParameterDirection.Input].IoType;
			v_spums[16].Value = v_para.ProductSpecGuid;
			v_spums[17] = new SqlParameter("@IsWriteHistory", v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].DataType);
			v_spums[17].Direction = v_para.ParaDescription["IsWriteHistory", ParameterDirection.Input].IoType;
			v_spums[17].Value = v_para.IsWriteHistory;
			v_spums[18] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
			v_spums[18].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
			v_spums[18].Value = v_para.SortID;
			v_spums[19] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
			v_spums[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
			v_spums[19].Value = v_para.Status;
			v_spums[20] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
			v_spums[20].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
			v_spums[20].Value = v_para.GoodsCode;
			v_spums[21] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
			v_spums[21].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
			v_spums[21].Value = v_para.SpecNo;
			v_spums[22] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
			v_spums[22].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
			v_spums[22].Value = v_para.BarCode;
			v_spums[23] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
			v_spums[23].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
			v_spums[23].Value = v_para.GoodsCName;
			v_spums[24] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
			v_spums[24].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
			v_spums[24].Value = v_para.GoodsEName;
			v_spums[25] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
			v_spums[25].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
			v_spums[25].Value = v_para.CustGoodsCode;
			v_spums[26] = new SqlParameter("@TypeName", v_para.ParaDescription["TypeName", ParameterDirection.Input].DataType);
			v_spums[26].Direction = v_para.ParaDescription["TypeName", ParameterDirection.Input].IoType;
			v_spums[26].Value = v_para.TypeName;
			v_spums[27] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
			v_spums[27].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
			v_spums[27].Value = v_para.GoodsCDesc;
			v_spums[28] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
			v_spums[28].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
			v_spums[28].Value = v_para.GoodsEDesc;
			v_spums[29] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
			v_spums[29].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
			v_spums[29].Value = v_para.SupplyerID;
			v_spums[30] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
			v_spums[30].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
			v_spums[30].Value = v_para.SupplyerName;
			v_spums[31] = new SqlParameter("@HsCode", v_para.ParaDescription["HsCode", ParameterDirection.Input].DataType);
			v_spums[31].Direction = v_para.ParaDescription["HsCode", ParameterDirection.Input].IoType;
			v_spums[31].Value = v_para.HsCode;
			v_spums[32] = new SqlParameter("@HsName", v_para.ParaDescription["HsName", ParameterDirection.Input].DataType);
			v_spums[32].Direction = v_para.ParaDescription["HsName", ParameterDirection.Input].IoType;
			v_spums[32].Value = v_para.HsName;
			v_spums[33] = new SqlParameter("@HsUnit", v_para.ParaDescription["HsUnit", ParameterDirection.Input].DataType);
			v_spums[33].Direction = v_para.ParaDescription["HsUnit", ParameterDirection.Input].IoType;
			v_spums[33].Value = v_para.HsUnit;
			v_spums[34] = new SqlParameter("@AddRate", v_para.ParaDescription["AddRate", ParameterDirection.Input].DataType);
			v_spums[34].Direction = v_para.ParaDescription["AddRate", ParameterDirection.Input].IoType;
			v_spums[34].Value = v_para.AddRate;
			v_spums[35] = new SqlParameter("@BackRate", v_para.ParaDescription["BackRate", ParameterDirection.Input].DataType);
			v_spums[35].Direction = v_para.ParaDescription["BackRate", ParameterDirection.Input].IoType;
			v_spums[35].Value = v_para.BackRate;
			v_spums[36] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
			v_spums[36].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
			v_spums[36].Value = v_para.GrossWeight;
			v_spums[37] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
			v_spums[37].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
			v_spums[37].Value = v_para.NetWeight;
			v_spums[38] = new SqlParameter("@OuterBulk", v_para.ParaDescription["OuterBulk", ParameterDirection.Input].DataType);
			v_spums[38].Direction = v_para.ParaDescription["OuterBulk", ParameterDirection.Input].IoType;
			v_spums[38].Value = v_para.OuterBulk;
			v_spums[39] = new SqlParameter("@OuterLength", v_para.ParaDescription["OuterLength", ParameterDirection.Input].DataType);
			v_spums[39].Direction = v_para.ParaDescription["OuterLength", ParameterDirection.Input].IoType;
			v_spums[39].Value = v_para.OuterLength;
			v_spums[40] = new SqlParameter("@OuterWidth", v_para.ParaDescription["OuterWidth", ParameterDirection.Input].DataType);
			v_spums[40].Direction = v_para.ParaDescription["OuterWidth", ParameterDirection.Input].IoType;
			v_spums[40].Value = v_para.OuterWidth;
			v_spums[41] = new SqlParameter("@OuterHeight", v_para.ParaDescription["OuterHeight", ParameterDirection.Input].DataType);
			v_spums[41].Direction = v_para.ParaDescription["OuterHeight", ParameterDirection.Input].IoType;
			v_spums[41].Value = v_para.OuterHeight;
			v_spums[42] = new SqlParameter("@OuterSize", v_para.ParaDescription["OuterSize", ParameterDirection.Input].DataType);
			v_spums[42].Direction = v_para.ParaDescription["OuterSize", ParameterDirection.Input].IoType;
			v_spums[42].Value = v_para.OuterSize;
			v_spums[43] = new SqlParameter("@OuterPiece", v_para.ParaDescription["OuterPiece", ParameterDirection.Input].DataType);
			v_spums[43].Direction = v_para.ParaDescription["OuterPiece", ParameterDirection.Input].IoType;
			v_spums[43].Value = v_para.OuterPiece;
			v_spums[44] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
			v_spums[44].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
			v_spums[44].Value = v_para.OuterPackageUnit;
			v_spums[45] = new SqlParameter("@PartsImageID", v_para.ParaDescription["PartsImageID", ParameterDirection.Input].DataType);
			v_spums[45].Direction = v_para.ParaDescription["PartsImageID", ParameterDirection.Input].IoType;
			v_spums[45].Value = v_para.PartsImageID;
			if (iFlag)
			{

				try
				{
					// One slot larger than v_spums: the return value goes at index 0 and the 46
					// inputs are copied to indices 1 through 46, keeping their order.
					SqlParameter[] v_spumsWithReturn = new SqlParameter[47];
					if (v_spums.Length > 0)
					{
						v_spums.CopyTo(v_spumsWithReturn, 1);
					}
					// A ReturnValue parameter captures the integer RETURN code of the stored
					// procedure; this method does not read it, it only travels inside the array
					// passed to the accessor.
					v_spumsWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_spumsWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    // The query accessor returns the rows as a DataTable and takes v_ht by ref, so
                    // it can fill or replace the hashtable too.
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50162", v_spumsWithReturn, v_connection, v_transaction, ref v_ht);
				}
				catch(System.Exception ex)
				{
					// Any exception from building the array or from the call becomes a failed
					// result carrying only its message.
					v_IsSuccess = false;
					v_exception = ex.Message;
				}
			}
			else
			{
				// Here the array is built before the try, so only the accessor call itself is
				// covered by the catch below.
				SqlParameter[] v_spumsWithReturn = new SqlParameter[47];
				if (v_spums.Length > 0)
				{
					v_spums.CopyTo(v_spumsWithReturn, 1);
				}
				v_spumsWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_spumsWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
                    // The edit accessor returns a Hashtable that replaces the empty one; on this
                    // path the DataTable stays empty.
                    v_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50162", v_spumsWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception ex)
				{
					v_IsSuccess = false;
					v_exception = ex.Message;
				}
			}
			// IsSuccess is read back from the bundled result to decide whether to roll back.
			CRunReturn v_runReturn = new CRunReturn(v_IsSuccess, v_exception, v_dataTable, v_ht);
			if(!v_runReturn.IsSuccess)
			{
			    // SqlTransaction.Connection becomes null once the transaction has been committed
			    // or rolled back, so this check avoids calling Rollback on a finished transaction,
			    // which would throw; with a null transaction there is nothing to undo.
			    if (v_transaction != null && v_transaction.Connection != null)
          {
					  v_transaction.Rollback();
          }
      }
			return v_runReturn;
		}
		/// <summary>
		/// Owns its connection and transaction: opens a connection from the current environment's
		/// connection string, runs the three-argument overload inside one transaction and commits
		/// only on success. Exceptions from opening the connection or beginning the transaction are
		/// not caught and reach the caller.
		/// </summary>
		public CRunReturn Run(CPara_50163 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				// Every statement the inner overload runs goes through this one transaction, so
				// its work is committed or undone as a unit.
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				// A failed result skips Commit because the inner overload has already rolled back;
				// the using block then disposes the connection either way.
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
		/// <summary>
		/// Sends OldProduct, NewProduct and OpCode to FTSP_50163 in the caller's transaction, with
		/// the same return-value slot, error capture and rollback rule as the FTSP_50162 overload.
		/// </summary>
		public CRunReturn Run(CPara_50163 v_para,SqlConnection v_connection, SqlTransaction v_transaction)
		{

			// Nothing in this method sets iFlag, so the call takes the edit branch and the
			// returned DataTable stays empty.
			bool iFlag = false;
			System.Data.DataTable v_dataTable = new System.Data.DataTable();
			System.Collections.Hashtable v_ht = new System.Collections.Hashtable();
			bool v_IsSuccess = true; 
			string v_exception = "";


			// Three inputs here, so the array with the return value has four slots: the return
			// value at 0, then OldProduct, NewProduct and OpCode at 1 to 3.
			SqlParameter[] v_spums = new SqlParameter[3];
			v_spums[0] = new SqlParameter("@OldProduct", v_para.ParaDescription["OldProduct", ParameterDirection.Input].DataType);
			v_spums[0].Direction = v_para.ParaDescription["OldProduct", ParameterDirection.Input].IoType;
			v_spums[0].Value = v_para.OldProduct;
			v_spums[1] = new SqlParameter("@NewProduct", v_para.ParaDescription["NewProduct", ParameterDirection.Input].DataType);
			v_spums[1].Direction = v_para.ParaDescription["NewProduct", ParameterDirection.Input].IoType;
			v_spums[1].Value = v_para.NewProduct;
			v_spums[2] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);
			v_spums[2].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;
			v_spums[2].Value = v_para.OpCode;
			if (iFlag)
			{

				try
				{
					SqlParameter[] v_spumsWithReturn = new SqlParameter[4];
					if (v_spums.Length > 0)
					{
						v_spums.CopyTo(v_spumsWithReturn, 1);
					}
					v_spumsWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
					v_spumsWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
                    v_dataTable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("FTSP_50163", v_spumsWithReturn, v_connection, v_transaction, ref v_ht);
				}
				catch(System.Exception ex)
				{
					v_IsSuccess = false;
					v_exception = ex.Message;
				}
			}
			else
			{
				SqlParameter[] v_spumsWithReturn = new SqlParameter[4];
				if (v_spums.Length > 0)
				{
					v_spums.CopyTo(v_spumsWithReturn, 1);
				}
				v_spumsWithReturn[0] = new SqlParameter("@tradesysreturn", System.Data.SqlDbType.Int);
				v_spumsWithReturn[0].Direction = System.Data.ParameterDirection.ReturnValue;
				try
				{
                    // The hashtable from the edit accessor is the only result data this overload
                    // returns.
                    v_ht = DataComponent.SqlServer.CSqlServerDataEditAcess.Instance().Run("FTSP_50163", v_spumsWithReturn, v_connection, v_transaction);
				}
				catch(System.Exception ex)
				{
					// The message is kept and the hashtable stays the empty one created at the
					// top.
					v_IsSuccess = false;
					v_exception = ex.Message;
				}
			}
			CRunReturn v_runReturn = new CRunReturn(v_IsSuccess, v_exception, v_dataTable, v_ht);
			if(!v_runReturn.IsSuccess)
			{
			    // Same guard as in the FTSP_50162 overload: no rollback when there is no
			    // transaction or it has already finished.
			    if (v_transaction != null && v_transaction.Connection != null)
          {
					  v_transaction.Rollback();
          }
      }
			return v_runReturn;
		}
		/// <summary>
		/// Same wrapper pattern for CPara_50164: a new connection and transaction for each call,
		/// committed only when the three-argument overload for that type succeeds.
		/// </summary>
		public CRunReturn Run(CPara_50164 v_para)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn v_runReturn = this.Run(v_para, v_connection, v_transaction);
				// A failed result is returned without Commit, so nothing from this call is
				// committed before the using block disposes the connection.
				if(v_runReturn.IsSuccess)
				{
					v_transaction.Commit();
				}
				return v_runReturn;
			}
		}
	}
}
