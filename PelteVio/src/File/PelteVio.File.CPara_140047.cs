/*
 * Describes the three Input parameters opCode, ID and ProcessID for one call and holds their
 * values. The private constructor registers each name with its direction and SqlDbType in
 * _propertycollection, in order in _arraylist, with a caption in _column_list, and as a
 * CTableColumn in _list. Callers obtain an instance through Instance() and set the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 17 取消锁定文件
	/// </summary>
	public class CPara_140047:CParaBase

	{
		//获取属性列表
		private CPara_140047()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// Fresh Hashtables and a fresh ArrayList are made per object, so the guards below skip
			// only a name repeated within this constructor.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("opCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("opCode"))
			_arraylist.Add("opCode");
			if(!this._column_list.ContainsKey("opCode"))
			_column_list.Add("opCode","操作人");

			if(!this._list.ContainsKey("opCode"))
			{	CTableColumn column=new CTableColumn("opCode","","VarChar",1);
			  _list.Add("opCode",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			_arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID"))
			_column_list.Add("ID","文件ID");

			if(!this._list.ContainsKey("ID"))
			{	CTableColumn column=new CTableColumn("ID","","Int",2);
			  _list.Add("ID",column);
			}

			//输入参数
			_propertycollection.Add(new ParaProperty("ProcessID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProcessID"))
			_arraylist.Add("ProcessID");
			// ProcessID is registered with an empty caption, unlike opCode and ID.
			if(!this._column_list.ContainsKey("ProcessID"))
			_column_list.Add("ProcessID","");

			if(!this._list.ContainsKey("ProcessID"))
			{	CTableColumn column=new CTableColumn("ProcessID","","Int",3);
			  _list.Add("ProcessID",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140047 Instance()
		{
			return new CPara_140047();
		}


		public string opCode
		{
			get
			{
				return _opCode;
			}
			set
			{
				_opCode=value;
			}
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
		/// The ints start at 0 and opCode at an empty string.
		/// </summary>
		private string _opCode="";
		private int _ID=0;
		private int _ProcessID=0;
	}
}
