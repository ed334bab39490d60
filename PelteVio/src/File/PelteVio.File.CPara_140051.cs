/*
 * Describes three Input parameters, ID, ParentID and filename, and carries their values for one
 * call. The private constructor registers each with its direction and SqlDbType in
 * _propertycollection and keeps the names in order in _arraylist. It stores an empty caption for
 * each in _column_list and a CTableColumn numbered 1 to 3 in _list. Instances come from
 * Instance().
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 21 重命名目录
	/// </summary>
	public class CPara_140051:CParaBase

	{
		//获取属性列表
		private CPara_140051()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// New empty lookups are made per object, so the guards skip only a name repeated
			// within this constructor.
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
			_propertycollection.Add(new ParaProperty("filename",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("filename"))
			_arraylist.Add("filename");
			if(!this._column_list.ContainsKey("filename"))
			_column_list.Add("filename","");

			if(!this._list.ContainsKey("filename"))
			{	CTableColumn column=new CTableColumn("filename","","VarChar",3);
			  _list.Add("filename",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140051 Instance()
		{
			return new CPara_140051();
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
		/// <summary>
		/// This is registered under the all lower-case name filename, the same spelling as this
		/// property.
		/// </summary>
		public string filename
		{
			get
			{
				return _filename;
			}
			set
			{
				_filename=value;
			}
		}
		/// <summary>
		/// ID and ParentID start at 0 and filename at an empty string.
		/// </summary>
		private int _ID=0;
		private int _ParentID=0;
		private string _filename="";
	}
}
