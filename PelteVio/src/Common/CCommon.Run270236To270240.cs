/*
 * Sends one bill row's values to a SQL Server stored procedure, which either adds the row or edits
 * it depending on the edit mode, and reports the outcome as a CRunReturn. The first Run overload
 * works inside a connection and transaction that the caller supplies. It builds 76 parameters,
 * taking each one's type and direction from the parameter object's own descriptor, and adds a
 * return-value slot in front of them. In add mode it calls a query-access singleton that yields a
 * DataTable; every other mode calls an edit-access singleton that yields a Hashtable of output
 * values. Any exception becomes a failed result carrying its message, and a failed result rolls
 * back the caller's transaction if that transaction is still live. The second overload owns its
 * connection: it opens one from the environment's current connection string, starts a transaction,
 * hands off to the three-argument Run for its parameter type, and commits only on success.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
    /// <remarks>
    /// 基础资料-公共方法
    /// </remarks>
    public partial class CCommon
    {
        /// <remarks>
        /// 根据单据编码修复或者新增单据对象
        /// </remarks>
        public CRunReturn Run(CPara_270236 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
        {
            // This is set once from EditMode below and is read only to choose the branch; nothing
            // else changes it.
            bool IsAdd = false;
            // This starts as an empty table so the result never carries null. Edit mode never
            // assigns it, and in add mode a thrown exception skips the assignment, so callers get
            // a table with no rows in those cases.
            DataTable dt = new DataTable();
            // The output values follow the same idea: this stays empty unless an access call fills
            // it. In add mode it is passed by ref to the query call; in edit mode the edit call's
            // return value replaces it.
            Hashtable SysOutputPara = new Hashtable();
            // Only the two catch blocks clear this flag. Success therefore means the chosen access
            // call returned without throwing, not that the procedure's return code had any
            // particular value.
            bool isSuccess = true;	//错误标记
            string strMsg = "";		//返回信息
            // The size must equal the highest index assigned below plus one. Indices 0 to 75 are
            // each set exactly once, so the array has no empty slots when it is copied into the
            // larger array later.
            SqlParameter[] para = new SqlParameter[76];
            // Only an EditMode of exactly 0 selects the add path; any other value, including
            // negatives, goes to the edit path.
            if (v_para.EditMode == 0)
            {
                IsAdd = true;
            }

            // Every parameter follows the same three steps. The SQL type and the direction are
            // both read from v_para.ParaDescription, looked up by the bare name plus an expected
            // direction, and the value comes from the matching property. The same name string ties
            // together the descriptor entry, the procedure parameter and the property, so renaming
            // one means changing all three together.
            para[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);
            para[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;
            para[0].Value = v_para.EditMode;
            // ID is the only entry whose lookup key uses InputOutput; every other lookup uses
            // Input. The Direction actually applied is still whatever IoType the descriptor
            // returns for that key.
            para[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);
            para[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;
            para[1].Value = v_para.ID;
            para[2] = new SqlParameter("@ModuleID", v_para.ParaDescription["ModuleID", ParameterDirection.Input].DataType);
            para[2].Direction = v_para.ParaDescription["ModuleID", ParameterDirection.Input].IoType;
            para[2].Value = v_para.ModuleID;
            para[3] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);
            para[3].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;
            para[3].Value = v_para.BillID;
            para[4] = new SqlParameter("@RecGUID", v_para.ParaDescription["RecGUID", ParameterDirection.Input].DataType);
            para[4].Direction = v_para.ParaDescription["RecGUID", ParameterDirection.Input].IoType;
            para[4].Value = v_para.RecGUID;
            para[5] = new SqlParameter("@PlanGuId", v_para.ParaDescription["PlanGuId", ParameterDirection.Input].DataType);
            para[5].Direction = v_para.ParaDescription["PlanGuId", ParameterDirection.Input].IoType;
            para[5].Value = v_para.PlanGuId;
            para[6] = new SqlParameter("@ProductRecGUID", v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].DataType);
            para[6].Direction = v_para.ParaDescription["ProductRecGUID", ParameterDirection.Input].IoType;
            para[6].Value = v_para.ProductRecGUID;
            para[7] = new SqlParameter("@SchemeGUID", v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].DataType);
            para[7].Direction = v_para.ParaDescription["SchemeGUID", ParameterDirection.Input].IoType;
            para[7].Value = v_para.SchemeGUID;
            para[8] = new SqlParameter("@ContainerSysNO", v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].DataType);
            para[8].Direction = v_para.ParaDescription["ContainerSysNO", ParameterDirection.Input].IoType;
            para[8].Value = v_para.ContainerSysNO;
            para[9] = new SqlParameter("@RowKind", v_para.ParaDescription["RowKind", ParameterDirection.Input].DataType);
            para[9].Direction = v_para.ParaDescription["RowKind", ParameterDirection.Input].IoType;
            para[9].Value = v_para.RowKind;
            para[10] = new SqlParameter("@SourceModuleID", v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].DataType);
            para[10].Direction = v_para.ParaDescription["SourceModuleID", ParameterDirection.Input].IoType;
            para[10].Value = v_para.SourceModuleID;
            para[11] = new SqlParameter("@SourceBillID", v_para.ParaDescription["SourceBillID", ParameterDirection.Input].DataType);
            para[11].Direction = v_para.ParaDescription["SourceBillID", ParameterDirection.Input].IoType;
            para[11].Value = v_para.SourceBillID;
            para[12] = new SqlParameter("@SchemeNo", v_para.ParaDescription["SchemeNo", ParameterDirection.Input].DataType);
            para[12].Direction = v_para.ParaDescription["SchemeNo", ParameterDirection.Input].IoType;
            para[12].Value = v_para.SchemeNo;
            para[13] = new SqlParameter("@SchemeName", v_para.ParaDescription["SchemeName", ParameterDirection.Input].DataType);
            para[13].Direction = v_para.ParaDescription["SchemeName", ParameterDirection.Input].IoType;
            para[13].Value = v_para.SchemeName;
            para[14] = new SqlParameter("@SchemeType", v_para.ParaDescription["SchemeType", ParameterDirection.Input].DataType);
            para[14].Direction = v_para.ParaDescription["SchemeType", ParameterDirection.Input].IoType;
            para[14].Value = v_para.SchemeType;
            para[15] = new SqlParameter("@GoodsCode", v_para.ParaDescription["GoodsCode", ParameterDirection.Input].DataType);
            para[15].Direction = v_para.ParaDescription["GoodsCode", ParameterDirection.Input].IoType;
            para[15].Value = v_para.GoodsCode;
            para[16] = new SqlParameter("@SpecNo", v_para.ParaDescription["SpecNo", ParameterDirection.Input].DataType);
            para[16].Direction = v_para.ParaDescription["SpecNo", ParameterDirection.Input].IoType;
            para[16].Value = v_para.SpecNo;
            para[17] = new SqlParameter("@CustGoodsCode", v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].DataType);
            para[17].Direction = v_para.ParaDescription["CustGoodsCode", ParameterDirection.Input].IoType;
            para[17].Value = v_para.CustGoodsCode;
            para[18] = new SqlParameter("@GoodsCName", v_para.ParaDescription["GoodsCName", ParameterDirection.Input].DataType);
            para[18].Direction = v_para.ParaDescription["GoodsCName", ParameterDirection.Input].IoType;
            para[18].Value = v_para.GoodsCName;
            para[19] = new SqlParameter("@GoodsEName", v_para.ParaDescription["GoodsEName", ParameterDirection.Input].DataType);
            para[19].Direction = v_para.ParaDescription["GoodsEName", ParameterDirection.Input].IoType;
            para[19].Value = v_para.GoodsEName;
            para[20] = new SqlParameter("@GoodsCDesc", v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].DataType);
            para[20].Direction = v_para.ParaDescription["GoodsCDesc", ParameterDirection.Input].IoType;
            para[20].Value = v_para.GoodsCDesc;
            para[21] = new SqlParameter("@GoodsEDesc", v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].DataType);
            para[21].Direction = v_para.ParaDescription["GoodsEDesc", ParameterDirection.Input].IoType;
            para[21].Value = v_para.GoodsEDesc;
            para[22] = new SqlParameter("@GoodsSpec", v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].DataType);
            para[22].Direction = v_para.ParaDescription["GoodsSpec", ParameterDirection.Input].IoType;
            para[22].Value = v_para.GoodsSpec;
            para[23] = new SqlParameter("@PackageDesc", v_para.ParaDescription["PackageDesc", ParameterDirection.Input].DataType);
            para[23].Direction = v_para.ParaDescription["PackageDesc", ParameterDirection.Input].IoType;
            para[23].Value = v_para.PackageDesc;
            para[24] = new SqlParameter("@OuterPackageUnit", v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].DataType);
            para[24].Direction = v_para.ParaDescription["OuterPackageUnit", ParameterDirection.Input].IoType;
            para[24].Value = v_para.OuterPackageUnit;
            para[25] = new SqlParameter("@Color", v_para.ParaDescription["Color", ParameterDirection.Input].DataType);
            para[25].Direction = v_para.ParaDescription["Color", ParameterDirection.Input].IoType;
            para[25].Value = v_para.Color;
            para[26] = new SqlParameter("@SaleContractNo", v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].DataType);
            para[26].Direction = v_para.ParaDescription["SaleContractNo", ParameterDirection.Input].IoType;
            para[26].Value = v_para.SaleContractNo;
            para[27] = new SqlParameter("@CustContractNo", v_para.ParaDescription["CustContractNo", ParameterDirection.Input].DataType);
            para[27].Direction = v_para.ParaDescription["CustContractNo", ParameterDirection.Input].IoType;
            para[27].Value = v_para.CustContractNo;
            // Field01 to Field30 are passed unchanged and in order at indices 28 to 57, so index =
            // 27 + field number. For example, Field12 sits at para[39].
            para[28] = new SqlParameter("@Field01", v_para.ParaDescription["Field01", ParameterDirection.Input].DataType);
            para[28].Direction = v_para.ParaDescription["Field01", ParameterDirection.Input].IoType;
            para[28].Value = v_para.Field01;
            para[29] = new SqlParameter("@Field02", v_para.ParaDescription["Field02", ParameterDirection.Input].DataType);
            para[29].Direction = v_para.ParaDescription["Field02", ParameterDirection.Input].IoType;
            para[29].Value = v_para.Field02;
            para[30] = new SqlParameter("@Field03", v_para.ParaDescription["Field03", ParameterDirection.Input].DataType);
            para[30].Direction = v_para.ParaDescription["Field03", ParameterDirection.Input].IoType;
            para[30].Value = v_para.Field03;
            para[31] = new SqlParameter("@Field04", v_para.ParaDescription["Field04", ParameterDirection.Input].DataType);
            para[31].Direction = v_para.ParaDescription["Field04", ParameterDirection.Input].IoType;
            para[31].Value = v_para.Field04;
            para[32] = new SqlParameter("@Field05", v_para.ParaDescription["Field05", ParameterDirection.Input].DataType);
            para[32].Direction = v_para.ParaDescription["Field05", ParameterDirection.Input].IoType;
            para[32].Value = v_para.Field05;
            para[33] = new SqlParameter("@Field06", v_para.ParaDescription["Field06", ParameterDirection.Input].DataType);
            para[33].Direction = v_para.ParaDescription["Field06", ParameterDirection.Input].IoType;
            para[33].Value = v_para.Field06;
            para[34] = new SqlParameter("@Field07", v_para.ParaDescription["Field07", ParameterDirection.Input].DataType);
            para[34].Direction = v_para.ParaDescription["Field07", ParameterDirection.Input].IoType;
            para[34].Value = v_para.Field07;
            para[35] = new SqlParameter("@Field08", v_para.ParaDescription["Field08", ParameterDirection.Input].DataType);
            para[35].Direction = v_para.ParaDescription["Field08", ParameterDirection.Input].IoType;
            para[35].Value = v_para.Field08;
            para[36] = new SqlParameter("@Field09", v_para.ParaDescription["Field09", ParameterDirection.Input].DataType);
            para[36].Direction = v_para.ParaDescription["Field09", ParameterDirection.Input].IoType;
            para[36].Value = v_para.Field09;
            para[37] = new SqlParameter("@Field10", v_para.ParaDescription["Field10", ParameterDirection.Input].DataType);
            para[37].Direction = v_para.ParaDescription["Field10", ParameterDirection.Input].IoType;
            para[37].Value = v_para.Field10;
            para[38] = new SqlParameter("@Field11", v_para.ParaDescription["Field11", ParameterDirection.Input].DataType);
            para[38].Direction = v_para.ParaDescription["Field11", ParameterDirection.Input].IoType;
            para[38].Value = v_para.Field11;
            para[39] = new SqlParameter("@Field12", v_para.ParaDescription["Field12", ParameterDirection.Input].DataType);
            para[39].Direction = v_para.ParaDescription["Field12", ParameterDirection.Input].IoType;
            para[39].Value = v_para.Field12;
            para[40] = new SqlParameter("@Field13", v_para.ParaDescription["Field13", ParameterDirection.Input].DataType);
            para[40].Direction = v_para.ParaDescription["Field13", ParameterDirection.Input].IoType;
            para[40].Value = v_para.Field13;
            para[41] = new SqlParameter("@Field14", v_para.ParaDescription["Field14", ParameterDirection.Input].DataType);
            para[41].Direction = v_para.ParaDescription["Field14", ParameterDirection.Input].IoType;
            para[41].Value = v_para.Field14;
            para[42] = new SqlParameter("@Field15", v_para.ParaDescription["Field15", ParameterDirection.Input].DataType);
            para[42].Direction = v_para.ParaDescription["Field15", ParameterDirection.Input].IoType;
            para[42].Value = v_para.Field15;
            para[43] = new SqlParameter("@Field16", v_para.ParaDescription["Field16", ParameterDirection.Input].DataType);
            para[43].Direction = v_para.ParaDescription["Field16", ParameterDirection.Input].IoType;
            para[43].Value = v_para.Field16;
            para[44] = new SqlParameter("@Field17", v_para.ParaDescription["Field17", ParameterDirection.Input].DataType);
            para[44].Direction = v_para.ParaDescription["Field17", ParameterDirection.Input].IoType;
            para[44].Value = v_para.Field17;
            para[45] = new SqlParameter("@Field18", v_para.ParaDescription["Field18", ParameterDirection.Input].DataType);
            para[45].Direction = v_para.ParaDescription["Field18", ParameterDirection.Input].IoType;
            para[45].Value = v_para.Field18;
            para[46] = new SqlParameter("@Field19", v_para.ParaDescription["Field19", ParameterDirection.Input].DataType);
            para[46].Direction = v_para.ParaDescription["Field19", ParameterDirection.Input].IoType;
            para[46].Value = v_para.Field19;
            para[47] = new SqlParameter("@Field20", v_para.ParaDescription["Field20", ParameterDirection.Input].DataType);
            para[47].Direction = v_para.ParaDescription["Field20", ParameterDirection.Input].IoType;
            para[47].Value = v_para.Field20;
            para[48] = new SqlParameter("@Field21", v_para.ParaDescription["Field21", ParameterDirection.Input].DataType);
            para[48].Direction = v_para.ParaDescription["Field21", ParameterDirection.Input].IoType;
            para[48].Value = v_para.Field21;
            para[49] = new SqlParameter("@Field22", v_para.ParaDescription["Field22", ParameterDirection.Input].DataType);
            para[49].Direction = v_para.ParaDescription["Field22", ParameterDirection.Input].IoType;
            para[49].Value = v_para.Field22;
            para[50] = new SqlParameter("@Field23", v_para.ParaDescription["Field23", ParameterDirection.Input].DataType);
            para[50].Direction = v_para.ParaDescription["Field23", ParameterDirection.Input].IoType;
            para[50].Value = v_para.Field23;
            para[51] = new SqlParameter("@Field24", v_para.ParaDescription["Field24", ParameterDirection.Input].DataType);
            para[51].Direction = v_para.ParaDescription["Field24", ParameterDirection.Input].IoType;
            para[51].Value = v_para.Field24;
            para[52] = new SqlParameter("@Field25", v_para.ParaDescription["Field25", ParameterDirection.Input].DataType);
            para[52].Direction = v_para.ParaDescription["Field25", ParameterDirection.Input].IoType;
            para[52].Value = v_para.Field25;
            para[53] = new SqlParameter("@Field26", v_para.ParaDescription["Field26", ParameterDirection.Input].DataType);
            para[53].Direction = v_para.ParaDescription["Field26", ParameterDirection.Input].IoType;
            para[53].Value = v_para.Field26;
            para[54] = new SqlParameter("@Field27", v_para.ParaDescription["Field27", ParameterDirection.Input].DataType);
            para[54].Direction = v_para.ParaDescription["Field27", ParameterDirection.Input].IoType;
            para[54].Value = v_para.Field27;
            para[55] = new SqlParameter("@Field28", v_para.ParaDescription["Field28", ParameterDirection.Input].DataType);
            para[55].Direction = v_para.ParaDescription["Field28", ParameterDirection.Input].IoType;
            para[55].Value = v_para.Field28;
            para[56] = new SqlParameter("@Field29", v_para.ParaDescription["Field29", ParameterDirection.Input].DataType);
            para[56].Direction = v_para.ParaDescription["Field29", ParameterDirection.Input].IoType;
            para[56].Value = v_para.Field29;
            para[57] = new SqlParameter("@Field30", v_para.ParaDescription["Field30", ParameterDirection.Input].DataType);
            para[57].Direction = v_para.ParaDescription["Field30", ParameterDirection.Input].IoType;
            para[57].Value = v_para.Field30;
            // The quantity, weight, dimension and box-number values from here to the end are also
            // forwarded exactly as set on v_para. No total such as TotalNum or TotalGrossWeight is
            // derived in this method.
            para[58] = new SqlParameter("@InnerNum", v_para.ParaDescription["InnerNum", ParameterDirection.Input].DataType);
            para[58].Direction = v_para.ParaDescription["InnerNum", ParameterDirection.Input].IoType;
            para[58].Value = v_para.InnerNum;
            para[59] = new SqlParameter("@InnerBoxNum", v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].DataType);
            para[59].Direction = v_para.ParaDescription["InnerBoxNum", ParameterDirection.Input].IoType;
            para[59].Value = v_para.InnerBoxNum;
            para[60] = new SqlParameter("@UnitNum", v_para.ParaDescription["UnitNum", ParameterDirection.Input].DataType);
            para[60].Direction = v_para.ParaDescription["UnitNum", ParameterDirection.Input].IoType;
            para[60].Value = v_para.UnitNum;
            para[61] = new SqlParameter("@BoxNum", v_para.ParaDescription["BoxNum", ParameterDirection.Input].DataType);
            para[61].Direction = v_para.ParaDescription["BoxNum", ParameterDirection.Input].IoType;
            para[61].Value = v_para.BoxNum;
            para[62] = new SqlParameter("@TotalNum", v_para.ParaDescription["TotalNum", ParameterDirection.Input].DataType);
            para[62].Direction = v_para.ParaDescription["TotalNum", ParameterDirection.Input].IoType;
            para[62].Value = v_para.TotalNum;
            para[63] = new SqlParameter("@GrossWeight", v_para.ParaDescription["GrossWeight", ParameterDirection.Input].DataType);
            para[63].Direction = v_para.ParaDescription["GrossWeight", ParameterDirection.Input].IoType;
            para[63].Value = v_para.GrossWeight;
            para[64] = new SqlParameter("@TotalGrossWeight", v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].DataType);
            para[64].Direction = v_para.ParaDescription["TotalGrossWeight", ParameterDirection.Input].IoType;
            para[64].Value = v_para.TotalGrossWeight;
            para[65] = new SqlParameter("@NetWeight", v_para.ParaDescription["NetWeight", ParameterDirection.Input].DataType);
            para[65].Direction = v_para.ParaDescription["NetWeight", ParameterDirection.Input].IoType;
            para[65].Value = v_para.NetWeight;
            para[66] = new SqlParameter("@TotalNetWeight", v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].DataType);
            para[66].Direction = v_para.ParaDescription["TotalNetWeight", ParameterDirection.Input].IoType;
            para[66].Value = v_para.TotalNetWeight;
            para[67] = new SqlParameter("@BoxLength", v_para.ParaDescription["BoxLength", ParameterDirection.Input].DataType);
            para[67].Direction = v_para.ParaDescription["BoxLength", ParameterDirection.Input].IoType;
            para[67].Value = v_para.BoxLength;
            para[68] = new SqlParameter("@BoxWidth", v_para.ParaDescription["BoxWidth", ParameterDirection.Input].DataType);
            para[68].Direction = v_para.ParaDescription["BoxWidth", ParameterDirection.Input].IoType;
            para[68].Value = v_para.BoxWidth;
            // The name Boxheigh is spelled the same way in the parameter name, the descriptor key
            // and the property. Keep that spelling in all three unless all of them change
            // together.
            para[69] = new SqlParameter("@Boxheigh", v_para.ParaDescription["Boxheigh", ParameterDirection.Input].DataType);
            para[69].Direction = v_para.ParaDescription["Boxheigh", ParameterDirection.Input].IoType;
            para[69].Value = v_para.Boxheigh;
            para[70] = new SqlParameter("@BoxBulk", v_para.ParaDescription["BoxBulk", ParameterDirection.Input].DataType);
            para[70].Direction = v_para.ParaDescription["BoxBulk", ParameterDirection.Input].IoType;
            para[70].Value = v_para.BoxBulk;
            para[71] = new SqlParameter("@TotalBulk", v_para.ParaDescription["TotalBulk", ParameterDirection.Input].DataType);
            para[71].Direction = v_para.ParaDescription["TotalBulk", ParameterDirection.Input].IoType;
            para[71].Value = v_para.TotalBulk;
            para[72] = new SqlParameter("@BoxNo", v_para.ParaDescription["BoxNo", ParameterDirection.Input].DataType);
            para[72].Direction = v_para.ParaDescription["BoxNo", ParameterDirection.Input].IoType;
            para[72].Value = v_para.BoxNo;
            para[73] = new SqlParameter("@BoxNoTo", v_para.ParaDescription["BoxNoTo", ParameterDirection.Input].DataType);
            para[73].Direction = v_para.ParaDescription["BoxNoTo", ParameterDirection.Input].IoType;
            para[73].Value = v_para.BoxNoTo;
            para[74] = new SqlParameter("@BoxNoFrom", v_para.ParaDescription["BoxNoFrom", ParameterDirection.Input].DataType);
            para[74].Direction = v_para.ParaDescription["BoxNoFrom", ParameterDirection.Input].IoType;
            para[74].Value = v_para.BoxNoFrom;
            // SortID fills the last slot, index 75, which completes the 76 entries the array was
            // sized for.
            para[75] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);
            para[75].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;
            para[75].Value = v_para.SortID;
            
            // Add and edit both call the same procedure, FTSP_270236, with identical parameters.
            // Only the access class differs, and with it what the result carries: a DataTable for
            // add, or a Hashtable of output values for edit.
            if (IsAdd)
            {
            	// In this branch the array copy and the return-value setup sit inside the try, so
            	// an exception from either one also becomes a failed result.
            	try
            	{
                    // Slot 0 is kept for the return value and the 76 inputs are shifted up by one.
                    // For example, para[0] (@EditMode) becomes paraWithReturn[0+1].
                    SqlParameter[] paraWithReturn = new SqlParameter[77];
            		if (para.Length > 0)
		                para.CopyTo(paraWithReturn, 1);
		            // SQL Server procedure return codes are integers, hence SqlDbType.Int. With
		            // Direction set to ReturnValue, this parameter receives the procedure's RETURN
		            // code instead of sending a value.
		            paraWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
		            paraWithReturn[0].Direction = ParameterDirection.ReturnValue;
            		
                    // The connection and transaction are passed through so the procedure runs
                    // inside the caller's transaction. The returned result set becomes dt, and
                    // output values arrive through the ref argument.
                    dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_270236", paraWithReturn, v_connection, v_transaction, ref SysOutputPara);
                }
                catch (Exception ex)
                {
                    // When this catch runs, the assignment to dt never happened, so dt keeps the
                    // empty table created at the start. The exception text becomes the result
                    // message.
                    isSuccess = false;
                    strMsg = ex.Message;
                }
            }
            else
            {
                // Unlike the add branch, the combined array is built before the try, so only the
                // edit call itself is guarded. It uses the same shift as before: para[i] lands at
                // paraWithReturn[i+1].
                SqlParameter[] paraWithReturn = new SqlParameter[77];
                if (para.Length > 0)
	                para.CopyTo(paraWithReturn, 1);
	            paraWithReturn[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
	            paraWithReturn[0].Direction = ParameterDirection.ReturnValue;
            	
            	try
            	{
	                // The edit access returns the output values directly, replacing the empty
	                // Hashtable. dt is not touched in this branch and stays empty.
	                SysOutputPara = CSqlServerDataEditAcess.Instance().Run("FTSP_270236", paraWithReturn, v_connection, v_transaction);
	            }
	            catch (Exception ex)
	            {
	            	// On an exception the assignment above never happens, so SysOutputPara stays
	            	// the empty Hashtable from the start, and the message is the exception's text.
	            	isSuccess = false;
	                strMsg = ex.Message;
	            }

            }

            // The result bundles the flag, message, table and output values. The rollback decision
            // below reads its IsSuccess rather than the local flag.
            CRunReturn runReturn = new CRunReturn(isSuccess, strMsg, dt, SysOutputPara);

            // 如果调用失败，回滚事务
            if (runReturn.IsSuccess == false && v_transaction != null && v_transaction.Connection != null)
            {
                // Rollback runs only on failure, and only when the caller passed a transaction
                // whose Connection is still set. ADO.NET clears SqlTransaction.Connection once a
                // transaction is committed or rolled back, so this check skips transactions that
                // have already finished.
                v_transaction.Rollback();
            }

            // On success the caller's transaction is still open; committing it is left to whoever
            // supplied it.
            return runReturn;
        }
		/// <summary>
		/// This is a self-contained entry point: it creates and owns the connection and transaction
		/// for one call, so callers supply only the parameter object.
		/// </summary>
		public CRunReturn Run(CPara_270240 v_para)
{
    // The connection string is read from the environment singleton at call time. The using block
    // disposes the connection when the method leaves, whether it returns normally or throws.
    using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
        // 开启数据库连接
        connection.Open();
        // The transaction is started before the call so that the work done on this connection
        // belongs to it.
        SqlTransaction transaction = connection.BeginTransaction();

        // The three-argument Run that accepts this parameter type is called with the freshly
        // opened connection and its transaction.
        CRunReturn runReturn = Run(v_para, connection, transaction);

        // A commit is issued only for a successful result. On failure nothing is committed here,
        // and closing a SqlConnection rolls back any transaction still pending when the using
        // block disposes it.
        if (runReturn.IsSuccess)
            transaction.Commit();

        // The inner call's result object is returned unchanged, whether or not the commit ran.
        return runReturn;
    }
}

    }
}
