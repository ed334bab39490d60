/*
 * Describes the columns of the V_Product_Supply view and builds SQL queries over that view from
 * parameters collected at run time. Each column is both exposed as a static CTableColumn and
 * registered by the private constructor in three collections keyed by column name. Callers get an
 * object from Instance, add show parameters (columns to select, optionally aliased) and where
 * parameters (column, value, operation) through the Add overloads, then call a Query overload. The
 * Query methods read the show and where keys through ParaDescription, join them into SQL text, and
 * run it through CSqlServerDataQueryAcess either as one full statement or as a paged query that
 * also reports a total record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Product
{
	/// <summary>
	/// Summary description for CQueryPara.
	/// </summary>
	public class CQueryPara_50097:CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a fresh CTableColumn on every call, with the same name, type and
		/// position that the constructor registers, so a column handed to Add matches its entry in
		/// _list.
		/// </summary>
		public static CTableColumn ProductSupplyID
		{  
			get
			{
				return new CTableColumn("ProductSupplyID","","Int",1);
			}
		} 


		
		public static CTableColumn ProductID
		{  
			get
			{
				return new CTableColumn("ProductID","","Int",2);
			}
		} 


		
		public static CTableColumn IsDefault
		{  
			get
			{
				return new CTableColumn("IsDefault","","Char",3);
			}
		} 


		
		public static CTableColumn SupplyerID
		{  
			get
			{
				return new CTableColumn("SupplyerID","","Int",4);
			}
		} 


		
		public static CTableColumn SupplyerName
		{  
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",5);
			}
		} 


		
		public static CTableColumn SupplyGoodsCode
		{  
			get
			{
				return new CTableColumn("SupplyGoodsCode","","VarChar",6);
			}
		} 


		
		public static CTableColumn StockDate
		{  
			get
			{
				return new CTableColumn("StockDate","","DateTime",7);
			}
		} 


		
		public static CTableColumn MoneyKind
		{  
			get
			{
				// MoneyKind is the only column in this view whose second argument is not empty; it
				// is set to "DictCurrency".
				return new CTableColumn("MoneyKind","DictCurrency","Int",8);
			}
		} 


		
		public static CTableColumn StockOpCode
		{  
			get
			{
				return new CTableColumn("StockOpCode","","VarChar",9);
			}
		} 


		
		public static CTableColumn StockOpName
		{  
			get
			{
				return new CTableColumn("StockOpName","","VarChar",10);
			}
		} 


		
		public static CTableColumn BuyPrice
		{  
			get
			{
				return new CTableColumn("BuyPrice","","Decimal",11);
			}
		} 


		
		public static CTableColumn LinkName
		{  
			get
			{
				return new CTableColumn("LinkName","","VarChar",12);
			}
		} 


		
		public static CTableColumn Memo
		{  
			get
			{
				return new CTableColumn("Memo","","VarChar",13);
			}
		} 


		
		public static CTableColumn CreateDate
		{  
			get
			{
				return new CTableColumn("CreateDate","","DateTime",14);
			}
		} 


		
		public static CTableColumn EditDate
		{  
			get
			{
				return new CTableColumn("EditDate","","DateTime",15);
			}
		} 


		
		public static CTableColumn SortID
		{  
			get
			{
				return new CTableColumn("SortID","","Int",16);
			}
		} 


		
		public static CTableColumn SpecID
		{  
			get
			{
				return new CTableColumn("SpecID","","Int",17);
			}
		} 


		
		public static CTableColumn RecGUID
		{  
			get
			{
				return new CTableColumn("RecGUID","","Char",18);
			}
		} 


		
		public static CTableColumn SupplyerShortName
		{  
			get
			{
				return new CTableColumn("SupplyerShortName","","VarChar",19);
			}
		} 


		
		/// <summary>
		/// The constructor is private, so objects come only from Instance. Registration order here
		/// fixes the order of _arraylist, and each key is added once, because Hashtable.Add throws
		/// on a repeated key.
		/// </summary>
		private CQueryPara_50097()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The view name is also written literally in both Query builders, so a rename has to
			// change all three places.
			_viewname="V_Product_Supply";
			
			_arraylist.Add("ProductSupplyID");
			_column_list.Add("ProductSupplyID","ProductSupplyID");
			_list.Add("ProductSupplyID",new CTableColumn("ProductSupplyID","","Int",1));
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","ProductID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",2));
			
			_arraylist.Add("IsDefault");
			_column_list.Add("IsDefault","默认供应商");
			_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",3));
			
			_arraylist.Add("SupplyerID");
			_column_list.Add("SupplyerID","供应厂商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",4));
			
			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应厂商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",5));
			
			_arraylist.Add("SupplyGoodsCode");
			_column_list.Add("SupplyGoodsCode","厂商货号");
			_list.Add("SupplyGoodsCode",new CTableColumn("SupplyGoodsCode","","VarChar",6));
			
			_arraylist.Add("StockDate");
			_column_list.Add("StockDate","采购时间");
			_list.Add("StockDate",new CTableColumn("StockDate","","DateTime",7));
			
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","采购币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",8));
			
			_arraylist.Add("StockOpCode");
			_column_list.Add("StockOpCode","采购员");
			_list.Add("StockOpCode",new CTableColumn("StockOpCode","","VarChar",9));
			
			_arraylist.Add("StockOpName");
			// StockOpCode and StockOpName share the same display label. This is allowed because
			// _column_list only requires distinct keys, not distinct values.
			_column_list.Add("StockOpName","采购员");
			_list.Add("StockOpName",new CTableColumn("StockOpName","","VarChar",10));
			
			_arraylist.Add("BuyPrice");
			_column_list.Add("BuyPrice","采购价格");
			_list.Add("BuyPrice",new CTableColumn("BuyPrice","","Decimal",11));
			
			_arraylist.Add("LinkName");
			_column_list.Add("LinkName","联系人");
			_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",12));
			
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",13));
			
			_arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","创建日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",14));
			
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","编辑日期");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",15));
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID","","Int",16));
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",17));
			
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一层GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",18));
			
			_arraylist.Add("SupplyerShortName");
			_column_list.Add("SupplyerShortName","供应厂商简称");
			_list.Add("SupplyerShortName",new CTableColumn("SupplyerShortName","","VarChar",19));
			
		}


		/// <summary>
		/// 获得实例
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_50097 Instance()
		{
			// Each call returns a new object, so parameters added to one query are not seen by
			// another one built through Instance.
			return new CQueryPara_50097();
		}


		/// <summary>
		/// Records a where condition: column, comparison operation and the value text that is later
		/// placed into the SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));

		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast to OperationMark with no range check, so a number with no matching
			// member still gets through to the where builder.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));

		}

		/// <summary>
		/// Records a column to select together with the alias that follows "as" in the generated
		/// SQL.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}

		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));

		}

		public override DataTable Query(string v_sort)
		{
			// The using block disposes the connection once the inner Query has returned its
			// DataTable.
			using(SqlConnection a_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,a_connection);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder a_sql=new StringBuilder();
			StringBuilder a_wherestr=new StringBuilder();

			string[] a_show_keys=ParaDescription.ShowKeys;
			string[] a_where_keys=ParaDescription.WhereKeys;
			
			
			// With no show parameters the query selects every column of the view.
			if(a_show_keys.Length>0)
			{
				a_sql.Append("select ");
				for(int i=0;i<a_show_keys.Length;i++)
				{
					
					CQueryShowPara a_para=ParaDescription.GetShowPara(a_show_keys[i]);
					// Example: show parameters ProductID aliased as A and SupplyerName aliased as
					// B give "select ProductID as A,SupplyerName as B," before the trailing comma
					// is removed.
					a_sql.Append(a_para.ColumName.Name+" as "+a_para.ShowColumName+",");
					
				}

				a_sql.Remove(a_sql.Length-1,1);
				a_sql.Append(" from V_Product_Supply with (nolock) ");
				
			}
			else
			{
                a_sql.Append("select * from V_Product_Supply with (nolock) ");
			}
			
			
			if(a_where_keys.Length>0)
			{
				a_wherestr.Append(" where ");
				for(int i=0;i<a_where_keys.Length;i++)
				{
					CQueryWherePara a_para=ParaDescription.GetWherePara(a_where_keys[i]);
					// The value is inserted exactly as it was given, so a text or date value must
					// already carry its own SQL quotes.
					a_wherestr.Append(a_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(a_para.Operation)+" "+a_para.ColumValue+" and ");
					
				}

				// Each condition ends in " and " (five characters). Removing four of them drops
				// "and" plus the space before it and leaves one trailing space. Example: " where
				// ProductID <mark> 5 and " becomes " where ProductID <mark> 5 ".
				a_wherestr.Remove(a_wherestr.Length-4,4);
				
			}


			// Extra free-text conditions are joined with "and" when where parameters exist;
			// otherwise they open the where clause themselves.
			if(OtherWhere.Trim()!="")
			{
				if(a_wherestr.Length>0)
				{
					a_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					a_wherestr.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended after a space with no keyword added, so the caller passes the
			// complete ordering tail (for example "order by SortID") or an empty string.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(a_sql.ToString()+a_wherestr.ToString()+" "+v_sort,v_connection);
			return dt;

		}



		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter must be assigned before it is passed on. Run then receives it by
			// ref and can set the total row count.
			o_allrecord_cnt = 0;
			using(SqlConnection a_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,a_connection);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is added to v_sort whatever v_sort holds. Example: "SortID" with
			// desc becomes "SortID desc"; with none, v_sort is passed on unchanged.
			if (v_orderdirection!=OrderDirection.none)
			{
				if (v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}

			StringBuilder a_sql=new StringBuilder();
			StringBuilder a_wherestr=new StringBuilder();

			string[] a_show_keys=ParaDescription.ShowKeys;
			string[] a_where_keys=ParaDescription.WhereKeys;
			
			
			// Unlike the unpaged builder, this one produces only the column list, with no "select"
			// or "from"; the view name is passed to Run separately.
			if(a_show_keys.Length>0)
			{
				for(int i=0;i<a_show_keys.Length;i++)
				{
					
					CQueryShowPara a_para=ParaDescription.GetShowPara(a_show_keys[i]);
					a_sql.Append(a_para.ColumName.Name+" as "+a_para.ShowColumName+",");
					
				}

				a_sql.Remove(a_sql.Length-1,1);
				
				
			}
			else
			{
				a_sql.Append("*");
			}
			
			if(a_where_keys.Length>0)
			{
				for(int i=0;i<a_where_keys.Length;i++)
				{
					CQueryWherePara a_para=ParaDescription.GetWherePara(a_where_keys[i]);
					a_wherestr.Append(a_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(a_para.Operation)+" "+a_para.ColumValue+" and ");
					
				}

				// No " where " keyword is added here, because the condition text is handed to Run
				// as its own argument.
				a_wherestr.Remove(a_wherestr.Length-4,4);
				
			}

			if(OtherWhere.Trim()!="")
			{
				if(a_wherestr.Length>0)
				{
					a_wherestr.Append(" and "+OtherWhere);
				}
				else
				{
					// For the same reason, OtherWhere alone is used with no "where" prefix when no
					// where parameters were added.
					a_wherestr.Append(OtherWhere);
				}
			}


			// Run receives the view name, condition text, column list, sort, page size and page
			// index as separate arguments, plus the connection and the count by reference.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("V_Product_Supply",a_wherestr.ToString(),a_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);

			return dt; 
		

		}





}

}
