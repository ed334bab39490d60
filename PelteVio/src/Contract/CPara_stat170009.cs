/*
 * Describes a second statistics query that takes a salesperson filter and three date ranges. Like
 * its sibling, it fills the inherited collections in a private constructor reached only through
 * Instance. Seven Input parameters with matching string properties get indexes 0 to 6, and nine
 * ReturnValue columns get indexes 7 to 15. No name repeats, so every guard passes, and nothing is
 * added to the query collection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	/// <summary>
	/// Holds the filter values and fills the collections inherited from CParaBase; no member of its
	/// own reads the collections after construction.
	/// </summary>
	public class CPara_stat170009 : CParaBase
	{
		/// <summary>
		/// Held as a single string; any splitting of several codes is done outside this class.
		/// </summary>
		public string CustOpCodes
		{
			get{return _CustOpCodes;   }
			set{ _CustOpCodes=value;  }
		}
		/// <summary>
		/// The six date bounds are DateTime parameters but string properties, each starting at
		/// "1999-1-1", so an unset bound still passes a concrete date.
		/// </summary>
		public string dtSignFrom
		{
			get{return _dtSignFrom;   }
			set{ _dtSignFrom=value;  }
		}
		public string dtSignTo
		{
			get{return _dtSignTo;   }
			set{ _dtSignTo=value;  }
		}
		public string dtReadyFrom
		{
			get{return _dtReadyFrom;   }
			set{ _dtReadyFrom=value;  }
		}
		public string dtReadyTo
		{
			get{return _dtReadyTo;   }
			set{ _dtReadyTo=value;  }
		}
		public string dtfFinish
		{
			get{return _dtfFinish;   }
			set{ _dtfFinish=value;  }
		}
		public string dttFinish
		{
			get{return _dttFinish;   }
			set{ _dttFinish=value;  }
		}
		/// <summary>
		/// Defaults are the empty string for CustOpCodes and "1999-1-1" for every date field.
		/// </summary>
		private string _CustOpCodes="";
		private string _dtSignFrom="1999-1-1";
		private string _dtSignTo="1999-1-1";
		private string _dtReadyFrom="1999-1-1";
		private string _dtReadyTo="1999-1-1";
		private string _dtfFinish="1999-1-1";
		private string _dttFinish="1999-1-1";

		/// <summary>
		/// Private, with Instance as the only caller, so each object is fully registered before
		/// use.
		/// </summary>
		private CPara_stat170009()
		{
			// The query collection is created but no CQueryShowPara is ever added in this
			// constructor, so it stays as CQueryParaCollection.Instance returns it.
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();

			// Each block follows one order: unguarded property add, then guarded name list,
			// caption and column entries, with the index counting up by one.
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodes")){_arraylist.Add("CustOpCodes");}
			if(!_column_list.ContainsKey("CustOpCodes")){_column_list.Add("CustOpCodes","业务员");}
			if(!_list.ContainsKey("CustOpCodes")){_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0) );}
			
			_propertycollection.Add(new ParaProperty("dtSignFrom",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtSignFrom")){_arraylist.Add("dtSignFrom");}
			if(!_column_list.ContainsKey("dtSignFrom")){_column_list.Add("dtSignFrom","签约日期");}
			if(!_list.ContainsKey("dtSignFrom")){_list.Add("dtSignFrom",new CTableColumn("dtSignFrom","","DateTime",1) );}
			
			_propertycollection.Add(new ParaProperty("dtSignTo",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtSignTo")){_arraylist.Add("dtSignTo");}
			if(!_column_list.ContainsKey("dtSignTo")){_column_list.Add("dtSignTo","至");}
			if(!_list.ContainsKey("dtSignTo")){_list.Add("dtSignTo",new CTableColumn("dtSignTo","","DateTime",2) );}
			
			_propertycollection.Add(new ParaProperty("dtReadyFrom",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtReadyFrom")){_arraylist.Add("dtReadyFrom");}
			if(!_column_list.ContainsKey("dtReadyFrom")){_column_list.Add("dtReadyFrom","备货期限");}
			if(!_list.ContainsKey("dtReadyFrom")){_list.Add("dtReadyFrom",new CTableColumn("dtReadyFrom","","DateTime",3) );}
			
			_propertycollection.Add(new ParaProperty("dtReadyTo",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtReadyTo")){_arraylist.Add("dtReadyTo");}
			if(!_column_list.ContainsKey("dtReadyTo")){_column_list.Add("dtReadyTo","至");}
			if(!_list.ContainsKey("dtReadyTo")){_list.Add("dtReadyTo",new CTableColumn("dtReadyTo","","DateTime",4) );}
			
			_propertycollection.Add(new ParaProperty("dtfFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfFinish")){_arraylist.Add("dtfFinish");}
			if(!_column_list.ContainsKey("dtfFinish")){_column_list.Add("dtfFinish","完成日期");}
			if(!_list.ContainsKey("dtfFinish")){_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",5) );}
			
			_propertycollection.Add(new ParaProperty("dttFinish",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttFinish")){_arraylist.Add("dttFinish");}
			if(!_column_list.ContainsKey("dttFinish")){_column_list.Add("dttFinish","至");}
			if(!_list.ContainsKey("dttFinish")){_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",6) );}
			
			// CustOpCode differs from the Input name CustOpCodes by one letter, so it is a new key
			// and all three guards add it, at index 7.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode")){_arraylist.Add("CustOpCode");}
			if(!_column_list.ContainsKey("CustOpCode")){_column_list.Add("CustOpCode","业务员");}
			if(!_list.ContainsKey("CustOpCode")){_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",7) );}
			
			// CustOpName gets the same caption string as CustOpCode and CustOpCodes. Caption
			// lookup by key still tells them apart, but a search by caption would not.
			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName")){_arraylist.Add("CustOpName");}
			if(!_column_list.ContainsKey("CustOpName")){_column_list.Add("CustOpName","业务员");}
			if(!_list.ContainsKey("CustOpName")){_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",8) );}
			
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode","产品编号");}
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9) );}
			
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode")){_arraylist.Add("CustGoodsCode");}
			if(!_column_list.ContainsKey("CustGoodsCode")){_column_list.Add("CustGoodsCode","客户货号");}
			if(!_list.ContainsKey("CustGoodsCode")){_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10) );}
			
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo");}
			if(!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo","规格编号");}
			if(!_list.ContainsKey("SpecNo")){_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",11) );}
			
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}
			if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName","中文名称");}
			if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12) );}
			
			// ContractNum, StockNum and LeftNum are Int result columns at indexes 13 to 15, with
			// no backing properties.
			_propertycollection.Add(new ParaProperty("ContractNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ContractNum")){_arraylist.Add("ContractNum");}
			if(!_column_list.ContainsKey("ContractNum")){_column_list.Add("ContractNum","合同数量");}
			if(!_list.ContainsKey("ContractNum")){_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",13) );}
			
			_propertycollection.Add(new ParaProperty("StockNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("StockNum")){_arraylist.Add("StockNum");}
			if(!_column_list.ContainsKey("StockNum")){_column_list.Add("StockNum","采购数量");}
			if(!_list.ContainsKey("StockNum")){_list.Add("StockNum",new CTableColumn("StockNum","","Int",14) );}
			
			_propertycollection.Add(new ParaProperty("LeftNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("LeftNum")){_arraylist.Add("LeftNum");}
			if(!_column_list.ContainsKey("LeftNum")){_column_list.Add("LeftNum","剩余数量");}
			if(!_list.ContainsKey("LeftNum")){_list.Add("LeftNum",new CTableColumn("LeftNum","","Int",15) );}
			
		}

		/// <summary>
		/// Creates a separate object on every call, so two callers never share property values
		/// through it.
		/// </summary>
		public static CPara_stat170009 Instance()
		{
			return new CPara_stat170009();	
		}	

	}
}
