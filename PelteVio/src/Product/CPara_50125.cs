/*
 * Describes thirteen input parameters (a bill, goods and spec codes, a supplier, a unit, a cost
 * price and a currency kind) and carries their values. The constructor registers each one in the
 * inherited collections with ordinals 1 to 13, using the same four steps as the other CPara
 * classes. MoneyKind alone is also added to _qurycollection, and only its CTableColumn has a
 * non-empty second argument, DictCurrency. Callers fill the plain properties before use.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50125 : CParaBase
	{
		private int _BillTypeID;
		/// <summary>
		/// VarChar fields default to an empty string rather than null, so an unset text parameter
		/// still holds a value.
		/// </summary>
		private string _BillNo="";// sqlDbType=VarChar
		private string _StockOpCode="";// sqlDbType=VarChar
		private string _StockOpName="";// sqlDbType=VarChar
		/// <summary>
		/// StockDate is a DateTime column held as text, with a default of 1999-1-1. Nothing here
		/// checks that a later value parses as a date.
		/// </summary>
		private string _StockDate="1999-1-1";// sqlDbType=DateTime
		private string _GoodsCode="";// sqlDbType=VarChar
		private string _SpecNo="";// sqlDbType=VarChar
		private int _SupplyerID;
		private string _SupplyerName="";// sqlDbType=VarChar
		private string _GoodsUnit="";// sqlDbType=VarChar
		/// <summary>
		/// CostPrice and MoneyKind are 0 until set, as numeric fields are by default.
		/// </summary>
		private decimal _CostPrice;
		private int _MoneyKind;
		private string _SupplyGoodsCode="";// sqlDbType=VarChar
		#region 构造函数
		/// <summary>
		/// Registration order sets each parameter's position in _arraylist and its ordinal. The
		/// ordinals run from 1 to 13 in that order, so CostPrice is 11 and MoneyKind is 12.
		/// </summary>
		private CPara_50125()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Every parameter in this class is Input, so none is returned by the command.
			_propertycollection.Add(new ParaProperty( "BillTypeID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("BillTypeID"))
			{
				_arraylist.Add("BillTypeID");
			}
			if(!_column_list.ContainsKey("BillTypeID"))
			{
				_column_list.Add("BillTypeID","单据类型");
			}
			if(!_list.ContainsKey("BillTypeID"))
			{
				_list.Add("BillTypeID",new CTableColumn("BillTypeID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty( "BillNo",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}
			if(!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo","单据号");
			}
			if(!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo",new CTableColumn("BillNo","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty( "StockOpCode",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("StockOpCode"))
			{
				_arraylist.Add("StockOpCode");
			}
			if(!_column_list.ContainsKey("StockOpCode"))
			{
				_column_list.Add("StockOpCode","采购员");
			}
			if(!_list.ContainsKey("StockOpCode"))
			{
				_list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty( "StockOpName",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("StockOpName"))
			{
				_arraylist.Add("StockOpName");
			}
			if(!_column_list.ContainsKey("StockOpName"))
			{
				_column_list.Add("StockOpName","采购员名称");
			}
			if(!_list.ContainsKey("StockOpName"))
			{
				_list.Add("StockOpName",new CTableColumn("StockOpName","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty( "StockDate",ParameterDirection.Input  ,SqlDbType.DateTime));//DateTime Size=8
			if(!_arraylist.Contains("StockDate"))
			{
				_arraylist.Add("StockDate");
			}
			if(!_column_list.ContainsKey("StockDate"))
			{
				_column_list.Add("StockDate","时间");
			}
			if(!_list.ContainsKey("StockDate"))
			{
				_list.Add("StockDate",new CTableColumn("StockDate","","DateTime",5));
			}
			_propertycollection.Add(new ParaProperty( "GoodsCode",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty( "SpecNo",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty( "SupplyerID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID","供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",8));
			}
			_propertycollection.Add(new ParaProperty( "SupplyerName",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName","供应商名称");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty( "GoodsUnit",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit","单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",10));
			}
			// The parameter is registered as SqlDbType.Decimal, and this class gives it no
			// precision or scale.
			_propertycollection.Add(new ParaProperty( "CostPrice",ParameterDirection.Input  ,SqlDbType.Decimal));//Decimal
			if(!_arraylist.Contains("CostPrice"))
			{
				_arraylist.Add("CostPrice");
			}
			if(!_column_list.ContainsKey("CostPrice"))
			{
				_column_list.Add("CostPrice","单价");
			}
			if(!_list.ContainsKey("CostPrice"))
			{
				_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",11));
			}
			// MoneyKind takes one extra step after its ParaProperty: a CQueryShowPara built from
			// its own CTableColumn is added to _qurycollection. This is the only use of that
			// collection in these classes.
			_propertycollection.Add(new ParaProperty( "MoneyKind",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			// This CTableColumn and the one added to _list below share the name, DictCurrency, the
			// type and ordinal 12, but they are separate objects. A change to one set of arguments
			// must be copied to the other to keep them alike.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int",12)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",12));
			}
			_propertycollection.Add(new ParaProperty( "SupplyGoodsCode",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("SupplyGoodsCode"))
			{
				_arraylist.Add("SupplyGoodsCode");
			}
			if(!_column_list.ContainsKey("SupplyGoodsCode"))
			{
				_column_list.Add("SupplyGoodsCode","厂商货号");
			}
			if(!_list.ContainsKey("SupplyGoodsCode"))
			{
				_list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",13));
			}
		}
		/// <summary>
		/// Each call returns a new instance, running all thirteen registrations again.
		/// </summary>
		public static CPara_50125 Instance()
		{
			return  new CPara_50125();
		}
		#endregion

		#region 属性

		
		/// <summary>
		/// The properties store and return their fields without checks, and their names must match
		/// the registered strings.
		/// </summary>
		public int BillTypeID
		{
			set{_BillTypeID = value;}
			get{ return _BillTypeID;}
		}
		
		public string BillNo
		{
			set{_BillNo = value;}
			get{ return _BillNo;}
		}
		
		public string StockOpCode
		{
			set{_StockOpCode = value;}
			get{ return _StockOpCode;}
		}
		
		public string StockOpName
		{
			set{_StockOpName = value;}
			get{ return _StockOpName;}
		}
		
		public string StockDate
		{
			set{_StockDate = value;}
			get{ return _StockDate;}
		}
		
		public string GoodsCode
		{
			set{_GoodsCode = value;}
			get{ return _GoodsCode;}
		}
		
		public string SpecNo
		{
			set{_SpecNo = value;}
			get{ return _SpecNo;}
		}
		
		public int SupplyerID
		{
			set{_SupplyerID = value;}
			get{ return _SupplyerID;}
		}
		
		public string SupplyerName
		{
			set{_SupplyerName = value;}
			get{ return _SupplyerName;}
		}
		
		public string GoodsUnit
		{
			set{_GoodsUnit = value;}
			get{ return _GoodsUnit;}
		}
		
		/// <summary>
		/// The decimal is kept exactly as given; no rounding to a precision happens here.
		/// </summary>
		public decimal CostPrice
		{
			set{_CostPrice = value;}
			get{ return _CostPrice;}
		}
		
		/// <summary>
		/// MoneyKind is a plain int, and this class does not check it against DictCurrency or any
		/// list.
		/// </summary>
		public int MoneyKind
		{
			set{_MoneyKind = value;}
			get{ return _MoneyKind;}
		}
		
		public string SupplyGoodsCode
		{
			set{_SupplyGoodsCode = value;}
			get{ return _SupplyGoodsCode;}
		}
		#endregion
	}
}
