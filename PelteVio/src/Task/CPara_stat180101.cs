/*
 * Declares the parameter set for a statistics query: six input values that a caller fills through
 * properties, and four result columns. The private constructor does all the registration, so every
 * object from Instance() starts with the same fixed layout. For each name it adds a ParaProperty
 * with its direction and SQL type to _propertycollection, keeps the name in _arraylist in
 * registration order, stores a Chinese display caption in _column_list and stores a CTableColumn
 * in _list. Three names also go into _qurycollection as show parameters. Only the inputs have
 * backing fields, which start empty or at 1999-1-1.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Task
{
    /// <summary>
    /// Each parameter name appears in the same spelling in every Add call, so renaming one means
    /// changing it in all four collections and, for inputs, in the matching field and property.
    /// </summary>
    public class CPara_stat180101 : CParaBase
    {
        /// <summary>
        /// Objects come only from Instance() because the constructor is private. It assigns new
        /// Hashtable and ArrayList objects, and the two collections from their Instance() methods,
        /// before any entry is added.
        /// </summary>
        private CPara_stat180101()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();

            // _list maps a name to its CTableColumn and _column_list maps it to the caption shown
            // to users. _arraylist keeps the names in the order they are registered, and is the
            // only ordered record of the set.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();

            // Every block follows the same pattern. The ContainsKey tests matter because
            // Hashtable.Add throws ArgumentException on a key already present, so a repeated name
            // is skipped instead of failing construction. The last CTableColumn argument counts up
            // from 0 here to 9 for GoodsNum, in block order, and needs renumbering if a block is
            // inserted.
            this._propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCodes"))
            {
                this._arraylist.Add("OpCodes");
            }
            if (!this._column_list.ContainsKey("OpCodes"))
            {
                this._column_list.Add("OpCodes", "操作员");
            }
            if (!this._list.ContainsKey("OpCodes"))
            {
                this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
            }
            // OrderDateFrom and OrderDateTo are typed DateTime for SQL but held as strings in this
            // class. Their captions mean order date and "to", so they read as a from–to pair.
            this._propertycollection.Add(new ParaProperty("OrderDateFrom", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("OrderDateFrom"))
            {
                this._arraylist.Add("OrderDateFrom");
            }
            if (!this._column_list.ContainsKey("OrderDateFrom"))
            {
                this._column_list.Add("OrderDateFrom", "下单日期");
            }
            if (!this._list.ContainsKey("OrderDateFrom"))
            {
                this._list.Add("OrderDateFrom", new CTableColumn("OrderDateFrom", "", "DateTime", 1));
            }
            this._propertycollection.Add(new ParaProperty("OrderDateTo", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("OrderDateTo"))
            {
                this._arraylist.Add("OrderDateTo");
            }
            if (!this._column_list.ContainsKey("OrderDateTo"))
            {
                this._column_list.Add("OrderDateTo", "至");
            }
            if (!this._list.ContainsKey("OrderDateTo"))
            {
                this._list.Add("OrderDateTo", new CTableColumn("OrderDateTo", "", "DateTime", 2));
            }
            this._propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("GoodsCodes"))
            {
                this._arraylist.Add("GoodsCodes");
            }
            if (!this._column_list.ContainsKey("GoodsCodes"))
            {
                this._column_list.Add("GoodsCodes", "产品编码");
            }
            if (!this._list.ContainsKey("GoodsCodes"))
            {
                this._list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar", 3));
            }
            this._propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // StatRange is registered both as an input ParaProperty and as a show parameter in
            // _qurycollection, with DictApproveStatus as the CTableColumn's second argument. The
            // copy put in _list is a separately built CTableColumn with equal arguments, so any
            // change to one must be repeated in the other.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 4)));
            if (!this._arraylist.Contains("StatRange"))
            {
                this._arraylist.Add("StatRange");
            }
            if (!this._column_list.ContainsKey("StatRange"))
            {
                this._column_list.Add("StatRange", "审批范围");
            }
            if (!this._list.ContainsKey("StatRange"))
            {
                this._list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
            // Same double registration as StatRange, using DictExecStatus and 5.
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("ExecRange",  "DictExecStatus", "VarChar", 5)));
            if (!this._arraylist.Contains("ExecRange"))
            {
                this._arraylist.Add("ExecRange");
            }
            if (!this._column_list.ContainsKey("ExecRange"))
            {
                this._column_list.Add("ExecRange", "执行范围");
            }
            if (!this._list.ContainsKey("ExecRange"))
            {
                this._list.Add("ExecRange", new CTableColumn("ExecRange",  "DictExecStatus", "VarChar", 5));
            }
            // From here on the names are ReturnValue properties, that is, result columns: OpCode
            // (captioned operator, like the input OpCodes), then OrderTimes, GoodKindNum and
            // GoodsNum. None of them has a field or property below.
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            this._qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new CTableColumn("OpCode",  "DictUser", "VarChar", 6)));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "操作员");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 6));
            }
            // The three counts are SqlDbType.Int and registered as "Int" columns. Their captions
            // translate to order count, number of goods kinds and ordered goods quantity.
            this._propertycollection.Add(new ParaProperty("OrderTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("OrderTimes"))
            {
                this._arraylist.Add("OrderTimes");
            }
            if (!this._column_list.ContainsKey("OrderTimes"))
            {
                this._column_list.Add("OrderTimes", "下单次数");
            }
            if (!this._list.ContainsKey("OrderTimes"))
            {
                this._list.Add("OrderTimes", new CTableColumn("OrderTimes", "", "Int", 7));
            }
            this._propertycollection.Add(new ParaProperty("GoodKindNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("GoodKindNum"))
            {
                this._arraylist.Add("GoodKindNum");
            }
            if (!this._column_list.ContainsKey("GoodKindNum"))
            {
                this._column_list.Add("GoodKindNum", "商品种类数量");
            }
            if (!this._list.ContainsKey("GoodKindNum"))
            {
                this._list.Add("GoodKindNum", new CTableColumn("GoodKindNum", "", "Int", 8));
            }
            this._propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!this._arraylist.Contains("GoodsNum"))
            {
                this._arraylist.Add("GoodsNum");
            }
            if (!this._column_list.ContainsKey("GoodsNum"))
            {
                this._column_list.Add("GoodsNum", "下单商品数量");
            }
            if (!this._list.ContainsKey("GoodsNum"))
            {
                this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Int", 9));
            }
           
        }

        // 类变量定义，需要与上面匹配
        private string _OpCodes = "";
        /// <summary>
        /// Both dates default to the string 1999-1-1 rather than an empty string; the other inputs
        /// default to empty. C# runs these initializers before the constructor body.
        /// </summary>
        private string _OrderDateFrom = "1999-1-1";
        private string _OrderDateTo = "1999-1-1";
        private string _GoodsCodes = "";
        private string _StatRange = "";
        private string _ExecRange = "";
        /// <summary>
        /// Builds a new object on every call rather than returning a shared one, so settings made
        /// on one object never show on another.
        /// </summary>
        public static CPara_stat180101 Instance(){ return new CPara_stat180101(); }

        /// <summary>
        /// Plain pass-through properties with no check of format or content; whatever string is
        /// assigned is stored.
        /// </summary>
        public string OpCodes { get { return _OpCodes; } set { _OpCodes = value; } }
        public string OrderDateFrom { get { return _OrderDateFrom; } set { _OrderDateFrom = value; } }
        public string OrderDateTo { get { return _OrderDateTo; } set { _OrderDateTo = value; } }
        public string GoodsCodes { get { return _GoodsCodes; } set { _GoodsCodes = value; } }
        public string StatRange { get { return _StatRange; } set { _StatRange = value; } }
        public string ExecRange { get { return _ExecRange; } set { _ExecRange = value; } }

    }
}
