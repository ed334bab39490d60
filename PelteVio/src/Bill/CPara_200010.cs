/*
 * Describes one row of a 40-field record as named SQL parameters and holds a typed value for each
 * field. The constructor registers every field in one fixed order, four ways: a parameter with a
 * direction and a SqlDbType in the property collection, its name in an ordered list, a display
 * label in a name-to-label table, and a column descriptor with a 1-based position in a
 * name-to-column table. The five fields that carry a Dict-prefixed reference name are also added
 * to the query collection. Callers get an object through Instance, then read or write the plain
 * properties, whose names match the registered strings.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
    /// <summary>
    /// The fields _propertycollection, _qurycollection, _list, _column_list and _arraylist are
    /// inherited from CParaBase, since none is declared here; this class fills them and adds one
    /// backing field and property per registered name.
    /// </summary>
    public class CPara_200010 : CParaBase
    {
        /// <summary>
        /// The constructor is private, so objects come only from Instance, and each one runs this
        /// whole registration on its own new tables.
        /// </summary>
        private CPara_200010()
        {
            // Both collections are obtained from their Instance factories before any field is
            // registered, because every block below adds to them.
            _propertycollection = ParaPropertyCollection.Instance();
   			_qurycollection = CQueryParaCollection.Instance();

  			// _list and _column_list are Hashtables keyed by parameter name, and a Hashtable keeps
  			// no insertion order, so _arraylist records the registration order separately.
  			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// Each field uses the same four-step block: register the parameter, append the name to
			// _arraylist, map the name to a label in _column_list, and map the name to a
			// CTableColumn in _list. The CTableColumn type string spells the SqlDbType name
			// ("Int", "VarChar", "Decimal", "Char"), and its last argument is the field's 1-based
			// position, here 1.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains and ContainsKey guards matter because Hashtable.Add throws
			// ArgumentException on a duplicate key; with them, a name that is registered twice
			// keeps its first entry instead of ending construction with an exception.
			if (!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode","操作类型");
			if (! _list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		
			// NoticeProductID is the only InputOutput parameter among the 40, and every other
			// field is Input. It is therefore the only parameter whose value a database command
			// can hand back through the parameter.
			_propertycollection.Add(new ParaProperty("NoticeProductID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("NoticeProductID"))
				_arraylist.Add("NoticeProductID");
			if (!_column_list.ContainsKey("NoticeProductID"))
				_column_list.Add("NoticeProductID","ID");
			if (! _list.ContainsKey("NoticeProductID"))
				_list.Add("NoticeProductID",new CTableColumn("NoticeProductID","","Int",2));
		
			// NoticeID takes position 3. The positions run 1 to 40 in the same order as the
			// _arraylist appends, with no gaps or repeats.
			_propertycollection.Add(new ParaProperty("NoticeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("NoticeID"))
				_arraylist.Add("NoticeID");
			if (!_column_list.ContainsKey("NoticeID"))
				_column_list.Add("NoticeID","主表ID");
			if (! _list.ContainsKey("NoticeID"))
				_list.Add("NoticeID",new CTableColumn("NoticeID","","Int",3));
		
			// StockID is VarChar and held as a string, while NoticeID and BillProductID are Int.
			// Each property below takes its CLR type from the SqlDbType chosen here: Int maps to
			// int, VarChar and Char to string, Decimal to decimal.
			_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("StockID"))
				_arraylist.Add("StockID");
			// StockID and StockNo (position 22) get the same label text, as do ContractID and
			// ContractNo (position 23). Labels in _column_list can therefore repeat, even though
			// its keys cannot.
			if (!_column_list.ContainsKey("StockID"))
				_column_list.Add("StockID","采购合同号");
			if (! _list.ContainsKey("StockID"))
				_list.Add("StockID",new CTableColumn("StockID","","VarChar",4));
		
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractID"))
				_arraylist.Add("ContractID");
			if (!_column_list.ContainsKey("ContractID"))
				_column_list.Add("ContractID","销售合同号");
			if (! _list.ContainsKey("ContractID"))
				_list.Add("ContractID",new CTableColumn("ContractID","","VarChar",5));
		
			// BillProductID, ProductID and SpecID are three separate Int identifiers in positions
			// 6 to 8. Each has its own parameter and property.
			_propertycollection.Add(new ParaProperty("BillProductID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("BillProductID"))
				_arraylist.Add("BillProductID");
			if (!_column_list.ContainsKey("BillProductID"))
				_column_list.Add("BillProductID","单证样品ID");
			if (! _list.ContainsKey("BillProductID"))
				_list.Add("BillProductID",new CTableColumn("BillProductID","","Int",6));
		
			_propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ProductID"))
				_arraylist.Add("ProductID");
			if (!_column_list.ContainsKey("ProductID"))
				_column_list.Add("ProductID","样品库ID");
			if (! _list.ContainsKey("ProductID"))
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",7));
		
			_propertycollection.Add(new ParaProperty("SpecID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SpecID"))
				_arraylist.Add("SpecID");
			if (!_column_list.ContainsKey("SpecID"))
				_column_list.Add("SpecID","规格ID");
			if (! _list.ContainsKey("SpecID"))
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",8));
		
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo"))
				_arraylist.Add("SpecNo");
			if (!_column_list.ContainsKey("SpecNo"))
				_column_list.Add("SpecNo","规格编号");
			if (! _list.ContainsKey("SpecNo"))
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",9));
		
			// Three Decimal fields follow in positions 10 to 12. Nothing in this class derives
			// TotalPrice from the other two. For example, setting GoodsAmount to 3 and
			// GoodsUnitPrice to 2.50 leaves TotalPrice at 0 until it is assigned.
			_propertycollection.Add(new ParaProperty("GoodsAmount",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsAmount"))
				_arraylist.Add("GoodsAmount");
			if (!_column_list.ContainsKey("GoodsAmount"))
				_column_list.Add("GoodsAmount","数量");
			if (! _list.ContainsKey("GoodsAmount"))
				_list.Add("GoodsAmount",new CTableColumn("GoodsAmount","","Decimal",10));
		
			_propertycollection.Add(new ParaProperty("GoodsUnitPrice",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsUnitPrice"))
				_arraylist.Add("GoodsUnitPrice");
			if (!_column_list.ContainsKey("GoodsUnitPrice"))
				_column_list.Add("GoodsUnitPrice","单价");
			if (! _list.ContainsKey("GoodsUnitPrice"))
				_list.Add("GoodsUnitPrice",new CTableColumn("GoodsUnitPrice","","Decimal",11));
		
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalPrice"))
				_arraylist.Add("TotalPrice");
			if (!_column_list.ContainsKey("TotalPrice"))
				_column_list.Add("TotalPrice","总额");
			if (! _list.ContainsKey("TotalPrice"))
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",12));
		
			// GoodsCode and CustGoodsCode are separate VarChar fields with distinct labels. A
			// value written to one is not copied to the other.
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
				_arraylist.Add("GoodsCode");
			if (!_column_list.ContainsKey("GoodsCode"))
				_column_list.Add("GoodsCode","产品编码");
			if (! _list.ContainsKey("GoodsCode"))
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",13));
		
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustGoodsCode"))
				_arraylist.Add("CustGoodsCode");
			if (!_column_list.ContainsKey("CustGoodsCode"))
				_column_list.Add("CustGoodsCode","客户货号");
			if (! _list.ContainsKey("CustGoodsCode"))
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",14));
		
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName"))
				_arraylist.Add("GoodsCName");
			if (!_column_list.ContainsKey("GoodsCName"))
				_column_list.Add("GoodsCName","中文名称");
			if (! _list.ContainsKey("GoodsCName"))
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",15));
		
			_propertycollection.Add(new ParaProperty("GoodsEName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsEName"))
				_arraylist.Add("GoodsEName");
			if (!_column_list.ContainsKey("GoodsEName"))
				_column_list.Add("GoodsEName","英文名称");
			if (! _list.ContainsKey("GoodsEName"))
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",16));
		
			_propertycollection.Add(new ParaProperty("GoodsSpec",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsSpec"))
				_arraylist.Add("GoodsSpec");
			if (!_column_list.ContainsKey("GoodsSpec"))
				_column_list.Add("GoodsSpec","规格说明");
			if (! _list.ContainsKey("GoodsSpec"))
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",17));
		
			// GoodsPieceNum is an Int, unlike GoodsAmount, which is a Decimal, so whole counts and
			// fractional quantities are kept in different fields.
			_propertycollection.Add(new ParaProperty("GoodsPieceNum",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("GoodsPieceNum"))
				_arraylist.Add("GoodsPieceNum");
			if (!_column_list.ContainsKey("GoodsPieceNum"))
				_column_list.Add("GoodsPieceNum","件数");
			if (! _list.ContainsKey("GoodsPieceNum"))
				_list.Add("GoodsPieceNum",new CTableColumn("GoodsPieceNum","","Int",18));
		
			// Color is the first of five fields with a reference name in the second CTableColumn
			// argument, here DictColor. Only these fields are also added to _qurycollection
			// through CQueryShowPara.Instance, and that happens before the three table updates.
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The query entry gets its own CTableColumn, built with the same arguments as the one
			// stored in _list below. Changing the reference name, type or position of such a field
			// means editing both calls.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color","DictColor","VarChar",19)));
			if (!_arraylist.Contains("Color"))
				_arraylist.Add("Color");
			if (!_column_list.ContainsKey("Color"))
				_column_list.Add("Color","颜色");
			if (! _list.ContainsKey("Color"))
				_list.Add("Color",new CTableColumn("Color","DictColor","VarChar",19));
		
			_propertycollection.Add(new ParaProperty("GoodsUnits",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsUnits"))
				_arraylist.Add("GoodsUnits");
			if (!_column_list.ContainsKey("GoodsUnits"))
				_column_list.Add("GoodsUnits","单位");
			if (! _list.ContainsKey("GoodsUnits"))
				_list.Add("GoodsUnits",new CTableColumn("GoodsUnits","","VarChar",20));
		
			// SourceType is declared Char rather than VarChar, as are SpecGUID, SourceGuId and
			// RecGuid. All four still map to string properties.
			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("SourceType"))
				_arraylist.Add("SourceType");
			if (!_column_list.ContainsKey("SourceType"))
				_column_list.Add("SourceType","来源类型");
			if (! _list.ContainsKey("SourceType"))
				_list.Add("SourceType",new CTableColumn("SourceType","","Char",21));
		
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("StockNo"))
				_arraylist.Add("StockNo");
			if (!_column_list.ContainsKey("StockNo"))
				_column_list.Add("StockNo","采购合同号");
			if (! _list.ContainsKey("StockNo"))
				_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",22));
		
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo"))
				_arraylist.Add("ContractNo");
			if (!_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","销售合同号");
			if (! _list.ContainsKey("ContractNo"))
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",23));
		
			_propertycollection.Add(new ParaProperty("SpecGUID",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("SpecGUID"))
				_arraylist.Add("SpecGUID");
			if (!_column_list.ContainsKey("SpecGUID"))
				_column_list.Add("SpecGUID","规格GUID");
			if (! _list.ContainsKey("SpecGUID"))
				_list.Add("SpecGUID",new CTableColumn("SpecGUID","","Char",24));
		
			// SortID is an ordinary Int field at position 25. Its value has no connection to the
			// fixed positions passed to CTableColumn.
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
				_arraylist.Add("SortID");
			if (!_column_list.ContainsKey("SortID"))
				_column_list.Add("SortID","排序");
			if (! _list.ContainsKey("SortID"))
				_list.Add("SortID",new CTableColumn("SortID","","Int",25));
		
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
				_arraylist.Add("SchemeID");
			if (!_column_list.ContainsKey("SchemeID"))
				_column_list.Add("SchemeID","属性方案ID");
			if (! _list.ContainsKey("SchemeID"))
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",26));
		
			// SourceGuId and RecGuid keep their mixed casing. A default Hashtable compares keys
			// case-sensitively, so a lookup spelled "SourceGUID" would not find this entry.
			_propertycollection.Add(new ParaProperty("SourceGuId",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("SourceGuId"))
				_arraylist.Add("SourceGuId");
			if (!_column_list.ContainsKey("SourceGuId"))
				_column_list.Add("SourceGuId","原产品的RECGUID");
			if (! _list.ContainsKey("SourceGuId"))
				_list.Add("SourceGuId",new CTableColumn("SourceGuId","","Char",27));
		
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("RecGuid"))
				_arraylist.Add("RecGuid");
			if (!_column_list.ContainsKey("RecGuid"))
				_column_list.Add("RecGuid","Guid值");
			if (! _list.ContainsKey("RecGuid"))
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",28));
		
			// LineColor is an Int with no reference name, and it shares its label text with Color,
			// which is a VarChar tied to DictColor. They are separate fields despite the shared
			// label.
			_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("LineColor"))
				_arraylist.Add("LineColor");
			if (!_column_list.ContainsKey("LineColor"))
				_column_list.Add("LineColor","颜色");
			if (! _list.ContainsKey("LineColor"))
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",29));
		
			// HSCode, BillGoodsName, BillGoodsEName and BillGoodsUnits (positions 30, 31, 32 and
			// 35) are plain VarChar fields, each with its own label.
			_propertycollection.Add(new ParaProperty("HSCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("HSCode"))
				_arraylist.Add("HSCode");
			if (!_column_list.ContainsKey("HSCode"))
				_column_list.Add("HSCode","海关编码");
			if (! _list.ContainsKey("HSCode"))
				_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",30));
		
			_propertycollection.Add(new ParaProperty("BillGoodsName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BillGoodsName"))
				_arraylist.Add("BillGoodsName");
			if (!_column_list.ContainsKey("BillGoodsName"))
				_column_list.Add("BillGoodsName","报关中文名称");
			if (! _list.ContainsKey("BillGoodsName"))
				_list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",31));
		
			_propertycollection.Add(new ParaProperty("BillGoodsEName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BillGoodsEName"))
				_arraylist.Add("BillGoodsEName");
			if (!_column_list.ContainsKey("BillGoodsEName"))
				_column_list.Add("BillGoodsEName","报关英文名称");
			if (! _list.ContainsKey("BillGoodsEName"))
				_list.Add("BillGoodsEName",new CTableColumn("BillGoodsEName","","VarChar",32));
		
			// AddRate and BackRate are Decimal, like the money fields. This class applies no
			// range, precision or scale to them.
			_propertycollection.Add(new ParaProperty("AddRate",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("AddRate"))
				_arraylist.Add("AddRate");
			if (!_column_list.ContainsKey("AddRate"))
				_column_list.Add("AddRate","增值税率");
			if (! _list.ContainsKey("AddRate"))
				_list.Add("AddRate",new CTableColumn("AddRate","","Decimal",33));
		
			_propertycollection.Add(new ParaProperty("BackRate",ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("BackRate"))
				_arraylist.Add("BackRate");
			if (!_column_list.ContainsKey("BackRate"))
				_column_list.Add("BackRate","退税率");
			if (! _list.ContainsKey("BackRate"))
				_list.Add("BackRate",new CTableColumn("BackRate","","Decimal",34));
		
			_propertycollection.Add(new ParaProperty("BillGoodsUnits",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BillGoodsUnits"))
				_arraylist.Add("BillGoodsUnits");
			if (!_column_list.ContainsKey("BillGoodsUnits"))
				_column_list.Add("BillGoodsUnits","海关计量单位");
			if (! _list.ContainsKey("BillGoodsUnits"))
				_list.Add("BillGoodsUnits",new CTableColumn("BillGoodsUnits","","VarChar",35));
		
			// ProCustOpCode (36), ProOrganizeId (37), InCompanyId (38) and OutCompanyId (39)
			// complete the five query-registered fields, pointing at DictUser, DictOrganize and,
			// twice, DictCompany. The last two share a reference name but differ in key and label.
			_propertycollection.Add(new ParaProperty("ProCustOpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode","DictUser","VarChar",36)));
			if (!_arraylist.Contains("ProCustOpCode"))
				_arraylist.Add("ProCustOpCode");
			if (!_column_list.ContainsKey("ProCustOpCode"))
				_column_list.Add("ProCustOpCode","业务员");
			if (! _list.ContainsKey("ProCustOpCode"))
				_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode","DictUser","VarChar",36));
		
			_propertycollection.Add(new ParaProperty("ProOrganizeId",ParameterDirection.Input,System.Data.SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeId","DictOrganize","Int",37)));
			if (!_arraylist.Contains("ProOrganizeId"))
				_arraylist.Add("ProOrganizeId");
			if (!_column_list.ContainsKey("ProOrganizeId"))
				_column_list.Add("ProOrganizeId","部门");
			if (! _list.ContainsKey("ProOrganizeId"))
				_list.Add("ProOrganizeId",new CTableColumn("ProOrganizeId","DictOrganize","Int",37));
		
			_propertycollection.Add(new ParaProperty("InCompanyId",ParameterDirection.Input,System.Data.SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyId","DictCompany","Int",38)));
			if (!_arraylist.Contains("InCompanyId"))
				_arraylist.Add("InCompanyId");
			if (!_column_list.ContainsKey("InCompanyId"))
				_column_list.Add("InCompanyId","内帐抬头");
			if (! _list.ContainsKey("InCompanyId"))
				_list.Add("InCompanyId",new CTableColumn("InCompanyId","DictCompany","Int",38));
		
			_propertycollection.Add(new ParaProperty("OutCompanyId",ParameterDirection.Input,System.Data.SqlDbType.Int));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyId","DictCompany","Int",39)));
			if (!_arraylist.Contains("OutCompanyId"))
				_arraylist.Add("OutCompanyId");
			if (!_column_list.ContainsKey("OutCompanyId"))
				_column_list.Add("OutCompanyId","外帐抬头");
			if (! _list.ContainsKey("OutCompanyId"))
				_list.Add("OutCompanyId",new CTableColumn("OutCompanyId","DictCompany","Int",39));
		
			// HsMemo is the last field, at position 40. A new field would take position 41 and
			// need a matching block placed after this one, so that the _arraylist order and the
			// position numbers stay in step, plus a backing field and property below.
			_propertycollection.Add(new ParaProperty("HsMemo",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("HsMemo"))
				_arraylist.Add("HsMemo");
			if (!_column_list.ContainsKey("HsMemo"))
				_column_list.Add("HsMemo","报送要素");
			if (! _list.ContainsKey("HsMemo"))
				_list.Add("HsMemo",new CTableColumn("HsMemo","","VarChar",40));
		
		}
        /// <summary>
        /// Instance returns a new object on every call rather than a cached one. Two calls never
        /// share field values, and the registration work is repeated each time.
        /// </summary>
        public static CPara_200010 Instance()
        {
            return new CPara_200010();
        }
        /// <summary>
        /// Numeric backing fields need no initialiser: int and decimal start at 0, so a fresh
        /// object's EditMode reads 0 until it is set.
        /// </summary>
        int _EditMode;
        /// <summary>
        /// EditMode and every other property here is a plain get/set pair with no validation or
        /// change notification, so any value of the declared type is accepted.
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }
        }
        int _NoticeProductID;
        /// <summary>
        /// NoticeProductID is typed int to match the SqlDbType.Int registered for it with
        /// InputOutput direction.
        /// </summary>
        public int NoticeProductID
        {
            get
            {
                return _NoticeProductID;
            }
            set
            {
                _NoticeProductID = value;
            }
        }
        int _NoticeID;
        public int NoticeID
        {
            get
            {
                return _NoticeID;
            }
            set
            {
                _NoticeID = value;
            }
        }
        /// <summary>
        /// String backing fields start as "" rather than null, so a fresh object returns an empty
        /// string from StockID and the other string properties. The setters still accept null and
        /// return it afterwards.
        /// </summary>
        string _StockID = "";
        public string StockID
        {
            get
            {
                return _StockID;
            }
            set
            {
                _StockID = value;
            }
        }
        string _ContractID = "";
        public string ContractID
        {
            get
            {
                return _ContractID;
            }
            set
            {
                _ContractID = value;
            }
        }
        int _BillProductID;
        public int BillProductID
        {
            get
            {
                return _BillProductID;
            }
            set
            {
                _BillProductID = value;
            }
        }
        int _ProductID;
        public int ProductID
        {
            get
            {
                return _ProductID;
            }
            set
            {
                _ProductID = value;
            }
        }
        int _SpecID;
        public int SpecID
        {
            get
            {
                return _SpecID;
            }
            set
            {
                _SpecID = value;
            }
        }
        string _SpecNo = "";
        public string SpecNo
        {
            get
            {
                return _SpecNo;
            }
            set
            {
                _SpecNo = value;
            }
        }
        /// <summary>
        /// GoodsAmount is a decimal, matching its SqlDbType.Decimal. No precision or scale is set
        /// anywhere in this class.
        /// </summary>
        decimal _GoodsAmount;
        public decimal GoodsAmount
        {
            get
            {
                return _GoodsAmount;
            }
            set
            {
                _GoodsAmount = value;
            }
        }
        decimal _GoodsUnitPrice;
        public decimal GoodsUnitPrice
        {
            get
            {
                return _GoodsUnitPrice;
            }
            set
            {
                _GoodsUnitPrice = value;
            }
        }
        /// <summary>
        /// TotalPrice is stored exactly as assigned, with no check against GoodsAmount times
        /// GoodsUnitPrice.
        /// </summary>
        decimal _TotalPrice;
        public decimal TotalPrice
        {
            get
            {
                return _TotalPrice;
            }
            set
            {
                _TotalPrice = value;
            }
        }
        string _GoodsCode = "";
        public string GoodsCode
        {
            get
            {
                return _GoodsCode;
            }
            set
            {
                _GoodsCode = value;
            }
        }
        string _CustGoodsCode = "";
        public string CustGoodsCode
        {
            get
            {
                return _CustGoodsCode;
            }
            set
            {
                _CustGoodsCode = value;
            }
        }
        string _GoodsCName = "";
        public string GoodsCName
        {
            get
            {
                return _GoodsCName;
            }
            set
            {
                _GoodsCName = value;
            }
        }
        string _GoodsEName = "";
        public string GoodsEName
        {
            get
            {
                return _GoodsEName;
            }
            set
            {
                _GoodsEName = value;
            }
        }
        string _GoodsSpec = "";
        public string GoodsSpec
        {
            get
            {
                return _GoodsSpec;
            }
            set
            {
                _GoodsSpec = value;
            }
        }
        int _GoodsPieceNum;
        public int GoodsPieceNum
        {
            get
            {
                return _GoodsPieceNum;
            }
            set
            {
                _GoodsPieceNum = value;
            }
        }
        /// <summary>
        /// Color holds whatever string is assigned. Its DictColor association lives only in the
        /// column descriptors, not in this setter.
        /// </summary>
        string _Color = "";
        public string Color
        {
            get
            {
                return _Color;
            }
            set
            {
                _Color = value;
            }
        }
        string _GoodsUnits = "";
        public string GoodsUnits
        {
            get
            {
                return _GoodsUnits;
            }
            set
            {
                _GoodsUnits = value;
            }
        }
        /// <summary>
        /// SourceType is a string although its parameter is Char; no length is checked here.
        /// </summary>
        string _SourceType = "";
        public string SourceType
        {
            get
            {
                return _SourceType;
            }
            set
            {
                _SourceType = value;
            }
        }
        string _StockNo = "";
        public string StockNo
        {
            get
            {
                return _StockNo;
            }
            set
            {
                _StockNo = value;
            }
        }
        string _ContractNo = "";
        public string ContractNo
        {
            get
            {
                return _ContractNo;
            }
            set
            {
                _ContractNo = value;
            }
        }
        string _SpecGUID = "";
        public string SpecGUID
        {
            get
            {
                return _SpecGUID;
            }
            set
            {
                _SpecGUID = value;
            }
        }
        int _SortID;
        public int SortID
        {
            get
            {
                return _SortID;
            }
            set
            {
                _SortID = value;
            }
        }
        int _SchemeID;
        public int SchemeID
        {
            get
            {
                return _SchemeID;
            }
            set
            {
                _SchemeID = value;
            }
        }
        string _SourceGuId = "";
        public string SourceGuId
        {
            get
            {
                return _SourceGuId;
            }
            set
            {
                _SourceGuId = value;
            }
        }
        /// <summary>
        /// RecGuid is a string rather than a System.Guid, matching its Char registration. Its
        /// format is not checked.
        /// </summary>
        string _RecGuid = "";
        public string RecGuid
        {
            get
            {
                return _RecGuid;
            }
            set
            {
                _RecGuid = value;
            }
        }
        /// <summary>
        /// LineColor is an int, distinct from the string Color property above.
        /// </summary>
        int _LineColor;
        public int LineColor
        {
            get
            {
                return _LineColor;
            }
            set
            {
                _LineColor = value;
            }
        }
        string _HSCode = "";
        public string HSCode
        {
            get
            {
                return _HSCode;
            }
            set
            {
                _HSCode = value;
            }
        }
        string _BillGoodsName = "";
        public string BillGoodsName
        {
            get
            {
                return _BillGoodsName;
            }
            set
            {
                _BillGoodsName = value;
            }
        }
        string _BillGoodsEName = "";
        public string BillGoodsEName
        {
            get
            {
                return _BillGoodsEName;
            }
            set
            {
                _BillGoodsEName = value;
            }
        }
        decimal _AddRate;
        public decimal AddRate
        {
            get
            {
                return _AddRate;
            }
            set
            {
                _AddRate = value;
            }
        }
        decimal _BackRate;
        public decimal BackRate
        {
            get
            {
                return _BackRate;
            }
            set
            {
                _BackRate = value;
            }
        }
        string _BillGoodsUnits = "";
        public string BillGoodsUnits
        {
            get
            {
                return _BillGoodsUnits;
            }
            set
            {
                _BillGoodsUnits = value;
            }
        }
        /// <summary>
        /// ProCustOpCode is a string, unlike the int ProOrganizeId, InCompanyId and OutCompanyId
        /// that follow. This matches the VarChar and Int types registered for them.
        /// </summary>
        string _ProCustOpCode = "";
        public string ProCustOpCode
        {
            get
            {
                return _ProCustOpCode;
            }
            set
            {
                _ProCustOpCode = value;
            }
        }
        int _ProOrganizeId;
        public int ProOrganizeId
        {
            get
            {
                return _ProOrganizeId;
            }
            set
            {
                _ProOrganizeId = value;
            }
        }
        int _InCompanyId;
        public int InCompanyId
        {
            get
            {
                return _InCompanyId;
            }
            set
            {
                _InCompanyId = value;
            }
        }
        /// <summary>
        /// OutCompanyId is stored independently of InCompanyId, even though both are tied to
        /// DictCompany in the constructor.
        /// </summary>
        int _OutCompanyId;
        public int OutCompanyId
        {
            get
            {
                return _OutCompanyId;
            }
            set
            {
                _OutCompanyId = value;
            }
        }
        /// <summary>
        /// HsMemo closes the list. Its property name, the constructor's string "HsMemo" and the
        /// position-40 descriptor all refer to the same field.
        /// </summary>
        string _HsMemo = "";
        public string HsMemo
        {
            get
            {
                return _HsMemo;
            }
            set
            {
                _HsMemo = value;
            }
        }
    }
}
