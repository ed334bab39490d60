/*
 * Describes the parameters and result columns of one statistics query to the EvlaRa data library.
 * The private constructor registers each name in four places in a fixed order: a ParaProperty
 * (name, direction, SQL type) in the property collection, the name in an ordered list, a display
 * label in a label table, and a CTableColumn with a running position. The first five names are
 * Input parameters and also have matching properties below. The rest are ReturnValue columns that
 * only describe the result set.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Stock {
  public class CPara_stat210109:EvlaRa.DataLib.CParaBase {
    /// <summary>
    /// Positions passed to CTableColumn run 0 to 4 for the inputs and 5 to 13 for the outputs. Keep
    /// them consecutive when inserting a name, and shift the later ones.
    /// </summary>
    private CPara_stat210109() {
      // Both collections come from the library's Instance() factories. The three tables below are
      // created fresh for this object.
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
      _list = new System.Collections.Hashtable();
      _column_list = new System.Collections.Hashtable();

      // _arraylist keeps registration order, while the two Hashtables give lookup by name without
      // order.
      _arraylist =new System.Collections.ArrayList();
      // Each entry goes into _arraylist, _column_list and _list only behind a Contains or
      // ContainsKey guard. A name that is registered twice therefore keeps its first label and
      // column.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes"	,
            ParameterDirection.Input, SqlDbType.VarChar
            ));
        if (!_arraylist.Contains("CustOpCodes")) { _arraylist.Add("CustOpCodes"); }
        if (!_column_list.ContainsKey("CustOpCodes")) { _column_list.Add("CustOpCodes", "采购员"); }

        if (!_list.ContainsKey("CustOpCodes")) { _list.Add("CustOpCodes", new EvlaRa.DataLib.CTableColumn("CustOpCodes", "", "VarChar", 0)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName"	,
            ParameterDirection.Input, SqlDbType.Int
            ));
        if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
        if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName", "厂商名称"); }
        // This first CustName column is typed Int at position 1. That matches the int CustName
        // property used as its input value.
        if (!_list.ContainsKey("CustName")) { _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "Int", 1)); }
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsName"	,
            ParameterDirection.Input, SqlDbType.VarChar
            ));
        if (!_arraylist.Contains("GoodsName")) { _arraylist.Add("GoodsName"); }
        if (!_column_list.ContainsKey("GoodsName")) { _column_list.Add("GoodsName", "产品名称"); }

        if (!_list.ContainsKey("GoodsName")) { _list.Add("GoodsName", new EvlaRa.DataLib.CTableColumn("GoodsName", "", "VarChar", 2)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfSignDate"	,
            ParameterDirection.Input, SqlDbType.DateTime
            ));
        if (!_arraylist.Contains("dtfSignDate")) { _arraylist.Add("dtfSignDate"); }
        if (!_column_list.ContainsKey("dtfSignDate")) { _column_list.Add("dtfSignDate", "签约日期"); }

        if (!_list.ContainsKey("dtfSignDate")) { _list.Add("dtfSignDate", new EvlaRa.DataLib.CTableColumn("dtfSignDate", "", "DateTime", 3)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttSignDate"	,
            ParameterDirection.Input, SqlDbType.DateTime
            ));
        if (!_arraylist.Contains("dttSignDate")) { _arraylist.Add("dttSignDate"); }
        if (!_column_list.ContainsKey("dttSignDate")) { _column_list.Add("dttSignDate", "至"); }

        if (!_list.ContainsKey("dttSignDate")) { _list.Add("dttSignDate", new EvlaRa.DataLib.CTableColumn("dttSignDate", "", "DateTime", 4)); }
      // From here on, every name uses ParameterDirection.ReturnValue. These names describe result
      // columns, so no property on this class holds a value for them.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode"		,
            ParameterDirection.ReturnValue , SqlDbType.VarChar				
            ));
      // Only CustOpCode is also added to the query collection as a show parameter. Its
      // CTableColumn names the table "DictUser", while every other column passes an empty table
      // name.
      _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(
		new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 5)));
        if (!_arraylist.Contains("CustOpCode")) { _arraylist.Add("CustOpCode"); }
        if (!_column_list.ContainsKey("CustOpCode")) { _column_list.Add("CustOpCode", "采购员"); }

        if (!_list.ContainsKey("CustOpCode")) { _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode", "DictUser", "VarChar", 5)); }
      // CustName is added to the property collection a second time, now as a VarChar ReturnValue.
      // The guards on the next lines skip it in all three tables, because the Input entry already
      // holds the key. _list keeps the Int column at position 1, and position 6 ends up assigned
      // to no column.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName"		,
            ParameterDirection.ReturnValue , SqlDbType.VarChar				
            ));
        if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
        if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName", "厂商名称"); }

        if (!_list.ContainsKey("CustName")) { _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID"			,
            ParameterDirection.ReturnValue , SqlDbType.Int					
            ));
        if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
        if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID", "厂商ID"); }

        if (!_list.ContainsKey("CustID")) { _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 7)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode"		,
            ParameterDirection.ReturnValue , SqlDbType.VarChar				
            ));
        if (!_arraylist.Contains("GoodsCode")) { _arraylist.Add("GoodsCode"); }
        if (!_column_list.ContainsKey("GoodsCode")) { _column_list.Add("GoodsCode", "产品编码"); }

        if (!_list.ContainsKey("GoodsCode")) { _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode", "", "VarChar", 8)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName"	,
            ParameterDirection.ReturnValue , SqlDbType.VarChar				
            ));
        if (!_arraylist.Contains("GoodsCName")) { _arraylist.Add("GoodsCName"); }
        if (!_column_list.ContainsKey("GoodsCName")) { _column_list.Add("GoodsCName", "产品名称"); }

        if (!_list.ContainsKey("GoodsCName")) { _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName", "", "VarChar", 9)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo"			,
            ParameterDirection.ReturnValue , SqlDbType.VarChar				
            ));
        if (!_arraylist.Contains("SpecNo")) { _arraylist.Add("SpecNo"); }
        if (!_column_list.ContainsKey("SpecNo")) { _column_list.Add("SpecNo", "规格编号"); }

        if (!_list.ContainsKey("SpecNo")) { _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo", "", "VarChar", 10)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNum"		,
            ParameterDirection.ReturnValue , SqlDbType.Decimal				
            ));
        if (!_arraylist.Contains("StockNum")) { _arraylist.Add("StockNum"); }
        if (!_column_list.ContainsKey("StockNum")) { _column_list.Add("StockNum", "采购数量"); }

        if (!_list.ContainsKey("StockNum")) { _list.Add("StockNum", new EvlaRa.DataLib.CTableColumn("StockNum", "", "Decimal", 11)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StoredNum"		,
            ParameterDirection.ReturnValue , SqlDbType.Decimal				
            ));
        if (!_arraylist.Contains("StoredNum")) { _arraylist.Add("StoredNum"); }
        if (!_column_list.ContainsKey("StoredNum")) { _column_list.Add("StoredNum", "入库数量"); }

        if (!_list.ContainsKey("StoredNum")) { _list.Add("StoredNum", new EvlaRa.DataLib.CTableColumn("StoredNum", "", "Decimal", 12)); }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftNum"		,
            ParameterDirection.ReturnValue , SqlDbType.Decimal				
            ));
        if (!_arraylist.Contains("LeftNum")) { _arraylist.Add("LeftNum"); }
        if (!_column_list.ContainsKey("LeftNum")) { _column_list.Add("LeftNum", "未入数量"); }

        if (!_list.ContainsKey("LeftNum")) { _list.Add("LeftNum", new EvlaRa.DataLib.CTableColumn("LeftNum", "", "Decimal", 13)); }
    }

    /// <summary>
    /// The constructor is private, so each call here is the only way to build one. Every call
    /// returns a new object with its own freshly filled tables.
    /// </summary>
    public static CPara_stat210109 Instance() {
      return new CPara_stat210109();
    }
      /// <summary>
      /// Empty string is the default, so an unset filter passes "" rather than null.
      /// </summary>
      private string _CustOpCodes = "";
      public  string CustOpCodes {
        get {
          return _CustOpCodes;
        }
        set {
          _CustOpCodes = value;
        }
      }
      /// <summary>
      /// This value is an int and defaults to 0, which matches the Int type the CustName input was
      /// registered with.
      /// </summary>
      private int _CustName;
      public  int CustName {
        get {
          return _CustName;
        }
        set {
          _CustName = value;
        }
      }
      private string _GoodsName = "";
      public  string GoodsName {
        get {
          return _GoodsName;
        }
        set {
          _GoodsName = value;
        }
      }
      /// <summary>
      /// The two dates are kept as strings even though their parameters are registered as DateTime.
      /// Both default to the same "1999-1-1", so an unset range covers that single day.
      /// </summary>
      private string _dtfSignDate = "1999-1-1";
      public  string dtfSignDate {
        get {
          return _dtfSignDate;
        }
        set {
          _dtfSignDate = value;
        }
      }
      /// <summary>
      /// This is the upper bound of the sign-date range whose lower bound is dtfSignDate. Its
      /// default equals that lower bound.
      /// </summary>
      private string _dttSignDate = "1999-1-1";
      public  string dttSignDate {
        get {
          return _dttSignDate;
        }
        set {
          _dttSignDate = value;
        }
      }
  }
}
