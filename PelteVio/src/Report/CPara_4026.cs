/*
 * Holds the seven parameters for a report permission setting as typed properties. The constructor
 * registers each of them, in a fixed order, in a parameter collection, an ordered name list, a
 * caption map, and a CTableColumn map with ordinals 1 to 7. All seven are registered as Input, ID
 * included. Instance returns a new object on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Report
{	/// <summary>
	/// 查询Key或编辑Key 子类
	/// </summary>
	public class CPara_4026 : CParaBase
	{
		/// <summary>
		/// Unassigned Int32 fields stay 0 and unassigned strings stay empty rather than null.
		/// </summary>
		private int _EditMode;
		public Int32 EditMode
		{
			set { _EditMode=value; }
			get{return this._EditMode;}
		}
		private int _ID;
		public Int32 ID
		{
			set { _ID=value; }
			get{return this._ID;}
		}
		private int _PurTempID;
		public Int32 PurTempID
		{
			set { _PurTempID=value; }
			get{return this._PurTempID;}
		}
		private string _OpCode="";
		public String OpCode
		{
			set { _OpCode=value; }
			get{return this._OpCode;}
		}
		private int _ReportID;
		public Int32 ReportID
		{
			set { _ReportID=value; }
			get{return this._ReportID;}
		}
		/// <summary>
		/// PurIsSet is one character defaulting to '0' and bound as SqlDbType.Char.
		/// </summary>
		private char _PurIsSet='0';
		public Char PurIsSet
		{
			set { _PurIsSet=value; }
			get{return this._PurIsSet;}
		}
		/// <summary>
		/// Purview is a free-form string bound as VarChar, captioned in _column_list as a
		/// permission string.
		/// </summary>
		private string _Purview="";
		public String Purview
		{
			set { _Purview=value; }
			get{return this._Purview;}
		}
		/// <summary>
		/// 类的构建函数
		/// 构建引用类型 CPara_4026 的对象
		/// </summary>
		private CPara_4026()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps each name to a CTableColumn with its ordinal; _column_list maps names to
			// captions; _arraylist keeps the names in registration order.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//为方法的临时属性赋值
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The lookups start empty, so each guard passes here and only guards against a name
			// being registered twice, which would make Hashtable.Add throw.
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			// ID is registered as Input only, so no value is declared to come back through it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
			_propertycollection.Add(new ParaProperty("PurTempID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PurTempID")) _arraylist.Add("PurTempID");
			if(!_column_list.ContainsKey("PurTempID")) _column_list.Add("PurTempID","权限模板ID");
			if(!_list.ContainsKey("PurTempID")) _list.Add("PurTempID",new CTableColumn("PurTempID","","Int",3));
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","用户");
			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			_propertycollection.Add(new ParaProperty("ReportID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ReportID")) _arraylist.Add("ReportID");
			if(!_column_list.ContainsKey("ReportID")) _column_list.Add("ReportID","报表模板ID");
			if(!_list.ContainsKey("ReportID")) _list.Add("ReportID",new CTableColumn("ReportID","","Int",5));
			_propertycollection.Add(new ParaProperty("PurIsSet",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PurIsSet")) _arraylist.Add("PurIsSet");
			if(!_column_list.ContainsKey("PurIsSet")) _column_list.Add("PurIsSet","权限是否设置过");
			if(!_list.ContainsKey("PurIsSet")) _list.Add("PurIsSet",new CTableColumn("PurIsSet","","Char",6));
			_propertycollection.Add(new ParaProperty("Purview",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Purview")) _arraylist.Add("Purview");
			if(!_column_list.ContainsKey("Purview")) _column_list.Add("Purview","权限字符串");
			if(!_list.ContainsKey("Purview")) _list.Add("Purview",new CTableColumn("Purview","","VarChar",7));
		}
		/// <summary>
		/// Every call builds a new object through the private constructor; no instance is shared.
		/// </summary>
		public static CPara_4026 Instance()
		{
			return new CPara_4026();
		}
	} //CPara_4026
} // PelteVio.Report
