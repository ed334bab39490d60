/*
 * Holds the values of one record as typed properties and, on construction, describes each of them
 * to the EvlaRa.DataLib base class through four registries: a ParaProperty with SQL type and
 * direction in _propertycollection, the name in the ordered _arraylist, a name-to-string pair in
 * _column_list, and a CTableColumn carrying a position number in _list. The constructor is
 * private, so Instance() is the way in from outside, and each call builds a new object with all
 * four registries filled in the same order. The string names registered are the same as the C#
 * property names declared here.
 */
using System;
using System.Collections;

namespace PelteVio.Product
{
	public class CPara_50156 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ID ;
		private int _TypeID ;
		/// <summary>
		/// String fields start as empty text rather than null, so a new instance holds no null
		/// strings.
		/// </summary>
		private string _SpecFieldName="";
		private string _SpecFieldCName="";
		private string _ShopSpecName="";
		private string _ShopSpecValues="";
		private string _Status="";
		/// <summary>
		/// EditTime is kept as a string with a fixed starting value, while the constructor
		/// registers it as SqlDbType.DateTime.
		/// </summary>
		private string _EditTime="1999-1-1";
		private string _OpCode="";
		private int _SortID;

		public int EditMode 
		{	
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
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
		public int TypeID 
		{
			get
			{
				return _TypeID;
			}
			set
			{
				_TypeID=value;
			}
		}
		public string SpecFieldName 
		{
			get
			{
				return _SpecFieldName;
			}
			set
			{
				_SpecFieldName=value;
			}
		}
		public string SpecFieldCName 
		{
			get
			{
				return _SpecFieldCName;
			}
			set
			{
				_SpecFieldCName=value;
			}
		}
		public string ShopSpecName 
		{
			get
			{
				return _ShopSpecName;
			}
			set
			{
				_ShopSpecName=value;
			}
		}
		public string ShopSpecValues 
		{
			get
			{
				return _ShopSpecValues;
			}
			set
			{
				_ShopSpecValues=value;
			}
		}
		public string Status 
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status=value;
			}
		}
		public string EditTime 
		{
			get
			{
				return _EditTime;
			}
			set
			{
				_EditTime=value;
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
		public int SortID 
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID=value;
			}
		}
		/// <summary>
		/// The registries are created first because every later step adds to them. The rest is one
		/// four-step block per property, in declaration order.
		/// </summary>
		private CPara_50156()
		{
			// These two come from their own Instance() factories. _qurycollection is assigned
			// here, but nothing in this class adds to it.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable() ;
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// Each block starts with a ParaProperty giving the name, the parameter direction and
			// the SqlDbType. The three guarded adds put the same name into the ordered list, the
			// string map and the column map.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 // The collections were created empty just above and each name is registered once, so
			 // every one of these checks passes during construction.
			 if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			 if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
			 // The last CTableColumn argument is the property's position, counting up in
			 // registration order: EditMode 1, ID 2, TypeID 3, and so on to SortID 11. The type
			 // text mirrors the SqlDbType given to ParaProperty.
			 if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			// ID is the only InputOutput parameter here; all the others are Input. Under ADO.NET
			// this lets a value come back through ID after the command runs.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
			 if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "自增ID");
			 if (!_list.ContainsKey("ID")) _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("TypeID")) _arraylist.Add("TypeID");
			 if (!_column_list.ContainsKey("TypeID")) _column_list.Add("TypeID", "目录ID");
			 if (!_list.ContainsKey("TypeID")) _list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecFieldName", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("SpecFieldName")) _arraylist.Add("SpecFieldName");
			 if (!_column_list.ContainsKey("SpecFieldName")) _column_list.Add("SpecFieldName", "规格字段名");
			 if (!_list.ContainsKey("SpecFieldName")) _list.Add("SpecFieldName",new EvlaRa.DataLib.CTableColumn("SpecFieldName","","VarChar",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecFieldCName", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("SpecFieldCName")) _arraylist.Add("SpecFieldCName");
			 if (!_column_list.ContainsKey("SpecFieldCName")) _column_list.Add("SpecFieldCName", "字段中文名");
			 if (!_list.ContainsKey("SpecFieldCName")) _list.Add("SpecFieldCName",new EvlaRa.DataLib.CTableColumn("SpecFieldCName","","VarChar",5));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShopSpecName", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("ShopSpecName")) _arraylist.Add("ShopSpecName");
			 if (!_column_list.ContainsKey("ShopSpecName")) _column_list.Add("ShopSpecName", "网店规格名");
			 if (!_list.ContainsKey("ShopSpecName")) _list.Add("ShopSpecName",new EvlaRa.DataLib.CTableColumn("ShopSpecName","","VarChar",6));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShopSpecValues", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("ShopSpecValues")) _arraylist.Add("ShopSpecValues");
			 if (!_column_list.ContainsKey("ShopSpecValues")) _column_list.Add("ShopSpecValues", "规则值");
			 if (!_list.ContainsKey("ShopSpecValues")) _list.Add("ShopSpecValues",new EvlaRa.DataLib.CTableColumn("ShopSpecValues","","VarChar",7));
			// Status is registered as SqlDbType.Char, although its field is a string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
			 if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
			 if (!_list.ContainsKey("Status")) _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime", System.Data.ParameterDirection.Input , System.Data.SqlDbType.DateTime));
			 if (!_arraylist.Contains("EditTime")) _arraylist.Add("EditTime");
			 if (!_column_list.ContainsKey("EditTime")) _column_list.Add("EditTime", "最后编辑时间");
			 if (!_list.ContainsKey("EditTime")) _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			 if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "创建人员");
			 if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));
			// SortID is the last block, at position 11. A new property needs its own field, its
			// own property and a new block numbered 12.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
			 if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID", "排序");
			 if (!_list.ContainsKey("SortID")) _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",11));
		}
		/// <summary>
		/// Returns a new object on each call, so callers never share values or registries.
		/// </summary>
		public	static CPara_50156 Instance()
		{
			return new CPara_50156();	
		}
	}
}
