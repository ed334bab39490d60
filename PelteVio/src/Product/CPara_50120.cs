/*
 * Holds the three input values for the product order-existence check named in the class comment,
 * and also registers a fourth, return-value parameter named isExist. The private constructor fills
 * the same four base-class structures as CPara_50110, with positions 1 to 4 in registration order.
 * Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
// Class For 产品-是否存在订单_GET
	public class CPara_50120 : CParaBase
	{
    #region 成员变量

        /// <summary>
        /// ProductID and TypeID are Input Int parameters that default to 0 until set.
        /// </summary>
        private int _ProductID;
		public int ProductID  
		{
    		get { return _ProductID;}
    		set { _ProductID=value; }
		}
        private int _TypeID;
		public int TypeID  
		{
    		get { return _TypeID;}
    		set { _TypeID=value; }
		}
        private string _GoodsCode = ""; // Length:0
		public string GoodsCode  
		{
    		get { return _GoodsCode;}
    		set { _GoodsCode=value; }
		}
    #endregion
		private CPara_50120(){
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList ();
			_propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))  _arraylist.Add("ProductID");
			if(!_column_list.ContainsKey("ProductID"))_column_list.Add("ProductID","产品ID");
			if(!_list.ContainsKey("ProductID")) _list.Add("ProductID",new CTableColumn("ProductID", "", "Int",1));
			_propertycollection.Add(new ParaProperty("TypeID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TypeID"))  _arraylist.Add("TypeID");
			if(!_column_list.ContainsKey("TypeID"))_column_list.Add("TypeID","目录ID");
			if(!_list.ContainsKey("TypeID")) _list.Add("TypeID",new CTableColumn("TypeID", "", "Int",2));
			_propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))  _arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode"))_column_list.Add("GoodsCode","产品编码");
			if(!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new CTableColumn("GoodsCode", "", "VarChar",3));
			// isExist uses ParameterDirection.ReturnValue, so its value comes out of the call
			// rather than going in. Unlike the three inputs, no property of this class stores it.
			_propertycollection.Add(new ParaProperty("isExist", ParameterDirection.ReturnValue, SqlDbType.Char));
			if(!_arraylist.Contains("isExist"))  _arraylist.Add("isExist");
			if(!_column_list.ContainsKey("isExist"))_column_list.Add("isExist","是否存在");
			if(!_list.ContainsKey("isExist")) _list.Add("isExist",new CTableColumn("isExist", "", "Char",4));
		}


	    /// <summary>
	    /// Each call yields a separate object with its own freshly registered collections.
	    /// </summary>
	    public static CPara_50120 Instance()
	    {
		    return new CPara_50120();
	    }
    }
}
