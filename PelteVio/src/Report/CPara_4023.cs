/*
 * Holds the parameters for one exported-file record as fourteen typed properties, and the
 * constructor mirrors them in four places. Each is registered in a parameter collection with
 * direction and SQL type, in an ordered name list, in a name-to-caption map, and in a
 * name-to-CTableColumn map with ordinals 1 to 14. ExportFilesID, IsOverExist and IsNoPurview are
 * registered InputOutput; the other eleven are Input. Every string key in the constructor equals a
 * property name, so the two must change together. New objects come only from Instance, which runs
 * the constructor afresh on each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Report
{	/// <summary>
	/// 查询Key或编辑Key 子类
	/// </summary>
	public class CPara_4023 : CParaBase
	{
		/// <summary>
		/// Unassigned Int32 fields stay 0, so an object used without setting them carries zero for
		/// each integer parameter.
		/// </summary>
		private int _EditMode;
		public Int32 EditMode
		{
			set { _EditMode=value; }
			get{return this._EditMode;}
		}
		/// <summary>
		/// ExportFilesID is registered InputOutput and captioned "ID" in _column_list, so it is
		/// declared to carry a value both in and out.
		/// </summary>
		private int _ExportFilesID;
		public Int32 ExportFilesID
		{
			set { _ExportFilesID=value; }
			get{return this._ExportFilesID;}
		}
		private int _ModuleID;
		public Int32 ModuleID
		{
			set { _ModuleID=value; }
			get{return this._ModuleID;}
		}
		private int _BillID;
		public Int32 BillID
		{
			set { _BillID=value; }
			get{return this._BillID;}
		}
		/// <summary>
		/// TemplateID is a string bound as SqlDbType.Char; like the other text fields it starts
		/// empty, not null.
		/// </summary>
		private string _TemplateID="";
		public String TemplateID
		{
			set { _TemplateID=value; }
			get{return this._TemplateID;}
		}
		private string _FileName="";
		public String FileName
		{
			set { _FileName=value; }
			get{return this._FileName;}
		}
		private string _FileFmt="";
		public String FileFmt
		{
			set { _FileFmt=value; }
			get{return this._FileFmt;}
		}
		/// <summary>
		/// FileSize is an Int32 bound as SqlDbType.Int, so it holds at most int.MaxValue,
		/// 2,147,483,647.
		/// </summary>
		private int _FileSize;
		public Int32 FileSize
		{
			set { _FileSize=value; }
			get{return this._FileSize;}
		}
		private int _EditNum;
		public Int32 EditNum
		{
			set { _EditNum=value; }
			get{return this._EditNum;}
		}
		private string _OpCode="";
		public String OpCode
		{
			set { _OpCode=value; }
			get{return this._OpCode;}
		}
		/// <summary>
		/// GUID is a string bound as SqlDbType.Char and starts as the empty string.
		/// </summary>
		private string _GUID="";
		public String GUID
		{
			set { this._GUID=value; }
			get{return this._GUID;}
		}
		/// <summary>
		/// IsOverExist is a single character defaulting to '0' and registered InputOutput with
		/// SqlDbType.Char, so it is declared to carry a value both in and out.
		/// </summary>
		private char _IsOverExist='0';
		public Char IsOverExist
		{
			set { _IsOverExist=value; }
			get{return this._IsOverExist;}
		}
		private int _PurviewTempID;
		public Int32 PurviewTempID
		{
			set { _PurviewTempID=value; }
			get{return this._PurviewTempID;}
		}
		/// <summary>
		/// IsNoPurview follows the same pattern as IsOverExist: one character, default '0',
		/// registered InputOutput as Char.
		/// </summary>
		private char _IsNoPurview='0';
		public Char IsNoPurview
		{
			set { _IsNoPurview=value; }
			get{return this._IsNoPurview;}
		}
		/// <summary>
		/// 类的构建函数
		/// 构建引用类型 CPara_4023 的对象
		/// </summary>
		private CPara_4023()
		{
			// The two collections come from their own Instance factories, while the three lookups
			// below are created new for this object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list maps each name to a CTableColumn; the last constructor argument is its
			// ordinal, 1 for EditMode through 14 for IsNoPurview.
			_list=new System.Collections.Hashtable();
			// _column_list maps each name to a caption; EditMode maps to itself and ExportFilesID
			// to "ID".
			_column_list=new System.Collections.Hashtable();
			// _arraylist records the names in registration order, which the Hashtables do not
			// keep.
			_arraylist=new System.Collections.ArrayList();
			//为方法的临时属性赋值
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The lookups start empty, so each guard passes once here; they only prevent a
			// repeated name from making Hashtable.Add throw ArgumentException or appearing twice
			// in the list.
			if(!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if(!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			_propertycollection.Add(new ParaProperty("ExportFilesID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ExportFilesID")) _arraylist.Add("ExportFilesID");
			if(!_column_list.ContainsKey("ExportFilesID")) _column_list.Add("ExportFilesID","ID");
			if(!_list.ContainsKey("ExportFilesID")) _list.Add("ExportFilesID",new CTableColumn("ExportFilesID","","Int",2));
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID");
			if(!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID","模块ID");
			if(!_list.ContainsKey("ModuleID")) _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID")) _arraylist.Add("BillID");
			if(!_column_list.ContainsKey("BillID")) _column_list.Add("BillID","对应主表ID");
			if(!_list.ContainsKey("BillID")) _list.Add("BillID",new CTableColumn("BillID","","Int",4));
			_propertycollection.Add(new ParaProperty("TemplateID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("TemplateID")) _arraylist.Add("TemplateID");
			if(!_column_list.ContainsKey("TemplateID")) _column_list.Add("TemplateID","模板ID");
			if(!_list.ContainsKey("TemplateID")) _list.Add("TemplateID",new CTableColumn("TemplateID","","Char",5));
			_propertycollection.Add(new ParaProperty("FileName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FileName")) _arraylist.Add("FileName");
			if(!_column_list.ContainsKey("FileName")) _column_list.Add("FileName","文件名称");
			if(!_list.ContainsKey("FileName")) _list.Add("FileName",new CTableColumn("FileName","","VarChar",6));
			_propertycollection.Add(new ParaProperty("FileFmt",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("FileFmt")) _arraylist.Add("FileFmt");
			if(!_column_list.ContainsKey("FileFmt")) _column_list.Add("FileFmt","文件后缀名");
			if(!_list.ContainsKey("FileFmt")) _list.Add("FileFmt",new CTableColumn("FileFmt","","VarChar",7));
			_propertycollection.Add(new ParaProperty("FileSize",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("FileSize")) _arraylist.Add("FileSize");
			if(!_column_list.ContainsKey("FileSize")) _column_list.Add("FileSize","文件大小");
			if(!_list.ContainsKey("FileSize")) _list.Add("FileSize",new CTableColumn("FileSize","","Int",8));
			_propertycollection.Add(new ParaProperty("EditNum",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditNum")) _arraylist.Add("EditNum");
			if(!_column_list.ContainsKey("EditNum")) _column_list.Add("EditNum","编辑次数");
			if(!_list.ContainsKey("EditNum")) _list.Add("EditNum",new CTableColumn("EditNum","","Int",9));
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","导出人");
			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
			_propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("GUID")) _arraylist.Add("GUID");
			// GUID is the only name here whose caption is an empty string.
			if(!_column_list.ContainsKey("GUID")) _column_list.Add("GUID","");
			if(!_list.ContainsKey("GUID")) _list.Add("GUID",new CTableColumn("GUID","","Char",11));
			// IsOverExist is registered InputOutput as SqlDbType.Char, matching its char property.
			_propertycollection.Add(new ParaProperty("IsOverExist",ParameterDirection.InputOutput,SqlDbType.Char));
			if(!_arraylist.Contains("IsOverExist")) _arraylist.Add("IsOverExist");
			if(!_column_list.ContainsKey("IsOverExist")) _column_list.Add("IsOverExist","是否是覆盖的");
			if(!_list.ContainsKey("IsOverExist")) _list.Add("IsOverExist",new CTableColumn("IsOverExist","","Char",12));
			_propertycollection.Add(new ParaProperty("PurviewTempID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PurviewTempID")) _arraylist.Add("PurviewTempID");
			if(!_column_list.ContainsKey("PurviewTempID")) _column_list.Add("PurviewTempID","权限模板id");
			if(!_list.ContainsKey("PurviewTempID")) _list.Add("PurviewTempID",new CTableColumn("PurviewTempID","","Int",13));
			// IsNoPurview is registered InputOutput as SqlDbType.Char with ordinal 14, the last
			// entry.
			_propertycollection.Add(new ParaProperty("IsNoPurview",ParameterDirection.InputOutput,SqlDbType.Char));
			if(!_arraylist.Contains("IsNoPurview")) _arraylist.Add("IsNoPurview");
			if(!_column_list.ContainsKey("IsNoPurview")) _column_list.Add("IsNoPurview","编辑时是否没有权限");
			if(!_list.ContainsKey("IsNoPurview")) _list.Add("IsNoPurview",new CTableColumn("IsNoPurview","","Char",14));
		}
		/// <summary>
		/// Instance is the only way for outside code to create an object, and every call returns a
		/// new one with its own lookups.
		/// </summary>
		public static CPara_4023 Instance()
		{
			return new CPara_4023();
		}
	} //CPara_4023
} // PelteVio.Report
