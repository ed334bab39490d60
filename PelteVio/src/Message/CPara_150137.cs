/*
 * Holds nine values for one database command and registers the same nine names in its constructor,
 * in a fixed order. Each name goes to _propertycollection with a direction and SqlDbType, to
 * _arraylist, to _column_list with a label, and to _list as a CTableColumn with a position from 1
 * to 9. ContentID is the only InputOutput parameter. Objects come only from Instance().
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Message
{
	public class CPara_150137 : EvlaRa.DataLib.CParaBase
	{
	

		public int EditMode{
			get{
				return _EditMode;
				}
			set{
				_EditMode=value;
				}
		
		}
		private int _EditMode;

		/// <summary>
		/// ContentID is the only InputOutput parameter, so the command can write a value back into
		/// it. A new object starts it at 0.
		/// </summary>
		public int ContentID{
			get{
				return _ContentID;
				}
			set{
				_ContentID=value;
				}
		
		}
		private int _ContentID;

		public string SMSMessType{
			get{
				return _SMSMessType;
				}
			set{
				_SMSMessType=value;
				}
		
		}
		/// <summary>
		/// String fields default to "", so a new object's text properties are never null.
		/// </summary>
		private string _SMSMessType="";

		public int Priority{
			get{
				return _Priority;
				}
			set{
				_Priority=value;
				}
		
		}
		private int _Priority;

		public string SMSContent{
			get{
				return _SMSContent;
				}
			set{
				_SMSContent=value;
				}
		
		}
		private string _SMSContent="";

		public string OpCode{
			get{
				return _OpCode;
				}
			set{
				_OpCode=value;
				}
		
		}
		private string _OpCode="";

		public string OpName{
			get{
				return _OpName;
				}
			set{
				_OpName=value;
				}
		
		}
		private string _OpName="";

		public string SendTime{
			get{
				return _SendTime;
				}
			set{
				_SendTime=value;
				}
		
		}
		/// <summary>
		/// The value is held as text but registered as SqlDbType.DateTime. "1999-1-1" is what this
		/// property reads until a caller sets it.
		/// </summary>
		private string _SendTime="1999-1-1";

		public string Status{
			get{
				return _Status;
				}
			set{
				_Status=value;
				}
		
		}
		private string _Status="";
		/// <summary>
		/// The constructor is private and reached only through Instance(). The five collections
		/// must be assigned before the blocks below use them, or the first Add would throw
		/// NullReferenceException.
		/// </summary>
		private	CPara_150137():base()
		{

			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Every block follows the same steps. Keep blocks in this order, because _arraylist
			// order and the CTableColumn positions both follow it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "EditMode",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
				}
			// The ContainsKey guard stops Hashtable.Add from throwing ArgumentException if a key
			// is added a second time.
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
				}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ContentID",			ParameterDirection.InputOutput,			SqlDbType.Int));
			if(!_arraylist.Contains("ContentID")){
				_arraylist.Add("ContentID");
				}
			if(!_column_list.ContainsKey("ContentID")){
				_column_list.Add("ContentID","短信内容ID");
				}
			if(!_list.ContainsKey("ContentID")){
				_list.Add("ContentID",new EvlaRa.DataLib.CTableColumn("ContentID","","Int",2));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SMSMessType",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("SMSMessType")){
				_arraylist.Add("SMSMessType");
				}
			if(!_column_list.ContainsKey("SMSMessType")){
				_column_list.Add("SMSMessType","短信类型");
				}
			if(!_list.ContainsKey("SMSMessType")){
				_list.Add("SMSMessType",new EvlaRa.DataLib.CTableColumn("SMSMessType","","VarChar",3));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Priority",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("Priority")){
				_arraylist.Add("Priority");
				}
			if(!_column_list.ContainsKey("Priority")){
				_column_list.Add("Priority","优先级");
				}
			if(!_list.ContainsKey("Priority")){
				// Priority is at position 4 here, because positions count only the names
				// registered in this class.
				_list.Add("Priority",new EvlaRa.DataLib.CTableColumn("Priority","","Int",4));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SMSContent",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("SMSContent")){
				_arraylist.Add("SMSContent");
				}
			if(!_column_list.ContainsKey("SMSContent")){
				_column_list.Add("SMSContent","短信内容");
				}
			if(!_list.ContainsKey("SMSContent")){
				_list.Add("SMSContent",new EvlaRa.DataLib.CTableColumn("SMSContent","","VarChar",5));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpCode",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){
				_arraylist.Add("OpCode");
				}
			if(!_column_list.ContainsKey("OpCode")){
				_column_list.Add("OpCode","发送人编号");
				}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",6));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpName",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")){
				_arraylist.Add("OpName");
				}
			if(!_column_list.ContainsKey("OpName")){
				_column_list.Add("OpName","发送人名称");
				}
			if(!_list.ContainsKey("OpName")){
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",7));
				}
			// SendTime is declared DateTime here even though its property is a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SendTime",			ParameterDirection.Input,			SqlDbType.DateTime));
			if(!_arraylist.Contains("SendTime")){
				_arraylist.Add("SendTime");
				}
			if(!_column_list.ContainsKey("SendTime")){
				_column_list.Add("SendTime","发送时间");
				}
			if(!_list.ContainsKey("SendTime")){
				_list.Add("SendTime",new EvlaRa.DataLib.CTableColumn("SendTime","","DateTime",8));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Status",			ParameterDirection.Input,			SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
				}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
				}
			if(!_list.ContainsKey("Status")){
				// Status is Char and comes last, at position 9.
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
				}
		}

		/// <summary>
		/// Every call returns a separate object with new tables, so callers never share state
		/// through it.
		/// </summary>
		public static CPara_150137 Instance()
		{
			return new CPara_150137();
		}
	}
}
