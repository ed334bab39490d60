/*
 * Describes the inputs and result columns of one statistics query as parameter metadata, and holds
 * the input values a caller sets. The private constructor registers fifteen names in a fixed
 * order. Each name gets a typed ParaProperty plus three parallel entries in fields of CParaBase:
 * the ordered name list _arraylist, the caption table _column_list and the column table _list.
 * Five dictionary-backed names also get a query entry. Callers obtain an object through
 * Instance(), which runs that registration, and then assign the eleven input properties; the four
 * ReturnValue names carry only metadata.
 */
namespace PelteVio.Carry
{
	#region CPara_stat300006
	///////////////////////////////////////////////////////////////////////
	//
	//	生成代码：CPara_stat300006
	//	数据表：*
	//
	///////////////////////////////////////////////////////////////////////
	public class CPara_stat300006:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backing fields for the eleven Input parameters. Strings start empty and CustID starts at
		/// 0. Both date bounds are kept as text with the default "1999-1-1", although their
		/// ParaProperty entries declare SqlDbType.DateTime.
		/// </summary>
		private string _OpCode = "";
		private int _CustID;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _GoodsCName = "";
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		/// <summary>
		/// Private, so Instance() is the only way to build one. The collections are assigned first
		/// because every later step adds to them. Each name is then added to _propertycollection
		/// and, when not already there, to _arraylist, _column_list and _list.
		/// </summary>
		private CPara_stat300006()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Hashtable.Add throws ArgumentException for a key that is already present. With these
			// guards a repeated name keeps its first caption and column instead. The Contains
			// check keeps _arraylist free of duplicates, so its order stays one entry per name.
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
				// CTableColumn takes the name, a dictionary name (empty here), the type as text
				// matching the SqlDbType above, and a position. Positions count up from 0 in
				// registration order, from OpCode at 0 to CarryPercent at 14, so each one equals
				// the name's index in _arraylist.
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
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
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The query entry repeats the _list column below, with the same name, dictionary
			// "DictPayMode", type and position 2. Any change to one must be made to the other. In
			// this class only PayMode, TransMode, StartPlace, EndPlace and PriceTerm get query
			// entries.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayMode", "DictPayMode", "VarChar", 2)));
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
				_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 3)));
			if (!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","动输方式");
			}
			if (!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 4)));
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
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 5)));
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
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 6)));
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
				_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",8));
			}

			// CreateTimeB and CreateTimeE form a DateTime range at positions 9 and 10. Their
			// captions differ, and the second is only a connecting word, so the pair reads as one
			// "from … to" label.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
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
				_list.Add("CreateTimeB",new EvlaRa.DataLib.CTableColumn("CreateTimeB","","DateTime",9));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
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
				_list.Add("CreateTimeE",new EvlaRa.DataLib.CTableColumn("CreateTimeE","","DateTime",10));
			}

			// From here the direction is ReturnValue. WriteTime, CarryNum, GoodsNum and
			// CarryPercent, at positions 11–14, describe result columns. This class declares no
			// field or property for them, so a caller cannot set them.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WriteTime",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("WriteTime"))
			{
				_arraylist.Add("WriteTime");
			}
			if (!_column_list.ContainsKey("WriteTime"))
			{
				_column_list.Add("WriteTime","月分");
			}
			if (!_list.ContainsKey("WriteTime"))
			{
				_list.Add("WriteTime",new EvlaRa.DataLib.CTableColumn("WriteTime","","VarChar",11));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if (!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运数量");
			}
			if (!_list.ContainsKey("CarryNum"))
			{
				_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Int",12));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if (!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","商品数量");
			}
			if (!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",13));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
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
				_list.Add("CarryPercent",new EvlaRa.DataLib.CTableColumn("CarryPercent","","Decimal",14));
			}

		}
		/// <summary>
		/// Each call builds a new object whose constructor creates its own Hashtables and
		/// ArrayList. Nothing is cached between calls.
		/// </summary>
		public static CPara_stat300006 Instance()
		{
			return new CPara_stat300006();
		}
		/// <summary>
		/// The input properties are plain get/set pairs with no checking, so an empty string or
		/// null is stored as given. Only Input names have a property.
		/// </summary>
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
		//客户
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
		//付款方式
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
		//动输方式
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
		//起运地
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
		//目的地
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
		//价格术语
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
		//商品编码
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
		//中文名称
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
		/// <summary>
		/// Accepts any text. No date format is checked here, so a bad value only shows up wherever
		/// the string is later turned into a DateTime.
		/// </summary>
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
	}
	#endregion
}
