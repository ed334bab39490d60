/*
 * Defines three parameter classes on CParaBase. Each class holds one record's values as
 * properties, and its constructor registers a description of every property into collections
 * inherited from the base class. For each name, the constructor adds a ParaProperty with the SQL
 * direction and type to _propertycollection, appends the name to _arraylist, maps the name to a
 * caption in _column_list, and maps it to a CTableColumn in _list. The three stores use the same
 * keys. The order of _arraylist and the trailing CTableColumn number both follow the registration
 * order. Objects come only from each class's static Instance(), and every call builds a fresh
 * object with its own Hashtables and ArrayList.
 */
namespace PelteVio.Common 
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections;
    using EvlaRa.DataLib;

	//模块信息
	public class CPara_270213:CParaBase
	{
		/// <summary>
		/// EditMode is the first name registered in each of the three classes. It is an Int input,
		/// its caption is its own name, and its column number is 1.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{ get { return _EditMode; } set { _EditMode = value; } }
		/// <summary>
		/// ID is the only name in this class registered with ParameterDirection.InputOutput. Every
		/// other name here is Input only.
		/// </summary>
		private int _ID;
		public int ID
		{ get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// String fields start as "" rather than null, so a property that is never set still reads
		/// back as an empty string.
		/// </summary>
		private string _ModuleName="";
		public string ModuleName
		{ get { return _ModuleName; } set { _ModuleName = value; } }
		/// <summary>
		/// IsDefault is a C# char that defaults to '0'. Its registration uses SqlDbType.Char and
		/// the type text "Char".
		/// </summary>
		private char _IsDefault='0';
		public char IsDefault
		{ get { return _IsDefault; } set { _IsDefault = value; } }
		/// <summary>
		/// The four CommTital fields are registered in the order One, Two, Three, Four, all as
		/// VarChar, with column numbers 5 to 8.
		/// </summary>
		private string _CommTitalOne="";
		public string CommTitalOne
		{ get { return _CommTitalOne; } set { _CommTitalOne = value; } }
		private string _CommTitalTwo="";
		public string CommTitalTwo
		{ get { return _CommTitalTwo; } set { _CommTitalTwo = value; } }
		private string _CommTitalThree="";
		public string CommTitalThree
		{ get { return _CommTitalThree; } set { _CommTitalThree = value; } }
		private string _CommTitalFour="";
		public string CommTitalFour
		{ get { return _CommTitalFour; } set { _CommTitalFour = value; } }
		/// <summary>
		/// CommMoneyEDesc and DiscountEDesc are VarChar inputs with column numbers 9 and 10.
		/// </summary>
		private string _CommMoneyEDesc="";
		public string CommMoneyEDesc
		{ get { return _CommMoneyEDesc; } set { _CommMoneyEDesc = value; } }
		private string _DiscountEDesc="";
		public string DiscountEDesc
		{ get { return _DiscountEDesc; } set { _DiscountEDesc = value; } }
		/// <summary>
		/// CalCommType and CalDiscountType are held as C# strings but registered as SqlDbType.Char
		/// with the type text "Char", at numbers 11 and 12.
		/// </summary>
		private string _CalCommType="";
		public string CalCommType
		{ get { return _CalCommType; } set { _CalCommType = value; } }
		private string _CalDiscountType="";
		public string CalDiscountType
		{ get { return _CalDiscountType; } set { _CalDiscountType = value; } }
		/// <summary>
		/// SortId uses its own name as its caption, as EditMode and ID do. Only these three names
		/// in this class have no separate caption.
		/// </summary>
		private int _SortId;
		public int SortId
		{ get { return _SortId; } set { _SortId = value; } }
		/// <summary>
		/// ModuleID is registered last, so it takes column number 14 and the final slot in
		/// _arraylist.
		/// </summary>
		private int _ModuleID;
		public int ModuleID
		{ get { return _ModuleID; } set { _ModuleID = value; } }

		/// <summary>
		/// The constructor is private, so callers must go through Instance(). It first creates or
		/// fetches every store it fills, then registers the fourteen names one at a time.
		/// Registration order matters: _arraylist keeps names in the order added, and the
		/// CTableColumn numbers are written by hand to match that order.
		/// </summary>
		private CPara_270213()
		{
			//构建本类相关的数据配置
			_propertycollection = ParaPropertyCollection.Instance();
			// _qurycollection is assigned but this constructor adds nothing to it.
			_qurycollection = CQueryParaCollection.Instance();
			// These three collections are created new for each object, so registrations made here
			// are not seen by other instances.
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each name follows the same pattern. The ParaProperty is added without any check,
			// while the three local stores are each guarded by Contains or ContainsKey.
			// Hashtable.Add throws ArgumentException on an existing key, so the guards let a
			// repeated name be skipped instead of aborting the constructor.
			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			 {
			  _arraylist.Add("EditMode");
			 }
			if(!_column_list.ContainsKey("EditMode"))
			 {
			  _column_list.Add("EditMode","EditMode");
			 }
			if(!_list.ContainsKey("EditMode"))
			 {
			  // CTableColumn receives the name, an empty string, type text that mirrors the
			  // SqlDbType name, and the sequence number. For example, EditMode with SqlDbType.Int
			  // gets the type text "Int" and number 1.
			  _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			 }
			// Registering ID as InputOutput is the only difference in its block. The three local
			// stores treat it like any other name.
			_propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
			  _list.Add("ID", new CTableColumn("ID","","Int",2));
			 }
			_propertycollection.Add( new ParaProperty("ModuleName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ModuleName"))
			 {
			  _arraylist.Add("ModuleName");
			 }
			if(!_column_list.ContainsKey("ModuleName"))
			 {
			  // From ModuleName on, the caption in _column_list is a Chinese label rather than the
			  // name itself. Lookups into the store still use the English property name as the
			  // key.
			  _column_list.Add("ModuleName","模板名称");
			 }
			if(!_list.ContainsKey("ModuleName"))
			 {
			  _list.Add("ModuleName", new CTableColumn("ModuleName","","VarChar",3));
			 }
			// The text given to CTableColumn is "Char", matching SqlDbType.Char on the line above.
			// The two must be kept in step by hand when a type changes.
			_propertycollection.Add( new ParaProperty("IsDefault",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsDefault"))
			 {
			  _arraylist.Add("IsDefault");
			 }
			if(!_column_list.ContainsKey("IsDefault"))
			 {
			  _column_list.Add("IsDefault","默认模板");
			 }
			if(!_list.ContainsKey("IsDefault"))
			 {
			  _list.Add("IsDefault", new CTableColumn("IsDefault","","Char",4));
			 }
			_propertycollection.Add( new ParaProperty("CommTitalOne",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalOne"))
			 {
			  _arraylist.Add("CommTitalOne");
			 }
			if(!_column_list.ContainsKey("CommTitalOne"))
			 {
			  _column_list.Add("CommTitalOne","佣前描述1");
			 }
			if(!_list.ContainsKey("CommTitalOne"))
			 {
			  _list.Add("CommTitalOne", new CTableColumn("CommTitalOne","","VarChar",5));
			 }
			_propertycollection.Add( new ParaProperty("CommTitalTwo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalTwo"))
			 {
			  _arraylist.Add("CommTitalTwo");
			 }
			if(!_column_list.ContainsKey("CommTitalTwo"))
			 {
			  _column_list.Add("CommTitalTwo","佣前描述2");
			 }
			if(!_list.ContainsKey("CommTitalTwo"))
			 {
			  _list.Add("CommTitalTwo", new CTableColumn("CommTitalTwo","","VarChar",6));
			 }
			_propertycollection.Add( new ParaProperty("CommTitalThree",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalThree"))
			 {
			  _arraylist.Add("CommTitalThree");
			 }
			if(!_column_list.ContainsKey("CommTitalThree"))
			 {
			  _column_list.Add("CommTitalThree","佣后描述1");
			 }
			if(!_list.ContainsKey("CommTitalThree"))
			 {
			  _list.Add("CommTitalThree", new CTableColumn("CommTitalThree","","VarChar",7));
			 }
			_propertycollection.Add( new ParaProperty("CommTitalFour",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CommTitalFour"))
			 {
			  _arraylist.Add("CommTitalFour");
			 }
			if(!_column_list.ContainsKey("CommTitalFour"))
			 {
			  _column_list.Add("CommTitalFour","佣后描述2");
			 }
			if(!_list.ContainsKey("CommTitalFour"))
			 {
			  _list.Add("CommTitalFour", new CTableColumn("CommTitalFour","","VarChar",8));
			 }
			_propertycollection.Add( new ParaProperty("CommMoneyEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CommMoneyEDesc"))
			 {
			  _arraylist.Add("CommMoneyEDesc");
			 }
			if(!_column_list.ContainsKey("CommMoneyEDesc"))
			 {
			  _column_list.Add("CommMoneyEDesc","佣金说明");
			 }
			if(!_list.ContainsKey("CommMoneyEDesc"))
			 {
			  _list.Add("CommMoneyEDesc", new CTableColumn("CommMoneyEDesc","","VarChar",9));
			 }
			_propertycollection.Add( new ParaProperty("DiscountEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DiscountEDesc"))
			 {
			  _arraylist.Add("DiscountEDesc");
			 }
			if(!_column_list.ContainsKey("DiscountEDesc"))
			 {
			  _column_list.Add("DiscountEDesc","折扣说明");
			 }
			if(!_list.ContainsKey("DiscountEDesc"))
			 {
			  _list.Add("DiscountEDesc", new CTableColumn("DiscountEDesc","","VarChar",10));
			 }
			_propertycollection.Add( new ParaProperty("CalCommType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CalCommType"))
			 {
			  _arraylist.Add("CalCommType");
			 }
			if(!_column_list.ContainsKey("CalCommType"))
			 {
			  _column_list.Add("CalCommType","计算顺序");
			 }
			if(!_list.ContainsKey("CalCommType"))
			 {
			  _list.Add("CalCommType", new CTableColumn("CalCommType","","Char",11));
			 }
			_propertycollection.Add( new ParaProperty("CalDiscountType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("CalDiscountType"))
			 {
			  _arraylist.Add("CalDiscountType");
			 }
			if(!_column_list.ContainsKey("CalDiscountType"))
			 {
			  _column_list.Add("CalDiscountType","计算方式");
			 }
			if(!_list.ContainsKey("CalDiscountType"))
			 {
			  _list.Add("CalDiscountType", new CTableColumn("CalDiscountType","","Char",12));
			 }
			_propertycollection.Add( new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortId"))
			 {
			  _arraylist.Add("SortId");
			 }
			if(!_column_list.ContainsKey("SortId"))
			 {
			  _column_list.Add("SortId","SortId");
			 }
			if(!_list.ContainsKey("SortId"))
			 {
			  _list.Add("SortId", new CTableColumn("SortId","","Int",13));
			 }
			// To add a new field, declare the backing field and property, then copy a block like
			// this one. Use the next number (15) so the CTableColumn numbers stay in step with the
			// order in _arraylist.
			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			 {
			  _arraylist.Add("ModuleID");
			 }
			if(!_column_list.ContainsKey("ModuleID"))
			 {
			  _column_list.Add("ModuleID","所属模块ID");
			 }
			if(!_list.ContainsKey("ModuleID"))
			 {
			  _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",14));
			 }
		
		}
		/// <summary>
		/// Each call returns a new object and nothing is cached. Two calls therefore never share
		/// property values or the local registration stores.
		/// </summary>
		public static CPara_270213 Instance()
		{
     
			return new CPara_270213();
		}
	}

	/// <summary>
	/// Holds the settings for one field mapping, covering the destination table, the destination
	/// fields, the source field, the module, the sort order and the status. It is registered in the
	/// same way as the class above.
	/// </summary>
	public class CPara_270215:CParaBase
	{
		/// <summary>
		/// EditMode comes first here as well, as an Int input with column number 1.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{ get { return _EditMode; } set { _EditMode = value; } }
		/// <summary>
		/// As in the class above, ID is the only InputOutput name in this class.
		/// </summary>
		private int _ID;
		public int ID
		{ get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// DestTableName, DestMaterialField, DestFieldName and SourceFieldName are all VarChar
		/// inputs with column numbers 3 to 6, and all start as "".
		/// </summary>
		private string _DestTableName="";
		public string DestTableName
		{ get { return _DestTableName; } set { _DestTableName = value; } }
		private string _DestMaterialField="";
		public string DestMaterialField
		{ get { return _DestMaterialField; } set { _DestMaterialField = value; } }
		private string _DestFieldName="";
		public string DestFieldName
		{ get { return _DestFieldName; } set { _DestFieldName = value; } }
		private string _SourceFieldName="";
		public string SourceFieldName
		{ get { return _SourceFieldName; } set { _SourceFieldName = value; } }
		private int _ModuleID;
		public int ModuleID
		{ get { return _ModuleID; } set { _ModuleID = value; } }
		/// <summary>
		/// This property is spelled SortID, while the class above uses SortId. The default
		/// Hashtable compares string keys case-sensitively, so code looking up either name must use
		/// the exact casing of that class.
		/// </summary>
		private int _SortID;
		public int SortID
		{ get { return _SortID; } set { _SortID = value; } }
		/// <summary>
		/// Status is a C# string registered as SqlDbType.Char. It is the last entry, with column
		/// number 9.
		/// </summary>
		private string _Status="";
		public string Status
		{ get { return _Status; } set { _Status = value; } }

		/// <summary>
		/// This private constructor builds its own new stores and registers nine names, from
		/// EditMode (number 1) to Status (number 9).
		/// </summary>
		private CPara_270215()
		{
			//构建本类相关的数据配置
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			 {
			  _arraylist.Add("EditMode");
			 }
			if(!_column_list.ContainsKey("EditMode"))
			 {
			  _column_list.Add("EditMode","EditMode");
			 }
			if(!_list.ContainsKey("EditMode"))
			 {
			  _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			 }
			// ID is registered here with ParameterDirection.InputOutput, the same as in the class
			// above.
			_propertycollection.Add( new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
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
			  _list.Add("ID", new CTableColumn("ID","","Int",2));
			 }
			_propertycollection.Add( new ParaProperty("DestTableName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestTableName"))
			 {
			  _arraylist.Add("DestTableName");
			 }
			if(!_column_list.ContainsKey("DestTableName"))
			 {
			  _column_list.Add("DestTableName","目标表名");
			 }
			if(!_list.ContainsKey("DestTableName"))
			 {
			  _list.Add("DestTableName", new CTableColumn("DestTableName","","VarChar",3));
			 }
			_propertycollection.Add( new ParaProperty("DestMaterialField",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestMaterialField"))
			 {
			  _arraylist.Add("DestMaterialField");
			 }
			if(!_column_list.ContainsKey("DestMaterialField"))
			 {
			  _column_list.Add("DestMaterialField","目标表料件字段名");
			 }
			if(!_list.ContainsKey("DestMaterialField"))
			 {
			  _list.Add("DestMaterialField", new CTableColumn("DestMaterialField","","VarChar",4));
			 }
			_propertycollection.Add( new ParaProperty("DestFieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestFieldName"))
			 {
			  _arraylist.Add("DestFieldName");
			 }
			if(!_column_list.ContainsKey("DestFieldName"))
			 {
			  _column_list.Add("DestFieldName","目标表字段名");
			 }
			if(!_list.ContainsKey("DestFieldName"))
			 {
			  _list.Add("DestFieldName", new CTableColumn("DestFieldName","","VarChar",5));
			 }
			_propertycollection.Add( new ParaProperty("SourceFieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceFieldName"))
			 {
			  _arraylist.Add("SourceFieldName");
			 }
			if(!_column_list.ContainsKey("SourceFieldName"))
			 {
			  _column_list.Add("SourceFieldName","来源字段名");
			 }
			if(!_list.ContainsKey("SourceFieldName"))
			 {
			  _list.Add("SourceFieldName", new CTableColumn("SourceFieldName","","VarChar",6));
			 }
			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			 {
			  _arraylist.Add("ModuleID");
			 }
			if(!_column_list.ContainsKey("ModuleID"))
			 {
			  // Both this class and the one above register ModuleID. Each class fills its own
			  // local stores, so the caption given here does not replace the caption there.
			  _column_list.Add("ModuleID","模块号");
			 }
			if(!_list.ContainsKey("ModuleID"))
			 {
			  _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",7));
			 }
			// SortID takes number 8, just before Status.
			_propertycollection.Add( new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			 {
			  _arraylist.Add("SortID");
			 }
			if(!_column_list.ContainsKey("SortID"))
			 {
			  _column_list.Add("SortID","排序");
			 }
			if(!_list.ContainsKey("SortID"))
			 {
			  _list.Add("SortID", new CTableColumn("SortID","","Int",8));
			 }
			_propertycollection.Add( new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			 {
			  _arraylist.Add("Status");
			 }
			if(!_column_list.ContainsKey("Status"))
			 {
			  _column_list.Add("Status","状态");
			 }
			if(!_list.ContainsKey("Status"))
			 {
			  _list.Add("Status", new CTableColumn("Status","","Char",9));
			 }
		
		}
		/// <summary>
		/// Returns a fresh object on each call, the same as the factory in the class above.
		/// </summary>
		public static CPara_270215 Instance()
		{
     
			return new CPara_270215();
		}
	}
	/// <summary>
	/// Links a main document to a related one. It carries IDs for the related setting, the related
	/// document, the main document, the module, the linked module and the product, plus a type, a
	/// color and operator fields.
	/// </summary>
	public class CPara_270221:CParaBase
	{
		private int _EditMode;
		public int EditMode
		{ get { return _EditMode; } set { _EditMode = value; } }
		/// <summary>
		/// KindID is registered before ID. As a result, ID takes column number 3 here instead of 2.
		/// </summary>
		private int _KindID;
		public int KindID
		{ get { return _KindID; } set { _KindID = value; } }
		/// <summary>
		/// In this class ID is registered as Input, not InputOutput, so its direction differs from
		/// the other two classes.
		/// </summary>
		private int _ID;
		public int ID
		{ get { return _ID; } set { _ID = value; } }
		/// <summary>
		/// MainID, ModuleID and LinkModuleID are Int inputs with column numbers 4, 5 and 6.
		/// </summary>
		private int _MainID;
		public int MainID
		{ get { return _MainID; } set { _MainID = value; } }
		private int _ModuleID;
		public int ModuleID
		{ get { return _ModuleID; } set { _ModuleID = value; } }
		private int _LinkModuleID;
		public int LinkModuleID
		{ get { return _LinkModuleID; } set { _LinkModuleID = value; } }
		/// <summary>
		/// ProductGuid and PositionType are C# strings registered as SqlDbType.Char, at numbers 7
		/// and 8.
		/// </summary>
		private string _ProductGuid="";
		public string ProductGuid
		{ get { return _ProductGuid; } set { _ProductGuid = value; } }
		private string _PositionType="";
		public string PositionType
		{ get { return _PositionType; } set { _PositionType = value; } }
		/// <summary>
		/// Color is a plain int, registered as SqlDbType.Int with number 9, and it defaults to 0.
		/// </summary>
		private int _Color;
		public int Color
		{ get { return _Color; } set { _Color = value; } }
		/// <summary>
		/// Opcode and Opname are VarChar inputs with column numbers 10 and 11.
		/// </summary>
		private string _Opcode="";
		public string Opcode
		{ get { return _Opcode; } set { _Opcode = value; } }
		private string _Opname="";
		public string Opname
		{ get { return _Opname; } set { _Opname = value; } }

		/// <summary>
		/// This constructor registers eleven names in this order: EditMode, KindID, ID, MainID,
		/// ModuleID, LinkModuleID, ProductGuid, PositionType, Color, Opcode, Opname.
		/// </summary>
		private CPara_270221()
		{
			//构建本类相关的数据配置
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add( new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			 {
			  _arraylist.Add("EditMode");
			 }
			if(!_column_list.ContainsKey("EditMode"))
			 {
			  _column_list.Add("EditMode","EditMode");
			 }
			if(!_list.ContainsKey("EditMode"))
			 {
			  _list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			 }
			_propertycollection.Add( new ParaProperty("KindID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("KindID"))
			 {
			  _arraylist.Add("KindID");
			 }
			if(!_column_list.ContainsKey("KindID"))
			 {
			  _column_list.Add("KindID","相关配置ID");
			 }
			if(!_list.ContainsKey("KindID"))
			 {
			  _list.Add("KindID", new CTableColumn("KindID","","Int",2));
			 }
			// ID uses ParameterDirection.Input here, unlike the InputOutput used for ID in the
			// other two classes.
			_propertycollection.Add( new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			 {
			  _arraylist.Add("ID");
			 }
			if(!_column_list.ContainsKey("ID"))
			 {
			  _column_list.Add("ID","相关数据单据ID");
			 }
			if(!_list.ContainsKey("ID"))
			 {
			  _list.Add("ID", new CTableColumn("ID","","Int",3));
			 }
			_propertycollection.Add( new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MainID"))
			 {
			  _arraylist.Add("MainID");
			 }
			if(!_column_list.ContainsKey("MainID"))
			 {
			  _column_list.Add("MainID","主单据ID");
			 }
			if(!_list.ContainsKey("MainID"))
			 {
			  _list.Add("MainID", new CTableColumn("MainID","","Int",4));
			 }
			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			 {
			  _arraylist.Add("ModuleID");
			 }
			if(!_column_list.ContainsKey("ModuleID"))
			 {
			  _column_list.Add("ModuleID","模块ID");
			 }
			if(!_list.ContainsKey("ModuleID"))
			 {
			  _list.Add("ModuleID", new CTableColumn("ModuleID","","Int",5));
			 }
			_propertycollection.Add( new ParaProperty("LinkModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LinkModuleID"))
			 {
			  _arraylist.Add("LinkModuleID");
			 }
			if(!_column_list.ContainsKey("LinkModuleID"))
			 {
			  _column_list.Add("LinkModuleID","关联模块ID");
			 }
			if(!_list.ContainsKey("LinkModuleID"))
			 {
			  _list.Add("LinkModuleID", new CTableColumn("LinkModuleID","","Int",6));
			 }
			// The type text "Char" given to CTableColumn below matches the SqlDbType.Char used on
			// this line.
			_propertycollection.Add( new ParaProperty("ProductGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("ProductGuid"))
			 {
			  _arraylist.Add("ProductGuid");
			 }
			if(!_column_list.ContainsKey("ProductGuid"))
			 {
			  _column_list.Add("ProductGuid","产品GUID");
			 }
			if(!_list.ContainsKey("ProductGuid"))
			 {
			  _list.Add("ProductGuid", new CTableColumn("ProductGuid","","Char",7));
			 }
			_propertycollection.Add( new ParaProperty("PositionType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("PositionType"))
			 {
			  _arraylist.Add("PositionType");
			 }
			if(!_column_list.ContainsKey("PositionType"))
			 {
			  _column_list.Add("PositionType","关联类型");
			 }
			if(!_list.ContainsKey("PositionType"))
			 {
			  _list.Add("PositionType", new CTableColumn("PositionType","","Char",8));
			 }
			_propertycollection.Add( new ParaProperty("Color",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("Color"))
			 {
			  _arraylist.Add("Color");
			 }
			if(!_column_list.ContainsKey("Color"))
			 {
			  _column_list.Add("Color","颜色");
			 }
			if(!_list.ContainsKey("Color"))
			 {
			  _list.Add("Color", new CTableColumn("Color","","Int",9));
			 }
			_propertycollection.Add( new ParaProperty("Opcode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Opcode"))
			 {
			  _arraylist.Add("Opcode");
			 }
			if(!_column_list.ContainsKey("Opcode"))
			 {
			  // The caption for Opcode is the same as the one later given to Opname.
			  _column_list.Add("Opcode","操作人");
			 }
			if(!_list.ContainsKey("Opcode"))
			 {
			  _list.Add("Opcode", new CTableColumn("Opcode","","VarChar",10));
			 }
			_propertycollection.Add( new ParaProperty("Opname",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Opname"))
			 {
			  _arraylist.Add("Opname");
			 }
			if(!_column_list.ContainsKey("Opname"))
			 {
			  // This caption is identical to the one for Opcode. Values in _column_list are
			  // therefore not unique, and a caption cannot be mapped back to a single property
			  // name.
			  _column_list.Add("Opname","操作人");
			 }
			if(!_list.ContainsKey("Opname"))
			 {
			  // Opname is the last entry, with column number 11.
			  _list.Add("Opname", new CTableColumn("Opname","","VarChar",11));
			 }
		
		}
		/// <summary>
		/// Builds a new, fully registered object on every call.
		/// </summary>
		public static CPara_270221 Instance()
		{
     
			return new CPara_270221();
		}
	}
}
