/*
 * Holds the filters and result columns of one report query. It has thirteen input filters that
 * callers set through properties, and seven result columns that exist only as registrations. The
 * private constructor registers all twenty names, in a fixed order, into five inherited
 * collections: typed parameter descriptors, query display entries for the six columns tied to a
 * dictionary, an ordered name list, a name-to-caption table and a name-to-column table. Each
 * column's ordinal runs from 0 to 19 and equals its position in the ordered name list. Callers get
 * an object only through Instance, which builds a new one on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
   /// <summary>
   /// The thirteen settable properties are registered as ParameterDirection.Input. The seven result
   /// columns have no property here and are registered with ParameterDirection.ReturnValue.
   /// </summary>
   public class CPara_stat300103 : CParaBase
    {
       #region 变量定义

       /// <summary>
       /// As an int this defaults to 0. It is declared first but registered fourth in the
       /// constructor, so its ordinal is 3.
       /// </summary>
       private int _CustID;//客户
       private string _OpCode = "";//业务员
       /// <summary>
       /// Date bounds are stored as strings, even though the constructor declares their descriptors
       /// as SqlDbType.DateTime. All four date fields return "1999-1-1" until a caller sets them.
       /// </summary>
       private string _dtfShipping = "1999-1-1";//信用证装期
       private string _dttShipping = "1999-1-1";//至
       /// <summary>
       /// PayMode, TransMode, StartPlace, EndPlace and PriceTerm are the inputs that also get a
       /// query display entry tied to a dictionary in the constructor.
       /// </summary>
       private string _PayMode = "";//付款方式
       private string _TransMode = "";//运输方式
       private string _StartPlace = "";//起运地
       private string _EndPlace = "";//目的地
       private string _PriceTerm = "";//价格术语
       private string _GoodsCode = "";//商品编码
       private string _CreateTimeB = "1999-1-1";//制单日期
       private string _CreateTimeE = "1999-1-1";//至
       /// <summary>
       /// The commented lines below are the captions of the seven result columns. Those columns
       /// have no backing field or property and exist only as registrations in the constructor.
       /// </summary>
       private string _GoodsCName = "";//中文名称
        //运抵国 目的国
        //出运次数
        //出运数量
        //百分比(%)
        //币种
        //总金额
        //人民币总额

       #endregion

       #region property

       /// <summary>
       /// 业务员
       /// </summary>
       public string OpCode
       {
           // Plain pass-through with no check, so a null or empty value is stored as given.
           get { return _OpCode; }
           set { _OpCode = value; }
       }

        /// <summary>
       /// 信用证装期
        /// </summary>
       public string dtfShipping
       {
           // Start of the shipment-date range, paired with dttShipping, whose caption is "至" (to).
           // The setter stores any string without checking it.
           get { return _dtfShipping; }
           set { _dtfShipping =value; }
       }
       /// <summary>
       /// 至
       /// </summary>
       public string dttShipping
       {
           get { return _dttShipping; }
           set { _dttShipping =value; }
       }
       /// <summary>
       /// 客户
       /// </summary>
       public int CustID
       {
           get { return _CustID; }
           set { _CustID = value; }
       }
       /// <summary>
       /// 付款方式
       /// </summary>
       public string PayMode
       {
           get { return _PayMode; }
           set { _PayMode = value; }
       }
       /// <summary>
       /// 运输方式
       /// </summary>
       public string TransMode
       {
           get { return _TransMode; }
           set { _TransMode = value; }
       }
       /// <summary>
       /// 起运地
       /// </summary>
       public string StartPlace
       {
           get { return _StartPlace; }
           set { _StartPlace = value; }
       }
       /// <summary>
       /// 目的地
       /// </summary>
       public string EndPlace
       {
           get { return _EndPlace; }
           set { _EndPlace = value; }     
       }
       /// <summary>
       /// 价格术语
       /// </summary>
       public string PriceTerm
       {
           get { return _PriceTerm; }
           set { _PriceTerm=value; }
       }
       /// <summary>
       /// 商品编码
       /// </summary>
       public string GoodsCode
       {
           get { return _GoodsCode; }
           set { _GoodsCode =value; }
       }
       /// <summary>
       /// 制单日期
       /// </summary>
       public string CreateTimeB
       {
           // Start of the creation-date range, paired with CreateTimeE. Both are registered as
           // DateTime, at ordinals 10 and 11.
           get { return _CreateTimeB; }
           set { _CreateTimeB = value; }

       }
       /// <summary>
       /// 至
       /// </summary>
       public string CreateTimeE
       {
           get { return _CreateTimeE; }
           set { _CreateTimeE = value; }
       }
       /// <summary>
       /// 中文名称
       /// </summary>
       public string GoodsCName
       {
           get { return _GoodsCName; }
           set { _GoodsCName=value; }
       }
       //运抵国 目的国
       //出运次数
       //出运数量
       //百分比(%)
       //币种
       //总金额
        //人民币总额
       #endregion

       /// <summary>
       /// Private Constrctor of CPara_stat300103
       /// </summary>
       private CPara_stat300103()
       {
           // The two descriptor collections come from factory calls. The three tables below are
           // created new here, so every object starts with empty name, caption and column tables.
           _propertycollection = ParaPropertyCollection.Instance();
           _qurycollection = CQueryParaCollection.Instance();
           // Keyed by parameter name. Each value is a CTableColumn built from the name, a
           // dictionary name (empty when there is none), the SQL type name as text and the
           // ordinal.
           _list=new System.Collections.Hashtable();
           // Name-to-caption table. dttShipping and CreateTimeE share the caption "至", so captions
           // are not unique and cannot serve as keys.
           _column_list = new System.Collections.Hashtable();
           // The order of the Add calls below sets both this list order and the ordinals.
           // Inserting a parameter part way through means renumbering every later ordinal so that
           // each still equals its list position.
           _arraylist = new System.Collections.ArrayList();
			 
           // Every registration repeats the same four steps: descriptor, ordered name, caption,
           // then column. The descriptor is added unguarded. The three Contains/ContainsKey checks
           // skip a name already present, because Hashtable.Add throws ArgumentException on a
           // duplicate key and a repeated name would otherwise abort construction.
           _propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode","业务员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                // The dictionary argument is empty because OpCode is free text, so it also gets no
                // query display entry.
                _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
            }
           
           _propertycollection.Add(new ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));    
            if (!_arraylist.Contains("dtfShipping"))
            {
                _arraylist.Add("dtfShipping");
            }
            if (!_column_list.ContainsKey("dtfShipping"))
            {
                _column_list.Add("dtfShipping","信用证装期");
            }
            if (!_list.ContainsKey("dtfShipping"))
            {
                // The type name "DateTime" here matches SqlDbType.DateTime in this column's
                // descriptor. Changing one without the other leaves the descriptor collection and
                // the column table disagreeing.
                _list.Add("dtfShipping",new CTableColumn("dtfShipping","","DateTime",1));
            }
           
           _propertycollection.Add(new ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));    
            if (!_arraylist.Contains("dttShipping"))
            {
                _arraylist.Add("dttShipping");
            }
            if (!_column_list.ContainsKey("dttShipping"))
            {
                _column_list.Add("dttShipping","至");
            }
            if (!_list.ContainsKey("dttShipping"))
            {
                _list.Add("dttShipping",new CTableColumn("dttShipping","","DateTime",2));
            }
           
           // The ordinal (3) follows registration order, not field declaration order.
           _propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));    
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID","客户");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID",new CTableColumn("CustID","","Int",3));
            }
           
           _propertycollection.Add(new ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
         // The query display entry gets its own CTableColumn with the same arguments as the one
         // put into _list below. They are separate objects, so any change to name, dictionary,
         // type or ordinal must be made in both calls.
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",4))); 
            if (!_arraylist.Contains("PayMode"))
            {
                _arraylist.Add("PayMode");
            }
            if (!_column_list.ContainsKey("PayMode"))
            {
                _column_list.Add("PayMode","付款方式");
            }
            if (!_list.ContainsKey("PayMode"))
            {
                _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",4));
            }
        
           _propertycollection.Add(new ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
         // Same pattern as PayMode: the dictionary name and ordinal 5 appear twice, once for the
         // display entry and once for _list.
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",5))); 
            if (!_arraylist.Contains("TransMode"))
            {
                _arraylist.Add("TransMode");
            }
            if (!_column_list.ContainsKey("TransMode"))
            {
                _column_list.Add("TransMode","运输方式");
            }
            if (!_list.ContainsKey("TransMode"))
            {
                _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",5));
            }
        
           _propertycollection.Add(new ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6))); 
            if (!_arraylist.Contains("StartPlace"))
            {
                _arraylist.Add("StartPlace");
            }
            if (!_column_list.ContainsKey("StartPlace"))
            {
                _column_list.Add("StartPlace","起运地");
            }
            if (!_list.ContainsKey("StartPlace"))
            {
                _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
            }
        
           _propertycollection.Add(new ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7))); 
            if (!_arraylist.Contains("EndPlace"))
            {
                _arraylist.Add("EndPlace");
            }
            if (!_column_list.ContainsKey("EndPlace"))
            {
                _column_list.Add("EndPlace","目的地");
            }
            if (!_list.ContainsKey("EndPlace"))
            {
                _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
            }
        
           // PriceTerm is the last input with a dictionary. The inputs registered after it, from
           // GoodsCode on, are plain values with no query display entry.
           _propertycollection.Add(new ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8))); 
            if (!_arraylist.Contains("PriceTerm"))
            {
                _arraylist.Add("PriceTerm");
            }
            if (!_column_list.ContainsKey("PriceTerm"))
            {
                _column_list.Add("PriceTerm","价格术语");
            }
            if (!_list.ContainsKey("PriceTerm"))
            {
                _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
            }
        
           // GoodsCode and GoodsCName are plain text filters, registered at ordinals 9 and 12 on
           // either side of the two creation dates.
           _propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode","商品编码");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
            }
           
           _propertycollection.Add(new ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));    
            if (!_arraylist.Contains("CreateTimeB"))
            {
                _arraylist.Add("CreateTimeB");
            }
            if (!_column_list.ContainsKey("CreateTimeB"))
            {
                _column_list.Add("CreateTimeB","制单日期");
            }
            if (!_list.ContainsKey("CreateTimeB"))
            {
                _list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",10));
            }
           
           // End of the creation-date range that starts at CreateTimeB. Its caption "至" is the
           // same as dttShipping's.
           _propertycollection.Add(new ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));    
            if (!_arraylist.Contains("CreateTimeE"))
            {
                _arraylist.Add("CreateTimeE");
            }
            if (!_column_list.ContainsKey("CreateTimeE"))
            {
                _column_list.Add("CreateTimeE","至");
            }
            if (!_list.ContainsKey("CreateTimeE"))
            {
                _list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",11));
            }
           
           _propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));    
            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!_column_list.ContainsKey("GoodsCName"))
            {
                _column_list.Add("GoodsCName","中文名称");
            }
            if (!_list.ContainsKey("GoodsCName"))
            {
                _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
            }
           
           // From here on each descriptor uses ParameterDirection.ReturnValue, because these seven
           // names are result columns rather than filters and no property here reads or writes
           // them. TargetCountry gets only the caption "运抵国", although the commented list near the
           // fields names two captions for it.
           _propertycollection.Add(new ParaProperty("TargetCountry",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));    
            if (!_arraylist.Contains("TargetCountry"))
            {
                _arraylist.Add("TargetCountry");
            }
            if (!_column_list.ContainsKey("TargetCountry"))
            {
                _column_list.Add("TargetCountry","运抵国");
            }
            if (!_list.ContainsKey("TargetCountry"))
            {
                _list.Add("TargetCountry",new CTableColumn("TargetCountry","","VarChar",13));
            }
           
           // CarryNum is the only Int count among the results. The quantity, the percentage and
           // both money totals below are Decimal.
           _propertycollection.Add(new ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));    
            if (!_arraylist.Contains("CarryNum"))
            {
                _arraylist.Add("CarryNum");
            }
            if (!_column_list.ContainsKey("CarryNum"))
            {
                _column_list.Add("CarryNum","出运次数");
            }
            if (!_list.ContainsKey("CarryNum"))
            {
                _list.Add("CarryNum",new CTableColumn("CarryNum","","Int",14));
            }
           
           _propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));    
            if (!_arraylist.Contains("GoodsNum"))
            {
                _arraylist.Add("GoodsNum");
            }
            if (!_column_list.ContainsKey("GoodsNum"))
            {
                _column_list.Add("GoodsNum","出运数量");
            }
            if (!_list.ContainsKey("GoodsNum"))
            {
                _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
            }
           
           _propertycollection.Add(new ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));    
            if (!_arraylist.Contains("CarryPercent"))
            {
                _arraylist.Add("CarryPercent");
            }
            if (!_column_list.ContainsKey("CarryPercent"))
            {
                // The unit "(%)" is part of the caption text and is not stored anywhere else.
                _column_list.Add("CarryPercent","百分比(%)");
            }
            if (!_list.ContainsKey("CarryPercent"))
            {
                _list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",16));
            }
           
           // MoneyKind is the only result column with a query display entry. It is an Int tied to
           // DictCurrency, and the type name "Int" appears in both CTableColumn calls.
           _propertycollection.Add(new ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));    
         _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17))); 
            if (!_arraylist.Contains("MoneyKind"))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!_column_list.ContainsKey("MoneyKind"))
            {
                _column_list.Add("MoneyKind","币种");
            }
            if (!_list.ContainsKey("MoneyKind"))
            {
                _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));
            }
        
           // FCTotalMoney carries the caption 总金额 (total amount), while TotalMoney below carries
           // 人民币总额 (total in RMB). They are kept as two separate Decimal columns.
           _propertycollection.Add(new ParaProperty("FCTotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));    
            if (!_arraylist.Contains("FCTotalMoney"))
            {
                _arraylist.Add("FCTotalMoney");
            }
            if (!_column_list.ContainsKey("FCTotalMoney"))
            {
                _column_list.Add("FCTotalMoney","总金额");
            }
            if (!_list.ContainsKey("FCTotalMoney"))
            {
                _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",18));
            }
           
           _propertycollection.Add(new ParaProperty("TotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));    
            if (!_arraylist.Contains("TotalMoney"))
            {
                _arraylist.Add("TotalMoney");
            }
            if (!_column_list.ContainsKey("TotalMoney"))
            {
                _column_list.Add("TotalMoney","人民币总额");
            }
            if (!_list.ContainsKey("TotalMoney"))
            {
                // Ordinal 19 is the last. A column appended after this one takes ordinal 20 so
                // that it still equals its list position.
                _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",19));
            }
           
       }
       /// <summary>
       /// Builds a new object on every call instead of returning a shared one. Because the
       /// constructor is private, this is the only way for outside code to get a populated
       /// parameter set.
       /// </summary>
       public static CPara_stat300103 Instance()
       {
            return new CPara_stat300103();
       }
    }
}
