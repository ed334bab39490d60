/*
 * Holds thirteen input values for one parameterised database call in the pay area and describes
 * each value to the inherited parameter collections. The private constructor registers every
 * property under its own name in four places. These are a typed input parameter, an ordered name
 * list, a name-to-caption table and a name-to-column table that carries a 1-based ordinal. Callers
 * get an object only through Instance, set the properties they need and leave the rest at their
 * defaults. Property names, SqlDbType choices and ordinals are repeated by hand in each block, so
 * they must be edited together.
 */
namespace PelteVio.Pay
{
  public class CPara_180163: EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// Registered as an Int with ordinal 1. It stays 0 until set, as do CostType and FeeType below.
    /// </summary>
    private int _SearchType = 0;
    public int SearchType
    {
      get
      {
        return _SearchType;
      }
      set
      {
        _SearchType = value;
      }
    }
    /// <summary>
    /// Text values start as empty strings rather than null, so reading an unset text property never
    /// yields null.
    /// </summary>
    private string _ContractNo = "";
    public string ContractNo
    {
      get
      {
        return _ContractNo;
      }
      set
      {
        _ContractNo = value;
      }
    }
    private int _CostType = 0;
    public int CostType
    {
      get
      {
        return _CostType;
      }
      set
      {
        _CostType = value;
      }
    }
    private int _FeeType = 0;
    public int FeeType
    {
      get
      {
        return _FeeType;
      }
      set
      {
        _FeeType = value;
      }
    }
    private string _FName = "";
    public string FName
    {
      get
      {
        return _FName;
      }
      set
      {
        _FName = value;
      }
    }
    private string _FBrief = "";
    public string FBrief
    {
      get
      {
        return _FBrief;
      }
      set
      {
        _FBrief = value;
      }
    }
    private string _FWlName = "";
    public string FWlName
    {
      get
      {
        return _FWlName;
      }
      set
      {
        _FWlName = value;
      }
    }
    /// <summary>
    /// The four decimals form estimate/actual pairs in foreign and base currency, judging by their
    /// captions. They take ordinals 8 to 11 and default to 0.
    /// </summary>
    private decimal _FYGFgAmt = 0;
    public decimal FYGFgAmt
    {
      get
      {
        return _FYGFgAmt;
      }
      set
      {
        _FYGFgAmt = value;
      }
    }
    private decimal _FYgAmt = 0;
    public decimal FYgAmt
    {
      get
      {
        return _FYgAmt;
      }
      set
      {
        _FYgAmt = value;
      }
    }
    private decimal _FSjFgAmt = 0;
    public decimal FSjFgAmt
    {
      get
      {
        return _FSjFgAmt;
      }
      set
      {
        _FSjFgAmt = value;
      }
    }
    private decimal _FSjAmt = 0;
    public decimal FSjAmt
    {
      get
      {
        return _FSjAmt;
      }
      set
      {
        _FSjAmt = value;
      }
    }
    /// <summary>
    /// Kept as text with the default "1999-1-1", while its registration declares
    /// SqlDbType.DateTime. The stored value and the declared parameter type are therefore of
    /// different kinds.
    /// </summary>
    private string _FOccurDate = "1999-1-1";
    public string FOccurDate
    {
      get
      {
        return _FOccurDate;
      }
      set
      {
        _FOccurDate = value;
      }
    }
    private string _FModalName = "";
    public string FModalName
    {
      get
      {
        return _FModalName;
      }
      set
      {
        _FModalName = value;
      }
    }
    /// <summary>
    /// Private, so Instance is the only way to build one. Each block below follows the same steps
    /// in the same order: add a ParaProperty, append the name, map the name to a caption, then map
    /// it to a CTableColumn.
    /// </summary>
    private CPara_180163()
    {
      // The parameter and query collections come from static Instance factories. The three lookup
      // tables are created fresh for each object, so they start empty here.
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
      _list = new System.Collections.Hashtable();
      _column_list = new System.Collections.Hashtable();
      _arraylist = new System.Collections.ArrayList();
      // Each ParaProperty pairs the property name with ParameterDirection.Input and its SqlDbType.
      // This add has no presence check in front of it, unlike the three steps that follow.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SearchType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      // Hashtable.Add throws ArgumentException on a duplicate key, and the guards keep that from
      // happening. If a name is already present, it keeps its first caption and column instead of
      // failing construction.
      if(!_arraylist.Contains("SearchType"))
      {
        _arraylist.Add("SearchType");
      }
      if(!_column_list.ContainsKey("SearchType"))
      {
        // The caption is a Chinese display label for the column. Every later block maps its name
        // to a label the same way, such as ContractNo to the label for contract number.
        _column_list.Add("SearchType", "统计类型");
      }
      if (!_list.ContainsKey("SearchType"))
      {
        // CTableColumn receives the name, an empty second argument, the SQL type written as text
        // and the ordinal. In every block here that text matches the SqlDbType member given to the
        // ParaProperty just above, for example "Int" with SqlDbType.Int.
        _list.Add("SearchType", new EvlaRa.DataLib.CTableColumn("SearchType", "", "Int",1));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("ContractNo"))
      {
        _arraylist.Add("ContractNo");
      }
      if(!_column_list.ContainsKey("ContractNo"))
      {
        _column_list.Add("ContractNo", "合同编号");
      }
      if (!_list.ContainsKey("ContractNo"))
      {
        // The ordinal rises by one per block in declaration order. For example, ContractNo is the
        // second name appended to _arraylist and gets ordinal 2.
        _list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar",2));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CostType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("CostType"))
      {
        _arraylist.Add("CostType");
      }
      if(!_column_list.ContainsKey("CostType"))
      {
        _column_list.Add("CostType", "成本取值方式");
      }
      if (!_list.ContainsKey("CostType"))
      {
        _list.Add("CostType", new EvlaRa.DataLib.CTableColumn("CostType", "", "Int",3));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("FeeType"))
      {
        _arraylist.Add("FeeType");
      }
      if(!_column_list.ContainsKey("FeeType"))
      {
        _column_list.Add("FeeType", "费用取值方式");
      }
      if (!_list.ContainsKey("FeeType"))
      {
        _list.Add("FeeType", new EvlaRa.DataLib.CTableColumn("FeeType", "", "Int",4));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("FName"))
      {
        _arraylist.Add("FName");
      }
      if(!_column_list.ContainsKey("FName"))
      {
        _column_list.Add("FName", "项目");
      }
      if (!_list.ContainsKey("FName"))
      {
        _list.Add("FName", new EvlaRa.DataLib.CTableColumn("FName", "", "VarChar",5));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FBrief",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("FBrief"))
      {
        _arraylist.Add("FBrief");
      }
      if(!_column_list.ContainsKey("FBrief"))
      {
        _column_list.Add("FBrief", "摘要");
      }
      if (!_list.ContainsKey("FBrief"))
      {
        _list.Add("FBrief", new EvlaRa.DataLib.CTableColumn("FBrief", "", "VarChar",6));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FWlName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("FWlName"))
      {
        _arraylist.Add("FWlName");
      }
      if(!_column_list.ContainsKey("FWlName"))
      {
        _column_list.Add("FWlName", "往来单位");
      }
      if (!_list.ContainsKey("FWlName"))
      {
        _list.Add("FWlName", new EvlaRa.DataLib.CTableColumn("FWlName", "", "VarChar",7));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FYGFgAmt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("FYGFgAmt"))
      {
        _arraylist.Add("FYGFgAmt");
      }
      if(!_column_list.ContainsKey("FYGFgAmt"))
      {
        _column_list.Add("FYGFgAmt", "预估外币");
      }
      if (!_list.ContainsKey("FYGFgAmt"))
      {
        _list.Add("FYGFgAmt", new EvlaRa.DataLib.CTableColumn("FYGFgAmt", "", "Decimal",8));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FYgAmt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("FYgAmt"))
      {
        _arraylist.Add("FYgAmt");
      }
      if(!_column_list.ContainsKey("FYgAmt"))
      {
        _column_list.Add("FYgAmt", "预估本位币");
      }
      if (!_list.ContainsKey("FYgAmt"))
      {
        _list.Add("FYgAmt", new EvlaRa.DataLib.CTableColumn("FYgAmt", "", "Decimal",9));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FSjFgAmt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("FSjFgAmt"))
      {
        _arraylist.Add("FSjFgAmt");
      }
      if(!_column_list.ContainsKey("FSjFgAmt"))
      {
        _column_list.Add("FSjFgAmt", "实际外币");
      }
      if (!_list.ContainsKey("FSjFgAmt"))
      {
        _list.Add("FSjFgAmt", new EvlaRa.DataLib.CTableColumn("FSjFgAmt", "", "Decimal",10));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FSjAmt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("FSjAmt"))
      {
        _arraylist.Add("FSjAmt");
      }
      if(!_column_list.ContainsKey("FSjAmt"))
      {
        _column_list.Add("FSjAmt", "实际本位币");
      }
      if (!_list.ContainsKey("FSjAmt"))
      {
        _list.Add("FSjAmt", new EvlaRa.DataLib.CTableColumn("FSjAmt", "", "Decimal",11));
      }
      // This is the only DateTime registration, and its backing property is the string FOccurDate.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FOccurDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
      if(!_arraylist.Contains("FOccurDate"))
      {
        _arraylist.Add("FOccurDate");
      }
      if(!_column_list.ContainsKey("FOccurDate"))
      {
        _column_list.Add("FOccurDate", "发生日期");
      }
      if (!_list.ContainsKey("FOccurDate"))
      {
        _list.Add("FOccurDate", new EvlaRa.DataLib.CTableColumn("FOccurDate", "", "DateTime",12));
      }
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FModalName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("FModalName"))
      {
        _arraylist.Add("FModalName");
      }
      if(!_column_list.ContainsKey("FModalName"))
      {
        _column_list.Add("FModalName", "数据来源");
      }
      if (!_list.ContainsKey("FModalName"))
      {
        // This is the last of the thirteen blocks, so the ordinals run from 1 to 13 with no gaps.
        // They match the positions at which the names entered _arraylist.
        _list.Add("FModalName", new EvlaRa.DataLib.CTableColumn("FModalName", "", "VarChar",13));
      }
    }
    /// <summary>
    /// Returns a new object on every call, so the whole registration sequence in the constructor
    /// runs again each time. Values set on one instance are not seen by another.
    /// </summary>
    public static CPara_180163 Instance()
    {
      return new CPara_180163();
    }
  }
}
