/*
 * Describes the seven parameters of one call, FileID through ProcessID, and carries a value for
 * each. The private constructor registers every parameter in four places. Each goes into
 * _propertycollection as a ParaProperty with its direction and SqlDbType, into _arraylist as a
 * name in declaration order, into _column_list as a caption, and into _list as a CTableColumn.
 * Callers get an object only through Instance() and then set the typed properties. The registered
 * names match the property names letter for letter.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 16 设置文件信息
	/// </summary>
	public class CPara_140046:CParaBase

	{
		//获取属性列表
		private CPara_140046()
		{


			// Both collections are obtained from their own Instance() factories before anything is
			// added, and every Add below depends on them being set.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// The three lookups start empty for each new object. The Contains and ContainsKey
			// checks below therefore skip only a name that appears twice within this constructor,
			// since Hashtable.Add throws on a repeated key.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("FileID",ParameterDirection.Input,SqlDbType.Int));
			// _arraylist keeps the names in the order they are added, with FileID first and
			// ProcessID last; the two Hashtables keep no order.
			if(!_arraylist.Contains("FileID"))
			_arraylist.Add("FileID");
			if(!this._column_list.ContainsKey("FileID"))
			_column_list.Add("FileID","文件ID");

			// Each CTableColumn gets the name, an empty second argument, the SqlDbType written as
			// text, and the position number in the last argument.
			if(!this._list.ContainsKey("FileID"))
			{	CTableColumn column=new CTableColumn("FileID","","Int",1);
			  _list.Add("FileID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("nowOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("nowOpCode"))
			_arraylist.Add("nowOpCode");
			if(!this._column_list.ContainsKey("nowOpCode"))
			_column_list.Add("nowOpCode","当前操作员");

			if(!this._list.ContainsKey("nowOpCode"))
			{	CTableColumn column=new CTableColumn("nowOpCode","","VarChar",2);
			  _list.Add("nowOpCode",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("OpenOpCode",ParameterDirection.InputOutput,SqlDbType.VarChar));
			// OpenOpCode and the four parameters after it are declared InputOutput, while FileID
			// and nowOpCode are Input only.
			if(!_arraylist.Contains("OpenOpCode"))
			_arraylist.Add("OpenOpCode");
			if(!this._column_list.ContainsKey("OpenOpCode"))
			_column_list.Add("OpenOpCode","打开的操作员");

			if(!this._list.ContainsKey("OpenOpCode"))
			{	CTableColumn column=new CTableColumn("OpenOpCode","","VarChar",4);
			  _list.Add("OpenOpCode",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","文件夹所属操作员");

			if(!this._list.ContainsKey("OpCode"))
			{	CTableColumn column=new CTableColumn("OpCode","","VarChar",5);
			  _list.Add("OpCode",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("canEdit",ParameterDirection.InputOutput,SqlDbType.Char));
			if(!_arraylist.Contains("canEdit"))
			_arraylist.Add("canEdit");
			if(!this._column_list.ContainsKey("canEdit"))
			_column_list.Add("canEdit","编辑权限");

			if(!this._list.ContainsKey("canEdit"))
			{	CTableColumn column=new CTableColumn("canEdit","","Char",6);
			  _list.Add("canEdit",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("editdate",ParameterDirection.InputOutput,SqlDbType.DateTime));
			if(!_arraylist.Contains("editdate"))
			_arraylist.Add("editdate");
			if(!this._column_list.ContainsKey("editdate"))
			_column_list.Add("editdate","开始编辑时间");

			if(!this._list.ContainsKey("editdate"))
			{	CTableColumn column=new CTableColumn("editdate","","DateTime",7);
			  _list.Add("editdate",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("ProcessID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ProcessID"))
			_arraylist.Add("ProcessID");
			if(!this._column_list.ContainsKey("ProcessID"))
			_column_list.Add("ProcessID","打开的进程id");

			if(!this._list.ContainsKey("ProcessID"))
			{	CTableColumn column=new CTableColumn("ProcessID","","Int",8);
			  _list.Add("ProcessID",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140046 Instance()
		{
			// Each call builds a fresh object and repeats the whole registration, because the
			// constructor is private and the result is not kept.
			return new CPara_140046();
		}


		public int FileID
		{
			get
			{
				return _FileID;
			}
			set
			{
				_FileID=value;
			}
		}
		public string nowOpCode
		{
			get
			{
				return _nowOpCode;
			}
			set
			{
				_nowOpCode=value;
			}
		}
		public string OpenOpCode
		{
			get
			{
				return _OpenOpCode;
			}
			set
			{
				_OpenOpCode=value;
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
		/// <summary>
		/// canEdit is a single char, matching the Char parameter, and its field starts at the
		/// character '0'.
		/// </summary>
		public char canEdit
		{
			get
			{
				return _canEdit;
			}
			set
			{
				_canEdit=value;
			}
		}
		/// <summary>
		/// editdate is registered as SqlDbType.DateTime but stored as a string, so it holds date
		/// text.
		/// </summary>
		public string editdate
		{
			get
			{
				return _editdate;
			}
			set
			{
				_editdate=value;
			}
		}
		/// <summary>
		/// ProcessID is an int registered as SqlDbType.Int.
		/// </summary>
		public int ProcessID
		{
			get
			{
				return _ProcessID;
			}
			set
			{
				_ProcessID=value;
			}
		}
		/// <summary>
		/// The defaults give every property a value before any setter runs: 0 for the ints, empty
		/// strings for text, '0' for canEdit and the text 1999-1-1 for editdate.
		/// </summary>
		private int _FileID=0;
		private string _nowOpCode="";
		private string _OpenOpCode="";
		private string _OpCode="";
		private char _canEdit='0';
		private string _editdate="1999-1-1";
		private int _ProcessID=0;
	}
}
