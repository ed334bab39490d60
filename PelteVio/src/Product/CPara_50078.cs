/*
 * Holds three int values: OpType, ProductID and ShopTypeID. The constructor registers each as an
 * Input ParaProperty of SqlDbType.Int. Each also gets an _arraylist name, a _column_list caption,
 * and a CTableColumn with ordinals 1 to 3 in declaration order. ShopTypeID uses the same name and
 * caption text as in CPara_50077, but its ordinal here is 3 rather than 1.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Security.Cryptography;
using EvlaRa.DataLib;
using System.Web.UI.WebControls;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.Services;

namespace PelteVio.Product
{
	public class CPara_50078 : CParaBase
	{
		/// <summary>
		/// All three fields default to 0, and the setters accept any int without range checks.
		/// </summary>
		private int _OpType ;
		public int OpType
		{
			get
			{
				return _OpType;
			}
			set
			{
				_OpType = value;
			}
		} 
		private int _ProductID ;
		public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				_ProductID = value;
			}
		} 
		private int _ShopTypeID ;
		public int ShopTypeID
		{
			get
			{
				return _ShopTypeID;
			}
			set
			{
				_ShopTypeID = value;
			}
		} 
		///<summary>
		///构造函数
		///</summary>
		private CPara_50078()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 属性初始化
              _propertycollection.Add(new ParaProperty("OpType",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("OpType"))
              {
                  _arraylist.Add("OpType");
              }
              if(!_column_list.ContainsKey("OpType"))
               {
                  _column_list.Add("OpType","操作类型");
              }
		if(!_list.ContainsKey("OpType"))
         {
			_list.Add("OpType",new CTableColumn("OpType","","Int",1));
         }            
              _propertycollection.Add(new ParaProperty("ProductID",ParameterDirection.Input,SqlDbType.Int));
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
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
         }            
              // This is the third and last registration. Afterwards each container holds three
              // names. The guards keep a repeated name from being added twice or from throwing in
              // Hashtable.Add.
              _propertycollection.Add(new ParaProperty("ShopTypeID",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("ShopTypeID"))
              {
                  _arraylist.Add("ShopTypeID");
              }
              if(!_column_list.ContainsKey("ShopTypeID"))
               {
                  _column_list.Add("ShopTypeID","网店目录ID");
              }
		if(!_list.ContainsKey("ShopTypeID"))
         {
			_list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",3));
         }      
		#endregion
		}


       /// <summary>
       /// Returns a new, fully registered instance on each call; the constructor is private, so
       /// this is the only way to get one.
       /// </summary>
       public static CPara_50078 Instance()
       {
           return new CPara_50078();
       }


	}
}
