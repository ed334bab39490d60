/*
 * Describes three report DataWindows, stat20008, stat20009 and stat20051, as parameter objects
 * built on CParaBase. Each class keeps its input filter values in plain string or char properties
 * with fixed defaults. Its private constructor fills five inherited structures, one entry per
 * column, in a single pass: _propertycollection gets a ParaProperty with name, direction and
 * SqlDbType; _arraylist gets the name in display order; _column_list maps the name to a Chinese
 * header; _list maps it to a CTableColumn. Columns that take their values from a dictionary are
 * also added to _qurycollection. Callers get an object only through Instance, which builds a new
 * one on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{
	#region CPara_stat20008
	/// <summary>
	/// DataWindow stat20008:CPara_stat20008
	/// </summary>
	public class CPara_stat20008 : CParaBase
	{
		#region Property
		/// <summary>
		/// Empty by default. The setter accepts any string, including null, without checking it.
		/// </summary>
		private string _OpCodes = "";
		private string _DateSendF = "1999-1-1";
		private string _DateSendT = "1999-1-1";
		private string _CustTypes = "";
		private string _DateRevF = "1999-1-1";
		private string _DateRevT = "1999-1-1";
		private char _bIncludeGarbge = '0';


		/// <summary>
		/// Like every property here, this is a direct get/set on its backing field, with no
		/// validation or change tracking. Only the Input columns have a property; the ReturnValue
		/// columns registered later have none.
		/// </summary>
		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes=value;
			}
		}
		public string DateSendF
		{
			get
			{
				return _DateSendF;
			}
			set
			{
				_DateSendF=value;
			}
		}
		public string DateSendT
		{
			get
			{
				return _DateSendT;
			}
			set
			{
				_DateSendT=value;
			}
		}
		public string CustTypes
		{
			get
			{
				return _CustTypes;
			}
			set
			{
				_CustTypes=value;
			}
		}
		public string DateRevF
		{
			get
			{
				return _DateRevF;
			}
			set
			{
				_DateRevF=value;
			}
		}
		public string DateRevT
		{
			get
			{
				return _DateRevT;
			}
			set
			{
				_DateRevT=value;
			}
		}
		public char bIncludeGarbge
		{
			get
			{
				return _bIncludeGarbge;
			}
			set
			{
				_bIncludeGarbge=value;
			}
		}
		#endregion
		/// <summary>
		/// Private, so Instance is the only way to create the object. Every column goes through the
		/// same steps: ParaProperty, then _arraylist, then _column_list, then _list. A column's
		/// position in _arraylist is therefore the order of registration here, and moving a block
		/// changes the column order.
		/// </summary>
		private CPara_stat20008()
		{
			// The inherited collections are assigned before any Add call. Running an Add first
			// would hit a null reference.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();		//修改列名长度用表
			_column_list =  new Hashtable ();  //列名头用表
			_arraylist = new ArrayList();		//列顺序
			//========model Parameter Datawidow  名称 性质，数据类型
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar ));
			// Contains keeps the order list free of repeats. If a name were registered twice, it
			// would keep its first position.
			if (!_arraylist.Contains("OpCodes")) 
			{
				_arraylist.Add("OpCodes");  // Add   field   name   
			}
			// Hashtable.Add throws ArgumentException when the key already exists. This guard, and
			// the one on _list, turns a repeated name into a silent skip instead of a failure.
			if (!_column_list.ContainsKey("OpCodes" ))	
			{
				_column_list.Add("OpCodes","操作员");		//加入列头翻译
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				// The CTableColumn arguments are the column name, a dictionary name ("" when there
				// is none), a type string that mirrors the SqlDbType name, and an index. Here the
				// index is 0 for the first column.
				_list.Add("OpCodes", new	CTableColumn("OpCodes","","VarChar",0));
			}
			// DateSendF and DateSendT form a range. The header for the second one, "至", means
			// "to", so the pair reads as a from–to span.
			_propertycollection.Add(new ParaProperty("DateSendF", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateSendF")) 
			{
				_arraylist.Add("DateSendF");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateSendF" ))	
			{
				_column_list.Add("DateSendF","发送日期");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateSendF"))
			{
				_list.Add("DateSendF", new	CTableColumn("DateSendF","","DateTime",1));
			}
			_propertycollection.Add(new ParaProperty("DateSendT", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateSendT")) 
			{
				_arraylist.Add("DateSendT");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateSendT" ))	
			{
				_column_list.Add("DateSendT","至");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateSendT"))
			{
				_list.Add("DateSendT", new	CTableColumn("DateSendT","","DateTime",2));
			}
			_propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar ));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			if (!_arraylist.Contains("CustTypes")) 
			{
				_arraylist.Add("CustTypes");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("CustTypes" ))	
			{
				_column_list.Add("CustTypes","客户类型");		//加入列头翻译
			}
			if (!_list.ContainsKey("CustTypes"))
			{
				_list.Add("CustTypes", new	CTableColumn("CustTypes","DictCustType","VarChar",3));
			}
			// The receive-date range repeats the send-date pattern with indices 4 and 5. Its
			// second header is also "至".
			_propertycollection.Add(new ParaProperty("DateRevF", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateRevF")) 
			{
				_arraylist.Add("DateRevF");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateRevF" ))	
			{
				_column_list.Add("DateRevF","接收日期");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateRevF"))
			{
				_list.Add("DateRevF", new	CTableColumn("DateRevF","","DateTime",4));
			}
			_propertycollection.Add(new ParaProperty("DateRevT", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateRevT")) 
			{
				_arraylist.Add("DateRevT");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateRevT" ))	
			{
				_column_list.Add("DateRevT","至");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateRevT"))
			{
				_list.Add("DateRevT", new	CTableColumn("DateRevT","","DateTime",5));
			}
			// Last input column, index 6. It is bound as Char to match the field's '0' default.
			_propertycollection.Add(new ParaProperty("bIncludeGarbge", ParameterDirection.Input, SqlDbType.Char ));
			if (!_arraylist.Contains("bIncludeGarbge")) 
			{
				_arraylist.Add("bIncludeGarbge");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("bIncludeGarbge" ))	
			{
				_column_list.Add("bIncludeGarbge","包括垃圾箱");		//加入列头翻译
			}
			if (!_list.ContainsKey("bIncludeGarbge"))
			{
				_list.Add("bIncludeGarbge", new	CTableColumn("bIncludeGarbge","","Char",6));
			}
			// From here on the direction is ReturnValue. These entries describe result columns, so
			// the class has no property or field for them. DepartID also gets a DictOrganize
			// lookup in _qurycollection, the same way CustTypes did.
			_propertycollection.Add(new ParaProperty("DepartID", ParameterDirection.ReturnValue, SqlDbType.Int ));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("DepartID","DictOrganize","Int",7)));
			if (!_arraylist.Contains("DepartID")) 
			{
				_arraylist.Add("DepartID");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DepartID" ))	
			{
				_column_list.Add("DepartID","部门名称");		//加入列头翻译
			}
			if (!_list.ContainsKey("DepartID"))
			{
				_list.Add("DepartID", new	CTableColumn("DepartID","DictOrganize","Int",7));
			}
			// The count columns RecNum through NoReplyNum are all Int. Their indices run 8 to 14,
			// continuing straight on from DepartID's 7, so the indices match the positions in
			// _arraylist for this class.
			_propertycollection.Add(new ParaProperty("RecNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("RecNum")) 
			{
				_arraylist.Add("RecNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("RecNum" ))	
			{
				_column_list.Add("RecNum","收到");		//加入列头翻译
			}
			if (!_list.ContainsKey("RecNum"))
			{
				_list.Add("RecNum", new	CTableColumn("RecNum","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("SendNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("SendNum")) 
			{
				_arraylist.Add("SendNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("SendNum" ))	
			{
				_column_list.Add("SendNum","发出");		//加入列头翻译
			}
			if (!_list.ContainsKey("SendNum"))
			{
				_list.Add("SendNum", new	CTableColumn("SendNum","","Int",9));
			}
			// The header "总数" means "total". The code does not derive this column from the others.
			_propertycollection.Add(new ParaProperty("SumNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("SumNum")) 
			{
				_arraylist.Add("SumNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("SumNum" ))	
			{
				_column_list.Add("SumNum","总数");		//加入列头翻译
			}
			if (!_list.ContainsKey("SumNum"))
			{
				_list.Add("SumNum", new	CTableColumn("SumNum","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("UnReadNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("UnReadNum")) 
			{
				_arraylist.Add("UnReadNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("UnReadNum" ))	
			{
				_column_list.Add("UnReadNum","未读");		//加入列头翻译
			}
			if (!_list.ContainsKey("UnReadNum"))
			{
				_list.Add("UnReadNum", new	CTableColumn("UnReadNum","","Int",11));
			}
			_propertycollection.Add(new ParaProperty("UnReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("UnReplyNum")) 
			{
				_arraylist.Add("UnReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("UnReplyNum" ))	
			{
				_column_list.Add("UnReplyNum","未回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("UnReplyNum"))
			{
				_list.Add("UnReplyNum", new	CTableColumn("UnReplyNum","","Int",12));
			}
			_propertycollection.Add(new ParaProperty("ReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("ReplyNum")) 
			{
				_arraylist.Add("ReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("ReplyNum" ))	
			{
				_column_list.Add("ReplyNum","回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("ReplyNum"))
			{
				_list.Add("ReplyNum", new	CTableColumn("ReplyNum","","Int",13));
			}
			_propertycollection.Add(new ParaProperty("NoReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("NoReplyNum")) 
			{
				_arraylist.Add("NoReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("NoReplyNum" ))	
			{
				_column_list.Add("NoReplyNum","免回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("NoReplyNum"))
			{
				_list.Add("NoReplyNum", new	CTableColumn("NoReplyNum","","Int",14));
			}
		}
		/// <summary>
		/// Each call runs the constructor again. Two callers never share property values, because
		/// the fields belong to the instance.
		/// </summary>
		public static CPara_stat20008 Instance()
		{
			CPara_stat20008 para= new CPara_stat20008();
			return para;
		}
	}
	#endregion // End of CPara_stat20008
	#region CPara_stat20009
	/// <summary>
	/// DataWindow stat20009:CPara_stat20009
	/// </summary>
	public class CPara_stat20009 : CParaBase
	{
		#region Property
		/// <summary>
		/// The input fields, defaults and properties are the same as in stat20008. Only the result
		/// columns differ.
		/// </summary>
		private string _OpCodes = "";
		private string _DateSendF = "1999-1-1";
		private string _DateSendT = "1999-1-1";
		private string _CustTypes = "";
		private string _DateRevF = "1999-1-1";
		private string _DateRevT = "1999-1-1";
		private char _bIncludeGarbge = '0';


		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes=value;
			}
		}
		public string DateSendF
		{
			get
			{
				return _DateSendF;
			}
			set
			{
				_DateSendF=value;
			}
		}
		public string DateSendT
		{
			get
			{
				return _DateSendT;
			}
			set
			{
				_DateSendT=value;
			}
		}
		public string CustTypes
		{
			get
			{
				return _CustTypes;
			}
			set
			{
				_CustTypes=value;
			}
		}
		public string DateRevF
		{
			get
			{
				return _DateRevF;
			}
			set
			{
				_DateRevF=value;
			}
		}
		public string DateRevT
		{
			get
			{
				return _DateRevT;
			}
			set
			{
				_DateRevT=value;
			}
		}
		public char bIncludeGarbge
		{
			get
			{
				return _bIncludeGarbge;
			}
			set
			{
				_bIncludeGarbge=value;
			}
		}
		#endregion
		/// <summary>
		/// The input registrations (indices 0–6) match stat20008. The result columns then swap
		/// DepartID for CustName at the front and add GroupID at the end. Unlike stat20008,
		/// CustTypes is the only entry added to _qurycollection.
		/// </summary>
		private CPara_stat20009()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();		//修改列名长度用表
			_column_list =  new Hashtable ();  //列名头用表
			_arraylist = new ArrayList();		//列顺序
			//========model Parameter Datawidow  名称 性质，数据类型
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpCodes")) 
			{
				_arraylist.Add("OpCodes");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("OpCodes" ))	
			{
				_column_list.Add("OpCodes","操作员");		//加入列头翻译
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes", new	CTableColumn("OpCodes","","VarChar",0));
			}
			_propertycollection.Add(new ParaProperty("DateSendF", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateSendF")) 
			{
				_arraylist.Add("DateSendF");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateSendF" ))	
			{
				_column_list.Add("DateSendF","发送日期");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateSendF"))
			{
				_list.Add("DateSendF", new	CTableColumn("DateSendF","","DateTime",1));
			}
			_propertycollection.Add(new ParaProperty("DateSendT", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateSendT")) 
			{
				_arraylist.Add("DateSendT");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateSendT" ))	
			{
				_column_list.Add("DateSendT","至");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateSendT"))
			{
				_list.Add("DateSendT", new	CTableColumn("DateSendT","","DateTime",2));
			}
			_propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar ));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes","DictCustType","VarChar",3)));
			if (!_arraylist.Contains("CustTypes")) 
			{
				_arraylist.Add("CustTypes");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("CustTypes" ))	
			{
				_column_list.Add("CustTypes","客户类型");		//加入列头翻译
			}
			if (!_list.ContainsKey("CustTypes"))
			{
				_list.Add("CustTypes", new	CTableColumn("CustTypes","DictCustType","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("DateRevF", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateRevF")) 
			{
				_arraylist.Add("DateRevF");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateRevF" ))	
			{
				_column_list.Add("DateRevF","接收日期");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateRevF"))
			{
				_list.Add("DateRevF", new	CTableColumn("DateRevF","","DateTime",4));
			}
			_propertycollection.Add(new ParaProperty("DateRevT", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateRevT")) 
			{
				_arraylist.Add("DateRevT");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateRevT" ))	
			{
				_column_list.Add("DateRevT","至");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateRevT"))
			{
				_list.Add("DateRevT", new	CTableColumn("DateRevT","","DateTime",5));
			}
			_propertycollection.Add(new ParaProperty("bIncludeGarbge", ParameterDirection.Input, SqlDbType.Char ));
			if (!_arraylist.Contains("bIncludeGarbge")) 
			{
				_arraylist.Add("bIncludeGarbge");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("bIncludeGarbge" ))	
			{
				_column_list.Add("bIncludeGarbge","包括垃圾箱");		//加入列头翻译
			}
			if (!_list.ContainsKey("bIncludeGarbge"))
			{
				_list.Add("bIncludeGarbge", new	CTableColumn("bIncludeGarbge","","Char",6));
			}
			// CustName takes index 7, where stat20008 puts DepartID. It is a VarChar with no
			// dictionary, so it is absent from _qurycollection.
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar ));
			if (!_arraylist.Contains("CustName")) 
			{
				_arraylist.Add("CustName");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("CustName" ))	
			{
				_column_list.Add("CustName","客户名称");		//加入列头翻译
			}
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName", new	CTableColumn("CustName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("RecNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("RecNum")) 
			{
				_arraylist.Add("RecNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("RecNum" ))	
			{
				_column_list.Add("RecNum","收到(归并)");		//加入列头翻译
			}
			if (!_list.ContainsKey("RecNum"))
			{
				_list.Add("RecNum", new	CTableColumn("RecNum","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("SendNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("SendNum")) 
			{
				_arraylist.Add("SendNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("SendNum" ))	
			{
				_column_list.Add("SendNum","发出(归并)");		//加入列头翻译
			}
			if (!_list.ContainsKey("SendNum"))
			{
				_list.Add("SendNum", new	CTableColumn("SendNum","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("SumNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("SumNum")) 
			{
				_arraylist.Add("SumNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("SumNum" ))	
			{
				_column_list.Add("SumNum","总数");		//加入列头翻译
			}
			if (!_list.ContainsKey("SumNum"))
			{
				_list.Add("SumNum", new	CTableColumn("SumNum","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("UnReadNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("UnReadNum")) 
			{
				_arraylist.Add("UnReadNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("UnReadNum" ))	
			{
				_column_list.Add("UnReadNum","未读");		//加入列头翻译
			}
			if (!_list.ContainsKey("UnReadNum"))
			{
				_list.Add("UnReadNum", new	CTableColumn("UnReadNum","","Int",11));
			}
			_propertycollection.Add(new ParaProperty("UnReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("UnReplyNum")) 
			{
				_arraylist.Add("UnReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("UnReplyNum" ))	
			{
				_column_list.Add("UnReplyNum","未回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("UnReplyNum"))
			{
				_list.Add("UnReplyNum", new	CTableColumn("UnReplyNum","","Int",12));
			}
			_propertycollection.Add(new ParaProperty("ReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("ReplyNum")) 
			{
				_arraylist.Add("ReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("ReplyNum" ))	
			{
				_column_list.Add("ReplyNum","回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("ReplyNum"))
			{
				_list.Add("ReplyNum", new	CTableColumn("ReplyNum","","Int",13));
			}
			_propertycollection.Add(new ParaProperty("NoReplyNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("NoReplyNum")) 
			{
				_arraylist.Add("NoReplyNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("NoReplyNum" ))	
			{
				_column_list.Add("NoReplyNum","免回复");		//加入列头翻译
			}
			if (!_list.ContainsKey("NoReplyNum"))
			{
				_list.Add("NoReplyNum", new	CTableColumn("NoReplyNum","","Int",14));
			}
			// GroupID is registered last, at index 15 and position 16 in _arraylist. Its header
			// "客户ID" means "customer ID".
			_propertycollection.Add(new ParaProperty("GroupID", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("GroupID")) 
			{
				_arraylist.Add("GroupID");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("GroupID" ))	
			{
				_column_list.Add("GroupID","客户ID");		//加入列头翻译
			}
			if (!_list.ContainsKey("GroupID"))
			{
				_list.Add("GroupID", new	CTableColumn("GroupID","","Int",15));
			}
		}
		/// <summary>
		/// Like stat20008, this returns a new object on every call.
		/// </summary>
		public static CPara_stat20009 Instance()
		{
			CPara_stat20009 para= new CPara_stat20009();
			return para;
		}
	}
	#endregion // End of CPara_stat20009
	#region CPara_stat20051
	/// <summary>
	/// DataWindow stat20051:CPara_stat20051
	/// </summary>
	public class CPara_stat20051 : CParaBase
	{
		#region Property
		/// <summary>
		/// Only four filters here: one date range and a single CustType. There is no receive-date
		/// range or bIncludeGarbge flag.
		/// </summary>
		private string _OpCodes = "";
		private string _DateBegin = "1999-1-1";
		private string _DateEnd = "1999-1-1";
		/// <summary>
		/// Singular CustType, unlike the CustTypes name in the two classes above. It is registered
		/// under this exact name, so both the ParaProperty and the dictionary entry use "CustType".
		/// </summary>
		private string _CustType = "";


		public string OpCodes
		{
			get
			{
				return _OpCodes;
			}
			set
			{
				_OpCodes=value;
			}
		}
		public string DateBegin
		{
			get
			{
				return _DateBegin;
			}
			set
			{
				_DateBegin=value;
			}
		}
		public string DateEnd
		{
			get
			{
				return _DateEnd;
			}
			set
			{
				_DateEnd=value;
			}
		}
		public string CustType
		{
			get
			{
				return _CustType;
			}
			set
			{
				_CustType=value;
			}
		}
		#endregion
		/// <summary>
		/// Registers four Input columns (indices 0–3) followed by two ReturnValue columns.
		/// </summary>
		private CPara_stat20051()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();		//修改列名长度用表
			_column_list =  new Hashtable ();  //列名头用表
			_arraylist = new ArrayList();		//列顺序
			//========model Parameter Datawidow  名称 性质，数据类型
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar ));
			if (!_arraylist.Contains("OpCodes")) 
			{
				_arraylist.Add("OpCodes");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("OpCodes" ))	
			{
				_column_list.Add("OpCodes","操作员");		//加入列头翻译
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes", new	CTableColumn("OpCodes","","VarChar",0));
			}
			_propertycollection.Add(new ParaProperty("DateBegin", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateBegin")) 
			{
				_arraylist.Add("DateBegin");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateBegin" ))	
			{
				_column_list.Add("DateBegin","日期");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateBegin"))
			{
				_list.Add("DateBegin", new	CTableColumn("DateBegin","","DateTime",1));
			}
			_propertycollection.Add(new ParaProperty("DateEnd", ParameterDirection.Input, SqlDbType.DateTime ));
			if (!_arraylist.Contains("DateEnd")) 
			{
				_arraylist.Add("DateEnd");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("DateEnd" ))	
			{
				_column_list.Add("DateEnd","至");		//加入列头翻译
			}
			if (!_list.ContainsKey("DateEnd"))
			{
				_list.Add("DateEnd", new	CTableColumn("DateEnd","","DateTime",2));
			}
			_propertycollection.Add(new ParaProperty("CustType", ParameterDirection.Input, SqlDbType.VarChar ));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType","DictCustType","VarChar",3)));
			if (!_arraylist.Contains("CustType")) 
			{
				_arraylist.Add("CustType");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("CustType" ))	
			{
				_column_list.Add("CustType","客户类型");		//加入列头翻译
			}
			if (!_list.ContainsKey("CustType"))
			{
				_list.Add("CustType", new	CTableColumn("CustType","DictCustType","VarChar",3));
			}
			// OpCode is a result column looked up through DictUser. It shares the header text
			// "操作员" with the OpCodes input. _column_list is keyed by name, not by header, so the
			// two entries do not collide.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar ));
			// The index passed is 6, although OpCode is only the fifth entry in _arraylist. In
			// this class, the CTableColumn index is whatever is written here, not the column's
			// position.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",6)));
			if (!_arraylist.Contains("OpCode")) 
			{
				_arraylist.Add("OpCode");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("OpCode" ))	
			{
				_column_list.Add("OpCode","操作员");		//加入列头翻译
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new	CTableColumn("OpCode","DictUser","VarChar",6));
			}
			// UnContactNum is the last result column and the sixth entry in _arraylist. Its header
			// "未联系客户数" means "number of uncontacted customers".
			_propertycollection.Add(new ParaProperty("UnContactNum", ParameterDirection.ReturnValue, SqlDbType.Int ));
			if (!_arraylist.Contains("UnContactNum")) 
			{
				_arraylist.Add("UnContactNum");  // Add   field   name   
			}
			if (!_column_list.ContainsKey("UnContactNum" ))	
			{
				_column_list.Add("UnContactNum","未联系客户数");		//加入列头翻译
			}
			if (!_list.ContainsKey("UnContactNum"))
			{
				// The index given is 8. Within this class the indices used are 0, 1, 2, 3, 6 and
				// 8.
				_list.Add("UnContactNum", new	CTableColumn("UnContactNum","","Int",8));
			}
		}
		/// <summary>
		/// Returns a fresh object each time. The constructor has no static state, so repeated calls
		/// rebuild every collection from scratch.
		/// </summary>
		public static CPara_stat20051 Instance()
		{
			CPara_stat20051 para= new CPara_stat20051();
			return para;
		}
	}
	#endregion // End of CPara_stat20051
}
