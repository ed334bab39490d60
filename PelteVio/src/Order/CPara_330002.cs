/*
 * Holds the parameter set for one order line item: 47 named values, each kept in a private field
 * behind a public property and registered with the base class's collections in the constructor.
 * For each name, the constructor adds a ParaProperty with its ADO.NET direction and SqlDbType,
 * appends the name to an ordered list, maps it to a display caption, and maps it to a CTableColumn
 * that carries a type name and a position from 1 to 47. GoodsUnit and GoodsColor are also added to
 * the query collection together with a dictionary name. The constructor is private, so instances
 * come only from the static Instance method, after which callers set the properties.
 */
using System;
using System.Data;
namespace PelteVio.Order
{
	/// <summary>
	/// Adds only plain storage to CParaBase: the 47 private fields with matching get/set
	/// properties, plus the metadata the constructor writes into the collections it assigns to the
	/// inherited members _propertycollection, _qurycollection, _list, _column_list and _arraylist.
	/// </summary>
	public class CPara_330002 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Every text field starts as an empty string, so an unset text property reads back as ""
		/// rather than null; it can still become null if a caller assigns null.
		/// </summary>
		string _BarCode="";
		string _GoodsCode="";
		string _SpecNo="";
		string _CustGoodsCode="";
		string _GoodsCName="";
		string _GoodsEName="";
		string _GoodsSpec="";
		string _GoodsUnit="";
		string _Status="";
		string _GoodsColor="";
		string _Size="";
		string _OuterSize="";
		string _OuterPackageUnit="";
		string _GoodsCDesc="";
		string _GoodsEDesc="";
		string _PackageDesc="";
		/// <summary>
		/// RecGuid is stored as an ordinary string and registered as Char further down; nothing in
		/// this class generates or checks a GUID value, so it stays "" until a caller sets it.
		/// </summary>
		string _RecGuid="";
		/// <summary>
		/// The numeric fields have no initializers, so int fields read back as 0 and decimal fields
		/// as 0m until set; a default of 0 cannot be told apart from an explicit 0.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// This ID is the only value registered with ParameterDirection.InputOutput, so it is the
		/// only one declared as able to carry a value back out as well as in.
		/// </summary>
		private int _OrderProductID;
		private int _OrderID;
		private int _SchemeID;
		private int _ProductID;
		private int _SpecID;
		/// <summary>
		/// The quantity, volume, weight and price fields are independent stored values; no property
		/// here computes one from another.
		/// </summary>
		private decimal _GoodsNum;
		private decimal _GoodsBulk;
		private decimal _TotalBulk;
		private decimal _NumPerPiece;
		private decimal _GrossWeight;
		private decimal _NetWeight;
		private decimal _TotalGross;
		private decimal _PieceNum;
		private decimal _TotalNet;
		private int _ContractID;
		private int _ContractProductID;
		private decimal _UnitPrice;
		private decimal _TotalPrice;
		private int _SourceID;
		private int _SourceType;
		private decimal _InNum;
		private decimal _ShipNum;
		private decimal _NoticNum;
		private decimal _InvoiceRate;
		private decimal _OuterLength;
		private decimal _OuterWidth;
		private decimal _OuterHeight;
		private decimal _OuterPiece;
		private int _LineColor;
		/// <summary>
		/// Private, so the only way to get an instance is Instance(). Each call repeats the whole
		/// registration sequence on the collections it assigns below.
		/// </summary>
		private CPara_330002():base()
		{
			// Both collections come from library factory methods; every ParaProperty and
			// CQueryShowPara registration below goes into whatever object these calls return.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection       = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list, _column_list and _arraylist are created fresh here, so within this
			// constructor each Contains/ContainsKey guard below finds no earlier entry. The guards
			// matter only if a name were registered twice: Hashtable.Add throws ArgumentException
			// on a duplicate key, and the guards instead keep the first entry.
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each value is registered in the same four steps: a ParaProperty with its direction
			// and SqlDbType, the name appended to _arraylist, a caption stored in _column_list,
			// and a CTableColumn stored in _list. Adding a new value means repeating all four
			// steps and adding a matching field and property.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		// _arraylist keeps names in registration order, which matches the ascending position
     		// numbers given to CTableColumn, 1 through 47.
     		if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","操作类型");
			if (!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			// InputOutput here, unlike every other registration, which uses Input.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrderProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("OrderProductID"))
				_arraylist.Add("OrderProductID");
			if (!_column_list.ContainsKey("OrderProductID"))
				_column_list.Add("OrderProductID","自动ID");
			if (!_list.ContainsKey("OrderProductID"))
				_list.Add("OrderProductID",new EvlaRa.DataLib.CTableColumn("OrderProductID","","Int",2));
			// The next five registrations (OrderID through SpecID) are all Int/Input and take
			// positions 3 to 7 in order.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrderID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("OrderID"))
				_arraylist.Add("OrderID");
			if (!_column_list.ContainsKey("OrderID"))
				_column_list.Add("OrderID","订单主表ID");
			if (!_list.ContainsKey("OrderID"))
				_list.Add("OrderID",new EvlaRa.DataLib.CTableColumn("OrderID","","Int",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("SchemeID"))
				_arraylist.Add("SchemeID");
			if (!_column_list.ContainsKey("SchemeID"))
				_column_list.Add("SchemeID","方案ID");
			if (!_list.ContainsKey("SchemeID"))
				_list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("ProductID"))
				_arraylist.Add("ProductID");
			if (!_column_list.ContainsKey("ProductID"))
				_column_list.Add("ProductID","产品ID");
			if (!_list.ContainsKey("ProductID"))
				_list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",5));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("SpecID"))
				_arraylist.Add("SpecID");
			if (!_column_list.ContainsKey("SpecID"))
				_column_list.Add("SpecID","规格ID");
			if (!_list.ContainsKey("SpecID"))
				_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",6));
			// BarCode is the first VarChar registration; the text values that follow use the type
			// string "VarChar" in CTableColumn, matching SqlDbType.VarChar.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("BarCode"))
				_arraylist.Add("BarCode");
			if (!_column_list.ContainsKey("BarCode"))
				_column_list.Add("BarCode","产品条码");
			if (!_list.ContainsKey("BarCode"))
				_list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",7));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsCode"))
				_arraylist.Add("GoodsCode");
			if (!_column_list.ContainsKey("GoodsCode"))
				_column_list.Add("GoodsCode","产品编码");
			if (!_list.ContainsKey("GoodsCode"))
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",8));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("SpecNo"))
				_arraylist.Add("SpecNo");
			if (!_column_list.ContainsKey("SpecNo"))
				_column_list.Add("SpecNo","规格编号");
			if (!_list.ContainsKey("SpecNo"))
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",9));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("CustGoodsCode"))
				_arraylist.Add("CustGoodsCode");
			if (!_column_list.ContainsKey("CustGoodsCode"))
				_column_list.Add("CustGoodsCode","客户货号");
			if (!_list.ContainsKey("CustGoodsCode"))
				_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",10));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsCName"))
				_arraylist.Add("GoodsCName");
			if (!_column_list.ContainsKey("GoodsCName"))
				_column_list.Add("GoodsCName","中文名称");
			if (!_list.ContainsKey("GoodsCName"))
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",11));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsEName"))
				_arraylist.Add("GoodsEName");
			if (!_column_list.ContainsKey("GoodsEName"))
				_column_list.Add("GoodsEName","英文名称");
			if (!_list.ContainsKey("GoodsEName"))
				_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",12));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsSpec"))
				_arraylist.Add("GoodsSpec");
			if (!_column_list.ContainsKey("GoodsSpec"))
				_column_list.Add("GoodsSpec","规格说明");
			if (!_list.ContainsKey("GoodsSpec"))
				_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",13));
			// GoodsNum is registered as Decimal at position 14. No other property is derived from
			// it here: setting GoodsNum to 10 leaves TotalBulk, TotalGross, TotalNet and
			// TotalPrice at whatever was assigned, 0 by default.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("GoodsNum"))
				_arraylist.Add("GoodsNum");
			if (!_column_list.ContainsKey("GoodsNum"))
				_column_list.Add("GoodsNum","商品数量");
			if (!_list.ContainsKey("GoodsNum"))
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",14));

            // GoodsUnit has an extra step: a CQueryShowPara built from a CTableColumn with
            // dictionary name "DictNumUnt" is added to _qurycollection, separate from the _list
            // entry.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // The query entry and the _list entry below both use "DictNumUnt" and position 15.
            // When changing one, keep the other identical so both describe the same column.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 15)));
            if (!_arraylist.Contains("GoodsUnit"))
				_arraylist.Add("GoodsUnit");
			if (!_column_list.ContainsKey("GoodsUnit"))
				_column_list.Add("GoodsUnit","单位");
			// Same arguments as the query registration above, but this is a separate CTableColumn
			// object stored under the key "GoodsUnit".
			if (!_list.ContainsKey("GoodsUnit"))
				_list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
			// GoodsBulk and TotalBulk are registered independently as Decimal inputs at positions
			// 16 and 17; the caller supplies the total, because the class does not compute it from
			// GoodsBulk and GoodsNum.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("GoodsBulk"))
				_arraylist.Add("GoodsBulk");
			if (!_column_list.ContainsKey("GoodsBulk"))
				_column_list.Add("GoodsBulk","体积(M3)");
			if (!_list.ContainsKey("GoodsBulk"))
				_list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",16));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("TotalBulk"))
				_arraylist.Add("TotalBulk");
			if (!_column_list.ContainsKey("TotalBulk"))
				_column_list.Add("TotalBulk","体积小计(M3)");
			if (!_list.ContainsKey("TotalBulk"))
				_list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",17));
			// The per-piece count and piece count (positions 18 and 22) sit around the weight
			// values; like the rest, they are plain inputs with no checks on zero or negative
			// values.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("NumPerPiece"))
				_arraylist.Add("NumPerPiece");
			if (!_column_list.ContainsKey("NumPerPiece"))
				_column_list.Add("NumPerPiece","每件数量");
			if (!_list.ContainsKey("NumPerPiece"))
				_list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",18));
			// GrossWeight, NetWeight, TotalGross and TotalNet are registered as four separate
			// Decimal inputs. No relation between a per-item weight and its total is enforced
			// here.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("GrossWeight"))
				_arraylist.Add("GrossWeight");
			if (!_column_list.ContainsKey("GrossWeight"))
				_column_list.Add("GrossWeight","毛重(KGS)");
			if (!_list.ContainsKey("GrossWeight"))
				_list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",19));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("NetWeight"))
				_arraylist.Add("NetWeight");
			if (!_column_list.ContainsKey("NetWeight"))
				_column_list.Add("NetWeight","净重(KGS)");
			if (!_list.ContainsKey("NetWeight"))
				_list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",20));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGross",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("TotalGross"))
				_arraylist.Add("TotalGross");
			if (!_column_list.ContainsKey("TotalGross"))
				_column_list.Add("TotalGross","毛重小计(KGS)");
			if (!_list.ContainsKey("TotalGross"))
				_list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",21));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("PieceNum"))
				_arraylist.Add("PieceNum");
			if (!_column_list.ContainsKey("PieceNum"))
				_column_list.Add("PieceNum","件数");
			if (!_list.ContainsKey("PieceNum"))
				_list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",22));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNet",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("TotalNet"))
				_arraylist.Add("TotalNet");
			if (!_column_list.ContainsKey("TotalNet"))
				_column_list.Add("TotalNet","净重小计(KGS)");
			if (!_list.ContainsKey("TotalNet"))
				_list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",23));
			// Status is registered as Char, not VarChar, and its CTableColumn type string is
			// "Char" to match; its field defaults to "".
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
     		if (!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			if (!_column_list.ContainsKey("Status"))
				_column_list.Add("Status","状态");
			if (!_list.ContainsKey("Status"))
				_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",24));
			// ContractID and ContractProductID are Int inputs at positions 25 and 26; they start
			// at 0 until set.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("ContractID"))
				_arraylist.Add("ContractID");
			if (!_column_list.ContainsKey("ContractID"))
				_column_list.Add("ContractID","销售合同ID");
			if (!_list.ContainsKey("ContractID"))
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",25));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("ContractProductID"))
				_arraylist.Add("ContractProductID");
			if (!_column_list.ContainsKey("ContractProductID"))
				_column_list.Add("ContractProductID","明细ID");
			if (!_list.ContainsKey("ContractProductID"))
				_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",26));
			// UnitPrice and TotalPrice are separate Decimal inputs at positions 27 and 28.
			// TotalPrice is whatever the caller assigns and is not UnitPrice multiplied by
			// GoodsNum inside this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("UnitPrice"))
				_arraylist.Add("UnitPrice");
			if (!_column_list.ContainsKey("UnitPrice"))
				_column_list.Add("UnitPrice","订单单价");
			if (!_list.ContainsKey("UnitPrice"))
				_list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",27));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("TotalPrice"))
				_arraylist.Add("TotalPrice");
			if (!_column_list.ContainsKey("TotalPrice"))
				_column_list.Add("TotalPrice","订单总额");
			if (!_list.ContainsKey("TotalPrice"))
				_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",28));
			// SourceID and SourceType are plain Int inputs at positions 29 and 30; this class
			// gives no meaning to particular SourceType values.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("SourceID"))
				_arraylist.Add("SourceID");
			if (!_column_list.ContainsKey("SourceID"))
				_column_list.Add("SourceID","来源ID");
			if (!_list.ContainsKey("SourceID"))
				_list.Add("SourceID",new EvlaRa.DataLib.CTableColumn("SourceID","","Int",29));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
     		if (!_arraylist.Contains("SourceType"))
				_arraylist.Add("SourceType");
			if (!_column_list.ContainsKey("SourceType"))
				_column_list.Add("SourceType","来源类型");
			if (!_list.ContainsKey("SourceType"))
				_list.Add("SourceType",new EvlaRa.DataLib.CTableColumn("SourceType","","Int",30));

            // GoodsColor is the second value with a query registration: dictionary "DictColor",
            // position 31.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // As with GoodsUnit, the query entry and the _list entry must carry the same
            // dictionary name and position, here "DictColor" and 31.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("GoodsColor", "DictColor", "VarChar", 31)));
            if (!_arraylist.Contains("GoodsColor"))
				_arraylist.Add("GoodsColor");
			if (!_column_list.ContainsKey("GoodsColor"))
				_column_list.Add("GoodsColor","颜色");
			if (!_list.ContainsKey("GoodsColor"))
				_list.Add("GoodsColor",new EvlaRa.DataLib.CTableColumn("GoodsColor","DictColor","VarChar",31));
			// Size is a VarChar input at position 32, with no dictionary, unlike GoodsUnit and
			// GoodsColor.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Size",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("Size"))
				_arraylist.Add("Size");
			if (!_column_list.ContainsKey("Size"))
				_column_list.Add("Size","尺码");
			if (!_list.ContainsKey("Size"))
				_list.Add("Size",new EvlaRa.DataLib.CTableColumn("Size","","VarChar",32));
			// InNum, ShipNum and NoticNum (positions 33 to 35) are independent Decimal inputs;
			// nothing here checks them against GoodsNum or against each other.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("InNum"))
				_arraylist.Add("InNum");
			if (!_column_list.ContainsKey("InNum"))
				_column_list.Add("InNum","入库数量");
			if (!_list.ContainsKey("InNum"))
				_list.Add("InNum",new EvlaRa.DataLib.CTableColumn("InNum","","Decimal",33));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("ShipNum"))
				_arraylist.Add("ShipNum");
			if (!_column_list.ContainsKey("ShipNum"))
				_column_list.Add("ShipNum","出运数量");
			if (!_list.ContainsKey("ShipNum"))
				_list.Add("ShipNum",new EvlaRa.DataLib.CTableColumn("ShipNum","","Decimal",34));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("NoticNum"))
				_arraylist.Add("NoticNum");
			if (!_column_list.ContainsKey("NoticNum"))
				_column_list.Add("NoticNum","开票数量");
			if (!_list.ContainsKey("NoticNum"))
				_list.Add("NoticNum",new EvlaRa.DataLib.CTableColumn("NoticNum","","Decimal",35));
			// InvoiceRate is a Decimal input at position 36; its scale (fraction or percentage) is
			// not fixed by anything in this class.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("InvoiceRate"))
				_arraylist.Add("InvoiceRate");
			if (!_column_list.ContainsKey("InvoiceRate"))
				_column_list.Add("InvoiceRate","开票比例");
			if (!_list.ContainsKey("InvoiceRate"))
				_list.Add("InvoiceRate",new EvlaRa.DataLib.CTableColumn("InvoiceRate","","Decimal",36));
			// The three outer-package dimensions and the outer piece count take positions 37 to
			// 40.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterLength",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("OuterLength"))
				_arraylist.Add("OuterLength");
			if (!_column_list.ContainsKey("OuterLength"))
				_column_list.Add("OuterLength","外包装长");
			if (!_list.ContainsKey("OuterLength"))
				_list.Add("OuterLength",new EvlaRa.DataLib.CTableColumn("OuterLength","","Decimal",37));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterWidth",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("OuterWidth"))
				_arraylist.Add("OuterWidth");
			if (!_column_list.ContainsKey("OuterWidth"))
				_column_list.Add("OuterWidth","外包装宽");
			if (!_list.ContainsKey("OuterWidth"))
				_list.Add("OuterWidth",new EvlaRa.DataLib.CTableColumn("OuterWidth","","Decimal",38));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterHeight",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("OuterHeight"))
				_arraylist.Add("OuterHeight");
			if (!_column_list.ContainsKey("OuterHeight"))
				_column_list.Add("OuterHeight","外包装高");
			if (!_list.ContainsKey("OuterHeight"))
				_list.Add("OuterHeight",new EvlaRa.DataLib.CTableColumn("OuterHeight","","Decimal",39));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPiece",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
     		if (!_arraylist.Contains("OuterPiece"))
				_arraylist.Add("OuterPiece");
			if (!_column_list.ContainsKey("OuterPiece"))
				_column_list.Add("OuterPiece","外包装数量");
			if (!_list.ContainsKey("OuterPiece"))
				_list.Add("OuterPiece",new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",40));
			// OuterSize is stored as separate text at position 41; it is not built from
			// OuterLength, OuterWidth and OuterHeight, so the caller keeps the two forms
			// consistent if both are used.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterSize",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("OuterSize"))
				_arraylist.Add("OuterSize");
			if (!_column_list.ContainsKey("OuterSize"))
				_column_list.Add("OuterSize","外包装尺寸");
			if (!_list.ContainsKey("OuterSize"))
				_list.Add("OuterSize",new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",41));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OuterPackageUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("OuterPackageUnit"))
				_arraylist.Add("OuterPackageUnit");
			if (!_column_list.ContainsKey("OuterPackageUnit"))
				_column_list.Add("OuterPackageUnit","外包装单位");
			if (!_list.ContainsKey("OuterPackageUnit"))
				_list.Add("OuterPackageUnit",new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","","VarChar",42));
			// The Chinese and English descriptions and the package description are VarChar inputs
			// at positions 43 to 45.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsCDesc"))
				_arraylist.Add("GoodsCDesc");
			if (!_column_list.ContainsKey("GoodsCDesc"))
				_column_list.Add("GoodsCDesc","中文描述");
			if (!_list.ContainsKey("GoodsCDesc"))
				_list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",43));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("GoodsEDesc"))
				_arraylist.Add("GoodsEDesc");
			if (!_column_list.ContainsKey("GoodsEDesc"))
				_column_list.Add("GoodsEDesc","英文描述");
			if (!_list.ContainsKey("GoodsEDesc"))
				_list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",44));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PackageDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
     		if (!_arraylist.Contains("PackageDesc"))
				_arraylist.Add("PackageDesc");
			if (!_column_list.ContainsKey("PackageDesc"))
				_column_list.Add("PackageDesc","包装说明");
			if (!_list.ContainsKey("PackageDesc"))
				_list.Add("PackageDesc",new EvlaRa.DataLib.CTableColumn("PackageDesc","","VarChar",45));
			// RecGuid is registered as Char at position 46, the same SqlDbType as Status.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
     		if (!_arraylist.Contains("RecGuid"))
				_arraylist.Add("RecGuid");
			if (!_column_list.ContainsKey("RecGuid"))
				_column_list.Add("RecGuid","Guid");
			if (!_list.ContainsKey("RecGuid"))
				_list.Add("RecGuid",new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",46));

            // LineColor is the last registration, at position 47, and has no query entry. Its
            // caption is the same string as GoodsColor's, but the two are stored under different
            // keys, so both entries exist.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LineColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("LineColor"))
                _arraylist.Add("LineColor");
            if (!_column_list.ContainsKey("LineColor"))
                _column_list.Add("LineColor", "颜色");
            if (!_list.ContainsKey("LineColor"))
                _list.Add("LineColor", new EvlaRa.DataLib.CTableColumn("LineColor", "", "Int", 47));
        }
		/// <summary>
		/// Each property below only reads or writes its backing field, with no validation or change
		/// notification; all checks happen elsewhere, if anywhere.
		/// </summary>
		public int EditMode
		{
			get	{	return _EditMode;	}
			set	{	_EditMode = value;	}
		}
		/// <summary>
		/// OrderProductID is the InputOutput value, so code that reads it back after a command runs
		/// relies on something outside this class copying the output value into this property.
		/// </summary>
		public int OrderProductID
		{
			get	{	return _OrderProductID;	}
			set	{	_OrderProductID = value;	}
		}
		public int OrderID
		{
			get	{	return _OrderID;	}
			set	{	_OrderID = value;	}
		}
		public int SchemeID
		{
			get	{	return _SchemeID;	}
			set	{	_SchemeID = value;	}
		}
		public int ProductID
		{
			get	{	return _ProductID;	}
			set	{	_ProductID = value;	}
		}
		public int SpecID
		{
			get	{	return _SpecID;	}
			set	{	_SpecID = value;	}
		}
		/// <summary>
		/// The string properties accept any value, including null, which replaces the "" default.
		/// </summary>
		public string BarCode
		{
			get	{	return _BarCode;	}
			set	{	_BarCode = value;	}
		}
		public string GoodsCode
		{
			get	{	return _GoodsCode;	}
			set	{	_GoodsCode = value;	}
		}
		public string SpecNo
		{
			get	{	return _SpecNo;	}
			set	{	_SpecNo = value;	}
		}
		public string CustGoodsCode
		{
			get	{	return _CustGoodsCode;	}
			set	{	_CustGoodsCode = value;	}
		}
		public string GoodsCName
		{
			get	{	return _GoodsCName;	}
			set	{	_GoodsCName = value;	}
		}
		public string GoodsEName
		{
			get	{	return _GoodsEName;	}
			set	{	_GoodsEName = value;	}
		}
		public string GoodsSpec
		{
			get	{	return _GoodsSpec;	}
			set	{	_GoodsSpec = value;	}
		}
		/// <summary>
		/// Any decimal is accepted, including zero and negative quantities.
		/// </summary>
		public decimal GoodsNum
		{
			get	{	return _GoodsNum;	}
			set	{	_GoodsNum = value;	}
		}
		/// <summary>
		/// GoodsUnit and GoodsColor hold the raw stored text; the dictionary names registered for
		/// them are not applied when these properties are read or written.
		/// </summary>
		public string GoodsUnit
		{
			get	{	return _GoodsUnit;	}
			set	{	_GoodsUnit = value;	}
		}
		public decimal GoodsBulk
		{
			get	{	return _GoodsBulk;	}
			set	{	_GoodsBulk = value;	}
		}
		public decimal TotalBulk
		{
			get	{	return _TotalBulk;	}
			set	{	_TotalBulk = value;	}
		}
		public decimal NumPerPiece
		{
			get	{	return _NumPerPiece;	}
			set	{	_NumPerPiece = value;	}
		}
		public decimal GrossWeight
		{
			get	{	return _GrossWeight;	}
			set	{	_GrossWeight = value;	}
		}
		public decimal NetWeight
		{
			get	{	return _NetWeight;	}
			set	{	_NetWeight = value;	}
		}
		public decimal TotalGross
		{
			get	{	return _TotalGross;	}
			set	{	_TotalGross = value;	}
		}
		public decimal PieceNum
		{
			get	{	return _PieceNum;	}
			set	{	_PieceNum = value;	}
		}
		public decimal TotalNet
		{
			get	{	return _TotalNet;	}
			set	{	_TotalNet = value;	}
		}
		public string Status
		{
			get	{	return _Status;	}
			set	{	_Status = value;	}
		}
		public int ContractID
		{
			get	{	return _ContractID;	}
			set	{	_ContractID = value;	}
		}
		public int ContractProductID
		{
			get	{	return _ContractProductID;	}
			set	{	_ContractProductID = value;	}
		}
		public decimal UnitPrice
		{
			get	{	return _UnitPrice;	}
			set	{	_UnitPrice = value;	}
		}
		public decimal TotalPrice
		{
			get	{	return _TotalPrice;	}
			set	{	_TotalPrice = value;	}
		}
		public int SourceID
		{
			get	{	return _SourceID;	}
			set	{	_SourceID = value;	}
		}
		public int SourceType
		{
			get	{	return _SourceType;	}
			set	{	_SourceType = value;	}
		}
		/// <summary>
		/// The trailing space before the brace has no effect; the property is named GoodsColor,
		/// matching the registered name.
		/// </summary>
		public string GoodsColor 
		{
			get	{	return _GoodsColor;	}
			set	{	_GoodsColor = value;	}
		}
		public string Size
		{
			get	{	return _Size;	}
			set	{	_Size = value;	}
		}
		public decimal InNum
		{
			get	{	return _InNum;	}
			set	{	_InNum = value;	}
		}
		public decimal ShipNum
		{
			get	{	return _ShipNum;	}
			set	{	_ShipNum = value;	}
		}
		public decimal NoticNum
		{
			get	{	return _NoticNum;	}
			set	{	_NoticNum = value;	}
		}
		public decimal InvoiceRate
		{
			get	{	return _InvoiceRate;	}
			set	{	_InvoiceRate = value;	}
		}
		public decimal OuterLength
		{
			get	{	return _OuterLength;	}
			set	{	_OuterLength = value;	}
		}
		public decimal OuterWidth
		{
			get	{	return _OuterWidth;	}
			set	{	_OuterWidth = value;	}
		}
		public decimal OuterHeight
		{
			get	{	return _OuterHeight;	}
			set	{	_OuterHeight = value;	}
		}
		public decimal OuterPiece
		{
			get	{	return _OuterPiece;	}
			set	{	_OuterPiece = value;	}
		}
		public string OuterSize
		{
			get	{	return _OuterSize;	}
			set	{	_OuterSize = value;	}
		}
		public string OuterPackageUnit
		{
			get	{	return _OuterPackageUnit;	}
			set	{	_OuterPackageUnit = value;	}
		}
		public string GoodsCDesc
		{
			get	{	return _GoodsCDesc;	}
			set	{	_GoodsCDesc = value;	}
		}
		public string GoodsEDesc
		{
			get	{	return _GoodsEDesc;	}
			set	{	_GoodsEDesc = value;	}
		}
		public string PackageDesc
		{
			get	{	return _PackageDesc;	}
			set	{	_PackageDesc = value;	}
		}
		/// <summary>
		/// RecGuid is a plain string property; nothing here converts it to or from System.Guid.
		/// </summary>
		public string RecGuid
		{
			get	{	return _RecGuid;	}
			set	{	_RecGuid = value;	}
		}
		/// <summary>
		/// LineColor is an int, unlike the string GoodsColor, even though both share the same
		/// caption.
		/// </summary>
		public int LineColor
		{
			get	{	return _LineColor;	}
			set	{	_LineColor = value;	}
		}
		/// <summary>
		/// The only way to create an instance, since the constructor is private.
		/// </summary>
		public static CPara_330002 Instance()
		{
			// Returns a new object on every call, so the fields of one instance are never shared
			// with another; each call also reruns all 47 registrations.
			return new CPara_330002();
		}
	}  
}     
