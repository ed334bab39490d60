/*
 * Holds 19 parameter values as typed properties. The constructor registers the same 19 names into
 * four containers declared in the base class. Each name gets a ParaProperty entry carrying its
 * parameter direction and SqlDbType. It is also appended to an ArrayList in declaration order. A
 * Hashtable maps it to a caption, and a second Hashtable maps it to a CTableColumn holding its
 * type text and a running ordinal. The constructor is private, so callers go through Instance(),
 * which builds a fresh object with new Hashtables and a new ArrayList on every call. Values live
 * in the private backing fields; the registrations carry only names and type metadata, written as
 * string literals that repeat the property names.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Security.Cryptography;
using EvlaRa.DataLib;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace PelteVio.Product
{
	/// <summary>
	/// Every property below is a plain get/set over its backing field with no validation, so any
	/// int is accepted, and any string is accepted too, null included.
	/// </summary>
	public class CPara_50074 : CParaBase
	{
		/// <summary>
		/// The int backing fields have no initializer and start at 0. The string fields start as
		/// the empty string, so they are never null unless a caller assigns null.
		/// </summary>
		private int _EditMode ;
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		} 
		/// <summary>
		/// ID is the one value registered below with ParameterDirection.InputOutput; every other
		/// entry in this class is registered as Input.
		/// </summary>
		private int _ID ;
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		} 
		private int _ParentID ;
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID = value;
			}
		} 
		private string _TypeName = "";
		public string TypeName
		{
			get
			{
				return _TypeName;
			}
			set
			{
				_TypeName = value;
			}
		} 
		private string _CustomPageName = "";
		public string CustomPageName
		{
			get
			{
				return _CustomPageName;
			}
			set
			{
				_CustomPageName = value;
			}
		} 
		private string _Meta_Description = "";
		public string Meta_Description
		{
			get
			{
				return _Meta_Description;
			}
			set
			{
				_Meta_Description = value;
			}
		} 
		private string _Meta_KeyWords = "";
		public string Meta_KeyWords
		{
			get
			{
				return _Meta_KeyWords;
			}
			set
			{
				_Meta_KeyWords = value;
			}
		} 
		private string _Meta_Title = "";
		public string Meta_Title
		{
			get
			{
				return _Meta_Title;
			}
			set
			{
				_Meta_Title = value;
			}
		} 
		/// <summary>
		/// ImageGuid and, further down, Status are the only string values registered as
		/// SqlDbType.Char. The other strings are VarChar, and all the ints are Int.
		/// </summary>
		private string _ImageGuid = "";
		public string ImageGuid
		{
			get
			{
				return _ImageGuid;
			}
			set
			{
				_ImageGuid = value;
			}
		} 
		private int _CommendStatus ;
		public int CommendStatus
		{
			get
			{
				return _CommendStatus;
			}
			set
			{
				_CommendStatus = value;
			}
		} 
		private string _ImageFmt = "";
		public string ImageFmt
		{
			get
			{
				return _ImageFmt;
			}
			set
			{
				_ImageFmt = value;
			}
		} 
		private string _Memo = "";
		public string Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		} 
		private int _VersionNo ;
		public int VersionNo
		{
			get
			{
				return _VersionNo;
			}
			set
			{
				_VersionNo = value;
			}
		} 
		private int _SortID ;
		public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		} 
		private string _Status = "";
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		} 
		private string _SitesType = "";
		public string SitesType
		{
			get
			{
				return _SitesType;
			}
			set
			{
				_SitesType = value;
			}
		} 
		private string _AuthorizationCode = "";
		public string AuthorizationCode
		{
			get
			{
				return _AuthorizationCode;
			}
			set
			{
				_AuthorizationCode = value;
			}
		} 
		private string _SellerID = "";
		public string SellerID
		{
			get
			{
				return _SellerID;
			}
			set
			{
				_SellerID = value;
			}
		} 
		private string _AWSKey = "";
		public string AWSKey
		{
			get
			{
				return _AWSKey;
			}
			set
			{
				_AWSKey = value;
			}
		} 
		///<summary>
		///构造函数
		///</summary>
		private CPara_50074()
		{
			// _propertycollection and _qurycollection are not declared in this class, so they come
			// from CParaBase. Both are set from their collections' Instance() factories, and
			// _qurycollection receives no entries in this constructor.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// These three containers are created new for this object, so the Contains and
			// ContainsKey guards below only ever see names added earlier in this same constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 属性初始化
              // The same four steps repeat for every value. First a ParaProperty is added with the
              // name, direction and SqlDbType. Then the name is appended to _arraylist, mapped to
              // its caption in _column_list, and mapped to a CTableColumn in _list. All four steps
              // use the same name string. A rename has to touch the property and all four
              // literals, or the structures fall out of step.
              _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
              // ArrayList.Add accepts duplicates, so this Contains check is what keeps each name
              // once. The list order is therefore first-registration order, with EditMode first
              // and AWSKey last.
              if(!_arraylist.Contains("EditMode"))
              {
                  _arraylist.Add("EditMode");
              }
              // Hashtable.Add throws ArgumentException when the key is already present. The
              // ContainsKey guard turns a repeated name into a no-op that keeps the first caption.
              if(!_column_list.ContainsKey("EditMode"))
               {
                  _column_list.Add("EditMode","EditMode");
              }
		if(!_list.ContainsKey("EditMode"))
         {
			// CTableColumn takes the name, an empty string, the type as text matching the
			// SqlDbType name, and an ordinal. Ordinals run 1 through 19 in registration order:
			// EditMode is 1, ID is 2 and AWSKey is 19. Inserting a value in the middle means
			// renumbering the later ones if the sequence is to stay unbroken.
			_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
         }            
              // This is the only InputOutput registration in the class. The ParaProperty is built
              // from the name, direction and type alone, so it carries no ID value at
              // construction.
              _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
              if(!_arraylist.Contains("ID"))
              {
                  _arraylist.Add("ID");
              }
              if(!_column_list.ContainsKey("ID"))
               {
                  // For EditMode and ID the caption stored in _column_list is the name itself; the
                  // remaining entries map to separate caption text.
                  _column_list.Add("ID","ID");
              }
		if(!_list.ContainsKey("ID"))
         {
			_list.Add("ID",new CTableColumn("ID","","Int",2));
         }      
              _propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("ParentID"))
              {
                  _arraylist.Add("ParentID");
              }
              if(!_column_list.ContainsKey("ParentID"))
               {
                  _column_list.Add("ParentID","父ID");
              }
		if(!_list.ContainsKey("ParentID"))
         {
			_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
         }            
              _propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("TypeName"))
              {
                  _arraylist.Add("TypeName");
              }
              if(!_column_list.ContainsKey("TypeName"))
               {
                  _column_list.Add("TypeName","类型名称");
              }
		if(!_list.ContainsKey("TypeName"))
         {
			_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",4));
         }      
              _propertycollection.Add(new ParaProperty("CustomPageName",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("CustomPageName"))
              {
                  _arraylist.Add("CustomPageName");
              }
              if(!_column_list.ContainsKey("CustomPageName"))
               {
                  _column_list.Add("CustomPageName","自定义页面名称");
              }
		if(!_list.ContainsKey("CustomPageName"))
         {
			_list.Add("CustomPageName",new CTableColumn("CustomPageName","","VarChar",5));
         }      
              _propertycollection.Add(new ParaProperty("Meta_Description",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("Meta_Description"))
              {
                  _arraylist.Add("Meta_Description");
              }
              if(!_column_list.ContainsKey("Meta_Description"))
               {
                  _column_list.Add("Meta_Description","页面描述");
              }
		if(!_list.ContainsKey("Meta_Description"))
         {
			_list.Add("Meta_Description",new CTableColumn("Meta_Description","","VarChar",6));
         }      
              _propertycollection.Add(new ParaProperty("Meta_KeyWords",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("Meta_KeyWords"))
              {
                  _arraylist.Add("Meta_KeyWords");
              }
              if(!_column_list.ContainsKey("Meta_KeyWords"))
               {
                  _column_list.Add("Meta_KeyWords","页面关键词");
              }
		if(!_list.ContainsKey("Meta_KeyWords"))
         {
			_list.Add("Meta_KeyWords",new CTableColumn("Meta_KeyWords","","VarChar",7));
         }      
              _propertycollection.Add(new ParaProperty("Meta_Title",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("Meta_Title"))
              {
                  _arraylist.Add("Meta_Title");
              }
              if(!_column_list.ContainsKey("Meta_Title"))
               {
                  _column_list.Add("Meta_Title","页面标题");
              }
		if(!_list.ContainsKey("Meta_Title"))
         {
			_list.Add("Meta_Title",new CTableColumn("Meta_Title","","VarChar",8));
         }      
              // ImageGuid is registered as SqlDbType.Char rather than VarChar, and its
              // CTableColumn type text below is "Char" to match.
              _propertycollection.Add(new ParaProperty("ImageGuid",ParameterDirection.Input,SqlDbType.Char));
              if(!_arraylist.Contains("ImageGuid"))
              {
                  _arraylist.Add("ImageGuid");
              }
              if(!_column_list.ContainsKey("ImageGuid"))
               {
                  _column_list.Add("ImageGuid","图片GUID");
              }
		if(!_list.ContainsKey("ImageGuid"))
         {
			_list.Add("ImageGuid",new CTableColumn("ImageGuid","","Char",9));
         }            
              _propertycollection.Add(new ParaProperty("CommendStatus",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("CommendStatus"))
              {
                  _arraylist.Add("CommendStatus");
              }
              if(!_column_list.ContainsKey("CommendStatus"))
               {
                  _column_list.Add("CommendStatus","是否推荐");
              }
		if(!_list.ContainsKey("CommendStatus"))
         {
			_list.Add("CommendStatus",new CTableColumn("CommendStatus","","Int",10));
         }            
              _propertycollection.Add(new ParaProperty("ImageFmt",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("ImageFmt"))
              {
                  _arraylist.Add("ImageFmt");
              }
              if(!_column_list.ContainsKey("ImageFmt"))
               {
                  _column_list.Add("ImageFmt","图片格式");
              }
		if(!_list.ContainsKey("ImageFmt"))
         {
			_list.Add("ImageFmt",new CTableColumn("ImageFmt","","VarChar",11));
         }      
              _propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("Memo"))
              {
                  _arraylist.Add("Memo");
              }
              if(!_column_list.ContainsKey("Memo"))
               {
                  _column_list.Add("Memo","备注");
              }
		if(!_list.ContainsKey("Memo"))
         {
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",12));
         }      
              _propertycollection.Add(new ParaProperty("VersionNo",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("VersionNo"))
              {
                  _arraylist.Add("VersionNo");
              }
              if(!_column_list.ContainsKey("VersionNo"))
               {
                  _column_list.Add("VersionNo","版本号");
              }
		if(!_list.ContainsKey("VersionNo"))
         {
			_list.Add("VersionNo",new CTableColumn("VersionNo","","Int",13));
         }            
              _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("SortID"))
              {
                  _arraylist.Add("SortID");
              }
              if(!_column_list.ContainsKey("SortID"))
               {
                  _column_list.Add("SortID","排序");
              }
		if(!_list.ContainsKey("SortID"))
         {
			_list.Add("SortID",new CTableColumn("SortID","","Int",14));
         }            
              // Status is the second Char entry, with ordinal 15. Its type text in CTableColumn is
              // again "Char", in step with the SqlDbType.
              _propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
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
			_list.Add("Status",new CTableColumn("Status","","Char",15));
         }            
              _propertycollection.Add(new ParaProperty("SitesType",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("SitesType"))
              {
                  _arraylist.Add("SitesType");
              }
              if(!_column_list.ContainsKey("SitesType"))
               {
                  _column_list.Add("SitesType","网站类型");
              }
		if(!_list.ContainsKey("SitesType"))
         {
			_list.Add("SitesType",new CTableColumn("SitesType","","VarChar",16));
         }      
              _propertycollection.Add(new ParaProperty("AuthorizationCode",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("AuthorizationCode"))
              {
                  _arraylist.Add("AuthorizationCode");
              }
              if(!_column_list.ContainsKey("AuthorizationCode"))
               {
                  _column_list.Add("AuthorizationCode","网店授权码");
              }
		if(!_list.ContainsKey("AuthorizationCode"))
         {
			_list.Add("AuthorizationCode",new CTableColumn("AuthorizationCode","","VarChar",17));
         }      
              _propertycollection.Add(new ParaProperty("SellerID",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("SellerID"))
              {
                  _arraylist.Add("SellerID");
              }
              if(!_column_list.ContainsKey("SellerID"))
               {
                  _column_list.Add("SellerID","亚马逊卖家ID");
              }
		if(!_list.ContainsKey("SellerID"))
         {
			_list.Add("SellerID",new CTableColumn("SellerID","","VarChar",18));
         }      
              _propertycollection.Add(new ParaProperty("AWSKey",ParameterDirection.Input,SqlDbType.VarChar));
              if(!_arraylist.Contains("AWSKey"))
              {
                  _arraylist.Add("AWSKey");
              }
              if(!_column_list.ContainsKey("AWSKey"))
               {
                  _column_list.Add("AWSKey","亚马逊AWS访问密钥");
              }
		if(!_list.ContainsKey("AWSKey"))
         {
			// This is the last registration, with ordinal 19. When the constructor returns,
			// _arraylist, _column_list and _list each hold 19 entries, one for each property
			// declared above.
			_list.Add("AWSKey",new CTableColumn("AWSKey","","VarChar",19));
         }      
		#endregion
		}


       /// <summary>
       /// This factory stands in for the private constructor. It returns a new, fully registered
       /// object on each call, so instances share none of the Hashtables or the ArrayList created
       /// here.
       /// </summary>
       public static CPara_50074 Instance()
       {
           return new CPara_50074();
       }


	}
}
