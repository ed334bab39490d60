/*
 * Describes the parameters of a database call: eleven input values held as properties and four
 * result columns. Calling Instance runs the private constructor, which registers each name in the
 * structures inherited from CParaBase. These are a ParaProperty with direction and SqlDbType, an
 * ordered name list, a label table, a CTableColumn table, and a query display entry for the five
 * dictionary-backed inputs. Unlike CPara_stat300004, the destination input is spelled EndPlace,
 * and the results WriteTime, CarryNum, GoodsNum and CarryPercent repeat no input name. Property
 * values are never copied into the collections here.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Carry
{	
	/// <summary>
	/// 参数结构定义:CPara_stat300005
	/// </summary>
	public class CPara_stat300005 : CParaBase
	{
		/// <summary>
		/// Input values start as empty strings, and CustID starts at 0. These defaults remain for
		/// any property that is never set.
		/// </summary>
		private string _OpCode = "";
		private int    _CustID = 0;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _GoodsCName = "";
		/// <summary>
		/// The range bounds are strings sharing the same initial literal, even though they are
		/// registered as DateTime parameters further down.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		/// <summary>
		/// Plain get/set pairs with no validation. Null can be assigned to any string property.
		/// </summary>
		public string OpCode
		{
			get{return _OpCode;}
			set{ _OpCode = value;}
		}
		public int CustID
		{
			get{return _CustID;}
			set{ _CustID = value;}
		}
		public string PayMode
		{
			get{return _PayMode;}
			set{ _PayMode = value;}
		}
		public string TransMode
		{
			get{return _TransMode;}
			set{ _TransMode = value;}
		}
		public string StartPlace
		{
			get{return _StartPlace;}
			set{ _StartPlace = value;}
		}
		public string EndPlace
		{
			get{return _EndPlace;}
			set{ _EndPlace = value;}
		}
		public string PriceTerm
		{
			get{return _PriceTerm;}
			set{ _PriceTerm = value;}
		}
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{ _GoodsCode = value;}
		}
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{ _GoodsCName = value;}
		}
		public string CreateTimeB
		{
			get{return _CreateTimeB;}
			set{ _CreateTimeB = value;}
		}
		public string CreateTimeE
		{
			get{return _CreateTimeE;}
			set{ _CreateTimeE = value;}
		}
		//构造函数
        private CPara_stat300005()
		{
			// Fresh collections are created for every instance and populated only by the blocks
			// that follow.
			this._propertycollection = ParaPropertyCollection.Instance();
			this._qurycollection = CQueryParaCollection.Instance();
			// _list holds name-to-CTableColumn entries and _column_list holds name-to-label
			// entries. _arraylist preserves registration order, which the Hashtables do not.
			this._list=new Hashtable();
            this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			//参数定义区 - Starts
			this._propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Without these guards a repeated name would make Hashtable.Add throw
			// ArgumentException and would put a duplicate into _arraylist. With them, the first
			// registration of a name wins.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!this._column_list.ContainsKey("OpCode"))
			{
			   this._column_list.Add("OpCode","操作员");
			}
			if(!this._list.ContainsKey("OpCode"))
			{
				// The last CTableColumn argument is a running position: 0 here, rising by one per
				// block to 14 at the end.
				this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			}
			this._propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!this._column_list.ContainsKey("CustID"))
			{
			   this._column_list.Add("CustID","客户");
			}
			if(!this._list.ContainsKey("CustID"))
			{
				this._list.Add("CustID",new CTableColumn("CustID","","Int",1));
			}
			this._propertycollection.Add(new ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			
			// The five inputs with a Dict... name (PayMode through PriceTerm) are also added to
			// _qurycollection. Their CTableColumn is built twice with identical arguments: once
			// for that collection and once for _list.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode","DictPayMode","VarChar",2)));
			if(!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if(!this._column_list.ContainsKey("PayMode"))
			{
			   this._column_list.Add("PayMode","付款方式");
			}
			if(!this._list.ContainsKey("PayMode"))
			{
				this._list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",2));
			}
			this._propertycollection.Add(new ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
			if(!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if(!this._column_list.ContainsKey("TransMode"))
			{
			   this._column_list.Add("TransMode","运输方式");
			}
			if(!this._list.ContainsKey("TransMode"))
			{
				this._list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
			}
			this._propertycollection.Add(new ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",4)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!this._column_list.ContainsKey("StartPlace"))
			{
			   this._column_list.Add("StartPlace","起运地");
			}
			if(!this._list.ContainsKey("StartPlace"))
			{
				this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",4));
			}
			// Here the name is EndPlace with a capital P, both in the property and in every key.
			// Hashtable lookups are case-sensitive by default, so "Endplace" would not match in
			// this class.
			this._propertycollection.Add(new ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",5)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!this._column_list.ContainsKey("EndPlace"))
			{
			   this._column_list.Add("EndPlace","目的地");
			}
			if(!this._list.ContainsKey("EndPlace"))
			{
				this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",5));
			}
			this._propertycollection.Add(new ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6)));
			if(!_arraylist.Contains("PriceTerm"))
			{
				_arraylist.Add("PriceTerm");
			}
			if(!this._column_list.ContainsKey("PriceTerm"))
			{
			   this._column_list.Add("PriceTerm","价格术语");
			}
			if(!this._list.ContainsKey("PriceTerm"))
			{
				this._list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",6));
			}
			this._propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!this._column_list.ContainsKey("GoodsCode"))
			{
			   this._column_list.Add("GoodsCode","商品编码");
			}
			if(!this._list.ContainsKey("GoodsCode"))
			{
				this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
			}
			this._propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!this._column_list.ContainsKey("GoodsCName"))
			{
			   this._column_list.Add("GoodsCName","中文名称");
			}
			if(!this._list.ContainsKey("GoodsCName"))
			{
				this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8));
			}
			// SqlDbType.DateTime is declared for both bounds, while the properties carry them as
			// strings.
			this._propertycollection.Add(new ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if(!this._column_list.ContainsKey("CreateTimeB"))
			{
			   this._column_list.Add("CreateTimeB","制单日期");
			}
			if(!this._list.ContainsKey("CreateTimeB"))
			{
				this._list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
			}
			this._propertycollection.Add(new ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if(!this._column_list.ContainsKey("CreateTimeE"))
			{
			   this._column_list.Add("CreateTimeE","至");
			}
			if(!this._list.ContainsKey("CreateTimeE"))
			{
				this._list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
			}
			// Result columns start here with ParameterDirection.ReturnValue. WriteTime is a
			// VarChar result with position 11 and no backing property.
			this._propertycollection.Add(new ParaProperty("WriteTime",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("WriteTime"))
			{
				_arraylist.Add("WriteTime");
			}
			if(!this._column_list.ContainsKey("WriteTime"))
			{
			   this._column_list.Add("WriteTime","月分");
			}
			if(!this._list.ContainsKey("WriteTime"))
			{
				this._list.Add("WriteTime",new CTableColumn("WriteTime","","VarChar",11));
			}
			// The labels stored for CarryNum and GoodsNum differ from those in CPara_stat300004.
			// Copying labels between the two classes therefore changes the text kept in
			// _column_list.
			this._propertycollection.Add(new ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if(!this._column_list.ContainsKey("CarryNum"))
			{
			   this._column_list.Add("CarryNum","出运数量");
			}
			if(!this._list.ContainsKey("CarryNum"))
			{
				this._list.Add("CarryNum",new CTableColumn("CarryNum","","Int",12));
			}
			// GoodsNum is declared Decimal both as SqlDbType and as type text, at position 13.
			this._propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!this._column_list.ContainsKey("GoodsNum"))
			{
			   this._column_list.Add("GoodsNum","商品数量");
			}
			if(!this._list.ContainsKey("GoodsNum"))
			{
				this._list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",13));
			}
			// After this block, _arraylist holds 15 names: 11 inputs and 4 results.
			// _propertycollection has had 15 Add calls, one per block, and every position from 0
			// to 14 is present in _list.
			this._propertycollection.Add(new ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("CarryPercent"))
			{
				_arraylist.Add("CarryPercent");
			}
			if(!this._column_list.ContainsKey("CarryPercent"))
			{
			   this._column_list.Add("CarryPercent","百分比");
			}
			if(!this._list.ContainsKey("CarryPercent"))
			{
				this._list.Add("CarryPercent",new CTableColumn("CarryPercent","","Decimal",14));
			}
			//参数定义区 - Ends
		}
		/// <summary>
		/// 创建参数结构
		/// </summary>
		public static CPara_stat300005 Instance()
		{
		   // Only entry point, since the constructor is private. Every call returns a new object
		   // with all collections rebuilt.
		   return new CPara_stat300005();
		}
		  
	}
}
