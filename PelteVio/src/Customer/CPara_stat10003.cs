/*
 * Describes a customer statistics query: four input filters and six ReturnValue result columns,
 * starting with CustFromSrc. The private constructor fills the inherited parameter collection,
 * ordered name list, label table and CTableColumn table with the same names. Only CustType, the
 * single entry that has a dictionary, is added to the query collection. Instance() returns a new
 * object each time, and the filter values are set through string properties named after the Input
 * parameters.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	public class CPara_stat10003 : CParaBase
	{
		private string _OpCodes="";
		/// <summary>
		/// The two date bounds start from the same string and are kept as text, while their
		/// parameters are declared SqlDbType.DateTime.
		/// </summary>
		private string _CreateDateBegin="1999-1-1";
		private string _CreateDateEnd="1999-1-1";
		private string _CustType="";

		private CPara_stat10003()
		{
			// The name list and both Hashtables are created new per object. The two collections
			// come from their own Instance() factories.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list= new System.Collections.Hashtable();
			_column_list= new System.Collections.Hashtable();
			_arraylist= new System.Collections.ArrayList();

			//操作员
			_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			// The guards stop Hashtable.Add from throwing on a repeated key and keep names unique
			// in _arraylist. With the distinct names in this constructor, they always pass.
			if(!_arraylist.Contains("OpCodes"))
				_arraylist.Add("OpCodes");
			if(!_column_list.ContainsKey("OpCodes"))
				_column_list.Add("OpCodes","操作员");
			// The number passed to CTableColumn counts up from 0 in the order names enter
			// _arraylist, ending at 9 for SumMoneyRMB.
			if(!_list.ContainsKey("OpCodes"))				
				_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));

			//建立时间
			_propertycollection.Add(new ParaProperty("CreateDateBegin",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDateBegin"))
				_arraylist.Add("CreateDateBegin");
			if(!_column_list.ContainsKey("CreateDateBegin"))
				_column_list.Add("CreateDateBegin","建立时间");
			if(!_list.ContainsKey("CreateDateBegin"))	
				_list.Add("CreateDateBegin",new CTableColumn("CreateDateBegin","","DateTime",1));

			//至
			_propertycollection.Add(new ParaProperty("CreateDateEnd",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateDateEnd"))
				_arraylist.Add("CreateDateEnd");
			if(!_column_list.ContainsKey("CreateDateEnd"))
				_column_list.Add("CreateDateEnd","至");
			if(!_list.ContainsKey("CreateDateEnd"))	
				_list.Add("CreateDateEnd",new CTableColumn("CreateDateEnd","","DateTime",2));

			//客户类型
			_propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input,SqlDbType.VarChar));
			// CustType, with its DictCustType dictionary, is the only entry added to the query
			// collection. It is built from the same arguments as its _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType","DictCustType","VarChar",3)));
			if(!_arraylist.Contains("CustType"))
				_arraylist.Add("CustType");
			if(!_column_list.ContainsKey("CustType"))
				_column_list.Add("CustType","客户类型");
			if(!_list.ContainsKey("CustType"))	
				_list.Add("CustType",new CTableColumn("CustType","DictCustType","VarChar",3));

			//客户来源
			_propertycollection.Add(new ParaProperty("CustFromSrc",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// CustFromSrc is a ReturnValue column with an empty dictionary name, so unlike
			// CustType it is not added to the query collection.
			if(!_arraylist.Contains("CustFromSrc"))
				_arraylist.Add("CustFromSrc");
			if(!_column_list.ContainsKey("CustFromSrc"))
				_column_list.Add("CustFromSrc","客户来源");
			if(!_list.ContainsKey("CustFromSrc"))	
				_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","","VarChar",4));

			//客户数量
			_propertycollection.Add(new ParaProperty("CustNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			// The remaining entries are also dictionary-free ReturnValue result columns.
			if(!_arraylist.Contains("CustNum"))
				_arraylist.Add("CustNum");
			if(!_column_list.ContainsKey("CustNum"))
				_column_list.Add("CustNum","客户数量");
			if(!_list.ContainsKey("CustNum"))	
				_list.Add("CustNum",new CTableColumn("CustNum","","Int",5));

			//比例(%)
			_propertycollection.Add(new ParaProperty("NumPercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("NumPercent"))
				_arraylist.Add("NumPercent");
			if(!_column_list.ContainsKey("NumPercent"))
				_column_list.Add("NumPercent","比例(%)");
			if(!_list.ContainsKey("NumPercent"))	
				_list.Add("NumPercent",new CTableColumn("NumPercent","","Decimal",6));

			//已签约客户数
			_propertycollection.Add(new ParaProperty("SignNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SignNum"))
				_arraylist.Add("SignNum");
			if(!_column_list.ContainsKey("SignNum"))
				_column_list.Add("SignNum","已签约客户数");
			if(!_list.ContainsKey("SignNum"))	
				_list.Add("SignNum",new CTableColumn("SignNum","","Int",7));

			//金额
			_propertycollection.Add(new ParaProperty("SumMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoney"))
				_arraylist.Add("SumMoney");
			if(!_column_list.ContainsKey("SumMoney"))
				_column_list.Add("SumMoney","金额");
			if(!_list.ContainsKey("SumMoney"))	
				_list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",8));

			//折人民币金额
			_propertycollection.Add(new ParaProperty("SumMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("SumMoneyRMB"))
				_arraylist.Add("SumMoneyRMB");
			if(!_column_list.ContainsKey("SumMoneyRMB"))
				_column_list.Add("SumMoneyRMB","折人民币金额");
			if(!_list.ContainsKey("SumMoneyRMB"))	
				_list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",9));

		}

		/// <summary>
		/// Each call builds a new object with freshly filled name tables; the private constructor
		/// makes this the only way to create one.
		/// </summary>
		public static CPara_stat10003 Instance()
		{
			return new CPara_stat10003();
		}
		/// <summary>
		/// The setter stores the value as given; nothing here parses or checks it.
		/// </summary>
		public string OpCodes{
			set{
				_OpCodes=value;
			}
			get{
				return _OpCodes;
			}
		}
		public string CreateDateBegin{
			set{
				_CreateDateBegin=value;
			}
			get{
				return _CreateDateBegin;
			}
		}
		public string CreateDateEnd{
			set{
				_CreateDateEnd=value;
			}
			get{
				return _CreateDateEnd;
			}
		}
		public string CustType{
			set{
				_CustType=value;
			}
			get{
				return _CustType;
			}
		}
	}
}
