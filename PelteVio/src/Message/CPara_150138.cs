/*
 * Holds nine values for one database command and registers the same nine names in its constructor,
 * in a fixed order. Each name goes to _propertycollection with a direction and SqlDbType, and to
 * _arraylist, _column_list and _list, with positions running from 1 (EditMode) to 9 (Status).
 * ReceiverID is the only InputOutput parameter. Objects come only from Instance().
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Message
{
	public class CPara_150138 : EvlaRa.DataLib.CParaBase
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

		public int ReceiverID{
			get{
				return _ReceiverID;
				}
			set{
				_ReceiverID=value;
				}
		
		}
		private int _ReceiverID;

		public int ContentID{
			get{
				return _ContentID;
				}
			set{
				_ContentID=value;
				}
		
		}
		/// <summary>
		/// Int32 is the same type as int, so this field matches the int property exactly.
		/// </summary>
		private Int32 _ContentID;

		public int CustID{
			get{
				return _CustID;
				}
			set{
				_CustID=value;
				}
		
		}
		private int _CustID;

		public int CustLinkerID{
			get{
				return _CustLinkerID;
				}
			set{
				_CustLinkerID=value;
				}
		
		}
		private int _CustLinkerID;

		public string ReceiverOpCode{
			get{
				return _ReceiverOpCode;
				}
			set{
				_ReceiverOpCode=value;
				}
		
		}
		private string _ReceiverOpCode="";

		public string ReceiverOpName{
			get{
				return _ReceiverOpName;
				}
			set{
				_ReceiverOpName=value;
				}
		
		}
		private string _ReceiverOpName="";

		public string Mobile{
			get{
				return _Mobile;
				}
			set{
				_Mobile=value;
				}
		
		}
		/// <summary>
		/// String fields start as "", so Mobile and the other text properties read as empty strings
		/// until set.
		/// </summary>
		private string _Mobile="";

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
		/// The constructor is private, and Instance() is the only caller. The five collections are
		/// assigned before any block, because every block adds to them and a null collection would
		/// throw NullReferenceException.
		/// </summary>
		private	CPara_150138():base()
		{

			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// Each block follows the same four steps in turn. Changing the block order shifts both
			// the _arraylist order and the 1-to-9 positions.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "EditMode",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode");
				}
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
				}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
			// ReceiverID is registered as InputOutput, the only one in this class, so the command
			// can write a value back into this parameter.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ReceiverID",			ParameterDirection.InputOutput,			SqlDbType.Int));
			if(!_arraylist.Contains("ReceiverID")){
				_arraylist.Add("ReceiverID");
				}
			if(!_column_list.ContainsKey("ReceiverID")){
				_column_list.Add("ReceiverID","接收人ID");
				}
			if(!_list.ContainsKey("ReceiverID")){
				_list.Add("ReceiverID",new EvlaRa.DataLib.CTableColumn("ReceiverID","","Int",2));
				}
			// ContentID is plain Input in this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ContentID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("ContentID")){
				_arraylist.Add("ContentID");
				}
			// Hashtable.Add throws ArgumentException on a duplicate key. The ContainsKey check
			// avoids that and keeps the first label for a name.
			if(!_column_list.ContainsKey("ContentID")){
				_column_list.Add("ContentID","短信内容ID");
				}
			if(!_list.ContainsKey("ContentID")){
				_list.Add("ContentID",new EvlaRa.DataLib.CTableColumn("ContentID","","Int",3));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
				}
			if(!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID","客户ID");
				}
			if(!_list.ContainsKey("CustID")){
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustLinkerID",			ParameterDirection.Input,			SqlDbType.Int));
			if(!_arraylist.Contains("CustLinkerID")){
				_arraylist.Add("CustLinkerID");
				}
			if(!_column_list.ContainsKey("CustLinkerID")){
				_column_list.Add("CustLinkerID","客户联系人ID");
				}
			if(!_list.ContainsKey("CustLinkerID")){
				_list.Add("CustLinkerID",new EvlaRa.DataLib.CTableColumn("CustLinkerID","","Int",5));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ReceiverOpCode",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("ReceiverOpCode")){
				_arraylist.Add("ReceiverOpCode");
				}
			if(!_column_list.ContainsKey("ReceiverOpCode")){
				_column_list.Add("ReceiverOpCode","接收人OpCode");
				}
			if(!_list.ContainsKey("ReceiverOpCode")){
				_list.Add("ReceiverOpCode",new EvlaRa.DataLib.CTableColumn("ReceiverOpCode","","VarChar",6));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ReceiverOpName",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("ReceiverOpName")){
				_arraylist.Add("ReceiverOpName");
				}
			if(!_column_list.ContainsKey("ReceiverOpName")){
				_column_list.Add("ReceiverOpName","接收人OpName");
				}
			if(!_list.ContainsKey("ReceiverOpName")){
				_list.Add("ReceiverOpName",new EvlaRa.DataLib.CTableColumn("ReceiverOpName","","VarChar",7));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Mobile",			ParameterDirection.Input,			SqlDbType.VarChar));
			if(!_arraylist.Contains("Mobile")){
				_arraylist.Add("Mobile");
				}
			if(!_column_list.ContainsKey("Mobile")){
				_column_list.Add("Mobile","手机号");
				}
			if(!_list.ContainsKey("Mobile")){
				// The position is 8: Mobile is the eighth name registered, and counting starts at
				// 1.
				_list.Add("Mobile",new EvlaRa.DataLib.CTableColumn("Mobile","","VarChar",8));
				}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "Status",			ParameterDirection.Input,			SqlDbType.Char));
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status");
				}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
				}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",9));
				}
		}

		/// <summary>
		/// Each call returns a new object with its own tables. Nothing is cached between calls.
		/// </summary>
		public static CPara_150138 Instance()
		{
			return new CPara_150138();
		}
	}
}
