/*
 * Builds and runs queries against the SQL Server view vs_Soon, which holds express parcel records.
 * Each static property returns a fresh column descriptor: name, dictionary name, SQL type and
 * ordinal. The private constructor registers the same 62 columns in three collections: an ordered
 * name list, a name-to-label table and a name-to-descriptor table. Callers obtain an instance
 * through Instance and use the Add overloads to push filter and display parameters into
 * _propertycollection. The Query overloads then read ParaDescription's show and where keys, plus
 * OtherWhere, to assemble SQL text, and run it through CSqlServerDataQueryAcess either as one full
 * result or as a single page with a total row count.
 */
#region 向导创建的文件请勿在此区域外编辑
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry
{
	/// <summary>
	/// 快件视图
	/// </summary>
	public class CQueryPara_130085:CQueryParaBase
	{
		#region 自动生产的类包含内部属性的代码

		
		///<summary>
		///ID
		///</summary>
		public static CTableColumn ID
		{
			// Every getter builds a new CTableColumn on each access, so two reads of ID give two
			// distinct objects with equal contents. The arguments are column name, a second string
			// (empty here), SQL type name and ordinal 1. The ordinals run 1 to 62 in the same
			// order the constructor registers the columns.
			get{return new CTableColumn("ID","","Int",1);}
		}
		///<summary>
		///客户ID
		///</summary>
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",2);}
		}
		///<summary>
		///客户名称
		///</summary>
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",3);}
		}
		///<summary>
		///国家
		///</summary>
		public static CTableColumn Country
		{
			// Unlike ID, Country carries a non-empty second argument, "DictCountry". These values
			// match the descriptor the constructor stores under "Country" at ordinal 4.
			get{return new CTableColumn("Country","DictCountry","VarChar",4);}
		}
		///<summary>
		///省份
		///</summary>
		public static CTableColumn Province
		{
			get{return new CTableColumn("Province","DictProvince","VarChar",5);}
		}
		///<summary>
		///城市
		///</summary>
		public static CTableColumn City
		{
			get{return new CTableColumn("City","","VarChar",6);}
		}
		///<summary>
		///快件地址
		///</summary>
		public static CTableColumn Address
		{
			get{return new CTableColumn("Address","","VarChar",7);}
		}
		///<summary>
		///邮编
		///</summary>
		public static CTableColumn ZipCode
		{
			get{return new CTableColumn("ZipCode","","VarChar",8);}
		}
		///<summary>
		///收/寄单位
		///</summary>
		public static CTableColumn SoonCompany
		{
			get{return new CTableColumn("SoonCompany","","VarChar",9);}
		}
		///<summary>
		///联系人
		///</summary>
		public static CTableColumn Linker
		{
			get{return new CTableColumn("Linker","","VarChar",10);}
		}
		///<summary>
		///联系电话
		///</summary>
		public static CTableColumn TelNo
		{
			get{return new CTableColumn("TelNo","","VarChar",11);}
		}
		///<summary>
		///收寄方式
		///</summary>
		public static CTableColumn SoonType
		{
			// SoonType is an Int column with "DictSoonType" in the second slot, the same as its
			// registration in the constructor.
			get{return new CTableColumn("SoonType","DictSoonType","Int",12);}
		}
		///<summary>
		///快件日期
		///</summary>
		public static CTableColumn SoonDate
		{
			get{return new CTableColumn("SoonDate","","DateTime",13);}
		}
		///<summary>
		///快递公司
		///</summary>
		public static CTableColumn SoonCorpID
		{
			get{return new CTableColumn("SoonCorpID","DictSoonCorp","Int",14);}
		}
		///<summary>
		///快件单号
		///</summary>
		public static CTableColumn SoonBillNo
		{
			get{return new CTableColumn("SoonBillNo","","VarChar",15);}
		}
		///<summary>
		///签约单位
		///</summary>
		public static CTableColumn CompanyID
		{
			get{return new CTableColumn("CompanyID","DictCompany","Int",16);}
		}
		///<summary>
		///件数
		///</summary>
		public static CTableColumn TotalNum
		{
			get{return new CTableColumn("TotalNum","","Int",17);}
		}
		///<summary>
		///重量单位
		///</summary>
		public static CTableColumn WeightUnit
		{
			get{return new CTableColumn("WeightUnit","","VarChar",18);}
		}
		///<summary>
		///重量
		///</summary>
		public static CTableColumn WeightTotal
		{
			// WeightTotal is the first Decimal column. BulkTotal, the fee columns and ExchangeRate
			// also use the "Decimal" type name.
			get{return new CTableColumn("WeightTotal","","Decimal",19);}
		}
		///<summary>
		///体积单位
		///</summary>
		public static CTableColumn BulkUnit
		{
			get{return new CTableColumn("BulkUnit","","VarChar",20);}
		}
		///<summary>
		///体积
		///</summary>
		public static CTableColumn BulkTotal
		{
			get{return new CTableColumn("BulkTotal","","Decimal",21);}
		}
		///<summary>
		///付款方式
		///</summary>
		public static CTableColumn PayType
		{
			get{return new CTableColumn("PayType","DictSoonPayMode","Int",22);}
		}
		///<summary>
		///计费方式
		///</summary>
		public static CTableColumn FeeMode
		{
			get{return new CTableColumn("FeeMode","DictSoonFeemode","Int",23);}
		}
		///<summary>
		///样品费用
		///</summary>
		public static CTableColumn SampleFee
		{
			get{return new CTableColumn("SampleFee","","Decimal",24);}
		}
		///<summary>
		///样品费用
		///</summary>
		public static CTableColumn FCSampleFee
		{
			// FCSampleFee has the same descriptive label as SampleFee but is a separate column
			// with its own name and ordinal 25.
			get{return new CTableColumn("FCSampleFee","","Decimal",25);}
		}
		///<summary>
		///币种
		///</summary>
		public static CTableColumn MoneyKindID
		{
			get{return new CTableColumn("MoneyKindID","DictCurrency","Int",26);}
		}
		///<summary>
		///汇率
		///</summary>
		public static CTableColumn ExchangeRate
		{
			get{return new CTableColumn("ExchangeRate","","Decimal",27);}
		}
		///<summary>
		///邮寄费用
		///</summary>
		public static CTableColumn MailingFee
		{
			get{return new CTableColumn("MailingFee","","Decimal",28);}
		}
		///<summary>
		///其它费用
		///</summary>
		public static CTableColumn OtherFee
		{
			get{return new CTableColumn("OtherFee","","Decimal",29);}
		}
		///<summary>
		///方案
		///</summary>
		public static CTableColumn DefaultScheme
		{
			get{return new CTableColumn("DefaultScheme","","VarChar",30);}
		}
		///<summary>
		///归并箱子
		///</summary>
		public static CTableColumn BoxID
		{
			get{return new CTableColumn("BoxID","","Int",31);}
		}
		///<summary>
		///其它费用
		///</summary>
		public static CTableColumn FCOtherFee
		{
			get{return new CTableColumn("FCOtherFee","","Decimal",32);}
		}
		///<summary>
		///寄出状态
		///</summary>
		public static CTableColumn OutStatus
		{
			// OutStatus is declared with the "Char" type name, as are the other status columns
			// such as PayStatus and PrintStatus.
			get{return new CTableColumn("OutStatus","","Char",33);}
		}
		///<summary>
		///寄出时间
		///</summary>
		public static CTableColumn OutTime
		{
			get{return new CTableColumn("OutTime","","DateTime",34);}
		}
		///<summary>
		///付款状态
		///</summary>
		public static CTableColumn PayStatus
		{
			get{return new CTableColumn("PayStatus","","Char",35);}
		}
		///<summary>
		///付款时间
		///</summary>
		public static CTableColumn PayTime
		{
			get{return new CTableColumn("PayTime","","DateTime",36);}
		}
		///<summary>
		///打印状态
		///</summary>
		public static CTableColumn PrintStatus
		{
			get{return new CTableColumn("PrintStatus","","Char",37);}
		}
		///<summary>
		///导入类型
		///</summary>
		public static CTableColumn ImportType
		{
			get{return new CTableColumn("ImportType","","Int",38);}
		}
		///<summary>
		///导入ID
		///</summary>
		public static CTableColumn ImportID
		{
			get{return new CTableColumn("ImportID","","Int",39);}
		}
		///<summary>
		///打印时间
		///</summary>
		public static CTableColumn PrintTime
		{
			get{return new CTableColumn("PrintTime","","DateTime",40);}
		}
		///<summary>
		///跟踪状态
		///</summary>
		public static CTableColumn PursueStatus
		{
			get{return new CTableColumn("PursueStatus","","Char",41);}
		}
		///<summary>
		///审批状态
		///</summary>
		public static CTableColumn ApproveStatus
		{
			// ApproveStatus is the only Char column that also has a dictionary name,
			// "DictApproveStatus".
			get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42);}
		}
		///<summary>
		///跟踪时间
		///</summary>
		public static CTableColumn PursueTime
		{
			get{return new CTableColumn("PursueTime","","DateTime",43);}
		}
		///<summary>
		///审批级别
		///</summary>
		public static CTableColumn ApproveLevel
		{
			get{return new CTableColumn("ApproveLevel","","Int",44);}
		}
		///<summary>
		///审批人员
		///</summary>
		public static CTableColumn ApproveOpCode
		{
			get{return new CTableColumn("ApproveOpCode","","VarChar",45);}
		}
		///<summary>
		///打印模板
		///</summary>
		public static CTableColumn ReportID
		{
			get{return new CTableColumn("ReportID","","VarChar",46);}
		}
		///<summary>
		///审批流程
		///</summary>
		public static CTableColumn ApproveFlowID
		{
			get{return new CTableColumn("ApproveFlowID","","Int",47);}
		}
		///<summary>
		///实际收寄人
		///</summary>
		public static CTableColumn SoonOpcode
		{
			get{return new CTableColumn("SoonOpcode","","VarChar",48);}
		}
		///<summary>
		///实际收寄人
		///</summary>
		public static CTableColumn SoonOpName
		{
			// SoonOpName shares its label with SoonOpcode. Likewise CustOpName/CustOpCode and
			// OpName/OpCode come in pairs with one label each.
			get{return new CTableColumn("SoonOpName","","VarChar",49);}
		}
		///<summary>
		///业务员
		///</summary>
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",50);}
		}
		///<summary>
		///业务员
		///</summary>
		public static CTableColumn CustOpName
		{
			get{return new CTableColumn("CustOpName","","VarChar",51);}
		}
		///<summary>
		///操作员
		///</summary>
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",52);}
		}
		///<summary>
		///操作员
		///</summary>
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",53);}
		}
		///<summary>
		///客户操作员
		///</summary>
		public static CTableColumn CurrOpCode
		{
			get{return new CTableColumn("CurrOpCode","","VarChar",54);}
		}
		///<summary>
		///当前业务员
		///</summary>
		public static CTableColumn NowCustOpCode
		{
			get{return new CTableColumn("NowCustOpCode","","VarChar",55);}
		}
		///<summary>
		///备注
		///</summary>
		public static CTableColumn Memo
		{
			get{return new CTableColumn("Memo","","VarChar",56);}
		}
		///<summary>
		///创建时间
		///</summary>
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",57);}
		}
		///<summary>
		///状态
		///</summary>
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",58);}
		}
		///<summary>
		///记录颜色
		///</summary>
		public static CTableColumn LineColor
		{
			get{return new CTableColumn("LineColor","","Int",59);}
		}
		///<summary>
		///附件状态
		///</summary>
		public static CTableColumn FileStatus
		{
			get{return new CTableColumn("FileStatus","","Char",60);}
		}
		///<summary>
		///转移业务员
		///</summary>
		public static CTableColumn TransOpCode
		{
			get{return new CTableColumn("TransOpCode","","VarChar",61);}
		}
		///<summary>
		///执行状态
		///</summary>
		public static CTableColumn ExecStatus
		{
			// ExecStatus is the last column, ordinal 62. Any new column needs a property here and
			// a matching three-line registration in the constructor.
			get{return new CTableColumn("ExecStatus","DictExecStatus","Char",62);}
		}
		#endregion

		#region 自动生产的类包含构建函数和通过名字获得内部属性对象的方法
		/// <summary>
		/// The constructor is private, so Instance is the only way to create the object. It fills
		/// the three lookup collections in one fixed order that matches the ordinals of the static
		/// properties.
		/// </summary>
		private CQueryPara_130085()
		{
			// The Add overloads write to _propertycollection, and the Query overloads read filters
			// and display columns through ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn descriptor, giving lookup by name.
			_list=new Hashtable();
			// _column_list maps a column name to its display label.
			_column_list=new System.Collections.Hashtable();
			// _arraylist keeps column names in registration order, which a Hashtable does not
			// preserve.
			_arraylist=new ArrayList();
			// The Query methods below write "vs_Soon" literally rather than reading this field, so
			// a change of view name has to be made in all of those places.
			_viewname = "vs_Soon";

			// Each column is registered with three calls: name into the ordered list, label into
			// _column_list, and descriptor into _list. Hashtable.Add throws ArgumentException on a
			// duplicate key, so every column name may appear only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CustID");
			// The label is the human-readable text shown for the column. The ID column above uses
			// its own name as its label.
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",4));
			_arraylist.Add("Province");
			_column_list.Add("Province","省份");
			_list.Add("Province",new CTableColumn("Province","DictProvince","VarChar",5));
			_arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new CTableColumn("City","","VarChar",6));
			_arraylist.Add("Address");
			_column_list.Add("Address","快件地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",7));
			_arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",8));
			_arraylist.Add("SoonCompany");
			_column_list.Add("SoonCompany","收/寄单位");
			_list.Add("SoonCompany",new CTableColumn("SoonCompany","","VarChar",9));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",10));
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));
			_arraylist.Add("SoonType");
			_column_list.Add("SoonType","收寄方式");
			_list.Add("SoonType",new CTableColumn("SoonType","DictSoonType","Int",12));
			_arraylist.Add("SoonDate");
			_column_list.Add("SoonDate","快件日期");
			_list.Add("SoonDate",new CTableColumn("SoonDate","","DateTime",13));
			_arraylist.Add("SoonCorpID");
			_column_list.Add("SoonCorpID","快递公司");
			_list.Add("SoonCorpID",new CTableColumn("SoonCorpID","DictSoonCorp","Int",14));
			_arraylist.Add("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
			_list.Add("SoonBillNo",new CTableColumn("SoonBillNo","","VarChar",15));
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","件数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Int",17));
			_arraylist.Add("WeightUnit");
			_column_list.Add("WeightUnit","重量单位");
			_list.Add("WeightUnit",new CTableColumn("WeightUnit","","VarChar",18));
			_arraylist.Add("WeightTotal");
			_column_list.Add("WeightTotal","重量");
			_list.Add("WeightTotal",new CTableColumn("WeightTotal","","Decimal",19));
			_arraylist.Add("BulkUnit");
			_column_list.Add("BulkUnit","体积单位");
			_list.Add("BulkUnit",new CTableColumn("BulkUnit","","VarChar",20));
			_arraylist.Add("BulkTotal");
			_column_list.Add("BulkTotal","体积");
			_list.Add("BulkTotal",new CTableColumn("BulkTotal","","Decimal",21));
			_arraylist.Add("PayType");
			_column_list.Add("PayType","付款方式");
			_list.Add("PayType",new CTableColumn("PayType","DictSoonPayMode","Int",22));
			_arraylist.Add("FeeMode");
			_column_list.Add("FeeMode","计费方式");
			_list.Add("FeeMode",new CTableColumn("FeeMode","DictSoonFeemode","Int",23));
			_arraylist.Add("SampleFee");
			_column_list.Add("SampleFee","样品费用");
			_list.Add("SampleFee",new CTableColumn("SampleFee","","Decimal",24));
			_arraylist.Add("FCSampleFee");
			// Labels may repeat, as here with SampleFee, because only the keys of _column_list
			// must be unique.
			_column_list.Add("FCSampleFee","样品费用");
			_list.Add("FCSampleFee",new CTableColumn("FCSampleFee","","Decimal",25));
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",26));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",27));
			_arraylist.Add("MailingFee");
			_column_list.Add("MailingFee","邮寄费用");
			_list.Add("MailingFee",new CTableColumn("MailingFee","","Decimal",28));
			_arraylist.Add("OtherFee");
			_column_list.Add("OtherFee","其它费用");
			_list.Add("OtherFee",new CTableColumn("OtherFee","","Decimal",29));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",30));
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","归并箱子");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",31));
			_arraylist.Add("FCOtherFee");
			_column_list.Add("FCOtherFee","其它费用");
			_list.Add("FCOtherFee",new CTableColumn("FCOtherFee","","Decimal",32));
			_arraylist.Add("OutStatus");
			_column_list.Add("OutStatus","寄出状态");
			_list.Add("OutStatus",new CTableColumn("OutStatus","","Char",33));
			_arraylist.Add("OutTime");
			_column_list.Add("OutTime","寄出时间");
			_list.Add("OutTime",new CTableColumn("OutTime","","DateTime",34));
			_arraylist.Add("PayStatus");
			_column_list.Add("PayStatus","付款状态");
			_list.Add("PayStatus",new CTableColumn("PayStatus","","Char",35));
			_arraylist.Add("PayTime");
			_column_list.Add("PayTime","付款时间");
			_list.Add("PayTime",new CTableColumn("PayTime","","DateTime",36));
			_arraylist.Add("PrintStatus");
			_column_list.Add("PrintStatus","打印状态");
			_list.Add("PrintStatus",new CTableColumn("PrintStatus","","Char",37));
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",38));
			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new CTableColumn("ImportID","","Int",39));
			_arraylist.Add("PrintTime");
			_column_list.Add("PrintTime","打印时间");
			_list.Add("PrintTime",new CTableColumn("PrintTime","","DateTime",40));
			_arraylist.Add("PursueStatus");
			_column_list.Add("PursueStatus","跟踪状态");
			_list.Add("PursueStatus",new CTableColumn("PursueStatus","","Char",41));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",42));
			_arraylist.Add("PursueTime");
			_column_list.Add("PursueTime","跟踪时间");
			_list.Add("PursueTime",new CTableColumn("PursueTime","","DateTime",43));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",44));
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人员");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",45));
			_arraylist.Add("ReportID");
			_column_list.Add("ReportID","打印模板");
			_list.Add("ReportID",new CTableColumn("ReportID","","VarChar",46));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",47));
			_arraylist.Add("SoonOpcode");
			_column_list.Add("SoonOpcode","实际收寄人");
			_list.Add("SoonOpcode",new CTableColumn("SoonOpcode","","VarChar",48));
			_arraylist.Add("SoonOpName");
			// A second repeated label: SoonOpcode and SoonOpName are both registered with the same
			// text.
			_column_list.Add("SoonOpName","实际收寄人");
			_list.Add("SoonOpName",new CTableColumn("SoonOpName","","VarChar",49));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",50));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",51));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",52));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",53));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户操作员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",54));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",55));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",56));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",57));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",58));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",59));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",60));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",61));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			// Final registration. After this the three collections each hold 62 entries keyed or
			// ordered by the same names.
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",62));

		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one.
		/// </summary>
		public static CQueryPara_130085 Instance()
		{
			// Each call runs the full constructor again, rebuilding all three collections.
			return new CQueryPara_130085();
		}


		/// <summary>
		/// 往查询条件集合添加元素
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, raw value text and operator into a CQueryWherePara and stores it
			// as a filter condition.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 添加原子条件
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark without any range check. C# allows any int in an
			// enum cast, so an unmatched number still passes through to
			// ConvertClass.ConvertOperationMark later.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 往查询结果的显示结果集结果添加元素
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Stores a display column with an explicit alias. Query later emits it as "Name as
			// ShowColumName".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 往查询结果的显示结果集结果添加元素
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Stores a display column without an alias argument.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 查询数据集
		/// </summary>
		/// <param name="v_sort">排序字符串</param>
		public override DataTable Query(string v_sort)
		{
            // Opens a connection from the current environment's connection string. The using block
            // disposes it after the inner overload has returned its DataTable.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, l_connection);
            }
		}
        /// <summary>
        /// 查询数据集
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The select and where parts are built separately so that the where clause can be
            // empty or extended by OtherWhere on its own.
            StringBuilder l_selectsb = new StringBuilder();
            StringBuilder l_wheresb = new StringBuilder();
            // ShowKeys and WhereKeys come from ParaDescription and decide which branches below
            // produce the column list and the filter.
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            //生成Select代码段
            if (l_showkeys.Length > 0)
            {
                // Example: show parameters CustName aliased A and City aliased B produce "select
                // CustName as A,City as B," before the trailing comma is removed.
                l_selectsb.Append("select ");
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_selectsb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                // Drops the comma left after the last column.
                l_selectsb.Remove(l_selectsb.Length - 1, 1);
                // The SQL Server nolock hint reads without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                l_selectsb.Append(" from vs_Soon with (nolock) ");
            }
            else
            {
                // With no display parameters, every column of the view is returned.
                l_selectsb.Append("select * from vs_Soon with (nolock) ");
            }
            //生成where代码段
            if (l_wherekeys.Length > 0)
            {
                // The leading space keeps the where keyword separate from the view name and hint
                // text before it.
                l_wheresb.Append(" where ");
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // The value is appended exactly as stored, with no quoting or parameters. Any
                    // quotes a string or date comparison needs must already be part of ColumValue.
                    l_wheresb.Append
                        (
                        l_wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " +
                        l_wherepara.ColumValue +
                        " and "
                        );
                }
                // Every condition ends with " and ". Removing the last four characters strips "and
                // " and leaves one trailing space. Example: two conditions give " where ID = 5 and
                // City = 'X' ".
                l_wheresb.Remove(l_wheresb.Length - 4, 4);
            }
            // OtherWhere is added only when it is not blank after trimming.
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresb.Length > 0)
                {
                    // When conditions already exist, the extra text is joined with " and ".
                    l_wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    // Without other conditions, OtherWhere becomes the whole where clause.
                    l_wheresb.Append(" where " + OtherWhere);
                }
            }

            // The final text is select + where + " " + v_sort. Nothing adds "order by", so v_sort
            // must contain that keyword itself, or be empty, for the statement to be valid.
            DataTable l_resultdataset = CSqlServerDataQueryAcess.Instance().Run(l_selectsb.ToString() + l_wheresb.ToString() + " " + v_sort, v_connection);
            return l_resultdataset;
        }
		/// <summary>
		/// 分屏查询数据集
		/// </summary>
		/// <param name="v_pagesize">分屏大小</param>
		/// <param name="v_pageindex">当前页</param>
		/// <param name="v_sort">排序字段名称</param>
		/// <param name="v_orderdirection">排序方向(增序或降序)</param>
		/// <param name="o_allrecord_cnt">记录数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The out value starts at zero. The inner overload receives it as out and assigns it
			// again.
			o_allrecord_cnt = 0;
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The same connection is passed to the paged overload and disposed when the using
                // block ends.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt, l_connection);
            }
		}
        /// <summary>
        /// 分屏查询数据集
        /// </summary>
        /// <param name="v_pagesize">分屏大小</param>
        /// <param name="v_pageindex">当前页</param>
        /// <param name="v_sort">排序字段名称</param>
        /// <param name="v_orderdirection">排序方向(增序或降序)</param>
        /// <param name="o_allrecord_cnt">记录数</param>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Starts the count at zero before it is passed by ref to Run, which reports the total
            // through it.
            o_allrecord_cnt = 0;
            //生成排序指令
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }

            // The paged form collects bare pieces (column list, filter, sort) without select, from
            // or where keywords. Run takes them as separate arguments.
            StringBuilder l_columnsb = new StringBuilder();
            StringBuilder l_wheresb = new StringBuilder();
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;

            //生成Select代码段
            if (l_showkeys.Length > 0)
            {
                // The loop is the same as in the full query, but no "select" keyword or from
                // clause is added.
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_showpara = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_columnsb.Append(l_showpara.ColumName.Name + " as " + l_showpara.ShowColumName + ",");
                }
                l_columnsb.Remove(l_columnsb.Length - 1, 1);
            }
            else
            {
                // With no display parameters, the column list is "*".
                l_columnsb.Append("*");
            }
            //生成where代码段
            if (l_wherekeys.Length > 0)
            {
                // Conditions are joined with " and " as in the full query, but without a leading
                // where keyword.
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_wherepara = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_wheresb.Append
                        (
                        l_wherepara.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(l_wherepara.Operation) + " " +
                        l_wherepara.ColumValue +
                        " and "
                        );
                }
                // Removing the last four characters strips the final "and ", leaving a trailing
                // space after the last condition.
                l_wheresb.Remove(l_wheresb.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (l_wheresb.Length > 0)
                {
                    l_wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    // Unlike the full query, OtherWhere is used as is, with no where prefix,
                    // because the filter is handed to Run as a bare condition.
                    l_wheresb.Append(OtherWhere);
                }
            }

            // Passes the view name, filter, columns, sorted order text, page size, page index and
            // connection to Run. The total record count comes back through the ref argument into
            // o_allrecord_cnt.
            DataTable l_resultdataset = CSqlServerDataQueryAcess.Instance().Run("vs_Soon", l_wheresb.ToString(), l_columnsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // Returns only the rows of the requested page. The full count is reported separately
            // through o_allrecord_cnt.
            return l_resultdataset;
        }

		#endregion

	}
}
#endregion
