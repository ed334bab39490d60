/*
 * Builds the parameter description for one statistics query: eleven input filters are exposed as
 * properties, and four return columns are registered without any property. The constructor is
 * private, so Instance is the only way to get an object. The constructor fills the inherited
 * collections in one fixed order. Each name goes into the property collection with its direction
 * and SqlDbType, and also into an ordered name list, a table of name to Chinese text, and a table
 * of name to CTableColumn. The five dictionary-backed filters are also added to the query
 * collection.
 */
using System;
using EvlaRa.DataLib;
using System.Data;

namespace PelteVio.Carry
{
	/// <summary>
	/// None of the five collections used below is declared here; they come from CParaBase. Only the
	/// constructor shown fills them.
	/// </summary>
	public class CPara_stat300001 : CParaBase
	{
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
				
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
		public string PayMode
		{
			get
			{
				return _PayMode;
			}
			set
			{
				_PayMode = value;
				
			}
		}
		public string TransMode
		{
			get
			{
				return _TransMode;
			}
			set
			{
				_TransMode = value;
				
			}
		}
		public string StartPlace
		{
			get
			{
				return _StartPlace;
			}
			set
			{
				_StartPlace = value;
				
			}
		}
		public string EndPlace
		{
			get
			{
				return _EndPlace;
			}
			set
			{
				_EndPlace = value;
				
			}
		}
		public string PriceTerm
		{
			get
			{
				return _PriceTerm;
			}
			set
			{
				_PriceTerm = value;
				
			}
		}
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;
			}
			set
			{
				_GoodsCode = value;
				
			}
		}
		public string GoodsCName
		{
			get
			{
				return _GoodsCName;
			}
			set
			{
				_GoodsCName = value;
				
			}
		}
		public string CreateTimeB
		{
			get
			{
				return _CreateTimeB;
			}
			set
			{
				_CreateTimeB = value;
				
			}
		}
		public string CreateTimeE
		{
			get
			{
				return _CreateTimeE;
			}
			set
			{
				_CreateTimeE = value;
				
			}
		}
		
		
		
		/// <summary>
		/// String filters start as the empty string rather than null, so reading a property that
		/// was never set gives "".
		/// </summary>
		private string _OpCode = "";
		/// <summary>
		/// CustID is an int and starts at 0 when it is not assigned.
		/// </summary>
		private int _CustID;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _GoodsCName = "";
		/// <summary>
		/// Both date bounds are stored as text with the default "1999-1-1". The constructor
		/// registers them with SqlDbType.DateTime.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		
		/// <summary>
		/// Collection creation must come first, because every later step calls Add on these
		/// objects. _list, _column_list and _arraylist are replaced by new, empty objects, so
		/// nothing from an earlier state survives in them.
		/// </summary>
		private CPara_stat300001()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new  System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new  System.Collections.ArrayList();
			
			// Each name goes through the same steps: a ParaProperty, an entry in _arraylist, a
			// text in _column_list, and a CTableColumn in _list. The order of these blocks sets
			// the order of _arraylist. The last CTableColumn argument here is default(int), which
			// is 0. Later entries carry 1 through 14 in the order they are added.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// Hashtable.Add throws ArgumentException on a key that already exists. These guards
			// skip a repeated name instead, which keeps each name once in the list and in both
			// tables. The ParaProperty Add above has no such guard.
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",default(int)));
			}
			// CustID is the only filter registered as SqlDbType.Int. Its column entry gets the
			// number 1.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));
			// Dictionary-backed filters get a second CTableColumn, such as "DictPayMode" with
			// number 2, inside a CQueryShowPara in the query collection. The _list entry below
			// repeats the same values but is a separate object, so changing one does not change
			// the other.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",2)));
			if (!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode"))
			{
				_column_list.Add("PayMode","付款方式");
			}
			if (!_list.ContainsKey("PayMode"))
			{
				_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
			if (!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
			if (!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",4)));
			if (!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if (!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",5)));
			if (!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if (!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6)));
			if (!_arraylist.Contains("PriceTerm"))
			{
				_arraylist.Add("PriceTerm");
			}
			if (!_column_list.ContainsKey("PriceTerm"))
			{
				_column_list.Add("PriceTerm","价格术语");
			}
			if (!_list.ContainsKey("PriceTerm"))
			{
				_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6));
			}
			// GoodsCode and GoodsCName have no dictionary name (the second argument is empty) and
			// no query-collection entry. Their numbers are 7 and 8.
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","商品编码");
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if (!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8));
			}
			// The start and end dates form a pair. The end entry's text in _column_list is "至",
			// and the two get numbers 9 and 10.
			_propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if (!_column_list.ContainsKey("CreateTimeB"))
			{
				_column_list.Add("CreateTimeB","制单日期");
			}
			if (!_list.ContainsKey("CreateTimeB"))
			{
				_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
			}
			_propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if (!_column_list.ContainsKey("CreateTimeE"))
			{
				_column_list.Add("CreateTimeE","至");
			}
			if (!_list.ContainsKey("CreateTimeE"))
			{
				_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
			}
			// From here on, entries use ParameterDirection.ReturnValue and have no property or
			// backing field in this class. They are registered in every collection except the
			// query collection. The numbers continue from 11 to 14.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",11));
			}
			// GoodsNum and CarryPercent are registered as Decimal, while CarryNum is Int. The type
			// string in each CTableColumn matches its SqlDbType.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if (!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","出运数量");
			}
			if (!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",12));
			}
			_propertycollection.Add(new ParaProperty("CarryNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if (!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运次数");
			}
			if (!_list.ContainsKey("CarryNum"))
			{
				_list.Add("CarryNum",new CTableColumn("CarryNum","","Int",13));
			}
			_propertycollection.Add(new ParaProperty("CarryPercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("CarryPercent"))
			{
				_arraylist.Add("CarryPercent");
			}
			if (!_column_list.ContainsKey("CarryPercent"))
			{
				_column_list.Add("CarryPercent","百分比");
			}
			if (!_list.ContainsKey("CarryPercent"))
			{
				_list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",14));
			}
		}
		
		/// <summary>
		/// Each call runs the private constructor again, so every caller gets its own property
		/// values and freshly filled hashtables and list.
		/// </summary>
		public static CPara_stat300001 Instance()
		{
			return new CPara_stat300001();
		}
	}
}
