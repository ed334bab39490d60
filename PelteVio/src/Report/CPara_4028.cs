/*
 * Holds four parameters as typed properties: EditMode, SourceID, FieldName and FieldCaption, all
 * registered as Input. The constructor registers each one in order in a parameter collection, an
 * ordered name list, a name-to-caption map, and a name-to-CTableColumn map with ordinals 1 to 4.
 * Instance returns a new object on each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Report
{	/// <summary>
	/// 查询Key或编辑Key 子类
	/// </summary>
	public class CPara_4028 : CParaBase
	{
		/// <summary>
		/// Unassigned Int32 fields stay 0.
		/// </summary>
		private int _EditMode;
		public Int32 EditMode
		{
			set { _EditMode=value; }
			get{return this._EditMode;}
		}
		private int _SourceID;
		public Int32 SourceID
		{
			set { _SourceID=value; }
			get{return this._SourceID;}
		}
		/// <summary>
		/// FieldName and FieldCaption start as empty strings, not null, and are bound as VarChar.
		/// </summary>
		private string _FieldName="";
		public String FieldName
		{
			set { _FieldName=value; }
			get{return this._FieldName;}
		}
		private string _FieldCaption="";
		public String FieldCaption
		{
			set { _FieldCaption=value; }
			get{return this._FieldCaption;}
		}
		/// <summary>
		/// 类的构建函数
		/// 构建引用类型 CPara_4028 的对象
		/// </summary>
		private CPara_4028()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps names to CTableColumn entries with ordinals, _column_list maps names to
			// captions, and _arraylist preserves registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//为方法的临时属性赋值
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Because the lookups were just created, each guard passes; they only stop a repeated
			// name from throwing in Hashtable.Add.
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID")) _arraylist.Add("SourceID");
			if(!_column_list.ContainsKey("SourceID")) _column_list.Add("SourceID","数据源ID");
			if(!_list.ContainsKey("SourceID")) _list.Add("SourceID",new CTableColumn("SourceID","","Int",2));
			_propertycollection.Add(new ParaProperty("FieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldName")) _arraylist.Add("FieldName");
			if(!_column_list.ContainsKey("FieldName")) _column_list.Add("FieldName","字段名");
			if(!_list.ContainsKey("FieldName")) _list.Add("FieldName",new CTableColumn("FieldName","","VarChar",3));
			_propertycollection.Add(new ParaProperty("FieldCaption",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FieldCaption")) _arraylist.Add("FieldCaption");
			if(!_column_list.ContainsKey("FieldCaption")) _column_list.Add("FieldCaption","中文名称");
			if(!_list.ContainsKey("FieldCaption")) _list.Add("FieldCaption",new CTableColumn("FieldCaption","","VarChar",4));
		}
		/// <summary>
		/// The private constructor makes this the only way to create an object from outside.
		/// </summary>
		public static CPara_4028 Instance()
		{
			return new CPara_4028();
		}
	} //CPara_4028
} // PelteVio.Report
