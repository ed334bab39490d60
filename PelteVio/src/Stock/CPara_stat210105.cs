/*
 * Describes the filters and result columns of a stock statistics query as a CParaBase subclass.
 * Property pairs hold the filter values a caller sets. The private constructor, reached from
 * outside only through Instance, registers each name with its SQL type and direction, its display
 * label, its ordered position and a CTableColumn. Twelve input parameters take indexes 0 to 11,
 * and five ReturnValue columns take 12 to 16. Names backed by a dictionary table are also added to
 * the query collection, paired with that table.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Stock
{

	public class CPara_stat210105 : CParaBase
	{
		/// <summary>
		/// Both date bounds start as the text 1999-1-1 and stay strings here, even though their
		/// parameters are registered below as SqlDbType.DateTime.
		/// </summary>
		private string _SignDateBegin="1999-1-1";
		private string _SignDateEnd = "1999-1-1";
		/// <summary>
		/// Code lists and ranges default to empty strings, not null, so a caller reading an unset
		/// property gets "".
		/// </summary>
		private string _CustOpCodes="";
		private string _DeliverDateBegin="1999-1-1";
		private string _DeliverDateEnd="1999-1-1";
		private string _OpCodes="";
		private string _MoneyKind="";
		private string _CompanyID="";
		/// <summary>
		/// _CustID has no initializer, so it reads 0 until set; it is the only integer input,
		/// matching SqlDbType.Int below.
		/// </summary>
		private int _CustID;
		private string _GoodsCodes="";
		private string _StatRange="";
		private string _ExecRange="";


		/// <summary>
		/// Each property stores and returns its backing field unchanged; no format or range check
		/// is made, so a malformed date string is kept exactly as given.
		/// </summary>
		public string SignDateBegin
		{
			get
			{ 
				return _SignDateBegin;
			}
			set
			{ 
				_SignDateBegin = value;
			}
		}
		public string SignDateEnd
		{
			get
			{ 
				return _SignDateEnd;
			}
			set
			{ 
				_SignDateEnd = value;
			}
		}
		public string CustOpCodes
		{
			get
			{ 
				return _CustOpCodes;
			}
			set
			{ 
				_CustOpCodes = value;
			}
		}
		public string DeliverDateBegin
		{
			get
			{ 
				return _DeliverDateBegin;
			}
			set
			{ 
				_DeliverDateBegin = value;
			}
		}
		public string DeliverDateEnd
		{
			get
			{ 
				return _DeliverDateEnd;
			}
			set
			{ 
				_DeliverDateEnd = value;
			}
		}
		public string OpCodes
		{
			get
			{ 
				return _OpCodes;
			}
			set
			{ 
				_OpCodes = value;
			}
		}
		public string MoneyKind
		{
			get
			{ 
				return _MoneyKind;
			}
			set
			{ 
				_MoneyKind = value;
			}
		}
		public string CompanyID
		{
			get
			{ 
				return _CompanyID;
			}
			set
			{ 
				_CompanyID = value;
			}
		}
		public int CustID
		{
			get
			{ 
				return _CustID;
			}
			set
			{ 
				_CustID = value;
			}
		}
		public string GoodsCodes
		{
			get
			{ 
				return _GoodsCodes;
			}
			set
			{ 
				_GoodsCodes = value;
			}
		}
		public string StatRange
		{
			get
			{ 
				return _StatRange;
			}
			set
			{ 
				_StatRange = value;
			}
		}
		public string ExecRange
		{
			get
			{ 
				return _ExecRange;
			}
			set
			{ 
				_ExecRange = value;
			}
		}




		/// <summary>
		/// 描述表的参数对象集合	
		/// </summary>
		private CPara_stat210105()
		{
			// 表属性
			_propertycollection = ParaPropertyCollection.Instance();
			// _qurycollection receives only the dictionary-backed names, MoneyKind, CompanyID,
			// StatRange and ExecRange; every other name goes only into the property collection and
			// the three lookups below.
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps each name to its CTableColumn, _column_list maps it to a display label,
			// and _arraylist keeps names in registration order; these three are created anew for
			// every instance.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// An empty table name marks a column not tied to a dictionary table; the
			// dictionary-backed names pass their table name instead.
			string tablename = "";
			
			// 表列属性
			_propertycollection.Add(new ParaProperty("SignDateBegin",ParameterDirection.Input,SqlDbType.DateTime));
			
			// 属性加入
			if(!_arraylist.Contains("SignDateBegin"))
			{
				// Every name goes through the same steps: add its ParaProperty, append it to
				// _arraylist if absent, label it in _column_list, then build its CTableColumn with
				// the next index.
				_arraylist.Add("SignDateBegin");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("SignDateBegin"))
			{
				// Hashtable.Add throws on a duplicate key, so the ContainsKey checks let a
				// repeated name pass without an exception, and the first entry for it is kept.
				_column_list.Add("SignDateBegin","签约日期");
			}
			// 列加入
			if(!_list.ContainsKey("SignDateBegin"))
			{
				// The last argument is the column index: 0 here, rising by one per block up to 16
				// for OpCodeRate.
				CTableColumn cc = new CTableColumn("SignDateBegin",tablename,"DateTime",0);
				_list.Add("SignDateBegin",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("SignDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
			
			// 属性加入
			if(!_arraylist.Contains("SignDateEnd"))
			{
				_arraylist.Add("SignDateEnd");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("SignDateEnd"))
			{
				// Both End parameters carry the label 至 ("to"), so each reads as the second half
				// of a range after its Begin label.
				_column_list.Add("SignDateEnd","至");
			}
			// 列加入
			if(!_list.ContainsKey("SignDateEnd"))
			{
				CTableColumn cc = new CTableColumn("SignDateEnd",tablename,"DateTime",1);
				_list.Add("SignDateEnd",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			
			// 属性加入
			if(!_arraylist.Contains("CustOpCodes"))
			{
				_arraylist.Add("CustOpCodes");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("CustOpCodes"))
			{
				_column_list.Add("CustOpCodes","业务员");
			}
			// 列加入
			if(!_list.ContainsKey("CustOpCodes"))
			{
				CTableColumn cc = new CTableColumn("CustOpCodes",tablename,"VarChar",2);
				_list.Add("CustOpCodes",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("DeliverDateBegin",ParameterDirection.Input,SqlDbType.DateTime));
			
			// 属性加入
			if(!_arraylist.Contains("DeliverDateBegin"))
			{
				_arraylist.Add("DeliverDateBegin");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("DeliverDateBegin"))
			{
				_column_list.Add("DeliverDateBegin","交货日期");
			}
			// 列加入
			if(!_list.ContainsKey("DeliverDateBegin"))
			{
				CTableColumn cc = new CTableColumn("DeliverDateBegin",tablename,"DateTime",3);
				_list.Add("DeliverDateBegin",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("DeliverDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
			
			// 属性加入
			if(!_arraylist.Contains("DeliverDateEnd"))
			{
				_arraylist.Add("DeliverDateEnd");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("DeliverDateEnd"))
			{
				_column_list.Add("DeliverDateEnd","至");
			}
			// 列加入
			if(!_list.ContainsKey("DeliverDateEnd"))
			{
				CTableColumn cc = new CTableColumn("DeliverDateEnd",tablename,"DateTime",4);
				_list.Add("DeliverDateEnd",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			
			// 属性加入
			if(!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes","操作员");
			}
			// 列加入
			if(!_list.ContainsKey("OpCodes"))
			{
				CTableColumn cc = new CTableColumn("OpCodes",tablename,"VarChar",5);
				_list.Add("OpCodes",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.VarChar));
			// MoneyKind is the first dictionary-backed name; its column is built twice with the
			// same arguments, one instance for the query collection and one for _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",6)));
			// 属性加入
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			// 列加入
			if(!_list.ContainsKey("MoneyKind"))
			{
				CTableColumn cc = new CTableColumn("MoneyKind","DictCurrency","VarChar",6);
				_list.Add("MoneyKind",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.VarChar));
			// CompanyID follows the same dictionary pattern, paired with DictCompany at index 7.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","VarChar",7)));
			// 属性加入
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","签约单位");
			}
			// 列加入
			if(!_list.ContainsKey("CompanyID"))
			{
				CTableColumn cc = new CTableColumn("CompanyID","DictCompany","VarChar",7);
				_list.Add("CompanyID",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			
			// 属性加入
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","厂商名称");
			}
			// 列加入
			if(!_list.ContainsKey("CustID"))
			{
				// The type string Int matches the SqlDbType.Int given to this parameter above.
				CTableColumn cc = new CTableColumn("CustID",tablename,"Int",8);
				_list.Add("CustID",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("GoodsCodes",ParameterDirection.Input,SqlDbType.VarChar));
			
			// 属性加入
			if(!_arraylist.Contains("GoodsCodes"))
			{
				_arraylist.Add("GoodsCodes");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("GoodsCodes"))
			{
				_column_list.Add("GoodsCodes","产品编码");
			}
			// 列加入
			if(!_list.ContainsKey("GoodsCodes"))
			{
				CTableColumn cc = new CTableColumn("GoodsCodes",tablename,"VarChar",9);
				_list.Add("GoodsCodes",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("StatRange",ParameterDirection.Input,SqlDbType.VarChar));
			// StatRange and ExecRange repeat the dictionary pattern with DictApproveStatus and
			// DictExecStatus.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange","DictApproveStatus","VarChar",10)));
			// 属性加入
			if(!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange","审批范围");
			}
			// 列加入
			if(!_list.ContainsKey("StatRange"))
			{
				CTableColumn cc = new CTableColumn("StatRange","DictApproveStatus","VarChar",10);
				_list.Add("StatRange",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("ExecRange",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange","DictExecStatus","VarChar",11)));
			// 属性加入
			if(!_arraylist.Contains("ExecRange"))
			{
				_arraylist.Add("ExecRange");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("ExecRange"))
			{
				_column_list.Add("ExecRange","执行范围");
			}
			// 列加入
			if(!_list.ContainsKey("ExecRange"))
			{
				CTableColumn cc = new CTableColumn("ExecRange","DictExecStatus","VarChar",11);
				_list.Add("ExecRange",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("sMonth",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			
			// 属性加入
			if(!_arraylist.Contains("sMonth"))
			{
				// From here the parameters use ParameterDirection.ReturnValue, describing output
				// columns of the statistic rather than filters; none has a backing field or
				// property in this class.
				_arraylist.Add("sMonth");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("sMonth"))
			{
				_column_list.Add("sMonth","月份");
			}
			// 列加入
			if(!_list.ContainsKey("sMonth"))
			{
				CTableColumn cc = new CTableColumn("sMonth",tablename,"VarChar",12);
				_list.Add("sMonth",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("StockCount",ParameterDirection.ReturnValue,SqlDbType.Int));
			
			// 属性加入
			if(!_arraylist.Contains("StockCount"))
			{
				_arraylist.Add("StockCount");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("StockCount"))
			{
				_column_list.Add("StockCount","采购合同数量");
			}
			// 列加入
			if(!_list.ContainsKey("StockCount"))
			{
				CTableColumn cc = new CTableColumn("StockCount",tablename,"Int",13);
				_list.Add("StockCount",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// MoneyKind registers a second time, as a ReturnValue at index 14. The property and
			// query collections receive this second entry, but the Contains and ContainsKey guards
			// skip it for _arraylist, _column_list and _list, which keep the index 6 input.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",14)));
			// 属性加入
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			// 列加入
			if(!_list.ContainsKey("MoneyKind"))
			{
				// _list is new in this constructor and already holds MoneyKind from index 6, so
				// this block never runs and index 14 stays absent from _list.
				CTableColumn cc = new CTableColumn("MoneyKind","DictCurrency","VarChar",14);
				_list.Add("MoneyKind",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			
			// 属性加入
			if(!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","采购金额");
			}
			// 列加入
			if(!_list.ContainsKey("TotalMoney"))
			{
				// TotalMoney and OpCodeRate are the only Decimal columns; OpCodeRate's label marks
				// it as a percentage.
				CTableColumn cc = new CTableColumn("TotalMoney",tablename,"Decimal",15);
				_list.Add("TotalMoney",cc);
			}
			// 表列属性
			_propertycollection.Add(new ParaProperty("OpCodeRate",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			
			// 属性加入
			if(!_arraylist.Contains("OpCodeRate"))
			{
				_arraylist.Add("OpCodeRate");	
			}
			// 列名称集合加入
			if(!_column_list.ContainsKey("OpCodeRate"))
			{
				_column_list.Add("OpCodeRate","采购金额比例(%)");
			}
			// 列加入
			if(!_list.ContainsKey("OpCodeRate"))
			{
				CTableColumn cc = new CTableColumn("OpCodeRate",tablename,"Decimal",16);
				_list.Add("OpCodeRate",cc);
			}

		}
		/// <summary>
		/// Each call builds a new object and reruns the whole registration, so callers never share
		/// the Hashtables or ArrayList created in the constructor.
		/// </summary>
		public static CPara_stat210105 Instance()
		{
			return new CPara_stat210105();
		}
	}
}
