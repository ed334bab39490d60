/*
 * Describes the 62 columns of the vs_Soon view and turns column choices and conditions given by
 * the caller into SQL text run against that view. Static properties hand out column descriptors,
 * and the private constructor, reached through Instance, fills three tables with the same columns
 * in ordinal order. Callers use the Add overloads to queue display columns or where conditions,
 * may set an extra filter through OtherWhere, and then call a Query overload. The overloads
 * without a connection open one from the current environment and pass it to the overloads that
 * take one; those either run a full statement or hand its pieces to a paging runner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using EvlaRa.DataLib;
using BranoMex.SDK;
using BranoMex.SDK.Server;

using System.Text;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Contract 
{
	/// <summary>
	/// 条件集合对象 vs_Soon
	/// </summary>
	public class CQueryPara_70089 : CQueryParaBase
	{
		#region 表列定义

		/// <summary>
		/// Each getter builds a new CTableColumn on every read from four values: the view column
		/// name, a dictionary name (empty when the column has none), the SQL type as text, and an
		/// ordinal from 1 to 62. These match the entries the constructor puts into _list, so a
		/// change to one column must be made in both places.
		/// </summary>
		public static  CTableColumn ID
		{
			get{ return new CTableColumn("ID","","Int",1);}
		 }
		public static  CTableColumn CustID    // 客户ID
		{
			get{ return new CTableColumn("CustID","","Int",2);}
		 }
		public static  CTableColumn CustName    // 客户名称
		{
			get{ return new CTableColumn("CustName","","VarChar",3);}
		 }
		public static  CTableColumn Country    // 国家
		{
			// Unlike the plain columns above, the second argument here is a dictionary name,
			// DictCountry. The same holds for Province, SoonType, SoonCorpID, CompanyID, PayType,
			// FeeMode, MoneyKindID, ApproveStatus and ExecStatus.
			get{ return new CTableColumn("Country","DictCountry","VarChar",4);}
		 }
		public static  CTableColumn Province    // 省份
		{
			get{ return new CTableColumn("Province","DictProvince","VarChar",5);}
		 }
		public static  CTableColumn City    // 城市
		{
			get{ return new CTableColumn("City","","VarChar",6);}
		 }
		public static  CTableColumn Address    // 快件地址
		{
			get{ return new CTableColumn("Address","","VarChar",7);}
		 }
		public static  CTableColumn ZipCode    // 邮编
		{
			get{ return new CTableColumn("ZipCode","","VarChar",8);}
		 }
		public static  CTableColumn SoonCompany    // 收/寄单位
		{
			get{ return new CTableColumn("SoonCompany","","VarChar",9);}
		 }
		public static  CTableColumn Linker    // 联系人
		{
			get{ return new CTableColumn("Linker","","VarChar",10);}
		 }
		public static  CTableColumn TelNo    // 联系电话
		{
			get{ return new CTableColumn("TelNo","","VarChar",11);}
		 }
		public static  CTableColumn SoonType    // 收寄方式
		{
			get{ return new CTableColumn("SoonType","DictSoonType","Int",12);}
		 }
		public static  CTableColumn SoonDate    // 快件日期
		{
			get{ return new CTableColumn("SoonDate","","DateTime",13);}
		 }
		public static  CTableColumn SoonCorpID    // 快递公司
		{
			get{ return new CTableColumn("SoonCorpID","DictSoonCorp","Int",14);}
		 }
		public static  CTableColumn SoonBillNo    // 快件单号
		{
			get{ return new CTableColumn("SoonBillNo","","VarChar",15);}
		 }
		public static  CTableColumn CompanyID    // 签约单位
		{
			get{ return new CTableColumn("CompanyID","DictCompany","Int",16);}
		 }
		public static  CTableColumn TotalNum    // 件数
		{
			get{ return new CTableColumn("TotalNum","","Int",17);}
		 }
		public static  CTableColumn WeightUnit    // 重量单位
		{
			get{ return new CTableColumn("WeightUnit","","VarChar",18);}
		 }
		public static  CTableColumn WeightTotal    // 重量
		{
			// Decimal is used for weight, volume, fee and rate columns. Counts and identifiers use
			// Int.
			get{ return new CTableColumn("WeightTotal","","Decimal",19);}
		 }
		public static  CTableColumn BulkUnit    // 体积单位
		{
			get{ return new CTableColumn("BulkUnit","","VarChar",20);}
		 }
		public static  CTableColumn BulkTotal    // 体积
		{
			get{ return new CTableColumn("BulkTotal","","Decimal",21);}
		 }
		public static  CTableColumn PayType    // 付款方式
		{
			get{ return new CTableColumn("PayType","DictSoonPayMode","Int",22);}
		 }
		public static  CTableColumn FeeMode    // 计费方式
		{
			get{ return new CTableColumn("FeeMode","DictSoonFeemode","Int",23);}
		 }
		public static  CTableColumn SampleFee    // 样品费用
		{
			get{ return new CTableColumn("SampleFee","","Decimal",24);}
		 }
		/// <summary>
		/// It has the same Chinese label as SampleFee. The two differ only by name and ordinal, and
		/// the constructor gives them the same display text too.
		/// </summary>
		public static  CTableColumn FCSampleFee    // 样品费用
		{
			get{ return new CTableColumn("FCSampleFee","","Decimal",25);}
		 }
		public static  CTableColumn MoneyKindID    // 币种
		{
			get{ return new CTableColumn("MoneyKindID","DictCurrency","Int",26);}
		 }
		public static  CTableColumn ExchangeRate    // 汇率
		{
			get{ return new CTableColumn("ExchangeRate","","Decimal",27);}
		 }
		public static  CTableColumn MailingFee    // 邮寄费用
		{
			get{ return new CTableColumn("MailingFee","","Decimal",28);}
		 }
		public static  CTableColumn OtherFee    // 其它费用
		{
			get{ return new CTableColumn("OtherFee","","Decimal",29);}
		 }
		public static  CTableColumn DefaultScheme    // 方案
		{
			get{ return new CTableColumn("DefaultScheme","","VarChar",30);}
		 }
		public static  CTableColumn BoxID    // 归并箱子
		{
			get{ return new CTableColumn("BoxID","","Int",31);}
		 }
		public static  CTableColumn FCOtherFee    // 其它费用
		{
			get{ return new CTableColumn("FCOtherFee","","Decimal",32);}
		 }
		public static  CTableColumn OutStatus    // 寄出状态
		{
			// The status flags (OutStatus, PayStatus, PrintStatus and the rest) are typed Char.
			// Their paired time columns are DateTime.
			get{ return new CTableColumn("OutStatus","","Char",33);}
		 }
		public static  CTableColumn OutTime    // 寄出时间
		{
			get{ return new CTableColumn("OutTime","","DateTime",34);}
		 }
		public static  CTableColumn PayStatus    // 付款状态
		{
			get{ return new CTableColumn("PayStatus","","Char",35);}
		 }
		public static  CTableColumn PayTime    // 付款时间
		{
			get{ return new CTableColumn("PayTime","","DateTime",36);}
		 }
		public static  CTableColumn PrintStatus    // 打印状态
		{
			get{ return new CTableColumn("PrintStatus","","Char",37);}
		 }
		public static  CTableColumn ImportType    // 导入类型
		{
			get{ return new CTableColumn("ImportType","","Int",38);}
		 }
		public static  CTableColumn ImportID    // 导入ID
		{
			get{ return new CTableColumn("ImportID","","Int",39);}
		 }
		public static  CTableColumn PrintTime    // 打印时间
		{
			get{ return new CTableColumn("PrintTime","","DateTime",40);}
		 }
		public static  CTableColumn PursueStatus    // 跟踪状态
		{
			get{ return new CTableColumn("PursueStatus","","Char",41);}
		 }
		public static  CTableColumn ApproveStatus    // 审批状态
		{
			get{ return new CTableColumn("ApproveStatus","DictApproveStatus","Char",42);}
		 }
		public static  CTableColumn PursueTime    // 跟踪时间
		{
			get{ return new CTableColumn("PursueTime","","DateTime",43);}
		 }
		public static  CTableColumn ApproveLevel    // 审批级别
		{
			get{ return new CTableColumn("ApproveLevel","","Int",44);}
		 }
		public static  CTableColumn ApproveOpCode    // 审批人员
		{
			get{ return new CTableColumn("ApproveOpCode","","VarChar",45);}
		 }
		public static  CTableColumn ReportID    // 打印模板
		{
			get{ return new CTableColumn("ReportID","","VarChar",46);}
		 }
		public static  CTableColumn ApproveFlowID    // 审批流程
		{
			get{ return new CTableColumn("ApproveFlowID","","Int",47);}
		 }
		public static  CTableColumn SoonOpcode    // 实际收寄人
		{
			get{ return new CTableColumn("SoonOpcode","","VarChar",48);}
		 }
		public static  CTableColumn SoonOpName    // 实际收寄人
		{
			get{ return new CTableColumn("SoonOpName","","VarChar",49);}
		 }
		public static  CTableColumn CustOpCode    // 业务员
		{
			get{ return new CTableColumn("CustOpCode","","VarChar",50);}
		 }
		public static  CTableColumn CustOpName    // 业务员
		{
			get{ return new CTableColumn("CustOpName","","VarChar",51);}
		 }
		public static  CTableColumn OpCode    // 操作员
		{
			get{ return new CTableColumn("OpCode","","VarChar",52);}
		 }
		public static  CTableColumn OpName    // 操作员
		{
			get{ return new CTableColumn("OpName","","VarChar",53);}
		 }
		public static  CTableColumn CurrOpCode    // 客户操作员
		{
			get{ return new CTableColumn("CurrOpCode","","VarChar",54);}
		 }
		public static  CTableColumn NowCustOpCode    // 当前业务员
		{
			get{ return new CTableColumn("NowCustOpCode","","VarChar",55);}
		 }
		public static  CTableColumn Memo    // 备注
		{
			get{ return new CTableColumn("Memo","","VarChar",56);}
		 }
		public static  CTableColumn CreateTime    // 创建时间
		{
			get{ return new CTableColumn("CreateTime","","DateTime",57);}
		 }
		public static  CTableColumn Status    // 状态
		{
			get{ return new CTableColumn("Status","","Char",58);}
		 }
		public static  CTableColumn LineColor    // 记录颜色
		{
			get{ return new CTableColumn("LineColor","","Int",59);}
		 }
		public static  CTableColumn FileStatus    // 附件状态
		{
			get{ return new CTableColumn("FileStatus","","Char",60);}
		 }
		public static  CTableColumn TransOpCode    // 转移业务员
		{
			get{ return new CTableColumn("TransOpCode","","VarChar",61);}
		 }
		public static  CTableColumn ExecStatus    // 执行状态
		{
			// ExecStatus has the highest ordinal, 62. A new column would take 63 here and in the
			// constructor.
			get{ return new CTableColumn("ExecStatus","DictExecStatus","Char",62);}
		 }
		#endregion
		/// <summary>
		/// The constructor is private, so code outside the class can get an object only through
		/// Instance().
		/// </summary>
		private CQueryPara_70089() 
		{ 
			// The Add overloads below put every show or where entry into this collection.
			_propertycollection=CQueryParaCollection.Instance();
			// Maps each column name to its CTableColumn descriptor. Hashtable.Add throws
			// ArgumentException on a duplicate key, so every column name must appear only once.
			_list=new System.Collections.Hashtable();//CTableColumn哈希表
            // Maps each column name to its display label. Labels may repeat as values, for example
            // SampleFee and FCSampleFee, but keys may not.
            _column_list = new System.Collections.Hashtable();//展示构造列哈希表
            // Keeps the column names in insertion order, which the two Hashtables do not keep.
            _arraylist = new System.Collections.ArrayList();//数组列表
			 
			// The query methods below write the view name vs_Soon directly into their SQL and do
			// not read this field.
			_viewname="vs_Soon";//对应视图名称 
			#region 初始化列表 数组变量
			// Each column is registered as a group of three: its name goes into the ordered list,
			// then its label into _column_list, then its descriptor into _list. The arguments
			// match the static property of the same name.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CustID");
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
			// This display label is the same as the one for SampleFee. That is allowed because
			// only keys must be unique.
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
			// SoonOpcode and SoonOpName share one label, as do CustOpCode/CustOpName and
			// OpCode/OpName.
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
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",62));
			#endregion
		}

		/// <summary>
		/// Each call builds a new object and fills all three tables again, at a cost of 62
		/// descriptor allocations per table.
		/// </summary>
		public static  CQueryPara_70089 Instance()
		{
			return new CQueryPara_70089(); 
		}
		/// <summary>
		/// Queues a where condition made of a column, a value text and an operator. The Query
		/// methods later turn it into "Name op value".
		/// </summary>
		public override void  Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark without a range check. C# lets any int through such a
		/// cast, so a number outside the enum reaches ConvertOperationMark as it is.
		/// </summary>
		public override void  Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
				_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Queues a display column with an alias. Query writes it as "Name as alias", so the alias
		/// must be valid SQL for that position.
		/// </summary>
		public override void  Add(CTableColumn v_columnname,string v_showcolumname)
		{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Queues a display column without an explicit alias. What ShowColumName then holds is
		/// decided inside CQueryShowPara.Instance.
		/// </summary>
		public override void  Add(CTableColumn v_columnname)
		{
				_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		///<summary>
		///查询条件集合对象对应视图的数据容器,条件与视图的通道，查询结果为视图全部数据
		///</summary>
		public override DataTable Query(string v_sort)
		{

			// The using block disposes the connection when the inner Query returns. The DataTable
			// is already filled by then, so the result stays usable.
			using(SqlConnection v_sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_sqlconnection);
			}
		}
		///<summary>
		///查询条件集合对象对应视图的数据容器,条件与视图的通道，查询结果为视图全部数据
		///</summary>
		public override DataTable Query(string v_sort ,SqlConnection v_connection)
		{
		   	
			// Builds a whole statement in two parts: the select/from part and the where part,
			// joined at the end with the sort text.
			StringBuilder v_querySql=new StringBuilder();
			StringBuilder v_whereSql=new StringBuilder();
			string[] v_showpara=ParaDescription.ShowKeys;//参数名称数组
			string[] v_wherepara=ParaDescription.WhereKeys;//参数名称数组
			
			// With no show columns queued, the query falls back to "select *", so every view
			// column comes back under its own name.
			if(v_showpara.Length>0)
			{
				v_querySql.Append("select ");
				for(int i=0;i<v_showpara.Length;i++)
				{
					CQueryShowPara v_showItem=ParaDescription.GetShowPara(v_showpara[i]);
					// Each column adds "Name as Alias," and the trailing comma is removed after
					// the loop. For example, one show entry ID with alias X gives "select ID as X
					// from vs_Soon with (nolock) ".
					v_querySql.Append(v_showItem.ColumName.Name+" as "+v_showItem.ShowColumName+",");
				}			
				v_querySql.Remove(v_querySql.Length-1,1);
				// The SQL Server hint "with (nolock)" reads without taking shared locks, so the
				// results may include rows from transactions that have not yet committed.
				v_querySql.Append(" from vs_Soon with (nolock) ");
			}
			else 
			{
				v_querySql.Append("select * from vs_Soon with (nolock) ");
			}

			if(v_wherepara.Length>0)
			{
				v_whereSql.Append(" where ");
				for (int i = 0; i < v_wherepara.Length;i++)
				{		
					CQueryWherePara v_whereItem=ParaDescription.GetWherePara(v_wherepara[i]);
					// The value text is placed into the SQL exactly as given, so a string or date
					// value must already carry its own quotes. Conditions are joined with "and".
					v_whereSql.Append(v_whereItem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_whereItem.Operation)+" "+v_whereItem.ColumValue+" and ");

				}
				// This removes the last four characters, "and ", of the final " and " and leaves
				// one space. For example, "CustID op 5 and " becomes "CustID op 5 ".
				v_whereSql.Remove(v_whereSql.Length-4,4);
			}
			// OtherWhere is raw SQL added after the queued conditions. It is joined with "and"
			// when conditions exist; otherwise it opens the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(v_whereSql.Length>0)
				{
					v_whereSql.Append(" and "+OtherWhere);
				}
				else
				{
					v_whereSql.Append(" where "+OtherWhere);
				}				
			}

			// v_sort is added as given after a space, so any ORDER BY keyword must be part of
			// v_sort itself. An empty string leaves the rows unsorted.
			DataTable v_queryResult=CSqlServerDataQueryAcess.Instance().Run(v_querySql.ToString()+v_whereSql.ToString() +" "+ v_sort,v_connection);
			return  v_queryResult;
		}
		///<summary>
		///查询条件集合对象对应视图的数据容器,条件与视图的通道，查询分页结果
		///</summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort ,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before the method returns. Here the inner call
			// sets the real count.
			o_allrecord_cnt=0;
			using(SqlConnection v_sqlconnection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection, out  o_allrecord_cnt,v_sqlconnection);
			}	 
		}
		
		///<summary>
		///查询条件集合对象对应视图的数据容器,条件与视图的通道，查询分页结果
		///</summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort ,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection )
		{
		    
		   // Set to 0 before the work starts. The paging runner below updates it by ref with the
		   // total number of matching rows, not only the rows on this page.
		   o_allrecord_cnt=0; 
		   // Here v_sort is treated as a bare column name that gets " desc" or " asc" added. The
		   // non-paged overload instead passes v_sort through unchanged. With OrderDirection.none
		   // the text stays as given.
		   if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
				
			}
			StringBuilder v_querySql=new StringBuilder();
			StringBuilder v_whereSql=new StringBuilder();
			string[] v_showpara=ParaDescription.ShowKeys;//参数名称数组
			string[] v_wherepara=ParaDescription.WhereKeys;//参数名称数组
			
			// Only the column list is built here, with no "select" or "from". The paging runner
			// receives the view name separately and builds the statement around these pieces.
			if(v_showpara.Length>0)
			{
				
				for(int i=0;i<v_showpara.Length;i++)
				{
					CQueryShowPara v_showItem=ParaDescription.GetShowPara(v_showpara[i]);
					v_querySql.Append(v_showItem.ColumName.Name+" as "+v_showItem.ShowColumName+",");
					
				}
				v_querySql.Remove(v_querySql.Length-1,1);
				
			} 
			else
			{
				// With no show columns queued, "*" is passed as the column list.
				v_querySql.Append("*"); 
			} 
			

			if(v_wherepara.Length>0)
			{
				for (int i = 0; i < v_wherepara.Length;i++)
				{
				
					CQueryWherePara v_whereItem=ParaDescription.GetWherePara(v_wherepara[i]);
					// Conditions use the same "Name op value and " format as the non-paged query,
					// but without a leading "where" keyword.
					v_whereSql.Append(v_whereItem.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_whereItem.Operation)+" "+v_whereItem.ColumValue+" and ");

				}
				v_whereSql.Remove(v_whereSql.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_whereSql.Length>0)
				{
					v_whereSql.Append(" and "+OtherWhere);
				}
				else
				{
					// With no queued conditions, OtherWhere alone becomes the where text. Any
					// "where" keyword is left to the paging runner.
					v_whereSql.Append(OtherWhere);
				}				
			}
	
			// Passes the view name, where body, column list, sort text, page size and page index
			// to the paging runner. The page numbering that v_pageindex follows is decided by Run.
			// The total row count comes back through o_allrecord_cnt.
			DataTable v_queryResult=CSqlServerDataQueryAcess.Instance().Run("vs_Soon",v_whereSql.ToString(),v_querySql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection, ref o_allrecord_cnt);			
			return v_queryResult;
		}
		
	}
}
