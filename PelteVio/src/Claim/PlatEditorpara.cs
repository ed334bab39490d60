/*
 * Builds the metadata for two query parameter classes, which a query layer inherited from
 * CParaBase works with. Each constructor registers every input filter and every result column in
 * four collections, in a fixed order. The public properties hold the filter values a caller sets.
 * The two classes differ only in the middle filter (an int customer value versus a department name
 * string) and in their result columns. Both hide their constructors behind Instance(), which
 * returns a new object on each call, so every caller gets its own filter values and freshly filled
 * collections.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Claim
{
  /// <summary>
  /// Parameter set keyed by customer: six Input filters at column indices 0 to 5, followed by five
  /// ReturnValue result columns numbered from 6.
  /// </summary>
  public class CPara_stat4400004 : CParaBase
  {
    /// <summary>
    /// Held as text although registered as SqlDbType.DateTime below; each date field starts at
    /// "1999-1-1" until a caller sets it.
    /// </summary>
    private string _dtClaimFrom = "1999-1-1";
    public string dtClaimFrom
    {
      get{return _dtClaimFrom;}
      set{_dtClaimFrom = value;}
    }
    private string _dtClaimTo = "1999-1-1";
    public string dtClaimTo
    {
      get{return _dtClaimTo;}
      set{_dtClaimTo = value;}
    }
    /// <summary>
    /// Integer filter, unlike the string OrganizeName filter of CPara_stat4400005; it defaults to
    /// 0.
    /// </summary>
    private int _CustName;
    public int CustName
    {
      get{return _CustName;}
      set{_CustName = value;}
    }
    private string _dtCarryGoods = "1999-1-1";
    public string dtCarryGoods
    {
      get{return _dtCarryGoods;}
      set{_dtCarryGoods = value;}
    }
    private string _dtCarryGoodsTo = "1999-1-1";
    public string dtCarryGoodsTo
    {
      get{return _dtCarryGoodsTo;}
      set{_dtCarryGoodsTo = value;}
    }
    /// <summary>
    /// Starts empty; below it is the only filter that is also added to the query display
    /// collection.
    /// </summary>
    private string _StatRange = "";
    public string StatRange
    {
      get{return _StatRange;}
      set{_StatRange = value;}
    }

    /// <summary>
    /// Each registration step writes the same name into four places. _propertycollection gets the
    /// name, direction and SQL type; _arraylist keeps names in registration order; _column_list
    /// maps the name to its display label; _list maps it to a CTableColumn carrying type text and a
    /// column index. The Contains and ContainsKey guards make the last three first-wins, so a name
    /// registered twice keeps its first label, type and index there. _propertycollection has no
    /// such guard.
    /// </summary>
    private CPara_stat4400004()
    {
      _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();
         // The three hashtable and list collections are new per object, so entries from one
         // instance never carry into another.
         _list = new System.Collections.Hashtable();
         _column_list = new System.Collections.Hashtable();
         _arraylist = new System.Collections.ArrayList();
     
      _propertycollection.Add(new ParaProperty("dtClaimFrom",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtClaimFrom")) { _arraylist.Add("dtClaimFrom"); }
            if (!_column_list.ContainsKey("dtClaimFrom")) { _column_list.Add("dtClaimFrom","索赔时间"); }
          if (!_list.ContainsKey("dtClaimFrom")) {_list.Add("dtClaimFrom",new CTableColumn("dtClaimFrom","","DateTime",0)); }
          
      _propertycollection.Add(new ParaProperty("dtClaimTo",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtClaimTo")) { _arraylist.Add("dtClaimTo"); }
            if (!_column_list.ContainsKey("dtClaimTo")) { _column_list.Add("dtClaimTo","至"); }
          if (!_list.ContainsKey("dtClaimTo")) {_list.Add("dtClaimTo",new CTableColumn("dtClaimTo","","DateTime",1)); }
          
      _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int)); 
            if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
            if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName","客户名称"); }
          if (!_list.ContainsKey("CustName")) {_list.Add("CustName",new CTableColumn("CustName","","Int",2)); }
          
      _propertycollection.Add(new ParaProperty("dtCarryGoods",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtCarryGoods")) { _arraylist.Add("dtCarryGoods"); }
            if (!_column_list.ContainsKey("dtCarryGoods")) { _column_list.Add("dtCarryGoods","出货时间"); }
          if (!_list.ContainsKey("dtCarryGoods")) {_list.Add("dtCarryGoods",new CTableColumn("dtCarryGoods","","DateTime",3)); }
          
      _propertycollection.Add(new ParaProperty("dtCarryGoodsTo",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtCarryGoodsTo")) { _arraylist.Add("dtCarryGoodsTo"); }
            if (!_column_list.ContainsKey("dtCarryGoodsTo")) { _column_list.Add("dtCarryGoodsTo","至"); }
          if (!_list.ContainsKey("dtCarryGoodsTo")) {_list.Add("dtCarryGoodsTo",new CTableColumn("dtCarryGoodsTo","","DateTime",4)); }
          
      // StatRange alone is also added to _qurycollection, wrapping a CTableColumn whose second
      // argument is "DictApproveStatus", where every other column passes an empty string; the same
      // column shape, at index 5, is repeated in _list.
      _propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",5))); 
            if (!_arraylist.Contains("StatRange")) { _arraylist.Add("StatRange"); }
            if (!_column_list.ContainsKey("StatRange")) { _column_list.Add("StatRange","统计范围"); }
          if (!_list.ContainsKey("StatRange")) {_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",5));}
          
          
        
      // From here on, entries use ParameterDirection.ReturnValue and describe result columns,
      // numbered on from 6.
      _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int)); 
            if (!_arraylist.Contains("CustID")) { _arraylist.Add("CustID"); }
            if (!_column_list.ContainsKey("CustID")) { _column_list.Add("CustID","客户ID"); }
          if (!_list.ContainsKey("CustID")) {_list.Add("CustID",new CTableColumn("CustID","","Int",6)); }
          

        
      // CustName is registered a second time, now as a VarChar result column with index 7.
      // _propertycollection takes this second entry, but the guards below find the key from the
      // Int filter at index 2. So _arraylist, _column_list and _list stay unchanged, and index 7
      // never appears in _list.
      _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
            if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
            if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName","客户名称"); }
          if (!_list.ContainsKey("CustName")) {_list.Add("CustName",new CTableColumn("CustName","","VarChar",7)); }
          

        
      _propertycollection.Add(new ParaProperty("ComplaintTimes",ParameterDirection.ReturnValue,SqlDbType.Int)); 
            if (!_arraylist.Contains("ComplaintTimes")) { _arraylist.Add("ComplaintTimes"); }
            if (!_column_list.ContainsKey("ComplaintTimes")) { _column_list.Add("ComplaintTimes","投诉次数"); }
          if (!_list.ContainsKey("ComplaintTimes")) {_list.Add("ComplaintTimes",new CTableColumn("ComplaintTimes","","Int",8)); }
          

        
      _propertycollection.Add(new ParaProperty("ComplaintType",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
            if (!_arraylist.Contains("ComplaintType")) { _arraylist.Add("ComplaintType"); }
            if (!_column_list.ContainsKey("ComplaintType")) { _column_list.Add("ComplaintType","投诉类型"); }
          if (!_list.ContainsKey("ComplaintType")) {_list.Add("ComplaintType",new CTableColumn("ComplaintType","","VarChar",9)); }
          

        
      // Last result column, at index 10, so _list ends with ten entries: indices 0 to 10 minus the
      // skipped 7.
      _propertycollection.Add(new ParaProperty("XZhou",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
            if (!_arraylist.Contains("XZhou")) { _arraylist.Add("XZhou"); }
            if (!_column_list.ContainsKey("XZhou")) { _column_list.Add("XZhou","X轴"); }
          if (!_list.ContainsKey("XZhou")) {_list.Add("XZhou",new CTableColumn("XZhou","","VarChar",10)); }
          

    }
      /// <summary>
      /// Returns a new object on every call, not a shared one; with the constructor private, this
      /// is the only way to create one.
      /// </summary>
      public static CPara_stat4400004 Instance()
      {
        return new CPara_stat4400004();
      }
  }

  /// <summary>
  /// Same layout as CPara_stat4400004, but with a department name filter at index 2 and result
  /// columns OrgID, OrganizeName, ComplaintTimes and ClaimMoney at indices 6 to 9.
  /// </summary>
  public class CPara_stat4400005 : CParaBase
  {
    private string _dtClaimFrom = "1999-1-1";
    public string dtClaimFrom
    {
      get{return _dtClaimFrom;}
      set{_dtClaimFrom = value;}
    }
    private string _dtClaimTo = "1999-1-1";
    public string dtClaimTo
    {
      get{return _dtClaimTo;}
      set{_dtClaimTo = value;}
    }
    /// <summary>
    /// String filter starting empty, registered as VarChar at index 2.
    /// </summary>
    private string _OrganizeName = "";
    public string OrganizeName
    {
      get{return _OrganizeName;}
      set{_OrganizeName = value;}
    }
    private string _dtCarryGoods = "1999-1-1";
    public string dtCarryGoods
    {
      get{return _dtCarryGoods;}
      set{_dtCarryGoods = value;}
    }
    private string _dtCarryGoodsTo = "1999-1-1";
    public string dtCarryGoodsTo
    {
      get{return _dtCarryGoodsTo;}
      set{_dtCarryGoodsTo = value;}
    }
    private string _StatRange = "";
    public string StatRange
    {
      get{return _StatRange;}
      set{_StatRange = value;}
    }

    /// <summary>
    /// Registration follows the same four-collection pattern and first-wins guards as
    /// CPara_stat4400004.
    /// </summary>
    private CPara_stat4400005()
    {
      _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();
         _list = new System.Collections.Hashtable();
         _column_list = new System.Collections.Hashtable();
         _arraylist = new System.Collections.ArrayList();
     
      _propertycollection.Add(new ParaProperty("dtClaimFrom",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtClaimFrom")) { _arraylist.Add("dtClaimFrom"); }
            if (!_column_list.ContainsKey("dtClaimFrom")) { _column_list.Add("dtClaimFrom","索赔时间"); }
          if (!_list.ContainsKey("dtClaimFrom")) {_list.Add("dtClaimFrom",new CTableColumn("dtClaimFrom","","DateTime",0)); }
          
      _propertycollection.Add(new ParaProperty("dtClaimTo",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtClaimTo")) { _arraylist.Add("dtClaimTo"); }
            if (!_column_list.ContainsKey("dtClaimTo")) { _column_list.Add("dtClaimTo","至"); }
          if (!_list.ContainsKey("dtClaimTo")) {_list.Add("dtClaimTo",new CTableColumn("dtClaimTo","","DateTime",1)); }
          
      _propertycollection.Add(new ParaProperty("OrganizeName",ParameterDirection.Input,SqlDbType.VarChar)); 
            if (!_arraylist.Contains("OrganizeName")) { _arraylist.Add("OrganizeName"); }
            if (!_column_list.ContainsKey("OrganizeName")) { _column_list.Add("OrganizeName","部门名称"); }
          if (!_list.ContainsKey("OrganizeName")) {_list.Add("OrganizeName",new CTableColumn("OrganizeName","","VarChar",2)); }
          
      _propertycollection.Add(new ParaProperty("dtCarryGoods",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtCarryGoods")) { _arraylist.Add("dtCarryGoods"); }
            if (!_column_list.ContainsKey("dtCarryGoods")) { _column_list.Add("dtCarryGoods","出货时间"); }
          if (!_list.ContainsKey("dtCarryGoods")) {_list.Add("dtCarryGoods",new CTableColumn("dtCarryGoods","","DateTime",3)); }
          
      _propertycollection.Add(new ParaProperty("dtCarryGoodsTo",ParameterDirection.Input,SqlDbType.DateTime)); 
            if (!_arraylist.Contains("dtCarryGoodsTo")) { _arraylist.Add("dtCarryGoodsTo"); }
            if (!_column_list.ContainsKey("dtCarryGoodsTo")) { _column_list.Add("dtCarryGoodsTo","至"); }
          if (!_list.ContainsKey("dtCarryGoodsTo")) {_list.Add("dtCarryGoodsTo",new CTableColumn("dtCarryGoodsTo","","DateTime",4)); }
          
      // As in the other class, StatRange also goes into _qurycollection with the
      // "DictApproveStatus" column argument.
      _propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",5))); 
            if (!_arraylist.Contains("StatRange")) { _arraylist.Add("StatRange"); }
            if (!_column_list.ContainsKey("StatRange")) { _column_list.Add("StatRange","统计范围"); }
          if (!_list.ContainsKey("StatRange")) {_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",5));}
          
          
        
      _propertycollection.Add(new ParaProperty("OrgID",ParameterDirection.ReturnValue,SqlDbType.Int)); 
            if (!_arraylist.Contains("OrgID")) { _arraylist.Add("OrgID"); }
            if (!_column_list.ContainsKey("OrgID")) { _column_list.Add("OrgID","部门ID"); }
          if (!_list.ContainsKey("OrgID")) {_list.Add("OrgID",new CTableColumn("OrgID","","Int",6)); }
          

        
      // Second OrganizeName registration, as a result column at index 7. Only _propertycollection
      // takes it, because the Input entry at index 2 already owns the key in _arraylist,
      // _column_list and _list. Both entries are VarChar here, so the skipped one differs only in
      // direction and index.
      _propertycollection.Add(new ParaProperty("OrganizeName",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
            if (!_arraylist.Contains("OrganizeName")) { _arraylist.Add("OrganizeName"); }
            if (!_column_list.ContainsKey("OrganizeName")) { _column_list.Add("OrganizeName","部门名称"); }
          if (!_list.ContainsKey("OrganizeName")) {_list.Add("OrganizeName",new CTableColumn("OrganizeName","","VarChar",7)); }
          

        
      _propertycollection.Add(new ParaProperty("ComplaintTimes",ParameterDirection.ReturnValue,SqlDbType.Int)); 
            if (!_arraylist.Contains("ComplaintTimes")) { _arraylist.Add("ComplaintTimes"); }
            if (!_column_list.ContainsKey("ComplaintTimes")) { _column_list.Add("ComplaintTimes","投诉次数"); }
          if (!_list.ContainsKey("ComplaintTimes")) {_list.Add("ComplaintTimes",new CTableColumn("ComplaintTimes","","Int",8)); }
          

        
      // The only result column typed Decimal in either class; it closes the list at index 9,
      // leaving _list with nine entries (0 to 6, 8 and 9).
      _propertycollection.Add(new ParaProperty("ClaimMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal)); 
            if (!_arraylist.Contains("ClaimMoney")) { _arraylist.Add("ClaimMoney"); }
            if (!_column_list.ContainsKey("ClaimMoney")) { _column_list.Add("ClaimMoney","索赔金额"); }
          if (!_list.ContainsKey("ClaimMoney")) {_list.Add("ClaimMoney",new CTableColumn("ClaimMoney","","Decimal",9)); }
          

    }
      /// <summary>
      /// Same as the other class's Instance: a new object on each call.
      /// </summary>
      public static CPara_stat4400005 Instance()
      {
        return new CPara_stat4400005();
      }
  }
}
