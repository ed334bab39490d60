/*
 * Defines a parameter object with seventeen Int, Char and VarChar values, each held in a property
 * with a backing field. The private constructor registers each value four ways. It adds a
 * ParaProperty carrying the direction and SqlDbType, appends the name to an ordered ArrayList,
 * maps the name to a label and stores a CTableColumn. Its ordinals run 1 to 17 in the same order
 * as the ArrayList. Instance is the only way to create one and returns a new object on each call,
 * so callers fill the properties on their own copy.
 */
namespace PelteVio.Product{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_50073:CParaBase{
		private int _EditMode;
		public int EditMode {get{return _EditMode;}set{_EditMode=value;}}

		private int _ID;
		public int ID {get{return _ID;}set{_ID=value;}}

		private int _ProductID;
		public int ProductID {get{return _ProductID;}set{_ProductID=value;}}

		/// <summary>
		/// String properties in this class start as "", so an unset one reads as an empty string,
		/// not null; setters store the value unchanged with no length or format check.
		/// </summary>
		private string _CustomPageName="";
		public string CustomPageName { 
			get{return _CustomPageName;}
				set{
					_CustomPageName=value;
				}				
		}

		private string _Meta_Description="";
		public string Meta_Description { 
			get{return _Meta_Description;}
				set{
					_Meta_Description=value;
				}				
		}

		private string _Meta_KeyWords="";
		public string Meta_KeyWords { 
			get{return _Meta_KeyWords;}
				set{
					_Meta_KeyWords=value;
				}				
		}

		private string _Meta_Title="";
		public string Meta_Title { 
			get{return _Meta_Title;}
				set{
					_Meta_Title=value;
				}				
		}

		private string _CommendStatus="";
		public string CommendStatus { 
			get{return _CommendStatus;}
				set{
					_CommendStatus=value;
				}				
		}

		private string _PicKeyWords="";
		public string PicKeyWords { 
			get{return _PicKeyWords;}
				set{
					_PicKeyWords=value;
				}				
		}

		private int _SortID;
		public int SortID {get{return _SortID;}set{_SortID=value;}}

		private string _Status="";
		public string Status { 
			get{return _Status;}
				set{
					_Status=value;
				}				
		}

		/// <summary>
		/// The lower-case name productStatusType is used verbatim as the property, ArrayList entry
		/// and Hashtable key; Hashtable string keys compare case-sensitively, so any lookup by name
		/// must match that casing.
		/// </summary>
		private string _productStatusType="";
		public string productStatusType { 
			get{return _productStatusType;}
				set{
					_productStatusType=value;
				}				
		}

		/// <summary>
		/// LocalStatus is an int while Status and CommendStatus are strings. Throughout the
		/// constructor, int properties register as SqlDbType.Int and string properties as Char or
		/// VarChar.
		/// </summary>
		private int _LocalStatus;
		public int LocalStatus {get{return _LocalStatus;}set{_LocalStatus=value;}}

		private int _IsWindow;
		public int IsWindow {get{return _IsWindow;}set{_IsWindow=value;}}

		private int _ShopID;
		public int ShopID {get{return _ShopID;}set{_ShopID=value;}}

		private int _ShopProductID;
		public int ShopProductID {get{return _ShopProductID;}set{_ShopProductID=value;}}

		/// <summary>
		/// GroupID is a string registered as VarChar, although ShopID and ShopProductID beside it
		/// are Int, so it is passed as text.
		/// </summary>
		private string _GroupID="";
		public string GroupID { 
			get{return _GroupID;}
				set{
					_GroupID=value;
				}				
		}


		/// <summary>
		/// Creates the ArrayList and both Hashtables empty before any registration, so the Contains
		/// and ContainsKey guards below see only names added earlier in this constructor.
		/// </summary>
		private CPara_50073(){
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode")){this._arraylist.Add("EditMode");}
			if(!this._column_list.ContainsKey("EditMode")) {this._column_list.Add("EditMode","EditMode");}
			if(!this._list.ContainsKey("EditMode")){this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// ID is the one InputOutput parameter. Under ADO.NET its value can be read back after
			// execution, while the other sixteen are Input.
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!this._arraylist.Contains("ID")){this._arraylist.Add("ID");}
			if(!this._column_list.ContainsKey("ID")) {this._column_list.Add("ID","ID");}
			if(!this._list.ContainsKey("ID")){this._list.Add("ID",new CTableColumn("ID","","Int",2));}
			this._propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ProductID")){this._arraylist.Add("ProductID");}
			if(!this._column_list.ContainsKey("ProductID")) {this._column_list.Add("ProductID","产品ID");}
			if(!this._list.ContainsKey("ProductID")){this._list.Add("ProductID",new CTableColumn("ProductID","","Int",3));}
			// CustomPageName is the first VarChar entry. The type string given to CTableColumn,
			// here "VarChar", matches the SqlDbType on the ParaProperty, so the two must change
			// together.
			this._propertycollection.Add(new ParaProperty("CustomPageName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustomPageName")){this._arraylist.Add("CustomPageName");}
			if(!this._column_list.ContainsKey("CustomPageName")) {this._column_list.Add("CustomPageName","自定义页面名称");}
			if(!this._list.ContainsKey("CustomPageName")){this._list.Add("CustomPageName",new CTableColumn("CustomPageName","","VarChar",4));}
			this._propertycollection.Add(new ParaProperty("Meta_Description",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("Meta_Description")){this._arraylist.Add("Meta_Description");}
			if(!this._column_list.ContainsKey("Meta_Description")) {this._column_list.Add("Meta_Description","页面描述");}
			if(!this._list.ContainsKey("Meta_Description")){this._list.Add("Meta_Description",new CTableColumn("Meta_Description","","VarChar",5));}
			this._propertycollection.Add(new ParaProperty("Meta_KeyWords",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("Meta_KeyWords")){this._arraylist.Add("Meta_KeyWords");}
			if(!this._column_list.ContainsKey("Meta_KeyWords")) {this._column_list.Add("Meta_KeyWords","页面关键词");}
			if(!this._list.ContainsKey("Meta_KeyWords")){this._list.Add("Meta_KeyWords",new CTableColumn("Meta_KeyWords","","VarChar",6));}
			this._propertycollection.Add(new ParaProperty("Meta_Title",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("Meta_Title")){this._arraylist.Add("Meta_Title");}
			if(!this._column_list.ContainsKey("Meta_Title")) {this._column_list.Add("Meta_Title","页面标题");}
			if(!this._list.ContainsKey("Meta_Title")){this._list.Add("Meta_Title",new CTableColumn("Meta_Title","","VarChar",7));}
			// CommendStatus uses Char rather than VarChar, unlike the entries around it, and its
			// ordinal 8 still follows the running count of registrations.
			this._propertycollection.Add(new ParaProperty("CommendStatus",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("CommendStatus")){this._arraylist.Add("CommendStatus");}
			if(!this._column_list.ContainsKey("CommendStatus")) {this._column_list.Add("CommendStatus","推荐类型");}
			if(!this._list.ContainsKey("CommendStatus")){this._list.Add("CommendStatus",new CTableColumn("CommendStatus","","Char",8));}
			this._propertycollection.Add(new ParaProperty("PicKeyWords",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("PicKeyWords")){this._arraylist.Add("PicKeyWords");}
			if(!this._column_list.ContainsKey("PicKeyWords")) {this._column_list.Add("PicKeyWords","图片关键字");}
			if(!this._list.ContainsKey("PicKeyWords")){this._list.Add("PicKeyWords",new CTableColumn("PicKeyWords","","VarChar",9));}
			// SortID sits at ordinal 10 and is tenth in the ArrayList. For example, inserting an
			// entry before it would push it to eleventh, so it and every later ordinal would need
			// to rise by one to stay aligned.
			this._propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("SortID")){this._arraylist.Add("SortID");}
			if(!this._column_list.ContainsKey("SortID")) {this._column_list.Add("SortID","排序");}
			if(!this._list.ContainsKey("SortID")){this._list.Add("SortID",new CTableColumn("SortID","","Int",10));}
			this._propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!this._arraylist.Contains("Status")){this._arraylist.Add("Status");}
			if(!this._column_list.ContainsKey("Status")) {this._column_list.Add("Status","状态");}
			if(!this._list.ContainsKey("Status")){this._list.Add("Status",new CTableColumn("Status","","Char",11));}
			this._propertycollection.Add(new ParaProperty("productStatusType",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("productStatusType")){this._arraylist.Add("productStatusType");}
			if(!this._column_list.ContainsKey("productStatusType")) {this._column_list.Add("productStatusType","线上产品状态");}
			if(!this._list.ContainsKey("productStatusType")){this._list.Add("productStatusType",new CTableColumn("productStatusType","","VarChar",12));}
			// From here on the four remaining Int entries take ordinals 13 to 16, the same order
			// in which their names are appended to the ArrayList.
			this._propertycollection.Add(new ParaProperty("LocalStatus",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("LocalStatus")){this._arraylist.Add("LocalStatus");}
			if(!this._column_list.ContainsKey("LocalStatus")) {this._column_list.Add("LocalStatus","本地产品状态");}
			if(!this._list.ContainsKey("LocalStatus")){this._list.Add("LocalStatus",new CTableColumn("LocalStatus","","Int",13));}
			this._propertycollection.Add(new ParaProperty("IsWindow",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("IsWindow")){this._arraylist.Add("IsWindow");}
			if(!this._column_list.ContainsKey("IsWindow")) {this._column_list.Add("IsWindow","是否橱窗");}
			if(!this._list.ContainsKey("IsWindow")){this._list.Add("IsWindow",new CTableColumn("IsWindow","","Int",14));}
			this._propertycollection.Add(new ParaProperty("ShopID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ShopID")){this._arraylist.Add("ShopID");}
			if(!this._column_list.ContainsKey("ShopID")) {this._column_list.Add("ShopID","本地网店ID");}
			if(!this._list.ContainsKey("ShopID")){this._list.Add("ShopID",new CTableColumn("ShopID","","Int",15));}
			this._propertycollection.Add(new ParaProperty("ShopProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!this._arraylist.Contains("ShopProductID")){this._arraylist.Add("ShopProductID");}
			if(!this._column_list.ContainsKey("ShopProductID")) {this._column_list.Add("ShopProductID","网店产品编号");}
			if(!this._list.ContainsKey("ShopProductID")){this._list.Add("ShopProductID",new CTableColumn("ShopProductID","","Int",16));}
			// GroupID closes the list at ordinal 17, so a parameter appended after it would take
			// ordinal 18 and repeat the same four registration steps.
			this._propertycollection.Add(new ParaProperty("GroupID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!this._arraylist.Contains("GroupID")){this._arraylist.Add("GroupID");}
			if(!this._column_list.ContainsKey("GroupID")) {this._column_list.Add("GroupID","网店产品组ID");}
			if(!this._list.ContainsKey("GroupID")){this._list.Add("GroupID",new CTableColumn("GroupID","","VarChar",17));}
		}
		/// <summary>
		/// Nothing is cached. Each call runs the full constructor and rebuilds all seventeen
		/// registrations into new collections.
		/// </summary>
		public  static CPara_50073 Instance(){
			return new CPara_50073();
		}
	}
}
