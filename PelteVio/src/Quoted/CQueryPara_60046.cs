/*
 * Describes the 38 columns of the view vs_InquireTask_Info and turns caller-chosen output columns
 * and filter conditions into SQL Server queries against it. The private constructor fills three
 * lookups with the same column names, and the static properties hand out fresh CTableColumn
 * descriptors that repeat those definitions. Callers get an instance through Instance, register
 * output columns and conditions through the Add overloads, and then call a Query method. The plain
 * Query builds a complete SELECT statement itself. The paged Query assembles only the column list,
 * condition text and sort, and passes them with the view name to CSqlServerDataQueryAcess.Run;
 * both read ParaDescription and OtherWhere from the base class.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;
using System.Collections;
using System.Text;
namespace PelteVio.Quoted
{
 public class CQueryPara_60046:CQueryParaBase
 {
  /// <summary>
  /// Private, so instances come only from Instance; each call runs this whole setup again and
  /// builds its own set of lookups.
  /// </summary>
  private CQueryPara_60046()
  {
   // The parameter collection that the Add overloads fill; it is obtained from
   // CQueryParaCollection.Instance rather than constructed here.
   _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
   // _list maps each column name to its CTableColumn descriptor, so lookups by name return the
   // full definition.
   _list = new Hashtable();
   // _column_list maps the same column name to a display caption; every block below adds to this
   // and the other two containers with the same key.
   _column_list = new Hashtable();
   // _arraylist keeps the column names in registration order, which the two hashtables do not
   // preserve.
   _arraylist = new ArrayList();
   // View name kept in the base field; the SQL built in the Query methods spells the view name out
   // as literals, so pointing at another view needs those strings changed as well.
   _viewname = "vs_InquireTask_Info";
   #region 排序列
   {
   #region ID
   // Each block follows one pattern: the name goes into the ordered list, the caption into the
   // caption table, and the descriptor into the column table. The descriptor takes the column
   // name, a dictionary name (empty when none), the SQL type name, and an ordinal that runs from 1
   // to 38 in block order. Hashtable.Add throws ArgumentException on a repeated key, so a column
   // name may be registered only once.
   _arraylist.Add("ID");
   _column_list.Add("ID", "ID");
   CTableColumn v_ID= new CTableColumn("ID", "","Int",1);
   _list.Add("ID",v_ID);
   #endregion
   #region InquireTaskNo
   _arraylist.Add("InquireTaskNo");
   _column_list.Add("InquireTaskNo", "任务单号");
   CTableColumn v_InquireTaskNo= new CTableColumn("InquireTaskNo", "","VarChar",2);
   _list.Add("InquireTaskNo",v_InquireTaskNo);
   #endregion
   #region TaskType
   _arraylist.Add("TaskType");
   _column_list.Add("TaskType", "任务类型");
   CTableColumn v_TaskType= new CTableColumn("TaskType", "","Int",3);
   _list.Add("TaskType",v_TaskType);
   #endregion
   #region Typename
   _arraylist.Add("Typename");
   _column_list.Add("Typename", "任务名称");
   CTableColumn v_Typename= new CTableColumn("Typename", "","VarChar",4);
   _list.Add("Typename",v_Typename);
   #endregion
   #region BillType
   _arraylist.Add("BillType");
   _column_list.Add("BillType", "来源类型");
   CTableColumn v_BillType= new CTableColumn("BillType", "","Int",5);
   _list.Add("BillType",v_BillType);
   #endregion
   #region BillID
   _arraylist.Add("BillID");
   _column_list.Add("BillID", "来源ID");
   CTableColumn v_BillID= new CTableColumn("BillID", "","Int",6);
   _list.Add("BillID",v_BillID);
   #endregion
   #region OrderDate
   _arraylist.Add("OrderDate");
   _column_list.Add("OrderDate", "下单时间");
   CTableColumn v_OrderDate= new CTableColumn("OrderDate", "","DateTime",7);
   _list.Add("OrderDate",v_OrderDate);
   #endregion
   #region RequestFinishDate
   _arraylist.Add("RequestFinishDate");
   _column_list.Add("RequestFinishDate", "要求完成时间");
   CTableColumn v_RequestFinishDate= new CTableColumn("RequestFinishDate", "","DateTime",8);
   _list.Add("RequestFinishDate",v_RequestFinishDate);
   #endregion
   #region ExecOpName
   _arraylist.Add("ExecOpName");
   _column_list.Add("ExecOpName", "执行人列表");
   CTableColumn v_ExecOpName= new CTableColumn("ExecOpName", "","VarChar",9);
   _list.Add("ExecOpName",v_ExecOpName);
   #endregion
   #region InjoinOpName
   _arraylist.Add("InjoinOpName");
   _column_list.Add("InjoinOpName", "参与人列表");
   CTableColumn v_InjoinOpName= new CTableColumn("InjoinOpName", "","VarChar",10);
   _list.Add("InjoinOpName",v_InjoinOpName);
   #endregion
   #region ExecOpCode
   _arraylist.Add("ExecOpCode");
   // The caption repeats the one for ExecOpName; captions are values, not keys, so duplicates are
   // accepted and only the column name must be unique.
   _column_list.Add("ExecOpCode", "执行人列表");
   CTableColumn v_ExecOpCode= new CTableColumn("ExecOpCode", "","VarChar",11);
   _list.Add("ExecOpCode",v_ExecOpCode);
   #endregion
   #region InJoinOpCode
   _arraylist.Add("InJoinOpCode");
   _column_list.Add("InJoinOpCode", "参与人列表");
   CTableColumn v_InJoinOpCode= new CTableColumn("InJoinOpCode", "","VarChar",12);
   _list.Add("InJoinOpCode",v_InJoinOpCode);
   #endregion
   #region bIsInquire
   _arraylist.Add("bIsInquire");
   _column_list.Add("bIsInquire", "是否询价");
   // The second argument carries a dictionary name here; only bIsInquire, bIsReturn,
   // ExecCompanyID, ApproveStatus and ExecStatus have one, and all other columns leave it empty.
   CTableColumn v_bIsInquire= new CTableColumn("bIsInquire", "DictBoolean","Char",13);
   _list.Add("bIsInquire",v_bIsInquire);
   #endregion
   #region bIsReturn
   _arraylist.Add("bIsReturn");
   _column_list.Add("bIsReturn", "是否询价反馈");
   CTableColumn v_bIsReturn= new CTableColumn("bIsReturn", "DictBoolean","Char",14);
   _list.Add("bIsReturn",v_bIsReturn);
   #endregion
   #region OpCode
   _arraylist.Add("OpCode");
   _column_list.Add("OpCode", "操作员");
   CTableColumn v_OpCode= new CTableColumn("OpCode", "","VarChar",15);
   _list.Add("OpCode",v_OpCode);
   #endregion
   #region OpName
   _arraylist.Add("OpName");
   _column_list.Add("OpName", "操作员");
   CTableColumn v_OpName= new CTableColumn("OpName", "","VarChar",16);
   _list.Add("OpName",v_OpName);
   #endregion
   #region ExecCompanyID
   _arraylist.Add("ExecCompanyID");
   _column_list.Add("ExecCompanyID", "执行单位");
   CTableColumn v_ExecCompanyID= new CTableColumn("ExecCompanyID", "DictCompany","Int",17);
   _list.Add("ExecCompanyID",v_ExecCompanyID);
   #endregion
   #region Memo
   _arraylist.Add("Memo");
   _column_list.Add("Memo", "任务说明");
   CTableColumn v_Memo= new CTableColumn("Memo", "","VarChar",18);
   _list.Add("Memo",v_Memo);
   #endregion
   #region FinishMemo
   _arraylist.Add("FinishMemo");
   _column_list.Add("FinishMemo", "完成说明");
   CTableColumn v_FinishMemo= new CTableColumn("FinishMemo", "","VarChar",19);
   _list.Add("FinishMemo",v_FinishMemo);
   #endregion
   #region CreateTime
   _arraylist.Add("CreateTime");
   _column_list.Add("CreateTime", "创建时间");
   CTableColumn v_CreateTime= new CTableColumn("CreateTime", "","DateTime",20);
   _list.Add("CreateTime",v_CreateTime);
   #endregion
   #region Status
   _arraylist.Add("Status");
   _column_list.Add("Status", "状态");
   CTableColumn v_Status= new CTableColumn("Status", "","Char",21);
   _list.Add("Status",v_Status);
   #endregion
   #region BoxID
   _arraylist.Add("BoxID");
   _column_list.Add("BoxID", "客户箱子ID");
   CTableColumn v_BoxID= new CTableColumn("BoxID", "","Int",22);
   _list.Add("BoxID",v_BoxID);
   #endregion
   #region DefaultScheme
   _arraylist.Add("DefaultScheme");
   _column_list.Add("DefaultScheme", "默认方案");
   CTableColumn v_DefaultScheme= new CTableColumn("DefaultScheme", "","VarChar",23);
   _list.Add("DefaultScheme",v_DefaultScheme);
   #endregion
   #region ApproveFlowID
   _arraylist.Add("ApproveFlowID");
   _column_list.Add("ApproveFlowID", "审批流程");
   CTableColumn v_ApproveFlowID= new CTableColumn("ApproveFlowID", "","Int",24);
   _list.Add("ApproveFlowID",v_ApproveFlowID);
   #endregion
   #region ApproveLevel
   _arraylist.Add("ApproveLevel");
   _column_list.Add("ApproveLevel", "审批级别");
   CTableColumn v_ApproveLevel= new CTableColumn("ApproveLevel", "","Int",25);
   _list.Add("ApproveLevel",v_ApproveLevel);
   #endregion
   #region ApproveStatus
   _arraylist.Add("ApproveStatus");
   _column_list.Add("ApproveStatus", "审批状态");
   CTableColumn v_ApproveStatus= new CTableColumn("ApproveStatus", "DictApproveStatus","Char",26);
   _list.Add("ApproveStatus",v_ApproveStatus);
   #endregion
   #region ExecStatus
   _arraylist.Add("ExecStatus");
   _column_list.Add("ExecStatus", "执行状态");
   CTableColumn v_ExecStatus= new CTableColumn("ExecStatus", "DictExecStatus","Char",27);
   _list.Add("ExecStatus",v_ExecStatus);
   #endregion
   #region TaskStatus
   _arraylist.Add("TaskStatus");
   _column_list.Add("TaskStatus", "任务状态");
   CTableColumn v_TaskStatus= new CTableColumn("TaskStatus", "","Char",28);
   _list.Add("TaskStatus",v_TaskStatus);
   #endregion
   #region LineColor
   _arraylist.Add("LineColor");
   _column_list.Add("LineColor", "记录颜色");
   CTableColumn v_LineColor= new CTableColumn("LineColor", "","Int",29);
   _list.Add("LineColor",v_LineColor);
   #endregion
   #region IsAutoNo
   _arraylist.Add("IsAutoNo");
   _column_list.Add("IsAutoNo", "是否自动编码");
   CTableColumn v_IsAutoNo= new CTableColumn("IsAutoNo", "","Char",30);
   _list.Add("IsAutoNo",v_IsAutoNo);
   #endregion
   #region ExecTime
   _arraylist.Add("ExecTime");
   _column_list.Add("ExecTime", "执行时间");
   CTableColumn v_ExecTime= new CTableColumn("ExecTime", "","DateTime",31);
   _list.Add("ExecTime",v_ExecTime);
   #endregion
   #region ContractNo
   _arraylist.Add("ContractNo");
   _column_list.Add("ContractNo", "销售合同号");
   CTableColumn v_ContractNo= new CTableColumn("ContractNo", "","VarChar",32);
   _list.Add("ContractNo",v_ContractNo);
   #endregion
   #region CustContractNo
   _arraylist.Add("CustContractNo");
   _column_list.Add("CustContractNo", "客户合同号");
   CTableColumn v_CustContractNo= new CTableColumn("CustContractNo", "","VarChar",33);
   _list.Add("CustContractNo",v_CustContractNo);
   #endregion
   #region CustName
   _arraylist.Add("CustName");
   _column_list.Add("CustName", "客户名称");
   CTableColumn v_CustName= new CTableColumn("CustName", "","VarChar",34);
   _list.Add("CustName",v_CustName);
   #endregion
   #region FileStatus
   _arraylist.Add("FileStatus");
   _column_list.Add("FileStatus", "存在附件");
   CTableColumn v_FileStatus= new CTableColumn("FileStatus", "","Char",35);
   _list.Add("FileStatus",v_FileStatus);
   #endregion
   #region bIsAllReturn
   _arraylist.Add("bIsAllReturn");
   _column_list.Add("bIsAllReturn", "是否全部反馈");
   CTableColumn v_bIsAllReturn= new CTableColumn("bIsAllReturn", "","Char",36);
   _list.Add("bIsAllReturn",v_bIsAllReturn);
   #endregion
   #region OkOpNameS
   _arraylist.Add("OkOpNameS");
   _column_list.Add("OkOpNameS", "满意询价人");
   CTableColumn v_OkOpNameS= new CTableColumn("OkOpNameS", "","VarChar",37);
   _list.Add("OkOpNameS",v_OkOpNameS);
   #endregion
   #region CancelOpNameS
   _arraylist.Add("CancelOpNameS");
   _column_list.Add("CancelOpNameS", "不满意询价人");
   CTableColumn v_CancelOpNameS= new CTableColumn("CancelOpNameS", "","VarChar",38);
   _list.Add("CancelOpNameS",v_CancelOpNameS);
   #endregion
   }
   #endregion
  }
  /// <summary>
  /// Returns a new object on every call, not a shared one, so the lookups built by the constructor
  /// are rebuilt for each caller.
  /// </summary>
  public static CQueryPara_60046 Instance()
  {
   return new CQueryPara_60046();
  }
  /// <summary>
  /// Each static property builds a new CTableColumn on every get with the same four arguments as
  /// the matching constructor entry; for example, ID gives name ID, no dictionary, Int and ordinal
  /// 1. Any change to a column must be made both here and in the constructor to keep the two
  /// definitions equal.
  /// </summary>
  public static EvlaRa.DataLib.CTableColumn ID
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
   }
  }
  public static EvlaRa.DataLib.CTableColumn InquireTaskNo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("InquireTaskNo","","VarChar",2);
   }
  }
  public static EvlaRa.DataLib.CTableColumn TaskType
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("TaskType","","Int",3);
   }
  }
  public static EvlaRa.DataLib.CTableColumn Typename
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("Typename","","VarChar",4);
   }
  }
  public static EvlaRa.DataLib.CTableColumn BillType
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("BillType","","Int",5);
   }
  }
  public static EvlaRa.DataLib.CTableColumn BillID
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("BillID","","Int",6);
   }
  }
  public static EvlaRa.DataLib.CTableColumn OrderDate
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("OrderDate","","DateTime",7);
   }
  }
  public static EvlaRa.DataLib.CTableColumn RequestFinishDate
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("RequestFinishDate","","DateTime",8);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ExecOpName
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ExecOpName","","VarChar",9);
   }
  }
  public static EvlaRa.DataLib.CTableColumn InjoinOpName
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("InjoinOpName","","VarChar",10);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ExecOpCode
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ExecOpCode","","VarChar",11);
   }
  }
  public static EvlaRa.DataLib.CTableColumn InJoinOpCode
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("InJoinOpCode","","VarChar",12);
   }
  }
  public static EvlaRa.DataLib.CTableColumn bIsInquire
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("bIsInquire","DictBoolean","Char",13);
   }
  }
  public static EvlaRa.DataLib.CTableColumn bIsReturn
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("bIsReturn","DictBoolean","Char",14);
   }
  }
  public static EvlaRa.DataLib.CTableColumn OpCode
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",15);
   }
  }
  public static EvlaRa.DataLib.CTableColumn OpName
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",16);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ExecCompanyID
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ExecCompanyID","DictCompany","Int",17);
   }
  }
  public static EvlaRa.DataLib.CTableColumn Memo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",18);
   }
  }
  public static EvlaRa.DataLib.CTableColumn FinishMemo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("FinishMemo","","VarChar",19);
   }
  }
  public static EvlaRa.DataLib.CTableColumn CreateTime
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",20);
   }
  }
  public static EvlaRa.DataLib.CTableColumn Status
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("Status","","Char",21);
   }
  }
  public static EvlaRa.DataLib.CTableColumn BoxID
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("BoxID","","Int",22);
   }
  }
  public static EvlaRa.DataLib.CTableColumn DefaultScheme
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("DefaultScheme","","VarChar",23);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ApproveFlowID
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",24);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ApproveLevel
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",25);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ApproveStatus
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",26);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ExecStatus
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",27);
   }
  }
  public static EvlaRa.DataLib.CTableColumn TaskStatus
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("TaskStatus","","Char",28);
   }
  }
  public static EvlaRa.DataLib.CTableColumn LineColor
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",29);
   }
  }
  public static EvlaRa.DataLib.CTableColumn IsAutoNo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("IsAutoNo","","Char",30);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ExecTime
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ExecTime","","DateTime",31);
   }
  }
  public static EvlaRa.DataLib.CTableColumn ContractNo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",32);
   }
  }
  public static EvlaRa.DataLib.CTableColumn CustContractNo
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",33);
   }
  }
  public static EvlaRa.DataLib.CTableColumn CustName
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",34);
   }
  }
  public static EvlaRa.DataLib.CTableColumn FileStatus
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("FileStatus","","Char",35);
   }
  }
  public static EvlaRa.DataLib.CTableColumn bIsAllReturn
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("bIsAllReturn","","Char",36);
   }
  }
  public static EvlaRa.DataLib.CTableColumn OkOpNameS
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("OkOpNameS","","VarChar",37);
   }
  }
  public static EvlaRa.DataLib.CTableColumn CancelOpNameS
  {
   get
   {
    return new EvlaRa.DataLib.CTableColumn("CancelOpNameS","","VarChar",38);
   }
  }
  /// <summary>
  /// Registers a filter by wrapping the column, the value text and the comparison in a
  /// CQueryWherePara. The value is later written into the SQL exactly as given, so a text column
  /// needs its quotes inside the string, e.g. 'A'.
  /// </summary>
  public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
  {
    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
  }
  /// <summary>
  /// Same as the overload above, for callers that hold the comparison as an int. The cast to
  /// OperationMark accepts any int without a range check, so the caller must pass a number that
  /// names a defined member.
  /// </summary>
  public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
  {
    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)(v_operation)));
  }
  /// <summary>
  /// Registers an output column with an alias; the queries emit it as name as alias, e.g. CustName
  /// as Customer.
  /// </summary>
  public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
  {
    _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
  }
  /// <summary>
  /// Registers an output column without an explicit alias; the queries still write name as
  /// ShowColumName, using whatever ShowColumName the one-argument CQueryShowPara.Instance leaves.
  /// </summary>
  public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
  {
    _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
  }
  public override DataTable Query(string v_sort)
  {
    // The using block disposes the connection once the inner Query returns its table, and also
    // when that query throws.
    using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
     return Query(v_sort,v_connection);    
    }

  }
  /// <summary>
  /// Builds one full statement in the order select list, from clause, where clause, sort text, and
  /// runs it on the caller's connection, which is not disposed here.
  /// </summary>
  public override DataTable Query(string v_sort,SqlConnection v_connection)
  {
   StringBuilder v_sb_showkey=new StringBuilder();
   StringBuilder v_sb_wherekey=new StringBuilder();
   string[] v_showdeskeys=this.ParaDescription.ShowKeys;
   string[] v_wheredeskeys=this.ParaDescription.WhereKeys;
   // With no show keys the statement falls back to select *, so every view column comes back under
   // its own name.
   if (v_showdeskeys.Length>0)
   {
    v_sb_showkey.Append("select ");
    for (int icnt=0;icnt<v_showdeskeys.Length;icnt++)
    {
     CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showdeskeys[icnt]);
     // Each column is written as name as caption followed by a comma. Two show columns, ID with
     // alias No and CustName with alias Customer, yield select ID as No,CustName as Customer, once
     // the trailing comma is removed.
     v_sb_showkey.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
    }

    // The loop always leaves exactly one trailing comma, and this removes it; the branch is only
    // entered with at least one key, so the builder is never empty here.
    v_sb_showkey.Remove(v_sb_showkey.Length-1,1);
    // The view is read with the SQL Server nolock table hint, which reads without taking shared
    // locks and so can return rows from uncommitted transactions.
    v_sb_showkey.Append(" from vs_InquireTask_Info with (nolock) ");
   }
   else
   {
    v_sb_showkey.Append("select * from vs_InquireTask_Info with (nolock) ");
   }
   if (v_wheredeskeys.Length>0)
   {
    v_sb_wherekey.Append(" where ");
    for (int icnt=0;icnt<v_wheredeskeys.Length;icnt++)
    {
     CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wheredeskeys[icnt]);
     // Each condition is written as name, operator text from ConvertOperationMark, the raw value,
     // then and, separated by single spaces.
     v_sb_wherekey.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");

    }
    // Removing the last four characters drops the final and plus its trailing space but keeps the
    // space before it. For example, " where ID = 5 and Status = 'A' and " becomes " where ID = 5
    // and Status = 'A' ".
    v_sb_wherekey.Remove(v_sb_wherekey.Length-4,4);
   }
   // Extra condition text from the base class is joined to the built filters with and, or
   // introduced with where when there are none; text that is only whitespace is ignored.
   if (this.OtherWhere.Trim()!="")
   {
    if (v_sb_wherekey.Length>0)
    {
     v_sb_wherekey.Append(" and "+this.OtherWhere);
    }
    else
    {
     v_sb_wherekey.Append(" where "+this.OtherWhere);
    }
   }
   // The sort text is appended after a single space with no keyword added, so it must be empty or
   // a complete clause such as order by CreateTime desc. With no show or where keys and a blank
   // OtherWhere, the statement is select * from vs_InquireTask_Info with (nolock) followed by
   // spaces and the sort.
   DataTable v_outquerytable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_showkey.ToString()+v_sb_wherekey.ToString()+" "+v_sort,v_connection);
   
   return v_outquerytable;
  }
  
  /// <summary>
  /// Paged variant that owns its connection: it opens one from the current environment's connection
  /// string, delegates to the six-argument overload, and disposes the connection afterward.
  /// </summary>
  public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
  {

   // An out parameter must be assigned before the method can return, hence the zero; the called
   // overload assigns it again.
   o_allrecord_cnt=0;
   using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
   {
    return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);    
   }


  }





  /// <summary>
  /// Prepares the pieces of a paged query separately and lets CSqlServerDataQueryAcess.Run combine
  /// them with the view name, page size and page index. This method itself adds no select, from,
  /// where or order by keywords.
  /// </summary>
  public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
  {

   o_allrecord_cnt=0;
   // The direction is added to the sort text here: none leaves it untouched, desc appends desc,
   // and any other value appends asc. CreateTime with desc becomes CreateTime desc, so the sort
   // passed in should be a column expression without its own direction.
   if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
   {
    if (v_orderdirection==OrderDirection.desc)
    {
     v_sort=v_sort+" desc";
    }
    else
    {
     v_sort=v_sort+" asc";
    }
   }
   StringBuilder v_sb_showkey=new StringBuilder();
   StringBuilder v_sb_wherekey=new StringBuilder();
   string[] v_showdeskeys=this.ParaDescription.ShowKeys;
   string[] v_wheredeskeys=this.ParaDescription.WhereKeys;
   // Builds the same show list as the plain query but without select or from, since Run receives
   // only the column list.
   if (v_showdeskeys.Length>0)
   {
    for (int icnt=0;icnt<v_showdeskeys.Length;icnt++)
    {
     CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showdeskeys[icnt]);
     v_sb_showkey.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
    }
    v_sb_showkey.Remove(v_sb_showkey.Length-1,1);    

   }
   else
   {
    // An empty show list becomes * rather than an empty string.
    v_sb_showkey.Append("*");
   }
   if (v_wheredeskeys.Length>0)
   {
    for (int icnt=0;icnt<v_wheredeskeys.Length;icnt++)
    {
     CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wheredeskeys[icnt]);
     v_sb_wherekey.Append(v_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");

    }
    // Gives the condition list without a where keyword; the Remove drops the last and plus its
    // trailing space, as in the plain query.
    v_sb_wherekey.Remove(v_sb_wherekey.Length-4,4);
   }
   if (this.OtherWhere.Trim()!="")
   {
    if (v_sb_wherekey.Length>0)
    {
     v_sb_wherekey.Append(" and "+this.OtherWhere);
    }
    else
    {
     // With no built conditions the extra text is used alone, again without the where keyword that
     // the plain query adds.
     v_sb_wherekey.Append(this.OtherWhere);
    }
   }

   // The total count is passed by ref, so whatever value Run leaves in it reaches the caller
   // through the out parameter; the returned table comes straight from Run.
   DataTable v_outquerytable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_InquireTask_Info",v_sb_wherekey.ToString(),v_sb_showkey.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt );
   return v_outquerytable;
  }


 }
}
