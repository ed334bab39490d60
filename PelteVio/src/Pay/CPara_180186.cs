/*
 * Defines the parameter set for one payment-detail record. The private constructor registers 32
 * named fields, numbered 1 to 32. Each field gets an SQL parameter direction and type, a display
 * label and a column descriptor, and the public properties hold the values under the same names.
 * Registration and storage meet only by name: each registered name is spelled the same as a
 * property here, and __ReqNo is backed by ___ReqNo. PayType, BankID, BankName and MoneyKind are
 * also registered as query parameters tied to a dictionary. Instance is the only way to get an
 * object, and each call runs the full registration again.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Pay
{
	/// <summary>
	/// Extends CParaBase, which declares the five collections filled below; this class supplies the
	/// field list for one record shape plus a typed property per field.
	/// </summary>
	public class CPara_180186: EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Builds all registration data in one pass. Fields are added in a fixed order, and that
		/// order becomes both the _arraylist order and the position number passed to each
		/// CTableColumn, from 1 for EditMode to 32 for __ReqNo.
		/// </summary>
		private CPara_180186()
		{
			// The two shared collections come from their Instance factories, while the three below
			// are created new here, so those three start empty for every object.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();		
			_qurycollection = CQueryParaCollection.Instance();		
			// _list maps each field name to its CTableColumn descriptor (name, dictionary, type
			// text, position).
			_list = new System.Collections.Hashtable();		
			// _column_list maps each field name to its display label; for EditMode and ID the
			// label is the name itself.
			_column_list = new System.Collections.Hashtable();		
			// _arraylist keeps the field names in registration order, since ArrayList preserves
			// insertion order; Contains on it is a linear scan.
			_arraylist = new System.Collections.ArrayList();		
			//---------------设置输入参数---------------

			// 编辑模式
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Each field repeats the same steps: add the SQL parameter, then append the name to
			// _arraylist, map it to a label in _column_list and map it to a CTableColumn in _list.
			// The last three are guarded because Hashtable.Add throws on an existing key and
			// ArrayList would accept a duplicate.
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
			}
			// 编辑模式 信息列表
			if(!_list.ContainsKey("EditMode")){
				// CTableColumn arguments are the field name, a dictionary name (empty when the
				// field has no lookup), the SqlDbType repeated as text, and the position. A type
				// change for a field therefore has to be made in both the ParaProperty and this
				// text.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// 付款明细ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			// ID is registered InputOutput rather than Input; ID and __ReqNo are the only two
			// fields with that direction.
			if(!_arraylist.Contains("ID")){
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID","ID");
			}
			// 付款明细ID 信息列表
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			// 付款单号
			_propertycollection.Add(new ParaProperty("ReqNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ReqNo")){
				_arraylist.Add("ReqNo");
			}
			if(!_column_list.ContainsKey("ReqNo")){
				// From here on each label is a Chinese caption distinct from the field name, and
				// the caption is what _column_list returns for the key.
				_column_list.Add("ReqNo","申请单编号");
			}
			// 付款单号 信息列表
			if(!_list.ContainsKey("ReqNo")){
				_list.Add("ReqNo",new CTableColumn("ReqNo","","VarChar",3));
			}
			
			// 类型
			_propertycollection.Add(new ParaProperty("ReqKind",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ReqKind")){
				_arraylist.Add("ReqKind");
			}
			if(!_column_list.ContainsKey("ReqKind")){
				_column_list.Add("ReqKind","类型");
			}
			// 类型 信息列表
			if(!_list.ContainsKey("ReqKind")){
				_list.Add("ReqKind",new CTableColumn("ReqKind","","Int",4));
			}
			
			// 申请日期
			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("OccurDate")){
				_arraylist.Add("OccurDate");
			}
			if(!_column_list.ContainsKey("OccurDate")){
				_column_list.Add("OccurDate","申请日期");
			}
			// 申请日期 信息列表
			if(!_list.ContainsKey("OccurDate")){
				_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",5));
			}
			
			// 付款期限
			_propertycollection.Add(new ParaProperty("PaymentDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("PaymentDate")){
				_arraylist.Add("PaymentDate");
			}
			if(!_column_list.ContainsKey("PaymentDate")){
				_column_list.Add("PaymentDate","付款期限");
			}
			// 付款期限 信息列表
			if(!_list.ContainsKey("PaymentDate")){
				_list.Add("PaymentDate",new CTableColumn("PaymentDate","","DateTime",6));
			}
			
			// 付款方式
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.VarChar));
			//Query对应的参数
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayType","DictPayType","VarChar",7)));
			// PayType is the first field also placed in _qurycollection. The CTableColumn passed
			// there is a separate object from the one stored in _list below, but it carries the
			// same name, dictionary DictPayType, type and position 7.
			if(!_arraylist.Contains("PayType")){
				_arraylist.Add("PayType");
			}
			if(!_column_list.ContainsKey("PayType")){
				_column_list.Add("PayType","付款方式");
			}
			// 付款方式 信息列表
			if(!_list.ContainsKey("PayType")){
				// Position 7 and DictPayType here match the query entry above, so editing this
				// field means editing both descriptors alike.
				_list.Add("PayType",new CTableColumn("PayType","DictPayType","VarChar",7));
			}
			
			// 客户ID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID","客户ID");
			}
			// 客户ID 信息列表
			if(!_list.ContainsKey("CustID")){
				_list.Add("CustID",new CTableColumn("CustID","","Int",8));
			}
			
			// 客户编号
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo")){
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo")){
				_column_list.Add("CustNo","客户编号");
			}
			// 客户编号 信息列表
			if(!_list.ContainsKey("CustNo")){
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",9));
			}
			
			// 收款单位
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName","收款单位");
			}
			// 收款单位 信息列表
			if(!_list.ContainsKey("CustName")){
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",10));
			}
			
			// 银行ID
			_propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			//Query对应的参数
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID","DictBank","Int",11)));
			// BankID shows that query fields are not only text: it is Int and tied to dictionary
			// DictBank at position 11.
			if(!_arraylist.Contains("BankID")){
				_arraylist.Add("BankID");
			}
			if(!_column_list.ContainsKey("BankID")){
				_column_list.Add("BankID","银行ID");
			}
			// 银行ID 信息列表
			if(!_list.ContainsKey("BankID")){
				_list.Add("BankID",new CTableColumn("BankID","DictBank","Int",11));
			}
			
			// 收款银行
			_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.Input,SqlDbType.VarChar));
			//Query对应的参数
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankName","DictBankName","VarChar",12)));
			// BankName has its own dictionary, DictBankName, at position 12, separate from the
			// DictBank used for BankID.
			if(!_arraylist.Contains("BankName")){
				_arraylist.Add("BankName");
			}
			if(!_column_list.ContainsKey("BankName")){
				_column_list.Add("BankName","收款银行");
			}
			// 收款银行 信息列表
			if(!_list.ContainsKey("BankName")){
				_list.Add("BankName",new CTableColumn("BankName","DictBankName","VarChar",12));
			}
			
			// 收款帐号
			_propertycollection.Add(new ParaProperty("BandAccount",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BandAccount")){
				_arraylist.Add("BandAccount");
			}
			if(!_column_list.ContainsKey("BandAccount")){
				_column_list.Add("BandAccount","收款帐号");
			}
			// 收款帐号 信息列表
			if(!_list.ContainsKey("BandAccount")){
				_list.Add("BandAccount",new CTableColumn("BandAccount","","VarChar",13));
			}
			
			// 币种
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			//Query对应的参数
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",14)));
			// MoneyKind is the last of the four query-linked fields, using DictCurrency at
			// position 14; no field after it is added to _qurycollection.
			if(!_arraylist.Contains("MoneyKind")){
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind")){
				_column_list.Add("MoneyKind","币种");
			}
			// 币种 信息列表
			if(!_list.ContainsKey("MoneyKind")){
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",14));
			}
			
			// 人民币汇率
			_propertycollection.Add(new ParaProperty("RMBRatio",ParameterDirection.Input,SqlDbType.Decimal));
			// RMBRatio, USDRatio and ReqMoney are the three Decimal fields, each backed by a
			// decimal property that starts at 0 until assigned.
			if(!_arraylist.Contains("RMBRatio")){
				_arraylist.Add("RMBRatio");
			}
			if(!_column_list.ContainsKey("RMBRatio")){
				_column_list.Add("RMBRatio","人民币汇率");
			}
			// 人民币汇率 信息列表
			if(!_list.ContainsKey("RMBRatio")){
				_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",15));
			}
			
			// 美元汇率
			_propertycollection.Add(new ParaProperty("USDRatio",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("USDRatio")){
				_arraylist.Add("USDRatio");
			}
			if(!_column_list.ContainsKey("USDRatio")){
				_column_list.Add("USDRatio","美元汇率");
			}
			// 美元汇率 信息列表
			if(!_list.ContainsKey("USDRatio")){
				_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",16));
			}
			
			// 申请金额
			_propertycollection.Add(new ParaProperty("ReqMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ReqMoney")){
				_arraylist.Add("ReqMoney");
			}
			if(!_column_list.ContainsKey("ReqMoney")){
				_column_list.Add("ReqMoney","申请金额");
			}
			// 申请金额 信息列表
			if(!_list.ContainsKey("ReqMoney")){
				_list.Add("ReqMoney",new CTableColumn("ReqMoney","","Decimal",17));
			}
			
			// 操作员
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode")){
				_column_list.Add("OpCode","操作员");
			}
			// 操作员 信息列表
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",18));
			}
			
			// 操作员名
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")){
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName")){
				_column_list.Add("OpName","操作员名");
			}
			// 操作员名 信息列表
			if(!_list.ContainsKey("OpName")){
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",19));
			}
			
			// 转移业务员
			_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TransOpCode")){
				_arraylist.Add("TransOpCode");
			}
			if(!_column_list.ContainsKey("TransOpCode")){
				_column_list.Add("TransOpCode","转移业务员");
			}
			// 转移业务员 信息列表
			if(!_list.ContainsKey("TransOpCode")){
				_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",20));
			}
			
			// 导入类型
			_propertycollection.Add(new ParaProperty("ImportType",ParameterDirection.Input,SqlDbType.Int));
			// ImportType and ImportID are plain Int fields with no dictionary, registered at
			// positions 21 and 22.
			if(!_arraylist.Contains("ImportType")){
				_arraylist.Add("ImportType");
			}
			if(!_column_list.ContainsKey("ImportType")){
				_column_list.Add("ImportType","导入类型");
			}
			// 导入类型 信息列表
			if(!_list.ContainsKey("ImportType")){
				_list.Add("ImportType",new CTableColumn("ImportType","","Int",21));
			}
			
			// 导入源ID
			_propertycollection.Add(new ParaProperty("ImportID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ImportID")){
				_arraylist.Add("ImportID");
			}
			if(!_column_list.ContainsKey("ImportID")){
				_column_list.Add("ImportID","导入来源ID");
			}
			// 导入源ID 信息列表
			if(!_list.ContainsKey("ImportID")){
				_list.Add("ImportID",new CTableColumn("ImportID","","Int",22));
			}
			
			// 审批流程ID
			_propertycollection.Add(new ParaProperty("ApproveFlowID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ApproveFlowID")){
				_arraylist.Add("ApproveFlowID");
			}
			if(!_column_list.ContainsKey("ApproveFlowID")){
				_column_list.Add("ApproveFlowID","审批流程ID");
			}
			// 审批流程ID 信息列表
			if(!_list.ContainsKey("ApproveFlowID")){
				_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",23));
			}
			
			// 审批级别
			_propertycollection.Add(new ParaProperty("ApproveLevel",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ApproveLevel")){
				_arraylist.Add("ApproveLevel");
			}
			if(!_column_list.ContainsKey("ApproveLevel")){
				_column_list.Add("ApproveLevel","审批级别");
			}
			// 审批级别 信息列表
			if(!_list.ContainsKey("ApproveLevel")){
				_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",24));
			}
			
			// 审核状态
			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
			// ApproveStatus and ExecStatus are registered as SqlDbType.Char, but their properties
			// are strings that start empty.
			if(!_arraylist.Contains("ApproveStatus")){
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus")){
				_column_list.Add("ApproveStatus","审核状态");
			}
			// 审核状态 信息列表
			if(!_list.ContainsKey("ApproveStatus")){
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",25));
			}
			
			// 审批人
			_propertycollection.Add(new ParaProperty("ApproveOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ApproveOpCode")){
				_arraylist.Add("ApproveOpCode");
			}
			if(!_column_list.ContainsKey("ApproveOpCode")){
				_column_list.Add("ApproveOpCode","审批人");
			}
			// 审批人 信息列表
			if(!_list.ContainsKey("ApproveOpCode")){
				_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",26));
			}
			
			// 执行状态
			_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus")){
				_arraylist.Add("ExecStatus");
			}
			if(!_column_list.ContainsKey("ExecStatus")){
				_column_list.Add("ExecStatus","执行状态");
			}
			// 执行状态 信息列表
			if(!_list.ContainsKey("ExecStatus")){
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",27));
			}
			
			// 记录颜色
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor")){
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor")){
				_column_list.Add("LineColor","记录颜色");
			}
			// 记录颜色 信息列表
			if(!_list.ContainsKey("LineColor")){
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",28));
			}
			
			// 是自动编码
			_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
			// IsAutoNo is also registered as Char, and unlike the other Char fields its property
			// is a single char starting at '0'.
			if(!_arraylist.Contains("IsAutoNo")){
				_arraylist.Add("IsAutoNo");
			}
			if(!_column_list.ContainsKey("IsAutoNo")){
				_column_list.Add("IsAutoNo","是自动编码");
			}
			// 是自动编码 信息列表
			if(!_list.ContainsKey("IsAutoNo")){
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",29));
			}
			
			// 制单公司
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			// CompanyID, at position 30, is a plain Int with no dictionary entry, like the other
			// ID fields outside the query set.
			if(!_arraylist.Contains("CompanyID")){
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID")){
				_column_list.Add("CompanyID","制单公司");
			}
			// 制单公司 信息列表
			if(!_list.ContainsKey("CompanyID")){
				_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",30));
			}
			
			// 备注
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")){
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo")){
				_column_list.Add("Memo","备注");
			}
			// 备注 信息列表
			if(!_list.ContainsKey("Memo")){
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",31));
			}
			
			// 申请单号
			_propertycollection.Add(new ParaProperty("__ReqNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			// __ReqNo is the last field, at position 32, and is VarChar and InputOutput. It is a
			// separate entry from ReqNo, which is registered Input only at position 3.
			if(!_arraylist.Contains("__ReqNo")){
				_arraylist.Add("__ReqNo");
			}
			if(!_column_list.ContainsKey("__ReqNo")){
				_column_list.Add("__ReqNo","申请单号");
			}
			// 申请单号 信息列表
			if(!_list.ContainsKey("__ReqNo")){
				_list.Add("__ReqNo",new CTableColumn("__ReqNo","","VarChar",32));
			}
			

		}
		
		/// <summary>
		/// Returns a new object on every call with no caching. Each call reruns the whole
		/// constructor, rebuilding the three per-object collections and adding all 32 parameters to
		/// _propertycollection again.
		/// </summary>
		public static CPara_180186 Instance()
		{
			return new CPara_180186();
		}
		
							
		// 编辑模式
		private int _EditMode;
		/// <summary>
		/// Every property below is a plain get/set over its backing field, with no validation or
		/// conversion. Int fields start at 0, string fields at "" and the two dates at "1999-1-1".
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;}
		}
							
		// 付款明细ID
		private int _ID;
		public int ID
		{
			get {return _ID;}
			set {_ID = value;}
		}
							
		// 付款单号
		private string _ReqNo="";
		/// <summary>
		/// ReqNo starts as an empty string; its caption in _column_list is 申请单编号, as registered
		/// above.
		/// </summary>
		public string ReqNo
		{
			get {return _ReqNo;}
			set {_ReqNo = value;}
		}
							
		// 类型
		private int _ReqKind;
		public int ReqKind
		{
			get {return _ReqKind;}
			set {_ReqKind = value;}
		}
							
		// 申请日期
		private string _OccurDate="1999-1-1";
		/// <summary>
		/// OccurDate is registered as SqlDbType.DateTime but held here as a string, which reads
		/// "1999-1-1" until a caller sets it.
		/// </summary>
		public string OccurDate
		{
			get {return _OccurDate;}
			set {_OccurDate = value;}
		}
							
		// 付款期限
		private string _PaymentDate="1999-1-1";
		/// <summary>
		/// PaymentDate follows the same pattern as OccurDate: a DateTime parameter held as a string
		/// with the same starting text.
		/// </summary>
		public string PaymentDate
		{
			get {return _PaymentDate;}
			set {_PaymentDate = value;}
		}
							
		// 付款方式
		private string _PayType="";
		public string PayType
		{
			get {return _PayType;}
			set {_PayType = value;}
		}
							
		// 客户ID
		private int _CustID;
		public int CustID
		{
			get {return _CustID;}
			set {_CustID = value;}
		}
							
		// 客户编号
		private string _CustNo="";
		public string CustNo
		{
			get {return _CustNo;}
			set {_CustNo = value;}
		}
							
		// 收款单位
		private string _CustName="";
		public string CustName
		{
			get {return _CustName;}
			set {_CustName = value;}
		}
							
		// 银行ID
		private int _BankID;
		public int BankID
		{
			get {return _BankID;}
			set {_BankID = value;}
		}
							
		// 收款银行
		private string _BankName="";
		/// <summary>
		/// BankName holds text, while BankID holds the integer for the same bank field pair; each
		/// has its own dictionary in the registration.
		/// </summary>
		public string BankName
		{
			get {return _BankName;}
			set {_BankName = value;}
		}
							
		// 收款帐号
		private string _BandAccount="";
		public string BandAccount
		{
			get {return _BandAccount;}
			set {_BandAccount = value;}
		}
							
		// 币种
		private int _MoneyKind;
		/// <summary>
		/// MoneyKind is an int starting at 0, matching its Int registration and the DictCurrency
		/// query entry.
		/// </summary>
		public int MoneyKind
		{
			get {return _MoneyKind;}
			set {_MoneyKind = value;}
		}
							
		// 人民币汇率
		private decimal _RMBRatio;
		public decimal RMBRatio
		{
			get {return _RMBRatio;}
			set {_RMBRatio = value;}
		}
							
		// 美元汇率
		private decimal _USDRatio;
		public decimal USDRatio
		{
			get {return _USDRatio;}
			set {_USDRatio = value;}
		}
							
		// 申请金额
		private decimal _ReqMoney;
		public decimal ReqMoney
		{
			get {return _ReqMoney;}
			set {_ReqMoney = value;}
		}
							
		// 操作员
		private string _OpCode="";
		public string OpCode
		{
			get {return _OpCode;}
			set {_OpCode = value;}
		}
							
		// 操作员名
		private string _OpName="";
		public string OpName
		{
			get {return _OpName;}
			set {_OpName = value;}
		}
							
		// 转移业务员
		private string _TransOpCode="";
		public string TransOpCode
		{
			get {return _TransOpCode;}
			set {_TransOpCode = value;}
		}
							
		// 导入类型
		private int _ImportType;
		public int ImportType
		{
			get {return _ImportType;}
			set {_ImportType = value;}
		}
							
		// 导入源ID
		private int _ImportID;
		public int ImportID
		{
			get {return _ImportID;}
			set {_ImportID = value;}
		}
							
		// 审批流程ID
		private int _ApproveFlowID;
		public int ApproveFlowID
		{
			get {return _ApproveFlowID;}
			set {_ApproveFlowID = value;}
		}
							
		// 审批级别
		private int _ApproveLevel;
		public int ApproveLevel
		{
			get {return _ApproveLevel;}
			set {_ApproveLevel = value;}
		}
							
		// 审核状态
		private string _ApproveStatus="";
		/// <summary>
		/// ApproveStatus is a string here although registered as Char, so any length check is left
		/// to whatever consumes the parameter.
		/// </summary>
		public string ApproveStatus
		{
			get {return _ApproveStatus;}
			set {_ApproveStatus = value;}
		}
							
		// 审批人
		private string _ApproveOpCode="";
		public string ApproveOpCode
		{
			get {return _ApproveOpCode;}
			set {_ApproveOpCode = value;}
		}
							
		// 执行状态
		private string _ExecStatus="";
		public string ExecStatus
		{
			get {return _ExecStatus;}
			set {_ExecStatus = value;}
		}
							
		// 记录颜色
		private int _LineColor;
		public int LineColor
		{
			get {return _LineColor;}
			set {_LineColor = value;}
		}
							
		// 是自动编码
		private char _IsAutoNo='0';
		/// <summary>
		/// IsAutoNo is the only char-typed property, and its default '0' is set on the backing
		/// field, so a new object reports '0' before any assignment.
		/// </summary>
		public char IsAutoNo
		{
			get {return _IsAutoNo;}
			set {_IsAutoNo = value;}
		}
							
		// 制单公司
		private int _CompanyID;
		/// <summary>
		/// CompanyID defaults to 0 like every int field, because no initializer is given.
		/// </summary>
		public int CompanyID
		{
			get {return _CompanyID;}
			set {_CompanyID = value;}
		}
							
		// 备注
		private string _Memo="";
		/// <summary>
		/// Memo starts as an empty string, matching the other VarChar-backed properties.
		/// </summary>
		public string Memo
		{
			get {return _Memo;}
			set {_Memo = value;}
		}
							
		// 申请单号
		private string ___ReqNo = "";
		/// <summary>
		/// The backing field for __ReqNo has three leading underscores, following the pattern of an
		/// underscore in front of the property name.
		/// </summary>
		public string __ReqNo
		{
			get {return ___ReqNo;}
			set {___ReqNo = value;}
		}
							
	}
}
