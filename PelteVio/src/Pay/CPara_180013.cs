/*
 * Builds a description of one parameter set, used as database command parameters, and gives it
 * settable values. The private constructor walks through every field in a fixed order. For each
 * field it adds a direction and SQL type to the collection returned by
 * ParaPropertyCollection.Instance(), appends the name to an ordered list, maps the name to a
 * display caption, and stores a CTableColumn whose final argument counts up from 1. MoneyKind and
 * CompanyID are also added to the query collection, each with a dictionary table name. The
 * properties below only hold values, and callers get instances through Instance().
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// Builds on CParaBase, which holds the _propertycollection, _qurycollection, _list,
	/// _column_list and _arraylist fields filled in below; the constructor here fills them, and the
	/// properties hold the values that go with those names.
	/// </summary>
	public class CPara_180013:CParaBase
	{
		/// <summary>
		/// Private, so the only way to get an object is the static Instance() method below. The
		/// registration order inside this constructor sets the order of names in _arraylist and the
		/// rising final number given to each CTableColumn.
		/// </summary>
		private CPara_180013()
		{
			// Both collections come from static Instance() calls instead of being built here, so
			// this class does not control whether other parameter sets add to the same objects;
			// every Add made here goes into whatever those calls return.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are new for each object, so the Contains and
			// ContainsKey checks below only react to names repeated inside this constructor, not
			// to names from other instances.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Every field follows the same four steps: add a ParaProperty with its direction and
			// SqlDbType, append the name to _arraylist, map the name to a caption in _column_list,
			// and store a CTableColumn in _list. Only the first step has no duplicate check.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// ArrayList.Add would accept a repeated name, so this check keeps each name in
			// _arraylist once and keeps the list in first-registration order.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, so without this
			// check a name registered twice would stop the constructor partway through.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			// In _list, the key is the field name and the value is a CTableColumn built from the
			// name, an empty second argument, the SQL type name as text, and the running position
			// number (1 here).
			if(!_list.ContainsKey("EditMode"))
			{
				// The third argument is the type name as a string ("Int"), kept in step with the
				// SqlDbType.Int given to the ParaProperty above. Changing one without the other
				// would make the two records disagree.
				_list.Add("EditMode",new CTableColumn("EditMode",@"","Int",1));
			}
			// InputOutput means the command can both send and receive this value through the
			// parameter, unlike the Input-only fields that follow.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID",@"","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID",@"","Int",3));
			}
			// From here on, each field's _column_list entry holds a display caption instead of the
			// bare name. The position number keeps rising by one for each block: BankSlipNo gets
			// 4, and the last field gets 37.
			_propertycollection.Add(new ParaProperty("BankSlipNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BankSlipNo"))
			{
				_arraylist.Add("BankSlipNo");
			}
			if(!_column_list.ContainsKey("BankSlipNo"))
			{
				// The caption text is stored exactly as written, and __BankSlipNo further down
				// uses the same caption. A lookup by caption alone therefore cannot tell those two
				// fields apart.
				_column_list.Add("BankSlipNo","水单编号");
			}
			if(!_list.ContainsKey("BankSlipNo"))
			{
				_list.Add("BankSlipNo",new CTableColumn("BankSlipNo",@"","VarChar",4));
			}
			// AutoSlipNo is registered as SqlDbType.Char, and its backing field is a C# char that
			// defaults to '0'. The same pairing is used for GuoWaiIsForeign, GuoNeiIsForeign and
			// YaHuiIsForeign.
			_propertycollection.Add(new ParaProperty("AutoSlipNo",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("AutoSlipNo"))
			{
				_arraylist.Add("AutoSlipNo");
			}
			if(!_column_list.ContainsKey("AutoSlipNo"))
			{
				_column_list.Add("AutoSlipNo","是否自动编号");
			}
			if(!_list.ContainsKey("AutoSlipNo"))
			{
				_list.Add("AutoSlipNo",new CTableColumn("AutoSlipNo",@"","Char",5));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID",@"","Int",6));
			}
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户编号");
			}
			if(!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new CTableColumn("CustNo",@"","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName",@"","VarChar",8));
			}
			// OccurDate is registered with SqlDbType.DateTime, but the matching property below is
			// a string. The value an instance carries is therefore text that has to be turned into
			// a date wherever the parameter is filled.
			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}
			if(!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate","水单日期");
			}
			if(!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate",new CTableColumn("OccurDate",@"","DateTime",9));
			}
			_propertycollection.Add(new ParaProperty("BankID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BankID"))
			{
				_arraylist.Add("BankID");
			}
			if(!_column_list.ContainsKey("BankID"))
			{
				_column_list.Add("BankID","银行ID");
			}
			if(!_list.ContainsKey("BankID"))
			{
				_list.Add("BankID",new CTableColumn("BankID",@"","Int",10));
			}
			_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BankName"))
			{
				_arraylist.Add("BankName");
			}
			if(!_column_list.ContainsKey("BankName"))
			{
				_column_list.Add("BankName","收款银行");
			}
			if(!_list.ContainsKey("BankName"))
			{
				_list.Add("BankName",new CTableColumn("BankName",@"","VarChar",11));
			}
			_propertycollection.Add(new ParaProperty("BankAccount",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("BankAccount"))
			{
				_arraylist.Add("BankAccount");
			}
			if(!_column_list.ContainsKey("BankAccount"))
			{
				_column_list.Add("BankAccount","银行帐号");
			}
			if(!_list.ContainsKey("BankAccount"))
			{
				_list.Add("BankAccount",new CTableColumn("BankAccount",@"","VarChar",12));
			}
			// MoneyKind is one of two fields that is also added to _qurycollection. It uses the
			// same CTableColumn values, with "DictCurrency" as the second argument, in both
			// places.
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			// CQueryShowPara.Instance wraps a separate CTableColumn from the one stored in _list
			// below. The two are equal in value (name, "DictCurrency", "Int", 13) but are distinct
			// objects, so changing one does not change the other.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",13)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				// Position 13 must stay equal to the number used in the _qurycollection entry
				// above. Only these two entries are written out by hand, so renumbering only one
				// of them would put them out of step.
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",13));
			}
			// The rate and money fields that follow are registered as SqlDbType.Decimal and backed
			// by C# decimal fields. Those fields default to 0 unless a caller sets them.
			_propertycollection.Add(new ParaProperty("RMBRatio",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("RMBRatio"))
			{
				_arraylist.Add("RMBRatio");
			}
			if(!_column_list.ContainsKey("RMBRatio"))
			{
				_column_list.Add("RMBRatio","人民币汇率");
			}
			if(!_list.ContainsKey("RMBRatio"))
			{
				_list.Add("RMBRatio",new CTableColumn("RMBRatio",@"","Decimal",14));
			}
			_propertycollection.Add(new ParaProperty("USDRatio",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("USDRatio"))
			{
				_arraylist.Add("USDRatio");
			}
			if(!_column_list.ContainsKey("USDRatio"))
			{
				_column_list.Add("USDRatio","美元汇率");
			}
			if(!_list.ContainsKey("USDRatio"))
			{
				_list.Add("USDRatio",new CTableColumn("USDRatio",@"","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("ShouhuiMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ShouhuiMoney"))
			{
				_arraylist.Add("ShouhuiMoney");
			}
			if(!_column_list.ContainsKey("ShouhuiMoney"))
			{
				_column_list.Add("ShouhuiMoney","收汇金额");
			}
			if(!_list.ContainsKey("ShouhuiMoney"))
			{
				_list.Add("ShouhuiMoney",new CTableColumn("ShouhuiMoney",@"","Decimal",16));
			}
			_propertycollection.Add(new ParaProperty("RuZhangMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("RuZhangMoney"))
			{
				_arraylist.Add("RuZhangMoney");
			}
			if(!_column_list.ContainsKey("RuZhangMoney"))
			{
				_column_list.Add("RuZhangMoney","入账金额");
			}
			if(!_list.ContainsKey("RuZhangMoney"))
			{
				_list.Add("RuZhangMoney",new CTableColumn("RuZhangMoney",@"","Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("GuoWaiFare",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GuoWaiFare"))
			{
				_arraylist.Add("GuoWaiFare");
			}
			if(!_column_list.ContainsKey("GuoWaiFare"))
			{
				_column_list.Add("GuoWaiFare","国外费用");
			}
			if(!_list.ContainsKey("GuoWaiFare"))
			{
				_list.Add("GuoWaiFare",new CTableColumn("GuoWaiFare",@"","Decimal",18));
			}
			// Each fare amount is followed by a Char field. For example, GuoWaiFare (18) is
			// followed by GuoWaiIsForeign (19), so each amount and its matching flag sit next to
			// each other in _arraylist order.
			_propertycollection.Add(new ParaProperty("GuoWaiIsForeign",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("GuoWaiIsForeign"))
			{
				_arraylist.Add("GuoWaiIsForeign");
			}
			if(!_column_list.ContainsKey("GuoWaiIsForeign"))
			{
				_column_list.Add("GuoWaiIsForeign","国外费用是否外币");
			}
			if(!_list.ContainsKey("GuoWaiIsForeign"))
			{
				_list.Add("GuoWaiIsForeign",new CTableColumn("GuoWaiIsForeign",@"","Char",19));
			}
			_propertycollection.Add(new ParaProperty("GuoNeiFare",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GuoNeiFare"))
			{
				_arraylist.Add("GuoNeiFare");
			}
			if(!_column_list.ContainsKey("GuoNeiFare"))
			{
				_column_list.Add("GuoNeiFare","国内费用");
			}
			if(!_list.ContainsKey("GuoNeiFare"))
			{
				_list.Add("GuoNeiFare",new CTableColumn("GuoNeiFare",@"","Decimal",20));
			}
			_propertycollection.Add(new ParaProperty("GuoNeiIsForeign",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("GuoNeiIsForeign"))
			{
				_arraylist.Add("GuoNeiIsForeign");
			}
			if(!_column_list.ContainsKey("GuoNeiIsForeign"))
			{
				_column_list.Add("GuoNeiIsForeign","国内费用是否外币");
			}
			if(!_list.ContainsKey("GuoNeiIsForeign"))
			{
				_list.Add("GuoNeiIsForeign",new CTableColumn("GuoNeiIsForeign",@"","Char",21));
			}
			_propertycollection.Add(new ParaProperty("YaHuiFare",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("YaHuiFare"))
			{
				_arraylist.Add("YaHuiFare");
			}
			if(!_column_list.ContainsKey("YaHuiFare"))
			{
				_column_list.Add("YaHuiFare","押汇利息");
			}
			if(!_list.ContainsKey("YaHuiFare"))
			{
				_list.Add("YaHuiFare",new CTableColumn("YaHuiFare",@"","Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("YaHuiIsForeign",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("YaHuiIsForeign"))
			{
				_arraylist.Add("YaHuiIsForeign");
			}
			if(!_column_list.ContainsKey("YaHuiIsForeign"))
			{
				_column_list.Add("YaHuiIsForeign","押汇利息是否外币");
			}
			if(!_list.ContainsKey("YaHuiIsForeign"))
			{
				_list.Add("YaHuiIsForeign",new CTableColumn("YaHuiIsForeign",@"","Char",23));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode",@"","VarChar",24));
			}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				// OpName gets the same caption as OpCode, and CustOpName gets the same caption as
				// CustOpCode. Caption text alone therefore cannot tell these pairs apart; only the
				// keys can.
				_column_list.Add("OpName","操作员");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName",@"","VarChar",25));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode",@"","VarChar",26));
			}
			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new CTableColumn("CustOpName",@"","VarChar",27));
			}
			_propertycollection.Add(new ParaProperty("TransOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode");
			}
			if(!_column_list.ContainsKey("TransOpCode"))
			{
				_column_list.Add("TransOpCode","转移业务员");
			}
			if(!_list.ContainsKey("TransOpCode"))
			{
				_list.Add("TransOpCode",new CTableColumn("TransOpCode",@"","VarChar",28));
			}
			_propertycollection.Add(new ParaProperty("HandMan",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("HandMan"))
			{
				_arraylist.Add("HandMan");
			}
			if(!_column_list.ContainsKey("HandMan"))
			{
				_column_list.Add("HandMan","经手人");
			}
			if(!_list.ContainsKey("HandMan"))
			{
				_list.Add("HandMan",new CTableColumn("HandMan",@"","VarChar",29));
			}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo",@"","VarChar",30));
			}
			// SlipStatus is registered with ParameterDirection.ReturnValue and position 31. The
			// Char type given here is what the ParaProperty records for it.
			_propertycollection.Add(new ParaProperty("SlipStatus",ParameterDirection.ReturnValue,SqlDbType.Char));
			if(!_arraylist.Contains("SlipStatus"))
			{
				_arraylist.Add("SlipStatus");
			}
			if(!_column_list.ContainsKey("SlipStatus"))
			{
				_column_list.Add("SlipStatus","水单状态");
			}
			if(!_list.ContainsKey("SlipStatus"))
			{
				_list.Add("SlipStatus",new CTableColumn("SlipStatus",@"","Char",31));
			}
			// CompanyID is the second field also added to _qurycollection, this time with
			// "DictCompany" and position 32. Like MoneyKind, its _list entry repeats those same
			// values.
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",32)));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","制单公司");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",32));
			}
			// The four amounts that follow (HasRenling, TobeRenling, HasCf, TobeCf) are Input
			// Decimal parameters, at positions 33 to 36 in order.
			_propertycollection.Add(new ParaProperty("HasRenling",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("HasRenling"))
			{
				_arraylist.Add("HasRenling");
			}
			if(!_column_list.ContainsKey("HasRenling"))
			{
				_column_list.Add("HasRenling","已认领");
			}
			if(!_list.ContainsKey("HasRenling"))
			{
				_list.Add("HasRenling",new CTableColumn("HasRenling",@"","Decimal",33));
			}
			_propertycollection.Add(new ParaProperty("TobeRenling",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TobeRenling"))
			{
				_arraylist.Add("TobeRenling");
			}
			if(!_column_list.ContainsKey("TobeRenling"))
			{
				_column_list.Add("TobeRenling","待认领");
			}
			if(!_list.ContainsKey("TobeRenling"))
			{
				_list.Add("TobeRenling",new CTableColumn("TobeRenling",@"","Decimal",34));
			}
			_propertycollection.Add(new ParaProperty("HasCf",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("HasCf"))
			{
				_arraylist.Add("HasCf");
			}
			if(!_column_list.ContainsKey("HasCf"))
			{
				_column_list.Add("HasCf","已拆分");
			}
			if(!_list.ContainsKey("HasCf"))
			{
				_list.Add("HasCf",new CTableColumn("HasCf",@"","Decimal",35));
			}
			_propertycollection.Add(new ParaProperty("TobeCf",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TobeCf"))
			{
				_arraylist.Add("TobeCf");
			}
			if(!_column_list.ContainsKey("TobeCf"))
			{
				_column_list.Add("TobeCf","待拆分");
			}
			if(!_list.ContainsKey("TobeCf"))
			{
				_list.Add("TobeCf",new CTableColumn("TobeCf",@"","Decimal",36));
			}
			// __BankSlipNo is the only field besides ID registered as InputOutput, so a value can
			// come back through it. It is also the last registration, at position 37.
			_propertycollection.Add(new ParaProperty("__BankSlipNo",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("__BankSlipNo"))
			{
				_arraylist.Add("__BankSlipNo");
			}
			if(!_column_list.ContainsKey("__BankSlipNo"))
			{
				// Same caption as BankSlipNo at position 4. A caller that maps captions back to
				// keys would find two keys for this text.
				_column_list.Add("__BankSlipNo","水单编号");
			}
			if(!_list.ContainsKey("__BankSlipNo"))
			{
				_list.Add("__BankSlipNo",new CTableColumn("__BankSlipNo",@"","VarChar",37));
			}
		}
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own values and its own
		/// _list, _column_list and _arraylist. What _propertycollection and _qurycollection refer
		/// to is decided by their own Instance() calls.
		/// </summary>
		public static CPara_180013 Instance()
		{
			return new CPara_180013();
		}

		#region 属性

		#region public property EditMode
		/// <summary>
		/// This field backs the BankSlipNo property further down even though it sits in the
		/// EditMode region. It starts as an empty string, so BankSlipNo is never null unless a
		/// caller sets it to null.
		/// </summary>
		string _BankSlipNo="";
		/// <summary>
		/// A plain wrapper over _EditMode, which is declared in the next region; C# allows a field
		/// to be used before its declaration within a class.
		/// </summary>
		public int EditMode
		{
			set
			{
				_EditMode=value;
			}
			get
			{
				return _EditMode;
			}
		}

		#endregion

		#region public property EditMode
		/// <summary>
		/// _EditMode has no initializer, so it starts at 0 until a caller sets EditMode.
		/// </summary>
		int _EditMode;

		#endregion

	
		
		#region public property ID
		/// <summary>
		/// Reads and writes _ID, which is declared in the AutoSlipNo region below. The property has
		/// no checks, and its default is 0.
		/// </summary>
		public int ID
		{
			set
			{
				_ID=value;
			}
			get
			{
				return _ID;
			}
		}
		#endregion


		#region public property BankSlipNo
		public string BankSlipNo
		{
			set
			{
				_BankSlipNo=value;
			}
			get
			{
				return _BankSlipNo;
			}
		}

		#endregion

		#region public property AutoSlipNo
		/// <summary>
		/// _ID is the backing field for the ID property above; it is placed here only by position
		/// in the file.
		/// </summary>
		int _ID;
		/// <summary>
		/// AutoSlipNo defaults to '0' rather than the char default '\0'. An instance that is never
		/// set therefore carries the character zero for this Char parameter.
		/// </summary>
		char _AutoSlipNo='0';
		public char AutoSlipNo
		{
			set
			{
				_AutoSlipNo=value;
			}
			get
			{
				return _AutoSlipNo;
			}
		}

		#endregion

		#region public property CustID
		int _CustID;
		public int CustID
		{
			set
			{
				_CustID=value;
			}
			get
			{
				return _CustID;
			}
		}

		#endregion

		#region public property CustNo
		string _CustNo="";
		public string CustNo
		{
			set
			{
				_CustNo=value;
			}
			get
			{
				return _CustNo;
			}
		}

		#endregion

		#region public property CustName
		string _CustName="";
		public string CustName
		{
			set
			{
				_CustName=value;
			}
			get
			{
				return _CustName;
			}
		}

		#endregion

		#region public property OccurDate
		/// <summary>
		/// Because the field is a string, any text can be stored here. Unless a caller sets it,
		/// every instance carries the fixed text "1999-1-1".
		/// </summary>
		string _OccurDate="1999-1-1";
		public string OccurDate
		{
			set
			{
				_OccurDate=value;
			}
			get
			{
				return _OccurDate;
			}
		}

		#endregion

		#region public property BankID
		int _BankID;
		public int BankID
		{
			set
			{
				_BankID=value;
			}
			get
			{
				return _BankID;
			}
		}

		#endregion

		#region public property BankName
		string _BankName="";
		public string BankName
		{
			set
			{
				_BankName=value;
			}
			get
			{
				return _BankName;
			}
		}

		#endregion

		#region public property BankAccount
		string _BankAccount="";
		public string BankAccount
		{
			set
			{
				_BankAccount=value;
			}
			get
			{
				return _BankAccount;
			}
		}

		#endregion

		#region public property MoneyKind
		/// <summary>
		/// MoneyKind defaults to 0. This int lines up with the "DictCurrency" entry added to
		/// _qurycollection in the constructor.
		/// </summary>
		int _MoneyKind;
		public int MoneyKind
		{
			set
			{
				_MoneyKind=value;
			}
			get
			{
				return _MoneyKind;
			}
		}

		#endregion

		#region public property RMBRatio
		decimal _RMBRatio;
		public decimal RMBRatio
		{
			set
			{
				_RMBRatio=value;
			}
			get
			{
				return _RMBRatio;
			}
		}

		#endregion

		#region public property USDRatio
		decimal _USDRatio;
		public decimal USDRatio
		{
			set
			{
				_USDRatio=value;
			}
			get
			{
				return _USDRatio;
			}
		}

		#endregion

		#region public property ShouhuiMoney
		decimal _ShouhuiMoney;
		public decimal ShouhuiMoney
		{
			set
			{
				_ShouhuiMoney=value;
			}
			get
			{
				return _ShouhuiMoney;
			}
		}

		#endregion

		#region public property RuZhangMoney
		decimal _RuZhangMoney;
		public decimal RuZhangMoney
		{
			set
			{
				_RuZhangMoney=value;
			}
			get
			{
				return _RuZhangMoney;
			}
		}

		#endregion

		#region public property GuoWaiFare
		decimal _GuoWaiFare;
		public decimal GuoWaiFare
		{
			set
			{
				_GuoWaiFare=value;
			}
			get
			{
				return _GuoWaiFare;
			}
		}

		#endregion

		#region public property GuoWaiIsForeign
		/// <summary>
		/// Like AutoSlipNo, each IsForeign flag starts as '0'. The flag changes only when a caller
		/// assigns it; setting GuoWaiFare leaves it as it was.
		/// </summary>
		char _GuoWaiIsForeign='0';
		public char GuoWaiIsForeign
		{
			set
			{
				_GuoWaiIsForeign=value;
			}
			get
			{
				return _GuoWaiIsForeign;
			}
		}

		#endregion

		#region public property GuoNeiFare
		decimal _GuoNeiFare;
		public decimal GuoNeiFare
		{
			set
			{
				_GuoNeiFare=value;
			}
			get
			{
				return _GuoNeiFare;
			}
		}

		#endregion

		#region public property GuoNeiIsForeign
		char _GuoNeiIsForeign='0';
		public char GuoNeiIsForeign
		{
			set
			{
				_GuoNeiIsForeign=value;
			}
			get
			{
				return _GuoNeiIsForeign;
			}
		}

		#endregion

		#region public property YaHuiFare
		decimal _YaHuiFare;
		public decimal YaHuiFare
		{
			set
			{
				_YaHuiFare=value;
			}
			get
			{
				return _YaHuiFare;
			}
		}

		#endregion

		#region public property YaHuiIsForeign
		char _YaHuiIsForeign='0';
		public char YaHuiIsForeign
		{
			set
			{
				_YaHuiIsForeign=value;
			}
			get
			{
				return _YaHuiIsForeign;
			}
		}

		#endregion

		#region public property OpCode
		string _OpCode="";
		public string OpCode
		{
			set
			{
				_OpCode=value;
			}
			get
			{
				return _OpCode;
			}
		}

		#endregion

		#region public property OpName
		string _OpName="";
		public string OpName
		{
			set
			{
				_OpName=value;
			}
			get
			{
				return _OpName;
			}
		}

		#endregion

		#region public property CustOpCode
		string _CustOpCode="";
		public string CustOpCode
		{
			set
			{
				_CustOpCode=value;
			}
			get
			{
				return _CustOpCode;
			}
		}

		#endregion

		#region public property CustOpName
		string _CustOpName="";
		public string CustOpName
		{
			set
			{
				_CustOpName=value;
			}
			get
			{
				return _CustOpName;
			}
		}

		#endregion

		#region public property TransOpCode
		string _TransOpCode="";
		public string TransOpCode
		{
			set
			{
				_TransOpCode=value;
			}
			get
			{
				return _TransOpCode;
			}
		}

		#endregion

		#region public property HandMan
		string _HandMan="";
		public string HandMan
		{
			set
			{
				_HandMan=value;
			}
			get
			{
				return _HandMan;
			}
		}

		#endregion

		#region public property Memo
		string _Memo="";
		public string Memo
		{
			set
			{
				_Memo=value;
			}
			get
			{
				return _Memo;
			}
		}

		#endregion

		#region public property CompanyID
		/// <summary>
		/// CompanyID defaults to 0 and lines up with the "DictCompany" entry added to
		/// _qurycollection in the constructor.
		/// </summary>
		int _CompanyID;
		public int CompanyID
		{
			set
			{
				_CompanyID=value;
			}
			get
			{
				return _CompanyID;
			}
		}

		#endregion

		#region public property HasRenling
		/// <summary>
		/// HasRenling, TobeRenling, HasCf and TobeCf are stored separately. Nothing in this class
		/// computes one from another, so callers must set each of them.
		/// </summary>
		decimal _HasRenling;
		public decimal HasRenling
		{
			set
			{
				_HasRenling=value;
			}
			get
			{
				return _HasRenling;
			}
		}

		#endregion

		#region public property TobeRenling
		decimal _TobeRenling;
		public decimal TobeRenling
		{
			set
			{
				_TobeRenling=value;
			}
			get
			{
				return _TobeRenling;
			}
		}

		#endregion

		#region public property HasCf
		decimal _HasCf;
		public decimal HasCf
		{
			set
			{
				_HasCf=value;
			}
			get
			{
				return _HasCf;
			}
		}

		#endregion

		#region public property TobeCf
		decimal _TobeCf;
		public decimal TobeCf
		{
			set
			{
				_TobeCf=value;
			}
			get
			{
				return _TobeCf;
			}
		}

		#endregion

		#region public property __BankSlipNo
		/// <summary>
		/// The backing field for __BankSlipNo takes the property name with one more leading
		/// underscore (three in total). It starts as an empty string, separate from _BankSlipNo.
		/// </summary>
		private string ___BankSlipNo="";
		/// <summary>
		/// Setting BankSlipNo does not change this property, and setting this property does not
		/// change BankSlipNo. Each has its own field, even though the constructor gives both the
		/// same caption.
		/// </summary>
		public string __BankSlipNo
		{
			set
			{
				___BankSlipNo=value;
			}
			get
			{
				return ___BankSlipNo;
			}
		}

		#endregion

		#endregion

	}
}
