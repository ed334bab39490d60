/*
 * Holds one set of mail account settings as 26 typed values and describes each one as a database
 * command parameter. Construction fills the inherited collections in a fixed order. Each value
 * name gets a ParaProperty carrying its direction and SqlDbType. Its name is appended to an
 * ordered list, and a display caption is stored under it. A CTableColumn records its type name and
 * a position from 1 to 26. Callers get instances only through Instance(), because the constructor
 * is private.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Mail
{
	/// <summary>
	/// Each public property is a plain get/set over a backing field. The property name matches the
	/// name registered for it in the constructor, and code that binds parameters by name relies on
	/// that match.
	/// </summary>
	public class CPara_20009 : CParaBase
	{
		/// <summary>
		/// This value is registered as SqlDbType.Int with ParameterDirection.Input. Its caption
		/// reads "operation type", and it is the first column, at position 1.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Smtpid is the only value registered as InputOutput, so a database call can both read it
		/// and write a value back into the bound parameter. Copying that value back into this field
		/// is not done here.
		/// </summary>
		private int _Smtpid;
		/// <summary>
		/// ServerType and Port are C# short because they are registered as SqlDbType.SmallInt.
		/// Changing either field to int without changing its registration would leave the two types
		/// out of step.
		/// </summary>
		private short _ServerType;
		private short _Port;
		private int _DefSign;
		/// <summary>
		/// Imap4Port is registered as SqlDbType.Int, unlike Port, which is SmallInt. The numeric
		/// fields have no initializer, so they start at 0.
		/// </summary>
		private int _Imap4Port;
		private int _TimeOut;
		private int _sortid;

		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		public int Smtpid
		{
			get{return _Smtpid;}
			set{_Smtpid = value;}
		}
		public string Dispname
		{
			get{return _Dispname;}
			set{_Dispname = value;}
		}
		public string FromName
		{
			get{return _FromName;}
			set{_FromName = value;}
		}
		public string EmailAddr
		{
			get{return _EmailAddr;}
			set{_EmailAddr = value;}
		}
		public string ReturnAddr
		{
			get{return _ReturnAddr;}
			set{_ReturnAddr = value;}
		}
		public string Server
		{
			get{return _Server;}
			set{_Server = value;}
		}
		public short ServerType
		{
			get{return _ServerType;}
			set{_ServerType = value;}
		}
		public short Port
		{
			get{return _Port;}
			set{_Port = value;}
		}
		/// <summary>
		/// The single-character flag properties are C# char and are registered as SqlDbType.Char.
		/// Their fields start at '0', so a new object has every flag set to '0' unless a caller
		/// assigns another character.
		/// </summary>
		public char NeedAuth
		{
			get{return _NeedAuth;}
			set{_NeedAuth = value;}
		}
		public string Userid
		{
			get{return _Userid;}
			set{_Userid = value;}
		}
		public string Password
		{
			get{return _Password;}
			set{_Password = value;}
		}
		public char IsDefault
		{
			get{return _IsDefault;}
			set{_IsDefault = value;}
		}
		public int DefSign
		{
			get{return _DefSign;}
			set{_DefSign = value;}
		}
		public char IsSyncImap4
		{
			get{return _IsSyncImap4;}
			set{_IsSyncImap4 = value;}
		}
		public string Imap4Server
		{
			get{return _Imap4Server;}
			set{_Imap4Server = value;}
		}
		public int Imap4Port
		{
			get{return _Imap4Port;}
			set{_Imap4Port = value;}
		}
		public int TimeOut
		{
			get{return _TimeOut;}
			set{_TimeOut = value;}
		}
		public char IsSSL
		{
			get{return _IsSSL;}
			set{_IsSSL = value;}
		}
		public char IsSpa
		{
			get{return _IsSpa;}
			set{_IsSpa = value;}
		}
		public char IsGroupSend
		{
			get{return _IsGroupSend;}
			set{_IsGroupSend = value;}
		}
		public char IsCheckCustType
		{
			get{return _IsCheckCustType;}
			set{_IsCheckCustType = value;}
		}
		public string CustTypes
		{
			get{return _CustTypes;}
			set{_CustTypes = value;}
		}
		public string opcode
		{
			get{return _opcode;}
			set{_opcode = value;}
		}
		public char IsUse
		{
			get{return _IsUse;}
			set{_IsUse = value;}
		}
		public int sortid
		{
			get{return _sortid;}
			set{_sortid = value;}
		}
		/// <summary>
		/// The string fields start as "" rather than null, so a freshly created object never holds
		/// a null string value.
		/// </summary>
		private string _Dispname="";
		private string _FromName="";
		private string _EmailAddr="";
		private string _ReturnAddr="";
		private string _Server="";
		private char _NeedAuth='0';
		private string _Userid="";
		private string _Password="";
		private char _IsDefault='0';
		private char _IsSyncImap4='0';
		private string _Imap4Server="";
		private char _IsSSL='0';
		private char _IsSpa='0';
		private char _IsGroupSend='0';
		private char _IsCheckCustType='0';
		private string _CustTypes="";
		private string _opcode="";
		private char _IsUse='0';
		/// <summary>
		/// Registers the 26 values in one fixed sequence. The order sets both the position in
		/// _arraylist and the number given to each CTableColumn, from EditMode = 1 through sortid =
		/// 26. Inserting a new value in the middle would change the number of every value after it.
		/// </summary>
		private CPara_20009() 
		{
			// Both collections come from static Instance() factories. Whether those factories
			// return shared objects or fresh ones is decided outside this class.
			this._propertycollection=	ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();

			// _list maps a value name to its CTableColumn, and _column_list maps a value name to
			// its caption. _arraylist keeps the names in registration order. All three are created
			// new here, so they start empty for each object.
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// Each value is registered in four steps. First its ParaProperty is added to
			// _propertycollection, and this step has no duplicate check. Then the name is added to
			// _arraylist, the caption to _column_list, and the column descriptor to _list, and
			// each of these is guarded.
			this._propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));

			// The ContainsKey checks matter because Hashtable.Add throws ArgumentException when
			// the key already exists. The Contains check keeps _arraylist from holding the same
			// name twice. For example, a name registered twice by mistake would keep its first
			// entry instead of throwing.
			if ( ! this._arraylist.Contains("EditMode")) this._arraylist.Add("EditMode");
			if ( ! this._column_list.ContainsKey("EditMode")) this._column_list.Add("EditMode","操作类型");
			// CTableColumn takes the value name, an empty string, the SqlDbType name as text and
			// the position. The text "Int" has to agree with the SqlDbType.Int registered just
			// above.
			if ( ! this._list.ContainsKey("EditMode")) this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			// Smtpid has ParameterDirection.InputOutput here, which is the source of the
			// write-back behaviour described on its field.
			this._propertycollection.Add( new ParaProperty("Smtpid",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));

			if ( ! this._arraylist.Contains("Smtpid")) this._arraylist.Add("Smtpid");
			if ( ! this._column_list.ContainsKey("Smtpid")) this._column_list.Add("Smtpid","id");
			if ( ! this._list.ContainsKey("Smtpid")) this._list.Add("Smtpid",new CTableColumn("Smtpid","","Int",2));
			this._propertycollection.Add( new ParaProperty("Dispname",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("Dispname")) this._arraylist.Add("Dispname");
			if ( ! this._column_list.ContainsKey("Dispname")) this._column_list.Add("Dispname","显示名称");
			if ( ! this._list.ContainsKey("Dispname")) this._list.Add("Dispname",new CTableColumn("Dispname","","VarChar",3));
			this._propertycollection.Add( new ParaProperty("FromName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("FromName")) this._arraylist.Add("FromName");
			if ( ! this._column_list.ContainsKey("FromName")) this._column_list.Add("FromName","发件人姓名");
			if ( ! this._list.ContainsKey("FromName")) this._list.Add("FromName",new CTableColumn("FromName","","VarChar",4));
			this._propertycollection.Add( new ParaProperty("EmailAddr",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("EmailAddr")) this._arraylist.Add("EmailAddr");
			if ( ! this._column_list.ContainsKey("EmailAddr")) this._column_list.Add("EmailAddr","Email地址");
			if ( ! this._list.ContainsKey("EmailAddr")) this._list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",5));
			this._propertycollection.Add( new ParaProperty("ReturnAddr",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("ReturnAddr")) this._arraylist.Add("ReturnAddr");
			if ( ! this._column_list.ContainsKey("ReturnAddr")) this._column_list.Add("ReturnAddr","回复地址");
			if ( ! this._list.ContainsKey("ReturnAddr")) this._list.Add("ReturnAddr",new CTableColumn("ReturnAddr","","VarChar",6));
			this._propertycollection.Add( new ParaProperty("Server",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("Server")) this._arraylist.Add("Server");
			if ( ! this._column_list.ContainsKey("Server")) this._column_list.Add("Server","Smtp服务器");
			if ( ! this._list.ContainsKey("Server")) this._list.Add("Server",new CTableColumn("Server","","VarChar",7));
			this._propertycollection.Add( new ParaProperty("ServerType",ParameterDirection.Input,System.Data.SqlDbType.SmallInt));

			if ( ! this._arraylist.Contains("ServerType")) this._arraylist.Add("ServerType");
			if ( ! this._column_list.ContainsKey("ServerType")) this._column_list.Add("ServerType","类型");
			if ( ! this._list.ContainsKey("ServerType")) this._list.Add("ServerType",new CTableColumn("ServerType","","SmallInt",8));
			// Port is SmallInt in both the ParaProperty and its CTableColumn, matching its short
			// field.
			this._propertycollection.Add( new ParaProperty("Port",ParameterDirection.Input,System.Data.SqlDbType.SmallInt));

			if ( ! this._arraylist.Contains("Port")) this._arraylist.Add("Port");
			if ( ! this._column_list.ContainsKey("Port")) this._column_list.Add("Port","端口");
			if ( ! this._list.ContainsKey("Port")) this._list.Add("Port",new CTableColumn("Port","","SmallInt",9));
			this._propertycollection.Add( new ParaProperty("NeedAuth",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("NeedAuth")) this._arraylist.Add("NeedAuth");
			if ( ! this._column_list.ContainsKey("NeedAuth")) this._column_list.Add("NeedAuth","是否验证");
			if ( ! this._list.ContainsKey("NeedAuth")) this._list.Add("NeedAuth",new CTableColumn("NeedAuth","","Char",10));
			this._propertycollection.Add( new ParaProperty("Userid",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("Userid")) this._arraylist.Add("Userid");
			if ( ! this._column_list.ContainsKey("Userid")) this._column_list.Add("Userid","用户ID");
			if ( ! this._list.ContainsKey("Userid")) this._list.Add("Userid",new CTableColumn("Userid","","VarChar",11));
			this._propertycollection.Add( new ParaProperty("Password",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("Password")) this._arraylist.Add("Password");
			// The password is registered like any other VarChar input value, and the stored text
			// goes to the parameter unchanged.
			if ( ! this._column_list.ContainsKey("Password")) this._column_list.Add("Password","密码");
			if ( ! this._list.ContainsKey("Password")) this._list.Add("Password",new CTableColumn("Password","","VarChar",12));
			this._propertycollection.Add( new ParaProperty("IsDefault",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsDefault")) this._arraylist.Add("IsDefault");
			if ( ! this._column_list.ContainsKey("IsDefault")) this._column_list.Add("IsDefault","是否为默认");
			if ( ! this._list.ContainsKey("IsDefault")) this._list.Add("IsDefault",new CTableColumn("IsDefault","","Char",13));
			this._propertycollection.Add( new ParaProperty("DefSign",ParameterDirection.Input,System.Data.SqlDbType.Int));

			if ( ! this._arraylist.Contains("DefSign")) this._arraylist.Add("DefSign");
			if ( ! this._column_list.ContainsKey("DefSign")) this._column_list.Add("DefSign","默认签名");
			if ( ! this._list.ContainsKey("DefSign")) this._list.Add("DefSign",new CTableColumn("DefSign","","Int",14));
			this._propertycollection.Add( new ParaProperty("IsSyncImap4",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsSyncImap4")) this._arraylist.Add("IsSyncImap4");
			if ( ! this._column_list.ContainsKey("IsSyncImap4")) this._column_list.Add("IsSyncImap4","是否同步到Imap4");
			if ( ! this._list.ContainsKey("IsSyncImap4")) this._list.Add("IsSyncImap4",new CTableColumn("IsSyncImap4","","Char",15));
			this._propertycollection.Add( new ParaProperty("Imap4Server",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("Imap4Server")) this._arraylist.Add("Imap4Server");
			if ( ! this._column_list.ContainsKey("Imap4Server")) this._column_list.Add("Imap4Server","Imap4服务器");
			if ( ! this._list.ContainsKey("Imap4Server")) this._list.Add("Imap4Server",new CTableColumn("Imap4Server","","VarChar",16));
			// Imap4Port is Int here, which matches its int field and differs from Port's SmallInt.
			this._propertycollection.Add( new ParaProperty("Imap4Port",ParameterDirection.Input,System.Data.SqlDbType.Int));

			if ( ! this._arraylist.Contains("Imap4Port")) this._arraylist.Add("Imap4Port");
			if ( ! this._column_list.ContainsKey("Imap4Port")) this._column_list.Add("Imap4Port","Imap4端口");
			if ( ! this._list.ContainsKey("Imap4Port")) this._list.Add("Imap4Port",new CTableColumn("Imap4Port","","Int",17));
			this._propertycollection.Add( new ParaProperty("TimeOut",ParameterDirection.Input,System.Data.SqlDbType.Int));

			if ( ! this._arraylist.Contains("TimeOut")) this._arraylist.Add("TimeOut");
			if ( ! this._column_list.ContainsKey("TimeOut")) this._column_list.Add("TimeOut","超时");
			if ( ! this._list.ContainsKey("TimeOut")) this._list.Add("TimeOut",new CTableColumn("TimeOut","","Int",18));
			this._propertycollection.Add( new ParaProperty("IsSSL",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsSSL")) this._arraylist.Add("IsSSL");
			if ( ! this._column_list.ContainsKey("IsSSL")) this._column_list.Add("IsSSL","SSL加密");
			if ( ! this._list.ContainsKey("IsSSL")) this._list.Add("IsSSL",new CTableColumn("IsSSL","","Char",19));
			this._propertycollection.Add( new ParaProperty("IsSpa",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsSpa")) this._arraylist.Add("IsSpa");
			if ( ! this._column_list.ContainsKey("IsSpa")) this._column_list.Add("IsSpa","安全登录(Spa)");
			if ( ! this._list.ContainsKey("IsSpa")) this._list.Add("IsSpa",new CTableColumn("IsSpa","","Char",20));
			this._propertycollection.Add( new ParaProperty("IsGroupSend",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsGroupSend")) this._arraylist.Add("IsGroupSend");
			if ( ! this._column_list.ContainsKey("IsGroupSend")) this._column_list.Add("IsGroupSend","是否用于群发");
			if ( ! this._list.ContainsKey("IsGroupSend")) this._list.Add("IsGroupSend",new CTableColumn("IsGroupSend","","Char",21));
			this._propertycollection.Add( new ParaProperty("IsCheckCustType",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsCheckCustType")) this._arraylist.Add("IsCheckCustType");
			if ( ! this._column_list.ContainsKey("IsCheckCustType")) this._column_list.Add("IsCheckCustType","是否校验允许发送的客户类型");
			if ( ! this._list.ContainsKey("IsCheckCustType")) this._list.Add("IsCheckCustType",new CTableColumn("IsCheckCustType","","Char",22));
			this._propertycollection.Add( new ParaProperty("CustTypes",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("CustTypes")) this._arraylist.Add("CustTypes");
			if ( ! this._column_list.ContainsKey("CustTypes")) this._column_list.Add("CustTypes","客户类型集合");
			if ( ! this._list.ContainsKey("CustTypes")) this._list.Add("CustTypes",new CTableColumn("CustTypes","","VarChar",23));
			this._propertycollection.Add( new ParaProperty("opcode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));

			if ( ! this._arraylist.Contains("opcode")) this._arraylist.Add("opcode");
			if ( ! this._column_list.ContainsKey("opcode")) this._column_list.Add("opcode","操作员");
			if ( ! this._list.ContainsKey("opcode")) this._list.Add("opcode",new CTableColumn("opcode","","VarChar",24));
			this._propertycollection.Add( new ParaProperty("IsUse",ParameterDirection.Input,System.Data.SqlDbType.Char));

			if ( ! this._arraylist.Contains("IsUse")) this._arraylist.Add("IsUse");
			if ( ! this._column_list.ContainsKey("IsUse")) this._column_list.Add("IsUse","是否启用");
			if ( ! this._list.ContainsKey("IsUse")) this._list.Add("IsUse",new CTableColumn("IsUse","","Char",25));
			// sortid is the last registration, so it takes position 26.
			this._propertycollection.Add( new ParaProperty("sortid",ParameterDirection.Input,System.Data.SqlDbType.Int));

			if ( ! this._arraylist.Contains("sortid")) this._arraylist.Add("sortid");
			// sortid's caption is its own name, while the other 25 values have descriptive
			// captions.
			if ( ! this._column_list.ContainsKey("sortid")) this._column_list.Add("sortid","sortid");
			if ( ! this._list.ContainsKey("sortid")) this._list.Add("sortid",new CTableColumn("sortid","","Int",26));
		}
		/// <summary>
		/// Each call builds a new object and repeats all 26 registrations. Two calls therefore
		/// never return the same instance, even though the method is named Instance.
		/// </summary>
		public static CPara_20009 Instance()
		{
			return new CPara_20009();
		}

	}
}
