/*
 * Describes the parameter set for a second statistics query. It takes the same seven filter inputs
 * as CPara_stat170014, CustOpCodes plus three from/to date pairs, all held as strings, but returns
 * a different set of nine result columns. The constructor registers every name in four inherited
 * collections: a ParaProperty with direction and SqlDbType in _propertycollection, its order in
 * _arraylist, a caption in _column_list and a CTableColumn with an ordinal in _list. Instance() is
 * the only public way in and builds a new, fully registered object on every call.
 */
using System;
using System.Data;
namespace PelteVio.Contract
{
	/// <summary>
	/// Properties cover only the inputs; the result columns are known only through the
	/// constructor's registrations.
	/// </summary>
	public class CPara_stat170015:EvlaRa.DataLib.CParaBase 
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
		/// Non-null from the start, so the getter returns an empty string when no set has happened.
		/// </summary>
		private string _CustOpCodes="";
		/// <summary>
		/// String-typed although registered as SqlDbType.DateTime; nothing in this class parses or
		/// validates the text.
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
		/// All six date fields default to "1999-1-1", giving each unset from/to pair identical
		/// bounds.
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
		/// The collections must exist before the blocks below, which test membership before adding.
		/// </summary>
		private CPara_stat170015()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance(); 
			// _list and _column_list are keyed by parameter name; _arraylist preserves the order
			// in which names are registered.
			_list = new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			EvlaRa.DataLib.ParaProperty entity;
			// Every block repeats one pattern: create a ParaProperty and add it to
			// _propertycollection with no duplicate check, then add the name, caption and
			// CTableColumn only where the name is not yet present. Input filters take ordinals 0
			// to 6.
			entity = new EvlaRa.DataLib.ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("CustOpCodes")))
			{
				_arraylist.Add("CustOpCodes");
			}
			// The ContainsKey test guards Hashtable.Add, which throws ArgumentException for a key
			// already present.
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
				// The final argument is the ordinal, counting 0 to 15 in the same sequence as
				// _arraylist; a block inserted mid-way needs the later ordinals shifted to keep
				// the two aligned.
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
				// Each closing date bound shares one one-character caption, while each opening
				// bound has its own.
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

			// Result columns start here with ParameterDirection.ReturnValue. CustOpCode is a
			// distinct key from the CustOpCodes input, so both entries coexist in every collection
			// even though they carry the same caption.
			entity = new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("CustOpCode")))
			{
				_arraylist.Add("CustOpCode");
			}
			if (_column_list.ContainsKey("CustOpCode"))
			{}
			else
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if (_list.ContainsKey("CustOpCode"))
			{}
			else
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",7));
			}

			// CustOpName also reuses that caption, making three _column_list values identical;
			// only a lookup by key, not by caption, can tell these entries apart.
			entity = new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("CustOpName")))
			{
				_arraylist.Add("CustOpName");
			}
			if (_column_list.ContainsKey("CustOpName"))
			{}
			else
			{
				_column_list.Add("CustOpName","业务员");
			}
			if (_list.ContainsKey("CustOpName"))
			{}
			else
			{
				_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",8));
			}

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
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));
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
				_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",10));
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
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",11));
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
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",12));
			}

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
				_list.Add("ContractNum",new EvlaRa.DataLib.CTableColumn("ContractNum","","Int",13));
			}

			// SettledNum sits between ContractNum and LeftNum where CPara_stat170014 has OutNum;
			// all three are Int in both the SqlDbType and the CTableColumn type string, which are
			// written separately and must be kept in step.
			entity = new EvlaRa.DataLib.ParaProperty("SettledNum",ParameterDirection.ReturnValue,SqlDbType.Int);
			_propertycollection.Add(entity);
			if (!(_arraylist.Contains("SettledNum")))
			{
				_arraylist.Add("SettledNum");
			}
			if (_column_list.ContainsKey("SettledNum"))
			{}
			else
			{
				_column_list.Add("SettledNum","结汇数量");
			}
			if (_list.ContainsKey("SettledNum"))
			{}
			else
			{
				_list.Add("SettledNum",new EvlaRa.DataLib.CTableColumn("SettledNum","","Int",14));
			}

			// LeftNum closes the list at ordinal 15; unlike CPara_stat170014, this query registers
			// no Decimal amount columns.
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
				_list.Add("LeftNum",new EvlaRa.DataLib.CTableColumn("LeftNum","","Int",15));
			}
		}
		/// <summary>
		/// Each call runs the private constructor again, so every caller gets separate filter
		/// values and its own newly created _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_stat170015 Instance()
		{
			return new CPara_stat170015();
		}
	}
}
