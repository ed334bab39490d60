/*
 * Sends one inquiry-task product row to the stored procedure FTSP_360024 inside a caller-supplied
 * transaction, and also provides a wrapper that runs the CPara_360026 overload in a transaction of
 * its own. The first Run turns the fields of its parameter object into 44 SqlParameters, each
 * typed and directed by the object's ParaDescription. It then prepends a return-value parameter
 * and picks the call by EditMode: 0 goes through the query accessor, which yields a DataTable plus
 * an output hashtable, and any other value goes through the edit accessor, which yields only the
 * hashtable. Exceptions from the accessor call become a failed CRunReturn carrying the exception
 * message, and a failed result rolls back the caller's transaction. The wrapper owns the
 * connection and transaction it opens, and commits only when the inner call succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.InquireTask
{
    public partial class CInquireTask
    {
		/// <summary>
		/// Takes a connection and transaction owned by the caller and hands both unchanged to the
		/// data accessor, so the procedure runs inside that transaction. Commit is left to the
		/// caller, but on failure this method rolls the transaction back itself, so a caller must
		/// not reuse the transaction after a failed result.
		/// </summary>
		public CRunReturn Run(CPara_360024 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
		    // EditMode 0 selects the add path below; every other value, including negative ones,
		    // takes the edit path.
		    bool IsAdd = false;
            // dt stays this empty table on the edit path and whenever the add call throws, so the
            // result never carries a null table from this method.
            DataTable dt = new DataTable();
            Hashtable h = new Hashtable();
            bool ReturnValue = true;
            string ReturnString = "";
            // Sized for exactly the 44 procedure arguments filled in below. The slot order must
            // match the indexes used, and the array is later shifted one place to make room for
            // the return value.
            SqlParameter[] sp = new SqlParameter[44];

            if (v_para.EditMode == 0)
            {
                IsAdd = true;
            }

            //参数：EditMode
            sp[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sp[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sp[0].Value = v_para.EditMode;
            //参数：InquireTaskProductID
            sp[1] = new SqlParameter("@InquireTaskProductID", v_para.ParaDescription["InquireTaskProductID", ParameterDirection.InputOutput].DataType);
            sp[1].Direction = v_para.ParaDescription["InquireTaskProductID", ParameterDirection.InputOutput].IoType;
            sp[1].Value = v_para.InquireTaskProductID;
            //参数：InquireTaskID
            sp[2] = new SqlParameter("@InquireTaskID", v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].DataType);
            sp[2].Direction = v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].IoType;
            sp[2].Value = v_para.InquireTaskID;
            //参数：SchemeID
            sp[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            sp[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            sp[3].Value = v_para.SchemeID;
            //参数：ProductID
            sp[4] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            sp[4].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            sp[4].Value = v_para.ProductID;
            //参数：SpecID
            sp[5] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            sp[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            sp[5].Value = v_para.SpecID;
            //参数：BarCode
            sp[6] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            sp[6].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            sp[6].Value = v_para.BarCode;
            //参数：GoodsCode
            sp[7] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            sp[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            sp[7].Value = v_para.GoodsCode;
            //参数：SpecNo
            sp[8] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            sp[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            sp[8].Value = v_para.SpecNo;
            //参数：CustGoodsCode
            sp[9] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            sp[9].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            sp[9].Value = v_para.CustGoodsCode;
            //参数：GoodsCName
            sp[10] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            sp[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            sp[10].Value = v_para.GoodsCName;
            //参数：GoodsEName
            sp[11] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            sp[11].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            sp[11].Value = v_para.GoodsEName;
            //参数：GoodsSpec
            sp[12] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            sp[12].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            sp[12].Value = v_para.GoodsSpec;
            //参数：Color
            sp[13] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            sp[13].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            sp[13].Value = v_para.Color;
            //参数：GoodsNum
            sp[14] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            sp[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            sp[14].Value = v_para.GoodsNum;
            //参数：GoodsUnit
            sp[15] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            sp[15].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            sp[15].Value = v_para.GoodsUnit;
            //参数：NumPerPiece
            sp[16] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            sp[16].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            sp[16].Value = v_para.NumPerPiece;
            //参数：PieceNum
            sp[17] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            sp[17].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            sp[17].Value = v_para.PieceNum;
            //参数：CreateTime
            sp[18] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            sp[18].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // A blank CreateTime, or any text containing 1900-01-01, is sent as SQL NULL: for
            // example "  " and "1900-01-01 00:00:00" both become DBNull, while any other text is
            // passed as given. A null CreateTime would make Trim throw here, outside any try
            // block, so that exception reaches the caller without a CRunReturn.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                sp[18].Value = System.DBNull.Value;
            }
            else
            {
                sp[18].Value = v_para.CreateTime;
            }
            //参数：Status
            sp[19] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sp[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sp[19].Value = v_para.Status;
            //参数：SortID
            sp[20] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sp[20].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sp[20].Value = v_para.SortID;
            //参数：DetailType
            sp[21] = new SqlParameter("@DetailType", v_para.ParaDescription["DetailType", ParameterDirection.Input].DataType);
            sp[21].Direction = v_para.ParaDescription["DetailType", ParameterDirection.Input].IoType;
            sp[21].Value = v_para.DetailType;
            //参数：ContractID
            sp[22] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            sp[22].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            sp[22].Value = v_para.ContractID;
            //参数：ContractProductID
            sp[23] = new SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType);
            sp[23].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;
            sp[23].Value = v_para.ContractProductID;
            //参数：QuotedID
            sp[24] = new SqlParameter("@QuotedID", v_para.ParaDescription["QuotedID", ParameterDirection.Input].DataType);
            sp[24].Direction = v_para.ParaDescription["QuotedID", ParameterDirection.Input].IoType;
            sp[24].Value = v_para.QuotedID;
            //参数：QuotedProductID
            sp[25] = new SqlParameter("@QuotedProductID", v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].DataType);
            sp[25].Direction = v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].IoType;
            sp[25].Value = v_para.QuotedProductID;
            //参数：SupplyerID
            sp[26] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            sp[26].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            sp[26].Value = v_para.SupplyerID;
            //参数：SupplyerName
            sp[27] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            sp[27].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            sp[27].Value = v_para.SupplyerName;
            //参数：SupplyerOpCode
            sp[28] = new SqlParameter("@SupplyerOpCode", v_para.ParaDescription["SupplyerOpCode", ParameterDirection.Input].DataType);
            sp[28].Direction = v_para.ParaDescription["SupplyerOpCode", ParameterDirection.Input].IoType;
            sp[28].Value = v_para.SupplyerOpCode;
            //参数：SupplyerOpName
            sp[29] = new SqlParameter("@SupplyerOpName", v_para.ParaDescription["SupplyerOpName", ParameterDirection.Input].DataType);
            sp[29].Direction = v_para.ParaDescription["SupplyerOpName", ParameterDirection.Input].IoType;
            sp[29].Value = v_para.SupplyerOpName;
            //参数：AddexecOpCode
            sp[30] = new SqlParameter("@AddexecOpCode", v_para.ParaDescription["AddexecOpCode", ParameterDirection.Input].DataType);
            sp[30].Direction = v_para.ParaDescription["AddexecOpCode", ParameterDirection.Input].IoType;
            sp[30].Value = v_para.AddexecOpCode;
            //参数：AddExecOpName
            sp[31] = new SqlParameter("@AddExecOpName", v_para.ParaDescription["AddExecOpName", ParameterDirection.Input].DataType);
            sp[31].Direction = v_para.ParaDescription["AddExecOpName", ParameterDirection.Input].IoType;
            sp[31].Value = v_para.AddExecOpName;
            //参数：OldNum
            sp[32] = new SqlParameter("@OldNum", v_para.ParaDescription["OldNum", ParameterDirection.Input].DataType);
            sp[32].Direction = v_para.ParaDescription["OldNum", ParameterDirection.Input].IoType;
            sp[32].Value = v_para.OldNum;
            //参数：ExecNum
            sp[33] = new SqlParameter("@ExecNum", v_para.ParaDescription["ExecNum", ParameterDirection.Input].DataType);
            sp[33].Direction = v_para.ParaDescription["ExecNum", ParameterDirection.Input].IoType;
            sp[33].Value = v_para.ExecNum;
            //参数：AllProductNum
            sp[34] = new SqlParameter("@AllProductNum", v_para.ParaDescription["AllProductNum", ParameterDirection.Input].DataType);
            sp[34].Direction = v_para.ParaDescription["AllProductNum", ParameterDirection.Input].IoType;
            sp[34].Value = v_para.AllProductNum;
            //参数：RecGUID
            sp[35] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            sp[35].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            sp[35].Value = v_para.RecGUID;
            //参数：SpecGuid
            sp[36] = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
            sp[36].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
            sp[36].Value = v_para.SpecGuid;
            //参数：SourceGuid
            sp[37] = new SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);
            sp[37].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
            sp[37].Value = v_para.SourceGuid;
            //参数：LineColor
            sp[38] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            sp[38].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            sp[38].Value = v_para.LineColor;
            //参数：GoodsCDesc
            sp[39] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            sp[39].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            sp[39].Value = v_para.GoodsCDesc;
            //参数：GoodsEDesc
            sp[40] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            sp[40].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            sp[40].Value = v_para.GoodsEDesc;
            //参数：PackageDesc
            sp[41] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            sp[41].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            sp[41].Value = v_para.PackageDesc;
            //参数：ProductStatus
            sp[42] = new SqlParameter("@ProductStatus", v_para.ParaDescription["ProductStatus", ParameterDirection.Input].DataType);
            sp[42].Direction = v_para.ParaDescription["ProductStatus", ParameterDirection.Input].IoType;
            sp[42].Value = v_para.ProductStatus;
            //参数：InquireProcess
            sp[43] = new SqlParameter("@InquireProcess", v_para.ParaDescription["InquireProcess", ParameterDirection.Input].DataType);
            sp[43].Direction = v_para.ParaDescription["InquireProcess", ParameterDirection.Input].IoType;
            sp[43].Value = v_para.InquireProcess;
            // Both branches call the same procedure; they differ only in which accessor runs it
            // and therefore in what comes back.
            if (IsAdd)
			{
                try
                {
                    // 45 slots: the 44 arguments shifted to indexes 1 to 44, plus the return-value
                    // parameter at index 0.
                    SqlParameter[] newsp = new SqlParameter[45];
                    if (sp.Length > 0)
                    {
                        // sp always has 44 entries here, so this copy always runs; for example
                        // sp[0] (EditMode) lands in newsp[1] and sp[43] (InquireProcess) in
                        // newsp[44].
                        sp.CopyTo(newsp, 1);
                    }
                    // Receives the procedure's integer return code; it is declared directly rather
                    // than through ParaDescription.
                    newsp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    newsp[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the procedure's result set as dt and fills h
                    // through the ref argument.
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_360024", newsp, v_connection, v_transaction, ref h);
                }
                catch (Exception e)
                {
                    // Any exception from building the array or running the procedure becomes a
                    // failed result carrying only the message; dt keeps the empty table created
                    // above.
                    ReturnValue = false;
                    ReturnString = e.Message;
                }
			}
			else
			{
                // Here the array is built outside the try, so only the accessor call itself is
                // covered by the catch.
                SqlParameter[] newsp = new SqlParameter[45];
                if (sp.Length > 0)
                {
                    sp.CopyTo(newsp, 1);
                }
                newsp[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                newsp[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns only a hashtable, which replaces h; dt stays the
                    // empty table on this path.
                    h = CSqlServerDataEditAcess.Instance().Run("FTSP_360024", newsp, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // Same failure handling as the add path: the message is kept and h keeps
                    // whatever it held before the call.
                    ReturnValue = false;
                    ReturnString = e.Message;
                }
            }
            // The result bundles the success flag, error text, table and hashtable for the caller,
            // whichever path ran.
            CRunReturn objReturn = new CRunReturn(ReturnValue, ReturnString, dt, h);
            // The Connection check skips rollback when the transaction has already been committed
            // or rolled back, because SqlTransaction.Connection is null then. A null transaction
            // also skips rollback.
            if (objReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
			{
				// Rolls back the caller's whole transaction, including work done before this call,
				// so the caller is left with a failed result and nothing to commit.
				v_transaction.Rollback();
			}
			return objReturn;
		}
		
		/// <summary>
		/// Entry point for callers without a connection. It opens one from the current
		/// environment's connection string, runs the three-argument CPara_360026 overload in a new
		/// transaction, and returns that overload's result unchanged.
		/// </summary>
		public CRunReturn Run(CPara_360026 v_para)
		{
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Exceptions from opening the connection or starting the transaction are not
				// caught and propagate to the caller.
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				CRunReturn objReturn = Run(v_para, v_connection, v_transaction);
				// Commits only on success. On failure nothing is committed here, and leaving the
				// using block closes the connection, which rolls back any transaction still
				// pending.
				if (objReturn.IsSuccess == true)
				{
					v_transaction.Commit();
				}
				// Returning inside the using block still disposes the connection, after the commit
				// when there was one.
				return objReturn;
			}
		}
	}
}
