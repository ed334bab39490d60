/*
 * Defines the filters and result columns of a shipment statistic whose results carry a customer
 * number and name, as a parameter object that callers get only through Instance(). The eleven
 * filter values are held in properties. The private constructor registers those eleven names plus
 * five result columns that have no property. For each name it adds a typed ParaProperty with a
 * direction, an entry in an ordered name list, a display label and a CTableColumn holding a
 * dictionary name and a position. The five dictionary-backed filters are also added to the query
 * collection, and positions run from 0 for OpCode to 15 for CarryPercent.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
	/// <summary>
	/// 查询条件类 - 按客户汇总出运统计
	/// </summary>
	public class CPara_stat300002 : CParaBase
	{
		#region 属性定义
		/// <summary>
		/// 操作员
		/// </summary>
		private string _OpCode = "";
		/// <summary>
		/// The new modifier hides an inherited OpCode, so code holding this object as a CParaBase
		/// reads and writes the base member, not _OpCode.
		/// </summary>
		public new string OpCode
		{
			get{return _OpCode;}
			set{_OpCode = value;}
		}
		/// <summary>
		/// 客户
		/// </summary>
		private int _CustID;
		/// <summary>
		/// Left unset, CustID stays 0, the default of an int field, and that value reaches the
		/// registered Int parameter like any other.
		/// </summary>
		public int CustID
		{
			get{return _CustID;}
			set{_CustID = value;}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		private string _PayMode = "";
		/// <summary>
		/// PayMode is one of the filters whose CTableColumn names a dictionary (DictPayMode), so
		/// besides its own entries it is also registered with the query collection.
		/// </summary>
		public string PayMode
		{
			get{return _PayMode;}
			set{_PayMode = value;}
		}
		/// <summary>
		/// 运输方式
		/// </summary>
		private string _TransMode = "";
		public string TransMode
		{
			get{return _TransMode;}
			set{_TransMode = value;}
		}
		/// <summary>
		/// 起运地
		/// </summary>
		private string _StartPlace = "";
		public string StartPlace
		{
			get{return _StartPlace;}
			set{_StartPlace = value;}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		private string _EndPlace = "";
		public string EndPlace
		{
			get{return _EndPlace;}
			set{_EndPlace = value;}
		}
		/// <summary>
		/// 价格术语
		/// </summary>
		private string _PriceTerm = "";
		public string PriceTerm
		{
			get{return _PriceTerm;}
			set{_PriceTerm = value;}
		}
		/// <summary>
		/// 商品编码
		/// </summary>
		private string _GoodsCode = "";
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		/// <summary>
		/// 中文名称
		/// </summary>
		private string _GoodsCName = "";
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		/// <summary>
		/// 制单日期
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
		/// <summary>
		/// Held as text although the constructor registers it as SqlDbType.DateTime, so whatever is
		/// assigned must be readable as a date.
		/// </summary>
		public string CreateTimeB
		{
			get{return _CreateTimeB;}
			set{_CreateTimeB = value;}
		}
		/// <summary>
		/// 至
		/// </summary>
		private string _CreateTimeE = "1999-1-1";
		/// <summary>
		/// Shares the default of CreateTimeB, so an untouched range starts and ends on the same
		/// day.
		/// </summary>
		public string CreateTimeE
		{
			get{return _CreateTimeE;}
			set{_CreateTimeE = value;}
		}
		#endregion

		#region  构造函数
		/// <summary>
		/// 构函函数
		/// </summary>
		private CPara_stat300002()
		{
			// The base-class collections are assigned before any Add call below, since every
			// registration step writes into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// These three collections are created new for every instance, so names registered here
			// never mix with those of another parameter object.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each block follows one pattern: a ParaProperty with direction and SQL type, the name
			// in the ordered list, the name mapped to its display label, and the name mapped to a
			// CTableColumn whose last argument is its position.
			_propertycollection.Add( new ParaProperty( "OpCode", ParameterDirection.Input, SqlDbType.VarChar ) );
				// The guards only skip a name that appears twice in this constructor. The
				// ParaProperty and query-collection calls are not guarded, so a repeated name is
				// still passed to those collections twice.
				if (!_arraylist.Contains("OpCode")) {_arraylist.Add("OpCode");}
				if (!_column_list.ContainsKey("OpCode")) {_column_list.Add("OpCode","操作员");}
				// The second CTableColumn argument is the dictionary name; an empty string, as
				// here, marks a column with no dictionary.
				if (!_list.ContainsKey("OpCode")) {_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0) );}

			_propertycollection.Add( new ParaProperty( "CustID", ParameterDirection.Input, SqlDbType.Int ) );
				if (!_arraylist.Contains("CustID")) {_arraylist.Add("CustID");}
				if (!_column_list.ContainsKey("CustID")) {_column_list.Add("CustID","客户");}
				if (!_list.ContainsKey("CustID")) {_list.Add("CustID",new CTableColumn("CustID","","Int",1) );}

			_propertycollection.Add( new ParaProperty( "PayMode", ParameterDirection.Input, SqlDbType.VarChar ) );
			// Only columns with a dictionary name are also wrapped in a CQueryShowPara, and the
			// CTableColumn here repeats the arguments of the one stored in _list below.
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "PayMode", "DictPayMode", "VarChar", 2 ) ) );
				if (!_arraylist.Contains("PayMode")) {_arraylist.Add("PayMode");}
				if (!_column_list.ContainsKey("PayMode")) {_column_list.Add("PayMode","付款方式");}
				if (!_list.ContainsKey("PayMode")) {_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",2) );}

			_propertycollection.Add( new ParaProperty( "TransMode", ParameterDirection.Input, SqlDbType.VarChar ) );
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "TransMode", "DictTransMode", "VarChar", 3 ) ) );
				if (!_arraylist.Contains("TransMode")) {_arraylist.Add("TransMode");}
				if (!_column_list.ContainsKey("TransMode")) {_column_list.Add("TransMode","运输方式");}
				if (!_list.ContainsKey("TransMode")) {_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3) );}

			_propertycollection.Add( new ParaProperty( "StartPlace", ParameterDirection.Input, SqlDbType.VarChar ) );
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "StartPlace", "DictStartPlace", "VarChar", 4 ) ) );
				if (!_arraylist.Contains("StartPlace")) {_arraylist.Add("StartPlace");}
				if (!_column_list.ContainsKey("StartPlace")) {_column_list.Add("StartPlace","起运地");}
				if (!_list.ContainsKey("StartPlace")) {_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",4) );}

			_propertycollection.Add( new ParaProperty( "EndPlace", ParameterDirection.Input, SqlDbType.VarChar ) );
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "EndPlace", "DictEndPlace", "VarChar", 5 ) ) );
				if (!_arraylist.Contains("EndPlace")) {_arraylist.Add("EndPlace");}
				if (!_column_list.ContainsKey("EndPlace")) {_column_list.Add("EndPlace","目的地");}
				if (!_list.ContainsKey("EndPlace")) {_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",5) );}

			_propertycollection.Add( new ParaProperty( "PriceTerm", ParameterDirection.Input, SqlDbType.VarChar ) );
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "PriceTerm", "DictPriceTerm", "VarChar", 6 ) ) );
				if (!_arraylist.Contains("PriceTerm")) {_arraylist.Add("PriceTerm");}
				if (!_column_list.ContainsKey("PriceTerm")) {_column_list.Add("PriceTerm","价格术语");}
				if (!_list.ContainsKey("PriceTerm")) {_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6) );}

			// GoodsCode and GoodsCName carry no dictionary name, so they are left out of the query
			// collection.
			_propertycollection.Add( new ParaProperty( "GoodsCode", ParameterDirection.Input, SqlDbType.VarChar ) );
				if (!_arraylist.Contains("GoodsCode")) {_arraylist.Add("GoodsCode");}
				if (!_column_list.ContainsKey("GoodsCode")) {_column_list.Add("GoodsCode","商品编码");}
				if (!_list.ContainsKey("GoodsCode")) {_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7) );}

			_propertycollection.Add( new ParaProperty( "GoodsCName", ParameterDirection.Input, SqlDbType.VarChar ) );
				if (!_arraylist.Contains("GoodsCName")) {_arraylist.Add("GoodsCName");}
				if (!_column_list.ContainsKey("GoodsCName")) {_column_list.Add("GoodsCName","中文名称");}
				if (!_list.ContainsKey("GoodsCName")) {_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8) );}

			// The start and end dates are the only DateTime parameters, positions 9 and 10, ending
			// the input block before the result columns begin at 11.
			_propertycollection.Add( new ParaProperty( "CreateTimeB", ParameterDirection.Input, SqlDbType.DateTime ) );
				if (!_arraylist.Contains("CreateTimeB")) {_arraylist.Add("CreateTimeB");}
				if (!_column_list.ContainsKey("CreateTimeB")) {_column_list.Add("CreateTimeB","制单日期");}
				if (!_list.ContainsKey("CreateTimeB")) {_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9) );}

			_propertycollection.Add( new ParaProperty( "CreateTimeE", ParameterDirection.Input, SqlDbType.DateTime ) );
				if (!_arraylist.Contains("CreateTimeE")) {_arraylist.Add("CreateTimeE");}
				if (!_column_list.ContainsKey("CreateTimeE")) {_column_list.Add("CreateTimeE","至");}
				if (!_list.ContainsKey("CreateTimeE")) {_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10) );}

			// From here on the direction is ReturnValue and the class has no property with these
			// names. They are result columns, registered only so that they get labels, types and
			// positions.
			_propertycollection.Add( new ParaProperty( "CustNo", ParameterDirection.ReturnValue, SqlDbType.VarChar ) );
				if (!_arraylist.Contains("CustNo")) {_arraylist.Add("CustNo");}
				if (!_column_list.ContainsKey("CustNo")) {_column_list.Add("CustNo","客户编号");}
				if (!_list.ContainsKey("CustNo")) {_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",11) );}

			_propertycollection.Add( new ParaProperty( "CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar ) );
				if (!_arraylist.Contains("CustName")) {_arraylist.Add("CustName");}
				if (!_column_list.ContainsKey("CustName")) {_column_list.Add("CustName","客户名称");}
				if (!_list.ContainsKey("CustName")) {_list.Add("CustName",new CTableColumn("CustName","","VarChar",12) );}

			// CarryNum is typed Int, while the quantity and percentage after it are Decimal.
			_propertycollection.Add( new ParaProperty( "CarryNum", ParameterDirection.ReturnValue, SqlDbType.Int ) );
				if (!_arraylist.Contains("CarryNum")) {_arraylist.Add("CarryNum");}
				if (!_column_list.ContainsKey("CarryNum")) {_column_list.Add("CarryNum","出运次数");}
				if (!_list.ContainsKey("CarryNum")) {_list.Add("CarryNum",new CTableColumn("CarryNum","","Int",13) );}

			_propertycollection.Add( new ParaProperty( "GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Decimal ) );
				if (!_arraylist.Contains("GoodsNum")) {_arraylist.Add("GoodsNum");}
				if (!_column_list.ContainsKey("GoodsNum")) {_column_list.Add("GoodsNum","出运数量");}
				if (!_list.ContainsKey("GoodsNum")) {_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14) );}

			// CarryPercent takes the highest position, 15. A column added after it would take 16
			// and must be registered in all four places like the others.
			_propertycollection.Add( new ParaProperty( "CarryPercent", ParameterDirection.ReturnValue, SqlDbType.Decimal ) );
				if (!_arraylist.Contains("CarryPercent")) {_arraylist.Add("CarryPercent");}
				if (!_column_list.ContainsKey("CarryPercent")) {_column_list.Add("CarryPercent","百分比");}
				if (!_list.ContainsKey("CarryPercent")) {_list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",15) );}
		}
		#endregion

		#region  静态方法
		/// <summary>
		/// Each call runs the private constructor again, so every caller gets a separate object
		/// with freshly built local collections.
		/// </summary>
		public static CPara_stat300002 Instance()
		{
			return new CPara_stat300002();
		}
		#endregion
	}

}
