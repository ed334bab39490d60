/*
 * Describes one detail row in two forms: as typed properties and as metadata held in collections
 * inherited from CParaBase. The row holds a colour, a parent GUID, a scheme ID, twenty decimal
 * values, a total and a sort number. Calling Instance() runs the private constructor, which
 * registers every property in one fixed sequence. That sequence keeps the name list, the label
 * map, the column map and the parameter collection in the same order, with column ordinals 1 to
 * 27. Each registration pairs a property name with a parameter direction and a SqlDbType, and
 * Color alone also enters the query collection. The property setters only store values and never
 * touch the metadata.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Common
{
	/// <summary>
	/// The members _propertycollection, _qurycollection, _list, _column_list and _arraylist that
	/// the constructor fills are not declared here, so they come from CParaBase.
	/// </summary>
	public class CPara_270081 : CParaBase
	{
	#region 成员变量
		/// <summary>
		/// Starts as an empty string, so Color reads "" rather than null until it is set.
		/// </summary>
		private string _Color="";
		/// <summary>
		/// Also starts empty; it backs a parameter registered as SqlDbType.Char, a fixed-length
		/// type, whereas Color is registered as VarChar.
		/// </summary>
		private string _MainGuid="";
		/// <summary>
		/// Value-type fields such as this one start at 0 until they are assigned.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backs the only property registered as ParameterDirection.InputOutput, so a command built
		/// from this metadata can carry a value back in that parameter.
		/// </summary>
		private int _DetailID;
		private int _SchemeID;
		/// <summary>
		/// Field01 through Field20 are twenty decimals; each is an Input parameter of
		/// SqlDbType.Decimal, with ordinals 6 to 25 in the column map.
		/// </summary>
		private decimal _Field01;
		private decimal _Field02;
		private decimal _Field03;
		private decimal _Field04;
		private decimal _Field05;
		private decimal _Field06;
		private decimal _Field07;
		private decimal _Field08;
		private decimal _Field09;
		private decimal _Field10;
		private decimal _Field11;
		private decimal _Field12;
		private decimal _Field13;
		private decimal _Field14;
		private decimal _Field15;
		private decimal _Field16;
		private decimal _Field17;
		private decimal _Field18;
		private decimal _Field19;
		private decimal _Field20;
		/// <summary>
		/// Held independently: nothing in this class adds up Field01 to Field20, so a caller that
		/// changes a field must also set TotalNum if the two are to match.
		/// </summary>
		private decimal _TotalNum;
		private int _SortID;
	#endregion

	#region 属性
		/// <summary>
		/// EditMode
		/// </summary>
		
		public int EditMode
		{
			// No range check is made here; the value is whatever the caller stores, and the
			// constructor registers it as an Int input parameter.
			set{ _EditMode=value;}
			get{return _EditMode;}
		}
		/// <summary>
		/// 主健
		/// </summary>
		
		public int DetailID
		{
			set{ _DetailID=value;}
			get{return _DetailID;}
		}
		/// <summary>
		/// 主表Guid
		/// </summary>
		
		public string MainGuid
		{
			// The setter accepts any string, null included, so only the initial value is
			// guaranteed to be non-null.
			set{ _MainGuid=value;}
			get{return _MainGuid;}
		}
		/// <summary>
		/// 方案ID
		/// </summary>
		
		public int SchemeID
		{
			// Stored as given, with no lookup or validation of the scheme it names.
			set{ _SchemeID=value;}
			get{return _SchemeID;}
		}
		/// <summary>
		/// 颜色
		/// </summary>
		
		public string Color
		{
			set{ _Color=value;}
			get{return _Color;}
		}
		/// <summary>
		/// 值1
		/// </summary>
		
		public decimal Field01
		{
			set{ _Field01=value;}
			get{return _Field01;}
		}
		/// <summary>
		/// 值2
		/// </summary>
		
		public decimal Field02
		{
			set{ _Field02=value;}
			get{return _Field02;}
		}
		/// <summary>
		/// 值3
		/// </summary>
		
		public decimal Field03
		{
			set{ _Field03=value;}
			get{return _Field03;}
		}
		/// <summary>
		/// 值4
		/// </summary>
		
		public decimal Field04
		{
			set{ _Field04=value;}
			get{return _Field04;}
		}
		/// <summary>
		/// 值5
		/// </summary>
		
		public decimal Field05
		{
			set{ _Field05=value;}
			get{return _Field05;}
		}
		/// <summary>
		/// 值6
		/// </summary>
		
		public decimal Field06
		{
			set{ _Field06=value;}
			get{return _Field06;}
		}
		/// <summary>
		/// 值7
		/// </summary>
		
		public decimal Field07
		{
			set{ _Field07=value;}
			get{return _Field07;}
		}
		/// <summary>
		/// 值8
		/// </summary>
		
		public decimal Field08
		{
			set{ _Field08=value;}
			get{return _Field08;}
		}
		/// <summary>
		/// 值9
		/// </summary>
		
		public decimal Field09
		{
			set{ _Field09=value;}
			get{return _Field09;}
		}
		/// <summary>
		/// 值10
		/// </summary>
		
		public decimal Field10
		{
			set{ _Field10=value;}
			get{return _Field10;}
		}
		/// <summary>
		/// 值11
		/// </summary>
		
		public decimal Field11
		{
			set{ _Field11=value;}
			get{return _Field11;}
		}
		/// <summary>
		/// 值12
		/// </summary>
		
		public decimal Field12
		{
			set{ _Field12=value;}
			get{return _Field12;}
		}
		/// <summary>
		/// 值13
		/// </summary>
		
		public decimal Field13
		{
			set{ _Field13=value;}
			get{return _Field13;}
		}
		/// <summary>
		/// 值14
		/// </summary>
		
		public decimal Field14
		{
			set{ _Field14=value;}
			get{return _Field14;}
		}
		/// <summary>
		/// 值15
		/// </summary>
		
		public decimal Field15
		{
			set{ _Field15=value;}
			get{return _Field15;}
		}
		/// <summary>
		/// 值16
		/// </summary>
		
		public decimal Field16
		{
			set{ _Field16=value;}
			get{return _Field16;}
		}
		/// <summary>
		/// 值17
		/// </summary>
		
		public decimal Field17
		{
			set{ _Field17=value;}
			get{return _Field17;}
		}
		/// <summary>
		/// 值18
		/// </summary>
		
		public decimal Field18
		{
			set{ _Field18=value;}
			get{return _Field18;}
		}
		/// <summary>
		/// 值19
		/// </summary>
		
		public decimal Field19
		{
			set{ _Field19=value;}
			get{return _Field19;}
		}
		/// <summary>
		/// 值20
		/// </summary>
		
		public decimal Field20
		{
			set{ _Field20=value;}
			get{return _Field20;}
		}
		/// <summary>
		/// 合计数
		/// </summary>
		
		public decimal TotalNum
		{
			// Stores the value as given; changing any FieldNN afterwards leaves this value
			// untouched.
			set{ _TotalNum=value;}
			get{return _TotalNum;}
		}
		/// <summary>
		/// 排序号
		/// </summary>
		
		public int SortID
		{
			set{ _SortID=value;}
			get{return _SortID;}
		}
	#endregion

		/// <summary>
		/// Private, so construction goes through Instance(); each run builds all of the metadata
		/// from scratch.
		/// </summary>
		private CPara_270081()
		{
			// These two collections come from their own Instance() factories, while the three
			// members below are created with new.
			_propertycollection =ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// The next three start empty on each construction: _list maps a property name to a
			// CTableColumn, _column_list maps the name to its display label, and _arraylist keeps
			// the names in registration order.
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			// Every property goes through the same four steps: add a ParaProperty with its
			// direction and SqlDbType, append the name to _arraylist, map the name to a label, and
			// map it to a CTableColumn whose last argument is its position. EditMode's label is
			// its own name, while the other properties use the text from their summary comments.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards turn a repeated name into a no-op; without them
			// Hashtable.Add would throw an ArgumentException on the second copy. The call to
			// _propertycollection.Add has no such guard.
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			// DetailID takes ordinal 2 and is InputOutput, the only direction in this list other
			// than Input.
			_propertycollection.Add(new ParaProperty("DetailID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("DetailID")){_arraylist.Add("DetailID");}
			if(!_column_list.ContainsKey("DetailID")){_column_list.Add("DetailID","主健");}
			if(!_list.ContainsKey("DetailID")){_list.Add("DetailID",new CTableColumn("DetailID","","Int",2));}
			// Registered as Char, the same type name given to its CTableColumn at ordinal 3.
			_propertycollection.Add(new ParaProperty("MainGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("MainGuid")){_arraylist.Add("MainGuid");}
			if(!_column_list.ContainsKey("MainGuid")){_column_list.Add("MainGuid","主表Guid");}
			if(!_list.ContainsKey("MainGuid")){_list.Add("MainGuid",new CTableColumn("MainGuid","","Char",3));}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID")){_arraylist.Add("SchemeID");}
			if(!_column_list.ContainsKey("SchemeID")){_column_list.Add("SchemeID","方案ID");}
			if(!_list.ContainsKey("SchemeID")){_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));}
			// Color takes ordinal 5 and is the only entry whose CTableColumn has a non-empty
			// second argument, DictColor.
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar));
			// Only Color is added to _qurycollection, through CQueryShowPara.Instance. Its
			// CTableColumn is built with the same arguments as the one stored in _list two lines
			// below, but it is a separate instance.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",5)));
			if(!_arraylist.Contains("Color")){_arraylist.Add("Color");}
			if(!_column_list.ContainsKey("Color")){_column_list.Add("Color","颜色");}
			if(!_list.ContainsKey("Color")){_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",5));}
			// Field01 takes ordinal 6, and each FieldNN below takes NN plus 5; for example Field12
			// gets 17 and Field20 gets 25.
			_propertycollection.Add(new ParaProperty("Field01",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field01")){_arraylist.Add("Field01");}
			if(!_column_list.ContainsKey("Field01")){_column_list.Add("Field01","值1");}
			if(!_list.ContainsKey("Field01")){_list.Add("Field01",new CTableColumn("Field01","","Decimal",6));}
			_propertycollection.Add(new ParaProperty("Field02",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field02")){_arraylist.Add("Field02");}
			if(!_column_list.ContainsKey("Field02")){_column_list.Add("Field02","值2");}
			if(!_list.ContainsKey("Field02")){_list.Add("Field02",new CTableColumn("Field02","","Decimal",7));}
			_propertycollection.Add(new ParaProperty("Field03",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field03")){_arraylist.Add("Field03");}
			if(!_column_list.ContainsKey("Field03")){_column_list.Add("Field03","值3");}
			if(!_list.ContainsKey("Field03")){_list.Add("Field03",new CTableColumn("Field03","","Decimal",8));}
			_propertycollection.Add(new ParaProperty("Field04",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field04")){_arraylist.Add("Field04");}
			if(!_column_list.ContainsKey("Field04")){_column_list.Add("Field04","值4");}
			if(!_list.ContainsKey("Field04")){_list.Add("Field04",new CTableColumn("Field04","","Decimal",9));}
			_propertycollection.Add(new ParaProperty("Field05",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field05")){_arraylist.Add("Field05");}
			if(!_column_list.ContainsKey("Field05")){_column_list.Add("Field05","值5");}
			if(!_list.ContainsKey("Field05")){_list.Add("Field05",new CTableColumn("Field05","","Decimal",10));}
			_propertycollection.Add(new ParaProperty("Field06",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field06")){_arraylist.Add("Field06");}
			if(!_column_list.ContainsKey("Field06")){_column_list.Add("Field06","值6");}
			if(!_list.ContainsKey("Field06")){_list.Add("Field06",new CTableColumn("Field06","","Decimal",11));}
			_propertycollection.Add(new ParaProperty("Field07",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field07")){_arraylist.Add("Field07");}
			if(!_column_list.ContainsKey("Field07")){_column_list.Add("Field07","值7");}
			if(!_list.ContainsKey("Field07")){_list.Add("Field07",new CTableColumn("Field07","","Decimal",12));}
			_propertycollection.Add(new ParaProperty("Field08",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field08")){_arraylist.Add("Field08");}
			if(!_column_list.ContainsKey("Field08")){_column_list.Add("Field08","值8");}
			if(!_list.ContainsKey("Field08")){_list.Add("Field08",new CTableColumn("Field08","","Decimal",13));}
			_propertycollection.Add(new ParaProperty("Field09",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field09")){_arraylist.Add("Field09");}
			if(!_column_list.ContainsKey("Field09")){_column_list.Add("Field09","值9");}
			if(!_list.ContainsKey("Field09")){_list.Add("Field09",new CTableColumn("Field09","","Decimal",14));}
			_propertycollection.Add(new ParaProperty("Field10",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field10")){_arraylist.Add("Field10");}
			if(!_column_list.ContainsKey("Field10")){_column_list.Add("Field10","值10");}
			if(!_list.ContainsKey("Field10")){_list.Add("Field10",new CTableColumn("Field10","","Decimal",15));}
			_propertycollection.Add(new ParaProperty("Field11",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field11")){_arraylist.Add("Field11");}
			if(!_column_list.ContainsKey("Field11")){_column_list.Add("Field11","值11");}
			if(!_list.ContainsKey("Field11")){_list.Add("Field11",new CTableColumn("Field11","","Decimal",16));}
			_propertycollection.Add(new ParaProperty("Field12",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field12")){_arraylist.Add("Field12");}
			if(!_column_list.ContainsKey("Field12")){_column_list.Add("Field12","值12");}
			if(!_list.ContainsKey("Field12")){_list.Add("Field12",new CTableColumn("Field12","","Decimal",17));}
			_propertycollection.Add(new ParaProperty("Field13",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field13")){_arraylist.Add("Field13");}
			if(!_column_list.ContainsKey("Field13")){_column_list.Add("Field13","值13");}
			if(!_list.ContainsKey("Field13")){_list.Add("Field13",new CTableColumn("Field13","","Decimal",18));}
			_propertycollection.Add(new ParaProperty("Field14",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field14")){_arraylist.Add("Field14");}
			if(!_column_list.ContainsKey("Field14")){_column_list.Add("Field14","值14");}
			if(!_list.ContainsKey("Field14")){_list.Add("Field14",new CTableColumn("Field14","","Decimal",19));}
			_propertycollection.Add(new ParaProperty("Field15",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field15")){_arraylist.Add("Field15");}
			if(!_column_list.ContainsKey("Field15")){_column_list.Add("Field15","值15");}
			if(!_list.ContainsKey("Field15")){_list.Add("Field15",new CTableColumn("Field15","","Decimal",20));}
			_propertycollection.Add(new ParaProperty("Field16",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field16")){_arraylist.Add("Field16");}
			if(!_column_list.ContainsKey("Field16")){_column_list.Add("Field16","值16");}
			if(!_list.ContainsKey("Field16")){_list.Add("Field16",new CTableColumn("Field16","","Decimal",21));}
			_propertycollection.Add(new ParaProperty("Field17",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field17")){_arraylist.Add("Field17");}
			if(!_column_list.ContainsKey("Field17")){_column_list.Add("Field17","值17");}
			if(!_list.ContainsKey("Field17")){_list.Add("Field17",new CTableColumn("Field17","","Decimal",22));}
			_propertycollection.Add(new ParaProperty("Field18",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field18")){_arraylist.Add("Field18");}
			if(!_column_list.ContainsKey("Field18")){_column_list.Add("Field18","值18");}
			if(!_list.ContainsKey("Field18")){_list.Add("Field18",new CTableColumn("Field18","","Decimal",23));}
			_propertycollection.Add(new ParaProperty("Field19",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field19")){_arraylist.Add("Field19");}
			if(!_column_list.ContainsKey("Field19")){_column_list.Add("Field19","值19");}
			if(!_list.ContainsKey("Field19")){_list.Add("Field19",new CTableColumn("Field19","","Decimal",24));}
			_propertycollection.Add(new ParaProperty("Field20",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Field20")){_arraylist.Add("Field20");}
			if(!_column_list.ContainsKey("Field20")){_column_list.Add("Field20","值20");}
			if(!_list.ContainsKey("Field20")){_list.Add("Field20",new CTableColumn("Field20","","Decimal",25));}
			// TotalNum follows the twenty fields at ordinal 26, which keeps the column ordinals in
			// step with the order of the properties.
			_propertycollection.Add(new ParaProperty("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNum")){_arraylist.Add("TotalNum");}
			if(!_column_list.ContainsKey("TotalNum")){_column_list.Add("TotalNum","合计数");}
			if(!_list.ContainsKey("TotalNum")){_list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",26));}
			// SortID closes the sequence at ordinal 27. A property added after it would take 28
			// and go through the same four steps, keeping the four collections aligned.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID")){_arraylist.Add("SortID");}
			if(!_column_list.ContainsKey("SortID")){_column_list.Add("SortID","排序号");}
			if(!_list.ContainsKey("SortID")){_list.Add("SortID",new CTableColumn("SortID","","Int",27));}
		}
		/// <summary>
		/// Each call constructs a new object and runs the full registration again; nothing is
		/// cached here.
		/// </summary>
		public static CPara_270081 Instance()
		{
			return new CPara_270081();
		}
	}
}
