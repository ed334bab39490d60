/*
 * Describes thirteen database command parameters, from EditMode to SortID. Each parameter has a
 * public property with a private backing field, and the private constructor registers a parameter
 * of the same name. Instance() is the only way to build an object, so all registration is done
 * before any property can be set. Each name is written to four places: the parameter collection
 * with its direction and SqlDbType, _arraylist in insertion order, _column_list with a caption,
 * and _list with a CTableColumn whose ordinal runs 1 to 13 in declaration order. SourceManageID is
 * the only name also added to the query collection.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
namespace PelteVio.Public
{
	#region CPara_250210
	//++++++++++++++生成类CPara_250210的代码 Begin++++++++++++++++++++
	public class CPara_250210 : CParaBase
	{
		#region 属性定义
		/// <summary>
		/// EditMode is registered first, with ordinal 1, and its caption is just its own name. No
		/// range is enforced, so any int set here is kept as is.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			set{ _EditMode = value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// ID is the only parameter in this set registered as InputOutput; the others are Input
		/// only, so ID alone can carry a value back from the command.
		/// </summary>
		private int _ID;
		public int ID
		{
			set{ _ID = value;}
			get{return _ID;}
		}
		private int _ManageID;
		public int ManageID
		{
			set{ _ManageID = value;}
			get{return _ManageID;}
		}
		/// <summary>
		/// String backing fields start as "" rather than null, so a property read before it is set
		/// yields an empty string; int fields start at 0.
		/// </summary>
		private string _TableDesc = "";
		public string TableDesc
		{
			set{ _TableDesc = value;}
			get{return _TableDesc;}
		}
		private int _SourceID;
		public int SourceID
		{
			set{ _SourceID = value;}
			get{return _SourceID;}
		}
		private int _PropertyType;
		public int PropertyType
		{
			set{ _PropertyType = value;}
			get{return _PropertyType;}
		}
		/// <summary>
		/// SourceManageID is the only entry whose CTableColumn names a dictionary,
		/// DictPropertyManageType, in its second argument. Every other parameter passes "" there.
		/// </summary>
		private int _SourceManageID;
		public int SourceManageID
		{
			set{ _SourceManageID = value;}
			get{return _SourceManageID;}
		}
		private string _PropertyTypeName = "";
		public string PropertyTypeName
		{
			set{ _PropertyTypeName = value;}
			get{return _PropertyTypeName;}
		}
		private string _PropertyDesc = "";
		public string PropertyDesc
		{
			set{ _PropertyDesc = value;}
			get{return _PropertyDesc;}
		}
		private int _ModuleID;
		public int ModuleID
		{
			set{ _ModuleID = value;}
			get{return _ModuleID;}
		}
		private string _OuterCondition = "";
		public string OuterCondition
		{
			set{ _OuterCondition = value;}
			get{return _OuterCondition;}
		}
		private string _PropertyName = "";
		public string PropertyName
		{
			set{ _PropertyName = value;}
			get{return _PropertyName;}
		}
		private int _SortID;
		public int SortID
		{
			set{ _SortID = value;}
			get{return _SortID;}
		}
		#endregion
		//return new CPara_250210
		public static CPara_250210 Instance()
		{
			// Each call builds a new object with its own new hashtables and list; no instance is
			// cached here.
			return new CPara_250210();
		}
		/// <summary>
		/// The order of the blocks below sets each name's position in _arraylist, and the ordinal
		/// passed to CTableColumn follows the same sequence. Adding a parameter needs a property, a
		/// new block and the next free ordinal.
		/// </summary>
		private CPara_250210()
		{
			// All collections are created before any Add call below; an Add on a field still null
			// would throw NullReferenceException.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加参数_EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The collections start empty, so each guard only skips a name repeated within this
			// constructor. For the Hashtables the guard matters more: Hashtable.Add throws
			// ArgumentException on a duplicate key. The ParaProperty Add above has no such check.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// _column_list maps a parameter name to its caption; for EditMode, ID and SortID the
			// caption equals the name.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// Hashtable enumeration does not follow insertion order, so this trailing ordinal
				// is what records position within _list. The type is stored as a string, "Int" or
				// "VarChar", matching the SqlDbType given to ParaProperty.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			//添加参数_ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			//添加参数_ManageID
			_propertycollection.Add(new ParaProperty("ManageID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ManageID"))
			{
				_arraylist.Add("ManageID");
			}
			if(!_column_list.ContainsKey("ManageID"))
			{
				_column_list.Add("ManageID","管理类别ID");
			}
			if(!_list.ContainsKey("ManageID"))
			{
				_list.Add("ManageID",new CTableColumn("ManageID","","Int",3));
			}
			//添加参数_TableDesc
			_propertycollection.Add(new ParaProperty("TableDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableDesc"))
			{
				_arraylist.Add("TableDesc");
			}
			if(!_column_list.ContainsKey("TableDesc"))
			{
				_column_list.Add("TableDesc","中文名称");
			}
			if(!_list.ContainsKey("TableDesc"))
			{
				_list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",4));
			}
			//添加参数_SourceID
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",5));
			}
			//添加参数_PropertyType
			_propertycollection.Add(new ParaProperty("PropertyType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PropertyType"))
			{
				_arraylist.Add("PropertyType");
			}
			if(!_column_list.ContainsKey("PropertyType"))
			{
				_column_list.Add("PropertyType","自定义类型");
			}
			if(!_list.ContainsKey("PropertyType"))
			{
				_list.Add("PropertyType",new CTableColumn("PropertyType","","Int",6));
			}
			//添加参数_SourceManageID
			_propertycollection.Add(new ParaProperty("SourceManageID",ParameterDirection.Input,SqlDbType.Int));
			// The descriptor for the query entry repeats the one stored in _list below: same
			// dictionary name, "Int" and ordinal 7. The two must be edited together.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SourceManageID", "DictPropertyManageType", "Int",7)));
			if(!_arraylist.Contains("SourceManageID"))
			{
				_arraylist.Add("SourceManageID");
			}
			if(!_column_list.ContainsKey("SourceManageID"))
			{
				_column_list.Add("SourceManageID","来源关联类别ID");
			}
			if(!_list.ContainsKey("SourceManageID"))
			{
				_list.Add("SourceManageID",new CTableColumn("SourceManageID","DictPropertyManageType","Int",7));
			}
			//添加参数_PropertyTypeName
			_propertycollection.Add(new ParaProperty("PropertyTypeName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyTypeName"))
			{
				_arraylist.Add("PropertyTypeName");
			}
			if(!_column_list.ContainsKey("PropertyTypeName"))
			{
				_column_list.Add("PropertyTypeName","自定义类型名");
			}
			if(!_list.ContainsKey("PropertyTypeName"))
			{
				// Ordinals continue without a gap after the query-registered parameter, so
				// PropertyTypeName takes 8.
				_list.Add("PropertyTypeName",new CTableColumn("PropertyTypeName","","VarChar",8));
			}
			//添加参数_PropertyDesc
			_propertycollection.Add(new ParaProperty("PropertyDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyDesc"))
			{
				_arraylist.Add("PropertyDesc");
			}
			if(!_column_list.ContainsKey("PropertyDesc"))
			{
				_column_list.Add("PropertyDesc","描述");
			}
			if(!_list.ContainsKey("PropertyDesc"))
			{
				_list.Add("PropertyDesc",new CTableColumn("PropertyDesc","","VarChar",9));
			}
			//添加参数_ModuleID
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",10));
			}
			//添加参数_OuterCondition
			_propertycollection.Add(new ParaProperty("OuterCondition",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OuterCondition"))
			{
				_arraylist.Add("OuterCondition");
			}
			if(!_column_list.ContainsKey("OuterCondition"))
			{
				_column_list.Add("OuterCondition","外部条件");
			}
			if(!_list.ContainsKey("OuterCondition"))
			{
				_list.Add("OuterCondition",new CTableColumn("OuterCondition","","VarChar",11));
			}
			//添加参数_PropertyName
			_propertycollection.Add(new ParaProperty("PropertyName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PropertyName"))
			{
				_arraylist.Add("PropertyName");
			}
			if(!_column_list.ContainsKey("PropertyName"))
			{
				_column_list.Add("PropertyName","名称");
			}
			if(!_list.ContainsKey("PropertyName"))
			{
				_list.Add("PropertyName",new CTableColumn("PropertyName","","VarChar",12));
			}
			//添加参数_SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				// SortID closes the sequence at 13, so a parameter added after it would take 14.
				_list.Add("SortID",new CTableColumn("SortID","","Int",13));
			}
		}
	}
	//--------生成类CPara_250210的代码 End--------------------

	#endregion
}
