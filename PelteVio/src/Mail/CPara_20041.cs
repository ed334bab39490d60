/*
 * Carries one mail message's header, addressing, ownership, tracking and note data as 32 typed
 * properties, and registers each as command-parameter metadata when constructed. The private
 * constructor fills collections inherited from CParaBase, registering each name in four places: a
 * ParaProperty with its direction and SqlDbType, an ordered name list, a display-label table, and
 * a CTableColumn holding a type name and ordinal. Callers take a new object from Instance, set the
 * properties they need, and leave the rest at their defaults. ID is the only InputOutput
 * parameter; all the others are Input.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace  PelteVio.Mail
{
	/// <summary>
	/// 功能:上传外发邮件源文件( default )
	/// 日期:2014/12/6 17:21:58
	/// </summary>
	public  class CPara_20041:CParaBase
	{

		/// <summary>
		/// _ID starts at 0. Because its parameter is InputOutput, the command can return an ID in
		/// it.
		/// </summary>
		private     int 	_ID	            = 0;
private     string  _InOut	        = "";
private     string  _Subject	        = "";
private     string  _FromAddr	        = "";
private     string  _ReplyAddr	    = "";
private     string  _ToAddr	        = "";
private     string  _CcAddr	        = "";
private     string  _BccAddr	        = "";
/// <summary>
/// _FileSize is an int, matching SqlDbType.Int. _Priority below is a short, to match SmallInt.
/// </summary>
private     int 	_FileSize	    = 0;
private     string  _Account	        = "";
private     short 	_Priority	    = 0;
/// <summary>
/// Dates are held as strings defaulting to 1999-1-1, although their parameters are registered as
/// SqlDbType.DateTime. The same holds for _SendDate and _Tracedate.
/// </summary>
private     string  _RecDate	        = "1999-1-1";
private     string  _SendDate	        = "1999-1-1";
private     string  _FromSrc	        = "";
private     string  _OrgOpCode	    = "";
private     string  _OpCode	        = "";
private     string  _Charset	        = "";
/// <summary>
/// _ContentType, _HasAtta, _InOut, _isTrace, _IsNotify, _NotifyType and _IsReply are strings
/// registered as SqlDbType.Char, and all start empty.
/// </summary>
private     string  _ContentType	    = "";
private     string  _HasAtta	        = "";
/// <summary>
/// Despite its name, _FileGuid is a plain string, registered as SqlDbType.Char.
/// </summary>
private     string  _FileGuid	        = "";
/// <summary>
/// _Groupid, _CustID, _LinkID and _CustBoxID default to 0, and nothing in this class checks that
/// they refer to anything.
/// </summary>
private     int 	_Groupid	    = 0;
private     int 	_CustID	        = 0;
private     int 	_LinkID	        = 0;
private     int 	_CustBoxID	    = 0;
/// <summary>
/// This is the only char-typed field. Its parameter is registered as SqlDbType.Char, the same as
/// the string flags.
/// </summary>
private     char  _CustForbid	    = '0';//0的时候表示为否
private     string  _isTrace	        = "";
private     string  _IsNotify	        = "";
private     string  _NotifyType	    = "";
private     string  _Tracedate	    = "1999-1-1";
private     string  _NoteContent	    = "";
/// <summary>
/// _MailHead is the only field whose parameter is NText. The other text fields use VarChar or Char.
/// </summary>
private     string  _MailHead	        = "";
private     string  _IsReply	        = "";


		//信件ID
		public int ID
		{
			set{ _ID = value;}
			get{return _ID;}
		}

		//邮件类型
		public string InOut
		{
			set{ _InOut = value;}
			get{return _InOut;}
		}

		//主题
		public string Subject
		{
			set{ _Subject = value;}
			get{return _Subject;}
		}

		//发件人
		public string FromAddr
		{
			set{ _FromAddr = value;}
			get{return _FromAddr;}
		}

		//回复地址
		public string ReplyAddr
		{
			set{ _ReplyAddr = value;}
			get{return _ReplyAddr;}
		}

		//收件人
		public string ToAddr
		{
			set{ _ToAddr = value;}
			get{return _ToAddr;}
		}

		//抄送人
		public string CcAddr
		{
			set{ _CcAddr = value;}
			get{return _CcAddr;}
		}

		//暗送人
		public string BccAddr
		{
			set{ _BccAddr = value;}
			get{return _BccAddr;}
		}

		//文件大小
		public int FileSize
		{
			set{ _FileSize = value;}
			get{return _FileSize;}
		}

		//接收帐号
		public string Account
		{
			set{ _Account = value;}
			get{return _Account;}
		}

		//优先集
		public short Priority
		{
			set{ _Priority = value;}
			get{return _Priority;}
		}

		//接收日期
		public string RecDate
		{
			set{ _RecDate = value;}
			get{return _RecDate;}
		}

		//发送日期
		public string SendDate
		{
			set{ _SendDate = value;}
			get{return _SendDate;}
		}

		//参考来源
		public string FromSrc
		{
			set{ _FromSrc = value;}
			get{return _FromSrc;}
		}

		//原始操作员
		public string OrgOpCode
		{
			set{ _OrgOpCode = value;}
			get{return _OrgOpCode;}
		}

		//当前的操作员
		public string OpCode
		{
			set{ _OpCode = value;}
			get{return _OpCode;}
		}

		//字符集
		public string Charset
		{
			set{ _Charset = value;}
			get{return _Charset;}
		}

		//正文类型
		public string ContentType
		{
			set{ _ContentType = value;}
			get{return _ContentType;}
		}

		//附件
		public string HasAtta
		{
			set{ _HasAtta = value;}
			get{return _HasAtta;}
		}

		//Guid
		public string FileGuid
		{
			set{ _FileGuid = value;}
			get{return _FileGuid;}
		}

		//邮件箱ID
		public int Groupid
		{
			set{ _Groupid = value;}
			get{return _Groupid;}
		}

		//客户ID
		public int CustID
		{
			set{ _CustID = value;}
			get{return _CustID;}
		}

		//联系人ID
		public int LinkID
		{
			set{ _LinkID = value;}
			get{return _LinkID;}
		}

		//联系人自定义箱ID
		public int CustBoxID
		{
			set{ _CustBoxID = value;}
			get{return _CustBoxID;}
		}

		//客户是否禁止访问
		public char CustForbid
		{
			set{ _CustForbid = value;}
			get{return _CustForbid;}
		}

		//是否追踪
		public string isTrace
		{
			set{ _isTrace = value;}
			get{return _isTrace;}
		}

		//是否需要发送回执
		public string IsNotify
		{
			set{ _IsNotify = value;}
			get{return _IsNotify;}
		}

		//处理回执方式
		public string NotifyType
		{
			set{ _NotifyType = value;}
			get{return _NotifyType;}
		}

		//开始追踪日期
		public string Tracedate
		{
			set{ _Tracedate = value;}
			get{return _Tracedate;}
		}

		//注释
		public string NoteContent
		{
			set{ _NoteContent = value;}
			get{return _NoteContent;}
		}

		//邮件头信息
		public string MailHead
		{
			set{ _MailHead = value;}
			get{return _MailHead;}
		}

		//回复
		public string IsReply
		{
			set{ _IsReply = value;}
			get{return _IsReply;}
		}
        
		/// <summary>
		/// The inherited collections are assigned first, because each of the 32 registration blocks
		/// below writes into them. The blocks then run in the same order as the fields.
		/// </summary>
		private CPara_20041()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new    ArrayList();
			
			// ID is registered first, as an InputOutput Int, and its CTableColumn gets ordinal 1.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			// The lists are new, so these guards never trip in this constructor, but they keep
			// Hashtable.Add from throwing ArgumentException if a name were repeated.
			if (!_arraylist.Contains("ID"))
			{
			_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
			_column_list.Add("ID","邮件ID");
			}
			if (!_list.ContainsKey("ID"))
			{
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			}

			// The SqlDbType in each ParaProperty and the type string in its CTableColumn are
			// written separately, and they agree in every block: here Char and "Char".
			_propertycollection.Add(new ParaProperty("InOut",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("InOut"))
			{
			_arraylist.Add("InOut");
			}
			if (!_column_list.ContainsKey("InOut"))
			{
			_column_list.Add("InOut","邮件类型");
			}
			if (!_list.ContainsKey("InOut"))
			{
			_list.Add("InOut",new CTableColumn("InOut","","Char",2));
			}

			// Each block ties one name to its ParaProperty, list entry, label and CTableColumn.
			// The name string is spelled exactly like the property, including the lower-case
			// isTrace and Groupid.
			_propertycollection.Add(new ParaProperty("Subject",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Subject"))
			{
			_arraylist.Add("Subject");
			}
			if (!_column_list.ContainsKey("Subject"))
			{
			_column_list.Add("Subject","主题");
			}
			if (!_list.ContainsKey("Subject"))
			{
			_list.Add("Subject",new CTableColumn("Subject","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("FromAddr",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FromAddr"))
			{
			_arraylist.Add("FromAddr");
			}
			if (!_column_list.ContainsKey("FromAddr"))
			{
			_column_list.Add("FromAddr","发件人");
			}
			if (!_list.ContainsKey("FromAddr"))
			{
			_list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("ReplyAddr",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ReplyAddr"))
			{
			_arraylist.Add("ReplyAddr");
			}
			if (!_column_list.ContainsKey("ReplyAddr"))
			{
			_column_list.Add("ReplyAddr","回复地址");
			}
			if (!_list.ContainsKey("ReplyAddr"))
			{
			_list.Add("ReplyAddr",new CTableColumn("ReplyAddr","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("ToAddr",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("ToAddr"))
			{
			_arraylist.Add("ToAddr");
			}
			if (!_column_list.ContainsKey("ToAddr"))
			{
			_column_list.Add("ToAddr","收件人");
			}
			if (!_list.ContainsKey("ToAddr"))
			{
			_list.Add("ToAddr",new CTableColumn("ToAddr","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("CcAddr",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CcAddr"))
			{
			_arraylist.Add("CcAddr");
			}
			if (!_column_list.ContainsKey("CcAddr"))
			{
			_column_list.Add("CcAddr","抄送人");
			}
			if (!_list.ContainsKey("CcAddr"))
			{
			_list.Add("CcAddr",new CTableColumn("CcAddr","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("BccAddr",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("BccAddr"))
			{
			_arraylist.Add("BccAddr");
			}
			if (!_column_list.ContainsKey("BccAddr"))
			{
			_column_list.Add("BccAddr","暗送人");
			}
			if (!_list.ContainsKey("BccAddr"))
			{
			_list.Add("BccAddr",new CTableColumn("BccAddr","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("FileSize",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("FileSize"))
			{
			_arraylist.Add("FileSize");
			}
			if (!_column_list.ContainsKey("FileSize"))
			{
			_column_list.Add("FileSize","文件大小");
			}
			if (!_list.ContainsKey("FileSize"))
			{
			_list.Add("FileSize",new CTableColumn("FileSize","","Int",9));
			}

			_propertycollection.Add(new ParaProperty("Account",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Account"))
			{
			_arraylist.Add("Account");
			}
			if (!_column_list.ContainsKey("Account"))
			{
			_column_list.Add("Account","接收帐号");
			}
			if (!_list.ContainsKey("Account"))
			{
			_list.Add("Account",new CTableColumn("Account","","VarChar",10));
			}

			// SmallInt matches the short field behind Priority.
			_propertycollection.Add(new ParaProperty("Priority",System.Data.ParameterDirection.Input,SqlDbType.SmallInt));
			if (!_arraylist.Contains("Priority"))
			{
			_arraylist.Add("Priority");
			}
			if (!_column_list.ContainsKey("Priority"))
			{
			_column_list.Add("Priority","优先集");
			}
			if (!_list.ContainsKey("Priority"))
			{
			_list.Add("Priority",new CTableColumn("Priority","","SmallInt",11));
			}

			// RecDate registers a DateTime parameter over a string property, and SendDate and
			// Tracedate follow the same pattern.
			_propertycollection.Add(new ParaProperty("RecDate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("RecDate"))
			{
			_arraylist.Add("RecDate");
			}
			if (!_column_list.ContainsKey("RecDate"))
			{
			_column_list.Add("RecDate","接收日期");
			}
			if (!_list.ContainsKey("RecDate"))
			{
			_list.Add("RecDate",new CTableColumn("RecDate","","DateTime",12));
			}

			_propertycollection.Add(new ParaProperty("SendDate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("SendDate"))
			{
			_arraylist.Add("SendDate");
			}
			if (!_column_list.ContainsKey("SendDate"))
			{
			_column_list.Add("SendDate","发送日期");
			}
			if (!_list.ContainsKey("SendDate"))
			{
			_list.Add("SendDate",new CTableColumn("SendDate","","DateTime",13));
			}

			_propertycollection.Add(new ParaProperty("FromSrc",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("FromSrc"))
			{
			_arraylist.Add("FromSrc");
			}
			if (!_column_list.ContainsKey("FromSrc"))
			{
			_column_list.Add("FromSrc","参考来源");
			}
			if (!_list.ContainsKey("FromSrc"))
			{
			_list.Add("FromSrc",new CTableColumn("FromSrc","","VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("OrgOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OrgOpCode"))
			{
			_arraylist.Add("OrgOpCode");
			}
			if (!_column_list.ContainsKey("OrgOpCode"))
			{
			_column_list.Add("OrgOpCode","原始操作员");
			}
			if (!_list.ContainsKey("OrgOpCode"))
			{
			_list.Add("OrgOpCode",new CTableColumn("OrgOpCode","","VarChar",15));
			}

			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
			_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
			_column_list.Add("OpCode","当前的操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",16));
			}

			_propertycollection.Add(new ParaProperty("Charset",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Charset"))
			{
			_arraylist.Add("Charset");
			}
			if (!_column_list.ContainsKey("Charset"))
			{
			_column_list.Add("Charset","字符集");
			}
			if (!_list.ContainsKey("Charset"))
			{
			_list.Add("Charset",new CTableColumn("Charset","","VarChar",17));
			}

			_propertycollection.Add(new ParaProperty("ContentType",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ContentType"))
			{
			_arraylist.Add("ContentType");
			}
			if (!_column_list.ContainsKey("ContentType"))
			{
			_column_list.Add("ContentType","正文类型");
			}
			if (!_list.ContainsKey("ContentType"))
			{
			_list.Add("ContentType",new CTableColumn("ContentType","","Char",18));
			}

			_propertycollection.Add(new ParaProperty("HasAtta",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("HasAtta"))
			{
			_arraylist.Add("HasAtta");
			}
			if (!_column_list.ContainsKey("HasAtta"))
			{
			_column_list.Add("HasAtta","附件");
			}
			if (!_list.ContainsKey("HasAtta"))
			{
			_list.Add("HasAtta",new CTableColumn("HasAtta","","Char",19));
			}

			// FileGuid is registered as Char, and its display label is simply Guid.
			_propertycollection.Add(new ParaProperty("FileGuid",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("FileGuid"))
			{
			_arraylist.Add("FileGuid");
			}
			if (!_column_list.ContainsKey("FileGuid"))
			{
			_column_list.Add("FileGuid","Guid");
			}
			if (!_list.ContainsKey("FileGuid"))
			{
			_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",20));
			}

			// The label text for Groupid refers to a mailbox ID, while CustBoxID below carries a
			// separate per-contact box ID.
			_propertycollection.Add(new ParaProperty("Groupid",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("Groupid"))
			{
			_arraylist.Add("Groupid");
			}
			if (!_column_list.ContainsKey("Groupid"))
			{
			_column_list.Add("Groupid","邮件箱ID");
			}
			if (!_list.ContainsKey("Groupid"))
			{
			_list.Add("Groupid",new CTableColumn("Groupid","","Int",21));
			}

			_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
			_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
			_column_list.Add("CustID","客户ID");
			}
			if (!_list.ContainsKey("CustID"))
			{
			_list.Add("CustID",new CTableColumn("CustID","","Int",22));
			}

			_propertycollection.Add(new ParaProperty("LinkID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("LinkID"))
			{
			_arraylist.Add("LinkID");
			}
			if (!_column_list.ContainsKey("LinkID"))
			{
			_column_list.Add("LinkID","联系人ID");
			}
			if (!_list.ContainsKey("LinkID"))
			{
			_list.Add("LinkID",new CTableColumn("LinkID","","Int",24));
			}

			_propertycollection.Add(new ParaProperty("CustBoxID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustBoxID"))
			{
			_arraylist.Add("CustBoxID");
			}
			if (!_column_list.ContainsKey("CustBoxID"))
			{
			_column_list.Add("CustBoxID","联系人自定义箱ID");
			}
			if (!_list.ContainsKey("CustBoxID"))
			{
			_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",25));
			}

			// CustForbid's char value is registered as SqlDbType.Char, with "Char" as its
			// CTableColumn type name.
			_propertycollection.Add(new ParaProperty("CustForbid",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("CustForbid"))
			{
			_arraylist.Add("CustForbid");
			}
			if (!_column_list.ContainsKey("CustForbid"))
			{
			_column_list.Add("CustForbid","客户是否禁止访问");
			}
			if (!_list.ContainsKey("CustForbid"))
			{
			_list.Add("CustForbid",new CTableColumn("CustForbid","","Char",25));
			}

			_propertycollection.Add(new ParaProperty("isTrace",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("isTrace"))
			{
			_arraylist.Add("isTrace");
			}
			if (!_column_list.ContainsKey("isTrace"))
			{
			_column_list.Add("isTrace","是否追踪");
			}
			if (!_list.ContainsKey("isTrace"))
			{
			_list.Add("isTrace",new CTableColumn("isTrace","","Char",26));
			}

			_propertycollection.Add(new ParaProperty("IsNotify",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsNotify"))
			{
			_arraylist.Add("IsNotify");
			}
			if (!_column_list.ContainsKey("IsNotify"))
			{
			_column_list.Add("IsNotify","是否需要发送回执");
			}
			if (!_list.ContainsKey("IsNotify"))
			{
			_list.Add("IsNotify",new CTableColumn("IsNotify","","Char",27));
			}

			_propertycollection.Add(new ParaProperty("NotifyType",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("NotifyType"))
			{
			_arraylist.Add("NotifyType");
			}
			if (!_column_list.ContainsKey("NotifyType"))
			{
			_column_list.Add("NotifyType","处理回执方式");
			}
			if (!_list.ContainsKey("NotifyType"))
			{
			_list.Add("NotifyType",new CTableColumn("NotifyType","","Char",28));
			}

			// Tracedate is the third string-held date registered as DateTime.
			_propertycollection.Add(new ParaProperty("Tracedate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("Tracedate"))
			{
			_arraylist.Add("Tracedate");
			}
			if (!_column_list.ContainsKey("Tracedate"))
			{
			_column_list.Add("Tracedate","开始追踪日期");
			}
			if (!_list.ContainsKey("Tracedate"))
			{
			_list.Add("Tracedate",new CTableColumn("Tracedate","","DateTime",29));
			}

			_propertycollection.Add(new ParaProperty("NoteContent",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("NoteContent"))
			{
			_arraylist.Add("NoteContent");
			}
			if (!_column_list.ContainsKey("NoteContent"))
			{
			_column_list.Add("NoteContent","注释");
			}
			if (!_list.ContainsKey("NoteContent"))
			{
			_list.Add("NoteContent",new CTableColumn("NoteContent","","VarChar",30));
			}

			// MailHead is registered as NText in both its ParaProperty and its CTableColumn.
			_propertycollection.Add(new ParaProperty("MailHead",System.Data.ParameterDirection.Input,SqlDbType.NText));
			if (!_arraylist.Contains("MailHead"))
			{
			_arraylist.Add("MailHead");
			}
			if (!_column_list.ContainsKey("MailHead"))
			{
			_column_list.Add("MailHead","邮件头信息");
			}
			if (!_list.ContainsKey("MailHead"))
			{
			_list.Add("MailHead",new CTableColumn("MailHead","","NText",31));
			}

			// IsReply is the last block registered and gets ordinal 32.
			_propertycollection.Add(new ParaProperty("IsReply",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsReply"))
			{
			_arraylist.Add("IsReply");
			}
			if (!_column_list.ContainsKey("IsReply"))
			{
			_column_list.Add("IsReply","回复");
			}
			if (!_list.ContainsKey("IsReply"))
			{
			_list.Add("IsReply",new CTableColumn("IsReply","","Char",32));
			}
		}


		/// <summary>
		/// Returns a new object on every call. Because the constructor is private, this is the only
		/// way to obtain one, and property values set on one instance are never shared with
		/// another.
		/// </summary>
		public static CPara_20041 Instance()
		{
			return new CPara_20041();
		}



	}
}
