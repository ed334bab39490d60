/*
 * Builds the parameter description for a statistics query whose nineteen columns are all marked as
 * return values. The private constructor registers each column in the same order: it adds a
 * ParaProperty to the property collection, appends the name to the ordered list, maps the name to
 * a display caption, and stores a CTableColumn carrying the column's position from 0 to 18. Each
 * registration is guarded, so a repeated name keeps its first entry. MoneyKind also goes into the
 * query collection, tied to the DictCurrency dictionary. Callers get an instance only through
 * Instance, which runs this setup afresh each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{	
/// <summary>
/// Holds no query inputs of its own: every ParaProperty added here uses
/// ParameterDirection.ReturnValue, so the class only describes the columns coming back.
/// </summary>
public class CPara_stat320104:CParaBase
{
		//构建
		private CPara_stat320104()
		{
			// The three plain collections are created new here, so every instance starts with
			// empty lists. The property and query collections come from their own Instance
			// factories, and their contents depend on those factories.
			_propertycollection  = ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			_list      		     = new Hashtable();
			_column_list		 = new Hashtable();
			_arraylist			 = new ArrayList();

			// Each column is registered with the same four steps: property, ordered name, caption
			// and CTableColumn. Adding a column means repeating all four with the next free index.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue, SqlDbType.Int));
			// The ArrayList keeps insertion order, so the column order below is the order in
			// _arraylist. The Contains check skips a name that is already present.
			if (_arraylist.Contains("ID") == false)
			{
				_arraylist.Add("ID");
			}
			// Hashtable.Add throws ArgumentException on an existing key. The ContainsKey check
			// makes a repeated name keep its first caption instead of failing.
			if (_column_list.ContainsKey("ID") == false)
			{
				_column_list.Add("ID","ID");
			}
			if (_list.ContainsKey("ID") == false) 
			{
				// The CTableColumn arguments are the column name, a dictionary name (empty when
				// the value is shown as is), the type as text, and the position (0 for the first
				// column).
				_list.Add("ID",new CTableColumn("ID","","Int",0));
			}

			_propertycollection.Add(new ParaProperty("BankSlipNo",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("BankSlipNo") == false)
			{
				_arraylist.Add("BankSlipNo");
			}
			if (_column_list.ContainsKey("BankSlipNo") == false)
			{
				_column_list.Add("BankSlipNo","水单编号");
			}
			if (_list.ContainsKey("BankSlipNo") == false) 
			{
				_list.Add("BankSlipNo",new CTableColumn("BankSlipNo","","VarChar",1));
			}

			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue, SqlDbType.Int));
			if (_arraylist.Contains("CustID") == false)
			{
				_arraylist.Add("CustID");
			}
			if (_column_list.ContainsKey("CustID") == false)
			{
				_column_list.Add("CustID","客户ID");
			}
			if (_list.ContainsKey("CustID") == false) 
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("CustName") == false)
			{
				_arraylist.Add("CustName");
			}
			if (_column_list.ContainsKey("CustName") == false)
			{
				_column_list.Add("CustName","客户名称");
			}
			if (_list.ContainsKey("CustName") == false) 
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.ReturnValue, SqlDbType.DateTime));
			if (_arraylist.Contains("OccurDate") == false)
			{
				_arraylist.Add("OccurDate");
			}
			if (_column_list.ContainsKey("OccurDate") == false)
			{
				_column_list.Add("OccurDate","水单日期");
			}
			if (_list.ContainsKey("OccurDate") == false) 
			{
				_list.Add("OccurDate",new CTableColumn("OccurDate","","DateTime",4));
			}

			_propertycollection.Add(new ParaProperty("BankName",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("BankName") == false)
			{
				_arraylist.Add("BankName");
			}
			if (_column_list.ContainsKey("BankName") == false)
			{
				_column_list.Add("BankName","收汇银行");
			}
			if (_list.ContainsKey("BankName") == false) 
			{
				_list.Add("BankName",new CTableColumn("BankName","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("BankAccount",ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (_arraylist.Contains("BankAccount") == false)
			{
				_arraylist.Add("BankAccount");
			}
			if (_column_list.ContainsKey("BankAccount") == false)
			{
				_column_list.Add("BankAccount","银行账号");
			}
			if (_list.ContainsKey("BankAccount") == false) 
			{
				_list.Add("BankAccount",new CTableColumn("BankAccount","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",7)));
			if (_arraylist.Contains("MoneyKind") == false)
			{
				_arraylist.Add("MoneyKind");
			}
			if (_column_list.ContainsKey("MoneyKind") == false)
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (_list.ContainsKey("MoneyKind") == false) 
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",7));
			}

			// Positions carry on from 7, so RMBRatio is 8 and USDRatio is 9. A column inserted in
			// the middle would need every later index shifted by one.
			_propertycollection.Add(new ParaProperty("RMBRatio",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("RMBRatio") == false)
			{
				_arraylist.Add("RMBRatio");
			}
			if (_column_list.ContainsKey("RMBRatio") == false)
			{
				_column_list.Add("RMBRatio","人民币汇率");
			}
			if (_list.ContainsKey("RMBRatio") == false) 
			{
				_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",8));
			}

			_propertycollection.Add(new ParaProperty("USDRatio",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("USDRatio") == false)
			{
				_arraylist.Add("USDRatio");
			}
			if (_column_list.ContainsKey("USDRatio") == false)
			{
				_column_list.Add("USDRatio","美元汇率");
			}
			if (_list.ContainsKey("USDRatio") == false) 
			{
				_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",9));
			}

			// Amount columns from here on come in pairs: a base amount, then its RMB counterpart
			// with the next index. For example, ShouhuiMoney is 10 and ShouhuiMoneyRMB is 11.
			_propertycollection.Add(new ParaProperty("ShouhuiMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("ShouhuiMoney") == false)
			{
				_arraylist.Add("ShouhuiMoney");
			}
			if (_column_list.ContainsKey("ShouhuiMoney") == false)
			{
				_column_list.Add("ShouhuiMoney","收汇金额");
			}
			if (_list.ContainsKey("ShouhuiMoney") == false) 
			{
				_list.Add("ShouhuiMoney",new CTableColumn("ShouhuiMoney","","Decimal",10));
			}

			_propertycollection.Add(new ParaProperty("ShouhuiMoneyRMB",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("ShouhuiMoneyRMB") == false)
			{
				_arraylist.Add("ShouhuiMoneyRMB");
			}
			if (_column_list.ContainsKey("ShouhuiMoneyRMB") == false)
			{
				_column_list.Add("ShouhuiMoneyRMB","人民币收汇");
			}
			if (_list.ContainsKey("ShouhuiMoneyRMB") == false) 
			{
				_list.Add("ShouhuiMoneyRMB",new CTableColumn("ShouhuiMoneyRMB","","Decimal",11));
			}

			_propertycollection.Add(new ParaProperty("RuZhangMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("RuZhangMoney") == false)
			{
				_arraylist.Add("RuZhangMoney");
			}
			if (_column_list.ContainsKey("RuZhangMoney") == false)
			{
				_column_list.Add("RuZhangMoney","入账金额");
			}
			if (_list.ContainsKey("RuZhangMoney") == false) 
			{
				_list.Add("RuZhangMoney",new CTableColumn("RuZhangMoney","","Decimal",12));
			}

			_propertycollection.Add(new ParaProperty("RuZhangMoneyRMB",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("RuZhangMoneyRMB") == false)
			{
				_arraylist.Add("RuZhangMoneyRMB");
			}
			if (_column_list.ContainsKey("RuZhangMoneyRMB") == false)
			{
				_column_list.Add("RuZhangMoneyRMB","人民币入帐");
			}
			if (_list.ContainsKey("RuZhangMoneyRMB") == false) 
			{
				_list.Add("RuZhangMoneyRMB",new CTableColumn("RuZhangMoneyRMB","","Decimal",13));
			}

			_propertycollection.Add(new ParaProperty("GuoWaiFare",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("GuoWaiFare") == false)
			{
				_arraylist.Add("GuoWaiFare");
			}
			if (_column_list.ContainsKey("GuoWaiFare") == false)
			{
				_column_list.Add("GuoWaiFare","国外费用");
			}
			if (_list.ContainsKey("GuoWaiFare") == false) 
			{
				_list.Add("GuoWaiFare",new CTableColumn("GuoWaiFare","","Decimal",14));
			}

			_propertycollection.Add(new ParaProperty("GuoWaiFareRMB",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("GuoWaiFareRMB") == false)
			{
				_arraylist.Add("GuoWaiFareRMB");
			}
			if (_column_list.ContainsKey("GuoWaiFareRMB") == false)
			{
				_column_list.Add("GuoWaiFareRMB","人民币国外费用");
			}
			if (_list.ContainsKey("GuoWaiFareRMB") == false) 
			{
				_list.Add("GuoWaiFareRMB",new CTableColumn("GuoWaiFareRMB","","Decimal",15));
			}

			// GuoNeiFare has no RMB partner, so YaHuiFare follows it directly at 17.
			_propertycollection.Add(new ParaProperty("GuoNeiFare",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("GuoNeiFare") == false)
			{
				_arraylist.Add("GuoNeiFare");
			}
			if (_column_list.ContainsKey("GuoNeiFare") == false)
			{
				_column_list.Add("GuoNeiFare","国内费用");
			}
			if (_list.ContainsKey("GuoNeiFare") == false) 
			{
				_list.Add("GuoNeiFare",new CTableColumn("GuoNeiFare","","Decimal",16));
			}

			_propertycollection.Add(new ParaProperty("YaHuiFare",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("YaHuiFare") == false)
			{
				_arraylist.Add("YaHuiFare");
			}
			if (_column_list.ContainsKey("YaHuiFare") == false)
			{
				_column_list.Add("YaHuiFare","押汇金额");
			}
			if (_list.ContainsKey("YaHuiFare") == false) 
			{
				_list.Add("YaHuiFare",new CTableColumn("YaHuiFare","","Decimal",17));
			}

			_propertycollection.Add(new ParaProperty("YaHuiFareRMB",ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (_arraylist.Contains("YaHuiFareRMB") == false)
			{
				_arraylist.Add("YaHuiFareRMB");
			}
			if (_column_list.ContainsKey("YaHuiFareRMB") == false)
			{
				_column_list.Add("YaHuiFareRMB","人民币押汇");
			}
			if (_list.ContainsKey("YaHuiFareRMB") == false) 
			{
				// Last column, at position 18. That makes 19 entries in _arraylist, _column_list
				// and _list.
				_list.Add("YaHuiFareRMB",new CTableColumn("YaHuiFareRMB","","Decimal",18));
			}

		}
		   
		//实例化
		public static CPara_stat320104 Instance()
		{	
			// Returns a new object on every call and never caches one, so each caller gets its own
			// freshly filled collections. The constructor is private, which makes this the only
			// way to create the class from outside.
			return new CPara_stat320104();     
		}
	}
}
