/*
 * Describes the sixty columns of the vo_Soon_Payment view and builds SELECT queries over it. Each
 * column exists twice: as a static CTableColumn property that hands callers a fresh descriptor,
 * and as an entry the private constructor loads into three inherited collections keyed by column
 * name. Callers pass descriptors to the Add overloads, which wrap them as show or where parameters
 * in the collection taken from CQueryParaCollection.Instance(). The Query overloads read the show
 * and where keys from ParaDescription, assemble a column list and where text, append OtherWhere,
 * and run the result through CSqlServerDataQueryAcess, either whole or one page at a time.
 */
namespace PelteVio.Soon
{
	/// <summary>
	/// Instances come only from Instance(), because the constructor is private; the class declares
	/// no fields of its own and works through the inherited _propertycollection, _list,
	/// _column_list, _arraylist and _viewname members.
	/// </summary>
	public  class CQueryPara_40072 : EvlaRa.DataLib.CQueryParaBase
	{
		#region   ----------------属性集定义----------------------------
		/// <summary>
		/// Each getter builds a new CTableColumn from the column name, a second name that is empty
		/// unless the column is tied to a Dict entry, the SQL type text and an ordinal; two reads
		/// of the same property give two distinct objects, so reference comparison between
		/// descriptors never matches.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int", 1 );
			}
		}
		/// <summay>
		/// 客户ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int", 2 );
			}
		}
		/// <summay>
		/// 客户名称
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar", 3 );
			}
		}
		/// <summay>
		/// 国家:DictCountry
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Country 
		{
			get 
			{
				// Nine columns carry a Dict name in the second argument: Country and Province as
				// VarChar, SoonType, SoonCorpID, CompanyID, PayType, FeeMode and MoneyKindID as
				// Int, and ApproveStatus as Char; every other column passes an empty string.
				return new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar", 4 );
			}
		}
		/// <summay>
		/// 省份:DictProvince
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Province 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("Province","DictProvince","VarChar", 5 );
			}
		}
		/// <summay>
		/// 城市
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn City 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("City","","VarChar", 6 );
			}
		}
		/// <summay>
		/// 快件地址
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Address 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("Address","","VarChar", 7 );
			}
		}
		/// <summay>
		/// 邮编
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ZipCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ZipCode","","VarChar", 8 );
			}
		}
		/// <summay>
		/// 收/寄单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonCompany 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonCompany","","VarChar", 9 );
			}
		}
		/// <summay>
		/// 联系人
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Linker 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("Linker","","VarChar", 10 );
			}
		}
		/// <summay>
		/// 联系电话
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TelNo 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("TelNo","","VarChar", 11 );
			}
		}
		/// <summay>
		/// 收寄方式:DictSoonType
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonType 
		{
			get 
			{
				// The values here, name, Dict name, type text and ordinal, are repeated in the
				// constructor's _list entry, and nothing ties the two copies together, so a change
				// to one must be made to the other.
				return new EvlaRa.DataLib.CTableColumn("SoonType","DictSoonType","Int", 12 );
			}
		}
		/// <summay>
		/// 快件日期
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonDate 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonDate","","DateTime", 13 );
			}
		}
		/// <summay>
		/// 快递公司:DictSoonCorp
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonCorpID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonCorpID","DictSoonCorp","Int", 14 );
			}
		}
		/// <summay>
		/// 快件单号
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonBillNo 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonBillNo","","VarChar", 15 );
			}
		}
		/// <summay>
		/// 签约单位:DictCompany
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CompanyID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int", 16 );
			}
		}
		/// <summay>
		/// 件数
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn TotalNum 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("TotalNum","","Int", 17 );
			}
		}
		/// <summay>
		/// 重量单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn WeightUnit 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("WeightUnit","","VarChar", 18 );
			}
		}
		/// <summay>
		/// 重量
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn WeightTotal 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("WeightTotal","","Decimal", 19 );
			}
		}
		/// <summay>
		/// 体积单位
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BulkUnit 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("BulkUnit","","VarChar", 20 );
			}
		}
		/// <summay>
		/// 体积
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BulkTotal 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("BulkTotal","","Decimal", 21 );
			}
		}
		/// <summay>
		/// 付款方式:DictSoonPayMode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PayType 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PayType","DictSoonPayMode","Int", 22 );
			}
		}
		/// <summay>
		/// 计费方式:DictSoonFeemode
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FeeMode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("FeeMode","DictSoonFeemode","Int", 23 );
			}
		}
		/// <summay>
		/// 样品费用
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SampleFee 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SampleFee","","Decimal", 24 );
			}
		}
		/// <summay>
		/// 样品费用
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FCSampleFee 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("FCSampleFee","","Decimal", 25 );
			}
		}
		/// <summay>
		/// 币种:DictCurrency
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKindID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int", 26 );
			}
		}
		/// <summay>
		/// 汇率
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ExchangeRate 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal", 27 );
			}
		}
		/// <summay>
		/// 邮寄费用
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MailingFee 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("MailingFee","","Decimal", 28 );
			}
		}
		/// <summay>
		/// 其它费用
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OtherFee 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("OtherFee","","Decimal", 29 );
			}
		}
		/// <summay>
		/// 方案
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn DefaultScheme 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar", 30 );
			}
		}
		/// <summay>
		/// 归并箱子
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BoxID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("BoxID","","Int", 31 );
			}
		}
		/// <summay>
		/// 其它费用
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn FCOtherFee 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("FCOtherFee","","Decimal", 32 );
			}
		}
		/// <summay>
		/// 寄出状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OutStatus 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("OutStatus","","Char", 33 );
			}
		}
		/// <summay>
		/// 寄出时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OutTime 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("OutTime","","DateTime", 34 );
			}
		}
		/// <summay>
		/// 付款状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PayStatus 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PayStatus","","Char", 35 );
			}
		}
		/// <summay>
		/// 付款时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PayTime 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PayTime","","DateTime", 36 );
			}
		}
		/// <summay>
		/// 打印状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PrintStatus 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PrintStatus","","Char", 37 );
			}
		}
		/// <summay>
		/// 导入类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ImportType 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ImportType","","Int", 38 );
			}
		}
		/// <summay>
		/// 导入ID
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ImportID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ImportID","","Int", 39 );
			}
		}
		/// <summay>
		/// 打印时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PrintTime 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PrintTime","","DateTime", 40 );
			}
		}
		/// <summay>
		/// 跟踪状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PursueStatus 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PursueStatus","","Char", 41 );
			}
		}
		/// <summay>
		/// 审批状态:DictApproveStatus
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveStatus 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char", 42 );
			}
		}
		/// <summay>
		/// 跟踪时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn PursueTime 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("PursueTime","","DateTime", 43 );
			}
		}
		/// <summay>
		/// 审批级别
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveLevel 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int", 44 );
			}
		}
		/// <summay>
		/// 审批人员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveOpCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar", 45 );
			}
		}
		/// <summay>
		/// 打印模板
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ReportID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ReportID","","VarChar", 46 );
			}
		}
		/// <summay>
		/// 审批流程
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int", 47 );
			}
		}
		/// <summay>
		/// 实际收寄人
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonOpcode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonOpcode","","VarChar", 48 );
			}
		}
		/// <summay>
		/// 实际收寄人
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonOpName 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("SoonOpName","","VarChar", 49 );
			}
		}
		/// <summay>
		/// 业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar", 50 );
			}
		}
		/// <summay>
		/// 业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpName 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar", 51 );
			}
		}
		/// <summay>
		/// 操作员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar", 52 );
			}
		}
		/// <summay>
		/// 操作员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpName 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar", 53 );
			}
		}
		/// <summay>
		/// 客户操作员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CurrOpCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar", 54 );
			}
		}
		/// <summay>
		/// 当前业务员
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar", 55 );
			}
		}
		/// <summay>
		/// 备注
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Memo 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar", 56 );
			}
		}
		/// <summay>
		/// 创建时间
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CreateTime 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime", 57 );
			}
		}
		/// <summay>
		/// 状态
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("Status","","Char", 58 );
			}
		}
		/// <summay>
		/// 记录颜色
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LineColor 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("LineColor","","Int", 59 );
			}
		}
		/// <summay>
		/// 导入类型
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ImportToPayment 
		{
			get 
			{
				return new EvlaRa.DataLib.CTableColumn("ImportToPayment","","Int", 60 );
			}
		}
		#endregion
		/// <summary>
		/// Loads the column catalogue in ordinal order 1 to 60. Each column needs three matching
		/// additions: its name in _arraylist, which keeps the order, its display label in
		/// _column_list, and its descriptor in _list. Hashtable.Add throws ArgumentException on a
		/// repeated key, so a column name added twice fails at construction; labels are values and
		/// may repeat.
		/// </summary>
		private CQueryPara_40072()
		{
			// The Add overloads below put every show and where parameter into this collection.
			_propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance(); 
			// _list maps column name to descriptor and _column_list maps column name to display
			// label; a Hashtable keeps no order, which is why _arraylist holds the names in
			// sequence alongside them.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods spell vo_Soon_Payment out in their SQL instead of reading this
			// field, so renaming the view means changing this value and every query string below.
			_viewname = "vo_Soon_Payment";			

			#region   ---------------初始化属性集------------------------
			
			_arraylist.Add("ID");
			// ID is the only column whose label is its own name; every other label repeats the
			// text of that column's doc comment.
			_column_list.Add("ID","ID");
			// This descriptor must agree with the static ID property: same name, empty Dict name,
			// Int type text and ordinal 1.
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int", 1 ));	
			
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int", 2 ));	
			
			
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar", 3 ));	
			
			
			_arraylist.Add("Country");
			_column_list.Add("Country","国家");
			// Country is the first column whose descriptor carries a Dict name; the DictCountry
			// value here and in the static Country property must stay equal.
			_list.Add("Country",new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar", 4 ));	
			
			
			_arraylist.Add("Province");
			_column_list.Add("Province","省份");
			_list.Add("Province",new EvlaRa.DataLib.CTableColumn("Province","DictProvince","VarChar", 5 ));	
			
			
			_arraylist.Add("City");
			_column_list.Add("City","城市");
			_list.Add("City",new EvlaRa.DataLib.CTableColumn("City","","VarChar", 6 ));	
			
			
			_arraylist.Add("Address");
			_column_list.Add("Address","快件地址");
			_list.Add("Address",new EvlaRa.DataLib.CTableColumn("Address","","VarChar", 7 ));	
			
			
			_arraylist.Add("ZipCode");
			_column_list.Add("ZipCode","邮编");
			_list.Add("ZipCode",new EvlaRa.DataLib.CTableColumn("ZipCode","","VarChar", 8 ));	
			
			
			_arraylist.Add("SoonCompany");
			_column_list.Add("SoonCompany","收/寄单位");
			_list.Add("SoonCompany",new EvlaRa.DataLib.CTableColumn("SoonCompany","","VarChar", 9 ));	
			
			
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar", 10 ));	
			
			
			_arraylist.Add("TelNo");
			_column_list.Add("TelNo","联系电话");
			_list.Add("TelNo",new EvlaRa.DataLib.CTableColumn("TelNo","","VarChar", 11 ));	
			
			
			_arraylist.Add("SoonType");
			_column_list.Add("SoonType","收寄方式");
			_list.Add("SoonType",new EvlaRa.DataLib.CTableColumn("SoonType","DictSoonType","Int", 12 ));	
			
			
			_arraylist.Add("SoonDate");
			_column_list.Add("SoonDate","快件日期");
			_list.Add("SoonDate",new EvlaRa.DataLib.CTableColumn("SoonDate","","DateTime", 13 ));	
			
			
			_arraylist.Add("SoonCorpID");
			_column_list.Add("SoonCorpID","快递公司");
			_list.Add("SoonCorpID",new EvlaRa.DataLib.CTableColumn("SoonCorpID","DictSoonCorp","Int", 14 ));	
			
			
			_arraylist.Add("SoonBillNo");
			_column_list.Add("SoonBillNo","快件单号");
			_list.Add("SoonBillNo",new EvlaRa.DataLib.CTableColumn("SoonBillNo","","VarChar", 15 ));	
			
			
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int", 16 ));	
			
			
			_arraylist.Add("TotalNum");
			_column_list.Add("TotalNum","件数");
			_list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Int", 17 ));	
			
			
			_arraylist.Add("WeightUnit");
			_column_list.Add("WeightUnit","重量单位");
			_list.Add("WeightUnit",new EvlaRa.DataLib.CTableColumn("WeightUnit","","VarChar", 18 ));	
			
			
			_arraylist.Add("WeightTotal");
			_column_list.Add("WeightTotal","重量");
			_list.Add("WeightTotal",new EvlaRa.DataLib.CTableColumn("WeightTotal","","Decimal", 19 ));	
			
			
			_arraylist.Add("BulkUnit");
			_column_list.Add("BulkUnit","体积单位");
			_list.Add("BulkUnit",new EvlaRa.DataLib.CTableColumn("BulkUnit","","VarChar", 20 ));	
			
			
			_arraylist.Add("BulkTotal");
			_column_list.Add("BulkTotal","体积");
			_list.Add("BulkTotal",new EvlaRa.DataLib.CTableColumn("BulkTotal","","Decimal", 21 ));	
			
			
			_arraylist.Add("PayType");
			_column_list.Add("PayType","付款方式");
			_list.Add("PayType",new EvlaRa.DataLib.CTableColumn("PayType","DictSoonPayMode","Int", 22 ));	
			
			
			_arraylist.Add("FeeMode");
			_column_list.Add("FeeMode","计费方式");
			_list.Add("FeeMode",new EvlaRa.DataLib.CTableColumn("FeeMode","DictSoonFeemode","Int", 23 ));	
			
			
			_arraylist.Add("SampleFee");
			_column_list.Add("SampleFee","样品费用");
			_list.Add("SampleFee",new EvlaRa.DataLib.CTableColumn("SampleFee","","Decimal", 24 ));	
			
			
			_arraylist.Add("FCSampleFee");
			_column_list.Add("FCSampleFee","样品费用");
			// FCSampleFee gets the same label as SampleFee; this is accepted because only the keys
			// of _column_list have to be unique.
			_list.Add("FCSampleFee",new EvlaRa.DataLib.CTableColumn("FCSampleFee","","Decimal", 25 ));	
			
			
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int", 26 ));	
			
			
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal", 27 ));	
			
			
			_arraylist.Add("MailingFee");
			_column_list.Add("MailingFee","邮寄费用");
			_list.Add("MailingFee",new EvlaRa.DataLib.CTableColumn("MailingFee","","Decimal", 28 ));	
			
			
			_arraylist.Add("OtherFee");
			_column_list.Add("OtherFee","其它费用");
			_list.Add("OtherFee",new EvlaRa.DataLib.CTableColumn("OtherFee","","Decimal", 29 ));	
			
			
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar", 30 ));	
			
			
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","归并箱子");
			_list.Add("BoxID",new EvlaRa.DataLib.CTableColumn("BoxID","","Int", 31 ));	
			
			
			_arraylist.Add("FCOtherFee");
			_column_list.Add("FCOtherFee","其它费用");
			// FCOtherFee likewise repeats the label of OtherFee, as do SoonOpName, CustOpName and
			// OpName with the entry before each of them.
			_list.Add("FCOtherFee",new EvlaRa.DataLib.CTableColumn("FCOtherFee","","Decimal", 32 ));	
			
			
			_arraylist.Add("OutStatus");
			_column_list.Add("OutStatus","寄出状态");
			_list.Add("OutStatus",new EvlaRa.DataLib.CTableColumn("OutStatus","","Char", 33 ));	
			
			
			_arraylist.Add("OutTime");
			_column_list.Add("OutTime","寄出时间");
			_list.Add("OutTime",new EvlaRa.DataLib.CTableColumn("OutTime","","DateTime", 34 ));	
			
			
			_arraylist.Add("PayStatus");
			_column_list.Add("PayStatus","付款状态");
			_list.Add("PayStatus",new EvlaRa.DataLib.CTableColumn("PayStatus","","Char", 35 ));	
			
			
			_arraylist.Add("PayTime");
			_column_list.Add("PayTime","付款时间");
			_list.Add("PayTime",new EvlaRa.DataLib.CTableColumn("PayTime","","DateTime", 36 ));	
			
			
			_arraylist.Add("PrintStatus");
			_column_list.Add("PrintStatus","打印状态");
			_list.Add("PrintStatus",new EvlaRa.DataLib.CTableColumn("PrintStatus","","Char", 37 ));	
			
			
			_arraylist.Add("ImportType");
			_column_list.Add("ImportType","导入类型");
			_list.Add("ImportType",new EvlaRa.DataLib.CTableColumn("ImportType","","Int", 38 ));	
			
			
			_arraylist.Add("ImportID");
			_column_list.Add("ImportID","导入ID");
			_list.Add("ImportID",new EvlaRa.DataLib.CTableColumn("ImportID","","Int", 39 ));	
			
			
			_arraylist.Add("PrintTime");
			_column_list.Add("PrintTime","打印时间");
			_list.Add("PrintTime",new EvlaRa.DataLib.CTableColumn("PrintTime","","DateTime", 40 ));	
			
			
			_arraylist.Add("PursueStatus");
			_column_list.Add("PursueStatus","跟踪状态");
			_list.Add("PursueStatus",new EvlaRa.DataLib.CTableColumn("PursueStatus","","Char", 41 ));	
			
			
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char", 42 ));	
			
			
			_arraylist.Add("PursueTime");
			_column_list.Add("PursueTime","跟踪时间");
			_list.Add("PursueTime",new EvlaRa.DataLib.CTableColumn("PursueTime","","DateTime", 43 ));	
			
			
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int", 44 ));	
			
			
			_arraylist.Add("ApproveOpCode");
			_column_list.Add("ApproveOpCode","审批人员");
			_list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","","VarChar", 45 ));	
			
			
			_arraylist.Add("ReportID");
			_column_list.Add("ReportID","打印模板");
			_list.Add("ReportID",new EvlaRa.DataLib.CTableColumn("ReportID","","VarChar", 46 ));	
			
			
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int", 47 ));	
			
			
			_arraylist.Add("SoonOpcode");
			_column_list.Add("SoonOpcode","实际收寄人");
			_list.Add("SoonOpcode",new EvlaRa.DataLib.CTableColumn("SoonOpcode","","VarChar", 48 ));	
			
			
			_arraylist.Add("SoonOpName");
			_column_list.Add("SoonOpName","实际收寄人");
			_list.Add("SoonOpName",new EvlaRa.DataLib.CTableColumn("SoonOpName","","VarChar", 49 ));	
			
			
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar", 50 ));	
			
			
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar", 51 ));	
			
			
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar", 52 ));	
			
			
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar", 53 ));	
			
			
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户操作员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar", 54 ));	
			
			
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar", 55 ));	
			
			
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar", 56 ));	
			
			
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime", 57 ));	
			
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char", 58 ));	
			
			
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int", 59 ));	
			
			
			_arraylist.Add("ImportToPayment");
			// ImportToPayment reuses the label of ImportType under a different key, which the
			// Hashtable allows.
			_column_list.Add("ImportToPayment","导入类型");
			// Ordinal 60 ends the sequence; a new column would take 61 both here and in its static
			// property.
			_list.Add("ImportToPayment",new EvlaRa.DataLib.CTableColumn("ImportToPayment","","Int", 60 ));	
			#endregion
		}

		/// <summary>
		/// Builds a fresh object on every call rather than returning a shared one, repeating the
		/// full sixty-column load each time.
		/// </summary>
		public static CQueryPara_40072 Instance()
		{
			return new CQueryPara_40072();
		}

		/// <summary>
		/// Records a where condition from a column, its value text and a comparison mark, wrapped
		/// by CQueryWherePara.Instance. The value text is later pasted into the SQL unchanged, so a
		/// string or date value must arrive with its own quotes, for example "'ABC'" rather than
		/// "ABC".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue, v_operation));
		}

		/// <summary>
		/// Same as the OperationMark overload but takes the mark as an int; the cast accepts any
		/// int, including one that matches no named OperationMark member, without an error at this
		/// point.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}

		/// <summary>
		/// Records a show column with an alias; Query emits it as "Name as alias", so the alias
		/// must be usable as a SQL column alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Records a show column without an alias argument; Query then uses whatever
		/// CQueryShowPara.Instance stores in ShowColumName.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Runs the unpaged query on a connection built from CEnvironment's CurrentConnectionStr.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			// The using block disposes the connection when the inner Query returns or throws, so
			// the returned DataTable is the only thing that outlives the call.
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}

		/// <summary>
		/// Builds the statement as select part, then where part, then a space, then v_sort. v_sort
		/// is appended as raw text, so it must carry its own order by keyword when ordering is
		/// wanted; an empty string only leaves a trailing space.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			System.Text.StringBuilder v_Sqlstr = new System.Text.StringBuilder();
			System.Text.StringBuilder v_Wherestr = new System.Text.StringBuilder();

			#region   --------------------构造数据查询字符串------------

			// The show keys choose the select list and the where keys the conditions; both arrays
			// come from ParaDescription, and an empty array sends each part to its fallback
			// branch.
			string[] c_showkeys = ParaDescription.ShowKeys;
			string[] c_wherekeys = ParaDescription.WhereKeys;
			
			int m;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(c_showkeys.Length>0)
			{
				v_Sqlstr.Append("select ");
				for(m=0;m<c_showkeys.Length;m++)
				{
					v_showpara = ParaDescription.GetShowPara(c_showkeys[m]);
					// Each show key adds "Name as Alias,"; with keys for CustName aliased Cust and
					// ID aliased ID the builder holds "select CustName as Cust,ID as ID,".
					v_Sqlstr.Append(v_showpara.ColumName.Name +  " as " + v_showpara.ShowColumName + ",");
				}
				// Drops the final comma, turning the example into "select CustName as Cust,ID as
				// ID"; this branch runs only after at least one key was appended, so there is
				// always a comma to remove.
				v_Sqlstr.Remove(v_Sqlstr.Length-1,1);
				// The trailing space lets the where text or the sort text follow directly.
				v_Sqlstr.Append(" from vo_Soon_Payment with (nolock) ");
			}
			else
			{
				// With no show keys every column of the view is returned under its own name.
				v_Sqlstr.Append("select * from vo_Soon_Payment with (nolock) ");
			}

			int n;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if(c_wherekeys.Length>0)
			{
				v_Wherestr.Append(" where ");
				for(n=0;n<c_wherekeys.Length;n++)
				{
					v_wherepara = ParaDescription.GetWherePara(c_wherekeys[n]);
					// Each condition becomes "Name op value and ", with the operator text from
					// ConvertClass.ConvertOperationMark; all structured conditions are joined with
					// and, and there is no form that joins them with or.
					v_Wherestr.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removing four characters strips the final "and " but keeps the space before it:
				// " where CustID = 5 and Status = 'A' and " becomes " where CustID = 5 and Status
				// = 'A' ".
				v_Wherestr.Remove(v_Wherestr.Length-4,4);
			}
			// OtherWhere is free SQL text added after the structured conditions; blank or
			// whitespace-only text is skipped.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_Wherestr.Length>0)
				{
					v_Wherestr.Append(" and " + this.OtherWhere);
				}
				else
				{
					// Without structured conditions OtherWhere stands alone, so it must open the
					// clause with the where keyword here.
					v_Wherestr.Append(" where " + this.OtherWhere);
				}
			}
			// The finished text goes to CSqlServerDataQueryAcess.Run with the caller's connection,
			// which this overload neither creates nor disposes.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_Sqlstr.ToString() +  v_Wherestr.ToString() + " " + v_sort,v_connection);
			return v_dt;
			#endregion
		}

		/// <summary>
		/// Paged counterpart of the unpaged wrapper: builds a connection from CurrentConnectionStr,
		/// delegates, and disposes the connection on return or exception.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path; the delegated call assigns it again
			// with the count it gets back.
			o_allrecord_cnt = 0;
			using(System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}

		/// <summary>
		/// Unlike the unpaged overload, this one keeps the column list, where text and sort as
		/// separate pieces and hands them with the view name, page size and page index to Run,
		/// which fills o_allrecord_cnt through its ref argument.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			// A ref argument must be definitely assigned before the call, so the count starts at 0
			// and callers see 0 unless Run changes it.
			o_allrecord_cnt = 0;
			
			#region   ------------------------改变排序方向--------------------
			// The direction is appended to v_sort as a word: sort "CreateTime" with desc becomes
			// "CreateTime desc", with any other value except none "CreateTime asc", and with none
			// stays "CreateTime".
			if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			#endregion

			#region   ------------------------构造SQL语句------------------------
			System.Text.StringBuilder v_cols = new System.Text.StringBuilder();
			System.Text.StringBuilder v_strWhere = new System.Text.StringBuilder();
			// Same key sources as the unpaged query, but the pieces are built without the select,
			// from and where keywords.
			string[] c_showkeys = ParaDescription.ShowKeys;
			string[] c_wherekeys = ParaDescription.WhereKeys;
			
			int m;
			EvlaRa.DataLib.CQueryShowPara v_showpara;
			if(c_showkeys.Length>0)
			{
				for(m=0;m<c_showkeys.Length;m++)
				{
					v_showpara = ParaDescription.GetShowPara(c_showkeys[m]);
					// Same alias pattern and trailing-comma removal as the unpaged query, leaving
					// for example "CustName as Cust,ID as ID".
					v_cols.Append(v_showpara.ColumName.Name +  " as " + v_showpara.ShowColumName + ",");
				}
				v_cols.Remove(v_cols.Length-1,1);
			}
			else
			{
				// With no show keys the column list is just the asterisk.
				v_cols.Append("*");
			}

			int n;
			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if(c_wherekeys.Length>0)
			{
				for(n=0;n<c_wherekeys.Length;n++)
				{
					v_wherepara = ParaDescription.GetWherePara(c_wherekeys[n]);
					v_strWhere.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// As in the unpaged query, only "and " is removed, so a single condition ends in a
				// space, for example "CustID = 5 ".
				v_strWhere.Remove(v_strWhere.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(v_strWhere.Length>0)
				{
					v_strWhere.Append(" and " + this.OtherWhere);
				}
				else
				{
					// No where keyword is added in this overload, whether OtherWhere stands alone
					// or follows the structured conditions; the text reaches Run as a bare
					// condition.
					v_strWhere.Append(this.OtherWhere);
				}
			}
			#endregion

			#region   ------------------------分页查询----------------------------
			// The view name is passed here as a literal as well, apart from _viewname, together
			// with the pieces built above and the caller's connection.
			System.Data.DataTable v_dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Soon_Payment",
				v_strWhere.ToString(),
				v_cols.ToString(),
				v_sort,
				v_pagesize,
				v_pageindex,
				v_connection,
				ref o_allrecord_cnt );
			return v_dt;
			#endregion
		}
	}
}
