/*
 * Describes the inputs and result columns of a second statistics query for the CParaBase
 * machinery, in the same style as CPara_stat300108. The private constructor registers eight Input
 * filters, held in the properties below, followed by nine ReturnValue output columns. Each name
 * goes into the parameter collection, the ordered name list, the caption table and the
 * CTableColumn table. CustOpCode is the only one that is also placed in the query-display list.
 * Instance is the only way to create an object.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Carry
{
    public class CPara_stat300109 : CParaBase
    {

        /// <summary>
        /// The properties back the eight Input registrations, which take indexes 0 to 7 in _list.
        /// </summary>
        public string CustOpCodes
        {
            get { return _CustOpCodes; }
            set { _CustOpCodes = value; }
        }

        /// <summary>
        /// dtfCarry and dttCarry bound a range captioned as the document date followed by "至"
        /// ("to"). They sit at indexes 1 and 2, ahead of the shipping range.
        /// </summary>
        public string dtfCarry
        {
            get { return _dtfCarry; }
            set { _dtfCarry = value; }
        }

        public string dttCarry
        {
            get { return _dttCarry; }
            set { _dttCarry = value; }
        }

        /// <summary>
        /// CustName is an int filter defaulting to 0, registered as SqlDbType.Int, even though the
        /// output column of the same name below is VarChar.
        /// </summary>
        private int _CustName = 0;
        public int CustName
        {
            get { return _CustName; }
            set { _CustName = value; }
        }

        public string dtfShipping
        {
            get { return _dtfShipping; }
            set { _dtfShipping = value; }
        }

        public string dttShipping
        {
            get { return _dttShipping; }
            set { _dttShipping = value; }
        }

        /// <summary>
        /// The "In" suffix keeps these input names apart from the GoodsCode and GoodsCName output
        /// columns registered later. Without it, the guards would skip the output entries.
        /// </summary>
        public string GoodsCodeIn
        {
            get { return _GoodsCodeIn; }
            set { _GoodsCodeIn = value; }
        }

        public string GoodsCNameIn
        {
            get { return _GoodsCNameIn; }
            set { _GoodsCNameIn = value; }
        }

        /// <summary>
        /// String filters default to empty strings, and the four date filters default to the text
        /// "1999-1-1".
        /// </summary>
        private string _CustOpCodes = "";
        private string _dtfCarry = "1999-1-1";
        private string _dttCarry = "1999-1-1";
        private string _dtfShipping = "1999-1-1";
        private string _dttShipping = "1999-1-1";
        private string _GoodsCodeIn = "";
        private string _GoodsCNameIn = "";


        /// <summary>
        /// Each block adds a ParaProperty, then adds the name to _arraylist, _column_list and _list
        /// only when it is not already present. That guard changes the outcome here for exactly one
        /// name, CustName.
        /// </summary>
        private CPara_stat300109()
        {
            // The collections must exist before the first Add below.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // CustOpCodes is an Input VarChar at index 0, captioned 业务员. It has no lookup name,
            // unlike the CustOpCode output column further down.
            _propertycollection.Add(new ParaProperty("CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpCodes"))
            {
                _arraylist.Add("CustOpCodes");
            }
            if (!_column_list.ContainsKey("CustOpCodes"))
            {
                _column_list.Add("CustOpCodes", "业务员");
            }
            if (!_list.ContainsKey("CustOpCodes"))
            {
                _list.Add("CustOpCodes", new CTableColumn("CustOpCodes", "", "VarChar", 0));
            }
            _propertycollection.Add(new ParaProperty("dtfCarry", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfCarry"))
            {
                _arraylist.Add("dtfCarry");
            }
            if (!_column_list.ContainsKey("dtfCarry"))
            {
                _column_list.Add("dtfCarry", "制单日期");
            }
            if (!_list.ContainsKey("dtfCarry"))
            {
                _list.Add("dtfCarry", new CTableColumn("dtfCarry", "", "DateTime", 1));
            }
            _propertycollection.Add(new ParaProperty("dttCarry", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dttCarry"))
            {
                _arraylist.Add("dttCarry");
            }
            if (!_column_list.ContainsKey("dttCarry"))
            {
                _column_list.Add("dttCarry", "至");
            }
            if (!_list.ContainsKey("dttCarry"))
            {
                _list.Add("dttCarry", new CTableColumn("dttCarry", "", "DateTime", 2));
            }
            _propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName", "", "Int", 3));
            }
            // The shipping date range follows the carry range and takes indexes 4 and 5 in this
            // file.
            _propertycollection.Add(new ParaProperty("dtfShipping", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dtfShipping"))
            {
                _arraylist.Add("dtfShipping");
            }
            if (!_column_list.ContainsKey("dtfShipping"))
            {
                _column_list.Add("dtfShipping", "信用证装期");
            }
            if (!_list.ContainsKey("dtfShipping"))
            {
                _list.Add("dtfShipping", new CTableColumn("dtfShipping", "", "DateTime", 4));
            }
            _propertycollection.Add(new ParaProperty("dttShipping", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("dttShipping"))
            {
                _arraylist.Add("dttShipping");
            }
            if (!_column_list.ContainsKey("dttShipping"))
            {
                _column_list.Add("dttShipping", "至");
            }
            if (!_list.ContainsKey("dttShipping"))
            {
                _list.Add("dttShipping", new CTableColumn("dttShipping", "", "DateTime", 5));
            }
            _propertycollection.Add(new ParaProperty("GoodsCodeIn", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCodeIn"))
            {
                _arraylist.Add("GoodsCodeIn");
            }
            if (!_column_list.ContainsKey("GoodsCodeIn"))
            {
                _column_list.Add("GoodsCodeIn", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCodeIn"))
            {
                _list.Add("GoodsCodeIn", new CTableColumn("GoodsCodeIn", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("GoodsCNameIn", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCNameIn"))
            {
                _arraylist.Add("GoodsCNameIn");
            }
            if (!_column_list.ContainsKey("GoodsCNameIn"))
            {
                _column_list.Add("GoodsCNameIn", "产品名称");
            }
            if (!_list.ContainsKey("GoodsCNameIn"))
            {
                _list.Add("GoodsCNameIn", new CTableColumn("GoodsCNameIn", "", "VarChar", 7));
            }
            // Output columns start here with ParameterDirection.ReturnValue. GoodsCode and
            // GoodsCName reuse the captions of the "In" filters, so the screen text is the same
            // while the keys differ.
            _propertycollection.Add(new ParaProperty("GoodsCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 8));
            }
            _propertycollection.Add(new ParaProperty("GoodsCName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!_column_list.ContainsKey("GoodsCName"))
            {
                _column_list.Add("GoodsCName", "产品名称");
            }
            if (!_list.ContainsKey("GoodsCName"))
            {
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 9));
            }
            // CustOpCode is the only entry in this file with a lookup name, DictUser. The same
            // CTableColumn arguments are built twice, once for _qurycollection and once for _list,
            // and both must change together.
            _propertycollection.Add(new ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser","VarChar",10)));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser","VarChar",10));
            }
            // CustID is an Int output column at index 11. It is captioned separately from the
            // customer-name column.
            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new CTableColumn("CustID", "", "Int", 11));
            }
            _propertycollection.Add(new ParaProperty("SpecNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo", "规格编号");
            }
            if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 12));
            }
            // CustName is registered a second time, now as a VarChar ReturnValue. ContainsKey and
            // Contains already find CustName, so _arraylist, _column_list and _list keep the Input
            // Int entry at index 3. The CTableColumn with index 13 is never stored. Only
            // _propertycollection receives this second registration.
            _propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 13));
            }
            // The quantity columns CarryNum, DeclareNum and NoDeclareNum are Decimal, at indexes
            // 14 to 16. Their captions are shipped, declared and undeclared quantity.
            _propertycollection.Add(new ParaProperty("CarryNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("CarryNum"))
            {
                _arraylist.Add("CarryNum");
            }
            if (!_column_list.ContainsKey("CarryNum"))
            {
                _column_list.Add("CarryNum", "出运数量");
            }
            if (!_list.ContainsKey("CarryNum"))
            {
                _list.Add("CarryNum", new CTableColumn("CarryNum", "", "Decimal", 14));
            }
            _propertycollection.Add(new ParaProperty("DeclareNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("DeclareNum"))
            {
                _arraylist.Add("DeclareNum");
            }
            if (!_column_list.ContainsKey("DeclareNum"))
            {
                _column_list.Add("DeclareNum", "报关数量");
            }
            if (!_list.ContainsKey("DeclareNum"))
            {
                _list.Add("DeclareNum", new CTableColumn("DeclareNum", "", "Decimal", 15));
            }
            _propertycollection.Add(new ParaProperty("NoDeclareNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("NoDeclareNum"))
            {
                _arraylist.Add("NoDeclareNum");
            }
            if (!_column_list.ContainsKey("NoDeclareNum"))
            {
                _column_list.Add("NoDeclareNum", "未报关数量");
            }
            if (!_list.ContainsKey("NoDeclareNum"))
            {
                _list.Add("NoDeclareNum", new CTableColumn("NoDeclareNum", "", "Decimal", 16));
            }
        }
        /// <summary>
        /// Each call builds and returns a separate, fully registered object.
        /// </summary>
        public static CPara_stat300109 Instance()
        {
            return new CPara_stat300109();
        }
    }
}
