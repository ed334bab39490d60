/*
 * Builds and runs read queries against the view Vs_GetProductStorage. Static properties hand out
 * fresh column descriptors, and the private constructor records every column's name, display label
 * and descriptor in column order. The Add overloads register filter or display parameters, and the
 * Query overloads read the show and where keys from ParaDescription to assemble a select list and
 * where clause as text, add OtherWhere, and pass the result to CSqlServerDataQueryAcess. A caller
 * gets an object from Instance, adds parameters, then calls Query. Overloads without a connection
 * open one from the current connection string and dispose of it afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
	/// <summary>
	/// Query parameter set for the product storage view, with 23 columns numbered 1 to 23.
	/// </summary>
	public class CQueryPara_50105:CQueryParaBase
	{
           /// <summary>
           /// Each column property builds a new CTableColumn on every read from the column name, an
           /// empty second argument, the SQL type name and the ordinal. The values match the
           /// entries the constructor adds to _list.
           /// </summary>
           public static CTableColumn StorageID{
			get{
				return new CTableColumn("StorageID","","Int",1);
			}
		}
           public static CTableColumn MaterialID{
			get{
				return new CTableColumn("MaterialID","","Int",2);
			}
		}
           public static CTableColumn Amount{
			get{
				return new CTableColumn("Amount","","Decimal",3);
			}
		}
           public static CTableColumn Status{
			get{
				return new CTableColumn("Status","","Char",4);
			}
		}
           public static CTableColumn SourceType{
			get{
				return new CTableColumn("SourceType","","Int",5);
			}
		}
           public static CTableColumn SourceTypeName{
			get{
				return new CTableColumn("SourceTypeName","","VarChar",6);
			}
		}
           public static CTableColumn ProductID{
			get{
				return new CTableColumn("ProductID","","Int",7);
			}
		}
           public static CTableColumn SpecID{
			get{
				return new CTableColumn("SpecID","","Int",8);
			}
		}
           public static CTableColumn BarCode{
			get{
				return new CTableColumn("BarCode","","VarChar",9);
			}
		}
           public static CTableColumn GoodsCode{
			get{
				return new CTableColumn("GoodsCode","","VarChar",10);
			}
		}
           public static CTableColumn CustGoodsCode{
			get{
				return new CTableColumn("CustGoodsCode","","VarChar",11);
			}
		}
           public static CTableColumn GoodsCName{
			get{
				return new CTableColumn("GoodsCName","","VarChar",12);
			}
		}
           public static CTableColumn GoodsEname{
			get{
				return new CTableColumn("GoodsEname","","VarChar",13);
			}
		}
           public static CTableColumn SpecNo{
			get{
				return new CTableColumn("SpecNo","","VarChar",14);
			}
		}
           public static CTableColumn GoodsSpec{
			get{
				return new CTableColumn("GoodsSpec","","VarChar",15);
			}
		}
           public static CTableColumn GoodsUnit{
			get{
				return new CTableColumn("GoodsUnit","","VarChar",16);
			}
		}
           public static CTableColumn SourceID{
			get{
				return new CTableColumn("SourceID","","Int",17);
			}
		}
           public static CTableColumn SourceProductID{
			get{
				return new CTableColumn("SourceProductID","","Int",18);
			}
		}
           public static CTableColumn SourceNo{
			get{
				return new CTableColumn("SourceNo","","VarChar",19);
			}
		}
           public static CTableColumn CustID{
			get{
				return new CTableColumn("CustID","","Int",20);
			}
		}
           public static CTableColumn RecGuid{
			get{
				return new CTableColumn("RecGuid","","Char",21);
			}
		}
           public static CTableColumn SpecGuid{
			get{
				return new CTableColumn("SpecGuid","","Char",22);
			}
		}
           public static CTableColumn SourceGuid{
			get{
				return new CTableColumn("SourceGuid","","Char",23);
			}
		}
		/// <summary>
		/// Private, so instances come only from Instance().
		/// </summary>
		private CQueryPara_50105()
		{
			this._propertycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// Both Query paths name the view directly, so a change here does not reach them.
			this._viewname="Vs_GetProductStorage";
			// Each column adds three entries under the same key: its position in _arraylist, its
			// display label in _column_list and its descriptor in _list. Hashtable.Add throws on a
			// repeated key, so every column name must be unique. Labels may repeat, as SourceType
			// and SourceTypeName do.
			this._arraylist.Add("StorageID");
			this._column_list.Add("StorageID","ID");
			this._list.Add("StorageID",new CTableColumn("StorageID","","Int",1));
			this._arraylist.Add("MaterialID");
			this._column_list.Add("MaterialID","物料ID");
			this._list.Add("MaterialID",new CTableColumn("MaterialID","","Int",2));
			this._arraylist.Add("Amount");
			this._column_list.Add("Amount","库存数量");
			this._list.Add("Amount",new CTableColumn("Amount","","Decimal",3));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new CTableColumn("Status","","Char",4));
			this._arraylist.Add("SourceType");
			this._column_list.Add("SourceType","样品类型");
			this._list.Add("SourceType",new CTableColumn("SourceType","","Int",5));
			this._arraylist.Add("SourceTypeName");
			this._column_list.Add("SourceTypeName","样品类型");
			this._list.Add("SourceTypeName",new CTableColumn("SourceTypeName","","VarChar",6));
			this._arraylist.Add("ProductID");
			this._column_list.Add("ProductID","样品ID");
			this._list.Add("ProductID",new CTableColumn("ProductID","","Int",7));
			this._arraylist.Add("SpecID");
			this._column_list.Add("SpecID","规格ID");
			this._list.Add("SpecID",new CTableColumn("SpecID","","Int",8));
			this._arraylist.Add("BarCode");
			this._column_list.Add("BarCode","产品条码");
			this._list.Add("BarCode",new CTableColumn("BarCode","","VarChar",9));
			this._arraylist.Add("GoodsCode");
			this._column_list.Add("GoodsCode","产品编码");
			this._list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",10));
			this._arraylist.Add("CustGoodsCode");
			this._column_list.Add("CustGoodsCode","客户货号");
			this._list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",11));
			this._arraylist.Add("GoodsCName");
			this._column_list.Add("GoodsCName","中文名称");
			this._list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			this._arraylist.Add("GoodsEname");
			this._column_list.Add("GoodsEname","英文名称");
			this._list.Add("GoodsEname",new CTableColumn("GoodsEname","","VarChar",13));
			this._arraylist.Add("SpecNo");
			this._column_list.Add("SpecNo","规格编号");
			this._list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",14));
			this._arraylist.Add("GoodsSpec");
			this._column_list.Add("GoodsSpec","规格");
			this._list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",15));
			this._arraylist.Add("GoodsUnit");
			this._column_list.Add("GoodsUnit","单位");
			this._list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",16));
			this._arraylist.Add("SourceID");
			this._column_list.Add("SourceID","来源ID");
			this._list.Add("SourceID",new CTableColumn("SourceID","","Int",17));
			this._arraylist.Add("SourceProductID");
			this._column_list.Add("SourceProductID","来源明细ID");
			this._list.Add("SourceProductID",new CTableColumn("SourceProductID","","Int",18));
			this._arraylist.Add("SourceNo");
			this._column_list.Add("SourceNo","来源单号");
			this._list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",19));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户ID");
			this._list.Add("CustID",new CTableColumn("CustID","","Int",20));
			this._arraylist.Add("RecGuid");
			this._column_list.Add("RecGuid","产品Guid");
			this._list.Add("RecGuid",new CTableColumn("RecGuid","","Char",21));
			this._arraylist.Add("SpecGuid");
			this._column_list.Add("SpecGuid","规格Guid");
			this._list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",22));
			this._arraylist.Add("SourceGuid");
			this._column_list.Add("SourceGuid","来源Guid");
			this._list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",23));
  
		}//CQueryPara_50105()



		/// <summary>
		/// Every call runs the constructor again and returns a separate object.
		/// </summary>
		public static CQueryPara_50105 Instance()
		{
			return new CQueryPara_50105();
		}//Instance()



		/// <summary>
		/// Registers a filter condition as a CQueryWherePara holding the column, the value text and
		/// the comparison.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}//Add()

		/// <summary>
		/// The int is cast straight to OperationMark with no check, so it should equal the number
		/// of a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}//Add()

		/// <summary>
		/// Registers a displayed column, aliased to v_showcolumname in the generated select.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}//Add()

		/// <summary>
		/// Registers a displayed column with no explicit display name.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}//Add()



		/// <summary>
		/// The using block disposes of the connection once the inner Query returns its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}

		}//Query()

		/// <summary>
		/// Builds one complete statement. v_sort is appended verbatim after the where clause, so
		/// ordering has to be passed as a full clause, and an empty string leaves the rows
		/// unsorted.
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sql=new StringBuilder();
			StringBuilder v_where=new StringBuilder();

			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			
			if(v_showkeys.Length>0)
			{
				v_sql.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					// Each shown column becomes "Name as Label,". The trailing comma is removed
					// afterwards, so StorageID shown as ID and Amount shown as Qty give "StorageID
					// as ID,Amount as Qty".
					v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_sql.Remove(v_sql.Length-1,1);
				v_sql.Append(" from Vs_GetProductStorage with (nolock) ");
			}
			else
			{
				// With no show parameters, every view column is returned under its own name.
				v_sql.Append("select * from Vs_GetProductStorage with (nolock) ");
			}

			if(v_wherekeys.Length>0)
			{
				v_where.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is written as "Name op value and ". The value is inserted as
					// raw text, so text values must already carry their own quotes.
					v_where.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
				}
				// Removing the last four characters drops "and " and keeps a single trailing
				// space, e.g. "where StorageID = 5 and Amount > 0 ".
				v_where.Remove(v_where.Length-4,4);//去除最后的 and
			}

			//处理额外的where条件
			if( this.OtherWhere.Trim()!="")
			{
				// OtherWhere is joined with "and" when filters already exist, or starts the where
				// clause on its own. A blank or whitespace-only value is ignored, but a null one
				// throws at Trim.
				if( v_where.Length>0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					v_where.Append(" where " + this.OtherWhere);
				}
			}

			//添加排序
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" " + v_sort,v_connection);
			return v_datatable;
		}//Query()



		/// <summary>
		/// o_allrecord_cnt starts at 0 and is then set through the inner overload's out argument.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex,
			string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            o_allrecord_cnt=0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}//Query

		/// <summary>
		/// Builds the pieces of a paged query separately and leaves the assembly to Run, so the
		/// select list and condition here carry no "select" or "where" keyword.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex,
			string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt,
			SqlConnection v_connection)
		{
			//处理排序
            o_allrecord_cnt=0;
			// v_sort is treated as a column list. For example, "Amount" with desc becomes "Amount
			// desc", and OrderDirection.none leaves it unchanged.
			if( v_orderdirection != OrderDirection.none)
			{
				if( v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			//构造查询语句
			StringBuilder v_selectpara=new StringBuilder();
			StringBuilder v_where=new StringBuilder();

			string[] v_showkeys=this.ParaDescription.ShowKeys;
			string[] v_wherekeys=this.ParaDescription.WhereKeys;
			
			// The shown columns are formatted as in the unpaged query. With none registered, "*"
			// is passed as the column list.
			if(v_showkeys.Length>0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
					v_selectpara.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
				}
				v_selectpara.Remove(v_selectpara.Length-1,1);
			}
			else
			{
				v_selectpara.Append("*");
			}

			// The filter conditions are joined with "and" exactly as in the unpaged query, but
			// without the leading "where".
			if(v_wherekeys.Length>0)
			{
				for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where.Append(v_wherepara.ColumName.Name + " " + 
						ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + 
						v_wherepara.ColumValue + " and ");
				}
				v_where.Remove(v_where.Length-4,4);//去除最后的 and
			}

			//处理额外的where条件
			if( this.OtherWhere.Trim()!="")
			{
				if( v_where.Length>0)
				{
					v_where.Append(" and " + this.OtherWhere);
				}
				else
				{
					// With no other filters, OtherWhere by itself becomes the whole condition.
					v_where.Append(this.OtherWhere);
				}
			}

			// Run receives the view name, condition, column list, sort, page size, page index and
			// connection. o_allrecord_cnt is passed by ref so Run can write the total row count
			// back to the caller.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("Vs_GetProductStorage",v_where.ToString(),
			v_selectpara.ToString(),
			v_sort,
			v_pagesize,v_pageindex,
			v_connection,ref o_allrecord_cnt);

			return v_datatable;
		}//Query
	}//CQueryPara_50105
}
