// =================================================
// 工程：EvlaRa	组件名称：CPara_250033
// 功能描述： 公共框架数据层
// 数据表：T_DataType
// 数据库：dsdbase
// 版本：1.0
// =================================================
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// Parameter set with thirteen properties. Its constructor registers each one, in declaration
	/// order, as a ParaProperty plus a name entry, a caption and a numbered CTableColumn.
	/// </summary>
	public class CPara_250033:CParaBase
	{
	
		/// <summary>
		/// Registered as the first Int input, with ordinal 1 and its own name as caption, following
		/// the same layout as the other parameter sets here.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
						
		/// <summary>
		/// The only InputOutput parameter in this class. Its value is sent, and the command may
		/// return a value through it, which is then available for reading.
		/// </summary>
		private int _IDOut;
		public int IDOut
		{
			get{return _IDOut;}
			set{_IDOut=value;}
		}
						
		/// <summary>
		/// ID is a plain input, separate from IDOut, even though both carry the caption "ID".
		/// </summary>
		private int _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
						
		/// <summary>
		/// String properties start as "" rather than null, so a freshly created object holds empty
		/// text in TypeName, SysType, Memo, NullEnable, DictName and TypeCaption.
		/// </summary>
		private string _TypeName="";
		public string TypeName
		{
			get{return _TypeName;}
			set{_TypeName=value;}
		}
						
		private string _SysType="";
		public string SysType
		{
			get{return _SysType;}
			set{_SysType=value;}
		}
						
		/// <summary>
		/// Length and DataPrecision are ints, registered as SqlDbType.Int, unlike the SmallInt
		/// length in CPara_250032.
		/// </summary>
		private int _Length;
		public int Length
		{
			get{return _Length;}
			set{_Length=value;}
		}
						
		private int _DataPrecision;
		public int DataPrecision
		{
			get{return _DataPrecision;}
			set{_DataPrecision=value;}
		}
						
		private string _Memo="";
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
						
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
						
		/// <summary>
		/// NullEnable is held as a string but registered as SqlDbType.Char with type name "Char".
		/// The text set here is what gets passed, without any length check in this class.
		/// </summary>
		private string _NullEnable="";
		public string NullEnable
		{
			get{return _NullEnable;}
			set{_NullEnable=value;}
		}
						
		private int _DictType;
		public int DictType
		{
			get{return _DictType;}
			set{_DictType=value;}
		}
						
		private string _DictName="";
		public string DictName
		{
			get{return _DictName;}
			set{_DictName=value;}
		}
						
		private string _TypeCaption="";
		public string TypeCaption
		{
			get{return _TypeCaption;}
			set{_TypeCaption=value;}
		}
						

		/// <summary>
		/// Private constructor reached only through Instance. Each object gets its own Hashtable
		/// and ArrayList instances for names, captions and columns.
		/// </summary>
		private CPara_250033()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			// The registration order sets both the order of names in _arraylist and the
			// CTableColumn ordinals. Here those run 1 through 13 without repeats, from EditMode to
			// TypeCaption.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
				// The guards skip a name that is already present, so Hashtable.Add never meets a
				// duplicate key and _arraylist never lists a name twice.
				if(_arraylist.Contains("EditMode")==false)
				{
					_arraylist.Add("EditMode");
				}
				if(_column_list.ContainsKey("EditMode")==false)
				{
					_column_list.Add("EditMode","EditMode");
				}
				if(_list.ContainsKey("EditMode")==false)
				{
					_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
			_propertycollection.Add(new ParaProperty("IDOut",ParameterDirection.InputOutput,SqlDbType.Int));
				if(_arraylist.Contains("IDOut")==false)
				{
					_arraylist.Add("IDOut");
				}
				if(_column_list.ContainsKey("IDOut")==false)
				{
					// IDOut and ID are both captioned "ID", so a caption cannot tell these two
					// apart. Look them up by their key in _column_list instead.
					_column_list.Add("IDOut","ID");
				}
				if(_list.ContainsKey("IDOut")==false)
				{
					_list.Add("IDOut",new CTableColumn("IDOut","","Int",2));
				}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("ID")==false)
				{
					_arraylist.Add("ID");
				}
				if(_column_list.ContainsKey("ID")==false)
				{
					_column_list.Add("ID","ID");
				}
				if(_list.ContainsKey("ID")==false)
				{
					_list.Add("ID",new CTableColumn("ID","","Int",3));
				}
			_propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("TypeName")==false)
				{
					_arraylist.Add("TypeName");
				}
				if(_column_list.ContainsKey("TypeName")==false)
				{
					_column_list.Add("TypeName","类型名称");
				}
				if(_list.ContainsKey("TypeName")==false)
				{
					_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",4));
				}
			_propertycollection.Add(new ParaProperty("SysType",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("SysType")==false)
				{
					_arraylist.Add("SysType");
				}
				if(_column_list.ContainsKey("SysType")==false)
				{
					_column_list.Add("SysType","系统类型");
				}
				if(_list.ContainsKey("SysType")==false)
				{
					_list.Add("SysType",new CTableColumn("SysType","","VarChar",5));
				}
			_propertycollection.Add(new ParaProperty("Length",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("Length")==false)
				{
					_arraylist.Add("Length");
				}
				if(_column_list.ContainsKey("Length")==false)
				{
					_column_list.Add("Length","长度");
				}
				if(_list.ContainsKey("Length")==false)
				{
					_list.Add("Length",new CTableColumn("Length","","Int",6));
				}
			_propertycollection.Add(new ParaProperty("DataPrecision",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("DataPrecision")==false)
				{
					_arraylist.Add("DataPrecision");
				}
				if(_column_list.ContainsKey("DataPrecision")==false)
				{
					_column_list.Add("DataPrecision","小数位数");
				}
				if(_list.ContainsKey("DataPrecision")==false)
				{
					_list.Add("DataPrecision",new CTableColumn("DataPrecision","","Int",7));
				}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("Memo")==false)
				{
					_arraylist.Add("Memo");
				}
				if(_column_list.ContainsKey("Memo")==false)
				{
					_column_list.Add("Memo","备注");
				}
				if(_list.ContainsKey("Memo")==false)
				{
					_list.Add("Memo",new CTableColumn("Memo","","VarChar",8));
				}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("SortID")==false)
				{
					_arraylist.Add("SortID");
				}
				if(_column_list.ContainsKey("SortID")==false)
				{
					_column_list.Add("SortID","SortID");
				}
				if(_list.ContainsKey("SortID")==false)
				{
					_list.Add("SortID",new CTableColumn("SortID","","Int",9));
				}
			// This registration gives NullEnable the SQL type Char while the property stays a
			// string. Changing either side means changing both the ParaProperty and the
			// CTableColumn type string.
			_propertycollection.Add(new ParaProperty("NullEnable",ParameterDirection.Input,SqlDbType.Char));
				if(_arraylist.Contains("NullEnable")==false)
				{
					_arraylist.Add("NullEnable");
				}
				if(_column_list.ContainsKey("NullEnable")==false)
				{
					_column_list.Add("NullEnable","允许为空");
				}
				if(_list.ContainsKey("NullEnable")==false)
				{
					_list.Add("NullEnable",new CTableColumn("NullEnable","","Char",10));
				}
			_propertycollection.Add(new ParaProperty("DictType",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("DictType")==false)
				{
					_arraylist.Add("DictType");
				}
				if(_column_list.ContainsKey("DictType")==false)
				{
					_column_list.Add("DictType","字典类型");
				}
				if(_list.ContainsKey("DictType")==false)
				{
					_list.Add("DictType",new CTableColumn("DictType","","Int",11));
				}
			_propertycollection.Add(new ParaProperty("DictName",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("DictName")==false)
				{
					_arraylist.Add("DictName");
				}
				if(_column_list.ContainsKey("DictName")==false)
				{
					_column_list.Add("DictName","字典名称");
				}
				if(_list.ContainsKey("DictName")==false)
				{
					_list.Add("DictName",new CTableColumn("DictName","","VarChar",12));
				}
			// TypeCaption is the last property registered, so it ends _arraylist and has the
			// highest ordinal, 13.
			_propertycollection.Add(new ParaProperty("TypeCaption",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("TypeCaption")==false)
				{
					_arraylist.Add("TypeCaption");
				}
				if(_column_list.ContainsKey("TypeCaption")==false)
				{
					_column_list.Add("TypeCaption","属性名称");
				}
				if(_list.ContainsKey("TypeCaption")==false)
				{
					_list.Add("TypeCaption",new CTableColumn("TypeCaption","","VarChar",13));
				}
		}
		/// <summary>
		/// Returns a new, fully registered object on each call. Nothing is cached between calls.
		/// </summary>
		public static CPara_250033 Instance()
		{			
			return(new CPara_250033());
		}
	}
}
