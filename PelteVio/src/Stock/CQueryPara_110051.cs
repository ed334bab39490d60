/*
 * Describes the view vs_Contract_Materials to the query framework and turns the collected select
 * and filter parameters into SQL against it. Static properties hand out column descriptors, which
 * callers pass to the Add overloads. Each Add records either a column to show, with an optional
 * alias, or a where condition. The Query overloads read show and where keys from ParaDescription,
 * build a column list and an and-joined condition, add OtherWhere, and run the text on SQL Server.
 * One form runs a single statement; the other makes a paged call that also reports the total row
 * count. The overloads without a connection argument create their own from the environment's
 * current connection string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace PelteVio.Stock
{
	/// <summary>
	/// Objects are created only through Instance(), because the constructor is private.
	/// </summary>
	public class CQueryPara_110051:EvlaRa.DataLib.CQueryParaBase
	{
		#region 变量
		/// <summary>
		/// Each property builds a new CTableColumn on every read, from the column name, an empty
		/// second argument, the SQL type name and a number. These mirror the entries the
		/// constructor registers, so a new column has to be added in both places to stay in step.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ContractProductID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1);}
		}
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ID","","Int",2);}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);}
		}
		public static EvlaRa.DataLib.CTableColumn SourceMainID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",5);}
		}
		public static EvlaRa.DataLib.CTableColumn PartsType
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsType","","Int",6);}
		}
		public static EvlaRa.DataLib.CTableColumn SpecID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7);}
		}
		public static EvlaRa.DataLib.CTableColumn PartsSpecID
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",8);}
		}
		public static EvlaRa.DataLib.CTableColumn ProductRatio
		{
			get{return new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",9);}
		}
		public static EvlaRa.DataLib.CTableColumn PartsRatio
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9);}
		}
		public static EvlaRa.DataLib.CTableColumn CostPrice
		{
			get{return new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10);}
		}
		public static EvlaRa.DataLib.CTableColumn PartsUnit
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",12);}
		}
		public static EvlaRa.DataLib.CTableColumn VersionNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",13);}
		}
		public static EvlaRa.DataLib.CTableColumn LastVersionNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",14);}
		}
		public static EvlaRa.DataLib.CTableColumn RecGUID
		{
			get{return new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",15);}
		}
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get{return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",16);}
		}
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",17);}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{return new EvlaRa.DataLib.CTableColumn("Status","","Char",18);}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",19);}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsCName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",20);}
		}
		public static EvlaRa.DataLib.CTableColumn GoodsEName
		{
			get{return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",21);}
		}
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",22);}
		}
		public static EvlaRa.DataLib.CTableColumn SpecNo
		{
			get{return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",23);}
		}
		public static EvlaRa.DataLib.CTableColumn TypeName
		{
			get{return new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",23);}
		}
		public static EvlaRa.DataLib.CTableColumn PartGUID
		{
			get{return new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",24);}
		}
		public static EvlaRa.DataLib.CTableColumn ContractID
		{
			get{return new EvlaRa.DataLib.CTableColumn("ContractID","","Int",25);}
		}
		#endregion

		#region 查询方法
		/// <summary>
		/// Fills three lookups by column name. _arraylist keeps the names in the order they are
		/// added, _column_list maps each name to its display caption, and _list maps it to a
		/// CTableColumn equal to the one the matching static property returns. Hashtable.Add throws
		/// ArgumentException on a repeated key, so every name added here must be unique.
		/// </summary>
		private CQueryPara_110051()
		{
			// _propertycollection is where the Add overloads put the show and where parameters.
			_propertycollection  = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list                = new System.Collections.Hashtable();
			_column_list		 = new System.Collections.Hashtable();
			_arraylist			 = new System.Collections.ArrayList();
			
			// The Query methods also write the view name literally into their SQL, so changing it
			// here alone does not change what is queried.
			_viewname			 = "vs_Contract_Materials";

			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","外销商品ID");
			_list.Add("ContractProductID",new EvlaRa.DataLib.CTableColumn("ContractProductID","","Int",1));
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new EvlaRa.DataLib.CTableColumn("SourceMainID","","Int",5));
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new EvlaRa.DataLib.CTableColumn("PartsType","","Int",6));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7));
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new EvlaRa.DataLib.CTableColumn("PartsSpecID","","Int",8));
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new EvlaRa.DataLib.CTableColumn("ProductRatio","","Int",9));
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new EvlaRa.DataLib.CTableColumn("PartsRatio","","Decimal",9));
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new EvlaRa.DataLib.CTableColumn("CostPrice","","Decimal",10));
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new EvlaRa.DataLib.CTableColumn("PartsUnit","","VarChar",12));
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new EvlaRa.DataLib.CTableColumn("VersionNo","","Int",13));
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new EvlaRa.DataLib.CTableColumn("LastVersionNo","","Int",14));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","GUID");
			_list.Add("RecGUID",new EvlaRa.DataLib.CTableColumn("RecGUID","","Char",15));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",16));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",17));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",18));
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",19));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",20));
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",21));
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",22));
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",23));
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","类型");
			_list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",23));
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new EvlaRa.DataLib.CTableColumn("PartGUID","","Char",24));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","Int",25));		
		}
		
		/// <summary>
		/// Builds a new object on every call; nothing here caches or shares it.
		/// </summary>
		public static CQueryPara_110051 Instance()
		{
			CQueryPara_110051 doc = new CQueryPara_110051();
			return doc;
		}
		
		/// <summary>
		/// Records a filter as a CQueryWherePara holding the column, its value as text and the
		/// comparison.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but the comparison arrives as an int cast to OperationMark.
		/// The cast does not check that the value names a defined member.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to select under the alias v_showcolumname. Query emits "name as alias"
		/// only when the alias is non-empty.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to select under its own name, with no alias.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The using block disposes the connection once the inner Query returns. The DataTable it
		/// hands back stays usable after that.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort)
		{
			using(SqlConnection conn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,conn);
			}
		}

		/// <summary>
		/// Builds one complete statement from the select list, the from clause, an optional where
		/// clause and the sort text.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder v_allkey = new StringBuilder();
			StringBuilder v_condition = new StringBuilder();
			
			//获取查询项目
			string[] v_show_key  = ParaDescription.ShowKeys;
			string[] v_where_key = ParaDescription.WhereKeys;

			// With show keys the text becomes, for example, "select ContractID as CID,GoodsCode,"
			// and the final comma is then cut off. With no show keys, every column of the view is
			// selected.
			if(v_show_key.Length>0)
			{
				v_allkey.Append("select ");
				for(int show=0;show<v_show_key.Length;show++)
				{
					EvlaRa.DataLib.CQueryShowPara matched = ParaDescription.GetShowPara(v_show_key[show]);
					
					if(matched.ShowColumName.Length>0)
					{
						v_allkey.Append(matched.ColumName.Name+" as "+matched.ShowColumName+",");
					}
					else
					{
						v_allkey.Append(matched.ColumName.Name+",");
					}
				}
				v_allkey.Remove(v_allkey.Length-1,1);
				v_allkey.Append(" from vs_Contract_Materials with (nolock) ");
			}
			else
			{
				v_allkey.Append("select * from vs_Contract_Materials with (nolock) ");
			}
			if(v_where_key.Length>0)
			{
				v_condition.Append(" where ");
				for(int v_where=0;v_where<v_where_key.Length;v_where++)
				{
					EvlaRa.DataLib.CQueryWherePara matched = ParaDescription.GetWherePara(v_where_key[v_where]);
					// Values for columns whose names end in TIME or DATE, in any letter case, are
					// wrapped in single quotes. All other values go in unquoted, so their
					// ColumValue must already be valid SQL for the column type, such as a bare
					// number.
					if(matched.ColumName.Name.ToUpper().EndsWith("TIME") || matched.ColumName.Name.ToUpper().EndsWith("DATE") )
					{
						v_condition.Append(matched.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(matched.Operation)+" '"+matched.ColumValue+"' and ");
					}
					else
					{
						v_condition.Append(matched.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(matched.Operation)+" "+matched.ColumValue+" and ");
					}
				}
				// Each condition ends with " and ". Dropping four characters removes "and " and
				// leaves a trailing space, so "ContractID <op> 7 and " becomes "ContractID <op> 7
				// ".
				v_condition.Remove(v_condition.Length-4,4);
			}
			// OtherWhere is raw SQL text. It is joined with "and" after the built conditions, or
			// it opens the where clause itself when there are none.
			if(OtherWhere.Trim()!="")
			{
				if(v_condition.Length>0)
				{
					v_condition.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_condition.Append(" where "+this.OtherWhere);
				}
			}
			
			// v_sort is appended verbatim after a space, so it must be a complete clause such as
			// "order by SortID", or empty.
			DataTable v_tmp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_allkey.ToString()+v_condition.ToString()+" "+v_sort,v_connection);
			return v_tmp;
		}

		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// An out parameter must be assigned on every path, so it is set to 0 before the inner
			// overload overwrites it.
			o_allrecord_cnt = 0;
			using(SqlConnection conn=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		/// <summary>
		/// Builds the parts of a paged query separately rather than as one statement: a column
		/// list, a condition without the where keyword, and the sort. The paged Run overload
		/// receives them with the view name, the page size and the page index, and fills in the
		/// total row count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex,string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
			//对返回记录条数初始化
			o_allrecord_cnt = 0;
			//获取排序方式
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			
			StringBuilder v_allkey = new StringBuilder();
			StringBuilder v_condition = new StringBuilder();

			//获取查询项目
			string[] v_show_key  = ParaDescription.ShowKeys;
			string[] v_where_key = ParaDescription.WhereKeys;

			// Same column-list rule as the unpaged Query, but with no select or from text, because
			// Run receives the list on its own.
			if(v_show_key.Length>0)
			{
				for(int show=0;show<v_show_key.Length;show++)
				{
					EvlaRa.DataLib.CQueryShowPara matched = ParaDescription.GetShowPara(v_show_key[show]);
					if(matched.ShowColumName.Length>0)
					{
                        v_allkey.Append(matched.ColumName.Name + " as "+matched.ShowColumName+",");
					}
					else
					{
						v_allkey.Append(matched.ColumName.Name+",");
					}
				}
				v_allkey.Remove(v_allkey.Length-1,1);
			}
			else
			{
				// With no show keys, the column list is "*".
				v_allkey.Append("*");
			}
			
			if(v_where_key.Length>0)
			{
				for(int v_where=0;v_where<v_where_key.Length;v_where++)
				{
					EvlaRa.DataLib.CQueryWherePara matched = ParaDescription.GetWherePara(v_where_key[v_where]);

					// Same quoting rule as the unpaged Query. The double space in the unquoted
					// branch makes no difference to SQL.
					if(matched.ColumName.Name.ToUpper().EndsWith("TIME") || matched.ColumName.Name.ToUpper().EndsWith("DATE") )
					{
                        v_condition.Append(matched.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(matched.Operation) +" '"+matched.ColumValue+"' and ");
					}
					else
					{
                        v_condition.Append(matched.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(matched.Operation) +"  "+matched.ColumValue+" and ");
					}
				}
                v_condition.Remove(v_condition.Length - 4, 4);//去掉最后的 and 字符
			}
			// Neither branch writes a where keyword, consistent with the built conditions above.
			// The whole condition goes to Run as a separate argument.
			if(OtherWhere.Trim()!="")
			{
				if(v_condition.Length>0)
				{
					v_condition.Append(" and "+this.OtherWhere);
				}
				else
				{
					v_condition.Append(this.OtherWhere);
				}
			}

            // o_allrecord_cnt is passed by ref so that Run can report the total number of matching
            // rows alongside the requested page.
            DataTable v_tmp = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Materials", v_condition.ToString(), v_allkey.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_tmp;
		}
		#endregion
	}
}
