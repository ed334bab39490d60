/*
 * Holds the 23 values of one database parameter set and describes them for the data layer. Each
 * value sits in a typed private field behind a plain get/set property. The private constructor
 * registers the same 23 names, in the same order, each with a SqlDbType and a ParameterDirection.
 * Registration fills four inherited CParaBase collections in step, so a name, its type, a text
 * label and a 1-based position can be looked up together. Objects are made only through Instance
 * and are then filled through the properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	/// <summary>
	/// Derives from CParaBase and assigns the inherited fields _propertycollection,
	/// _qurycollection, _list, _column_list and _arraylist. The class adds nothing beyond storage
	/// and registration, so changing a parameter means editing both the field region and the
	/// constructor.
	/// </summary>
	public class CPara_20014:CParaBase
	{
	
		#region parameters string
		/// <summary>
		/// Backing fields start at known values rather than null: strings at an empty string, char
		/// flags at '0' and numbers at 0. Reading a property before it is set therefore never
		/// returns null.
		/// </summary>
		private int _EditMode;
		private int _Pop3ID;
		private int _RecType;
		private string _Dispname = "";
		private string _EmailAddr = "";
		private string _Server = "";
		private short _Servertype;
		private short _BoxType;
		private string _Userid = "";
		private string _Password = "";
		/// <summary>
		/// A short, to line up with the SqlDbType.SmallInt registration of Port, so it holds only
		/// -32768 to 32767.
		/// </summary>
		private short _Port;
		/// <summary>
		/// Char flags such as this one, _IsSSL, _IsSpa, _Addtrace and _IsUse default to the
		/// character '0' and are registered as SqlDbType.Char.
		/// </summary>
		private char _Backonserver = '0';
		private int _Backdays;
		private int _TimeOut;
		private char _IsSSL = '0';
		private char _IsSpa = '0';
		private int _DeliverID;
		private int _EmailFromType;
		private char _Addtrace = '0';
		private int _ReDefSignID;
		private string _FileGuid = "";
		private string _Opcode = "";
		private char _IsUse = '0';
		#endregion
		#region member
		/// <summary>
		/// Each property is a pass-through with no validation. The constructor identifies each
		/// parameter by a string equal to the property name, so renaming one means renaming the
		/// other to keep them paired.
		/// </summary>
		public int EditMode 
		{
			get{ return _EditMode;}
			set{ _EditMode=value;}
		}
		public int Pop3ID 
		{
			get{ return _Pop3ID;}
			set{ _Pop3ID=value;}
		}
		public int RecType 
		{
			get{ return _RecType;}
			set{ _RecType=value;}
		}
		public string Dispname 
		{
			get{ return _Dispname;}
			set{ _Dispname=value;}
		}
		public string EmailAddr 
		{
			get{ return _EmailAddr;}
			set{ _EmailAddr=value;}
		}
		public string Server 
		{
			get{ return _Server;}
			set{ _Server=value;}
		}
		public short Servertype 
		{
			get{ return _Servertype;}
			set{ _Servertype=value;}
		}
		public short BoxType 
		{
			get{ return _BoxType;}
			set{ _BoxType=value;}
		}
		public string Userid 
		{
			get{ return _Userid;}
			set{ _Userid=value;}
		}
		public string Password 
		{
			get{ return _Password;}
			set{ _Password=value;}
		}
		public short Port 
		{
			get{ return _Port;}
			set{ _Port=value;}
		}
		public char Backonserver 
		{
			get{ return _Backonserver;}
			set{ _Backonserver=value;}
		}
		public int Backdays 
		{
			get{ return _Backdays;}
			set{ _Backdays=value;}
		}
		public int TimeOut 
		{
			get{ return _TimeOut;}
			set{ _TimeOut=value;}
		}
		public char IsSSL 
		{
			get{ return _IsSSL;}
			set{ _IsSSL=value;}
		}
		public char IsSpa 
		{
			get{ return _IsSpa;}
			set{ _IsSpa=value;}
		}
		public int DeliverID 
		{
			get{ return _DeliverID;}
			set{ _DeliverID=value;}
		}
		public int EmailFromType 
		{
			get{ return _EmailFromType;}
			set{ _EmailFromType=value;}
		}
		public char Addtrace 
		{
			get{ return _Addtrace;}
			set{ _Addtrace=value;}
		}
		public int ReDefSignID 
		{
			get{ return _ReDefSignID;}
			set{ _ReDefSignID=value;}
		}
		public string FileGuid 
		{
			get{ return _FileGuid;}
			set{ _FileGuid=value;}
		}
		public string Opcode 
		{
			get{ return _Opcode;}
			set{ _Opcode=value;}
		}
		public char IsUse 
		{
			get{ return _IsUse;}
			set{ _IsUse=value;}
		}
		#endregion
		/// <summary>
		/// Private, so Instance is the only way to create the object. Every call builds fresh
		/// collections and then registers each parameter with the same pattern: a ParaProperty, the
		/// name in _arraylist, a label in _column_list, and a CTableColumn in _list whose last
		/// argument is its position.
		/// </summary>
		private CPara_20014()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			// _qurycollection is assigned here, but no entries are added to it in this
			// constructor.
			_qurycollection = CQueryParaCollection.Instance();
			// Both Hashtables and the ArrayList are created empty here, so in a new object the
			// Contains checks below never find an earlier entry. They matter only if a name is
			// repeated in this list, where they stop Hashtable.Add from throwing ArgumentException
			// on the duplicate key.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			// EditMode is registered first: position 1 in _list, the first entry of _arraylist,
			// and an empty label in _column_list.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("EditMode")) 
            {
                _arraylist.Add("EditMode");
            }
            if(!_column_list.ContainsKey("EditMode")) 
            {
                _column_list.Add("EditMode", "");
            }
            if(!_list.ContainsKey("EditMode")) 
            {
                _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            }
            
			// Pop3ID is the only parameter in this set registered as InputOutput; all the others
			// are Input. Under ADO.NET its value is sent in, and the parameter's value after
			// execution can be read back.
			_propertycollection.Add(new ParaProperty("Pop3ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(! _arraylist.Contains("Pop3ID")) 
            {
                _arraylist.Add("Pop3ID");
            }
            if(!_column_list.ContainsKey("Pop3ID")) 
            {
                _column_list.Add("Pop3ID", "id");
            }
            if(!_list.ContainsKey("Pop3ID")) 
            {
                // Positions count up by one in registration order, here 2 after EditMode's 1. A
                // parameter added at the end would take the next number, 24.
                _list.Add("Pop3ID",new CTableColumn("Pop3ID","","Int",2));
            }
            
			_propertycollection.Add(new ParaProperty("RecType",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("RecType")) 
            {
                _arraylist.Add("RecType");
            }
            if(!_column_list.ContainsKey("RecType")) 
            {
                _column_list.Add("RecType", "接收方式");
            }
            if(!_list.ContainsKey("RecType")) 
            {
                _list.Add("RecType",new CTableColumn("RecType","","Int",3));
            }
            
			// VarChar parameters map to the string fields. The type text passed to CTableColumn is
			// the SqlDbType name written as a string, so the two are changed together.
			_propertycollection.Add(new ParaProperty("Dispname",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("Dispname")) 
            {
                _arraylist.Add("Dispname");
            }
            if(!_column_list.ContainsKey("Dispname")) 
            {
                _column_list.Add("Dispname", "名称");
            }
            if(!_list.ContainsKey("Dispname")) 
            {
                _list.Add("Dispname",new CTableColumn("Dispname","","VarChar",4));
            }
            
			_propertycollection.Add(new ParaProperty("EmailAddr",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("EmailAddr")) 
            {
                _arraylist.Add("EmailAddr");
            }
            if(!_column_list.ContainsKey("EmailAddr")) 
            {
                _column_list.Add("EmailAddr", "Email地址");
            }
            if(!_list.ContainsKey("EmailAddr")) 
            {
                _list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",5));
            }
            
			_propertycollection.Add(new ParaProperty("Server",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("Server")) 
            {
                _arraylist.Add("Server");
            }
            if(!_column_list.ContainsKey("Server")) 
            {
                _column_list.Add("Server", "pop3服务器");
            }
            if(!_list.ContainsKey("Server")) 
            {
                _list.Add("Server",new CTableColumn("Server","","VarChar",6));
            }
            
			// Servertype and BoxType are SmallInt to match their short fields.
			_propertycollection.Add(new ParaProperty("Servertype",ParameterDirection.Input,SqlDbType.SmallInt));
            if(! _arraylist.Contains("Servertype")) 
            {
                _arraylist.Add("Servertype");
            }
            if(!_column_list.ContainsKey("Servertype")) 
            {
                _column_list.Add("Servertype", "类型");
            }
            if(!_list.ContainsKey("Servertype")) 
            {
                _list.Add("Servertype",new CTableColumn("Servertype","","SmallInt",7));
            }
            
			_propertycollection.Add(new ParaProperty("BoxType",ParameterDirection.Input,SqlDbType.SmallInt));
            if(! _arraylist.Contains("BoxType")) 
            {
                _arraylist.Add("BoxType");
            }
            if(!_column_list.ContainsKey("BoxType")) 
            {
                _column_list.Add("BoxType", "箱子类型");
            }
            if(!_list.ContainsKey("BoxType")) 
            {
                _list.Add("BoxType",new CTableColumn("BoxType","","SmallInt",8));
            }
            
			_propertycollection.Add(new ParaProperty("Userid",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("Userid")) 
            {
                _arraylist.Add("Userid");
            }
            if(!_column_list.ContainsKey("Userid")) 
            {
                _column_list.Add("Userid", "用户");
            }
            if(!_list.ContainsKey("Userid")) 
            {
                _list.Add("Userid",new CTableColumn("Userid","","VarChar",9));
            }
            
			_propertycollection.Add(new ParaProperty("Password",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("Password")) 
            {
                _arraylist.Add("Password");
            }
            if(!_column_list.ContainsKey("Password")) 
            {
                _column_list.Add("Password", "密码");
            }
            if(!_list.ContainsKey("Password")) 
            {
                _list.Add("Password",new CTableColumn("Password","","VarChar",10));
            }
            
			_propertycollection.Add(new ParaProperty("Port",ParameterDirection.Input,SqlDbType.SmallInt));
            if(! _arraylist.Contains("Port")) 
            {
                _arraylist.Add("Port");
            }
            if(!_column_list.ContainsKey("Port")) 
            {
                _column_list.Add("Port", "端口");
            }
            if(!_list.ContainsKey("Port")) 
            {
                _list.Add("Port",new CTableColumn("Port","","SmallInt",11));
            }
            
			// Backonserver is the first Char parameter; it, IsSSL, IsSpa, Addtrace and IsUse each
			// send a single character.
			_propertycollection.Add(new ParaProperty("Backonserver",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("Backonserver")) 
            {
                _arraylist.Add("Backonserver");
            }
            if(!_column_list.ContainsKey("Backonserver")) 
            {
                _column_list.Add("Backonserver", "保留备份");
            }
            if(!_list.ContainsKey("Backonserver")) 
            {
                _list.Add("Backonserver",new CTableColumn("Backonserver","","Char",12));
            }
            
			_propertycollection.Add(new ParaProperty("Backdays",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("Backdays")) 
            {
                _arraylist.Add("Backdays");
            }
            if(!_column_list.ContainsKey("Backdays")) 
            {
                _column_list.Add("Backdays", "备份天数");
            }
            if(!_list.ContainsKey("Backdays")) 
            {
                _list.Add("Backdays",new CTableColumn("Backdays","","Int",13));
            }
            
			// TimeOut is an Int at position 14. No unit or range is checked here, so any int the
			// caller sets is stored and registered unchanged.
			_propertycollection.Add(new ParaProperty("TimeOut",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("TimeOut")) 
            {
                _arraylist.Add("TimeOut");
            }
            if(!_column_list.ContainsKey("TimeOut")) 
            {
                _column_list.Add("TimeOut", "超时");
            }
            if(!_list.ContainsKey("TimeOut")) 
            {
                _list.Add("TimeOut",new CTableColumn("TimeOut","","Int",14));
            }
            
			_propertycollection.Add(new ParaProperty("IsSSL",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("IsSSL")) 
            {
                _arraylist.Add("IsSSL");
            }
            if(!_column_list.ContainsKey("IsSSL")) 
            {
                _column_list.Add("IsSSL", "SSL加密");
            }
            if(!_list.ContainsKey("IsSSL")) 
            {
                _list.Add("IsSSL",new CTableColumn("IsSSL","","Char",15));
            }
            
			_propertycollection.Add(new ParaProperty("IsSpa",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("IsSpa")) 
            {
                _arraylist.Add("IsSpa");
            }
            if(!_column_list.ContainsKey("IsSpa")) 
            {
                _column_list.Add("IsSpa", "安全密码验证");
            }
            if(!_list.ContainsKey("IsSpa")) 
            {
                _list.Add("IsSpa",new CTableColumn("IsSpa","","Char",16));
            }
            
			// DeliverID, EmailFromType and ReDefSignID are plain Int inputs at positions 17, 18
			// and 20, with the Char Addtrace between them at 19.
			_propertycollection.Add(new ParaProperty("DeliverID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("DeliverID")) 
            {
                _arraylist.Add("DeliverID");
            }
            if(!_column_list.ContainsKey("DeliverID")) 
            {
                _column_list.Add("DeliverID", "收到后的邮件分发方案");
            }
            if(!_list.ContainsKey("DeliverID")) 
            {
                _list.Add("DeliverID",new CTableColumn("DeliverID","","Int",17));
            }
            
			_propertycollection.Add(new ParaProperty("EmailFromType",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("EmailFromType")) 
            {
                _arraylist.Add("EmailFromType");
            }
            if(!_column_list.ContainsKey("EmailFromType")) 
            {
                _column_list.Add("EmailFromType", "Email取值方式");
            }
            if(!_list.ContainsKey("EmailFromType")) 
            {
                _list.Add("EmailFromType",new CTableColumn("EmailFromType","","Int",18));
            }
            
			_propertycollection.Add(new ParaProperty("Addtrace",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("Addtrace")) 
            {
                _arraylist.Add("Addtrace");
            }
            if(!_column_list.ContainsKey("Addtrace")) 
            {
                _column_list.Add("Addtrace", "自动加入追踪");
            }
            if(!_list.ContainsKey("Addtrace")) 
            {
                _list.Add("Addtrace",new CTableColumn("Addtrace","","Char",19));
            }
            
			_propertycollection.Add(new ParaProperty("ReDefSignID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("ReDefSignID")) 
            {
                _arraylist.Add("ReDefSignID");
            }
            if(!_column_list.ContainsKey("ReDefSignID")) 
            {
                _column_list.Add("ReDefSignID", "回复默认签名");
            }
            if(!_list.ContainsKey("ReDefSignID")) 
            {
                _list.Add("ReDefSignID",new CTableColumn("ReDefSignID","","Int",20));
            }
            
			// FileGuid is registered as VarChar, so its field is a string rather than a
			// System.Guid.
			_propertycollection.Add(new ParaProperty("FileGuid",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("FileGuid")) 
            {
                _arraylist.Add("FileGuid");
            }
            if(!_column_list.ContainsKey("FileGuid")) 
            {
                _column_list.Add("FileGuid", "Guid");
            }
            if(!_list.ContainsKey("FileGuid")) 
            {
                _list.Add("FileGuid",new CTableColumn("FileGuid","","VarChar",21));
            }
            
			_propertycollection.Add(new ParaProperty("Opcode",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("Opcode")) 
            {
                _arraylist.Add("Opcode");
            }
            if(!_column_list.ContainsKey("Opcode")) 
            {
                _column_list.Add("Opcode", "操作员");
            }
            if(!_list.ContainsKey("Opcode")) 
            {
                _list.Add("Opcode",new CTableColumn("Opcode","","VarChar",22));
            }
            
			// IsUse closes the list at position 23, which equals the number of parameters
			// registered. _arraylist therefore ends with 23 names in the order above.
			_propertycollection.Add(new ParaProperty("IsUse",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("IsUse")) 
            {
                _arraylist.Add("IsUse");
            }
            if(!_column_list.ContainsKey("IsUse")) 
            {
                _column_list.Add("IsUse", "是否起用");
            }
            if(!_list.ContainsKey("IsUse")) 
            {
                _list.Add("IsUse",new CTableColumn("IsUse","","Char",23));
            }
            
		
		} 
		/// <summary>
		/// Returns a new object on every call, not a shared one, so its property values and the
		/// three collections created in the constructor belong to that object alone.
		/// </summary>
		public static CPara_20014 Instance()
		{
			return new CPara_20014();
		}
	}
}
