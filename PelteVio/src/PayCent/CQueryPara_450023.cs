using System;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
namespace PelteVio.PayCent{
	/// <summary>
	/// CQueryPara_450023 核销单查询条件集合，继承自 CQueryParaBase。
	/// </summary>
	public class CQueryPara_450023: EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// CTableColumn ID 表示 表字段：ID
		/// </summary>
		public static CTableColumn ID
		{ 
			get{ return new CTableColumn("ID", "","Int",1); } 
		}
		/// <summary>
		/// CTableColumn VerifyBillNo 表示 表字段：核销单号
		/// </summary>
		public static CTableColumn VerifyBillNo
		{ 
			get{ return new CTableColumn("VerifyBillNo", "","VarChar",2); } 
		}
		/// <summary>
		/// CTableColumn BillID 表示 表字段：发票ID
		/// </summary>
		public static CTableColumn BillID
		{ 
			get{ return new CTableColumn("BillID", "","Int",3); } 
		}
		/// <summary>
		/// CTableColumn BillNo 表示 表字段：发票号码
		/// </summary>
		public static CTableColumn BillNo
		{ 
			get{ return new CTableColumn("BillNo", "","VarChar",4); } 
		}
		/// <summary>
		/// CTableColumn RegDate 表示 表字段：登记日期
		/// </summary>
		public static CTableColumn RegDate
		{ 
			get{ return new CTableColumn("RegDate", "","DateTime",5); } 
		}
		/// <summary>
		/// CTableColumn ValidityDate 表示 表字段：有效期限
		/// </summary>
		public static CTableColumn ValidityDate
		{ 
			get{ return new CTableColumn("ValidityDate", "","DateTime",6); } 
		}
		/// <summary>
		/// CTableColumn ValidityDay 表示 表字段：有效天数
		/// </summary>
		public static CTableColumn ValidityDay
		{ 
			get{ return new CTableColumn("ValidityDay", "","Int",7); } 
		}
		/// <summary>
		/// CTableColumn RegOpCode 表示 表字段：核销单管理员
		/// </summary>
		public static CTableColumn RegOpCode
		{ 
			get{ return new CTableColumn("RegOpCode", "","VarChar",8); } 
		}
		/// <summary>
		/// CTableColumn RegOpName 表示 表字段：核销单管理员
		/// </summary>
		public static CTableColumn RegOpName
		{ 
			get{ return new CTableColumn("RegOpName", "","VarChar",9); } 
		}
		/// <summary>
		/// CTableColumn AllotDate 表示 表字段：领用日期
		/// </summary>
		public static CTableColumn AllotDate
		{ 
			get{ return new CTableColumn("AllotDate", "","DateTime",10); } 
		}
		/// <summary>
		/// CTableColumn AllotOpCode 表示 表字段：领用人
		/// </summary>
		public static CTableColumn AllotOpCode
		{ 
			get{ return new CTableColumn("AllotOpCode", "","VarChar",11); } 
		}
		/// <summary>
		/// CTableColumn AllotOpName 表示 表字段：领用人
		/// </summary>
		public static CTableColumn AllotOpName
		{ 
			get{ return new CTableColumn("AllotOpName", "","VarChar",12); } 
		}
		/// <summary>
		/// CTableColumn Customs 表示 表字段：登记关区
		/// </summary>
		public static CTableColumn Customs
		{ 
			get{ return new CTableColumn("Customs", "","VarChar",13); } 
		}
		/// <summary>
		/// CTableColumn CustomsDate 表示 表字段：报关日期
		/// </summary>
		public static CTableColumn CustomsDate
		{ 
			get{ return new CTableColumn("CustomsDate", "","DateTime",14); } 
		}
		/// <summary>
		/// CTableColumn PostDate 表示 表字段：交单日期
		/// </summary>
		public static CTableColumn PostDate
		{ 
			get{ return new CTableColumn("PostDate", "","DateTime",15); } 
		}
		/// <summary>
		/// CTableColumn SettleDate 表示 表字段：结汇日期
		/// </summary>
		public static CTableColumn SettleDate
		{ 
			get{ return new CTableColumn("SettleDate", "","DateTime",16); } 
		}
		/// <summary>
		/// CTableColumn VerifyDate 表示 表字段：核销日期
		/// </summary>
		public static CTableColumn VerifyDate
		{ 
			get{ return new CTableColumn("VerifyDate", "","DateTime",17); } 
		}
		/// <summary>
		/// CTableColumn VerifyMoney 表示 表字段：核销金额
		/// </summary>
		public static CTableColumn VerifyMoney
		{ 
			get{ return new CTableColumn("VerifyMoney", "","Decimal",18); } 
		}
		/// <summary>
		/// CTableColumn VerifyOpCode 表示 表字段：核销人
		/// </summary>
		public static CTableColumn VerifyOpCode
		{ 
			get{ return new CTableColumn("VerifyOpCode", "","VarChar",19); } 
		}
		/// <summary>
		/// CTableColumn VerifyOpName 表示 表字段：核销人
		/// </summary>
		public static CTableColumn VerifyOpName
		{ 
			get{ return new CTableColumn("VerifyOpName", "","VarChar",20); } 
		}
		/// <summary>
		/// CTableColumn VerifyOpCodeName 表示 表字段：核销人
		/// </summary>
		public static CTableColumn VerifyOpCodeName
		{ 
			get{ return new CTableColumn("VerifyOpCodeName", "","VarChar",21); } 
		}
		/// <summary>
		/// CTableColumn DrawBackDate 表示 表字段：退税日期
		/// </summary>
		public static CTableColumn DrawBackDate
		{ 
			get{ return new CTableColumn("DrawBackDate", "","DateTime",22); } 
		}
		/// <summary>
		/// CTableColumn DrawBackMoney 表示 表字段：退税金额
		/// </summary>
		public static CTableColumn DrawBackMoney
		{ 
			get{ return new CTableColumn("DrawBackMoney", "","Decimal",23); } 
		}
		/// <summary>
		/// CTableColumn DrawBackOpCode 表示 表字段：退税人
		/// </summary>
		public static CTableColumn DrawBackOpCode
		{ 
			get{ return new CTableColumn("DrawBackOpCode", "","VarChar",24); } 
		}
		/// <summary>
		/// CTableColumn DrawBackOpName 表示 表字段：退税人
		/// </summary>
		public static CTableColumn DrawBackOpName
		{ 
			get{ return new CTableColumn("DrawBackOpName", "","VarChar",25); } 
		}
		/// <summary>
		/// CTableColumn DrawBackOpCodeName 表示 表字段：退税人
		/// </summary>
		public static CTableColumn DrawBackOpCodeName
		{ 
			get{ return new CTableColumn("DrawBackOpCodeName", "","VarChar",26); } 
		}
		/// <summary>
		/// CTableColumn CancelDate 表示 表字段：注销日期
		/// </summary>
		public static CTableColumn CancelDate
		{ 
			get{ return new CTableColumn("CancelDate", "","DateTime",27); } 
		}
		/// <summary>
		/// CTableColumn CancelOpCode 表示 表字段：注销人
		/// </summary>
		public static CTableColumn CancelOpCode
		{ 
			get{ return new CTableColumn("CancelOpCode", "","VarChar",28); } 
		}
		/// <summary>
		/// CTableColumn CancelOpName 表示 表字段：注销人
		/// </summary>
		public static CTableColumn CancelOpName
		{ 
			get{ return new CTableColumn("CancelOpName", "","VarChar",29); } 
		}
		/// <summary>
		/// CTableColumn Memo 表示 表字段：备注
		/// </summary>
		public static CTableColumn Memo
		{ 
			get{ return new CTableColumn("Memo", "","VarChar",30); } 
		}
		/// <summary>
		/// CTableColumn FollowStatus 表示 表字段：流程状态
		/// </summary>
		public static CTableColumn FollowStatus
		{ 
			get{ return new CTableColumn("FollowStatus", "","Char",31); } 
		}
		/// <summary>
		/// CTableColumn Status 表示 表字段：状态
		/// </summary>
		public static CTableColumn Status
		{ 
			get{ return new CTableColumn("Status", "","Char",32); } 
		}
		/// <summary>
		/// CTableColumn CreateTime 表示 表字段：创建时间
		/// </summary>
		public static CTableColumn CreateTime
		{ 
			get{ return new CTableColumn("CreateTime", "","DateTime",33); } 
		}
		/// <summary>
		/// CTableColumn VerifyBillID 表示 表字段：核销单ID
		/// </summary>
		public static CTableColumn VerifyBillID
		{ 
			get{ return new CTableColumn("VerifyBillID", "","Int",34); } 
		}
		/// <summary>
		/// CTableColumn CustID 表示 表字段：客户ID
		/// </summary>
		public static CTableColumn CustID
		{ 
			get{ return new CTableColumn("CustID", "","Int",35); } 
		}
		/// <summary>
		/// CTableColumn CustNo 表示 表字段：客户编号
		/// </summary>
		public static CTableColumn CustNo
		{ 
			get{ return new CTableColumn("CustNo", "","VarChar",36); } 
		}
		/// <summary>
		/// CTableColumn CustName 表示 表字段：客户名称
		/// </summary>
		public static CTableColumn CustName
		{ 
			get{ return new CTableColumn("CustName", "","VarChar",37); } 
		}
		/// <summary>
		/// CTableColumn CompanyID 表示 表字段：出口单位
		/// </summary>
		public static CTableColumn CompanyID
		{ 
			get{ return new CTableColumn("CompanyID", "","Int",38); } 
		}
		/// <summary>
		/// CTableColumn CompanyName 表示 表字段：出口单位
		/// </summary>
		public static CTableColumn CompanyName
		{ 
			get{ return new CTableColumn("CompanyName", "","VarChar",39); } 
		}
		/// <summary>
		/// CTableColumn ContractNo 表示 表字段：销售合同
		/// </summary>
		public static CTableColumn ContractNo
		{ 
			get{ return new CTableColumn("ContractNo", "","VarChar",40); } 
		}
		/// <summary>
		/// CTableColumn MoneyKind 表示 表字段：币种
		/// </summary>
		public static CTableColumn MoneyKind
		{ 
			get{ return new CTableColumn("MoneyKind", "DictCurrency","Int",41); } 
		}
		/// <summary>
		/// CTableColumn OccurMoney 表示 表字段：报关金额
		/// </summary>
		public static CTableColumn OccurMoney
		{ 
			get{ return new CTableColumn("OccurMoney", "","Decimal",42); } 
		}
		/// <summary>
		/// CTableColumn LadingNo 表示 表字段：提单号码
		/// </summary>
		public static CTableColumn LadingNo
		{ 
			get{ return new CTableColumn("LadingNo", "","VarChar",43); } 
		}
		/// <summary>
		/// CTableColumn EndCountry 表示 表字段：运抵国
		/// </summary>
		public static CTableColumn EndCountry
		{ 
			get{ return new CTableColumn("EndCountry", "DictCountry","VarChar",44); } 
		}
		/// <summary>
		/// CTableColumn EndPlace 表示 表字段：目的地
		/// </summary>
		public static CTableColumn EndPlace
		{ 
			get{ return new CTableColumn("EndPlace", "DictEndPlace","VarChar",45); } 
		}
		/// <summary>
		/// CTableColumn PriceTerm 表示 表字段：结汇方式
		/// </summary>
		public static CTableColumn PriceTerm
		{ 
			get{ return new CTableColumn("PriceTerm", "DictPayMode","VarChar",46); } 
		}
		/// <summary>
		/// CTableColumn GoodsCompanyID 表示 表字段：货代公司
		/// </summary>
		public static CTableColumn GoodsCompanyID
		{ 
			get{ return new CTableColumn("GoodsCompanyID", "","Int",47); } 
		}
		/// <summary>
		/// CTableColumn GoodsCompany 表示 表字段：货代公司
		/// </summary>
		public static CTableColumn GoodsCompany
		{ 
			get{ return new CTableColumn("GoodsCompany", "","VarChar",48); } 
		}
		/// <summary>
		/// CTableColumn LineColor 表示 表字段：记录颜色
		/// </summary>
		public static CTableColumn LineColor
		{ 
			get{ return new CTableColumn("LineColor", "","Int",49); } 
		}
		/// <summary>
		/// CTableColumn dtOrgVeriLstRetn 表示 表字段：正本核销单返回日
		/// </summary>
		public static CTableColumn dtOrgVeriLstRetn
		{ 
			get{ return new CTableColumn("dtOrgVeriLstRetn", "","DateTime",50); } 
		}
		/// <summary>
		/// CTableColumn dtOrgEntrLstRetn 表示 表字段：正本报关单返回日
		/// </summary>
		public static CTableColumn dtOrgEntrLstRetn
		{ 
			get{ return new CTableColumn("dtOrgEntrLstRetn", "","DateTime",51); } 
		}
		/// <summary>
		/// CTableColumn dtListGathered 表示 表字段：单据收齐日
		/// </summary>
		public static CTableColumn dtListGathered
		{ 
			get{ return new CTableColumn("dtListGathered", "","DateTime",52); } 
		}
		/// <summary>
		/// CTableColumn ShortName 表示 表字段：客户简称
		/// </summary>
		public static CTableColumn ShortName
		{ 
			get{ return new CTableColumn("ShortName", "","VarChar",53); } 
		}
		//<summary>
		//CQueryPara_450023 构造方法
		//</summary>
		private CQueryPara_450023()
		{
			_propertycollection =CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// 初始化数据成员
			_viewname="V_VerifyBill";
			// 字段 ID 属性构造
			_arraylist.Add("ID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("ID","ID");
			// 字段对象属性，加入到哈希表中
			_list.Add("ID",new CTableColumn("ID", "","Int",1));
			// 字段 VerifyBillNo 属性构造
			_arraylist.Add("VerifyBillNo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyBillNo","核销单号");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyBillNo",new CTableColumn("VerifyBillNo", "","VarChar",2));
			// 字段 BillID 属性构造
			_arraylist.Add("BillID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("BillID","发票ID");
			// 字段对象属性，加入到哈希表中
			_list.Add("BillID",new CTableColumn("BillID", "","Int",3));
			// 字段 BillNo 属性构造
			_arraylist.Add("BillNo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("BillNo","发票号码");
			// 字段对象属性，加入到哈希表中
			_list.Add("BillNo",new CTableColumn("BillNo", "","VarChar",4));
			// 字段 RegDate 属性构造
			_arraylist.Add("RegDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("RegDate","登记日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("RegDate",new CTableColumn("RegDate", "","DateTime",5));
			// 字段 ValidityDate 属性构造
			_arraylist.Add("ValidityDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("ValidityDate","有效期限");
			// 字段对象属性，加入到哈希表中
			_list.Add("ValidityDate",new CTableColumn("ValidityDate", "","DateTime",6));
			// 字段 ValidityDay 属性构造
			_arraylist.Add("ValidityDay");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("ValidityDay","有效天数");
			// 字段对象属性，加入到哈希表中
			_list.Add("ValidityDay",new CTableColumn("ValidityDay", "","Int",7));
			// 字段 RegOpCode 属性构造
			_arraylist.Add("RegOpCode");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("RegOpCode","核销单管理员");
			// 字段对象属性，加入到哈希表中
			_list.Add("RegOpCode",new CTableColumn("RegOpCode", "","VarChar",8));
			// 字段 RegOpName 属性构造
			_arraylist.Add("RegOpName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("RegOpName","核销单管理员");
			// 字段对象属性，加入到哈希表中
			_list.Add("RegOpName",new CTableColumn("RegOpName", "","VarChar",9));
			// 字段 AllotDate 属性构造
			_arraylist.Add("AllotDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("AllotDate","领用日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("AllotDate",new CTableColumn("AllotDate", "","DateTime",10));
			// 字段 AllotOpCode 属性构造
			_arraylist.Add("AllotOpCode");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("AllotOpCode","领用人");
			// 字段对象属性，加入到哈希表中
			_list.Add("AllotOpCode",new CTableColumn("AllotOpCode", "","VarChar",11));
			// 字段 AllotOpName 属性构造
			_arraylist.Add("AllotOpName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("AllotOpName","领用人");
			// 字段对象属性，加入到哈希表中
			_list.Add("AllotOpName",new CTableColumn("AllotOpName", "","VarChar",12));
			// 字段 Customs 属性构造
			_arraylist.Add("Customs");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("Customs","登记关区");
			// 字段对象属性，加入到哈希表中
			_list.Add("Customs",new CTableColumn("Customs", "","VarChar",13));
			// 字段 CustomsDate 属性构造
			_arraylist.Add("CustomsDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CustomsDate","报关日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("CustomsDate",new CTableColumn("CustomsDate", "","DateTime",14));
			// 字段 PostDate 属性构造
			_arraylist.Add("PostDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("PostDate","交单日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("PostDate",new CTableColumn("PostDate", "","DateTime",15));
			// 字段 SettleDate 属性构造
			_arraylist.Add("SettleDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("SettleDate","结汇日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("SettleDate",new CTableColumn("SettleDate", "","DateTime",16));
			// 字段 VerifyDate 属性构造
			_arraylist.Add("VerifyDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyDate","核销日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyDate",new CTableColumn("VerifyDate", "","DateTime",17));
			// 字段 VerifyMoney 属性构造
			_arraylist.Add("VerifyMoney");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyMoney","核销金额");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyMoney",new CTableColumn("VerifyMoney", "","Decimal",18));
			// 字段 VerifyOpCode 属性构造
			_arraylist.Add("VerifyOpCode");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyOpCode","核销人");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyOpCode",new CTableColumn("VerifyOpCode", "","VarChar",19));
			// 字段 VerifyOpName 属性构造
			_arraylist.Add("VerifyOpName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyOpName","核销人");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyOpName",new CTableColumn("VerifyOpName", "","VarChar",20));
			// 字段 VerifyOpCodeName 属性构造
			_arraylist.Add("VerifyOpCodeName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyOpCodeName","核销人");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyOpCodeName",new CTableColumn("VerifyOpCodeName", "","VarChar",21));
			// 字段 DrawBackDate 属性构造
			_arraylist.Add("DrawBackDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("DrawBackDate","退税日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("DrawBackDate",new CTableColumn("DrawBackDate", "","DateTime",22));
			// 字段 DrawBackMoney 属性构造
			_arraylist.Add("DrawBackMoney");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("DrawBackMoney","退税金额");
			// 字段对象属性，加入到哈希表中
			_list.Add("DrawBackMoney",new CTableColumn("DrawBackMoney", "","Decimal",23));
			// 字段 DrawBackOpCode 属性构造
			_arraylist.Add("DrawBackOpCode");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("DrawBackOpCode","退税人");
			// 字段对象属性，加入到哈希表中
			_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode", "","VarChar",24));
			// 字段 DrawBackOpName 属性构造
			_arraylist.Add("DrawBackOpName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("DrawBackOpName","退税人");
			// 字段对象属性，加入到哈希表中
			_list.Add("DrawBackOpName",new CTableColumn("DrawBackOpName", "","VarChar",25));
			// 字段 DrawBackOpCodeName 属性构造
			_arraylist.Add("DrawBackOpCodeName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("DrawBackOpCodeName","退税人");
			// 字段对象属性，加入到哈希表中
			_list.Add("DrawBackOpCodeName",new CTableColumn("DrawBackOpCodeName", "","VarChar",26));
			// 字段 CancelDate 属性构造
			_arraylist.Add("CancelDate");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CancelDate","注销日期");
			// 字段对象属性，加入到哈希表中
			_list.Add("CancelDate",new CTableColumn("CancelDate", "","DateTime",27));
			// 字段 CancelOpCode 属性构造
			_arraylist.Add("CancelOpCode");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CancelOpCode","注销人");
			// 字段对象属性，加入到哈希表中
			_list.Add("CancelOpCode",new CTableColumn("CancelOpCode", "","VarChar",28));
			// 字段 CancelOpName 属性构造
			_arraylist.Add("CancelOpName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CancelOpName","注销人");
			// 字段对象属性，加入到哈希表中
			_list.Add("CancelOpName",new CTableColumn("CancelOpName", "","VarChar",29));
			// 字段 Memo 属性构造
			_arraylist.Add("Memo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("Memo","备注");
			// 字段对象属性，加入到哈希表中
			_list.Add("Memo",new CTableColumn("Memo", "","VarChar",30));
			// 字段 FollowStatus 属性构造
			_arraylist.Add("FollowStatus");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("FollowStatus","流程状态");
			// 字段对象属性，加入到哈希表中
			_list.Add("FollowStatus",new CTableColumn("FollowStatus", "","Char",31));
			// 字段 Status 属性构造
			_arraylist.Add("Status");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("Status","状态");
			// 字段对象属性，加入到哈希表中
			_list.Add("Status",new CTableColumn("Status", "","Char",32));
			// 字段 CreateTime 属性构造
			_arraylist.Add("CreateTime");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CreateTime","创建时间");
			// 字段对象属性，加入到哈希表中
			_list.Add("CreateTime",new CTableColumn("CreateTime", "","DateTime",33));
			// 字段 VerifyBillID 属性构造
			_arraylist.Add("VerifyBillID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("VerifyBillID","核销单ID");
			// 字段对象属性，加入到哈希表中
			_list.Add("VerifyBillID",new CTableColumn("VerifyBillID", "","Int",34));
			// 字段 CustID 属性构造
			_arraylist.Add("CustID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CustID","客户ID");
			// 字段对象属性，加入到哈希表中
			_list.Add("CustID",new CTableColumn("CustID", "","Int",35));
			// 字段 CustNo 属性构造
			_arraylist.Add("CustNo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CustNo","客户编号");
			// 字段对象属性，加入到哈希表中
			_list.Add("CustNo",new CTableColumn("CustNo", "","VarChar",36));
			// 字段 CustName 属性构造
			_arraylist.Add("CustName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CustName","客户名称");
			// 字段对象属性，加入到哈希表中
			_list.Add("CustName",new CTableColumn("CustName", "","VarChar",37));
			// 字段 CompanyID 属性构造
			_arraylist.Add("CompanyID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CompanyID","出口单位");
			// 字段对象属性，加入到哈希表中
			_list.Add("CompanyID",new CTableColumn("CompanyID", "","Int",38));
			// 字段 CompanyName 属性构造
			_arraylist.Add("CompanyName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("CompanyName","出口单位");
			// 字段对象属性，加入到哈希表中
			_list.Add("CompanyName",new CTableColumn("CompanyName", "","VarChar",39));
			// 字段 ContractNo 属性构造
			_arraylist.Add("ContractNo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("ContractNo","销售合同");
			// 字段对象属性，加入到哈希表中
			_list.Add("ContractNo",new CTableColumn("ContractNo", "","VarChar",40));
			// 字段 MoneyKind 属性构造
			_arraylist.Add("MoneyKind");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("MoneyKind","币种");
			// 字段对象属性，加入到哈希表中
			_list.Add("MoneyKind",new CTableColumn("MoneyKind", "DictCurrency","Int",41));
			// 字段 OccurMoney 属性构造
			_arraylist.Add("OccurMoney");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("OccurMoney","报关金额");
			// 字段对象属性，加入到哈希表中
			_list.Add("OccurMoney",new CTableColumn("OccurMoney", "","Decimal",42));
			// 字段 LadingNo 属性构造
			_arraylist.Add("LadingNo");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("LadingNo","提单号码");
			// 字段对象属性，加入到哈希表中
			_list.Add("LadingNo",new CTableColumn("LadingNo", "","VarChar",43));
			// 字段 EndCountry 属性构造
			_arraylist.Add("EndCountry");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("EndCountry","运抵国");
			// 字段对象属性，加入到哈希表中
			_list.Add("EndCountry",new CTableColumn("EndCountry", "DictCountry","VarChar",44));
			// 字段 EndPlace 属性构造
			_arraylist.Add("EndPlace");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("EndPlace","目的地");
			// 字段对象属性，加入到哈希表中
			_list.Add("EndPlace",new CTableColumn("EndPlace", "DictEndPlace","VarChar",45));
			// 字段 PriceTerm 属性构造
			_arraylist.Add("PriceTerm");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("PriceTerm","结汇方式");
			// 字段对象属性，加入到哈希表中
			_list.Add("PriceTerm",new CTableColumn("PriceTerm", "DictPayMode","VarChar",46));
			// 字段 GoodsCompanyID 属性构造
			_arraylist.Add("GoodsCompanyID");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("GoodsCompanyID","货代公司");
			// 字段对象属性，加入到哈希表中
			_list.Add("GoodsCompanyID",new CTableColumn("GoodsCompanyID", "","Int",47));
			// 字段 GoodsCompany 属性构造
			_arraylist.Add("GoodsCompany");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("GoodsCompany","货代公司");
			// 字段对象属性，加入到哈希表中
			_list.Add("GoodsCompany",new CTableColumn("GoodsCompany", "","VarChar",48));
			// 字段 LineColor 属性构造
			_arraylist.Add("LineColor");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("LineColor","记录颜色");
			// 字段对象属性，加入到哈希表中
			_list.Add("LineColor",new CTableColumn("LineColor", "","Int",49));
			// 字段 dtOrgVeriLstRetn 属性构造
			_arraylist.Add("dtOrgVeriLstRetn");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("dtOrgVeriLstRetn","正本核销单返回日");
			// 字段对象属性，加入到哈希表中
			_list.Add("dtOrgVeriLstRetn",new CTableColumn("dtOrgVeriLstRetn", "","DateTime",50));
			// 字段 dtOrgEntrLstRetn 属性构造
			_arraylist.Add("dtOrgEntrLstRetn");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
			// 字段对象属性，加入到哈希表中
			_list.Add("dtOrgEntrLstRetn",new CTableColumn("dtOrgEntrLstRetn", "","DateTime",51));
			// 字段 dtListGathered 属性构造
			_arraylist.Add("dtListGathered");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("dtListGathered","单据收齐日");
			// 字段对象属性，加入到哈希表中
			_list.Add("dtListGathered",new CTableColumn("dtListGathered", "","DateTime",52));
			// 字段 ShortName 属性构造
			_arraylist.Add("ShortName");
			// 字段显示转换，加入到哈希表中
			_column_list.Add("ShortName","客户简称");
			// 字段对象属性，加入到哈希表中
			_list.Add("ShortName",new CTableColumn("ShortName", "","VarChar",53));
		}

		/// <summary>
		/// 返回 CQueryPara_450023 的实例。
		/// </summary>
		public static CQueryPara_450023 Instance()
		{
			return new CQueryPara_450023();
		}

		/// <summary>
		/// 增加查询条件。
		/// </summary>
		/// <param name="v_columnname"> 查询列名</param>
		/// <param name="v_columnvalue">查询列的取值</param>
		/// <param name="v_operation">查询列的比较算符</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation)); 
		}
		
		/// <summary>
		/// 增加查询条件。
		/// </summary>
		/// <param name="v_columnname">查询列名</param>
		/// <param name="v_columnvalue">查询列的取值</param>
		/// <param name="v_operation">查询列的比较算符，按 OperationMark 的取值转换。</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation)); 
		}

		/// <summary>
		/// 增加显示参数。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">显示字段名</param>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname)); 
		}

		/// <summary>
		/// 增加显示参数。
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname)); 
		}

		/// <summary>
		/// 不带页码查询。
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <returns>返回数据表。</returns>
		public override System.Data.DataTable Query(string v_sort)
		{
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_connection);
			}
		}

		/// <summary>
		/// 不带页码查询。
		/// </summary>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_connection">一个SqlConnection 。</param>
		/// <returns>返回数据表。</returns>
		public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder builder_show = new StringBuilder();
			StringBuilder builder_where = new StringBuilder();
			System.String[] v_showkeys = ParaDescription.ShowKeys;
			System.String[] v_wherekeys = ParaDescription.WhereKeys;
			if (v_showkeys.Length > 0)
			{
				builder_show.Append("select ");
				for (int i = 0; i < v_showkeys.Length; i++)
				{
					CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
					builder_show.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
				}
				builder_show.Remove(builder_show.Length - 1, 1);
				builder_show.Append(" from V_VerifyBill with (nolock) ");
			}
			else
			{
				builder_show.Append("select * from V_VerifyBill with (nolock) ");
			}
			if (v_wherekeys.Length > 0)
			{
				builder_where.Append(" where ");
				for (int i = 0; i < v_wherekeys.Length; i++)
				{
					CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					builder_where.Append(v_querywherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
				}
				builder_where.Remove(builder_where.Length - 4, 4);
			}
			if (this.OtherWhere.Trim().Length != 0)
			{
				if (builder_where.Length > 0)
				{
					builder_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					builder_where.Append(" where " + this.OtherWhere);
				}
			}
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(builder_show.ToString() + builder_where.ToString() + " " + v_sort, v_connection);
			return v_dt;
		}

		/// <summary>
		/// 分页查询。返回查询记录数。
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">页码索引</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <returns>返回数据表。</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// 分页查询。返回查询记录数。
		/// </summary>
		/// <param name="v_pagesize">每页显示记录数</param>
		/// <param name="v_pageindex">页码索引</param>
		/// <param name="v_sort">排序字段</param>
		/// <param name="v_orderdirection">排序方式</param>
		/// <param name="o_allrecord_cnt">记录总数</param>
		/// <param name="v_connection">一个SqlConnection。</param>
		/// <returns>返回数据表。</returns>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,
			System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{ 
					v_sort = v_sort + " desc"; 
				}
				else 
				{
					v_sort = v_sort + " asc"; 
				}
			}
			StringBuilder builder_show = new StringBuilder();
			StringBuilder builder_where = new StringBuilder();

			System.String[] v_showkeys = ParaDescription.ShowKeys;
			System.String[] v_wherekeys = ParaDescription.WhereKeys;
			// 增加显示参数
			if (v_showkeys.Length > 0)
			{
				for (int i = 0; i < v_showkeys.Length; i++)
				{
					CQueryShowPara v_queryshowpara = ParaDescription.GetShowPara(v_showkeys[i]);
					builder_show.Append(v_queryshowpara.ColumName.Name + " as " + v_queryshowpara.ShowColumName + ",");
				}
				builder_show.Remove(builder_show.Length - 1, 1);
			}
			else
			{
				builder_show.Append("*");
			}
			if(v_wherekeys.Length > 0)
			{
				for(int i = 0; i < v_wherekeys.Length; i++)
				{
					CQueryWherePara v_querywherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
					builder_where.Append(v_querywherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_querywherepara.Operation) + " " + v_querywherepara.ColumValue + " and ");
				}
				builder_where.Remove(builder_where.Length-4, 4);
			}
			if (OtherWhere.Trim().Length != 0)
			{
				if (builder_where.Length > 0)
				{
					builder_where.Append(" and " + OtherWhere);
				}
				else
				{
					builder_where.Append(OtherWhere);
				}
			}
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("V_VerifyBill", builder_where.ToString(), builder_show.ToString(), v_sort,
				v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_dt;
		}
	}
}
