/*
 * Builds and runs SQL queries against the V_VerifyBill view, using query conditions and output
 * columns that the caller collects on one instance. Each static property hands out a new column
 * descriptor, and the private constructor records the same 53 columns in lookup tables. The caller
 * gets an object from Instance(), registers where-conditions and show-columns through the Add
 * overloads, then calls one of the Query overloads. Add feeds the property collection, and the
 * Query methods read it back through ParaDescription, together with OtherWhere. The non-paged path
 * assembles one complete SELECT statement. The paged path passes the view name, the where text,
 * the column list and the sort separately to the data-access Run method, which also reports the
 * total row count.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent;
using DataComponent.SqlServer;


namespace PelteVio.Pay
{
	/// <summary>
    /// V_VerifyBill 查询条件参数类
	/// </summary>
	public class CQueryPara_180033:CQueryParaBase
	{
		/// <summary>
		/// ID
		/// </summary>
        public static CTableColumn ID
		{
			// Each column property builds a new CTableColumn on every read. The arguments are the
			// column name, a dictionary name (empty here), the SQL type as text and the column's
			// ordinal within the view. Two reads of ID therefore give two distinct objects that
			// carry the same values.
			get { return new CTableColumn("ID","","Int",1);}
		}
		/// <summary>
		/// 核销单号
		/// </summary>
        public static CTableColumn VerifyBillNo
		{
			// The VarChar type given here is part of the descriptor, and the where and show
			// parameter types built from it receive it along with the name.
			get { return new CTableColumn("VerifyBillNo","","VarChar",2);}
		}
		/// <summary>
		/// 发票ID
		/// </summary>
        public static CTableColumn BillID
		{
			get { return new CTableColumn("BillID","","Int",3);}
		}
		/// <summary>
		/// 发票号码
		/// </summary>
        public static CTableColumn BillNo
		{
			get { return new CTableColumn("BillNo","","VarChar",4);}
		}
		/// <summary>
		/// 登记日期
		/// </summary>
        public static CTableColumn RegDate
		{
			get { return new CTableColumn("RegDate","","DateTime",5);}
		}
		/// <summary>
		/// 有效期限
		/// </summary>
        public static CTableColumn ValidityDate
		{
			get { return new CTableColumn("ValidityDate","","DateTime",6);}
		}
		/// <summary>
		/// 有效天数
		/// </summary>
        public static CTableColumn ValidityDay
		{
			get { return new CTableColumn("ValidityDay","","Int",7);}
		}
		/// <summary>
		/// 核销单管理员
		/// </summary>
        public static CTableColumn RegOpCode
		{
			get { return new CTableColumn("RegOpCode","","VarChar",8);}
		}
		/// <summary>
		/// 核销单管理员
		/// </summary>
        public static CTableColumn RegOpName
		{
			get { return new CTableColumn("RegOpName","","VarChar",9);}
		}
		/// <summary>
		/// 领用日期
		/// </summary>
        public static CTableColumn AllotDate
		{
			get { return new CTableColumn("AllotDate","","DateTime",10);}
		}
		/// <summary>
		/// 领用人
		/// </summary>
        public static CTableColumn AllotOpCode
		{
			get { return new CTableColumn("AllotOpCode","","VarChar",11);}
		}
		/// <summary>
		/// 领用人
		/// </summary>
        public static CTableColumn AllotOpName
		{
			get { return new CTableColumn("AllotOpName","","VarChar",12);}
		}
		/// <summary>
		/// 登记关区
		/// </summary>
        public static CTableColumn Customs
		{
			get { return new CTableColumn("Customs","","VarChar",13);}
		}
		/// <summary>
		/// 报关日期
		/// </summary>
        public static CTableColumn CustomsDate
		{
			get { return new CTableColumn("CustomsDate","","DateTime",14);}
		}
		/// <summary>
		/// 交单日期
		/// </summary>
        public static CTableColumn PostDate
		{
			get { return new CTableColumn("PostDate","","DateTime",15);}
		}
		/// <summary>
		/// 结汇日期
		/// </summary>
        public static CTableColumn SettleDate
		{
			get { return new CTableColumn("SettleDate","","DateTime",16);}
		}
		/// <summary>
		/// 核销日期
		/// </summary>
        public static CTableColumn VerifyDate
		{
			get { return new CTableColumn("VerifyDate","","DateTime",17);}
		}
		/// <summary>
		/// 核销金额
		/// </summary>
        public static CTableColumn VerifyMoney
		{
			// VerifyMoney and the other money columns are typed Decimal, unlike the Int key
			// columns such as ID, BillID and CustID.
			get { return new CTableColumn("VerifyMoney","","Decimal",18);}
		}
		/// <summary>
		/// 核销人
		/// </summary>
        public static CTableColumn VerifyOpCode
		{
			get { return new CTableColumn("VerifyOpCode","","VarChar",19);}
		}
		/// <summary>
		/// 核销人
		/// </summary>
        public static CTableColumn VerifyOpName
		{
			get { return new CTableColumn("VerifyOpName","","VarChar",20);}
		}
		/// <summary>
		/// 核销人
		/// </summary>
        public static CTableColumn VerifyOpCodeName
		{
			get { return new CTableColumn("VerifyOpCodeName","","VarChar",21);}
		}
		/// <summary>
		/// 退税日期
		/// </summary>
        public static CTableColumn DrawBackDate
		{
			get { return new CTableColumn("DrawBackDate","","DateTime",22);}
		}
		/// <summary>
		/// 退税金额
		/// </summary>
        public static CTableColumn DrawBackMoney
		{
			get { return new CTableColumn("DrawBackMoney","","Decimal",23);}
		}
		/// <summary>
		/// 退税人
		/// </summary>
        public static CTableColumn DrawBackOpCode
		{
			get { return new CTableColumn("DrawBackOpCode","","VarChar",24);}
		}
		/// <summary>
		/// 退税人
		/// </summary>
        public static CTableColumn DrawBackOpName
		{
			get { return new CTableColumn("DrawBackOpName","","VarChar",25);}
		}
		/// <summary>
		/// 退税人
		/// </summary>
        public static CTableColumn DrawBackOpCodeName
		{
			get { return new CTableColumn("DrawBackOpCodeName","","VarChar",26);}
		}
		/// <summary>
		/// 注销日期
		/// </summary>
        public static CTableColumn CancelDate
		{
			get { return new CTableColumn("CancelDate","","DateTime",27);}
		}
		/// <summary>
		/// 注销人
		/// </summary>
        public static CTableColumn CancelOpCode
		{
			get { return new CTableColumn("CancelOpCode","","VarChar",28);}
		}
		/// <summary>
		/// 注销人
		/// </summary>
        public static CTableColumn CancelOpName
		{
			get { return new CTableColumn("CancelOpName","","VarChar",29);}
		}
		/// <summary>
		/// 备注
		/// </summary>
        public static CTableColumn Memo
		{
			get { return new CTableColumn("Memo","","VarChar",30);}
		}
		/// <summary>
		/// 流程状态
		/// </summary>
        public static CTableColumn FollowStatus
		{
			// FollowStatus and Status are the only two columns typed Char.
			get { return new CTableColumn("FollowStatus","","Char",31);}
		}
		/// <summary>
		/// 状态
		/// </summary>
        public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",32);}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
        public static CTableColumn CreateTime
		{
			get { return new CTableColumn("CreateTime","","DateTime",33);}
		}
		/// <summary>
		/// 核销单ID
		/// </summary>
        public static CTableColumn VerifyBillID
		{
			get { return new CTableColumn("VerifyBillID","","Int",34);}
		}
		/// <summary>
		/// 客户ID
		/// </summary>
        public static CTableColumn CustID
		{
			get { return new CTableColumn("CustID","","Int",35);}
		}
		/// <summary>
		/// 客户编号
		/// </summary>
        public static CTableColumn CustNo
		{
			get { return new CTableColumn("CustNo","","VarChar",36);}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
        public static CTableColumn CustName
		{
			get { return new CTableColumn("CustName","","VarChar",37);}
		}
		/// <summary>
		/// 出口单位
		/// </summary>
        public static CTableColumn CompanyID
		{
			get { return new CTableColumn("CompanyID","","Int",38);}
		}
		/// <summary>
		/// 出口单位
		/// </summary>
        public static CTableColumn CompanyName
		{
			get { return new CTableColumn("CompanyName","","VarChar",39);}
		}
		/// <summary>
		/// 销售合同
		/// </summary>
        public static CTableColumn ContractNo
		{
			get { return new CTableColumn("ContractNo","","VarChar",40);}
		}
		/// <summary>
		/// 币种
		/// </summary>
        public static CTableColumn MoneyKind
		{
			// MoneyKind is one of only four columns whose second argument names a dictionary
			// (DictCurrency). The others are EndCountry, EndPlace and PriceTerm; every other
			// column passes an empty string there.
			get { return new CTableColumn("MoneyKind","DictCurrency","Int",41);}
		}
		/// <summary>
		/// 报关金额
		/// </summary>
        public static CTableColumn OccurMoney
		{
			get { return new CTableColumn("OccurMoney","","Decimal",42);}
		}
		/// <summary>
		/// 提单号码
		/// </summary>
        public static CTableColumn LadingNo
		{
			get { return new CTableColumn("LadingNo","","VarChar",43);}
		}
		/// <summary>
		/// 运抵国
		/// </summary>
        public static CTableColumn EndCountry
		{
			// EndCountry carries the DictCountry dictionary name, and its value type is VarChar
			// rather than Int.
			get { return new CTableColumn("EndCountry","DictCountry","VarChar",44);}
		}
		/// <summary>
		/// 目的地
		/// </summary>
        public static CTableColumn EndPlace
		{
			get { return new CTableColumn("EndPlace","DictEndPlace","VarChar",45);}
		}
		/// <summary>
		/// 结汇方式
		/// </summary>
        public static CTableColumn PriceTerm
		{
			get { return new CTableColumn("PriceTerm","DictPayMode","VarChar",46);}
		}
		/// <summary>
		/// 货代公司
		/// </summary>
        public static CTableColumn GoodsCompanyID
		{
			get { return new CTableColumn("GoodsCompanyID","","Int",47);}
		}
		/// <summary>
		/// 货代公司
		/// </summary>
        public static CTableColumn GoodsCompany
		{
			get { return new CTableColumn("GoodsCompany","","VarChar",48);}
		}
		/// <summary>
		/// 记录颜色
		/// </summary>
        public static CTableColumn LineColor
		{
			get { return new CTableColumn("LineColor","","Int",49);}
		}
		/// <summary>
		/// 正本核销单返回日
		/// </summary>
        public static CTableColumn dtOrgVeriLstRetn
		{
			// The columns whose names start with "dt" are DateTime and continue the ordinal
			// sequence at 50 to 52, after LineColor at 49.
			get { return new CTableColumn("dtOrgVeriLstRetn","","DateTime",50);}
		}
		/// <summary>
		/// 正本报关单返回日
		/// </summary>
        public static CTableColumn dtOrgEntrLstRetn
		{
			get { return new CTableColumn("dtOrgEntrLstRetn","","DateTime",51);}
		}
		/// <summary>
		/// 单据收齐日
		/// </summary>
        public static CTableColumn dtListGathered
		{
			get { return new CTableColumn("dtListGathered","","DateTime",52);}
		}
		/// <summary>
		/// 客户简称
		/// </summary>
        public static CTableColumn ShortName
		{
			// ShortName has the highest ordinal, 53. Any new column would follow it, in both the
			// properties and the constructor.
			get { return new CTableColumn("ShortName","","VarChar",53);}
		}
		/// <summary>
		///创建带有查询参数的属性集合
		/// </summary>
        private CQueryPara_180033()
		{
			// The property collection comes from CQueryParaCollection.Instance(). The Add
			// overloads push conditions and show parameters into it, and the Query methods read
			// them back through ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn. The entries repeat, value for
			// value, what the static property of the same name returns: same name, dictionary,
			// type and ordinal.
			_list = new Hashtable();
			// _column_list maps each column name to its Chinese caption. Captions may repeat, for
			// example RegOpCode and RegOpName share one, because only the keys of a Hashtable must
			// be unique.
			_column_list= new Hashtable();
			// _arraylist keeps the column names in ordinal order, which the two Hashtables do not
			// preserve.
			_arraylist =new ArrayList();
			// _viewname records the view. The Query methods below write the literal name
			// V_VerifyBill into their SQL rather than reading this field.
			_viewname="V_VerifyBill";
			// Each column is registered in three steps: its name in order, its caption and its
			// descriptor. Hashtable.Add throws ArgumentException on a repeated key, so every name
			// may appear only once in this constructor.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("VerifyBillNo");
			_column_list.Add("VerifyBillNo","核销单号");
			_list.Add("VerifyBillNo",new CTableColumn("VerifyBillNo","","VarChar",2));
			_arraylist.Add("BillID");
			_column_list.Add("BillID","发票ID");
			_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			_arraylist.Add("BillNo");
			_column_list.Add("BillNo","发票号码");
			_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",4));
			_arraylist.Add("RegDate");
			_column_list.Add("RegDate","登记日期");
			_list.Add("RegDate",new CTableColumn("RegDate","","DateTime",5));
			_arraylist.Add("ValidityDate");
			_column_list.Add("ValidityDate","有效期限");
			_list.Add("ValidityDate",new CTableColumn("ValidityDate","","DateTime",6));
			_arraylist.Add("ValidityDay");
			_column_list.Add("ValidityDay","有效天数");
			_list.Add("ValidityDay",new CTableColumn("ValidityDay","","Int",7));
			_arraylist.Add("RegOpCode");
			_column_list.Add("RegOpCode","核销单管理员");
			_list.Add("RegOpCode",new CTableColumn("RegOpCode","","VarChar",8));
			_arraylist.Add("RegOpName");
			_column_list.Add("RegOpName","核销单管理员");
			_list.Add("RegOpName",new CTableColumn("RegOpName","","VarChar",9));
			_arraylist.Add("AllotDate");
			_column_list.Add("AllotDate","领用日期");
			_list.Add("AllotDate",new CTableColumn("AllotDate","","DateTime",10));
			_arraylist.Add("AllotOpCode");
			_column_list.Add("AllotOpCode","领用人");
			_list.Add("AllotOpCode",new CTableColumn("AllotOpCode","","VarChar",11));
			_arraylist.Add("AllotOpName");
			_column_list.Add("AllotOpName","领用人");
			_list.Add("AllotOpName",new CTableColumn("AllotOpName","","VarChar",12));
			_arraylist.Add("Customs");
			_column_list.Add("Customs","登记关区");
			_list.Add("Customs",new CTableColumn("Customs","","VarChar",13));
			_arraylist.Add("CustomsDate");
			_column_list.Add("CustomsDate","报关日期");
			_list.Add("CustomsDate",new CTableColumn("CustomsDate","","DateTime",14));
			_arraylist.Add("PostDate");
			_column_list.Add("PostDate","交单日期");
			_list.Add("PostDate",new CTableColumn("PostDate","","DateTime",15));
			_arraylist.Add("SettleDate");
			_column_list.Add("SettleDate","结汇日期");
			_list.Add("SettleDate",new CTableColumn("SettleDate","","DateTime",16));
			_arraylist.Add("VerifyDate");
			_column_list.Add("VerifyDate","核销日期");
			_list.Add("VerifyDate",new CTableColumn("VerifyDate","","DateTime",17));
			_arraylist.Add("VerifyMoney");
			_column_list.Add("VerifyMoney","核销金额");
			_list.Add("VerifyMoney",new CTableColumn("VerifyMoney","","Decimal",18));
			_arraylist.Add("VerifyOpCode");
			_column_list.Add("VerifyOpCode","核销人");
			_list.Add("VerifyOpCode",new CTableColumn("VerifyOpCode","","VarChar",19));
			_arraylist.Add("VerifyOpName");
			_column_list.Add("VerifyOpName","核销人");
			_list.Add("VerifyOpName",new CTableColumn("VerifyOpName","","VarChar",20));
			_arraylist.Add("VerifyOpCodeName");
			_column_list.Add("VerifyOpCodeName","核销人");
			_list.Add("VerifyOpCodeName",new CTableColumn("VerifyOpCodeName","","VarChar",21));
			_arraylist.Add("DrawBackDate");
			_column_list.Add("DrawBackDate","退税日期");
			_list.Add("DrawBackDate",new CTableColumn("DrawBackDate","","DateTime",22));
			_arraylist.Add("DrawBackMoney");
			_column_list.Add("DrawBackMoney","退税金额");
			_list.Add("DrawBackMoney",new CTableColumn("DrawBackMoney","","Decimal",23));
			_arraylist.Add("DrawBackOpCode");
			_column_list.Add("DrawBackOpCode","退税人");
			_list.Add("DrawBackOpCode",new CTableColumn("DrawBackOpCode","","VarChar",24));
			_arraylist.Add("DrawBackOpName");
			_column_list.Add("DrawBackOpName","退税人");
			_list.Add("DrawBackOpName",new CTableColumn("DrawBackOpName","","VarChar",25));
			_arraylist.Add("DrawBackOpCodeName");
			_column_list.Add("DrawBackOpCodeName","退税人");
			_list.Add("DrawBackOpCodeName",new CTableColumn("DrawBackOpCodeName","","VarChar",26));
			_arraylist.Add("CancelDate");
			_column_list.Add("CancelDate","注销日期");
			_list.Add("CancelDate",new CTableColumn("CancelDate","","DateTime",27));
			_arraylist.Add("CancelOpCode");
			_column_list.Add("CancelOpCode","注销人");
			_list.Add("CancelOpCode",new CTableColumn("CancelOpCode","","VarChar",28));
			_arraylist.Add("CancelOpName");
			_column_list.Add("CancelOpName","注销人");
			_list.Add("CancelOpName",new CTableColumn("CancelOpName","","VarChar",29));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",30));
			_arraylist.Add("FollowStatus");
			_column_list.Add("FollowStatus","流程状态");
			_list.Add("FollowStatus",new CTableColumn("FollowStatus","","Char",31));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",32));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",33));
			_arraylist.Add("VerifyBillID");
			_column_list.Add("VerifyBillID","核销单ID");
			_list.Add("VerifyBillID",new CTableColumn("VerifyBillID","","Int",34));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",35));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",36));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",37));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","出口单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",38));
			_arraylist.Add("CompanyName");
			_column_list.Add("CompanyName","出口单位");
			_list.Add("CompanyName",new CTableColumn("CompanyName","","VarChar",39));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",40));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			// The MoneyKind descriptor here keeps the DictCurrency dictionary name so that it
			// matches the static MoneyKind property.
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",41));
			_arraylist.Add("OccurMoney");
			_column_list.Add("OccurMoney","报关金额");
			_list.Add("OccurMoney",new CTableColumn("OccurMoney","","Decimal",42));
			_arraylist.Add("LadingNo");
			_column_list.Add("LadingNo","提单号码");
			_list.Add("LadingNo",new CTableColumn("LadingNo","","VarChar",43));
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",44));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",45));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","结汇方式");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPayMode","VarChar",46));
			_arraylist.Add("GoodsCompanyID");
			_column_list.Add("GoodsCompanyID","货代公司");
			_list.Add("GoodsCompanyID",new CTableColumn("GoodsCompanyID","","Int",47));
			_arraylist.Add("GoodsCompany");
			_column_list.Add("GoodsCompany","货代公司");
			_list.Add("GoodsCompany",new CTableColumn("GoodsCompany","","VarChar",48));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",49));
			_arraylist.Add("dtOrgVeriLstRetn");
			_column_list.Add("dtOrgVeriLstRetn","正本核销单返回日");
			_list.Add("dtOrgVeriLstRetn",new CTableColumn("dtOrgVeriLstRetn","","DateTime",50));
			_arraylist.Add("dtOrgEntrLstRetn");
			_column_list.Add("dtOrgEntrLstRetn","正本报关单返回日");
			_list.Add("dtOrgEntrLstRetn",new CTableColumn("dtOrgEntrLstRetn","","DateTime",51));
			_arraylist.Add("dtListGathered");
			_column_list.Add("dtListGathered","单据收齐日");
			_list.Add("dtListGathered",new CTableColumn("dtListGathered","","DateTime",52));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			// The last entry closes the ordinal sequence at 53, so _arraylist, _column_list and
			// _list each hold 53 entries.
			_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",53));
		}
		/// <summary>
		/// 根据参数来构造查询对象
		/// </summary>
		/// <returns>CQueryPara_180033 </returns>
        public static CQueryPara_180033 Instance()
		{
            // The constructor is private, so this is the only way to obtain an instance. Every
            // call builds a new object with its own Hashtables and its own column list.
            return new CQueryPara_180033();
		}
		/// <summary>
		///增加一个查询条件
		/// </summary>
		/// <param name="v_columnname">列名</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">条件</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// A condition added here becomes a CQueryWherePara. The Query methods later turn it
			// into the text "column operator value", joined to the other conditions with "and".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 增加一个查询条件
		/// </summary>
		/// <param name="v_columnname">查询列</param>
		/// <param name="v_columnvalue">值</param>
		/// <param name="v_operation">条件，取1 = ,2 &gt; ,3 &lt;,4 &gt;=,5  &lt;=, 6 like ,7 &lt;&gt;,其他为 =</param>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation )
		{
			// The integer is cast straight to OperationMark, so the operator a number maps to
			// follows the enum's values, as listed in the parameter comment above. Example:
			// passing 2 for a date column asks for a condition with the greater-than operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 增加一个显示参数
		/// </summary>
		/// <param name="v_columnname">键值对，Key为显示名称，列名</param>
		/// <param name="v_showcolumname">列名</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// A show parameter renames a column in the output. With VerifyBillNo and the alias
			// 核销单号, the SELECT list gets "VerifyBillNo as 核销单号".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 增加一个显示参数
		/// </summary>
		/// <param name="v_columnname">CTableColumn对象</param>
		public override void Add(CTableColumn v_columnname)
		{
			// This overload adds a show parameter built from the column alone.
			// CQueryShowPara.Instance decides which alias it uses.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 不分页查询
		/// </summary>
		/// <param name="v_sort">排序条件，不需要带order by</param>
        /// <returns>System.Data.DataTable 查询结果集，为一个数据集，用DataAccess的DataFill()转成实体集合</returns>
		public override DataTable Query(string v_sort)
		{
            // A new connection is built from the current environment's connection string. The
            // using block disposes of it once the overload that takes a connection has returned
            // its DataTable.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Sorting is passed on unchanged, because this path has no OrderDirection
				// argument.
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// 不分页查询
		/// </summary>
		/// <param name="v_sort">排序条件，不需要带order by</param>
		/// <param name="v_connection">数据库连接</param>
        /// <returns>System.Data.DataTable 查询结果集，为一个数据集，用DataAccess的DataFill()转成实体集合</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_showbuilder = new StringBuilder();
            StringBuilder v_wherebuilder = new StringBuilder();

			// Both key arrays come from what earlier Add calls put into the property collection.
			// If nothing was added, both are empty and the defaults below apply.
			string[] v_showarray = this.ParaDescription.ShowKeys;
			string[] v_wherearray = this.ParaDescription.WhereKeys;
			#region 组成 show SQL部分
			if(v_showarray.Length >0)
			{
				// Example with two show parameters, VerifyBillNo as A and BillNo as B: the loop
				// builds "select VerifyBillNo as A,BillNo as B,". The Remove then drops the final
				// comma, and the FROM clause follows.
				v_showbuilder.Append("select ");
				for(int i=0;i<v_showarray.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showarray[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as "+v_showpara.ShowColumName+",");
				}
                v_showbuilder.Remove(v_showbuilder.Length - 1, 1);
                // The view is read WITH (NOLOCK), so this query takes no shared locks and can see
                // rows from transactions that have not committed.
                v_showbuilder.Append(" from V_VerifyBill with (nolock) ");
			}
			else
			{
                // With no show parameters, every column of the view is returned under its own
                // name.
                v_showbuilder.Append("select * from V_VerifyBill with (nolock) ");
			}
			#endregion
			#region 组成where SQL部分
			if(v_wherearray.Length >0 )
			{
				// Example with BillNo = 'X' and Status = '1': the loop yields " where BillNo = 'X'
				// and Status = '1' and ". Removing the last four characters cuts "and " and leaves
				// one trailing space.
				v_wherebuilder.Append(" where ");
				for(int i=0;i<v_wherearray.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherearray[i]);
					// The column name, the converted operator and ColumValue are joined as plain
					// text. Any quoting a value needs has to be in ColumValue already when it is
					// added.
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}
            // OtherWhere is extra condition text from the base class. It is joined with " and "
            // when conditions already exist, and otherwise it starts the clause with " where ".
            if (OtherWhere.Trim() != "")
			{
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wherebuilder.Append(" where " + OtherWhere);
                }
			}
			#endregion
            // The statement is the SELECT part, the where part, one space and then v_sort exactly
            // as given. No ORDER BY keyword is added here, so whatever sort text the caller passes
            // reaches the SQL unchanged.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_showbuilder.ToString() + v_wherebuilder.ToString() + " " + v_sort, v_connection);
			return dt;
		}
		/// <summary>
		/// 分页查询结果
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序条件，不需要带order by</param>
		/// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">输出参数，符合条件的总记录数</param>
        /// <returns>System.Data.DataTable 查询结果集，为一个数据集，用DataAccess的DataFill()转成实体集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The count is set to 0 first and then overwritten by the overload that takes a
			// connection. That overload opens no connection of its own; it uses the one created
			// here, which is disposed of when it returns.
			o_allrecord_cnt=0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
		/// <summary>
		/// 分页查询结果
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序条件，不需要带order by</param>
		/// <param name="v_orderdirection">排序方向</param>
		/// <param name="o_allrecord_cnt">输出参数，符合条件的总记录数</param>
		/// <param name="v_connection">数据库连接</param>
        /// <returns>System.Data.DataTable 查询结果集，为一个数据集，用DataAccess的DataFill()转成实体集合</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Run takes the count by ref, and C# requires a ref argument to be definitely
			// assigned, so the count starts at 0 before the call.
			o_allrecord_cnt=0;
			// The direction is written onto the sort text. Example: v_sort "RegDate" with desc
			// becomes "RegDate desc". With OrderDirection.none, v_sort is left exactly as passed.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder v_showbuilder = new StringBuilder();
            StringBuilder v_wherebuilder = new StringBuilder();

			string[] v_showarray = this.ParaDescription.ShowKeys;
			string[] v_wherearray = this.ParaDescription.WhereKeys;
			#region 组成 show SQL部分
			if(v_showarray.Length >0)
			{
				// The paged path builds only the column list, with no "select" or "from". Run
				// receives the list and the view name as separate arguments.
				for(int i=0;i<v_showarray.Length;i++)
				{
					CQueryShowPara v_showpara = this.ParaDescription.GetShowPara(v_showarray[i]);
					v_showbuilder.Append(v_showpara.ColumName.Name + " as "+v_showpara.ShowColumName+",");
				}
                // Removing the last character drops the trailing comma left by the loop, so "ID as
                // A,BillNo as B," becomes "ID as A,BillNo as B".
                v_showbuilder.Remove(v_showbuilder.Length - 1, 1);
			}
			else
			{
				// With no show parameters, "*" is passed as the column list, so every column of
				// the view comes back.
				v_showbuilder.Append("*");
			}
			#endregion
			#region 组成where SQL部分
			if(v_wherearray.Length >0 )
			{
				for(int i=0;i<v_wherearray.Length;i++)
				{
					CQueryWherePara v_wherepara = this.ParaDescription.GetWherePara(v_wherearray[i]);
					// Each condition is built the same way as in the non-paged query, but the text
					// has no leading " where ". Run receives the condition text alone.
					v_wherebuilder.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// This cuts the final "and " the same way, leaving one trailing space after the
				// last condition.
				v_wherebuilder.Remove(v_wherebuilder.Length-4,4);
			}
			if(OtherWhere.Trim() !="")
			{
                if (v_wherebuilder.Length > 0)
                {
                    v_wherebuilder.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no other conditions, OtherWhere becomes the whole where text, without a
                    // where keyword, in keeping with the separate where argument that Run
                    // receives.
                    v_wherebuilder.Append(OtherWhere);
                }
			}
			#endregion

            // Run receives the view name, the where text, the column list, the sort, the page size
            // and the page index as separate values. It returns one page of rows and writes the
            // total number of matching rows into o_allrecord_cnt through the ref argument.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("V_VerifyBill", v_wherebuilder.ToString(), v_showbuilder.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return dt;
		}
	}
}
