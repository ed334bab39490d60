/*
 * Defines parameter descriptions for three data calls, each a CParaBase subclass whose private
 * constructor registers a fixed list of named parameters. For every name, the constructor fills
 * four structures inherited from the base: a ParaProperty holding its ADO.NET direction and
 * SqlDbType, an ordered name list, a map from parameter name to a column name, and a map to a
 * CTableColumn carrying the type text and a 1-based position. Objects can be obtained only through
 * each class's static Instance method, which builds a fresh object per call. CPara_250029 also
 * exposes settable properties for its values, and CPara_250031 has one such property.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	#region CPara_250029
	/// <summary>
	/// Describes nineteen parameters. Eighteen carry values in the properties below, mostly as
	/// Input, with IDOut as InputOutput. TypeID is registered only in the metadata, with
	/// ReturnValue direction.
	/// </summary>
	public class CPara_250029:CParaBase
	{
		/// <summary>
		/// Int backing fields like this start at 0 until a caller sets them; no range check is
		/// made, so any int passes through unchanged.
		/// </summary>
		private int _EditMode;

		public int EditMode
		{
			get { return _EditMode;}
			set { _EditMode=value;}
		}

		/// <summary>
		/// Backs the only parameter in this file registered as InputOutput rather than Input or
		/// ReturnValue.
		/// </summary>
		private int _IDOut;

		public int IDOut
		{
			get { return _IDOut;}
			set { _IDOut=value;}
		}

		private int _ID;

		public int ID
		{
			get { return _ID;}
			set { _ID=value;}
		}

		private int _PowerID;

		public int PowerID
		{
			get { return _PowerID;}
			set { _PowerID=value;}
		}

		private int _ChildNo;

		public int ChildNo
		{
			get { return _ChildNo;}
			set { _ChildNo=value;}
		}

		/// <summary>
		/// String fields start as the empty string rather than null, so a value read before any
		/// assignment is "". The setter does not block null.
		/// </summary>
		private string _RuleName="";

		public string RuleName
		{
			get { return _RuleName;}
			set { _RuleName=value;}
		}

		private string _RuleDesc="";

		public string RuleDesc
		{
			get { return _RuleDesc;}
			set { _RuleDesc=value;}
		}

		private int _RuleID;

		public int RuleID
		{
			get { return _RuleID;}
			set { _RuleID=value;}
		}

		private string _RuleStr="";

		public string RuleStr
		{
			get { return _RuleStr;}
			set { _RuleStr=value;}
		}

		private int _RuleLen;

		public int RuleLen
		{
			get { return _RuleLen;}
			set { _RuleLen=value;}
		}

		private string _DictName="";

		public string DictName
		{
			get { return _DictName;}
			set { _DictName=value;}
		}

		private string _DictFrom="";

		public string DictFrom
		{
			get { return _DictFrom;}
			set { _DictFrom=value;}
		}

		private int _RelateID;

		public int RelateID
		{
			get { return _RelateID;}
			set { _RelateID=value;}
		}

		private int _SortID;

		public int SortID
		{
			get { return _SortID;}
			set { _SortID=value;}
		}

		private int _NumID;

		public int NumID
		{
			get { return _NumID;}
			set { _NumID=value;}
		}

		private string _RelateIDs="";

		public string RelateIDs
		{
			get { return _RelateIDs;}
			set { _RelateIDs=value;}
		}

		private string _RelateFields="";

		public string RelateFields
		{
			get { return _RelateFields;}
			set { _RelateFields=value;}
		}

		/// <summary>
		/// Held as a single char defaulting to '0' and registered with SqlDbType.Char, so it stays
		/// a one-character value rather than a bool.
		/// </summary>
		private char _IsBreakAutoNum='0';

		public char IsBreakAutoNum
		{
			get { return _IsBreakAutoNum;}
			set { _IsBreakAutoNum=value;}
		}

		/// <summary>
		/// Each parameter block follows the same order: add a ParaProperty, append the name to
		/// _arraylist, then add it to _column_list and _list. The position passed to CTableColumn
		/// counts up from 1 in that same order, so inserting or moving a block means renumbering
		/// the later ones if positions are to keep matching the list order.
		/// </summary>
		private CPara_250029()
		{
			// Both collections come from their own Instance factories; only the three containers
			// created next are certainly new for this object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			//EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains guard keeps each name once in the ordered list, since a plain ArrayList
			// would accept duplicates.
			if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			// Hashtable.Add throws ArgumentException on a duplicate key, so this ContainsKey check
			// lets a repeated name be skipped instead of failing the constructor. The stored value
			// is the column name the parameter maps to.
			if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			// The CTableColumn records the name, an empty second argument, the SQL type as text
			// matching the SqlDbType above, and the position, here 1.
			if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));

			//IDOut
			_propertycollection.Add(new ParaProperty("IDOut",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("IDOut")) _arraylist.Add("IDOut");
			// IDOut maps to the column name ID, the same one that ID maps to below, so two
			// parameters share one column under different names.
			if (!_column_list.ContainsKey("IDOut")) _column_list.Add("IDOut","ID");
			if (!_list.ContainsKey("IDOut")) _list.Add("IDOut",new CTableColumn("IDOut","","Int",2));

			//ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","ID");
			if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",3));

			//PowerID
			_propertycollection.Add(new ParaProperty("PowerID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("PowerID")) _arraylist.Add("PowerID");
			if (!_column_list.ContainsKey("PowerID")) _column_list.Add("PowerID","模块号");
			if (!_list.ContainsKey("PowerID")) _list.Add("PowerID",new CTableColumn("PowerID","","Int",4));

			//ChildNo
			_propertycollection.Add(new ParaProperty("ChildNo",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ChildNo")) _arraylist.Add("ChildNo");
			if (!_column_list.ContainsKey("ChildNo")) _column_list.Add("ChildNo","子模块号");
			if (!_list.ContainsKey("ChildNo")) _list.Add("ChildNo",new CTableColumn("ChildNo","","Int",5));

			//RuleName
			_propertycollection.Add(new ParaProperty("RuleName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("RuleName")) _arraylist.Add("RuleName");
			if (!_column_list.ContainsKey("RuleName")) _column_list.Add("RuleName","规则名字");
			if (!_list.ContainsKey("RuleName")) _list.Add("RuleName",new CTableColumn("RuleName","","VarChar",6));

			//RuleDesc
			_propertycollection.Add(new ParaProperty("RuleDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("RuleDesc")) _arraylist.Add("RuleDesc");
			if (!_column_list.ContainsKey("RuleDesc")) _column_list.Add("RuleDesc","规则描述");
			if (!_list.ContainsKey("RuleDesc")) _list.Add("RuleDesc",new CTableColumn("RuleDesc","","VarChar",7));

			//RuleID
			_propertycollection.Add(new ParaProperty("RuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("RuleID")) _arraylist.Add("RuleID");
			if (!_column_list.ContainsKey("RuleID")) _column_list.Add("RuleID","规则类型ID");
			if (!_list.ContainsKey("RuleID")) _list.Add("RuleID",new CTableColumn("RuleID","","Int",8));

			//RuleStr
			_propertycollection.Add(new ParaProperty("RuleStr",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("RuleStr")) _arraylist.Add("RuleStr");
			if (!_column_list.ContainsKey("RuleStr")) _column_list.Add("RuleStr","RuleStr");
			if (!_list.ContainsKey("RuleStr")) _list.Add("RuleStr",new CTableColumn("RuleStr","","VarChar",9));

			//RuleLen
			_propertycollection.Add(new ParaProperty("RuleLen",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("RuleLen")) _arraylist.Add("RuleLen");
			if (!_column_list.ContainsKey("RuleLen")) _column_list.Add("RuleLen","RuleLen");
			if (!_list.ContainsKey("RuleLen")) _list.Add("RuleLen",new CTableColumn("RuleLen","","Int",10));

			//DictName
			_propertycollection.Add(new ParaProperty("DictName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("DictName")) _arraylist.Add("DictName");
			if (!_column_list.ContainsKey("DictName")) _column_list.Add("DictName","字典名称");
			if (!_list.ContainsKey("DictName")) _list.Add("DictName",new CTableColumn("DictName","","VarChar",11));

			//DictFrom
			_propertycollection.Add(new ParaProperty("DictFrom",ParameterDirection.Input,SqlDbType.Char));
			// DictFrom is a string property but is registered as SqlDbType.Char with type text
			// Char, unlike the VarChar strings around it.
			if (!_arraylist.Contains("DictFrom")) _arraylist.Add("DictFrom");
			if (!_column_list.ContainsKey("DictFrom")) _column_list.Add("DictFrom","字典来源");
			if (!_list.ContainsKey("DictFrom")) _list.Add("DictFrom",new CTableColumn("DictFrom","","Char",12));

			//RelateID
			_propertycollection.Add(new ParaProperty("RelateID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("RelateID")) _arraylist.Add("RelateID");
			if (!_column_list.ContainsKey("RelateID")) _column_list.Add("RelateID","关联ID");
			if (!_list.ContainsKey("RelateID")) _list.Add("RelateID",new CTableColumn("RelateID","","Int",13));

			//SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
			if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","SortID");
			if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","","Int",14));

			//NumID
			_propertycollection.Add(new ParaProperty("NumID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("NumID")) _arraylist.Add("NumID");
			if (!_column_list.ContainsKey("NumID")) _column_list.Add("NumID","自动编码ID");
			if (!_list.ContainsKey("NumID")) _list.Add("NumID",new CTableColumn("NumID","","Int",15));

			//RelateIDs
			_propertycollection.Add(new ParaProperty("RelateIDs",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("RelateIDs")) _arraylist.Add("RelateIDs");
			// RelateIDs maps to a column name unlike its own, AutoNum_Seed, so a lookup in
			// _column_list by the name RelateIDs yields AutoNum_Seed.
			if (!_column_list.ContainsKey("RelateIDs")) _column_list.Add("RelateIDs","AutoNum_Seed");
			if (!_list.ContainsKey("RelateIDs")) _list.Add("RelateIDs",new CTableColumn("RelateIDs","","VarChar",16));

			//RelateFields
			_propertycollection.Add(new ParaProperty("RelateFields",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("RelateFields")) _arraylist.Add("RelateFields");
			if (!_column_list.ContainsKey("RelateFields")) _column_list.Add("RelateFields","关联字段");
			if (!_list.ContainsKey("RelateFields")) _list.Add("RelateFields",new CTableColumn("RelateFields","","VarChar",17));

			//IsBreakAutoNum
			_propertycollection.Add(new ParaProperty("IsBreakAutoNum",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("IsBreakAutoNum")) _arraylist.Add("IsBreakAutoNum");
			if (!_column_list.ContainsKey("IsBreakAutoNum")) _column_list.Add("IsBreakAutoNum","是否断号编码");
			if (!_list.ContainsKey("IsBreakAutoNum")) _list.Add("IsBreakAutoNum",new CTableColumn("IsBreakAutoNum","","Char",18));

			//TypeID
			_propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.ReturnValue,SqlDbType.Int));
			// TypeID is the last registration, at position 19, and uses ReturnValue; this class
			// declares no property for it.
			if (!_arraylist.Contains("TypeID")) _arraylist.Add("TypeID");
			if (!_column_list.ContainsKey("TypeID")) _column_list.Add("TypeID","编码规则类型ID");
			if (!_list.ContainsKey("TypeID")) _list.Add("TypeID",new CTableColumn("TypeID","","Int",19));

		}

		/// <summary>
		/// Returns a new object on every call rather than caching one. Each caller gets its own
		/// Hashtables, ArrayList and property values, and the constructor repeats all registration
		/// work each time.
		/// </summary>
		public static CPara_250029 Instance()
		{
			return new CPara_250029();
		}

	}
	#endregion

	#region CPara_250030
	/// <summary>
	/// Registers five parameters, all with ReturnValue direction, and declares no value properties,
	/// so objects of this class describe the data without holding any of it.
	/// </summary>
	public class CPara_250030:CParaBase
	{

		/// <summary>
		/// Uses the same four-structure registration as CPara_250029, so the same ordering and
		/// duplicate-skipping rules apply.
		/// </summary>
		private CPara_250030()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			//ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			// Positions run from 1 to 5 in registration order, matching the order of the name
			// list.
			if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","规则类型ID");
			if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",1));

			//TypeID
			_propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("TypeID")) _arraylist.Add("TypeID");
			if (!_column_list.ContainsKey("TypeID")) _column_list.Add("TypeID","规则元类型ID");
			if (!_list.ContainsKey("TypeID")) _list.Add("TypeID",new CTableColumn("TypeID","","Int",2));

			//RuleString
			_propertycollection.Add(new ParaProperty("RuleString",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("RuleString")) _arraylist.Add("RuleString");
			if (!_column_list.ContainsKey("RuleString")) _column_list.Add("RuleString","规则使用到的相关信息");
			if (!_list.ContainsKey("RuleString")) _list.Add("RuleString",new CTableColumn("RuleString","","VarChar",3));

			//RuleName
			_propertycollection.Add(new ParaProperty("RuleName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("RuleName")) _arraylist.Add("RuleName");
			if (!_column_list.ContainsKey("RuleName")) _column_list.Add("RuleName","规则名称");
			if (!_list.ContainsKey("RuleName")) _list.Add("RuleName",new CTableColumn("RuleName","","VarChar",4));

			//PowerID
			_propertycollection.Add(new ParaProperty("PowerID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("PowerID")) _arraylist.Add("PowerID");
			if (!_column_list.ContainsKey("PowerID")) _column_list.Add("PowerID","编码设置ID");
			if (!_list.ContainsKey("PowerID")) _list.Add("PowerID",new CTableColumn("PowerID","","Int",5));

		}

		public static CPara_250030 Instance()
		{
			return new CPara_250030();
		}

	}
	#endregion

	#region CPara_250031
	/// <summary>
	/// Registers fourteen parameters. Thirteen have ReturnValue direction. PowerType, last at
	/// position 14, is the only Input and the only one with a property.
	/// </summary>
	public class CPara_250031:CParaBase
	{
		/// <summary>
		/// Starts at 0 when not set; it shares its name with the Input parameter registered at the
		/// end of the constructor.
		/// </summary>
		private int _PowerType;

		public int PowerType
		{
			get { return _PowerType;}
			set { _PowerType=value;}
		}

		/// <summary>
		/// Same registration pattern as the other constructors; the positions run from 1 to 14 in
		/// the order of the blocks below.
		/// </summary>
		private CPara_250031()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			//PowerID
			_propertycollection.Add(new ParaProperty("PowerID",ParameterDirection.ReturnValue,SqlDbType.Int));
			// PowerID here maps to the same column name string as UseModuleID further down.
			// Because _column_list is keyed by parameter name, both entries are kept, but a search
			// by column name would match two parameters.
			if (!_arraylist.Contains("PowerID")) _arraylist.Add("PowerID");
			if (!_column_list.ContainsKey("PowerID")) _column_list.Add("PowerID","模块号");
			if (!_list.ContainsKey("PowerID")) _list.Add("PowerID",new CTableColumn("PowerID","","Int",1));

			//PowerName
			_propertycollection.Add(new ParaProperty("PowerName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("PowerName")) _arraylist.Add("PowerName");
			if (!_column_list.ContainsKey("PowerName")) _column_list.Add("PowerName","模块名称");
			if (!_list.ContainsKey("PowerName")) _list.Add("PowerName",new CTableColumn("PowerName","","VarChar",2));

			//ChildNo
			_propertycollection.Add(new ParaProperty("ChildNo",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("ChildNo")) _arraylist.Add("ChildNo");
			if (!_column_list.ContainsKey("ChildNo")) _column_list.Add("ChildNo","子模块");
			if (!_list.ContainsKey("ChildNo")) _list.Add("ChildNo",new CTableColumn("ChildNo","","Int",3));

			//SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) _arraylist.Add("SortID");
			if (!_column_list.ContainsKey("SortID")) _column_list.Add("SortID","排序");
			if (!_list.ContainsKey("SortID")) _list.Add("SortID",new CTableColumn("SortID","","Int",4));

			//CanGetOtherNo
			_propertycollection.Add(new ParaProperty("CanGetOtherNo",ParameterDirection.ReturnValue,SqlDbType.Char));
			// CanGetOtherNo and DesTypeValue are the Char-typed entries in this class; the rest
			// are Int or VarChar.
			if (!_arraylist.Contains("CanGetOtherNo")) _arraylist.Add("CanGetOtherNo");
			if (!_column_list.ContainsKey("CanGetOtherNo")) _column_list.Add("CanGetOtherNo","能否取得其他模块");
			if (!_list.ContainsKey("CanGetOtherNo")) _list.Add("CanGetOtherNo",new CTableColumn("CanGetOtherNo","","Char",5));

			//DesTable
			_propertycollection.Add(new ParaProperty("DesTable",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("DesTable")) _arraylist.Add("DesTable");
			if (!_column_list.ContainsKey("DesTable")) _column_list.Add("DesTable","DesTable");
			if (!_list.ContainsKey("DesTable")) _list.Add("DesTable",new CTableColumn("DesTable","","VarChar",6));

			//DesField
			_propertycollection.Add(new ParaProperty("DesField",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("DesField")) _arraylist.Add("DesField");
			if (!_column_list.ContainsKey("DesField")) _column_list.Add("DesField","DesField");
			if (!_list.ContainsKey("DesField")) _list.Add("DesField",new CTableColumn("DesField","","VarChar",7));

			//DesTypeField
			_propertycollection.Add(new ParaProperty("DesTypeField",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("DesTypeField")) _arraylist.Add("DesTypeField");
			if (!_column_list.ContainsKey("DesTypeField")) _column_list.Add("DesTypeField","DesTypeField");
			if (!_list.ContainsKey("DesTypeField")) _list.Add("DesTypeField",new CTableColumn("DesTypeField","","VarChar",8));

			//DesTypeValue
			_propertycollection.Add(new ParaProperty("DesTypeValue",ParameterDirection.ReturnValue,SqlDbType.Char));
			if (!_arraylist.Contains("DesTypeValue")) _arraylist.Add("DesTypeValue");
			if (!_column_list.ContainsKey("DesTypeValue")) _column_list.Add("DesTypeValue","DesTypeValue");
			if (!_list.ContainsKey("DesTypeValue")) _list.Add("DesTypeValue",new CTableColumn("DesTypeValue","","Char",9));

			//PID
			_propertycollection.Add(new ParaProperty("PID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("PID")) _arraylist.Add("PID");
			if (!_column_list.ContainsKey("PID")) _column_list.Add("PID","PID");
			if (!_list.ContainsKey("PID")) _list.Add("PID",new CTableColumn("PID","","Int",10));

			//UseModuleID
			_propertycollection.Add(new ParaProperty("UseModuleID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("UseModuleID")) _arraylist.Add("UseModuleID");
			if (!_column_list.ContainsKey("UseModuleID")) _column_list.Add("UseModuleID","模块号");
			if (!_list.ContainsKey("UseModuleID")) _list.Add("UseModuleID",new CTableColumn("UseModuleID","","Int",11));

			//AutoNumMode
			_propertycollection.Add(new ParaProperty("AutoNumMode",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("AutoNumMode")) _arraylist.Add("AutoNumMode");
			if (!_column_list.ContainsKey("AutoNumMode")) _column_list.Add("AutoNumMode","自动编码模式");
			if (!_list.ContainsKey("AutoNumMode")) _list.Add("AutoNumMode",new CTableColumn("AutoNumMode","","Int",12));

			//AutoCreateMode
			_propertycollection.Add(new ParaProperty("AutoCreateMode",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("AutoCreateMode")) _arraylist.Add("AutoCreateMode");
			if (!_column_list.ContainsKey("AutoCreateMode")) _column_list.Add("AutoCreateMode","自动生成模式");
			if (!_list.ContainsKey("AutoCreateMode")) _list.Add("AutoCreateMode",new CTableColumn("AutoCreateMode","","Int",13));

			//PowerType
			_propertycollection.Add(new ParaProperty("PowerType",ParameterDirection.Input,SqlDbType.Int));
			// Registered last, so it takes position 14 and is the final entry in the ordered name
			// list.
			if (!_arraylist.Contains("PowerType")) _arraylist.Add("PowerType");
			if (!_column_list.ContainsKey("PowerType")) _column_list.Add("PowerType","编码类型");
			if (!_list.ContainsKey("PowerType")) _list.Add("PowerType",new CTableColumn("PowerType","","Int",14));

		}

		/// <summary>
		/// Like the other factories, builds a new object with freshly filled metadata on each call.
		/// </summary>
		public static CPara_250031 Instance()
		{
			return new CPara_250031();
		}

	}
	#endregion

}
