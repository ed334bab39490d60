/*
 * Describes four Input parameters, ID, OpCode, FileSize and bUpdate, and carries their values for
 * one call. The private constructor lists each parameter with its direction and SqlDbType in
 * _propertycollection and keeps the names in order in _arraylist. It also stores a caption per
 * name in _column_list and a CTableColumn with position 1 to 4 in _list. Instances come only from
 * Instance(), one new object per call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 18 保存文件修改
	/// </summary>
	public class CPara_140048:CParaBase

	{
		//获取属性列表
		private CPara_140048()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// These are built empty for each object. The Contains checks below skip only a name
			// repeated in this constructor, since Hashtable.Add throws on a duplicate key.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			_arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID"))
			_column_list.Add("ID","id");

			if(!this._list.ContainsKey("ID"))
			{	CTableColumn column=new CTableColumn("ID","","Int",1);
			  _list.Add("ID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","操作员");

			if(!this._list.ContainsKey("OpCode"))
			{	CTableColumn column=new CTableColumn("OpCode","","VarChar",2);
			  _list.Add("OpCode",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("FileSize",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FileSize"))
			_arraylist.Add("FileSize");
			if(!this._column_list.ContainsKey("FileSize"))
			_column_list.Add("FileSize","文件大小");

			if(!this._list.ContainsKey("FileSize"))
			{	CTableColumn column=new CTableColumn("FileSize","","Int",3);
			  _list.Add("FileSize",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("bUpdate",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("bUpdate"))
			_arraylist.Add("bUpdate");
			if(!this._column_list.ContainsKey("bUpdate"))
			_column_list.Add("bUpdate","是否修改");

			if(!this._list.ContainsKey("bUpdate"))
			{	CTableColumn column=new CTableColumn("bUpdate","","Int",4);
			  _list.Add("bUpdate",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140048 Instance()
		{
			return new CPara_140048();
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
		/// FileSize is an int, so it holds at most 2,147,483,647.
		/// </summary>
		public int FileSize
		{
			get
			{
				return _FileSize;
			}
			set
			{
				_FileSize=value;
			}
		}
		/// <summary>
		/// bUpdate is an int flag registered as SqlDbType.Int rather than a bool, and it starts at
		/// 0.
		/// </summary>
		public int bUpdate
		{
			get
			{
				return _bUpdate;
			}
			set
			{
				_bUpdate=value;
			}
		}
		private int _ID=0;
		private string _OpCode="";
		private int _FileSize=0;
		private int _bUpdate=0;
	}
}
