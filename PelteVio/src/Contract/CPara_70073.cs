/*
 * Holds the input values for one stored-procedure call in the EvlaRa.DataLib layer, covering
 * contract-list filters and contract fields, and describes each value to that layer in four ways.
 * Callers get an object through Instance(), set the properties they need and pass the object on.
 * Every property is a plain wrapper over a field with a default, so any value left unset keeps the
 * default shown in the field list. The private constructor registers each value as an input
 * ParaProperty and, in the same pass, fills the name list, the caption table and the column table
 * that this class uses but does not declare. The 54 names registered there are spelled exactly
 * like the 54 public properties, and the column ordinals run from 1 to 54 in declaration order, so
 * adding a parameter means adding a field, a property and a registration block together.
 */
namespace PelteVio.Contract
{
    /// <summary>
    /// 此类是为EvlaRaLib.DataLib中的插入|修改|查询方法提供参数而设计和创建的
    ///获得所有合同列表
    /// </summary>
	public class CPara_70073:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// 添加参数
		/// </summary>
		private int _EditMode=0;
		/// <summary>
		/// Text values start as empty strings rather than null, so reading an unset text property
		/// never yields null. The setters accept null, though, so this holds only until a caller
		/// assigns null.
		/// </summary>
		private string _ContractState="";
		/// <summary>
		/// Integer codes such as this one start at 0. No list of valid codes is kept here, so the
		/// setter accepts any int, and 0 is what an unset code reads as.
		/// </summary>
		private int _ContractType=0;
		private int _StockState=0;
		private int _InStoreState=0;
		private int _OutStoreState=0;
		private int _CarryState=0;
		/// <summary>
		/// Date values are kept as text, while their registration blocks declare
		/// SqlDbType.DateTime. Whatever builds the command from this object must therefore turn the
		/// text into a date, and text that is not a valid date passes the setter unchecked.
		/// </summary>
		private string _SignDateStart="1999-1-1";
		/// <summary>
		/// Starts at the same fixed text as the start bound, so with both left unset the range has
		/// zero width. Nothing here checks that the end bound is not earlier than the start bound.
		/// </summary>
		private string _SignDateEnd="1999-1-1";
		private int _ContractID=0;
		private int _StockID=0;
		private string _CustName="";
		private string _CustOpName="";
		/// <summary>
		/// The progress values are C# float (32-bit) but are registered as SqlDbType.Float, which
		/// SQL Server treats as a 64-bit double. A value therefore widens when it is converted, and
		/// widening is exact but shows the float's rounding: 0.1f becomes about 0.100000001.
		/// </summary>
		private float _ShipPlan=0;
		private float _StockPlan=0;
		private float _NoticePlan=0;
		/// <summary>
		/// Plain text with no length limit on the C# side; any width limit is enforced only by the
		/// VarChar column or parameter size on the SQL side.
		/// </summary>
		private string _ContractNo="";
		/// <summary>
		/// Registered as fixed-length Char, while the property is an unbounded string. The length
		/// of the string is not checked here, so any padding or truncation to the Char width
		/// happens outside this class.
		/// </summary>
		private string _ExecStatus="";
		private string _ApproveStatus="";
		/// <summary>
		/// A single date kept as text, apart from the start and end bounds above. Nothing ties it
		/// to those bounds or requires it to fall inside them.
		/// </summary>
		private string _SignDate="1999-1-1";
		private string _StockNo="";
		/// <summary>
		/// Registered like any other input. Its value is whatever the caller assigns, because
		/// nothing in this class fills it in from a session.
		/// </summary>
		private string _LoginOpCode="";
		/// <summary>
		/// Second group of progress values, with the same 32-bit float to 64-bit Float widening as
		/// the group above.
		/// </summary>
		private float _InspectProcess=0;
		private float _InstoreProcess=0;
		private float _OutStoreProcess=0;
		private float _SettleProcess=0;
		/// <summary>
		/// Three related values: two int codes and one text value. No code here keeps them
		/// consistent with one another; each is stored independently.
		/// </summary>
		private int _StockType=0;
		private int _StockTypeDt=0;
		private string _StockTypeDtValue="";
		private string _Linker="";
		private int _CompanyID=0;
		/// <summary>
		/// Another date kept as text, with the same fixed default and the same need for the text to
		/// convert to a DateTime.
		/// </summary>
		private string _DeliverDate="1999-1-1";
		private string _Address="";
		private string _TrackOpCode="";
		private string _TrackOpName="";
		/// <summary>
		/// An int code that starts at 0. Nothing links it to the two rates that follow, so changing
		/// the code does not change either rate.
		/// </summary>
		private int _MoneyKind=0;
		/// <summary>
		/// The rates and the total are decimal, to match SqlDbType.Decimal, and start at zero. A
		/// zero rate is accepted, and decimal division by zero throws DivideByZeroException, so any
		/// arithmetic on these values must handle the unset case.
		/// </summary>
		private decimal _RMBRate=0;
		private decimal _USDRate=0;
		private decimal _TotalPrice=0;
		private string _OpName="";
		private string _OpCode="";
		private string _Memo="";
		private string _CustOpCode="";
		private string _CurrOpCode="";
		/// <summary>
		/// Starts at 0 like the other int values. Nothing here requires sort numbers to be unique
		/// across objects.
		/// </summary>
		private int _SortID=0;
		/// <summary>
		/// Text registered as Char, like ExecStatus and ApproveStatus. The empty default is a
		/// zero-length string, not a padded one.
		/// </summary>
		private string _Status="";
		/// <summary>
		/// Creation and edit times are text with the same fixed default as the other dates. Neither
		/// is stamped automatically when an object is created or a property is changed.
		/// </summary>
		private string _CreateTime="1999-1-1";
		private string _EditTime="1999-1-1";
		private string _TransOpCode="";
		/// <summary>
		/// Stored as an int rather than a bool, so any value can be set, not just 0 and 1.
		/// </summary>
		private int _ForceHideTree=0;
		private int _WTID=0;
		private string _WTCustName="";
		/// <summary>
		/// Unlike the other Char-registered values, which are strings, this one is a single C#
		/// char, so it always holds exactly one character. Its default is the digit character '0',
		/// not the null character.
		/// </summary>
		private char _PickupByCash='0';
		/// <summary>
		/// The last field; it matches the last registration block, ordinal 54.
		/// </summary>
		private int _ImportKindID=0;

		/// <summary>
		/// Private, so code outside the class can only get an object through Instance(). The three
		/// lookup tables are created before any registration block runs, because every block writes
		/// into all three, and writing into a table that is still null would throw
		/// NullReferenceException.
		/// </summary>
		private CPara_70073()
		{
			//创建属性集合对象
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			//创建查询语句集合对象
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance ();
			//创建Hashtable
			this._list=new System.Collections.Hashtable();
			// The caption table maps each parameter name to its caption text. Captions are not
			// unique: ContractType and StockType share one, as do OpName and OpCode and CustOpName
			// and CustOpCode, so columns must be looked up by name, not by caption.
			this._column_list=new System.Collections.Hashtable();
			// An ArrayList keeps insertion order, so this list holds the names in registration
			// order. The two Hashtables enumerate in an unspecified order, so this list is the one
			// to use whenever order matters.
			this._arraylist=new System.Collections.ArrayList();

			//将对象加载到属性集合中
			#region 获取存储过程参数的属性
			//属性集合
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			//检查arrylist集合中是否已经包含有需要添加的列，如果没有则添加。
			if(!(this._arraylist.Contains("EditMode"))){this._arraylist.Add("EditMode");}
			//检查用于Grid显示的列是否已经添加到Grid中，如果没有则添加。
			if(!(this._column_list.ContainsKey ("EditMode"))){this._column_list.Add("EditMode","EditMode");}
			//检查行字段集合是否已经包含了需要行定义的字段，如果没有则添加。
			if(!(this._list.ContainsKey ("EditMode"))){this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}

			// Every block follows the same pattern as EditMode. The ParaProperty is added with no
			// duplicate check, while the three lookup tables are guarded: if a name were
			// registered twice, each table would keep its first entry instead of Hashtable.Add
			// throwing ArgumentException.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractState",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("ContractState"))){this._arraylist.Add("ContractState");}
			if(!(this._column_list.ContainsKey ("ContractState"))){this._column_list.Add("ContractState","合同状态");}
			if(!(this._list.ContainsKey ("ContractState"))){this._list.Add("ContractState",new EvlaRa.DataLib.CTableColumn("ContractState","","VarChar",2));}

			// The fourth CTableColumn argument is a running ordinal equal to the name's zero-based
			// index in _arraylist plus one. For example, EditMode is at index 0 with ordinal 1 and
			// ContractState is at index 1 with ordinal 2, so this block at index 2 gets 3.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("ContractType"))){this._arraylist.Add("ContractType");}
			if(!(this._column_list.ContainsKey ("ContractType"))){this._column_list.Add("ContractType","合同类型");}
			if(!(this._list.ContainsKey ("ContractType"))){this._list.Add("ContractType",new EvlaRa.DataLib.CTableColumn("ContractType","","Int",3));}

			// The third CTableColumn argument is the SqlDbType name written as text. In every
			// block it matches the SqlDbType passed to the ParaProperty, here Int, so a type
			// change has to be made in both places.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockState",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("StockState"))){this._arraylist.Add("StockState");}
			if(!(this._column_list.ContainsKey ("StockState"))){this._column_list.Add("StockState","采购状态");}
			if(!(this._list.ContainsKey ("StockState"))){this._list.Add("StockState",new EvlaRa.DataLib.CTableColumn("StockState","","Int",4));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InStoreState",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("InStoreState"))){this._arraylist.Add("InStoreState");}
			if(!(this._column_list.ContainsKey ("InStoreState"))){this._column_list.Add("InStoreState","入库状态");}
			if(!(this._list.ContainsKey ("InStoreState"))){this._list.Add("InStoreState",new EvlaRa.DataLib.CTableColumn("InStoreState","","Int",5));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OutStoreState",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("OutStoreState"))){this._arraylist.Add("OutStoreState");}
			if(!(this._column_list.ContainsKey ("OutStoreState"))){this._column_list.Add("OutStoreState","出库状态");}
			if(!(this._list.ContainsKey ("OutStoreState"))){this._list.Add("OutStoreState",new EvlaRa.DataLib.CTableColumn("OutStoreState","","Int",6));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryState",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("CarryState"))){this._arraylist.Add("CarryState");}
			if(!(this._column_list.ContainsKey ("CarryState"))){this._column_list.Add("CarryState","出运状态");}
			if(!(this._list.ContainsKey ("CarryState"))){this._list.Add("CarryState",new EvlaRa.DataLib.CTableColumn("CarryState","","Int",7));}

			// The parameter is typed DateTime here and in the column entry, even though the
			// SignDateStart property is a string.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateStart",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("SignDateStart"))){this._arraylist.Add("SignDateStart");}
			if(!(this._column_list.ContainsKey ("SignDateStart"))){this._column_list.Add("SignDateStart","签约日期开始");}
			if(!(this._list.ContainsKey ("SignDateStart"))){this._list.Add("SignDateStart",new EvlaRa.DataLib.CTableColumn("SignDateStart","","DateTime",8));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDateEnd",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("SignDateEnd"))){this._arraylist.Add("SignDateEnd");}
			if(!(this._column_list.ContainsKey ("SignDateEnd"))){this._column_list.Add("SignDateEnd","签约日期结束");}
			if(!(this._list.ContainsKey ("SignDateEnd"))){this._list.Add("SignDateEnd",new EvlaRa.DataLib.CTableColumn("SignDateEnd","","DateTime",9));}

			// Id filters are ints that start at 0. Whether 0 means no filter is up to the stored
			// procedure; nothing here treats it specially.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("ContractID"))){this._arraylist.Add("ContractID");}
			if(!(this._column_list.ContainsKey ("ContractID"))){this._column_list.Add("ContractID","合同id");}
			if(!(this._list.ContainsKey ("ContractID"))){this._list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",10));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("StockID"))){this._arraylist.Add("StockID");}
			if(!(this._column_list.ContainsKey ("StockID"))){this._column_list.Add("StockID","采购id");}
			if(!(this._list.ContainsKey ("StockID"))){this._list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","Int",11));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("CustName"))){this._arraylist.Add("CustName");}
			if(!(this._column_list.ContainsKey ("CustName"))){this._column_list.Add("CustName","客户");}
			if(!(this._list.ContainsKey ("CustName"))){this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",12));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("CustOpName"))){this._arraylist.Add("CustOpName");}
			if(!(this._column_list.ContainsKey ("CustOpName"))){this._column_list.Add("CustOpName","业务员");}
			if(!(this._list.ContainsKey ("CustOpName"))){this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",13));}

			// Declared as SqlDbType.Float, so it matches the double-precision SQL type, not the
			// 32-bit C# field that backs the property.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShipPlan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("ShipPlan"))){this._arraylist.Add("ShipPlan");}
			if(!(this._column_list.ContainsKey ("ShipPlan"))){this._column_list.Add("ShipPlan","出运进度");}
			if(!(this._list.ContainsKey ("ShipPlan"))){this._list.Add("ShipPlan",new EvlaRa.DataLib.CTableColumn("ShipPlan","","Float",14));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockPlan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("StockPlan"))){this._arraylist.Add("StockPlan");}
			if(!(this._column_list.ContainsKey ("StockPlan"))){this._column_list.Add("StockPlan","采购跟踪");}
			if(!(this._list.ContainsKey ("StockPlan"))){this._list.Add("StockPlan",new EvlaRa.DataLib.CTableColumn("StockPlan","","Float",15));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticePlan",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("NoticePlan"))){this._arraylist.Add("NoticePlan");}
			if(!(this._column_list.ContainsKey ("NoticePlan"))){this._column_list.Add("NoticePlan","开票进度");}
			if(!(this._list.ContainsKey ("NoticePlan"))){this._list.Add("NoticePlan",new EvlaRa.DataLib.CTableColumn("NoticePlan","","Float",16));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("ContractNo"))){this._arraylist.Add("ContractNo");}
			if(!(this._column_list.ContainsKey ("ContractNo"))){this._column_list.Add("ContractNo","合同编号");}
			if(!(this._list.ContainsKey ("ContractNo"))){this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",17));}

			// Char type in both places. The string held in ExecStatus is passed through as it is,
			// with no length enforced here.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExecStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!(this._arraylist.Contains("ExecStatus"))){this._arraylist.Add("ExecStatus");}
			if(!(this._column_list.ContainsKey ("ExecStatus"))){this._column_list.Add("ExecStatus","执行状态");}
			if(!(this._list.ContainsKey ("ExecStatus"))){this._list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",18));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!(this._arraylist.Contains("ApproveStatus"))){this._arraylist.Add("ApproveStatus");}
			if(!(this._column_list.ContainsKey ("ApproveStatus"))){this._column_list.Add("ApproveStatus","审批状态");}
			if(!(this._list.ContainsKey ("ApproveStatus"))){this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",19));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SignDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("SignDate"))){this._arraylist.Add("SignDate");}
			if(!(this._column_list.ContainsKey ("SignDate"))){this._column_list.Add("SignDate","签约日期");}
			if(!(this._list.ContainsKey ("SignDate"))){this._list.Add("SignDate",new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",20));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("StockNo"))){this._arraylist.Add("StockNo");}
			if(!(this._column_list.ContainsKey ("StockNo"))){this._column_list.Add("StockNo","采购合同");}
			if(!(this._list.ContainsKey ("StockNo"))){this._list.Add("StockNo",new EvlaRa.DataLib.CTableColumn("StockNo","","VarChar",21));}

			// The caption here mixes caption text with the raw member name, unlike most captions.
			// It is stored as written.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LoginOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("LoginOpCode"))){this._arraylist.Add("LoginOpCode");}
			if(!(this._column_list.ContainsKey ("LoginOpCode"))){this._column_list.Add("LoginOpCode","登录OpCode");}
			if(!(this._list.ContainsKey ("LoginOpCode"))){this._list.Add("LoginOpCode",new EvlaRa.DataLib.CTableColumn("LoginOpCode","","VarChar",22));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InspectProcess",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("InspectProcess"))){this._arraylist.Add("InspectProcess");}
			if(!(this._column_list.ContainsKey ("InspectProcess"))){this._column_list.Add("InspectProcess","验货进度");}
			if(!(this._list.ContainsKey ("InspectProcess"))){this._list.Add("InspectProcess",new EvlaRa.DataLib.CTableColumn("InspectProcess","","Float",23));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InstoreProcess",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("InstoreProcess"))){this._arraylist.Add("InstoreProcess");}
			if(!(this._column_list.ContainsKey ("InstoreProcess"))){this._column_list.Add("InstoreProcess","入库进度");}
			if(!(this._list.ContainsKey ("InstoreProcess"))){this._list.Add("InstoreProcess",new EvlaRa.DataLib.CTableColumn("InstoreProcess","","Float",24));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OutStoreProcess",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("OutStoreProcess"))){this._arraylist.Add("OutStoreProcess");}
			if(!(this._column_list.ContainsKey ("OutStoreProcess"))){this._column_list.Add("OutStoreProcess","出库进度");}
			if(!(this._list.ContainsKey ("OutStoreProcess"))){this._list.Add("OutStoreProcess",new EvlaRa.DataLib.CTableColumn("OutStoreProcess","","Float",25));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleProcess",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Float));
			if(!(this._arraylist.Contains("SettleProcess"))){this._arraylist.Add("SettleProcess");}
			if(!(this._column_list.ContainsKey ("SettleProcess"))){this._column_list.Add("SettleProcess","结汇进度");}
			if(!(this._list.ContainsKey ("SettleProcess"))){this._list.Add("SettleProcess",new EvlaRa.DataLib.CTableColumn("SettleProcess","","Float",26));}

			// This block uses the same caption as the ContractType block, so a grid showing both
			// would show two columns with one header.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("StockType"))){this._arraylist.Add("StockType");}
			if(!(this._column_list.ContainsKey ("StockType"))){this._column_list.Add("StockType","合同类型");}
			if(!(this._list.ContainsKey ("StockType"))){this._list.Add("StockType",new EvlaRa.DataLib.CTableColumn("StockType","","Int",27));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockTypeDt",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("StockTypeDt"))){this._arraylist.Add("StockTypeDt");}
			if(!(this._column_list.ContainsKey ("StockTypeDt"))){this._column_list.Add("StockTypeDt","合同类型明细");}
			if(!(this._list.ContainsKey ("StockTypeDt"))){this._list.Add("StockTypeDt",new EvlaRa.DataLib.CTableColumn("StockTypeDt","","Int",28));}

			// Registered as VarChar, unlike StockTypeDt just before it, which is Int. The two are
			// separate parameters, not one value in two forms.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockTypeDtValue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("StockTypeDtValue"))){this._arraylist.Add("StockTypeDtValue");}
			if(!(this._column_list.ContainsKey ("StockTypeDtValue"))){this._column_list.Add("StockTypeDtValue","合同细类");}
			if(!(this._list.ContainsKey ("StockTypeDtValue"))){this._list.Add("StockTypeDtValue",new EvlaRa.DataLib.CTableColumn("StockTypeDtValue","","VarChar",29));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("Linker"))){this._arraylist.Add("Linker");}
			if(!(this._column_list.ContainsKey ("Linker"))){this._column_list.Add("Linker","联系人");}
			if(!(this._list.ContainsKey ("Linker"))){this._list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",30));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("CompanyID"))){this._arraylist.Add("CompanyID");}
			if(!(this._column_list.ContainsKey ("CompanyID"))){this._column_list.Add("CompanyID","签约单位ID");}
			if(!(this._list.ContainsKey ("CompanyID"))){this._list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",31));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliverDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("DeliverDate"))){this._arraylist.Add("DeliverDate");}
			if(!(this._column_list.ContainsKey ("DeliverDate"))){this._column_list.Add("DeliverDate","交货日期");}
			if(!(this._list.ContainsKey ("DeliverDate"))){this._list.Add("DeliverDate",new EvlaRa.DataLib.CTableColumn("DeliverDate","","DateTime",32));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Address",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("Address"))){this._arraylist.Add("Address");}
			if(!(this._column_list.ContainsKey ("Address"))){this._column_list.Add("Address","交货地点");}
			if(!(this._list.ContainsKey ("Address"))){this._list.Add("Address",new EvlaRa.DataLib.CTableColumn("Address","","VarChar",33));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrackOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("TrackOpCode"))){this._arraylist.Add("TrackOpCode");}
			if(!(this._column_list.ContainsKey ("TrackOpCode"))){this._column_list.Add("TrackOpCode","跟单员");}
			if(!(this._list.ContainsKey ("TrackOpCode"))){this._list.Add("TrackOpCode",new EvlaRa.DataLib.CTableColumn("TrackOpCode","","VarChar",34));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TrackOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("TrackOpName"))){this._arraylist.Add("TrackOpName");}
			if(!(this._column_list.ContainsKey ("TrackOpName"))){this._column_list.Add("TrackOpName","跟单员名称");}
			if(!(this._list.ContainsKey ("TrackOpName"))){this._list.Add("TrackOpName",new EvlaRa.DataLib.CTableColumn("TrackOpName","","VarChar",35));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("MoneyKind"))){this._arraylist.Add("MoneyKind");}
			if(!(this._column_list.ContainsKey ("MoneyKind"))){this._column_list.Add("MoneyKind","币种");}
			if(!(this._list.ContainsKey ("MoneyKind"))){this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","","Int",36));}

			// Only the Decimal type is given here; no precision or scale is set for the
			// ParaProperty, so any rounding of the rate depends on how the SQL side defines it.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RMBRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!(this._arraylist.Contains("RMBRate"))){this._arraylist.Add("RMBRate");}
			if(!(this._column_list.ContainsKey ("RMBRate"))){this._column_list.Add("RMBRate","人民币汇率");}
			if(!(this._list.ContainsKey ("RMBRate"))){this._list.Add("RMBRate",new EvlaRa.DataLib.CTableColumn("RMBRate","","Decimal",37));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("USDRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!(this._arraylist.Contains("USDRate"))){this._arraylist.Add("USDRate");}
			if(!(this._column_list.ContainsKey ("USDRate"))){this._column_list.Add("USDRate","美元汇率");}
			if(!(this._list.ContainsKey ("USDRate"))){this._list.Add("USDRate",new EvlaRa.DataLib.CTableColumn("USDRate","","Decimal",38));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!(this._arraylist.Contains("TotalPrice"))){this._arraylist.Add("TotalPrice");}
			if(!(this._column_list.ContainsKey ("TotalPrice"))){this._column_list.Add("TotalPrice","采购总额");}
			if(!(this._list.ContainsKey ("TotalPrice"))){this._list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",39));}

			// OpName and OpCode below both get the same caption. Only their names and ordinals, 40
			// and 41, tell them apart.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("OpName"))){this._arraylist.Add("OpName");}
			if(!(this._column_list.ContainsKey ("OpName"))){this._column_list.Add("OpName","操作员");}
			if(!(this._list.ContainsKey ("OpName"))){this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",40));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("OpCode"))){this._arraylist.Add("OpCode");}
			if(!(this._column_list.ContainsKey ("OpCode"))){this._column_list.Add("OpCode","操作员");}
			if(!(this._list.ContainsKey ("OpCode"))){this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",41));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("Memo"))){this._arraylist.Add("Memo");}
			if(!(this._column_list.ContainsKey ("Memo"))){this._column_list.Add("Memo","备注");}
			if(!(this._list.ContainsKey ("Memo"))){this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",42));}

			// This block shares a caption with CustOpName (ordinal 13), which is registered far
			// earlier, so the two matching headers are not next to each other in list order.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("CustOpCode"))){this._arraylist.Add("CustOpCode");}
			if(!(this._column_list.ContainsKey ("CustOpCode"))){this._column_list.Add("CustOpCode","业务员");}
			if(!(this._list.ContainsKey ("CustOpCode"))){this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",43));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CurrOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("CurrOpCode"))){this._arraylist.Add("CurrOpCode");}
			if(!(this._column_list.ContainsKey ("CurrOpCode"))){this._column_list.Add("CurrOpCode","当前业务员");}
			if(!(this._list.ContainsKey ("CurrOpCode"))){this._list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",44));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("SortID"))){this._arraylist.Add("SortID");}
			if(!(this._column_list.ContainsKey ("SortID"))){this._column_list.Add("SortID","排序序号");}
			if(!(this._list.ContainsKey ("SortID"))){this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",45));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!(this._arraylist.Contains("Status"))){this._arraylist.Add("Status");}
			if(!(this._column_list.ContainsKey ("Status"))){this._column_list.Add("Status","状态");}
			if(!(this._list.ContainsKey ("Status"))){this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",46));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("CreateTime"))){this._arraylist.Add("CreateTime");}
			if(!(this._column_list.ContainsKey ("CreateTime"))){this._column_list.Add("CreateTime","创建时间");}
			if(!(this._list.ContainsKey ("CreateTime"))){this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",47));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!(this._arraylist.Contains("EditTime"))){this._arraylist.Add("EditTime");}
			if(!(this._column_list.ContainsKey ("EditTime"))){this._column_list.Add("EditTime","编辑时间");}
			if(!(this._list.ContainsKey ("EditTime"))){this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",48));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("TransOpCode"))){this._arraylist.Add("TransOpCode");}
			if(!(this._column_list.ContainsKey ("TransOpCode"))){this._column_list.Add("TransOpCode","转移业务员");}
			if(!(this._list.ContainsKey ("TransOpCode"))){this._list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode","","VarChar",49));}

			// Registered as Int to match the int property, so any integer goes through, not only 0
			// and 1.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ForceHideTree",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("ForceHideTree"))){this._arraylist.Add("ForceHideTree");}
			if(!(this._column_list.ContainsKey ("ForceHideTree"))){this._column_list.Add("ForceHideTree","强制隐藏左边树");}
			if(!(this._list.ContainsKey ("ForceHideTree"))){this._list.Add("ForceHideTree",new EvlaRa.DataLib.CTableColumn("ForceHideTree","","Int",50));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("WTID"))){this._arraylist.Add("WTID");}
			if(!(this._column_list.ContainsKey ("WTID"))){this._column_list.Add("WTID","委托方ID");}
			if(!(this._list.ContainsKey ("WTID"))){this._list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID","","Int",51));}

			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTCustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!(this._arraylist.Contains("WTCustName"))){this._arraylist.Add("WTCustName");}
			if(!(this._column_list.ContainsKey ("WTCustName"))){this._column_list.Add("WTCustName","委托方名称");}
			if(!(this._list.ContainsKey ("WTCustName"))){this._list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName","","VarChar",52));}

			// Typed Char to match the single-character property. This is the only Char parameter
			// backed by a C# char rather than a string.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PickupByCash",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!(this._arraylist.Contains("PickupByCash"))){this._arraylist.Add("PickupByCash");}
			if(!(this._column_list.ContainsKey ("PickupByCash"))){this._column_list.Add("PickupByCash","带款提货");}
			if(!(this._list.ContainsKey ("PickupByCash"))){this._list.Add("PickupByCash",new EvlaRa.DataLib.CTableColumn("PickupByCash","","Char",53));}

			// The final block, ordinal 54, at index 53 in _arraylist. A block added after it would
			// continue with ordinal 55.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!(this._arraylist.Contains("ImportKindID"))){this._arraylist.Add("ImportKindID");}
			if(!(this._column_list.ContainsKey ("ImportKindID"))){this._column_list.Add("ImportKindID","导入类型号");}
			if(!(this._list.ContainsKey ("ImportKindID"))){this._list.Add("ImportKindID",new EvlaRa.DataLib.CTableColumn("ImportKindID","","Int",54));}
			#endregion
		}


		/// <summary>
		/// Returns a new object on each call, not a cached one, so callers never share property
		/// values. Each call also reruns all 54 registration blocks and builds new lookup tables.
		/// Whether the property collection returned by ParaPropertyCollection.Instance() is shared
		/// between objects depends on that method, not on this class.
		/// </summary>
		public static CPara_70073 Instance()
		{
			return new CPara_70073();
		}

		/// <summary>
		/// No setter in this class checks its value: each stores what it is given and each getter
		/// returns the stored field, so the object stays consistent only as far as its callers keep
		/// it so.
		/// </summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		public string ContractState
		{
			get{return _ContractState;}
			set{_ContractState=value;}
		}
		public int ContractType
		{
			get{return _ContractType;}
			set{_ContractType=value;}
		}
		public int StockState
		{
			get{return _StockState;}
			set{_StockState=value;}
		}
		public int InStoreState
		{
			get{return _InStoreState;}
			set{_InStoreState=value;}
		}
		public int OutStoreState
		{
			get{return _OutStoreState;}
			set{_OutStoreState=value;}
		}
		public int CarryState
		{
			get{return _CarryState;}
			set{_CarryState=value;}
		}
		/// <summary>
		/// Accepts any string, including null or text that is not a date. The DateTime conversion
		/// implied by the registration is not tried here, so bad input would surface only when the
		/// value is converted.
		/// </summary>
		public string SignDateStart
		{
			get{return _SignDateStart;}
			set{_SignDateStart=value;}
		}
		/// <summary>
		/// Set independently of SignDateStart. Assigning one bound never adjusts the other.
		/// </summary>
		public string SignDateEnd
		{
			get{return _SignDateEnd;}
			set{_SignDateEnd=value;}
		}
		public int ContractID
		{
			get{return _ContractID;}
			set{_ContractID=value;}
		}
		public int StockID
		{
			get{return _StockID;}
			set{_StockID=value;}
		}
		public string CustName
		{
			get{return _CustName;}
			set{_CustName=value;}
		}
		public string CustOpName
		{
			get{return _CustOpName;}
			set{_CustOpName=value;}
		}
		/// <summary>
		/// Takes a 32-bit float; a double must be cast to assign it, and the cast can lose
		/// precision before the value is later widened back for SqlDbType.Float.
		/// </summary>
		public float ShipPlan
		{
			get{return _ShipPlan;}
			set{_ShipPlan=value;}
		}
		public float StockPlan
		{
			get{return _StockPlan;}
			set{_StockPlan=value;}
		}
		public float NoticePlan
		{
			get{return _NoticePlan;}
			set{_NoticePlan=value;}
		}
		public string ContractNo
		{
			get{return _ContractNo;}
			set{_ContractNo=value;}
		}
		/// <summary>
		/// Returns the stored text exactly as set. No trimming or padding to the Char width happens
		/// on read or write.
		/// </summary>
		public string ExecStatus
		{
			get{return _ExecStatus;}
			set{_ExecStatus=value;}
		}
		public string ApproveStatus
		{
			get{return _ApproveStatus;}
			set{_ApproveStatus=value;}
		}
		public string SignDate
		{
			get{return _SignDate;}
			set{_SignDate=value;}
		}
		public string StockNo
		{
			get{return _StockNo;}
			set{_StockNo=value;}
		}
		public string LoginOpCode
		{
			get{return _LoginOpCode;}
			set{_LoginOpCode=value;}
		}
		public float InspectProcess
		{
			get{return _InspectProcess;}
			set{_InspectProcess=value;}
		}
		public float InstoreProcess
		{
			get{return _InstoreProcess;}
			set{_InstoreProcess=value;}
		}
		public float OutStoreProcess
		{
			get{return _OutStoreProcess;}
			set{_OutStoreProcess=value;}
		}
		public float SettleProcess
		{
			get{return _SettleProcess;}
			set{_SettleProcess=value;}
		}
		public int StockType
		{
			get{return _StockType;}
			set{_StockType=value;}
		}
		public int StockTypeDt
		{
			get{return _StockTypeDt;}
			set{_StockTypeDt=value;}
		}
		public string StockTypeDtValue
		{
			get{return _StockTypeDtValue;}
			set{_StockTypeDtValue=value;}
		}
		public string Linker
		{
			get{return _Linker;}
			set{_Linker=value;}
		}
		public int CompanyID
		{
			get{return _CompanyID;}
			set{_CompanyID=value;}
		}
		public string DeliverDate
		{
			get{return _DeliverDate;}
			set{_DeliverDate=value;}
		}
		public string Address
		{
			get{return _Address;}
			set{_Address=value;}
		}
		public string TrackOpCode
		{
			get{return _TrackOpCode;}
			set{_TrackOpCode=value;}
		}
		public string TrackOpName
		{
			get{return _TrackOpName;}
			set{_TrackOpName=value;}
		}
		public int MoneyKind
		{
			get{return _MoneyKind;}
			set{_MoneyKind=value;}
		}
		/// <summary>
		/// A decimal is stored exactly as assigned, so unlike the float progress values it has no
		/// binary rounding before it reaches the Decimal parameter.
		/// </summary>
		public decimal RMBRate
		{
			get{return _RMBRate;}
			set{_RMBRate=value;}
		}
		public decimal USDRate
		{
			get{return _USDRate;}
			set{_USDRate=value;}
		}
		/// <summary>
		/// Stored as given and never recalculated from the rates or any other property; it changes
		/// only when a caller sets it.
		/// </summary>
		public decimal TotalPrice
		{
			get{return _TotalPrice;}
			set{_TotalPrice=value;}
		}
		public string OpName
		{
			get{return _OpName;}
			set{_OpName=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		public string Memo
		{
			get{return _Memo;}
			set{_Memo=value;}
		}
		public string CustOpCode
		{
			get{return _CustOpCode;}
			set{_CustOpCode=value;}
		}
		public string CurrOpCode
		{
			get{return _CurrOpCode;}
			set{_CurrOpCode=value;}
		}
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}
		public string Status
		{
			get{return _Status;}
			set{_Status=value;}
		}
		public string CreateTime
		{
			get{return _CreateTime;}
			set{_CreateTime=value;}
		}
		public string EditTime
		{
			get{return _EditTime;}
			set{_EditTime=value;}
		}
		public string TransOpCode
		{
			get{return _TransOpCode;}
			set{_TransOpCode=value;}
		}
		public int ForceHideTree
		{
			get{return _ForceHideTree;}
			set{_ForceHideTree=value;}
		}
		public int WTID
		{
			get{return _WTID;}
			set{_WTID=value;}
		}
		public string WTCustName
		{
			get{return _WTCustName;}
			set{_WTCustName=value;}
		}
		/// <summary>
		/// A char can never be empty, so there is no "unset" state separate from the default '0'
		/// character.
		/// </summary>
		public char PickupByCash
		{
			get{return _PickupByCash;}
			set{_PickupByCash=value;}
		}
		/// <summary>
		/// The last property, matching the last registration block; its name, field and
		/// registration all use the same spelling.
		/// </summary>
		public int ImportKindID
		{
			get{return _ImportKindID;}
			set{_ImportKindID=value;}
		}
	}
}
