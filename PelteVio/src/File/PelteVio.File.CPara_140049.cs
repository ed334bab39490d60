/*
 * Describes seven parameters for one call, typeID, newFileName, newID, nowOpCode, OpCode, DirID
 * and guid, and holds a value for each. The private constructor registers every name in four
 * places: _propertycollection with direction and SqlDbType, _arraylist in declaration order,
 * _column_list with a caption, and _list as a CTableColumn numbered 1 to 7. Only newID is declared
 * InputOutput; the rest are Input. Callers get a new object from Instance() and set the
 * properties, whose names match the registered names exactly.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 19 新建文件加入数据库列表
	/// </summary>
	public class CPara_140049:CParaBase

	{
		//获取属性列表
		private CPara_140049()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// Each object starts with empty lookups, so the guards below skip only a name given
			// twice in this constructor. Hashtable.Add would throw on the second.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("typeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("typeID"))
			_arraylist.Add("typeID");
			if(!this._column_list.ContainsKey("typeID"))
			_column_list.Add("typeID","模板或类型id");

			if(!this._list.ContainsKey("typeID"))
			{	CTableColumn column=new CTableColumn("typeID","","Int",1);
			  _list.Add("typeID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("newFileName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("newFileName"))
			_arraylist.Add("newFileName");
			if(!this._column_list.ContainsKey("newFileName"))
			_column_list.Add("newFileName","新文件名称");

			if(!this._list.ContainsKey("newFileName"))
			{	CTableColumn column=new CTableColumn("newFileName","","VarChar",2);
			  _list.Add("newFileName",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("newID",ParameterDirection.InputOutput,SqlDbType.Int));
			// newID is the one InputOutput parameter here, and its property starts at 0.
			if(!_arraylist.Contains("newID"))
			_arraylist.Add("newID");
			if(!this._column_list.ContainsKey("newID"))
			_column_list.Add("newID","新建id");

			if(!this._list.ContainsKey("newID"))
			{	CTableColumn column=new CTableColumn("newID","","Int",3);
			  _list.Add("newID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("nowOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// nowOpCode and OpCode are registered as separate VarChar parameters with different
			// captions, and each keeps its own value.
			if(!_arraylist.Contains("nowOpCode"))
			_arraylist.Add("nowOpCode");
			if(!this._column_list.ContainsKey("nowOpCode"))
			_column_list.Add("nowOpCode","所属操作员");

			if(!this._list.ContainsKey("nowOpCode"))
			{	CTableColumn column=new CTableColumn("nowOpCode","","VarChar",4);
			  _list.Add("nowOpCode",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","操作员");

			if(!this._list.ContainsKey("OpCode"))
			{	CTableColumn column=new CTableColumn("OpCode","","VarChar",5);
			  _list.Add("OpCode",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("DirID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DirID"))
			_arraylist.Add("DirID");
			if(!this._column_list.ContainsKey("DirID"))
			_column_list.Add("DirID","目录id");

			if(!this._list.ContainsKey("DirID"))
			{	CTableColumn column=new CTableColumn("DirID","","Int",6);
			  _list.Add("DirID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("guid",ParameterDirection.Input,SqlDbType.Char));
			// guid is registered as SqlDbType.Char but held in a string, so it can carry several
			// characters; its caption is empty.
			if(!_arraylist.Contains("guid"))
			_arraylist.Add("guid");
			if(!this._column_list.ContainsKey("guid"))
			_column_list.Add("guid","");

			if(!this._list.ContainsKey("guid"))
			{	CTableColumn column=new CTableColumn("guid","","Char",7);
			  _list.Add("guid",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140049 Instance()
		{
			// This returns a new object on every call, and because the constructor is private it
			// is the only way to create one.
			return new CPara_140049();
		}


		public int typeID
		{
			get
			{
				return _typeID;
			}
			set
			{
				_typeID=value;
			}
		}
		public string newFileName
		{
			get
			{
				return _newFileName;
			}
			set
			{
				_newFileName=value;
			}
		}
		public int newID
		{
			get
			{
				return _newID;
			}
			set
			{
				_newID=value;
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
		public int DirID
		{
			get
			{
				return _DirID;
			}
			set
			{
				_DirID=value;
			}
		}
		public string guid
		{
			get
			{
				return _guid;
			}
			set
			{
				_guid=value;
			}
		}
		/// <summary>
		/// The defaults are 0 for the ints and empty strings for the text fields, including guid.
		/// </summary>
		private int _typeID=0;
		private string _newFileName="";
		private int _newID=0;
		private string _nowOpCode="";
		private string _OpCode="";
		private int _DirID=0;
		private string _guid="";
	}
}
