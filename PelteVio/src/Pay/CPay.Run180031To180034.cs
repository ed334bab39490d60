/*
 * Calls two stored procedures, FTSP_180031 and FTSP_180034, as overloads of Run on the partial
 * class CPay. Each overload copies the fields of its parameter object into a SqlParameter array.
 * It takes each parameter's SqlDbType and direction from the object's ParaDescription lookup, and
 * it turns blank or 1900-01-01 date strings into DBNull. It then puts a return-value slot named
 * @tradesysreturn at index 0 and hands the array to either a query accessor, which yields a
 * DataTable, or an edit accessor, which yields a Hashtable. The outcome and any exception message
 * are packed into a CRunReturn, and on failure the caller's transaction is rolled back. A separate
 * Run(CPara_180034) opens its own connection and transaction, delegates to the three-argument
 * overload, and commits only when that call succeeds.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Data.OleDb;
using BranoMex.SDK.Server;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio;
namespace PelteVio.Pay
{
    #region TSP类		

    public partial class CPay
    {
		#region 通用更新
		
		/// <summary>
		/// Runs FTSP_180031 inside the caller's connection and transaction. The caller decides when
		/// to commit. This method only rolls back, and only when the call fails. The connection is
		/// expected to be open already, because nothing here opens it.
		/// </summary>
		public CRunReturn Run(CPara_180031 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Decides which accessor is used further down: the query accessor that returns rows,
			// or the edit accessor that returns only a Hashtable.
			bool isQuery = false;//是否为查询集
			// Both containers start empty. CRunReturn always receives non-null objects, even on a
			// path that never fills one of them.
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();

			bool bSuccess = true;
			string strErrorMessage = "";

			// Sixty slots, one for each parameter assigned below at indexes 0 through 59. Adding
			// or removing a parameter means changing this size, the 61-slot arrays built later,
			// and the indexes together. Otherwise a slot stays null, or the copy into the larger
			// array no longer fits.
			SqlParameter[] sqlparam = new SqlParameter[60];
			
			// EditMode 0 selects the query path, so rows come back in dt. Any other value, for
			// example 1 or -1, goes to the edit accessor, and only ht is filled.
			if (v_para.EditMode==0)
			{
				isQuery = true;
			}
			
			// ParaDescription is indexed by parameter name plus a direction key and supplies both
			// the SqlDbType and the ParameterDirection. The key's direction must match how the
			// parameter is described, or the lookup refers to a different entry.
			sqlparam[0] = new SqlParameter("@EditMode" ,v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			sqlparam[0].Direction = v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			sqlparam[0].Value = v_para.EditMode;

			// ID is looked up under the InputOutput key, unlike most of its neighbours. The
			// direction actually set on the parameter still comes from the described IoType.
			sqlparam[1] = new SqlParameter("@ID" ,v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			sqlparam[1].Direction = v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			sqlparam[1].Value = v_para.ID;

			sqlparam[2] = new SqlParameter("@VerifyBillNo" ,v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].DataType);
			sqlparam[2].Direction = v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].IoType;
			sqlparam[2].Value = v_para.VerifyBillNo;

			sqlparam[3] = new SqlParameter("@BillID" ,v_para.ParaDescription["BillID",ParameterDirection.Input].DataType);
			sqlparam[3].Direction = v_para.ParaDescription["BillID",ParameterDirection.Input].IoType;
			sqlparam[3].Value = v_para.BillID;

			sqlparam[4] = new SqlParameter("@BillNo" ,v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			sqlparam[4].Direction = v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			sqlparam[4].Value = v_para.BillNo;

			sqlparam[5] = new SqlParameter("@RegDate" ,v_para.ParaDescription["RegDate",ParameterDirection.Input].DataType);
			sqlparam[5].Direction = v_para.ParaDescription["RegDate",ParameterDirection.Input].IoType;
			// Date fields arrive as strings, and they must be non-null, because Trim is called
			// before the try blocks. A null would throw straight out of Run with no rollback.
			// Example: "   " trims to "" and becomes DBNull. "1900-01-01 00:00:00" contains the
			// marker and becomes DBNull. Any other text is passed on unchanged, without trimming.
			if (v_para.RegDate.Trim() == "" || v_para.RegDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[5].Value = DBNull.Value;
			}
			else
			{
				// The original string is sent, not the trimmed copy. Any conversion to a date type
				// is left to SqlClient, using the SqlDbType taken from ParaDescription.
				sqlparam[5].Value = v_para.RegDate;
			}

			sqlparam[6] = new SqlParameter("@RegOpCode" ,v_para.ParaDescription["RegOpCode",ParameterDirection.Input].DataType);
			sqlparam[6].Direction = v_para.ParaDescription["RegOpCode",ParameterDirection.Input].IoType;
			sqlparam[6].Value = v_para.RegOpCode;

			sqlparam[7] = new SqlParameter("@RegOpName" ,v_para.ParaDescription["RegOpName",ParameterDirection.Input].DataType);
			sqlparam[7].Direction = v_para.ParaDescription["RegOpName",ParameterDirection.Input].IoType;
			sqlparam[7].Value = v_para.RegOpName;

			sqlparam[8] = new SqlParameter("@ValidityDay" ,v_para.ParaDescription["ValidityDay",ParameterDirection.Input].DataType);
			sqlparam[8].Direction = v_para.ParaDescription["ValidityDay",ParameterDirection.Input].IoType;
			// ValidityDay is passed as-is. Unlike the date fields, no blank or marker check
			// applies to it.
			sqlparam[8].Value = v_para.ValidityDay;

			sqlparam[9] = new SqlParameter("@ValidityDate" ,v_para.ParaDescription["ValidityDate",ParameterDirection.Input].DataType);
			sqlparam[9].Direction = v_para.ParaDescription["ValidityDate",ParameterDirection.Input].IoType;
			// ValidityDate follows the same rule as RegDate: blank or containing 1900-01-01
			// becomes DBNull.
			if (v_para.ValidityDate.Trim() == "" || v_para.ValidityDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[9].Value = DBNull.Value;
			}
			else
			{
				sqlparam[9].Value = v_para.ValidityDate;
			}

			sqlparam[10] = new SqlParameter("@AllotDate" ,v_para.ParaDescription["AllotDate",ParameterDirection.Input].DataType);
			sqlparam[10].Direction = v_para.ParaDescription["AllotDate",ParameterDirection.Input].IoType;
			// AllotDate uses the same blank-or-marker rule, so an allot date that was never set
			// reaches the procedure as SQL NULL rather than as a literal string.
			if (v_para.AllotDate.Trim() == "" || v_para.AllotDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[10].Value = DBNull.Value;
			}
			else
			{
				sqlparam[10].Value = v_para.AllotDate;
			}

			sqlparam[11] = new SqlParameter("@AllotOpCode" ,v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].DataType);
			sqlparam[11].Direction = v_para.ParaDescription["AllotOpCode",ParameterDirection.Input].IoType;
			sqlparam[11].Value = v_para.AllotOpCode;

			sqlparam[12] = new SqlParameter("@AllotOpName" ,v_para.ParaDescription["AllotOpName",ParameterDirection.Input].DataType);
			sqlparam[12].Direction = v_para.ParaDescription["AllotOpName",ParameterDirection.Input].IoType;
			sqlparam[12].Value = v_para.AllotOpName;

			sqlparam[13] = new SqlParameter("@Customs" ,v_para.ParaDescription["Customs",ParameterDirection.Input].DataType);
			sqlparam[13].Direction = v_para.ParaDescription["Customs",ParameterDirection.Input].IoType;
			sqlparam[13].Value = v_para.Customs;

			sqlparam[14] = new SqlParameter("@CustomsDate" ,v_para.ParaDescription["CustomsDate",ParameterDirection.Input].DataType);
			sqlparam[14].Direction = v_para.ParaDescription["CustomsDate",ParameterDirection.Input].IoType;
			// CustomsDate gets the same DBNull substitution. Leading or trailing spaces around a
			// real value are kept in what is sent.
			if (v_para.CustomsDate.Trim() == "" || v_para.CustomsDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[14].Value = DBNull.Value;
			}
			else
			{
				sqlparam[14].Value = v_para.CustomsDate;
			}

			sqlparam[15] = new SqlParameter("@PostDate" ,v_para.ParaDescription["PostDate",ParameterDirection.Input].DataType);
			sqlparam[15].Direction = v_para.ParaDescription["PostDate",ParameterDirection.Input].IoType;
			// PostDate uses the same blank-or-marker rule before being sent.
			if (v_para.PostDate.Trim() == "" || v_para.PostDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[15].Value = DBNull.Value;
			}
			else
			{
				sqlparam[15].Value = v_para.PostDate;
			}

			sqlparam[16] = new SqlParameter("@SettleDate" ,v_para.ParaDescription["SettleDate",ParameterDirection.Input].DataType);
			sqlparam[16].Direction = v_para.ParaDescription["SettleDate",ParameterDirection.Input].IoType;
			// SettleDate uses the same blank-or-marker rule before being sent.
			if (v_para.SettleDate.Trim() == "" || v_para.SettleDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[16].Value = DBNull.Value;
			}
			else
			{
				sqlparam[16].Value = v_para.SettleDate;
			}

			sqlparam[17] = new SqlParameter("@VerifyDate" ,v_para.ParaDescription["VerifyDate",ParameterDirection.Input].DataType);
			sqlparam[17].Direction = v_para.ParaDescription["VerifyDate",ParameterDirection.Input].IoType;
			// VerifyDate uses the same blank-or-marker rule before being sent.
			if (v_para.VerifyDate.Trim() == "" || v_para.VerifyDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[17].Value = DBNull.Value;
			}
			else
			{
				sqlparam[17].Value = v_para.VerifyDate;
			}

			sqlparam[18] = new SqlParameter("@VerifyMoney" ,v_para.ParaDescription["VerifyMoney",ParameterDirection.Input].DataType);
			sqlparam[18].Direction = v_para.ParaDescription["VerifyMoney",ParameterDirection.Input].IoType;
			// Money fields such as VerifyMoney are passed as-is, with no null or range handling
			// here.
			sqlparam[18].Value = v_para.VerifyMoney;

			sqlparam[19] = new SqlParameter("@VerifyOpCode" ,v_para.ParaDescription["VerifyOpCode",ParameterDirection.Input].DataType);
			sqlparam[19].Direction = v_para.ParaDescription["VerifyOpCode",ParameterDirection.Input].IoType;
			sqlparam[19].Value = v_para.VerifyOpCode;

			sqlparam[20] = new SqlParameter("@VerifyOpName" ,v_para.ParaDescription["VerifyOpName",ParameterDirection.Input].DataType);
			sqlparam[20].Direction = v_para.ParaDescription["VerifyOpName",ParameterDirection.Input].IoType;
			sqlparam[20].Value = v_para.VerifyOpName;

			sqlparam[21] = new SqlParameter("@VerifyOpCodeName" ,v_para.ParaDescription["VerifyOpCodeName",ParameterDirection.Input].DataType);
			sqlparam[21].Direction = v_para.ParaDescription["VerifyOpCodeName",ParameterDirection.Input].IoType;
			sqlparam[21].Value = v_para.VerifyOpCodeName;

			sqlparam[22] = new SqlParameter("@DrawBackDate" ,v_para.ParaDescription["DrawBackDate",ParameterDirection.Input].DataType);
			sqlparam[22].Direction = v_para.ParaDescription["DrawBackDate",ParameterDirection.Input].IoType;
			// DrawBackDate uses the same blank-or-marker rule before being sent.
			if (v_para.DrawBackDate.Trim() == "" || v_para.DrawBackDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[22].Value = DBNull.Value;
			}
			else
			{
				sqlparam[22].Value = v_para.DrawBackDate;
			}

			sqlparam[23] = new SqlParameter("@DrawBackMoney" ,v_para.ParaDescription["DrawBackMoney",ParameterDirection.Input].DataType);
			sqlparam[23].Direction = v_para.ParaDescription["DrawBackMoney",ParameterDirection.Input].IoType;
			sqlparam[23].Value = v_para.DrawBackMoney;

			sqlparam[24] = new SqlParameter("@DrawBackOpCode" ,v_para.ParaDescription["DrawBackOpCode",ParameterDirection.Input].DataType);
			sqlparam[24].Direction = v_para.ParaDescription["DrawBackOpCode",ParameterDirection.Input].IoType;
			sqlparam[24].Value = v_para.DrawBackOpCode;

			sqlparam[25] = new SqlParameter("@DrawBackOpName" ,v_para.ParaDescription["DrawBackOpName",ParameterDirection.Input].DataType);
			sqlparam[25].Direction = v_para.ParaDescription["DrawBackOpName",ParameterDirection.Input].IoType;
			sqlparam[25].Value = v_para.DrawBackOpName;

			sqlparam[26] = new SqlParameter("@DrawBackOpCodeName" ,v_para.ParaDescription["DrawBackOpCodeName",ParameterDirection.Input].DataType);
			sqlparam[26].Direction = v_para.ParaDescription["DrawBackOpCodeName",ParameterDirection.Input].IoType;
			sqlparam[26].Value = v_para.DrawBackOpCodeName;

			sqlparam[27] = new SqlParameter("@CancelDate" ,v_para.ParaDescription["CancelDate",ParameterDirection.Input].DataType);
			sqlparam[27].Direction = v_para.ParaDescription["CancelDate",ParameterDirection.Input].IoType;
			// CancelDate uses the same blank-or-marker rule before being sent.
			if (v_para.CancelDate.Trim() == "" || v_para.CancelDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[27].Value = DBNull.Value;
			}
			else
			{
				sqlparam[27].Value = v_para.CancelDate;
			}

			sqlparam[28] = new SqlParameter("@CancelOpCode" ,v_para.ParaDescription["CancelOpCode",ParameterDirection.Input].DataType);
			sqlparam[28].Direction = v_para.ParaDescription["CancelOpCode",ParameterDirection.Input].IoType;
			sqlparam[28].Value = v_para.CancelOpCode;

			sqlparam[29] = new SqlParameter("@CancelOpName" ,v_para.ParaDescription["CancelOpName",ParameterDirection.Input].DataType);
			sqlparam[29].Direction = v_para.ParaDescription["CancelOpName",ParameterDirection.Input].IoType;
			sqlparam[29].Value = v_para.CancelOpName;

			sqlparam[30] = new SqlParameter("@Memo" ,v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			sqlparam[30].Direction = v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			sqlparam[30].Value = v_para.Memo;

			sqlparam[31] = new SqlParameter("@FollowStatus" ,v_para.ParaDescription["FollowStatus",ParameterDirection.Input].DataType);
			sqlparam[31].Direction = v_para.ParaDescription["FollowStatus",ParameterDirection.Input].IoType;
			sqlparam[31].Value = v_para.FollowStatus;

			sqlparam[32] = new SqlParameter("@LineColor" ,v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			sqlparam[32].Direction = v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			sqlparam[32].Value = v_para.LineColor;

			sqlparam[33] = new SqlParameter("@Status" ,v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			sqlparam[33].Direction = v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			sqlparam[33].Value = v_para.Status;

			sqlparam[34] = new SqlParameter("@CreateTime" ,v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			sqlparam[34].Direction = v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			// CreateTime is treated like the other date strings. A creation time that is blank or
			// carries the 1900-01-01 marker reaches the procedure as NULL.
			if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[34].Value = DBNull.Value;
			}
			else
			{
				sqlparam[34].Value = v_para.CreateTime;
			}

			sqlparam[35] = new SqlParameter("@VerifyBillID" ,v_para.ParaDescription["VerifyBillID",ParameterDirection.Input].DataType);
			sqlparam[35].Direction = v_para.ParaDescription["VerifyBillID",ParameterDirection.Input].IoType;
			sqlparam[35].Value = v_para.VerifyBillID;

			sqlparam[36] = new SqlParameter("@CustID" ,v_para.ParaDescription["CustID",ParameterDirection.Input].DataType);
			sqlparam[36].Direction = v_para.ParaDescription["CustID",ParameterDirection.Input].IoType;
			sqlparam[36].Value = v_para.CustID;

			sqlparam[37] = new SqlParameter("@CustNo" ,v_para.ParaDescription["CustNo",ParameterDirection.Input].DataType);
			sqlparam[37].Direction = v_para.ParaDescription["CustNo",ParameterDirection.Input].IoType;
			sqlparam[37].Value = v_para.CustNo;

			sqlparam[38] = new SqlParameter("@CustName" ,v_para.ParaDescription["CustName",ParameterDirection.Input].DataType);
			sqlparam[38].Direction = v_para.ParaDescription["CustName",ParameterDirection.Input].IoType;
			sqlparam[38].Value = v_para.CustName;

			sqlparam[39] = new SqlParameter("@CompanyID" ,v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			sqlparam[39].Direction = v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			sqlparam[39].Value = v_para.CompanyID;

			sqlparam[40] = new SqlParameter("@CompanyName" ,v_para.ParaDescription["CompanyName",ParameterDirection.Input].DataType);
			sqlparam[40].Direction = v_para.ParaDescription["CompanyName",ParameterDirection.Input].IoType;
			sqlparam[40].Value = v_para.CompanyName;

			sqlparam[41] = new SqlParameter("@ContractNo" ,v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			sqlparam[41].Direction = v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			sqlparam[41].Value = v_para.ContractNo;

			sqlparam[42] = new SqlParameter("@MoneyKind" ,v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			sqlparam[42].Direction = v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			sqlparam[42].Value = v_para.MoneyKind;

			sqlparam[43] = new SqlParameter("@OccurMoney" ,v_para.ParaDescription["OccurMoney",ParameterDirection.Input].DataType);
			sqlparam[43].Direction = v_para.ParaDescription["OccurMoney",ParameterDirection.Input].IoType;
			sqlparam[43].Value = v_para.OccurMoney;

			sqlparam[44] = new SqlParameter("@LadingNo" ,v_para.ParaDescription["LadingNo",ParameterDirection.Input].DataType);
			sqlparam[44].Direction = v_para.ParaDescription["LadingNo",ParameterDirection.Input].IoType;
			sqlparam[44].Value = v_para.LadingNo;

			sqlparam[45] = new SqlParameter("@EndCountry" ,v_para.ParaDescription["EndCountry",ParameterDirection.Input].DataType);
			sqlparam[45].Direction = v_para.ParaDescription["EndCountry",ParameterDirection.Input].IoType;
			sqlparam[45].Value = v_para.EndCountry;

			sqlparam[46] = new SqlParameter("@EndPlace" ,v_para.ParaDescription["EndPlace",ParameterDirection.Input].DataType);
			sqlparam[46].Direction = v_para.ParaDescription["EndPlace",ParameterDirection.Input].IoType;
			sqlparam[46].Value = v_para.EndPlace;

			sqlparam[47] = new SqlParameter("@PriceTerm" ,v_para.ParaDescription["PriceTerm",ParameterDirection.Input].DataType);
			sqlparam[47].Direction = v_para.ParaDescription["PriceTerm",ParameterDirection.Input].IoType;
			sqlparam[47].Value = v_para.PriceTerm;

			sqlparam[48] = new SqlParameter("@GoodsCompanyID" ,v_para.ParaDescription["GoodsCompanyID",ParameterDirection.Input].DataType);
			sqlparam[48].Direction = v_para.ParaDescription["GoodsCompanyID",ParameterDirection.Input].IoType;
			sqlparam[48].Value = v_para.GoodsCompanyID;

			sqlparam[49] = new SqlParameter("@GoodsCompany" ,v_para.ParaDescription["GoodsCompany",ParameterDirection.Input].DataType);
			sqlparam[49].Direction = v_para.ParaDescription["GoodsCompany",ParameterDirection.Input].IoType;
			sqlparam[49].Value = v_para.GoodsCompany;

			sqlparam[50] = new SqlParameter("@SupplyerID" ,v_para.ParaDescription["SupplyerID",ParameterDirection.Input].DataType);
			sqlparam[50].Direction = v_para.ParaDescription["SupplyerID",ParameterDirection.Input].IoType;
			sqlparam[50].Value = v_para.SupplyerID;

			sqlparam[51] = new SqlParameter("@SupplyerName" ,v_para.ParaDescription["SupplyerName",ParameterDirection.Input].DataType);
			sqlparam[51].Direction = v_para.ParaDescription["SupplyerName",ParameterDirection.Input].IoType;
			sqlparam[51].Value = v_para.SupplyerName;

			sqlparam[52] = new SqlParameter("@ApplyDrawBackDate" ,v_para.ParaDescription["ApplyDrawBackDate",ParameterDirection.Input].DataType);
			sqlparam[52].Direction = v_para.ParaDescription["ApplyDrawBackDate",ParameterDirection.Input].IoType;
			// ApplyDrawBackDate uses the same blank-or-marker rule before being sent.
			if (v_para.ApplyDrawBackDate.Trim() == "" || v_para.ApplyDrawBackDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[52].Value = DBNull.Value;
			}
			else
			{
				sqlparam[52].Value = v_para.ApplyDrawBackDate;
			}

			sqlparam[53] = new SqlParameter("@TheorDrawBackMoney" ,v_para.ParaDescription["TheorDrawBackMoney",ParameterDirection.Input].DataType);
			sqlparam[53].Direction = v_para.ParaDescription["TheorDrawBackMoney",ParameterDirection.Input].IoType;
			sqlparam[53].Value = v_para.TheorDrawBackMoney;

			sqlparam[54] = new SqlParameter("@ApplyDrawBackMoney" ,v_para.ParaDescription["ApplyDrawBackMoney",ParameterDirection.Input].DataType);
			sqlparam[54].Direction = v_para.ParaDescription["ApplyDrawBackMoney",ParameterDirection.Input].IoType;
			sqlparam[54].Value = v_para.ApplyDrawBackMoney;

			// IDReturn is described under the ReturnValue key and is given no Value. Only its type
			// and direction are set, from ParaDescription.
			sqlparam[55] = new SqlParameter("@IDReturn" ,v_para.ParaDescription["IDReturn",ParameterDirection.ReturnValue].DataType);
			sqlparam[55].Direction = v_para.ParaDescription["IDReturn",ParameterDirection.ReturnValue].IoType;


			// IDCheck is set up the same way as IDReturn: it has type and direction from the
			// ReturnValue entry and carries no input value.
			sqlparam[56] = new SqlParameter("@IDCheck" ,v_para.ParaDescription["IDCheck",ParameterDirection.ReturnValue].DataType);
			sqlparam[56].Direction = v_para.ParaDescription["IDCheck",ParameterDirection.ReturnValue].IoType;


			sqlparam[57] = new SqlParameter("@dtOrgVeriLstRetn" ,v_para.ParaDescription["dtOrgVeriLstRetn",ParameterDirection.Input].DataType);
			sqlparam[57].Direction = v_para.ParaDescription["dtOrgVeriLstRetn",ParameterDirection.Input].IoType;
			// These last three fields are also date strings, so they pass through the same
			// blank-or-1900-01-01 check as the dates above.
			if (v_para.dtOrgVeriLstRetn.Trim() == "" || v_para.dtOrgVeriLstRetn.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[57].Value = DBNull.Value;
			}
			else
			{
				sqlparam[57].Value = v_para.dtOrgVeriLstRetn;
			}

			sqlparam[58] = new SqlParameter("@dtOrgEntrLstRetn" ,v_para.ParaDescription["dtOrgEntrLstRetn",ParameterDirection.Input].DataType);
			sqlparam[58].Direction = v_para.ParaDescription["dtOrgEntrLstRetn",ParameterDirection.Input].IoType;
			if (v_para.dtOrgEntrLstRetn.Trim() == "" || v_para.dtOrgEntrLstRetn.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[58].Value = DBNull.Value;
			}
			else
			{
				sqlparam[58].Value = v_para.dtOrgEntrLstRetn;
			}

			sqlparam[59] = new SqlParameter("@dtListGathered" ,v_para.ParaDescription["dtListGathered",ParameterDirection.Input].DataType);
			sqlparam[59].Direction = v_para.ParaDescription["dtListGathered",ParameterDirection.Input].IoType;
			if (v_para.dtListGathered.Trim() == "" || v_para.dtListGathered.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[59].Value = DBNull.Value;
			}
			else
			{
				sqlparam[59].Value = v_para.dtListGathered;
			}



			// Query path. The array is rebuilt with @tradesysreturn first, and the query accessor
			// is used.
			if (isQuery)
			{
				try
				{
					// 61 equals the 60 parameters plus the @tradesysreturn slot. CopyTo with index
					// 1 shifts sqlparam[0] (@EditMode) into slot 1 and sqlparam[59] into slot 60,
					// leaving slot 0 free.
					SqlParameter[] sqlparam_RunReturn = new SqlParameter[61];
					if(sqlparam.Length>0)
					{
						sqlparam.CopyTo(sqlparam_RunReturn,1);
					}
					// Slot 0 is filled after the copy. It has type Int and direction ReturnValue,
					// so it carries the procedure's integer return status.
					sqlparam_RunReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					sqlparam_RunReturn[0].Direction = ParameterDirection.ReturnValue;
					// The query accessor returns the rows as the DataTable result and also fills
					// ht through the ref argument. Both objects end up in CRunReturn.
					dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_180031" ,sqlparam_RunReturn ,v_connection ,v_transaction ,ref ht);				
				}
				catch(Exception e)				
				{
					// Exceptions are caught and reduced to their message, not rethrown. dt stays
					// the empty DataTable created at the start, and the failure is reported
					// through CRunReturn.
					bSuccess = false;
					strErrorMessage = e.Message;
				}

			}
			else
			{
				// Edit path. Here the array is built outside the try, so only the accessor call
				// itself is covered by the catch below.
				SqlParameter[] sqlparam_EditRunReturn = new SqlParameter[61];
				if(sqlparam.Length>0)
				{
					sqlparam.CopyTo(sqlparam_EditRunReturn,1);
				}
				sqlparam_EditRunReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				sqlparam_EditRunReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor returns a Hashtable that replaces the empty one. dt stays
					// empty on this path, so callers should read results from ht.
					ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_180031" ,sqlparam_EditRunReturn ,v_connection ,v_transaction);
				}
				catch(Exception e)
				{
					// As on the query path, the exception becomes a message and bSuccess becomes
					// false. ht then keeps its empty initial value.
					bSuccess = false;
					strErrorMessage = e.Message;
				}
			}

			// The result bundles the flag, the message, and both containers. A successful edit
			// therefore still carries an empty DataTable.
			CRunReturn cRunRet = new CRunReturn(bSuccess , strErrorMessage , dt , ht);

			// SqlTransaction.Connection is null once the transaction has been committed or rolled
			// back. This check skips Rollback on a transaction that is already finished, and it
			// skips it when no transaction was supplied. After this rollback, the caller's
			// transaction can no longer be used.
			if (!cRunRet.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return cRunRet;

		}
		#endregion
		#region 通用更新
		/// <summary>
		/// Connection-owning entry point for FTSP_180034. It supplies its own connection and
		/// transaction, so callers need neither.
		/// </summary>
		public CRunReturn Run(CPara_180034 v_para)
		{
			// The connection string comes from CEnvironment. The using block disposes the
			// connection on every exit, including an exception thrown before any commit.
			using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				connection.Open();
				SqlTransaction transaction;
				// Every statement in the inner call runs inside this transaction. Nothing reaches
				// the database permanently until the Commit below.
				transaction = connection.BeginTransaction();
				// On failure the inner overload has already rolled this transaction back. This
				// method therefore only has to handle the success case.
				CRunReturn cRunRet = this.Run(v_para ,connection ,transaction);
				if (cRunRet.IsSuccess)
				{
					// Commit happens only on success. If an exception escapes the inner call
					// instead, the transaction is left uncommitted when the connection is
					// disposed, and SqlClient rolls back pending work when a connection closes.
					transaction.Commit();
				}
				return cRunRet;
			}
		}

		#endregion

		#region 通用更新
		/// <summary>
		/// Runs FTSP_180034 inside the caller's connection and transaction, following the same
		/// pattern as the FTSP_180031 overload. The parameters are SaveType, a bill-number range
		/// given as StartNum and BillCount, the registration fields, and ExisitNo.
		/// </summary>
		public CRunReturn Run(CPara_180034 v_para ,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool isQuery = false;//是否为查询集
			DataTable dt = new DataTable();
			Hashtable ht = new Hashtable();

			bool bSuccess = true;
			string strErrorMessage = "";

			// Eight slots at indexes 0 through 7. This size must stay in step with the 9-slot
			// arrays built below.
			SqlParameter[] sqlparam = new SqlParameter[8];
			
			

			sqlparam[0] = new SqlParameter("@SaveType" ,v_para.ParaDescription["SaveType",ParameterDirection.Input].DataType);
			sqlparam[0].Direction = v_para.ParaDescription["SaveType",ParameterDirection.Input].IoType;
			sqlparam[0].Value = v_para.SaveType;

			sqlparam[1] = new SqlParameter("@VerifyBillNo" ,v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].DataType);
			sqlparam[1].Direction = v_para.ParaDescription["VerifyBillNo",ParameterDirection.Input].IoType;
			sqlparam[1].Value = v_para.VerifyBillNo;

			sqlparam[2] = new SqlParameter("@StartNum" ,v_para.ParaDescription["StartNum",ParameterDirection.Input].DataType);
			sqlparam[2].Direction = v_para.ParaDescription["StartNum",ParameterDirection.Input].IoType;
			// StartNum and BillCount are forwarded unchecked. Any rule about their range, such as
			// a zero or negative count, is left to the procedure.
			sqlparam[2].Value = v_para.StartNum;

			sqlparam[3] = new SqlParameter("@BillCount" ,v_para.ParaDescription["BillCount",ParameterDirection.Input].DataType);
			sqlparam[3].Direction = v_para.ParaDescription["BillCount",ParameterDirection.Input].IoType;
			sqlparam[3].Value = v_para.BillCount;

			sqlparam[4] = new SqlParameter("@RegDate" ,v_para.ParaDescription["RegDate",ParameterDirection.Input].DataType);
			sqlparam[4].Direction = v_para.ParaDescription["RegDate",ParameterDirection.Input].IoType;
			// RegDate gets the same blank-or-1900-01-01 DBNull substitution, and it must be
			// non-null because Trim runs before any try block.
			if (v_para.RegDate.Trim() == "" || v_para.RegDate.Trim().IndexOf("1900-01-01")!=-1)
			{
				sqlparam[4].Value = DBNull.Value;
			}
			else
			{
				sqlparam[4].Value = v_para.RegDate;
			}

			sqlparam[5] = new SqlParameter("@RegOpCode" ,v_para.ParaDescription["RegOpCode",ParameterDirection.Input].DataType);
			sqlparam[5].Direction = v_para.ParaDescription["RegOpCode",ParameterDirection.Input].IoType;
			sqlparam[5].Value = v_para.RegOpCode;

			sqlparam[6] = new SqlParameter("@RegOpName" ,v_para.ParaDescription["RegOpName",ParameterDirection.Input].DataType);
			sqlparam[6].Direction = v_para.ParaDescription["RegOpName",ParameterDirection.Input].IoType;
			sqlparam[6].Value = v_para.RegOpName;

			// ExisitNo is looked up under the InputOutput key and is given the incoming value. Its
			// final direction is whatever IoType ParaDescription reports.
			sqlparam[7] = new SqlParameter("@ExisitNo" ,v_para.ParaDescription["ExisitNo",ParameterDirection.InputOutput].DataType);
			sqlparam[7].Direction = v_para.ParaDescription["ExisitNo",ParameterDirection.InputOutput].IoType;
			sqlparam[7].Value = v_para.ExisitNo;



			if (isQuery)
			{
				try
				{
					SqlParameter[] sqlparam_RunReturn = new SqlParameter[9];
					if(sqlparam.Length>0)
					{
						sqlparam.CopyTo(sqlparam_RunReturn,1);
					}
					sqlparam_RunReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
					sqlparam_RunReturn[0].Direction = ParameterDirection.ReturnValue;
					dt =  CSqlServerDataQueryAcess.Instance().Run("FTSP_180034" ,sqlparam_RunReturn ,v_connection ,v_transaction ,ref ht);				
				}
				catch(Exception e)				
				{
					bSuccess = false;
					strErrorMessage = e.Message;
				}

			}
			else
			{
				// 9 equals the 8 parameters plus @tradesysreturn. CopyTo with index 1 moves
				// @SaveType to slot 1 and @ExisitNo to slot 8.
				SqlParameter[] sqlparam_EditRunReturn = new SqlParameter[9];
				if(sqlparam.Length>0)
				{
					sqlparam.CopyTo(sqlparam_EditRunReturn,1);
				}
				// The return-status slot is placed at index 0 after the copy, so the copy cannot
				// overwrite it.
				sqlparam_EditRunReturn[0] = new SqlParameter("@tradesysreturn",SqlDbType.Int);
				sqlparam_EditRunReturn[0].Direction = ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's Hashtable replaces ht. This overload hands back dt only
					// as the empty table created at the start.
					ht =  CSqlServerDataEditAcess.Instance().Run("FTSP_180034" ,sqlparam_EditRunReturn ,v_connection ,v_transaction);
				}
				catch(Exception e)
				{
					// Failures become a message in CRunReturn. Nothing is thrown back to the
					// caller from the procedure call.
					bSuccess = false;
					strErrorMessage = e.Message;
				}
			}

			CRunReturn cRunRet = new CRunReturn(bSuccess , strErrorMessage , dt , ht);

			// Rollback runs only when the call failed and the transaction is still live, that is,
			// when its Connection is non-null. In the connection-owning overload, this is the path
			// that undoes its transaction.
			if (!cRunRet.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				v_transaction.Rollback();
			}
			return cRunRet;

		}
		#endregion
		#region 通用更新

		#endregion

    }

    #endregion
}
