/*
 * Describes one record of a machine-type mapping scheme as a parameter object, with 29 fields and
 * matching properties, plus lookup structures filled in the constructor that give each field's
 * name, parameter direction, SQL type, display caption and position. The constructor is private,
 * so objects come only from Instance, which builds a new object each time. Registration runs in
 * one fixed sequence, EditMode first and Status last. That sequence sets both the order of names
 * in _arraylist and the rising number passed to each CTableColumn. Property values start as 0 or
 * empty strings, and the registration code does not touch them.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
 /// <summary>
 /// The base class CParaBase supplies _propertycollection, _qurycollection, _list, _column_list and
 /// _arraylist, which this class only assigns and fills here.
 /// </summary>
 public class CPara_270026 : CParaBase
 {	  
	  /// <summary>
	  /// Every int field starts at 0 and every string field at an empty string, so reading a new
	  /// object before any setter runs yields those values rather than null.
	  /// </summary>
	  private int _EditMode = 0;
	  private int _ID = 0;
	  private int _ModuleID = 0;
	  private string _SchemeName = "";
	  private string _Memo = "";
	  private string _Item1 = "";
	  private string _Item2 = "";
	  private string _Item3 = "";
	  private string _Item4 = "";
	  private string _Item5 = "";
	  private string _Item6 = "";
	  private string _Item7 = "";
	  private string _Item8 = "";
	  /// <summary>
	  /// The ninth model field is spelled item9 with a lowercase first letter. The same spelling is
	  /// used for its property and for every key registered for it, so a lookup by the string Item9
	  /// in the case-sensitive hashtables will not find it.
	  /// </summary>
	  private string _item9 = "";
	  private string _Item10 = "";
	  private string _Item11 = "";
	  private string _Item12 = "";
	  private string _Item13 = "";
	  private string _Item14 = "";
	  private string _Item15 = "";
	  private string _Item16 = "";
	  private string _Item17 = "";
	  private string _Item18 = "";
	  private string _Item19 = "";
	  private string _Item20 = "";
	  private int _OrderNo = 0;
	  private string _OpCode = "";
	  private string _OpName = "";
	  private string _Status = "";

	  public int EditMode
	  {
	  get { return _EditMode;}
	  set { _EditMode = value; }
	  }
	  
	  /// <summary>
	  /// ID is the only field registered with ParameterDirection.InputOutput, so it is the one
	  /// value whose parameter definition allows it to come back from the database call; every
	  /// other field is registered as input only.
	  /// </summary>
	  public int ID
	  {
	  get { return _ID;}
	  set { _ID = value; }
	  }
	  
	  public int ModuleID
	  {
	  get { return _ModuleID;}
	  set { _ModuleID = value; }
	  }
	  
	  public string SchemeName
	  {
	  get { return _SchemeName;}
	  set { _SchemeName = value; }
	  }
	  
	  public string Memo
	  {
	  get { return _Memo;}
	  set { _Memo = value; }
	  }
	  
	  public string Item1
	  {
	  get { return _Item1;}
	  set { _Item1 = value; }
	  }
	  
	  public string Item2
	  {
	  get { return _Item2;}
	  set { _Item2 = value; }
	  }
	  
	  public string Item3
	  {
	  get { return _Item3;}
	  set { _Item3 = value; }
	  }
	  
	  public string Item4
	  {
	  get { return _Item4;}
	  set { _Item4 = value; }
	  }
	  
	  public string Item5
	  {
	  get { return _Item5;}
	  set { _Item5 = value; }
	  }
	  
	  public string Item6
	  {
	  get { return _Item6;}
	  set { _Item6 = value; }
	  }
	  
	  public string Item7
	  {
	  get { return _Item7;}
	  set { _Item7 = value; }
	  }
	  
	  public string Item8
	  {
	  get { return _Item8;}
	  set { _Item8 = value; }
	  }
	  
	  public string item9
	  {
	  get { return _item9;}
	  set { _item9 = value; }
	  }
	  
	  public string Item10
	  {
	  get { return _Item10;}
	  set { _Item10 = value; }
	  }
	  
	  public string Item11
	  {
	  get { return _Item11;}
	  set { _Item11 = value; }
	  }
	  
	  public string Item12
	  {
	  get { return _Item12;}
	  set { _Item12 = value; }
	  }
	  
	  public string Item13
	  {
	  get { return _Item13;}
	  set { _Item13 = value; }
	  }
	  
	  public string Item14
	  {
	  get { return _Item14;}
	  set { _Item14 = value; }
	  }
	  
	  public string Item15
	  {
	  get { return _Item15;}
	  set { _Item15 = value; }
	  }
	  
	  public string Item16
	  {
	  get { return _Item16;}
	  set { _Item16 = value; }
	  }
	  
	  public string Item17
	  {
	  get { return _Item17;}
	  set { _Item17 = value; }
	  }
	  
	  public string Item18
	  {
	  get { return _Item18;}
	  set { _Item18 = value; }
	  }
	  
	  public string Item19
	  {
	  get { return _Item19;}
	  set { _Item19 = value; }
	  }
	  
	  public string Item20
	  {
	  get { return _Item20;}
	  set { _Item20 = value; }
	  }
	  
	  /// <summary>
	  /// OrderNo is registered as SqlDbType.Int with the caption for sequence number, at position
	  /// 26, right after the twenty model fields.
	  /// </summary>
	  public int OrderNo
	  {
	  get { return _OrderNo;}
	  set { _OrderNo = value; }
	  }
	  
	  public string OpCode
	  {
	  get { return _OpCode;}
	  set { _OpCode = value; }
	  }
	  
	  public string OpName
	  {
	  get { return _OpName;}
	  set { _OpName = value; }
	  }
	  
	  /// <summary>
	  /// Status is the only field registered as SqlDbType.Char rather than VarChar or Int, even
	  /// though the property itself is an ordinary string.
	  /// </summary>
	  public string Status
	  {
	  get { return _Status;}
	  set { _Status = value; }
	  }
	  

      /// <summary>
      /// 机器类型对照方案,客户化型号及关键字段方案.
      /// </summary>
      private CPara_270026()
      {
	  #region "构造函数"
 
	  // Both collections come from their own Instance methods rather than being constructed here.
	  // _qurycollection is assigned, but this constructor adds no entries to it.
	  _propertycollection = ParaPropertyCollection.Instance();
	  _qurycollection = CQueryParaCollection.Instance();
	  // The two hashtables and the ArrayList are created new for each object, so the entries added
	  // below belong to this instance only.
	  _list = new Hashtable();
	  _column_list = new Hashtable();
	  _arraylist = new ArrayList();

	  // Each field is registered in the same four steps: a ParaProperty with direction and SQL
	  // type, the name appended to _arraylist, a mapping from name to display caption in
	  // _column_list, and a CTableColumn keyed by name in _list. The three guarded adds skip a
	  // name already present, which keeps Hashtable.Add from throwing on a repeated key; the
	  // ParaProperty add has no such check.
	  _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input , SqlDbType.Int));	  
	  // _arraylist keeps names in registration order, so moving a block changes the order callers
	  // see; here EditMode lands at index 0 and Status ends at index 28.
	  if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
	  if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
	  // The last CTableColumn argument rises by one per field, from 1 here to 29 for Status,
	  // matching each field's place in the sequence; inserting a field in the middle breaks that
	  // match unless the later numbers are shifted too.
	  if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

	  _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput , SqlDbType.Int));	  
	  if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
	  if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
	  if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

	  _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input , SqlDbType.Int));	  
	  if (!_arraylist.Contains("ModuleID")) _arraylist.Add("ModuleID");
	  // The caption stored in _column_list is the Chinese display text for the column; for
	  // EditMode and ID above, the caption is just the field name itself.
	  if (!_column_list.ContainsKey("ModuleID")) _column_list.Add("ModuleID", "模块ID");
	  if (!_list.ContainsKey("ModuleID")) _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 3));

	  _propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("SchemeName")) _arraylist.Add("SchemeName");
	  if (!_column_list.ContainsKey("SchemeName")) _column_list.Add("SchemeName", "方案名称");
	  if (!_list.ContainsKey("SchemeName")) _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 4));

	  _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Memo")) _arraylist.Add("Memo");
	  if (!_column_list.ContainsKey("Memo")) _column_list.Add("Memo", "备注");
	  if (!_list.ContainsKey("Memo")) _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 5));

	  // All twenty model fields follow the same pattern with VarChar and captions numbered 1 to
	  // 20. Their CTableColumn number is the item number plus 5, so Item1 gets 6 and Item20 gets
	  // 25.
	  _propertycollection.Add(new ParaProperty("Item1", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item1")) _arraylist.Add("Item1");
	  if (!_column_list.ContainsKey("Item1")) _column_list.Add("Item1", "型号1");
	  if (!_list.ContainsKey("Item1")) _list.Add("Item1", new CTableColumn("Item1", "", "VarChar", 6));

	  _propertycollection.Add(new ParaProperty("Item2", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item2")) _arraylist.Add("Item2");
	  if (!_column_list.ContainsKey("Item2")) _column_list.Add("Item2", "型号2");
	  if (!_list.ContainsKey("Item2")) _list.Add("Item2", new CTableColumn("Item2", "", "VarChar", 7));

	  _propertycollection.Add(new ParaProperty("Item3", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item3")) _arraylist.Add("Item3");
	  if (!_column_list.ContainsKey("Item3")) _column_list.Add("Item3", "型号3");
	  if (!_list.ContainsKey("Item3")) _list.Add("Item3", new CTableColumn("Item3", "", "VarChar", 8));

	  _propertycollection.Add(new ParaProperty("Item4", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item4")) _arraylist.Add("Item4");
	  if (!_column_list.ContainsKey("Item4")) _column_list.Add("Item4", "型号4");
	  if (!_list.ContainsKey("Item4")) _list.Add("Item4", new CTableColumn("Item4", "", "VarChar", 9));

	  _propertycollection.Add(new ParaProperty("Item5", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item5")) _arraylist.Add("Item5");
	  if (!_column_list.ContainsKey("Item5")) _column_list.Add("Item5", "型号5");
	  if (!_list.ContainsKey("Item5")) _list.Add("Item5", new CTableColumn("Item5", "", "VarChar", 10));

	  _propertycollection.Add(new ParaProperty("Item6", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item6")) _arraylist.Add("Item6");
	  if (!_column_list.ContainsKey("Item6")) _column_list.Add("Item6", "型号6");
	  if (!_list.ContainsKey("Item6")) _list.Add("Item6", new CTableColumn("Item6", "", "VarChar", 11));

	  _propertycollection.Add(new ParaProperty("Item7", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item7")) _arraylist.Add("Item7");
	  if (!_column_list.ContainsKey("Item7")) _column_list.Add("Item7", "型号7");
	  if (!_list.ContainsKey("Item7")) _list.Add("Item7", new CTableColumn("Item7", "", "VarChar", 12));

	  _propertycollection.Add(new ParaProperty("Item8", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item8")) _arraylist.Add("Item8");
	  if (!_column_list.ContainsKey("Item8")) _column_list.Add("Item8", "型号8");
	  if (!_list.ContainsKey("Item8")) _list.Add("Item8", new CTableColumn("Item8", "", "VarChar", 13));

	  // This block registers the lowercase item9 under that exact spelling in all four places, at
	  // position 14, which still fits the item-number-plus-5 rule.
	  _propertycollection.Add(new ParaProperty("item9", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("item9")) _arraylist.Add("item9");
	  if (!_column_list.ContainsKey("item9")) _column_list.Add("item9", "型号9");
	  if (!_list.ContainsKey("item9")) _list.Add("item9", new CTableColumn("item9", "", "VarChar", 14));

	  _propertycollection.Add(new ParaProperty("Item10", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item10")) _arraylist.Add("Item10");
	  if (!_column_list.ContainsKey("Item10")) _column_list.Add("Item10", "型号10");
	  if (!_list.ContainsKey("Item10")) _list.Add("Item10", new CTableColumn("Item10", "", "VarChar", 15));

	  _propertycollection.Add(new ParaProperty("Item11", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item11")) _arraylist.Add("Item11");
	  if (!_column_list.ContainsKey("Item11")) _column_list.Add("Item11", "型号11");
	  if (!_list.ContainsKey("Item11")) _list.Add("Item11", new CTableColumn("Item11", "", "VarChar", 16));

	  _propertycollection.Add(new ParaProperty("Item12", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item12")) _arraylist.Add("Item12");
	  if (!_column_list.ContainsKey("Item12")) _column_list.Add("Item12", "型号12");
	  if (!_list.ContainsKey("Item12")) _list.Add("Item12", new CTableColumn("Item12", "", "VarChar", 17));

	  _propertycollection.Add(new ParaProperty("Item13", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item13")) _arraylist.Add("Item13");
	  if (!_column_list.ContainsKey("Item13")) _column_list.Add("Item13", "型号13");
	  if (!_list.ContainsKey("Item13")) _list.Add("Item13", new CTableColumn("Item13", "", "VarChar", 18));

	  _propertycollection.Add(new ParaProperty("Item14", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item14")) _arraylist.Add("Item14");
	  if (!_column_list.ContainsKey("Item14")) _column_list.Add("Item14", "型号14");
	  if (!_list.ContainsKey("Item14")) _list.Add("Item14", new CTableColumn("Item14", "", "VarChar", 19));

	  _propertycollection.Add(new ParaProperty("Item15", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item15")) _arraylist.Add("Item15");
	  if (!_column_list.ContainsKey("Item15")) _column_list.Add("Item15", "型号15");
	  if (!_list.ContainsKey("Item15")) _list.Add("Item15", new CTableColumn("Item15", "", "VarChar", 20));

	  _propertycollection.Add(new ParaProperty("Item16", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item16")) _arraylist.Add("Item16");
	  if (!_column_list.ContainsKey("Item16")) _column_list.Add("Item16", "型号16");
	  if (!_list.ContainsKey("Item16")) _list.Add("Item16", new CTableColumn("Item16", "", "VarChar", 21));

	  _propertycollection.Add(new ParaProperty("Item17", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item17")) _arraylist.Add("Item17");
	  if (!_column_list.ContainsKey("Item17")) _column_list.Add("Item17", "型号17");
	  if (!_list.ContainsKey("Item17")) _list.Add("Item17", new CTableColumn("Item17", "", "VarChar", 22));

	  _propertycollection.Add(new ParaProperty("Item18", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item18")) _arraylist.Add("Item18");
	  if (!_column_list.ContainsKey("Item18")) _column_list.Add("Item18", "型号18");
	  if (!_list.ContainsKey("Item18")) _list.Add("Item18", new CTableColumn("Item18", "", "VarChar", 23));

	  _propertycollection.Add(new ParaProperty("Item19", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item19")) _arraylist.Add("Item19");
	  if (!_column_list.ContainsKey("Item19")) _column_list.Add("Item19", "型号19");
	  if (!_list.ContainsKey("Item19")) _list.Add("Item19", new CTableColumn("Item19", "", "VarChar", 24));

	  _propertycollection.Add(new ParaProperty("Item20", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("Item20")) _arraylist.Add("Item20");
	  if (!_column_list.ContainsKey("Item20")) _column_list.Add("Item20", "型号20");
	  if (!_list.ContainsKey("Item20")) _list.Add("Item20", new CTableColumn("Item20", "", "VarChar", 25));

	  _propertycollection.Add(new ParaProperty("OrderNo", ParameterDirection.Input , SqlDbType.Int));	  
	  if (!_arraylist.Contains("OrderNo")) _arraylist.Add("OrderNo");
	  if (!_column_list.ContainsKey("OrderNo")) _column_list.Add("OrderNo", "序号");
	  if (!_list.ContainsKey("OrderNo")) _list.Add("OrderNo", new CTableColumn("OrderNo", "", "Int", 26));

	  _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
	  if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
	  if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 27));

	  _propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input , SqlDbType.VarChar));	  
	  if (!_arraylist.Contains("OpName")) _arraylist.Add("OpName");
	  // OpName is given the same caption as OpCode, so a lookup from caption back to name cannot
	  // tell these two fields apart; their positions are 27 and 28.
	  if (!_column_list.ContainsKey("OpName")) _column_list.Add("OpName", "操作员");
	  if (!_list.ContainsKey("OpName")) _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 28));

	  // Status closes the sequence at position 29, with SqlDbType.Char and the type text Char, the
	  // only Char entry in the list.
	  _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input , SqlDbType.Char));	  
	  if (!_arraylist.Contains("Status")) _arraylist.Add("Status");
	  if (!_column_list.ContainsKey("Status")) _column_list.Add("Status", "状态");
	  if (!_list.ContainsKey("Status")) _list.Add("Status", new CTableColumn("Status", "", "Char", 29));
		
	  #endregion
      }

      /// <summary>
      /// Instance.机器类型对照方案,客户化型号及关键字段方案.
      /// </summary>
      public static CPara_270026 Instance()
      {
	     // Each call runs the whole private constructor and returns a new object, so two calls
	     // never share an instance, and each carries its own hashtables and list holding all 29
	     // registrations.
	     return new CPara_270026();
      }
   }

}
