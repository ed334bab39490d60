/*
 * Builds and runs queries against the vs_Soon view, with one CTableColumn descriptor for each of
 * its 62 columns. Each descriptor is exposed twice: as a static property, and as an entry in
 * lookup tables that the constructor fills for each new instance. The Add overloads turn a column
 * plus an operator and value, or a column plus an optional alias, into where or show parameters
 * held in _propertycollection. Each Query overload reads the show keys, where keys and OtherWhere
 * through base-class members and turns them into SQL text. The two-argument overloads send a
 * complete statement to CSqlServerDataQueryAcess; the paged overloads send its pieces separately,
 * together with a page size, page index and record-count output.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.WebAppPlat;
namespace PelteVio.Bill
{
	/// <summary>
	/// Derives from CQueryParaBase, which supplies the fields set in the constructor and the
	/// ParaDescription and OtherWhere members that the Query methods read.
	/// </summary>
	public class CQueryPara_200164:CQueryParaBase
	{
		
		#region 属性列表
		//ID
		static public CTableColumn ID
		{
			get
			{
				// Each static getter builds a new CTableColumn on every read from four values: the
				// column name, a second string, an SQL type name and an ordinal. The constructor
				// repeats the same four values in _list, so any change here must be made in both
				// places.
				return new CTableColumn("ID","","Int",1);
			}
		}
		//CustID
		static public CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",2);
			}
		}
		//CustName
		static public CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",3);
			}
		}
		//Country
		static public CTableColumn Country
		{
			get
			{
				// The second constructor argument is empty for most columns and non-empty for only
				// ten: Country, Province, SoonType, SoonCorpID, CompanyID, PayType, FeeMode,
				// MoneyKindID, ApproveStatus and ExecStatus.
				return new CTableColumn("Country","DictCountry","VarChar",4);
			}
		}
		//Province
		static public CTableColumn Province
		{
			get
			{
				return new CTableColumn("Province","DictProvince","VarChar",5);
			}
		}
		//City
		static public CTableColumn City
		{
			get
			{
				return new CTableColumn("City","","VarChar",6);
			}
		}
		//Address
		static public CTableColumn Address
		{
			get
			{
				return new CTableColumn("Address","","VarChar",7);
			}
		}
		//ZipCode
		static public CTableColumn ZipCode
		{
			get
			{
				return new CTableColumn("ZipCode","","VarChar",8);
			}
		}
		//SoonCompany
		static public CTableColumn SoonCompany
		{
			get
			{
				return new CTableColumn("SoonCompany","","VarChar",9);
			}
		}
		//Linker
		static public CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker","","VarChar",10);
			}
		}
		//TelNo
		static public CTableColumn TelNo
		{
			get
			{
				return new CTableColumn("TelNo","","VarChar",11);
			}
		}
		//SoonType
		static public CTableColumn SoonType
		{
			get
			{
				return new CTableColumn("SoonType","DictSoonType","Int",12);
			}
		}
		//SoonDate
		static public CTableColumn SoonDate
		{
			get
			{
				// The type strings used across the descriptors are Int, VarChar, DateTime, Decimal
				// and Char, and each descriptor takes exactly one of them.
				return new CTableColumn("SoonDate","","DateTime",13);
			}
		}
		//SoonCorpID
		static public CTableColumn SoonCorpID
		{
			get
			{
				return new CTableColumn("SoonCorpID","DictSoonCorp","Int",14);
			}
		}
		//SoonBillNo
		static public CTableColumn SoonBillNo
		{
			get
			{
				return new CTableColumn("SoonBillNo","","VarChar",15);
			}
		}
		//CompanyID
		static public CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID","DictCompany","Int",16);
			}
		}
		//TotalNum
		static public CTableColumn TotalNum
		{
			get
			{
				return new CTableColumn("TotalNum","","Int",17);
			}
		}
		//WeightUnit
		static public CTableColumn WeightUnit
		{
			get
			{
				return new CTableColumn("WeightUnit","","VarChar",18);
			}
		}
		//WeightTotal
		static public CTableColumn WeightTotal
		{
			get
			{
				return new CTableColumn("WeightTotal","","Decimal",19);
			}
		}
		//BulkUnit
		static public CTableColumn BulkUnit
		{
			get
			{
				return new CTableColumn("BulkUnit","","VarChar",20);
			}
		}
		//BulkTotal
		static public CTableColumn BulkTotal
		{
			get
			{
				return new CTableColumn("BulkTotal","","Decimal",21);
			}
		}
		//PayType
		static public CTableColumn PayType
		{
			get
			{
				return new CTableColumn("PayType","DictSoonPayMode","Int",22);
			}
		}
		//FeeMode
		static public CTableColumn FeeMode
		{
			get
			{
				return new CTableColumn("FeeMode","DictSoonFeemode","Int",23);
			}
		}
		//SampleFee
		static public CTableColumn SampleFee
		{
			get
			{
				return new CTableColumn("SampleFee","","Decimal",24);
			}
		}
		//FCSampleFee
		static public CTableColumn FCSampleFee
		{
			get
			{
				return new CTableColumn("FCSampleFee","","Decimal",25);
			}
		}
		//MoneyKindID
		static public CTableColumn MoneyKindID
		{
			get
			{
				return new CTableColumn("MoneyKindID","DictCurrency","Int",26);
			}
		}
		//ExchangeRate
		static public CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",27);
			}
		}
		//MailingFee
		static public CTableColumn MailingFee
		{
			get
			{
				return new CTableColumn("MailingFee","","Decimal",28);
			}
		}
		//OtherFee
		static public CTableColumn OtherFee
		{
			get
			{
				return new CTableColumn("OtherFee","","Decimal",29);
			}
		}
		//DefaultScheme
		static public CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme","","VarChar",30);
			}
		}
		//BoxID
		static public CTableColumn BoxID
		{
			get
			{
				return new CTableColumn("BoxID","","Int",31);
			}
		}
		//FCOtherFee
		static public CTableColumn FCOtherFee
		{
			get
			{
				return new CTableColumn("FCOtherFee","","Decimal",32);
			}
		}
		//OutStatus
		static public CTableColumn OutStatus
		{
			get
			{
				// Status-style columns such as OutStatus, PayStatus, PrintStatus and ExecStatus
				// are declared as Char, while their time counterparts are DateTime.
				return new CTableColumn("OutStatus","","Char",33);
			}
		}
		//OutTime
		static public CTableColumn OutTime
		{
			get
			{
				return new CTableColumn("OutTime","","DateTime",34);
			}
		}
		//PayStatus
		static public CTableColumn PayStatus
		{
			get
			{
				return new CTableColumn("PayStatus","","Char",35);
			}
		}
		//PayTime
		static public CTableColumn PayTime
		{
			get
			{
				return new CTableColumn("PayTime","","DateTime",36);
			}
		}
		//PrintStatus
		static public CTableColumn PrintStatus
		{
			get
			{
				return new CTableColumn("PrintStatus","","Char",37);
			}
		}
		//ImportType
		static public CTableColumn ImportType
		{
			get
			{
				return new CTableColumn("ImportType","","Int",38);
			}
		}
		//ImportID
		static public CTableColumn ImportID
		{
			get
			{
				return new CTableColumn("ImportID","","Int",39);
			}
		}
		//PrintTime
		static public CTableColumn PrintTime
		{
			get
			{
				return new CTableColumn("PrintTime","","DateTime",40);
			}
		}
		//PursueStatus
		static public CTableColumn PursueStatus
		{
			get
			{
				return new CTableColumn("PursueStatus","","Char",41);
			}
		}
		//ApproveStatus
		static public CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42);
			}
		}
		//PursueTime
		static public CTableColumn PursueTime
		{
			get
			{
				return new CTableColumn("PursueTime","","DateTime",43);
			}
		}
		//ApproveLevel
		static public CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel","","Int",44);
			}
		}
		//ApproveOpCode
		static public CTableColumn ApproveOpCode
		{
			get
			{
				return new CTableColumn("ApproveOpCode","","VarChar",45);
			}
		}
		//ReportID
		static public CTableColumn ReportID
		{
			get
			{
				return new CTableColumn("ReportID","","VarChar",46);
			}
		}
		//ApproveFlowID
		static public CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID","","Int",47);
			}
		}
		//SoonOpcode
		static public CTableColumn SoonOpcode
		{
			get
			{
				return new CTableColumn("SoonOpcode","","VarChar",48);
			}
		}
		//SoonOpName
		static public CTableColumn SoonOpName
		{
			get
			{
				return new CTableColumn("SoonOpName","","VarChar",49);
			}
		}
		//CustOpCode
		static public CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",50);
			}
		}
		//CustOpName
		static public CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",51);
			}
		}
		//OpCode
		static public CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",52);
			}
		}
		//OpName
		static public CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",53);
			}
		}
		//CurrOpCode
		static public CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",54);
			}
		}
		//NowCustOpCode
		static public CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",55);
			}
		}
		//Memo
		static public CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",56);
			}
		}
		//CreateTime
		static public CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",57);
			}
		}
		//Status
		static public CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",58);
			}
		}
		//LineColor
		static public CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",59);
			}
		}
		//FileStatus
		static public CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",60);
			}
		}
		//TransOpCode
		static public CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","","VarChar",61);
			}
		}
		//ExecStatus
		static public CTableColumn ExecStatus
		{
			get
			{
				// The ordinals run from 1 to 62 without gaps, in the same order as the properties
				// are declared and as the constructor adds entries. A new column would take 63.
				return new CTableColumn("ExecStatus","DictExecStatus","Char",62);
			}
		}
		#endregion


		/// <summary>
		/// Private, so the only way to get an instance is through Instance, which calls this
		/// constructor.
		/// </summary>
		private CQueryPara_200164()
		{

			// The Add overloads push every where or show parameter into this collection.
			_propertycollection=CQueryParaCollection.Instance();
			
			// Maps a column name to its CTableColumn, with the same four values as the matching
			// static property.
			_list=new Hashtable();
			// Maps a column name to its display caption.
			_column_list=new Hashtable();
			// Keeps the column names in insertion order, which the two Hashtables do not preserve.
			_arraylist=new ArrayList();
			// The Query methods below write vs_Soon literally rather than reading _viewname.
			// Renaming the view therefore means changing this line and each of those literals.
			_viewname = "vs_Soon";

			//ID
			_arraylist.Add("ID");
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name may
			// be added only once to _column_list and once to _list.
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			//CustID
			_arraylist.Add("CustID");
			// Captions are Chinese display text. Only ID uses its own column name as its caption.
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			//CustName
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
			//Country
			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",4));
			//Province
			_arraylist.Add("Province");
			_column_list.Add("Province","省份");
			_list.Add("Province",new CTableColumn("Province","DictProvince","VarChar",5));
			//City
			_arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new CTableColumn("City","","VarChar",6));
			//Address
			_arraylist.Add("Address");
			_column_list.Add("Address","快件地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",7));
			//ZipCode
			_arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode",new CTableColumn("ZipCode","","VarChar",8));
			//SoonCompany
			_arraylist.Add("SoonCompany");
			_column_list.Add("SoonCompany","收/寄单位");
			_list.Add("SoonCompany",new CTableColumn("SoonCompany","","VarChar",9));
			//Linker
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker","","VarChar",10));
			//TelNo
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));
			//SoonType
			_arraylist.Add("SoonType");
			_column_list.Add("SoonType","收寄方式");
			_list.Add("SoonType",new CTableColumn("SoonType","DictSoonType","Int",12));
			//SoonDate
			_arraylist.Add("SoonDate");
			_column_list.Add("SoonDate","快件日期");
			_list.Add("SoonDate",new CTableColumn("SoonDate","","DateTime",13));
			//SoonCorpID
			_arraylist.Add("SoonCorpID");
			_column_list.Add("SoonCorpID","快递公司");
			_list.Add("SoonCorpID",new CTableColumn("SoonCorpID","DictSoonCorp","Int",14));
			//SoonBillNo
			_arraylist.Add("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
			_list.Add("SoonBillNo",new CTableColumn("SoonBillNo","","VarChar",15));
			//CompanyID
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",16));
			//TotalNum
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","件数");
			_list.Add("TotalNum",new CTableColumn("TotalNum","","Int",17));
			//WeightUnit
			_arraylist.Add("WeightUnit");
			_column_list.Add("WeightUnit","重量单位");
			_list.Add("WeightUnit",new CTableColumn("WeightUnit","","VarChar",18));
			//WeightTotal
			_arraylist.Add("WeightTotal");
			_column_list.Add("WeightTotal","重量");
			_list.Add("WeightTotal",new CTableColumn("WeightTotal","","Decimal",19));
			//BulkUnit
			_arraylist.Add("BulkUnit");
			_column_list.Add("BulkUnit","体积单位");
			_list.Add("BulkUnit",new CTableColumn("BulkUnit","","VarChar",20));
			//BulkTotal
			_arraylist.Add("BulkTotal");
			_column_list.Add("BulkTotal","体积");
			_list.Add("BulkTotal",new CTableColumn("BulkTotal","","Decimal",21));
			//PayType
			_arraylist.Add("PayType");
			_column_list.Add("PayType","付款方式");
			_list.Add("PayType",new CTableColumn("PayType","DictSoonPayMode","Int",22));
			//FeeMode
			_arraylist.Add("FeeMode");
			_column_list.Add("FeeMode","计费方式");
			_list.Add("FeeMode",new CTableColumn("FeeMode","DictSoonFeemode","Int",23));
			//SampleFee
			_arraylist.Add("SampleFee");
			_column_list.Add("SampleFee","样品费用");
			_list.Add("SampleFee",new CTableColumn("SampleFee","","Decimal",24));
			//FCSampleFee
			_arraylist.Add("FCSampleFee");
			// Captions are not unique: FCSampleFee shares one with SampleFee, as do FCOtherFee
			// with OtherFee, SoonOpName with SoonOpcode, CustOpName with CustOpCode, and OpName
			// with OpCode. A caption therefore cannot be used to look a column back up.
			_column_list.Add("FCSampleFee","样品费用");
			_list.Add("FCSampleFee",new CTableColumn("FCSampleFee","","Decimal",25));
			//MoneyKindID
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",26));
			//ExchangeRate
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",27));
			//MailingFee
			_arraylist.Add("MailingFee");
			_column_list.Add("MailingFee","邮寄费用");
			_list.Add("MailingFee",new CTableColumn("MailingFee","","Decimal",28));
			//OtherFee
			_arraylist.Add("OtherFee");
			_column_list.Add("OtherFee","其它费用");
			_list.Add("OtherFee",new CTableColumn("OtherFee","","Decimal",29));
			//DefaultScheme
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",30));
			//BoxID
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","归并箱子");
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",31));
			//FCOtherFee
			_arraylist.Add("FCOtherFee");
			_column_list.Add("FCOtherFee","其它费用");
			_list.Add("FCOtherFee",new CTableColumn("FCOtherFee","","Decimal",32));
			//OutStatus
			_arraylist.Add("OutStatus");
			_column_list.Add("OutStatus","寄出状态");
			_list.Add("OutStatus",new CTableColumn("OutStatus","","Char",33));
			//OutTime
			_arraylist.Add("OutTime");
			_column_list.Add("OutTime","寄出时间");
			_list.Add("OutTime",new CTableColumn("OutTime","","DateTime",34));
			//PayStatus
			_arraylist.Add("PayStatus");
			_column_list.Add("PayStatus","付款状态");
			_list.Add("PayStatus",new CTableColumn("PayStatus","","Char",35));
			//PayTime
			_arraylist.Add("PayTime");
			_column_list.Add("PayTime","付款时间");
			_list.Add("PayTime",new CTableColumn("PayTime","","DateTime",36));
			//PrintStatus
			_arraylist.Add("PrintStatus");
			_column_list.Add("PrintStatus","打印状态");
			_list.Add("PrintStatus",new CTableColumn("PrintStatus","","Char",37));
			//ImportType
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new CTableColumn("ImportType","","Int",38));
			//ImportID
			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new CTableColumn("ImportID","","Int",39));
			//PrintTime
			_arraylist.Add("PrintTime");
			_column_list.Add("PrintTime","打印时间");
			_list.Add("PrintTime",new CTableColumn("PrintTime","","DateTime",40));
			//PursueStatus
			_arraylist.Add("PursueStatus");
			_column_list.Add("PursueStatus","跟踪状态");
			_list.Add("PursueStatus",new CTableColumn("PursueStatus","","Char",41));
			//ApproveStatus
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",42));
			//PursueTime
			_arraylist.Add("PursueTime");
			_column_list.Add("PursueTime","跟踪时间");
			_list.Add("PursueTime",new CTableColumn("PursueTime","","DateTime",43));
			//ApproveLevel
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",44));
			//ApproveOpCode
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人员");
			_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",45));
			//ReportID
			_arraylist.Add("ReportID");
			_column_list.Add("ReportID","打印模板");
			_list.Add("ReportID",new CTableColumn("ReportID","","VarChar",46));
			//ApproveFlowID
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",47));
			//SoonOpcode
			_arraylist.Add("SoonOpcode");
			_column_list.Add("SoonOpcode","实际收寄人");
			_list.Add("SoonOpcode",new CTableColumn("SoonOpcode","","VarChar",48));
			//SoonOpName
			_arraylist.Add("SoonOpName");
			_column_list.Add("SoonOpName","实际收寄人");
			_list.Add("SoonOpName",new CTableColumn("SoonOpName","","VarChar",49));
			//CustOpCode
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",50));
			//CustOpName
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",51));
			//OpCode
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",52));
			//OpName
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",53));
			//CurrOpCode
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户操作员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",54));
			//NowCustOpCode
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",55));
			//Memo
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",56));
			//CreateTime
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",57));
			//Status
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",58));
			//LineColor
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",59));
			//FileStatus
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",60));
			//TransOpCode
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",61));
			//ExecStatus
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",62));


		}

		/// <summary>
		/// Returns a new object on every call rather than a cached one, so each caller gets its own
		/// _list, _column_list and _arraylist.
		/// </summary>
		public static CQueryPara_200164 Instance()
		{
			return new CQueryPara_200164();
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps the column, the raw value string and the operator into a where parameter. The
			// value is later placed into the SQL text exactly as given, so callers must supply any
			// quotes a string or date needs themselves.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Casts the integer straight to OperationMark with no range check. In C# an integer
			// with no matching member still casts, giving an enum value that has no name.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a show parameter whose alias follows "as" in the select list, for example
			// "CustName as CN".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Adds a show parameter without an explicit alias. The select list still writes "as"
			// followed by whatever ShowColumName this parameter holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// Takes the connection string from CEnvironment. The using block disposes the
			// connection when the inner Query returns or throws, and the DataTable it returns is
			// handed back after that.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
		
			// Builds the whole statement as one string. For example, with a show parameter
			// CustName aliased CN, a where parameter ID whose operator converts to "=" with value
			// 5, OtherWhere "Status='1'" and v_sort "order by ID", the result is "select CustName
			// as CN from vs_Soon with (nolock)  where ID = 5  and Status='1' order by ID".
			StringBuilder sql=new StringBuilder();
			StringBuilder where=new StringBuilder();			
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;						
			int i;
			// On the first pass this writes "select ", and every pass appends "name as alias,".
			// When there are no show keys the loop body never runs.
			for(i=0;i<showkeys.Length;i++)
			{
				if(i==0)
					sql.Append("select ");
				CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
				sql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
			}
			// Drops the trailing comma left by the loop. With no show keys the else branch selects
			// every column instead.
			if(showkeys.Length>0){
				sql.Remove(sql.Length -1,1);
				// The "with (nolock)" table hint is kept in both branches.
				sql.Append(" from vs_Soon with (nolock) ");
			} else
			    sql.Append("select * from vs_Soon with (nolock) ");

			// Each where parameter is appended as "name op value and ", with " where " written
			// once before the first one.
			int j;
			for(j=0;j<wherekeys.Length;j++)
			{
				if(j==0)
					where.Append(" where ");
				CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[j]);
				where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
			}
			// Removes the last "and " (four characters), leaving one trailing space after the
			// final condition.
			if(wherekeys.Length>0){
				where.Remove(where.Length-4,4);
			}
			// OtherWhere is raw SQL. A blank or whitespace-only value is skipped, otherwise it is
			// joined with " and " or opens the clause with " where ".
			if(OtherWhere.Trim()!=""){
				if(where.Length>0)
					where.Append(" and " + OtherWhere);
				else
					where.Append(" where " + OtherWhere);
			}
			// v_sort is appended verbatim after a space, so it must be a complete clause such as
			// "order by ID", or empty.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sql.ToString()+where.ToString()+" "+v_sort,v_connection);
			return dt;	
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// Stays 0 unless the inner Query sets it through Run.
			o_allrecord_cnt = 0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// Paged variant: it builds only the column list, the where body and the sort expression,
		/// and leaves assembling them into a statement to Run.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// Turns the direction into a suffix on the sort expression, so "CreateTime" with desc
			// becomes "CreateTime desc". With none, v_sort passes through unchanged, and here it
			// is only a column expression, not an "order by" clause.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
					v_sort +=" desc";
				else
					v_sort +=" asc";
			}
			StringBuilder sql=new StringBuilder();
			StringBuilder where=new StringBuilder();			
			string[] showkeys=ParaDescription.ShowKeys;
			string[] wherekeys=ParaDescription.WhereKeys;						

			int i;	
			// Unlike the non-paged version, no "select" or "from" is written. Only the
			// comma-separated "name as alias" list goes to Run, or "*" when there are no show
			// keys.
			if(showkeys.Length>0){		
				for(i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara showpara=ParaDescription.GetShowPara(showkeys[i]);
					sql.Append(showpara.ColumName.Name+" as "+showpara.ShowColumName+",");
				}			
				sql.Remove(sql.Length -1,1);
			}else
				sql.Append("*");
			
			int j;
			// The where body carries no " where " keyword here. Conditions are joined with " and
			// ", and the final "and " is cut the same way as above.
			if(wherekeys.Length>0){
				for(j=0;j<wherekeys.Length;j++)
				{
					CQueryWherePara wherepara=ParaDescription.GetWherePara(wherekeys[j]);
					where.Append(wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(wherepara.Operation)+" "+wherepara.ColumValue+" and ");
				}
				where.Remove(where.Length-4,4);
			}
			// When there are no where keys, OtherWhere becomes the entire where body on its own.
			// Otherwise it is joined to the existing conditions with " and ".
			if(OtherWhere.Trim()!=""){
				if(where.Length>0)
					where.Append(" and " + OtherWhere);
				else
					where.Append(OtherWhere);
			}
			// Passes the view name, the where body, the column list, the sort expression, the page
			// size, the page index and the connection to Run, which may write the total record
			// count into o_allrecord_cnt through the ref argument.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("vs_Soon",where.ToString(),sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
