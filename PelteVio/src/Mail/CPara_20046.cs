/*
 * Describes the 23 named values of one mail-settings database command: five per-folder count
 * limits, attachment limits, forced copy addresses, template and sender options, and an edit mode.
 * The private constructor registers every name in four places: as a typed input ParaProperty, in
 * the ordered name list, in a name-to-caption table and in a name-to-column table with a running
 * ordinal from 1 to 23. Callers get an object only through Instance, then fill the public
 * properties. Each property is a plain field accessor with no checks, so any value is stored
 * exactly as given.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	/// Adds only backing fields and accessors; the five collections the constructor fills are
	/// fields inherited from CParaBase.
	/// </summary>
	public class CPara_20046 : CParaBase
	{
		/// <summary>
		/// Fields start at 0 for ints, the empty string for strings and '0' for the two char flags,
		/// so a property that is never set reads back as one of these values.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// limitnum0 to limitnum4 are five separate ints rather than an array, one per folder,
		/// matching the five separately registered parameters.
		/// </summary>
		private int _limitnum0;
		private int _limitnum1;
		private int _limitnum2;
		private int _limitnum3;
		private int _limitnum4;
		private int _LimitNumType;
		private string _DeliDes="";
		private int _DeliLevel;
		/// <summary>
		/// Held as a string although its parameter is registered as SqlDbType.Char; ReNeedSubNote
		/// and SendNeedSubNote are the same, while only CanEditMail and SendByServer are held as
		/// char.
		/// </summary>
		private string _SendExistsCust="";
		/// <summary>
		/// The caption registered for this value names 0 as the whole-company scope and 1 as the
		/// managed scope; no code here limits it to those two values.
		/// </summary>
		private int _ExistsCustCheckType;
		private char _CanEditMail='0';
		private string _ReNeedSubNote="";
		private string _SendNeedSubNote="";
		private int _AttaSizeLimit;
		private string _ForceCCAddr="";
		private string _ForceBccAddr="";
		private int _AttaLimitType;
		/// <summary>
		/// The registered caption describes this as a set of template IDs held in a single VarChar
		/// string; no format for the set is enforced here.
		/// </summary>
		private string _UseModals="";
		private char _SendByServer='0';
		private string _OpCode="";
		private int _CustInfoType;
		private string _EmailHideType="";

		/// <summary>
		/// Private, so Instance is the only way to build one; every construction creates and fills
		/// new name tables.
		/// </summary>
		private CPara_20046()
		{
			// The property and query collections come from their own Instance factories, while the
			// three name tables are always new for this object.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
				
			// Every parameter repeats one pattern: add its ParaProperty with direction and SQL
			// type, then add the name to the ordered list, the caption table and the column table
			// if it is not already there. The Contains and ContainsKey guards keep Hashtable.Add
			// from throwing ArgumentException on a repeated key.
			this._propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("EditMode"))
			{
				// The ArrayList keeps registration order, which is the only place the sequence of
				// names is held apart from the ordinals.
				this._arraylist.Add("EditMode");
			}
			if (! this._column_list.ContainsKey("EditMode"))
			{
				// EditMode's caption is simply its own name; the other parameters in this class
				// get descriptive captions.
				this._column_list.Add("EditMode","EditMode");
			}
			if (! this._list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the name, an empty second argument, the SQL type as a string
				// and an ordinal; EditMode gets ordinal 1 because it is registered first.
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// limitnum0 through limitnum4 take ordinals 2 to 6 in sequence, and their captions
			// name the inbox, outbox, sent, drafts and trash folders in that order.
			this._propertycollection.Add(new ParaProperty("limitnum0", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("limitnum0"))
			{
				this._arraylist.Add("limitnum0");
			}
			if (! this._column_list.ContainsKey("limitnum0"))
			{
				this._column_list.Add("limitnum0","收件箱限制");
			}
			if (! this._list.ContainsKey("limitnum0"))
			{
				this._list.Add("limitnum0",new CTableColumn("limitnum0","","Int",2));
			}
			this._propertycollection.Add(new ParaProperty("limitnum1", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("limitnum1"))
			{
				this._arraylist.Add("limitnum1");
			}
			if (! this._column_list.ContainsKey("limitnum1"))
			{
				this._column_list.Add("limitnum1","待发箱限制");
			}
			if (! this._list.ContainsKey("limitnum1"))
			{
				this._list.Add("limitnum1",new CTableColumn("limitnum1","","Int",3));
			}
			this._propertycollection.Add(new ParaProperty("limitnum2", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("limitnum2"))
			{
				this._arraylist.Add("limitnum2");
			}
			if (! this._column_list.ContainsKey("limitnum2"))
			{
				this._column_list.Add("limitnum2","已发箱限制");
			}
			if (! this._list.ContainsKey("limitnum2"))
			{
				this._list.Add("limitnum2",new CTableColumn("limitnum2","","Int",4));
			}
			this._propertycollection.Add(new ParaProperty("limitnum3", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("limitnum3"))
			{
				this._arraylist.Add("limitnum3");
			}
			if (! this._column_list.ContainsKey("limitnum3"))
			{
				this._column_list.Add("limitnum3","草稿箱限制");
			}
			if (! this._list.ContainsKey("limitnum3"))
			{
				this._list.Add("limitnum3",new CTableColumn("limitnum3","","Int",5));
			}
			this._propertycollection.Add(new ParaProperty("limitnum4", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("limitnum4"))
			{
				this._arraylist.Add("limitnum4");
			}
			if (! this._column_list.ContainsKey("limitnum4"))
			{
				this._column_list.Add("limitnum4","垃圾箱限制");
			}
			if (! this._list.ContainsKey("limitnum4"))
			{
				this._list.Add("limitnum4",new CTableColumn("limitnum4","","Int",6));
			}
			// LimitNumType follows the five folder limits at ordinal 7; its caption names it as
			// the way the count limits are applied.
			this._propertycollection.Add(new ParaProperty("LimitNumType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("LimitNumType"))
			{
				this._arraylist.Add("LimitNumType");
			}
			if (! this._column_list.ContainsKey("LimitNumType"))
			{
				this._column_list.Add("LimitNumType","数量限制方式");
			}
			if (! this._list.ContainsKey("LimitNumType"))
			{
				this._list.Add("LimitNumType",new CTableColumn("LimitNumType","","Int",7));
			}
			// DeliDes is the first VarChar parameter; the type string passed to CTableColumn must
			// match the SqlDbType given to ParaProperty, as it does for every entry in this
			// constructor.
			this._propertycollection.Add(new ParaProperty("DeliDes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("DeliDes"))
			{
				this._arraylist.Add("DeliDes");
			}
			if (! this._column_list.ContainsKey("DeliDes"))
			{
				this._column_list.Add("DeliDes","分发人");
			}
			if (! this._list.ContainsKey("DeliDes"))
			{
				this._list.Add("DeliDes",new CTableColumn("DeliDes","","VarChar",8));
			}
			this._propertycollection.Add(new ParaProperty("DeliLevel", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("DeliLevel"))
			{
				this._arraylist.Add("DeliLevel");
			}
			if (! this._column_list.ContainsKey("DeliLevel"))
			{
				this._column_list.Add("DeliLevel","分发范围");
			}
			if (! this._list.ContainsKey("DeliLevel"))
			{
				this._list.Add("DeliLevel",new CTableColumn("DeliLevel","","Int",9));
			}
			// Registered as SqlDbType.Char with type string "Char", even though the backing field
			// is a string.
			this._propertycollection.Add(new ParaProperty("SendExistsCust", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("SendExistsCust"))
			{
				this._arraylist.Add("SendExistsCust");
			}
			if (! this._column_list.ContainsKey("SendExistsCust"))
			{
				this._column_list.Add("SendExistsCust","发送未建档地址");
			}
			if (! this._list.ContainsKey("SendExistsCust"))
			{
				this._list.Add("SendExistsCust",new CTableColumn("SendExistsCust","","Char",10));
			}
			this._propertycollection.Add(new ParaProperty("ExistsCustCheckType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("ExistsCustCheckType"))
			{
				this._arraylist.Add("ExistsCustCheckType");
			}
			if (! this._column_list.ContainsKey("ExistsCustCheckType"))
			{
				// This caption carries the text of the 0 and 1 scope meanings rather than a short
				// label.
				this._column_list.Add("ExistsCustCheckType","//判断范围   0全公司范围  1管理的范围");
			}
			if (! this._list.ContainsKey("ExistsCustCheckType"))
			{
				this._list.Add("ExistsCustCheckType",new CTableColumn("ExistsCustCheckType","","Int",11));
			}
			this._propertycollection.Add(new ParaProperty("CanEditMail", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("CanEditMail"))
			{
				this._arraylist.Add("CanEditMail");
			}
			if (! this._column_list.ContainsKey("CanEditMail"))
			{
				this._column_list.Add("CanEditMail","收到邮件允许编辑");
			}
			if (! this._list.ContainsKey("CanEditMail"))
			{
				this._list.Add("CanEditMail",new CTableColumn("CanEditMail","","Char",12));
			}
			this._propertycollection.Add(new ParaProperty("ReNeedSubNote", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("ReNeedSubNote"))
			{
				this._arraylist.Add("ReNeedSubNote");
			}
			if (! this._column_list.ContainsKey("ReNeedSubNote"))
			{
				this._column_list.Add("ReNeedSubNote","有注释才能回复");
			}
			if (! this._list.ContainsKey("ReNeedSubNote"))
			{
				this._list.Add("ReNeedSubNote",new CTableColumn("ReNeedSubNote","","Char",13));
			}
			this._propertycollection.Add(new ParaProperty("SendNeedSubNote", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("SendNeedSubNote"))
			{
				this._arraylist.Add("SendNeedSubNote");
			}
			if (! this._column_list.ContainsKey("SendNeedSubNote"))
			{
				this._column_list.Add("SendNeedSubNote","有注释才能发送");
			}
			if (! this._list.ContainsKey("SendNeedSubNote"))
			{
				this._list.Add("SendNeedSubNote",new CTableColumn("SendNeedSubNote","","Char",14));
			}
			// AttaSizeLimit (ordinal 15) and AttaLimitType (ordinal 18) are two unrelated ints as
			// far as this code goes; any link between them lies outside this class.
			this._propertycollection.Add(new ParaProperty("AttaSizeLimit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("AttaSizeLimit"))
			{
				this._arraylist.Add("AttaSizeLimit");
			}
			if (! this._column_list.ContainsKey("AttaSizeLimit"))
			{
				this._column_list.Add("AttaSizeLimit","附件大小限制");
			}
			if (! this._list.ContainsKey("AttaSizeLimit"))
			{
				this._list.Add("AttaSizeLimit",new CTableColumn("AttaSizeLimit","","Int",15));
			}
			// ForceCCAddr and ForceBccAddr are both VarChar strings defaulting to empty,
			// registered at ordinals 16 and 17.
			this._propertycollection.Add(new ParaProperty("ForceCCAddr", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("ForceCCAddr"))
			{
				this._arraylist.Add("ForceCCAddr");
			}
			if (! this._column_list.ContainsKey("ForceCCAddr"))
			{
				this._column_list.Add("ForceCCAddr","强制抄送地址");
			}
			if (! this._list.ContainsKey("ForceCCAddr"))
			{
				this._list.Add("ForceCCAddr",new CTableColumn("ForceCCAddr","","VarChar",16));
			}
			this._propertycollection.Add(new ParaProperty("ForceBccAddr", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("ForceBccAddr"))
			{
				this._arraylist.Add("ForceBccAddr");
			}
			if (! this._column_list.ContainsKey("ForceBccAddr"))
			{
				this._column_list.Add("ForceBccAddr","强制暗送地址");
			}
			if (! this._list.ContainsKey("ForceBccAddr"))
			{
				this._list.Add("ForceBccAddr",new CTableColumn("ForceBccAddr","","VarChar",17));
			}
			this._propertycollection.Add(new ParaProperty("AttaLimitType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("AttaLimitType"))
			{
				this._arraylist.Add("AttaLimitType");
			}
			if (! this._column_list.ContainsKey("AttaLimitType"))
			{
				this._column_list.Add("AttaLimitType","限制方式");
			}
			if (! this._list.ContainsKey("AttaLimitType"))
			{
				this._list.Add("AttaLimitType",new CTableColumn("AttaLimitType","","Int",18));
			}
			this._propertycollection.Add(new ParaProperty("UseModals", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("UseModals"))
			{
				this._arraylist.Add("UseModals");
			}
			if (! this._column_list.ContainsKey("UseModals"))
			{
				this._column_list.Add("UseModals","可使用的模板ID集合");
			}
			if (! this._list.ContainsKey("UseModals"))
			{
				this._list.Add("UseModals",new CTableColumn("UseModals","","VarChar",19));
			}
			// SendByServer is registered as Char and held as a char defaulting to '0', like
			// CanEditMail.
			this._propertycollection.Add(new ParaProperty("SendByServer", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (! this._arraylist.Contains("SendByServer"))
			{
				this._arraylist.Add("SendByServer");
			}
			if (! this._column_list.ContainsKey("SendByServer"))
			{
				this._column_list.Add("SendByServer","服务器发送");
			}
			if (! this._list.ContainsKey("SendByServer"))
			{
				this._list.Add("SendByServer",new CTableColumn("SendByServer","","Char",20));
			}
			this._propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");
			}
			if (! this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode","操作员");
			}
			if (! this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",21));
			}
			this._propertycollection.Add(new ParaProperty("CustInfoType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (! this._arraylist.Contains("CustInfoType"))
			{
				this._arraylist.Add("CustInfoType");
			}
			if (! this._column_list.ContainsKey("CustInfoType"))
			{
				this._column_list.Add("CustInfoType","客户显示类型");
			}
			if (! this._list.ContainsKey("CustInfoType"))
			{
				this._list.Add("CustInfoType",new CTableColumn("CustInfoType","","Int",22));
			}
			// EmailHideType is the last entry at ordinal 23; a new parameter would need all four
			// registrations and ordinal 24 to keep the collections in step.
			this._propertycollection.Add(new ParaProperty("EmailHideType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (! this._arraylist.Contains("EmailHideType"))
			{
				this._arraylist.Add("EmailHideType");
			}
			if (! this._column_list.ContainsKey("EmailHideType"))
			{
				this._column_list.Add("EmailHideType","邮件地址隐藏方式");
			}
			if (! this._list.ContainsKey("EmailHideType"))
			{
				this._list.Add("EmailHideType",new CTableColumn("EmailHideType","","VarChar",23));
			}
		}
		/// <summary>
		/// Returns a new object on each call rather than a shared one, so property values are never
		/// shared between callers and the full registration in the constructor runs again every
		/// time.
		/// </summary>
		public static CPara_20046 Instance()
		{
			CPara_20046 para = new CPara_20046();
			return para;
		}

		/// <summary>
		/// Each accessor below just reads or writes its backing field, so ranges such as the folder
		/// limits or the 0/1 check scope are not validated here.
		/// </summary>
		public int EditMode
		{
			get{ return this._EditMode;}
			set{ this._EditMode=value;}		
		}
		public int limitnum0
		{
			get{ return this._limitnum0;}
			set{ this._limitnum0=value;}		
		}
		public int limitnum1
		{
			get{ return this._limitnum1;}
			set{ this._limitnum1=value;}		
		}
		public int limitnum2
		{
			get{ return this._limitnum2;}
			set{ this._limitnum2=value;}		
		}
		public int limitnum3
		{
			get{ return this._limitnum3;}
			set{ this._limitnum3=value;}		
		}
		public int limitnum4
		{
			get{ return this._limitnum4;}
			set{ this._limitnum4=value;}		
		}
		public int LimitNumType
		{
			get{ return this._LimitNumType;}
			set{ this._LimitNumType=value;}		
		}
		public string DeliDes
		{
			get{ return this._DeliDes;}
			set{ this._DeliDes=value;}		
		}
		public int DeliLevel
		{
			get{ return this._DeliLevel;}
			set{ this._DeliLevel=value;}		
		}
		public string SendExistsCust
		{
			get{ return this._SendExistsCust;}
			set{ this._SendExistsCust=value;}		
		}
		public int ExistsCustCheckType
		{
			get{ return this._ExistsCustCheckType;}
			set{ this._ExistsCustCheckType=value;}		
		}
		/// <summary>
		/// Held as a char, so a single character such as the default '0' is the whole value.
		/// </summary>
		public char CanEditMail
		{
			get{ return this._CanEditMail;}
			set{ this._CanEditMail=value;}		
		}
		public string ReNeedSubNote
		{
			get{ return this._ReNeedSubNote;}
			set{ this._ReNeedSubNote=value;}		
		}
		public string SendNeedSubNote
		{
			get{ return this._SendNeedSubNote;}
			set{ this._SendNeedSubNote=value;}		
		}
		public int AttaSizeLimit
		{
			get{ return this._AttaSizeLimit;}
			set{ this._AttaSizeLimit=value;}		
		}
		public string ForceCCAddr
		{
			get{ return this._ForceCCAddr;}
			set{ this._ForceCCAddr=value;}		
		}
		public string ForceBccAddr
		{
			get{ return this._ForceBccAddr;}
			set{ this._ForceBccAddr=value;}		
		}
		public int AttaLimitType
		{
			get{ return this._AttaLimitType;}
			set{ this._AttaLimitType=value;}		
		}
		public string UseModals
		{
			get{ return this._UseModals;}
			set{ this._UseModals=value;}		
		}
		/// <summary>
		/// Also a single char defaulting to '0', matching its Char registration.
		/// </summary>
		public char SendByServer
		{
			get{ return this._SendByServer;}
			set{ this._SendByServer=value;}		
		}
		public string OpCode
		{
			get{ return this._OpCode;}
			set{ this._OpCode=value;}		
		}
		public int CustInfoType
		{
			get{ return this._CustInfoType;}
			set{ this._CustInfoType=value;}		
		}
		public string EmailHideType
		{
			get{ return this._EmailHideType;}
			set{ this._EmailHideType=value;}		
		}
	}
}
