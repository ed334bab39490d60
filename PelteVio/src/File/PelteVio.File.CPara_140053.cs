/*
 * Describes five parameters for one call: OpCode goes in as Input, and UsedSize, MaxTotal, Single
 * and OrderByFieldName are declared InputOutput. The private constructor registers each name with
 * its direction and SqlDbType in _propertycollection, in order in _arraylist, with a caption in
 * _column_list, and as a CTableColumn numbered 1 to 5 in _list. Instances come from Instance() and
 * carry one value per parameter.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.File
{
	/// <summary>
	/// 23 为操作员获得资源分配
	/// </summary>
	public class CPara_140053:CParaBase

	{
		//获取属性列表
		private CPara_140053()
		{


			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();


			// Fresh lookups are made per object, so the guards skip only names repeated within
			// this constructor.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			//输入参数
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			_arraylist.Add("OpCode");
			if(!this._column_list.ContainsKey("OpCode"))
			_column_list.Add("OpCode","");

			if(!this._list.ContainsKey("OpCode"))
			{	CTableColumn column=new CTableColumn("OpCode","","VarChar",1);
			  _list.Add("OpCode",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("UsedSize",ParameterDirection.InputOutput,SqlDbType.Float));
			if(!_arraylist.Contains("UsedSize"))
			_arraylist.Add("UsedSize");
			// The captions record units: UsedSize is in bytes, while MaxTotal and Single are in M.
			// Compare these values only after converting them to one unit.
			if(!this._column_list.ContainsKey("UsedSize"))
			_column_list.Add("UsedSize","单位字节");

			if(!this._list.ContainsKey("UsedSize"))
			{	CTableColumn column=new CTableColumn("UsedSize","","Float",2);
			  _list.Add("UsedSize",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("MaxTotal",ParameterDirection.InputOutput,SqlDbType.BigInt));
			// MaxTotal and Single are BigInt parameters, and their properties are longs.
			if(!_arraylist.Contains("MaxTotal"))
			_arraylist.Add("MaxTotal");
			if(!this._column_list.ContainsKey("MaxTotal"))
			_column_list.Add("MaxTotal","单位M");

			if(!this._list.ContainsKey("MaxTotal"))
			{	CTableColumn column=new CTableColumn("MaxTotal","","BigInt",3);
			  _list.Add("MaxTotal",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("Single",ParameterDirection.InputOutput,SqlDbType.BigInt));
			if(!_arraylist.Contains("Single"))
			_arraylist.Add("Single");
			if(!this._column_list.ContainsKey("Single"))
			_column_list.Add("Single","单位M");

			if(!this._list.ContainsKey("Single"))
			{	CTableColumn column=new CTableColumn("Single","","BigInt",4);
			  _list.Add("Single",column);
			}

			//输入输出参数
			_propertycollection.Add(new ParaProperty("OrderByFieldName",ParameterDirection.InputOutput,SqlDbType.VarChar));
			// OrderByFieldName is a VarChar carried as a string, and its caption names it the
			// directory sort field.
			if(!_arraylist.Contains("OrderByFieldName"))
			_arraylist.Add("OrderByFieldName");
			if(!this._column_list.ContainsKey("OrderByFieldName"))
			_column_list.Add("OrderByFieldName","目录排序字段名称");

			if(!this._list.ContainsKey("OrderByFieldName"))
			{	CTableColumn column=new CTableColumn("OrderByFieldName","","VarChar",5);
			  _list.Add("OrderByFieldName",column);
			}

		}

		//工厂方法,获取参数类的实例
		public static CPara_140053 Instance()
		{
			return new CPara_140053();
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
		public float UsedSize
		{
			get
			{
				return _UsedSize;
			}
			set
			{
				_UsedSize=value;
			}
		}
		public long MaxTotal
		{
			get
			{
				return _MaxTotal;
			}
			set
			{
				_MaxTotal=value;
			}
		}
		/// <summary>
		/// Inside this class, the bare name Single refers to this long property, not to
		/// System.Single.
		/// </summary>
		public long Single
		{
			get
			{
				return _Single;
			}
			set
			{
				_Single=value;
			}
		}
		public string OrderByFieldName
		{
			get
			{
				return _OrderByFieldName;
			}
			set
			{
				_OrderByFieldName=value;
			}
		}
		private string _OpCode="";
		/// <summary>
		/// All the numeric fields start at 0 and the strings start empty.
		/// </summary>
		private float _UsedSize=0;
		private long _MaxTotal=0;
		private long _Single=0;
		private string _OrderByFieldName="";
	}
}
