/*
 * Holds 49 typed values for one record, together with the metadata used to describe each value as
 * a database parameter and as a column. The private constructor fills five inherited collections
 * in one fixed sequence. For each name it registers a ParaProperty with a direction and an
 * SqlDbType, appends the name to _arraylist, maps the name to a label in _column_list, and maps it
 * to a CTableColumn in _list. Color and GoodsUnit are also registered in _qurycollection. Callers
 * get an object only through Instance, then read and write the values through the plain properties
 * at the end, whose names match the registered strings letter for letter.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.InquireTask
{
    /// <summary>
    /// The five collections assigned in the constructor are inherited from CParaBase; this class
    /// only fills them and adds one backing field and one property per registered name.
    /// </summary>
    public class CPara_360006 : CParaBase 
    {
        /// <summary>
        /// Backing fields, one per registered name, in the same order the constructor registers
        /// them. Int fields start at 0 and string fields at an empty string, so a new object
        /// returns no null from a string property until a caller assigns null.
        /// </summary>
        private int _InquireTaskProductID=0;
        private int _EditMode=0;
        private int _InquireTaskID=0;
        private int _SchemeID=0;
        private int _ProductID=0;
        private int _SpecID=0;
        private string _BarCode="";
        private string _GoodsCode="";
        private string _SpecNo="";
        private string _CustGoodsCode="";
        private string _GoodsCName="";
        private string _GoodsEName="";
        private string _GoodsSpec="";
        private string _Color="";
        /// <summary>
        /// Decimal fields have no initializer and so start at 0m, in line with the explicit 0 on
        /// the int fields.
        /// </summary>
        private decimal _GoodsNum;
        private string _GoodsUnit="";
        private decimal _NumPerPiece;
        private decimal _PieceNum;
        /// <summary>
        /// Status is registered with SqlDbType.Char, which describes a fixed-length character
        /// column, so a C# string holds its value; RecGUID, SpecGuid and SourceGuid below pair the
        /// same way.
        /// </summary>
        private string _Status="";
        private int _SortID=0;
        private int _DetailType=0;
        /// <summary>
        /// _ContractID through _QuotedProductID are four int fields, registered as Input Int
        /// entries with fourth CTableColumn arguments 22 to 25.
        /// </summary>
        private int _ContractID=0;
        private int _ContractProductID=0;
        private int _QuotedID=0;
        private int _QuotedProductID=0;
        private int _SupplyerID=0;
        private string _SupplyerName="";
        private string _SupplyerOpCode="";
        private string _SupplyerOpName="";
        private string _AddexecOpCode="";
        private string _AddExecOpName="";
        private decimal _OldNum;
        private decimal _ExecNum;
        private decimal _AllProductNum;
        private string _RecGUID="";
        private string _SpecGuid="";
        private string _SourceGuid="";
        /// <summary>
        /// _LineColor is an int, not a string like _Color, and is registered as an Int entry with
        /// fourth argument 38.
        /// </summary>
        private int _LineColor=0;
        private string _GoodsCDesc="";
        private string _GoodsEDesc="";
        private string _PackageDesc="";
        private int _ProductStatus=0;
        private string _InquireProcess="";
        private int _InquireType=0;
        private string _DistributeOpCode="";
        private string _DistributeOpName="";
        /// <summary>
        /// This is the one C# char field; char.Parse turns the one-character string into the
        /// character '0', so a new object starts with '0' here rather than the null character.
        /// </summary>
        private char _IsFinishDistribute=char.Parse("0");
        private string _EditOpCode="";
        private string _EditOpName="";

        /// <summary>
        /// Private, so objects come only from Instance. Each construction runs the same 49
        /// registration blocks in order: ParaProperty first, then the _qurycollection entry for
        /// Color and GoodsUnit only, then the _arraylist entry, the label, and the CTableColumn.
        /// </summary>
        private CPara_360006()
        {
			// These two collections come from the Instance factories of their types rather than
			// from new, and this constructor adds to them without any Contains check, unlike the
			// three collections created next.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are created fresh here. Each of the 49 names
			// appears in one block only, so every guard passes and each of the three ends the
			// constructor with 49 entries.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// InquireTaskProductID is the only name registered as ParameterDirection.InputOutput;
			// every other entry in this constructor is Input. In ADO.NET an InputOutput parameter
			// can also carry a value back after the command runs.
			_propertycollection.Add(new ParaProperty("InquireTaskProductID",ParameterDirection.InputOutput,SqlDbType.Int));
			// Keeps _arraylist free of repeats. Its insertion order is the registration order, so
			// InquireTaskProductID sits at index 0.
			if(!_arraylist.Contains("InquireTaskProductID"))
			{
				_arraylist.Add("InquireTaskProductID");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, so each
			// ContainsKey guard turns a repeated name into a skipped add instead of an exception
			// partway through the constructor.
			if(!_column_list.ContainsKey("InquireTaskProductID"))
			{
				// The value is free label text for the name. Lookups and the duplicate check
				// compare only the key, never this label.
				_column_list.Add("InquireTaskProductID", "ID");
			}
			if(!_list.ContainsKey("InquireTaskProductID"))
			{
				// CTableColumn takes the name and a second string that is empty for every column
				// except Color and GoodsUnit. It also takes the type spelled as the matching
				// SqlDbType member and a running number that is 1 here and rises by one per block
				// up to 49.
				_list.Add("InquireTaskProductID",new CTableColumn("InquireTaskProductID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The running number equals the name's _arraylist index plus one: EditMode is the
				// second name added, so it is at index 1 with number 2.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",2));
			}
			// InquireTaskID opens a run of plain Input Int entries; each one uses SqlDbType.Int in
			// its ParaProperty and the string "Int" in its CTableColumn.
			_propertycollection.Add(new ParaProperty("InquireTaskID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("InquireTaskID"))
			{
				_arraylist.Add("InquireTaskID");
			}
			if(!_column_list.ContainsKey("InquireTaskID"))
			{
				_column_list.Add("InquireTaskID", "询价任务主表ID");
			}
			if(!_list.ContainsKey("InquireTaskID"))
			{
				_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","","Int",3));
			}
			// SchemeID, ProductID and SpecID continue the Int run with running numbers 4, 5 and 6.
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID", "产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID", "规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",6));
			}
			// BarCode opens the VarChar entries: SqlDbType.VarChar in the ParaProperty pairs with
			// "VarChar" in the CTableColumn, and the string field _BarCode holds the value.
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BarCode"))
			{
				_arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
				_column_list.Add("BarCode", "产品条码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode", "产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo", "规格编码");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode", "客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName", "中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName", "英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",12));
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec", "规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar));
			// Color is one of only two names also added to _qurycollection. The CTableColumn built
			// here repeats the arguments passed for _list below, including running number 14, but
			// it is a separate object.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",14)));
			if(!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color", "颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
				// Worked example: thirteen names precede Color, so it lands at _arraylist index 13
				// with running number 14, and "DictColor" is one of the two non-empty second
				// arguments.
				_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14));
			}
			// GoodsNum opens the Decimal entries; SqlDbType.Decimal and the "Decimal" type string
			// pair with the decimal field _GoodsNum.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum", "数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			// GoodsUnit is the second and last _qurycollection entry, with running number 16.
			// Number 15, between Color and GoodsUnit, belongs to GoodsNum, which has no query
			// entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit", "单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16));
			}
			_propertycollection.Add(new ParaProperty("NumPerPiece",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerPiece"))
			{
				_arraylist.Add("NumPerPiece");
			}
			if(!_column_list.ContainsKey("NumPerPiece"))
			{
				_column_list.Add("NumPerPiece", "每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece"))
			{
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("PieceNum"))
			{
				_arraylist.Add("PieceNum");
			}
			if(!_column_list.ContainsKey("PieceNum"))
			{
				_column_list.Add("PieceNum", "件数");
			}
			if(!_list.ContainsKey("PieceNum"))
			{
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",18));
			}
			// Status is the first Char entry; "Char" in its CTableColumn matches SqlDbType.Char,
			// while the C# side stays a string field.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",19));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",20));
			}
			_propertycollection.Add(new ParaProperty("DetailType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DetailType"))
			{
				_arraylist.Add("DetailType");
			}
			if(!_column_list.ContainsKey("DetailType"))
			{
				_column_list.Add("DetailType", "来源类型");
			}
			if(!_list.ContainsKey("DetailType"))
			{
				_list.Add("DetailType",new CTableColumn("DetailType","","Int",21));
			}
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID", "销售合同ID");
			}
			if(!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID",new CTableColumn("ContractID","","Int",22));
			}
			_propertycollection.Add(new ParaProperty("ContractProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ContractProductID"))
			{
				_arraylist.Add("ContractProductID");
			}
			if(!_column_list.ContainsKey("ContractProductID"))
			{
				_column_list.Add("ContractProductID", "销售合同产品ID");
			}
			if(!_list.ContainsKey("ContractProductID"))
			{
				_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",23));
			}
			_propertycollection.Add(new ParaProperty("QuotedID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("QuotedID"))
			{
				_arraylist.Add("QuotedID");
			}
			if(!_column_list.ContainsKey("QuotedID"))
			{
				_column_list.Add("QuotedID", "报价ID");
			}
			if(!_list.ContainsKey("QuotedID"))
			{
				_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",24));
			}
			_propertycollection.Add(new ParaProperty("QuotedProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("QuotedProductID"))
			{
				_arraylist.Add("QuotedProductID");
			}
			if(!_column_list.ContainsKey("QuotedProductID"))
			{
				_column_list.Add("QuotedProductID", "报价产品ID");
			}
			if(!_list.ContainsKey("QuotedProductID"))
			{
				_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",25));
			}
			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID", "供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",26));
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName", "供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",27));
			}
			_propertycollection.Add(new ParaProperty("SupplyerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerOpCode"))
			{
				_arraylist.Add("SupplyerOpCode");
			}
			if(!_column_list.ContainsKey("SupplyerOpCode"))
			{
				_column_list.Add("SupplyerOpCode", "执行人编号");
			}
			if(!_list.ContainsKey("SupplyerOpCode"))
			{
				_list.Add("SupplyerOpCode",new CTableColumn("SupplyerOpCode","","VarChar",28));
			}
			_propertycollection.Add(new ParaProperty("SupplyerOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SupplyerOpName"))
			{
				_arraylist.Add("SupplyerOpName");
			}
			if(!_column_list.ContainsKey("SupplyerOpName"))
			{
				_column_list.Add("SupplyerOpName", "执行人名称");
			}
			if(!_list.ContainsKey("SupplyerOpName"))
			{
				_list.Add("SupplyerOpName",new CTableColumn("SupplyerOpName","","VarChar",29));
			}
			// The key AddexecOpCode has a lowercase e in exec, while the next block's key
			// AddExecOpName has an uppercase E. Hashtable compares string keys case-sensitively by
			// default, so the two stay separate, and the property below keeps the same spelling.
			_propertycollection.Add(new ParaProperty("AddexecOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AddexecOpCode"))
			{
				_arraylist.Add("AddexecOpCode");
			}
			if(!_column_list.ContainsKey("AddexecOpCode"))
			{
				_column_list.Add("AddexecOpCode", "参与人名称");
			}
			if(!_list.ContainsKey("AddexecOpCode"))
			{
				_list.Add("AddexecOpCode",new CTableColumn("AddexecOpCode","","VarChar",30));
			}
			_propertycollection.Add(new ParaProperty("AddExecOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("AddExecOpName"))
			{
				_arraylist.Add("AddExecOpName");
			}
			if(!_column_list.ContainsKey("AddExecOpName"))
			{
				// This label is the same text as the one given to AddexecOpCode just above. That
				// is allowed because only the keys, which differ, must be unique in _column_list.
				_column_list.Add("AddExecOpName", "参与人名称");
			}
			if(!_list.ContainsKey("AddExecOpName"))
			{
				_list.Add("AddExecOpName",new CTableColumn("AddExecOpName","","VarChar",31));
			}
			_propertycollection.Add(new ParaProperty("OldNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("OldNum"))
			{
				_arraylist.Add("OldNum");
			}
			if(!_column_list.ContainsKey("OldNum"))
			{
				_column_list.Add("OldNum", "原来数量");
			}
			if(!_list.ContainsKey("OldNum"))
			{
				_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",32));
			}
			_propertycollection.Add(new ParaProperty("ExecNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ExecNum"))
			{
				_arraylist.Add("ExecNum");
			}
			if(!_column_list.ContainsKey("ExecNum"))
			{
				_column_list.Add("ExecNum", "已执行数量");
			}
			if(!_list.ContainsKey("ExecNum"))
			{
				_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",33));
			}
			_propertycollection.Add(new ParaProperty("AllProductNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("AllProductNum"))
			{
				_arraylist.Add("AllProductNum");
			}
			if(!_column_list.ContainsKey("AllProductNum"))
			{
				_column_list.Add("AllProductNum", "成品数量");
			}
			if(!_list.ContainsKey("AllProductNum"))
			{
				_list.Add("AllProductNum",new CTableColumn("AllProductNum","","Decimal",34));
			}
			// RecGUID, SpecGuid and SourceGuid are Char entries with running numbers 35 to 37,
			// each held in a string field.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID", "GUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",35));
			}
			_propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SpecGuid"))
			{
				_arraylist.Add("SpecGuid");
			}
			if(!_column_list.ContainsKey("SpecGuid"))
			{
				_column_list.Add("SpecGuid", "规格GUID");
			}
			if(!_list.ContainsKey("SpecGuid"))
			{
				_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",36));
			}
			_propertycollection.Add(new ParaProperty("SourceGuid",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("SourceGuid"))
			{
				_arraylist.Add("SourceGuid");
			}
			if(!_column_list.ContainsKey("SourceGuid"))
			{
				_column_list.Add("SourceGuid", "来源GUID");
			}
			if(!_list.ContainsKey("SourceGuid"))
			{
				_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",37));
			}
			// LineColor is an Int entry with an empty second CTableColumn argument and no
			// _qurycollection entry, unlike Color.
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor", "记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",38));
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
				_arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc", "中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",39));
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc", "英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",40));
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("PackageDesc"))
			{
				_arraylist.Add("PackageDesc");
			}
			if(!_column_list.ContainsKey("PackageDesc"))
			{
				_column_list.Add("PackageDesc", "包装说明");
			}
			if(!_list.ContainsKey("PackageDesc"))
			{
				_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",41));
			}
			_propertycollection.Add(new ParaProperty("ProductStatus",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductStatus"))
			{
				_arraylist.Add("ProductStatus");
			}
			if(!_column_list.ContainsKey("ProductStatus"))
			{
				_column_list.Add("ProductStatus", "产品状态");
			}
			if(!_list.ContainsKey("ProductStatus"))
			{
				_list.Add("ProductStatus",new CTableColumn("ProductStatus","","Int",42));
			}
			_propertycollection.Add(new ParaProperty("InquireProcess",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InquireProcess"))
			{
				_arraylist.Add("InquireProcess");
			}
			if(!_column_list.ContainsKey("InquireProcess"))
			{
				_column_list.Add("InquireProcess", "询价执行状态");
			}
			if(!_list.ContainsKey("InquireProcess"))
			{
				_list.Add("InquireProcess",new CTableColumn("InquireProcess","","VarChar",43));
			}
			_propertycollection.Add(new ParaProperty("InquireType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("InquireType"))
			{
				_arraylist.Add("InquireType");
			}
			if(!_column_list.ContainsKey("InquireType"))
			{
				_column_list.Add("InquireType", "询价类型");
			}
			if(!_list.ContainsKey("InquireType"))
			{
				_list.Add("InquireType",new CTableColumn("InquireType","","Int",44));
			}
			_propertycollection.Add(new ParaProperty("DistributeOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DistributeOpCode"))
			{
				_arraylist.Add("DistributeOpCode");
			}
			if(!_column_list.ContainsKey("DistributeOpCode"))
			{
				_column_list.Add("DistributeOpCode", "分配人编号");
			}
			if(!_list.ContainsKey("DistributeOpCode"))
			{
				_list.Add("DistributeOpCode",new CTableColumn("DistributeOpCode","","VarChar",45));
			}
			_propertycollection.Add(new ParaProperty("DistributeOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("DistributeOpName"))
			{
				_arraylist.Add("DistributeOpName");
			}
			if(!_column_list.ContainsKey("DistributeOpName"))
			{
				_column_list.Add("DistributeOpName", "分配人名称");
			}
			if(!_list.ContainsKey("DistributeOpName"))
			{
				_list.Add("DistributeOpName",new CTableColumn("DistributeOpName","","VarChar",46));
			}
			// IsFinishDistribute is the only Char entry whose backing field is a C# char rather
			// than a string; its CTableColumn still uses the same "Char" type string as the
			// others.
			_propertycollection.Add(new ParaProperty("IsFinishDistribute",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsFinishDistribute"))
			{
				_arraylist.Add("IsFinishDistribute");
			}
			if(!_column_list.ContainsKey("IsFinishDistribute"))
			{
				_column_list.Add("IsFinishDistribute", "是否分配完成");
			}
			if(!_list.ContainsKey("IsFinishDistribute"))
			{
				_list.Add("IsFinishDistribute",new CTableColumn("IsFinishDistribute","","Char",47));
			}
			// EditOpCode and EditOpName get the same label text; as with the AddexecOpCode pair,
			// only their keys need to differ.
			_propertycollection.Add(new ParaProperty("EditOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EditOpCode"))
			{
				_arraylist.Add("EditOpCode");
			}
			if(!_column_list.ContainsKey("EditOpCode"))
			{
				_column_list.Add("EditOpCode", "操作员");
			}
			if(!_list.ContainsKey("EditOpCode"))
			{
				_list.Add("EditOpCode",new CTableColumn("EditOpCode","","VarChar",48));
			}
			_propertycollection.Add(new ParaProperty("EditOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("EditOpName"))
			{
				_arraylist.Add("EditOpName");
			}
			if(!_column_list.ContainsKey("EditOpName"))
			{
				_column_list.Add("EditOpName", "操作员");
			}
			if(!_list.ContainsKey("EditOpName"))
			{
				// Final block, running number 49: after construction _arraylist holds 49 names,
				// with EditOpName at index 48.
				_list.Add("EditOpName",new CTableColumn("EditOpName","","VarChar",49));
			}
		}
        /// <summary>
        /// Stands in for the private constructor. Each call builds a new object and reruns every
        /// registration block, and this method caches no instance.
        /// </summary>
        public static CPara_360006 Instance()
		{
			return new CPara_360006();
		}
		#region "属性"
        /// <summary>
        /// The properties below pass straight through to their backing fields, with no validation
        /// or notification. Assigning a value changes nothing in the registered metadata, and
        /// setters accept any value of their type, including null for strings.
        /// </summary>
        public int InquireTaskProductID
        {
            get { return this._InquireTaskProductID; }
            set { this._InquireTaskProductID = value; }
        }
        public int EditMode
        {
            get { return this._EditMode; }
            set { this._EditMode = value; }
        }
        public int InquireTaskID
        {
            get { return this._InquireTaskID; }
            set { this._InquireTaskID = value; }
        }
        public int SchemeID
        {
            get { return this._SchemeID; }
            set { this._SchemeID = value; }
        }
        public int ProductID
        {
            get { return this._ProductID; }
            set { this._ProductID = value; }
        }
        public int SpecID
        {
            get { return this._SpecID; }
            set { this._SpecID = value; }
        }
        /// <summary>
        /// Starts as an empty string from the field initializer, but keeps whatever a caller
        /// assigns, so a null set here is returned as null.
        /// </summary>
        public string BarCode
        {
            get { return this._BarCode; }
            set { this._BarCode = value; }
        }
        public string GoodsCode
        {
            get { return this._GoodsCode; }
            set { this._GoodsCode = value; }
        }
        public string SpecNo
        {
            get { return this._SpecNo; }
            set { this._SpecNo = value; }
        }
        public string CustGoodsCode
        {
            get { return this._CustGoodsCode; }
            set { this._CustGoodsCode = value; }
        }
        public string GoodsCName
        {
            get { return this._GoodsCName; }
            set { this._GoodsCName = value; }
        }
        public string GoodsEName
        {
            get { return this._GoodsEName; }
            set { this._GoodsEName = value; }
        }
        public string GoodsSpec
        {
            get { return this._GoodsSpec; }
            set { this._GoodsSpec = value; }
        }
        public string Color
        {
            get { return this._Color; }
            set { this._Color = value; }
        }
        /// <summary>
        /// GoodsNum, NumPerPiece and PieceNum are stored independently; nothing in this class
        /// computes one from the others.
        /// </summary>
        public decimal GoodsNum
        {
            get { return this._GoodsNum; }
            set { this._GoodsNum = value; }
        }
        public string GoodsUnit
        {
            get { return this._GoodsUnit; }
            set { this._GoodsUnit = value; }
        }
        public decimal NumPerPiece
        {
            get { return this._NumPerPiece; }
            set { this._NumPerPiece = value; }
        }
        public decimal PieceNum
        {
            get { return this._PieceNum; }
            set { this._PieceNum = value; }
        }
        public string Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }
        public int SortID
        {
            get { return this._SortID; }
            set { this._SortID = value; }
        }
        public int DetailType
        {
            get { return this._DetailType; }
            set { this._DetailType = value; }
        }
        public int ContractID
        {
            get { return this._ContractID; }
            set { this._ContractID = value; }
        }
        public int ContractProductID
        {
            get { return this._ContractProductID; }
            set { this._ContractProductID = value; }
        }
        public int QuotedID
        {
            get { return this._QuotedID; }
            set { this._QuotedID = value; }
        }
        public int QuotedProductID
        {
            get { return this._QuotedProductID; }
            set { this._QuotedProductID = value; }
        }
        public int SupplyerID
        {
            get { return this._SupplyerID; }
            set { this._SupplyerID = value; }
        }
        public string SupplyerName
        {
            get { return this._SupplyerName; }
            set { this._SupplyerName = value; }
        }
        public string SupplyerOpCode
        {
            get { return this._SupplyerOpCode; }
            set { this._SupplyerOpCode = value; }
        }
        public string SupplyerOpName
        {
            get { return this._SupplyerOpName; }
            set { this._SupplyerOpName = value; }
        }
        /// <summary>
        /// Spelled AddexecOpCode, with a lowercase e, to match the key registered in the
        /// constructor.
        /// </summary>
        public string AddexecOpCode
        {
            get { return this._AddexecOpCode; }
            set { this._AddexecOpCode = value; }
        }
        public string AddExecOpName
        {
            get { return this._AddExecOpName; }
            set { this._AddExecOpName = value; }
        }
        /// <summary>
        /// OldNum, ExecNum and AllProductNum are likewise stored exactly as given, with no relation
        /// between them checked here.
        /// </summary>
        public decimal OldNum
        {
            get { return this._OldNum; }
            set { this._OldNum = value; }
        }
        public decimal ExecNum
        {
            get { return this._ExecNum; }
            set { this._ExecNum = value; }
        }
        public decimal AllProductNum
        {
            get { return this._AllProductNum; }
            set { this._AllProductNum = value; }
        }
        public string RecGUID
        {
            get { return this._RecGUID; }
            set { this._RecGUID = value; }
        }
        public string SpecGuid
        {
            get { return this._SpecGuid; }
            set { this._SpecGuid = value; }
        }
        public string SourceGuid
        {
            get { return this._SourceGuid; }
            set { this._SourceGuid = value; }
        }
        public int LineColor
        {
            get { return this._LineColor; }
            set { this._LineColor = value; }
        }
        public string GoodsCDesc
        {
            get { return this._GoodsCDesc; }
            set { this._GoodsCDesc = value; }
        }
        public string GoodsEDesc
        {
            get { return this._GoodsEDesc; }
            set { this._GoodsEDesc = value; }
        }
        public string PackageDesc
        {
            get { return this._PackageDesc; }
            set { this._PackageDesc = value; }
        }
        public int ProductStatus
        {
            get { return this._ProductStatus; }
            set { this._ProductStatus = value; }
        }
        public string InquireProcess
        {
            get { return this._InquireProcess; }
            set { this._InquireProcess = value; }
        }
        public int InquireType
        {
            get { return this._InquireType; }
            set { this._InquireType = value; }
        }
        public string DistributeOpCode
        {
            get { return this._DistributeOpCode; }
            set { this._DistributeOpCode = value; }
        }
        public string DistributeOpName
        {
            get { return this._DistributeOpName; }
            set { this._DistributeOpName = value; }
        }
        /// <summary>
        /// Holds '0' on a new object; being a char, it carries exactly one character, unlike the
        /// string-backed Char entries.
        /// </summary>
        public char IsFinishDistribute
        {
            get { return this._IsFinishDistribute; }
            set { this._IsFinishDistribute = value; }
        }
        public string EditOpCode
        {
            get { return this._EditOpCode; }
            set { this._EditOpCode = value; }
        }
        /// <summary>
        /// Last property, matching the final registered name EditOpName and its running number 49.
        /// </summary>
        public string EditOpName
        {
            get { return this._EditOpName; }
            set { this._EditOpName = value; }
        }
		#endregion 
    }
   
}
