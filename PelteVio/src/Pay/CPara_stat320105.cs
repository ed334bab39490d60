/*
 * Describes the inputs and result columns of the export foreign-exchange receipt statistics query
 * for the shared CParaBase machinery. The constructor registers each name in the same fixed steps:
 * a typed ParaProperty in _propertycollection, the name in the ordered _arraylist, a display
 * caption in _column_list and a CTableColumn in _list. The one dictionary-backed column also gets
 * an entry in _qurycollection. Two DateTime inputs bound the contract signing date, and every
 * other entry is a ReturnValue result column. Objects are obtained only through Instance, and
 * callers can then set the two date bounds.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using System.Web.UI.WebControls;
using EvlaRa.DataLib;
using PelteVio;

namespace PelteVio.Pay
{
	/// <summary>
	/// 出口收汇统计信息类
	/// 创建于：2005年03月18日 10点19分
	/// </summary>
	public class CPara_stat320105:CParaBase
	{
        /// <summary>
        /// Lower bound of the signing-date range. It is held as a string even though it is
        /// registered below as SqlDbType.DateTime, and it starts at "1999-1-1" until a caller sets
        /// it.
        /// </summary>
        private string _dtfSignContract = "1999-1-1";
		public string dtfSignContract
		{
			get{return _dtfSignContract;}
			set{_dtfSignContract = value;}
		}
        /// <summary>
        /// Upper bound of the same range, registered with the caption meaning "to". It has the same
        /// "1999-1-1" default, so both bounds start equal when neither is set.
        /// </summary>
        private string _dttSignContract = "1999-1-1";
		public string dttSignContract
		{
			get{return _dttSignContract;}
			set{_dttSignContract = value;}
		}
		/// <summary>
		/// The constructor is private, so Instance is the only way to build the object, and every
		/// entry below is registered once for each object created.
		/// </summary>
		private CPara_stat320105()
		{		  
			// The two collections here come from their own Instance factories, while _list,
			// _column_list and _arraylist are created new, so those three start empty for each
			// object.
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
// Input parameters come first. The last CTableColumn argument is a running position: 0 here,
// rising by one per entry up to 19 for YRLAMT, in the same order that names enter _arraylist.
_propertycollection.Add(new ParaProperty("dtfSignContract",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("dtfSignContract"))
{_arraylist.Add("dtfSignContract");}
// Hashtable.Add throws ArgumentException on a repeated key, so each table insert sits behind a
// ContainsKey check. ArrayList accepts duplicates, so its Contains check is what keeps a name from
// appearing twice.
if(!_column_list.ContainsKey("dtfSignContract"))
{_column_list.Add("dtfSignContract","合同签约日");}
if(!_list.ContainsKey("dtfSignContract"))
{_list.Add("dtfSignContract",new CTableColumn("dtfSignContract","","DateTime",0));}
_propertycollection.Add(new ParaProperty("dttSignContract",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("dttSignContract"))
{_arraylist.Add("dttSignContract");}
if(!_column_list.ContainsKey("dttSignContract"))
{_column_list.Add("dttSignContract","至");}
if(!_list.ContainsKey("dttSignContract"))
{_list.Add("dttSignContract",new CTableColumn("dttSignContract","","DateTime",1));}
// From here on every property uses ParameterDirection.ReturnValue, marking columns the statistics
// result returns rather than values the caller supplies.
_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
if(!_arraylist.Contains("ID"))
{_arraylist.Add("ID");}
if(!_column_list.ContainsKey("ID"))
{_column_list.Add("ID","ID");}
if(!_list.ContainsKey("ID"))
{_list.Add("ID",new CTableColumn("ID","","Int",2));}
_propertycollection.Add(new ParaProperty("BankSlipNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("BankSlipNo"))
{_arraylist.Add("BankSlipNo");}
if(!_column_list.ContainsKey("BankSlipNo"))
{_column_list.Add("BankSlipNo","水单编号");}
if(!_list.ContainsKey("BankSlipNo"))
{_list.Add("BankSlipNo",new CTableColumn("BankSlipNo","","VarChar",3));}
_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
if(!_arraylist.Contains("CustID"))
{_arraylist.Add("CustID");}
if(!_column_list.ContainsKey("CustID"))
{_column_list.Add("CustID","客户ID");}
if(!_list.ContainsKey("CustID"))
{_list.Add("CustID",new CTableColumn("CustID","","Int",4));}
_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("CustName"))
{_arraylist.Add("CustName");}
if(!_column_list.ContainsKey("CustName"))
{_column_list.Add("CustName","客户名称");}
if(!_list.ContainsKey("CustName"))
{_list.Add("CustName",new CTableColumn("CustName","","VarChar",5));}
_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
if(!_arraylist.Contains("OccurDate"))
{_arraylist.Add("OccurDate");}
if(!_column_list.ContainsKey("OccurDate"))
{_column_list.Add("OccurDate","水单日期");}
if(!_list.ContainsKey("OccurDate"))
{_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",6));}
_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("BankName"))
{_arraylist.Add("BankName");}
if(!_column_list.ContainsKey("BankName"))
{_column_list.Add("BankName","收汇银行");}
if(!_list.ContainsKey("BankName"))
{_list.Add("BankName",new CTableColumn("BankName","","VarChar",7));}
_propertycollection.Add(new ParaProperty("BankAccount",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("BankAccount"))
{_arraylist.Add("BankAccount");}
if(!_column_list.ContainsKey("BankAccount"))
{_column_list.Add("BankAccount","银行账号");}
if(!_list.ContainsKey("BankAccount"))
{_list.Add("BankAccount",new CTableColumn("BankAccount","","VarChar",8));}
_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
// MoneyKind is the only column that names a dictionary, DictCurrency, and the only one also
// registered in _qurycollection through CQueryShowPara. Both of its CTableColumn objects use
// position 9, and another dictionary column would need the same pair of entries.
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",9)));
if(!_arraylist.Contains("MoneyKind"))
{_arraylist.Add("MoneyKind");}
if(!_column_list.ContainsKey("MoneyKind"))
{_column_list.Add("MoneyKind","币种");}
if(!_list.ContainsKey("MoneyKind"))
{_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));}
// The exchange rates and the amounts that follow are Decimal. A repeated key would be skipped
// silently by the guards, so the first caption and column registered under a key win.
_propertycollection.Add(new ParaProperty("RMBRatio",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("RMBRatio"))
{_arraylist.Add("RMBRatio");}
if(!_column_list.ContainsKey("RMBRatio"))
{_column_list.Add("RMBRatio","人民币汇率");}
if(!_list.ContainsKey("RMBRatio"))
{_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",10));}
_propertycollection.Add(new ParaProperty("USDRatio",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("USDRatio"))
{_arraylist.Add("USDRatio");}
if(!_column_list.ContainsKey("USDRatio"))
{_column_list.Add("USDRatio","美元汇率");}
if(!_list.ContainsKey("USDRatio"))
{_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",11));}
_propertycollection.Add(new ParaProperty("ShouhuiMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("ShouhuiMoney"))
{_arraylist.Add("ShouhuiMoney");}
if(!_column_list.ContainsKey("ShouhuiMoney"))
{_column_list.Add("ShouhuiMoney","收汇金额");}
if(!_list.ContainsKey("ShouhuiMoney"))
{_list.Add("ShouhuiMoney",new CTableColumn("ShouhuiMoney","","Decimal",12));}
_propertycollection.Add(new ParaProperty("RuZhangMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("RuZhangMoney"))
{_arraylist.Add("RuZhangMoney");}
if(!_column_list.ContainsKey("RuZhangMoney"))
{_column_list.Add("RuZhangMoney","入账金额");}
if(!_list.ContainsKey("RuZhangMoney"))
{_list.Add("RuZhangMoney",new CTableColumn("RuZhangMoney","","Decimal",13));}
_propertycollection.Add(new ParaProperty("GuoWaiFare",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("GuoWaiFare"))
{_arraylist.Add("GuoWaiFare");}
if(!_column_list.ContainsKey("GuoWaiFare"))
{_column_list.Add("GuoWaiFare","国外费用");}
if(!_list.ContainsKey("GuoWaiFare"))
{_list.Add("GuoWaiFare",new CTableColumn("GuoWaiFare","","Decimal",14));}
_propertycollection.Add(new ParaProperty("GuoNeiFare",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("GuoNeiFare"))
{_arraylist.Add("GuoNeiFare");}
if(!_column_list.ContainsKey("GuoNeiFare"))
{_column_list.Add("GuoNeiFare","国内费用");}
if(!_list.ContainsKey("GuoNeiFare"))
{_list.Add("GuoNeiFare",new CTableColumn("GuoNeiFare","","Decimal",15));}
_propertycollection.Add(new ParaProperty("YaHuiFare",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("YaHuiFare"))
{_arraylist.Add("YaHuiFare");}
if(!_column_list.ContainsKey("YaHuiFare"))
{_column_list.Add("YaHuiFare","押汇金额");}
if(!_list.ContainsKey("YaHuiFare"))
{_list.Add("YaHuiFare",new CTableColumn("YaHuiFare","","Decimal",16));}
_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("ContractNo"))
{_arraylist.Add("ContractNo");}
if(!_column_list.ContainsKey("ContractNo"))
{_column_list.Add("ContractNo","外销合同号");}
if(!_list.ContainsKey("ContractNo"))
{_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",17));}
// The key keeps the mixed casing BIllNO. The Hashtables use the default case-sensitive comparer,
// so any lookup of this column must use exactly this spelling.
_propertycollection.Add(new ParaProperty("BIllNO",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("BIllNO"))
{_arraylist.Add("BIllNO");}
if(!_column_list.ContainsKey("BIllNO"))
{_column_list.Add("BIllNO","结汇发票号");}
if(!_list.ContainsKey("BIllNO"))
{_list.Add("BIllNO",new CTableColumn("BIllNO","","VarChar",18));}
// This is the last entry, at position 19, so a column appended after it would take position 20.
_propertycollection.Add(new ParaProperty("YRLAMT",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("YRLAMT"))
{_arraylist.Add("YRLAMT");}
if(!_column_list.ContainsKey("YRLAMT"))
{_column_list.Add("YRLAMT","已认领金额");}
if(!_list.ContainsKey("YRLAMT"))
{_list.Add("YRLAMT",new CTableColumn("YRLAMT","","Decimal",19));}
        }
		/// <summary>
		/// Returns a new, fully populated object on every call rather than a shared one, so date
		/// bounds set on one instance do not affect another.
		/// </summary>
		public static CPara_stat320105 Instance()
		{
			return new CPara_stat320105();
		}
	}
}
