/*
 * Runs the FTSP_110004 stored procedure for a stock contract inside a SQL Server transaction and
 * reports the outcome as a CRunReturn. Each single-argument Run overload opens its own connection,
 * starts a transaction, hands both to the matching three-argument overload, and commits only when
 * the returned result reports success. The three-argument CPara_110004 overload turns the fields
 * of the parameter object into SqlParameters, using the type and direction registered in
 * ParaDescription for each name. It then sends them either through the query accessor when
 * EditMode is 0 or through the edit accessor otherwise. On failure it rolls back the transaction
 * it was given.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;
using System.Security.Cryptography;

using System.Collections.Generic;

using PelteVio;




namespace PelteVio.Stock
{
	public partial class CStock
	{
		/*编辑函数，兼容旧版代码，向事务追加编辑语句
		 * 输入：
		 * 	CPara_110004 v_para
		 * 返回：
		 * 	CRunReturn				执行结果
		 */
		public CRunReturn Run(CPara_110004 v_para)
		{
			// The using block closes the connection on every exit, commit or not; exceptions from
			// Open or BeginTransaction are not caught here and reach the caller.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Exceptions from the stored-procedure call are caught inside and come back as
				// IsSuccess false, but anything thrown while the parameters are built propagates
				// out of this call instead, for example Trim on a null date string.
				CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
				if (v_returnValue.IsSuccess)
				{
					// No rollback is needed here on failure, because the inner overload has
					// already rolled the transaction back before returning.
					v_transaction.Commit();
				}
				return v_returnValue;
			}
		}
		/*编辑函数，兼容旧版代码，向事务追加编辑语句
		 * 输入：
		 * 	CPara_110004 v_para
		 *  SqlConnection v_connection 数据库连接
		 *  SqlTransaction v_transaction 数据库连接事务
		 * 返回：
		 * 	CRunReturn				执行结果
		 */
		public CRunReturn Run(CPara_110004 v_para, SqlConnection v_connection, SqlTransaction v_transaction)
		{
			// Decides which data accessor runs below: true only when EditMode is 0.
			bool v_isAdd = false;
			// Starts as an empty table and stays empty on the edit path, which returns no rows, so
			// callers always get a non-null table.
			DataTable v_queryReturnValue = new DataTable();
			// Collects output and return-value parameters by name after the call; on the edit path
			// it is replaced by the accessor's result.
			Hashtable v_outputValues = new Hashtable();
			//定义返回值
			bool v_isSuccess = true;
			// Stays empty on success; on failure it takes the caught exception's message.
			string v_message = "";
			//定义参数
			SqlParameter[] v_spcommon = new SqlParameter[57];
			// Any EditMode other than 0, including values outside those the parameter's comment
			// documents, goes through the edit path.
			if (v_para.EditMode == 0) { v_isAdd = true; }
			// Every parameter follows the same three steps: type and direction come from
			// ParaDescription, looked up by name and by the direction given in the key, and then
			// the value comes from the matching property. The array indexes 0 through 56 must be
			// filled without gaps, since the whole array is copied and sent.
			v_spcommon[0] = new SqlParameter("@EditMode", v_para.ParaDescription["EditMode", ParameterDirection.Input].DataType);//编辑方式 0-新增;1-修改明细，但主单不修改（如特卖确认对应采购单编号修改）;2-只更新日志数据
			v_spcommon[0].Direction = v_para.ParaDescription["EditMode", ParameterDirection.Input].IoType;//编辑方式 0-新增;1-修改明细，但主单不修改（如特卖确认对应采购单编号修改）;2-只更新日志数据
			v_spcommon[0].Value = v_para.EditMode;
			// ID is looked up as InputOutput, so the procedure can write an identifier back, and
			// it then appears among the output values.
			v_spcommon[1] = new SqlParameter("@ID", v_para.ParaDescription["ID", ParameterDirection.InputOutput].DataType);//编号
			v_spcommon[1].Direction = v_para.ParaDescription["ID", ParameterDirection.InputOutput].IoType;//编号
			v_spcommon[1].Value = v_para.ID;
			v_spcommon[2] = new SqlParameter("@ParentID", v_para.ParaDescription["ParentID", ParameterDirection.Input].DataType);//前置单编号
			v_spcommon[2].Direction = v_para.ParaDescription["ParentID", ParameterDirection.Input].IoType;//前置单编号
			v_spcommon[2].Value = v_para.ParentID;
			v_spcommon[3] = new SqlParameter("@CustID", v_para.ParaDescription["CustID", ParameterDirection.Input].DataType);//核算客户ID
			v_spcommon[3].Direction = v_para.ParaDescription["CustID", ParameterDirection.Input].IoType;//核算客户ID
			v_spcommon[3].Value = v_para.CustID;
			v_spcommon[4] = new SqlParameter("@CustName", v_para.ParaDescription["CustName", ParameterDirection.Input].DataType);//核算客户名称
			v_spcommon[4].Direction = v_para.ParaDescription["CustName", ParameterDirection.Input].IoType;//核算客户名称
			v_spcommon[4].Value = v_para.CustName;
			v_spcommon[5] = new SqlParameter("@StockNo", v_para.ParaDescription["StockNo", ParameterDirection.Input].DataType);//期货合同号
			v_spcommon[5].Direction = v_para.ParaDescription["StockNo", ParameterDirection.Input].IoType;//期货合同号
			v_spcommon[5].Value = v_para.StockNo;
			v_spcommon[6] = new SqlParameter("@SaleContractID", v_para.ParaDescription["SaleContractID", ParameterDirection.Input].DataType);//销售合同ID
			v_spcommon[6].Direction = v_para.ParaDescription["SaleContractID", ParameterDirection.Input].IoType;//销售合同ID
			v_spcommon[6].Value = v_para.SaleContractID;
			v_spcommon[7] = new SqlParameter("@StockType", v_para.ParaDescription["StockType", ParameterDirection.Input].DataType);//期货类型
			v_spcommon[7].Direction = v_para.ParaDescription["StockType", ParameterDirection.Input].IoType;//期货类型
			v_spcommon[7].Value = v_para.StockType;
			v_spcommon[8] = new SqlParameter("@StockTypeDtValue", v_para.ParaDescription["StockTypeDtValue", ParameterDirection.Input].DataType);//目录ID的值
			v_spcommon[8].Direction = v_para.ParaDescription["StockTypeDtValue", ParameterDirection.Input].IoType;//目录ID的值
			v_spcommon[8].Value = v_para.StockTypeDtValue;
			v_spcommon[9] = new SqlParameter("@Linker", v_para.ParaDescription["Linker", ParameterDirection.Input].DataType);//联系人
			v_spcommon[9].Direction = v_para.ParaDescription["Linker", ParameterDirection.Input].IoType;//联系人
			v_spcommon[9].Value = v_para.Linker;
			v_spcommon[10] = new SqlParameter("@SignDate", v_para.ParaDescription["SignDate", ParameterDirection.Input].DataType);//签订日期
			v_spcommon[10].Direction = v_para.ParaDescription["SignDate", ParameterDirection.Input].IoType;//签订日期
			// Blank or whitespace-only text, or text containing the placeholder date string, is
			// sent as database NULL. Any other text is passed through untrimmed, leaving its
			// conversion to the parameter type. The property must not be null, or Trim throws
			// before the try block.
			if (v_para.SignDate.Trim() == "" || v_para.SignDate.Trim().IndexOf("1900-01-01") != -1)
				v_spcommon[10].Value = System.DBNull.Value;
			else
				v_spcommon[10].Value = v_para.SignDate;
			v_spcommon[11] = new SqlParameter("@CompanyID", v_para.ParaDescription["CompanyID", ParameterDirection.Input].DataType);//我方公司体系编号
			v_spcommon[11].Direction = v_para.ParaDescription["CompanyID", ParameterDirection.Input].IoType;//我方公司体系编号
			v_spcommon[11].Value = v_para.CompanyID;
			v_spcommon[12] = new SqlParameter("@DeliverDate", v_para.ParaDescription["DeliverDate", ParameterDirection.Input].DataType);//交货日期
			v_spcommon[12].Direction = v_para.ParaDescription["DeliverDate", ParameterDirection.Input].IoType;//交货日期
			// Same empty-or-placeholder rule as the signing date: blank text or the placeholder
			// becomes NULL, and other text is sent as given.
			if (v_para.DeliverDate.Trim() == "" || v_para.DeliverDate.Trim().IndexOf("1900-01-01") != -1)
				v_spcommon[12].Value = System.DBNull.Value;
			else
				v_spcommon[12].Value = v_para.DeliverDate;
			v_spcommon[13] = new SqlParameter("@Address", v_para.ParaDescription["Address", ParameterDirection.Input].DataType);//交收地址
			v_spcommon[13].Direction = v_para.ParaDescription["Address", ParameterDirection.Input].IoType;//交收地址
			v_spcommon[13].Value = v_para.Address;
			v_spcommon[14] = new SqlParameter("@TrackOpCode", v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].DataType);//跟单员编码
			v_spcommon[14].Direction = v_para.ParaDescription["TrackOpCode", ParameterDirection.Input].IoType;//跟单员编码
			v_spcommon[14].Value = v_para.TrackOpCode;
			v_spcommon[15] = new SqlParameter("@TrackOpName", v_para.ParaDescription["TrackOpName", ParameterDirection.Input].DataType);//跟单员姓名
			v_spcommon[15].Direction = v_para.ParaDescription["TrackOpName", ParameterDirection.Input].IoType;//跟单员姓名
			v_spcommon[15].Value = v_para.TrackOpName;
			v_spcommon[16] = new SqlParameter("@MoneyKind", v_para.ParaDescription["MoneyKind", ParameterDirection.Input].DataType);//币种：RMB美元等
			v_spcommon[16].Direction = v_para.ParaDescription["MoneyKind", ParameterDirection.Input].IoType;//币种：RMB美元等
			v_spcommon[16].Value = v_para.MoneyKind;
			v_spcommon[17] = new SqlParameter("@RMBRate", v_para.ParaDescription["RMBRate", ParameterDirection.Input].DataType);//兑换人民币的汇率
			v_spcommon[17].Direction = v_para.ParaDescription["RMBRate", ParameterDirection.Input].IoType;//兑换人民币的汇率
			v_spcommon[17].Value = v_para.RMBRate;
			v_spcommon[18] = new SqlParameter("@USDRate", v_para.ParaDescription["USDRate", ParameterDirection.Input].DataType);//兑换美元的汇率
			v_spcommon[18].Direction = v_para.ParaDescription["USDRate", ParameterDirection.Input].IoType;//兑换美元的汇率
			v_spcommon[18].Value = v_para.USDRate;
			v_spcommon[19] = new SqlParameter("@TotalPrice", v_para.ParaDescription["TotalPrice", ParameterDirection.Input].DataType);//合同总金额
			v_spcommon[19].Direction = v_para.ParaDescription["TotalPrice", ParameterDirection.Input].IoType;//合同总金额
			v_spcommon[19].Value = v_para.TotalPrice;
			v_spcommon[20] = new SqlParameter("@EarnestRate", v_para.ParaDescription["EarnestRate", ParameterDirection.Input].DataType);//订金比率
			v_spcommon[20].Direction = v_para.ParaDescription["EarnestRate", ParameterDirection.Input].IoType;//订金比率
			v_spcommon[20].Value = v_para.EarnestRate;
			v_spcommon[21] = new SqlParameter("@EarnestMoney", v_para.ParaDescription["EarnestMoney", ParameterDirection.Input].DataType);//订金
			v_spcommon[21].Direction = v_para.ParaDescription["EarnestMoney", ParameterDirection.Input].IoType;//订金
			v_spcommon[21].Value = v_para.EarnestMoney;
			v_spcommon[22] = new SqlParameter("@OpCode", v_para.ParaDescription["OpCode", ParameterDirection.Input].DataType);//制单人编码
			v_spcommon[22].Direction = v_para.ParaDescription["OpCode", ParameterDirection.Input].IoType;//制单人编码
			v_spcommon[22].Value = v_para.OpCode;
			v_spcommon[23] = new SqlParameter("@OpName", v_para.ParaDescription["OpName", ParameterDirection.Input].DataType);//制单人
			v_spcommon[23].Direction = v_para.ParaDescription["OpName", ParameterDirection.Input].IoType;//制单人
			v_spcommon[23].Value = v_para.OpName;
			v_spcommon[24] = new SqlParameter("@Memo", v_para.ParaDescription["Memo", ParameterDirection.Input].DataType);//备注
			v_spcommon[24].Direction = v_para.ParaDescription["Memo", ParameterDirection.Input].IoType;//备注
			v_spcommon[24].Value = v_para.Memo;
			v_spcommon[25] = new SqlParameter("@CustOpCode", v_para.ParaDescription["CustOpCode", ParameterDirection.Input].DataType);//客服员编码
			v_spcommon[25].Direction = v_para.ParaDescription["CustOpCode", ParameterDirection.Input].IoType;//客服员编码
			v_spcommon[25].Value = v_para.CustOpCode;
			v_spcommon[26] = new SqlParameter("@CustOpName", v_para.ParaDescription["CustOpName", ParameterDirection.Input].DataType);//客服员
			v_spcommon[26].Direction = v_para.ParaDescription["CustOpName", ParameterDirection.Input].IoType;//客服员
			v_spcommon[26].Value = v_para.CustOpName;
			v_spcommon[27] = new SqlParameter("@SortID", v_para.ParaDescription["SortID", ParameterDirection.Input].DataType);//排序字段
			v_spcommon[27].Direction = v_para.ParaDescription["SortID", ParameterDirection.Input].IoType;//排序字段
			v_spcommon[27].Value = v_para.SortID;
			v_spcommon[28] = new SqlParameter("@Status", v_para.ParaDescription["Status", ParameterDirection.Input].DataType);//状态
			v_spcommon[28].Direction = v_para.ParaDescription["Status", ParameterDirection.Input].IoType;//状态
			v_spcommon[28].Value = v_para.Status;
			v_spcommon[29] = new SqlParameter("@CreateTime", v_para.ParaDescription["CreateTime", ParameterDirection.Input].DataType);//创建时间
			v_spcommon[29].Direction = v_para.ParaDescription["CreateTime", ParameterDirection.Input].IoType;//创建时间
			// Same NULL rule for the creation time, so a cleared or default timestamp is not
			// written as a literal value.
			if (v_para.CreateTime.Trim() == "" || v_para.CreateTime.Trim().IndexOf("1900-01-01") != -1)
				v_spcommon[29].Value = System.DBNull.Value;
			else
				v_spcommon[29].Value = v_para.CreateTime;
			// The edit time gets the same blank-or-placeholder check as the other three date
			// fields.
			v_spcommon[30] = new SqlParameter("@EditTime", v_para.ParaDescription["EditTime", ParameterDirection.Input].DataType);//修改时间
			v_spcommon[30].Direction = v_para.ParaDescription["EditTime", ParameterDirection.Input].IoType;//修改时间
			if (v_para.EditTime.Trim() == "" || v_para.EditTime.Trim().IndexOf("1900-01-01") != -1)
				v_spcommon[30].Value = System.DBNull.Value;
			else
				v_spcommon[30].Value = v_para.EditTime;
			v_spcommon[31] = new SqlParameter("@StockID", v_para.ParaDescription["StockID", ParameterDirection.Input].DataType);//现货ID，特卖合同会有
			v_spcommon[31].Direction = v_para.ParaDescription["StockID", ParameterDirection.Input].IoType;//现货ID，特卖合同会有
			v_spcommon[31].Value = v_para.StockID;
			v_spcommon[32] = new SqlParameter("@BoxID", v_para.ParaDescription["BoxID", ParameterDirection.Input].DataType);//库区ID
			v_spcommon[32].Direction = v_para.ParaDescription["BoxID", ParameterDirection.Input].IoType;//库区ID
			v_spcommon[32].Value = v_para.BoxID;
			v_spcommon[33] = new SqlParameter("@ImportTypeID", v_para.ParaDescription["ImportTypeID", ParameterDirection.Input].DataType);//进口方式ID
			v_spcommon[33].Direction = v_para.ParaDescription["ImportTypeID", ParameterDirection.Input].IoType;//进口方式ID
			v_spcommon[33].Value = v_para.ImportTypeID;
			v_spcommon[34] = new SqlParameter("@BillType", v_para.ParaDescription["BillType", ParameterDirection.Input].DataType);//提单类型
			v_spcommon[34].Direction = v_para.ParaDescription["BillType", ParameterDirection.Input].IoType;//提单类型
			v_spcommon[34].Value = v_para.BillType;
			v_spcommon[35] = new SqlParameter("@BillID", v_para.ParaDescription["BillID", ParameterDirection.Input].DataType);//主提单ID
			v_spcommon[35].Direction = v_para.ParaDescription["BillID", ParameterDirection.Input].IoType;//主提单ID
			v_spcommon[35].Value = v_para.BillID;
			v_spcommon[36] = new SqlParameter("@BillList", v_para.ParaDescription["BillList", ParameterDirection.Input].DataType);//提单集合
			v_spcommon[36].Direction = v_para.ParaDescription["BillList", ParameterDirection.Input].IoType;//提单集合
			v_spcommon[36].Value = v_para.BillList;
			v_spcommon[37] = new SqlParameter("@DefaultScheme", v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].DataType);//默认方案
			v_spcommon[37].Direction = v_para.ParaDescription["DefaultScheme", ParameterDirection.Input].IoType;//默认方案
			v_spcommon[37].Value = v_para.DefaultScheme;
			v_spcommon[38] = new SqlParameter("@InvoiceStatus", v_para.ParaDescription["InvoiceStatus", ParameterDirection.Input].DataType);//合同总金额变更
			v_spcommon[38].Direction = v_para.ParaDescription["InvoiceStatus", ParameterDirection.Input].IoType;//合同总金额变更
			v_spcommon[38].Value = v_para.InvoiceStatus;
			v_spcommon[39] = new SqlParameter("@ChTimes", v_para.ParaDescription["ChTimes", ParameterDirection.Input].DataType);//合同总金额变更
			v_spcommon[39].Direction = v_para.ParaDescription["ChTimes", ParameterDirection.Input].IoType;//合同总金额变更
			v_spcommon[39].Value = v_para.ChTimes;
			v_spcommon[40] = new SqlParameter("@ApproveFlowID", v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].DataType);//审批流ID
			v_spcommon[40].Direction = v_para.ParaDescription["ApproveFlowID", ParameterDirection.Input].IoType;//审批流ID
			v_spcommon[40].Value = v_para.ApproveFlowID;
			v_spcommon[41] = new SqlParameter("@ApproveLevel", v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].DataType);//待审批级数
			v_spcommon[41].Direction = v_para.ParaDescription["ApproveLevel", ParameterDirection.Input].IoType;//待审批级数
			v_spcommon[41].Value = v_para.ApproveLevel;
			v_spcommon[42] = new SqlParameter("@ApproveStatus", v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].DataType);//审批状态
			v_spcommon[42].Direction = v_para.ParaDescription["ApproveStatus", ParameterDirection.Input].IoType;//审批状态
			v_spcommon[42].Value = v_para.ApproveStatus;
			v_spcommon[43] = new SqlParameter("@ExecStatus", v_para.ParaDescription["ExecStatus", ParameterDirection.Input].DataType);//执行状态
			v_spcommon[43].Direction = v_para.ParaDescription["ExecStatus", ParameterDirection.Input].IoType;//执行状态
			v_spcommon[43].Value = v_para.ExecStatus;
			v_spcommon[44] = new SqlParameter("@LineColor", v_para.ParaDescription["LineColor", ParameterDirection.Input].DataType);//行颜色
			v_spcommon[44].Direction = v_para.ParaDescription["LineColor", ParameterDirection.Input].IoType;//行颜色
			v_spcommon[44].Value = v_para.LineColor;
			// This entry is looked up under the ReturnValue key and is never given a value.
			// Whatever the procedure sets for it can only be read back through the output values.
			v_spcommon[45] = new SqlParameter("@TrackOpCodeName", v_para.ParaDescription["TrackOpCodeName", ParameterDirection.ReturnValue].DataType);//跟单员编码与跟单员姓名组合
			v_spcommon[45].Direction = v_para.ParaDescription["TrackOpCodeName", ParameterDirection.ReturnValue].IoType;//跟单员编码与跟单员姓名组合
			v_spcommon[46] = new SqlParameter("@CustOpCodeName", v_para.ParaDescription["CustOpCodeName", ParameterDirection.Input].DataType);//客服员名称与编号的组合
			v_spcommon[46].Direction = v_para.ParaDescription["CustOpCodeName", ParameterDirection.Input].IoType;//客服员名称与编号的组合
			v_spcommon[46].Value = v_para.CustOpCodeName;
			v_spcommon[47] = new SqlParameter("@IsAutoNo", v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].DataType);//是否首次编辑生效自动生成编号
			v_spcommon[47].Direction = v_para.ParaDescription["IsAutoNo", ParameterDirection.Input].IoType;//是否首次编辑生效自动生成编号
			v_spcommon[47].Value = v_para.IsAutoNo;
			v_spcommon[48] = new SqlParameter("@FBankId", v_para.ParaDescription["FBankId", ParameterDirection.Input].DataType);//付款银行ID
			v_spcommon[48].Direction = v_para.ParaDescription["FBankId", ParameterDirection.Input].IoType;//付款银行ID
			v_spcommon[48].Value = v_para.FBankId;
			v_spcommon[49] = new SqlParameter("@TransOpCode", v_para.ParaDescription["TransOpCode", ParameterDirection.Input].DataType);//业务员
			v_spcommon[49].Direction = v_para.ParaDescription["TransOpCode", ParameterDirection.Input].IoType;//业务员
			v_spcommon[49].Value = v_para.TransOpCode;
			v_spcommon[50] = new SqlParameter("@ForceHideTree", v_para.ParaDescription["ForceHideTree", ParameterDirection.Input].DataType);//强制隐藏，无论是否有子单据都不显示加号
			v_spcommon[50].Direction = v_para.ParaDescription["ForceHideTree", ParameterDirection.Input].IoType;//强制隐藏，无论是否有子单据都不显示加号
			v_spcommon[50].Value = v_para.ForceHideTree;
			// Looked up as InputOutput, like ID, so the stock number already stored is sent in and
			// the procedure may return a changed one.
			v_spcommon[51] = new SqlParameter("@__StockNo", v_para.ParaDescription["__StockNo", ParameterDirection.InputOutput].DataType);//数据库中的期货合同号
			v_spcommon[51].Direction = v_para.ParaDescription["__StockNo", ParameterDirection.InputOutput].IoType;//数据库中的期货合同号
			v_spcommon[51].Value = v_para.__StockNo;
			v_spcommon[52] = new SqlParameter("@OneOfTaskIDs", v_para.ParaDescription["OneOfTaskIDs", ParameterDirection.Input].DataType);//业务任务编码(多个任务编码用逗号隔开)
			v_spcommon[52].Direction = v_para.ParaDescription["OneOfTaskIDs", ParameterDirection.Input].IoType;//业务任务编码(多个任务编码用逗号隔开)
			v_spcommon[52].Value = v_para.OneOfTaskIDs;
			v_spcommon[53] = new SqlParameter("@WTID", v_para.ParaDescription["WTID", ParameterDirection.Input].DataType);//委托人编码
			v_spcommon[53].Direction = v_para.ParaDescription["WTID", ParameterDirection.Input].IoType;//委托人编码
			v_spcommon[53].Value = v_para.WTID;
			v_spcommon[54] = new SqlParameter("@WTCustName", v_para.ParaDescription["WTCustName", ParameterDirection.Input].DataType);//委托人名称
			v_spcommon[54].Direction = v_para.ParaDescription["WTCustName", ParameterDirection.Input].IoType;//委托人名称
			v_spcommon[54].Value = v_para.WTCustName;
			v_spcommon[55] = new SqlParameter("@PickupByCash", v_para.ParaDescription["PickupByCash", ParameterDirection.Input].DataType);//是否货到付款
			v_spcommon[55].Direction = v_para.ParaDescription["PickupByCash", ParameterDirection.Input].IoType;//是否货到付款
			v_spcommon[55].Value = v_para.PickupByCash;
			v_spcommon[56] = new SqlParameter("@ImportKindID", v_para.ParaDescription["ImportKindID", ParameterDirection.Input].DataType);//进口类型
			v_spcommon[56].Direction = v_para.ParaDescription["ImportKindID", ParameterDirection.Input].IoType;//进口类型
			v_spcommon[56].Value = v_para.ImportKindID;
			// Both branches build the same parameter list and differ only in which accessor runs
			// and what it returns.
			if (v_isAdd)
			{
				try
				{
					// One extra slot at the front holds the procedure's return code, and CopyTo
					// shifts the 57 built parameters to positions 1 through 57. The length check
					// is always true for the fixed array above.
					SqlParameter[] parameter = new SqlParameter[v_spcommon.Length + 1];
					if (v_spcommon.Length > 0)
					{
						v_spcommon.CopyTo(parameter, 1);
					}
					// The integer return value of FTSP_110004 is captured under this name and ends
					// up with the other output values.
					parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
					parameter[0].Direction = ParameterDirection.ReturnValue;

					// The query accessor returns the procedure's result set as a DataTable and
					// fills the output hashtable through the ref argument.
					v_queryReturnValue = CSqlServerDataQueryAcess.Instance().Run("FTSP_110004",
																				   parameter, v_connection, v_transaction, ref v_outputValues);
				}
				catch (System.Exception ee)
				{
					// The failure is recorded rather than rethrown, and the rollback below then
					// runs.
					v_isSuccess = false;
					v_message = ee.Message;
				}
			}
			else
			{
				// Here the array is built outside the try, unlike the add path, so only the
				// accessor call itself is guarded.
				SqlParameter[] parameter = new SqlParameter[v_spcommon.Length + 1];
				if (v_spcommon.Length > 0)
				{
					v_spcommon.CopyTo(parameter, 1);
				}
				// The same leading return-value parameter as on the add path, so both paths expose
				// the return code under one name.
				parameter[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int);
				parameter[0].Direction = ParameterDirection.ReturnValue;
				try
				{
				    // The edit accessor returns the output values directly, and no rows are read,
				    // so the query table remains empty.
				    v_outputValues = CSqlServerDataEditAcess.Instance().Run("FTSP_110004",
																				 parameter, v_connection, v_transaction);
				}
				catch (System.Exception ee)
				{
					// If the call throws, the output hashtable is still the empty one created at
					// the start.
					v_isSuccess = false;
					v_message = ee.Message;
				}
			}
			// The result bundles the flag, the message, the table and the outputs, whatever path
			// ran.
			CRunReturn result = new CRunReturn(v_isSuccess, v_message, v_queryReturnValue, v_outputValues);
			// The rollback runs only on failure while the transaction is still tied to a
			// connection. Once a SqlTransaction has been committed or rolled back, its Connection
			// becomes null, which keeps this from acting twice.
			if (!result.IsSuccess && v_transaction != null && v_transaction.Connection != null)
			{
				// The transaction belongs to the caller in this overload, so a rollback also
				// undoes any earlier statements the caller ran on it.
				v_transaction.Rollback();
			}
			return result;
		}

        /// <summary>
        /// Follows the same open, begin, delegate and commit-on-success pattern for CPara_110005 as
        /// the CPara_110004 overload above.
        /// </summary>
        public CRunReturn Run(CPara_110005 v_para)
		{
			// The connection string comes from the shared CEnvironment instance, so this call uses
			// the same database as the CPara_110004 path.
			using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				v_connection.Open();
				SqlTransaction v_transaction = v_connection.BeginTransaction();
				// Resolves to the overload taking CPara_110005 with a connection and transaction,
				// and that overload's result alone decides whether to commit.
				CRunReturn v_returnValue = this.Run(v_para, v_connection, v_transaction);
				if (v_returnValue.IsSuccess)
				{
					// Nothing is rolled back here on failure, so any cleanup relies on the called
					// overload or on the connection being disposed.
					v_transaction.Commit();
				}
				// The result is returned while still inside the using block, so the connection is
				// disposed right after the commit decision.
				return v_returnValue;
			}
		}
	}
}
