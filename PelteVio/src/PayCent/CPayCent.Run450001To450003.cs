/*
 * Runs three numbered save operations by turning a parameter object into SqlParameters and calling
 * a stored procedure inside one SQL transaction. Each operation has a one-argument Run that opens
 * a connection from CEnvironment's current connection string, begins a transaction, calls the
 * three-argument Run with that connection and transaction, and commits only when the result
 * reports success. For 450001 and 450002, the three-argument Run builds the parameters in a fixed
 * order and puts a return-value parameter at index 0. When EditMode is 0 it calls the stored
 * procedure through the query accessor, which yields a DataTable and fills a hashtable; any other
 * EditMode goes through the edit accessor, which yields only a hashtable. Exceptions from the
 * accessor call become a failed CRunReturn carrying the message, and the transaction is rolled
 * back there, so a caller passing its own transaction must still commit it on success.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Web.Security;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent;
using DataComponent.SqlServer;
using BranoMex.SDK.Types;

namespace PelteVio.PayCent
{
	public partial class CPayCent
	{
		#region 注册(450001)

		/// <summary>
		/// Self-managed entry point for 450001: the connection lives only for this call and is
		/// disposed by the using block. Open and BeginTransaction are outside any try, so their
		/// exceptions reach the caller directly.
		/// </summary>
		public CRunReturn Run(CPara_450001 v_para)
		{
			using (var _Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_Connection.Open();
				// The transaction is not wrapped in a using block; on failure the three-argument
				// overload has already rolled it back, so this method only needs to commit.
				var _Transaction = _Connection.BeginTransaction();
				var _RunReturn = Run(v_para, _Connection, _Transaction);

				// Commit happens only on success; a failed result returns with the transaction
				// already rolled back inside the callee.
				if (_RunReturn.IsSuccess)
					_Transaction.Commit();
				return _RunReturn;
			}
		}

		/// <summary>
		/// Works on a connection and transaction owned by the caller. It rolls back on failure but
		/// never commits, so a caller that shares one transaction across several of these calls
		/// decides when to commit.
		/// </summary>
		public CRunReturn Run(CPara_450001 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			// Chooses the accessor below: true sends the call through the query accessor, false
			// through the edit accessor.
			bool _Insert =false;

			// Starts as an empty table so the result never carries a null table; on the edit path
			// it stays empty.
			DataTable _tbRet = new DataTable();

			// The query accessor fills this table by reference, while the edit accessor replaces
			// it with the table it returns.
			Hashtable _ht= new Hashtable();

			bool _IsSuccess=true;/* 处理是否成功的标志 */

			string _Error="";/* 如果不成功返回错误信息 */

			// Slots 0 to 54 are filled in the order below, and the 56-element arrays further down
			// depend on this size. Adding a field means changing both sizes and the index of every
			// later slot.
			SqlParameter[] _param=new SqlParameter[55];

			/*增加*/
			if(v_para.EditMode == 0)
			{
				// Only EditMode 0 counts as an insert; every other value, not just one edit code,
				// takes the edit branch.
				_Insert =true;
				
			}
			
			/* 新增或编辑标志 */
			_param[0]=new SqlParameter("@EditMode" ,v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			// Each parameter takes its SQL type and direction from ParaDescription, keyed by field
			// name and an expected direction. The direction actually set is whatever IoType
			// returns for that entry.
			_param[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			_param[0].Value=v_para.EditMode;	
					
			/* 报关单号ID */
			_param[1]=new SqlParameter("@ID" ,v_para.ParaDescription["ID",ParameterDirection.InputOutput].DataType);
			// ID is looked up under InputOutput rather than Input, so this entry's IoType decides
			// whether the procedure can write a value back into the parameter.
			_param[1].Direction=v_para.ParaDescription["ID",ParameterDirection.InputOutput].IoType;
			_param[1].Value=v_para.ID;	
					
			/* 结算单号 */
			_param[2]=new SqlParameter("@JSDNO" ,v_para.ParaDescription["JSDNO",ParameterDirection.Input].DataType);
			_param[2].Direction=v_para.ParaDescription["JSDNO",ParameterDirection.Input].IoType;
			_param[2].Value=v_para.JSDNO;	
					
			/* 结算日期 */
			_param[3]=new SqlParameter("@JSDate" ,v_para.ParaDescription["JSDate",ParameterDirection.Input].DataType);
			// Date fields are sent as strings; ADO.NET converts them to the declared DataType only
			// when the command runs.
			_param[3].Direction=v_para.ParaDescription["JSDate",ParameterDirection.Input].IoType;
			/* 对于特殊类型进行特殊处理-开始 */
			if (v_para.JSDate.Trim() == "" || v_para.JSDate.Trim().IndexOf("1900-01-01") != -1)
			{
				// A blank value or one containing 1900-01-01 goes to the database as NULL. For
				// example, "   " trims to "" and "1900-01-01 00:00:00" contains the marker, so
				// both become DBNull. A null JSDate would throw from Trim before any try block is
				// reached.
				_param[3].Value=System.DBNull.Value;
			}
			else
			{
				// Any other text, such as "2015-06-30", is passed through unchanged, and a string
				// that cannot convert fails only when the procedure is called.
				_param[3].Value=v_para.JSDate;
			}			
			/* 对于特殊类型进行特殊处理-结束 */
					
			/* 提单编号 */
			_param[4]=new SqlParameter("@BillId" ,v_para.ParaDescription["BillId",ParameterDirection.Input].DataType);
			_param[4].Direction=v_para.ParaDescription["BillId",ParameterDirection.Input].IoType;
			_param[4].Value=v_para.BillId;	
					
			/*  提单单号 */
			_param[5]=new SqlParameter("@BillNo" ,v_para.ParaDescription["BillNo",ParameterDirection.Input].DataType);
			_param[5].Direction=v_para.ParaDescription["BillNo",ParameterDirection.Input].IoType;
			_param[5].Value=v_para.BillNo;	
					
			/* 合同编号 */
			_param[6]=new SqlParameter("@ContractId" ,v_para.ParaDescription["ContractId",ParameterDirection.Input].DataType);
			_param[6].Direction=v_para.ParaDescription["ContractId",ParameterDirection.Input].IoType;
			_param[6].Value=v_para.ContractId;	
					
			/* 合同单号 */
			_param[7]=new SqlParameter("@ContractNo" ,v_para.ParaDescription["ContractNo",ParameterDirection.Input].DataType);
			_param[7].Direction=v_para.ParaDescription["ContractNo",ParameterDirection.Input].IoType;
			_param[7].Value=v_para.ContractNo;	
					
			/* 客户编号 */
			_param[8]=new SqlParameter("@CustId" ,v_para.ParaDescription["CustId",ParameterDirection.Input].DataType);
			_param[8].Direction=v_para.ParaDescription["CustId",ParameterDirection.Input].IoType;
			_param[8].Value=v_para.CustId;	
					
			/* 客户编号 */
			_param[9]=new SqlParameter("@Custno" ,v_para.ParaDescription["Custno",ParameterDirection.Input].DataType);
			_param[9].Direction=v_para.ParaDescription["Custno",ParameterDirection.Input].IoType;
			_param[9].Value=v_para.Custno;	
					
			/* 客户名称 */
			_param[10]=new SqlParameter("@Custname" ,v_para.ParaDescription["Custname",ParameterDirection.Input].DataType);
			_param[10].Direction=v_para.ParaDescription["Custname",ParameterDirection.Input].IoType;
			_param[10].Value=v_para.Custname;	
					
			/* 单据日期 */
			_param[11]=new SqlParameter("@Billdate" ,v_para.ParaDescription["Billdate",ParameterDirection.Input].DataType);
			_param[11].Direction=v_para.ParaDescription["Billdate",ParameterDirection.Input].IoType;
			/* 对于特殊类型进行特殊处理-开始 */
			if (v_para.Billdate.Trim() == "" || v_para.Billdate.Trim().IndexOf("1900-01-01") != -1)
			{
				// Billdate follows the same rule: blank or 1900-01-01 becomes NULL, anything else
				// is sent as typed.
				_param[11].Value=System.DBNull.Value;
			}
			else
			{
				_param[11].Value=v_para.Billdate;
			}			
			/* 对于特殊类型进行特殊处理-结束 */
					
			/* 提单号 */
			_param[12]=new SqlParameter("@BlNo" ,v_para.ParaDescription["BlNo",ParameterDirection.Input].DataType);
			_param[12].Direction=v_para.ParaDescription["BlNo",ParameterDirection.Input].IoType;
			_param[12].Value=v_para.BlNo;	
					
			/* 起航日期 */
			_param[13]=new SqlParameter("@Sailing" ,v_para.ParaDescription["Sailing",ParameterDirection.Input].DataType);
			_param[13].Direction=v_para.ParaDescription["Sailing",ParameterDirection.Input].IoType;
			/* 对于特殊类型进行特殊处理-开始 */
			if (v_para.Sailing.Trim() == "" || v_para.Sailing.Trim().IndexOf("1900-01-01") != -1)
			{
				// Sailing date follows the same blank or 1900-01-01 to NULL rule.
				_param[13].Value=System.DBNull.Value;
			}
			else
			{
				_param[13].Value=v_para.Sailing;
			}			
			/* 对于特殊类型进行特殊处理-结束 */
					
			/* 船舶航次编号 */
			_param[14]=new SqlParameter("@BoatNo" ,v_para.ParaDescription["BoatNo",ParameterDirection.Input].DataType);
			_param[14].Direction=v_para.ParaDescription["BoatNo",ParameterDirection.Input].IoType;
			_param[14].Value=v_para.BoatNo;	
					
			/* 船舶航次名称 */
			_param[15]=new SqlParameter("@BoatName" ,v_para.ParaDescription["BoatName",ParameterDirection.Input].DataType);
			_param[15].Direction=v_para.ParaDescription["BoatName",ParameterDirection.Input].IoType;
			_param[15].Value=v_para.BoatName;	
					
			/* 商务经手人编号 */
			_param[16]=new SqlParameter("@OpCode" ,v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			_param[16].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			_param[16].Value=v_para.OpCode;	
					
			/* 商务经手人名称 */
			_param[17]=new SqlParameter("@OpName" ,v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			_param[17].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			_param[17].Value=v_para.OpName;	
					
			/* 主理经手人编号 */
			_param[18]=new SqlParameter("@CustOpCode" ,v_para.ParaDescription["CustOpCode",ParameterDirection.Input].DataType);
			_param[18].Direction=v_para.ParaDescription["CustOpCode",ParameterDirection.Input].IoType;
			_param[18].Value=v_para.CustOpCode;	
					
			/* 主理经手人名称 */
			_param[19]=new SqlParameter("@CustOpName" ,v_para.ParaDescription["CustOpName",ParameterDirection.Input].DataType);
			_param[19].Direction=v_para.ParaDescription["CustOpName",ParameterDirection.Input].IoType;
			_param[19].Value=v_para.CustOpName;	
					
			/* 操作经手人编号 */
			_param[20]=new SqlParameter("@TransOpCode" ,v_para.ParaDescription["TransOpCode",ParameterDirection.Input].DataType);
			_param[20].Direction=v_para.ParaDescription["TransOpCode",ParameterDirection.Input].IoType;
			_param[20].Value=v_para.TransOpCode;	
					
			/* 币种 */
			_param[21]=new SqlParameter("@MoneyKind" ,v_para.ParaDescription["MoneyKind",ParameterDirection.Input].DataType);
			_param[21].Direction=v_para.ParaDescription["MoneyKind",ParameterDirection.Input].IoType;
			_param[21].Value=v_para.MoneyKind;	
					
			/* 估算汇率 */
			_param[22]=new SqlParameter("@Rate" ,v_para.ParaDescription["Rate",ParameterDirection.Input].DataType);
			_param[22].Direction=v_para.ParaDescription["Rate",ParameterDirection.Input].IoType;
			// Numeric and flag fields such as this one are passed without any null or range
			// handling, so whatever the parameter object holds reaches the procedure.
			_param[22].Value=v_para.Rate;	
					
			/* 估算成本总金额 */
			_param[23]=new SqlParameter("@TotalPrice" ,v_para.ParaDescription["TotalPrice",ParameterDirection.Input].DataType);
			_param[23].Direction=v_para.ParaDescription["TotalPrice",ParameterDirection.Input].IoType;
			_param[23].Value=v_para.TotalPrice;	
					
			/* 报关费估算金额 */
			_param[24]=new SqlParameter("@FeeAmt" ,v_para.ParaDescription["FeeAmt",ParameterDirection.Input].DataType);
			_param[24].Direction=v_para.ParaDescription["FeeAmt",ParameterDirection.Input].IoType;
			_param[24].Value=v_para.FeeAmt;	
					
			/* 预设该项目是否成立 */
			_param[25]=new SqlParameter("@YSAmtFg" ,v_para.ParaDescription["YSAmtFg",ParameterDirection.Input].DataType);
			_param[25].Direction=v_para.ParaDescription["YSAmtFg",ParameterDirection.Input].IoType;
			_param[25].Value=v_para.YSAmtFg;	
					
			/* 预设金额 */
			_param[26]=new SqlParameter("@YSAmt" ,v_para.ParaDescription["YSAmt",ParameterDirection.Input].DataType);
			_param[26].Direction=v_para.ParaDescription["YSAmt",ParameterDirection.Input].IoType;
			_param[26].Value=v_para.YSAmt;	
					
			/* 实设金额是否成立 */
			_param[27]=new SqlParameter("@SSAmtFg" ,v_para.ParaDescription["SSAmtFg",ParameterDirection.Input].DataType);
			_param[27].Direction=v_para.ParaDescription["SSAmtFg",ParameterDirection.Input].IoType;
			_param[27].Value=v_para.SSAmtFg;	
					
			/* 实际设置金额 */
			_param[28]=new SqlParameter("@SSAmt" ,v_para.ParaDescription["SSAmt",ParameterDirection.Input].DataType);
			_param[28].Direction=v_para.ParaDescription["SSAmt",ParameterDirection.Input].IoType;
			_param[28].Value=v_para.SSAmt;	
					
			/* 预设文档费成立 */
			_param[29]=new SqlParameter("@YFHKAmt" ,v_para.ParaDescription["YFHKAmt",ParameterDirection.Input].DataType);
			_param[29].Direction=v_para.ParaDescription["YFHKAmt",ParameterDirection.Input].IoType;
			_param[29].Value=v_para.YFHKAmt;	
					
			/* 实设文档费成立 */
			_param[30]=new SqlParameter("@SFHKAmt" ,v_para.ParaDescription["SFHKAmt",ParameterDirection.Input].DataType);
			_param[30].Direction=v_para.ParaDescription["SFHKAmt",ParameterDirection.Input].IoType;
			_param[30].Value=v_para.SFHKAmt;	
					
			/* 预设报关费是否设置 */
			_param[31]=new SqlParameter("@YFFeeAmtFg" ,v_para.ParaDescription["YFFeeAmtFg",ParameterDirection.Input].DataType);
			_param[31].Direction=v_para.ParaDescription["YFFeeAmtFg",ParameterDirection.Input].IoType;
			_param[31].Value=v_para.YFFeeAmtFg;	
					
			/* 预设报关费成立 */
			_param[32]=new SqlParameter("@YFFeeAmt" ,v_para.ParaDescription["YFFeeAmt",ParameterDirection.Input].DataType);
			_param[32].Direction=v_para.ParaDescription["YFFeeAmt",ParameterDirection.Input].IoType;
			_param[32].Value=v_para.YFFeeAmt;	
					
			/*实际报关费是否设置 */
			_param[33]=new SqlParameter("@SFFeeAmtFg" ,v_para.ParaDescription["SFFeeAmtFg",ParameterDirection.Input].DataType);
			_param[33].Direction=v_para.ParaDescription["SFFeeAmtFg",ParameterDirection.Input].IoType;
			_param[33].Value=v_para.SFFeeAmtFg;	
					
			/* 实际报关费设置 */
			_param[34]=new SqlParameter("@SFFeeAmt" ,v_para.ParaDescription["SFFeeAmt",ParameterDirection.Input].DataType);
			_param[34].Direction=v_para.ParaDescription["SFFeeAmt",ParameterDirection.Input].IoType;
			_param[34].Value=v_para.SFFeeAmt;	
					
			/* 营运款处理：0.未处理，1.已处理 */
			_param[35]=new SqlParameter("@YkpAmt" ,v_para.ParaDescription["YkpAmt",ParameterDirection.Input].DataType);
			_param[35].Direction=v_para.ParaDescription["YkpAmt",ParameterDirection.Input].IoType;
			_param[35].Value=v_para.YkpAmt;	
					
			/* 往来款处理 */
			_param[36]=new SqlParameter("@Wkpamt" ,v_para.ParaDescription["Wkpamt",ParameterDirection.Input].DataType);
			_param[36].Direction=v_para.ParaDescription["Wkpamt",ParameterDirection.Input].IoType;
			_param[36].Value=v_para.Wkpamt;	
					
			/* 预设税金计算金额 */
			_param[37]=new SqlParameter("@YSTaxAmt" ,v_para.ParaDescription["YSTaxAmt",ParameterDirection.Input].DataType);
			_param[37].Direction=v_para.ParaDescription["YSTaxAmt",ParameterDirection.Input].IoType;
			_param[37].Value=v_para.YSTaxAmt;	
					
			/* 实设税金计算金额 */
			_param[38]=new SqlParameter("@SsTaxAmt" ,v_para.ParaDescription["SsTaxAmt",ParameterDirection.Input].DataType);
			_param[38].Direction=v_para.ParaDescription["SsTaxAmt",ParameterDirection.Input].IoType;
			_param[38].Value=v_para.SsTaxAmt;	
					
			/* 特殊费用金额 */
			_param[39]=new SqlParameter("@OtherFee" ,v_para.ParaDescription["OtherFee",ParameterDirection.Input].DataType);
			_param[39].Direction=v_para.ParaDescription["OtherFee",ParameterDirection.Input].IoType;
			_param[39].Value=v_para.OtherFee;	
					
			/* 利润金额 */
			_param[40]=new SqlParameter("@LrAmt" ,v_para.ParaDescription["LrAmt",ParameterDirection.Input].DataType);
			_param[40].Direction=v_para.ParaDescription["LrAmt",ParameterDirection.Input].IoType;
			_param[40].Value=v_para.LrAmt;	
					
			/* 理赔保费 */
			_param[41]=new SqlParameter("@ClaimAmt" ,v_para.ParaDescription["ClaimAmt",ParameterDirection.Input].DataType);
			_param[41].Direction=v_para.ParaDescription["ClaimAmt",ParameterDirection.Input].IoType;
			_param[41].Value=v_para.ClaimAmt;	
					
			/* 不算理赔利润 */
			_param[42]=new SqlParameter("@LrAmtWithOutClaim" ,v_para.ParaDescription["LrAmtWithOutClaim",ParameterDirection.Input].DataType);
			_param[42].Direction=v_para.ParaDescription["LrAmtWithOutClaim",ParameterDirection.Input].IoType;
			_param[42].Value=v_para.LrAmtWithOutClaim;	
					
			/* 建单时间 */
			_param[43]=new SqlParameter("@CreateTime" ,v_para.ParaDescription["CreateTime",ParameterDirection.Input].DataType);
			_param[43].Direction=v_para.ParaDescription["CreateTime",ParameterDirection.Input].IoType;
			/* 对于特殊类型进行特殊处理-开始 */
			if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
			{
				// CreateTime uses the same blank or 1900-01-01 to NULL conversion as the other
				// dates.
				_param[43].Value=System.DBNull.Value;
			}
			else
			{
				_param[43].Value=v_para.CreateTime;
			}			
			/* 对于特殊类型进行特殊处理-结束 */
					
			/* 编辑时间 */
			_param[44]=new SqlParameter("@EditTime" ,v_para.ParaDescription["EditTime",ParameterDirection.Input].DataType);
			_param[44].Direction=v_para.ParaDescription["EditTime",ParameterDirection.Input].IoType;
			/* 对于特殊类型进行特殊处理-开始 */
			if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
			{
				// EditTime uses the same conversion; these five date fields are the only values in
				// this method that can become DBNull here.
				_param[44].Value=System.DBNull.Value;
			}
			else
			{
				_param[44].Value=v_para.EditTime;
			}			
			/* 对于特殊类型进行特殊处理-结束 */
					
			/* 记录颜色 */
			_param[45]=new SqlParameter("@LineColor" ,v_para.ParaDescription["LineColor",ParameterDirection.Input].DataType);
			_param[45].Direction=v_para.ParaDescription["LineColor",ParameterDirection.Input].IoType;
			_param[45].Value=v_para.LineColor;	
					
			/* 备注 */
			_param[46]=new SqlParameter("@Memo" ,v_para.ParaDescription["Memo",ParameterDirection.Input].DataType);
			_param[46].Direction=v_para.ParaDescription["Memo",ParameterDirection.Input].IoType;
			_param[46].Value=v_para.Memo;	
					
			/* 审批状态(0:未送审;1:审核中;2:已生效;3.拒绝;) */
			_param[47]=new SqlParameter("@ApproveStatus" ,v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].DataType);
			_param[47].Direction=v_para.ParaDescription["ApproveStatus",ParameterDirection.Input].IoType;
			_param[47].Value=v_para.ApproveStatus;	
					
			/* 执行状态( -----不用系统执行审批确认过程,0.未执行,1.执行中,2.生效 ) */
			_param[48]=new SqlParameter("@ExecStatus" ,v_para.ParaDescription["ExecStatus",ParameterDirection.Input].DataType);
			_param[48].Direction=v_para.ParaDescription["ExecStatus",ParameterDirection.Input].IoType;
			_param[48].Value=v_para.ExecStatus;	
					
			/* 状态,0 编辑，1 省公司生效，9 退单 */
			_param[49]=new SqlParameter("@Status" ,v_para.ParaDescription["Status",ParameterDirection.Input].DataType);
			_param[49].Direction=v_para.ParaDescription["Status",ParameterDirection.Input].IoType;
			_param[49].Value=v_para.Status;	
					
			/* 审批等级 */
			_param[50]=new SqlParameter("@ApproveLevel" ,v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].DataType);
			_param[50].Direction=v_para.ParaDescription["ApproveLevel",ParameterDirection.Input].IoType;
			_param[50].Value=v_para.ApproveLevel;	
					
			/* 审批流程ID */
			_param[51]=new SqlParameter("@ApproveFlowID" ,v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].DataType);
			_param[51].Direction=v_para.ParaDescription["ApproveFlowID",ParameterDirection.Input].IoType;
			_param[51].Value=v_para.ApproveFlowID;	
					
			/* 自动获取单号 */
			_param[52]=new SqlParameter("@IsAutoNo" ,v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].DataType);
			_param[52].Direction=v_para.ParaDescription["IsAutoNo",ParameterDirection.Input].IoType;
			_param[52].Value=v_para.IsAutoNo;	
					
			/* 公司ID */
			_param[53]=new SqlParameter("@CompanyID" ,v_para.ParaDescription["CompanyID",ParameterDirection.Input].DataType);
			_param[53].Direction=v_para.ParaDescription["CompanyID",ParameterDirection.Input].IoType;
			_param[53].Value=v_para.CompanyID;	
					
			/* 输出参数报关单号ID */
			_param[54]=new SqlParameter("@__JSDNO" ,v_para.ParaDescription["__JSDNO",ParameterDirection.InputOutput].DataType);
			// Like ID, this entry is looked up under InputOutput, making it the second parameter
			// whose direction allows a value to come back.
			_param[54].Direction=v_para.ParaDescription["__JSDNO",ParameterDirection.InputOutput].IoType;
			_param[54].Value=v_para.__JSDNO;	
					
			// The two branches differ in accessor, in what fills the result, and in how much sits
			// inside the try.
			if (_Insert)
			{
				try
				{
					// 56 is the 55 field parameters plus one return-value slot. CopyTo with offset
					// 1 shifts every parameter up by one, so @EditMode lands at index 1 and
					// @__JSDNO at index 55.
					SqlParameter[] _paramWithReturn=new SqlParameter[56];
					// The array always has 55 entries here, so this guard always passes.
					if(_param.Length>0)
					{
						_param.CopyTo(_paramWithReturn,1);
					}
					// The ReturnValue parameter collects the integer from the procedure's RETURN
					// statement and must sit at index 0, ahead of the copied fields.
					_paramWithReturn[0] =new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
					_paramWithReturn[0].Direction=ParameterDirection.ReturnValue;
					// The query accessor returns the procedure's result set as the DataTable and
					// fills _ht by reference, using the caller's transaction.
					_tbRet=CSqlServerDataQueryAcess.Instance().Run("FTSP_450001", _paramWithReturn, v_connection,v_transaction, ref _ht);
				}
				catch(System.Exception v_e)
				{
					 // Any exception, including one from the array setup inside this try, marks
					 // the call failed; only the message is kept and the stack trace is lost.
					 _IsSuccess=false;
					 _Error=v_e.Message;
				}
			}
			else
			{
				// On the edit path the array is built outside the try, so only the accessor call
				// below is guarded.
				SqlParameter[] _paramWithReturn=new SqlParameter[56];
				if(_param.Length>0)
				{
					_param.CopyTo(_paramWithReturn,1);
				}
				_paramWithReturn[0] =new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
				_paramWithReturn[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// _ht is replaced by the edit accessor's returned table and _tbRet stays
					// empty, so callers on this path should read results from the hashtable.
					_ht=CSqlServerDataEditAcess.Instance().Run("FTSP_450001",_paramWithReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					 _IsSuccess=false;
					 _Error=v_e.Message;
				}
			}

			// Packs the flag, message, table and hashtable into one result that both overloads
			// hand back unchanged.
			var _CRunReturn = new CRunReturn( _IsSuccess, _Error, _tbRet , _ht);
			
			/*发生错误时需要手工回滚，否则事务保持长时间打开状态, connection 未关闭*/
			if(!_CRunReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// Rollback runs only when the call failed and the transaction still has a
				// connection. A completed SqlTransaction reports a null Connection, so this guard
				// skips transactions that were already committed or rolled back, and it also
				// covers a null transaction.
				v_transaction.Rollback();
			}

			// A failed result reaches the caller after rollback, so the one-argument overload
			// skips its commit.
			return _CRunReturn;
		}

		#endregion
		
		#region 注册(450002)

		/// <summary>
		/// Self-managed entry point for 450002, with the same connection, transaction and
		/// commit-on-success handling as the 450001 overload.
		/// </summary>
		public CRunReturn Run(CPara_450002 v_para)
		{
			using (var _Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_Connection.Open();
				// As above, rollback on failure is left to the three-argument overload.
				var _Transaction = _Connection.BeginTransaction();
				var _RunReturn = Run(v_para, _Connection, _Transaction);

				// A commit here covers only the single 450002 call made on this connection.
				if (_RunReturn.IsSuccess)
					_Transaction.Commit();
				return _RunReturn;
			}
		}

		/// <summary>
		/// Same flow as the 450001 method but with nine field parameters and procedure FTSP_450002.
		/// It commits nothing and rolls back the caller's transaction on failure.
		/// </summary>
		public CRunReturn Run(CPara_450002 v_para,SqlConnection v_connection,SqlTransaction v_transaction)
		{
			bool _Insert =false;

			DataTable _tbRet = new DataTable();

			Hashtable _ht= new Hashtable();

			bool _IsSuccess=true;/* 处理是否成功的标志 */

			string _Error="";/* 如果不成功返回错误信息 */

			// Nine slots, indices 0 to 8; the 10-element arrays below must stay one larger.
			SqlParameter[] _param=new SqlParameter[9];

			/*增加*/
			if(v_para.EditMode == 0)
			{
				// As in 450001, only EditMode 0 selects the query accessor.
				_Insert =true;
				
			}
			
			/* 新增或编辑标志 */
			_param[0]=new SqlParameter("@EditMode" ,v_para.ParaDescription["EditMode",ParameterDirection.Input].DataType);
			// Type and direction again come from ParaDescription entries keyed by field name.
			_param[0].Direction=v_para.ParaDescription["EditMode",ParameterDirection.Input].IoType;
			_param[0].Value=v_para.EditMode;	
					
			/* 报关单单据明细-编号 */
			_param[1]=new SqlParameter("@DtlId" ,v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].DataType);
			// DtlId is the InputOutput entry here, which lets the procedure return a value through
			// this parameter.
			_param[1].Direction=v_para.ParaDescription["DtlId",ParameterDirection.InputOutput].IoType;
			_param[1].Value=v_para.DtlId;	
					
			/* 报关单ID */
			_param[2]=new SqlParameter("@JSDId" ,v_para.ParaDescription["JSDId",ParameterDirection.Input].DataType);
			_param[2].Direction=v_para.ParaDescription["JSDId",ParameterDirection.Input].IoType;
			_param[2].Value=v_para.JSDId;	
					
			/* 预设科目编号 */
			_param[3]=new SqlParameter("@SubNo" ,v_para.ParaDescription["SubNo",ParameterDirection.Input].DataType);
			_param[3].Direction=v_para.ParaDescription["SubNo",ParameterDirection.Input].IoType;
			_param[3].Value=v_para.SubNo;	
					
			/* 预设科目名称 */
			_param[4]=new SqlParameter("@SubName" ,v_para.ParaDescription["SubName",ParameterDirection.Input].DataType);
			_param[4].Direction=v_para.ParaDescription["SubName",ParameterDirection.Input].IoType;
			_param[4].Value=v_para.SubName;	
					
			/* 报销金额 */
			_param[5]=new SqlParameter("@Amt" ,v_para.ParaDescription["Amt",ParameterDirection.Input].DataType);
			_param[5].Direction=v_para.ParaDescription["Amt",ParameterDirection.Input].IoType;
			// This method has no date fields, so no value is converted to DBNull and every field
			// is passed exactly as the parameter object holds it.
			_param[5].Value=v_para.Amt;	
					
			/* 经手人编号 */
			_param[6]=new SqlParameter("@OpCode" ,v_para.ParaDescription["OpCode",ParameterDirection.Input].DataType);
			_param[6].Direction=v_para.ParaDescription["OpCode",ParameterDirection.Input].IoType;
			_param[6].Value=v_para.OpCode;	
					
			/* 经手人名 */
			_param[7]=new SqlParameter("@OpName" ,v_para.ParaDescription["OpName",ParameterDirection.Input].DataType);
			_param[7].Direction=v_para.ParaDescription["OpName",ParameterDirection.Input].IoType;
			_param[7].Value=v_para.OpName;	
					
			/* 序号 */
			_param[8]=new SqlParameter("@sortid" ,v_para.ParaDescription["sortid",ParameterDirection.Input].DataType);
			_param[8].Direction=v_para.ParaDescription["sortid",ParameterDirection.Input].IoType;
			// sortid is the last field, at index 8, which becomes index 9 after the shift below.
			_param[8].Value=v_para.sortid;	
					
			if (_Insert)
			{
				try
				{
					// Ten slots: the return value at index 0 and the nine fields at indices 1 to 9
					// after CopyTo with offset 1.
					SqlParameter[] _paramWithReturn=new SqlParameter[10];
					if(_param.Length>0)
					{
						_param.CopyTo(_paramWithReturn,1);
					}
					_paramWithReturn[0] =new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
					_paramWithReturn[0].Direction=ParameterDirection.ReturnValue;
					// The result set becomes _tbRet and _ht is filled by reference.
					_tbRet=CSqlServerDataQueryAcess.Instance().Run("FTSP_450002", _paramWithReturn, v_connection,v_transaction, ref _ht);
				}
				catch(System.Exception v_e)
				{
					 // The failure is recorded here; the rollback happens after the result is
					 // built.
					 _IsSuccess=false;
					 _Error=v_e.Message;
				}
			}
			else
			{
				// This array setup runs outside the try, matching the 450001 edit path.
				SqlParameter[] _paramWithReturn=new SqlParameter[10];
				if(_param.Length>0)
				{
					_param.CopyTo(_paramWithReturn,1);
				}
				_paramWithReturn[0] =new SqlParameter("@tradesysreturn" ,SqlDbType.Int);
				_paramWithReturn[0].Direction=ParameterDirection.ReturnValue;
				try
				{
					// The edit accessor's hashtable replaces _ht, and _tbRet stays the empty table
					// created at the top.
					_ht=CSqlServerDataEditAcess.Instance().Run("FTSP_450002",_paramWithReturn,v_connection,v_transaction);
				}
				catch(System.Exception v_e)
				{
					 _IsSuccess=false;
					 _Error=v_e.Message;
				}
			}

			// Same result packing as in 450001.
			var _CRunReturn = new CRunReturn( _IsSuccess, _Error, _tbRet , _ht);
			
			/*发生错误时需要手工回滚，否则事务保持长时间打开状态, connection 未关闭*/
			if(!_CRunReturn.IsSuccess && v_transaction!=null && v_transaction.Connection!=null)
			{
				// The same guard applies: rollback only on failure, and only while the transaction
				// still has a connection.
				v_transaction.Rollback();
			}

			return _CRunReturn;
		}

		#endregion
		
		#region 注册(450003)

		/// <summary>
		/// Self-managed entry point for 450003, following the same open, begin, delegate and
		/// commit-on-success sequence.
		/// </summary>
		public CRunReturn Run(CPara_450003 v_para)
		{
			using (var _Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				_Connection.Open();
				var _Transaction = _Connection.BeginTransaction();
				// Calls the three-argument overload for CPara_450003 with this connection and
				// transaction; that overload decides success and handles rollback.
				var _RunReturn = Run(v_para, _Connection, _Transaction);

				// Commits only when the delegated call reported success.
				if (_RunReturn.IsSuccess)
					_Transaction.Commit();
				return _RunReturn;
			}
		}
		#endregion
	}
}
