/*
 * Adds or edits an inquire task product row by running the stored procedure FTSP_360026 inside a
 * given transaction. The three-argument Run copies 48 fields of a CPara_360026 into SQL
 * parameters, taking each parameter's type and direction from the argument's ParaDescription. It
 * then places a return-value parameter in front of them. When EditMode is 0 it runs the procedure
 * through the query accessor, which returns a result table; otherwise it uses the edit accessor,
 * which returns only a hashtable. Any failure in that call is caught, reported through CRunReturn,
 * and rolls the caller's transaction back. The one-argument Run opens its own connection and
 * transaction, delegates to the three-argument form, and commits only on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	 /// <summary>
     /// 询价任务 添加/修改操作(CInquireTask)
     /// 
	 /// </summary> 
	 ///
     /// <examples>
     /// 调用方式：
     /// 过程名称：FTSP_360026
	 /// <code>
     ///CInquireTask cInquireTask = new CInquireTask();
     /// </code>
     /// </examples> 
	 /// 
     public partial class CInquireTask
    {
        /// <summary>
        /// Run (默认)
        /// </summary>
        /// <param name="v_para">CPara_360026 参数</param>
        /// <param name="v_connection">数据库链接</param>
        /// <param name="v_transaction">当前事务</param>
        /// <returns>CRunReturn</returns>
        public  CRunReturn Run(CPara_360026 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // IsAdd picks which accessor runs the procedure. Only EditMode 0 sets it, so any other
            // value, such as 1 or 2, takes the edit path.
            bool IsAdd = false;
            // Only the query accessor on the add path fills this table, so an edit or a failed
            // call returns it empty.
            DataTable v_reTable=new DataTable();
            // The add path passes this hashtable by ref to the query accessor, and the edit path
            // replaces it with the edit accessor's return value. Either way it reaches the caller
            // inside CRunReturn.
            System.Collections.Hashtable v_hashIdentity = new System.Collections.Hashtable();
            // Starts true and becomes false only in the catch blocks below. Errors raised while
            // the parameters are built are not caught here and propagate to the caller instead.
            Boolean isSuccess = true;
            // Stays empty on success. On failure it holds only the exception's Message, not its
            // stack or inner exception.
            String errorMessage = "";
            // Exactly 48 slots, indexes 0 to 47. Adding a procedure parameter means growing this
            // array and both 49-slot arrays below by the same amount.
            SqlParameter[] sqlInParams = new SqlParameter[48];
            if (v_para.EditMode == 0)
            {
                IsAdd=true;
            }                          
			// Each parameter takes its SqlDbType and Direction from ParaDescription, looked up by
			// name and by direction. The name string and the direction passed here must match an
			// entry there.
			sqlInParams[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            sqlInParams[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            sqlInParams[0].Value = v_para.EditMode;
			// InquireTaskProductID is looked up under InputOutput rather than Input. The Direction
			// actually applied is whatever IoType that entry holds.
			sqlInParams[1] = new SqlParameter("@InquireTaskProductID", v_para.ParaDescription["InquireTaskProductID", ParameterDirection.InputOutput].DataType);
            sqlInParams[1].Direction = v_para.ParaDescription["InquireTaskProductID", ParameterDirection.InputOutput].IoType;
            sqlInParams[1].Value = v_para.InquireTaskProductID;
			sqlInParams[2] = new SqlParameter("@InquireTaskID", v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].DataType);
            sqlInParams[2].Direction = v_para.ParaDescription["InquireTaskID", ParameterDirection.Input].IoType;
            sqlInParams[2].Value = v_para.InquireTaskID;
			sqlInParams[3] = new SqlParameter("@SchemeID", v_para.ParaDescription["SchemeID", ParameterDirection.Input].DataType);
            sqlInParams[3].Direction = v_para.ParaDescription["SchemeID", ParameterDirection.Input].IoType;
            sqlInParams[3].Value = v_para.SchemeID;
			sqlInParams[4] = new SqlParameter("@ProductID", v_para.ParaDescription["ProductID", ParameterDirection.Input].DataType);
            sqlInParams[4].Direction = v_para.ParaDescription["ProductID", ParameterDirection.Input].IoType;
            sqlInParams[4].Value = v_para.ProductID;
			sqlInParams[5] = new SqlParameter("@SpecID", v_para.ParaDescription["SpecID", ParameterDirection.Input].DataType);
            sqlInParams[5].Direction = v_para.ParaDescription["SpecID", ParameterDirection.Input].IoType;
            sqlInParams[5].Value = v_para.SpecID;
			sqlInParams[6] = new SqlParameter("@BarCode", v_para.ParaDescription["BarCode", ParameterDirection.Input].DataType);
            sqlInParams[6].Direction = v_para.ParaDescription["BarCode", ParameterDirection.Input].IoType;
            sqlInParams[6].Value = v_para.BarCode;
			sqlInParams[7] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            sqlInParams[7].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            sqlInParams[7].Value = v_para.GoodsCode;
			sqlInParams[8] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            sqlInParams[8].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            sqlInParams[8].Value = v_para.SpecNo;
			sqlInParams[9] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            sqlInParams[9].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            sqlInParams[9].Value = v_para.CustGoodsCode;
			sqlInParams[10] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            sqlInParams[10].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            sqlInParams[10].Value = v_para.GoodsCName;
			sqlInParams[11] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            sqlInParams[11].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            sqlInParams[11].Value = v_para.GoodsEName;
			sqlInParams[12] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            sqlInParams[12].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            sqlInParams[12].Value = v_para.GoodsSpec;
			sqlInParams[13] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            sqlInParams[13].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            sqlInParams[13].Value = v_para.Color;
			sqlInParams[14] = new SqlParameter("@GoodsNum", v_para.ParaDescription["GoodsNum", ParameterDirection.Input].DataType);
            sqlInParams[14].Direction = v_para.ParaDescription["GoodsNum", ParameterDirection.Input].IoType;
            sqlInParams[14].Value = v_para.GoodsNum;
			sqlInParams[15] = new SqlParameter("@GoodsUnit", v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].DataType);
            sqlInParams[15].Direction = v_para.ParaDescription["GoodsUnit", ParameterDirection.Input].IoType;
            sqlInParams[15].Value = v_para.GoodsUnit;
			sqlInParams[16] = new SqlParameter("@NumPerPiece", v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].DataType);
            sqlInParams[16].Direction = v_para.ParaDescription["NumPerPiece", ParameterDirection.Input].IoType;
            sqlInParams[16].Value = v_para.NumPerPiece;
			sqlInParams[17] = new SqlParameter("@PieceNum", v_para.ParaDescription["PieceNum", ParameterDirection.Input].DataType);
            sqlInParams[17].Direction = v_para.ParaDescription["PieceNum", ParameterDirection.Input].IoType;
            sqlInParams[17].Value = v_para.PieceNum;


			// CreateTime is the only field with conditional handling. Every other value is passed
			// through as it stands.
			sqlInParams[18] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);
            sqlInParams[18].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;
            // Trim is called on the raw string, so CreateTime must not be null. A blank or
            // whitespace-only value, or any string containing 1900-01-01 (such as "1900-01-01
            // 00:00:00"), is sent as NULL.
            if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
            {
                // DBNull.Value is what ADO.NET sends as SQL NULL. A plain C# null Value would
                // leave the parameter without a value instead.
                sqlInParams[18].Value = DBNull.Value;
            }
            else
            {
                // Any other text is passed as the string, and SQL Server converts it to the
                // parameter's declared type. A malformed date fails in the procedure call, inside
                // the try below.
                sqlInParams[18].Value = v_para.CreateTime;
            }
			sqlInParams[19] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);
            sqlInParams[19].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;
            sqlInParams[19].Value = v_para.Status;
			sqlInParams[20] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            sqlInParams[20].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            sqlInParams[20].Value = v_para.SortID;
			sqlInParams[21] = new SqlParameter("@DetailType", v_para.ParaDescription["DetailType", ParameterDirection.Input].DataType);
            sqlInParams[21].Direction = v_para.ParaDescription["DetailType", ParameterDirection.Input].IoType;
            sqlInParams[21].Value = v_para.DetailType;
			sqlInParams[22] = new SqlParameter("@ContractID", v_para.ParaDescription["ContractID", ParameterDirection.Input].DataType);
            sqlInParams[22].Direction = v_para.ParaDescription["ContractID", ParameterDirection.Input].IoType;
            sqlInParams[22].Value = v_para.ContractID;
			sqlInParams[23] = new SqlParameter("@ContractProductID", v_para.ParaDescription["ContractProductID", ParameterDirection.Input].DataType);
            sqlInParams[23].Direction = v_para.ParaDescription["ContractProductID", ParameterDirection.Input].IoType;
            sqlInParams[23].Value = v_para.ContractProductID;
			sqlInParams[24] = new SqlParameter("@QuotedID", v_para.ParaDescription["QuotedID", ParameterDirection.Input].DataType);
            sqlInParams[24].Direction = v_para.ParaDescription["QuotedID", ParameterDirection.Input].IoType;
            sqlInParams[24].Value = v_para.QuotedID;
			sqlInParams[25] = new SqlParameter("@QuotedProductID", v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].DataType);
            sqlInParams[25].Direction = v_para.ParaDescription["QuotedProductID", ParameterDirection.Input].IoType;
            sqlInParams[25].Value = v_para.QuotedProductID;
			sqlInParams[26] = new SqlParameter("@SupplyerID", v_para.ParaDescription["SupplyerID", ParameterDirection.Input].DataType);
            sqlInParams[26].Direction = v_para.ParaDescription["SupplyerID", ParameterDirection.Input].IoType;
            sqlInParams[26].Value = v_para.SupplyerID;
			sqlInParams[27] = new SqlParameter("@SupplyerName", v_para.ParaDescription["SupplyerName", ParameterDirection.Input].DataType);
            sqlInParams[27].Direction = v_para.ParaDescription["SupplyerName", ParameterDirection.Input].IoType;
            sqlInParams[27].Value = v_para.SupplyerName;
			sqlInParams[28] = new SqlParameter("@SupplyerOpCode", v_para.ParaDescription["SupplyerOpCode", ParameterDirection.Input].DataType);
            sqlInParams[28].Direction = v_para.ParaDescription["SupplyerOpCode", ParameterDirection.Input].IoType;
            sqlInParams[28].Value = v_para.SupplyerOpCode;
			sqlInParams[29] = new SqlParameter("@SupplyerOpName", v_para.ParaDescription["SupplyerOpName", ParameterDirection.Input].DataType);
            sqlInParams[29].Direction = v_para.ParaDescription["SupplyerOpName", ParameterDirection.Input].IoType;
            sqlInParams[29].Value = v_para.SupplyerOpName;
			sqlInParams[30] = new SqlParameter("@AddexecOpCode", v_para.ParaDescription["AddexecOpCode", ParameterDirection.Input].DataType);
            sqlInParams[30].Direction = v_para.ParaDescription["AddexecOpCode", ParameterDirection.Input].IoType;
            sqlInParams[30].Value = v_para.AddexecOpCode;
			sqlInParams[31] = new SqlParameter("@AddExecOpName", v_para.ParaDescription["AddExecOpName", ParameterDirection.Input].DataType);
            sqlInParams[31].Direction = v_para.ParaDescription["AddExecOpName", ParameterDirection.Input].IoType;
            sqlInParams[31].Value = v_para.AddExecOpName;
			sqlInParams[32] = new SqlParameter("@OldNum", v_para.ParaDescription["OldNum", ParameterDirection.Input].DataType);
            sqlInParams[32].Direction = v_para.ParaDescription["OldNum", ParameterDirection.Input].IoType;
            sqlInParams[32].Value = v_para.OldNum;
			sqlInParams[33] = new SqlParameter("@ExecNum", v_para.ParaDescription["ExecNum", ParameterDirection.Input].DataType);
            sqlInParams[33].Direction = v_para.ParaDescription["ExecNum", ParameterDirection.Input].IoType;
            sqlInParams[33].Value = v_para.ExecNum;
			sqlInParams[34] = new SqlParameter("@AllProductNum", v_para.ParaDescription["AllProductNum", ParameterDirection.Input].DataType);
            sqlInParams[34].Direction = v_para.ParaDescription["AllProductNum", ParameterDirection.Input].IoType;
            sqlInParams[34].Value = v_para.AllProductNum;
			sqlInParams[35] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            sqlInParams[35].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            sqlInParams[35].Value = v_para.RecGUID;
			sqlInParams[36] = new SqlParameter("@SpecGuid", v_para.ParaDescription["SpecGuid", ParameterDirection.Input].DataType);
            sqlInParams[36].Direction = v_para.ParaDescription["SpecGuid", ParameterDirection.Input].IoType;
            sqlInParams[36].Value = v_para.SpecGuid;
			sqlInParams[37] = new SqlParameter("@SourceGuid", v_para.ParaDescription["SourceGuid", ParameterDirection.Input].DataType);
            sqlInParams[37].Direction = v_para.ParaDescription["SourceGuid", ParameterDirection.Input].IoType;
            sqlInParams[37].Value = v_para.SourceGuid;
			sqlInParams[38] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);
            sqlInParams[38].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;
            sqlInParams[38].Value = v_para.LineColor;
			sqlInParams[39] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            sqlInParams[39].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            sqlInParams[39].Value = v_para.GoodsCDesc;
			sqlInParams[40] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            sqlInParams[40].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            sqlInParams[40].Value = v_para.GoodsEDesc;
			sqlInParams[41] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            sqlInParams[41].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            sqlInParams[41].Value = v_para.PackageDesc;
			sqlInParams[42] = new SqlParameter("@ProductStatus", v_para.ParaDescription["ProductStatus", ParameterDirection.Input].DataType);
            sqlInParams[42].Direction = v_para.ParaDescription["ProductStatus", ParameterDirection.Input].IoType;
            sqlInParams[42].Value = v_para.ProductStatus;
			sqlInParams[43] = new SqlParameter("@InquireProcess", v_para.ParaDescription["InquireProcess", ParameterDirection.Input].DataType);
            sqlInParams[43].Direction = v_para.ParaDescription["InquireProcess", ParameterDirection.Input].IoType;
            sqlInParams[43].Value = v_para.InquireProcess;
			sqlInParams[44] = new SqlParameter("@InquireType", v_para.ParaDescription["InquireType", ParameterDirection.Input].DataType);
            sqlInParams[44].Direction = v_para.ParaDescription["InquireType", ParameterDirection.Input].IoType;
            sqlInParams[44].Value = v_para.InquireType;
			sqlInParams[45] = new SqlParameter("@DistributeOpCode", v_para.ParaDescription["DistributeOpCode", ParameterDirection.Input].DataType);
            sqlInParams[45].Direction = v_para.ParaDescription["DistributeOpCode", ParameterDirection.Input].IoType;
            sqlInParams[45].Value = v_para.DistributeOpCode;
			sqlInParams[46] = new SqlParameter("@DistributeOpName", v_para.ParaDescription["DistributeOpName", ParameterDirection.Input].DataType);
            sqlInParams[46].Direction = v_para.ParaDescription["DistributeOpName", ParameterDirection.Input].IoType;
            sqlInParams[46].Value = v_para.DistributeOpName;
			sqlInParams[47] = new SqlParameter("@IsFinishDistribute", v_para.ParaDescription["IsFinishDistribute", ParameterDirection.Input].DataType);
            sqlInParams[47].Direction = v_para.ParaDescription["IsFinishDistribute", ParameterDirection.Input].IoType;
            sqlInParams[47].Value = v_para.IsFinishDistribute;

            // Both branches run the same procedure with the same parameters and differ only in the
            // accessor and in what comes back.
            if (IsAdd)
            {
                try
                {
                    // One slot larger than sqlInParams. CopyTo at index 1 shifts the 48 inputs
                    // into slots 1 to 48, so @EditMode lands in slot 1 and @IsFinishDistribute in
                    // slot 48, leaving slot 0 free.
                    SqlParameter[] outParams=new SqlParameter[49];
                    // sqlInParams always has length 48 here, so this check always passes and the
                    // copy always runs.
                    if (sqlInParams.Length > 0)
                    {
                    	// CopyTo copies references, so the same SqlParameter objects built above
                    	// are the ones the accessor receives.
                    	sqlInParams.CopyTo(outParams,1);
                    }
                    // This is set after the copy so it fills the free slot 0. As a ReturnValue
                    // parameter it receives the integer the procedure returns.
                    outParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                    // ReturnValue does not depend on the parameter's name or position; the
                    // provider captures it whichever slot it sits in.
                    outParams[0].Direction = ParameterDirection.ReturnValue;
                    // The query accessor returns the result table and fills v_hashIdentity through
                    // its ref argument.
                    v_reTable = CSqlServerDataQueryAcess.Instance().Run("FTSP_360026", outParams, v_connection, v_transaction, ref v_hashIdentity);
                }
                catch (Exception ex)
                {
                     // The exception is caught rather than rethrown; the rollback further down
                     // acts on this flag.
                     isSuccess = false;
                     // An exception thrown partway through leaves v_reTable and v_hashIdentity in
                     // their initial state, an empty table and an empty hashtable.
                     errorMessage = ex.Message;
                }
            }
            else
            {
                // Same 49-slot layout as the add path: 48 inputs shifted to slots 1 to 48 and the
                // return value in slot 0. Here it is built before the try.
                SqlParameter[] outParams=new SqlParameter[49];
                if (sqlInParams.Length > 0)
                {
                    sqlInParams.CopyTo(outParams,1);
                }
                outParams[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
                outParams[0].Direction = ParameterDirection.ReturnValue;
                try
                {
                    // The edit accessor returns a hashtable and no rows, so v_reTable stays empty
                    // on this path even on success.
                    v_hashIdentity = CSqlServerDataEditAcess.Instance().Run("FTSP_360026", outParams, v_connection, v_transaction);
                }
                catch (Exception ex)
                {
                    // Handled the same way as on the add path: the flag and message go into
                    // CRunReturn, and the exception is not rethrown.
                    isSuccess = false;
                    errorMessage = ex.Message;
                }
            }
            // One return object carries the flag, the message, the table and the hashtable, so
            // callers check IsSuccess rather than catching exceptions.
            CRunReturn reReturn = new CRunReturn(isSuccess, errorMessage, v_reTable, v_hashIdentity);
            if (!reReturn.IsSuccess)
            {
                // SqlTransaction clears Connection once it has been committed or rolled back. The
                // second check therefore skips a transaction that is already finished, and the
                // null check allows callers that pass no transaction. After this rollback the
                // caller's transaction is finished and must not be committed.
                if (v_transaction != null && v_transaction.Connection != null)
                    v_transaction.Rollback();                
            }
            // Nothing is committed here. On success, committing is left to whoever owns the
            // transaction, as the one-argument overload below does.
            return reReturn;
        }
        /// <summary>
        /// Run (新建链接，非 Web 操作时使用)
        /// </summary>
        /// <param name="v_para">CPara_360027 参数</param>
        /// <returns>CRunReturn</returns>
        public CRunReturn Run(CPara_360027 v_para)
        {            
            // The connection string comes from CEnvironment's current setting. The using block
            // disposes the connection on every exit, including the return inside it.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Open must come before BeginTransaction, which requires an open connection.
                connection.Open();
                // One transaction spans the whole procedure run, so the insert or update is
                // applied as a unit.
                SqlTransaction sqlTran = connection.BeginTransaction();
                // Passes the CPara_360027 argument along with the new connection and transaction
                // to the three-argument Run, which builds the parameters and runs the procedure.
                CRunReturn runReturn = Run(v_para, connection, sqlTran);
                // Commit happens only when IsSuccess is true. On failure nothing here commits, and
                // closing the connection in the using block ends any uncommitted work.
                if (runReturn.IsSuccess)
                {
                    sqlTran.Commit();
                }
                // The same CRunReturn is returned whether or not a commit happened, so the caller
                // learns the outcome from its IsSuccess flag.
                return runReturn;
            }           
        }
    }
}
