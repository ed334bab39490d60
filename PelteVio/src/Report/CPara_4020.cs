/*
 * Holds the parameters for one print-template record as typed properties, and the constructor
 * registers each of them in a fixed order in four places. Those places are a ParaProperty with
 * direction and SQL type, the ordered name list, a name-to-caption map, and a name-to-CTableColumn
 * map that carries an ordinal. All twelve registered names match property names on this class, so
 * renaming a property means renaming its four string entries too. Outside code can create an
 * object only through Instance, and then sets the properties it needs.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Report
{	/// <summary>
	/// 查询Key或编辑Key 子类
	/// </summary>
	public class CPara_4020 : CParaBase
	{
		/// <summary>
		/// Int32 fields that are never assigned stay 0, so an instance used without setting them
		/// carries zero for every integer parameter.
		/// </summary>
		private int _EditMode;
		public Int32 EditMode
		{
			set { _EditMode=value; }
			get{return this._EditMode;}
		}
		/// <summary>
		/// ID is the only parameter here registered as InputOutput, so it is declared to carry a
		/// value both in and out; the other eleven are Input.
		/// </summary>
		private int _ID;
		public Int32 ID
		{
			set { _ID=value; }
			get{return this._ID;}
		}
		private int _CatalogID;
		public Int32 CatalogID
		{
			set { _CatalogID=value; }
			get{return this._CatalogID;}
		}
		private int _UserID;
		public Int32 UserID
		{
			set { _UserID=value; }
			get{return this._UserID;}
		}
		private int _BillID;
		public Int32 BillID
		{
			set { _BillID=value; }
			get{return this._BillID;}
		}
		private int _ReportID;
		public Int32 ReportID
		{
			set { _ReportID=value; }
			get{return this._ReportID;}
		}
		/// <summary>
		/// String fields start as empty strings rather than null, so reading an unset text property
		/// never yields null.
		/// </summary>
		private string _ReportName="";
		public String ReportName
		{
			set { _ReportName=value; }
			get{return this._ReportName;}
		}
		/// <summary>
		/// CreateDate is a string even though its parameter and column are registered as DateTime;
		/// the default "1999-1-1" gives it a date-shaped value when it is never assigned.
		/// </summary>
		private string _CreateDate="1999-1-1";
		public String CreateDate
		{
			set { _CreateDate=value; }
			get{return this._CreateDate;}
		}
		private int _ReportCount;
		public Int32 ReportCount
		{
			set { _ReportCount=value; }
			get{return this._ReportCount;}
		}
		private string _HeadInfo="";
		public String HeadInfo
		{
			set { _HeadInfo=value; }
			get{return this._HeadInfo;}
		}
		private string _Memo="";
		public String Memo
		{
			set { _Memo=value; }
			get{return this._Memo;}
		}
		private string _Options="";
		public String Options
		{
			set { _Options=value; }
			get{return this._Options;}
		}
		/// <summary>
		/// 类的构建函数
		/// 构建引用类型 CPara_4020 的对象
		/// </summary>
		private CPara_4020()
		{
			// The parameter and query collections come from their own Instance factories, while
			// the three lookups below are created fresh for this object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps each name to a CTableColumn whose last argument is a running ordinal,
			// from 1 for EditMode to 12 for Options, following registration order.
			_list=new System.Collections.Hashtable();
			// _column_list maps each name to a display caption; EditMode and ID map to their own
			// names, and the rest map to Chinese captions.
			_column_list=new System.Collections.Hashtable();
			// _arraylist keeps the names in registration order, which the two Hashtables do not
			// preserve.
			_arraylist=new System.Collections.ArrayList();
			//为方法的临时属性赋值
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Because the lookups were just created empty, each guard passes here; the checks only
			// matter if a name were registered twice, where Hashtable.Add would otherwise throw
			// ArgumentException and the list would hold the name twice.
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if(!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if(!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",2));
			_propertycollection.Add(new ParaProperty("CatalogID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CatalogID")) _arraylist.Add("CatalogID");
			if(!_column_list.ContainsKey("CatalogID")) _column_list.Add("CatalogID","模块ID（子模块）");
			if(!_list.ContainsKey("CatalogID")) _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",3));
			_propertycollection.Add(new ParaProperty("UserID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("UserID")) _arraylist.Add("UserID");
			if(!_column_list.ContainsKey("UserID")) _column_list.Add("UserID","用户ID");
			if(!_list.ContainsKey("UserID")) _list.Add("UserID",new CTableColumn("UserID","","Int",4));
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) _arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID")) _column_list.Add("BillID","主表记录ID");
			if(!_list.ContainsKey("BillID")) _list.Add("BillID",new CTableColumn("BillID","","Int",5));
			_propertycollection.Add(new ParaProperty("ReportID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ReportID")) _arraylist.Add("ReportID");
			if(!_column_list.ContainsKey("ReportID")) _column_list.Add("ReportID","打印模板ID");
			if(!_list.ContainsKey("ReportID")) _list.Add("ReportID",new CTableColumn("ReportID","","Int",6));
			_propertycollection.Add(new ParaProperty("ReportName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ReportName")) _arraylist.Add("ReportName");
			if(!_column_list.ContainsKey("ReportName")) _column_list.Add("ReportName","报表名称");
			if(!_list.ContainsKey("ReportName")) _list.Add("ReportName",new CTableColumn("ReportName","","VarChar",7));
			// CreateDate is bound as SqlDbType.DateTime and typed "DateTime" in its column entry,
			// although the property holds text.
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate")) _arraylist.Add("CreateDate");
			if(!_column_list.ContainsKey("CreateDate")) _column_list.Add("CreateDate","创建时间");
			if(!_list.ContainsKey("CreateDate")) _list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",8));
			_propertycollection.Add(new ParaProperty("ReportCount",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ReportCount")) _arraylist.Add("ReportCount");
			if(!_column_list.ContainsKey("ReportCount")) _column_list.Add("ReportCount","打印份数");
			if(!_list.ContainsKey("ReportCount")) _list.Add("ReportCount",new CTableColumn("ReportCount","","Int",9));
			_propertycollection.Add(new ParaProperty("HeadInfo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HeadInfo")) _arraylist.Add("HeadInfo");
			if(!_column_list.ContainsKey("HeadInfo")) _column_list.Add("HeadInfo","头信息");
			if(!_list.ContainsKey("HeadInfo")) _list.Add("HeadInfo",new CTableColumn("HeadInfo","","VarChar",10));
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
			if(!_column_list.ContainsKey("Memo")) _column_list.Add("Memo","备注");
			if(!_list.ContainsKey("Memo")) _list.Add("Memo",new CTableColumn("Memo","","VarChar",11));
			_propertycollection.Add(new ParaProperty("Options",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Options")) _arraylist.Add("Options");
			if(!_column_list.ContainsKey("Options")) _column_list.Add("Options","打印设置");
			if(!_list.ContainsKey("Options")) _list.Add("Options",new CTableColumn("Options","","VarChar",12));
		}
		/// <summary>
		/// Each call runs the private constructor and returns a new object with its own lookups, so
		/// no instance is shared between callers.
		/// </summary>
		public static CPara_4020 Instance()
		{
			return new CPara_4020();
		}
	} //CPara_4020
} // PelteVio.Report
