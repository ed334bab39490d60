/*
 * Carries the values of one call's ten parameters as plain properties and, when built, describes
 * each of them in the collections it inherits from CParaBase. The constructor works through the
 * parameters one at a time and in a fixed order. For each one it adds a ParaProperty with its
 * direction and SQL type, puts the name in _arraylist, records a caption in _column_list and files
 * a CTableColumn in _list. The constructor is private, so Instance is the only way to get an
 * object from outside, and each call builds a new one with newly made tables.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;


using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	///<summary>
	///成员参数文件：CPara_30019
	///存储过程：sp_Log_Add,sp_Log_Query,sp_Log_UpBatch
	///</summary>
	public class CPara_30019 : CParaBase
	{
        /// <summary>
        /// Like every int field in this class it starts at 0, so an unset id reads as zero, not as
        /// missing.
        /// </summary>
        private int _LogId;
		///<summary>
		///LogId
		///</summary>
		public int LogId 
		{
			get
			{
				return _LogId;
			}
			set
			{
				_LogId = value;
			}
		}
        private int _LogType;
		///<summary>
		///操作类型
		///</summary>
		public int LogType 
		{
			get
			{
				return _LogType;
			}
			set
			{
				_LogType = value;
			}
		}
        private int _FaxId;
		///<summary>
		///传真ID
		///</summary>
		public int FaxId 
		{
			get
			{
				return _FaxId;
			}
			set
			{
				_FaxId = value;
			}
		}
        private string _OpCode="";
		///<summary>
		///操作员
		///</summary>
		public string OpCode 
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
        private int _OldGroupId;
		///<summary>
		///原GroupId
		///</summary>
		public int OldGroupId 
		{
			get
			{
				return _OldGroupId;
			}
			set
			{
				_OldGroupId = value;
			}
		}
        private int _DesGroupId;
		///<summary>
		///目标GroupId
		///</summary>
		public int DesGroupId 
		{
			get
			{
				return _DesGroupId;
			}
			set
			{
				_DesGroupId = value;
			}
		}
        private string _OldOpCode="";
		///<summary>
		///原操作员
		///</summary>
		public string OldOpCode 
		{
			get
			{
				return _OldOpCode;
			}
			set
			{
				_OldOpCode = value;
			}
		}
        private string _DesOpCode="";
		///<summary>
		///目标操作员
		///</summary>
		public string DesOpCode 
		{
			get
			{
				return _DesOpCode;
			}
			set
			{
				_DesOpCode = value;
			}
		}
        /// <summary>
        /// The property holds text, but the constructor registers LogDate as SqlDbType.DateTime.
        /// Unlike the other string fields, its default is a fixed date string rather than an empty
        /// one.
        /// </summary>
        private string _LogDate="1999-1-1";
		///<summary>
		///时间
		///</summary>
		public string LogDate 
		{
			get
			{
				return _LogDate;
			}
			set
			{
				_LogDate = value;
			}
		}
        private int _DesFaxID;
		///<summary>
		///目标传真ID
		///</summary>
		public int DesFaxID 
		{
			get
			{
				return _DesFaxID;
			}
			set
			{
				_DesFaxID = value;
			}
		}
		/// <summary>
		/// _arraylist is an ArrayList, so it keeps insertion order. The names go in as LogId,
		/// LogType, FaxId, OldGroupId, DesGroupId, OpCode, OldOpCode, DesOpCode, LogDate, DesFaxID,
		/// which is not the order in which the properties are declared.
		/// </summary>
		private CPara_30019()
		{
			// Both collections come from Instance methods rather than from new, so whether they
			// are shared between objects depends on those classes.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//ParaProperty
			_list = new Hashtable();
			// The two Hashtables and the ArrayList are made new here, and each name is registered
			// once. The Contains and ContainsKey guards below therefore pass on every call; they
			// only matter if a name were repeated, since Hashtable.Add throws on a duplicate key.
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// LogId is the only parameter in this class marked InputOutput, the System.Data
			// direction for a value that is sent in and read back. Its caption in _column_list is
			// left empty.
			_propertycollection.Add(new ParaProperty("LogId",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("LogId"))
			{
				_arraylist.Add("LogId");
			}
			if(!_column_list.ContainsKey("LogId"))
			{
				_column_list.Add("LogId","");
			}
			if(!_list.ContainsKey("LogId"))
			{
				// The last CTableColumn argument rises with registration order, from 2 for LogId
				// to 11 for DesFaxID; no parameter in this class takes 1.
				_list.Add("LogId",new CTableColumn("LogId","" ,"Int",2));
			}
			_propertycollection.Add(new ParaProperty("LogType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("LogType"))
			{
				_arraylist.Add("LogType");
			}
			if(!_column_list.ContainsKey("LogType"))
			{
				_column_list.Add("LogType","操作类型");
			}
			if(!_list.ContainsKey("LogType"))
			{
				_list.Add("LogType",new CTableColumn("LogType","" ,"Int",3));
			}
			_propertycollection.Add(new ParaProperty("FaxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("FaxId"))
			{
				_arraylist.Add("FaxId");
			}
			if(!_column_list.ContainsKey("FaxId"))
			{
				_column_list.Add("FaxId","传真ID");
			}
			if(!_list.ContainsKey("FaxId"))
			{
				_list.Add("FaxId",new CTableColumn("FaxId","" ,"Int",4));
			}
			_propertycollection.Add(new ParaProperty("OldGroupId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OldGroupId"))
			{
				_arraylist.Add("OldGroupId");
			}
			if(!_column_list.ContainsKey("OldGroupId"))
			{
				_column_list.Add("OldGroupId","原GroupId");
			}
			if(!_list.ContainsKey("OldGroupId"))
			{
				_list.Add("OldGroupId",new CTableColumn("OldGroupId","" ,"Int",5));
			}
			_propertycollection.Add(new ParaProperty("DesGroupId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DesGroupId"))
			{
				_arraylist.Add("DesGroupId");
			}
			if(!_column_list.ContainsKey("DesGroupId"))
			{
				_column_list.Add("DesGroupId","目标GroupId");
			}
			if(!_list.ContainsKey("DesGroupId"))
			{
				_list.Add("DesGroupId",new CTableColumn("DesGroupId","" ,"Int",6));
			}
			// OpCode is registered after the two group ids, although its property is declared
			// right after FaxId. Moving this block changes its place in _arraylist.
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
				_list.Add("OpCode",new CTableColumn("OpCode","" ,"VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("OldOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OldOpCode"))
			{
				_arraylist.Add("OldOpCode");
			}
			if(!_column_list.ContainsKey("OldOpCode"))
			{
				_column_list.Add("OldOpCode","原操作员");
			}
			if(!_list.ContainsKey("OldOpCode"))
			{
				_list.Add("OldOpCode",new CTableColumn("OldOpCode","" ,"VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("DesOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DesOpCode"))
			{
				_arraylist.Add("DesOpCode");
			}
			if(!_column_list.ContainsKey("DesOpCode"))
			{
				_column_list.Add("DesOpCode","目标操作员");
			}
			if(!_list.ContainsKey("DesOpCode"))
			{
				_list.Add("DesOpCode",new CTableColumn("DesOpCode","" ,"VarChar",9));
			}
			// The SQL type recorded here is DateTime, while the LogDate property is a string, so
			// the two types differ.
			_propertycollection.Add(new ParaProperty("LogDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("LogDate"))
			{
				_arraylist.Add("LogDate");
			}
			if(!_column_list.ContainsKey("LogDate"))
			{
				_column_list.Add("LogDate","时间");
			}
			if(!_list.ContainsKey("LogDate"))
			{
				_list.Add("LogDate",new CTableColumn("LogDate","" ,"DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("DesFaxID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DesFaxID"))
			{
				_arraylist.Add("DesFaxID");
			}
			if(!_column_list.ContainsKey("DesFaxID"))
			{
				_column_list.Add("DesFaxID","目标传真ID");
			}
			if(!_list.ContainsKey("DesFaxID"))
			{
				_list.Add("DesFaxID",new CTableColumn("DesFaxID","" ,"Int",11));
			}
		}
		
		/// <summary>
		/// Returns a new object on every call rather than a shared one.
		/// </summary>
		public static CPara_30019 Instance()
		{
			return new CPara_30019();
		}
	}

}
