/*
 * Declares the inputs and the returned columns for a database call filtered by a claim date range,
 * a SupplyName value, a carry-goods date range and StatRange, returning supplier id, name, a
 * complaint count and an amount. The private constructor registers ten entries in the CParaBase
 * collections in a fixed order, with ordinals 0 to 9. SupplyName is registered twice, first as an
 * Int input and then as a VarChar output. _propertycollection receives both, but the guarded
 * tables keep only the first. New objects come from Instance().
 */
using System;

using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Claim
{

    public class CPara_stat4400002: CParaBase
    {
        /// <summary>
        /// The four date inputs are held as strings that start as "1999-1-1", while the constructor
        /// registers each of them as SqlDbType.DateTime.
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
        /// Backing field for the SupplyName input, an int that matches the Int input registered at
        /// ordinal 2; the output of the same name registered later is VarChar.
        /// </summary>
        private int _SupplyName;
        /// <summary>
        /// SupplyName
        /// </summary>
        public int SupplyName
        {
            get {  return _SupplyName; }
            set {  _SupplyName = value; }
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
            get {  return _StatRange; }
            set { _StatRange = value; }
        }	
        /// <summary>
        /// Private, so objects come only from Instance(); registration order fixes each name's
        /// position in _arraylist and the ordinal passed to CTableColumn.
        /// </summary>
        private CPara_stat4400002()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            

           _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // The inputs come in from/to pairs: dtClaimFrom/dtClaimTo at ordinals 0 and 1, and
            // dtCarryGoods/dtCarryGoodsTo at ordinals 3 and 4, with SupplyName between them at 2.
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
                // dtClaimTo and dtCarryGoodsTo get the same caption text, so the captions alone
                // don't tell the two "to" fields apart.
                _column_list.Add("dtClaimTo", "至");
            }
            if (!_list.ContainsKey("dtClaimTo"))
            {
                _list.Add("dtClaimTo", new CTableColumn("dtClaimTo", "", "DateTime", 1));
            }

            _propertycollection.Add(new ParaProperty("SupplyName", ParameterDirection.Input, SqlDbType.Int));
           if (!_arraylist.Contains("SupplyName"))
            {
                _arraylist.Add("SupplyName");
            }
            if (!_column_list.ContainsKey("SupplyName"))
            {
                _column_list.Add("SupplyName", "厂商名称");
            }
            if (!_list.ContainsKey("SupplyName"))
            {
                _list.Add("SupplyName", new CTableColumn("SupplyName", "", "Int", 2));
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
            // StatRange is the only entry added to _qurycollection; it uses ordinal 5 both here
            // and in the separate CTableColumn stored in _list below.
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

            // The outputs start here with ParameterDirection.ReturnValue at ordinal 6, and each
            // following output takes the next number, up to 9.
            _propertycollection.Add(new ParaProperty("SupplyID", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("SupplyID"))
            {
                _arraylist.Add("SupplyID");
            }
            if (!_column_list.ContainsKey("SupplyID"))
            {
                _column_list.Add("SupplyID", "厂商ID");
            }
            if (!_list.ContainsKey("SupplyID"))
            {
                _list.Add("SupplyID", new CTableColumn("SupplyID", "", "Int", 6));
            }

            // Trace of the duplicate name: _propertycollection.Add has no guard, so it now holds a
            // second SupplyName (ReturnValue, VarChar). The Contains/ContainsKey checks all find
            // the earlier input entry and skip, so _list["SupplyName"] stays Int with ordinal 2,
            // ordinal 7 never reaches _list, and _arraylist ends with nine names for ten
            // registrations.
            _propertycollection.Add(new ParaProperty("SupplyName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
           if (!_arraylist.Contains("SupplyName"))
            {
                _arraylist.Add("SupplyName");
            }
            if (!_column_list.ContainsKey("SupplyName"))
            {
                _column_list.Add("SupplyName", "厂商名称");
            }
            if (!_list.ContainsKey("SupplyName"))
            {
                _list.Add("SupplyName", new CTableColumn("SupplyName", "", "VarChar", 7));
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

            // SupplyMoney is the only Decimal column and the last registered, at ordinal 9.
            _propertycollection.Add(new ParaProperty("SupplyMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
           if (!_arraylist.Contains("SupplyMoney"))
            {
                _arraylist.Add("SupplyMoney");
            }
            if (!_column_list.ContainsKey("SupplyMoney"))
            {
                _column_list.Add("SupplyMoney", "应付金额");
            }
            if (!_list.ContainsKey("SupplyMoney"))
            {
                _list.Add("SupplyMoney", new CTableColumn("SupplyMoney", "", "Decimal", 9));
            }

        }

        public static CPara_stat4400002 Instance()
        {
             // Each call builds a new object with freshly created tables; nothing is cached
             // between calls.
             return new CPara_stat4400002();
        }
    }
}
