/*
 * Describes the parameters of a goods-order statistics query. It has six input filters: operator
 * codes, an order date range, goods codes, and approval and execution status ranges. It also has
 * four returned columns: goods code, goods name, order count and goods quantity. The private
 * constructor registers every name in the collections it sets up: a property entry with direction
 * and SQL type, an ordered name list, a display-label map and a column map with type and index.
 * The two status ranges are also added to a query-display collection with a dictionary name.
 * Objects come only from Instance().
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Task
{
	public class CPara_stat180103 : CParaBase
	{
		/// <summary>
		/// Operator codes are kept as one string and registered as a VarChar input, defaulting to
		/// empty.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes
		{
			get
			{
				return this._OpCodes;
			}
			set
			{
				this._OpCodes = value;
			}
		}

		/// <summary>
		/// Both date bounds default to the text "1999-1-1" and are held as strings, though the
		/// constructor registers them with SqlDbType.DateTime.
		/// </summary>
		private string _OrderDateFrom = "1999-1-1";
		public string OrderDateFrom
		{
			get
			{
				return this._OrderDateFrom;
			}
			set
			{
				this._OrderDateFrom = value;
			}
		}

		private string _OrderDateTo = "1999-1-1";
		public string OrderDateTo
		{
			get
			{
				return this._OrderDateTo;
			}
			set
			{
				this._OrderDateTo = value;
			}
		}

		private string _GoodsCodes = "";
		public string GoodsCodes
		{
			get
			{
				return this._GoodsCodes;
			}
			set
			{
				this._GoodsCodes = value;
			}
		}

		/// <summary>
		/// Defaults to empty; the constructor ties this filter to the "DictApproveStatus"
		/// dictionary, and ExecRange below to "DictExecStatus".
		/// </summary>
		private string _StatRange = "";
		public string StatRange
		{
			get
			{
				return this._StatRange;
			}
			set
			{
				this._StatRange = value;
			}
		}

		private string _ExecRange = "";
		public string ExecRange
		{
			get
			{
				return this._ExecRange;
			}
			set
			{
				this._ExecRange = value;
			}
		}

		/// <summary>
		/// Each name follows the same steps. The guards matter because Hashtable.Add throws
		/// ArgumentException on a duplicate key, and the Contains check keeps each name once in the
		/// ordered list.
		/// </summary>
		private CPara_stat180103()
		{
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			// The last CTableColumn argument counts up in registration order, matching each name's
			// position in _arraylist. For example, OpCodes is 0, StatRange 4 and GoodsNum 9, so
			// inserting a parameter means renumbering the ones after it.
			this._propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCodes"))
			{
				this._arraylist.Add("OpCodes");
			}
			if(!this._column_list.ContainsKey("OpCodes"))
			{
				this._column_list.Add("OpCodes", "操作员");
			}
			if(!this._list.ContainsKey("OpCodes"))
			{
				this._list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 0));
			}
			this._propertycollection.Add(new ParaProperty("OrderDateFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if(!this._arraylist.Contains("OrderDateFrom"))
			{
				this._arraylist.Add("OrderDateFrom");
			}
			if(!this._column_list.ContainsKey("OrderDateFrom"))
			{
				this._column_list.Add("OrderDateFrom", "下单日期");
			}
			if(!this._list.ContainsKey("OrderDateFrom"))
			{
				this._list.Add("OrderDateFrom", new CTableColumn("OrderDateFrom", "", "DateTime", 1));
			}
			this._propertycollection.Add(new ParaProperty("OrderDateTo", ParameterDirection.Input, SqlDbType.DateTime));
			if(!this._arraylist.Contains("OrderDateTo"))
			{
				this._arraylist.Add("OrderDateTo");
			}
			if(!this._column_list.ContainsKey("OrderDateTo"))
			{
				this._column_list.Add("OrderDateTo", "至");
			}
			if(!this._list.ContainsKey("OrderDateTo"))
			{
				this._list.Add("OrderDateTo", new CTableColumn("OrderDateTo", "", "DateTime", 2));
			}
			this._propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsCodes"))
			{
				this._arraylist.Add("GoodsCodes");
			}
			if(!this._column_list.ContainsKey("GoodsCodes"))
			{
				this._column_list.Add("GoodsCodes", "产品编码");
			}
			if(!this._list.ContainsKey("GoodsCodes"))
			{
				this._list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar", 3));
			}
			this._propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
			// The query-display entry repeats the column built for _list below, with the same
			// dictionary name and index 4, so both must change together.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 4)));
			if(!this._arraylist.Contains("StatRange"))
			{
				this._arraylist.Add("StatRange");
			}
			if(!this._column_list.ContainsKey("StatRange"))
			{
				this._column_list.Add("StatRange", "审批范围");
			}
			if(!this._list.ContainsKey("StatRange"))
			{
				this._list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 4));
			}
			this._propertycollection.Add(new ParaProperty("ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
			// ExecRange is registered the same way as StatRange, with the dictionary
			// "DictExecStatus" and index 5.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 5)));
			if(!this._arraylist.Contains("ExecRange"))
			{
				this._arraylist.Add("ExecRange");
			}
			if(!this._column_list.ContainsKey("ExecRange"))
			{
				this._column_list.Add("ExecRange", "执行范围");
			}
			if(!this._list.ContainsKey("ExecRange"))
			{
				this._list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 5));
			}
			// From here on, entries use ParameterDirection.ReturnValue and describe result
			// columns, with no backing property in this class. GoodsCode (index 6) is a separate
			// key from the input GoodsCodes (index 3).
			this._propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsCode"))
			{
				this._arraylist.Add("GoodsCode");
			}
			if(!this._column_list.ContainsKey("GoodsCode"))
			{
				this._column_list.Add("GoodsCode", "商品编码");
			}
			if(!this._list.ContainsKey("GoodsCode"))
			{
				this._list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
			}
			this._propertycollection.Add(new ParaProperty("GoodsName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!this._arraylist.Contains("GoodsName"))
			{
				this._arraylist.Add("GoodsName");
			}
			if(!this._column_list.ContainsKey("GoodsName"))
			{
				this._column_list.Add("GoodsName", "商品名称");
			}
			if(!this._list.ContainsKey("GoodsName"))
			{
				this._list.Add("GoodsName", new CTableColumn("GoodsName", "", "VarChar", 7));
			}
			// OrderTimes and GoodsNum are the only entries registered as Int; all other entries
			// are VarChar or DateTime.
			this._propertycollection.Add(new ParaProperty("OrderTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!this._arraylist.Contains("OrderTimes"))
			{
				this._arraylist.Add("OrderTimes");
			}
			if(!this._column_list.ContainsKey("OrderTimes"))
			{
				this._column_list.Add("OrderTimes", "下单次数");
			}
			if(!this._list.ContainsKey("OrderTimes"))
			{
				this._list.Add("OrderTimes", new CTableColumn("OrderTimes", "", "Int", 8));
			}
			this._propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!this._arraylist.Contains("GoodsNum"))
			{
				this._arraylist.Add("GoodsNum");
			}
			if(!this._column_list.ContainsKey("GoodsNum"))
			{
				this._column_list.Add("GoodsNum", "下单商品数量");
			}
			if(!this._list.ContainsKey("GoodsNum"))
			{
				this._list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Int", 9));
			}
		}

		/// <summary>
		/// Builds a new object on every call, so each caller gets its own _list, _column_list and
		/// _arraylist filled by the constructor.
		/// </summary>
		public static CPara_stat180103 Instance()
		{
			return new CPara_stat180103();
		}
	}
}
