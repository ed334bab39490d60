/*
 * Describes the parameter set for one mail record. A private constructor registers 46 named
 * fields, and one typed property per field holds the values. For each field it records a parameter
 * direction and SQL type, a caption, and a column descriptor carrying its ordinal. Callers get an
 * object only through Instance, which runs the whole registration again on every call.
 * Registration order fixes both a field's position in _arraylist and the ordinal given to its
 * CTableColumn, from 1 for EditMode to 46 for ModifyMailID. The string keys used there match the
 * property names exactly, including the lower-case isTrace and the Groupid spelling.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
  /// <summary>
  /// Derives from CParaBase, which supplies the five collection fields filled in the constructor;
  /// this class declares none of them and adds only the typed backing fields and properties.
  /// </summary>
  public class CPara_20001 : CParaBase
  {
    /// <summary>
    /// Private, so objects come only from Instance. The body repeats four steps for each field name
    /// in a fixed order: add a ParaProperty to the property collection, append the name to
    /// _arraylist, map the name to a caption in _column_list, and map it to a CTableColumn in
    /// _list. A new field needs all four steps with the next ordinal, 47, plus a matching backing
    /// field and property below.
    /// </summary>
    private CPara_20001()
    {
      // Both collections are obtained through their own Instance methods, not constructed here, so
      // whether the object returned is shared with other parameter objects is decided by those
      // classes.
      _propertycollection = ParaPropertyCollection.Instance();
      _qurycollection = CQueryParaCollection.Instance();
      // These three collections are new for each object and start empty. So the guards below could
      // only skip an add if a name were registered twice within this constructor; with 46 distinct
      // names, every guarded add runs.
      _list = new Hashtable();
      _column_list = new Hashtable();
      _arraylist = new ArrayList();

      // Unlike the three guarded steps that follow, this Add has no Contains check. How a repeated
      // name is handled is left to the collection returned by ParaPropertyCollection.Instance.
      _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
      // _arraylist keeps names in registration order. Once the constructor finishes, index 0 holds
      // EditMode and index 45 holds ModifyMailID, so each index is the CTableColumn ordinal minus
      // one.
      if(!_arraylist.Contains("EditMode"))
		 {
			 _arraylist.Add("EditMode");
		 }
      // _column_list maps a field name to a caption. For EditMode the caption is the name itself,
      // while most later fields get a Chinese-language label.
      if(!_column_list.ContainsKey("EditMode"))
			 {
			   _column_list.Add("EditMode","EditMode");
			 }
      if(!_list.ContainsKey("EditMode"))
		 {
			 // CTableColumn receives the name, an empty string, the SQL type as text and the
			 // ordinal 1. The type text is kept in step with the SqlDbType given to the
			 // ParaProperty by hand; nothing here derives one from the other.
			 _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		 }
      // ID is the only field registered as ParameterDirection.InputOutput; all 45 others are
      // Input. In ADO.NET terms, this makes ID the one parameter whose value may change after the
      // command runs.
      _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
      if(!_arraylist.Contains("ID"))
		 {
			 _arraylist.Add("ID");
		 }
      if(!_column_list.ContainsKey("ID"))
			 {
			   // The caption differs from the key here. Any code that looks up a caption must use
			   // the English key "ID", not the label.
			   _column_list.Add("ID","邮件ID");
			 }
      if(!_list.ContainsKey("ID"))
		 {
			 _list.Add("ID",new CTableColumn("ID","","Int",2));
		 }
      _propertycollection.Add(new ParaProperty("OrgID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("OrgID"))
		 {
			 _arraylist.Add("OrgID");
		 }
      if(!_column_list.ContainsKey("OrgID"))
			 {
			   _column_list.Add("OrgID","源邮件ID");
			 }
      if(!_list.ContainsKey("OrgID"))
		 {
			 _list.Add("OrgID",new CTableColumn("OrgID","","Int",3));
		 }
      // InOut is the first Char-typed field. Like most Char fields it is held in a string property
      // below; IsSendIn is the one Char field backed by a C# char.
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
			 _list.Add("InOut",new CTableColumn("InOut","","Char",4));
		 }
      _propertycollection.Add(new ParaProperty("IsHandServer",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("IsHandServer"))
		 {
			 _arraylist.Add("IsHandServer");
		 }
      if(!_column_list.ContainsKey("IsHandServer"))
			 {
			   _column_list.Add("IsHandServer","是否提交服务器定时发送");
			 }
      if(!_list.ContainsKey("IsHandServer"))
		 {
			 _list.Add("IsHandServer",new CTableColumn("IsHandServer","","Char",5));
		 }
      // SendTime is registered as SqlDbType.DateTime, but its property is a string defaulting to
      // "1999-1-1". Turning that text into a date is not done in this class.
      _propertycollection.Add(new ParaProperty("SendTime",ParameterDirection.Input,SqlDbType.DateTime));
      if(!_arraylist.Contains("SendTime"))
		 {
			 _arraylist.Add("SendTime");
		 }
      if(!_column_list.ContainsKey("SendTime"))
			 {
			   _column_list.Add("SendTime","定时发送时间");
			 }
      if(!_list.ContainsKey("SendTime"))
		 {
			 _list.Add("SendTime",new CTableColumn("SendTime","","DateTime",6));
		 }
      _propertycollection.Add(new ParaProperty("ReOldID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("ReOldID"))
		 {
			 _arraylist.Add("ReOldID");
		 }
      if(!_column_list.ContainsKey("ReOldID"))
			 {
			   _column_list.Add("ReOldID","回复的源邮件ID");
			 }
      if(!_list.ContainsKey("ReOldID"))
		 {
			 _list.Add("ReOldID",new CTableColumn("ReOldID","","Int",7));
		 }
      _propertycollection.Add(new ParaProperty("FwOldID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("FwOldID"))
		 {
			 _arraylist.Add("FwOldID");
		 }
      if(!_column_list.ContainsKey("FwOldID"))
			 {
			   _column_list.Add("FwOldID","转发的源邮件ID");
			 }
      if(!_list.ContainsKey("FwOldID"))
		 {
			 _list.Add("FwOldID",new CTableColumn("FwOldID","","Int",8));
		 }
      // Subject starts the run of VarChar fields that ends with Account at ordinal 16, with
      // FileSize (Int, ordinal 15) in between. Each is backed by a string property that defaults
      // to the empty string.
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
			 _list.Add("Subject",new CTableColumn("Subject","","VarChar",9));
		 }
      _propertycollection.Add(new ParaProperty("FromAddr",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("FromAddr"))
		 {
			 _arraylist.Add("FromAddr");
		 }
      if(!_column_list.ContainsKey("FromAddr"))
			 {
			   _column_list.Add("FromAddr","发件人");
			 }
      if(!_list.ContainsKey("FromAddr"))
		 {
			 _list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",10));
		 }
      _propertycollection.Add(new ParaProperty("ReplyAddr",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("ReplyAddr"))
		 {
			 _arraylist.Add("ReplyAddr");
		 }
      if(!_column_list.ContainsKey("ReplyAddr"))
			 {
			   _column_list.Add("ReplyAddr","回复地址");
			 }
      if(!_list.ContainsKey("ReplyAddr"))
		 {
			 _list.Add("ReplyAddr",new CTableColumn("ReplyAddr","","VarChar",11));
		 }
      _propertycollection.Add(new ParaProperty("ToAddr",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("ToAddr"))
		 {
			 _arraylist.Add("ToAddr");
		 }
      if(!_column_list.ContainsKey("ToAddr"))
			 {
			   _column_list.Add("ToAddr","收件人");
			 }
      if(!_list.ContainsKey("ToAddr"))
		 {
			 _list.Add("ToAddr",new CTableColumn("ToAddr","","VarChar",12));
		 }
      _propertycollection.Add(new ParaProperty("CcAddr",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("CcAddr"))
		 {
			 _arraylist.Add("CcAddr");
		 }
      if(!_column_list.ContainsKey("CcAddr"))
			 {
			   _column_list.Add("CcAddr","抄送人");
			 }
      if(!_list.ContainsKey("CcAddr"))
		 {
			 _list.Add("CcAddr",new CTableColumn("CcAddr","","VarChar",13));
		 }
      _propertycollection.Add(new ParaProperty("BccAddr",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("BccAddr"))
		 {
			 _arraylist.Add("BccAddr");
		 }
      if(!_column_list.ContainsKey("BccAddr"))
			 {
			   _column_list.Add("BccAddr","暗送人");
			 }
      if(!_list.ContainsKey("BccAddr"))
		 {
			 _list.Add("BccAddr",new CTableColumn("BccAddr","","VarChar",14));
		 }
      _propertycollection.Add(new ParaProperty("FileSize",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("FileSize"))
		 {
			 _arraylist.Add("FileSize");
		 }
      if(!_column_list.ContainsKey("FileSize"))
			 {
			   _column_list.Add("FileSize","大小");
			 }
      if(!_list.ContainsKey("FileSize"))
		 {
			 _list.Add("FileSize",new CTableColumn("FileSize","","Int",15));
		 }
      _propertycollection.Add(new ParaProperty("Account",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("Account"))
		 {
			 _arraylist.Add("Account");
		 }
      if(!_column_list.ContainsKey("Account"))
			 {
			   _column_list.Add("Account","收/发帐号");
			 }
      if(!_list.ContainsKey("Account"))
		 {
			 _list.Add("Account",new CTableColumn("Account","","VarChar",16));
		 }
      // Priority is the only SmallInt field. It is backed by a short, whose range of -32768 to
      // 32767 matches SmallInt.
      _propertycollection.Add(new ParaProperty("Priority",ParameterDirection.Input,SqlDbType.SmallInt));
      if(!_arraylist.Contains("Priority"))
		 {
			 _arraylist.Add("Priority");
		 }
      if(!_column_list.ContainsKey("Priority"))
			 {
			   _column_list.Add("Priority","优先集");
			 }
      if(!_list.ContainsKey("Priority"))
		 {
			 _list.Add("Priority",new CTableColumn("Priority","","SmallInt",17));
		 }
      _propertycollection.Add(new ParaProperty("FromSrc",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("FromSrc"))
		 {
			 _arraylist.Add("FromSrc");
		 }
      if(!_column_list.ContainsKey("FromSrc"))
			 {
			   _column_list.Add("FromSrc","参考来源");
			 }
      if(!_list.ContainsKey("FromSrc"))
		 {
			 _list.Add("FromSrc",new CTableColumn("FromSrc","","VarChar",18));
		 }
      _propertycollection.Add(new ParaProperty("Charset",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("Charset"))
		 {
			 _arraylist.Add("Charset");
		 }
      if(!_column_list.ContainsKey("Charset"))
			 {
			   _column_list.Add("Charset","字符集");
			 }
      if(!_list.ContainsKey("Charset"))
		 {
			 _list.Add("Charset",new CTableColumn("Charset","","VarChar",19));
		 }
      _propertycollection.Add(new ParaProperty("IsNotify",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("IsNotify"))
		 {
			 _arraylist.Add("IsNotify");
		 }
      if(!_column_list.ContainsKey("IsNotify"))
			 {
			   _column_list.Add("IsNotify","是否需要发送回执");
			 }
      if(!_list.ContainsKey("IsNotify"))
		 {
			 _list.Add("IsNotify",new CTableColumn("IsNotify","","Char",20));
		 }
      _propertycollection.Add(new ParaProperty("NotifyType",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("NotifyType"))
		 {
			 _arraylist.Add("NotifyType");
		 }
      if(!_column_list.ContainsKey("NotifyType"))
			 {
			   _column_list.Add("NotifyType","处理回执方式");
			 }
      if(!_list.ContainsKey("NotifyType"))
		 {
			 _list.Add("NotifyType",new CTableColumn("NotifyType","","Char",21));
		 }
      // Tracedate is the second DateTime field. Like SendTime and RemindTime, it is held as a
      // string with the same "1999-1-1" default.
      _propertycollection.Add(new ParaProperty("Tracedate",ParameterDirection.Input,SqlDbType.DateTime));
      if(!_arraylist.Contains("Tracedate"))
		 {
			 _arraylist.Add("Tracedate");
		 }
      if(!_column_list.ContainsKey("Tracedate"))
			 {
			   _column_list.Add("Tracedate","开始追踪日期");
			 }
      if(!_list.ContainsKey("Tracedate"))
		 {
			 _list.Add("Tracedate",new CTableColumn("Tracedate","","DateTime",22));
		 }
      _propertycollection.Add(new ParaProperty("ContentType",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("ContentType"))
		 {
			 _arraylist.Add("ContentType");
		 }
      if(!_column_list.ContainsKey("ContentType"))
			 {
			   _column_list.Add("ContentType","正文类型");
			 }
      if(!_list.ContainsKey("ContentType"))
		 {
			 _list.Add("ContentType",new CTableColumn("ContentType","","Char",23));
		 }
      _propertycollection.Add(new ParaProperty("HasAtta",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("HasAtta"))
		 {
			 _arraylist.Add("HasAtta");
		 }
      if(!_column_list.ContainsKey("HasAtta"))
			 {
			   _column_list.Add("HasAtta","附件");
			 }
      if(!_list.ContainsKey("HasAtta"))
		 {
			 _list.Add("HasAtta",new CTableColumn("HasAtta","","Char",24));
		 }
      // The key and the property both start with a lower-case i. Hashtable keys compare
      // case-sensitively by default, so a lookup for "IsTrace" in _list or _column_list would not
      // find this entry.
      _propertycollection.Add(new ParaProperty("isTrace",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("isTrace"))
		 {
			 _arraylist.Add("isTrace");
		 }
      if(!_column_list.ContainsKey("isTrace"))
			 {
			   _column_list.Add("isTrace","是否追踪");
			 }
      if(!_list.ContainsKey("isTrace"))
		 {
			 _list.Add("isTrace",new CTableColumn("isTrace","","Char",25));
		 }
      // Groupid is registered with a lower-case "id", unlike ID, OrgID, CustID and LinkID.
      // Name-based lookups must use this exact spelling.
      _propertycollection.Add(new ParaProperty("Groupid",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("Groupid"))
		 {
			 _arraylist.Add("Groupid");
		 }
      if(!_column_list.ContainsKey("Groupid"))
			 {
			   _column_list.Add("Groupid","邮件箱ID");
			 }
      if(!_list.ContainsKey("Groupid"))
		 {
			 _list.Add("Groupid",new CTableColumn("Groupid","","Int",26));
		 }
      _propertycollection.Add(new ParaProperty("IsRemind",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("IsRemind"))
		 {
			 _arraylist.Add("IsRemind");
		 }
      if(!_column_list.ContainsKey("IsRemind"))
			 {
			   _column_list.Add("IsRemind","是否提醒");
			 }
      if(!_list.ContainsKey("IsRemind"))
		 {
			 _list.Add("IsRemind",new CTableColumn("IsRemind","","Char",27));
		 }
      // RemindTime is the third and last DateTime field, ordinal 28.
      _propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,SqlDbType.DateTime));
      if(!_arraylist.Contains("RemindTime"))
		 {
			 _arraylist.Add("RemindTime");
		 }
      if(!_column_list.ContainsKey("RemindTime"))
			 {
			   _column_list.Add("RemindTime","提醒时间");
			 }
      if(!_list.ContainsKey("RemindTime"))
		 {
			 _list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",28));
		 }
      _propertycollection.Add(new ParaProperty("RemindInfo",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("RemindInfo"))
		 {
			 _arraylist.Add("RemindInfo");
		 }
      if(!_column_list.ContainsKey("RemindInfo"))
			 {
			   _column_list.Add("RemindInfo","提醒消息");
			 }
      if(!_list.ContainsKey("RemindInfo"))
		 {
			 _list.Add("RemindInfo",new CTableColumn("RemindInfo","","VarChar",29));
		 }
      _propertycollection.Add(new ParaProperty("RemindNoReply",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("RemindNoReply"))
		 {
			 _arraylist.Add("RemindNoReply");
		 }
      if(!_column_list.ContainsKey("RemindNoReply"))
			 {
			   _column_list.Add("RemindNoReply","提醒时检查是否回复");
			 }
      if(!_list.ContainsKey("RemindNoReply"))
		 {
			 _list.Add("RemindNoReply",new CTableColumn("RemindNoReply","","Char",30));
		 }
      _propertycollection.Add(new ParaProperty("MailFlag",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("MailFlag"))
		 {
			 _arraylist.Add("MailFlag");
		 }
      if(!_column_list.ContainsKey("MailFlag"))
			 {
			   _column_list.Add("MailFlag","邮件备用标记");
			 }
      if(!_list.ContainsKey("MailFlag"))
		 {
			 _list.Add("MailFlag",new CTableColumn("MailFlag","","VarChar",31));
		 }
      _propertycollection.Add(new ParaProperty("Content",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("Content"))
		 {
			 _arraylist.Add("Content");
		 }
      if(!_column_list.ContainsKey("Content"))
			 {
			   _column_list.Add("Content","备注内容");
			 }
      if(!_list.ContainsKey("Content"))
		 {
			 _list.Add("Content",new CTableColumn("Content","","VarChar",32));
		 }
      _propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("ApproveStatus"))
		 {
			 _arraylist.Add("ApproveStatus");
		 }
      if(!_column_list.ContainsKey("ApproveStatus"))
			 {
			   _column_list.Add("ApproveStatus","审批");
			 }
      if(!_list.ContainsKey("ApproveStatus"))
		 {
			 _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",33));
		 }
      _propertycollection.Add(new ParaProperty("ApproveOpCode",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("ApproveOpCode"))
		 {
			 _arraylist.Add("ApproveOpCode");
		 }
      if(!_column_list.ContainsKey("ApproveOpCode"))
			 {
			   _column_list.Add("ApproveOpCode","审批人");
			 }
      if(!_list.ContainsKey("ApproveOpCode"))
		 {
			 _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",34));
		 }
      _propertycollection.Add(new ParaProperty("NoteColor",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("NoteColor"))
		 {
			 _arraylist.Add("NoteColor");
		 }
      if(!_column_list.ContainsKey("NoteColor"))
			 {
			   _column_list.Add("NoteColor","注释颜色");
			 }
      if(!_list.ContainsKey("NoteColor"))
		 {
			 _list.Add("NoteColor",new CTableColumn("NoteColor","","Int",35));
		 }
      _propertycollection.Add(new ParaProperty("NoteContent",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("NoteContent"))
		 {
			 _arraylist.Add("NoteContent");
		 }
      if(!_column_list.ContainsKey("NoteContent"))
			 {
			   _column_list.Add("NoteContent","注释");
			 }
      if(!_list.ContainsKey("NoteContent"))
		 {
			 _list.Add("NoteContent",new CTableColumn("NoteContent","","VarChar",36));
		 }
      // FileGuid is typed Char here and held as a string property. Its caption is the plain word
      // guid, not a localized label.
      _propertycollection.Add(new ParaProperty("FileGuid",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("FileGuid"))
		 {
			 _arraylist.Add("FileGuid");
		 }
      if(!_column_list.ContainsKey("FileGuid"))
			 {
			   _column_list.Add("FileGuid","guid");
			 }
      if(!_list.ContainsKey("FileGuid"))
		 {
			 _list.Add("FileGuid",new CTableColumn("FileGuid","","Char",37));
		 }
      _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("OpCode"))
		 {
			 _arraylist.Add("OpCode");
		 }
      if(!_column_list.ContainsKey("OpCode"))
			 {
			   _column_list.Add("OpCode","业务员");
			 }
      if(!_list.ContainsKey("OpCode"))
		 {
			 _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",38));
		 }
      _propertycollection.Add(new ParaProperty("OrgOpCode",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("OrgOpCode"))
		 {
			 _arraylist.Add("OrgOpCode");
		 }
      if(!_column_list.ContainsKey("OrgOpCode"))
			 {
			   _column_list.Add("OrgOpCode","操作员");
			 }
      if(!_list.ContainsKey("OrgOpCode"))
		 {
			 _list.Add("OrgOpCode",new CTableColumn("OrgOpCode","","VarChar",39));
		 }
      _propertycollection.Add(new ParaProperty("HasContent",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("HasContent"))
		 {
			 _arraylist.Add("HasContent");
		 }
      if(!_column_list.ContainsKey("HasContent"))
			 {
			   _column_list.Add("HasContent","备注");
			 }
      if(!_list.ContainsKey("HasContent"))
		 {
			 _list.Add("HasContent",new CTableColumn("HasContent","","Char",40));
		 }
      _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("CustID"))
		 {
			 _arraylist.Add("CustID");
		 }
      if(!_column_list.ContainsKey("CustID"))
			 {
			   _column_list.Add("CustID","客户ID");
			 }
      if(!_list.ContainsKey("CustID"))
		 {
			 _list.Add("CustID",new CTableColumn("CustID","","Int",41));
		 }
      _propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("LinkID"))
		 {
			 _arraylist.Add("LinkID");
		 }
      if(!_column_list.ContainsKey("LinkID"))
			 {
			   _column_list.Add("LinkID","联系人ID");
			 }
      if(!_list.ContainsKey("LinkID"))
		 {
			 _list.Add("LinkID",new CTableColumn("LinkID","","Int",42));
		 }
      // IsSendIn is typed Char like the other flag fields, but it is backed by a C# char
      // defaulting to '0' rather than by a string defaulting to "".
      _propertycollection.Add(new ParaProperty("IsSendIn",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("IsSendIn"))
		 {
			 _arraylist.Add("IsSendIn");
		 }
      if(!_column_list.ContainsKey("IsSendIn"))
			 {
			   _column_list.Add("IsSendIn","是否内部转发");
			 }
      if(!_list.ContainsKey("IsSendIn"))
		 {
			 _list.Add("IsSendIn",new CTableColumn("IsSendIn","","Char",43));
		 }
      _propertycollection.Add(new ParaProperty("InnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
      if(!_arraylist.Contains("InnerOpCode"))
		 {
			 _arraylist.Add("InnerOpCode");
		 }
      if(!_column_list.ContainsKey("InnerOpCode"))
			 {
			   _column_list.Add("InnerOpCode","内部转发人");
			 }
      if(!_list.ContainsKey("InnerOpCode"))
		 {
			 _list.Add("InnerOpCode",new CTableColumn("InnerOpCode","","VarChar",44));
		 }
      _propertycollection.Add(new ParaProperty("TrackRead",ParameterDirection.Input,SqlDbType.Char));
      if(!_arraylist.Contains("TrackRead"))
		 {
			 _arraylist.Add("TrackRead");
		 }
      if(!_column_list.ContainsKey("TrackRead"))
			 {
			   _column_list.Add("TrackRead","是否开启阅读追踪");
			 }
      if(!_list.ContainsKey("TrackRead"))
		 {
			 _list.Add("TrackRead",new CTableColumn("TrackRead","","Char",45));
		 }
      // ModifyMailID is the last registration, ordinal 46, and the last entry in _arraylist. A
      // field added after it would continue from 47.
      _propertycollection.Add(new ParaProperty("ModifyMailID",ParameterDirection.Input,SqlDbType.Int));
      if(!_arraylist.Contains("ModifyMailID"))
		 {
			 _arraylist.Add("ModifyMailID");
		 }
      if(!_column_list.ContainsKey("ModifyMailID"))
			 {
			   _column_list.Add("ModifyMailID","修改的源邮件ID");
			 }
      if(!_list.ContainsKey("ModifyMailID"))
		 {
			 _list.Add("ModifyMailID",new CTableColumn("ModifyMailID","","Int",46));
		 }
    }
    /// <summary>
    /// Builds and returns a new object on every call. Two calls give two objects with separate
    /// _list, _column_list and _arraylist. Each call also runs all 46 unguarded adds again on the
    /// object returned by ParaPropertyCollection.Instance.
    /// </summary>
    public static CPara_20001 Instance()
    {
      return new CPara_20001();
    }
    /// <summary>
    /// Int fields default to 0. So an EditMode, ID or other int value that was never set looks the
    /// same as one set to 0.
    /// </summary>
    private int _EditMode;
    public int EditMode
    {
      get{return _EditMode;} set{_EditMode = value;}
    }

    /// <summary>
    /// Backs the InputOutput parameter. The accessor only stores and returns the value; copying a
    /// value back after a command runs is not done here.
    /// </summary>
    private int _ID;
    public int ID
    {
      get{return _ID;} set{_ID = value;}
    }

    private int _OrgID;
    public int OrgID
    {
      get{return _OrgID;} set{_OrgID = value;}
    }

    /// <summary>
    /// String fields start as the empty string, not null. The setters do no checks, so null or
    /// over-long text can still be assigned.
    /// </summary>
    private string _InOut = "";
    public string InOut
    {
      get{return _InOut;} set{_InOut = value;}
    }

    private string _IsHandServer = "";
    public string IsHandServer
    {
      get{return _IsHandServer;} set{_IsHandServer = value;}
    }

    /// <summary>
    /// Holds the send time as text. Any string is accepted, and the "1999-1-1" default is the value
    /// seen when no time is set.
    /// </summary>
    private string _SendTime = "1999-1-1";
    public string SendTime
    {
      get{return _SendTime;} set{_SendTime = value;}
    }

    private int _ReOldID;
    public int ReOldID
    {
      get{return _ReOldID;} set{_ReOldID = value;}
    }

    private int _FwOldID;
    public int FwOldID
    {
      get{return _FwOldID;} set{_FwOldID = value;}
    }

    private string _Subject = "";
    public string Subject
    {
      get{return _Subject;} set{_Subject = value;}
    }

    private string _FromAddr = "";
    public string FromAddr
    {
      get{return _FromAddr;} set{_FromAddr = value;}
    }

    private string _ReplyAddr = "";
    public string ReplyAddr
    {
      get{return _ReplyAddr;} set{_ReplyAddr = value;}
    }

    private string _ToAddr = "";
    public string ToAddr
    {
      get{return _ToAddr;} set{_ToAddr = value;}
    }

    private string _CcAddr = "";
    public string CcAddr
    {
      get{return _CcAddr;} set{_CcAddr = value;}
    }

    private string _BccAddr = "";
    public string BccAddr
    {
      get{return _BccAddr;} set{_BccAddr = value;}
    }

    /// <summary>
    /// Holds FileSize as an int, which matches the Int registration, so values run from -2147483648
    /// to 2147483647.
    /// </summary>
    private int _FileSize;
    public int FileSize
    {
      get{return _FileSize;} set{_FileSize = value;}
    }

    private string _Account = "";
    public string Account
    {
      get{return _Account;} set{_Account = value;}
    }

    /// <summary>
    /// The short type keeps Priority inside the SmallInt range. A value outside it fails when
    /// converted from a larger integer type before it ever reaches this setter.
    /// </summary>
    private short _Priority;
    public short Priority
    {
      get{return _Priority;} set{_Priority = value;}
    }

    private string _FromSrc = "";
    public string FromSrc
    {
      get{return _FromSrc;} set{_FromSrc = value;}
    }

    private string _Charset = "";
    public string Charset
    {
      get{return _Charset;} set{_Charset = value;}
    }

    private string _IsNotify = "";
    public string IsNotify
    {
      get{return _IsNotify;} set{_IsNotify = value;}
    }

    private string _NotifyType = "";
    public string NotifyType
    {
      get{return _NotifyType;} set{_NotifyType = value;}
    }

    /// <summary>
    /// Same text date convention as SendTime: a string default of "1999-1-1", with no parsing or
    /// range check on set.
    /// </summary>
    private string _Tracedate = "1999-1-1";
    public string Tracedate
    {
      get{return _Tracedate;} set{_Tracedate = value;}
    }

    private string _ContentType = "";
    public string ContentType
    {
      get{return _ContentType;} set{_ContentType = value;}
    }

    private string _HasAtta = "";
    public string HasAtta
    {
      get{return _HasAtta;} set{_HasAtta = value;}
    }

    private string _isTrace = "";
    /// <summary>
    /// Property name keeps the lower-case i so that it matches the key registered in the
    /// constructor.
    /// </summary>
    public string isTrace
    {
      get{return _isTrace;} set{_isTrace = value;}
    }

    private int _Groupid;
    public int Groupid
    {
      get{return _Groupid;} set{_Groupid = value;}
    }

    private string _IsRemind = "";
    public string IsRemind
    {
      get{return _IsRemind;} set{_IsRemind = value;}
    }

    /// <summary>
    /// RemindTime follows the same string date convention, defaulting to "1999-1-1".
    /// </summary>
    private string _RemindTime = "1999-1-1";
    public string RemindTime
    {
      get{return _RemindTime;} set{_RemindTime = value;}
    }

    private string _RemindInfo = "";
    public string RemindInfo
    {
      get{return _RemindInfo;} set{_RemindInfo = value;}
    }

    private string _RemindNoReply = "";
    public string RemindNoReply
    {
      get{return _RemindNoReply;} set{_RemindNoReply = value;}
    }

    private string _MailFlag = "";
    public string MailFlag
    {
      get{return _MailFlag;} set{_MailFlag = value;}
    }

    private string _Content = "";
    public string Content
    {
      get{return _Content;} set{_Content = value;}
    }

    private string _ApproveStatus = "";
    public string ApproveStatus
    {
      get{return _ApproveStatus;} set{_ApproveStatus = value;}
    }

    private string _ApproveOpCode = "";
    public string ApproveOpCode
    {
      get{return _ApproveOpCode;} set{_ApproveOpCode = value;}
    }

    /// <summary>
    /// NoteColor is registered as Int and held as an int. How the number maps to a color is not
    /// defined in this class.
    /// </summary>
    private int _NoteColor;
    public int NoteColor
    {
      get{return _NoteColor;} set{_NoteColor = value;}
    }

    private string _NoteContent = "";
    public string NoteContent
    {
      get{return _NoteContent;} set{_NoteContent = value;}
    }

    private string _FileGuid = "";
    public string FileGuid
    {
      get{return _FileGuid;} set{_FileGuid = value;}
    }

    private string _OpCode = "";
    public string OpCode
    {
      get{return _OpCode;} set{_OpCode = value;}
    }

    private string _OrgOpCode = "";
    public string OrgOpCode
    {
      get{return _OrgOpCode;} set{_OrgOpCode = value;}
    }

    private string _HasContent = "";
    public string HasContent
    {
      get{return _HasContent;} set{_HasContent = value;}
    }

    private int _CustID;
    public int CustID
    {
      get{return _CustID;} set{_CustID = value;}
    }

    private int _LinkID;
    public int LinkID
    {
      get{return _LinkID;} set{_LinkID = value;}
    }

    /// <summary>
    /// Stores the only char-backed flag. Reading it yields a single character such as '0', not a
    /// string, so comparisons against "0" written as a string will not compile.
    /// </summary>
    private char _IsSendIn = '0';
    public char IsSendIn
    {
      get{return _IsSendIn;} set{_IsSendIn = value;}
    }

    private string _InnerOpCode = "";
    public string InnerOpCode
    {
      get{return _InnerOpCode;} set{_InnerOpCode = value;}
    }

    private string _TrackRead = "";
    public string TrackRead
    {
      get{return _TrackRead;} set{_TrackRead = value;}
    }

    /// <summary>
    /// Last of the 46 properties, in the same order as the registrations. The order of the
    /// properties themselves does not set any ordinal, since ordinals come only from the
    /// constructor.
    /// </summary>
    private int _ModifyMailID;
    public int ModifyMailID
    {
      get{return _ModifyMailID;} set{_ModifyMailID = value;}
    }
  }
}
