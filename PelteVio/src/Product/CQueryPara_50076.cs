/*
 * Describes the columns of the v_Product_Info_ShopType view, and builds and runs queries against
 * it. Static properties and the private constructor give each of 22 columns a name, a SQL type and
 * an ordinal, and the constructor also records each column's order and caption. Callers get an
 * instance from Instance(), register select columns and where conditions through the Add
 * overloads, then call Query. The Query methods read the registered parts back through
 * ParaDescription and OtherWhere and join them into SQL text. They pass that text to
 * CSqlServerDataQueryAcess, either as one full statement or as separate parts for a paged run.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using System.Text; 

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Product
{
	/// <summary>
    /// 产品网店目录信息查询参数封装对象
	/// </summary>
	public class CQueryPara_50076:CQueryParaBase 
	{
		/// <summary>
		/// Each static getter builds a new CTableColumn with the same name, type and ordinal as the
		/// matching entry the constructor puts in _list. Ordinals run from 1 to 22 in declaration
		/// order, so a new column needs the next number both here and in the constructor.
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
                return new CTableColumn("ProductID", "", "Int", 1);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
                return new CTableColumn("SchemeID", "", "Int", 2);
			}
		}
		public static CTableColumn TypeID
		{
			get
			{
                return new CTableColumn("TypeID", "", "Int", 3);
			}
		}
		public static CTableColumn ShopTypeID
		{
			get
			{
                return new CTableColumn("ShopTypeID", "", "Int", 4);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
                return new CTableColumn("GoodsCode", "", "VarChar", 5);
			}
		}
		public static CTableColumn HSCode
		{
			get
			{
                return new CTableColumn("HSCode", "", "VarChar", 6);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
                return new CTableColumn("GoodsCName", "", "VarChar", 7);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
                return new CTableColumn("GoodsEName", "", "VarChar", 8);
			}
		}
		public static CTableColumn CreateDate
		{
			get
			{
                return new CTableColumn("CreateDate", "", "DateTime", 9);
			}
		}
		public static CTableColumn EditDate
		{
			get
			{
                return new CTableColumn("EditDate", "", "DateTime", 10);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
                return new CTableColumn("CustGoodsCode", "", "VarChar", 11);
			}
		}
		public static CTableColumn GoodsMemo
		{
			get
			{
                return new CTableColumn("GoodsMemo", "", "VarChar", 12);
			}
		}
		public static CTableColumn ImageNum
		{
			get
			{
                return new CTableColumn("ImageNum", "", "Int", 13);
			}
		}
		public static CTableColumn IsAutoCode
		{
			get
			{
                return new CTableColumn("IsAutoCode", "", "Char", 14);
			}
		}
		public static CTableColumn Status
		{
			get
			{
                return new CTableColumn("Status", "", "Char", 15);
			}
		}
		public static CTableColumn ShopTypeIDEx
		{
			get
			{
                return new CTableColumn("ShopTypeIDEx", "", "Int", 16);
			}
		}
		public static CTableColumn SortIDEX
		{
			get
			{
                return new CTableColumn("SortIDEX", "", "Int", 17);
			}
		}
		public static CTableColumn productStatusType
		{
			get
			{
                return new CTableColumn("productStatusType", "", "VarChar", 18);
			}
		}
		public static CTableColumn LocalStatus
		{
			get
			{
                return new CTableColumn("LocalStatus", "", "Int", 19);
			}
		}
		public static CTableColumn IsWindow
		{
			get
			{
                return new CTableColumn("IsWindow", "", "Int", 20);
			}
		}
		public static CTableColumn ShopID
		{
			get
			{
                return new CTableColumn("ShopID", "", "Int", 21);
			}
		}
		public static CTableColumn GroupID
		{
			get
			{
                return new CTableColumn("GroupID", "", "VarChar", 22);
			}
		}
		
				
		/// <summary>
		/// The constructor is private, so Instance() is the only way to create the object. Each
		/// column is registered in three collections keyed by its name.
		/// </summary>
		private CQueryPara_50076()
		{
			_propertycollection = CQueryParaCollection.Instance();			   

			_list = new Hashtable();			 		
			_column_list = new Hashtable();
				
			_arraylist = new ArrayList();  
				
			// The Query methods below write the view name as a literal rather than reading
			// _viewname, so renaming the view means changing all of these places.
			_viewname ="v_Product_Info_ShopType";
	 
		   
			// _arraylist keeps the column order, _column_list maps each name to its Chinese
			// caption, and _list maps each name to its CTableColumn. Hashtable.Add throws on a
			// duplicate key, so each name may be registered only once.
			_arraylist.Add("ProductID");    
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",1));
										
			_arraylist.Add("SchemeID");    
			_column_list.Add("SchemeID","自定义方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));
										
			_arraylist.Add("TypeID");    
			_column_list.Add("TypeID","产品目录");
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",3));
										
			_arraylist.Add("ShopTypeID");    
			_column_list.Add("ShopTypeID","网店目录ID");
			_list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",4));
										
			_arraylist.Add("GoodsCode");    
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
										
			_arraylist.Add("HSCode");    
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",6));
										
			_arraylist.Add("GoodsCName");    
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",7));
										
			_arraylist.Add("GoodsEName");    
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",8));
										
			_arraylist.Add("CreateDate");    
			_column_list.Add("CreateDate","建档日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",9));
										
			_arraylist.Add("EditDate");    
			_column_list.Add("EditDate","编辑日期");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",10));
										
			_arraylist.Add("CustGoodsCode");    
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
										
			_arraylist.Add("GoodsMemo");    
			_column_list.Add("GoodsMemo","备注");
			_list.Add("GoodsMemo",new CTableColumn("GoodsMemo","","VarChar",12));
										
			_arraylist.Add("ImageNum");    
			_column_list.Add("ImageNum","图片数量");
			_list.Add("ImageNum",new CTableColumn("ImageNum","","Int",13));
										
			_arraylist.Add("IsAutoCode");    
			_column_list.Add("IsAutoCode","是否自动编码");
			_list.Add("IsAutoCode",new CTableColumn("IsAutoCode","","Char",14));
										
			_arraylist.Add("Status");    
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",15));
										
			_arraylist.Add("ShopTypeIDEx");    
			_column_list.Add("ShopTypeIDEx","网店目录");
			_list.Add("ShopTypeIDEx",new CTableColumn("ShopTypeIDEx","","Int",16));
										
			_arraylist.Add("SortIDEX");    
			_column_list.Add("SortIDEX","排序ID");
			_list.Add("SortIDEX",new CTableColumn("SortIDEX","","Int",17));
										
			_arraylist.Add("productStatusType");    
			_column_list.Add("productStatusType","网店产品线上状态");
			_list.Add("productStatusType",new CTableColumn("productStatusType","","VarChar",18));
										
			_arraylist.Add("LocalStatus");    
			_column_list.Add("LocalStatus","网店产品线下状态");
			_list.Add("LocalStatus",new CTableColumn("LocalStatus","","Int",19));
										
			_arraylist.Add("IsWindow");    
			_column_list.Add("IsWindow","是否橱窗");
			_list.Add("IsWindow",new CTableColumn("IsWindow","","Int",20));
										
			_arraylist.Add("ShopID");    
			_column_list.Add("ShopID","网店ID");
			_list.Add("ShopID",new CTableColumn("ShopID","","Int",21));
										
			_arraylist.Add("GroupID");    
			_column_list.Add("GroupID","网店产品组ID");
			_list.Add("GroupID",new CTableColumn("GroupID","","VarChar",22));
									
		}	
	 
				
		/// <summary>
		/// Each call returns a new object rather than a shared one, so conditions added to one
		/// instance are read back only through that instance's own state.
		/// </summary>
		public static CQueryPara_50076 Instance()
		{
			return new CQueryPara_50076();
		}       
			
		/// <summary>
		/// Overloads that take an operation add a where condition. Overloads without one add a
		/// column to the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		/// <summary>
		/// Any int is cast directly to OperationMark, with no check that it is a defined value.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, ((OperationMark)(v_operation))));
		}
		/// <summary>
		/// v_showcolumname becomes the alias after "as" when the select list is built.
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{ 
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{ 
			// The connection is disposed as soon as the inner Query returns its DataTable.
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			
			StringBuilder prevsql=new StringBuilder();
			StringBuilder aftersql=new StringBuilder();

			string[] showkeys=ParaDescription.ShowKeys; 
			string[] wherekeys=ParaDescription.WhereKeys; 
			  		
			// With show columns registered, each one becomes "Name as Alias". For example,
			// GoodsCName with the alias Name gives "select GoodsCName as Name from ...".
			if(showkeys.Length>0)
			{
				prevsql.Append("select ");

				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara p=ParaDescription.GetShowPara(showkeys[i]);
					prevsql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				// Removes the comma left after the last column.
				prevsql.Remove(prevsql.Length-1,1);
				prevsql.Append(" from v_Product_Info_ShopType with (nolock) ");
			}
			else
			{
				// With no show columns registered, every column of the view is returned.
				prevsql.Append("select * from v_Product_Info_ShopType with (nolock) ");
			}


			if(wherekeys.Length>0)
			{
				aftersql.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara p=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as column, operator text and value, with the value
					// concatenated as given. Conditions are joined with "and".
					aftersql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
				}
				// Removing the last four characters strips the trailing "and ". For example,
				// "ShopID = 5 and " becomes "ShopID = 5 ", which keeps a trailing space.
				aftersql.Remove(aftersql.Length-4,4);
			}

			// OtherWhere is added with "and" when conditions already exist, or starts the where
			// clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(aftersql.Length>0)
				{
					aftersql.Append(" and "+OtherWhere);
				}
				else
				{
					aftersql.Append(" where "+OtherWhere);
				} 
			}
    		 
    		// v_sort is appended word for word after a space, so it must be valid SQL at the end
    		// of the statement. An empty string adds nothing but the space.
    		DataTable dt=CSqlServerDataQueryAcess.Instance().Run(prevsql.ToString()+aftersql.ToString()+" "+v_sort,v_connection);
    			
    		return dt;	 
		}	   
	   
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
		{  
			o_allrecord_cnt=0;
			// When a direction is given, it is appended to the sort text. For example,
			// "CreateDate" with desc becomes "CreateDate desc", while none leaves v_sort
			// unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder singlesql=new StringBuilder();
			StringBuilder aftersql=new StringBuilder();

			string[] showkeys=ParaDescription.ShowKeys; 
			string[] wherekeys=ParaDescription.WhereKeys; 
			  
			
			if(showkeys.Length>0)
			{
				for(int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara p=ParaDescription.GetShowPara(showkeys[i]);
					singlesql.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				singlesql.Remove(singlesql.Length-1,1);
			}
			else
			{
				// Here the select list holds only the column text, without "select" or "from",
				// because Run receives the view name and the list separately.
				singlesql.Append("*");
			}

			 
			 
			if(wherekeys.Length>0)
			{ 
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara p=ParaDescription.GetWherePara(wherekeys[i]);
					// The where text is built without the "where" keyword because it is passed to
					// Run as its own argument.
					aftersql.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
				}
				// Strips the trailing "and " in the same way as the unpaged query.
				aftersql.Remove(aftersql.Length-4,4);
		 		
			}
			if(OtherWhere.Trim()!="")
			{
				if(aftersql.Length>0)
				{
					aftersql.Append(" and "+OtherWhere);
				}
				else
				{
					// Unlike the unpaged query, OtherWhere is added here without "where", keeping
					// aftersql a bare condition list.
					aftersql.Append(OtherWhere);
				} 
			}
	   
			// Run receives the view name, the conditions, the select list, the sort, the page size
			// and the page index as separate arguments. o_allrecord_cnt is passed by ref, so it
			// holds whatever count Run writes and stays 0 if Run leaves it untouched.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_Product_Info_ShopType",aftersql.ToString(),singlesql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
						
			return dt;			
		}						   
	}
}
