/*
 * Holds one task record as typed fields behind get/set properties and describes those fields to
 * the inherited parameter and column collections. The private constructor registers thirty fields
 * in declaration order, EditMode through ImportKindID. For each field it adds a ParaProperty with
 * name, ParameterDirection and SqlDbType, then adds the name to an ordered list, a name-to-caption
 * map and a name-to-CTableColumn map with ordinals 1 to 30. ProductType, ExecCompanyID and
 * TaskExecOpCode also get a query entry that names a dictionary. Objects come only from the static
 * Instance(), which runs this registration for each new object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using PelteVio.Task;
namespace PelteVio.Task
{
/************************************************
*任务执行表Class文件 
*Class Name:CPara_80004
*功能描述：系统基础表-C#参数创建类.V1.0.0
*功能编码：80004
*生成日期：2005-5-9 14:6:44
*版本：1.0.0.0
*
***********************************************/
public class CPara_80004:CParaBase
{

	///<summary>
	///编辑模式，新增
	///编辑模式，编辑
	///</summary>
	private int _EditMode=0;
	///<summary>
	///ID编号，由程序控制，全系统唯一号
	///</summary>
	private int _ID=0;
	///<summary>
	///任务单号，正常单号，0002开头，该字段可以为空，如果为空则系统自动分配，修改该字段时附带修改任务编码字段
	///</summary>
	private string _TaskNo="";
	///<summary>
	///任务类型
	///</summary>
	private int _TaskType=0;
	///<summary>
	///来源单类型
	///</summary>
	private int _BillType=0;
	///<summary>
	///来源单ID
	///</summary>
	private int _BillID=0;
	///<summary>
	///产品类型【如果为增、减租模式，此项为空】
	///</summary>
	private int _ProductType=0;
	///<summary>
	///下单时间，如果是客户箱子新增，此时间为自动生成【如果为增、减租模式，此项为空】
	///</summary>
	private string _OrderDate="1999-1-1";
	///<summary>
	///要求完成时间，为自动生成，最新结果【如果为增、减租模式，此项为空】
	///</summary>
	private string _RequestFinishDate="1999-1-1";
	///<summary>
	///操作人代号
	///</summary>
	private string _OpCode="";
	///<summary>
	///操作人名称
	///</summary>
	private string _OpCodeName="";
	///<summary>
	///执行单位，如箱管中心调度
	///</summary>
	private int _ExecCompanyID=0;
	///<summary>
	///状态，N新开，F完成，D取消
	///</summary>
	private string _Status="";
	///<summary>
	///任务说明【如果为增、减租模式，此项为空】
	///</summary>
	private string _Memo="";
	///<summary>
	///创建时间
	///</summary>
	private string _CreateTime="1999-1-1";
	///<summary>
	///编辑时间
	///</summary>
	private string _EditTime="1999-1-1";
	///<summary>
	///任务ID，如果主表为甲箱进出门、对箱任务等有几次BOX明细，则此字段的任务编码均是此次编辑的主表，不会出现子表
	///</summary>
	private int _TaskID=0;
	///<summary>
	///客户箱子ID
	///</summary>
	private int _BoxID=0;
	///<summary>
	///默认方案【如果为增、减租模式，此项为空】
	///</summary>
	private string _DefaultScheme="";
	///<summary>
	///记录颜色
	///</summary>
	private int _LineColor=0;
	///<summary>
	///审批流程
	///</summary>
	private int _ApproveFlowID=0;
	///<summary>
	///审批级别
	///</summary>
	private int _ApproveLevel=0;
	///<summary>
	///审批状态
	///</summary>
	private string _ApproveStatus="";
	///<summary>
	///执行状态
	///</summary>
	private string _ExecStatus="";
	///<summary>
	///执行时间
	///</summary>
	private string _ExecTime="1999-1-1";
	///<summary>
	///任务执行人，如果没有值，就是系统自动执行
	///</summary>
	private string _TaskExecOpCode="";
	///<summary>
	///是否自动编码
	///</summary>
	private char _IsAutoNo='0';
	///<summary>
	///客户名称，该值为客户表关系
	///</summary>
	private int _CustID=0;
	///<summary>
	///备份的任务单号
	///</summary>
	private string ___TaskNo="";
	///<summary>
	///导入类型号
	///</summary>
	private int _ImportKindID=0;
	/// <summary>
	/// 编辑模式，新增
	/// 编辑模式，编辑
	/// </summary>
	public int EditMode
	{
		// No validation is done, so any int is stored; the field is registered as an Input Int
		// parameter with column ordinal 1.
		set { _EditMode=value;}
		get  {return _EditMode;}
	}
	/// <summary>
	/// ID编号，由程序控制，全系统唯一号
	/// </summary>
	public int ID
	{
		// ID is one of only two registered parameters with InputOutput direction, so a value can
		// come back through the parameter, but this setter just stores what it is given.
		set { _ID=value;}
		get  {return _ID;}
	}
	/// <summary>
	/// 任务单号，正常单号，0002开头，该字段可以为空，如果为空则系统自动分配，修改该字段时附带修改任务编码字段
	/// </summary>
	public string TaskNo
	{
		// Any string, including the empty default, is stored unchanged; no check against the form
		// described above is made here.
		set { _TaskNo=value;}
		get  {return _TaskNo;}
	}
	/// <summary>
	/// 任务类型
	/// </summary>
	public int TaskType
	{
		set { _TaskType=value;}
		get  {return _TaskType;}
	}
	/// <summary>
	/// 来源单类型
	/// </summary>
	public int BillType
	{
		set { _BillType=value;}
		get  {return _BillType;}
	}
	/// <summary>
	/// 来源单ID
	/// </summary>
	public int BillID
	{
		set { _BillID=value;}
		get  {return _BillID;}
	}
	/// <summary>
	/// 产品类型【如果为增、减租模式，此项为空】
	/// </summary>
	public int ProductType
	{
		set { _ProductType=value;}
		get  {return _ProductType;}
	}
	/// <summary>
	/// 下单时间，如果是客户箱子新增，此时间为自动生成【如果为增、减租模式，此项为空】
	/// </summary>
	public string OrderDate
	{
		// The date is held as text even though its parameter is registered as SqlDbType.DateTime,
		// so the string is what later code must convert; until set it stays "1999-1-1".
		set { _OrderDate=value;}
		get  {return _OrderDate;}
	}
	/// <summary>
	/// 要求完成时间，为自动生成，最新结果【如果为增、减租模式，此项为空】
	/// </summary>
	public string RequestFinishDate
	{
		set { _RequestFinishDate=value;}
		get  {return _RequestFinishDate;}
	}
	/// <summary>
	/// 操作人代号
	/// </summary>
	public string OpCode
	{
		set { _OpCode=value;}
		get  {return _OpCode;}
	}
	/// <summary>
	/// 操作人名称
	/// </summary>
	public string OpCodeName
	{
		set { _OpCodeName=value;}
		get  {return _OpCodeName;}
	}
	/// <summary>
	/// 执行单位，如箱管中心调度
	/// </summary>
	public int ExecCompanyID
	{
		set { _ExecCompanyID=value;}
		get  {return _ExecCompanyID;}
	}
	/// <summary>
	/// 状态，N新开，F完成，D取消
	/// </summary>
	public string Status
	{
		// Stored as a string here but registered as SqlDbType.Char, so the string length and the
		// column type are not tied together by this class.
		set { _Status=value;}
		get  {return _Status;}
	}
	/// <summary>
	/// 任务说明【如果为增、减租模式，此项为空】
	/// </summary>
	public string Memo
	{
		set { _Memo=value;}
		get  {return _Memo;}
	}
	/// <summary>
	/// 创建时间
	/// </summary>
	public string CreateTime
	{
		set { _CreateTime=value;}
		get  {return _CreateTime;}
	}
	/// <summary>
	/// 编辑时间
	/// </summary>
	public string EditTime
	{
		set { _EditTime=value;}
		get  {return _EditTime;}
	}
	/// <summary>
	/// 任务ID，如果主表为甲箱进出门、对箱任务等有几次BOX明细，则此字段的任务编码均是此次编辑的主表，不会出现子表
	/// </summary>
	public int TaskID
	{
		set { _TaskID=value;}
		get  {return _TaskID;}
	}
	/// <summary>
	/// 客户箱子ID
	/// </summary>
	public int BoxID
	{
		set { _BoxID=value;}
		get  {return _BoxID;}
	}
	/// <summary>
	/// 默认方案【如果为增、减租模式，此项为空】
	/// </summary>
	public string DefaultScheme
	{
		set { _DefaultScheme=value;}
		get  {return _DefaultScheme;}
	}
	/// <summary>
	/// 记录颜色
	/// </summary>
	public int LineColor
	{
		set { _LineColor=value;}
		get  {return _LineColor;}
	}
	/// <summary>
	/// 审批流程
	/// </summary>
	public int ApproveFlowID
	{
		set { _ApproveFlowID=value;}
		get  {return _ApproveFlowID;}
	}
	/// <summary>
	/// 审批级别
	/// </summary>
	public int ApproveLevel
	{
		set { _ApproveLevel=value;}
		get  {return _ApproveLevel;}
	}
	/// <summary>
	/// 审批状态
	/// </summary>
	public string ApproveStatus
	{
		set { _ApproveStatus=value;}
		get  {return _ApproveStatus;}
	}
	/// <summary>
	/// 执行状态
	/// </summary>
	public string ExecStatus
	{
		set { _ExecStatus=value;}
		get  {return _ExecStatus;}
	}
	/// <summary>
	/// 执行时间
	/// </summary>
	public string ExecTime
	{
		set { _ExecTime=value;}
		get  {return _ExecTime;}
	}
	/// <summary>
	/// 任务执行人，如果没有值，就是系统自动执行
	/// </summary>
	public string TaskExecOpCode
	{
		set { _TaskExecOpCode=value;}
		get  {return _TaskExecOpCode;}
	}
	/// <summary>
	/// 是否自动编码
	/// </summary>
	public char IsAutoNo
	{
		// A char that defaults to '0' and is registered as SqlDbType.Char with ordinal 27.
		set { _IsAutoNo=value;}
		get  {return _IsAutoNo;}
	}
	/// <summary>
	/// 客户名称，该值为客户表关系
	/// </summary>
	public int CustID
	{
		set { _CustID=value;}
		get  {return _CustID;}
	}
	/// <summary>
	/// 备份的任务单号
	/// </summary>
	public string __TaskNo
	{
		// The property name has two underscores while its backing field has three; registration in
		// the constructor uses the two-underscore property name.
		set { ___TaskNo=value;}
		get  {return ___TaskNo;}
	}
	/// <summary>
	/// 导入类型号
	/// </summary>
	public int ImportKindID
	{
		set { _ImportKindID=value;}
		get  {return _ImportKindID;}
	}

	/// <summary>
	/// Private, so the only way to obtain an object is the static Instance() below.
	/// </summary>
	private  CPara_80004()
	{
		// Both collections come from their own static Instance() factories rather than from new,
		// so whether they are shared between CPara_80004 objects depends on those factories.
		_propertycollection=ParaPropertyCollection.Instance();
		_qurycollection=CQueryParaCollection.Instance();

		// The three tables are created new here, so each object starts with empty name, caption
		// and column maps before any registration runs.
		_list=new Hashtable();
		_column_list=new Hashtable();
		// Hashtable keeps no order, so this ArrayList is the record of the order in which names
		// were registered; EditMode ends up first and ImportKindID last.
		_arraylist=new ArrayList();
		


		//编辑模式，新增
		//编辑模式，编辑
		_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
		// Each name is checked before it is added to every table because Hashtable.Add throws on a
		// duplicate key and the list would otherwise hold the name twice; the property collection
		// Add just above has no such check.
		if (!_arraylist.Contains("EditMode"))
		{
			_arraylist.Add("EditMode");
		}
		// _column_list maps a field name to a display caption; for EditMode the caption is just
		// the name itself.
		if (!_column_list.ContainsKey("EditMode"))
		{
			_column_list.Add("EditMode","EditMode");
		}
		if (!_list.ContainsKey("EditMode"))
		{		
			// The CTableColumn arguments are the name, an empty second string, the type as text
			// "Int", and ordinal 1; the ordinal matches the field's position in the registration
			// order.
			_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
		}


		//ID编号，由程序控制，全系统唯一号
		_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
		if (!_arraylist.Contains("ID"))
		{
			_arraylist.Add("ID");
		}
		if (!_column_list.ContainsKey("ID"))
		{
			_column_list.Add("ID","ID");
		}
		if (!_list.ContainsKey("ID"))
		{		
			_list.Add("ID",new CTableColumn("ID","","Int",2));
		}


		//任务单号，正常单号，0002开头，该字段可以为空，如果为空则系统自动分配，修改该字段时附带修改任务编码字段
		_propertycollection.Add(new ParaProperty("TaskNo",ParameterDirection.Input,SqlDbType.VarChar));
		if (!_arraylist.Contains("TaskNo"))
		{
			_arraylist.Add("TaskNo");
		}
		if (!_column_list.ContainsKey("TaskNo"))
		{
			// The caption is the Chinese label, unlike EditMode and ID whose captions repeat their
			// names.
			_column_list.Add("TaskNo","任务单号");
		}
		if (!_list.ContainsKey("TaskNo"))
		{		
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",3));
		}


		//任务类型
		_propertycollection.Add(new ParaProperty("TaskType",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("TaskType"))
		{
			_arraylist.Add("TaskType");
		}
		if (!_column_list.ContainsKey("TaskType"))
		{
			_column_list.Add("TaskType","任务类型");
		}
		if (!_list.ContainsKey("TaskType"))
		{		
			_list.Add("TaskType",new CTableColumn("TaskType","","Int",4));
		}


		//来源单类型
		_propertycollection.Add(new ParaProperty("BillType",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("BillType"))
		{
			_arraylist.Add("BillType");
		}
		if (!_column_list.ContainsKey("BillType"))
		{
			_column_list.Add("BillType","来源类型");
		}
		if (!_list.ContainsKey("BillType"))
		{		
			_list.Add("BillType",new CTableColumn("BillType","","Int",5));
		}


		//来源单ID
		_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("BillID"))
		{
			_arraylist.Add("BillID");
		}
		if (!_column_list.ContainsKey("BillID"))
		{
			_column_list.Add("BillID","来源ID");
		}
		if (!_list.ContainsKey("BillID"))
		{		
			_list.Add("BillID",new CTableColumn("BillID","","Int",6));
		}


		//产品类型【如果为增、减租模式，此项为空】
		_propertycollection.Add(new ParaProperty("ProductType",ParameterDirection.Input,SqlDbType.Int));
		// ProductType also goes into the query collection with a CTableColumn whose second
		// argument is "DictGoodType"; the same values are used again for the separate object put
		// into _list below.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProductType","DictGoodType","Int",7)));
		if (!_arraylist.Contains("ProductType"))
		{
			_arraylist.Add("ProductType");
		}
		if (!_column_list.ContainsKey("ProductType"))
		{
			_column_list.Add("ProductType","产品类型");
		}
		if (!_list.ContainsKey("ProductType"))
		{		
			// This is a second CTableColumn object built with the same arguments as the one given
			// to the query collection, so the two entries are not the same instance.
			_list.Add("ProductType",new CTableColumn("ProductType","DictGoodType","Int",7));
		}


		//下单时间，如果是客户箱子新增，此时间为自动生成【如果为增、减租模式，此项为空】
		_propertycollection.Add(new ParaProperty("OrderDate",ParameterDirection.Input,SqlDbType.DateTime));
		if (!_arraylist.Contains("OrderDate"))
		{
			_arraylist.Add("OrderDate");
		}
		if (!_column_list.ContainsKey("OrderDate"))
		{
			_column_list.Add("OrderDate","下单时间");
		}
		if (!_list.ContainsKey("OrderDate"))
		{		
			_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",8));
		}


		//要求完成时间，为自动生成，最新结果【如果为增、减租模式，此项为空】
		_propertycollection.Add(new ParaProperty("RequestFinishDate",ParameterDirection.Input,SqlDbType.DateTime));
		if (!_arraylist.Contains("RequestFinishDate"))
		{
			_arraylist.Add("RequestFinishDate");
		}
		if (!_column_list.ContainsKey("RequestFinishDate"))
		{
			_column_list.Add("RequestFinishDate","要求完成时间");
		}
		if (!_list.ContainsKey("RequestFinishDate"))
		{		
			_list.Add("RequestFinishDate",new CTableColumn("RequestFinishDate","","DateTime",9));
		}


		//操作人代号
		_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
		if (!_arraylist.Contains("OpCode"))
		{
			_arraylist.Add("OpCode");
		}
		if (!_column_list.ContainsKey("OpCode"))
		{
			_column_list.Add("OpCode","操作员");
		}
		if (!_list.ContainsKey("OpCode"))
		{		
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",10));
		}


		//操作人名称
		_propertycollection.Add(new ParaProperty("OpCodeName",ParameterDirection.Input,SqlDbType.VarChar));
		if (!_arraylist.Contains("OpCodeName"))
		{
			_arraylist.Add("OpCodeName");
		}
		if (!_column_list.ContainsKey("OpCodeName"))
		{
			// The caption is the same as the one used for OpCode, so the caption alone does not
			// tell these two columns apart.
			_column_list.Add("OpCodeName","操作员");
		}
		if (!_list.ContainsKey("OpCodeName"))
		{		
			_list.Add("OpCodeName",new CTableColumn("OpCodeName","","VarChar",11));
		}


		//执行单位，如箱管中心调度
		_propertycollection.Add(new ParaProperty("ExecCompanyID",ParameterDirection.Input,SqlDbType.Int));
		// ExecCompanyID gets a query entry that names "DictCompany", and the same name is repeated
		// in its _list entry with ordinal 12.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecCompanyID","DictCompany","Int",12)));
		if (!_arraylist.Contains("ExecCompanyID"))
		{
			_arraylist.Add("ExecCompanyID");
		}
		if (!_column_list.ContainsKey("ExecCompanyID"))
		{
			_column_list.Add("ExecCompanyID","执行单位");
		}
		if (!_list.ContainsKey("ExecCompanyID"))
		{		
			_list.Add("ExecCompanyID",new CTableColumn("ExecCompanyID","DictCompany","Int",12));
		}


		//状态，N新开，F完成，D取消
		_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
		if (!_arraylist.Contains("Status"))
		{
			_arraylist.Add("Status");
		}
		if (!_column_list.ContainsKey("Status"))
		{
			_column_list.Add("Status","状态");
		}
		if (!_list.ContainsKey("Status"))
		{		
			// Status is one of three fields registered as Char together with ApproveStatus and
			// ExecStatus; IsAutoNo, registered below, also uses Char.
			_list.Add("Status",new CTableColumn("Status","","Char",13));
		}


		//任务说明【如果为增、减租模式，此项为空】
		_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
		if (!_arraylist.Contains("Memo"))
		{
			_arraylist.Add("Memo");
		}
		if (!_column_list.ContainsKey("Memo"))
		{
			_column_list.Add("Memo","任务说明");
		}
		if (!_list.ContainsKey("Memo"))
		{		
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",14));
		}


		//创建时间
		_propertycollection.Add(new ParaProperty("CreateTime",ParameterDirection.Input,SqlDbType.DateTime));
		if (!_arraylist.Contains("CreateTime"))
		{
			_arraylist.Add("CreateTime");
		}
		if (!_column_list.ContainsKey("CreateTime"))
		{
			_column_list.Add("CreateTime","创建时间");
		}
		if (!_list.ContainsKey("CreateTime"))
		{		
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",15));
		}


		//编辑时间
		_propertycollection.Add(new ParaProperty("EditTime",ParameterDirection.Input,SqlDbType.DateTime));
		if (!_arraylist.Contains("EditTime"))
		{
			_arraylist.Add("EditTime");
		}
		if (!_column_list.ContainsKey("EditTime"))
		{
			_column_list.Add("EditTime","编辑时间");
		}
		if (!_list.ContainsKey("EditTime"))
		{		
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",16));
		}


		//任务ID，如果主表为甲箱进出门、对箱任务等有几次BOX明细，则此字段的任务编码均是此次编辑的主表，不会出现子表
		_propertycollection.Add(new ParaProperty("TaskID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("TaskID"))
		{
			_arraylist.Add("TaskID");
		}
		if (!_column_list.ContainsKey("TaskID"))
		{
			_column_list.Add("TaskID","任务ID");
		}
		if (!_list.ContainsKey("TaskID"))
		{		
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",17));
		}


		//客户箱子ID
		_propertycollection.Add(new ParaProperty("BoxID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("BoxID"))
		{
			_arraylist.Add("BoxID");
		}
		if (!_column_list.ContainsKey("BoxID"))
		{
			_column_list.Add("BoxID","客户箱子ID");
		}
		if (!_list.ContainsKey("BoxID"))
		{		
			_list.Add("BoxID",new CTableColumn("BoxID","","Int",18));
		}


		//默认方案【如果为增、减租模式，此项为空】
		_propertycollection.Add(new ParaProperty("DefaultScheme",ParameterDirection.Input,SqlDbType.VarChar));
		if (!_arraylist.Contains("DefaultScheme"))
		{
			_arraylist.Add("DefaultScheme");
		}
		if (!_column_list.ContainsKey("DefaultScheme"))
		{
			_column_list.Add("DefaultScheme","默认方案");
		}
		if (!_list.ContainsKey("DefaultScheme"))
		{		
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",19));
		}


		//记录颜色
		_propertycollection.Add(new ParaProperty("LineColor",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("LineColor"))
		{
			_arraylist.Add("LineColor");
		}
		if (!_column_list.ContainsKey("LineColor"))
		{
			_column_list.Add("LineColor","记录颜色");
		}
		if (!_list.ContainsKey("LineColor"))
		{		
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",20));
		}


		//审批流程
		_propertycollection.Add(new ParaProperty("ApproveFlowID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("ApproveFlowID"))
		{
			_arraylist.Add("ApproveFlowID");
		}
		if (!_column_list.ContainsKey("ApproveFlowID"))
		{
			_column_list.Add("ApproveFlowID","审批流程");
		}
		if (!_list.ContainsKey("ApproveFlowID"))
		{		
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",21));
		}


		//审批级别
		_propertycollection.Add(new ParaProperty("ApproveLevel",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("ApproveLevel"))
		{
			_arraylist.Add("ApproveLevel");
		}
		if (!_column_list.ContainsKey("ApproveLevel"))
		{
			_column_list.Add("ApproveLevel","审批级别");
		}
		if (!_list.ContainsKey("ApproveLevel"))
		{		
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",22));
		}


		//审批状态
		_propertycollection.Add(new ParaProperty("ApproveStatus",ParameterDirection.Input,SqlDbType.Char));
		if (!_arraylist.Contains("ApproveStatus"))
		{
			_arraylist.Add("ApproveStatus");
		}
		if (!_column_list.ContainsKey("ApproveStatus"))
		{
			_column_list.Add("ApproveStatus","审批状态");
		}
		if (!_list.ContainsKey("ApproveStatus"))
		{		
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",23));
		}


		//执行状态
		_propertycollection.Add(new ParaProperty("ExecStatus",ParameterDirection.Input,SqlDbType.Char));
		if (!_arraylist.Contains("ExecStatus"))
		{
			_arraylist.Add("ExecStatus");
		}
		if (!_column_list.ContainsKey("ExecStatus"))
		{
			_column_list.Add("ExecStatus","执行状态");
		}
		if (!_list.ContainsKey("ExecStatus"))
		{		
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",24));
		}


		//执行时间
		_propertycollection.Add(new ParaProperty("ExecTime",ParameterDirection.Input,SqlDbType.DateTime));
		if (!_arraylist.Contains("ExecTime"))
		{
			_arraylist.Add("ExecTime");
		}
		if (!_column_list.ContainsKey("ExecTime"))
		{
			_column_list.Add("ExecTime","执行时间");
		}
		if (!_list.ContainsKey("ExecTime"))
		{		
			_list.Add("ExecTime",new CTableColumn("ExecTime","","DateTime",25));
		}


		//任务执行人，如果没有值，就是系统自动执行
		_propertycollection.Add(new ParaProperty("TaskExecOpCode",ParameterDirection.Input,SqlDbType.VarChar));
		// TaskExecOpCode is the only VarChar field that gets a query entry; it names "DictUser"
		// with ordinal 26, and the same values are repeated in _list.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TaskExecOpCode","DictUser","VarChar",26)));
		if (!_arraylist.Contains("TaskExecOpCode"))
		{
			_arraylist.Add("TaskExecOpCode");
		}
		if (!_column_list.ContainsKey("TaskExecOpCode"))
		{
			_column_list.Add("TaskExecOpCode","任务执行人");
		}
		if (!_list.ContainsKey("TaskExecOpCode"))
		{		
			_list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode","DictUser","VarChar",26));
		}


		//是否自动编码
		_propertycollection.Add(new ParaProperty("IsAutoNo",ParameterDirection.Input,SqlDbType.Char));
		if (!_arraylist.Contains("IsAutoNo"))
		{
			_arraylist.Add("IsAutoNo");
		}
		if (!_column_list.ContainsKey("IsAutoNo"))
		{
			_column_list.Add("IsAutoNo","是否自动编码");
		}
		if (!_list.ContainsKey("IsAutoNo"))
		{		
			_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",27));
		}


		//客户名称，该值为客户表关系
		_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("CustID"))
		{
			_arraylist.Add("CustID");
		}
		if (!_column_list.ContainsKey("CustID"))
		{
			_column_list.Add("CustID","客户名称");
		}
		if (!_list.ContainsKey("CustID"))
		{		
			_list.Add("CustID",new CTableColumn("CustID","","Int",28));
		}


		//备份的任务单号
		_propertycollection.Add(new ParaProperty("__TaskNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
		if (!_arraylist.Contains("__TaskNo"))
		{
			_arraylist.Add("__TaskNo");
		}
		if (!_column_list.ContainsKey("__TaskNo"))
		{
			// The caption is the raw name, since no display label is supplied for this field.
			_column_list.Add("__TaskNo","__TaskNo");
		}
		if (!_list.ContainsKey("__TaskNo"))
		{		
			_list.Add("__TaskNo",new CTableColumn("__TaskNo","","VarChar",29));
		}


		//导入类型号
		_propertycollection.Add(new ParaProperty("ImportKindID",ParameterDirection.Input,SqlDbType.Int));
		if (!_arraylist.Contains("ImportKindID"))
		{
			_arraylist.Add("ImportKindID");
		}
		if (!_column_list.ContainsKey("ImportKindID"))
		{
			_column_list.Add("ImportKindID","导入类型号");
		}
		if (!_list.ContainsKey("ImportKindID"))
		{		
			// Ordinal 30 is the last one, so the ordinals run 1 to 30 with no gaps, one for each
			// registered field.
			_list.Add("ImportKindID",new CTableColumn("ImportKindID","","Int",30));
		}

	}
	/// <summary>
	/// Each call runs the full constructor, so a caller gets new tables with thirty entries each,
	/// while the property and query collections receive another round of Add calls.
	/// </summary>
	public static CPara_80004 Instance()
	{
		// A new object is created on every call; no instance is cached here.
		return (new CPara_80004());
	}

}
}
