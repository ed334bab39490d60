/*
 * Describes a second statistics query the same way: filter properties with defaults, plus
 * constructor-built metadata for the CParaBase machinery. The private constructor registers seven
 * filters as Input ParaProperty entries and then the result columns as ReturnValue entries. It
 * records each name in an ordered ArrayList, a name-to-caption Hashtable and a
 * name-to-CTableColumn Hashtable. No column here has a dictionary name, so nothing is added to the
 * query collection. Objects come only from Instance.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
    /// <summary>
    /// 采购出入库情况统计
    ///</summary>
    public class CPara_stat210107 : CParaBase
    {	
		#region 参数定义
		/// <summary>
		/// 采购员
		///</summary>
	    private string _CustOpCodes = "";
		/// <summary>
		/// Free text, empty by default, registered as VarChar and given ordinal 0.
		/// </summary>
		public string CustOpCodes
		{
			get { return _CustOpCodes; }
			set { _CustOpCodes = value; }		
		}
		
		/// <summary>
		/// 签约日期
		///</summary>
	    private string _dtSignFrom = "1999-1-1";
		/// <summary>
		/// Kept as text defaulting to "1999-1-1" but registered as SqlDbType.DateTime, so assigned
		/// values should be date strings.
		/// </summary>
		public string dtSignFrom
		{
			get { return _dtSignFrom; }
			set { _dtSignFrom = value; }		
		}
		
		/// <summary>
		/// 至
		///</summary>
	    private string _dtSignTo = "1999-1-1";
		/// <summary>
		/// Upper bound paired with dtSignFrom; same default and registration.
		/// </summary>
		public string dtSignTo
		{
			get { return _dtSignTo; }
			set { _dtSignTo = value; }		
		}
		
		/// <summary>
		/// 厂商名称
		///</summary>
	    private int _CustName;
		/// <summary>
		/// Declared as int and registered as an Int input, so it defaults to 0. The same name is
		/// later registered again as a VarChar result column.
		/// </summary>
		public int CustName
		{
			get { return _CustName; }
			set { _CustName = value; }		
		}
		
		/// <summary>
		/// 交货日期
		///</summary>
	    private string _dtfDeliver = "1999-1-1";
		/// <summary>
		/// Lower bound of the second date range; text default, DateTime registration.
		/// </summary>
		public string dtfDeliver
		{
			get { return _dtfDeliver; }
			set { _dtfDeliver = value; }		
		}
		
		/// <summary>
		/// 至
		///</summary>
	    private string _dttDeliver = "1999-1-1";
		/// <summary>
		/// Upper bound paired with dtfDeliver.
		/// </summary>
		public string dttDeliver
		{
			get { return _dttDeliver; }
			set { _dttDeliver = value; }		
		}
		
		/// <summary>
		/// 产品名称
		///</summary>
	    private string _GoodsName = "";
		/// <summary>
		/// Free text filter, registered as VarChar; its result counterpart below is named
		/// GoodsCName.
		/// </summary>
		public string GoodsName
		{
			get { return _GoodsName; }
			set { _GoodsName = value; }		
		}
		/// <summary>
		/// Private, so Instance is the only way to build one. It sets up the CParaBase collections
		/// and registers each name in a fixed order that gives CTableColumn ordinals 0 to 16.
		/// </summary>
		private CPara_stat210107()
		{
			_propertycollection = ParaPropertyCollection.Instance ();
			_qurycollection = CQueryParaCollection.Instance ();
			_list = new System.Collections.Hashtable ();
			_column_list = new System.Collections.Hashtable ();
			_arraylist = new System.Collections.ArrayList ();
			// Each parameter gets an unguarded ParaProperty add, then guarded adds to _arraylist,
			// _column_list and _list. The guards matter because ArrayList would keep a duplicate
			// name and Hashtable.Add throws on an existing key.
			_propertycollection.Add (new ParaProperty ("CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCodes")){
				_arraylist.Add ("CustOpCodes");
                }
				if (!_column_list.ContainsKey ("CustOpCodes"))
			   { 
			         _column_list.Add ("CustOpCodes","采购员");
			   }
					if (!_list.ContainsKey("CustOpCodes"))
					{
						// Second argument is empty because no column in this query is bound to a
						// dictionary.
						_list.Add ("CustOpCodes",new CTableColumn ("CustOpCodes","","VarChar",0));
					}
			_propertycollection.Add (new ParaProperty ("dtSignFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dtSignFrom")){
				_arraylist.Add ("dtSignFrom");
                }
				if (!_column_list.ContainsKey ("dtSignFrom"))
			   { 
			         _column_list.Add ("dtSignFrom","签约日期");
			   }
					if (!_list.ContainsKey("dtSignFrom"))
					{
						_list.Add ("dtSignFrom",new CTableColumn ("dtSignFrom","","DateTime",1));
					}
			_propertycollection.Add (new ParaProperty ("dtSignTo", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dtSignTo")){
				_arraylist.Add ("dtSignTo");
                }
				if (!_column_list.ContainsKey ("dtSignTo"))
			   { 
			         _column_list.Add ("dtSignTo","至");
			   }
					if (!_list.ContainsKey("dtSignTo"))
					{
						_list.Add ("dtSignTo",new CTableColumn ("dtSignTo","","DateTime",2));
					}
			// This Int input registration runs first, so its caption and its "Int" CTableColumn at
			// ordinal 3 are the ones the name-keyed structures keep.
			_propertycollection.Add (new ParaProperty ("CustName", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustName")){
				_arraylist.Add ("CustName");
                }
				if (!_column_list.ContainsKey ("CustName"))
			   { 
			         _column_list.Add ("CustName","厂商名称");
			   }
					if (!_list.ContainsKey("CustName"))
					{
						_list.Add ("CustName",new CTableColumn ("CustName","","Int",3));
					}
			_propertycollection.Add (new ParaProperty ("dtfDeliver", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfDeliver")){
				_arraylist.Add ("dtfDeliver");
                }
				if (!_column_list.ContainsKey ("dtfDeliver"))
			   { 
			         _column_list.Add ("dtfDeliver","交货日期");
			   }
					if (!_list.ContainsKey("dtfDeliver"))
					{
						_list.Add ("dtfDeliver",new CTableColumn ("dtfDeliver","","DateTime",4));
					}
			_propertycollection.Add (new ParaProperty ("dttDeliver", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dttDeliver")){
				_arraylist.Add ("dttDeliver");
                }
				if (!_column_list.ContainsKey ("dttDeliver"))
			   { 
			         _column_list.Add ("dttDeliver","至");
			   }
					if (!_list.ContainsKey("dttDeliver"))
					{
						_list.Add ("dttDeliver",new CTableColumn ("dttDeliver","","DateTime",5));
					}
			_propertycollection.Add (new ParaProperty ("GoodsName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsName")){
				_arraylist.Add ("GoodsName");
                }
				if (!_column_list.ContainsKey ("GoodsName"))
			   { 
			         _column_list.Add ("GoodsName","产品名称");
			   }
					if (!_list.ContainsKey("GoodsName"))
					{
						_list.Add ("GoodsName",new CTableColumn ("GoodsName","","VarChar",6));
					}
			// Result columns start here, registered with ParameterDirection.ReturnValue and
			// without properties on this class.
			_propertycollection.Add (new ParaProperty ("CustID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add ("CustID");
                }
				if (!_column_list.ContainsKey ("CustID"))
			   { 
			         _column_list.Add ("CustID","客户ID");
			   }
					if (!_list.ContainsKey("CustID"))
					{
						_list.Add ("CustID",new CTableColumn ("CustID","","Int",7));
					}
			// Second registration of CustName, now as a VarChar return value. Only this unguarded
			// ParaProperty add takes effect.
			_propertycollection.Add (new ParaProperty ("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName")){
				_arraylist.Add ("CustName");
                }
				if (!_column_list.ContainsKey ("CustName"))
			   { 
			         _column_list.Add ("CustName","厂商名称");
			   }
					// The name is already present, so this ordinal-8 VarChar column is never
					// stored, and _list still maps CustName to the ordinal-3 Int column.
					if (!_list.ContainsKey("CustName"))
					{
						_list.Add ("CustName",new CTableColumn ("CustName","","VarChar",8));
					}
			_propertycollection.Add (new ParaProperty ("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCode")){
				_arraylist.Add ("CustOpCode");
                }
				if (!_column_list.ContainsKey ("CustOpCode"))
			   { 
			         _column_list.Add ("CustOpCode","业务员编号");
			   }
					if (!_list.ContainsKey("CustOpCode"))
					{
						_list.Add ("CustOpCode",new CTableColumn ("CustOpCode","","VarChar",9));
					}
			_propertycollection.Add (new ParaProperty ("CustOpName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpName")){
				_arraylist.Add ("CustOpName");
                }
				if (!_column_list.ContainsKey ("CustOpName"))
			   { 
			         _column_list.Add ("CustOpName","业务员");
			   }
					if (!_list.ContainsKey("CustOpName"))
					{
						_list.Add ("CustOpName",new CTableColumn ("CustOpName","","VarChar",10));
					}
			_propertycollection.Add (new ParaProperty ("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")){
				_arraylist.Add ("GoodsCode");
                }
				if (!_column_list.ContainsKey ("GoodsCode"))
			   { 
			         _column_list.Add ("GoodsCode","产品编码");
			   }
					if (!_list.ContainsKey("GoodsCode"))
					{
						_list.Add ("GoodsCode",new CTableColumn ("GoodsCode","","VarChar",11));
					}
			_propertycollection.Add (new ParaProperty ("SpecNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo")){
				_arraylist.Add ("SpecNo");
                }
				if (!_column_list.ContainsKey ("SpecNo"))
			   { 
			         _column_list.Add ("SpecNo","规格编号");
			   }
					if (!_list.ContainsKey("SpecNo"))
					{
						_list.Add ("SpecNo",new CTableColumn ("SpecNo","","VarChar",12));
					}
			_propertycollection.Add (new ParaProperty ("GoodsCName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")){
				_arraylist.Add ("GoodsCName");
                }
				if (!_column_list.ContainsKey ("GoodsCName"))
			   { 
			         _column_list.Add ("GoodsCName","产品名称");
			   }
					if (!_list.ContainsKey("GoodsCName"))
					{
						_list.Add ("GoodsCName",new CTableColumn ("GoodsCName","","VarChar",13));
					}
			// StockNum, OutNum and LeftNum are all registered as Int result columns.
			_propertycollection.Add (new ParaProperty ("StockNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("StockNum")){
				_arraylist.Add ("StockNum");
                }
				if (!_column_list.ContainsKey ("StockNum"))
			   { 
			         _column_list.Add ("StockNum","采购数量");
			   }
					if (!_list.ContainsKey("StockNum"))
					{
						_list.Add ("StockNum",new CTableColumn ("StockNum","","Int",14));
					}
			_propertycollection.Add (new ParaProperty ("OutNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("OutNum")){
				_arraylist.Add ("OutNum");
                }
				if (!_column_list.ContainsKey ("OutNum"))
			   { 
			         _column_list.Add ("OutNum","已出数量");
			   }
					if (!_list.ContainsKey("OutNum"))
					{
						_list.Add ("OutNum",new CTableColumn ("OutNum","","Int",15));
					}
			// Last registration; ordinal 16 ends the sequence.
			_propertycollection.Add (new ParaProperty ("LeftNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("LeftNum")){
				_arraylist.Add ("LeftNum");
                }
				if (!_column_list.ContainsKey ("LeftNum"))
			   { 
			         _column_list.Add ("LeftNum","剩余数量");
			   }
					if (!_list.ContainsKey("LeftNum"))
					{
						_list.Add ("LeftNum",new CTableColumn ("LeftNum","","Int",16));
					}
		}
		#endregion
		/// <summary>
		/// Each call runs the full constructor and returns a new object.
		/// </summary>
		public static CPara_stat210107 Instance()
			{
				return new CPara_stat210107();
			}		
	}	
}
