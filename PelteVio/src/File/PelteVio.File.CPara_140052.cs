/*
 * Describes nine parameters for one call and carries a value for each. ID, ParentID, fileName and
 * OpCode go in as Input, while kind, OriID, fileDate, filesize and OpenCode are declared
 * InputOutput. The private constructor registers every name in _propertycollection with direction
 * and SqlDbType, in _arraylist in declaration order, in _column_list with a caption, and in _list
 * as a CTableColumn numbered 1 to 9. Every caption is empty except OpCode's. Callers create it
 * with Instance() and set the properties, whose names match the registered ones letter for letter,
 * including the lower-case filesize.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 22 查找文件或者目录
	/// </summary>
	public class CPara_140052:CParaBase

	{
		//获取属性列表
		private CPara_140052()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// The lookups are new and empty for each object, so the Contains and ContainsKey
			// guards skip only a name repeated inside this constructor. Hashtable.Add throws on an
			// existing key.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			_arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID"))
			_column_list.Add("ID","");

			if(!this._list.ContainsKey("ID"))
			{	CTableColumn column=new CTableColumn("ID","","Int",1);
			  _list.Add("ID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			_arraylist.Add("ParentID");
			if(!this._column_list.ContainsKey("ParentID"))
			_column_list.Add("ParentID","");

			if(!this._list.ContainsKey("ParentID"))
			{	CTableColumn column=new CTableColumn("ParentID","","Int",2);
			  _list.Add("ParentID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("fileName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("fileName"))
			_arraylist.Add("fileName");
			if(!this._column_list.ContainsKey("fileName"))
			_column_list.Add("fileName","");

			if(!this._list.ContainsKey("fileName"))
			{	CTableColumn column=new CTableColumn("fileName","","VarChar",3);
			  _list.Add("fileName",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("kind",ParameterDirection.InputOutput,SqlDbType.Int));
			// From kind through OpenCode, the parameters are InputOutput. Each keeps its default
			// of 0, empty text or 1999-1-1 until a caller sets it.
			if(!_arraylist.Contains("kind"))
			_arraylist.Add("kind");
			if(!this._column_list.ContainsKey("kind"))
			_column_list.Add("kind","");

			if(!this._list.ContainsKey("kind"))
			{	CTableColumn column=new CTableColumn("kind","","Int",4);
			  _list.Add("kind",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("OriID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("OriID"))
			_arraylist.Add("OriID");
			if(!this._column_list.ContainsKey("OriID"))
			_column_list.Add("OriID","");

			if(!this._list.ContainsKey("OriID"))
			{	CTableColumn column=new CTableColumn("OriID","","Int",5);
			  _list.Add("OriID",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("fileDate",ParameterDirection.InputOutput,SqlDbType.DateTime));
			// fileDate is registered as SqlDbType.DateTime, but its property is a string, so it
			// carries date text.
			if(!_arraylist.Contains("fileDate"))
			_arraylist.Add("fileDate");
			if(!this._column_list.ContainsKey("fileDate"))
			_column_list.Add("fileDate","");

			if(!this._list.ContainsKey("fileDate"))
			{	CTableColumn column=new CTableColumn("fileDate","","DateTime",6);
			  _list.Add("fileDate",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("filesize",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("filesize"))
			_arraylist.Add("filesize");
			if(!this._column_list.ContainsKey("filesize"))
			_column_list.Add("filesize","");

			if(!this._list.ContainsKey("filesize"))
			{	CTableColumn column=new CTableColumn("filesize","","Int",7);
			  _list.Add("filesize",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("OpenCode",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpenCode"))
			_arraylist.Add("OpenCode");
			if(!this._column_list.ContainsKey("OpenCode"))
			_column_list.Add("OpenCode","");

			if(!this._list.ContainsKey("OpenCode"))
			{	CTableColumn column=new CTableColumn("OpenCode","","VarChar",8);
			  _list.Add("OpenCode",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// OpCode comes after the InputOutput block yet is Input only. It is also the only name
			// here with a non-empty caption.
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","所属人");

			if(!this._list.ContainsKey("OpCode"))
			{	CTableColumn column=new CTableColumn("OpCode","","VarChar",9);
			  _list.Add("OpCode",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140052 Instance()
		{
			return new CPara_140052();
		}


		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
		}
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID=value;
			}
		}
		public string fileName
		{
			get
			{
				return _fileName;
			}
			set
			{
				_fileName=value;
			}
		}
		/// <summary>
		/// kind is a plain int, and no set of its values is defined here.
		/// </summary>
		public int kind
		{
			get
			{
				return _kind;
			}
			set
			{
				_kind=value;
			}
		}
		public int OriID
		{
			get
			{
				return _OriID;
			}
			set
			{
				_OriID=value;
			}
		}
		public string fileDate
		{
			get
			{
				return _fileDate;
			}
			set
			{
				_fileDate=value;
			}
		}
		/// <summary>
		/// filesize is an int, so it holds at most 2,147,483,647.
		/// </summary>
		public int filesize
		{
			get
			{
				return _filesize;
			}
			set
			{
				_filesize=value;
			}
		}
		public string OpenCode
		{
			get
			{
				return _OpenCode;
			}
			set
			{
				_OpenCode=value;
			}
		}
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
		private int _ID=0;
		private int _ParentID=0;
		private string _fileName="";
		private int _kind=0;
		private int _OriID=0;
		/// <summary>
		/// fileDate starts as the text 1999-1-1 rather than empty, so an unset value still has the
		/// shape of a date.
		/// </summary>
		private string _fileDate="1999-1-1";
		private int _filesize=0;
		private string _OpenCode="";
		private string _OpCode="";
	}
}
