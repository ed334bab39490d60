/*
 * Wraps four stored procedures, FTSP_50107, FTSP_50110, FTSP_50120 and FTSP_50121, as overloads of
 * Run that differ only in their parameter object. Each three-argument overload builds an array of
 * SqlParameter from the parameter object, taking every parameter's SQL type and direction from its
 * ParaDescription lookup. It then calls either the query accessor, which yields a DataTable, or
 * the edit accessor, which yields a Hashtable of outputs, and packs the outcome into a CRunReturn.
 * On failure it rolls back the transaction it was given. For 50110, 50120 and 50121, a
 * one-argument overload opens its own connection and transaction, delegates to the three-argument
 * form, and commits only on success.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    
    public partial class CProduct
    {
        /// <summary>
        /// Runs FTSP_50107 on the caller's connection and transaction. Data-access exceptions are
        /// caught and reported through the returned CRunReturn instead of being thrown. A failure
        /// also rolls back the caller's transaction, so any earlier work in that transaction is
        /// lost along with this call.
        /// </summary>
        public CRunReturn Run(CPara_50107 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // Chooses between the query accessor and the edit accessor; it stays false unless
            // EditMode is 0.
            bool v_isQuery = false;
            // These defaults are what CRunReturn receives when a call fails: an empty DataTable,
            // an empty Hashtable, and an empty message until the catch fills it.
            DataTable v_dt = new DataTable();
            Hashtable v_outPara = new Hashtable();
            bool v_isSuccess = true;
            string v_sErrMsg = "";
            // The size must equal the number of parameters filled below: 18 here, indexes 0 to 17.
            // The array is later shifted by one slot when it is copied.
            SqlParameter[] v_paras = new SqlParameter[18];
            // Only EditMode 0 selects the query path. Any other value, such as 1, 2 or -1, goes to
            // the edit path.
            if(v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
			// The ParaDescription indexer is keyed by name and direction; the entry it returns
			// supplies both the SqlDbType and the ParameterDirection used here.
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_paras[0].Value = v_para.EditMode;
			// ID is looked up under InputOutput rather than Input. Its direction therefore comes
			// from that entry, and the same SqlParameter object is what reaches the accessor,
			// because CopyTo below copies references.
			v_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            v_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            v_paras[1].Value = v_para.ID;
			v_paras[2] = new SqlParameter("@PartMainID",v_para.ParaDescription["PartMainID",ParameterDirection.Input].DataType);
            v_paras[2].Direction = v_para.ParaDescription["PartMainID",ParameterDirection.Input].IoType;
            v_paras[2].Value = v_para.PartMainID;
			v_paras[3] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
            v_paras[3].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
            v_paras[3].Value = v_para.SpecID;
			v_paras[4] = new SqlParameter("@iQuantity",v_para.ParaDescription["iQuantity",ParameterDirection.Input].DataType);
            v_paras[4].Direction = v_para.ParaDescription["iQuantity",ParameterDirection.Input].IoType;
            v_paras[4].Value = v_para.iQuantity;
			v_paras[5] = new SqlParameter("@nPrice",v_para.ParaDescription["nPrice",ParameterDirection.Input].DataType);
            v_paras[5].Direction = v_para.ParaDescription["nPrice",ParameterDirection.Input].IoType;
            v_paras[5].Value = v_para.nPrice;
			v_paras[6] = new SqlParameter("@sUnit",v_para.ParaDescription["sUnit",ParameterDirection.Input].DataType);
            v_paras[6].Direction = v_para.ParaDescription["sUnit",ParameterDirection.Input].IoType;
            v_paras[6].Value = v_para.sUnit;
			v_paras[7] = new SqlParameter("@PartSingleID",v_para.ParaDescription["PartSingleID",ParameterDirection.Input].DataType);
            v_paras[7].Direction = v_para.ParaDescription["PartSingleID",ParameterDirection.Input].IoType;
            v_paras[7].Value = v_para.PartSingleID;
			v_paras[8] = new SqlParameter("@EditTime",v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
            v_paras[8].Direction = v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
            // Blank text, or text containing the fixed sentinel date string, is sent as DBNull.
            // For example, "   " trims to "" and becomes DBNull, and text that starts with the
            // sentinel gives IndexOf 0, which is not -1, so it also becomes DBNull. EditTime must
            // not be null, because Trim is called on it outside any try, so an exception there
            // would leave Run directly.
            if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paras[8].Value = System.DBNull.Value;
            }
            else
            {
                // Any other text is passed through unparsed as a string; the server conversion for
                // the declared type decides what it means.
                v_paras[8].Value = v_para.EditTime;
            }
			v_paras[9] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            v_paras[9].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            v_paras[9].Value = v_para.SortID;
			v_paras[10] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            v_paras[10].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            v_paras[10].Value = v_para.Status;
			v_paras[11] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            v_paras[11].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
            v_paras[11].Value = v_para.GoodsCode;
			v_paras[12] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            v_paras[12].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
            v_paras[12].Value = v_para.GoodsCName;
			v_paras[13] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
            v_paras[13].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
            v_paras[13].Value = v_para.GoodsEName;
			v_paras[14] = new SqlParameter("@BarCode",v_para.ParaDescription["BarCode",ParameterDirection.Input].DataType);
            v_paras[14].Direction = v_para.ParaDescription["BarCode",ParameterDirection.Input].IoType;
            v_paras[14].Value = v_para.BarCode;
			v_paras[15] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
            v_paras[15].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
            v_paras[15].Value = v_para.SpecNo;
			v_paras[16] = new SqlParameter("@GoodsSpec",v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].DataType);
            v_paras[16].Direction = v_para.ParaDescription["GoodsSpec",ParameterDirection.Input].IoType;
            v_paras[16].Value = v_para.GoodsSpec;
			v_paras[17] = new SqlParameter("@GoodsCDesc",v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].DataType);
            v_paras[17].Direction = v_para.ParaDescription["GoodsCDesc",ParameterDirection.Input].IoType;
            v_paras[17].Value = v_para.GoodsCDesc;
            // Both branches prepend the same return-value slot; they differ in which accessor runs
            // and which result they keep.
            if (v_isQuery)
            {
                try
                {
                    // One extra slot at index 0 holds @tradesysreturn. For 18 parameters this
                    // gives 19 slots, and v_paras[17] lands at index 18.
                    SqlParameter[] v_querysqlParas = new SqlParameter[v_paras.Length + 1];
                    if (v_paras.Length > 0)
                    {
                        // Copies from index 1 so that slot 0 stays free for the return-value
                        // parameter assigned next.
                        v_paras.CopyTo(v_querysqlParas, 1);
                    }
                    // Added with ReturnValue direction, so it is bound to the procedure's RETURN
                    // code rather than to a named argument.
                    v_querysqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_querysqlParas[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result table and may add to v_outPara through
                    // the ref argument.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_50107", v_querysqlParas, v_connection, v_transaction, ref v_outPara);
                }
                catch (Exception e)
                {
                    // Any exception from the accessor is turned into a failed result carrying only
                    // its Message. v_dt stays the empty table created at the top.
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            else
            {
                // Builds the same 19-slot layout as the query branch, with @tradesysreturn first.
                SqlParameter[] v_editsqlParas = new SqlParameter[v_paras.Length + 1];
                if (v_paras.Length > 0)
                {
                    v_paras.CopyTo(v_editsqlParas, 1);
                }
                v_editsqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_editsqlParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty one. No DataTable comes
                    // back on this path, so v_dt stays empty even on success.
                    v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_50107", v_editsqlParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // On an edit failure v_outPara keeps the empty Hashtable, because the
                    // assignment above never completed.
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            // Every path ends here, whether it succeeded or failed, so callers always get a
            // CRunReturn and never an accessor exception.
            CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_sErrMsg, v_dt, v_outPara);
            if (!v_runReturn.IsSuccess)
            {
                // A null transaction skips the rollback, so a failed call made without a
                // transaction just returns the error.
                if(v_transaction != null)
                {
                    // After a commit or rollback, SqlTransaction.Connection is null. This check
                    // keeps an already finished transaction from being rolled back a second time.
                    if(v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;
        }
        /// <summary>
        /// Runs FTSP_50110 in its own connection and transaction. The three-argument overload has
        /// already rolled back on failure, so this wrapper only needs to commit on success.
        /// </summary>
        public CRunReturn Run(CPara_50110 v_para)
        {
            // The connection string comes from CEnvironment. The using block disposes the
            // connection when the method returns, including on the failure path, where nothing is
            // committed.
            using (SqlConnection v_sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();
                // This transaction is passed down so that the procedure's work and a possible
                // rollback happen on this connection.
                SqlTransaction v_sqlTransaction = v_sqlConnection.BeginTransaction();
                CRunReturn v_runReturn = Run(v_para, v_sqlConnection, v_sqlTransaction);
                // Commits only when IsSuccess is true. When it is false, the inner call has
                // already issued Rollback, so nothing is left pending to commit.
                if (v_runReturn.IsSuccess)
                {
                    v_sqlTransaction.Commit();
                }
                // Returning from inside the using still disposes the connection after the result
                // has been computed.
                return v_runReturn;
            }
        }
        /// <summary>
        /// Runs FTSP_50110 with 27 parameters, using the same query-or-edit split, exception
        /// capture and rollback-on-failure as the 50107 overload. None of its fields is given the
        /// blank-date-to-DBNull treatment.
        /// </summary>
        public CRunReturn Run(CPara_50110 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            DataTable v_dt = new DataTable();
            Hashtable v_outPara = new Hashtable();
            bool v_isSuccess = true;
            string v_sErrMsg = "";
            // Size 27 matches indexes 0 to 26 below. After the return-value slot is added, the
            // array handed to the accessor has 28 entries.
            SqlParameter[] v_paras = new SqlParameter[27];
            // As in the other overloads, only EditMode 0 takes the query path.
            if(v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_paras[0].Value = v_para.EditMode;
			// Like ID in the 50107 overload, this entry is looked up under InputOutput, so its
			// direction comes from that description.
			v_paras[1] = new SqlParameter("@ID",v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
            v_paras[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
            v_paras[1].Value = v_para.ID;
			v_paras[2] = new SqlParameter("@ModuleID",v_para.ParaDescription["ModuleID",ParameterDirection.Input].DataType);
            v_paras[2].Direction = v_para.ParaDescription["ModuleID",ParameterDirection.Input].IoType;
            v_paras[2].Value = v_para.ModuleID;
			v_paras[3] = new SqlParameter("@SourceMainID",v_para.ParaDescription["SourceMainID",ParameterDirection.Input].DataType);
            v_paras[3].Direction = v_para.ParaDescription["SourceMainID",ParameterDirection.Input].IoType;
            v_paras[3].Value = v_para.SourceMainID;
			v_paras[4] = new SqlParameter("@PartsType",v_para.ParaDescription["PartsType",ParameterDirection.Input].DataType);
            v_paras[4].Direction = v_para.ParaDescription["PartsType",ParameterDirection.Input].IoType;
            v_paras[4].Value = v_para.PartsType;
			v_paras[5] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
            v_paras[5].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
            v_paras[5].Value = v_para.SpecID;
			v_paras[6] = new SqlParameter("@PartsSpecID",v_para.ParaDescription["PartsSpecID",ParameterDirection.Input].DataType);
            v_paras[6].Direction = v_para.ParaDescription["PartsSpecID",ParameterDirection.Input].IoType;
            v_paras[6].Value = v_para.PartsSpecID;
			v_paras[7] = new SqlParameter("@ProductRatio",v_para.ParaDescription["ProductRatio",ParameterDirection.Input].DataType);
            v_paras[7].Direction = v_para.ParaDescription["ProductRatio",ParameterDirection.Input].IoType;
            v_paras[7].Value = v_para.ProductRatio;
			v_paras[8] = new SqlParameter("@CostPrice",v_para.ParaDescription["CostPrice",ParameterDirection.Input].DataType);
            v_paras[8].Direction = v_para.ParaDescription["CostPrice",ParameterDirection.Input].IoType;
            v_paras[8].Value = v_para.CostPrice;
			v_paras[9] = new SqlParameter("@PartsRatio",v_para.ParaDescription["PartsRatio",ParameterDirection.Input].DataType);
            v_paras[9].Direction = v_para.ParaDescription["PartsRatio",ParameterDirection.Input].IoType;
            v_paras[9].Value = v_para.PartsRatio;
			v_paras[10] = new SqlParameter("@PartsUnit",v_para.ParaDescription["PartsUnit",ParameterDirection.Input].DataType);
            v_paras[10].Direction = v_para.ParaDescription["PartsUnit",ParameterDirection.Input].IoType;
            v_paras[10].Value = v_para.PartsUnit;
			v_paras[11] = new SqlParameter("@VersionNo",v_para.ParaDescription["VersionNo",ParameterDirection.Input].DataType);
            v_paras[11].Direction = v_para.ParaDescription["VersionNo",ParameterDirection.Input].IoType;
            v_paras[11].Value = v_para.VersionNo;
			v_paras[12] = new SqlParameter("@LastVersionNo",v_para.ParaDescription["LastVersionNo",ParameterDirection.Input].DataType);
            v_paras[12].Direction = v_para.ParaDescription["LastVersionNo",ParameterDirection.Input].IoType;
            v_paras[12].Value = v_para.LastVersionNo;
			v_paras[13] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
            v_paras[13].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
            v_paras[13].Value = v_para.RecGUID;
			v_paras[14] = new SqlParameter("@IsWriteHistory",v_para.ParaDescription["IsWriteHistory",ParameterDirection.Input].DataType);
            v_paras[14].Direction = v_para.ParaDescription["IsWriteHistory",ParameterDirection.Input].IoType;
            v_paras[14].Value = v_para.IsWriteHistory;
			v_paras[15] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            v_paras[15].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            v_paras[15].Value = v_para.SortID;
			v_paras[16] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            v_paras[16].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            v_paras[16].Value = v_para.Status;
			v_paras[17] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            v_paras[17].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
            v_paras[17].Value = v_para.GoodsCode;
			v_paras[18] = new SqlParameter("@SpecNo",v_para.ParaDescription["SpecNo",ParameterDirection.Input].DataType);
            v_paras[18].Direction = v_para.ParaDescription["SpecNo",ParameterDirection.Input].IoType;
            v_paras[18].Value = v_para.SpecNo;
			v_paras[19] = new SqlParameter("@GoodsCName",v_para.ParaDescription["GoodsCName",ParameterDirection.Input].DataType);
            v_paras[19].Direction = v_para.ParaDescription["GoodsCName",ParameterDirection.Input].IoType;
            v_paras[19].Value = v_para.GoodsCName;
			v_paras[20] = new SqlParameter("@GoodsEName",v_para.ParaDescription["GoodsEName",ParameterDirection.Input].DataType);
            v_paras[20].Direction = v_para.ParaDescription["GoodsEName",ParameterDirection.Input].IoType;
            v_paras[20].Value = v_para.GoodsEName;
			v_paras[21] = new SqlParameter("@TypeName",v_para.ParaDescription["TypeName",ParameterDirection.Input].DataType);
            v_paras[21].Direction = v_para.ParaDescription["TypeName",ParameterDirection.Input].IoType;
            v_paras[21].Value = v_para.TypeName;
			v_paras[22] = new SqlParameter("@CustGoodsCode",v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].DataType);
            v_paras[22].Direction = v_para.ParaDescription["CustGoodsCode",ParameterDirection.Input].IoType;
            v_paras[22].Value = v_para.CustGoodsCode;
			v_paras[23] = new SqlParameter("@SupplyerID",v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);
            v_paras[23].Direction = v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;
            v_paras[23].Value = v_para.SupplyerID;
			v_paras[24] = new SqlParameter("@SupplyerName",v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
            v_paras[24].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
            v_paras[24].Value = v_para.SupplyerName;
			// OuterCondition is passed as an ordinary parameter value taken straight from the
			// parameter object.
			v_paras[25] = new SqlParameter("@OuterCondition",v_para.ParaDescription["OuterCondition",ParameterDirection.Input].DataType);
            v_paras[25].Direction = v_para.ParaDescription["OuterCondition",ParameterDirection.Input].IoType;
            v_paras[25].Value = v_para.OuterCondition;
			v_paras[26] = new SqlParameter("@iTypeID",v_para.ParaDescription["iTypeID",ParameterDirection.Input].DataType);
            v_paras[26].Direction = v_para.ParaDescription["iTypeID",ParameterDirection.Input].IoType;
            v_paras[26].Value = v_para.iTypeID;
            // Same branch structure as in 50107, differing only in the procedure name FTSP_50110.
            if (v_isQuery)
            {
                try
                {
                    // 27 parameters plus the return slot give 28 entries; v_paras[26], iTypeID,
                    // moves to index 27.
                    SqlParameter[] v_querysqlParas = new SqlParameter[v_paras.Length + 1];
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_querysqlParas, 1);
                    }
                    v_querysqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_querysqlParas[0].Direction = ParameterDirection.ReturnValue;
                    // On the query path the DataTable and any ref outputs become the result.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_50110", v_querysqlParas, v_connection, v_transaction, ref v_outPara);
                }
                catch (Exception e)
                {
                    // The exception message is kept and the result tables stay empty, which feeds
                    // the rollback check below.
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_editsqlParas = new SqlParameter[v_paras.Length + 1];
                if (v_paras.Length > 0)
                {
                    v_paras.CopyTo(v_editsqlParas, 1);
                }
                v_editsqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_editsqlParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // On the edit path the accessor's Hashtable is the only output; v_dt remains
                    // the empty table.
                    v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_50110", v_editsqlParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_sErrMsg, v_dt, v_outPara);
            // On failure, rolls back the caller's transaction if it is still attached to a
            // connection. This is what lets the wrappers skip any rollback of their own.
            if (!v_runReturn.IsSuccess)
            {
                if(v_transaction != null)
                {
                    if(v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;
        }
        /// <summary>
        /// Runs FTSP_50120 in its own connection and transaction, committing only when the inner
        /// call reports success.
        /// </summary>
        public CRunReturn Run(CPara_50120 v_para)
        {
            using (SqlConnection v_sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();
                SqlTransaction v_sqlTransaction = v_sqlConnection.BeginTransaction();
                // Any rollback on failure has already happened inside this call before control
                // returns here.
                CRunReturn v_runReturn = Run(v_para, v_sqlConnection, v_sqlTransaction);
                if (v_runReturn.IsSuccess)
                {
                    v_sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }
        /// <summary>
        /// Runs FTSP_50120 with four parameters. v_isQuery starts as true and nothing changes it,
        /// so execution goes through the query accessor and yields a DataTable.
        /// </summary>
        public CRunReturn Run(CPara_50120 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // No EditMode field is read here, unlike the other overloads; the flag is fixed at
            // true.
            bool v_isQuery = true;
            DataTable v_dt = new DataTable();
            Hashtable v_outPara = new Hashtable();
            bool v_isSuccess = true;
            string v_sErrMsg = "";
            // Four slots: three inputs and isExist. Adding @tradesysreturn makes five.
            SqlParameter[] v_paras = new SqlParameter[4];
			v_paras[0] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
            v_paras[0].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
            v_paras[0].Value = v_para.ProductID;
			v_paras[1] = new SqlParameter("@TypeID",v_para.ParaDescription["TypeID",ParameterDirection.Input].DataType);
            v_paras[1].Direction = v_para.ParaDescription["TypeID",ParameterDirection.Input].IoType;
            v_paras[1].Value = v_para.TypeID;
			v_paras[2] = new SqlParameter("@GoodsCode",v_para.ParaDescription["GoodsCode",ParameterDirection.Input].DataType);
            v_paras[2].Direction = v_para.ParaDescription["GoodsCode",ParameterDirection.Input].IoType;
            v_paras[2].Value = v_para.GoodsCode;
			// isExist is looked up under ReturnValue, and no Value is assigned to it; both its
			// type and its direction come from that description entry.
			v_paras[3] = new SqlParameter("@isExist",v_para.ParaDescription["isExist",ParameterDirection.ReturnValue].DataType);
            v_paras[3].Direction = v_para.ParaDescription["isExist",ParameterDirection.ReturnValue].IoType;
            if (v_isQuery)
            {
                try
                {
                    // Five entries result: @tradesysreturn at index 0, then ProductID, TypeID,
                    // GoodsCode and isExist at indexes 1 to 4.
                    SqlParameter[] v_querysqlParas = new SqlParameter[v_paras.Length + 1];
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_querysqlParas, 1);
                    }
                    v_querysqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_querysqlParas[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor may add outputs to v_outPara through the ref argument,
                    // alongside the returned table.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_50120", v_querysqlParas, v_connection, v_transaction, ref v_outPara);
                }
                catch (Exception e)
                {
                    // A failure leaves v_dt as the empty table and records only the exception's
                    // message.
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_editsqlParas = new SqlParameter[v_paras.Length + 1];
                if (v_paras.Length > 0)
                {
                    v_paras.CopyTo(v_editsqlParas, 1);
                }
                v_editsqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_editsqlParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_50120", v_editsqlParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            // Same result packing and rollback rule as in the other overloads.
            CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_sErrMsg, v_dt, v_outPara);
            if (!v_runReturn.IsSuccess)
            {
                if(v_transaction != null)
                {
                    if(v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            return v_runReturn;
        }
        /// <summary>
        /// Runs FTSP_50121 in its own connection and transaction, committing only on success. On
        /// failure the inner overload has already rolled back.
        /// </summary>
        public CRunReturn Run(CPara_50121 v_para)
        {
            using (SqlConnection v_sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                v_sqlConnection.Open();
                SqlTransaction v_sqlTransaction = v_sqlConnection.BeginTransaction();
                // The wrapper's transaction is the one the inner overload rolls back on failure.
                CRunReturn v_runReturn = Run(v_para, v_sqlConnection, v_sqlTransaction);
                if (v_runReturn.IsSuccess)
                {
                    v_sqlTransaction.Commit();
                }
                return v_runReturn;
            }
        }
        /// <summary>
        /// Runs FTSP_50121 with 14 parameters, splitting on EditMode like the 50107 and 50110
        /// overloads. Two date fields, CreateDate and EditDate, are normalized to DBNull when blank
        /// or equal to the sentinel.
        /// </summary>
        public CRunReturn Run(CPara_50121 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            bool v_isQuery = false;
            DataTable v_dt = new DataTable();
            Hashtable v_outPara = new Hashtable();
            bool v_isSuccess = true;
            string v_sErrMsg = "";
            // 14 slots for indexes 0 to 13; with the return-value slot the accessor receives 15
            // entries.
            SqlParameter[] v_paras = new SqlParameter[14];
            if(v_para.EditMode == 0)
            {
                v_isQuery = true;
            }
			v_paras[0] = new SqlParameter("@EditMode",v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
            v_paras[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
            v_paras[0].Value = v_para.EditMode;
			// ProductTaskID takes the InputOutput description, in the same way that ID does in the
			// other overloads.
			v_paras[1] = new SqlParameter("@ProductTaskID",v_para.ParaDescription["ProductTaskID",ParameterDirection.InputOutput].DataType);
            v_paras[1].Direction = v_para.ParaDescription["ProductTaskID",ParameterDirection.InputOutput].IoType;
            v_paras[1].Value = v_para.ProductTaskID;
			v_paras[2] = new SqlParameter("@ProductID",v_para.ParaDescription["ProductID",ParameterDirection.Input].DataType);
            v_paras[2].Direction = v_para.ParaDescription["ProductID",ParameterDirection.Input].IoType;
            v_paras[2].Value = v_para.ProductID;
			v_paras[3] = new SqlParameter("@iTypeID",v_para.ParaDescription["iTypeID",ParameterDirection.Input].DataType);
            v_paras[3].Direction = v_para.ParaDescription["iTypeID",ParameterDirection.Input].IoType;
            v_paras[3].Value = v_para.iTypeID;
			v_paras[4] = new SqlParameter("@CreateDate",v_para.ParaDescription["CreateDate",ParameterDirection.Input].DataType);
            v_paras[4].Direction = v_para.ParaDescription["CreateDate",ParameterDirection.Input].IoType;
            // Same rule as EditTime in 50107: blank or sentinel-containing text becomes DBNull.
            // CreateDate must not be null, because Trim runs outside any try.
            if (v_para.CreateDate.Trim() == "" || v_para.CreateDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paras[4].Value = System.DBNull.Value;
            }
            else
            {
                v_paras[4].Value = v_para.CreateDate;
            }
			v_paras[5] = new SqlParameter("@Executor",v_para.ParaDescription["Executor",ParameterDirection.Input].DataType);
            v_paras[5].Direction = v_para.ParaDescription["Executor",ParameterDirection.Input].IoType;
            v_paras[5].Value = v_para.Executor;
			v_paras[6] = new SqlParameter("@SortID",v_para.ParaDescription["SortID",ParameterDirection.Input].DataType);
            v_paras[6].Direction = v_para.ParaDescription["SortID",ParameterDirection.Input].IoType;
            v_paras[6].Value = v_para.SortID;
			v_paras[7] = new SqlParameter("@Status",v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
            v_paras[7].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
            v_paras[7].Value = v_para.Status;
			v_paras[8] = new SqlParameter("@OldiTypeID",v_para.ParaDescription["OldiTypeID",ParameterDirection.Input].DataType);
            v_paras[8].Direction = v_para.ParaDescription["OldiTypeID",ParameterDirection.Input].IoType;
            v_paras[8].Value = v_para.OldiTypeID;
			v_paras[9] = new SqlParameter("@SpecID",v_para.ParaDescription["SpecID",ParameterDirection.Input].DataType);
            v_paras[9].Direction = v_para.ParaDescription["SpecID",ParameterDirection.Input].IoType;
            v_paras[9].Value = v_para.SpecID;
			v_paras[10] = new SqlParameter("@IsShare",v_para.ParaDescription["IsShare",ParameterDirection.Input].DataType);
            v_paras[10].Direction = v_para.ParaDescription["IsShare",ParameterDirection.Input].IoType;
            v_paras[10].Value = v_para.IsShare;
			v_paras[11] = new SqlParameter("@EditDate",v_para.ParaDescription["EditDate",ParameterDirection.Input].DataType);
            v_paras[11].Direction = v_para.ParaDescription["EditDate",ParameterDirection.Input].IoType;
            // EditDate gets the same blank-or-sentinel check; for example, "" becomes DBNull,
            // while any other text is sent as the string itself.
            if (v_para.EditDate.Trim() == "" || v_para.EditDate.Trim().IndexOf("1900-01-01") != -1)
            {
                v_paras[11].Value = System.DBNull.Value;
            }
            else
            {
                v_paras[11].Value = v_para.EditDate;
            }
			v_paras[12] = new SqlParameter("@EditMan",v_para.ParaDescription["EditMan",ParameterDirection.Input].DataType);
            v_paras[12].Direction = v_para.ParaDescription["EditMan",ParameterDirection.Input].IoType;
            v_paras[12].Value = v_para.EditMan;
			v_paras[13] = new SqlParameter("@RecGUID",v_para.ParaDescription["RecGUID",ParameterDirection.Input].DataType);
            v_paras[13].Direction = v_para.ParaDescription["RecGUID",ParameterDirection.Input].IoType;
            v_paras[13].Value = v_para.RecGUID;
            // The query path returns a DataTable; the edit path returns only the output Hashtable.
            if (v_isQuery)
            {
                try
                {
                    // 15 entries result; RecGUID moves from index 13 to index 14.
                    SqlParameter[] v_querysqlParas = new SqlParameter[v_paras.Length + 1];
                    if (v_paras.Length > 0)
                    {
                        v_paras.CopyTo(v_querysqlParas, 1);
                    }
                    v_querysqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    v_querysqlParas[0].Direction = ParameterDirection.ReturnValue;
                    // Any exception is caught below, leaving the empty defaults in the result.
                    v_dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_50121", v_querysqlParas, v_connection, v_transaction, ref v_outPara);
                }
                catch (Exception e)
                {
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            else
            {
                SqlParameter[] v_editsqlParas = new SqlParameter[v_paras.Length + 1];
                if (v_paras.Length > 0)
                {
                    v_paras.CopyTo(v_editsqlParas, 1);
                }
                v_editsqlParas[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                v_editsqlParas[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor's Hashtable replaces the empty default only when the call
                    // completes without throwing.
                    v_outPara = CSqlServerDataEditAcess.Instance().Run("FTSP_50121", v_editsqlParas, v_connection, v_transaction);
                }
                catch (Exception e)
                {
                    // The exception message is kept and IsSuccess becomes false, which triggers
                    // the rollback below.
                    v_isSuccess = false;
                    v_sErrMsg = e.Message;
                }
            }
            CRunReturn v_runReturn = new CRunReturn(v_isSuccess, v_sErrMsg, v_dt, v_outPara);
            // A failure rolls back the caller's transaction only while it still has a connection,
            // as in every overload here.
            if (!v_runReturn.IsSuccess)
            {
                if(v_transaction != null)
                {
                    if(v_transaction.Connection != null)
                    {
                        v_transaction.Rollback();
                    }
                }
            }
            // The result is returned without committing; committing is left to the caller or to
            // the one-argument wrapper.
            return v_runReturn;
        }
    }
}
