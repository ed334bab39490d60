/*
 * Holds one product-detail row as typed fields and also describes the same columns as parameter
 * metadata for the EvlaRa.DataLib base class. Callers get an object only through the static
 * Instance method. Its private constructor fills four collections before any property is used: the
 * property collection gets one ParaProperty per column, with direction and SqlDbType; _arraylist
 * keeps names in registration order; _column_list maps each name to a label; _list maps each name
 * to a CTableColumn carrying a type name and a one-based ordinal. The properties are plain get/set
 * pairs with no validation or computation. Forty-six columns are registered against forty-five
 * backing fields.
 */
namespace PelteVio.Bill
{
    /// <summary>
    /// Data object class 产品明细。
    /// </summary>
    public class CPara_200015 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// Numeric fields start at zero and text fields start as empty strings. A new object
        /// therefore never returns null from a string property unless a caller assigns null to it.
        /// </summary>
        private int _EditMode = 0;
        /// <summary>
        /// This is the only field whose column the constructor registers with
        /// ParameterDirection.InputOutput. Every other field maps to an Input column.
        /// </summary>
        private int _InspProductID = 0;
        private int _InspectID = 0;
        private int _SchemeID = 0;
        private int _ProductID = 0;
        private string _BarCode = "";
        private string _GoodsCode = "";
        /// <summary>
        /// TotalGross, TotalNet, TotalBulk, TotalPrice and FrgnTotalPrice are independent stored
        /// values. Nothing in this class derives them from quantities, weights or unit prices, so a
        /// caller that changes GoodsNum must refresh the matching totals itself.
        /// </summary>
        private decimal _TotalGross = 0;
        private decimal _TotalNet = 0;
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        private string _HSCode = "";
        private string _GoodsUnit = "";
        /// <summary>
        /// CreateTime and EditTime are held as strings, but the constructor registers them as
        /// SqlDbType.DateTime. Unlike the other string fields, they default to a date-formatted
        /// literal rather than to empty text.
        /// </summary>
        private string _CreateTime = "1999-1-1";
        private string _EditTime = "1999-1-1";
        /// <summary>
        /// GoodsNum, NumPerPiece and PieceNum have no relation enforced here. For example, setting
        /// GoodsNum to 120 and NumPerPiece to 12 leaves PieceNum at its previous value, not 10.
        /// </summary>
        private decimal _GoodsNum = 0;
        private decimal _NumPerPiece = 0;
        private decimal _PieceNum = 0;
        private decimal _GrossWeight = 0;
        private decimal _NetWeight = 0;
        /// <summary>
        /// SortID is an ordinary stored integer. It does not change the order of _arraylist, which
        /// the constructor fixes once when it registers the columns.
        /// </summary>
        private int _SortID = 0;
        private decimal _UnitPrice = 0;
        private decimal _TotalPrice = 0;
        /// <summary>
        /// The foreign-currency price fields sit beside the local-currency ones, but neither pair
        /// is computed from the other or from SaleRate.
        /// </summary>
        private decimal _FrgnunitPrice = 0;
        private decimal _FrgnTotalPrice = 0;
        private int _ItemColor = 0;
        private int _TypeID = 0;
        private string _CustGoodsCode = "";
        private string _SpecNo = "";
        private int _SpecID = 0;
        private string _GoodsCDesc = "";
        private string _GoodsEDesc = "";
        private string _GoodsBrand = "";
        private string _GoodsColor = "";
        private string _GoodsSpec = "";
        private string _Memo = "";
        /// <summary>
        /// SaleRate is stored as given. Changing it does not convert UnitPrice into FrgnunitPrice
        /// or the reverse.
        /// </summary>
        private decimal _SaleRate = 0;
        private int _SaleMoneyKind = 0;
        /// <summary>
        /// SaleContractID has a field and a property. The SaleContractNo column, registered right
        /// after it in the constructor, has neither.
        /// </summary>
        private int _SaleContractID = 0;
        private decimal _GoodsBulk = 0;
        private decimal _TotalBulk = 0;
        private string _BillGoodsName = "";
        /// <summary>
        /// ImpSourceID, ImpSourceDetailID and ImpType are plain integers. They are registered as
        /// Input Int parameters at ordinals 44 to 46, the last three entries of the registration
        /// sequence.
        /// </summary>
        private int _ImpSourceID = 0;
        private int _ImpSourceDetailID = 0;
        private int _ImpType = 0;

        /// <summary>
        /// 操作类型
        /// </summary>
        public int EditMode
        {
            // The value is stored without checks. The constructor registers EditMode first, at
            // ordinal 1, as an Input Int parameter.
            set { _EditMode = value;}
            get { return this._EditMode;}
        }
        /// <summary>
        /// ID
        /// </summary>
        public int InspProductID
        {
            // The setter only overwrites the field. Because the column is InputOutput, any value
            // produced by a database call reaches this object only if something assigns this
            // property afterwards.
            set { _InspProductID = value;}
            get { return this._InspProductID;}
        }
        /// <summary>
        /// 单证商检主表ID
        /// </summary>
        public int InspectID
        {
            // InspectID is registered as Input only. Unless a caller sets it, it stays at the
            // default of zero.
            set { _InspectID = value;}
            get { return this._InspectID;}
        }
        /// <summary>
        /// 产品属性方案
        /// </summary>
        public int SchemeID
        {
            set { _SchemeID = value;}
            get { return this._SchemeID;}
        }
        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID
        {
            set { _ProductID = value;}
            get { return this._ProductID;}
        }
        /// <summary>
        /// 产品条码
        /// </summary>
        public string BarCode
        {
            set { _BarCode = value;}
            get { return this._BarCode;}
        }
        /// <summary>
        /// 产品编码
        /// </summary>
        public string GoodsCode
        {
            set { _GoodsCode = value;}
            get { return this._GoodsCode;}
        }
        /// <summary>
        /// 毛重小计
        /// </summary>
        public decimal TotalGross
        {
            // Stored verbatim. The constructor does not sum GrossWeight or multiply it by PieceNum
            // here.
            set { _TotalGross = value;}
            get { return this._TotalGross;}
        }
        /// <summary>
        /// 净重小计
        /// </summary>
        public decimal TotalNet
        {
            set { _TotalNet = value;}
            get { return this._TotalNet;}
        }
        /// <summary>
        /// 中文名称
        /// </summary>
        public string GoodsCName
        {
            set { _GoodsCName = value;}
            get { return this._GoodsCName;}
        }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string GoodsEName
        {
            set { _GoodsEName = value;}
            get { return this._GoodsEName;}
        }
        /// <summary>
        /// 海关编码
        /// </summary>
        public string HSCode
        {
            set { _HSCode = value;}
            get { return this._HSCode;}
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string GoodsUnit
        {
            set { _GoodsUnit = value;}
            get { return this._GoodsUnit;}
        }
        /// <summary>
        /// 建档时间
        /// </summary>
        public string CreateTime
        {
            // No parsing happens on set. Text that is not a valid date is accepted here and meets
            // the DateTime parameter type only later, when the metadata is used.
            set { _CreateTime = value;}
            get { return this._CreateTime;}
        }
        /// <summary>
        /// 编辑时间
        /// </summary>
        public string EditTime
        {
            // Like CreateTime, this takes any string. The value does not refresh itself when other
            // properties change.
            set { _EditTime = value;}
            get { return this._EditTime;}
        }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal GoodsNum
        {
            // Changing the quantity leaves TotalPrice, TotalGross, TotalNet and TotalBulk
            // untouched.
            set { _GoodsNum = value;}
            get { return this._GoodsNum;}
        }
        /// <summary>
        /// 每件数量
        /// </summary>
        public decimal NumPerPiece
        {
            set { _NumPerPiece = value;}
            get { return this._NumPerPiece;}
        }
        /// <summary>
        /// 件数
        /// </summary>
        public decimal PieceNum
        {
            set { _PieceNum = value;}
            get { return this._PieceNum;}
        }
        /// <summary>
        /// 毛重
        /// </summary>
        public decimal GrossWeight
        {
            set { _GrossWeight = value;}
            get { return this._GrossWeight;}
        }
        /// <summary>
        /// 净重
        /// </summary>
        public decimal NetWeight
        {
            set { _NetWeight = value;}
            get { return this._NetWeight;}
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int SortID
        {
            // SortID is just a value carried with the row. The registration order and ordinals in
            // the constructor are independent of it.
            set { _SortID = value;}
            get { return this._SortID;}
        }
        /// <summary>
        /// 本币单价
        /// </summary>
        public decimal UnitPrice
        {
            set { _UnitPrice = value;}
            get { return this._UnitPrice;}
        }
        /// <summary>
        /// 金额总计
        /// </summary>
        public decimal TotalPrice
        {
            // TotalPrice is not recomputed from UnitPrice and GoodsNum. For example, with
            // UnitPrice 5 and GoodsNum 10 it still reads zero until assigned.
            set { _TotalPrice = value;}
            get { return this._TotalPrice;}
        }
        /// <summary>
        /// 外币成交单价
        /// </summary>
        public decimal FrgnunitPrice
        {
            // The property name has a lowercase u. The constructor uses that exact spelling in all
            // four collections, so renaming only one side would make the names disagree.
            set { _FrgnunitPrice = value;}
            get { return this._FrgnunitPrice;}
        }
        /// <summary>
        /// 外币成交小计
        /// </summary>
        public decimal FrgnTotalPrice
        {
            set { _FrgnTotalPrice = value;}
            get { return this._FrgnTotalPrice;}
        }
        /// <summary>
        /// 列表中显示颜色
        /// </summary>
        public int ItemColor
        {
            set { _ItemColor = value;}
            get { return this._ItemColor;}
        }
        /// <summary>
        /// 产品类别
        /// </summary>
        public int TypeID
        {
            set { _TypeID = value;}
            get { return this._TypeID;}
        }
        /// <summary>
        /// 客户货号
        /// </summary>
        public string CustGoodsCode
        {
            set { _CustGoodsCode = value;}
            get { return this._CustGoodsCode;}
        }
        /// <summary>
        /// 规格编号
        /// </summary>
        public string SpecNo
        {
            set { _SpecNo = value;}
            get { return this._SpecNo;}
        }
        /// <summary>
        /// 规格ID
        /// </summary>
        public int SpecID
        {
            // SpecID and SpecNo are set independently. Assigning one does not look up or clear the
            // other.
            set { _SpecID = value;}
            get { return this._SpecID;}
        }
        /// <summary>
        /// 中文描述
        /// </summary>
        public string GoodsCDesc
        {
            set { _GoodsCDesc = value;}
            get { return this._GoodsCDesc;}
        }
        /// <summary>
        /// 英文描述
        /// </summary>
        public string GoodsEDesc
        {
            set { _GoodsEDesc = value;}
            get { return this._GoodsEDesc;}
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string GoodsBrand
        {
            set { _GoodsBrand = value;}
            get { return this._GoodsBrand;}
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public string GoodsColor
        {
            set { _GoodsColor = value;}
            get { return this._GoodsColor;}
        }
        /// <summary>
        /// 规格
        /// </summary>
        public string GoodsSpec
        {
            set { _GoodsSpec = value;}
            get { return this._GoodsSpec;}
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo
        {
            set { _Memo = value;}
            get { return this._Memo;}
        }
        /// <summary>
        /// 外币汇率
        /// </summary>
        public decimal SaleRate
        {
            // The rate is a decimal stored as given. A rate of zero is accepted, since nothing
            // here divides by it.
            set { _SaleRate = value;}
            get { return this._SaleRate;}
        }
        /// <summary>
        /// 外币币种
        /// </summary>
        public int SaleMoneyKind
        {
            set { _SaleMoneyKind = value;}
            get { return this._SaleMoneyKind;}
        }
        /// <summary>
        /// 销售合同ID
        /// </summary>
        public int SaleContractID
        {
            // The registered column after this one, SaleContractNo, has no property. So this
            // integer is the only contract identifier that can be set on the object.
            set { _SaleContractID = value;}
            get { return this._SaleContractID;}
        }
        /// <summary>
        /// 体积
        /// </summary>
        public decimal GoodsBulk
        {
            set { _GoodsBulk = value;}
            get { return this._GoodsBulk;}
        }
        /// <summary>
        /// 体积小计
        /// </summary>
        public decimal TotalBulk
        {
            // TotalBulk is not derived from GoodsBulk and a count. Both are registered as Decimal
            // columns, at ordinals 41 and 42.
            set { _TotalBulk = value;}
            get { return this._TotalBulk;}
        }
        /// <summary>
        /// 报关品名
        /// </summary>
        public string BillGoodsName
        {
            set { _BillGoodsName = value;}
            get { return this._BillGoodsName;}
        }
        /// <summary>
        /// 导入源主表ID
        /// </summary>
        public int ImpSourceID
        {
            set { _ImpSourceID = value;}
            get { return this._ImpSourceID;}
        }
        /// <summary>
        /// 导入源从表ID
        /// </summary>
        public int ImpSourceDetailID
        {
            set { _ImpSourceDetailID = value;}
            get { return this._ImpSourceDetailID;}
        }
        /// <summary>
        /// 导入源类型
        /// </summary>
        public int ImpType
        {
            // ImpType is the last property. Its column is also the last registration, at ordinal
            // 46.
            set { _ImpType = value;}
            get { return this._ImpType;}
        }

        #region Init class CPara_200015

        /// <summary>
        /// Initializes the class CPara_200015 when it is constructed
        /// </summary>
        private CPara_200015()
        {
			// 产品明细
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			// Both the property collection and the query collection come from factory methods in
			// EvlaRa.DataLib and are assigned to fields declared in the base class. The three
			// lookups created next are new on every construction, so their entries never carry
			// over between objects.
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each column name to a CTableColumn. A Hashtable has no defined
			// enumeration order, so each column object carries its own ordinal for callers that
			// need the sequence.
			_list = new System.Collections.Hashtable();
			// _column_list maps each column name to its descriptive label text. That text is the
			// same as the property summaries, plus one label for SaleContractNo.
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps names in insertion order. The first registration, EditMode, begins
			// on this same line right after the list is created, so the list has to exist before
			// the first Contains check runs.
			_arraylist = new System.Collections.ArrayList();			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// Every column follows the same pattern: add the ParaProperty, then add the name to
			// _arraylist, the label to _column_list and a CTableColumn to _list. Each of the last
			// three adds is guarded, so a repeated name keeps its first entry. For the Hashtables,
			// the guard also avoids the ArgumentException that Hashtable.Add throws on a duplicate
			// key.
			if(!_arraylist.Contains("EditMode"))
			{
				 _arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				 _column_list.Add("EditMode","操作类型");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				 // CTableColumn receives the name, an empty string, the type name as text matching
				 // the SqlDbType member passed to ParaProperty, and the ordinal. The ordinal
				 // equals the zero-based _arraylist position plus one, so EditMode at index 0 gets
				 // 1.
				 _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InspProductID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			// InspProductID is the only column of the 46 registered with
			// ParameterDirection.InputOutput. All others are Input, except SaleContractNo, which
			// is ReturnValue.
			if(!_arraylist.Contains("InspProductID"))
			{
				 _arraylist.Add("InspProductID");
			}
			if(!_column_list.ContainsKey("InspProductID"))
			{
				 _column_list.Add("InspProductID","ID");
			}
			if(!_list.ContainsKey("InspProductID"))
			{
				 _list.Add("InspProductID",new EvlaRa.DataLib.CTableColumn("InspProductID","","Int",2));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InspectID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("InspectID"))
			{
				 _arraylist.Add("InspectID");
			}
			if(!_column_list.ContainsKey("InspectID"))
			{
				 _column_list.Add("InspectID","单证商检主表ID");
			}
			if(!_list.ContainsKey("InspectID"))
			{
				 _list.Add("InspectID",new EvlaRa.DataLib.CTableColumn("InspectID","","Int",3));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SchemeID"))
			{
				 _arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				 _column_list.Add("SchemeID","产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				 _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",4));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				 _arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				 _column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				 _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",5));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BarCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			// From here on, text columns are registered as SqlDbType.VarChar with the type name
			// VarChar. No length is given in either the ParaProperty or the CTableColumn call.
			if(!_arraylist.Contains("BarCode"))
			{
				 _arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
				 _column_list.Add("BarCode","产品条码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
				 _list.Add("BarCode",new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",6));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				 _arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				 _column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				 _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGross", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalGross"))
			{
				 _arraylist.Add("TotalGross");
			}
			if(!_column_list.ContainsKey("TotalGross"))
			{
				 _column_list.Add("TotalGross","毛重小计");
			}
			if(!_list.ContainsKey("TotalGross"))
			{
				 _list.Add("TotalGross",new EvlaRa.DataLib.CTableColumn("TotalGross","","Decimal",8));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNet", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalNet"))
			{
				 _arraylist.Add("TotalNet");
			}
			if(!_column_list.ContainsKey("TotalNet"))
			{
				 _column_list.Add("TotalNet","净重小计");
			}
			if(!_list.ContainsKey("TotalNet"))
			{
				 _list.Add("TotalNet",new EvlaRa.DataLib.CTableColumn("TotalNet","","Decimal",9));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				 _arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				 _column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				 _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))
			{
				 _arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				 _column_list.Add("GoodsEName","英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				 _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",11));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("HSCode"))
			{
				 _arraylist.Add("HSCode");
			}
			if(!_column_list.ContainsKey("HSCode"))
			{
				 _column_list.Add("HSCode","海关编码");
			}
			if(!_list.ContainsKey("HSCode"))
			{
				 _list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode","","VarChar",12));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnit", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				 _arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				 _column_list.Add("GoodsUnit","单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				 _list.Add("GoodsUnit",new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",13));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			// CreateTime is registered as SqlDbType.DateTime with type name DateTime, even though
			// its property is a string. EditTime follows the same way at ordinal 15.
			if(!_arraylist.Contains("CreateTime"))
			{
				 _arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				 _column_list.Add("CreateTime","建档时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				 _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",14));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("EditTime"))
			{
				 _arraylist.Add("EditTime");
			}
			if(!_column_list.ContainsKey("EditTime"))
			{
				 _column_list.Add("EditTime","编辑时间");
			}
			if(!_list.ContainsKey("EditTime"))
			{
				 _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",15));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				 _arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				 _column_list.Add("GoodsNum","数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				 _list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",16));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NumPerPiece", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPerPiece"))
			{
				 _arraylist.Add("NumPerPiece");
			}
			if(!_column_list.ContainsKey("NumPerPiece"))
			{
				 _column_list.Add("NumPerPiece","每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece"))
			{
				 _list.Add("NumPerPiece",new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",17));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PieceNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("PieceNum"))
			{
				 _arraylist.Add("PieceNum");
			}
			if(!_column_list.ContainsKey("PieceNum"))
			{
				 _column_list.Add("PieceNum","件数");
			}
			if(!_list.ContainsKey("PieceNum"))
			{
				 _list.Add("PieceNum",new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",18));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GrossWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GrossWeight"))
			{
				 _arraylist.Add("GrossWeight");
			}
			if(!_column_list.ContainsKey("GrossWeight"))
			{
				 _column_list.Add("GrossWeight","毛重");
			}
			if(!_list.ContainsKey("GrossWeight"))
			{
				 _list.Add("GrossWeight",new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",19));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NetWeight", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("NetWeight"))
			{
				 _arraylist.Add("NetWeight");
			}
			if(!_column_list.ContainsKey("NetWeight"))
			{
				 _column_list.Add("NetWeight","净重");
			}
			if(!_list.ContainsKey("NetWeight"))
			{
				 _list.Add("NetWeight",new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",20));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// SortID takes ordinal 21. This position is fixed by registration order, not by any
			// property value.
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
				 _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",21));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice"))
			{
				 _arraylist.Add("UnitPrice");
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
				 _column_list.Add("UnitPrice","本币单价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
				 _list.Add("UnitPrice",new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",22));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				 _arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				 _column_list.Add("TotalPrice","金额总计");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				 _list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",23));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FrgnunitPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			// The spelling FrgnunitPrice here must match the property name exactly, because the
			// name is the key in both Hashtables and the entry in _arraylist.
			if(!_arraylist.Contains("FrgnunitPrice"))
			{
				 _arraylist.Add("FrgnunitPrice");
			}
			if(!_column_list.ContainsKey("FrgnunitPrice"))
			{
				 _column_list.Add("FrgnunitPrice","外币成交单价");
			}
			if(!_list.ContainsKey("FrgnunitPrice"))
			{
				 _list.Add("FrgnunitPrice",new EvlaRa.DataLib.CTableColumn("FrgnunitPrice","","Decimal",24));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FrgnTotalPrice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FrgnTotalPrice"))
			{
				 _arraylist.Add("FrgnTotalPrice");
			}
			if(!_column_list.ContainsKey("FrgnTotalPrice"))
			{
				 _column_list.Add("FrgnTotalPrice","外币成交小计");
			}
			if(!_list.ContainsKey("FrgnTotalPrice"))
			{
				 _list.Add("FrgnTotalPrice",new EvlaRa.DataLib.CTableColumn("FrgnTotalPrice","","Decimal",25));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ItemColor"))
			{
				 _arraylist.Add("ItemColor");
			}
			if(!_column_list.ContainsKey("ItemColor"))
			{
				 _column_list.Add("ItemColor","列表中显示颜色");
			}
			if(!_list.ContainsKey("ItemColor"))
			{
				 _list.Add("ItemColor",new EvlaRa.DataLib.CTableColumn("ItemColor","","Int",26));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("TypeID"))
			{
				 _arraylist.Add("TypeID");
			}
			if(!_column_list.ContainsKey("TypeID"))
			{
				 _column_list.Add("TypeID","产品类别");
			}
			if(!_list.ContainsKey("TypeID"))
			{
				 _list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",27));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				 _arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				 _column_list.Add("CustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				 _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",28));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))
			{
				 _arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				 _column_list.Add("SpecNo","规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				 _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",29));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SpecID"))
			{
				 _arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				 _column_list.Add("SpecID","规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				 _list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",30));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCDesc"))
			{
				 _arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				 _column_list.Add("GoodsCDesc","中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				 _list.Add("GoodsCDesc",new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",31));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEDesc", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEDesc"))
			{
				 _arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				 _column_list.Add("GoodsEDesc","英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				 _list.Add("GoodsEDesc",new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",32));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBrand", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsBrand"))
			{
				 _arraylist.Add("GoodsBrand");
			}
			if(!_column_list.ContainsKey("GoodsBrand"))
			{
				 _column_list.Add("GoodsBrand","品牌");
			}
			if(!_list.ContainsKey("GoodsBrand"))
			{
				 _list.Add("GoodsBrand",new EvlaRa.DataLib.CTableColumn("GoodsBrand","","VarChar",33));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsColor", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsColor"))
			{
				 _arraylist.Add("GoodsColor");
			}
			if(!_column_list.ContainsKey("GoodsColor"))
			{
				 _column_list.Add("GoodsColor","颜色");
			}
			if(!_list.ContainsKey("GoodsColor"))
			{
				 _list.Add("GoodsColor",new EvlaRa.DataLib.CTableColumn("GoodsColor","","VarChar",34));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				 _arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				 _column_list.Add("GoodsSpec","规格");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				 _list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",35));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				 _arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				 _column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				 _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",36));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleRate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SaleRate"))
			{
				 _arraylist.Add("SaleRate");
			}
			if(!_column_list.ContainsKey("SaleRate"))
			{
				 _column_list.Add("SaleRate","外币汇率");
			}
			if(!_list.ContainsKey("SaleRate"))
			{
				 _list.Add("SaleRate",new EvlaRa.DataLib.CTableColumn("SaleRate","","Decimal",37));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleMoneyKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SaleMoneyKind"))
			{
				 _arraylist.Add("SaleMoneyKind");
			}
			if(!_column_list.ContainsKey("SaleMoneyKind"))
			{
				 _column_list.Add("SaleMoneyKind","外币币种");
			}
			if(!_list.ContainsKey("SaleMoneyKind"))
			{
				 _list.Add("SaleMoneyKind",new EvlaRa.DataLib.CTableColumn("SaleMoneyKind","","Int",38));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SaleContractID"))
			{
				 _arraylist.Add("SaleContractID");
			}
			if(!_column_list.ContainsKey("SaleContractID"))
			{
				 _column_list.Add("SaleContractID","销售合同ID");
			}
			if(!_list.ContainsKey("SaleContractID"))
			{
				 _list.Add("SaleContractID",new EvlaRa.DataLib.CTableColumn("SaleContractID","","Int",39));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SaleContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// SaleContractNo is the only column registered with ParameterDirection.ReturnValue,
			// and the class declares no field or property with that name. It still takes ordinal
			// 40, so GoodsBulk becomes 41. Inserting a new column anywhere above this point would
			// mean renumbering every later ordinal to keep ordinal equal to _arraylist index plus
			// one.
			if(!_arraylist.Contains("SaleContractNo"))
			{
				 _arraylist.Add("SaleContractNo");
			}
			if(!_column_list.ContainsKey("SaleContractNo"))
			{
				 _column_list.Add("SaleContractNo","销售合同号");
			}
			if(!_list.ContainsKey("SaleContractNo"))
			{
				 _list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo","","VarChar",40));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			// GoodsBulk is at _arraylist index 40 and ordinal 41. That is one higher than its
			// position among the properties, because of the SaleContractNo entry just before it.
			if(!_arraylist.Contains("GoodsBulk"))
			{
				 _arraylist.Add("GoodsBulk");
			}
			if(!_column_list.ContainsKey("GoodsBulk"))
			{
				 _column_list.Add("GoodsBulk","体积");
			}
			if(!_list.ContainsKey("GoodsBulk"))
			{
				 _list.Add("GoodsBulk",new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",41));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalBulk", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalBulk"))
			{
				 _arraylist.Add("TotalBulk");
			}
			if(!_column_list.ContainsKey("TotalBulk"))
			{
				 _column_list.Add("TotalBulk","体积小计");
			}
			if(!_list.ContainsKey("TotalBulk"))
			{
				 _list.Add("TotalBulk",new EvlaRa.DataLib.CTableColumn("TotalBulk","","Decimal",42));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillGoodsName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("BillGoodsName"))
			{
				 _arraylist.Add("BillGoodsName");
			}
			if(!_column_list.ContainsKey("BillGoodsName"))
			{
				 _column_list.Add("BillGoodsName","报关品名");
			}
			if(!_list.ContainsKey("BillGoodsName"))
			{
				 _list.Add("BillGoodsName",new EvlaRa.DataLib.CTableColumn("BillGoodsName","","VarChar",43));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImpSourceID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The three import columns close the sequence as Input Int parameters. ImpSourceID
			// takes ordinal 44.
			if(!_arraylist.Contains("ImpSourceID"))
			{
				 _arraylist.Add("ImpSourceID");
			}
			if(!_column_list.ContainsKey("ImpSourceID"))
			{
				 _column_list.Add("ImpSourceID","导入源主表ID");
			}
			if(!_list.ContainsKey("ImpSourceID"))
			{
				 _list.Add("ImpSourceID",new EvlaRa.DataLib.CTableColumn("ImpSourceID","","Int",44));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImpSourceDetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ImpSourceDetailID"))
			{
				 _arraylist.Add("ImpSourceDetailID");
			}
			if(!_column_list.ContainsKey("ImpSourceDetailID"))
			{
				 _column_list.Add("ImpSourceDetailID","导入源从表ID");
			}
			if(!_list.ContainsKey("ImpSourceDetailID"))
			{
				 _list.Add("ImpSourceDetailID",new EvlaRa.DataLib.CTableColumn("ImpSourceDetailID","","Int",45));
			}			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImpType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// ImpType is the final registration. It sits at _arraylist index 45 with ordinal 46.
			if(!_arraylist.Contains("ImpType"))
			{
				 _arraylist.Add("ImpType");
			}
			if(!_column_list.ContainsKey("ImpType"))
			{
				 _column_list.Add("ImpType","导入源类型");
			}
			if(!_list.ContainsKey("ImpType"))
			{
				 // After this add, _arraylist, _column_list and _list each hold exactly 46
				 // entries, because all 46 names registered above are distinct.
				 _list.Add("ImpType",new EvlaRa.DataLib.CTableColumn("ImpType","","Int",46));
			}        }

        /// <summary>
        /// Instance is the only way to create this object, since the constructor is private. Each
        /// call runs the full registration of all 46 columns.
        /// </summary>
        public static CPara_200015 Instance()
        {
			// A new object is built on every call and never reused. Properties set on one instance
			// therefore never show up on another.
			return new CPara_200015();
        }

        #endregion
    }
}
