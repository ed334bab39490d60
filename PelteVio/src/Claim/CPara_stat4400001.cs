/*
 * Declares the input parameters and the returned columns of a database call that takes a year and
 * a StatRange code and yields one text column, twelve monthly integer columns, a total and a
 * decimal rate. The private constructor fills five collections declared on CParaBase.
 * _propertycollection gets each name with its ParameterDirection and SqlDbType. _arraylist keeps
 * the names in order, _column_list maps each name to its caption, and _list maps each name to a
 * CTableColumn whose last argument counts up from 0 in registration order. StatRange is the only
 * column also placed in _qurycollection, and objects are obtained only through Instance().
 */
using System;

using EvlaRa.DataLib;
using System.Data;
namespace PelteVio.Claim
{

    public class CPara_stat4400001: CParaBase
    {
        /// <summary>
        /// Backing field for the nYear input, which the constructor registers as SqlDbType.Int with
        /// ordinal 0; it has no initializer, so it reads 0 until a caller sets it.
        /// </summary>
        private int _nYear;
        /// <summary>
        /// nYear
        /// </summary>
        public int nYear
        {
            get {  return _nYear; }
            set {  _nYear = value; }
        }
        /// <summary>
        /// Backing field for the StatRange input; it starts as an empty string rather than null and
        /// is the only input here whose CTableColumn names DictApproveStatus as its second
        /// argument.
        /// </summary>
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
        /// Private, so every object comes from Instance(); each column is registered by the same
        /// four steps in a fixed order, and that order sets both the position of a name in
        /// _arraylist and its ordinal (0 to 16 here).
        /// </summary>
        private CPara_stat4400001()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            

           // The three tables are created with new, so each object has its own; the two Hashtables
           // do not keep insertion order, which is why _arraylist is filled alongside them to hold
           // the registration sequence.
           _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();


            // Input parameter at ordinal 0; the Contains/ContainsKey guards that follow keep
            // Hashtable.Add from throwing ArgumentException if the same name is registered twice,
            // and in that case the first entry is the one kept.
            _propertycollection.Add(new ParaProperty("nYear", ParameterDirection.Input, SqlDbType.Int));
           if (!_arraylist.Contains("nYear"))
            {
                _arraylist.Add("nYear");
            }
            if (!_column_list.ContainsKey("nYear"))
            {
                _column_list.Add("nYear", "年度");
            }
            if (!_list.ContainsKey("nYear"))
            {
                // The type is passed as text ("Int") matching the SqlDbType given to ParaProperty
                // above; if one of them is changed, change the other with it.
                _list.Add("nYear", new CTableColumn("nYear", "", "Int", 0));
            }

            _propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
            // StatRange also goes into _qurycollection through CQueryShowPara.Instance; the
            // CTableColumn built here is a separate object from the one stored in _list, although
            // both use the same arguments, so a change to the name, lookup or ordinal must be made
            // in both places.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 1)));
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
                _list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 1));
            }

            // From here on every column is marked ParameterDirection.ReturnValue; ComplaintType is
            // the only text output and takes ordinal 2, right after the two inputs.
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
                _list.Add("ComplaintType", new CTableColumn("ComplaintType", "", "VarChar", 2));
            }

            // The twelve month columns share one pattern: SqlDbType.Int, an empty second argument,
            // and ordinals running from 3 for January to 14 for December, each ordinal being the
            // month number plus 2.
            _propertycollection.Add(new ParaProperty("January", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("January"))
            {
                _arraylist.Add("January");
            }
            if (!_column_list.ContainsKey("January"))
            {
                _column_list.Add("January", "一月");
            }
            if (!_list.ContainsKey("January"))
            {
                _list.Add("January", new CTableColumn("January", "", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("February", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("February"))
            {
                _arraylist.Add("February");
            }
            if (!_column_list.ContainsKey("February"))
            {
                _column_list.Add("February", "二月");
            }
            if (!_list.ContainsKey("February"))
            {
                _list.Add("February", new CTableColumn("February", "", "Int", 4));
            }

            _propertycollection.Add(new ParaProperty("March", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("March"))
            {
                _arraylist.Add("March");
            }
            if (!_column_list.ContainsKey("March"))
            {
                _column_list.Add("March", "三月");
            }
            if (!_list.ContainsKey("March"))
            {
                _list.Add("March", new CTableColumn("March", "", "Int", 5));
            }

            _propertycollection.Add(new ParaProperty("April", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("April"))
            {
                _arraylist.Add("April");
            }
            if (!_column_list.ContainsKey("April"))
            {
                _column_list.Add("April", "四月");
            }
            if (!_list.ContainsKey("April"))
            {
                _list.Add("April", new CTableColumn("April", "", "Int", 6));
            }

            _propertycollection.Add(new ParaProperty("May", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("May"))
            {
                _arraylist.Add("May");
            }
            if (!_column_list.ContainsKey("May"))
            {
                _column_list.Add("May", "五月");
            }
            if (!_list.ContainsKey("May"))
            {
                _list.Add("May", new CTableColumn("May", "", "Int", 7));
            }

            _propertycollection.Add(new ParaProperty("June", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("June"))
            {
                _arraylist.Add("June");
            }
            if (!_column_list.ContainsKey("June"))
            {
                _column_list.Add("June", "六月");
            }
            if (!_list.ContainsKey("June"))
            {
                _list.Add("June", new CTableColumn("June", "", "Int", 8));
            }

            _propertycollection.Add(new ParaProperty("July", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("July"))
            {
                _arraylist.Add("July");
            }
            if (!_column_list.ContainsKey("July"))
            {
                _column_list.Add("July", "七月");
            }
            if (!_list.ContainsKey("July"))
            {
                _list.Add("July", new CTableColumn("July", "", "Int", 9));
            }

            _propertycollection.Add(new ParaProperty("August", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("August"))
            {
                _arraylist.Add("August");
            }
            if (!_column_list.ContainsKey("August"))
            {
                _column_list.Add("August", "八月");
            }
            if (!_list.ContainsKey("August"))
            {
                _list.Add("August", new CTableColumn("August", "", "Int", 10));
            }

            // The key is the literal string "Septemper" in all four collections, so any lookup by
            // name in _list, _column_list or _arraylist has to use that exact spelling.
            _propertycollection.Add(new ParaProperty("Septemper", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("Septemper"))
            {
                _arraylist.Add("Septemper");
            }
            if (!_column_list.ContainsKey("Septemper"))
            {
                _column_list.Add("Septemper", "九月");
            }
            if (!_list.ContainsKey("Septemper"))
            {
                _list.Add("Septemper", new CTableColumn("Septemper", "", "Int", 11));
            }

            _propertycollection.Add(new ParaProperty("October", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("October"))
            {
                _arraylist.Add("October");
            }
            if (!_column_list.ContainsKey("October"))
            {
                _column_list.Add("October", "十月");
            }
            if (!_list.ContainsKey("October"))
            {
                _list.Add("October", new CTableColumn("October", "", "Int", 12));
            }

            _propertycollection.Add(new ParaProperty("November", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("November"))
            {
                _arraylist.Add("November");
            }
            if (!_column_list.ContainsKey("November"))
            {
                _column_list.Add("November", "十一月");
            }
            if (!_list.ContainsKey("November"))
            {
                _list.Add("November", new CTableColumn("November", "", "Int", 13));
            }

            _propertycollection.Add(new ParaProperty("December", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("December"))
            {
                _arraylist.Add("December");
            }
            if (!_column_list.ContainsKey("December"))
            {
                _column_list.Add("December", "十二月");
            }
            if (!_list.ContainsKey("December"))
            {
                _list.Add("December", new CTableColumn("December", "", "Int", 14));
            }

            // SumTimes is only declared here as an Int output with ordinal 15; nothing in this
            // class adds the monthly values together.
            _propertycollection.Add(new ParaProperty("SumTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
           if (!_arraylist.Contains("SumTimes"))
            {
                _arraylist.Add("SumTimes");
            }
            if (!_column_list.ContainsKey("SumTimes"))
            {
                _column_list.Add("SumTimes", "合计");
            }
            if (!_list.ContainsKey("SumTimes"))
            {
                _list.Add("SumTimes", new CTableColumn("SumTimes", "", "Int", 15));
            }

            // Rate is the only Decimal column and the last one registered (ordinal 16); its
            // caption carries a percent sign, so the value is labelled as a percentage.
            _propertycollection.Add(new ParaProperty("Rate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
           if (!_arraylist.Contains("Rate"))
            {
                _arraylist.Add("Rate");
            }
            if (!_column_list.ContainsKey("Rate"))
            {
                _column_list.Add("Rate", "比率(%)");
            }
            if (!_list.ContainsKey("Rate"))
            {
                _list.Add("Rate", new CTableColumn("Rate", "", "Decimal", 16));
            }

        }

        public static CPara_stat4400001 Instance()
        {
             // A new object is built on every call, with nothing cached, so two calls give two
             // objects whose tables and nYear/StatRange values are independent of each other.
             return new CPara_stat4400001();
        }
    }
}
