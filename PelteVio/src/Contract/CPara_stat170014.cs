/*
 * Describes the parameter set for one statistics query. Seven filter inputs, a CustOpCodes string
 * and three from/to date pairs, are exposed as string properties. The constructor registers those
 * inputs plus nine result columns with the collections inherited from CParaBase. Each name is
 * recorded four ways: a ParaProperty with its direction and SqlDbType, its position in _arraylist,
 * a display caption in _column_list and a CTableColumn in _list. Instances are only made through
 * Instance(), which runs the constructor again on each call, so every caller gets its own newly
 * populated lists and default filter values.
 */
using System;
using System.Data;
namespace PelteVio.Contract
{
	/// <summary>
	/// Only the inputs have C# properties here; the result columns exist solely as entries built in
	/// the constructor.
	/// </summary>
	public class CPara_stat170014:EvlaRa.DataLib.CParaBase 
	{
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
		/// <summary>
		/// Starts as an empty string rather than null, so reading the property before any set
		/// returns a non-null value.
		/// </summary>
		private string _CustOpCodes="";
		/// <summary>
		/// Held as text even though the constructor registers this parameter as SqlDbType.DateTime;
		/// nothing in this class converts a string such as the default "1999-1-1" into a date.
		/// </summary>
		public string dtSignFrom
		{
			get
			{
				return _dtSignFrom;
			}
			set
			{
				_dtSignFrom = value;
			}
		}
		/// <summary>
		/// Every date field in this class starts at the same "1999-1-1" text, so an unset from/to
		/// pair has equal bounds.
		/// </summary>
		private string _dtSignFrom="1999-1-1";
		public string dtSignTo
		{
			get
			{
				return _dtSignTo;
			}
			set
			{
				_dtSignTo = value;
			}
		}
		private string _dtSignTo="1999-1-1";
		public string dtReadyFrom
		{
			get
			{
				return _dtReadyFrom;
			}
			set
			{
				_dtReadyFrom = value;
			}
		}
		private string _dtReadyFrom="1999-1-1";
		public string dtReadyTo
		{
			get
			{
				return _dtReadyTo;
			}
			set
			{
				_dtReadyTo = value;
			}
		}
		private string _dtReadyTo="1999-1-1";
		public string dtfFinish
		{
			get
			{
				return _dtfFinish;
			}
			set
			{
				_dtfFinish = value;
			}
		}
		private string _dtfFinish="1999-1-1";
		public string dttFinish
		{
			get
			{
				return _dttFinish;
			}
			set
			{
				_dttFinish = value;
			}
		}
		private string _dttFinish="1999-1-1";
		
		/// <summary>
		/// Private so that Instance() is the only way to build one; the collections are created
		/// first because each block below reads them with Contains or ContainsKey before adding.
		/// </summary>
		private CPara_stat170014()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance(); 
			// _list and _column_list are Hashtables keyed by parameter name, while _arraylist
			// keeps the names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			EvlaRa.DataLib.ParaProperty entity;
			// Each of the sixteen blocks follows the same pattern: build a ParaProperty, add it to
			// _propertycollection with no duplicate check, then add the name to the other three
			// collections only if it is absent. The inputs come first, with ordinals 0 to 6.
			entity = new EvlaRa.DataLib.ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("CustOpCodes")))
			{
				_arraylist.Add("CustOpCodes");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so the empty if-branch
			// acts as a guard that keeps a repeated name from aborting the constructor.
			if (_column_list.ContainsKey("CustOpCodes"))
			{}
			else
			{
				_column_list.Add("CustOpCodes","业务员");
			}
			if (_list.ContainsKey("CustOpCodes"))
			{}
			else
			{
				// The last argument is the column's ordinal; it runs 0 to 15 in the same order
				// names enter _arraylist, so inserting a block mid-way leaves later ordinals out
				// of step with _arraylist unless they are renumbered.
				_list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn("CustOpCodes","","VarChar",0));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dtSignFrom",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dtSignFrom")))
			{
				_arraylist.Add("dtSignFrom");
			}
			if (_column_list.ContainsKey("dtSignFrom"))
			{}
			else
			{
				_column_list.Add("dtSignFrom","签约日期");
			}
			if (_list.ContainsKey("dtSignFrom"))
			{}
			else
			{
				_list.Add("dtSignFrom",new EvlaRa.DataLib.CTableColumn("dtSignFrom","","DateTime",1));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dtSignTo",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dtSignTo")))
			{
				_arraylist.Add("dtSignTo");
			}
			if (_column_list.ContainsKey("dtSignTo"))
			{}
			else
			{
				// The closing bound of each date pair shares the same one-character caption,
				// unlike the distinct captions on each opening bound.
				_column_list.Add("dtSignTo","至");
			}
			if (_list.ContainsKey("dtSignTo"))
			{}
			else
			{
				_list.Add("dtSignTo",new EvlaRa.DataLib.CTableColumn("dtSignTo","","DateTime",2));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dtReadyFrom",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dtReadyFrom")))
			{
				_arraylist.Add("dtReadyFrom");
			}
			if (_column_list.ContainsKey("dtReadyFrom"))
			{}
			else
			{
				_column_list.Add("dtReadyFrom","备货期限");
			}
			if (_list.ContainsKey("dtReadyFrom"))
			{}
			else
			{
				_list.Add("dtReadyFrom",new EvlaRa.DataLib.CTableColumn("dtReadyFrom","","DateTime",3));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dtReadyTo",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dtReadyTo")))
			{
				_arraylist.Add("dtReadyTo");
			}
			if (_column_list.ContainsKey("dtReadyTo"))
			{}
			else
			{
				_column_list.Add("dtReadyTo","至");
			}
			if (_list.ContainsKey("dtReadyTo"))
			{}
			else
			{
				_list.Add("dtReadyTo",new EvlaRa.DataLib.CTableColumn("dtReadyTo","","DateTime",4));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dtfFinish")))
			{
				_arraylist.Add("dtfFinish");
			}
			if (_column_list.ContainsKey("dtfFinish"))
			{}
			else
			{
				_column_list.Add("dtfFinish","完成日期");
			}
			if (_list.ContainsKey("dtfFinish"))
			{}
			else
			{
				_list.Add("dtfFinish",new EvlaRa.DataLib.CTableColumn("dtfFinish","","DateTime",5));
			}

			entity = new EvlaRa.DataLib.ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("dttFinish")))
			{
				_arraylist.Add("dttFinish");
			}
			if (_column_list.ContainsKey("dttFinish"))
			{}
			else
			{
				_column_list.Add("dttFinish","至");
			}
			if (_list.ContainsKey("dttFinish"))
			{}
			else
			{
				_list.Add("dttFinish",new EvlaRa.DataLib.CTableColumn("dttFinish","","DateTime",6));
			}

			// From here on, entries are registered with ParameterDirection.ReturnValue instead of
			// Input, setting the nine result columns (ordinals 7 to 15) apart from the filters;
			// none has a backing property.
			entity = new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("GoodsCode")))
			{
				_arraylist.Add("GoodsCode");
			}
			if (_column_list.ContainsKey("GoodsCode"))
			{}
			else
			{
				_column_list.Add("GoodsCode","产品编号");
			}
			if (_list.ContainsKey("GoodsCode"))
			{}
			else
			{
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",7));
			}

			entity = new EvlaRa.DataLib.ParaProperty("CustGoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("CustGoodsCode")))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if (_column_list.ContainsKey("CustGoodsCode"))
			{}
			else
			{
				_column_list.Add("CustGoodsCode","客户货号");
			}
			if (_list.ContainsKey("CustGoodsCode"))
			{}
			else
			{
				_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",8));
			}

			entity = new EvlaRa.DataLib.ParaProperty("SpecNo",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("SpecNo")))
			{
				_arraylist.Add("SpecNo");
			}
			if (_column_list.ContainsKey("SpecNo"))
			{}
			else
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if (_list.ContainsKey("SpecNo"))
			{}
			else
			{
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",9));
			}

			entity = new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("GoodsCName")))
			{
				_arraylist.Add("GoodsCName");
			}
			if (_column_list.ContainsKey("GoodsCName"))
			{}
			else
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if (_list.ContainsKey("GoodsCName"))
			{}
			else
			{
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",10));
			}

			// ContractNum, OutNum and LeftNum are typed Int both as SqlDbType and in the
			// CTableColumn type string; the two are written separately and must agree by hand.
			entity = new EvlaRa.DataLib.ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("ContractNum")))
			{
				_arraylist.Add("ContractNum");
			}
			if (_column_list.ContainsKey("ContractNum"))
			{}
			else
			{
				_column_list.Add("ContractNum","合同数量");
			}
			if (_list.ContainsKey("ContractNum"))
			{}
			else
			{
				_list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn("ContractNum","","Int",11));
			}

			entity = new EvlaRa.DataLib.ParaProperty("OutNum",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("OutNum")))
			{
				_arraylist.Add("OutNum");
			}
			if (_column_list.ContainsKey("OutNum"))
			{}
			else
			{
				_column_list.Add("OutNum","出货数量");
			}
			if (_list.ContainsKey("OutNum"))
			{}
			else
			{
				_list.Add("OutNum",new EvlaRa.DataLib.CTableColumn("OutNum","","Int",12));
			}

			entity = new EvlaRa.DataLib.ParaProperty("LeftNum",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("LeftNum")))
			{
				_arraylist.Add("LeftNum");
			}
			if (_column_list.ContainsKey("LeftNum"))
			{}
			else
			{
				_column_list.Add("LeftNum","剩余数量");
			}
			if (_list.ContainsKey("LeftNum"))
			{}
			else
			{
				_list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn("LeftNum","","Int",13));
			}

			// The last two columns carry amounts as Decimal, one captioned for RMB and one for
			// USD.
			entity = new EvlaRa.DataLib.ParaProperty("RMBJE",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("RMBJE")))
			{
				_arraylist.Add("RMBJE");
			}
			if (_column_list.ContainsKey("RMBJE"))
			{}
			else
			{
				_column_list.Add("RMBJE","金额(RMB)");
			}
			if (_list.ContainsKey("RMBJE"))
			{}
			else
			{
				_list.Add("RMBJE",new EvlaRa.DataLib.CTableColumn("RMBJE","","Decimal",14));
			}

			entity = new EvlaRa.DataLib.ParaProperty("USDJE",ParameterDirection.ReturnValue,SqlDbType.Decimal);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("USDJE")))
			{
				_arraylist.Add("USDJE");
			}
			if (_column_list.ContainsKey("USDJE"))
			{}
			else
			{
				_column_list.Add("USDJE","金额(USD)");
			}
			if (_list.ContainsKey("USDJE"))
			{}
			else
			{
				_list.Add("USDJE",new EvlaRa.DataLib.CTableColumn("USDJE","","Decimal",15));
			}
		}
		/// <summary>
		/// Returns a new object on each call rather than a shared one, so changes to one caller's
		/// filter properties never reach another caller's instance.
		/// </summary>
		public static CPara_stat170014 Instance()
		{
			return new CPara_stat170014();
		}
	}
}
