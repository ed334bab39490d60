// =================================================
// 工程：EvlaRa	组件名称：CPara_250032
// 功能描述： 公共框架数据层
// 数据表：T_DataDict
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
	/// Parameter set whose properties hold the values to send. The constructor describes each
	/// property once: its name, parameter direction and SQL type, a display caption, and a
	/// CTableColumn entry.
	/// </summary>
	public class CPara_250032:CParaBase
	{
	
		/// <summary>
		/// Registered first, as an Int input at column ordinal 1. Its caption is its own name
		/// rather than a descriptive label.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
						
		/// <summary>
		/// The only parameter in this class registered as ParameterDirection.InputOutput. Its value
		/// is sent, and the command can also write a value back into it.
		/// </summary>
		private int _IDOut;
		public int IDOut
		{
			get{return _IDOut;}
			set{_IDOut=value;}
		}
						
		private int _DictID;
		public int DictID
		{
			get{return _DictID;}
			set{_DictID=value;}
		}
						
		private int _DictParent;
		public int DictParent
		{
			get{return _DictParent;}
			set{_DictParent=value;}
		}
						
		private string _DictDesc="";
		public string DictDesc
		{
			get{return _DictDesc;}
			set{_DictDesc=value;}
		}
						
		private string _DictNo="";
		public string DictNo
		{
			get{return _DictNo;}
			set{_DictNo=value;}
		}
						
		/// <summary>
		/// Declared as short to match its SqlDbType.SmallInt registration, so the property cannot
		/// hold a value outside -32768..32767 to begin with.
		/// </summary>
		private short _DictLen;
		public short DictLen
		{
			get{return _DictLen;}
			set{_DictLen=value;}
		}
						
		private int _SortID;
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
						

		/// <summary>
		/// Private, so Instance is the only way to obtain an object. New Hashtable and ArrayList
		/// objects are created here for every object, so name lists and column maps are not shared
		/// between instances.
		/// </summary>
		private CPara_250032()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();


			// Each property goes through the same four steps. First a ParaProperty is added. Then
			// the name is appended to _arraylist, which keeps registration order. Next the name is
			// mapped to its caption in _column_list. Finally the name is mapped in _list to a
			// CTableColumn holding the SQL type name and an ordinal.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
				// These guards make a repeated name a no-op in the three local collections.
				// Without them, a second Hashtable.Add with the same key would throw
				// ArgumentException.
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
			// IDOut, DictNo and SortID are given an empty caption in _column_list, unlike the
			// other entries.
			_propertycollection.Add(new ParaProperty("IDOut",ParameterDirection.InputOutput,SqlDbType.Int));
				if(_arraylist.Contains("IDOut")==false)
				{
					_arraylist.Add("IDOut");
				}
				if(_column_list.ContainsKey("IDOut")==false)
				{
					_column_list.Add("IDOut","");
				}
				if(_list.ContainsKey("IDOut")==false)
				{
					_list.Add("IDOut",new CTableColumn("IDOut","","Int",2));
				}
			_propertycollection.Add(new ParaProperty("DictID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("DictID")==false)
				{
					_arraylist.Add("DictID");
				}
				if(_column_list.ContainsKey("DictID")==false)
				{
					_column_list.Add("DictID","字典ID");
				}
				if(_list.ContainsKey("DictID")==false)
				{
					_list.Add("DictID",new CTableColumn("DictID","","Int",3));
				}
			_propertycollection.Add(new ParaProperty("DictParent",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("DictParent")==false)
				{
					_arraylist.Add("DictParent");
				}
				if(_column_list.ContainsKey("DictParent")==false)
				{
					_column_list.Add("DictParent","父字典ID");
				}
				if(_list.ContainsKey("DictParent")==false)
				{
					_list.Add("DictParent",new CTableColumn("DictParent","","Int",4));
				}
			_propertycollection.Add(new ParaProperty("DictDesc",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("DictDesc")==false)
				{
					_arraylist.Add("DictDesc");
				}
				if(_column_list.ContainsKey("DictDesc")==false)
				{
					_column_list.Add("DictDesc","字典描述");
				}
				if(_list.ContainsKey("DictDesc")==false)
				{
					_list.Add("DictDesc",new CTableColumn("DictDesc","","VarChar",5));
				}
			_propertycollection.Add(new ParaProperty("DictNo",ParameterDirection.Input,SqlDbType.VarChar));
				if(_arraylist.Contains("DictNo")==false)
				{
					_arraylist.Add("DictNo");
				}
				if(_column_list.ContainsKey("DictNo")==false)
				{
					_column_list.Add("DictNo","");
				}
				if(_list.ContainsKey("DictNo")==false)
				{
					_list.Add("DictNo",new CTableColumn("DictNo","","VarChar",6));
				}
			// The CTableColumn type string "SmallInt" mirrors the SqlDbType.SmallInt given to the
			// ParaProperty. Keep the two in step if the column type changes.
			_propertycollection.Add(new ParaProperty("DictLen",ParameterDirection.Input,SqlDbType.SmallInt));
				if(_arraylist.Contains("DictLen")==false)
				{
					_arraylist.Add("DictLen");
				}
				if(_column_list.ContainsKey("DictLen")==false)
				{
					_column_list.Add("DictLen","长度");
				}
				if(_list.ContainsKey("DictLen")==false)
				{
					_list.Add("DictLen",new CTableColumn("DictLen","","SmallInt",7));
				}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
				if(_arraylist.Contains("SortID")==false)
				{
					_arraylist.Add("SortID");
				}
				if(_column_list.ContainsKey("SortID")==false)
				{
					_column_list.Add("SortID","");
				}
				if(_list.ContainsKey("SortID")==false)
				{
					_list.Add("SortID",new CTableColumn("SortID","","Int",9));
				}
		}
		/// <summary>
		/// Builds and returns a fresh object on every call, with all eight parameters already
		/// registered. Callers then set the property values they need.
		/// </summary>
		public static CPara_250032 Instance()
		{			
			return(new CPara_250032());
		}
	}
}
