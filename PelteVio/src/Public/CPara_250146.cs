/*
 * Defines a parameter object for 28 named values, each held in a typed field with a matching
 * public property. The private constructor registers every value, in one fixed order, into four
 * structures inherited from CParaBase: a ParaProperty carrying the name, Input direction and
 * SqlDbType; an ordered list of names; a name-to-text table; and a name-to-CTableColumn table
 * whose ordinal runs from 1 to 28. Callers get an object only through Instance(), then set the
 * properties. Field defaults follow the registered type: ints start at 0, VarChar strings at ""
 * and Char flags at '0'.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace PelteVio.Public
{
	/// <summary>
	/// The members _propertycollection, _qurycollection, _list, _column_list and _arraylist are not
	/// declared in this class, so they come from CParaBase; this class only fills them and adds the
	/// typed properties.
	/// </summary>
	public class CPara_250146  :EvlaRa.DataLib.CParaBase 
	{
		/// <summary>
		/// Private, so Instance() is the only way to build an object, and every object runs this
		/// full registration sequence before any property is read or set.
		/// </summary>
		private  CPara_250146()
		{
			
			// Both collections come from the library's own Instance() factories rather than from
			// new, unlike the three containers below.
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three containers are created here for each object, so they start empty. The
			// Contains/ContainsKey checks below therefore never skip an entry, because all 28
			// names are distinct.
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			// Each parameter repeats one pattern of four steps: register a ParaProperty, append
			// the name to _arraylist, map the name to a text in _column_list, and map the name to
			// a CTableColumn in _list. The SqlDbType here must agree with the type text given to
			// CTableColumn and with the CLR type of the matching field.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// ArrayList.Add accepts duplicates, so this check keeps each name in the ordered list
			// once. Because Hashtable does not keep insertion order, _arraylist is the only one of
			// the three containers that records registration order.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so the ContainsKey guard
			// keeps a repeated name from failing the constructor. For EditMode the mapped text is
			// the name itself, while the other 27 entries map to a different text.
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				// CTableColumn gets the name, an empty second argument, the type as text ("Int",
				// "VarChar" or "Char", spelled as the SqlDbType member) and the ordinal. The
				// ordinal is the 1-based registration position: EditMode is entry 1 and sits at
				// index 0 of _arraylist.
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			// Second entry: ordinal 2 and index 1 in _arraylist. The ordinal always equals the
			// _arraylist index plus one, so adding or reordering entries means renumbering every
			// later ordinal.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ImportDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ImportDetailID"))
			{
				this._arraylist.Add("ImportDetailID");
			}
			if(!this._column_list.ContainsKey("ImportDetailID"))
			{
				this._column_list.Add("ImportDetailID","导入明细号");
			}
			if(!this._list.ContainsKey("ImportDetailID"))
			{
				this._list.Add("ImportDetailID",new EvlaRa.DataLib.CTableColumn("ImportDetailID","","Int",2));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ParentImportDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ParentImportDetailID"))
			{
				this._arraylist.Add("ParentImportDetailID");
			}
			if(!this._column_list.ContainsKey("ParentImportDetailID"))
			{
				this._column_list.Add("ParentImportDetailID","上级导入明细号");
			}
			if(!this._list.ContainsKey("ParentImportDetailID"))
			{
				this._list.Add("ParentImportDetailID",new EvlaRa.DataLib.CTableColumn("ParentImportDetailID","","Int",3));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DetailType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("DetailType"))
			{
				this._arraylist.Add("DetailType");
			}
			if(!this._column_list.ContainsKey("DetailType"))
			{
				this._column_list.Add("DetailType","导入表类型");
			}
			if(!this._list.ContainsKey("DetailType"))
			{
				this._list.Add("DetailType",new EvlaRa.DataLib.CTableColumn("DetailType","","Int",4));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ImportKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ImportKind"))
			{
				this._arraylist.Add("ImportKind");
			}
			if(!this._column_list.ContainsKey("ImportKind"))
			{
				this._column_list.Add("ImportKind","导入类型号");
			}
			if(!this._list.ContainsKey("ImportKind"))
			{
				this._list.Add("ImportKind",new EvlaRa.DataLib.CTableColumn("ImportKind","","Int",5));
			}
			// First VarChar parameter. ImportDesc is the sixth entry, so it gets ordinal 6, index
			// 5 in _arraylist, type text "VarChar", and a string field that starts at "".
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ImportDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("ImportDesc"))
			{
				this._arraylist.Add("ImportDesc");
			}
			if(!this._column_list.ContainsKey("ImportDesc"))
			{
				this._column_list.Add("ImportDesc","明细描述");
			}
			if(!this._list.ContainsKey("ImportDesc"))
			{
				this._list.Add("ImportDesc",new EvlaRa.DataLib.CTableColumn("ImportDesc","","VarChar",6));
			}
			// First Char parameter. Its type text is "Char", and the matching field is a C# char
			// that starts at '0'.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceIsCustom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("SourceIsCustom"))
			{
				this._arraylist.Add("SourceIsCustom");
			}
			if(!this._column_list.ContainsKey("SourceIsCustom"))
			{
				this._column_list.Add("SourceIsCustom","源是否纯自定义");
			}
			if(!this._list.ContainsKey("SourceIsCustom"))
			{
				this._list.Add("SourceIsCustom",new EvlaRa.DataLib.CTableColumn("SourceIsCustom","","Char",7));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SourceModuleID"))
			{
				this._arraylist.Add("SourceModuleID");
			}
			if(!this._column_list.ContainsKey("SourceModuleID"))
			{
				this._column_list.Add("SourceModuleID","源模块号");
			}
			if(!this._list.ContainsKey("SourceModuleID"))
			{
				this._list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",8));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceInterFaceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SourceInterFaceID"))
			{
				this._arraylist.Add("SourceInterFaceID");
			}
			if(!this._column_list.ContainsKey("SourceInterFaceID"))
			{
				this._column_list.Add("SourceInterFaceID","源接口号");
			}
			if(!this._list.ContainsKey("SourceInterFaceID"))
			{
				this._list.Add("SourceInterFaceID",new EvlaRa.DataLib.CTableColumn("SourceInterFaceID","","Int",9));
			}
			// Several VarChar entries from here to CustomIDName hold names of tables and fields as
			// plain strings. Nothing in this class checks their contents.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourcePropertyTable",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("SourcePropertyTable"))
			{
				this._arraylist.Add("SourcePropertyTable");
			}
			if(!this._column_list.ContainsKey("SourcePropertyTable"))
			{
				this._column_list.Add("SourcePropertyTable","源自定义表");
			}
			if(!this._list.ContainsKey("SourcePropertyTable"))
			{
				this._list.Add("SourcePropertyTable",new EvlaRa.DataLib.CTableColumn("SourcePropertyTable","","VarChar",10));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceCabiNetIDName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("SourceCabiNetIDName"))
			{
				this._arraylist.Add("SourceCabiNetIDName");
			}
			if(!this._column_list.ContainsKey("SourceCabiNetIDName"))
			{
				this._column_list.Add("SourceCabiNetIDName","源货柜ID字段名");
			}
			if(!this._list.ContainsKey("SourceCabiNetIDName"))
			{
				this._list.Add("SourceCabiNetIDName",new EvlaRa.DataLib.CTableColumn("SourceCabiNetIDName","","VarChar",11));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("BillIDName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("BillIDName"))
			{
				this._arraylist.Add("BillIDName");
			}
			if(!this._column_list.ContainsKey("BillIDName"))
			{
				this._column_list.Add("BillIDName","主键字段名");
			}
			if(!this._list.ContainsKey("BillIDName"))
			{
				this._list.Add("BillIDName",new EvlaRa.DataLib.CTableColumn("BillIDName","","VarChar",12));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("MasterIDName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("MasterIDName"))
			{
				this._arraylist.Add("MasterIDName");
			}
			if(!this._column_list.ContainsKey("MasterIDName"))
			{
				this._column_list.Add("MasterIDName","关联主表字段名");
			}
			if(!this._list.ContainsKey("MasterIDName"))
			{
				this._list.Add("MasterIDName",new EvlaRa.DataLib.CTableColumn("MasterIDName","","VarChar",13));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("CustomIDName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("CustomIDName"))
			{
				this._arraylist.Add("CustomIDName");
			}
			if(!this._column_list.ContainsKey("CustomIDName"))
			{
				this._column_list.Add("CustomIDName","自定义表关联字段");
			}
			if(!this._list.ContainsKey("CustomIDName"))
			{
				this._list.Add("CustomIDName",new EvlaRa.DataLib.CTableColumn("CustomIDName","","VarChar",14));
			}
			// Registered as Char like SourceIsCustom, with ordinal 15. Its field also starts at
			// '0'.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DestIsCustom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("DestIsCustom"))
			{
				this._arraylist.Add("DestIsCustom");
			}
			if(!this._column_list.ContainsKey("DestIsCustom"))
			{
				this._column_list.Add("DestIsCustom","目标是否纯自定义");
			}
			if(!this._list.ContainsKey("DestIsCustom"))
			{
				this._list.Add("DestIsCustom",new EvlaRa.DataLib.CTableColumn("DestIsCustom","","Char",15));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DestInterFaceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("DestInterFaceID"))
			{
				this._arraylist.Add("DestInterFaceID");
			}
			if(!this._column_list.ContainsKey("DestInterFaceID"))
			{
				this._column_list.Add("DestInterFaceID","目的接口号");
			}
			if(!this._list.ContainsKey("DestInterFaceID"))
			{
				this._list.Add("DestInterFaceID",new EvlaRa.DataLib.CTableColumn("DestInterFaceID","","Int",16));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("PropertyTableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("PropertyTableName"))
			{
				this._arraylist.Add("PropertyTableName");
			}
			if(!this._column_list.ContainsKey("PropertyTableName"))
			{
				this._column_list.Add("PropertyTableName","目的自定义表名");
			}
			if(!this._list.ContainsKey("PropertyTableName"))
			{
				this._list.Add("PropertyTableName",new EvlaRa.DataLib.CTableColumn("PropertyTableName","","VarChar",17));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("DestTableCatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("DestTableCatalogID"))
			{
				this._arraylist.Add("DestTableCatalogID");
			}
			if(!this._column_list.ContainsKey("DestTableCatalogID"))
			{
				this._column_list.Add("DestTableCatalogID","目的表目录号");
			}
			if(!this._list.ContainsKey("DestTableCatalogID"))
			{
				this._list.Add("DestTableCatalogID",new EvlaRa.DataLib.CTableColumn("DestTableCatalogID","","Int",18));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID","排序号");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",19));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("TableUses",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("TableUses"))
			{
				this._arraylist.Add("TableUses");
			}
			if(!this._column_list.ContainsKey("TableUses"))
			{
				this._column_list.Add("TableUses","表用途");
			}
			if(!this._list.ContainsKey("TableUses"))
			{
				this._list.Add("TableUses",new EvlaRa.DataLib.CTableColumn("TableUses","","Int",20));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("SourceViewName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("SourceViewName"))
			{
				this._arraylist.Add("SourceViewName");
			}
			if(!this._column_list.ContainsKey("SourceViewName"))
			{
				this._column_list.Add("SourceViewName","源视图");
			}
			if(!this._list.ContainsKey("SourceViewName"))
			{
				this._list.Add("SourceViewName",new EvlaRa.DataLib.CTableColumn("SourceViewName","","VarChar",21));
			}
			// Entry 22, registered as Int, so the property below is a plain int that starts at 0.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("AssignImportDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("AssignImportDetailID"))
			{
				this._arraylist.Add("AssignImportDetailID");
			}
			if(!this._column_list.ContainsKey("AssignImportDetailID"))
			{
				this._column_list.Add("AssignImportDetailID","复制导入明细号");
			}
			if(!this._list.ContainsKey("AssignImportDetailID"))
			{
				this._list.Add("AssignImportDetailID",new EvlaRa.DataLib.CTableColumn("AssignImportDetailID","","Int",22));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("Disable",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("Disable"))
			{
				this._arraylist.Add("Disable");
			}
			if(!this._column_list.ContainsKey("Disable"))
			{
				this._column_list.Add("Disable","是否停用");
			}
			if(!this._list.ContainsKey("Disable"))
			{
				this._list.Add("Disable",new EvlaRa.DataLib.CTableColumn("Disable","","Char",23));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("IsModified",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("IsModified"))
			{
				this._arraylist.Add("IsModified");
			}
			if(!this._column_list.ContainsKey("IsModified"))
			{
				this._column_list.Add("IsModified","是否修改");
			}
			if(!this._list.ContainsKey("IsModified"))
			{
				this._list.Add("IsModified",new EvlaRa.DataLib.CTableColumn("IsModified","","Char",24));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ImportEventKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ImportEventKind"))
			{
				this._arraylist.Add("ImportEventKind");
			}
			if(!this._column_list.ContainsKey("ImportEventKind"))
			{
				this._column_list.Add("ImportEventKind","导入事件类型");
			}
			if(!this._list.ContainsKey("ImportEventKind"))
			{
				this._list.Add("ImportEventKind",new EvlaRa.DataLib.CTableColumn("ImportEventKind","","Int",25));
			}
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("OrderByFields",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OrderByFields"))
			{
				this._arraylist.Add("OrderByFields");
			}
			if(!this._column_list.ContainsKey("OrderByFields"))
			{
				this._column_list.Add("OrderByFields","查询排序字段");
			}
			if(!this._list.ContainsKey("OrderByFields"))
			{
				this._list.Add("OrderByFields",new EvlaRa.DataLib.CTableColumn("OrderByFields","","VarChar",26));
			}
			// Entry 27. Only ShowLeftForm follows it, so a new parameter added after it would take
			// ordinal 29.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("BillMarkSourceType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("BillMarkSourceType"))
			{
				this._arraylist.Add("BillMarkSourceType");
			}
			if(!this._column_list.ContainsKey("BillMarkSourceType"))
			{
				this._column_list.Add("BillMarkSourceType","唛头导入来源类型");
			}
			if(!this._list.ContainsKey("BillMarkSourceType"))
			{
				this._list.Add("BillMarkSourceType",new EvlaRa.DataLib.CTableColumn("BillMarkSourceType","","Int",27));
			}
			// Last registration, with ordinal 28. After this the four structures hold 28 entries
			// each, listed in the same order as the property declarations that follow.
			this._propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ShowLeftForm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("ShowLeftForm"))
			{
				this._arraylist.Add("ShowLeftForm");
			}
			if(!this._column_list.ContainsKey("ShowLeftForm"))
			{
				this._column_list.Add("ShowLeftForm","显示左边树");
			}
			if(!this._list.ContainsKey("ShowLeftForm"))
			{
				this._list.Add("ShowLeftForm",new EvlaRa.DataLib.CTableColumn("ShowLeftForm","","Char",28));
			}
		}
		/// <summary>
		/// Each call builds a new object and runs the full registration again, so property values
		/// set on one instance are never seen by another.
		/// </summary>
		public static CPara_250146 Instance()
		{
			return new CPara_250146();
		}


	
		/// <summary>
		/// Backing field for EditMode. The type int matches SqlDbType.Int registered in the
		/// constructor, and it holds 0 until the setter is called.
		/// </summary>
		private  int _EditMode;
	
		/// <summary>
		/// Every property here is a direct get/set over its field, with no validation, conversion
		/// or change notification. Any value in range for the CLR type is stored as given.
		/// </summary>
		public int EditMode
		{
			get{return this._EditMode;}
			set{ this._EditMode=value;}
		}
		private  int _ImportDetailID;
	
		public int ImportDetailID
		{
			get{return this._ImportDetailID;}
			set{ this._ImportDetailID=value;}
		}
		private  int _ParentImportDetailID;
	
		public int ParentImportDetailID
		{
			get{return this._ParentImportDetailID;}
			set{ this._ParentImportDetailID=value;}
		}
		private  int _DetailType;
	
		public int DetailType
		{
			get{return this._DetailType;}
			set{ this._DetailType=value;}
		}
		private  int _ImportKind;
	
		public int ImportKind
		{
			get{return this._ImportKind;}
			set{ this._ImportKind=value;}
		}
		/// <summary>
		/// String fields start at "" rather than null, so reading a VarChar property before setting
		/// it returns an empty string. The setter still accepts null.
		/// </summary>
		private string _ImportDesc="";
	
		public string ImportDesc
		{
			get{return this._ImportDesc;}
			set{ this._ImportDesc=value;}
		}
		/// <summary>
		/// Char fields start at '0'. This field pairs with SqlDbType.Char and the "Char" type text
		/// registered in the constructor.
		/// </summary>
		private char _SourceIsCustom='0';
	
		public char SourceIsCustom
		{
			get{return this._SourceIsCustom;}
			set{ this._SourceIsCustom=value;}
		}
		private  int _SourceModuleID;
	
		public int SourceModuleID
		{
			get{return this._SourceModuleID;}
			set{ this._SourceModuleID=value;}
		}
		private  int _SourceInterFaceID;
	
		public int SourceInterFaceID
		{
			get{return this._SourceInterFaceID;}
			set{ this._SourceInterFaceID=value;}
		}
		/// <summary>
		/// Same empty-string default as the other VarChar fields.
		/// </summary>
		private string _SourcePropertyTable="";
	
		public string SourcePropertyTable
		{
			get{return this._SourcePropertyTable;}
			set{ this._SourcePropertyTable=value;}
		}
		private string _SourceCabiNetIDName="";
	
		public string SourceCabiNetIDName
		{
			get{return this._SourceCabiNetIDName;}
			set{ this._SourceCabiNetIDName=value;}
		}
		private string _BillIDName="";
	
		public string BillIDName
		{
			get{return this._BillIDName;}
			set{ this._BillIDName=value;}
		}
		private string _MasterIDName="";
	
		public string MasterIDName
		{
			get{return this._MasterIDName;}
			set{ this._MasterIDName=value;}
		}
		private string _CustomIDName="";
	
		public string CustomIDName
		{
			get{return this._CustomIDName;}
			set{ this._CustomIDName=value;}
		}
		/// <summary>
		/// Char default '0', the same as SourceIsCustom. The setter accepts any char value.
		/// </summary>
		private char _DestIsCustom='0';
	
		public char DestIsCustom
		{
			get{return this._DestIsCustom;}
			set{ this._DestIsCustom=value;}
		}
		private  int _DestInterFaceID;
	
		public int DestInterFaceID
		{
			get{return this._DestInterFaceID;}
			set{ this._DestInterFaceID=value;}
		}
		/// <summary>
		/// PropertyTableName was registered at ordinal 17. Its field starts at "" like the other
		/// VarChar fields.
		/// </summary>
		private string _PropertyTableName="";
	
		public string PropertyTableName
		{
			get{return this._PropertyTableName;}
			set{ this._PropertyTableName=value;}
		}
		private  int _DestTableCatalogID;
	
		public int DestTableCatalogID
		{
			get{return this._DestTableCatalogID;}
			set{ this._DestTableCatalogID=value;}
		}
		/// <summary>
		/// SortID was registered as Int at ordinal 19. Its int field starts at 0.
		/// </summary>
		private  int _SortID;
	
		public int SortID
		{
			get{return this._SortID;}
			set{ this._SortID=value;}
		}
		private  int _TableUses;
	
		public int TableUses
		{
			get{return this._TableUses;}
			set{ this._TableUses=value;}
		}
		private string _SourceViewName="";
	
		public string SourceViewName
		{
			get{return this._SourceViewName;}
			set{ this._SourceViewName=value;}
		}
		private  int _AssignImportDetailID;
	
		public int AssignImportDetailID
		{
			get{return this._AssignImportDetailID;}
			set{ this._AssignImportDetailID=value;}
		}
		/// <summary>
		/// Disable is one of five Char entries, at ordinal 23. Its field starts at '0' like the
		/// other four.
		/// </summary>
		private char _Disable='0';
	
		public char Disable
		{
			get{return this._Disable;}
			set{ this._Disable=value;}
		}
		/// <summary>
		/// IsModified is registered at ordinal 24. Its char field starts at '0' and changes only
		/// through the setter.
		/// </summary>
		private char _IsModified='0';
	
		public char IsModified
		{
			get{return this._IsModified;}
			set{ this._IsModified=value;}
		}
		private  int _ImportEventKind;
	
		public int ImportEventKind
		{
			get{return this._ImportEventKind;}
			set{ this._ImportEventKind=value;}
		}
		/// <summary>
		/// OrderByFields is stored as an unchecked string with a default of "". It was registered
		/// as VarChar at ordinal 26.
		/// </summary>
		private string _OrderByFields="";
	
		public string OrderByFields
		{
			get{return this._OrderByFields;}
			set{ this._OrderByFields=value;}
		}
		private  int _BillMarkSourceType;
	
		public int BillMarkSourceType
		{
			get{return this._BillMarkSourceType;}
			set{ this._BillMarkSourceType=value;}
		}
		/// <summary>
		/// Final field, matching the ordinal 28 registration. It starts at '0' like the other Char
		/// entries.
		/// </summary>
		private char _ShowLeftForm='0';
	
		public char ShowLeftForm
		{
			get{return this._ShowLeftForm;}
			set{ this._ShowLeftForm=value;}
		}
	}
}
