/*
 * Holds one row of a bill-detail record as 38 plain properties, and describes the same 38 columns
 * to the inherited CParaBase members so they can be passed to a database call. Each property just
 * reads or writes its private backing field, with no checks or conversion. The private constructor
 * registers every column in four places: a typed ParaProperty in _propertycollection, its name in
 * the ordered _arraylist, a name-to-caption entry in _column_list, and a CTableColumn with a type
 * name and a one-based ordinal in _list. Outside code can only get an object through Instance(),
 * which runs that registration again for each new object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// 无效资源出库单明细参数
	/// </summary>
	public class CPara_270121 : CParaBase
	{
		/// <summary>
		/// First in registration order (ordinal 1). It is the one column whose backing field has no
		/// database-type note, and its caption in _column_list is just its own name.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode=value;}
		}
		/// <summary>
		/// Registered below as ParameterDirection.InputOutput, the only column set up that way, so
		/// it is the one parameter a database call can hand a value back through. Every other
		/// column is Input only.
		/// </summary>
		public int ID
		{
			get {return _ID;}
			set {_ID=value;}
		}
		/// <summary>
		/// Sent as SqlDbType.Char, like SchemeGUID and ProductRecGUID. Its backing field starts as
		/// an empty string rather than null, so an untouched object returns "" here.
		/// </summary>
		public string PlanDtlGUID
		{
			get {return _PlanDtlGUID;}
			set {_PlanDtlGUID=value;}
		}
		public string SchemeGUID
		{
			get {return _SchemeGUID;}
			set {_SchemeGUID=value;}
		}
		public int ModuleID
		{
			get {return _ModuleID;}
			set {_ModuleID=value;}
		}
		/// <summary>
		/// Captioned 主表ID (main-table ID). Nothing in this class checks the value; it starts at 0
		/// until a caller sets it.
		/// </summary>
		public int BillID
		{
			get {return _BillID;}
			set {_BillID=value;}
		}
		public string ProductRecGUID
		{
			get {return _ProductRecGUID;}
			set {_ProductRecGUID=value;}
		}
		public int ProductID
		{
			get {return _ProductID;}
			set {_ProductID=value;}
		}
		public int SpecID
		{
			get {return _SpecID;}
			set {_SpecID=value;}
		}
		/// <summary>
		/// Sent as SqlDbType.VarChar and starts as "". The setter accepts any string, including
		/// null, and stores it unchanged.
		/// </summary>
		public string Color
		{
			get {return _Color;}
			set {_Color=value;}
		}
		public string SizeCodeName
		{
			get {return _SizeCodeName;}
			set {_SizeCodeName=value;}
		}
		/// <summary>
		/// Paired with SourceSizeCodeID below; both are plain ints, default to 0 and are registered
		/// as Input.
		/// </summary>
		public int SourceModuleID
		{
			get {return _SourceModuleID;}
			set {_SourceModuleID=value;}
		}
		public int SourceSizeCodeID
		{
			get {return _SourceSizeCodeID;}
			set {_SourceSizeCodeID=value;}
		}
		/// <summary>
		/// Field01 through Field20 are twenty decimal slots with identical handling, captioned 值1
		/// to 值20. Each one's ordinal is its number plus 13; for example, Field07 is registered
		/// with ordinal 20 and Field20 with 33.
		/// </summary>
		public decimal Field01
		{
			get {return _Field01;}
			set {_Field01=value;}
		}
		public decimal Field02
		{
			get {return _Field02;}
			set {_Field02=value;}
		}
		public decimal Field03
		{
			get {return _Field03;}
			set {_Field03=value;}
		}
		public decimal Field04
		{
			get {return _Field04;}
			set {_Field04=value;}
		}
		public decimal Field05
		{
			get {return _Field05;}
			set {_Field05=value;}
		}
		public decimal Field06
		{
			get {return _Field06;}
			set {_Field06=value;}
		}
		public decimal Field07
		{
			get {return _Field07;}
			set {_Field07=value;}
		}
		public decimal Field08
		{
			get {return _Field08;}
			set {_Field08=value;}
		}
		public decimal Field09
		{
			get {return _Field09;}
			set {_Field09=value;}
		}
		public decimal Field10
		{
			get {return _Field10;}
			set {_Field10=value;}
		}
		public decimal Field11
		{
			get {return _Field11;}
			set {_Field11=value;}
		}
		public decimal Field12
		{
			get {return _Field12;}
			set {_Field12=value;}
		}
		public decimal Field13
		{
			get {return _Field13;}
			set {_Field13=value;}
		}
		public decimal Field14
		{
			get {return _Field14;}
			set {_Field14=value;}
		}
		public decimal Field15
		{
			get {return _Field15;}
			set {_Field15=value;}
		}
		public decimal Field16
		{
			get {return _Field16;}
			set {_Field16=value;}
		}
		public decimal Field17
		{
			get {return _Field17;}
			set {_Field17=value;}
		}
		public decimal Field18
		{
			get {return _Field18;}
			set {_Field18=value;}
		}
		public decimal Field19
		{
			get {return _Field19;}
			set {_Field19=value;}
		}
		public decimal Field20
		{
			get {return _Field20;}
			set {_Field20=value;}
		}
		/// <summary>
		/// Stored on its own. Nothing in this class sums Field01–Field20 into it, so a caller that
		/// changes those slots must also set TotalNum if the two are expected to match.
		/// </summary>
		public decimal TotalNum
		{
			get {return _TotalNum;}
			set {_TotalNum=value;}
		}
		/// <summary>
		/// Declared int and registered as SqlDbType.Int, while InnerNum just below is decimal. When
		/// changing a property's type, change the SqlDbType and the CTableColumn type name in the
		/// constructor to match.
		/// </summary>
		public int InnerBoxNum
		{
			get {return _InnerBoxNum;}
			set {_InnerBoxNum=value;}
		}
		public decimal InnerNum
		{
			get {return _InnerNum;}
			set {_InnerNum=value;}
		}
		/// <summary>
		/// Registered as SqlDbType.Char. It defaults to "", so a new object carries no status value
		/// until one is assigned.
		/// </summary>
		public string Status
		{
			get {return _Status;}
			set {_Status=value;}
		}
		/// <summary>
		/// The last column registered, at ordinal 38; a column added after it would take ordinal
		/// 39.
		/// </summary>
		public int SortID
		{
			get {return _SortID;}
			set {_SortID=value;}
		}

		/// <summary>
		/// The string fields start as "" instead of null, so the getters return an empty string on
		/// a fresh object. A caller can still set null explicitly.
		/// </summary>
		private string _PlanDtlGUID="";// char(36) , NULL   
		private string _SchemeGUID="";// char(36) , NULL   
		private string _ProductRecGUID="";// char(36) , NULL   
		private string _Color="";// varchar(50) , NULL   
		private string _SizeCodeName="";// varchar(350) , NULL   
		private string _Status="";// char(1) ,  
		private int _EditMode;
		/// <summary>
		/// The int and decimal fields start at 0 by language default; an unset ID, BillID or Field
		/// slot therefore reads back as 0, not as missing.
		/// </summary>
		private int _ID;// int ,  主键        
		private int _ModuleID;// int ,  模块ID        
		private int _BillID;// int ,        
		private int _ProductID;// int ,        
		private int _SpecID;// int ,        
		private int _SourceModuleID;// int ,        
		private int _SourceSizeCodeID;// int ,        
		private decimal _Field01;// decimal,        
		private decimal _Field02;// decimal,        
		private decimal _Field03;// decimal,        
		private decimal _Field04;// decimal,        
		private decimal _Field05;// decimal,        
		private decimal _Field06;// decimal,        
		private decimal _Field07;// decimal,        
		private decimal _Field08;// decimal,        
		private decimal _Field09;// decimal,        
		private decimal _Field10;// decimal,        
		private decimal _Field11;// decimal,        
		private decimal _Field12;// decimal,        
		private decimal _Field13;// decimal,        
		private decimal _Field14;// decimal,        
		private decimal _Field15;// decimal,        
		private decimal _Field16;// decimal,        
		private decimal _Field17;// decimal,        
		private decimal _Field18;// decimal,        
		private decimal _Field19;// decimal,        
		private decimal _Field20;// decimal,        
		private decimal _TotalNum;// decimal,        
		private int _InnerBoxNum;// int ,        
		private decimal _InnerNum;// decimal,        
		private int _SortID;// int ,  排序号    

		/// <summary>
		/// Builds the per-object registries and fills them in one fixed column order. The order
		/// sets both the position of each name in _arraylist and the ordinal handed to
		/// CTableColumn. Keep a new column's block, its ordinal and its property in the same
		/// relative place.
		/// </summary>
		private CPara_270121()
		{
			// These two collections come from their types' own Instance() factories. Of the two,
			// only _propertycollection receives entries in this constructor.
			_propertycollection = ParaPropertyCollection.Instance();	
			_qurycollection = CQueryParaCollection.Instance();	
			// The three lookup collections are created fresh for every object, so the ContainsKey
			// and Contains guards below start from empty. They can only trip if one name is
			// registered twice within this constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// Each column follows the same four-step pattern: add a ParaProperty with its
			// direction and SqlDbType, then add its name to _arraylist, _column_list and _list.
			// The ParaProperty add is the only step without a duplicate check.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Contains does a linear scan. The guard keeps each name in _arraylist once,
			// so the list reads back in registration order without repeats.
			if (!_arraylist.Contains("EditMode")) {_arraylist.Add("EditMode");}
			// Hashtable.Add throws ArgumentException on a duplicate key. Checking ContainsKey
			// first means a repeated name keeps its first caption instead of aborting
			// construction.
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				// CTableColumn gets the column name, an empty second argument, the type name
				// spelled like the SqlDbType member used above ("Int" for SqlDbType.Int), and the
				// ordinal, which starts here at 1.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// The InputOutput direction here is what lets ID differ from all the other columns
			// described in the class overview of directions.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID")) {_arraylist.Add("ID");}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			// From here on, _column_list maps each name to a Chinese caption instead of to itself.
			// Only EditMode and ID map to their own names.
			_propertycollection.Add(new ParaProperty("PlanDtlGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("PlanDtlGUID")) {_arraylist.Add("PlanDtlGUID");}
			if (!_column_list.ContainsKey("PlanDtlGUID"))
			{
				_column_list.Add("PlanDtlGUID","配码主表GUID");
			}
			if (!_list.ContainsKey("PlanDtlGUID"))
			{
				_list.Add("PlanDtlGUID",new CTableColumn("PlanDtlGUID","","Char",3));
			}
			_propertycollection.Add(new ParaProperty("SchemeGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("SchemeGUID")) {_arraylist.Add("SchemeGUID");}
			if (!_column_list.ContainsKey("SchemeGUID"))
			{
				_column_list.Add("SchemeGUID","方案GUID");
			}
			if (!_list.ContainsKey("SchemeGUID"))
			{
				_list.Add("SchemeGUID",new CTableColumn("SchemeGUID","","Char",4));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ModuleID")) {_arraylist.Add("ModuleID");}
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if (!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID")) {_arraylist.Add("BillID");}
			if (!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","主表ID");
			}
			if (!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("ProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("ProductRecGUID")) {_arraylist.Add("ProductRecGUID");}
			if (!_column_list.ContainsKey("ProductRecGUID"))
			{
				_column_list.Add("ProductRecGUID","产品明细RecGUID");
			}
			if (!_list.ContainsKey("ProductRecGUID"))
			{
				_list.Add("ProductRecGUID",new CTableColumn("ProductRecGUID","","Char",7));
			}
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ProductID")) {_arraylist.Add("ProductID");}
			if (!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","产品ID");
			}
			if (!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",8));
			}
			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SpecID")) {_arraylist.Add("SpecID");}
			if (!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}
			if (!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",9));
			}
			// Color and SizeCodeName are the only columns registered as SqlDbType.VarChar, with
			// the type name "VarChar" in their CTableColumn.
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Color")) {_arraylist.Add("Color");}
			if (!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}
			if (!_list.ContainsKey("Color"))
			{
				_list.Add("Color",new CTableColumn("Color","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("SizeCodeName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SizeCodeName")) {_arraylist.Add("SizeCodeName");}
			if (!_column_list.ContainsKey("SizeCodeName"))
			{
				_column_list.Add("SizeCodeName","产品");
			}
			if (!_list.ContainsKey("SizeCodeName"))
			{
				_list.Add("SizeCodeName",new CTableColumn("SizeCodeName","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SourceModuleID")) {_arraylist.Add("SourceModuleID");}
			if (!_column_list.ContainsKey("SourceModuleID"))
			{
				_column_list.Add("SourceModuleID","来源模块ID");
			}
			if (!_list.ContainsKey("SourceModuleID"))
			{
				_list.Add("SourceModuleID",new CTableColumn("SourceModuleID","","Int",12));
			}
			_propertycollection.Add(new ParaProperty("SourceSizeCodeID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SourceSizeCodeID")) {_arraylist.Add("SourceSizeCodeID");}
			if (!_column_list.ContainsKey("SourceSizeCodeID"))
			{
				_column_list.Add("SourceSizeCodeID","来源明细ID");
			}
			if (!_list.ContainsKey("SourceSizeCodeID"))
			{
				_list.Add("SourceSizeCodeID",new CTableColumn("SourceSizeCodeID","","Int",13));
			}
			// The Field01–Field20 blocks differ only in the number inside the name, the caption
			// and the ordinal. Copying one to add a slot means changing all three, plus the
			// SqlDbType if the slot is not decimal.
			_propertycollection.Add(new ParaProperty("Field01",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field01")) {_arraylist.Add("Field01");}
			if (!_column_list.ContainsKey("Field01"))
			{
				_column_list.Add("Field01","值1");
			}
			if (!_list.ContainsKey("Field01"))
			{
				_list.Add("Field01",new CTableColumn("Field01","","Decimal",14));
			}
			_propertycollection.Add(new ParaProperty("Field02",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field02")) {_arraylist.Add("Field02");}
			if (!_column_list.ContainsKey("Field02"))
			{
				_column_list.Add("Field02","值2");
			}
			if (!_list.ContainsKey("Field02"))
			{
				_list.Add("Field02",new CTableColumn("Field02","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("Field03",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field03")) {_arraylist.Add("Field03");}
			if (!_column_list.ContainsKey("Field03"))
			{
				_column_list.Add("Field03","值3");
			}
			if (!_list.ContainsKey("Field03"))
			{
				_list.Add("Field03",new CTableColumn("Field03","","Decimal",16));
			}
			_propertycollection.Add(new ParaProperty("Field04",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field04")) {_arraylist.Add("Field04");}
			if (!_column_list.ContainsKey("Field04"))
			{
				_column_list.Add("Field04","值4");
			}
			if (!_list.ContainsKey("Field04"))
			{
				_list.Add("Field04",new CTableColumn("Field04","","Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("Field05",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field05")) {_arraylist.Add("Field05");}
			if (!_column_list.ContainsKey("Field05"))
			{
				_column_list.Add("Field05","值5");
			}
			if (!_list.ContainsKey("Field05"))
			{
				_list.Add("Field05",new CTableColumn("Field05","","Decimal",18));
			}
			_propertycollection.Add(new ParaProperty("Field06",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field06")) {_arraylist.Add("Field06");}
			if (!_column_list.ContainsKey("Field06"))
			{
				_column_list.Add("Field06","值6");
			}
			if (!_list.ContainsKey("Field06"))
			{
				_list.Add("Field06",new CTableColumn("Field06","","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("Field07",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field07")) {_arraylist.Add("Field07");}
			if (!_column_list.ContainsKey("Field07"))
			{
				_column_list.Add("Field07","值7");
			}
			if (!_list.ContainsKey("Field07"))
			{
				_list.Add("Field07",new CTableColumn("Field07","","Decimal",20));
			}
			_propertycollection.Add(new ParaProperty("Field08",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field08")) {_arraylist.Add("Field08");}
			if (!_column_list.ContainsKey("Field08"))
			{
				_column_list.Add("Field08","值8");
			}
			if (!_list.ContainsKey("Field08"))
			{
				_list.Add("Field08",new CTableColumn("Field08","","Decimal",21));
			}
			_propertycollection.Add(new ParaProperty("Field09",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field09")) {_arraylist.Add("Field09");}
			if (!_column_list.ContainsKey("Field09"))
			{
				_column_list.Add("Field09","值9");
			}
			if (!_list.ContainsKey("Field09"))
			{
				_list.Add("Field09",new CTableColumn("Field09","","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("Field10",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field10")) {_arraylist.Add("Field10");}
			if (!_column_list.ContainsKey("Field10"))
			{
				_column_list.Add("Field10","值10");
			}
			if (!_list.ContainsKey("Field10"))
			{
				_list.Add("Field10",new CTableColumn("Field10","","Decimal",23));
			}
			_propertycollection.Add(new ParaProperty("Field11",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field11")) {_arraylist.Add("Field11");}
			if (!_column_list.ContainsKey("Field11"))
			{
				_column_list.Add("Field11","值11");
			}
			if (!_list.ContainsKey("Field11"))
			{
				_list.Add("Field11",new CTableColumn("Field11","","Decimal",24));
			}
			_propertycollection.Add(new ParaProperty("Field12",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field12")) {_arraylist.Add("Field12");}
			if (!_column_list.ContainsKey("Field12"))
			{
				_column_list.Add("Field12","值12");
			}
			if (!_list.ContainsKey("Field12"))
			{
				_list.Add("Field12",new CTableColumn("Field12","","Decimal",25));
			}
			_propertycollection.Add(new ParaProperty("Field13",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field13")) {_arraylist.Add("Field13");}
			if (!_column_list.ContainsKey("Field13"))
			{
				_column_list.Add("Field13","值13");
			}
			if (!_list.ContainsKey("Field13"))
			{
				_list.Add("Field13",new CTableColumn("Field13","","Decimal",26));
			}
			_propertycollection.Add(new ParaProperty("Field14",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field14")) {_arraylist.Add("Field14");}
			if (!_column_list.ContainsKey("Field14"))
			{
				_column_list.Add("Field14","值14");
			}
			if (!_list.ContainsKey("Field14"))
			{
				_list.Add("Field14",new CTableColumn("Field14","","Decimal",27));
			}
			_propertycollection.Add(new ParaProperty("Field15",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field15")) {_arraylist.Add("Field15");}
			if (!_column_list.ContainsKey("Field15"))
			{
				_column_list.Add("Field15","值15");
			}
			if (!_list.ContainsKey("Field15"))
			{
				_list.Add("Field15",new CTableColumn("Field15","","Decimal",28));
			}
			_propertycollection.Add(new ParaProperty("Field16",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field16")) {_arraylist.Add("Field16");}
			if (!_column_list.ContainsKey("Field16"))
			{
				_column_list.Add("Field16","值16");
			}
			if (!_list.ContainsKey("Field16"))
			{
				_list.Add("Field16",new CTableColumn("Field16","","Decimal",29));
			}
			_propertycollection.Add(new ParaProperty("Field17",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field17")) {_arraylist.Add("Field17");}
			if (!_column_list.ContainsKey("Field17"))
			{
				_column_list.Add("Field17","值17");
			}
			if (!_list.ContainsKey("Field17"))
			{
				_list.Add("Field17",new CTableColumn("Field17","","Decimal",30));
			}
			_propertycollection.Add(new ParaProperty("Field18",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field18")) {_arraylist.Add("Field18");}
			if (!_column_list.ContainsKey("Field18"))
			{
				_column_list.Add("Field18","值18");
			}
			if (!_list.ContainsKey("Field18"))
			{
				_list.Add("Field18",new CTableColumn("Field18","","Decimal",31));
			}
			_propertycollection.Add(new ParaProperty("Field19",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field19")) {_arraylist.Add("Field19");}
			if (!_column_list.ContainsKey("Field19"))
			{
				_column_list.Add("Field19","值19");
			}
			if (!_list.ContainsKey("Field19"))
			{
				_list.Add("Field19",new CTableColumn("Field19","","Decimal",32));
			}
			_propertycollection.Add(new ParaProperty("Field20",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("Field20")) {_arraylist.Add("Field20");}
			if (!_column_list.ContainsKey("Field20"))
			{
				_column_list.Add("Field20","值20");
			}
			if (!_list.ContainsKey("Field20"))
			{
				_list.Add("Field20",new CTableColumn("Field20","","Decimal",33));
			}
			// TotalNum follows the Field slots at ordinal 34; its caption is 合计数. It is registered
			// as a separate decimal input and is not linked to the slots.
			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalNum")) {_arraylist.Add("TotalNum");}
			if (!_column_list.ContainsKey("TotalNum"))
			{
				_column_list.Add("TotalNum","合计数");
			}
			if (!_list.ContainsKey("TotalNum"))
			{
				_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",34));
			}
			// InnerBoxNum uses SqlDbType.Int and the type name "Int", consistent with its int
			// property.
			_propertycollection.Add(new ParaProperty("InnerBoxNum",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("InnerBoxNum")) {_arraylist.Add("InnerBoxNum");}
			if (!_column_list.ContainsKey("InnerBoxNum"))
			{
				_column_list.Add("InnerBoxNum","内盒数量");
			}
			if (!_list.ContainsKey("InnerBoxNum"))
			{
				_list.Add("InnerBoxNum",new CTableColumn("InnerBoxNum","","Int",35));
			}
			_propertycollection.Add(new ParaProperty("InnerNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("InnerNum")) {_arraylist.Add("InnerNum");}
			if (!_column_list.ContainsKey("InnerNum"))
			{
				_column_list.Add("InnerNum","内盒小计");
			}
			if (!_list.ContainsKey("InnerNum"))
			{
				_list.Add("InnerNum",new CTableColumn("InnerNum","","Decimal",36));
			}
			// Status is sent as SqlDbType.Char with ordinal 37, matching its char(1) field note.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status")) {_arraylist.Add("Status");}
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",37));
			}
			// Final registration block. After this, _arraylist holds 38 names, and _column_list
			// and _list hold 38 keys each, assuming no name repeats.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortID")) {_arraylist.Add("SortID");}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",38));
			}
		}
		/// <summary>
		/// Despite its name, this returns a new object on every call, not a shared one. Because the
		/// constructor is private, this is the only way outside code can create one, and each call
		/// repeats all 38 registrations.
		/// </summary>
		static public CPara_270121 Instance()
		{
			return new CPara_270121();
		}
	}
}
