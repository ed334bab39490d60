/*
 * Holds one product line of eighteen fields and describes each field for the shared base class
 * CParaBase, using the same registration pattern as CPara_450002. The private constructor walks
 * the fields in a fixed order. For each one it adds a ParaProperty with direction and SqlDbType,
 * appends the name to an ordered list, maps the name to a label and maps it to a CTableColumn
 * holding a type string and an ordinal. Instance() is the only way to obtain an object and returns
 * a fresh one each time. Callers then set the properties; nothing in the class checks or relates
 * their values.
 */
using EvlaRa.DataLib;
using System;
using System.Collections;
using System.Data;


namespace PelteVio.PayCent {
    public class CPara_450003 : CParaBase {
        /// <summary>
        /// Like every field here, EditMode is a plain get/set pair with no checks; its order of
        /// registration below fixes its ordinal 1.
        /// </summary>
        private int _EditMode;
        public int EditMode {
            get { return this._EditMode; }
            set { this._EditMode = value; }
        }
        /// <summary>
        /// DtlId is the one field registered as InputOutput; the other seventeen are Input.
        /// </summary>
        private int _DtlId;
        public int DtlId {
            get { return this._DtlId; }
            set { this._DtlId = value; }
        }
        /// <summary>
        /// JSDId is an Input Int; unlike CPara_450002, which labels it "ID", this class gives it a
        /// distinct label.
        /// </summary>
        private int _JSDId;
        public int JSDId {
            get { return this._JSDId; }
            set { this._JSDId = value; }
        }
        /// <summary>
        /// BillProductId and ProductID are separate int fields with separate keys and ordinals 4
        /// and 7; nothing here ties one to the other.
        /// </summary>
        private int _BillProductId;
        public int BillProductId {
            get { return this._BillProductId; }
            set { this._BillProductId = value; }
        }
        private int _BillID;
        public int BillID {
            get { return this._BillID; }
            set { this._BillID = value; }
        }
        private int _SchemeID;
        public int SchemeID {
            get { return this._SchemeID; }
            set { this._SchemeID = value; }
        }
        private int _ProductID;
        public int ProductID {
            get { return this._ProductID; }
            set { this._ProductID = value; }
        }
        private int _SpecID;
        public int SpecID {
            get { return this._SpecID; }
            set { this._SpecID = value; }
        }
        /// <summary>
        /// Every string field in this class starts as "" rather than null, so an instance whose
        /// BarCode, GoodsCode or name fields were never set still yields empty strings.
        /// </summary>
        private string _BarCode = "";
        public string BarCode {
            get { return this._BarCode; }
            set { this._BarCode = value; }
        }
        private string _GoodsCode = "";
        public string GoodsCode {
            get { return this._GoodsCode; }
            set { this._GoodsCode = value; }
        }
        private string _SpecNo = "";
        public string SpecNo {
            get { return this._SpecNo; }
            set { this._SpecNo = value; }
        }
        private string _GoodsCName = "";
        public string GoodsCName {
            get { return this._GoodsCName; }
            set { this._GoodsCName = value; }
        }
        private string _GoodsEName = "";
        public string GoodsEName {
            get { return this._GoodsEName; }
            set { this._GoodsEName = value; }
        }
        private string _GoodsUnit = "";
        public string GoodsUnit {
            get { return this._GoodsUnit; }
            set { this._GoodsUnit = value; }
        }
        /// <summary>
        /// GoodsNum, FunitPrice and FTotalPrice are decimals that start at 0 and are each
        /// registered as SqlDbType.Decimal.
        /// </summary>
        private decimal _GoodsNum;
        public decimal GoodsNum {
            get { return this._GoodsNum; }
            set { this._GoodsNum = value; }
        }
        private decimal _FunitPrice;
        public decimal FunitPrice {
            get { return this._FunitPrice; }
            set { this._FunitPrice = value; }
        }
        /// <summary>
        /// FTotalPrice is stored as assigned. Nothing here computes it from GoodsNum and
        /// FunitPrice, so a caller setting quantity 3 and unit price 2.50 must also set the total
        /// of 7.50 itself.
        /// </summary>
        private decimal _FTotalPrice;
        public decimal FTotalPrice {
            get { return this._FTotalPrice; }
            set { this._FTotalPrice = value; }
        }
        /// <summary>
        /// SortID is the last field registered and takes ordinal 18.
        /// </summary>
        private int _SortID;
        public int SortID {
            get { return this._SortID; }
            set { this._SortID = value; }
        }

        /// <summary>
        /// Private constructor; the Hashtables and ArrayList are created empty just before
        /// registration, so the guards below only matter if a name were registered twice in this
        /// body.
        /// </summary>
        private CPara_450003() {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // Pattern for each field: ParaProperty first, then the ordered list, then the label
            // table, then the column table. Hashtable.Add throws on a duplicate key, hence the
            // ContainsKey checks. ArrayList.Add would accept a duplicate, hence the Contains
            // check.
            this._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("EditMode")) {
                this._arraylist.Add("EditMode");
            }
            if (!this._column_list.ContainsKey("EditMode")) {
                this._column_list.Add("EditMode", "EditMode");
            }
            if (!this._list.ContainsKey("EditMode")) {
                this._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // InputOutput here, Input everywhere else in this class.
            this._propertycollection.Add(new ParaProperty("DtlId", ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("DtlId")) {
                this._arraylist.Add("DtlId");
            }
            if (!this._column_list.ContainsKey("DtlId")) {
                this._column_list.Add("DtlId", "ID");
            }
            if (!this._list.ContainsKey("DtlId")) {
                this._list.Add("DtlId", new CTableColumn("DtlId", "", "Int", 2));
            }
            // The column ordinal rises by one per field in this class. JSDId is third in the list
            // and gets ordinal 3.
            this._propertycollection.Add(new ParaProperty("JSDId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("JSDId")) {
                this._arraylist.Add("JSDId");
            }
            if (!this._column_list.ContainsKey("JSDId")) {
                this._column_list.Add("JSDId", "结算单ID");
            }
            if (!this._list.ContainsKey("JSDId")) {
                this._list.Add("JSDId", new CTableColumn("JSDId", "", "Int", 3));
            }
            // The five Int fields from BillProductId to SpecID take ordinals 4 through 8 in the
            // order they are registered here.
            this._propertycollection.Add(new ParaProperty("BillProductId", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("BillProductId")) {
                this._arraylist.Add("BillProductId");
            }
            if (!this._column_list.ContainsKey("BillProductId")) {
                this._column_list.Add("BillProductId", "产品Id");
            }
            if (!this._list.ContainsKey("BillProductId")) {
                this._list.Add("BillProductId", new CTableColumn("BillProductId", "", "Int", 4));
            }
            this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("BillID")) {
                this._arraylist.Add("BillID");
            }
            if (!this._column_list.ContainsKey("BillID")) {
                this._column_list.Add("BillID", "主表ID");
            }
            if (!this._list.ContainsKey("BillID")) {
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));
            }
            this._propertycollection.Add(new ParaProperty("SchemeID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SchemeID")) {
                this._arraylist.Add("SchemeID");
            }
            if (!this._column_list.ContainsKey("SchemeID")) {
                this._column_list.Add("SchemeID", "产品属性方案");
            }
            if (!this._list.ContainsKey("SchemeID")) {
                this._list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 6));
            }
            this._propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("ProductID")) {
                this._arraylist.Add("ProductID");
            }
            if (!this._column_list.ContainsKey("ProductID")) {
                this._column_list.Add("ProductID", "产品ID");
            }
            if (!this._list.ContainsKey("ProductID")) {
                this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 7));
            }
            this._propertycollection.Add(new ParaProperty("SpecID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SpecID")) {
                this._arraylist.Add("SpecID");
            }
            if (!this._column_list.ContainsKey("SpecID")) {
                this._column_list.Add("SpecID", "规格ID");
            }
            if (!this._list.ContainsKey("SpecID")) {
                this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 8));
            }
            // String fields are registered as SqlDbType.VarChar with the matching type string
            // "VarChar"; no length is given in either place.
            this._propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("BarCode")) {
                this._arraylist.Add("BarCode");
            }
            if (!this._column_list.ContainsKey("BarCode")) {
                this._column_list.Add("BarCode", "产品条码");
            }
            if (!this._list.ContainsKey("BarCode")) {
                this._list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 9));
            }
            // GoodsCode follows BarCode, so it sits at zero-based list index 9 with ordinal 10.
            this._propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCode")) {
                this._arraylist.Add("GoodsCode");
            }
            if (!this._column_list.ContainsKey("GoodsCode")) {
                this._column_list.Add("GoodsCode", "产品编码");
            }
            if (!this._list.ContainsKey("GoodsCode")) {
                this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 10));
            }
            this._propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("SpecNo")) {
                this._arraylist.Add("SpecNo");
            }
            if (!this._column_list.ContainsKey("SpecNo")) {
                this._column_list.Add("SpecNo", "规格编号");
            }
            if (!this._list.ContainsKey("SpecNo")) {
                this._list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 11));
            }
            // GoodsCName and GoodsEName are two independent VarChar fields with ordinals 12 and
            // 13.
            this._propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCName")) {
                this._arraylist.Add("GoodsCName");
            }
            if (!this._column_list.ContainsKey("GoodsCName")) {
                this._column_list.Add("GoodsCName", "中文名称");
            }
            if (!this._list.ContainsKey("GoodsCName")) {
                this._list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));
            }
            this._propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsEName")) {
                this._arraylist.Add("GoodsEName");
            }
            if (!this._column_list.ContainsKey("GoodsEName")) {
                this._column_list.Add("GoodsEName", "英文名称");
            }
            if (!this._list.ContainsKey("GoodsEName")) {
                this._list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 13));
            }
            // GoodsUnit is the last VarChar field, ordinal 14.
            this._propertycollection.Add(new ParaProperty("GoodsUnit", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsUnit")) {
                this._arraylist.Add("GoodsUnit");
            }
            if (!this._column_list.ContainsKey("GoodsUnit")) {
                this._column_list.Add("GoodsUnit", "单位");
            }
            if (!this._list.ContainsKey("GoodsUnit")) {
                this._list.Add("GoodsUnit", new CTableColumn("GoodsUnit", "", "VarChar", 14));
            }
            // The three Decimal fields GoodsNum, FunitPrice and FTotalPrice take ordinals 15, 16
            // and 17.
            this._propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("GoodsNum")) {
                this._arraylist.Add("GoodsNum");
            }
            if (!this._column_list.ContainsKey("GoodsNum")) {
                this._column_list.Add("GoodsNum", "数量");
            }
            if (!this._list.ContainsKey("GoodsNum")) {
                this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 15));
            }
            this._propertycollection.Add(new ParaProperty("FunitPrice", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("FunitPrice")) {
                this._arraylist.Add("FunitPrice");
            }
            if (!this._column_list.ContainsKey("FunitPrice")) {
                this._column_list.Add("FunitPrice", "单价");
            }
            if (!this._list.ContainsKey("FunitPrice")) {
                this._list.Add("FunitPrice", new CTableColumn("FunitPrice", "", "Decimal", 16));
            }
            // FTotalPrice is registered as a plain Input like the others, with no link to GoodsNum
            // or FunitPrice.
            this._propertycollection.Add(new ParaProperty("FTotalPrice", ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!this._arraylist.Contains("FTotalPrice")) {
                this._arraylist.Add("FTotalPrice");
            }
            if (!this._column_list.ContainsKey("FTotalPrice")) {
                this._column_list.Add("FTotalPrice", "金额小计");
            }
            if (!this._list.ContainsKey("FTotalPrice")) {
                this._list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 17));
            }
            // SortID's label is its own name. Its key is spelled "SortID", and Hashtable keys are
            // case-sensitive by default, so lookups must use this exact case.
            this._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!this._arraylist.Contains("SortID")) {
                this._arraylist.Add("SortID");
            }
            if (!this._column_list.ContainsKey("SortID")) {
                this._column_list.Add("SortID", "SortID");
            }
            // Ordinals here run without a gap from 1 to 18. For every field, the ordinal equals
            // its zero-based position in _arraylist plus one; for example, BarCode is at index 8
            // with ordinal 9.
            if (!this._list.ContainsKey("SortID")) {
                this._list.Add("SortID", new CTableColumn("SortID", "", "Int", 18));
            }
        }

        /// <summary>
        /// Each call returns a new, fully registered object whose properties hold their defaults: 0
        /// for numbers and "" for strings.
        /// </summary>
        public static CPara_450003 Instance() {
            CPara_450003 para = new CPara_450003();
            return para;
        }
    }

}
