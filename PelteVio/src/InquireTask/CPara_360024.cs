/*
 * Holds the values of one inquire-task product row and describes each value both as a SQL
 * parameter and as a table column. Every public property is a plain get/set over a private field,
 * so no property affects another. The private constructor, which Instance calls, fills collections
 * inherited from CParaBase in one fixed pass, one block per property in declaration order. The
 * name strings used in those blocks are the only link between the collections and the properties.
 */
using System;
using System.Data ;
using System.Data.SqlClient ;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
	/// <summary>
	/// The 44 properties below match one to one the 44 registration blocks in the constructor. A
	/// property added without a matching block appears in none of the collections, so both places
	/// have to change together.
	/// </summary>
	public class CPara_360024 : CParaBase
	{
		/// <summary>
		/// EditMode is registered first, as an Int input with ordinal 1. Its column-list text is
		/// its own name.
		/// </summary>
		private int _EditMode ;
		public int EditMode {
			get { return _EditMode ;}
			set { _EditMode = value ;}
		}
		/// <summary>
		/// InquireTaskProductID is the only property registered with
		/// ParameterDirection.InputOutput, so the database side can hand a value back through it.
		/// Every other property is registered as Input only.
		/// </summary>
		private int _InquireTaskProductID ;
		public int InquireTaskProductID {
			get { return _InquireTaskProductID ;}
			set { _InquireTaskProductID = value ;}
		}
		private int _InquireTaskID ;
		public int InquireTaskID {
			get { return _InquireTaskID ;}
			set { _InquireTaskID = value ;}
		}
		private int _SchemeID ;
		public int SchemeID {
			get { return _SchemeID ;}
			set { _SchemeID = value ;}
		}
		private int _ProductID ;
		public int ProductID {
			get { return _ProductID ;}
			set { _ProductID = value ;}
		}
		private int _SpecID ;
		public int SpecID {
			get { return _SpecID ;}
			set { _SpecID = value ;}
		}
		/// <summary>
		/// String fields start as "" rather than null, so a fresh instance returns a non-null value
		/// for every string property until a caller assigns null.
		/// </summary>
		private string _BarCode ="";
		public string BarCode {
			get { return _BarCode ;}
			set { _BarCode = value ;}
		}
		private string _GoodsCode ="";
		public string GoodsCode {
			get { return _GoodsCode ;}
			set { _GoodsCode = value ;}
		}
		private string _SpecNo ="";
		public string SpecNo {
			get { return _SpecNo ;}
			set { _SpecNo = value ;}
		}
		private string _CustGoodsCode ="";
		public string CustGoodsCode {
			get { return _CustGoodsCode ;}
			set { _CustGoodsCode = value ;}
		}
		private string _GoodsCName ="";
		public string GoodsCName {
			get { return _GoodsCName ;}
			set { _GoodsCName = value ;}
		}
		private string _GoodsEName ="";
		public string GoodsEName {
			get { return _GoodsEName ;}
			set { _GoodsEName = value ;}
		}
		private string _GoodsSpec ="";
		public string GoodsSpec {
			get { return _GoodsSpec ;}
			set { _GoodsSpec = value ;}
		}
		private string _Color ="";
		public string Color {
			get { return _Color ;}
			set { _Color = value ;}
		}
		/// <summary>
		/// Numeric fields take the language default of 0. Nothing in this class tells an unset
		/// quantity apart from a real zero.
		/// </summary>
		private decimal _GoodsNum ;
		public decimal GoodsNum {
			get { return _GoodsNum ;}
			set { _GoodsNum = value ;}
		}
		private string _GoodsUnit ="";
		public string GoodsUnit {
			get { return _GoodsUnit ;}
			set { _GoodsUnit = value ;}
		}
		private decimal _NumPerPiece ;
		public decimal NumPerPiece {
			get { return _NumPerPiece ;}
			set { _NumPerPiece = value ;}
		}
		/// <summary>
		/// PieceNum is stored on its own; nothing here derives it from GoodsNum and NumPerPiece.
		/// For example, setting GoodsNum to 120 and NumPerPiece to 12 leaves PieceNum at 0 until it
		/// is assigned, so any agreement among the three is left to callers.
		/// </summary>
		private decimal _PieceNum ;
		public decimal PieceNum {
			get { return _PieceNum ;}
			set { _PieceNum = value ;}
		}
		/// <summary>
		/// CreateTime is held as a string with the default "1999-1-1", yet the constructor
		/// registers it as SqlDbType.DateTime with type text "DateTime". The C# type of the field
		/// and its declared SQL type therefore differ in kind.
		/// </summary>
		private string _CreateTime ="1999-1-1";
		public string CreateTime {
			get { return _CreateTime ;}
			set { _CreateTime = value ;}
		}
		/// <summary>
		/// Status is registered as SqlDbType.Char, the fixed-length character type, as are RecGUID,
		/// SpecGuid and SourceGuid. Every other string property uses VarChar.
		/// </summary>
		private string _Status ="";
		public string Status {
			get { return _Status ;}
			set { _Status = value ;}
		}
		private int _SortID ;
		public int SortID {
			get { return _SortID ;}
			set { _SortID = value ;}
		}
		private int _DetailType ;
		public int DetailType {
			get { return _DetailType ;}
			set { _DetailType = value ;}
		}
		private int _ContractID ;
		public int ContractID {
			get { return _ContractID ;}
			set { _ContractID = value ;}
		}
		private int _ContractProductID ;
		public int ContractProductID {
			get { return _ContractProductID ;}
			set { _ContractProductID = value ;}
		}
		private int _QuotedID ;
		public int QuotedID {
			get { return _QuotedID ;}
			set { _QuotedID = value ;}
		}
		private int _QuotedProductID ;
		public int QuotedProductID {
			get { return _QuotedProductID ;}
			set { _QuotedProductID = value ;}
		}
		private int _SupplyerID ;
		public int SupplyerID {
			get { return _SupplyerID ;}
			set { _SupplyerID = value ;}
		}
		private string _SupplyerName ="";
		public string SupplyerName {
			get { return _SupplyerName ;}
			set { _SupplyerName = value ;}
		}
		private string _SupplyerOpCode ="";
		public string SupplyerOpCode {
			get { return _SupplyerOpCode ;}
			set { _SupplyerOpCode = value ;}
		}
		private string _SupplyerOpName ="";
		public string SupplyerOpName {
			get { return _SupplyerOpName ;}
			set { _SupplyerOpName = value ;}
		}
		private string _AddexecOpCode ="";
		public string AddexecOpCode {
			get { return _AddexecOpCode ;}
			set { _AddexecOpCode = value ;}
		}
		private string _AddExecOpName ="";
		public string AddExecOpName {
			get { return _AddExecOpName ;}
			set { _AddExecOpName = value ;}
		}
		/// <summary>
		/// OldNum, ExecNum and AllProductNum are independent decimals; no code here ties them to
		/// GoodsNum or to each other.
		/// </summary>
		private decimal _OldNum ;
		public decimal OldNum {
			get { return _OldNum ;}
			set { _OldNum = value ;}
		}
		private decimal _ExecNum ;
		public decimal ExecNum {
			get { return _ExecNum ;}
			set { _ExecNum = value ;}
		}
		private decimal _AllProductNum ;
		public decimal AllProductNum {
			get { return _AllProductNum ;}
			set { _AllProductNum = value ;}
		}
		/// <summary>
		/// RecGUID, SpecGuid and SourceGuid are plain strings defaulting to "". Nothing in this
		/// class creates, formats or checks a GUID value.
		/// </summary>
		private string _RecGUID ="";
		public string RecGUID {
			get { return _RecGUID ;}
			set { _RecGUID = value ;}
		}
		private string _SpecGuid ="";
		public string SpecGuid {
			get { return _SpecGuid ;}
			set { _SpecGuid = value ;}
		}
		private string _SourceGuid ="";
		public string SourceGuid {
			get { return _SourceGuid ;}
			set { _SourceGuid = value ;}
		}
		private int _LineColor ;
		public int LineColor {
			get { return _LineColor ;}
			set { _LineColor = value ;}
		}
		private string _GoodsCDesc ="";
		public string GoodsCDesc {
			get { return _GoodsCDesc ;}
			set { _GoodsCDesc = value ;}
		}
		private string _GoodsEDesc ="";
		public string GoodsEDesc {
			get { return _GoodsEDesc ;}
			set { _GoodsEDesc = value ;}
		}
		private string _PackageDesc ="";
		public string PackageDesc {
			get { return _PackageDesc ;}
			set { _PackageDesc = value ;}
		}
		/// <summary>
		/// ProductStatus is an int registered as SqlDbType.Int and is unrelated in code to the
		/// string Status property.
		/// </summary>
		private int _ProductStatus ;
		public int ProductStatus {
			get { return _ProductStatus ;}
			set { _ProductStatus = value ;}
		}
		private string _InquireProcess ="";
		public string InquireProcess {
			get { return _InquireProcess ;}
			set { _InquireProcess = value ;}
		}
		/// <summary>
		/// The constructor is private, so instances come only from Instance. It first sets up the
		/// collections, then runs one block per property. Each block registers a ParaProperty, an
		/// optional query entry, the name in _arraylist, a text in _column_list and a CTableColumn
		/// in _list. The order of the blocks fixes both the order of _arraylist and the ordinal
		/// passed to each CTableColumn, counting 1 through 44.
		/// </summary>
		private CPara_360024()
		{
			// Both of these collections come from their own Instance factories. The three created
			// below with new start empty for every CPara_360024.
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			// _list and _column_list are non-generic Hashtables keyed by property name. They keep
			// no insertion order, which is why _arraylist is kept alongside them.
			_list = new Hashtable() ;
			_column_list = new Hashtable () ;
			_arraylist = new ArrayList();
			// Each ParaProperty pairs the property name with a ParameterDirection and a SqlDbType.
			// The name string must match the C# property name exactly, because it is the only
			// thing linking the two here.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int)) ;
			// This guard keeps a name from appearing twice in _arraylist. ArrayList.Contains scans
			// linearly, so across the 44 names the constructor makes 0+1+…+43 = 946 string
			// comparisons in total.
			if(!_arraylist.Contains("EditMode")){
				_arraylist.Add("EditMode") ;
			}
			// Checking ContainsKey before Hashtable.Add avoids the ArgumentException that Add
			// raises on a duplicate key, for example from a copied block still carrying an old
			// name. Note the ParaProperty add above it has no such guard.
			if(!_column_list.ContainsKey("EditMode")){
				_column_list.Add("EditMode","EditMode");
			}
			// CTableColumn takes four values: the name, a second string, the SQL type as text and
			// the ordinal. The second string is empty for every column except Color and GoodsUnit.
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1)) ;
			}
			_propertycollection.Add(new ParaProperty("InquireTaskProductID",ParameterDirection.InputOutput,SqlDbType.Int)) ;
			if(!_arraylist.Contains("InquireTaskProductID")){
				_arraylist.Add("InquireTaskProductID") ;
			}
			if(!_column_list.ContainsKey("InquireTaskProductID")){
				// The column-list text for this key is "ID", not the property name. A lookup in
				// _column_list therefore cannot be assumed to return the key itself.
				_column_list.Add("InquireTaskProductID","ID");
			}
			if(!_list.ContainsKey("InquireTaskProductID")){
				_list.Add("InquireTaskProductID",new CTableColumn("InquireTaskProductID","","Int",2)) ;
			}
			_propertycollection.Add(new ParaProperty("InquireTaskID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("InquireTaskID")){
				_arraylist.Add("InquireTaskID") ;
			}
			if(!_column_list.ContainsKey("InquireTaskID")){
				// From InquireTaskID on, the column-list texts are non-ASCII Chinese strings
				// rather than property names. Code that reads _column_list gets that text back
				// unchanged.
				_column_list.Add("InquireTaskID","询价任务主表ID");
			}
			if(!_list.ContainsKey("InquireTaskID")){
				_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","","Int",3)) ;
			}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("SchemeID")){
				_arraylist.Add("SchemeID") ;
			}
			if(!_column_list.ContainsKey("SchemeID")){
				_column_list.Add("SchemeID","产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID")){
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4)) ;
			}
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("ProductID")){
				_arraylist.Add("ProductID") ;
			}
			if(!_column_list.ContainsKey("ProductID")){
				_column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID")){
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",5)) ;
			}
			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("SpecID")){
				_arraylist.Add("SpecID") ;
			}
			if(!_column_list.ContainsKey("SpecID")){
				_column_list.Add("SpecID","规格ID");
			}
			if(!_list.ContainsKey("SpecID")){
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",6)) ;
			}
			// BarCode starts the first run of VarChar properties. For each property, the SqlDbType
			// given to ParaProperty and the type text given to CTableColumn are written
			// separately, so changing a column's type means editing both by hand.
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("BarCode")){
				_arraylist.Add("BarCode") ;
			}
			if(!_column_list.ContainsKey("BarCode")){
				_column_list.Add("BarCode","产品条码");
			}
			if(!_list.ContainsKey("BarCode")){
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsCode")){
				_arraylist.Add("GoodsCode") ;
			}
			if(!_column_list.ContainsKey("GoodsCode")){
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode")){
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8)) ;
			}
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("SpecNo")){
				_arraylist.Add("SpecNo") ;
			}
			if(!_column_list.ContainsKey("SpecNo")){
				_column_list.Add("SpecNo","规格编码");
			}
			if(!_list.ContainsKey("SpecNo")){
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",9)) ;
			}
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("CustGoodsCode")){
				_arraylist.Add("CustGoodsCode") ;
			}
			if(!_column_list.ContainsKey("CustGoodsCode")){
				_column_list.Add("CustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode")){
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsCName")){
				_arraylist.Add("GoodsCName") ;
			}
			if(!_column_list.ContainsKey("GoodsCName")){
				_column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName")){
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",11)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsEName")){
				_arraylist.Add("GoodsEName") ;
			}
			if(!_column_list.ContainsKey("GoodsEName")){
				_column_list.Add("GoodsEName","英文名称");
			}
			if(!_list.ContainsKey("GoodsEName")){
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",12)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsSpec")){
				_arraylist.Add("GoodsSpec") ;
			}
			if(!_column_list.ContainsKey("GoodsSpec")){
				_column_list.Add("GoodsSpec","规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec")){
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",13)) ;
			}
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar)) ;
			// Color is one of only two properties also added to _qurycollection. It is wrapped by
			// CQueryShowPara.Instance in a CTableColumn carrying the same name, "DictColor", type
			// text and ordinal 14 as the one placed in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",14))) ;
			if(!_arraylist.Contains("Color")){
				_arraylist.Add("Color") ;
			}
			if(!_column_list.ContainsKey("Color")){
				_column_list.Add("Color","颜色");
			}
			if(!_list.ContainsKey("Color")){
				// This is a second CTableColumn built with new, distinct from the one given to
				// _qurycollection. The two share values but not identity, so changing one object
				// is not seen through the other.
				_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",14)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("GoodsNum")){
				_arraylist.Add("GoodsNum") ;
			}
			if(!_column_list.ContainsKey("GoodsNum")){
				_column_list.Add("GoodsNum","数量");
			}
			if(!_list.ContainsKey("GoodsNum")){
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar)) ;
			// GoodsUnit follows the same double registration as Color, with "DictNumUnt" and
			// ordinal 16. Any edit to its name, type or ordinal has to be made in both
			// CTableColumn constructions to keep them equal.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16))) ;
			if(!_arraylist.Contains("GoodsUnit")){
				_arraylist.Add("GoodsUnit") ;
			}
			if(!_column_list.ContainsKey("GoodsUnit")){
				_column_list.Add("GoodsUnit","单位");
			}
			if(!_list.ContainsKey("GoodsUnit")){
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",16)) ;
			}
			_propertycollection.Add(new ParaProperty("NumPerPiece",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("NumPerPiece")){
				_arraylist.Add("NumPerPiece") ;
			}
			if(!_column_list.ContainsKey("NumPerPiece")){
				_column_list.Add("NumPerPiece","每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece")){
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",17)) ;
			}
			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("PieceNum")){
				_arraylist.Add("PieceNum") ;
			}
			if(!_column_list.ContainsKey("PieceNum")){
				_column_list.Add("PieceNum","件数");
			}
			if(!_list.ContainsKey("PieceNum")){
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",18)) ;
			}
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime)) ;
			if(!_arraylist.Contains("CreateTime")){
				_arraylist.Add("CreateTime") ;
			}
			if(!_column_list.ContainsKey("CreateTime")){
				_column_list.Add("CreateTime","创建时间");
			}
			if(!_list.ContainsKey("CreateTime")){
				// CreateTime receives ordinal 19 with type text "DateTime", the only DateTime
				// entry among the 44.
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",19)) ;
			}
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char)) ;
			if(!_arraylist.Contains("Status")){
				_arraylist.Add("Status") ;
			}
			if(!_column_list.ContainsKey("Status")){
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status")){
				_list.Add("Status",new CTableColumn("Status","","Char",20)) ;
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("SortID")){
				_arraylist.Add("SortID") ;
			}
			if(!_column_list.ContainsKey("SortID")){
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID")){
				_list.Add("SortID",new CTableColumn("SortID","","Int",21)) ;
			}
			_propertycollection.Add(new ParaProperty("DetailType",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("DetailType")){
				_arraylist.Add("DetailType") ;
			}
			if(!_column_list.ContainsKey("DetailType")){
				_column_list.Add("DetailType","来源类型");
			}
			if(!_list.ContainsKey("DetailType")){
				_list.Add("DetailType",new CTableColumn("DetailType","","Int",22)) ;
			}
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("ContractID")){
				_arraylist.Add("ContractID") ;
			}
			if(!_column_list.ContainsKey("ContractID")){
				_column_list.Add("ContractID","销售合同ID");
			}
			if(!_list.ContainsKey("ContractID")){
				_list.Add("ContractID",new CTableColumn("ContractID","","Int",23)) ;
			}
			_propertycollection.Add(new ParaProperty("ContractProductID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("ContractProductID")){
				_arraylist.Add("ContractProductID") ;
			}
			if(!_column_list.ContainsKey("ContractProductID")){
				_column_list.Add("ContractProductID","销售合同产品ID");
			}
			if(!_list.ContainsKey("ContractProductID")){
				_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",24)) ;
			}
			_propertycollection.Add(new ParaProperty("QuotedID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("QuotedID")){
				_arraylist.Add("QuotedID") ;
			}
			if(!_column_list.ContainsKey("QuotedID")){
				_column_list.Add("QuotedID","报价ID");
			}
			if(!_list.ContainsKey("QuotedID")){
				_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",25)) ;
			}
			_propertycollection.Add(new ParaProperty("QuotedProductID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("QuotedProductID")){
				_arraylist.Add("QuotedProductID") ;
			}
			if(!_column_list.ContainsKey("QuotedProductID")){
				_column_list.Add("QuotedProductID","报价产品ID");
			}
			if(!_list.ContainsKey("QuotedProductID")){
				_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",26)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("SupplyerID")){
				_arraylist.Add("SupplyerID") ;
			}
			if(!_column_list.ContainsKey("SupplyerID")){
				_column_list.Add("SupplyerID","供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID")){
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",27)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerName",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("SupplyerName")){
				_arraylist.Add("SupplyerName") ;
			}
			if(!_column_list.ContainsKey("SupplyerName")){
				_column_list.Add("SupplyerName","供应商");
			}
			if(!_list.ContainsKey("SupplyerName")){
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",28)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerOpCode",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("SupplyerOpCode")){
				_arraylist.Add("SupplyerOpCode") ;
			}
			if(!_column_list.ContainsKey("SupplyerOpCode")){
				_column_list.Add("SupplyerOpCode","执行OpCode");
			}
			if(!_list.ContainsKey("SupplyerOpCode")){
				_list.Add("SupplyerOpCode",new CTableColumn("SupplyerOpCode","","VarChar",29)) ;
			}
			_propertycollection.Add(new ParaProperty("SupplyerOpName",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("SupplyerOpName")){
				_arraylist.Add("SupplyerOpName") ;
			}
			if(!_column_list.ContainsKey("SupplyerOpName")){
				_column_list.Add("SupplyerOpName","执行OpName");
			}
			if(!_list.ContainsKey("SupplyerOpName")){
				_list.Add("SupplyerOpName",new CTableColumn("SupplyerOpName","","VarChar",30)) ;
			}
			_propertycollection.Add(new ParaProperty("AddexecOpCode",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("AddexecOpCode")){
				_arraylist.Add("AddexecOpCode") ;
			}
			if(!_column_list.ContainsKey("AddexecOpCode")){
				_column_list.Add("AddexecOpCode","参与Opcode");
			}
			if(!_list.ContainsKey("AddexecOpCode")){
				_list.Add("AddexecOpCode",new CTableColumn("AddexecOpCode","","VarChar",31)) ;
			}
			_propertycollection.Add(new ParaProperty("AddExecOpName",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("AddExecOpName")){
				_arraylist.Add("AddExecOpName") ;
			}
			if(!_column_list.ContainsKey("AddExecOpName")){
				_column_list.Add("AddExecOpName","参与OpName");
			}
			if(!_list.ContainsKey("AddExecOpName")){
				_list.Add("AddExecOpName",new CTableColumn("AddExecOpName","","VarChar",32)) ;
			}
			// OldNum, ExecNum and AllProductNum are registered as consecutive Decimal inputs with
			// ordinals 33 to 35. Their relative order in _arraylist follows this block order.
			_propertycollection.Add(new ParaProperty("OldNum",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("OldNum")){
				_arraylist.Add("OldNum") ;
			}
			if(!_column_list.ContainsKey("OldNum")){
				_column_list.Add("OldNum","原来数量");
			}
			if(!_list.ContainsKey("OldNum")){
				_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",33)) ;
			}
			_propertycollection.Add(new ParaProperty("ExecNum",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("ExecNum")){
				_arraylist.Add("ExecNum") ;
			}
			if(!_column_list.ContainsKey("ExecNum")){
				_column_list.Add("ExecNum","已执行数量");
			}
			if(!_list.ContainsKey("ExecNum")){
				_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",34)) ;
			}
			_propertycollection.Add(new ParaProperty("AllProductNum",ParameterDirection.Input,SqlDbType.Decimal)) ;
			if(!_arraylist.Contains("AllProductNum")){
				_arraylist.Add("AllProductNum") ;
			}
			if(!_column_list.ContainsKey("AllProductNum")){
				_column_list.Add("AllProductNum","成品数量");
			}
			if(!_list.ContainsKey("AllProductNum")){
				_list.Add("AllProductNum",new CTableColumn("AllProductNum","","Decimal",35)) ;
			}
			// RecGUID is registered as Char with the column-list text "GUID". The two blocks that
			// follow register SpecGuid and SourceGuid the same way.
			_propertycollection.Add(new ParaProperty("RecGUID",ParameterDirection.Input,SqlDbType.Char)) ;
			if(!_arraylist.Contains("RecGUID")){
				_arraylist.Add("RecGUID") ;
			}
			if(!_column_list.ContainsKey("RecGUID")){
				_column_list.Add("RecGUID","GUID");
			}
			if(!_list.ContainsKey("RecGUID")){
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",36)) ;
			}
			_propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,SqlDbType.Char)) ;
			if(!_arraylist.Contains("SpecGuid")){
				_arraylist.Add("SpecGuid") ;
			}
			if(!_column_list.ContainsKey("SpecGuid")){
				_column_list.Add("SpecGuid","规格GUID");
			}
			if(!_list.ContainsKey("SpecGuid")){
				_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",37)) ;
			}
			_propertycollection.Add(new ParaProperty("SourceGuid",ParameterDirection.Input,SqlDbType.Char)) ;
			if(!_arraylist.Contains("SourceGuid")){
				_arraylist.Add("SourceGuid") ;
			}
			if(!_column_list.ContainsKey("SourceGuid")){
				_column_list.Add("SourceGuid","来源GUID");
			}
			if(!_list.ContainsKey("SourceGuid")){
				_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",38)) ;
			}
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("LineColor")){
				_arraylist.Add("LineColor") ;
			}
			if(!_column_list.ContainsKey("LineColor")){
				_column_list.Add("LineColor","记录颜色");
			}
			if(!_list.ContainsKey("LineColor")){
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",39)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsCDesc")){
				_arraylist.Add("GoodsCDesc") ;
			}
			if(!_column_list.ContainsKey("GoodsCDesc")){
				_column_list.Add("GoodsCDesc","中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc")){
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",40)) ;
			}
			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("GoodsEDesc")){
				_arraylist.Add("GoodsEDesc") ;
			}
			if(!_column_list.ContainsKey("GoodsEDesc")){
				_column_list.Add("GoodsEDesc","英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc")){
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",41)) ;
			}
			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("PackageDesc")){
				_arraylist.Add("PackageDesc") ;
			}
			if(!_column_list.ContainsKey("PackageDesc")){
				_column_list.Add("PackageDesc","包装说明");
			}
			if(!_list.ContainsKey("PackageDesc")){
				_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",42)) ;
			}
			_propertycollection.Add(new ParaProperty("ProductStatus",ParameterDirection.Input,SqlDbType.Int)) ;
			if(!_arraylist.Contains("ProductStatus")){
				_arraylist.Add("ProductStatus") ;
			}
			if(!_column_list.ContainsKey("ProductStatus")){
				_column_list.Add("ProductStatus","产品状态");
			}
			if(!_list.ContainsKey("ProductStatus")){
				_list.Add("ProductStatus",new CTableColumn("ProductStatus","","Int",43)) ;
			}
			_propertycollection.Add(new ParaProperty("InquireProcess",ParameterDirection.Input,SqlDbType.VarChar)) ;
			if(!_arraylist.Contains("InquireProcess")){
				_arraylist.Add("InquireProcess") ;
			}
			if(!_column_list.ContainsKey("InquireProcess")){
				_column_list.Add("InquireProcess","询价执行状态");
			}
			if(!_list.ContainsKey("InquireProcess")){
				// InquireProcess is the last block and takes ordinal 44. A property added after it
				// would take 45 and needs every step of a block repeated.
				_list.Add("InquireProcess",new CTableColumn("InquireProcess","","VarChar",44)) ;
			}
		}
		/// <summary>
		/// Instance returns a new object on every call, so each caller gets its own field values
		/// and its own _list, _column_list and _arraylist. Nothing here is cached between calls.
		/// </summary>
		public static CPara_360024 Instance() {
			return new CPara_360024();
		}

	}
}
