/*
 * Declares eighteen command parameters for a material's stock and unit settings and registers each
 * one in the constructor. Each registration gives the parameter an ADO.NET direction and
 * SqlDbType, an entry in the ordered name list, a display label and a CTableColumn numbered 1 to
 * 18 in registration order. Fourteen are inputs and ID is InputOutput; these fifteen all have
 * matching properties. StorageQty, StorageMoney and StoragePrice are ReturnValue entries with no
 * property of their own. The five unit parameters are also added to _qurycollection, each with
 * "DictGoodsUnit" as its CTableColumn's second argument. Callers get a populated object only
 * through Instance.
 */
namespace PelteVio.Material
{
	/// <summary>
	///Data Class for T_Material
	/// 在数据层用到的参数类型
	///参数类型包括：
	/// Input：输入参数属性
	/// InputOutput：输入和输出参数属性
	/// Output：输出参数属性
	/// RetrunValue：返回值参数属性
	/// </summary>
	public class CPara_220037:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
	  
		private int _ID;

		private int _ModuleID;

		private int _MainID;

		/// <summary>
		/// The default '0' matches the one-character SqlDbType.Char registration of IsProduce
		/// below.
		/// </summary>
		private char _IsProduce='0';

		/// <summary>
		/// The decimal quantities and rates default to 0 and take no range check in this class, so
		/// any value, including a minimum above the maximum, is stored as given.
		/// </summary>
		private decimal _SafeQtyMax;

		private decimal _SafeQtyMin;

		private decimal _PassRate;

		private decimal _LossRate;

		private int _UnitGroup;

		/// <summary>
		/// The unit strings start as "" rather than null, so an unset unit reads as an empty
		/// string.
		/// </summary>
		private string _BasicUnit="";

		private string _ContractUnit="";

		private string _PurchaseUnit="";

		private string _StorageUnit="";

		private string _StorageStatUnit="";
	
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value;}
		}
		
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value;}
		}
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		public int MainID
		{
			get{return _MainID;}
			set{_MainID=value;}
		}
		public char IsProduce
		{
			get{return _IsProduce;}
			set{_IsProduce=value;}
		}
		public decimal SafeQtyMax
		{
			get{return _SafeQtyMax;}
			set{_SafeQtyMax=value;}
		}
		public decimal SafeQtyMin
		{
			get{return _SafeQtyMin;}
			set{_SafeQtyMin=value;}
		}
		public decimal PassRate
		{
			get{return _PassRate;}
			set{_PassRate=value;}
		}
		public decimal LossRate
		{
			get{return _LossRate;}
			set{_LossRate=value;}
		}
		public int UnitGroup
		{
			get{return _UnitGroup;}
			set{_UnitGroup=value;}
		}
		public string BasicUnit
		{
			get{return _BasicUnit;}
			set{_BasicUnit=value;}
		}
		public string ContractUnit
		{
			get{return _ContractUnit;}
			set{_ContractUnit=value;}
		}
		public string PurchaseUnit
		{
			get{return _PurchaseUnit;}
			set{_PurchaseUnit=value;}
		}
		public string StorageUnit
		{
			get{return _StorageUnit;}
			set{_StorageUnit=value;}
		}
		public string StorageStatUnit
		{
			get{return _StorageStatUnit;}
			set{_StorageStatUnit=value;}
		}

		/// <summary>
		/// Registers the parameters in a fixed order. The ordinal in each CTableColumn follows that
		/// order, so inserting a parameter in the middle means renumbering every later entry in
		/// both _list and _qurycollection.
		/// </summary>
		private CPara_220037()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// The three local collections are created fresh here, so the first guard check for
			// each name finds nothing. The guards only matter if a name is registered twice, where
			// they stop Hashtable.Add from throwing ArgumentException for a duplicate key.
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();

			// The same pattern repeats for every parameter. ParaProperty fixes the direction and
			// SQL type, _arraylist keeps names in registration order, _column_list maps each name
			// to its display label, and _list maps each name to a CTableColumn whose last argument
			// is the ordinal, here 1.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("EditMode"))
				this._arraylist.Add("EditMode");
			if(!this._column_list.ContainsKey("EditMode"))
				this._column_list.Add("EditMode","操作类型");
			if(!this._list.ContainsKey("EditMode"))
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
		
			// ID is the only InputOutput parameter in this class. Under ADO.NET semantics, the
			// value set on ID goes in and the same parameter can carry a value back.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
				this._arraylist.Add("ID");
			if(!this._column_list.ContainsKey("ID"))
				this._column_list.Add("ID","ID");
			if(!this._list.ContainsKey("ID"))
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
				this._arraylist.Add("ModuleID");
			if(!this._column_list.ContainsKey("ModuleID"))
				this._column_list.Add("ModuleID","模块号");
			if(!this._list.ContainsKey("ModuleID"))
				this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MainID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("MainID"))
				this._arraylist.Add("MainID");
			if(!this._column_list.ContainsKey("MainID"))
				this._column_list.Add("MainID","关联ID");
			if(!this._list.ContainsKey("MainID"))
				this._list.Add("MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",4));
		
			// IsProduce is registered as SqlDbType.Char to match its char property.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsProduce",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("IsProduce"))
				this._arraylist.Add("IsProduce");
			if(!this._column_list.ContainsKey("IsProduce"))
				this._column_list.Add("IsProduce","是否自产");
			if(!this._list.ContainsKey("IsProduce"))
				this._list.Add("IsProduce",new EvlaRa.DataLib.CTableColumn("IsProduce","","Char",5));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SafeQtyMax",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("SafeQtyMax"))
				this._arraylist.Add("SafeQtyMax");
			if(!this._column_list.ContainsKey("SafeQtyMax"))
				this._column_list.Add("SafeQtyMax","安全库存上限");
			if(!this._list.ContainsKey("SafeQtyMax"))
				this._list.Add("SafeQtyMax",new EvlaRa.DataLib.CTableColumn("SafeQtyMax","","Decimal",6));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SafeQtyMin",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("SafeQtyMin"))
				this._arraylist.Add("SafeQtyMin");
			if(!this._column_list.ContainsKey("SafeQtyMin"))
				this._column_list.Add("SafeQtyMin","安全库存下限");
			if(!this._list.ContainsKey("SafeQtyMin"))
				this._list.Add("SafeQtyMin",new EvlaRa.DataLib.CTableColumn("SafeQtyMin","","Decimal",7));
		
			// StorageQty, StorageMoney and StoragePrice take ordinals 8 to 10 with ReturnValue
			// direction. This class declares no field or property with any of these names.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StorageQty",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("StorageQty"))
				this._arraylist.Add("StorageQty");
			if(!this._column_list.ContainsKey("StorageQty"))
				this._column_list.Add("StorageQty","当前库存数量");
			if(!this._list.ContainsKey("StorageQty"))
				this._list.Add("StorageQty",new EvlaRa.DataLib.CTableColumn("StorageQty","","Decimal",8));

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StorageMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("StorageMoney"))
				this._arraylist.Add("StorageMoney");
			if(!this._column_list.ContainsKey("StorageMoney"))
				this._column_list.Add("StorageMoney","当前库存金额");
			if(!this._list.ContainsKey("StorageMoney"))
				this._list.Add("StorageMoney",new EvlaRa.DataLib.CTableColumn("StorageMoney","","Decimal",9));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StoragePrice",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("StoragePrice"))
				this._arraylist.Add("StoragePrice");
			if(!this._column_list.ContainsKey("StoragePrice"))
				this._column_list.Add("StoragePrice","当前库存单价");
			if(!this._list.ContainsKey("StoragePrice"))
				this._list.Add("StoragePrice",new EvlaRa.DataLib.CTableColumn("StoragePrice","","Decimal",10));

			// Ordinals continue at 11 after the three ReturnValue entries. So PassRate is the 8th
			// property of the class but carries ordinal 11, and the ordinal cannot be inferred
			// from property order.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PassRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("PassRate"))
				this._arraylist.Add("PassRate");
			if(!this._column_list.ContainsKey("PassRate"))
				this._column_list.Add("PassRate","合格品率");
			if(!this._list.ContainsKey("PassRate"))
				this._list.Add("PassRate",new EvlaRa.DataLib.CTableColumn("PassRate","","Decimal",11));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LossRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!this._arraylist.Contains("LossRate"))
				this._arraylist.Add("LossRate");
			if(!this._column_list.ContainsKey("LossRate"))
				this._column_list.Add("LossRate","损耗率");
			if(!this._list.ContainsKey("LossRate"))
				this._list.Add("LossRate",new EvlaRa.DataLib.CTableColumn("LossRate","","Decimal",12));
		
			// UnitGroup is an Int input numbered 13, the last parameter before the unit strings.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitGroup",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("UnitGroup"))
				this._arraylist.Add("UnitGroup");
			if(!this._column_list.ContainsKey("UnitGroup"))
				this._column_list.Add("UnitGroup","单位组别");
			if(!this._list.ContainsKey("UnitGroup"))
				this._list.Add("UnitGroup",new EvlaRa.DataLib.CTableColumn("UnitGroup","","Int",13));
		
			// From BasicUnit on, each unit parameter gets a fifth registration: a CQueryShowPara
			// built from its own CTableColumn, with "DictGoodsUnit" as the second argument and the
			// same ordinal as its _list entry (14 here).
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BasicUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BasicUnit","DictGoodsUnit","VarChar",14)));
			if(!this._arraylist.Contains("BasicUnit"))
				this._arraylist.Add("BasicUnit");
			if(!this._column_list.ContainsKey("BasicUnit"))
				this._column_list.Add("BasicUnit","基本单位");
			// This CTableColumn is a separate object from the one given to CQueryShowPara above,
			// though both carry the same name, "DictGoodsUnit" and ordinal 14. A change to one has
			// to be repeated in the other to keep them aligned.
			if(!this._list.ContainsKey("BasicUnit"))
				this._list.Add("BasicUnit",new EvlaRa.DataLib.CTableColumn("BasicUnit","DictGoodsUnit","VarChar",14));
		
			// ContractUnit follows the same five-step registration with ordinal 15. PurchaseUnit
			// (16), StorageUnit (17) and StorageStatUnit (18) repeat it below.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("ContractUnit","DictGoodsUnit","VarChar",15)));
			if(!this._arraylist.Contains("ContractUnit"))
				this._arraylist.Add("ContractUnit");
			if(!this._column_list.ContainsKey("ContractUnit"))
				this._column_list.Add("ContractUnit","销售单位");
			if(!this._list.ContainsKey("ContractUnit"))
				this._list.Add("ContractUnit",new EvlaRa.DataLib.CTableColumn("ContractUnit","DictGoodsUnit","VarChar",15));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PurchaseUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PurchaseUnit","DictGoodsUnit","VarChar",16)));
			if(!this._arraylist.Contains("PurchaseUnit"))
				this._arraylist.Add("PurchaseUnit");
			if(!this._column_list.ContainsKey("PurchaseUnit"))
				this._column_list.Add("PurchaseUnit","采购单位");
			if(!this._list.ContainsKey("PurchaseUnit"))
				this._list.Add("PurchaseUnit",new EvlaRa.DataLib.CTableColumn("PurchaseUnit","DictGoodsUnit","VarChar",16));
		
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StorageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StorageUnit","DictGoodsUnit","VarChar",17)));
			if(!this._arraylist.Contains("StorageUnit"))
				this._arraylist.Add("StorageUnit");
			if(!this._column_list.ContainsKey("StorageUnit"))
				this._column_list.Add("StorageUnit","库存单位");
			if(!this._list.ContainsKey("StorageUnit"))
				this._list.Add("StorageUnit",new EvlaRa.DataLib.CTableColumn("StorageUnit","DictGoodsUnit","VarChar",17));
		
			// StorageStatUnit closes the list with ordinal 18, the highest in this class. That is
			// also the count of registered parameters, including the three with no property.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StorageStatUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StorageStatUnit","DictGoodsUnit","VarChar",18)));
			if(!this._arraylist.Contains("StorageStatUnit"))
				this._arraylist.Add("StorageStatUnit");
			if(!this._column_list.ContainsKey("StorageStatUnit"))
				this._column_list.Add("StorageStatUnit","库存统计单位");
			if(!this._list.ContainsKey("StorageStatUnit"))
				this._list.Add("StorageStatUnit",new EvlaRa.DataLib.CTableColumn("StorageStatUnit","DictGoodsUnit","VarChar",18));

		}

		/// <summary>
		/// Each call returns a new instance whose local collections are rebuilt by the constructor.
		/// </summary>
		public static CPara_220037 Instance()
		{
			return new CPara_220037();
		}

	}
}
