/*
 * Describes the vs_Soon view for a generic query layer and builds SQL text against it. Each static
 * property returns a fresh column descriptor, and the private constructor registers the same 62
 * columns in an ordered name list and two name-keyed tables. The Add overloads wrap a column as
 * either a filter condition or an output column and put it in the parameter collection created by
 * the constructor. The Query overloads read the show and where keys through ParaDescription and
 * join them into select and where text, so Add must be called before Query. They then run one
 * statement or hand the parts to a paged Run that also reports the total row count.
 */
#region

using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using System.Text;
using DataComponent.SqlServer;
#endregion


namespace PelteVio.Soon
{
	/// <summary>
	/// Query-parameter class for vs_Soon. Its only constructor is private, so callers get instances
	/// through Instance and describe a query with the inherited base members and the Add overloads
	/// below.
	/// </summary>
	public class CQueryPara_40040:CQueryParaBase
	{
	
		#region "列名数组"
		
		///<summary>
		///ID
		///</summary>
		public static CTableColumn ID
		{
			// Each get builds a new CTableColumn, so two reads are never the same object. The
			// arguments are the column name, an empty string or a Dict-prefixed name, the SQL type
			// name and an ordinal from 1 to 62 that matches the constructor's registration.
			get { return new CTableColumn("ID","","Int",1); }
		}
		
		///<summary>
		///客户ID
		///</summary>
		public static CTableColumn CustID
		{
			get { return new CTableColumn("CustID","","Int",2); }
		}
		
		///<summary>
		///客户名称
		///</summary>
		public static CTableColumn CustName
		{
			get { return new CTableColumn("CustName","","VarChar",3); }
		}
		
		///<summary>
		///国家
		///</summary>
		public static CTableColumn Country
		{
			// Unlike most columns, Country passes a non-empty second argument, "DictCountry". The
			// same pattern is used for Province, SoonType, SoonCorpID, CompanyID, PayType,
			// FeeMode, MoneyKindID, ApproveStatus and ExecStatus.
			get { return new CTableColumn("Country","DictCountry","VarChar",4); }
		}
		
		///<summary>
		///省份
		///</summary>
		public static CTableColumn Province
		{
			get { return new CTableColumn("Province","DictProvince","VarChar",5); }
		}
		
		///<summary>
		///城市
		///</summary>
		public static CTableColumn City
		{
			get { return new CTableColumn("City","","VarChar",6); }
		}
		
		///<summary>
		///快件地址
		///</summary>
		public static CTableColumn Address
		{
			get { return new CTableColumn("Address","","VarChar",7); }
		}
		
		///<summary>
		///邮编
		///</summary>
		public static CTableColumn ZipCode
		{
			get { return new CTableColumn("ZipCode","","VarChar",8); }
		}
		
		///<summary>
		///收/寄单位
		///</summary>
		public static CTableColumn SoonCompany
		{
			get { return new CTableColumn("SoonCompany","","VarChar",9); }
		}
		
		///<summary>
		///联系人
		///</summary>
		public static CTableColumn Linker
		{
			get { return new CTableColumn("Linker","","VarChar",10); }
		}
		
		///<summary>
		///联系电话
		///</summary>
		public static CTableColumn TelNo
		{
			get { return new CTableColumn("TelNo","","VarChar",11); }
		}
		
		///<summary>
		///收寄方式
		///</summary>
		public static CTableColumn SoonType
		{
			get { return new CTableColumn("SoonType","DictSoonType","Int",12); }
		}
		
		///<summary>
		///快件日期
		///</summary>
		public static CTableColumn SoonDate
		{
			get { return new CTableColumn("SoonDate","","DateTime",13); }
		}
		
		///<summary>
		///快递公司
		///</summary>
		public static CTableColumn SoonCorpID
		{
			get { return new CTableColumn("SoonCorpID","DictSoonCorp","Int",14); }
		}
		
		///<summary>
		///快件单号
		///</summary>
		public static CTableColumn SoonBillNo
		{
			get { return new CTableColumn("SoonBillNo","","VarChar",15); }
		}
		
		///<summary>
		///签约单位
		///</summary>
		public static CTableColumn CompanyID
		{
			get { return new CTableColumn("CompanyID","DictCompany","Int",16); }
		}
		
		///<summary>
		///件数
		///</summary>
		public static CTableColumn TotalNum
		{
			get { return new CTableColumn("TotalNum","","Int",17); }
		}
		
		///<summary>
		///重量单位
		///</summary>
		public static CTableColumn WeightUnit
		{
			get { return new CTableColumn("WeightUnit","","VarChar",18); }
		}
		
		///<summary>
		///重量
		///</summary>
		public static CTableColumn WeightTotal
		{
			// Decimal columns hold the weight, volume, fee and rate values; the constructor
			// registers them with the same type text.
			get { return new CTableColumn("WeightTotal","","Decimal",19); }
		}
		
		///<summary>
		///体积单位
		///</summary>
		public static CTableColumn BulkUnit
		{
			get { return new CTableColumn("BulkUnit","","VarChar",20); }
		}
		
		///<summary>
		///体积
		///</summary>
		public static CTableColumn BulkTotal
		{
			get { return new CTableColumn("BulkTotal","","Decimal",21); }
		}
		
		///<summary>
		///付款方式
		///</summary>
		public static CTableColumn PayType
		{
			get { return new CTableColumn("PayType","DictSoonPayMode","Int",22); }
		}
		
		///<summary>
		///计费方式
		///</summary>
		public static CTableColumn FeeMode
		{
			get { return new CTableColumn("FeeMode","DictSoonFeemode","Int",23); }
		}
		
		///<summary>
		///样品费用
		///</summary>
		public static CTableColumn SampleFee
		{
			get { return new CTableColumn("SampleFee","","Decimal",24); }
		}
		
		///<summary>
		///样品费用
		///</summary>
		public static CTableColumn FCSampleFee
		{
			get { return new CTableColumn("FCSampleFee","","Decimal",25); }
		}
		
		///<summary>
		///币种
		///</summary>
		public static CTableColumn MoneyKindID
		{
			get { return new CTableColumn("MoneyKindID","DictCurrency","Int",26); }
		}
		
		///<summary>
		///汇率
		///</summary>
		public static CTableColumn ExchangeRate
		{
			get { return new CTableColumn("ExchangeRate","","Decimal",27); }
		}
		
		///<summary>
		///邮寄费用
		///</summary>
		public static CTableColumn MailingFee
		{
			get { return new CTableColumn("MailingFee","","Decimal",28); }
		}
		
		///<summary>
		///其它费用
		///</summary>
		public static CTableColumn OtherFee
		{
			get { return new CTableColumn("OtherFee","","Decimal",29); }
		}
		
		///<summary>
		///方案
		///</summary>
		public static CTableColumn DefaultScheme
		{
			get { return new CTableColumn("DefaultScheme","","VarChar",30); }
		}
		
		///<summary>
		///归并箱子
		///</summary>
		public static CTableColumn BoxID
		{
			get { return new CTableColumn("BoxID","","Int",31); }
		}
		
		///<summary>
		///其它费用
		///</summary>
		public static CTableColumn FCOtherFee
		{
			get { return new CTableColumn("FCOtherFee","","Decimal",32); }
		}
		
		///<summary>
		///寄出状态
		///</summary>
		public static CTableColumn OutStatus
		{
			// Status-style columns such as OutStatus, PayStatus and PrintStatus are typed Char,
			// while their matching time columns are DateTime.
			get { return new CTableColumn("OutStatus","","Char",33); }
		}
		
		///<summary>
		///寄出时间
		///</summary>
		public static CTableColumn OutTime
		{
			get { return new CTableColumn("OutTime","","DateTime",34); }
		}
		
		///<summary>
		///付款状态
		///</summary>
		public static CTableColumn PayStatus
		{
			get { return new CTableColumn("PayStatus","","Char",35); }
		}
		
		///<summary>
		///付款时间
		///</summary>
		public static CTableColumn PayTime
		{
			get { return new CTableColumn("PayTime","","DateTime",36); }
		}
		
		///<summary>
		///打印状态
		///</summary>
		public static CTableColumn PrintStatus
		{
			get { return new CTableColumn("PrintStatus","","Char",37); }
		}
		
		///<summary>
		///导入类型
		///</summary>
		public static CTableColumn ImportType
		{
			get { return new CTableColumn("ImportType","","Int",38); }
		}
		
		///<summary>
		///导入ID
		///</summary>
		public static CTableColumn ImportID
		{
			get { return new CTableColumn("ImportID","","Int",39); }
		}
		
		///<summary>
		///打印时间
		///</summary>
		public static CTableColumn PrintTime
		{
			get { return new CTableColumn("PrintTime","","DateTime",40); }
		}
		
		///<summary>
		///跟踪状态
		///</summary>
		public static CTableColumn PursueStatus
		{
			get { return new CTableColumn("PursueStatus","","Char",41); }
		}
		
		///<summary>
		///审批状态
		///</summary>
		public static CTableColumn ApproveStatus
		{
			get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42); }
		}
		
		///<summary>
		///跟踪时间
		///</summary>
		public static CTableColumn PursueTime
		{
			get { return new CTableColumn("PursueTime","","DateTime",43); }
		}
		
		///<summary>
		///审批级别
		///</summary>
		public static CTableColumn ApproveLevel
		{
			get { return new CTableColumn("ApproveLevel","","Int",44); }
		}
		
		///<summary>
		///审批人员
		///</summary>
		public static CTableColumn ApproveOpCode
		{
			get { return new CTableColumn("ApproveOpCode","","VarChar",45); }
		}
		
		///<summary>
		///打印模板
		///</summary>
		public static CTableColumn ReportID
		{
			get { return new CTableColumn("ReportID","","VarChar",46); }
		}
		
		///<summary>
		///审批流程
		///</summary>
		public static CTableColumn ApproveFlowID
		{
			get { return new CTableColumn("ApproveFlowID","","Int",47); }
		}
		
		///<summary>
		///实际收寄人
		///</summary>
		public static CTableColumn SoonOpcode
		{
			get { return new CTableColumn("SoonOpcode","","VarChar",48); }
		}
		
		///<summary>
		///实际收寄人
		///</summary>
		public static CTableColumn SoonOpName
		{
			get { return new CTableColumn("SoonOpName","","VarChar",49); }
		}
		
		///<summary>
		///业务员
		///</summary>
		public static CTableColumn CustOpCode
		{
			get { return new CTableColumn("CustOpCode","","VarChar",50); }
		}
		
		///<summary>
		///业务员
		///</summary>
		public static CTableColumn CustOpName
		{
			get { return new CTableColumn("CustOpName","","VarChar",51); }
		}
		
		///<summary>
		///操作员
		///</summary>
		public static CTableColumn OpCode
		{
			get { return new CTableColumn("OpCode","","VarChar",52); }
		}
		
		///<summary>
		///操作员
		///</summary>
		public static CTableColumn OpName
		{
			get { return new CTableColumn("OpName","","VarChar",53); }
		}
		
		///<summary>
		///客户操作员
		///</summary>
		public static CTableColumn CurrOpCode
		{
			get { return new CTableColumn("CurrOpCode","","VarChar",54); }
		}
		
		///<summary>
		///当前业务员
		///</summary>
		public static CTableColumn NowCustOpCode
		{
			get { return new CTableColumn("NowCustOpCode","","VarChar",55); }
		}
		
		///<summary>
		///备注
		///</summary>
		public static CTableColumn Memo
		{
			get { return new CTableColumn("Memo","","VarChar",56); }
		}
		
		///<summary>
		///创建时间
		///</summary>
		public static CTableColumn CreateTime
		{
			get { return new CTableColumn("CreateTime","","DateTime",57); }
		}
		
		///<summary>
		///状态
		///</summary>
		public static CTableColumn Status
		{
			get { return new CTableColumn("Status","","Char",58); }
		}
		
		///<summary>
		///记录颜色
		///</summary>
		public static CTableColumn LineColor
		{
			get { return new CTableColumn("LineColor","","Int",59); }
		}
		
		///<summary>
		///附件状态
		///</summary>
		public static CTableColumn FileStatus
		{
			get { return new CTableColumn("FileStatus","","Char",60); }
		}
		
		///<summary>
		///转移业务员
		///</summary>
		public static CTableColumn TransOpCode
		{
			get { return new CTableColumn("TransOpCode","","VarChar",61); }
		}
		
		///<summary>
		///执行状态
		///</summary>
		public static CTableColumn ExecStatus
		{
			get { return new CTableColumn("ExecStatus","DictExecStatus","Char",62); }
		}
		
		#endregion
		
		#region  "构造器"
		
		/// <summary>
		/// Registers every column in three structures that must stay in step. _arraylist keeps the
		/// insertion order, which a Hashtable does not. _column_list maps a column name to its
		/// caption, and _list maps the name to a descriptor built with the same arguments as the
		/// static property. Hashtable.Add throws on a duplicate key, so a name added twice makes
		/// construction fail.
		/// </summary>
		private CQueryPara_40040()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();			
			// The Query overloads write "vs_Soon" as literal text rather than reading _viewname,
			// so renaming the view means changing both places.
			_viewname="vs_Soon";
		
			//
			//ID
			//
			_arraylist.Add("ID");
			// For ID the caption is the column name itself, while the other columns use their
			// Chinese description as the caption.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));

			//
			//客户ID
			//
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));

			//
			//客户名称
			//
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));

			//
			//国家
			//
			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",4));

			//
			//省份
			//
			_arraylist.Add("Province");
			_column_list.Add("Province","省份");
			_list.Add("Province",new CTableColumn("Province","DictProvince","VarChar",5));

			//
			//城市
			//
			_arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new CTableColumn("City","","VarChar",6));

			//
			//快件地址
			//
			_arraylist.Add("Address");
			_column_list.Add("Address","快件地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",7));

			//
			//邮编
			//
			_arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",8));

			//
			//收/寄单位
			//
			_arraylist.Add("SoonCompany");
			_column_list.Add("SoonCompany","收/寄单位");
			_list.Add("SoonCompany",new CTableColumn("SoonCompany","","VarChar",9));

			//
			//联系人
			//
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",10));

			//
			//联系电话
			//
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));

			//
			//收寄方式
			//
			_arraylist.Add("SoonType");
			_column_list.Add("SoonType","收寄方式");
			_list.Add("SoonType",new CTableColumn("SoonType","DictSoonType","Int",12));

			//
			//快件日期
			//
			_arraylist.Add("SoonDate");
			_column_list.Add("SoonDate","快件日期");
			_list.Add("SoonDate",new CTableColumn("SoonDate","","DateTime",13));

			//
			//快递公司
			//
			_arraylist.Add("SoonCorpID");
			_column_list.Add("SoonCorpID","快递公司");
			_list.Add("SoonCorpID",new CTableColumn("SoonCorpID","DictSoonCorp","Int",14));

			//
			//快件单号
			//
			_arraylist.Add("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
			_list.Add("SoonBillNo",new CTableColumn("SoonBillNo","","VarChar",15));

			//
			//签约单位
			//
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));

			//
			//件数
			//
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","件数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Int",17));

			//
			//重量单位
			//
			_arraylist.Add("WeightUnit");
			_column_list.Add("WeightUnit","重量单位");
			_list.Add("WeightUnit",new CTableColumn("WeightUnit","","VarChar",18));

			//
			//重量
			//
			_arraylist.Add("WeightTotal");
			_column_list.Add("WeightTotal","重量");
			_list.Add("WeightTotal",new CTableColumn("WeightTotal","","Decimal",19));

			//
			//体积单位
			//
			_arraylist.Add("BulkUnit");
			_column_list.Add("BulkUnit","体积单位");
			_list.Add("BulkUnit",new CTableColumn("BulkUnit","","VarChar",20));

			//
			//体积
			//
			_arraylist.Add("BulkTotal");
			_column_list.Add("BulkTotal","体积");
			_list.Add("BulkTotal",new CTableColumn("BulkTotal","","Decimal",21));

			//
			//付款方式
			//
			_arraylist.Add("PayType");
			_column_list.Add("PayType","付款方式");
			_list.Add("PayType",new CTableColumn("PayType","DictSoonPayMode","Int",22));

			//
			//计费方式
			//
			_arraylist.Add("FeeMode");
			_column_list.Add("FeeMode","计费方式");
			_list.Add("FeeMode",new CTableColumn("FeeMode","DictSoonFeemode","Int",23));

			//
			//样品费用
			//
			_arraylist.Add("SampleFee");
			_column_list.Add("SampleFee","样品费用");
			_list.Add("SampleFee",new CTableColumn("SampleFee","","Decimal",24));

			//
			//样品费用
			//
			_arraylist.Add("FCSampleFee");
			// FCSampleFee gets the same caption as SampleFee. Captions may repeat because only the
			// keys of _column_list have to be unique.
			_column_list.Add("FCSampleFee","样品费用");
			_list.Add("FCSampleFee",new CTableColumn("FCSampleFee","","Decimal",25));

			//
			//币种
			//
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",26));

			//
			//汇率
			//
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",27));

			//
			//邮寄费用
			//
			_arraylist.Add("MailingFee");
			_column_list.Add("MailingFee","邮寄费用");
			_list.Add("MailingFee",new CTableColumn("MailingFee","","Decimal",28));

			//
			//其它费用
			//
			_arraylist.Add("OtherFee");
			_column_list.Add("OtherFee","其它费用");
			_list.Add("OtherFee",new CTableColumn("OtherFee","","Decimal",29));

			//
			//方案
			//
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",30));

			//
			//归并箱子
			//
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","归并箱子");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",31));

			//
			//其它费用
			//
			_arraylist.Add("FCOtherFee");
			// FCOtherFee likewise repeats the OtherFee caption, and the same happens for
			// SoonOpcode/SoonOpName, CustOpCode/CustOpName and OpCode/OpName.
			_column_list.Add("FCOtherFee","其它费用");
			_list.Add("FCOtherFee",new CTableColumn("FCOtherFee","","Decimal",32));

			//
			//寄出状态
			//
			_arraylist.Add("OutStatus");
			_column_list.Add("OutStatus","寄出状态");
			_list.Add("OutStatus",new CTableColumn("OutStatus","","Char",33));

			//
			//寄出时间
			//
			_arraylist.Add("OutTime");
			_column_list.Add("OutTime","寄出时间");
			_list.Add("OutTime",new CTableColumn("OutTime","","DateTime",34));

			//
			//付款状态
			//
			_arraylist.Add("PayStatus");
			_column_list.Add("PayStatus","付款状态");
			_list.Add("PayStatus",new CTableColumn("PayStatus","","Char",35));

			//
			//付款时间
			//
			_arraylist.Add("PayTime");
			_column_list.Add("PayTime","付款时间");
			_list.Add("PayTime",new CTableColumn("PayTime","","DateTime",36));

			//
			//打印状态
			//
			_arraylist.Add("PrintStatus");
			_column_list.Add("PrintStatus","打印状态");
			_list.Add("PrintStatus",new CTableColumn("PrintStatus","","Char",37));

			//
			//导入类型
			//
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",38));

			//
			//导入ID
			//
			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new CTableColumn("ImportID","","Int",39));

			//
			//打印时间
			//
			_arraylist.Add("PrintTime");
			_column_list.Add("PrintTime","打印时间");
			_list.Add("PrintTime",new CTableColumn("PrintTime","","DateTime",40));

			//
			//跟踪状态
			//
			_arraylist.Add("PursueStatus");
			_column_list.Add("PursueStatus","跟踪状态");
			_list.Add("PursueStatus",new CTableColumn("PursueStatus","","Char",41));

			//
			//审批状态
			//
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",42));

			//
			//跟踪时间
			//
			_arraylist.Add("PursueTime");
			_column_list.Add("PursueTime","跟踪时间");
			_list.Add("PursueTime",new CTableColumn("PursueTime","","DateTime",43));

			//
			//审批级别
			//
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",44));

			//
			//审批人员
			//
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人员");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",45));

			//
			//打印模板
			//
			_arraylist.Add("ReportID");
			_column_list.Add("ReportID","打印模板");
			_list.Add("ReportID",new CTableColumn("ReportID","","VarChar",46));

			//
			//审批流程
			//
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",47));

			//
			//实际收寄人
			//
			_arraylist.Add("SoonOpcode");
			_column_list.Add("SoonOpcode","实际收寄人");
			_list.Add("SoonOpcode",new CTableColumn("SoonOpcode","","VarChar",48));

			//
			//实际收寄人
			//
			_arraylist.Add("SoonOpName");
			_column_list.Add("SoonOpName","实际收寄人");
			_list.Add("SoonOpName",new CTableColumn("SoonOpName","","VarChar",49));

			//
			//业务员
			//
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",50));

			//
			//业务员
			//
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",51));

			//
			//操作员
			//
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",52));

			//
			//操作员
			//
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",53));

			//
			//客户操作员
			//
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户操作员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",54));

			//
			//当前业务员
			//
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",55));

			//
			//备注
			//
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",56));

			//
			//创建时间
			//
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",57));

			//
			//状态
			//
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",58));

			//
			//记录颜色
			//
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",59));

			//
			//附件状态
			//
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",60));

			//
			//转移业务员
			//
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",61));

			//
			//执行状态
			//
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			// ExecStatus is the last entry, with ordinal 62. A new column must be added to all
			// three structures here and given a matching static property with the next ordinal.
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",62));

		}
		#endregion

		#region "实例类"
		/// <summary>
		/// Returns a new object on every call, with no caching. Each caller therefore gets its own
		/// hashtables and its own parameter collection reference from the constructor.
		/// </summary>
		public static CQueryPara_40040 Instance()
		{
			return new CQueryPara_40040();
		}

		#endregion

		#region "外部接插函数接插函数"
		/// <summary>
		/// Adds a filter condition. In Query the value is later appended to the where text as
		/// ColumValue with no quoting or escaping. A caller filtering a VarChar column must
		/// therefore pass the quotes in the value itself, for example "'abc'", which gives
		/// "CustName &lt;op&gt; 'abc'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the OperationMark overload, but the int is cast to OperationMark. The cast
		/// accepts any int, including ones that match no named member, and the result then goes to
		/// ConvertOperationMark in Query.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Adds an output column with an alias. When the alias differs from the column name, Query
		/// writes "Name as Alias". When they are equal it writes the bare name.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds an output column without an alias, so Query writes the plain column name.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 查询api
		/// <summary>
		/// Opens a fresh connection from CEnvironment's current connection string and delegates to
		/// the connection overload. The using block disposes the connection after the DataTable has
		/// been returned from the inner call.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection con= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// The connection is handed over exactly as created here; any opening is left to
				// the query runner.
				return Query(v_sort, con);
			}
		}

		///<summary>
		///根据参数，查询指定条件的数据
		///</summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			// ls_select and ls_where are filled separately and joined only at the end, so the
			// where text can be empty without affecting the select text.
			StringBuilder ls_select=new StringBuilder();
			StringBuilder ls_where=new StringBuilder();

			string[] lk_show=this.ParaDescription.ShowKeys;
			string[] lk_where=this.ParaDescription.WhereKeys;
			// With no show parameters the query falls back to selecting every column of the view.
			if(lk_show.Length>0)
			{
				ls_select.Append("select ");
				for(int li=0;li<lk_show.Length;li++)
				{
					CQueryShowPara lo_show=this.ParaDescription.GetShowPara(lk_show[li]);
					// Alias choice, for example: show keys ID (no alias) and CustName with alias
					// Name give "ID,CustName as Name," before the trailing comma is removed.
					if(lo_show.ColumName.Name!=lo_show.ShowColumName)
					{
						ls_select.Append(lo_show.ColumName.Name+" as "+lo_show.ShowColumName+",");
					}
					else
					{
						ls_select.Append(lo_show.ColumName.Name+",");
					}
				}
				// Drops the comma left by the last column. This is only reached when at least one
				// column was appended, so the builder is never empty here.
				ls_select.Remove(ls_select.Length-1,1);
				// The nolock hint reads the view without taking shared locks, so results can
				// include rows from uncommitted transactions.
				ls_select.Append(" from vs_Soon with (nolock) ");
			}
			else
			{
				ls_select.Append("select * from vs_Soon with (nolock) ");
			}
			// Each condition is written as name, operator text, raw value and " and ", and the
			// conditions are joined in the order of WhereKeys.
			if(lk_where.Length>0)
			{
				ls_where.Append(" where ");
				for(int li=0;li<lk_where.Length;li++)
				{
					CQueryWherePara lo_where=this.ParaDescription.GetWherePara(lk_where[li]);
					ls_where.Append(lo_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(lo_where.Operation)+" "+lo_where.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", from the final " and ". For example,
				// "ID = 5 and " becomes "ID = 5 " and keeps a trailing space.
				ls_where.Remove(ls_where.Length-4,4);
			}
			// OtherWhere is raw SQL appended verbatim. It is joined with " and " after built
			// conditions, or preceded by " where " when none exist, so it must not start with
			// "where" itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(ls_where.Length>0)
				{
					ls_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					ls_where.Append(" where "+this.OtherWhere);
				}
			}

			// v_sort is appended after a single space with nothing added, so a caller who wants
			// ordering passes the whole clause, such as "order by ID". An empty string leaves the
			// statement unsorted.
			DataTable ret=CSqlServerDataQueryAcess.Instance().Run(ls_select.ToString()+ls_where.ToString()+" "+v_sort,v_connection);
			return ret;
		}

		///<summary>
		/// 分页查询，返回DataTable
		///</summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// C# requires the out parameter to be assigned before return. The inner overload
			// overwrites this zero with the count produced by the paged run.
			o_allrecord_cnt=0;
			using(SqlConnection con=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// A new connection is created per call and disposed when the inner overload
				// returns, as in the unpaged overload.
				return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, con);
			}
		}
		///<summary>
		/// 分页查询，返回DataTable
		///</summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// Reset so the out value is defined even before the paged runner fills it through ref.
			o_allrecord_cnt=0;
			// Appends the direction word to v_sort. For example, "CreateTime" with desc becomes
			// "CreateTime desc", and with none it is passed on unchanged. In this overload v_sort
			// is therefore a sort expression without the "order by" keyword.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			// Unlike the unpaged overload, these builders hold only the bare column list and
			// condition text, with no "select", "from" or "where" keywords. The runner receives
			// them as separate arguments.
			StringBuilder ls_select=new StringBuilder();
			StringBuilder ls_where=new StringBuilder();

			string[] lk_show=this.ParaDescription.ShowKeys;
			string[] lk_where=this.ParaDescription.WhereKeys;
			if(lk_show.Length>0)
			{
				// Uses the same alias rule as the unpaged query: "Name as Alias" only when the
				// alias differs from the column name.
				for(int li=0;li<lk_show.Length;li++)
				{
					CQueryShowPara lo_show=this.ParaDescription.GetShowPara(lk_show[li]);
					if(lo_show.ColumName.Name!=lo_show.ShowColumName)
					{
						ls_select.Append(lo_show.ColumName.Name+" as "+lo_show.ShowColumName+",");
					}
					else
					{
						ls_select.Append(lo_show.ColumName.Name+",");
					}
				}
				// Removes the trailing comma after the last listed column.
				ls_select.Remove(ls_select.Length-1,1);
			}
			else
			{
				// With no show parameters, "*" is passed as the column list, so every column of
				// the view is returned.
				ls_select.Append("*");
			}
			// Conditions are built exactly as in the unpaged query, again with raw values and
			// joined by " and ".
			if(lk_where.Length>0)
			{
				for(int li=0;li<lk_where.Length;li++)
				{
					CQueryWherePara lo_where=this.ParaDescription.GetWherePara(lk_where[li]);
					ls_where.Append(lo_where.ColumName.Name+" "+ConvertClass.ConvertOperationMark(lo_where.Operation)+" "+lo_where.ColumValue+" and ");
				}
				// Trims the final "and ", leaving a trailing space after the last condition.
				ls_where.Remove(ls_where.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(ls_where.Length>0)
				{
					ls_where.Append(" and "+this.OtherWhere);
				}
				else
				{
					// OtherWhere is used alone with no " where " prefix, because the runner takes
					// the condition text as its own argument.
					ls_where.Append(this.OtherWhere);
				}
			}
			// Passes the view name, condition text, column list, sort, page size, page index and
			// connection to the paged Run. That call also sets o_allrecord_cnt through ref, and
			// the page it returns becomes the result.
			DataTable ds=CSqlServerDataQueryAcess.Instance().Run("vs_Soon",(ls_where.ToString()),ls_select.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return ds;
		}
		#endregion
	}
}
