/*
 * Seven stored-procedure parameter sets are declared here, each a subclass of CParaBase. In each
 * one, a private constructor registers every parameter name in a fixed order, and the static
 * Instance method returns a new object on every call. For each name, the constructor does four
 * things: it adds a ParaProperty with the name's direction and SqlDbType, appends the name to the
 * ordered _arraylist, maps the name to a display label in _column_list, and maps it to a
 * CTableColumn in _list whose last argument counts up from 1 in registration order. The public
 * properties only hold values that callers set. Int properties start at 0 and string properties
 * start at the empty string. Only CPara_180080 also adds an entry to _qurycollection, and it
 * declares result columns with ReturnValue direction.
 */
using System;
using System.Collections;
using System.Data;


namespace PelteVio.Pay 
{




  #region 查询获取付款申请是否已审核

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180067 : EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// EditMode is registered first, so its CTableColumn ordinal is 1. If no caller sets it, the
    /// value stays 0.
    /// </summary>
    private int _EditMode ;
    public int EditMode
    {
      get { return this._EditMode ; }   
      set { this._EditMode = value ;}
    }


    /// <summary>
    /// PaymentReqID is the second Int input, at ordinal 2. Its label in _column_list reads as a
    /// payment request ID.
    /// </summary>
    private int _PaymentReqID ;
    public int PaymentReqID
    {
      get { return this._PaymentReqID ; }   
      set { this._PaymentReqID = value ;}
    }




    /// <summary>
    /// The constructor is private, so objects come only from Instance. The three lookup collections
    /// are created with new on each construction, so two objects from Instance never share them.
    /// </summary>
    private CPara_180067()
    {
      // All five collections are assigned before any registration block below adds to them. If the
      // blocks were moved above these assignments, they would run against fields not yet set by
      // this constructor.
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      // Hashtable and ArrayList are non-generic and compare keys with Equals. A name lookup is
      // therefore case-sensitive: "editmode" would not find the "EditMode" entry.
      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      // Hashtable.Add throws ArgumentException on a repeated key. These guards mean a name
      // registered twice is kept once in _arraylist, _column_list and _list instead of failing.
      if(!_arraylist.Contains("EditMode"))      
		_arraylist.Add("EditMode");

		// _column_list maps the parameter name to its display text, which here reads as operation
		// type.
		if(!_column_list.ContainsKey("EditMode"))
		  _column_list.Add("EditMode","操作类型");

      // The second argument is left empty here. Compare the MoneyKind column in CPara_180080,
      // which passes DictCurrency. The final 1 matches this name's index 0 in _arraylist.
      if(!_list.ContainsKey("EditMode"))
	       _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn( "EditMode", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("PaymentReqID"))      
		  _arraylist.Add("PaymentReqID");

		  if(!_column_list.ContainsKey("PaymentReqID"))
		    _column_list.Add("PaymentReqID","付款申请单ID");

      if(!_list.ContainsKey("PaymentReqID"))
	       _list.Add("PaymentReqID",new EvlaRa.DataLib.CTableColumn( "PaymentReqID", "", "Int", 2));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180067 Instance()
    {
      // Each call returns a fresh object rather than a cached one. Property values set on one
      // instance therefore never carry over to the next caller.
      CPara_180067 t = new CPara_180067();     
      return t;
    }
  }

  #endregion


  #region 查询付款申请单的申请人

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180068 : EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// This set has the same layout as the previous one: EditMode at ordinal 1 and PaymentReqID at
    /// ordinal 2, both Int inputs. Only the label text differs.
    /// </summary>
    private int _EditMode ;
    public int EditMode
    {
      get { return this._EditMode ; }   
      set { this._EditMode = value ;}
    }


    private int _PaymentReqID ;
    public int PaymentReqID
    {
      get { return this._PaymentReqID ; }   
      set { this._PaymentReqID = value ;}
    }




    /// <summary>
    /// The registration order below fixes the ordinals. Inserting a new block between the two
    /// existing ones would require renumbering the final CTableColumn argument of every block after
    /// it.
    /// </summary>
    private CPara_180068()
    {
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))      
		_arraylist.Add("EditMode");

		if(!_column_list.ContainsKey("EditMode"))
		  _column_list.Add("EditMode","操作类型");

      if(!_list.ContainsKey("EditMode"))
	       _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn( "EditMode", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("PaymentReqID"))      
		  _arraylist.Add("PaymentReqID");

		  // The label for this name is shorter than the one the previous class uses. Labels live
		  // per class, so editing one leaves the other unchanged.
		  if(!_column_list.ContainsKey("PaymentReqID"))
		    _column_list.Add("PaymentReqID","申请单ID");

      if(!_list.ContainsKey("PaymentReqID"))
	       _list.Add("PaymentReqID",new EvlaRa.DataLib.CTableColumn( "PaymentReqID", "", "Int", 2));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180068 Instance()
    {
      // Like the other Instance methods, this one builds a new object on every call.
      CPara_180068 t = new CPara_180068();     
      return t;
    }
  }

  #endregion




  #region 修改付款主表

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180071 : EvlaRa.DataLib.CParaBase
  {
    private int _EditMode ;
    public int EditMode
    {
      get { return this._EditMode ; }   
      set { this._EditMode = value ;}
    }


    private int _PaymentReqID ;
    public int PaymentReqID
    {
      get { return this._PaymentReqID ; }   
      set { this._PaymentReqID = value ;}
    }


    /// <summary>
    /// The field starts as an empty string, so reading PayMemo before any assignment gives ""
    /// rather than null.
    /// </summary>
    private string _PayMemo="";
    public string PayMemo
    {
      get { return this._PayMemo ; }   
      set { this._PayMemo = value ;}
    }




    /// <summary>
    /// Three parameters are registered in this order: EditMode (Int), PaymentReqID (Int) and
    /// PayMemo (VarChar), with ordinals 1, 2 and 3.
    /// </summary>
    private CPara_180071()
    {
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))      
		_arraylist.Add("EditMode");

		if(!_column_list.ContainsKey("EditMode"))
		  _column_list.Add("EditMode","操作类型");

      if(!_list.ContainsKey("EditMode"))
	       _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn( "EditMode", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentReqID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("PaymentReqID"))      
		  _arraylist.Add("PaymentReqID");

		  // In this set, the label for the same PaymentReqID name reads as a payment main-table
		  // ID.
		  if(!_column_list.ContainsKey("PaymentReqID"))
		    _column_list.Add("PaymentReqID","付款主表ID");

      if(!_list.ContainsKey("PaymentReqID"))
	       _list.Add("PaymentReqID",new EvlaRa.DataLib.CTableColumn( "PaymentReqID", "", "Int", 2));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMemo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("PayMemo"))      
		  _arraylist.Add("PayMemo");

		  if(!_column_list.ContainsKey("PayMemo"))
		    _column_list.Add("PayMemo","备注");

      // PayMemo is the last entry, so _arraylist ends as EditMode, PaymentReqID, PayMemo, matching
      // ordinals 1 to 3.
      if(!_list.ContainsKey("PayMemo"))
	       _list.Add("PayMemo",new EvlaRa.DataLib.CTableColumn( "PayMemo", "", "VarChar", 3));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180071 Instance()
    {
      CPara_180071 t = new CPara_180071();     
      return t;
    }
  }

  #endregion




  #region 修改付款单、水单的确认状态

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180072 : EvlaRa.DataLib.CParaBase
  {
    private int _EditMode ;
    public int EditMode
    {
      get { return this._EditMode ; }   
      set { this._EditMode = value ;}
    }


    /// <summary>
    /// BillID takes ordinal 2 here, the position that PaymentReqID holds in the earlier sets.
    /// </summary>
    private int _BillID ;
    public int BillID
    {
      get { return this._BillID ; }   
      set { this._BillID = value ;}
    }


    /// <summary>
    /// ReqNo is a VarChar input at ordinal 3. Its display label reads as an invoice number.
    /// </summary>
    private string _ReqNo="";
    public string ReqNo
    {
      get { return this._ReqNo ; }   
      set { this._ReqNo = value ;}
    }


    /// <summary>
    /// bDuplicate starts as an empty string. It is registered as a Char parameter with InputOutput
    /// direction, the only such parameter in this set.
    /// </summary>
    private string _bDuplicate="";
    public string bDuplicate
    {
      get { return this._bDuplicate ; }   
      set { this._bDuplicate = value ;}
    }




    /// <summary>
    /// Four parameters are registered in this order: EditMode, BillID, ReqNo and bDuplicate. Their
    /// ordinals are 1 to 4 and their _arraylist indexes are 0 to 3.
    /// </summary>
    private CPara_180072()
    {
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("EditMode"))      
		_arraylist.Add("EditMode");

		if(!_column_list.ContainsKey("EditMode"))
		  _column_list.Add("EditMode","操作类型");

      if(!_list.ContainsKey("EditMode"))
	       _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn( "EditMode", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("BillID"))      
		  _arraylist.Add("BillID");

		  if(!_column_list.ContainsKey("BillID"))
		    _column_list.Add("BillID","单据ID");

      if(!_list.ContainsKey("BillID"))
	       _list.Add("BillID",new EvlaRa.DataLib.CTableColumn( "BillID", "", "Int", 2));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReqNo",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("ReqNo"))      
		  _arraylist.Add("ReqNo");

		  // The label for ReqNo reads as an invoice number, not as a request number.
		  if(!_column_list.ContainsKey("ReqNo"))
		    _column_list.Add("ReqNo","发票号");

      if(!_list.ContainsKey("ReqNo"))
	       _list.Add("ReqNo",new EvlaRa.DataLib.CTableColumn( "ReqNo", "", "VarChar", 3));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bDuplicate",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Char));
      // Under ParameterDirection.InputOutput, the value set on this parameter goes in with the
      // call and can be replaced by what the procedure returns in it.
      if(!_arraylist.Contains("bDuplicate"))      
		  _arraylist.Add("bDuplicate");

		  if(!_column_list.ContainsKey("bDuplicate"))
		    _column_list.Add("bDuplicate","重复");

      if(!_list.ContainsKey("bDuplicate"))
	       _list.Add("bDuplicate",new EvlaRa.DataLib.CTableColumn( "bDuplicate", "", "Char", 4));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180072 Instance()
    {
      CPara_180072 t = new CPara_180072();     
      return t;
    }
  }

  #endregion




  #region 获取操作员信息

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180073 : EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// This set has no EditMode. ID takes ordinal 1, and OpCode and OpName follow at ordinals 2 and
    /// 3, all three as inputs.
    /// </summary>
    private int _ID ;
    public int ID
    {
      get { return this._ID ; }   
      set { this._ID = value ;}
    }


    private string _OpCode="";
    public string OpCode
    {
      get { return this._OpCode ; }   
      set { this._OpCode = value ;}
    }


    private string _OpName="";
    public string OpName
    {
      get { return this._OpName ; }   
      set { this._OpName = value ;}
    }




    /// <summary>
    /// The registration pattern is the same as in the other sets: each name goes into
    /// _propertycollection, _arraylist, _column_list and _list in that order.
    /// </summary>
    private CPara_180073()
    {
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ID"))      
		_arraylist.Add("ID");

		// All three labels in this set are the parameter names themselves, unlike the other sets,
		// which use Chinese display text.
		if(!_column_list.ContainsKey("ID"))
		  _column_list.Add("ID","ID");

      if(!_list.ContainsKey("ID"))
	       _list.Add("ID",new EvlaRa.DataLib.CTableColumn( "ID", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("OpCode"))      
		  _arraylist.Add("OpCode");

		  if(!_column_list.ContainsKey("OpCode"))
		    _column_list.Add("OpCode","OpCode");

      if(!_list.ContainsKey("OpCode"))
	       _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn( "OpCode", "", "VarChar", 2));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("OpName"))      
		  _arraylist.Add("OpName");

		  if(!_column_list.ContainsKey("OpName"))
		    _column_list.Add("OpName","OpName");

      if(!_list.ContainsKey("OpName"))
	       _list.Add("OpName",new EvlaRa.DataLib.CTableColumn( "OpName", "", "VarChar", 3));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180073 Instance()
    {
      CPara_180073 t = new CPara_180073();     
      return t;
    }
  }

  #endregion




  #region 其他审批

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180079 : EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// This is the largest set in the file, with seven parameters. Six are inputs and ErrorStr is
    /// InputOutput at ordinal 7.
    /// </summary>
    private int _AuditType ;
    public int AuditType
    {
      get { return this._AuditType ; }   
      set { this._AuditType = value ;}
    }


    private int _AuditFlowID ;
    public int AuditFlowID
    {
      get { return this._AuditFlowID ; }   
      set { this._AuditFlowID = value ;}
    }


    /// <summary>
    /// OperatorType has the operation-type label that the other sets give to EditMode.
    /// </summary>
    private int _OperatorType ;
    public int OperatorType
    {
      get { return this._OperatorType ; }   
      set { this._OperatorType = value ;}
    }


    private int _BillID ;
    public int BillID
    {
      get { return this._BillID ; }   
      set { this._BillID = value ;}
    }


    /// <summary>
    /// OpCode is a VarChar input at ordinal 5. Its label here reads as operator.
    /// </summary>
    private string _OpCode="";
    public string OpCode
    {
      get { return this._OpCode ; }   
      set { this._OpCode = value ;}
    }


    private string _Advice="";
    public string Advice
    {
      get { return this._Advice ; }   
      set { this._Advice = value ;}
    }


    /// <summary>
    /// ErrorStr starts empty, so reading it before any call or assignment gives "" rather than
    /// null.
    /// </summary>
    private string _ErrorStr="";
    public string ErrorStr
    {
      get { return this._ErrorStr ; }   
      set { this._ErrorStr = value ;}
    }




    /// <summary>
    /// The ordinals run from 1 for AuditType to 7 for ErrorStr, in the order the blocks appear
    /// below.
    /// </summary>
    private CPara_180079()
    {
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AuditType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("AuditType"))      
		_arraylist.Add("AuditType");

		if(!_column_list.ContainsKey("AuditType"))
		  _column_list.Add("AuditType","审批类型");

      if(!_list.ContainsKey("AuditType"))
	       _list.Add("AuditType",new EvlaRa.DataLib.CTableColumn( "AuditType", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AuditFlowID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("AuditFlowID"))      
		  _arraylist.Add("AuditFlowID");

		  if(!_column_list.ContainsKey("AuditFlowID"))
		    _column_list.Add("AuditFlowID","流程ID");

      if(!_list.ContainsKey("AuditFlowID"))
	       _list.Add("AuditFlowID",new EvlaRa.DataLib.CTableColumn( "AuditFlowID", "", "Int", 2));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("OperatorType"))      
		  _arraylist.Add("OperatorType");

		  if(!_column_list.ContainsKey("OperatorType"))
		    _column_list.Add("OperatorType","操作类型");

      if(!_list.ContainsKey("OperatorType"))
	       _list.Add("OperatorType",new EvlaRa.DataLib.CTableColumn( "OperatorType", "", "Int", 3));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("BillID"))      
		  _arraylist.Add("BillID");

		  if(!_column_list.ContainsKey("BillID"))
		    _column_list.Add("BillID","单据ID");

      if(!_list.ContainsKey("BillID"))
	       _list.Add("BillID",new EvlaRa.DataLib.CTableColumn( "BillID", "", "Int", 4));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      if(!_arraylist.Contains("OpCode"))      
		  _arraylist.Add("OpCode");

		  if(!_column_list.ContainsKey("OpCode"))
		    _column_list.Add("OpCode","操作员");

      if(!_list.ContainsKey("OpCode"))
	       _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn( "OpCode", "", "VarChar", 5));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Advice",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
      // Advice is a VarChar input at ordinal 6. Its label reads as an approval opinion.
      if(!_arraylist.Contains("Advice"))      
		  _arraylist.Add("Advice");

		  if(!_column_list.ContainsKey("Advice"))
		    _column_list.Add("Advice","审批意见");

      if(!_list.ContainsKey("Advice"))
	       _list.Add("Advice",new EvlaRa.DataLib.CTableColumn( "Advice", "", "VarChar", 6));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ErrorStr",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
      // ErrorStr is declared as VarChar with InputOutput direction. The same parameter carries a
      // starting value in and whatever text the procedure leaves in it back out.
      if(!_arraylist.Contains("ErrorStr"))      
		  _arraylist.Add("ErrorStr");

		  if(!_column_list.ContainsKey("ErrorStr"))
		    _column_list.Add("ErrorStr","错误提示");

      if(!_list.ContainsKey("ErrorStr"))
	       _list.Add("ErrorStr",new EvlaRa.DataLib.CTableColumn( "ErrorStr", "", "VarChar", 7));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180079 Instance()
    {
      CPara_180079 t = new CPara_180079();     
      return t;
    }
  }

  #endregion




  #region 收款单查询合同信息及金额

  /// <summary>
  ///  参数
  /// </summary>
  public class CPara_180080 : EvlaRa.DataLib.CParaBase
  {
    /// <summary>
    /// ContractID is the only property in this class and the only Input parameter. The seven other
    /// names registered in the constructor have no property in this class.
    /// </summary>
    private int _ContractID ;
    public int ContractID
    {
      get { return this._ContractID ; }   
      set { this._ContractID = value ;}
    }




    /// <summary>
    /// Every registration uses the name string exactly as written. Changing it in one collection but not the others would leave the collections
    /// keyed differently.
    /// </summary>
    private CPara_180080()
    {
      // Eight names are registered here: ContractID first, then seven with ReturnValue direction.
      // Their ordinals run from 1 to 8.
      _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
      _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();

      _list=new System.Collections.Hashtable();
      _column_list=new System.Collections.Hashtable();      
      _arraylist=new System.Collections.ArrayList();


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
      if(!_arraylist.Contains("ContractID"))      
		_arraylist.Add("ContractID");

		if(!_column_list.ContainsKey("ContractID"))
		  _column_list.Add("ContractID","合同ID");

      if(!_list.ContainsKey("ContractID"))
	       _list.Add("ContractID",new EvlaRa.DataLib.CTableColumn( "ContractID", "", "Int", 1));



      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SlipNo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
      // SlipNo is the first of the ReturnValue names and takes ordinal 2. Its label reads as a
      // slip number.
      if(!_arraylist.Contains("SlipNo"))      
		  _arraylist.Add("SlipNo");

		  if(!_column_list.ContainsKey("SlipNo"))
		    _column_list.Add("SlipNo","水单号码");

      if(!_list.ContainsKey("SlipNo"))
	       _list.Add("SlipNo",new EvlaRa.DataLib.CTableColumn( "SlipNo", "", "VarChar", 2));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
      // OccurDate is the only DateTime parameter in this file, at ordinal 3.
      if(!_arraylist.Contains("OccurDate"))      
		  _arraylist.Add("OccurDate");

		  if(!_column_list.ContainsKey("OccurDate"))
		    _column_list.Add("OccurDate","收款日期");

      if(!_list.ContainsKey("OccurDate"))
	       _list.Add("OccurDate",new EvlaRa.DataLib.CTableColumn( "OccurDate", "", "DateTime", 3));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
      // MoneyKind is the only name in this file added to _qurycollection. It is wrapped by
      // CQueryShowPara with DictCurrency as the second CTableColumn argument.
      _qurycollection.Add(
         EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn( "MoneyKind", "DictCurrency", "Int", 4)));

      if(!_arraylist.Contains("MoneyKind"))      
		 _arraylist.Add("MoneyKind");

		if(!_column_list.ContainsKey("MoneyKind"))
		  _column_list.Add("MoneyKind","币种");

      // This descriptor repeats the arguments passed to _qurycollection above ("MoneyKind",
      // "DictCurrency", "Int", 4). Changing one without the other would leave the two collections
      // describing the column differently.
      if(!_list.ContainsKey("MoneyKind"))
	       _list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn( "MoneyKind", "DictCurrency", "Int", 4));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrderMoney",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
      // OrderMoney, OccurMoney and LeftMoney are all Decimal, at ordinals 5, 6 and 7.
      if(!_arraylist.Contains("OrderMoney"))      
		  _arraylist.Add("OrderMoney");

		  if(!_column_list.ContainsKey("OrderMoney"))
		    _column_list.Add("OrderMoney","定金总额");

      if(!_list.ContainsKey("OrderMoney"))
	       _list.Add("OrderMoney",new EvlaRa.DataLib.CTableColumn( "OrderMoney", "", "Decimal", 5));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("OccurMoney"))      
		 _arraylist.Add("OccurMoney");

		if(!_column_list.ContainsKey("OccurMoney"))
		   _column_list.Add("OccurMoney","本次收汇");

      if(!_list.ContainsKey("OccurMoney"))
	       _list.Add("OccurMoney",new EvlaRa.DataLib.CTableColumn( "OccurMoney", "", "Decimal", 6));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LeftMoney",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
      if(!_arraylist.Contains("LeftMoney"))      
		 _arraylist.Add("LeftMoney");

		if(!_column_list.ContainsKey("LeftMoney"))
		   _column_list.Add("LeftMoney","剩余金额");

      if(!_list.ContainsKey("LeftMoney"))
	       _list.Add("LeftMoney",new EvlaRa.DataLib.CTableColumn( "LeftMoney", "", "Decimal", 7));


      //---
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
      // Memo is the last entry, at ordinal 8, so _arraylist holds eight names in total.
      if(!_arraylist.Contains("Memo"))      
		 _arraylist.Add("Memo");

		if(!_column_list.ContainsKey("Memo"))
		   _column_list.Add("Memo","备注");

      if(!_list.ContainsKey("Memo"))
	       _list.Add("Memo",new EvlaRa.DataLib.CTableColumn( "Memo", "", "VarChar", 8));
    }

    /// <summary>
    /// 静态方法
    /// </summary>    
    public static CPara_180080 Instance()
    {
      // Each call builds a new parameter set, so every caller gets its own ContractID value and
      // its own collections.
      CPara_180080 t = new CPara_180080();     
      return t;
    }
  }

  #endregion
}
