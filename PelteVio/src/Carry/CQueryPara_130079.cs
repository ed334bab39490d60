/*
 * Builds and runs read queries against the SQL Server view vs_Contract_Parts. Static properties
 * and the private constructor describe each column of the view by name, SQL type name and a
 * number, and the constructor also stores a caption for each. The Add overloads put either filter
 * conditions (column, value, operator) or output columns (column, optional alias) into
 * _propertycollection. The Query overloads read the show and where keys from ParaDescription, add
 * the free-text OtherWhere, and send the text to CSqlServerDataQueryAcess. They either run one
 * full statement or pass the parts separately for paging. Parameters have to be added before Query
 * is called.
 */
using System;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
namespace PelteVio.Carry
{
	/// <summary>
	/// CQueryPara_130079 的摘要说明
	/// </summary>
	public class CQueryPara_130079:CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, holding the column name, an empty
		/// second argument, the SQL type name and a number. Callers pass these straight into the
		/// Add overloads.
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get{return( new CTableColumn("ContractProductID","", "Int", 1));}
		}
        public static CTableColumn ID
		{
			get{return( new CTableColumn("ID","", "Int", 2));}
		}
        public static CTableColumn ModuleID
		{
			get{return( new CTableColumn("ModuleID","", "Int", 3));}
		}
        public static CTableColumn SourceMainID
		{
			get{return( new CTableColumn("SourceMainID","", "Int", 5));}
		}
        public static CTableColumn PartsType
		{
			get{return( new CTableColumn("PartsType","", "Int", 6));}
		}
        public static CTableColumn SpecID
		{
			get{return( new CTableColumn("SpecID","", "Int", 7));}
		}
        public static CTableColumn PartsSpecID
		{
			get{return( new CTableColumn("PartsSpecID","", "Int", 8));}
		}
        public static CTableColumn ProductRatio
		{
			get{return( new CTableColumn("ProductRatio","", "Int", 9));}
		}
        public static CTableColumn PartsRatio
		{
			get{return( new CTableColumn("PartsRatio","", "Decimal", 9));}
		}
        public static CTableColumn CostPrice
		{
			get{return( new CTableColumn("CostPrice","", "Decimal", 10));}
		}
        public static CTableColumn PartsUnit
		{
			get{return( new CTableColumn("PartsUnit","", "VarChar", 12));}
		}
        public static CTableColumn VersionNo
		{
			get{return( new CTableColumn("VersionNo","", "Int", 13));}
		}
        public static CTableColumn LastVersionNo
		{
			get{return( new CTableColumn("LastVersionNo","", "Int", 14));}
		}
        public static CTableColumn RecGUID
		{
			get{return( new CTableColumn("RecGUID","", "Char", 14));}
		}
        public static CTableColumn PartGUID
		{
			get{return( new CTableColumn("PartGUID","", "Char", 15));}
		}
        public static CTableColumn EditTime
		{
			get{return( new CTableColumn("EditTime","", "DateTime", 16));}
		}
        public static CTableColumn SortID
		{
			get{return( new CTableColumn("SortID","", "Int", 17));}
		}
        public static CTableColumn Status
		{
			get{return( new CTableColumn("Status","", "Char", 18));}
		}
        public static CTableColumn GoodsCode
		{
			get{return( new CTableColumn("GoodsCode","", "VarChar", 19));}
		}
        public static CTableColumn GoodsCName
		{
			get{return( new CTableColumn("GoodsCName","", "VarChar", 20));}
		}
        public static CTableColumn GoodsEName
		{
			get{return( new CTableColumn("GoodsEName","", "VarChar", 21));}
		}
        public static CTableColumn CustGoodsCode
		{
			get{return( new CTableColumn("CustGoodsCode","", "VarChar", 22));}
		}
        public static CTableColumn SpecNo
		{
			get{return( new CTableColumn("SpecNo","", "VarChar", 23));}
		}
        public static CTableColumn TypeName
		{
			get{return( new CTableColumn("TypeName","", "VarChar", 24));}
		}
        public static CTableColumn PackAlone
		{
			get{return( new CTableColumn("PackAlone","", "Char", 25));}
		}
		
		/// <summary>
		/// The constructor is private, so objects come only from Instance(). Each column is
		/// registered in three places in the same order: _arraylist keeps the order, _column_list
		/// maps the name to its caption, and _list maps the name to its descriptor. Hashtable.Add
		/// throws ArgumentException on a repeated key, so every column name added here must be
		/// unique.
		/// </summary>
		private CQueryPara_130079()
		{
			//表的某一行在本类的属性集合
			_propertycollection=CQueryParaCollection.Instance();//当前行属性集合
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The Query methods below write the view name as a literal and do not read this field,
			// so a rename has to change both.
			_viewname = "vs_Contract_Parts";
			
			
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","外销商品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","", "Int", 1));
			
			
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","", "Int", 2));
			
			
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID",new CTableColumn("ModuleID","", "Int", 3));
			
			
			_arraylist.Add("SourceMainID");
			_column_list.Add("SourceMainID","主表ID");
			_list.Add("SourceMainID",new CTableColumn("SourceMainID","", "Int", 5));
			
			
			_arraylist.Add("PartsType");
			_column_list.Add("PartsType","类型");
			_list.Add("PartsType",new CTableColumn("PartsType","", "Int", 6));
			
			
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","产品规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","", "Int", 7));
			
			
			_arraylist.Add("PartsSpecID");
			_column_list.Add("PartsSpecID","配件规格ID");
			_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","", "Int", 8));
			
			
			_arraylist.Add("ProductRatio");
			_column_list.Add("ProductRatio","成品数量");
			_list.Add("ProductRatio",new CTableColumn("ProductRatio","", "Int", 9));
			
			
			_arraylist.Add("PartsRatio");
			_column_list.Add("PartsRatio","配件数量");
			_list.Add("PartsRatio",new CTableColumn("PartsRatio","", "Decimal", 9));
			
			
			_arraylist.Add("CostPrice");
			_column_list.Add("CostPrice","成本价");
			_list.Add("CostPrice",new CTableColumn("CostPrice","", "Decimal", 10));
			
			
			_arraylist.Add("PartsUnit");
			_column_list.Add("PartsUnit","单位");
			_list.Add("PartsUnit",new CTableColumn("PartsUnit","", "VarChar", 12));
			
			
			_arraylist.Add("VersionNo");
			_column_list.Add("VersionNo","版本号");
			_list.Add("VersionNo",new CTableColumn("VersionNo","", "Int", 13));
			
			
			_arraylist.Add("LastVersionNo");
			_column_list.Add("LastVersionNo","上个版本号");
			_list.Add("LastVersionNo",new CTableColumn("LastVersionNo","", "Int", 14));
			
			
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","上一级GUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","", "Char", 14));
			
			
			_arraylist.Add("PartGUID");
			_column_list.Add("PartGUID","自身GUID");
			_list.Add("PartGUID",new CTableColumn("PartGUID","", "Char", 15));
			
			
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","修改版本时间");
			_list.Add("EditTime",new CTableColumn("EditTime","", "DateTime", 16));
			
			
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","", "Int", 17));
			
			
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","", "Char", 18));
			
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","", "VarChar", 19));
			
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","", "VarChar", 20));
			
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","", "VarChar", 21));
			
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","", "VarChar", 22));
			
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编码");
			_list.Add("SpecNo",new CTableColumn("SpecNo","", "VarChar", 23));
			
			
			_arraylist.Add("TypeName");
			_column_list.Add("TypeName","类型");
			_list.Add("TypeName",new CTableColumn("TypeName","", "VarChar", 24));
			
			
			_arraylist.Add("PackAlone");
			_column_list.Add("PackAlone","与成品分开装箱");
			_list.Add("PackAlone",new CTableColumn("PackAlone","", "Char", 25));
			
		}
		//返回给定条件的查询参数对象
		public static CQueryPara_130079 Instance()
		{
			// Every call constructs a new object and runs the full column registration again.
			return new CQueryPara_130079();
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			
			// The value string is stored exactly as given. Query later pastes it into the SQL text
			// between the operator and " and ", so quoting a string value is up to the caller.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// A C# cast to an enum does not check the range, so an int with no matching
			// OperationMark member passes through unchanged.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname , string v_showcolumname)
		{
			// Registers an output column that Query emits as "Name as v_showcolumname".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));

		}
		public override void Add(CTableColumn v_columnname)
		{
			// Registers an output column without an explicit alias and leaves the default to
			// CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			// Creates a connection from the environment's current connection string. The using
			// block disposes it once the overload returns its DataTable.
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, connection);
			}
		}

        /// <summary>
        /// Builds one complete statement (select list, from, where, then v_sort) and runs it on the
        /// given connection with no paging.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder strselesql=new StringBuilder();
			StringBuilder strwheresql=new StringBuilder();
			string[] strshowkeys=ParaDescription.ShowKeys;
			string[] strwherekeys=ParaDescription.WhereKeys;
		
			// Each show key becomes "Name as Alias," and the last comma is then removed. For
			// example, ID aliased A plus GoodsCode aliased B gives "select ID as A,GoodsCode as B
			// from vs_Contract_Parts with (nolock) ".
			if(strshowkeys.Length>0)
			{
				strselesql.Append("select ");
				for (int i=0; i<strshowkeys.Length; i++)
				{
					CQueryShowPara para =ParaDescription.GetShowPara(strshowkeys[i]);
					strselesql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				strselesql.Remove(strselesql.Length-1, 1);
				// The SQL Server nolock hint reads without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				strselesql.Append(" from vs_Contract_Parts with (nolock) ");//如要控制权限修改视图，如客户，销售人员
			}
			else
			{
				// With no show keys registered, every column of the view is returned.
				strselesql.Append("select * from vs_Contract_Parts with (nolock) ");//如要控制权限修改视图，如客户，销售人员
			}
		
			// Each condition is written as "Name op Value and ". Removing the last four characters
			// ("and ") leaves a trailing space, so one condition ID = 5 gives " where ID = 5 ".
			// The operator text comes from ConvertClass.ConvertOperationMark.
			if(strwherekeys.Length>0)
			{
				strwheresql.Append(" where ");
				for (int i=0; i<strwherekeys.Length; i++)
				{
					CQueryWherePara para =ParaDescription.GetWherePara(strwherekeys[i]);
					strwheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				strwheresql.Remove(strwheresql.Length-4, 4);
			}
			// OtherWhere is appended as raw SQL and must not be null because Trim is called on it.
			// It is joined with " and " after the key conditions, or opens the where clause itself
			// when there are none.
			if(OtherWhere.Trim() != "")
			{
				if(strwheresql.Length>0)
				{
					strwheresql.Append(" and "+OtherWhere);
				}
				else
				{
					strwheresql.Append(" where "+OtherWhere);
				}
			}
			// v_sort is appended after a single space with no keyword added, so it must be a
			// complete clause such as "order by SortID", or empty.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run(strselesql.ToString()+strwheresql.ToString()+" "+v_sort,v_connection);
			return _table;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The count starts at zero and is then handed to the connection overload, which sets
			// it.
			o_allrecord_cnt = 0;
			using (SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
			}
		}
		/// <summary>
		/// For paging, this overload does not build a full statement. It builds the column list,
		/// the condition text and the sort separately and passes them with the view name to Run.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction is added to the end of v_sort, so here v_sort should end in a column
			// expression. For example, "SortID" with desc becomes "SortID desc", and with none it
			// stays as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				v_sort+=(v_orderdirection==OrderDirection.desc)?" desc":" asc";
			}
			StringBuilder strselesql=new StringBuilder();
			StringBuilder strwheresql=new StringBuilder();
			string[] strshowkeys=ParaDescription.ShowKeys;
			string[] strwherekeys=ParaDescription.WhereKeys;
			// Only the column list is built here, with no "select" or "from". When no show key
			// exists it is just "*".
			if(strshowkeys.Length>0)
			{
				for (int i=0; i<strshowkeys.Length; i++)
				{
					CQueryShowPara para =ParaDescription.GetShowPara(strshowkeys[i]);
					strselesql.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				strselesql.Remove(strselesql.Length-1, 1);
			}
			else
			{
				strselesql.Append("*");
			}
		
			// The same "Name op Value and " joining is used, but without the " where " keyword.
			// One condition ID = 5 gives "ID = 5 ".
			if(strwherekeys.Length>0)
			{
				for (int i=0; i<strwherekeys.Length; i++)
				{
					CQueryWherePara para =ParaDescription.GetWherePara(strwherekeys[i]);
					strwheresql.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				strwheresql.Remove(strwheresql.Length-4, 4);
			}
			//其他条件
			if(OtherWhere.Trim() != "")
			{
				// When there are no key conditions, OtherWhere becomes the whole condition text,
				// again with no "where" keyword.
				if(strwheresql.Length>0)
				{
					strwheresql.Append(" and "+OtherWhere);
				}
				else
				{
					strwheresql.Append(OtherWhere);
				}
			}
			// The total row count comes back through the ref argument. o_allrecord_cnt stays 0
			// unless Run changes it.
			DataTable _table=CSqlServerDataQueryAcess.Instance().Run("vs_Contract_Parts",strwheresql.ToString(),strselesql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return _table;
		}	

	}
}
