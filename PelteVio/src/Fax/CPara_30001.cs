/*
 * Describes one fax record as a parameter set: each instance holds the fax's fields as properties,
 * and its constructor registers a matching description of every field with members inherited from
 * CParaBase. The private constructor is reachable only through Instance. It fills four structures
 * with one block per field: a ParaProperty giving name, direction and SQL type in
 * _propertycollection, the name in the ordered _arraylist, a name-to-label pair in _column_list,
 * and a CTableColumn keyed by name in _list. The properties only store and return values. The only
 * thing this class uses to tie a property to its registered description is the shared name string.
 */
namespace PelteVio.Fax
{
	using System;
	using EvlaRa.DataLib;
	using System.Collections;
	using System.Data;
	
	/// <summary>
	/// 传真信息表
	/// </summary>
	public class CPara_30001:CParaBase
	{
		
		//修改传真索引










































		private int _EditMode;
//传真的ID










































		private int _Id;
//分发前的传真ID










































		private int _OrgID;
//用于恢复传真ID










































		private int _OldID;
//所走的线路ID










































		private int _LineID;
//传真大小










































		private int _FaxSize;
//联系人的ID










































		private int _LinkId;
//该传真的总页数










































		private int _PageNum;
//本线路从传真的第几页开始传










































		private int _StartPage;
//发送传真所需要的时间










































		private int _UserTime;
//传真号码











































		private string _TelNo = "";
//对方名字











































		private string _Name = "";
//主题信息











































		private string _Subject = "";
//传真种类(急迫，电报，加件)











































		private string _FaxKind = "";
//传真来源（传真机接收，手工导入，系统自动导入）











































		private string _FromSrc = "";
//传真日期











































		private string _CreateDate = "1999-1-1";
//是否已读











































		private string _IsRead = "";
//是收到的传真还是发出去的传真











































		private string _InOut = "";
//是否回复











































		private string _IsReplay = "";
//是否被分发











































		private string _IsPut = "";
//是否转发











































		private string _IsTransfer = "";
//审批状态











































		private string _ApproveStatus = "";
//传真的状态(成功，失败)











































		private string _GroupId = "";
//有无备注











































		private string _HasContent = "";
//传真父ID










































		private int _ParentId;
//接收传真的客户箱ID










































		private int _CustBoxId;
//操作员











































		private string _OpCode = "";
//主题注释











































		private string _Summary = "";
//分发时间











































		private string _PutTime = "1999-1-1";
//删除时间











































		private string _DelTime = "1999-1-1";
//旋转






		private int _Rotate = 0;
//传真颜色






		private int _FaxColor = 0;

		/// <summary>
		/// Private, so Instance() is the only way to get an object, and every construction
		/// registers all 32 fields again into collections of its own.
		/// </summary>
		private CPara_30001()
		{
			// The property and query collections come from library factory methods, while the
			// three lookup structures below are created new here, so no two instances share them.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance ();
			// _list maps a field name to its CTableColumn, keyed by the same string that names the
			// ParaProperty.
			_list=new System.Collections.Hashtable();

			// _column_list maps a field name to a display label; most labels are Chinese text, but
			// EditMode maps to itself and Id maps to lower-case id.
			_column_list=new System.Collections.Hashtable();

			// _arraylist keeps field names in registration order, which follows the blocks below
			// rather than the order in which the fields are declared.
			_arraylist=new System.Collections.ArrayList();

			// Every field uses the same block: register the parameter, append the name, add the
			// label, add the column. To add a field, copy a whole block and keep the name string
			// identical in all five places and in the property name.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards keep each name once; without them a repeated
			// name would make Hashtable.Add throw ArgumentException, and the ArrayList would hold
			// the name twice.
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
				// CTableColumn takes the name, an empty string, the SQL type spelled as text to
				// match the ParaProperty, and a number that rises by one per block, from 1 for
				// EditMode to 32 for DelTime.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// Id is the only parameter in this class registered as InputOutput, so a value can
			// come back through it as well as go in; every other field is Input only.
			_propertycollection.Add(new ParaProperty("Id",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("Id"))
			{
			 _arraylist.Add("Id");
			}
			if(!_column_list.ContainsKey("Id"))
			{
			  // Id is the one label here that differs from its key only by case.
			  _column_list.Add("Id","id");
			}


			if(!_list.ContainsKey("Id"))
			{
				_list.Add("Id",new CTableColumn("Id","","Int",2));
			}

			// OrgID and OldID are separate Int inputs, each with its own label, so setting one
			// never fills the other.
			_propertycollection.Add(new ParaProperty("OrgID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OrgID"))
			{
			 _arraylist.Add("OrgID");
			}
			if(!_column_list.ContainsKey("OrgID"))
			{
			  _column_list.Add("OrgID","分发前的传真序号");
			}


			if(!_list.ContainsKey("OrgID"))
			{
				_list.Add("OrgID",new CTableColumn("OrgID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("OldID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OldID"))
			{
			 _arraylist.Add("OldID");
			}
			if(!_column_list.ContainsKey("OldID"))
			{
			  _column_list.Add("OldID","OldID");
			}


			if(!_list.ContainsKey("OldID"))
			{
				_list.Add("OldID",new CTableColumn("OldID","","Int",4));
			}

			// LineID through UserTime are plain Int inputs numbered 5 to 10, all starting at 0
			// until set.
			_propertycollection.Add(new ParaProperty("LineID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineID"))
			{
			 _arraylist.Add("LineID");
			}
			if(!_column_list.ContainsKey("LineID"))
			{
			  _column_list.Add("LineID","线路编号");
			}


			if(!_list.ContainsKey("LineID"))
			{
				_list.Add("LineID",new CTableColumn("LineID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("FaxSize",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FaxSize"))
			{
			 _arraylist.Add("FaxSize");
			}
			if(!_column_list.ContainsKey("FaxSize"))
			{
			  _column_list.Add("FaxSize","传真大小");
			}


			if(!_list.ContainsKey("FaxSize"))
			{
				_list.Add("FaxSize",new CTableColumn("FaxSize","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("LinkId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LinkId"))
			{
			 _arraylist.Add("LinkId");
			}
			if(!_column_list.ContainsKey("LinkId"))
			{
			  _column_list.Add("LinkId","联系人");
			}


			if(!_list.ContainsKey("LinkId"))
			{
				_list.Add("LinkId",new CTableColumn("LinkId","","Int",7));
			}

			_propertycollection.Add(new ParaProperty("PageNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PageNum"))
			{
			 _arraylist.Add("PageNum");
			}
			if(!_column_list.ContainsKey("PageNum"))
			{
			  _column_list.Add("PageNum","页数");
			}


			if(!_list.ContainsKey("PageNum"))
			{
				_list.Add("PageNum",new CTableColumn("PageNum","","Int",8));
			}

			_propertycollection.Add(new ParaProperty("StartPage",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StartPage"))
			{
			 _arraylist.Add("StartPage");
			}
			if(!_column_list.ContainsKey("StartPage"))
			{
			  _column_list.Add("StartPage","开始页");
			}


			if(!_list.ContainsKey("StartPage"))
			{
				_list.Add("StartPage",new CTableColumn("StartPage","","Int",9));
			}

			_propertycollection.Add(new ParaProperty("UserTime",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("UserTime"))
			{
			 _arraylist.Add("UserTime");
			}
			if(!_column_list.ContainsKey("UserTime"))
			{
			  _column_list.Add("UserTime","发送用时");
			}


			if(!_list.ContainsKey("UserTime"))
			{
				_list.Add("UserTime",new CTableColumn("UserTime","","Int",10));
			}

			// The string fields begin with TelNo, registered as VarChar; their backing fields
			// start as an empty string, so an unset property returns an empty string rather than
			// null.
			_propertycollection.Add(new ParaProperty("TelNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TelNo"))
			{
			 _arraylist.Add("TelNo");
			}
			if(!_column_list.ContainsKey("TelNo"))
			{
			  _column_list.Add("TelNo","传真号码");
			}


			if(!_list.ContainsKey("TelNo"))
			{
				_list.Add("TelNo",new CTableColumn("TelNo","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("Name",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Name"))
			{
			 _arraylist.Add("Name");
			}
			if(!_column_list.ContainsKey("Name"))
			{
			  _column_list.Add("Name","对方姓名");
			}


			if(!_list.ContainsKey("Name"))
			{
				_list.Add("Name",new CTableColumn("Name","","VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("Subject",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Subject"))
			{
			 _arraylist.Add("Subject");
			}
			if(!_column_list.ContainsKey("Subject"))
			{
			  _column_list.Add("Subject","主题");
			}


			if(!_list.ContainsKey("Subject"))
			{
				_list.Add("Subject",new CTableColumn("Subject","","VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("FaxKind",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FaxKind"))
			{
			 _arraylist.Add("FaxKind");
			}
			if(!_column_list.ContainsKey("FaxKind"))
			{
			  _column_list.Add("FaxKind","传真种类");
			}


			if(!_list.ContainsKey("FaxKind"))
			{
				_list.Add("FaxKind",new CTableColumn("FaxKind","","VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("FromSrc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FromSrc"))
			{
			 _arraylist.Add("FromSrc");
			}
			if(!_column_list.ContainsKey("FromSrc"))
			{
			  _column_list.Add("FromSrc","传真来源");
			}


			if(!_list.ContainsKey("FromSrc"))
			{
				_list.Add("FromSrc",new CTableColumn("FromSrc","","VarChar",15));
			}

			// CreateDate holds a string but is registered as SqlDbType.DateTime, and its backing
			// field starts as the text 1999-1-1 until it is set.
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate"))
			{
			 _arraylist.Add("CreateDate");
			}
			if(!_column_list.ContainsKey("CreateDate"))
			{
			  _column_list.Add("CreateDate","日期");
			}


			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",16));
			}

			// From here the block order leaves the field order: ParentId, CustBoxId, Rotate and
			// FaxColor are registered before IsRead, so they take numbers 17 to 20 and come
			// earlier in _arraylist.
			_propertycollection.Add(new ParaProperty("ParentId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentId"))
			{
			 _arraylist.Add("ParentId");
			}
			if(!_column_list.ContainsKey("ParentId"))
			{
			  _column_list.Add("ParentId","父ID");
			}


			if(!_list.ContainsKey("ParentId"))
			{
				_list.Add("ParentId",new CTableColumn("ParentId","","Int",17));
			}

			_propertycollection.Add(new ParaProperty("CustBoxId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustBoxId"))
			{
			 _arraylist.Add("CustBoxId");
			}
			if(!_column_list.ContainsKey("CustBoxId"))
			{
			  _column_list.Add("CustBoxId","客户箱ID");
			}


			if(!_list.ContainsKey("CustBoxId"))
			{
				_list.Add("CustBoxId",new CTableColumn("CustBoxId","","Int",18));
			}


			// Rotate and FaxColor are registered as Int, and their fields start at 0.
			_propertycollection.Add(new ParaProperty("Rotate",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Rotate"))
			{
				_arraylist.Add("Rotate");
			}
			if(!_column_list.ContainsKey("Rotate"))
			{
				_column_list.Add("Rotate","旋转角度");
			}


			if(!_list.ContainsKey("Rotate"))
			{
				_list.Add("Rotate",new CTableColumn("Rotate","","Int",19));
			}

			_propertycollection.Add(new ParaProperty("FaxColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FaxColor"))
			{
				_arraylist.Add("FaxColor");
			}
			if(!_column_list.ContainsKey("FaxColor"))
			{
				_column_list.Add("FaxColor","传真颜色");
			}


			if(!_list.ContainsKey("FaxColor"))
			{
				_list.Add("FaxColor",new CTableColumn("FaxColor","","Int",20));
			}

			// The flag fields from IsRead through HasContent are registered as Char; their backing
			// strings start empty, so a flag that was never set returns an empty string.
			_propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{
			 _arraylist.Add("IsRead");
			}
			if(!_column_list.ContainsKey("IsRead"))
			{
			  _column_list.Add("IsRead","是否已读");
			}


			if(!_list.ContainsKey("IsRead"))
			{
				_list.Add("IsRead",new CTableColumn("IsRead","","Char",21));
			}

			_propertycollection.Add(new ParaProperty("InOut",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("InOut"))
			{
			 _arraylist.Add("InOut");
			}
			if(!_column_list.ContainsKey("InOut"))
			{
			  _column_list.Add("InOut","收发");
			}


			if(!_list.ContainsKey("InOut"))
			{
				_list.Add("InOut",new CTableColumn("InOut","","Char",22));
			}

			_propertycollection.Add(new ParaProperty("IsReplay",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsReplay"))
			{
			 _arraylist.Add("IsReplay");
			}
			if(!_column_list.ContainsKey("IsReplay"))
			{
			  _column_list.Add("IsReplay","是否回复");
			}


			if(!_list.ContainsKey("IsReplay"))
			{
				_list.Add("IsReplay",new CTableColumn("IsReplay","","Char",23));
			}

			_propertycollection.Add(new ParaProperty("IsPut",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsPut"))
			{
			 _arraylist.Add("IsPut");
			}
			if(!_column_list.ContainsKey("IsPut"))
			{
			  _column_list.Add("IsPut","是否分发");
			}


			if(!_list.ContainsKey("IsPut"))
			{
				_list.Add("IsPut",new CTableColumn("IsPut","","Char",24));
			}

			_propertycollection.Add(new ParaProperty("IsTransfer",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsTransfer"))
			{
			 _arraylist.Add("IsTransfer");
			}
			if(!_column_list.ContainsKey("IsTransfer"))
			{
			  _column_list.Add("IsTransfer","是否转发");
			}


			if(!_list.ContainsKey("IsTransfer"))
			{
				_list.Add("IsTransfer",new CTableColumn("IsTransfer","","Char",25));
			}

			_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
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
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",26));
			}

			// GroupId is registered as Char under the fax status label, and its field comment
			// describes a success or failure state, so its label here does not follow its name.
			_propertycollection.Add(new ParaProperty("GroupId",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("GroupId"))
			{
			 _arraylist.Add("GroupId");
			}
			if(!_column_list.ContainsKey("GroupId"))
			{
			  _column_list.Add("GroupId","传真状态");
			}


			if(!_list.ContainsKey("GroupId"))
			{
				_list.Add("GroupId",new CTableColumn("GroupId","","Char",27));
			}

			_propertycollection.Add(new ParaProperty("HasContent",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("HasContent"))
			{
			 _arraylist.Add("HasContent");
			}
			if(!_column_list.ContainsKey("HasContent"))
			{
			  _column_list.Add("HasContent","有无备注");
			}


			if(!_list.ContainsKey("HasContent"))
			{
				_list.Add("HasContent",new CTableColumn("HasContent","","Char",28));
			}

			// OpCode and Summary go back to VarChar, like the other free-text fields.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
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
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",29));
			}

			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
			 _arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
			  _column_list.Add("Summary","主题注释");
			}


			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",30));
			}

			// PutTime and DelTime end the list as numbers 31 and 32, both DateTime with the
			// 1999-1-1 text default.
			_propertycollection.Add(new ParaProperty("PutTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("PutTime"))
			{
			 _arraylist.Add("PutTime");
			}
			if(!_column_list.ContainsKey("PutTime"))
			{
			  _column_list.Add("PutTime","分发时间");
			}


			if(!_list.ContainsKey("PutTime"))
			{
				_list.Add("PutTime",new CTableColumn("PutTime","","DateTime",31));
			}

			_propertycollection.Add(new ParaProperty("DelTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("DelTime"))
			{
			 _arraylist.Add("DelTime");
			}
			if(!_column_list.ContainsKey("DelTime"))
			{
			  _column_list.Add("DelTime","删除时间");
			}


			if(!_list.ContainsKey("DelTime"))
			{
				_list.Add("DelTime",new CTableColumn("DelTime","","DateTime",32));
			}


		}




		/// <summary>
		/// Returns a new object on every call, not a shared one, so values set on one parameter
		/// object do not carry over to another.
		/// </summary>
		public static CPara_30001 Instance()
		{
			return new CPara_30001(); 
		}

		/// <summary>
		///修改传真索引
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}

		/// <summary>
		///传真的ID
		/// </summary>
		public int Id
		{
			get
			{
				// Because Id is registered as InputOutput, this is the one property in the class
				// whose value may be expected back after the parameter set is used.
				return _Id;
			}
			set
			{
				// Any int is stored, including 0 and negative values; nothing here checks that the
				// ID exists.
				_Id=value;
			}
		}

		/// <summary>
		///分发前的传真ID
		/// </summary>
		public int OrgID
		{
			get
			{
				return _OrgID;
			}
			set
			{
				// Stored independently of Id; setting one does not change the other.
				_OrgID=value;
			}
		}

		/// <summary>
		///用于恢复传真ID
		/// </summary>
		public int OldID
		{
			get
			{
				return _OldID;
			}
			set
			{
				_OldID=value;
			}
		}

		/// <summary>
		///所走的线路ID
		/// </summary>
		public int LineID
		{
			get
			{
				return _LineID;
			}
			set
			{
				_LineID=value;
			}
		}

		/// <summary>
		///传真大小
		/// </summary>
		public int FaxSize
		{
			get
			{
				return _FaxSize;
			}
			set
			{
				_FaxSize=value;
			}
		}

		/// <summary>
		///联系人的ID
		/// </summary>
		public int LinkId
		{
			get
			{
				return _LinkId;
			}
			set
			{
				_LinkId=value;
			}
		}

		/// <summary>
		///该传真的总页数
		/// </summary>
		public int PageNum
		{
			get
			{
				// Nothing ties PageNum to StartPage; both store any int as given.
				return _PageNum;
			}
			set
			{
				_PageNum=value;
			}
		}

		/// <summary>
		///本线路从传真的第几页开始传
		/// </summary>
		public int StartPage
		{
			get
			{
				return _StartPage;
			}
			set
			{
				// Any value is kept, including 0 or a page past PageNum; no range is checked here.
				_StartPage=value;
			}
		}

		/// <summary>
		///发送传真所需要的时间
		/// </summary>
		public int UserTime
		{
			get
			{
				return _UserTime;
			}
			set
			{
				_UserTime=value;
			}
		}

		/// <summary>
		///传真号码
		/// </summary>
		public string TelNo
		{
			get
			{
				return _TelNo;
			}
			set
			{
				// Stores the value as given, with no trimming or format check; assigning null
				// replaces the empty-string default with null.
				_TelNo=value;
			}
		}

		/// <summary>
		///对方名字
		/// </summary>
		public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name=value;
			}
		}

		/// <summary>
		///主题信息
		/// </summary>
		public string Subject
		{
			get
			{
				return _Subject;
			}
			set
			{
				_Subject=value;
			}
		}

		/// <summary>
		///传真种类(急迫，电报，加件)
		/// </summary>
		public string FaxKind
		{
			get
			{
				return _FaxKind;
			}
			set
			{
				_FaxKind=value;
			}
		}

		/// <summary>
		///传真来源（传真机接收，手工导入，系统自动导入）
		/// </summary>
		public string FromSrc
		{
			get
			{
				return _FromSrc;
			}
			set
			{
				_FromSrc=value;
			}
		}

		/// <summary>
		///传真日期
		/// </summary>
		public string CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				// Accepts any string and parses nothing, so the text is kept exactly as assigned
				// until it is used as the DateTime parameter.
				_CreateDate=value;
			}
		}

		/// <summary>
		///是否已读
		/// </summary>
		public string IsRead
		{
			get
			{
				return _IsRead;
			}
			set
			{
				// Kept as free text; the class does not restrict which characters mark a fax as
				// read.
				_IsRead=value;
			}
		}

		/// <summary>
		///是收到的传真还是发出去的传真
		/// </summary>
		public string InOut
		{
			get
			{
				return _InOut;
			}
			set
			{
				_InOut=value;
			}
		}

		/// <summary>
		///是否回复
		/// </summary>
		public string IsReplay
		{
			get
			{
				return _IsReplay;
			}
			set
			{
				_IsReplay=value;
			}
		}

		/// <summary>
		///是否被分发
		/// </summary>
		public string IsPut
		{
			get
			{
				return _IsPut;
			}
			set
			{
				_IsPut=value;
			}
		}

		/// <summary>
		///是否转发
		/// </summary>
		public string IsTransfer
		{
			get
			{
				return _IsTransfer;
			}
			set
			{
				_IsTransfer=value;
			}
		}

		/// <summary>
		///审批状态
		/// </summary>
		public string ApproveStatus
		{
			get
			{
				return _ApproveStatus;
			}
			set
			{
				_ApproveStatus=value;
			}
		}

		/// <summary>
		///传真的状态(成功，失败)
		/// </summary>
		public string GroupId
		{
			get
			{
				return _GroupId;
			}
			set
			{
				// Any string is stored; the success or failure meaning is not enforced here.
				_GroupId=value;
			}
		}

		/// <summary>
		///有无备注
		/// </summary>
		public string HasContent
		{
			get
			{
				return _HasContent;
			}
			set
			{
				_HasContent=value;
			}
		}

		/// <summary>
		///传真父ID
		/// </summary>
		public int ParentId
		{
			get
			{
				return _ParentId;
			}
			set
			{
				_ParentId=value;
			}
		}

		/// <summary>
		///接收传真的客户箱ID
		/// </summary>
		public int CustBoxId
		{
			get
			{
				return _CustBoxId;
			}
			set
			{
				// Any int is accepted; 0 remains the value until a caller sets one.
				_CustBoxId=value;
			}
		}

		/// <summary>
		///操作员
		/// </summary>
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode=value;
			}
		}

		/// <summary>
		///主题注释
		/// </summary>
		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				_Summary=value;
			}
		}

		/// <summary>
		///分发时间
		/// </summary>
		public string PutTime
		{
			get
			{
				return _PutTime;
			}
			set
			{
				// Like CreateDate, this holds date text for a DateTime parameter and keeps it
				// unparsed.
				_PutTime=value;
			}
		}

		/// <summary>
		///删除时间
		/// </summary>
		public string DelTime
		{
			get
			{
				return _DelTime;
			}
			set
			{
				// Stored as given; until assigned it returns 1999-1-1.
				_DelTime=value;
			}
		}

        /// <summary>
        ///传真旋转角度
        /// </summary>
        public int Rotate
		{
			get
			{
				return _Rotate;
			}
			set
			{
				// No range is enforced; any int, negative included, is stored.
				_Rotate=value;
			}
		}

        /// <summary>
        ///传真颜色
        /// </summary>
        public int FaxColor
		{
			get
			{
				return _FaxColor;
			}
			set
			{
				// Stored as given with 0 as the starting value; the class does not interpret the
				// number.
				_FaxColor=value;
			}
		}

    }
}
