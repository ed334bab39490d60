/*
 * Holds seven column values as typed properties and registers the same seven columns with the
 * inherited collections in the constructor, using the same per-column steps as CPara_270064. Three
 * columns, PriceTermID, MoneyKindID and PayMode, are also added to the query collection. Their
 * CTableColumn carries a second argument (DictPriceTerm, DictCurrency, DictPayMode), while the
 * other columns pass an empty string. Instances come only from Instance.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Common
{
	/// <summary>
	/// 数据集访问类CPara_270066
	/// </summary>
    public class CPara_270066: CParaBase
    {
        #region 基本访问和设置属性
		Int32 _EditMode;
		/// <summary>
		/// 获取或设置EditMode
		/// </summary>
		public Int32 EditMode
		{
			get{ return _EditMode; }

			set{_EditMode=value;}
		}
		Int32 _ID;
		/// <summary>
		/// 获取或设置ID
		/// </summary>
		public Int32 ID
		{
			get{ return _ID; }

			set{_ID=value;}
		}
		Int32 _PriceTermID;
		/// <summary>
		/// 获取或设置PriceTermID
		/// </summary>
		public Int32 PriceTermID
		{
			get{ return _PriceTermID; }

			set{_PriceTermID=value;}
		}
		Int32 _MoneyKindID;
		/// <summary>
		/// 获取或设置MoneyKindID
		/// </summary>
		public Int32 MoneyKindID
		{
			get{ return _MoneyKindID; }

			set{_MoneyKindID=value;}
		}
		/// <summary>
		/// ExchangeRate is the only decimal column. It starts at 0 and is registered as
		/// SqlDbType.Decimal.
		/// </summary>
		decimal _ExchangeRate;
		/// <summary>
		/// 获取或设置ExchangeRate
		/// </summary>
		public decimal ExchangeRate
		{
			get{ return _ExchangeRate; }

			set{_ExchangeRate=value;}
		}
		string _PayMode="";
		/// <summary>
		/// 获取或设置PayMode
		/// </summary>
		public string PayMode
		{
			get{ return _PayMode; }

			set{_PayMode=value;}
		}
		string _Status="";
		/// <summary>
		/// 获取或设置Status
		/// </summary>
		public string Status
		{
			get{ return _Status; }

			set{_Status=value;}
		}
		#endregion

        #region 私有构造函数，全部通过 Instance 方法实例化
            /// <summary>
		/// _270066构造函数
		/// </summary>
		private CPara_270066()
		{
            // The inherited collection fields are all assigned first, because every registration
            // block below adds to them.
            _propertycollection = ParaPropertyCollection.Instance();
		    _qurycollection=CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
			    _arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
			      _column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
			      _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
			    _arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
			      // The ID label here is "ID值" and not the bare name. Code that looks up labels by
			      // column name gets a different text than in CPara_270064.
			      _column_list.Add("ID","ID值");
			}
			if (!_list.ContainsKey("ID"))
			{
			      _list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("PriceTermID",ParameterDirection.Input,SqlDbType.Int));
		    // The query entry gets its own CTableColumn built with the same arguments as the _list
		    // entry below, so the two are separate objects. Changing this column's table name or
		    // position means editing both lines. The query Add has no Contains guard.
		    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID","DictPriceTerm","Int",3)));
			if (!_arraylist.Contains("PriceTermID"))
			{
			    _arraylist.Add("PriceTermID");
			}
			if (!_column_list.ContainsKey("PriceTermID"))
			{
			      _column_list.Add("PriceTermID","价格术语");
			}
			if (!_list.ContainsKey("PriceTermID"))
			{
			      // Position 3 must agree with the value used in the query entry above.
			      _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",3));
			}
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
		    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",4)));
			if (!_arraylist.Contains("MoneyKindID"))
			{
			    _arraylist.Add("MoneyKindID");
			}
			if (!_column_list.ContainsKey("MoneyKindID"))
			{
			      _column_list.Add("MoneyKindID","币种");
			}
			if (!_list.ContainsKey("MoneyKindID"))
			{
			      _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",4));
			}
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("ExchangeRate"))
			{
			    _arraylist.Add("ExchangeRate");
			}
			if (!_column_list.ContainsKey("ExchangeRate"))
			{
			      _column_list.Add("ExchangeRate","汇率");
			}
			if (!_list.ContainsKey("ExchangeRate"))
			{
			      _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",5));
			}
			_propertycollection.Add(new ParaProperty("PayMode",ParameterDirection.Input,SqlDbType.VarChar));
		    // PayMode is a string registered as VarChar. Its query entry and _list entry both use
		    // position 6.
		    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",6)));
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
			      _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",6));
			}
			// Status is a string registered as Char. At position 7 it is the last of the seven
			// columns.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
			    _arraylist.Add("Status");
			}
			if (!_column_list.ContainsKey("Status"))
			{
			      _column_list.Add("Status","状态");
			}
			if (!_list.ContainsKey("Status"))
			{
			      _list.Add("Status",new CTableColumn("Status","","Char",7));
			}
        }
		/// <summary>
		/// Each call builds a new object and repeats all seven registrations. No instance is shared
		/// between callers.
		/// </summary>
		public static CPara_270066 Instance()
		{
			return new CPara_270066();
		}
        #endregion

    }
}
