/*
 * Builds the parameter description for a product catalog database command and holds the values
 * that go with it. The private constructor, reached through Instance, fills the inherited
 * containers in one pass. _propertycollection gets a ParaProperty with name, ParameterDirection
 * and SqlDbType for every registration. _arraylist, _column_list and _list record a name only the
 * first time it appears, as the ordered name, a display label and a CTableColumn carrying the type
 * text and an ordinal. OwnerType is also placed in _qurycollection. The public properties below
 * are plain fields with defaults of 0, "", '0' for flags and a date text for ValidDate.
 */
using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;
namespace PelteVio.Product
{
	/// <summary>
	/// 存储过程 50003 商品目录的数据访问参数
	/// </summary>
	public class CPara_50003: CParaBase 
	{

		/// <summary>
		/// 数据访问必须实现方法
		/// </summary>
		/// <returns></returns>
		public static CPara_50003 Instance()
		{
			// Each call runs the private constructor and returns a new object, so property values
			// set through one returned object are not visible through another.
			return new CPara_50003();
		}
		/// <summary>
		///构造函数
		/// </summary>
		private CPara_50003() 
		{
			// The inherited containers are assigned before any registration because every block
			// below adds to them.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list and _column_list are Hashtables keyed by parameter name. Hashtable.Add throws
			// ArgumentException when the key already exists, which is why each add into them below
			// is guarded by ContainsKey.
			_list=new Hashtable();
			_column_list=new Hashtable();
			// _arraylist keeps names in first-registration order. ArrayList accepts duplicates, so
			// the Contains checks keep one entry per name, leaving 26 names from EditMode to
			// AutoNumPowerID after 39 registrations.
			_arraylist =new ArrayList();
			//初始化数据
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			// Every parameter follows the same four steps. First comes an unguarded ParaProperty
			// add, then guarded adds of the name, the display label and a CTableColumn. The
			// CTableColumn's last argument is a running ordinal, 1 here, rising by one per block
			// up to 39.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","编辑模式");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The third CTableColumn argument is the type as text and matches the SqlDbType of
				// the ParaProperty above it, here "Int" for SqlDbType.Int.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ProductTypeID is the only InputOutput entry. It is registered again at ordinal 14
			// with ReturnValue, but the guarded lookups keep this first registration, so _list
			// holds ordinal 2 for it.
			_propertycollection.Add(new ParaProperty("ProductTypeID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","ProductTypeID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","ParentID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OwnerType",System.Data.ParameterDirection.Input,SqlDbType.Char));
			// OwnerType is the only parameter added to _qurycollection, wrapped by
			// CQueryShowPara.Instance around a CTableColumn whose second argument is
			// DictProductType. The same column description is stored in _list just below; every
			// other CTableColumn here has an empty second argument.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OwnerType","DictProductType","Char",4)));
			if(!_arraylist.Contains("OwnerType"))
			{
				_arraylist.Add("OwnerType");
			}
			if(!_column_list.ContainsKey("OwnerType"))
			{
				_column_list.Add("OwnerType","目录类别");
			}
			if(!_list.ContainsKey("OwnerType"))
			{
				_list.Add("OwnerType",new CTableColumn("OwnerType","DictProductType","Char",4));
			}
			_propertycollection.Add(new ParaProperty("OwnerCust",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OwnerCust"))
			{
				_arraylist.Add("OwnerCust");
			}
			if(!_column_list.ContainsKey("OwnerCust"))
			{
				_column_list.Add("OwnerCust","所属客户");
			}
			if(!_list.ContainsKey("OwnerCust"))
			{
				_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpCode"))
			{
				_arraylist.Add("OwnerOpCode");
			}
			if(!_column_list.ContainsKey("OwnerOpCode"))
			{
				_column_list.Add("OwnerOpCode","所属操作员");
			}
			if(!_list.ContainsKey("OwnerOpCode"))
			{
				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			if(!_column_list.ContainsKey("OwnerName"))
			{
				_column_list.Add("OwnerName","所有者名称");
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("TypeName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeName"))
			{
				_arraylist.Add("TypeName");
			}
			if(!_column_list.ContainsKey("TypeName"))
			{
				_column_list.Add("TypeName","目录名称");
			}
			if(!_list.ContainsKey("TypeName"))
			{
				_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("SchemeID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","自定义方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",9));
			}
			_propertycollection.Add(new ParaProperty("CreateOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpCode"))
			{
				_arraylist.Add("CreateOpCode");
			}
			if(!_column_list.ContainsKey("CreateOpCode"))
			{
				_column_list.Add("CreateOpCode","创建者");
			}
			if(!_list.ContainsKey("CreateOpCode"))
			{
				_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("IsChildShare",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsChildShare"))
			{
				_arraylist.Add("IsChildShare");
			}
			if(!_column_list.ContainsKey("IsChildShare"))
			{
				_column_list.Add("IsChildShare","子目录是否共享");
			}
			if(!_list.ContainsKey("IsChildShare"))
			{
				_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",11));
			}
			_propertycollection.Add(new ParaProperty("IsShare",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			if(!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare","是否共享");
			}
			if(!_list.ContainsKey("IsShare"))
			{
				_list.Add("IsShare",new CTableColumn("IsShare","","Char",12));
			}
			_propertycollection.Add(new ParaProperty("Password",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Password"))
			{
				_arraylist.Add("Password");
			}
			if(!_column_list.ContainsKey("Password"))
			{
				_column_list.Add("Password","password");
			}
			if(!_list.ContainsKey("Password"))
			{
				_list.Add("Password",new CTableColumn("Password","","VarChar",13));
			}
			// From here a second run registers ReturnValue entries for names already added as
			// Input, such as ProductTypeID, ParentID and OwnerType. _propertycollection receives
			// both entries for such a name. The three lookup collections skip the repeat, so
			// ordinals 14, 15, 17 to 19, 21 to 23, 25, 29 to 31 and 33 never reach _list.
			_propertycollection.Add(new ParaProperty("ProductTypeID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","ProductTypeID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",14));
			}
			// Same as above: ParentID already sits in _list with ordinal 3, so ordinal 15 is
			// dropped by the guard.
			_propertycollection.Add(new ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","ParentID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",15));
			}
			// Memo is new at this point, so _list keeps ordinal 16 for it. Its ReturnValue
			// registration at ordinal 33 further down is skipped by the guards.
			_propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","Memo");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("OwnerType",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("OwnerType"))
			{
				_arraylist.Add("OwnerType");
			}
			if(!_column_list.ContainsKey("OwnerType"))
			{
				_column_list.Add("OwnerType","目录类别");
			}
			if(!_list.ContainsKey("OwnerType"))
			{
				// This OwnerType column has an empty second argument and ordinal 17. _list still
				// holds the DictProductType column with ordinal 4, because the key already exists.
				_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",17));
			}
			_propertycollection.Add(new ParaProperty("OwnerCust",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("OwnerCust"))
			{
				_arraylist.Add("OwnerCust");
			}
			if(!_column_list.ContainsKey("OwnerCust"))
			{
				_column_list.Add("OwnerCust","所属客户");
			}
			if(!_list.ContainsKey("OwnerCust"))
			{
				_list.Add("OwnerCust",new CTableColumn("OwnerCust","","Int",18));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpCode"))
			{
				_arraylist.Add("OwnerOpCode");
			}
			if(!_column_list.ContainsKey("OwnerOpCode"))
			{
				_column_list.Add("OwnerOpCode","所属操作员");
			}
			if(!_list.ContainsKey("OwnerOpCode"))
			{
				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",19));
			}
			// OwnerOpName is registered only with ReturnValue and is a new name, so ordinal 20 is
			// stored. This class declares no property with this name.
			_propertycollection.Add(new ParaProperty("OwnerOpName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpName"))
			{
				_arraylist.Add("OwnerOpName");
			}
			if(!_column_list.ContainsKey("OwnerOpName"))
			{
				_column_list.Add("OwnerOpName","所属操作员名称");
			}
			if(!_list.ContainsKey("OwnerOpName"))
			{
				_list.Add("OwnerOpName",new CTableColumn("OwnerOpName","","VarChar",20));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			if(!_column_list.ContainsKey("OwnerName"))
			{
				_column_list.Add("OwnerName","所有者名称");
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",21));
			}
			_propertycollection.Add(new ParaProperty("TypeName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("TypeName"))
			{
				_arraylist.Add("TypeName");
			}
			if(!_column_list.ContainsKey("TypeName"))
			{
				_column_list.Add("TypeName","目录名称");
			}
			if(!_list.ContainsKey("TypeName"))
			{
				_list.Add("TypeName",new CTableColumn("TypeName","","VarChar",22));
			}
			_propertycollection.Add(new ParaProperty("SchemeID",System.Data.ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID","自定义方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",23));
			}
			// SchemeToChild and, two blocks later, CreateOpName are Input entries placed among the
			// ReturnValue run. Both are new names, so their ordinals 24 and 26 are stored.
			_propertycollection.Add(new ParaProperty("SchemeToChild",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SchemeToChild"))
			{
				_arraylist.Add("SchemeToChild");
			}
			if(!_column_list.ContainsKey("SchemeToChild"))
			{
				_column_list.Add("SchemeToChild","方案应用到子目录");
			}
			if(!_list.ContainsKey("SchemeToChild"))
			{
				_list.Add("SchemeToChild",new CTableColumn("SchemeToChild","","Char",24));
			}
			_propertycollection.Add(new ParaProperty("CreateOpCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpCode"))
			{
				_arraylist.Add("CreateOpCode");
			}
			if(!_column_list.ContainsKey("CreateOpCode"))
			{
				_column_list.Add("CreateOpCode","创建者");
			}
			if(!_list.ContainsKey("CreateOpCode"))
			{
				_list.Add("CreateOpCode",new CTableColumn("CreateOpCode","","VarChar",25));
			}
			_propertycollection.Add(new ParaProperty("CreateOpName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CreateOpName"))
			{
				_arraylist.Add("CreateOpName");
			}
			if(!_column_list.ContainsKey("CreateOpName"))
			{
				_column_list.Add("CreateOpName","创建者名称");
			}
			if(!_list.ContainsKey("CreateOpName"))
			{
				_list.Add("CreateOpName",new CTableColumn("CreateOpName","","VarChar",26));
			}
			// CreateDate, EditDate and status exist only as ReturnValue entries and have no
			// matching property in this class. They are new names, so ordinals 27, 28 and 34 are
			// kept in _list.
			_propertycollection.Add(new ParaProperty("CreateDate",System.Data.ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			if(!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","创建日期");
			}
			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",27));
			}
			_propertycollection.Add(new ParaProperty("EditDate",System.Data.ParameterDirection.ReturnValue,SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if(!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","最近修改日期");
			}
			if(!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",28));
			}
			_propertycollection.Add(new ParaProperty("IsShare",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			if(!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare","是否共享");
			}
			if(!_list.ContainsKey("IsShare"))
			{
				_list.Add("IsShare",new CTableColumn("IsShare","","Char",29));
			}
			_propertycollection.Add(new ParaProperty("IsChildShare",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("IsChildShare"))
			{
				_arraylist.Add("IsChildShare");
			}
			if(!_column_list.ContainsKey("IsChildShare"))
			{
				_column_list.Add("IsChildShare","子目录是否共享");
			}
			if(!_list.ContainsKey("IsChildShare"))
			{
				_list.Add("IsChildShare",new CTableColumn("IsChildShare","","Char",30));
			}
			_propertycollection.Add(new ParaProperty("Password",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Password"))
			{
				_arraylist.Add("Password");
			}
			if(!_column_list.ContainsKey("Password"))
			{
				_column_list.Add("Password","password");
			}
			if(!_list.ContainsKey("Password"))
			{
				_list.Add("Password",new CTableColumn("Password","","VarChar",31));
			}
			// IsUsePowerRights is new here and keeps ordinal 32.
			_propertycollection.Add(new ParaProperty("IsUsePowerRights",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsUsePowerRights"))
			{
				_arraylist.Add("IsUsePowerRights");
			}
			if(!_column_list.ContainsKey("IsUsePowerRights"))
			{
				_column_list.Add("IsUsePowerRights","模块权限");
			}
			if(!_list.ContainsKey("IsUsePowerRights"))
			{
				_list.Add("IsUsePowerRights",new CTableColumn("IsUsePowerRights","","Char",32));
			}
			_propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","Memo");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","","VarChar",33));
			}
			// The label stored for status is its display text. The name is lowercase, unlike every
			// other registered name, and the Hashtable and ArrayList lookups compare it exactly as
			// written.
			_propertycollection.Add(new ParaProperty("status",System.Data.ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("status"))
			{
				_arraylist.Add("status");
			}
			if(!_column_list.ContainsKey("status"))
			{
				_column_list.Add("status","状态");
			}
			if(!_list.ContainsKey("status"))
			{
				_list.Add("status",new CTableColumn("status","","Char",34));
			}
			// From ValidDate to the end every entry is Input and every name is new, so ordinals 35
			// to 39 are stored as written. ValidDate is typed DateTime here while its property
			// below is a string.
			_propertycollection.Add(new ParaProperty("ValidDate",System.Data.ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("ValidDate"))
			{
				_arraylist.Add("ValidDate");
			}
			if(!_column_list.ContainsKey("ValidDate"))
			{
				_column_list.Add("ValidDate","有效日期");
			}
			if(!_list.ContainsKey("ValidDate"))
			{
				_list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",35));
			}
			_propertycollection.Add(new ParaProperty("IsForever",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsForever"))
			{
				_arraylist.Add("IsForever");
			}
			if(!_column_list.ContainsKey("IsForever"))
			{
				_column_list.Add("IsForever","永久有效");
			}
			if(!_list.ContainsKey("IsForever"))
			{
				_list.Add("IsForever",new CTableColumn("IsForever","","Char",36));
			}
			_propertycollection.Add(new ParaProperty("IsForAll",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsForAll"))
			{
				_arraylist.Add("IsForAll");
			}
			if(!_column_list.ContainsKey("IsForAll"))
			{
				_column_list.Add("IsForAll","所有人可见");
			}
			if(!_list.ContainsKey("IsForAll"))
			{
				_list.Add("IsForAll",new CTableColumn("IsForAll","","Char",37));
			}
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","序号");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",38));
			}
			// AutoNumPowerID closes the list. Adding a parameter after it means repeating the
			// four-step block with ordinal 40 and keeping the name identical across all four
			// calls, since the lookups match by exact key.
			_propertycollection.Add(new ParaProperty("AutoNumPowerID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("AutoNumPowerID"))
			{
				_arraylist.Add("AutoNumPowerID");
			}
			if(!_column_list.ContainsKey("AutoNumPowerID"))
			{
				_column_list.Add("AutoNumPowerID","自动编码");
			}
			if(!_list.ContainsKey("AutoNumPowerID"))
			{
				_list.Add("AutoNumPowerID",new CTableColumn("AutoNumPowerID","","Int",39));
			}

		}

		
		#region IParaBase 成员
		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
			// Each property below is a plain get/set over its backing field, with no range check
			// or conversion. Any int is accepted for EditMode, and it reads 0 until set.
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private int _EditMode;
		/// <summary>
		/// 目录ID
		/// </summary>
		public int ProductTypeID
		{
			// The shown code does not link this field to the InputOutput and ReturnValue entries
			// registered above.
			get{return _ProductTypeID;}
			set{_ProductTypeID=value;}
		}
		private int _ProductTypeID;
		/// <summary>
		/// 父目录ID
		/// </summary>
		public int ParentID
		{
			get{return _ParentID;}
			set{_ParentID=value;}
		}
		private int _ParentID;
		/// <summary>
		/// 目录类别
		/// </summary>
		public string OwnerType
		{
			get{return _OwnerType;}
			set{_OwnerType=value;}
		}
		/// <summary>
		/// Initialized to "" so a read before any set returns an empty string, not null. The other
		/// string fields below follow the same rule.
		/// </summary>
		private string _OwnerType="";
		/// <summary>
		/// 所属客户ID
		/// </summary>
		public int OwnerCust
		{
			get{return _OwnerCust;}
			set{_OwnerCust=value;}
		}
		/// <summary>
		/// Int fields such as this one have no initializer and read 0 until assigned.
		/// </summary>
		private int _OwnerCust;
		/// <summary>
		/// 所属操作员ID
		/// </summary>
		public string OwnerOpCode
		{
			get{return _OwnerOpCode;}
			set{_OwnerOpCode=value;}
		}
		private string _OwnerOpCode="";
		/// <summary>
		/// 所有者名称
		/// </summary>
		public string OwnerName
		{
			get{return _OwnerName;}
			set{_OwnerName=value;}
		}
		private string _OwnerName="";
		/// <summary>
		/// 目录名称
		/// </summary>
		public string TypeName
		{
			get{return _TypeName;}
			set{_TypeName=value;}
		}
		private string _TypeName="";
		/// <summary>
		/// 自定义方案ID
		/// </summary>
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID=value;}
		}
		private int _SchemeID;
		/// <summary>
		/// 创建者
		/// </summary>
		public string CreateOpCode
		{
			get{return _CreateOpCode;}
			set{_CreateOpCode=value;}
		}
		private string _CreateOpCode="";
		/// <summary>
		/// 子目录是否共享
		/// </summary>
		public char IsChildShare
		{
			get{return _IsChildShare;}
			set{_IsChildShare=value;}
		}
		/// <summary>
		/// Flag fields are single chars matching the Char parameter type and default to '0'. The
		/// setter accepts any char without checking it.
		/// </summary>
		private char _IsChildShare='0';
		/// <summary>
		/// 是否共享
		/// </summary>
		public char IsShare
		{
			get{return _IsShare;}
			set{_IsShare=value;}
		}
		private char _IsShare='0';
		/// <summary>
		/// password
		/// </summary>
		public string Password
		{
			get{return _Password;}
			set{_Password=value;}
		}
		/// <summary>
		/// Defaults to "" like the other strings. The value is stored and returned as given.
		/// </summary>
		private string _Password="";
		/// <summary>
		/// Memo
		/// </summary>
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		private string _Memo="";
		/// <summary>
		/// 方案应用到子目录
		/// </summary>
		public char SchemeToChild
		{
			get{return _SchemeToChild;}
			set{_SchemeToChild=value;}
		}
		/// <summary>
		/// SchemeToChild defaults to '0' like the other flags and is registered only as an Input
		/// entry.
		/// </summary>
		private char _SchemeToChild='0';
		/// <summary>
		/// 创建者名称
		/// </summary>
		public string CreateOpName
		{
			get{return _CreateOpName;}
			set{_CreateOpName=value;}
		}
		/// <summary>
		/// CreateOpName is registered only as Input with ordinal 26, unlike CreateOpCode, which has
		/// both Input and ReturnValue entries.
		/// </summary>
		private string _CreateOpName="";
		/// <summary>
		/// 模块权限
		/// </summary>
		public char IsUsePowerRights
		{
			get{return _IsUsePowerRights;}
			set{_IsUsePowerRights=value;}
		}
		private char _IsUsePowerRights='0';
		/// <summary>
		/// 有效日期
		/// </summary>
		public string ValidDate
		{
			get{return _ValidDate;}
			set{_ValidDate=value;}
		}
		/// <summary>
		/// ValidDate is held as text while its registered parameter type is DateTime. The default
		/// is the string 1999-1-1, and the setter stores any string without parsing it.
		/// </summary>
		private string _ValidDate="1999-1-1";
		/// <summary>
		/// 永久有效
		/// </summary>
		public char IsForever
		{
			get{return _IsForever;}
			set{_IsForever=value;}
		}
		/// <summary>
		/// IsForever, like IsForAll below, defaults to '0' and is registered only as an Input
		/// entry.
		/// </summary>
		private char _IsForever='0';
		/// <summary>
		/// 所有人可见
		/// </summary>
		public char IsForAll
		{
			get{return _IsForAll;}
			set{_IsForAll=value;}
		}
		private char _IsForAll='0';
		/// <summary>
		/// 序号
		/// </summary>
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		/// <summary>
		/// SortID reads 0 until assigned and is registered as an Int Input entry with ordinal 38.
		/// </summary>
		private int _SortID;
		/// <summary>
		/// 自动编码
		/// </summary>
		public int AutoNumPowerID
		{
			get{return _AutoNumPowerID;}
			set{_AutoNumPowerID=value;}
		}
		/// <summary>
		/// AutoNumPowerID is the last registered name, with ordinal 39, and defaults to 0 like the
		/// other int fields.
		/// </summary>
		private int _AutoNumPowerID;
		#endregion
	}
}
