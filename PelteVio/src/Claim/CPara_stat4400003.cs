/*
 * Declares the inputs and the returned columns for a database call filtered by a claim date range,
 * a goods name, a carry-goods date range and StatRange. It returns goods code and name, a
 * complaint count, a claim amount, a complaint type and an XZhou text column. The private
 * constructor registers twelve entries in the CParaBase collections, with ordinals 0 to 11.
 * GoodsCName is registered as both an input and an output, so the guarded tables keep only its
 * input entry. New objects come from Instance().
 */
using System;

using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Claim
{

    public class CPara_stat4400003: CParaBase
    {
        /// <summary>
        /// As with the other three date inputs, the value is held as a string defaulting to
        /// "1999-1-1", while its parameter is registered as SqlDbType.DateTime.
        /// </summary>
        private string _dtClaimFrom = "1999-1-1";
        /// <summary>
        /// dtClaimFrom
        /// </summary>
        public string dtClaimFrom
        {
            get {  return _dtClaimFrom; }
            set {  _dtClaimFrom = value; }
        }
        private string _dtClaimTo = "1999-1-1";
        /// <summary>
        /// dtClaimTo
        /// </summary>
        public string dtClaimTo
        {
            get {  return _dtClaimTo; }
            set {  _dtClaimTo = value; }
        }
        /// <summary>
        /// Backing field for the GoodsCName input; it starts as an empty string, not null, and
        /// matches the VarChar input registered at ordinal 2.
        /// </summary>
        private string _GoodsCName = "";
        /// <summary>
        /// GoodsCName
        /// </summary>
        public string GoodsCName
        {
            get {  return _GoodsCName; }
            set {  _GoodsCName = value; }
        }
        private string _dtCarryGoods = "1999-1-1";
        /// <summary>
        /// dtCarryGoods
        /// </summary>
        public string dtCarryGoods
        {
            get {  return _dtCarryGoods; }
            set {  _dtCarryGoods = value; }
        }
        private string _dtCarryGoodsTo = "1999-1-1";
        /// <summary>
        /// dtCarryGoodsTo
        /// </summary>
        public string dtCarryGoodsTo
        {
            get {  return _dtCarryGoodsTo; }
            set {  _dtCarryGoodsTo = value; }
        }
        private string _StatRange = "";
        /// <summary>
        /// StatRange
        /// </summary>
        public string StatRange
        {
            get { return _StatRange; }
            set { _StatRange = value; }
        }
        /// <summary>
        /// Private, so objects come only from Instance(); registration order determines each name's
        /// position in _arraylist and its CTableColumn ordinal.
        /// </summary>
        private CPara_stat4400003()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            

           _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // The inputs are dtClaimFrom/dtClaimTo (ordinals 0 and 1), GoodsCName (2) and
            // dtCarryGoods/dtCarryGoodsTo (3 and 4), followed by StatRange at 5.
            _propertycollection.Add(new ParaProperty("dtClaimFrom", ParameterDirection.Input, SqlDbType.DateTime));
           if (!_arraylist.Contains("dtClaimFrom"))
            {
                _arraylist.Add("dtClaimFrom");
            }
            if (!_column_list.ContainsKey("dtClaimFrom"))
            {
                _column_list.Add("dtClaimFrom", "索赔时间");
            }
            if (!_list.ContainsKey("dtClaimFrom"))
            {
                _list.Add("dtClaimFrom", new CTableColumn("dtClaimFrom", "", "DateTime", 0));
            }

            _propertycollection.Add(new ParaProperty("dtClaimTo", ParameterDirection.Input, SqlDbType.DateTime));
           if (!_arraylist.Contains("dtClaimTo"))
            {
                _arraylist.Add("dtClaimTo");
            }
            if (!_column_list.ContainsKey("dtClaimTo"))
            {
                _column_list.Add("dtClaimTo", "至");
            }
            if (!_list.ContainsKey("dtClaimTo"))
            {
                _list.Add("dtClaimTo", new CTableColumn("dtClaimTo", "", "DateTime", 1));
            }

            // The first GoodsCName registration is an input; because it comes first, it is the
            // entry that _list, _column_list and _arraylist keep.
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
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
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 2));
            }

            _propertycollection.Add(new ParaProperty("dtCarryGoods", ParameterDirection.Input, SqlDbType.DateTime));
           if (!_arraylist.Contains("dtCarryGoods"))
            {
                _arraylist.Add("dtCarryGoods");
            }
            if (!_column_list.ContainsKey("dtCarryGoods"))
            {
                _column_list.Add("dtCarryGoods", "出货时间");
            }
            if (!_list.ContainsKey("dtCarryGoods"))
            {
                _list.Add("dtCarryGoods", new CTableColumn("dtCarryGoods", "", "DateTime", 3));
            }

            _propertycollection.Add(new ParaProperty("dtCarryGoodsTo", ParameterDirection.Input, SqlDbType.DateTime));
           if (!_arraylist.Contains("dtCarryGoodsTo"))
            {
                _arraylist.Add("dtCarryGoodsTo");
            }
            if (!_column_list.ContainsKey("dtCarryGoodsTo"))
            {
                _column_list.Add("dtCarryGoodsTo", "至");
            }
            if (!_list.ContainsKey("dtCarryGoodsTo"))
            {
                _list.Add("dtCarryGoodsTo", new CTableColumn("dtCarryGoodsTo", "", "DateTime", 4));
            }

            _propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // StatRange is the only entry added to _qurycollection, with the same arguments and
            // ordinal 5 as the separate CTableColumn stored in _list.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 5)));
           if (!_arraylist.Contains("StatRange"))
            {
                _arraylist.Add("StatRange");
            }
            if (!_column_list.ContainsKey("StatRange"))
            {
                _column_list.Add("StatRange", "统计范围");
            }
            if (!_list.ContainsKey("StatRange"))
            {
                _list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 5));
            }

            // The outputs start here, marked ParameterDirection.ReturnValue, with ordinals running
            // from 6 to 11 in registration order.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
            }

            // Trace of the duplicate name: _propertycollection gets a second GoodsCName
            // (ReturnValue, VarChar), but every guard finds the input entry and skips.
            // _list["GoodsCName"] therefore keeps ordinal 2, ordinal 7 is missing from _list, and
            // _arraylist holds eleven names for twelve registrations.
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 7));
            }

            _propertycollection.Add(new ParaProperty("ComplaintTime", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("ComplaintTime"))
            {
                _arraylist.Add("ComplaintTime");
            }
            if (!_column_list.ContainsKey("ComplaintTime"))
            {
                _column_list.Add("ComplaintTime", "投诉次数");
            }
            if (!_list.ContainsKey("ComplaintTime"))
            {
                _list.Add("ComplaintTime", new CTableColumn("ComplaintTime", "", "Int", 8));
            }

            // ClaimMoney is the only Decimal column here, at ordinal 9.
            _propertycollection.Add(new ParaProperty("ClaimMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
           if (!_arraylist.Contains("ClaimMoney"))
            {
                _arraylist.Add("ClaimMoney");
            }
            if (!_column_list.ContainsKey("ClaimMoney"))
            {
                _column_list.Add("ClaimMoney", "索赔金额");
            }
            if (!_list.ContainsKey("ClaimMoney"))
            {
                _list.Add("ClaimMoney", new CTableColumn("ClaimMoney", "", "Decimal", 9));
            }

            // ComplaintType is a VarChar output at ordinal 10.
            _propertycollection.Add(new ParaProperty("ComplaintType", ParameterDirection.ReturnValue, SqlDbType.VarChar));
           if (!_arraylist.Contains("ComplaintType"))
            {
                _arraylist.Add("ComplaintType");
            }
            if (!_column_list.ContainsKey("ComplaintType"))
            {
                _column_list.Add("ComplaintType", "投诉类型");
            }
            if (!_list.ContainsKey("ComplaintType"))
            {
                _list.Add("ComplaintType", new CTableColumn("ComplaintType", "", "VarChar", 10));
            }

            // XZhou is the last column registered, a VarChar output at ordinal 11.
            _propertycollection.Add(new ParaProperty("XZhou", ParameterDirection.ReturnValue, SqlDbType.VarChar));
           if (!_arraylist.Contains("XZhou"))
            {
                _arraylist.Add("XZhou");
            }
            if (!_column_list.ContainsKey("XZhou"))
            {
                _column_list.Add("XZhou", "横轴");
            }
            if (!_list.ContainsKey("XZhou"))
            {
                _list.Add("XZhou", new CTableColumn("XZhou", "", "VarChar", 11));
            }

        }

        public static CPara_stat4400003 Instance()
        {
             // A new object is built on every call, so each caller gets its own tables and
             // property values.
             return new CPara_stat4400003();
        }
    }
}
