/*
 * Holds the fields of one shipping-document record: credit number, freight, trade mode, parties,
 * ship, dates and notes. It also describes each field as a database parameter. Each property is a
 * plain get/set pair over a private field that defaults to 0, "" or "1999-1-1". The private
 * constructor runs only through Instance and fills the collections inherited from CParaBase, keyed
 * by the same name string. For each field it adds a ParaProperty, an entry in the ordered name
 * list, a caption and a CTableColumn. TradeMode is the only field also added to _qurycollection,
 * tied to DictTradeMode.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Carry
{
	/// <version>v2.7.2009.1026</version>
	public class CPara_130002:EvlaRa.DataLib.CParaBase
	{
		#region		变量定义
		/// <summary>
		/// 操作类型
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// 提单id
		/// </summary>
		private int _ID;
		/// <summary>
		/// 关联单据
		/// </summary>
		private int _CarryDetailId;
		/// <summary>
		/// 选择信用证
		/// </summary>
		private int _CreditId;
		/// <summary>
		/// 信用证号码
		/// </summary>
		private string _CreditNo="";
		/// <summary>
		/// 运费支付
		/// </summary>
		private string _FreightMode="";
		/// <summary>
		/// 有效期
		/// </summary>
		private string _ValidDate="1999-1-1";
		/// <summary>
		/// 提单号
		/// </summary>
		private string _LadNo="";
		/// <summary>
		/// 正本张数
		/// </summary>
		private int _LadCount;
		/// <summary>
		/// 副本张数
		/// </summary>
		private int _LadViceCount;
		/// <summary>
		/// 贸易方式
		/// </summary>
		private string _TradeMode="";
		/// <summary>
		/// 发货人
		/// </summary>
		private string _Shipper="";
		/// <summary>
		/// 通知人
		/// </summary>
		private string _NotifyParty="";
		/// <summary>
		/// 交货地点
		/// </summary>
		private string _DeliveryPlace="";
		/// <summary>
		/// 收货人
		/// </summary>
		private string _Getter="";
		/// <summary>
		/// 委托人
		/// </summary>
		private string _Consignee="";
		/// <summary>
		/// 注意事项
		/// </summary>
		private string _AttentionMemo="";
		/// <summary>
		/// 提单日期
		/// </summary>
		private string _LadDate="1999-1-1";
		/// <summary>
		/// 到达日期
		/// </summary>
		private string _ArriveDate="1999-1-1";
		/// <summary>
		/// 开船日期
		/// </summary>
		private string _LoosDate="1999-1-1";
		/// <summary>
		/// 船名
		/// </summary>
		private string _BoatName="";
		/// <summary>
		/// 订舱度量
		/// </summary>
		private string _SettleBook="";
		/// <summary>
		/// 船次
		/// </summary>
		private string _BoatNo="";
		/// <summary>
		/// 交单日期
		/// </summary>
		private string _GiveDate="1999-1-1";
		/// <summary>
		/// 订舱要求
		/// </summary>
		private string _BookNeed="";
		/// <summary>
		/// 备注
		/// </summary>
		private string _Memo="";
		#endregion

		#region		公共属性服务

		/// <summary>
		/// Registered first, as an Int input parameter. The class only stores it, and no code here
		/// branches on its value.
		/// </summary>
		public int EditMode
		{
			set{_EditMode = value;} 
			get{return _EditMode;}
		}

		/// <summary>
		/// The only field in this class registered as ParameterDirection.InputOutput, so a command
		/// built from it can return a value through it as well as send one. It starts at 0 until
		/// assigned.
		/// </summary>
		public int ID
		{
			set{_ID = value;} 
			get{return _ID;}
		}

		/// <summary>
		/// An Int input, like CreditId. Both read 0 when never set, because int fields start at
		/// zero.
		/// </summary>
		public int CarryDetailId
		{
			set{_CarryDetailId = value;} 
			get{return _CarryDetailId;}
		}

		public int CreditId
		{
			set{_CreditId = value;} 
			get{return _CreditId;}
		}

		/// <summary>
		/// String fields start as "" rather than null, so the getter returns "" unless null is
		/// assigned explicitly.
		/// </summary>
		public string CreditNo
		{
			set{_CreditNo = value;} 
			get{return _CreditNo;}
		}

		public string FreightMode
		{
			set{_FreightMode = value;} 
			get{return _FreightMode;}
		}

		/// <summary>
		/// Dates are kept as strings defaulting to "1999-1-1", yet their parameters use
		/// SqlDbType.DateTime. The setter does no parsing, so any text is stored as given.
		/// </summary>
		public string ValidDate
		{
			set{_ValidDate = value;} 
			get{return _ValidDate;}
		}

		public string LadNo
		{
			set{_LadNo = value;} 
			get{return _LadNo;}
		}

		/// <summary>
		/// LadCount and LadViceCount are plain Int inputs. Neither setter rejects negative values.
		/// </summary>
		public int LadCount
		{
			set{_LadCount = value;} 
			get{return _LadCount;}
		}

		public int LadViceCount
		{
			set{_LadViceCount = value;} 
			get{return _LadViceCount;}
		}

		/// <summary>
		/// The only property that is also registered in _qurycollection. Its CTableColumn carries
		/// DictTradeMode where every other column carries an empty string.
		/// </summary>
		public string TradeMode
		{
			set{_TradeMode = value;} 
			get{return _TradeMode;}
		}

		public string Shipper
		{
			set{_Shipper = value;} 
			get{return _Shipper;}
		}

		public string NotifyParty
		{
			set{_NotifyParty = value;} 
			get{return _NotifyParty;}
		}

		public string DeliveryPlace
		{
			set{_DeliveryPlace = value;} 
			get{return _DeliveryPlace;}
		}

		/// <summary>
		/// The constructor registers the caption 收货人 for Getter and 委托人 for Consignee. Go by those
		/// captions rather than the English property names when matching fields to labels.
		/// </summary>
		public string Getter
		{
			set{_Getter = value;} 
			get{return _Getter;}
		}

		public string Consignee
		{
			set{_Consignee = value;} 
			get{return _Consignee;}
		}

		public string AttentionMemo
		{
			set{_AttentionMemo = value;} 
			get{return _AttentionMemo;}
		}

		public string LadDate
		{
			set{_LadDate = value;} 
			get{return _LadDate;}
		}

		public string ArriveDate
		{
			set{_ArriveDate = value;} 
			get{return _ArriveDate;}
		}

		/// <summary>
		/// LadDate, ArriveDate, LoosDate and GiveDate follow the same pattern as ValidDate: string
		/// storage, a "1999-1-1" default and a DateTime parameter.
		/// </summary>
		public string LoosDate
		{
			set{_LoosDate = value;} 
			get{return _LoosDate;}
		}

		public string BoatName
		{
			set{_BoatName = value;} 
			get{return _BoatName;}
		}

		/// <summary>
		/// Registered as SqlDbType.Char, the only fixed-length character type in this class. The
		/// other text fields are VarChar.
		/// </summary>
		public string SettleBook
		{
			set{_SettleBook = value;} 
			get{return _SettleBook;}
		}

		public string BoatNo
		{
			set{_BoatNo = value;} 
			get{return _BoatNo;}
		}

		public string GiveDate
		{
			set{_GiveDate = value;} 
			get{return _GiveDate;}
		}

		public string BookNeed
		{
			set{_BookNeed = value;} 
			get{return _BookNeed;}
		}

		public string Memo
		{
			set{_Memo = value;} 
			get{return _Memo;}
		}
		#endregion

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_130002()
		{
			// The two collections come from their own Instance() factories. Every registration
			// line below adds to them, so these assignments must run first.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three collections are created new for every object, because each Instance()
			// call builds a new CPara_130002. _list maps name to CTableColumn, _column_list maps
			// name to caption, and _arraylist keeps the names in registration order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each registration line does the same four steps for one name. It adds a ParaProperty
			// with its direction and SqlDbType, appends the name to _arraylist, and adds caption
			// and CTableColumn entries to the two hashtables. The Contains/ContainsKey guards skip
			// a name that is already present instead of letting Hashtable.Add throw on a duplicate
			// key. _propertycollection.Add has no such guard.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}			if (!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}			if (!_list.ContainsKey("EditMode")){_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));}
			// ID is the single InputOutput registration. As with EditMode, its caption is just the
			// bare name.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));			if (!_arraylist.Contains("ID")){_arraylist.Add("ID");}			if (!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}			if (!_list.ContainsKey("ID")){_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));}
			// The caption stored here is 单据 and for CreditId it is 信用证. Only the _column_list
			// value differs from the name; the ParaProperty, _arraylist and CTableColumn entries
			// all use the name itself.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryDetailId",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("CarryDetailId")){_arraylist.Add("CarryDetailId");}			if (!_column_list.ContainsKey("CarryDetailId")){_column_list.Add("CarryDetailId","单据");}			if (!_list.ContainsKey("CarryDetailId")){_list.Add("CarryDetailId",new EvlaRa.DataLib.CTableColumn("CarryDetailId","","Int",4));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditId",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("CreditId")){_arraylist.Add("CreditId");}			if (!_column_list.ContainsKey("CreditId")){_column_list.Add("CreditId","信用证");}			if (!_list.ContainsKey("CreditId")){_list.Add("CreditId",new EvlaRa.DataLib.CTableColumn("CreditId","","Int",5));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditNo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("CreditNo")){_arraylist.Add("CreditNo");}			if (!_column_list.ContainsKey("CreditNo")){_column_list.Add("CreditNo","信用证编号");}			if (!_list.ContainsKey("CreditNo")){_list.Add("CreditNo",new EvlaRa.DataLib.CTableColumn("CreditNo","","VarChar",6));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FreightMode",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("FreightMode")){_arraylist.Add("FreightMode");}			if (!_column_list.ContainsKey("FreightMode")){_column_list.Add("FreightMode","运费支付");}			if (!_list.ContainsKey("FreightMode")){_list.Add("FreightMode",new EvlaRa.DataLib.CTableColumn("FreightMode","","VarChar",7));}
			// The column type is written twice per line: as the SqlDbType enum for ParaProperty
			// and as the string "DateTime" for CTableColumn. Changing a parameter's type means
			// editing both.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ValidDate",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("ValidDate")){_arraylist.Add("ValidDate");}			if (!_column_list.ContainsKey("ValidDate")){_column_list.Add("ValidDate","有效期限");}			if (!_list.ContainsKey("ValidDate")){_list.Add("ValidDate",new EvlaRa.DataLib.CTableColumn("ValidDate","","DateTime",8));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LadNo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("LadNo")){_arraylist.Add("LadNo");}			if (!_column_list.ContainsKey("LadNo")){_column_list.Add("LadNo","提单号");}			if (!_list.ContainsKey("LadNo")){_list.Add("LadNo",new EvlaRa.DataLib.CTableColumn("LadNo","","VarChar",9));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LadCount",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("LadCount")){_arraylist.Add("LadCount");}			if (!_column_list.ContainsKey("LadCount")){_column_list.Add("LadCount","提单正本");}			if (!_list.ContainsKey("LadCount")){_list.Add("LadCount",new EvlaRa.DataLib.CTableColumn("LadCount","","Int",9));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LadViceCount",ParameterDirection.Input,SqlDbType.Int));			if (!_arraylist.Contains("LadViceCount")){_arraylist.Add("LadViceCount");}			if (!_column_list.ContainsKey("LadViceCount")){_column_list.Add("LadViceCount","提单副本");}			if (!_list.ContainsKey("LadViceCount")){_list.Add("LadViceCount",new EvlaRa.DataLib.CTableColumn("LadViceCount","","Int",10));}
			// TradeMode gets one extra step before the usual four. A CQueryShowPara built from a
			// CTableColumn naming DictTradeMode is added to _qurycollection, with no guard against
			// repeats. The same DictTradeMode name also goes into its _list entry.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TradeMode",@"DictTradeMode",@"VarChar",11)));			if (!_arraylist.Contains("TradeMode")){_arraylist.Add("TradeMode");}			if (!_column_list.ContainsKey("TradeMode")){_column_list.Add("TradeMode","贸易方式");}			if (!_list.ContainsKey("TradeMode")){_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode",@"DictTradeMode",@"VarChar",11));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Shipper",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("Shipper")){_arraylist.Add("Shipper");}			if (!_column_list.ContainsKey("Shipper")){_column_list.Add("Shipper","发货人");}			if (!_list.ContainsKey("Shipper")){_list.Add("Shipper",new EvlaRa.DataLib.CTableColumn("Shipper","","VarChar",12));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NotifyParty",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("NotifyParty")){_arraylist.Add("NotifyParty");}			if (!_column_list.ContainsKey("NotifyParty")){_column_list.Add("NotifyParty","通知人");}			if (!_list.ContainsKey("NotifyParty")){_list.Add("NotifyParty",new EvlaRa.DataLib.CTableColumn("NotifyParty","","VarChar",13));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeliveryPlace",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("DeliveryPlace")){_arraylist.Add("DeliveryPlace");}			if (!_column_list.ContainsKey("DeliveryPlace")){_column_list.Add("DeliveryPlace","交货地点");}			if (!_list.ContainsKey("DeliveryPlace")){_list.Add("DeliveryPlace",new EvlaRa.DataLib.CTableColumn("DeliveryPlace","","VarChar",14));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Getter",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("Getter")){_arraylist.Add("Getter");}			if (!_column_list.ContainsKey("Getter")){_column_list.Add("Getter","收货人");}			if (!_list.ContainsKey("Getter")){_list.Add("Getter",new EvlaRa.DataLib.CTableColumn("Getter","","VarChar",15));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Consignee",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("Consignee")){_arraylist.Add("Consignee");}			if (!_column_list.ContainsKey("Consignee")){_column_list.Add("Consignee","委托人");}			if (!_list.ContainsKey("Consignee")){_list.Add("Consignee",new EvlaRa.DataLib.CTableColumn("Consignee","","VarChar",16));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AttentionMemo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("AttentionMemo")){_arraylist.Add("AttentionMemo");}			if (!_column_list.ContainsKey("AttentionMemo")){_column_list.Add("AttentionMemo","注意事项");}			if (!_list.ContainsKey("AttentionMemo")){_list.Add("AttentionMemo",new EvlaRa.DataLib.CTableColumn("AttentionMemo","","VarChar",17));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LadDate",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("LadDate")){_arraylist.Add("LadDate");}			if (!_column_list.ContainsKey("LadDate")){_column_list.Add("LadDate","提单日期");}			if (!_list.ContainsKey("LadDate")){_list.Add("LadDate",new EvlaRa.DataLib.CTableColumn("LadDate","","DateTime",18));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ArriveDate",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("ArriveDate")){_arraylist.Add("ArriveDate");}			if (!_column_list.ContainsKey("ArriveDate")){_column_list.Add("ArriveDate","到达日期");}			if (!_list.ContainsKey("ArriveDate")){_list.Add("ArriveDate",new EvlaRa.DataLib.CTableColumn("ArriveDate","","DateTime",19));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LoosDate",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("LoosDate")){_arraylist.Add("LoosDate");}			if (!_column_list.ContainsKey("LoosDate")){_column_list.Add("LoosDate","开船日期");}			if (!_list.ContainsKey("LoosDate")){_list.Add("LoosDate",new EvlaRa.DataLib.CTableColumn("LoosDate","","DateTime",20));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoatName",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("BoatName")){_arraylist.Add("BoatName");}			if (!_column_list.ContainsKey("BoatName")){_column_list.Add("BoatName","船名");}			if (!_list.ContainsKey("BoatName")){_list.Add("BoatName",new EvlaRa.DataLib.CTableColumn("BoatName","","VarChar",21));}
			// SettleBook pairs SqlDbType.Char with the string "Char" in its CTableColumn, matching
			// the property comment above.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleBook",ParameterDirection.Input,SqlDbType.Char));			if (!_arraylist.Contains("SettleBook")){_arraylist.Add("SettleBook");}			if (!_column_list.ContainsKey("SettleBook")){_column_list.Add("SettleBook","订舱度量");}			if (!_list.ContainsKey("SettleBook")){_list.Add("SettleBook",new EvlaRa.DataLib.CTableColumn("SettleBook","","Char",22));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BoatNo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("BoatNo")){_arraylist.Add("BoatNo");}			if (!_column_list.ContainsKey("BoatNo")){_column_list.Add("BoatNo","船次");}			if (!_list.ContainsKey("BoatNo")){_list.Add("BoatNo",new EvlaRa.DataLib.CTableColumn("BoatNo","","VarChar",23));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GiveDate",ParameterDirection.Input,SqlDbType.DateTime));			if (!_arraylist.Contains("GiveDate")){_arraylist.Add("GiveDate");}			if (!_column_list.ContainsKey("GiveDate")){_column_list.Add("GiveDate","交单日期");}			if (!_list.ContainsKey("GiveDate")){_list.Add("GiveDate",new EvlaRa.DataLib.CTableColumn("GiveDate","","DateTime",24));}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BookNeed",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("BookNeed")){_arraylist.Add("BookNeed");}			if (!_column_list.ContainsKey("BookNeed")){_column_list.Add("BookNeed","订舱要求");}			if (!_list.ContainsKey("BookNeed")){_list.Add("BookNeed",new EvlaRa.DataLib.CTableColumn("BookNeed","","VarChar",25));}
			// Memo is registered last, so it ends _arraylist. A new field needs a private field, a
			// property and one line like this, with the name string spelled identically in each.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));			if (!_arraylist.Contains("Memo")){_arraylist.Add("Memo");}			if (!_column_list.ContainsKey("Memo")){_column_list.Add("Memo","备注");}			if (!_list.ContainsKey("Memo")){_list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",26));}
		}
		/// <summary>
		/// 实例化对象
		/// </summary>
		public static CPara_130002 Instance()
		{
			// Returns a new object on every call, so no two callers share hashtables or property
			// values. The constructor is private, so this is the only way to create one outside
			// the class.
			return new CPara_130002();
		}
	}
}
