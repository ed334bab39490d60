/*
 * Describes one invoice line item to the data layer, in the same way as the invoice header class.
 * A private constructor registers sixteen names, each as a typed SQL parameter, an entry in an
 * ordered list, a caption and a CTableColumn descriptor numbered 1 to 16 in order. Matching
 * properties hold the values, and Instance builds a new object on each call. Unlike the header
 * class, nothing is added to _qurycollection, and ID rather than InvoiceID is the InputOutput
 * parameter.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Pay
{
   	/// <summary>
   	/// 表AcctInvoiceProd的映射参数类
   	/// </summary>
	public class CPara_180011:CParaBase
	{
      /// <summary>
      /// Each block registers the parameter, the ordered name, the caption and the descriptor in
      /// that order. The ContainsKey guards stop Hashtable.Add from throwing ArgumentException on a
      /// repeated key. A new column needs all four steps, ordinal 17 and a property of the same
      /// name.
      /// </summary>
      private CPara_180011()
      {
         // _qurycollection is assigned here, but no query field is added for any column of this
         // class.
         this._propertycollection=ParaPropertyCollection.Instance();
         this._qurycollection=CQueryParaCollection.Instance();
         this._list=new Hashtable();
         this._column_list=new Hashtable();
         this._arraylist=new ArrayList();
         // EditMode has ordinal 1, and its caption is the same text as its key, as is also true
         // for ID and SortID.
         _propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");				
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
			   _column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
         // ID is the only InputOutput parameter in this class, and every other name is Input.
         _propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");				
			}
			if(!_column_list.ContainsKey("ID"))
			{
			   _column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
			   _list.Add("ID",new CTableColumn("ID","","Int",2));
			}
         // InvoiceID is Input here, while the header class registers the same name as InputOutput.
         // In this class it is only sent, never returned.
         _propertycollection.Add(new ParaProperty("InvoiceID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("InvoiceID"))
			{
				_arraylist.Add("InvoiceID");				
			}
			if(!_column_list.ContainsKey("InvoiceID"))
			{
			   _column_list.Add("InvoiceID","发票ID");
			}
			if(!_list.ContainsKey("InvoiceID"))
			{
			   _list.Add("InvoiceID",new CTableColumn("InvoiceID","","Int",3));
			}
         // ProductID, ProductSpecID and NoticeProductID are Int parameters with ordinals 4 to 6.
         // Like every descriptor in this class, theirs has an empty second argument.
         _propertycollection.Add(new ParaProperty("ProductID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");				
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
			   _column_list.Add("ProductID","产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
			   _list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
			}
         _propertycollection.Add(new ParaProperty("ProductSpecID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProductSpecID"))
			{
				_arraylist.Add("ProductSpecID");				
			}
			if(!_column_list.ContainsKey("ProductSpecID"))
			{
			   _column_list.Add("ProductSpecID","规格ID");
			}
			if(!_list.ContainsKey("ProductSpecID"))
			{
			   _list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",5));
			}
         _propertycollection.Add(new ParaProperty("NoticeProductID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("NoticeProductID"))
			{
				_arraylist.Add("NoticeProductID");				
			}
			if(!_column_list.ContainsKey("NoticeProductID"))
			{
			   _column_list.Add("NoticeProductID","开票通知ID");
			}
			if(!_list.ContainsKey("NoticeProductID"))
			{
			   _list.Add("NoticeProductID",new CTableColumn("NoticeProductID","","Int",6));
			}
         _propertycollection.Add(new ParaProperty("ProductSpecNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ProductSpecNo"))
			{
				_arraylist.Add("ProductSpecNo");				
			}
			if(!_column_list.ContainsKey("ProductSpecNo"))
			{
			   _column_list.Add("ProductSpecNo","规格编号");
			}
			if(!_list.ContainsKey("ProductSpecNo"))
			{
			   _list.Add("ProductSpecNo",new CTableColumn("ProductSpecNo","","VarChar",7));
			}
         _propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");				
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
			   _column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
			   _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8));
			}
         _propertycollection.Add(new ParaProperty("GoodsUnit",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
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
			   _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",9));
			}
         // GoodsNum through TaxPrice are the Decimal parameters, with ordinals 10 to 14. This
         // class only stores them: nothing here computes TotalPrice or TaxPrice from the other
         // amounts.
         _propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");				
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
			   _column_list.Add("GoodsNum","数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
			   _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",10));
			}
         _propertycollection.Add(new ParaProperty("UnitPrice",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("UnitPrice"))
			{
				_arraylist.Add("UnitPrice");				
			}
			if(!_column_list.ContainsKey("UnitPrice"))
			{
			   _column_list.Add("UnitPrice","单价");
			}
			if(!_list.ContainsKey("UnitPrice"))
			{
			   _list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",11));
			}
         _propertycollection.Add(new ParaProperty("TotalPrice",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");				
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
			   _column_list.Add("TotalPrice","总额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
			   _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",12));
			}
         _propertycollection.Add(new ParaProperty("TaxRate",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TaxRate"))
			{
				_arraylist.Add("TaxRate");				
			}
			if(!_column_list.ContainsKey("TaxRate"))
			{
			   _column_list.Add("TaxRate","税率");
			}
			if(!_list.ContainsKey("TaxRate"))
			{
			   _list.Add("TaxRate",new CTableColumn("TaxRate","","Decimal",13));
			}
         _propertycollection.Add(new ParaProperty("TaxPrice",System.Data.ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TaxPrice"))
			{
				_arraylist.Add("TaxPrice");				
			}
			if(!_column_list.ContainsKey("TaxPrice"))
			{
			   _column_list.Add("TaxPrice","税额");
			}
			if(!_list.ContainsKey("TaxPrice"))
			{
			   _list.Add("TaxPrice",new CTableColumn("TaxPrice","","Decimal",14));
			}
         // SortID is an Int parameter whose caption is its own key.
         _propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");				
			}
			if(!_column_list.ContainsKey("SortID"))
			{
			   _column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
			   _list.Add("SortID",new CTableColumn("SortID","","Int",15));
			}
         // Status is registered last, with ordinal 16 at index 15 of _arraylist, matching the rule
         // that each ordinal is the index plus one.
         _propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");				
			}
			if(!_column_list.ContainsKey("Status"))
			{
			   _column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
			   _list.Add("Status",new CTableColumn("Status","","Char",16));
			}
     }
     /// <summary>
     /// Each call returns a new object and repeats all of the registration. Property values are
     /// held per instance.
     /// </summary>
     public static CPara_180011 Instance()
     {
         return new CPara_180011();
     }
 		/// <summary>
 		/// Int fields start at 0 until set.
 		/// </summary>
 		private int _EditMode;
		public int EditMode
		{
		   get { return _EditMode;}
		   set { _EditMode = value;}
        }                
 		private int _ID;
		public int ID
		{
		   get { return _ID;}
		   set { _ID = value;}
        }                
 		private int _InvoiceID;
		public int InvoiceID
		{
		   get { return _InvoiceID;}
		   set { _InvoiceID = value;}
        }                
 		private int _ProductID;
		public int ProductID
		{
		   get { return _ProductID;}
		   set { _ProductID = value;}
        }                
 		private int _ProductSpecID;
		public int ProductSpecID
		{
		   get { return _ProductSpecID;}
		   set { _ProductSpecID = value;}
        }                
 		private int _NoticeProductID;
		public int NoticeProductID
		{
		   get { return _NoticeProductID;}
		   set { _NoticeProductID = value;}
        }                
 		/// <summary>
 		/// String fields start as "" rather than null.
 		/// </summary>
 		private string _ProductSpecNo="";
		public string ProductSpecNo
		{
		   get { return _ProductSpecNo;}
		   set { _ProductSpecNo = value;}
        }                
 		private string _GoodsCName="";
		public string GoodsCName
		{
		   get { return _GoodsCName;}
		   set { _GoodsCName = value;}
        }                
 		private string _GoodsUnit="";
		public string GoodsUnit
		{
		   get { return _GoodsUnit;}
		   set { _GoodsUnit = value;}
        }                
 		/// <summary>
 		/// Decimal fields start at 0. Setting GoodsNum or UnitPrice does not change TotalPrice,
 		/// which keeps whatever value was last assigned.
 		/// </summary>
 		private decimal _GoodsNum;
		public decimal GoodsNum
		{
		   get { return _GoodsNum;}
		   set { _GoodsNum = value;}
        }                
 		private decimal _UnitPrice;
		public decimal UnitPrice
		{
		   get { return _UnitPrice;}
		   set { _UnitPrice = value;}
        }                
 		private decimal _TotalPrice;
		public decimal TotalPrice
		{
		   get { return _TotalPrice;}
		   set { _TotalPrice = value;}
        }                
 		private decimal _TaxRate;
		public decimal TaxRate
		{
		   get { return _TaxRate;}
		   set { _TaxRate = value;}
        }                
 		private decimal _TaxPrice;
		public decimal TaxPrice
		{
		   get { return _TaxPrice;}
		   set { _TaxPrice = value;}
        }                
 		/// <summary>
 		/// SortID starts at 0.
 		/// </summary>
 		private int _SortID;
		public int SortID
		{
		   get { return _SortID;}
		   set { _SortID = value;}
        }                
 		/// <summary>
 		/// Status is a string behind a Char parameter and starts empty. Its name matches its
 		/// registered key only by identical text, so rename both together.
 		/// </summary>
 		private string _Status="";
		public string Status
		{
		   get { return _Status;}
		   set { _Status = value;}
        }                
 		
	}
}
