/*
 * Holds the 30 values of one parameter record as plain properties: identifiers, scheme and source
 * references, packing quantities, weights, volumes, box numbering and contract references. The
 * private constructor also registers every property by name in four collections that this class
 * does not declare, so they come from CParaBase. Each property gets a ParaProperty with a
 * direction and SqlDbType in _propertycollection, its name in _arraylist, a text label in
 * _column_list, and a CTableColumn with a type name and a 1-based position in _list. Instance() is
 * the only way to obtain an object, and each call runs that constructor again. No setter touches
 * these collections, and no value is checked or computed here.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Common
{
	/// <summary>
	/// Every property is an unchecked get/set pair over a backing field, so any value is stored
	/// exactly as given, including a negative quantity or a null string.
	/// </summary>
	public class CPara_270103 : CParaBase
	{
		/// <summary>
		/// A plain int with no range enforced here. Its registration comes first, at position 1, as
		/// an Input parameter.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Zero until set. This is the one field registered as InputOutput, so the matching command
		/// parameter carries a value both into the command and back out of it.
		/// </summary>
		private int _ID;
		/// <summary>
		/// String fields start as empty strings, so a new instance returns empty text, not null,
		/// from every string property unless a caller assigns null.
		/// </summary>
		private string _RecGUID = "";
		private int _ModuleID;
		private int _MainID;
		private int _SchemeID;
		private string _SchemeGUID = "";
		private string _SchemeNo = "";
		private string _SchemeName = "";
		private int _SchemeType;
		private int _SourceBillID;
		private int _SourceModuleID;
		private string _SourceRecGUID = "";
		/// <summary>
		/// The quantity, weight and volume fields are decimal and start at 0. They map to
		/// SqlDbType.Decimal registrations at positions 14 to 22.
		/// </summary>
		private decimal _UnitNum;
		private decimal _BoxNum;
		/// <summary>
		/// TotalNum is not derived from UnitNum and BoxNum. With UnitNum 12 and BoxNum 5, TotalNum
		/// stays 0 until it is assigned. Each Total weight or volume field is likewise independent
		/// of its per-box field.
		/// </summary>
		private decimal _TotalNum;
		private decimal _GrossWeight;
		private decimal _TotalGrossWeight;
		private decimal _NetWeight;
		private decimal _TotalNetWeight;
		private decimal _BoxBulk;
		private decimal _TotalBulk;
		private string _BoxNo = "";
		private int _ContractID;
		private string _ContractNo = "";
		private string _CustContractNo = "";
		/// <summary>
		/// BoxNoFrom and BoxNoTo are separate ints with no ordering check, so a From greater than
		/// To is stored as given. The text field BoxNo is independent of both.
		/// </summary>
		private int _BoxNoFrom;
		private int _BoxNoTo;
		private string _SizeCode = "";
		private int _SortID;



		public int EditMode
		{
			get { return _EditMode; } 
			set { _EditMode = value; } 
		} 

		public int ID
		{
			get { return _ID; } 
			set { _ID = value; } 
		} 

		public string RecGUID
		{
			get { return _RecGUID; } 
			set { _RecGUID = value; } 
		} 

		public int ModuleID
		{
			get { return _ModuleID; } 
			set { _ModuleID = value; } 
		} 

		public int MainID
		{
			get { return _MainID; } 
			set { _MainID = value; } 
		} 

		public int SchemeID
		{
			get { return _SchemeID; } 
			set { _SchemeID = value; } 
		} 

		public string SchemeGUID
		{
			get { return _SchemeGUID; } 
			set { _SchemeGUID = value; } 
		} 

		public string SchemeNo
		{
			get { return _SchemeNo; } 
			set { _SchemeNo = value; } 
		} 

		public string SchemeName
		{
			get { return _SchemeName; } 
			set { _SchemeName = value; } 
		} 

		public int SchemeType
		{
			get { return _SchemeType; } 
			set { _SchemeType = value; } 
		} 

		public int SourceBillID
		{
			get { return _SourceBillID; } 
			set { _SourceBillID = value; } 
		} 

		public int SourceModuleID
		{
			get { return _SourceModuleID; } 
			set { _SourceModuleID = value; } 
		} 

		public string SourceRecGUID
		{
			get { return _SourceRecGUID; } 
			set { _SourceRecGUID = value; } 
		} 

		public decimal UnitNum
		{
			get { return _UnitNum; } 
			set { _UnitNum = value; } 
		} 

		public decimal BoxNum
		{
			get { return _BoxNum; } 
			set { _BoxNum = value; } 
		} 

		public decimal TotalNum
		{
			get { return _TotalNum; } 
			set { _TotalNum = value; } 
		} 

		public decimal GrossWeight
		{
			get { return _GrossWeight; } 
			set { _GrossWeight = value; } 
		} 

		public decimal TotalGrossWeight
		{
			get { return _TotalGrossWeight; } 
			set { _TotalGrossWeight = value; } 
		} 

		public decimal NetWeight
		{
			get { return _NetWeight; } 
			set { _NetWeight = value; } 
		} 

		public decimal TotalNetWeight
		{
			get { return _TotalNetWeight; } 
			set { _TotalNetWeight = value; } 
		} 

		public decimal BoxBulk
		{
			get { return _BoxBulk; } 
			set { _BoxBulk = value; } 
		} 

		public decimal TotalBulk
		{
			get { return _TotalBulk; } 
			set { _TotalBulk = value; } 
		} 

		public string BoxNo
		{
			get { return _BoxNo; } 
			set { _BoxNo = value; } 
		} 

		public int ContractID
		{
			get { return _ContractID; } 
			set { _ContractID = value; } 
		} 

		public string ContractNo
		{
			get { return _ContractNo; } 
			set { _ContractNo = value; } 
		} 

		public string CustContractNo
		{
			get { return _CustContractNo; } 
			set { _CustContractNo = value; } 
		} 

		public int BoxNoFrom
		{
			get { return _BoxNoFrom; } 
			set { _BoxNoFrom = value; } 
		} 

		public int BoxNoTo
		{
			get { return _BoxNoTo; } 
			set { _BoxNoTo = value; } 
		} 

		public string SizeCode
		{
			get { return _SizeCode; } 
			set { _SizeCode = value; } 
		} 

		/// <summary>
		/// SortID only stores the value it is given; nothing in this class sorts by it.
		/// </summary>
		public int SortID
		{
			get { return _SortID; } 
			set { _SortID = value; } 
		} 


		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It registers
		/// properties in the same order as their declarations. That order is kept both in
		/// _arraylist and in each CTableColumn's ordinal, because the two Hashtables do not
		/// preserve insertion order.
		/// </summary>
		private CPara_270103()
		{

			// Both collections come from their own Instance() factories. _qurycollection receives
			// no entries in this constructor.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// New tables are created on every construction, so no key left by an earlier instance
			// can collide with these. Hashtable.Add throws ArgumentException on a repeated key,
			// and the ContainsKey guards below prevent that.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist is the ordered record of property names, since Hashtable enumeration
			// order is unspecified.
			_arraylist = new ArrayList();

			// Every property follows the same four-step block. First comes an unguarded
			// ParaProperty add with a direction and SqlDbType, then guarded adds to _arraylist,
			// _column_list and _list. In every block, the type name string given to CTableColumn
			// matches the SqlDbType name, such as Int with Int and Char with Char.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Each name is used once and the tables are fresh, so every guard passes. If a name
			// were repeated, the first label and column would stay, but _propertycollection would
			// still get a second Add call.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				// _column_list maps a property name to a display string; for ID and RecGUID that
				// string is the name itself.
				_column_list.Add("EditMode", "操作类型");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// Each CTableColumn takes the name, an empty second argument, the type name and an
				// ordinal. The ordinals run from 1 to 30 with no gaps, one per property.
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
			}
			// ID is the only InputOutput registration; the other 29 properties are all Input.
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new CTableColumn("ID", "", "Int",2));
			}
			// RecGUID, SchemeGUID and SourceRecGUID are registered as fixed-length Char. The
			// number and name texts use VarChar.
			_propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if (!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID", "RecGUID");
			}
			if (!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char",3));
			}
			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID", "模块号");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",4));
			}
			_propertycollection.Add(new ParaProperty("MainID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if (!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID", "单据ID");
			}
			if (!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID", new CTableColumn("MainID", "", "Int",5));
			}
			_propertycollection.Add(new ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if (!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID", "方案ID");
			}
			if (!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int",6));
			}
			_propertycollection.Add(new ParaProperty("SchemeGUID", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("SchemeGUID"))
			{
				_arraylist.Add("SchemeGUID");
			}
			if (!_column_list.ContainsKey("SchemeGUID"))
			{
				_column_list.Add("SchemeGUID", "方案GUID");
			}
			if (!_list.ContainsKey("SchemeGUID"))
			{
				_list.Add("SchemeGUID", new CTableColumn("SchemeGUID", "", "Char",7));
			}
			_propertycollection.Add(new ParaProperty("SchemeNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("SchemeNo"))
			{
				_arraylist.Add("SchemeNo");
			}
			if (!_column_list.ContainsKey("SchemeNo"))
			{
				_column_list.Add("SchemeNo", "方案编号");
			}
			if (!_list.ContainsKey("SchemeNo"))
			{
				_list.Add("SchemeNo", new CTableColumn("SchemeNo", "", "VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("SchemeName"))
			{
				_arraylist.Add("SchemeName");
			}
			if (!_column_list.ContainsKey("SchemeName"))
			{
				_column_list.Add("SchemeName", "方案名称");
			}
			if (!_list.ContainsKey("SchemeName"))
			{
				_list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("SchemeType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SchemeType"))
			{
				_arraylist.Add("SchemeType");
			}
			if (!_column_list.ContainsKey("SchemeType"))
			{
				_column_list.Add("SchemeType", "方案类型");
			}
			if (!_list.ContainsKey("SchemeType"))
			{
				_list.Add("SchemeType", new CTableColumn("SchemeType", "", "Int",10));
			}
			_propertycollection.Add(new ParaProperty("SourceBillID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SourceBillID"))
			{
				_arraylist.Add("SourceBillID");
			}
			if (!_column_list.ContainsKey("SourceBillID"))
			{
				_column_list.Add("SourceBillID", "来源主表ID");
			}
			if (!_list.ContainsKey("SourceBillID"))
			{
				_list.Add("SourceBillID", new CTableColumn("SourceBillID", "", "Int",11));
			}
			_propertycollection.Add(new ParaProperty("SourceModuleID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SourceModuleID"))
			{
				_arraylist.Add("SourceModuleID");
			}
			if (!_column_list.ContainsKey("SourceModuleID"))
			{
				_column_list.Add("SourceModuleID", "来源模块");
			}
			if (!_list.ContainsKey("SourceModuleID"))
			{
				_list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int",12));
			}
			_propertycollection.Add(new ParaProperty("SourceRecGUID", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("SourceRecGUID"))
			{
				_arraylist.Add("SourceRecGUID");
			}
			if (!_column_list.ContainsKey("SourceRecGUID"))
			{
				_column_list.Add("SourceRecGUID", "来源方案GUID");
			}
			if (!_list.ContainsKey("SourceRecGUID"))
			{
				_list.Add("SourceRecGUID", new CTableColumn("SourceRecGUID", "", "Char",13));
			}
			// The nine decimal properties, UnitNum through TotalBulk, are registered one after
			// another at positions 14 to 22. No precision or scale is given for them in this code.
			_propertycollection.Add(new ParaProperty("UnitNum", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("UnitNum"))
			{
				_arraylist.Add("UnitNum");
			}
			if (!_column_list.ContainsKey("UnitNum"))
			{
				_column_list.Add("UnitNum", "每箱数量");
			}
			if (!_list.ContainsKey("UnitNum"))
			{
				_list.Add("UnitNum", new CTableColumn("UnitNum", "", "Decimal",14));
			}
			_propertycollection.Add(new ParaProperty("BoxNum", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("BoxNum"))
			{
				_arraylist.Add("BoxNum");
			}
			if (!_column_list.ContainsKey("BoxNum"))
			{
				_column_list.Add("BoxNum", "箱数");
			}
			if (!_list.ContainsKey("BoxNum"))
			{
				_list.Add("BoxNum", new CTableColumn("BoxNum", "", "Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("TotalNum", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalNum"))
			{
				_arraylist.Add("TotalNum");
			}
			if (!_column_list.ContainsKey("TotalNum"))
			{
				_column_list.Add("TotalNum", "总数量");
			}
			if (!_list.ContainsKey("TotalNum"))
			{
				_list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal",16));
			}
			_propertycollection.Add(new ParaProperty("GrossWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("GrossWeight"))
			{
				_arraylist.Add("GrossWeight");
			}
			if (!_column_list.ContainsKey("GrossWeight"))
			{
				_column_list.Add("GrossWeight", "毛重");
			}
			if (!_list.ContainsKey("GrossWeight"))
			{
				_list.Add("GrossWeight", new CTableColumn("GrossWeight", "", "Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("TotalGrossWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalGrossWeight"))
			{
				_arraylist.Add("TotalGrossWeight");
			}
			if (!_column_list.ContainsKey("TotalGrossWeight"))
			{
				_column_list.Add("TotalGrossWeight", "毛重小计");
			}
			if (!_list.ContainsKey("TotalGrossWeight"))
			{
				_list.Add("TotalGrossWeight", new CTableColumn("TotalGrossWeight", "", "Decimal",18));
			}
			_propertycollection.Add(new ParaProperty("NetWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("NetWeight"))
			{
				_arraylist.Add("NetWeight");
			}
			if (!_column_list.ContainsKey("NetWeight"))
			{
				_column_list.Add("NetWeight", "净重");
			}
			if (!_list.ContainsKey("NetWeight"))
			{
				_list.Add("NetWeight", new CTableColumn("NetWeight", "", "Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("TotalNetWeight", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalNetWeight"))
			{
				_arraylist.Add("TotalNetWeight");
			}
			if (!_column_list.ContainsKey("TotalNetWeight"))
			{
				_column_list.Add("TotalNetWeight", "净重小计");
			}
			if (!_list.ContainsKey("TotalNetWeight"))
			{
				_list.Add("TotalNetWeight", new CTableColumn("TotalNetWeight", "", "Decimal",20));
			}
			_propertycollection.Add(new ParaProperty("BoxBulk", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("BoxBulk"))
			{
				_arraylist.Add("BoxBulk");
			}
			if (!_column_list.ContainsKey("BoxBulk"))
			{
				_column_list.Add("BoxBulk", "体积");
			}
			if (!_list.ContainsKey("BoxBulk"))
			{
				_list.Add("BoxBulk", new CTableColumn("BoxBulk", "", "Decimal",21));
			}
			_propertycollection.Add(new ParaProperty("TotalBulk", ParameterDirection.Input, SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalBulk"))
			{
				_arraylist.Add("TotalBulk");
			}
			if (!_column_list.ContainsKey("TotalBulk"))
			{
				_column_list.Add("TotalBulk", "体积小计");
			}
			if (!_list.ContainsKey("TotalBulk"))
			{
				_list.Add("TotalBulk", new CTableColumn("TotalBulk", "", "Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("BoxNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("BoxNo"))
			{
				_arraylist.Add("BoxNo");
			}
			if (!_column_list.ContainsKey("BoxNo"))
			{
				_column_list.Add("BoxNo", "箱号");
			}
			if (!_list.ContainsKey("BoxNo"))
			{
				_list.Add("BoxNo", new CTableColumn("BoxNo", "", "VarChar",23));
			}
			_propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if (!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID", "外销合同ID");
			}
			if (!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID", new CTableColumn("ContractID", "", "Int",24));
			}
			_propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo", "外销合同号");
			}
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar",25));
			}
			_propertycollection.Add(new ParaProperty("CustContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustContractNo"))
			{
				_arraylist.Add("CustContractNo");
			}
			if (!_column_list.ContainsKey("CustContractNo"))
			{
				_column_list.Add("CustContractNo", "客户合同号");
			}
			if (!_list.ContainsKey("CustContractNo"))
			{
				_list.Add("CustContractNo", new CTableColumn("CustContractNo", "", "VarChar",26));
			}
			// BoxNoFrom and BoxNoTo are registered as Int, while BoxNo above is VarChar, so the
			// range and the box number text are separate columns.
			_propertycollection.Add(new ParaProperty("BoxNoFrom", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BoxNoFrom"))
			{
				_arraylist.Add("BoxNoFrom");
			}
			if (!_column_list.ContainsKey("BoxNoFrom"))
			{
				_column_list.Add("BoxNoFrom", "起始箱号");
			}
			if (!_list.ContainsKey("BoxNoFrom"))
			{
				_list.Add("BoxNoFrom", new CTableColumn("BoxNoFrom", "", "Int",27));
			}
			_propertycollection.Add(new ParaProperty("BoxNoTo", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("BoxNoTo"))
			{
				_arraylist.Add("BoxNoTo");
			}
			if (!_column_list.ContainsKey("BoxNoTo"))
			{
				_column_list.Add("BoxNoTo", "终止箱号");
			}
			if (!_list.ContainsKey("BoxNoTo"))
			{
				_list.Add("BoxNoTo", new CTableColumn("BoxNoTo", "", "Int",28));
			}
			_propertycollection.Add(new ParaProperty("SizeCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("SizeCode"))
			{
				_arraylist.Add("SizeCode");
			}
			if (!_column_list.ContainsKey("SizeCode"))
			{
				_column_list.Add("SizeCode", "配码");
			}
			if (!_list.ContainsKey("SizeCode"))
			{
				_list.Add("SizeCode", new CTableColumn("SizeCode", "", "VarChar",29));
			}
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序号");
			}
			if (!_list.ContainsKey("SortID"))
			{
				// SortID closes the list at ordinal 30, matching the 30 names now held in
				// _arraylist.
				_list.Add("SortID", new CTableColumn("SortID", "", "Int",30));
			}
		} 

		/// <summary>
		/// Returns a new, fully registered instance on every call rather than a shared one. Values
		/// set on one instance are therefore never seen through another, but all four registrations
		/// are rebuilt each time.
		/// </summary>
		public static CPara_270103 Instance()
		{ 
			return new CPara_270103();   
		} 
	}
}
