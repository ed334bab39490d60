/*
 * Holds two int values, ShopTypeID and DestTypeID. The constructor registers both with the same
 * four-step pattern as the other parameter classes. Each gets an Input ParaProperty of
 * SqlDbType.Int, a name in _arraylist, a caption in _column_list, and a CTableColumn, with
 * ordinals 1 and 2.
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
	public class CPara_50077 : CParaBase
	{
		/// <summary>
		/// Both backing fields start at 0, so by value alone an unset ID cannot be told apart from
		/// an explicit 0.
		/// </summary>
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
		private int _DestTypeID ;
		public int DestTypeID
		{
			get
			{
				return _DestTypeID;
			}
			set
			{
				_DestTypeID = value;
			}
		} 
		///<summary>
		///构造函数
		///</summary>
		private CPara_50077()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 属性初始化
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
			_list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",1));
         }            
              _propertycollection.Add(new ParaProperty("DestTypeID",ParameterDirection.Input,SqlDbType.Int));
              if(!_arraylist.Contains("DestTypeID"))
              {
                  _arraylist.Add("DestTypeID");
              }
              if(!_column_list.ContainsKey("DestTypeID"))
               {
                  _column_list.Add("DestTypeID","目标目录ID");
              }
		if(!_list.ContainsKey("DestTypeID"))
         {
			_list.Add("DestTypeID",new CTableColumn("DestTypeID","","Int",2));
         }      
		#endregion
		}


       /// <summary>
       /// Each call builds a new object with its own Hashtables and ArrayList; since the
       /// constructor is private, this is the only way to get one.
       /// </summary>
       public static CPara_50077 Instance()
       {
           return new CPara_50077();
       }


	}
}
