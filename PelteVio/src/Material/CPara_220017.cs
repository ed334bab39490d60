/*
 * Describes the parameters of one database command. Typed properties hold the values, and the
 * private constructor registers each parameter by name in the collections inherited from
 * CParaBase: the property collection with direction and SQL type, an ordered name list, a
 * name-to-text table and a name-to-column table. Callers get an object only through Instance and
 * then set the properties. Most names are Input parameters backed by a property. CreateOpName,
 * OwnerOpName and ImageIndex are registered as ReturnValue and have no property here, and SchemaID
 * alone is also added to the query collection.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Material
{
	/// <summary>
	/// Each input parameter appears twice: as a property holding its value, and as a constructor
	/// block keyed by the same string literal. The compiler does not link the two, so a rename or a
	/// new parameter has to be made in both places by hand.
	/// </summary>
	public class CPara_220017:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Integer backing fields have no initializer, so an unset integer parameter holds 0.
		/// </summary>
		private int _MaterialTypeID;
		public int MaterialTypeID
		{
			get
			{
				return _MaterialTypeID;
			}
			set
			{
				_MaterialTypeID=value;
			}
		}
		private int _ParentID;
		public int ParentID
		{
			get
			{
				return _ParentID;
			}
			set
			{
				_ParentID=value;
			}
		}
		/// <summary>
		/// String values start as the empty string rather than null, so an unset text parameter
		/// reads back as "".
		/// </summary>
		private string _OwnerType = "";
		public string OwnerType
		{
			get
			{
				return _OwnerType;
			}
			set
			{
				_OwnerType=value;
			}
		}
		private int _OwnerCust;
		public int OwnerCust
		{
			get
			{
				return _OwnerCust;
			}
			set
			{
				_OwnerCust=value;
			}
		}
		private string _OwnerOpCode = "";
		public string OwnerOpCode
		{
			get
			{
				return _OwnerOpCode;
			}
			set
			{
				_OwnerOpCode=value;
			}
		}
		private string _OwnerName = "";
		public string OwnerName
		{
			get
			{
				return _OwnerName;
			}
			set
			{
				_OwnerName=value;
			}
		}
		private string _TypeName = "";
		public string TypeName
		{
			get
			{
				return _TypeName;
			}
			set
			{
				_TypeName=value;
			}
		}
		private string _CreateOpCode = "";
		public string CreateOpCode
		{
			get
			{
				return _CreateOpCode;
			}
			set
			{
				_CreateOpCode=value;
			}
		}
		/// <summary>
		/// Dates are kept as text with a default of "1999-1-1", even though the parameter is
		/// registered below with SqlDbType.DateTime. A caller setting this property supplies a
		/// string, and its form is not checked here.
		/// </summary>
		private string _CreateDate = "1999-1-1";
		public string CreateDate
		{
			get
			{
				return _CreateDate;
			}
			set
			{
				_CreateDate=value;
			}
		}
		private string _EditDate = "1999-1-1";
		public string EditDate
		{
			get
			{
				return _EditDate;
			}
			set
			{
				_EditDate=value;
			}
		}
		/// <summary>
		/// Flags are single characters defaulting to '0' and map to Char parameters. The setter
		/// accepts any char.
		/// </summary>
		private char _IsShare = '0';
		public char IsShare
		{
			get
			{
				return _IsShare;
			}
			set
			{
				_IsShare=value;
			}
		}
		private char _IsChildShare = '0';
		public char IsChildShare
		{
			get
			{
				return _IsChildShare;
			}
			set
			{
				_IsChildShare=value;
			}
		}
		private string _Password = "";
		public string Password
		{
			get
			{
				return _Password;
			}
			set
			{
				_Password=value;
			}
		}
		private string _PowerRights = "";
		public string PowerRights
		{
			get
			{
				return _PowerRights;
			}
			set
			{
				_PowerRights=value;
			}
		}
		private string _Memo = "";
		public string Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo=value;
			}
		}
		private int _OrderType;
		public int OrderType
		{
			get
			{
				return _OrderType;
			}
			set
			{
				_OrderType=value;
			}
		}
		private int _DirTypeID;
		public int DirTypeID
		{
			get
			{
				return _DirTypeID;
			}
			set
			{
				_DirTypeID=value;
			}
		}
		private int _SchemaID;
		public int SchemaID
		{
			get
			{
				return _SchemaID;
			}
			set
			{
				_SchemaID=value;
			}
		}
		/// <summary>
		/// Being private, this constructor can only be reached through Instance. For each name, the
		/// property, order, text and column entries are added together in one block, keeping the
		/// collections in step. The Hashtables and ArrayList are created new for each instance,
		/// while the property and query collections come from their own Instance methods.
		/// </summary>
		private CPara_220017()
		{
			// These five assignments must come before the first Add, since every registration
			// block below writes into these fields.
			_propertycollection=ParaPropertyCollection.Instance();
			// The query collection receives a single entry here, for SchemaID, near the end of the
			// constructor.
			_qurycollection=CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables keyed by parameter name. _arraylist keeps the
			// names in the order the blocks run, so moving a block changes its position in that
			// list.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("MaterialTypeID",ParameterDirection.Input,SqlDbType.Int));
			// On a freshly created list this check passes, but it stops a repeated block from
			// putting the same name into the order list twice.
			if(!_arraylist.Contains("MaterialTypeID"))
			{
				_arraylist.Add("MaterialTypeID");
			}
			 			// Hashtable.Add throws ArgumentException for a key that is already
			 			// present. The ContainsKey test turns a duplicate registration into a skip
			 			// instead of a constructor failure. The second argument is the text value
			 			// stored against the name.
			 			if(!_column_list.ContainsKey("MaterialTypeID"))
			{
				_column_list.Add("MaterialTypeID", "料件类型ID"); 
			}
			if(!_list.ContainsKey("MaterialTypeID"))
			{
				 				// CTableColumn receives the name, an empty second argument, the
				 				// SQL type spelled as a string that matches the SqlDbType used in
				 				// this block's first line, and an ordinal, which here is 1.
				 				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			 			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID", "ParentID"); 
			}
			if(!_list.ContainsKey("ParentID"))
			{
				 				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			// OwnerType is a string property, but both its parameter type and the type string in
			// its CTableColumn are Char.
			_propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("OwnerType"))
			{
				_arraylist.Add("OwnerType");
			}
			 			if(!_column_list.ContainsKey("OwnerType"))
			{
				_column_list.Add("OwnerType", "目录类别"); 
			}
			if(!_list.ContainsKey("OwnerType"))
			{
				 				_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",4));
			}
			_propertycollection.Add(new ParaProperty("OwnerCust",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OwnerCust"))
			{
				_arraylist.Add("OwnerCust");
			}
			 			if(!_column_list.ContainsKey("OwnerCust"))
			{
				_column_list.Add("OwnerCust", "所属客户"); 
			}
			if(!_list.ContainsKey("OwnerCust"))
			{
				 				_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpCode"))
			{
				_arraylist.Add("OwnerOpCode");
			}
			 			if(!_column_list.ContainsKey("OwnerOpCode"))
			{
				_column_list.Add("OwnerOpCode", "所属操作员"); 
			}
			if(!_list.ContainsKey("OwnerOpCode"))
			{
				 				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			 			if(!_column_list.ContainsKey("OwnerName"))
			{
				_column_list.Add("OwnerName", "所有者名称"); 
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				 				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeName"))
			{
				_arraylist.Add("TypeName");
			}
			 			if(!_column_list.ContainsKey("TypeName"))
			{
				_column_list.Add("TypeName", "目录名称"); 
			}
			if(!_list.ContainsKey("TypeName"))
			{
				 				_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("CreateOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpCode"))
			{
				_arraylist.Add("CreateOpCode");
			}
			 			if(!_column_list.ContainsKey("CreateOpCode"))
			{
				_column_list.Add("CreateOpCode", "创建者"); 
			}
			if(!_list.ContainsKey("CreateOpCode"))
			{
				 				_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("CreateDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			 			if(!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate", "创建日期"); 
			}
			if(!_list.ContainsKey("CreateDate"))
			{
				 				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("EditDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			 			if(!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate", "最近修改日期"); 
			}
			if(!_list.ContainsKey("EditDate"))
			{
				 				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",11));
			}
			_propertycollection.Add(new ParaProperty("IsShare",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			 			if(!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare", "是否共享"); 
			}
			if(!_list.ContainsKey("IsShare"))
			{
				 				_list.Add("IsShare",new CTableColumn("IsShare","","Char",12));
			}
			_propertycollection.Add(new ParaProperty("IsChildShare",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsChildShare"))
			{
				_arraylist.Add("IsChildShare");
			}
			 			if(!_column_list.ContainsKey("IsChildShare"))
			{
				_column_list.Add("IsChildShare", "子目录是否共享"); 
			}
			if(!_list.ContainsKey("IsChildShare"))
			{
				 				_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",13));
			}
			_propertycollection.Add(new ParaProperty("Password",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Password"))
			{
				_arraylist.Add("Password");
			}
			 			if(!_column_list.ContainsKey("Password"))
			{
				_column_list.Add("Password", "password"); 
			}
			if(!_list.ContainsKey("Password"))
			{
				 				_list.Add("Password",new CTableColumn("Password","","VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("PowerRights",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PowerRights"))
			{
				_arraylist.Add("PowerRights");
			}
			 			if(!_column_list.ContainsKey("PowerRights"))
			{
				_column_list.Add("PowerRights", "模块权限"); 
			}
			if(!_list.ContainsKey("PowerRights"))
			{
				 				_list.Add("PowerRights",new CTableColumn("PowerRights","","VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			 			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo", "Memo"); 
			}
			if(!_list.ContainsKey("Memo"))
			{
				 				_list.Add("Memo",new CTableColumn("Memo","","VarChar",16));
			}
			// CreateOpName is registered with ReturnValue direction and, unlike the entries around
			// it, has no property on this class, so nothing here sets or stores its value. The
			// constructor still adds it to all four collections just like an input.
			_propertycollection.Add(new ParaProperty("CreateOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpName"))
			{
				_arraylist.Add("CreateOpName");
			}
			 			if(!_column_list.ContainsKey("CreateOpName"))
			{
				_column_list.Add("CreateOpName", "创建者"); 
			}
			if(!_list.ContainsKey("CreateOpName"))
			{
				 				_list.Add("CreateOpName",new CTableColumn("CreateOpName","","VarChar",17));
			}
			_propertycollection.Add(new ParaProperty("OrderType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OrderType"))
			{
				_arraylist.Add("OrderType");
			}
			 			if(!_column_list.ContainsKey("OrderType"))
			{
				_column_list.Add("OrderType", "排序类型"); 
			}
			if(!_list.ContainsKey("OrderType"))
			{
				 				_list.Add("OrderType",new CTableColumn("OrderType","","Int",18));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpName"))
			{
				_arraylist.Add("OwnerOpName");
			}
			 			if(!_column_list.ContainsKey("OwnerOpName"))
			{
				_column_list.Add("OwnerOpName", "所属操作员"); 
			}
			if(!_list.ContainsKey("OwnerOpName"))
			{
				 				_list.Add("OwnerOpName",new CTableColumn("OwnerOpName","","VarChar",19));
			}
			// ImageIndex is the third ReturnValue entry and the only one of Int type. Like the
			// other two, it has no backing property here.
			_propertycollection.Add(new ParaProperty("ImageIndex",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ImageIndex"))
			{
				_arraylist.Add("ImageIndex");
			}
			 			if(!_column_list.ContainsKey("ImageIndex"))
			{
				_column_list.Add("ImageIndex", "目录图标ID"); 
			}
			if(!_list.ContainsKey("ImageIndex"))
			{
				 				_list.Add("ImageIndex",new CTableColumn("ImageIndex","","Int",19));
			}
			_propertycollection.Add(new ParaProperty("DirTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DirTypeID"))
			{
				_arraylist.Add("DirTypeID");
			}
			 			if(!_column_list.ContainsKey("DirTypeID"))
			{
				_column_list.Add("DirTypeID", "目录属性ID"); 
			}
			if(!_list.ContainsKey("DirTypeID"))
			{
				 				_list.Add("DirTypeID",new CTableColumn("DirTypeID","","Int",20));
			}
			_propertycollection.Add(new ParaProperty("SchemaID",ParameterDirection.Input,SqlDbType.Int));
			// SchemaID is the one parameter that also goes into the query collection, wrapped by
			// CQueryShowPara.Instance. It is also the one whose CTableColumn names a table,
			// DictMaterialScheme. Two separate CTableColumn objects with identical arguments are
			// built: one for this query entry and one for _list below.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SchemaID","DictMaterialScheme","Int",21)));
			if(!_arraylist.Contains("SchemaID"))
			{
				_arraylist.Add("SchemaID");
			}
			 			if(!_column_list.ContainsKey("SchemaID"))
			{
				_column_list.Add("SchemaID", "自定义方案ID"); 
			}
			if(!_list.ContainsKey("SchemaID"))
			{
				 				_list.Add("SchemaID",new CTableColumn("SchemaID","DictMaterialScheme","Int",21));
			}
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so property values set on
		/// one instance never appear on another.
		/// </summary>
		public static CPara_220017 Instance()
		{
			return new CPara_220017();
		}
	}
}
