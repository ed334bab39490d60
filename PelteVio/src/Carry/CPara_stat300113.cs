/*
 * Describes the parameters and result columns of one query as metadata for the EvlaRa.DataLib base
 * class CParaBase, and holds the filter values a caller sets. The private constructor, reached
 * only through Instance(), walks twenty names in a fixed order. For each name it registers a
 * ParaProperty with a direction and SqlDbType, appends the name to _arraylist, maps it to a
 * display caption in _column_list and maps it to a CTableColumn in _list. Names tied to a
 * dictionary key are also added to _qurycollection. The first thirteen names are Input parameters
 * backed by the properties below; the last seven are ReturnValue columns with no field here.
 */
using System;
using System.Data;


namespace PelteVio.Carry
{
	/// <summary>
	/// The collections that the constructor fills (_propertycollection, _qurycollection, _list,
	/// _column_list, _arraylist) are inherited, since this class declares none of them.
	/// </summary>
	public class CPara_stat300113 : EvlaRa.DataLib.CParaBase
	{
	    /// <summary>
	    /// Backing fields for the thirteen Input parameters. Strings start empty and CustID starts
	    /// at 0, so an unset filter reads back as that value rather than null.
	    /// </summary>
	    string _OpCodes = "";
	    /// <summary>
	    /// The shipping and creation date bounds are kept as strings defaulting to "1999-1-1",
	    /// while the constructor registers them as SqlDbType.DateTime, so the property type and the
	    /// registered type differ.
	    /// </summary>
	    string _dtfShipping = "1999-1-1";
	    string _dttShipping = "1999-1-1";
		private int _CustID;
	    string _PayMode = "";
	    string _TransMode = "";
	    string _StartPlace = "";
	    string _EndPlace = "";
	    string _PriceTerm = "";
	    string _GoodsCode = "";
	    string _CreateTimeB = "1999-1-1";
	    string _CreateTimeE = "1999-1-1";
	    string _GoodsCName = "";


        /// <summary>
        /// Registration order is also written as the last CTableColumn argument, from 0 for OpCodes
        /// through 19 for FCTotalMoney. Moving a block leaves those numbers and the _arraylist
        /// order out of step unless both are changed.
        /// </summary>
        private CPara_stat300113() 
		{	
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Each object gets its own Hashtables and ArrayList. _arraylist keeps the names in
			// registration order, which a Hashtable does not preserve.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The same template repeats for every name. OpCodes is a VarChar Input with no
			// dictionary, so its CTableColumn is given an empty dictionary string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The Contains test keeps a name from appearing twice in the ordered list if the same
			// name were registered again.
			if (!_arraylist.Contains("OpCodes")) 
			{
				_arraylist.Add("OpCodes");	
			}

			// Hashtable.Add throws ArgumentException on an existing key, so each ContainsKey test
			// makes a repeated name keep its first entry instead of failing.
			if (!_column_list.ContainsKey("OpCodes")) 
			{
				_column_list.Add("OpCodes","操作员");
			}

			if (!_list.ContainsKey("OpCodes")) 
			{
				// SqlDbType.VarChar.ToString() yields "VarChar", the same spelling that is written
				// literally in dictionary-backed entries such as PayMode.
				_list.Add("OpCodes",new EvlaRa.DataLib.CTableColumn("OpCodes","",SqlDbType.VarChar.ToString(),0));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfShipping")) 
			{
				_arraylist.Add("dtfShipping");	
			}

			if (!_column_list.ContainsKey("dtfShipping")) 
			{
				_column_list.Add("dtfShipping","信用证装期");
			}

			if (!_list.ContainsKey("dtfShipping")) 
			{
				_list.Add("dtfShipping",new EvlaRa.DataLib.CTableColumn("dtfShipping","",SqlDbType.DateTime.ToString(),1));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttShipping")) 
			{
				_arraylist.Add("dttShipping");	
			}

			if (!_column_list.ContainsKey("dttShipping")) 
			{
				// The caption 至 is shared with CreateTimeE, so each upper bound's caption reads
				// only beside its lower bound's.
				_column_list.Add("dttShipping","至");
			}

			if (!_list.ContainsKey("dttShipping")) 
			{
				_list.Add("dttShipping",new EvlaRa.DataLib.CTableColumn("dttShipping","",SqlDbType.DateTime.ToString(),2));
			}
			// CustID is the only Input parameter with an int property. Its column type string is
			// "Int" and it has no dictionary key.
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
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","",SqlDbType.Int.ToString(),3));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// Dictionary-backed names also go to _qurycollection, with a CTableColumn equal in
			// content to the one later put in _list but built as a separate object.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",4)));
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
				_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",4));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5)));
			if (!_arraylist.Contains("TransMode")) 
			{
				_arraylist.Add("TransMode");	
			}

			if (!_column_list.ContainsKey("TransMode")) 
			{
				_column_list.Add("TransMode","运输方式");
			}

			if (!_list.ContainsKey("TransMode")) 
			{
				_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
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
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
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
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));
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
				_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			}
			// GoodsCode and GoodsCName, at indices 9 and 12, are VarChar text filters with no
			// dictionary key, so neither enters _qurycollection.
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
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","",SqlDbType.VarChar.ToString(),9));
			}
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
				_list.Add("CreateTimeB",new EvlaRa.DataLib.CTableColumn("CreateTimeB","",SqlDbType.DateTime.ToString(),10));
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
				_list.Add("CreateTimeE",new EvlaRa.DataLib.CTableColumn("CreateTimeE","",SqlDbType.DateTime.ToString(),11));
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
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","",SqlDbType.VarChar.ToString(),12));
			}
			// From here on every name is a ReturnValue, indices 13 to 19, and none has a field or
			// property in this class. OpCode shares the caption 操作员 with the OpCodes input but,
			// unlike it, is tied to DictUser.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",13)));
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
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",13));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("GoodsNum")) 
			{
				_arraylist.Add("GoodsNum");	
			}

			if (!_column_list.ContainsKey("GoodsNum")) 
			{
				_column_list.Add("GoodsNum","出运数量");
			}

			if (!_list.ContainsKey("GoodsNum")) 
			{
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","",SqlDbType.Int.ToString(),14));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum")) 
			{
				_arraylist.Add("CarryNum");	
			}

			if (!_column_list.ContainsKey("CarryNum")) 
			{
				_column_list.Add("CarryNum","出运次数");
			}

			if (!_list.ContainsKey("CarryNum")) 
			{
				_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","",SqlDbType.Int.ToString(),15));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("CarryPercent")) 
			{
				_arraylist.Add("CarryPercent");	
			}

			if (!_column_list.ContainsKey("CarryPercent")) 
			{
				_column_list.Add("CarryPercent","百分比(%)");
			}

			if (!_list.ContainsKey("CarryPercent")) 
			{
				_list.Add("CarryPercent",new EvlaRa.DataLib.CTableColumn("CarryPercent","",SqlDbType.Decimal.ToString(),16));
			}
			// MoneyKind is the only Int column tied to a dictionary key, DictCurrency. Its type is
			// written as the literal "Int", which is the same text SqlDbType.Int.ToString() gives.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17)));
			if (!_arraylist.Contains("MoneyKind")) 
			{
				_arraylist.Add("MoneyKind");	
			}

			if (!_column_list.ContainsKey("MoneyKind")) 
			{
				_column_list.Add("MoneyKind","币种");
			}

			if (!_list.ContainsKey("MoneyKind")) 
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney")) 
			{
				_arraylist.Add("TotalMoney");	
			}

			if (!_column_list.ContainsKey("TotalMoney")) 
			{
				_column_list.Add("TotalMoney","人民币总额");
			}

			if (!_list.ContainsKey("TotalMoney")) 
			{
				_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","",SqlDbType.Decimal.ToString(),18));
			}
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("FCTotalMoney")) 
			{
				_arraylist.Add("FCTotalMoney");	
			}

			if (!_column_list.ContainsKey("FCTotalMoney")) 
			{
				_column_list.Add("FCTotalMoney","总金额");
			}

			if (!_list.ContainsKey("FCTotalMoney")) 
			{
				_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","",SqlDbType.Decimal.ToString(),19));
			}

		}


		/// <summary>
		/// The thirteen properties are plain get/set pairs over the fields above with no checks, so
		/// any string, null included, can be stored.
		/// </summary>
		public string OpCodes
		{
			get{ return _OpCodes;}
			set{ _OpCodes = value;}
		}


		public string dtfShipping
		{
			get{ return _dtfShipping;}
			set{ _dtfShipping = value;}
		}


		public string dttShipping
		{
			get{ return _dttShipping;}
			set{ _dttShipping = value;}
		}



		public int CustID
		{
			get{ return _CustID;}
			set{ _CustID = value;}
		}


		public string PayMode
		{
			get{ return _PayMode;}
			set{ _PayMode = value;}
		}


		public string TransMode
		{
			get{ return _TransMode;}
			set{ _TransMode = value;}
		}


		public string StartPlace
		{
			get{ return _StartPlace;}
			set{ _StartPlace = value;}
		}


		public string EndPlace
		{
			get{ return _EndPlace;}
			set{ _EndPlace = value;}
		}


		public string PriceTerm
		{
			get{ return _PriceTerm;}
			set{ _PriceTerm = value;}
		}


		public string GoodsCode
		{
			get{ return _GoodsCode;}
			set{ _GoodsCode = value;}
		}


		public string CreateTimeB
		{
			get{ return _CreateTimeB;}
			set{ _CreateTimeB = value;}
		}


		public string CreateTimeE
		{
			get{ return _CreateTimeE;}
			set{ _CreateTimeE = value;}
		}


		public string GoodsCName
		{
			get{ return _GoodsCName;}
			set{ _GoodsCName = value;}
		}



        /// <summary>
        /// Returns a new object on every call, so each caller gets its own filter values and
        /// freshly built _list, _column_list and _arraylist.
        /// </summary>
        public static CPara_stat300113 Instance()
		{
			return new CPara_stat300113();	
		}
	}
}
