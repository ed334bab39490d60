/*
 * Describes one invoice record to the data layer. A private constructor registers twenty names,
 * and for each one it adds a typed SQL parameter, appends the name to an ordered list, maps the
 * name to a display caption and maps it to a CTableColumn descriptor. Typed properties below hold
 * one value per registered name, and each property name is the same text as its key. Objects come
 * only from Instance, which runs the whole registration again each time on fresh hashtables and a
 * fresh list. The last CTableColumn argument numbers the columns 1 to 20 in registration order,
 * and only InvoiceType is also entered as a query field.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Pay
{
   	/// <summary>
   	/// 表AcctInvoice的映射参数类
   	/// </summary>
	public class CPara_180010:CParaBase
	{
      /// <summary>
      /// The constructor is private, so Instance is the only way to build an object. Each of the
      /// twenty blocks below follows the same order: the parameter first, then the ordered list,
      /// the caption map and the descriptor map. A new column therefore needs all four steps, the
      /// next ordinal number (21), and a matching field and property below.
      /// </summary>
      private CPara_180010()
      {
         // The registration below writes into these five inherited fields, so they are assigned
         // before any of it runs.
         this._propertycollection=ParaPropertyCollection.Instance();
         this._qurycollection=CQueryParaCollection.Instance();
         // A Hashtable does not keep insertion order. _list (name to descriptor) and _column_list
         // (name to caption) are for lookup by key, while _arraylist keeps the names in
         // registration order.
         this._list=new Hashtable();
         this._column_list=new Hashtable();
         this._arraylist=new ArrayList();
         // Hashtable.Add throws ArgumentException on a key already present, so the ContainsKey
         // guards stop a repeated name from aborting construction, and the Contains guard keeps
         // each name once in the ordered list. EditMode's caption is the same text as its key, and
         // its ordinal is 1.
         _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");				
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			   _column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
         // InvoiceID is the only InputOutput parameter in this class, and every other name is
         // Input. It is therefore the one value a command can hand back through its parameter.
         _propertycollection.Add(new ParaProperty("InvoiceID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("InvoiceID"))
			{
				_arraylist.Add("InvoiceID");				
			}
			if(!_column_list.ContainsKey("InvoiceID"))
			{
			   _column_list.Add("InvoiceID","发票ID");
			}
			if(!_list.ContainsKey("InvoiceID"))
			{
			   _list.Add("InvoiceID",new CTableColumn("InvoiceID","","Int",2));
			}
         _propertycollection.Add(new ParaProperty("InvoiceNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo");				
			}
			if(!_column_list.ContainsKey("InvoiceNo"))
			{
			   _column_list.Add("InvoiceNo","发票号码");
			}
			if(!_list.ContainsKey("InvoiceNo"))
			{
			   _list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",3));
			}
         _propertycollection.Add(new ParaProperty("InvoiceType",System.Data.ParameterDirection.Input,SqlDbType.Int));
         // InvoiceType is the one column with a non-empty second descriptor argument,
         // DictInvoiceType, and the only one added to _qurycollection. The descriptor stored in
         // _list just below is a separate object built from the same four values, so edit both
         // together.
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InvoiceType","DictInvoiceType","Int",4)));
			if(!_arraylist.Contains("InvoiceType"))
			{
				_arraylist.Add("InvoiceType");				
			}
			if(!_column_list.ContainsKey("InvoiceType"))
			{
			   _column_list.Add("InvoiceType","发票类型");
			}
			if(!_list.ContainsKey("InvoiceType"))
			{
			   _list.Add("InvoiceType",new CTableColumn("InvoiceType","DictInvoiceType","Int",4));
			}
         // The parameter is typed DateTime, but the matching InvoiceDate property holds a string.
         // The same holds for ReceiveDate, CreateTime and EditTime.
         _propertycollection.Add(new ParaProperty("InvoiceDate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("InvoiceDate"))
			{
				_arraylist.Add("InvoiceDate");				
			}
			if(!_column_list.ContainsKey("InvoiceDate"))
			{
			   _column_list.Add("InvoiceDate","开票日期");
			}
			if(!_list.ContainsKey("InvoiceDate"))
			{
			   _list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",5));
			}
         _propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");				
			}
			if(!_column_list.ContainsKey("CustID"))
			{
			   _column_list.Add("CustID","厂商ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
			   _list.Add("CustID",new CTableColumn("CustID","","Int",6));
			}
         _propertycollection.Add(new ParaProperty("CustNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");				
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
			   _column_list.Add("CustNo","厂商编号");
			}
			if(!_list.ContainsKey("CustNo"))
			{
			   _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",7));
			}
         _propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");				
			}
			if(!_column_list.ContainsKey("CustName"))
			{
			   _column_list.Add("CustName","厂商名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
			   _list.Add("CustName",new CTableColumn("CustName","","VarChar",8));
			}
         // InvoiceMoney is the only Decimal parameter in this class, with ordinal 9.
         _propertycollection.Add(new ParaProperty("InvoiceMoney",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("InvoiceMoney"))
			{
				_arraylist.Add("InvoiceMoney");				
			}
			if(!_column_list.ContainsKey("InvoiceMoney"))
			{
			   _column_list.Add("InvoiceMoney","开票金额");
			}
			if(!_list.ContainsKey("InvoiceMoney"))
			{
			   _list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney","","Decimal",9));
			}
         _propertycollection.Add(new ParaProperty("ReceiveDate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ReceiveDate"))
			{
				_arraylist.Add("ReceiveDate");				
			}
			if(!_column_list.ContainsKey("ReceiveDate"))
			{
			   _column_list.Add("ReceiveDate","收票日期");
			}
			if(!_list.ContainsKey("ReceiveDate"))
			{
			   _list.Add("ReceiveDate",new CTableColumn("ReceiveDate","","DateTime",10));
			}
         _propertycollection.Add(new ParaProperty("HandMan",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HandMan"))
			{
				_arraylist.Add("HandMan");				
			}
			if(!_column_list.ContainsKey("HandMan"))
			{
			   _column_list.Add("HandMan","经手人");
			}
			if(!_list.ContainsKey("HandMan"))
			{
			   _list.Add("HandMan",new CTableColumn("HandMan","","VarChar",11));
			}
         // OpCode and OpName get the same caption, and CustOpCode, CustOpName and CustOpCodeName
         // share another. Captions therefore do not identify a column, so look columns up by key.
         _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");				
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
			   _column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
			   _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
			}
         _propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");				
			}
			if(!_column_list.ContainsKey("OpName"))
			{
			   _column_list.Add("OpName","操作员");
			}
			if(!_list.ContainsKey("OpName"))
			{
			   _list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
			}
         _propertycollection.Add(new ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");				
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
			   _column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
			   _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",14));
			}
         _propertycollection.Add(new ParaProperty("CustOpName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");				
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
			   _column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
			   _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",15));
			}
         _propertycollection.Add(new ParaProperty("CustOpCodeName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodeName"))
			{
				_arraylist.Add("CustOpCodeName");				
			}
			if(!_column_list.ContainsKey("CustOpCodeName"))
			{
			   _column_list.Add("CustOpCodeName","业务员");
			}
			if(!_list.ContainsKey("CustOpCodeName"))
			{
			   _list.Add("CustOpCodeName",new CTableColumn("CustOpCodeName","","VarChar",16));
			}
         // ApproveStatus and Status are the two Char parameters, and their properties are strings.
         _propertycollection.Add(new ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");				
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
			   _column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
			   _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",17));
			}
         _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");				
			}
			if(!_column_list.ContainsKey("Status"))
			{
			   _column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
			   _list.Add("Status",new CTableColumn("Status","","Char",18));
			}
         // Each ordinal equals the name's index in _arraylist plus one. For example, EditMode sits
         // at index 0 with ordinal 1, CreateTime at index 18 with ordinal 19, and EditTime at
         // index 19 with ordinal 20.
         _propertycollection.Add(new ParaProperty("CreateTime",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");				
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
			   _column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
			   _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",19));
			}
         _propertycollection.Add(new ParaProperty("EditTime",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{
				_arraylist.Add("EditTime");				
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
			   _column_list.Add("EditTime","编辑时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
			   _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",20));
			}
     }
     /// <summary>
     /// Each call returns a new object and repeats the full registration, with nothing cached.
     /// Property values live in instance fields, so a value set on one instance is not seen by
     /// another.
     /// </summary>
     public static CPara_180010 Instance()
     {
         return new CPara_180010();
     }
 		/// <summary>
 		/// EditMode starts at 0 until set. It backs the first registered parameter.
 		/// </summary>
 		private int _EditMode;
		public int EditMode
		{
		   get { return _EditMode;}
		   set { _EditMode = value;}
        }                
 		/// <summary>
 		/// Like every int field here, InvoiceID starts at 0.
 		/// </summary>
 		private int _InvoiceID;
		public int InvoiceID
		{
		   get { return _InvoiceID;}
		   set { _InvoiceID = value;}
        }                
 		/// <summary>
 		/// String fields start as empty strings, so reading one before it is set gives "" rather
 		/// than null.
 		/// </summary>
 		private string _InvoiceNo="";
		public string InvoiceNo
		{
		   get { return _InvoiceNo;}
		   set { _InvoiceNo = value;}
        }                
 		private int _InvoiceType;
		public int InvoiceType
		{
		   get { return _InvoiceType;}
		   set { _InvoiceType = value;}
        }                
 		/// <summary>
 		/// Date values are kept as text and start at "1999-1-1" rather than as DateTime.
 		/// ReceiveDate, CreateTime and EditTime use the same default.
 		/// </summary>
 		private string _InvoiceDate="1999-1-1";
		public string InvoiceDate
		{
		   get { return _InvoiceDate;}
		   set { _InvoiceDate = value;}
        }                
 		private int _CustID;
		public int CustID
		{
		   get { return _CustID;}
		   set { _CustID = value;}
        }                
 		private string _CustNo="";
		public string CustNo
		{
		   get { return _CustNo;}
		   set { _CustNo = value;}
        }                
 		private string _CustName="";
		public string CustName
		{
		   get { return _CustName;}
		   set { _CustName = value;}
        }                
 		/// <summary>
 		/// The decimal field starts at 0 until set.
 		/// </summary>
 		private decimal _InvoiceMoney;
		public decimal InvoiceMoney
		{
		   get { return _InvoiceMoney;}
		   set { _InvoiceMoney = value;}
        }                
 		/// <summary>
 		/// ReceiveDate has the same text default as the other date fields.
 		/// </summary>
 		private string _ReceiveDate="1999-1-1";
		public string ReceiveDate
		{
		   get { return _ReceiveDate;}
		   set { _ReceiveDate = value;}
        }                
 		private string _HandMan="";
		public string HandMan
		{
		   get { return _HandMan;}
		   set { _HandMan = value;}
        }                
 		private string _OpCode="";
		public string OpCode
		{
		   get { return _OpCode;}
		   set { _OpCode = value;}
        }                
 		private string _OpName="";
		public string OpName
		{
		   get { return _OpName;}
		   set { _OpName = value;}
        }                
 		private string _CustOpCode="";
		public string CustOpCode
		{
		   get { return _CustOpCode;}
		   set { _CustOpCode = value;}
        }                
 		private string _CustOpName="";
		public string CustOpName
		{
		   get { return _CustOpName;}
		   set { _CustOpName = value;}
        }                
 		private string _CustOpCodeName="";
		public string CustOpCodeName
		{
		   get { return _CustOpCodeName;}
		   set { _CustOpCodeName = value;}
        }                
 		/// <summary>
 		/// ApproveStatus and Status start empty even though their parameters are Char.
 		/// </summary>
 		private string _ApproveStatus="";
		public string ApproveStatus
		{
		   get { return _ApproveStatus;}
		   set { _ApproveStatus = value;}
        }                
 		private string _Status="";
		public string Status
		{
		   get { return _Status;}
		   set { _Status = value;}
        }                
 		private string _CreateTime="1999-1-1";
		public string CreateTime
		{
		   get { return _CreateTime;}
		   set { _CreateTime = value;}
        }                
 		/// <summary>
 		/// EditTime is the last registered name (ordinal 20) and also starts at "1999-1-1". Its key
 		/// and property name are tied only by identical text, so rename them together.
 		/// </summary>
 		private string _EditTime="1999-1-1";
		public string EditTime
		{
		   get { return _EditTime;}
		   set { _EditTime = value;}
        }                
 		
	}
}
