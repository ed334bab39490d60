/*
 * Holds nineteen parameters for one database command; going by their labels, they are settings
 * such as mailbox size limits, reminder options and a stamp size multiple. EditMode and OpCode are
 * sent as Input, while the other seventeen are registered as InputOutput, so the command can also
 * hand values back through them. The private constructor registers every parameter in the
 * inherited property collection and records its name, a display label and a CTableColumn,
 * numbering positions 1 to 19 in registration order. C# types follow the SQL types: Int to int,
 * VarChar and Char to string (except BottomClear, which is a char), and Float to float. Instance
 * builds a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30014 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// One of the two Input-only parameters, so the command receives it but it is not
		/// registered to carry a value back; its label is just its own name.
		/// </summary>
		private int _EditMode ;
		/// <summary>
		/// The label registered for this parameter below reads operator number, which is more
		/// specific than the field comment here.
		/// </summary>
		private string _OpCode = "";	// 操作员
		/// <summary>
		/// From here to _LocateType, every field backs an InputOutput parameter. Each parameter
		/// both sends the current value and can receive one from the command.
		/// </summary>
		private int _readset ;
		private int _recvprompt ;
		private int _sendPrompt ;
		private int _recvLimit ;
		/// <summary>
		/// The limit fields default to 0 until set; their labels name the maximum counts for the
		/// inbox, outbox, sent faxes and drafts.
		/// </summary>
		private int _sendLimit ;
		private int _sndedLimit ;
		private int _draftLimt ;
		/// <summary>
		/// Registered as SqlDbType.Char although it is held as a string; the same pairing applies
		/// to ExitReminder, usehead and SendSMS.
		/// </summary>
		private string _SysReminder = "";
		private string _ExitReminder = "";
		private int _ReminderTime ;
		private int _lineRight ;
		/// <summary>
		/// Registered with SqlDbType.Float and labelled as a size multiple for the signature stamp;
		/// it defaults to 0 until set.
		/// </summary>
		private float _StampSize ;
		private string _usehead = "";
		/// <summary>
		/// The only char-typed field here; unset, it holds the digit character 0 rather than the
		/// null character.
		/// </summary>
		private char _BottomClear = '0';	// 是否截底
		private string _FaxAccount = "";	// 传真账号
		private string _SendSMS = "";	// 发送手机短信
		/// <summary>
		/// The last parameter registered, at position 19.
		/// </summary>
		private int _LocateType ;

        #region 属性
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; } 
		}

		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value; } 
		}

		public int readset
		{
			get{ return _readset; }
			set{ _readset = value; } 
		}

		public int recvprompt
		{
			get{ return _recvprompt; }
			set{ _recvprompt = value; } 
		}

		public int sendPrompt
		{
			get{ return _sendPrompt; }
			set{ _sendPrompt = value; } 
		}

		public int recvLimit
		{
			get{ return _recvLimit; }
			set{ _recvLimit = value; } 
		}

		public int sendLimit
		{
			get{ return _sendLimit; }
			set{ _sendLimit = value; } 
		}

		public int sndedLimit
		{
			get{ return _sndedLimit; }
			set{ _sndedLimit = value; } 
		}

		/// <summary>
		/// The property name and the registered string must match exactly, including the spelling
		/// and case used here.
		/// </summary>
		public int draftLimt
		{
			get{ return _draftLimt; }
			set{ _draftLimt = value; } 
		}

		public string SysReminder
		{
			get{ return _SysReminder; }
			set{ _SysReminder = value; } 
		}

		public string ExitReminder
		{
			get{ return _ExitReminder; }
			set{ _ExitReminder = value; } 
		}

		public int ReminderTime
		{
			get{ return _ReminderTime; }
			set{ _ReminderTime = value; } 
		}

		public int lineRight
		{
			get{ return _lineRight; }
			set{ _lineRight = value; } 
		}

		public float StampSize
		{
			get{ return _StampSize; }
			set{ _StampSize = value; } 
		}

		public string usehead
		{
			get{ return _usehead; }
			set{ _usehead = value; } 
		}

		public char BottomClear
		{
			get{ return _BottomClear; }
			set{ _BottomClear = value; } 
		}

		public string FaxAccount
		{
			get{ return _FaxAccount; }
			set{ _FaxAccount = value; } 
		}

		public string SendSMS
		{
			get{ return _SendSMS; }
			set{ _SendSMS = value; } 
		}

		public int LocateType
		{
			get{ return _LocateType; }
			set{ _LocateType = value; } 
		}
		#endregion

		//构造函数
		private CPara_30014()
		{
			// Each object gets its own name list and two Hashtables; the property collection comes
			// from ParaPropertyCollection.Instance.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input , SqlDbType.Int));
			// _arraylist keeps names in insertion order, so EditMode stays first and the positions
			// in the CTableColumn entries (1 to 19) match that order.
			if(!_arraylist.Contains("EditMode") ){_arraylist.Add("EditMode");}
			// EditMode's label repeats its own name, while every other parameter here gets a
			// descriptive label.
			if(!_column_list.ContainsKey("EditMode") ){_column_list.Add("EditMode", "EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode" , "" , "Int" , 1 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode") ){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode") ){_column_list.Add("OpCode", "操作员编号");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode" , "" , "VarChar" , 2 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("readset", ParameterDirection.InputOutput , SqlDbType.Int));
			// readset is the first InputOutput parameter; its label marks it as the automatic
			// mark-as-read setting.
			if(!_arraylist.Contains("readset") ){_arraylist.Add("readset");}
			if(!_column_list.ContainsKey("readset") ){_column_list.Add("readset", "自动标记已读");}
			if(!_list.ContainsKey("readset")){_list.Add("readset", new EvlaRa.DataLib.CTableColumn("readset" , "" , "Int" , 3 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("recvprompt", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("recvprompt") ){_arraylist.Add("recvprompt");}
			// The labels for recvprompt and sendPrompt name a prompt time for received faxes and a
			// time for failed sends.
			if(!_column_list.ContainsKey("recvprompt") ){_column_list.Add("recvprompt", "收到传真提示时间");}
			if(!_list.ContainsKey("recvprompt")){_list.Add("recvprompt", new EvlaRa.DataLib.CTableColumn("recvprompt" , "" , "Int" , 4 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("sendPrompt", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("sendPrompt") ){_arraylist.Add("sendPrompt");}
			if(!_column_list.ContainsKey("sendPrompt") ){_column_list.Add("sendPrompt", "发送传真失败时间");}
			if(!_list.ContainsKey("sendPrompt")){_list.Add("sendPrompt", new EvlaRa.DataLib.CTableColumn("sendPrompt" , "" , "Int" , 5 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("recvLimit", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("recvLimit") ){_arraylist.Add("recvLimit");}
			if(!_column_list.ContainsKey("recvLimit") ){_column_list.Add("recvLimit", "收件箱最大数");}
			if(!_list.ContainsKey("recvLimit")){_list.Add("recvLimit", new EvlaRa.DataLib.CTableColumn("recvLimit" , "" , "Int" , 6 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("sendLimit", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("sendLimit") ){_arraylist.Add("sendLimit");}
			if(!_column_list.ContainsKey("sendLimit") ){_column_list.Add("sendLimit", "发件箱最大数");}
			if(!_list.ContainsKey("sendLimit")){_list.Add("sendLimit", new EvlaRa.DataLib.CTableColumn("sendLimit" , "" , "Int" , 7 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("sndedLimit", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("sndedLimit") ){_arraylist.Add("sndedLimit");}
			if(!_column_list.ContainsKey("sndedLimit") ){_column_list.Add("sndedLimit", "已发传真最大数");}
			if(!_list.ContainsKey("sndedLimit")){_list.Add("sndedLimit", new EvlaRa.DataLib.CTableColumn("sndedLimit" , "" , "Int" , 8 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("draftLimt", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("draftLimt") ){_arraylist.Add("draftLimt");}
			if(!_column_list.ContainsKey("draftLimt") ){_column_list.Add("draftLimt", "草稿箱最大数");}
			if(!_list.ContainsKey("draftLimt")){_list.Add("draftLimt", new EvlaRa.DataLib.CTableColumn("draftLimt" , "" , "Int" , 9 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("SysReminder", ParameterDirection.InputOutput , SqlDbType.Char));
			if(!_arraylist.Contains("SysReminder") ){_arraylist.Add("SysReminder");}
			if(!_column_list.ContainsKey("SysReminder") ){_column_list.Add("SysReminder", "登录提醒系统收件箱未读传真数量");}
			// The Char type name in CTableColumn matches the SqlDbType.Char given to the
			// ParaProperty above, and the same holds for every other parameter registered here.
			if(!_list.ContainsKey("SysReminder")){_list.Add("SysReminder", new EvlaRa.DataLib.CTableColumn("SysReminder" , "" , "Char" , 10 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("ExitReminder", ParameterDirection.InputOutput , SqlDbType.Char));
			if(!_arraylist.Contains("ExitReminder") ){_arraylist.Add("ExitReminder");}
			if(!_column_list.ContainsKey("ExitReminder") ){_column_list.Add("ExitReminder", "退出提醒未发");}
			if(!_list.ContainsKey("ExitReminder")){_list.Add("ExitReminder", new EvlaRa.DataLib.CTableColumn("ExitReminder" , "" , "Char" , 11 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("ReminderTime", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("ReminderTime") ){_arraylist.Add("ReminderTime");}
			if(!_column_list.ContainsKey("ReminderTime") ){_column_list.Add("ReminderTime", "定时提醒未发送成功传真");}
			if(!_list.ContainsKey("ReminderTime")){_list.Add("ReminderTime", new EvlaRa.DataLib.CTableColumn("ReminderTime" , "" , "Int" , 12 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("lineRight", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("lineRight") ){_arraylist.Add("lineRight");}
			if(!_column_list.ContainsKey("lineRight") ){_column_list.Add("lineRight", "国内国际权限");}
			// Labelled as the domestic or international permission; it is stored as an Int.
			if(!_list.ContainsKey("lineRight")){_list.Add("lineRight", new EvlaRa.DataLib.CTableColumn("lineRight" , "" , "Int" , 13 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("StampSize", ParameterDirection.InputOutput , SqlDbType.Float));
			if(!_arraylist.Contains("StampSize") ){_arraylist.Add("StampSize");}
			if(!_column_list.ContainsKey("StampSize") ){_column_list.Add("StampSize", "签字章大小倍数");}
			// StampSize is the only parameter with Float as both its SqlDbType and its column type
			// name.
			if(!_list.ContainsKey("StampSize")){_list.Add("StampSize", new EvlaRa.DataLib.CTableColumn("StampSize" , "" , "Float" , 14 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("usehead", ParameterDirection.InputOutput , SqlDbType.Char));
			if(!_arraylist.Contains("usehead") ){_arraylist.Add("usehead");}
			if(!_column_list.ContainsKey("usehead") ){_column_list.Add("usehead", "新建使用模板");}
			if(!_list.ContainsKey("usehead")){_list.Add("usehead", new EvlaRa.DataLib.CTableColumn("usehead" , "" , "Char" , 15 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("BottomClear", ParameterDirection.InputOutput , SqlDbType.Char));
			if(!_arraylist.Contains("BottomClear") ){_arraylist.Add("BottomClear");}
			if(!_column_list.ContainsKey("BottomClear") ){_column_list.Add("BottomClear", "是否截底");}
			// BottomClear is labelled as whether to trim the bottom, and goes out as a Char
			// parameter from a char field that defaults to the digit 0.
			if(!_list.ContainsKey("BottomClear")){_list.Add("BottomClear", new EvlaRa.DataLib.CTableColumn("BottomClear" , "" , "Char" , 16 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxAccount", ParameterDirection.InputOutput , SqlDbType.VarChar));
			if(!_arraylist.Contains("FaxAccount") ){_arraylist.Add("FaxAccount");}
			if(!_column_list.ContainsKey("FaxAccount") ){_column_list.Add("FaxAccount", "传真账号");}
			if(!_list.ContainsKey("FaxAccount")){_list.Add("FaxAccount", new EvlaRa.DataLib.CTableColumn("FaxAccount" , "" , "VarChar" , 17 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("SendSMS", ParameterDirection.InputOutput , SqlDbType.Char));
			if(!_arraylist.Contains("SendSMS") ){_arraylist.Add("SendSMS");}
			if(!_column_list.ContainsKey("SendSMS") ){_column_list.Add("SendSMS", "发送手机短信");}
			if(!_list.ContainsKey("SendSMS")){_list.Add("SendSMS", new EvlaRa.DataLib.CTableColumn("SendSMS" , "" , "Char" , 18 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("LocateType", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("LocateType") ){_arraylist.Add("LocateType");}
			if(!_column_list.ContainsKey("LocateType") ){_column_list.Add("LocateType", "定位类型");}
			// When adding a parameter, it would take position 20 to keep the numbering continuous
			// after LocateType.
			if(!_list.ContainsKey("LocateType")){_list.Add("LocateType", new EvlaRa.DataLib.CTableColumn("LocateType" , "" , "Int" , 19 ));}	
		}
		
		public static CPara_30014 Instance()
		{
			return new CPara_30014();
		}
	}
}
