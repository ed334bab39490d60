/*
 * Declares the input-parameter set of a produce (生产单) business call as one object: a list of
 * parameter names, each with a SQL type and direction, a display label and a column descriptor.
 * The private constructor is the only code that fills these collections, and the static Instance()
 * is the only way to build an object. The collections are inherited from CParaBase. For each name,
 * the constructor adds an ordered-name entry, a label entry and a CTableColumn entry. The public
 * properties then carry the actual values in private backing fields. Those fields start with
 * non-null defaults: "" for text, a fixed date string for dates, and zero for numbers.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
using System.Data.SqlClient;

namespace PelteVio.Produce
{
	/// <summary>
	/// 输入参数业务类
	/// </summary>
	public class CPara_90002 : CParaBase 
	{ 
		#region 构造函数，在构造函数中把字段对应关系提前写在 _list 中

		/// <summary>
		/// Runs the same four-step registration for each of the 39 parameters, in a fixed order.
		/// First a ParaProperty with direction and SqlDbType is added to _propertycollection. Then
		/// the name goes into _arraylist, the label into _column_list, and a CTableColumn into
		/// _list. The ordinal passed to each CTableColumn counts up from 1 in the same order the
		/// names enter _arraylist. To add a parameter safely, add all four registrations with the
		/// next ordinal, plus a matching property and backing field.
		/// </summary>
		private CPara_90002()
		{
			// These two collections come from factory calls rather than new. They are not declared
			// in this class, so they belong to CParaBase, like the three collections created
			// below.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Three new collections are made for every object, all keyed by parameter name.
			// Hashtable enumeration has no defined order, so _arraylist is the one that keeps the
			// registration sequence.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//写入业务输入参数 EditMode int
			_propertycollection.Add(new ParaProperty("EditMode" ,	ParameterDirection.Input, SqlDbType.Int));
			// ArrayList.Contains does a linear scan. The guard keeps each name in the ordered list
			// once, even if a block is pasted twice.
			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			// Hashtable.Add throws ArgumentException on a duplicate key, so every ContainsKey
			// guard turns a repeated name into a silent skip instead of a constructor failure. The
			// value is the human-readable label; for EditMode it is simply the name itself.
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn arguments are the column name, a second text that is empty for
				// every field except FactoryID, the type as text matching the SqlDbType above, and
				// the ordinal. Here that is "EditMode", "", "Int", 1.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
		
			//写入业务输入参数 ID int
			_propertycollection.Add(new ParaProperty("ID" ,	ParameterDirection.InputOutput, SqlDbType.Int));
			// ID is registered as InputOutput, one of only two such parameters along with
			// __ProduceNo. An ADO.NET parameter built from it can carry a value back after
			// execution, while every other entry here is Input only.
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn("ID","","Int",2));
		
			//写入业务输入参数 ProduceNo varchar(20)
			_propertycollection.Add(new ParaProperty("ProduceNo" ,	ParameterDirection.Input, SqlDbType.VarChar));
			// ParaProperty receives only a name, direction and type. The length shown in the
			// heading comment, such as 20 for ProduceNo, is not passed anywhere in this
			// registration.
			if(!_arraylist.Contains("ProduceNo"))
				_arraylist.Add("ProduceNo");
			if(!_column_list.ContainsKey("ProduceNo"))
				_column_list.Add("ProduceNo","生产单号");
			if(!_list.ContainsKey("ProduceNo"))
				_list.Add("ProduceNo",new CTableColumn("ProduceNo","","VarChar",3));
		
			//写入业务输入参数 SaleContractID int
			_propertycollection.Add(new ParaProperty("SaleContractID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SaleContractID"))
				_arraylist.Add("SaleContractID");
			if(!_column_list.ContainsKey("SaleContractID"))
				_column_list.Add("SaleContractID","销售合同ID");
			if(!_list.ContainsKey("SaleContractID"))
				_list.Add("SaleContractID",new CTableColumn("SaleContractID","","Int",4));
		
			//写入业务输入参数 ProduceType int
			_propertycollection.Add(new ParaProperty("ProduceType" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProduceType"))
				_arraylist.Add("ProduceType");
			if(!_column_list.ContainsKey("ProduceType"))
				_column_list.Add("ProduceType","生产类型");
			if(!_list.ContainsKey("ProduceType"))
				_list.Add("ProduceType",new CTableColumn("ProduceType","","Int",5));
		
			//写入业务输入参数 RequestFinishDate datetime
			_propertycollection.Add(new ParaProperty("RequestFinishDate" ,	ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("RequestFinishDate"))
				_arraylist.Add("RequestFinishDate");
			if(!_column_list.ContainsKey("RequestFinishDate"))
				_column_list.Add("RequestFinishDate","要求完成日期");
			if(!_list.ContainsKey("RequestFinishDate"))
				_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",6));
		
			//写入业务输入参数 ProduceDate datetime
			_propertycollection.Add(new ParaProperty("ProduceDate" ,	ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("ProduceDate"))
				_arraylist.Add("ProduceDate");
			if(!_column_list.ContainsKey("ProduceDate"))
				_column_list.Add("ProduceDate","生产日期");
			if(!_list.ContainsKey("ProduceDate"))
				_list.Add("ProduceDate",new CTableColumn("ProduceDate","","DateTime",7));
		
			//写入业务输入参数 FinishDate datetime
			_propertycollection.Add(new ParaProperty("FinishDate" ,	ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("FinishDate"))
				_arraylist.Add("FinishDate");
			if(!_column_list.ContainsKey("FinishDate"))
				_column_list.Add("FinishDate","完成日期");
			if(!_list.ContainsKey("FinishDate"))
				_list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",8));
		
			//写入业务输入参数 FactoryID int
			_propertycollection.Add(new ParaProperty("FactoryID" ,	ParameterDirection.Input, SqlDbType.Int));
			// FactoryID is the only parameter also placed in _qurycollection. It is wrapped by
			// CQueryShowPara.Instance around a CTableColumn whose second argument is
			// "DictCompany", with the same ordinal 9 used for its _list entry below.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FactoryID","DictCompany","Int",9)));
			if(!_arraylist.Contains("FactoryID"))
				_arraylist.Add("FactoryID");
			if(!_column_list.ContainsKey("FactoryID"))
				_column_list.Add("FactoryID","生产单位");
			// This _list entry repeats the "DictCompany" argument and ordinal 9, so the query
			// entry and the column entry describe FactoryID identically.
			if(!_list.ContainsKey("FactoryID"))
				_list.Add("FactoryID",new CTableColumn("FactoryID","DictCompany","Int",9));
		
			//写入业务输入参数 FactoryName varchar(255)
			_propertycollection.Add(new ParaProperty("FactoryName" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("FactoryName"))
				_arraylist.Add("FactoryName");
			if(!_column_list.ContainsKey("FactoryName"))
				_column_list.Add("FactoryName","生产单位名称");
			if(!_list.ContainsKey("FactoryName"))
				_list.Add("FactoryName",new CTableColumn("FactoryName","","VarChar",10));
		
			//写入业务输入参数 TrackOpCode varchar(1)
			_propertycollection.Add(new ParaProperty("TrackOpCode" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TrackOpCode"))
				_arraylist.Add("TrackOpCode");
			if(!_column_list.ContainsKey("TrackOpCode"))
				_column_list.Add("TrackOpCode","执行人");
			if(!_list.ContainsKey("TrackOpCode"))
				_list.Add("TrackOpCode",new CTableColumn("TrackOpCode","","VarChar",11));
		
			//写入业务输入参数 TrackOpName varchar(255)
			_propertycollection.Add(new ParaProperty("TrackOpName" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TrackOpName"))
				_arraylist.Add("TrackOpName");
			if(!_column_list.ContainsKey("TrackOpName"))
				_column_list.Add("TrackOpName","执行人名称");
			if(!_list.ContainsKey("TrackOpName"))
				_list.Add("TrackOpName",new CTableColumn("TrackOpName","","VarChar",12));
		
			//写入业务输入参数 OpCode varchar(34)
			_propertycollection.Add(new ParaProperty("OpCode" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
				_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))
				_column_list.Add("OpCode","操作员");
			if(!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",13));
		
			//写入业务输入参数 OpName varchar(255)
			_propertycollection.Add(new ParaProperty("OpName" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
				_arraylist.Add("OpName");
			if(!_column_list.ContainsKey("OpName"))
				_column_list.Add("OpName","操作员名称");
			if(!_list.ContainsKey("OpName"))
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",14));
		
			//写入业务输入参数 Memo varchar(255)
			_propertycollection.Add(new ParaProperty("Memo" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
				_arraylist.Add("Memo");
			if(!_column_list.ContainsKey("Memo"))
				_column_list.Add("Memo","生产要求");
			if(!_list.ContainsKey("Memo"))
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",15));
		
			//写入业务输入参数 SortID int
			_propertycollection.Add(new ParaProperty("SortID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if(!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID","排序序号");
			if(!_list.ContainsKey("SortID"))
				_list.Add("SortID",new CTableColumn("SortID","","Int",16));
		
			//写入业务输入参数 Status char(1)
			_propertycollection.Add(new ParaProperty("Status" ,	ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if(!_column_list.ContainsKey("Status"))
				_column_list.Add("Status","状态");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status",new CTableColumn("Status","","Char",17));
		
			//写入业务输入参数 CreateTime datetime
			_propertycollection.Add(new ParaProperty("CreateTime" ,	ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
				_arraylist.Add("CreateTime");
			if(!_column_list.ContainsKey("CreateTime"))
				_column_list.Add("CreateTime","创建时间");
			if(!_list.ContainsKey("CreateTime"))
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",18));
		
			//写入业务输入参数 EditTime datetime
			_propertycollection.Add(new ParaProperty("EditTime" ,	ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
				_arraylist.Add("EditTime");
			if(!_column_list.ContainsKey("EditTime"))
				_column_list.Add("EditTime","编辑时间");
			if(!_list.ContainsKey("EditTime"))
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",19));
		
			//写入业务输入参数 ProduceID int
			_propertycollection.Add(new ParaProperty("ProduceID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProduceID"))
				_arraylist.Add("ProduceID");
			if(!_column_list.ContainsKey("ProduceID"))
				_column_list.Add("ProduceID","生产单ID");
			if(!_list.ContainsKey("ProduceID"))
				_list.Add("ProduceID",new CTableColumn("ProduceID","","Int",20));
		
			//写入业务输入参数 BillType int
			_propertycollection.Add(new ParaProperty("BillType" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillType"))
				_arraylist.Add("BillType");
			if(!_column_list.ContainsKey("BillType"))
				_column_list.Add("BillType","源表类型");
			if(!_list.ContainsKey("BillType"))
				_list.Add("BillType",new CTableColumn("BillType","","Int",21));
		
			//写入业务输入参数 BoxID int
			_propertycollection.Add(new ParaProperty("BoxID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BoxID"))
				_arraylist.Add("BoxID");
			if(!_column_list.ContainsKey("BoxID"))
				_column_list.Add("BoxID","客户箱ID号");
			if(!_list.ContainsKey("BoxID"))
				_list.Add("BoxID",new CTableColumn("BoxID","","Int",22));
		
			//写入业务输入参数 BillID int
			_propertycollection.Add(new ParaProperty("BillID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
				_arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID"))
				_column_list.Add("BillID","源表ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",23));
		
			//写入业务输入参数 DefaultScheme varchar(50)
			_propertycollection.Add(new ParaProperty("DefaultScheme" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("DefaultScheme"))
				_arraylist.Add("DefaultScheme");
			if(!_column_list.ContainsKey("DefaultScheme"))
				_column_list.Add("DefaultScheme","默认方案");
			if(!_list.ContainsKey("DefaultScheme"))
				_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",24));
		
			//写入业务输入参数 ApproveFlowID int
			_propertycollection.Add(new ParaProperty("ApproveFlowID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ApproveFlowID"))
				_arraylist.Add("ApproveFlowID");
			if(!_column_list.ContainsKey("ApproveFlowID"))
				_column_list.Add("ApproveFlowID","审批流程");
			if(!_list.ContainsKey("ApproveFlowID"))
				_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",25));
		
			//写入业务输入参数 ApproveLevel int
			_propertycollection.Add(new ParaProperty("ApproveLevel" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ApproveLevel"))
				_arraylist.Add("ApproveLevel");
			if(!_column_list.ContainsKey("ApproveLevel"))
				_column_list.Add("ApproveLevel","审批级别");
			if(!_list.ContainsKey("ApproveLevel"))
				_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",26));
		
			//写入业务输入参数 ApproveStatus char(1)
			_propertycollection.Add(new ParaProperty("ApproveStatus" ,	ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus"))
				_arraylist.Add("ApproveStatus");
			if(!_column_list.ContainsKey("ApproveStatus"))
				_column_list.Add("ApproveStatus","审批状态");
			if(!_list.ContainsKey("ApproveStatus"))
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",27));
		
			//写入业务输入参数 IsAutoNo char(1)
			_propertycollection.Add(new ParaProperty("IsAutoNo" ,	ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IsAutoNo"))
				_arraylist.Add("IsAutoNo");
			if(!_column_list.ContainsKey("IsAutoNo"))
				_column_list.Add("IsAutoNo","是否自动编码");
			if(!_list.ContainsKey("IsAutoNo"))
				_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",28));
		
			//写入业务输入参数 ExecStatus char(1)
			_propertycollection.Add(new ParaProperty("ExecStatus" ,	ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ExecStatus"))
				_arraylist.Add("ExecStatus");
			if(!_column_list.ContainsKey("ExecStatus"))
				_column_list.Add("ExecStatus","执行状态");
			if(!_list.ContainsKey("ExecStatus"))
				_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",29));
		
			//写入业务输入参数 LineColor int
			_propertycollection.Add(new ParaProperty("LineColor" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
				_arraylist.Add("LineColor");
			if(!_column_list.ContainsKey("LineColor"))
				_column_list.Add("LineColor","记录颜色");
			if(!_list.ContainsKey("LineColor"))
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",30));
		
			//写入业务输入参数 __ProduceNo varchar(20)
			_propertycollection.Add(new ParaProperty("__ProduceNo" ,	ParameterDirection.InputOutput, SqlDbType.VarChar));
			// __ProduceNo is the second InputOutput parameter. Its label in _column_list is its
			// own name, as with EditMode and ID, rather than a Chinese caption.
			if(!_arraylist.Contains("__ProduceNo"))
				_arraylist.Add("__ProduceNo");
			if(!_column_list.ContainsKey("__ProduceNo"))
				_column_list.Add("__ProduceNo","__ProduceNo");
			if(!_list.ContainsKey("__ProduceNo"))
				_list.Add("__ProduceNo",new CTableColumn("__ProduceNo","","VarChar",31));
		
			//写入业务输入参数 EarnestRate decimal
			_propertycollection.Add(new ParaProperty("EarnestRate" ,	ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("EarnestRate"))
				_arraylist.Add("EarnestRate");
			if(!_column_list.ContainsKey("EarnestRate"))
				_column_list.Add("EarnestRate","预付款比例");
			if(!_list.ContainsKey("EarnestRate"))
				_list.Add("EarnestRate",new CTableColumn("EarnestRate","","Decimal",32));
		
			//写入业务输入参数 EarnestMoney money
			_propertycollection.Add(new ParaProperty("EarnestMoney" ,	ParameterDirection.Input, SqlDbType.Decimal));
			// The heading says money, but EarnestMoney is registered as SqlDbType.Decimal with
			// type text "Decimal", like ProduceAmt below and EarnestRate above.
			if(!_arraylist.Contains("EarnestMoney"))
				_arraylist.Add("EarnestMoney");
			if(!_column_list.ContainsKey("EarnestMoney"))
				_column_list.Add("EarnestMoney","预付款金额");
			if(!_list.ContainsKey("EarnestMoney"))
				_list.Add("EarnestMoney",new CTableColumn("EarnestMoney","","Decimal",33));
		
			//写入业务输入参数 ProduceAmt money
			_propertycollection.Add(new ParaProperty("ProduceAmt" ,	ParameterDirection.Input, SqlDbType.Decimal));
			if(!_arraylist.Contains("ProduceAmt"))
				_arraylist.Add("ProduceAmt");
			if(!_column_list.ContainsKey("ProduceAmt"))
				_column_list.Add("ProduceAmt","加工费");
			if(!_list.ContainsKey("ProduceAmt"))
				_list.Add("ProduceAmt",new CTableColumn("ProduceAmt","","Decimal",34));
		
			//写入业务输入参数 CustID int
			_propertycollection.Add(new ParaProperty("CustID" ,	ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
				_arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID"))
				_column_list.Add("CustID","客户ID");
			if(!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn("CustID","","Int",35));
		
			//写入业务输入参数 CustName varchar(255)
			_propertycollection.Add(new ParaProperty("CustName" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
				_arraylist.Add("CustName");
			if(!_column_list.ContainsKey("CustName"))
				_column_list.Add("CustName","客户名称");
			if(!_list.ContainsKey("CustName"))
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",36));
		
			//写入业务输入参数 CustOpCode varchar(34)
			_propertycollection.Add(new ParaProperty("CustOpCode" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
				_arraylist.Add("CustOpCode");
			if(!_column_list.ContainsKey("CustOpCode"))
				_column_list.Add("CustOpCode","委外业务员");
			if(!_list.ContainsKey("CustOpCode"))
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",37));
		
			//写入业务输入参数 CustOpName varchar(255)
			_propertycollection.Add(new ParaProperty("CustOpName" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
				_arraylist.Add("CustOpName");
			if(!_column_list.ContainsKey("CustOpName"))
				_column_list.Add("CustOpName","委外业务员名称");
			if(!_list.ContainsKey("CustOpName"))
				_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",38));
		
			//写入业务输入参数 TransOpCode varchar(34)
			_propertycollection.Add(new ParaProperty("TransOpCode" ,	ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("TransOpCode"))
				_arraylist.Add("TransOpCode");
			if(!_column_list.ContainsKey("TransOpCode"))
				_column_list.Add("TransOpCode","转移业务员");
			// TransOpCode is the last entry, so its ordinal 39 equals the number of registered
			// parameters. A new parameter would take ordinal 40.
			if(!_list.ContainsKey("TransOpCode"))
				_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",39));
	
		}

		/// <summary>
		/// There is no caching. Every call runs the whole constructor again, giving new Hashtables
		/// and a new ArrayList. Because the constructor is private, this is the only way other code
		/// can obtain an object.
		/// </summary>
		public static CPara_90002 Instance()
		{
			return new CPara_90002();
		}

		#endregion
		#region public Property

		/// <summary>
		/// The properties are plain pass-throughs with no checks. Setting one changes only its
		/// backing field; the name, label and column collections built in the constructor are not
		/// touched.
		/// </summary>
		public int EditMode
		{
			get{  return _EditMode;}
			set{ _EditMode = value;}
		}

		public int ID
		{
			get{  return _ID;}
			set{ _ID = value;}
		}

		public string ProduceNo
		{
			get{  return _ProduceNo;}
			set{ _ProduceNo = value;}
		}

		public int SaleContractID
		{
			get{  return _SaleContractID;}
			set{ _SaleContractID = value;}
		}

		public int ProduceType
		{
			get{  return _ProduceType;}
			set{ _ProduceType = value;}
		}

		/// <summary>
		/// The date parameters are registered as SqlDbType.DateTime but are held and exposed as
		/// strings, so callers read and assign text. An unset value reads back as "1999-1-1".
		/// </summary>
		public string RequestFinishDate
		{
			get{  return _RequestFinishDate;}
			set{ _RequestFinishDate = value;}
		}

		public string ProduceDate
		{
			get{  return _ProduceDate;}
			set{ _ProduceDate = value;}
		}

		public string FinishDate
		{
			get{  return _FinishDate;}
			set{ _FinishDate = value;}
		}

		public int FactoryID
		{
			get{  return _FactoryID;}
			set{ _FactoryID = value;}
		}

		public string FactoryName
		{
			get{  return _FactoryName;}
			set{ _FactoryName = value;}
		}

		public string TrackOpCode
		{
			get{  return _TrackOpCode;}
			set{ _TrackOpCode = value;}
		}

		public string TrackOpName
		{
			get{  return _TrackOpName;}
			set{ _TrackOpName = value;}
		}

		public string OpCode
		{
			get{  return _OpCode;}
			set{ _OpCode = value;}
		}

		public string OpName
		{
			get{  return _OpName;}
			set{ _OpName = value;}
		}

		public string Memo
		{
			get{  return _Memo;}
			set{ _Memo = value;}
		}

		public int SortID
		{
			get{  return _SortID;}
			set{ _SortID = value;}
		}

		/// <summary>
		/// Status is a Char(1) parameter but is exposed as a string with default "", so nothing
		/// here enforces a single character.
		/// </summary>
		public string Status
		{
			get{  return _Status;}
			set{ _Status = value;}
		}

		public string CreateTime
		{
			get{  return _CreateTime;}
			set{ _CreateTime = value;}
		}

		public string EditTime
		{
			get{  return _EditTime;}
			set{ _EditTime = value;}
		}

		public int ProduceID
		{
			get{  return _ProduceID;}
			set{ _ProduceID = value;}
		}

		public int BillType
		{
			get{  return _BillType;}
			set{ _BillType = value;}
		}

		public int BoxID
		{
			get{  return _BoxID;}
			set{ _BoxID = value;}
		}

		public int BillID
		{
			get{  return _BillID;}
			set{ _BillID = value;}
		}

		public string DefaultScheme
		{
			get{  return _DefaultScheme;}
			set{ _DefaultScheme = value;}
		}

		public int ApproveFlowID
		{
			get{  return _ApproveFlowID;}
			set{ _ApproveFlowID = value;}
		}

		public int ApproveLevel
		{
			get{  return _ApproveLevel;}
			set{ _ApproveLevel = value;}
		}

		public string ApproveStatus
		{
			get{  return _ApproveStatus;}
			set{ _ApproveStatus = value;}
		}

		/// <summary>
		/// IsAutoNo is the only Char(1) parameter typed as char rather than string. It therefore
		/// can never be empty and defaults to '0'.
		/// </summary>
		public char IsAutoNo
		{
			get{  return _IsAutoNo;}
			set{ _IsAutoNo = value;}
		}

		public string ExecStatus
		{
			get{  return _ExecStatus;}
			set{ _ExecStatus = value;}
		}

		public int LineColor
		{
			get{  return _LineColor;}
			set{ _LineColor = value;}
		}

		/// <summary>
		/// The property keeps the two leading underscores of the parameter name. Its backing field
		/// adds one more, ___ProduceNo, following the underscore-plus-name pattern of every other
		/// field.
		/// </summary>
		public string __ProduceNo
		{
			get{  return ___ProduceNo;}
			set{ ___ProduceNo = value;}
		}

		/// <summary>
		/// The decimal properties start at 0m, as their backing fields have no initializer.
		/// </summary>
		public decimal EarnestRate
		{
			get{  return _EarnestRate;}
			set{ _EarnestRate = value;}
		}

		public decimal EarnestMoney
		{
			get{  return _EarnestMoney;}
			set{ _EarnestMoney = value;}
		}

		public decimal ProduceAmt
		{
			get{  return _ProduceAmt;}
			set{ _ProduceAmt = value;}
		}

		public int CustID
		{
			get{  return _CustID;}
			set{ _CustID = value;}
		}

		public string CustName
		{
			get{  return _CustName;}
			set{ _CustName = value;}
		}

		public string CustOpCode
		{
			get{  return _CustOpCode;}
			set{ _CustOpCode = value;}
		}

		public string CustOpName
		{
			get{  return _CustOpName;}
			set{ _CustOpName = value;}
		}

		public string TransOpCode
		{
			get{  return _TransOpCode;}
			set{ _TransOpCode = value;}
		}


		#endregion
		
		#region Private Defines

		/// <summary>
		/// Integer fields have no initializer, so an unassigned ID, FactoryID or similar reads as 0
		/// rather than a missing value.
		/// </summary>
		private int _EditMode;
		private int _ID;
		/// <summary>
		/// Text fields start at "" instead of null, so reading any string property of a new object
		/// returns an empty string.
		/// </summary>
		private string _ProduceNo ="";
		private int _SaleContractID;
		private int _ProduceType;
		/// <summary>
		/// All five date fields share this same text default: RequestFinishDate, ProduceDate,
		/// FinishDate, CreateTime and EditTime.
		/// </summary>
		private string _RequestFinishDate ="1999-1-1";
		private string _ProduceDate ="1999-1-1";
		private string _FinishDate ="1999-1-1";
		private int _FactoryID;
		private string _FactoryName ="";
		private string _TrackOpCode ="";
		private string _TrackOpName ="";
		private string _OpCode ="";
		private string _OpName ="";
		private string _Memo ="";
		private int _SortID;
		private string _Status ="";
		private string _CreateTime ="1999-1-1";
		private string _EditTime ="1999-1-1";
		private int _ProduceID;
		private int _BillType;
		private int _BoxID;
		private int _BillID;
		private string _DefaultScheme ="";
		private int _ApproveFlowID;
		private int _ApproveLevel;
		private string _ApproveStatus ="";
		/// <summary>
		/// '0' is the starting value of IsAutoNo until a caller assigns another character.
		/// </summary>
		private char _IsAutoNo ='0';
		private string _ExecStatus ="";
		private int _LineColor;
		/// <summary>
		/// This field backs the __ProduceNo property and starts at "". It is the value side of the
		/// InputOutput parameter registered with ordinal 31.
		/// </summary>
		private string ___ProduceNo ="";
		private decimal _EarnestRate;
		private decimal _EarnestMoney;
		private decimal _ProduceAmt;
		private int _CustID;
		private string _CustName ="";
		private string _CustOpCode ="";
		private string _CustOpName ="";
		private string _TransOpCode ="";
		#endregion
	} 
}
