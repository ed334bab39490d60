/*
 * Holds one line item of a purchase detail table (product, quantities, packing, price, and links
 * to contracts, suppliers and catalog levels) as a typed parameter object, together with the
 * column metadata the EvlaRa.DataLib layer works with. The private constructor registers all 76
 * columns in one fixed order and fills four inherited collections for each: a ParaProperty with
 * direction and SqlDbType, the column name in an ordered list, a name-to-caption map, and a
 * name-to-CTableColumn map holding type text and a 1-based ordinal. Six columns also name a
 * dictionary and go into the query collection. Callers get an object only through Instance(), then
 * read and write values through plain properties backed by private fields.
 */
using System;
using EvlaRa;
using EvlaRa.DataLib;
using System.Collections; 
using System.Data; 
using System.Drawing; 

namespace PelteVio.Stock
{
#region Table CPara_110005 采购订单明细表

	/// <summary>
	/// Assigns the _propertycollection, _qurycollection, _list, _column_list and _arraylist
	/// members, which are not declared here and so come from CParaBase. Every column is described
	/// in five places keyed by the same name: the private field, the public property, the
	/// ParaProperty, the _column_list caption and the CTableColumn. Renaming or adding a column
	/// therefore means touching each of them and giving a new CTableColumn the next ordinal.
	/// </summary>
	public class CPara_110005 : EvlaRa.DataLib.CParaBase
	{

	// variable definections
		private int _EditMode=0;
		/// <summary>
		/// Backs the only column registered with ParameterDirection.InputOutput; every other column
		/// is Input. This is therefore the one value that a database command can hand back through
		/// its parameter. Whether that returned value is copied into this field is decided by
		/// whatever code reads the property collection.
		/// </summary>
		private int _StockProductID=0;
		/// <summary>
		/// The caption for StockID reads as the purchase contract ID, while ContractID further down
		/// is captioned as the sales contract ID. They are separate Int columns, and nothing in
		/// this class links one to the other.
		/// </summary>
		private int _StockID=0;
		/// <summary>
		/// Integer fields start at 0, and their setters accept any int. A zero read back cannot be
		/// told apart from a zero that was explicitly assigned.
		/// </summary>
		private int _SchemeID=0;
		private int _ProductID=0;
		private int _SpecID=0;
		/// <summary>
		/// String fields start as "", so a fresh instance holds no null strings. No setter checks
		/// its value, though, so null can still be stored later and will then replace the default.
		/// </summary>
		private string _BarCode="";
		private string _GoodsCode="";
		private string _SpecNo="";
		private string _Color="";
		private string _CustGoodsCode="";
		private string _GoodsCName="";
		private string _GoodsEName="";
		private string _GoodsSpec="";
		/// <summary>
		/// Registered as SqlDbType.Decimal, like every decimal field in the class. Decimal keeps
		/// base-ten values exact: 0.1 plus 0.2 is exactly 0.3 here, which matters for quantities
		/// and money that are summed.
		/// </summary>
		private decimal _GoodsNum=0;
		private string _GoodsUnit="";
		private decimal _GoodsBulk=0;
		/// <summary>
		/// Stored independently. Nothing in this class multiplies GoodsBulk by a count to produce
		/// it, so changing GoodsNum or GoodsBulk leaves this total untouched until a caller sets
		/// it.
		/// </summary>
		private decimal _TotalBulk=0;
		/// <summary>
		/// NumPerPiece, PieceNum and GoodsNum are three unrelated fields as far as this code goes.
		/// No arithmetic ties them together, so any consistency between them is the caller's
		/// concern.
		/// </summary>
		private decimal _NumPerPiece=0;
		private decimal _GrossWeight=0;
		private decimal _NetWeight=0;
		/// <summary>
		/// TotalGross and TotalNet, like TotalBulk, are plain stored values and are not computed
		/// from GrossWeight, NetWeight or any count.
		/// </summary>
		private decimal _TotalGross=0;
		private decimal _PieceNum=0;
		private decimal _TotalNet=0;
		/// <summary>
		/// SortID is an ordinary Int column holding whatever value is assigned. It is unrelated to
		/// the CTableColumn ordinal, which only records where the column was registered; SortID's
		/// own ordinal is 25.
		/// </summary>
		private int _SortID=0;
		/// <summary>
		/// Typed as string even though its ParaProperty declares SqlDbType.DateTime. The default is
		/// a literal date text rather than "", and any text assigned later is stored unchanged,
		/// with no parsing or validation in this class.
		/// </summary>
		private string _CreateTime="1999-1-1";
		private int _PartsID=0;
		/// <summary>
		/// Follows the same string-for-DateTime pattern as CreateTime, with the same literal
		/// default text.
		/// </summary>
		private string _EditTime="1999-1-1";
		/// <summary>
		/// OldNum and InNum are independent decimals. Nothing here compares either of them with
		/// GoodsNum or limits one by another.
		/// </summary>
		private decimal _OldNum=0;
		private decimal _InNum=0;
		/// <summary>
		/// Registered as SqlDbType.Char, unlike most text columns here, which use VarChar. It
		/// starts as "" like the other strings.
		/// </summary>
		private string _Status="";
		/// <summary>
		/// ContractID, ContractProductID and ContractNo are three separate references to the sales
		/// side. Nothing in this class keeps ContractNo in step with ContractID.
		/// </summary>
		private int _ContractID=0;
		private decimal _ShipNum=0;
		private string _OuterPackageUnit="";
		/// <summary>
		/// UnitPrice and TotalPrice are independent decimals. TotalPrice is not derived from
		/// UnitPrice and GoodsNum anywhere in this class.
		/// </summary>
		private decimal _UnitPrice=0;
		private int _ContractProductID=0;
		private string _ContractNo="";
		private int _DetailType=0;
		private decimal _TotalPrice=0;
		/// <summary>
		/// Accepts any decimal; no range is enforced for this rate.
		/// </summary>
		private decimal _InvoiceRate=0;
		/// <summary>
		/// Free text registered as VarChar, separate from the OuterLength, OuterWidth and
		/// OuterHeight decimals. Nothing in this class formats those three numbers into this
		/// string.
		/// </summary>
		private string _OuterSize="";
		private int _DetailID=0;
		private int _TypeID=0;
		private decimal _OuterLength=0;
		private decimal _OuterWidth=0;
		private decimal _OuterHeight=0;
		private decimal _OuterPiece=0;
		private string _GoodsCDesc="";
		private string _GoodsEDesc="";
		private string _PackageDesc="";
		private string _LotNo="";
		private string _SKUNo="";
		/// <summary>
		/// RecGuid, SpecGuid and SourceGuid are strings registered as SqlDbType.Char, not
		/// UniqueIdentifier, so they carry identifier text. Each defaults to "".
		/// </summary>
		private string _RecGuid="";
		private string _SpecGuid="";
		private string _SourceGuid="";
		/// <summary>
		/// An int, not a System.Drawing.Color, even though System.Drawing is imported. It is
		/// registered as SqlDbType.Int, and no colour conversion happens here.
		/// </summary>
		private int _LineColor=0;
		private int _SupplyerID=0;
		private int _PartsInfoPlanID=0;
		private int _ImportType=0;
		/// <summary>
		/// StockUnit is one of six columns tied to a dictionary, here DictGoodsUnit. Unlike the
		/// other five, it is registered in both the query collection and _list with that dictionary
		/// name.
		/// </summary>
		private string _StockUnit="";
		/// <summary>
		/// Quantity expressed in StockUnit. It is not recomputed from GoodsNum and UnitRate in this
		/// class; each is stored only as assigned.
		/// </summary>
		private decimal _StockUnitQty=0;
		/// <summary>
		/// Linked to the DictGoodsUnitGroup dictionary in the constructor. The field itself holds
		/// only the integer key.
		/// </summary>
		private int _UnitGroup=0;
		/// <summary>
		/// A stored ratio captioned as the unit conversion ratio. No code here multiplies or
		/// divides by it.
		/// </summary>
		private decimal _UnitRate=0;
		private int _ContractType=0;
		private string _SupplyGoodsCode="";
		/// <summary>
		/// LevelID1 through LevelID5 are five consecutive Int columns with ordinals 66 to 70. They
		/// are captioned as first- to fifth-level catalog entries.
		/// </summary>
		private int _LevelID1=0;
		private int _LevelID2=0;
		private int _LevelID3=0;
		private int _LevelID4=0;
		private int _LevelID5=0;
		/// <summary>
		/// A text key looked up through the DictUser dictionary. StockUnit is the only other
		/// dictionary-linked column that is VarChar rather than an int ID.
		/// </summary>
		private string _ProCustOpCode="";
		/// <summary>
		/// Linked to DictOrganize; holds the integer key only.
		/// </summary>
		private int _ProOrganizeID=0;
		/// <summary>
		/// InCompanyID and OutCompanyID both use the DictCompany dictionary. They are distinct
		/// columns with their own ordinals, 73 and 74.
		/// </summary>
		private int _InCompanyID=0;
		private int _OutCompanyID=0;
		/// <summary>
		/// HandContractProductID and HandProductDesc share the same caption text. Captions are
		/// values keyed by column name, so both entries are stored without conflict.
		/// </summary>
		private int _HandContractProductID=0;
		private string _HandProductDesc="";

	// cunstruction method
		private    CPara_110005()

		{
			// Assigns the inherited collections. The property and query collections come from
			// their types' Instance() methods, and the three lookups below are created fresh for
			// this object.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// Maps column name to CTableColumn. Hashtable enumeration order is unspecified, so
			// code that needs column order should use _arraylist or the ordinal stored in each
			// CTableColumn.
			_list=new Hashtable ();
			// Maps column name to its display caption. Most captions are Chinese text; EditMode's
			// caption is just its own name.
			_column_list = new Hashtable();
            // Keeps column names in registration order. Its Contains check is a linear scan, so
            // the 76 checks below make 0+1+…+75 = 2850 string comparisons per instance.
            _arraylist = new System.Collections.ArrayList();

			// add columns for every field
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            // The collections were just created, so every Contains and ContainsKey check in this
            // constructor is false the first time a name appears. The checks only matter if a name
            // is registered twice: the first entry is kept, and the later one is skipped instead
            // of Hashtable.Add throwing ArgumentException.
            if (_arraylist.Contains("EditMode") == false)
            {
                _arraylist.Add("EditMode");
            }

			// For EditMode the caption is the column name itself. Every other column gets a
			// descriptive caption.
			if (_column_list.ContainsKey("EditMode")==false)
			{
				_column_list.Add("EditMode","EditMode");
			}
                        
			if(_list.ContainsKey("EditMode")==false)
			{			
				// CTableColumn takes the column name, a dictionary name ("" when the column has no
				// dictionary), the type as text matching the SqlDbType member name, and a 1-based
				// ordinal. Ordinals here run from 1 to 76 without gaps, in the same order as the
				// field declarations.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// InputOutput is used only here, which lets a command return a value for this column
			// through the parameter.
			_propertycollection.Add(new ParaProperty("StockProductID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("StockProductID") == false)
            {
                _arraylist.Add("StockProductID");
            }

			if (_column_list.ContainsKey("StockProductID")==false)
			{
				// Captioned as the purchase product ID.
				_column_list.Add("StockProductID","采购商品ID");
			}
                        
			if(_list.ContainsKey("StockProductID")==false)
			{			
				// Ordinal 2 follows EditMode's 1. A column inserted mid-list would need every
				// later ordinal renumbered to keep the sequence consecutive.
				_list.Add("StockProductID",new CTableColumn("StockProductID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("StockID") == false)
            {
                _arraylist.Add("StockID");
            }

			if (_column_list.ContainsKey("StockID")==false)
			{
				// Captioned as the purchase contract ID. Compare ContractID's sales contract
				// caption at ordinal 32.
				_column_list.Add("StockID","采购合同ID");
			}
                        
			if(_list.ContainsKey("StockID")==false)
			{			
				_list.Add("StockID",new CTableColumn("StockID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("SchemeID") == false)
            {
                _arraylist.Add("SchemeID");
            }

			if (_column_list.ContainsKey("SchemeID")==false)
			{
				// Captioned as the product attribute scheme.
				_column_list.Add("SchemeID","产品属性方案");
			}
                        
			if(_list.ContainsKey("SchemeID")==false)
			{			
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",4));
			}

			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("ProductID") == false)
            {
                _arraylist.Add("ProductID");
            }

			if (_column_list.ContainsKey("ProductID")==false)
			{
				// ProductID and SpecID (ordinals 5 and 6) are plain Int columns with no dictionary
				// attached.
				_column_list.Add("ProductID","产品ID");
			}
                        
			if(_list.ContainsKey("ProductID")==false)
			{			
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("SpecID") == false)
            {
                _arraylist.Add("SpecID");
            }

			if (_column_list.ContainsKey("SpecID")==false)
			{
				_column_list.Add("SpecID","规格ID");
			}
                        
			if(_list.ContainsKey("SpecID")==false)
			{			
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",6));
			}

			// BarCode is the first VarChar column. String properties map to VarChar except Status
			// and the three identifier columns, which use Char.
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("BarCode") == false)
            {
                _arraylist.Add("BarCode");
            }

			if (_column_list.ContainsKey("BarCode")==false)
			{
				_column_list.Add("BarCode","产品条码");
			}
                        
			if(_list.ContainsKey("BarCode")==false)
			{			
				// The type text "VarChar" must match the SqlDbType given to the ParaProperty just
				// above. Both are written by hand for every column.
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsCode") == false)
            {
                _arraylist.Add("GoodsCode");
            }

			if (_column_list.ContainsKey("GoodsCode")==false)
			{
				_column_list.Add("GoodsCode","产品编码");
			}
                        
			if(_list.ContainsKey("GoodsCode")==false)
			{			
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("SpecNo") == false)
            {
                _arraylist.Add("SpecNo");
            }

			if (_column_list.ContainsKey("SpecNo")==false)
			{
				_column_list.Add("SpecNo","规格编号");
			}
                        
			if(_list.ContainsKey("SpecNo")==false)
			{			
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",9));
			}

			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("Color") == false)
            {
                _arraylist.Add("Color");
            }

			if (_column_list.ContainsKey("Color")==false)
			{
				_column_list.Add("Color","颜色");
			}
                        
			if(_list.ContainsKey("Color")==false)
			{			
				_list.Add("Color",new CTableColumn("Color","","VarChar",10));
			}

			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("CustGoodsCode") == false)
            {
                _arraylist.Add("CustGoodsCode");
            }

			if (_column_list.ContainsKey("CustGoodsCode")==false)
			{
				// Captioned as the customer item number; it is separate from GoodsCode and from
				// SupplyGoodsCode at ordinal 65.
				_column_list.Add("CustGoodsCode","客户货号");
			}
                        
			if(_list.ContainsKey("CustGoodsCode")==false)
			{			
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsCName") == false)
            {
                _arraylist.Add("GoodsCName");
            }

			if (_column_list.ContainsKey("GoodsCName")==false)
			{
				_column_list.Add("GoodsCName","中文名称");
			}
                        
			if(_list.ContainsKey("GoodsCName")==false)
			{			
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsEName") == false)
            {
                _arraylist.Add("GoodsEName");
            }

			if (_column_list.ContainsKey("GoodsEName")==false)
			{
				_column_list.Add("GoodsEName","英文名称");
			}
                        
			if(_list.ContainsKey("GoodsEName")==false)
			{			
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsSpec") == false)
            {
                _arraylist.Add("GoodsSpec");
            }

			if (_column_list.ContainsKey("GoodsSpec")==false)
			{
				_column_list.Add("GoodsSpec","规格说明");
			}
                        
			if(_list.ContainsKey("GoodsSpec")==false)
			{			
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));
			}

			// GoodsNum is the first Decimal column. Its type text "Decimal" mirrors the
			// SqlDbType.Decimal used in the ParaProperty.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("GoodsNum") == false)
            {
                _arraylist.Add("GoodsNum");
            }

			if (_column_list.ContainsKey("GoodsNum")==false)
			{
				_column_list.Add("GoodsNum","数量");
			}
                        
			if(_list.ContainsKey("GoodsNum")==false)
			{			
				// Ordinal 15. No scale or precision is recorded in CTableColumn, only the type
				// text.
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
			}

			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsUnit") == false)
            {
                _arraylist.Add("GoodsUnit");
            }

			if (_column_list.ContainsKey("GoodsUnit")==false)
			{
				_column_list.Add("GoodsUnit","单位");
			}
                        
			if(_list.ContainsKey("GoodsUnit")==false)
			{			
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",16));
			}

			_propertycollection.Add(new ParaProperty("GoodsBulk",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("GoodsBulk") == false)
            {
                _arraylist.Add("GoodsBulk");
            }

			if (_column_list.ContainsKey("GoodsBulk")==false)
			{
				// The caption carries the unit, cubic metres, in parentheses. The stored value has
				// no unit attached.
				_column_list.Add("GoodsBulk","体积(M3)");
			}
                        
			if(_list.ContainsKey("GoodsBulk")==false)
			{			
				_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",17));
			}

			_propertycollection.Add(new ParaProperty("TotalBulk",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("TotalBulk") == false)
            {
                _arraylist.Add("TotalBulk");
            }

			if (_column_list.ContainsKey("TotalBulk")==false)
			{
				// Captioned as the volume subtotal. It stays an independent column rather than a
				// computed one.
				_column_list.Add("TotalBulk","体积小计(M3)");
			}
                        
			if(_list.ContainsKey("TotalBulk")==false)
			{			
				_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",18));
			}

			_propertycollection.Add(new ParaProperty("NumPerPiece",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("NumPerPiece") == false)
            {
                _arraylist.Add("NumPerPiece");
            }

			if (_column_list.ContainsKey("NumPerPiece")==false)
			{
				_column_list.Add("NumPerPiece","每件数量");
			}
                        
			if(_list.ContainsKey("NumPerPiece")==false)
			{			
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",19));
			}

			_propertycollection.Add(new ParaProperty("GrossWeight",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("GrossWeight") == false)
            {
                _arraylist.Add("GrossWeight");
            }

			if (_column_list.ContainsKey("GrossWeight")==false)
			{
				// GrossWeight, NetWeight and their totals are captioned in kilograms. The decimals
				// themselves carry no unit.
				_column_list.Add("GrossWeight","毛重(KGS)");
			}
                        
			if(_list.ContainsKey("GrossWeight")==false)
			{			
				_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",20));
			}

			_propertycollection.Add(new ParaProperty("NetWeight",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("NetWeight") == false)
            {
                _arraylist.Add("NetWeight");
            }

			if (_column_list.ContainsKey("NetWeight")==false)
			{
				_column_list.Add("NetWeight","净重(KGS)");
			}
                        
			if(_list.ContainsKey("NetWeight")==false)
			{			
				_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",21));
			}

			_propertycollection.Add(new ParaProperty("TotalGross",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("TotalGross") == false)
            {
                _arraylist.Add("TotalGross");
            }

			if (_column_list.ContainsKey("TotalGross")==false)
			{
				_column_list.Add("TotalGross","毛重小计(KGS)");
			}
                        
			if(_list.ContainsKey("TotalGross")==false)
			{			
				_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",22));
			}

			_propertycollection.Add(new ParaProperty("PieceNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("PieceNum") == false)
            {
                _arraylist.Add("PieceNum");
            }

			if (_column_list.ContainsKey("PieceNum")==false)
			{
				// Captioned as the piece count, stored as a decimal rather than an int.
				_column_list.Add("PieceNum","件数");
			}
                        
			if(_list.ContainsKey("PieceNum")==false)
			{			
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",23));
			}

			_propertycollection.Add(new ParaProperty("TotalNet",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("TotalNet") == false)
            {
                _arraylist.Add("TotalNet");
            }

			if (_column_list.ContainsKey("TotalNet")==false)
			{
				_column_list.Add("TotalNet","净重小计(KGS)");
			}
                        
			if(_list.ContainsKey("TotalNet")==false)
			{			
				_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",24));
			}

			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("SortID") == false)
            {
                _arraylist.Add("SortID");
            }

			if (_column_list.ContainsKey("SortID")==false)
			{
				_column_list.Add("SortID","排序");
			}
                        
			if(_list.ContainsKey("SortID")==false)
			{			
				_list.Add("SortID",new CTableColumn("SortID","","Int",25));
			}

			// DateTime is declared for the parameter even though the property is a string. Any
			// conversion of the text has to happen wherever these parameters are used.
			_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime)); 
            if (_arraylist.Contains("CreateTime") == false)
            {
                _arraylist.Add("CreateTime");
            }

			if (_column_list.ContainsKey("CreateTime")==false)
			{
				_column_list.Add("CreateTime","建档时间");
			}
                        
			if(_list.ContainsKey("CreateTime")==false)
			{			
				// The type text "DateTime" appears only for CreateTime and EditTime.
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",26));
			}

			_propertycollection.Add(new ParaProperty("PartsID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("PartsID") == false)
            {
                _arraylist.Add("PartsID");
            }

			if (_column_list.ContainsKey("PartsID")==false)
			{
				_column_list.Add("PartsID","配件ID");
			}
                        
			if(_list.ContainsKey("PartsID")==false)
			{			
				_list.Add("PartsID",new CTableColumn("PartsID","","Int",27));
			}

			_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,System.Data.SqlDbType.DateTime)); 
            if (_arraylist.Contains("EditTime") == false)
            {
                _arraylist.Add("EditTime");
            }

			if (_column_list.ContainsKey("EditTime")==false)
			{
				_column_list.Add("EditTime","编辑时间");
			}
                        
			if(_list.ContainsKey("EditTime")==false)
			{			
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",28));
			}

			_propertycollection.Add(new ParaProperty("OldNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("OldNum") == false)
            {
                _arraylist.Add("OldNum");
            }

			if (_column_list.ContainsKey("OldNum")==false)
			{
				// Captioned as the original quantity.
				_column_list.Add("OldNum","原来数量");
			}
                        
			if(_list.ContainsKey("OldNum")==false)
			{			
				_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",29));
			}

			_propertycollection.Add(new ParaProperty("InNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("InNum") == false)
            {
                _arraylist.Add("InNum");
            }

			if (_column_list.ContainsKey("InNum")==false)
			{
				// Captioned as the quantity already received into stock.
				_column_list.Add("InNum","已入库数量");
			}
                        
			if(_list.ContainsKey("InNum")==false)
			{			
				_list.Add("InNum",new CTableColumn("InNum","","Decimal",30));
			}

			// Status and the three identifier columns are the only ones registered as
			// SqlDbType.Char.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char)); 
            if (_arraylist.Contains("Status") == false)
            {
                _arraylist.Add("Status");
            }

			if (_column_list.ContainsKey("Status")==false)
			{
				_column_list.Add("Status","状态");
			}
                        
			if(_list.ContainsKey("Status")==false)
			{			
				// Ordinal 31, type text "Char".
				_list.Add("Status",new CTableColumn("Status","","Char",31));
			}

			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("ContractID") == false)
            {
                _arraylist.Add("ContractID");
            }

			if (_column_list.ContainsKey("ContractID")==false)
			{
				// Captioned as the sales contract ID, which is distinct from the purchase contract
				// caption on StockID.
				_column_list.Add("ContractID","销售合同ID");
			}
                        
			if(_list.ContainsKey("ContractID")==false)
			{			
				_list.Add("ContractID",new CTableColumn("ContractID","","Int",32));
			}

			_propertycollection.Add(new ParaProperty("ShipNum",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("ShipNum") == false)
            {
                _arraylist.Add("ShipNum");
            }

			if (_column_list.ContainsKey("ShipNum")==false)
			{
				// Captioned as the shipped quantity.
				_column_list.Add("ShipNum","出运数量");
			}
                        
			if(_list.ContainsKey("ShipNum")==false)
			{			
				_list.Add("ShipNum",new CTableColumn("ShipNum","","Decimal",33));
			}

			_propertycollection.Add(new ParaProperty("OuterPackageUnit",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("OuterPackageUnit") == false)
            {
                _arraylist.Add("OuterPackageUnit");
            }

			if (_column_list.ContainsKey("OuterPackageUnit")==false)
			{
				_column_list.Add("OuterPackageUnit","外包装单位");
			}
                        
			if(_list.ContainsKey("OuterPackageUnit")==false)
			{			
				_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",34));
			}

			_propertycollection.Add(new ParaProperty("UnitPrice",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("UnitPrice") == false)
            {
                _arraylist.Add("UnitPrice");
            }

			if (_column_list.ContainsKey("UnitPrice")==false)
			{
				// Captioned as the purchase unit price.
				_column_list.Add("UnitPrice","采购单价");
			}
                        
			if(_list.ContainsKey("UnitPrice")==false)
			{			
				_list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",35));
			}

			_propertycollection.Add(new ParaProperty("ContractProductID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("ContractProductID") == false)
            {
                _arraylist.Add("ContractProductID");
            }

			if (_column_list.ContainsKey("ContractProductID")==false)
			{
				// Captioned as the sales detail ID.
				_column_list.Add("ContractProductID","销售明细ID");
			}
                        
			if(_list.ContainsKey("ContractProductID")==false)
			{			
				_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",36));
			}

			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("ContractNo") == false)
            {
                _arraylist.Add("ContractNo");
            }

			if (_column_list.ContainsKey("ContractNo")==false)
			{
				// Captioned as the sales contract number.
				_column_list.Add("ContractNo","销售合同");
			}
                        
			if(_list.ContainsKey("ContractNo")==false)
			{			
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",37));
			}

			_propertycollection.Add(new ParaProperty("DetailType",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("DetailType") == false)
            {
                _arraylist.Add("DetailType");
            }

			if (_column_list.ContainsKey("DetailType")==false)
			{
				_column_list.Add("DetailType","明细类型");
			}
                        
			if(_list.ContainsKey("DetailType")==false)
			{			
				_list.Add("DetailType",new CTableColumn("DetailType","","Int",38));
			}

			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("TotalPrice") == false)
            {
                _arraylist.Add("TotalPrice");
            }

			if (_column_list.ContainsKey("TotalPrice")==false)
			{
				// Captioned as the purchase total amount.
				_column_list.Add("TotalPrice","采购总额");
			}
                        
			if(_list.ContainsKey("TotalPrice")==false)
			{			
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",39));
			}

			_propertycollection.Add(new ParaProperty("InvoiceRate",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("InvoiceRate") == false)
            {
                _arraylist.Add("InvoiceRate");
            }

			if (_column_list.ContainsKey("InvoiceRate")==false)
			{
				// Captioned as the invoicing ratio.
				_column_list.Add("InvoiceRate","开票比例");
			}
                        
			if(_list.ContainsKey("InvoiceRate")==false)
			{			
				_list.Add("InvoiceRate",new CTableColumn("InvoiceRate","","Decimal",40));
			}

			_propertycollection.Add(new ParaProperty("OuterSize",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("OuterSize") == false)
            {
                _arraylist.Add("OuterSize");
            }

			if (_column_list.ContainsKey("OuterSize")==false)
			{
				// The caption gives centimetres for the outer package size text.
				_column_list.Add("OuterSize","外包装尺寸(CM)");
			}
                        
			if(_list.ContainsKey("OuterSize")==false)
			{			
				_list.Add("OuterSize",new CTableColumn("OuterSize","","VarChar",41));
			}

			_propertycollection.Add(new ParaProperty("DetailID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("DetailID") == false)
            {
                _arraylist.Add("DetailID");
            }

			if (_column_list.ContainsKey("DetailID")==false)
			{
				_column_list.Add("DetailID","明细ID");
			}
                        
			if(_list.ContainsKey("DetailID")==false)
			{			
				_list.Add("DetailID",new CTableColumn("DetailID","","Int",42));
			}

			_propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("TypeID") == false)
            {
                _arraylist.Add("TypeID");
            }

			if (_column_list.ContainsKey("TypeID")==false)
			{
				_column_list.Add("TypeID","产品类别");
			}
                        
			if(_list.ContainsKey("TypeID")==false)
			{			
				_list.Add("TypeID",new CTableColumn("TypeID","","Int",43));
			}

			_propertycollection.Add(new ParaProperty("OuterLength",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("OuterLength") == false)
            {
                _arraylist.Add("OuterLength");
            }

			if (_column_list.ContainsKey("OuterLength")==false)
			{
				// OuterLength, OuterWidth and OuterHeight are three consecutive Decimal columns,
				// ordinals 44 to 46.
				_column_list.Add("OuterLength","外包装长");
			}
                        
			if(_list.ContainsKey("OuterLength")==false)
			{			
				_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",44));
			}

			_propertycollection.Add(new ParaProperty("OuterWidth",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("OuterWidth") == false)
            {
                _arraylist.Add("OuterWidth");
            }

			if (_column_list.ContainsKey("OuterWidth")==false)
			{
				_column_list.Add("OuterWidth","外包装宽");
			}
                        
			if(_list.ContainsKey("OuterWidth")==false)
			{			
				_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",45));
			}

			_propertycollection.Add(new ParaProperty("OuterHeight",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("OuterHeight") == false)
            {
                _arraylist.Add("OuterHeight");
            }

			if (_column_list.ContainsKey("OuterHeight")==false)
			{
				_column_list.Add("OuterHeight","外包装高");
			}
                        
			if(_list.ContainsKey("OuterHeight")==false)
			{			
				_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",46));
			}

			_propertycollection.Add(new ParaProperty("OuterPiece",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("OuterPiece") == false)
            {
                _arraylist.Add("OuterPiece");
            }

			if (_column_list.ContainsKey("OuterPiece")==false)
			{
				// Captioned as the outer package quantity.
				_column_list.Add("OuterPiece","外包装数量");
			}
                        
			if(_list.ContainsKey("OuterPiece")==false)
			{			
				_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",47));
			}

			_propertycollection.Add(new ParaProperty("GoodsCDesc",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsCDesc") == false)
            {
                _arraylist.Add("GoodsCDesc");
            }

			if (_column_list.ContainsKey("GoodsCDesc")==false)
			{
				_column_list.Add("GoodsCDesc","中文描述");
			}
                        
			if(_list.ContainsKey("GoodsCDesc")==false)
			{			
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",48));
			}

			_propertycollection.Add(new ParaProperty("GoodsEDesc",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("GoodsEDesc") == false)
            {
                _arraylist.Add("GoodsEDesc");
            }

			if (_column_list.ContainsKey("GoodsEDesc")==false)
			{
				_column_list.Add("GoodsEDesc","英文描述");
			}
                        
			if(_list.ContainsKey("GoodsEDesc")==false)
			{			
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",49));
			}

			_propertycollection.Add(new ParaProperty("PackageDesc",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("PackageDesc") == false)
            {
                _arraylist.Add("PackageDesc");
            }

			if (_column_list.ContainsKey("PackageDesc")==false)
			{
				_column_list.Add("PackageDesc","包装说明");
			}
                        
			if(_list.ContainsKey("PackageDesc")==false)
			{			
				_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",50));
			}

			_propertycollection.Add(new ParaProperty("LotNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("LotNo") == false)
            {
                _arraylist.Add("LotNo");
            }

			if (_column_list.ContainsKey("LotNo")==false)
			{
				// Captioned as the batch number.
				_column_list.Add("LotNo","批次");
			}
                        
			if(_list.ContainsKey("LotNo")==false)
			{			
				_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",51));
			}

			_propertycollection.Add(new ParaProperty("SKUNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("SKUNo") == false)
            {
                _arraylist.Add("SKUNo");
            }

			if (_column_list.ContainsKey("SKUNo")==false)
			{
				// Captioned as the feature code.
				_column_list.Add("SKUNo","特征码");
			}
                        
			if(_list.ContainsKey("SKUNo")==false)
			{			
				_list.Add("SKUNo",new CTableColumn("SKUNo","","VarChar",52));
			}

			// The identifier columns use Char, so they hold text rather than a Guid value.
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,System.Data.SqlDbType.Char)); 
            if (_arraylist.Contains("RecGuid") == false)
            {
                _arraylist.Add("RecGuid");
            }

			if (_column_list.ContainsKey("RecGuid")==false)
			{
				// The caption is simply "GUID", unlike the descriptive Chinese captions on the
				// other two identifier columns.
				_column_list.Add("RecGuid","GUID");
			}
                        
			if(_list.ContainsKey("RecGuid")==false)
			{			
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",53));
			}

			_propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,System.Data.SqlDbType.Char)); 
            if (_arraylist.Contains("SpecGuid") == false)
            {
                _arraylist.Add("SpecGuid");
            }

			if (_column_list.ContainsKey("SpecGuid")==false)
			{
				_column_list.Add("SpecGuid","规格GUID");
			}
                        
			if(_list.ContainsKey("SpecGuid")==false)
			{			
				_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",54));
			}

			_propertycollection.Add(new ParaProperty("SourceGuid",ParameterDirection.Input,System.Data.SqlDbType.Char)); 
            if (_arraylist.Contains("SourceGuid") == false)
            {
                _arraylist.Add("SourceGuid");
            }

			if (_column_list.ContainsKey("SourceGuid")==false)
			{
				_column_list.Add("SourceGuid","来源GUID");
			}
                        
			if(_list.ContainsKey("SourceGuid")==false)
			{			
				_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",55));
			}

			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LineColor") == false)
            {
                _arraylist.Add("LineColor");
            }

			if (_column_list.ContainsKey("LineColor")==false)
			{
				// Captioned as the record colour, stored as an int.
				_column_list.Add("LineColor","记录颜色");
			}
                        
			if(_list.ContainsKey("LineColor")==false)
			{			
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",56));
			}

			_propertycollection.Add(new ParaProperty("SupplyerID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("SupplyerID") == false)
            {
                _arraylist.Add("SupplyerID");
            }

			if (_column_list.ContainsKey("SupplyerID")==false)
			{
				// Captioned as the supplier ID.
				_column_list.Add("SupplyerID","供应商ID");
			}
                        
			if(_list.ContainsKey("SupplyerID")==false)
			{			
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",57));
			}

			_propertycollection.Add(new ParaProperty("PartsInfoPlanID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("PartsInfoPlanID") == false)
            {
                _arraylist.Add("PartsInfoPlanID");
            }

			if (_column_list.ContainsKey("PartsInfoPlanID")==false)
			{
				// The caption mixes a table name with a Chinese word for primary key.
				_column_list.Add("PartsInfoPlanID","PartsInfoPlan主键");
			}
                        
			if(_list.ContainsKey("PartsInfoPlanID")==false)
			{			
				_list.Add("PartsInfoPlanID",new CTableColumn("PartsInfoPlanID","","Int",58));
			}

			_propertycollection.Add(new ParaProperty("ImportType",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("ImportType") == false)
            {
                _arraylist.Add("ImportType");
            }

			if (_column_list.ContainsKey("ImportType")==false)
			{
				// Captioned as the import mode.
				_column_list.Add("ImportType","导入模式");
			}
                        
			if(_list.ContainsKey("ImportType")==false)
			{			
				_list.Add("ImportType",new CTableColumn("ImportType","","Int",59));
			}

			_propertycollection.Add(new ParaProperty("StockUnit",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// One of six columns that are also added to _qurycollection, wrapped by
			// CQueryShowPara.Instance. The CTableColumn given here and the one added to _list
			// below are two separate objects built with identical arguments, ordinal 60 in both.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StockUnit","DictGoodsUnit","VarChar",60)));
            if (_arraylist.Contains("StockUnit") == false)
            {
                _arraylist.Add("StockUnit");
            }

			if (_column_list.ContainsKey("StockUnit")==false)
			{
				_column_list.Add("StockUnit","采购单位");
			}
            
			if(_list.ContainsKey("StockUnit")==false)
			{			
				// Carries the DictGoodsUnit dictionary name, which the earlier columns leave as
				// "". Changing the dictionary or ordinal means editing both this call and the
				// query registration above.
				_list.Add("StockUnit",new CTableColumn("StockUnit","DictGoodsUnit","VarChar",60));
			}

			_propertycollection.Add(new ParaProperty("StockUnitQty",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("StockUnitQty") == false)
            {
                _arraylist.Add("StockUnitQty");
            }

			if (_column_list.ContainsKey("StockUnitQty")==false)
			{
				// Captioned as the quantity in purchase units.
				_column_list.Add("StockUnitQty","数量(采购单位)");
			}
                        
			if(_list.ContainsKey("StockUnitQty")==false)
			{			
				_list.Add("StockUnitQty",new CTableColumn("StockUnitQty","","Decimal",61));
			}

			_propertycollection.Add(new ParaProperty("UnitGroup",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// Registers the query-display entry for UnitGroup with DictGoodsUnitGroup and ordinal
			// 62, matching the _list entry below.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",62)));
            if (_arraylist.Contains("UnitGroup") == false)
            {
                _arraylist.Add("UnitGroup");
            }

			if (_column_list.ContainsKey("UnitGroup")==false)
			{
				_column_list.Add("UnitGroup","单位组别");
			}
            
			if(_list.ContainsKey("UnitGroup")==false)
			{			
				// The second CTableColumn for UnitGroup; it must agree with the query entry on
				// dictionary name and ordinal.
				_list.Add("UnitGroup",new CTableColumn("UnitGroup","DictGoodsUnitGroup","Int",62));
			}

			_propertycollection.Add(new ParaProperty("UnitRate",ParameterDirection.Input,System.Data.SqlDbType.Decimal)); 
            if (_arraylist.Contains("UnitRate") == false)
            {
                _arraylist.Add("UnitRate");
            }

			if (_column_list.ContainsKey("UnitRate")==false)
			{
				// Captioned as the unit conversion ratio.
				_column_list.Add("UnitRate","单位换算比");
			}
                        
			if(_list.ContainsKey("UnitRate")==false)
			{			
				_list.Add("UnitRate",new CTableColumn("UnitRate","","Decimal",63));
			}

			_propertycollection.Add(new ParaProperty("ContractType",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("ContractType") == false)
            {
                _arraylist.Add("ContractType");
            }

			if (_column_list.ContainsKey("ContractType")==false)
			{
				// Captioned as the contract type, stored as a plain Int code.
				_column_list.Add("ContractType","合同类型");
			}
                        
			if(_list.ContainsKey("ContractType")==false)
			{			
				_list.Add("ContractType",new CTableColumn("ContractType","","Int",64));
			}

			_propertycollection.Add(new ParaProperty("SupplyGoodsCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("SupplyGoodsCode") == false)
            {
                _arraylist.Add("SupplyGoodsCode");
            }

			if (_column_list.ContainsKey("SupplyGoodsCode")==false)
			{
				// Captioned as the manufacturer item number.
				_column_list.Add("SupplyGoodsCode","厂商货号");
			}
                        
			if(_list.ContainsKey("SupplyGoodsCode")==false)
			{			
				_list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",65));
			}

			_propertycollection.Add(new ParaProperty("LevelID1",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LevelID1") == false)
            {
                _arraylist.Add("LevelID1");
            }

			if (_column_list.ContainsKey("LevelID1")==false)
			{
				// LevelID1 to LevelID5 share one pattern with consecutive ordinals 66 to 70. None
				// of them has a dictionary.
				_column_list.Add("LevelID1","第一层目录");
			}
                        
			if(_list.ContainsKey("LevelID1")==false)
			{			
				_list.Add("LevelID1",new CTableColumn("LevelID1","","Int",66));
			}

			_propertycollection.Add(new ParaProperty("LevelID2",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LevelID2") == false)
            {
                _arraylist.Add("LevelID2");
            }

			if (_column_list.ContainsKey("LevelID2")==false)
			{
				_column_list.Add("LevelID2","第二层目录");
			}
                        
			if(_list.ContainsKey("LevelID2")==false)
			{			
				_list.Add("LevelID2",new CTableColumn("LevelID2","","Int",67));
			}

			_propertycollection.Add(new ParaProperty("LevelID3",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LevelID3") == false)
            {
                _arraylist.Add("LevelID3");
            }

			if (_column_list.ContainsKey("LevelID3")==false)
			{
				_column_list.Add("LevelID3","第三层目录");
			}
                        
			if(_list.ContainsKey("LevelID3")==false)
			{			
				_list.Add("LevelID3",new CTableColumn("LevelID3","","Int",68));
			}

			_propertycollection.Add(new ParaProperty("LevelID4",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LevelID4") == false)
            {
                _arraylist.Add("LevelID4");
            }

			if (_column_list.ContainsKey("LevelID4")==false)
			{
				_column_list.Add("LevelID4","第四层目录");
			}
                        
			if(_list.ContainsKey("LevelID4")==false)
			{			
				_list.Add("LevelID4",new CTableColumn("LevelID4","","Int",69));
			}

			_propertycollection.Add(new ParaProperty("LevelID5",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("LevelID5") == false)
            {
                _arraylist.Add("LevelID5");
            }

			if (_column_list.ContainsKey("LevelID5")==false)
			{
				_column_list.Add("LevelID5","第五层目录");
			}
                        
			if(_list.ContainsKey("LevelID5")==false)
			{			
				// Ordinal 70 ends the catalog-level block.
				_list.Add("LevelID5",new CTableColumn("LevelID5","","Int",70));
			}

			_propertycollection.Add(new ParaProperty("ProCustOpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
			// A VarChar column tied to DictUser, registered for query display with ordinal 71.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode","DictUser","VarChar",71)));
            if (_arraylist.Contains("ProCustOpCode") == false)
            {
                _arraylist.Add("ProCustOpCode");
            }

			if (_column_list.ContainsKey("ProCustOpCode")==false)
			{
				// Captioned as the salesperson.
				_column_list.Add("ProCustOpCode","业务员");
			}
            
			if(_list.ContainsKey("ProCustOpCode")==false)
			{			
				_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","DictUser","VarChar",71));
			}

			_propertycollection.Add(new ParaProperty("ProOrganizeID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// An Int column tied to DictOrganize, ordinal 72, in both the query collection and
			// _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeID","DictOrganize","Int",72)));
            if (_arraylist.Contains("ProOrganizeID") == false)
            {
                _arraylist.Add("ProOrganizeID");
            }

			if (_column_list.ContainsKey("ProOrganizeID")==false)
			{
				_column_list.Add("ProOrganizeID","部门");
			}
            
			if(_list.ContainsKey("ProOrganizeID")==false)
			{			
				_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID","DictOrganize","Int",72));
			}

			_propertycollection.Add(new ParaProperty("InCompanyID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			// InCompanyID and OutCompanyID use the same DictCompany dictionary with different
			// ordinals, 73 and 74.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyID","DictCompany","Int",73)));
            if (_arraylist.Contains("InCompanyID") == false)
            {
                _arraylist.Add("InCompanyID");
            }

			if (_column_list.ContainsKey("InCompanyID")==false)
			{
				// Captioned as the internal account header.
				_column_list.Add("InCompanyID","内账抬头");
			}
            
			if(_list.ContainsKey("InCompanyID")==false)
			{			
				_list.Add("InCompanyID",new CTableColumn("InCompanyID","DictCompany","Int",73));
			}

			_propertycollection.Add(new ParaProperty("OutCompanyID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyID","DictCompany","Int",74)));
            if (_arraylist.Contains("OutCompanyID") == false)
            {
                _arraylist.Add("OutCompanyID");
            }

			if (_column_list.ContainsKey("OutCompanyID")==false)
			{
				// Captioned as the external account header.
				_column_list.Add("OutCompanyID","外账抬头");
			}
            
			if(_list.ContainsKey("OutCompanyID")==false)
			{			
				_list.Add("OutCompanyID",new CTableColumn("OutCompanyID","DictCompany","Int",74));
			}

			_propertycollection.Add(new ParaProperty("HandContractProductID",ParameterDirection.Input,System.Data.SqlDbType.Int)); 
            if (_arraylist.Contains("HandContractProductID") == false)
            {
                _arraylist.Add("HandContractProductID");
            }

			if (_column_list.ContainsKey("HandContractProductID")==false)
			{
				// Captioned as the linked export product. HandProductDesc below uses the identical
				// caption, so a caption alone cannot tell the two columns apart.
				_column_list.Add("HandContractProductID","关联外销产品");
			}
                        
			if(_list.ContainsKey("HandContractProductID")==false)
			{			
				_list.Add("HandContractProductID",new CTableColumn("HandContractProductID","","Int",75));
			}

			_propertycollection.Add(new ParaProperty("HandProductDesc",ParameterDirection.Input,System.Data.SqlDbType.VarChar)); 
            if (_arraylist.Contains("HandProductDesc") == false)
            {
                _arraylist.Add("HandProductDesc");
            }

			if (_column_list.ContainsKey("HandProductDesc")==false)
			{
				// Same caption as HandContractProductID. _column_list stores both because its keys
				// are the column names, not the captions.
				_column_list.Add("HandProductDesc","关联外销产品");
			}
                        
			if(_list.ContainsKey("HandProductDesc")==false)
			{			
				// Ordinal 76 is the last one. A new column would take ordinal 77 and needs its
				// field, property and all four registrations.
				_list.Add("HandProductDesc",new CTableColumn("HandProductDesc","","VarChar",76));
			}


		}

		/// <summary>
		/// The constructor is private, so this is the only way to obtain an instance. It builds a
		/// new object on every call rather than caching one, and each call repeats all 76
		/// registrations.
		/// </summary>
		public static CPara_110005 Instance()
        {
            return new CPara_110005();
        } 


	// property definition
		public int EditMode
		{
			// Every setter in this class is a bare assignment, with no validation, change
			// notification or conversion. Values assigned here are exactly what the getters
			// return.
			set
			{
				_EditMode=value;
			}
			// Getters return the backing field directly. The ParaProperty entries built in the
			// constructor describe these columns but hold no link to the fields.
			get
			{
				return _EditMode;
			}
		}//end of property EditMode
        
		/// <summary>
		/// The only property whose column is InputOutput. Any value returned by a command appears
		/// here only if something assigns it back through this setter.
		/// </summary>
		public int StockProductID
		{
			set
			{
				_StockProductID=value;
			}
			get
			{
				return _StockProductID;
			}
		}//end of property StockProductID
        
		public int StockID
		{
			set
			{
				_StockID=value;
			}
			get
			{
				return _StockID;
			}
		}//end of property StockID
        
		public int SchemeID
		{
			set
			{
				_SchemeID=value;
			}
			get
			{
				return _SchemeID;
			}
		}//end of property SchemeID
        
		public int ProductID
		{
			set
			{
				_ProductID=value;
			}
			get
			{
				return _ProductID;
			}
		}//end of property ProductID
        
		public int SpecID
		{
			set
			{
				_SpecID=value;
			}
			get
			{
				return _SpecID;
			}
		}//end of property SpecID
        
		/// <summary>
		/// String properties pass null through unchanged. Callers relying on the "" default should
		/// not assign null.
		/// </summary>
		public string BarCode
		{
			set
			{
				_BarCode=value;
			}
			get
			{
				return _BarCode;
			}
		}//end of property BarCode
        
		public string GoodsCode
		{
			set
			{
				_GoodsCode=value;
			}
			get
			{
				return _GoodsCode;
			}
		}//end of property GoodsCode
        
		public string SpecNo
		{
			set
			{
				_SpecNo=value;
			}
			get
			{
				return _SpecNo;
			}
		}//end of property SpecNo
        
		public string Color
		{
			set
			{
				_Color=value;
			}
			get
			{
				return _Color;
			}
		}//end of property Color
        
		public string CustGoodsCode
		{
			set
			{
				_CustGoodsCode=value;
			}
			get
			{
				return _CustGoodsCode;
			}
		}//end of property CustGoodsCode
        
		public string GoodsCName
		{
			set
			{
				_GoodsCName=value;
			}
			get
			{
				return _GoodsCName;
			}
		}//end of property GoodsCName
        
		public string GoodsEName
		{
			set
			{
				_GoodsEName=value;
			}
			get
			{
				return _GoodsEName;
			}
		}//end of property GoodsEName
        
		public string GoodsSpec
		{
			set
			{
				_GoodsSpec=value;
			}
			get
			{
				return _GoodsSpec;
			}
		}//end of property GoodsSpec
        
		/// <summary>
		/// Setting GoodsNum does not update TotalBulk, TotalGross, TotalNet or TotalPrice. Each of
		/// those must be assigned separately.
		/// </summary>
		public decimal GoodsNum
		{
			set
			{
				_GoodsNum=value;
			}
			get
			{
				return _GoodsNum;
			}
		}//end of property GoodsNum
        
		public string GoodsUnit
		{
			set
			{
				_GoodsUnit=value;
			}
			get
			{
				return _GoodsUnit;
			}
		}//end of property GoodsUnit
        
		public decimal GoodsBulk
		{
			set
			{
				_GoodsBulk=value;
			}
			get
			{
				return _GoodsBulk;
			}
		}//end of property GoodsBulk
        
		/// <summary>
		/// Read back exactly as last assigned, independent of GoodsBulk and GoodsNum.
		/// </summary>
		public decimal TotalBulk
		{
			set
			{
				_TotalBulk=value;
			}
			get
			{
				return _TotalBulk;
			}
		}//end of property TotalBulk
        
		public decimal NumPerPiece
		{
			set
			{
				_NumPerPiece=value;
			}
			get
			{
				return _NumPerPiece;
			}
		}//end of property NumPerPiece
        
		public decimal GrossWeight
		{
			set
			{
				_GrossWeight=value;
			}
			get
			{
				return _GrossWeight;
			}
		}//end of property GrossWeight
        
		public decimal NetWeight
		{
			set
			{
				_NetWeight=value;
			}
			get
			{
				return _NetWeight;
			}
		}//end of property NetWeight
        
		/// <summary>
		/// Stored value only; it is not summed from GrossWeight.
		/// </summary>
		public decimal TotalGross
		{
			set
			{
				_TotalGross=value;
			}
			get
			{
				return _TotalGross;
			}
		}//end of property TotalGross
        
		public decimal PieceNum
		{
			set
			{
				_PieceNum=value;
			}
			get
			{
				return _PieceNum;
			}
		}//end of property PieceNum
        
		public decimal TotalNet
		{
			set
			{
				_TotalNet=value;
			}
			get
			{
				return _TotalNet;
			}
		}//end of property TotalNet
        
		public int SortID
		{
			set
			{
				_SortID=value;
			}
			get
			{
				return _SortID;
			}
		}//end of property SortID
        
		/// <summary>
		/// Accepts any text, including text that is not a date. The DateTime parameter type does
		/// not restrict this string property.
		/// </summary>
		public string CreateTime
		{
			set
			{
				_CreateTime=value;
			}
			get
			{
				return _CreateTime;
			}
		}//end of property CreateTime
        
		public int PartsID
		{
			set
			{
				_PartsID=value;
			}
			get
			{
				return _PartsID;
			}
		}//end of property PartsID
        
		/// <summary>
		/// Same behaviour as CreateTime: unchecked text stored as assigned.
		/// </summary>
		public string EditTime
		{
			set
			{
				_EditTime=value;
			}
			get
			{
				return _EditTime;
			}
		}//end of property EditTime
        
		public decimal OldNum
		{
			set
			{
				_OldNum=value;
			}
			get
			{
				return _OldNum;
			}
		}//end of property OldNum
        
		public decimal InNum
		{
			set
			{
				_InNum=value;
			}
			get
			{
				return _InNum;
			}
		}//end of property InNum
        
		/// <summary>
		/// Text for a Char parameter; its length is not checked here.
		/// </summary>
		public string Status
		{
			set
			{
				_Status=value;
			}
			get
			{
				return _Status;
			}
		}//end of property Status
        
		public int ContractID
		{
			set
			{
				_ContractID=value;
			}
			get
			{
				return _ContractID;
			}
		}//end of property ContractID
        
		public decimal ShipNum
		{
			set
			{
				_ShipNum=value;
			}
			get
			{
				return _ShipNum;
			}
		}//end of property ShipNum
        
		public string OuterPackageUnit
		{
			set
			{
				_OuterPackageUnit=value;
			}
			get
			{
				return _OuterPackageUnit;
			}
		}//end of property OuterPackageUnit
        
		/// <summary>
		/// Changing UnitPrice leaves TotalPrice as it was.
		/// </summary>
		public decimal UnitPrice
		{
			set
			{
				_UnitPrice=value;
			}
			get
			{
				return _UnitPrice;
			}
		}//end of property UnitPrice
        
		public int ContractProductID
		{
			set
			{
				_ContractProductID=value;
			}
			get
			{
				return _ContractProductID;
			}
		}//end of property ContractProductID
        
		public string ContractNo
		{
			set
			{
				_ContractNo=value;
			}
			get
			{
				return _ContractNo;
			}
		}//end of property ContractNo
        
		public int DetailType
		{
			set
			{
				_DetailType=value;
			}
			get
			{
				return _DetailType;
			}
		}//end of property DetailType
        
		/// <summary>
		/// Returned as stored; not recomputed from UnitPrice.
		/// </summary>
		public decimal TotalPrice
		{
			set
			{
				_TotalPrice=value;
			}
			get
			{
				return _TotalPrice;
			}
		}//end of property TotalPrice
        
		/// <summary>
		/// Any decimal is accepted, including negative values.
		/// </summary>
		public decimal InvoiceRate
		{
			set
			{
				_InvoiceRate=value;
			}
			get
			{
				return _InvoiceRate;
			}
		}//end of property InvoiceRate
        
		public string OuterSize
		{
			set
			{
				_OuterSize=value;
			}
			get
			{
				return _OuterSize;
			}
		}//end of property OuterSize
        
		public int DetailID
		{
			set
			{
				_DetailID=value;
			}
			get
			{
				return _DetailID;
			}
		}//end of property DetailID
        
		public int TypeID
		{
			set
			{
				_TypeID=value;
			}
			get
			{
				return _TypeID;
			}
		}//end of property TypeID
        
		/// <summary>
		/// OuterLength, OuterWidth and OuterHeight are not combined into OuterSize or GoodsBulk
		/// anywhere in this class.
		/// </summary>
		public decimal OuterLength
		{
			set
			{
				_OuterLength=value;
			}
			get
			{
				return _OuterLength;
			}
		}//end of property OuterLength
        
		public decimal OuterWidth
		{
			set
			{
				_OuterWidth=value;
			}
			get
			{
				return _OuterWidth;
			}
		}//end of property OuterWidth
        
		public decimal OuterHeight
		{
			set
			{
				_OuterHeight=value;
			}
			get
			{
				return _OuterHeight;
			}
		}//end of property OuterHeight
        
		public decimal OuterPiece
		{
			set
			{
				_OuterPiece=value;
			}
			get
			{
				return _OuterPiece;
			}
		}//end of property OuterPiece
        
		public string GoodsCDesc
		{
			set
			{
				_GoodsCDesc=value;
			}
			get
			{
				return _GoodsCDesc;
			}
		}//end of property GoodsCDesc
        
		public string GoodsEDesc
		{
			set
			{
				_GoodsEDesc=value;
			}
			get
			{
				return _GoodsEDesc;
			}
		}//end of property GoodsEDesc
        
		public string PackageDesc
		{
			set
			{
				_PackageDesc=value;
			}
			get
			{
				return _PackageDesc;
			}
		}//end of property PackageDesc
        
		public string LotNo
		{
			set
			{
				_LotNo=value;
			}
			get
			{
				return _LotNo;
			}
		}//end of property LotNo
        
		public string SKUNo
		{
			set
			{
				_SKUNo=value;
			}
			get
			{
				return _SKUNo;
			}
		}//end of property SKUNo
        
		/// <summary>
		/// Holds identifier text for a Char parameter; no format check is done.
		/// </summary>
		public string RecGuid
		{
			set
			{
				_RecGuid=value;
			}
			get
			{
				return _RecGuid;
			}
		}//end of property RecGuid
        
		public string SpecGuid
		{
			set
			{
				_SpecGuid=value;
			}
			get
			{
				return _SpecGuid;
			}
		}//end of property SpecGuid
        
		public string SourceGuid
		{
			set
			{
				_SourceGuid=value;
			}
			get
			{
				return _SourceGuid;
			}
		}//end of property SourceGuid
        
		/// <summary>
		/// Plain int with no colour conversion.
		/// </summary>
		public int LineColor
		{
			set
			{
				_LineColor=value;
			}
			get
			{
				return _LineColor;
			}
		}//end of property LineColor
        
		public int SupplyerID
		{
			set
			{
				_SupplyerID=value;
			}
			get
			{
				return _SupplyerID;
			}
		}//end of property SupplyerID
        
		public int PartsInfoPlanID
		{
			set
			{
				_PartsInfoPlanID=value;
			}
			get
			{
				return _PartsInfoPlanID;
			}
		}//end of property PartsInfoPlanID
        
		public int ImportType
		{
			set
			{
				_ImportType=value;
			}
			get
			{
				return _ImportType;
			}
		}//end of property ImportType
        
		/// <summary>
		/// Holds the text key used with DictGoodsUnit; the property itself does no lookup.
		/// </summary>
		public string StockUnit
		{
			set
			{
				_StockUnit=value;
			}
			get
			{
				return _StockUnit;
			}
		}//end of property StockUnit
        
		/// <summary>
		/// Not derived from GoodsNum and UnitRate; set it directly.
		/// </summary>
		public decimal StockUnitQty
		{
			set
			{
				_StockUnitQty=value;
			}
			get
			{
				return _StockUnitQty;
			}
		}//end of property StockUnitQty
        
		public int UnitGroup
		{
			set
			{
				_UnitGroup=value;
			}
			get
			{
				return _UnitGroup;
			}
		}//end of property UnitGroup
        
		/// <summary>
		/// Stored only; no conversion in this class reads it.
		/// </summary>
		public decimal UnitRate
		{
			set
			{
				_UnitRate=value;
			}
			get
			{
				return _UnitRate;
			}
		}//end of property UnitRate
        
		public int ContractType
		{
			set
			{
				_ContractType=value;
			}
			get
			{
				return _ContractType;
			}
		}//end of property ContractType
        
		public string SupplyGoodsCode
		{
			set
			{
				_SupplyGoodsCode=value;
			}
			get
			{
				return _SupplyGoodsCode;
			}
		}//end of property SupplyGoodsCode
        
		/// <summary>
		/// LevelID1 to LevelID5 behave identically: plain int storage with no dictionary lookup.
		/// </summary>
		public int LevelID1
		{
			set
			{
				_LevelID1=value;
			}
			get
			{
				return _LevelID1;
			}
		}//end of property LevelID1
        
		public int LevelID2
		{
			set
			{
				_LevelID2=value;
			}
			get
			{
				return _LevelID2;
			}
		}//end of property LevelID2
        
		public int LevelID3
		{
			set
			{
				_LevelID3=value;
			}
			get
			{
				return _LevelID3;
			}
		}//end of property LevelID3
        
		public int LevelID4
		{
			set
			{
				_LevelID4=value;
			}
			get
			{
				return _LevelID4;
			}
		}//end of property LevelID4
        
		public int LevelID5
		{
			set
			{
				_LevelID5=value;
			}
			get
			{
				return _LevelID5;
			}
		}//end of property LevelID5
        
		/// <summary>
		/// Text key for DictUser; no lookup or validation happens in the setter.
		/// </summary>
		public string ProCustOpCode
		{
			set
			{
				_ProCustOpCode=value;
			}
			get
			{
				return _ProCustOpCode;
			}
		}//end of property ProCustOpCode
        
		public int ProOrganizeID
		{
			set
			{
				_ProOrganizeID=value;
			}
			get
			{
				return _ProOrganizeID;
			}
		}//end of property ProOrganizeID
        
		/// <summary>
		/// Integer key for DictCompany, as is OutCompanyID.
		/// </summary>
		public int InCompanyID
		{
			set
			{
				_InCompanyID=value;
			}
			get
			{
				return _InCompanyID;
			}
		}//end of property InCompanyID
        
		public int OutCompanyID
		{
			set
			{
				_OutCompanyID=value;
			}
			get
			{
				return _OutCompanyID;
			}
		}//end of property OutCompanyID
        
		/// <summary>
		/// Independent of ContractProductID; nothing here copies one into the other.
		/// </summary>
		public int HandContractProductID
		{
			set
			{
				_HandContractProductID=value;
			}
			get
			{
				return _HandContractProductID;
			}
		}//end of property HandContractProductID
        
		/// <summary>
		/// Last property, ordinal 76. It shares its caption with HandContractProductID but has its
		/// own field and column entry.
		/// </summary>
		public string HandProductDesc
		{
			set
			{
				_HandProductDesc=value;
			}
			get
			{
				return _HandProductDesc;
			}
		}//end of property HandProductDesc
 
    }
#endregion




}
