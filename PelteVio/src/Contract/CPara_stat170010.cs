/*
 * Describes the parameters and result columns of one statistics query, so that shared base-class
 * code can work from the lists this class fills. The private constructor registers every name four
 * times: in the property collection with its ParameterDirection and SqlDbType, in the ordered name
 * list, in the caption table and in the column table with a type name and ordinal. The first seven
 * entries are Input parameters, and each has a string field and property that callers set. The
 * rest are ReturnValue entries describing result columns, with no field or property here.
 * Instance() is the only way to build an object.
 */
using System;
using System.Data;
namespace PelteVio.Contract
{
#region CPara_stat170010类
/// <summary>
/// CPara_stat170010类
/// 
/// 创建时间：2008/7/8 15:19:45
/// 本代码由EvlaRa.DataLib代码自动生成
/// </summary>
public class CPara_stat170010:EvlaRa.DataLib.CParaBase
{
    /// <summary>
    /// Starts as an empty string rather than null, so reading it before it is set yields "".
    /// </summary>
    private string _CustOpCodes = "";
    /// <summary>
    /// The date bounds are kept as text. Each starts as "1999-1-1", although its parameter is
    /// registered as SqlDbType.DateTime, and nothing in this class parses or checks the value.
    /// </summary>
    private string _dtSignFrom = "1999-1-1";
    private string _dtSignTo = "1999-1-1";
    private string _dtReadyFrom = "1999-1-1";
    private string _dtReadyTo = "1999-1-1";
    private string _dtfFinish = "1999-1-1";
    private string _dttFinish = "1999-1-1";

    /// <summary>
    /// Being private, the constructor can only run through Instance(), so every object comes out
    /// with the full set of registrations done.
    /// </summary>
    private CPara_stat170010()
    {
        _propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
        _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
        // These three collections must be created before any registration below, because every
        // block calls Contains/ContainsKey and Add on them.
        this._list=new System.Collections.Hashtable();
        this._column_list=new System.Collections.Hashtable();
        this._arraylist=new System.Collections.ArrayList();
        // Every block repeats the same four steps with one key, and the key must be spelled the
        // same in all four, since the collections are linked only by that name.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.VarChar));
        // Hashtable.Add throws ArgumentException when the key already exists. The
        // Contains/ContainsKey guards therefore make a repeated name a silent skip, and the
        // ArrayList keeps names in first-registration order.
        if(!this._arraylist.Contains("CustOpCodes")) this._arraylist.Add("CustOpCodes");
        if (!_column_list.ContainsKey("CustOpCodes")) _column_list.Add("CustOpCodes", "业务员");
        // The last argument is the column ordinal. It counts up by one per block, from 0 here to
        // 15 for LeftNum. The type text repeats the SqlDbType name registered just above.
        if (!_list.ContainsKey("CustOpCodes")) _list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn ("CustOpCodes","", "VarChar",0 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtSignFrom",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dtSignFrom")) this._arraylist.Add("dtSignFrom");
        if (!_column_list.ContainsKey("dtSignFrom")) _column_list.Add("dtSignFrom", "签约日期");
        if (!_list.ContainsKey("dtSignFrom")) _list.Add("dtSignFrom",new EvlaRa.DataLib.CTableColumn ("dtSignFrom","", "DateTime",1 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtSignTo",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dtSignTo")) this._arraylist.Add("dtSignTo");
        // The caption 至 is shared by every "To" bound. Captions in _column_list are therefore not
        // unique, but the keys are.
        if (!_column_list.ContainsKey("dtSignTo")) _column_list.Add("dtSignTo", "至");
        if (!_list.ContainsKey("dtSignTo")) _list.Add("dtSignTo",new EvlaRa.DataLib.CTableColumn ("dtSignTo","", "DateTime",2 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtReadyFrom",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dtReadyFrom")) this._arraylist.Add("dtReadyFrom");
        if (!_column_list.ContainsKey("dtReadyFrom")) _column_list.Add("dtReadyFrom", "备货期限");
        if (!_list.ContainsKey("dtReadyFrom")) _list.Add("dtReadyFrom",new EvlaRa.DataLib.CTableColumn ("dtReadyFrom","", "DateTime",3 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtReadyTo",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dtReadyTo")) this._arraylist.Add("dtReadyTo");
        if (!_column_list.ContainsKey("dtReadyTo")) _column_list.Add("dtReadyTo", "至");
        if (!_list.ContainsKey("dtReadyTo")) _list.Add("dtReadyTo",new EvlaRa.DataLib.CTableColumn ("dtReadyTo","", "DateTime",4 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfFinish",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dtfFinish")) this._arraylist.Add("dtfFinish");
        if (!_column_list.ContainsKey("dtfFinish")) _column_list.Add("dtfFinish", "完成日期");
        if (!_list.ContainsKey("dtfFinish")) _list.Add("dtfFinish",new EvlaRa.DataLib.CTableColumn ("dtfFinish","", "DateTime",5 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttFinish",System.Data.ParameterDirection.Input,  System.Data.SqlDbType.DateTime));
        if(!this._arraylist.Contains("dttFinish")) this._arraylist.Add("dttFinish");
        if (!_column_list.ContainsKey("dttFinish")) _column_list.Add("dttFinish", "至");
        if (!_list.ContainsKey("dttFinish")) _list.Add("dttFinish",new EvlaRa.DataLib.CTableColumn ("dttFinish","", "DateTime",6 ));
        // From here on the direction is ReturnValue. These entries describe result columns
        // (ordinals 7 to 15) and get no backing field or property in this class.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.Int));
        if(!this._arraylist.Contains("CustID")) this._arraylist.Add("CustID");
        if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID", "客户ID");
        if (!_list.ContainsKey("CustID")) _list.Add("CustID",new EvlaRa.DataLib.CTableColumn ("CustID","", "Int",7 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.VarChar));
        if(!this._arraylist.Contains("CustName")) this._arraylist.Add("CustName");
        if (!_column_list.ContainsKey("CustName")) _column_list.Add("CustName", "客户名称");
        if (!_list.ContainsKey("CustName")) _list.Add("CustName",new EvlaRa.DataLib.CTableColumn ("CustName","", "VarChar",8 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.VarChar));
        if(!this._arraylist.Contains("GoodsCode")) this._arraylist.Add("GoodsCode");
        if (!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode", "产品编号");
        if (!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn ("GoodsCode","", "VarChar",9 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.VarChar));
        if(!this._arraylist.Contains("CustGoodsCode")) this._arraylist.Add("CustGoodsCode");
        if (!_column_list.ContainsKey("CustGoodsCode")) _column_list.Add("CustGoodsCode", "客户货号");
        if (!_list.ContainsKey("CustGoodsCode")) _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn ("CustGoodsCode","", "VarChar",10 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.VarChar));
        if(!this._arraylist.Contains("SpecNo")) this._arraylist.Add("SpecNo");
        if (!_column_list.ContainsKey("SpecNo")) _column_list.Add("SpecNo", "规格编号");
        if (!_list.ContainsKey("SpecNo")) _list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn ("SpecNo","", "VarChar",11 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.VarChar));
        if(!this._arraylist.Contains("GoodsCName")) this._arraylist.Add("GoodsCName");
        if (!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName", "中文名称");
        if (!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn ("GoodsCName","", "VarChar",12 ));
        // The three quantity columns ContractNum, StockNum and LeftNum are all registered as Int,
        // with ordinals 13, 14 and 15.
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNum",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.Int));
        if(!this._arraylist.Contains("ContractNum")) this._arraylist.Add("ContractNum");
        if (!_column_list.ContainsKey("ContractNum")) _column_list.Add("ContractNum", "合同数量");
        if (!_list.ContainsKey("ContractNum")) _list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn ("ContractNum","", "Int",13 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNum",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.Int));
        if(!this._arraylist.Contains("StockNum")) this._arraylist.Add("StockNum");
        if (!_column_list.ContainsKey("StockNum")) _column_list.Add("StockNum", "采购数量");
        if (!_list.ContainsKey("StockNum")) _list.Add("StockNum",new EvlaRa.DataLib.CTableColumn ("StockNum","", "Int",14 ));
        _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftNum",System.Data.ParameterDirection.ReturnValue,  System.Data.SqlDbType.Int));
        if(!this._arraylist.Contains("LeftNum")) this._arraylist.Add("LeftNum");
        if (!_column_list.ContainsKey("LeftNum")) _column_list.Add("LeftNum", "剩余数量");
        // A new column would take ordinal 16, and it needs all four registrations, placed in the
        // same order as its intended position.
        if (!_list.ContainsKey("LeftNum")) _list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn ("LeftNum","", "Int",15 ));
    }
    /// <summary>
    /// 设置或获取业务员CustOpCodes
    /// </summary>
    public string CustOpCodes
    {
         // A plain field read and write with no validation, so a null assigned here is stored as
         // null.
         get {return _CustOpCodes;}
         set {_CustOpCodes=value;}
    }
    /// <summary>
    /// 设置或获取签约日期dtSignFrom
    /// </summary>
    public string dtSignFrom
    {
         // Any string is accepted. Whether it forms a valid date only matters wherever the
         // DateTime parameter gets its value, not here.
         get {return _dtSignFrom;}
         set {_dtSignFrom=value;}
    }
    /// <summary>
    /// 设置或获取至dtSignTo
    /// </summary>
    public string dtSignTo
    {
         // The upper bound is stored separately from dtSignFrom, and nothing checks that it comes
         // after the lower bound.
         get {return _dtSignTo;}
         set {_dtSignTo=value;}
    }
    /// <summary>
    /// 设置或获取备货期限dtReadyFrom
    /// </summary>
    public string dtReadyFrom
    {
         get {return _dtReadyFrom;}
         set {_dtReadyFrom=value;}
    }
    /// <summary>
    /// 设置或获取至dtReadyTo
    /// </summary>
    public string dtReadyTo
    {
         get {return _dtReadyTo;}
         set {_dtReadyTo=value;}
    }
    /// <summary>
    /// 设置或获取完成日期dtfFinish
    /// </summary>
    public string dtfFinish
    {
         // Same storage as the other date bounds, starting from the shared "1999-1-1" default.
         get {return _dtfFinish;}
         set {_dtfFinish=value;}
    }
    /// <summary>
    /// 设置或获取至dttFinish
    /// </summary>
    public string dttFinish
    {
         get {return _dttFinish;}
         set {_dttFinish=value;}
    }


    /// <summary>
    /// 获取CPara_stat170010类的新实例
    /// </summary>
    public static CPara_stat170010 Instance()
    {
        // Each call builds a new object and runs the whole constructor again, so results are not
        // cached and two calls never return the same instance.
        return new CPara_stat170010();
    }
}
#endregion	
}
