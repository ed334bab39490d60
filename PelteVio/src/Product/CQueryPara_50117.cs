/*
 * Describes the 24 columns of the v_ProductInfo view and builds SQL Server select statements over
 * it from the show and where parameters a caller adds. A caller takes a CTableColumn from one of
 * the static properties, passes it to an Add overload to mark it for display or filtering, and
 * then calls one of the Query overloads. The unpaged path concatenates a full statement and runs
 * it on one connection. The paged path hands the select list, condition text, sort and page
 * numbers to CSqlServerDataQueryAcess separately and takes a record count back through a ref
 * argument. Both read the parameters back through the inherited ParaDescription.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Data.Odbc;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
	public class CQueryPara_50117 : CQueryParaBase
	{

		/// <summary>
		/// The fourth argument is the column's position, running 1 to 24 in the same order in which
		/// the constructor registers the columns.
		/// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",1);
			}
		}

		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",2);
			}
		}

		public static CTableColumn TypeKindID
		{
			get
			{
				return new CTableColumn("TypeKindID","","Int",3);
			}
		}

		public static CTableColumn TypeID
		{
			get
			{
				return new CTableColumn("TypeID","","Int",4);
			}
		}

		public static CTableColumn ShopTypeID
		{
			get
			{
				return new CTableColumn("ShopTypeID","","Int",5);
			}
		}

		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",6);
			}
		}

		public static CTableColumn HSCode
		{
			get
			{
				return new CTableColumn("HSCode","","VarChar",7);
			}
		}

		public static CTableColumn HSName
		{
			get
			{
				return new CTableColumn("HSName","","VarChar",8);
			}
		}

		public static CTableColumn HsUnit
		{
			get
			{
				return new CTableColumn("HsUnit","","VarChar",9);
			}
		}

		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",10);
			}
		}

		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",11);
			}
		}

		/// <summary>
		/// The Query methods read only the column name; the type string is not used when the where
		/// text is built.
		/// </summary>
		public static CTableColumn CreateDate
		{
			get
			{
				return new CTableColumn("CreateDate","","DateTime",12);
			}
		}

		public static CTableColumn EditDate
		{
			get
			{
				return new CTableColumn("EditDate","","DateTime",13);
			}
		}

		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",14);
			}
		}

		public static CTableColumn GoodsMemo
		{
			get
			{
				return new CTableColumn("GoodsMemo","","VarChar",15);
			}
		}

		public static CTableColumn ImageNum
		{
			get
			{
				return new CTableColumn("ImageNum","","Int",16);
			}
		}

		public static CTableColumn IsAutoCode
		{
			get
			{
				return new CTableColumn("IsAutoCode","","Char",17);
			}
		}

		public static CTableColumn ProductCustID
		{
			get
			{
				return new CTableColumn("ProductCustID","","Int",18);
			}
		}

		public static CTableColumn ProductCustName
		{
			get
			{
				return new CTableColumn("ProductCustName","","VarChar",19);
			}
		}

		public static CTableColumn ProductActive
		{
			get
			{
				return new CTableColumn("ProductActive","","Char",20);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",21);
			}
		}

		public static CTableColumn EditNum
		{
			get
			{
				return new CTableColumn("EditNum","","Int",22);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",23);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",24);
			}
		}

		/// <summary>
		/// Registers the 24 columns in _arraylist in ordinal order 1 to 24, each with a caption in
		/// _column_list and a descriptor in _list; a repeated name would make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_50117()
		{//无参数构造方法

			// _propertycollection receives every show and where parameter created by the Add
			// overloads.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// _viewname holds the same view name that the Query methods write literally into their
			// SQL.
			_viewname = "v_ProductInfo";
			
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",1));

			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","自定义方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",2));

			_arraylist.Add("TypeKindID");
			_column_list.Add("TypeKindID","目录类别");
			_list.Add("TypeKindID",new CTableColumn("TypeKindID","","Int",3));

			_arraylist.Add("TypeID");
			_column_list.Add("TypeID","产品目录");
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",4));

			_arraylist.Add("ShopTypeID");
			_column_list.Add("ShopTypeID","网店目录ID");
			_list.Add("ShopTypeID",new CTableColumn("ShopTypeID","","Int",5));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));

			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",7));

			_arraylist.Add("HSName");
			_column_list.Add("HSName","报关品名");
			_list.Add("HSName",new CTableColumn("HSName","","VarChar",8));

			_arraylist.Add("HsUnit");
			_column_list.Add("HsUnit","报关单位");
			_list.Add("HsUnit",new CTableColumn("HsUnit","","VarChar",9));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));

			_arraylist.Add("CreateDate");
			_column_list.Add("CreateDate","建档日期");
			_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",12));

			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","编辑日期");
			_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",13));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",14));

			_arraylist.Add("GoodsMemo");
			_column_list.Add("GoodsMemo","备注");
			_list.Add("GoodsMemo",new CTableColumn("GoodsMemo","","VarChar",15));

			_arraylist.Add("ImageNum");
			_column_list.Add("ImageNum","图片数量");
			_list.Add("ImageNum",new CTableColumn("ImageNum","","Int",16));

			_arraylist.Add("IsAutoCode");
			_column_list.Add("IsAutoCode","是否自动编码");
			_list.Add("IsAutoCode",new CTableColumn("IsAutoCode","","Char",17));

			_arraylist.Add("ProductCustID");
			_column_list.Add("ProductCustID","所属客户");
			_list.Add("ProductCustID",new CTableColumn("ProductCustID","","Int",18));

			_arraylist.Add("ProductCustName");
			// ProductCustID and ProductCustName share one caption, as do OpCode and OpName; only
			// the keys of _column_list have to be unique, so this does not throw.
			_column_list.Add("ProductCustName","所属客户");
			_list.Add("ProductCustName",new CTableColumn("ProductCustName","","VarChar",19));

			_arraylist.Add("ProductActive");
			_column_list.Add("ProductActive","产品激活");
			_list.Add("ProductActive",new CTableColumn("ProductActive","","Char",20));

			_arraylist.Add("Status");
			// Status uses its own name as its caption.
			_column_list.Add("Status","Status");
			_list.Add("Status",new CTableColumn("Status","","Char",21));

			_arraylist.Add("EditNum");
			_column_list.Add("EditNum","版本号");
			_list.Add("EditNum",new CTableColumn("EditNum","","Int",22));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",23));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",24));
		}

		/// <summary>
		/// Returns a new object on each call; the private constructor makes this the only way to
		/// create one from outside the class.
		/// </summary>
		public static CQueryPara_50117 Instance()
		{
			return new CQueryPara_50117();
		}

		/// <summary>
		/// 查询视图时的表提示
		/// </summary>
		public string QueryHint
		{
			// Appended after the view name in every statement, e.g. "from v_ProductInfo with
			// (nolock)".
			get{return "with (nolock)";}
		}

		/// <summary>
		/// Adds a filter entry; its operation is later turned into an SQL operator by
		/// ConvertClass.ConvertOperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, after an unchecked cast of the int.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a select-list entry that is later written as "name as v_showcolumname", so the
			// caption must be usable as an SQL alias exactly as given.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Adds a select-list entry without an explicit caption.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		public override DataTable Query(string v_sort)
		{
			// Uses CurrentConnectionStr from CEnvironment; the connection is disposed once the
			// inner Query returns.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}

		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder str_query=new StringBuilder();
			StringBuilder str_body=new StringBuilder();

			string[] show_para_list=ParaDescription.ShowKeys;
			string[] where_para_list=ParaDescription.WhereKeys;

			// Without show parameters the statement selects every column with *.
			if(show_para_list.Length>0)
			{
				str_query.Append("select ");
				for(int i=0;i<show_para_list.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_para_list[i]);
					str_query.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Removes the final comma left by the loop.
				str_query.Remove(str_query.Length-1,1);
				str_query.Append(" from v_ProductInfo " + QueryHint + " ");

			}
			else
			{
				str_query.Append("select * from v_ProductInfo " + QueryHint + " ");
			}

			if(where_para_list.Length>0)
			{
				str_body.Append(" where ");
				// Each condition is written as "name operator value and ", e.g. "TypeID = 5 and ",
				// with the value taken verbatim.
				for(int i=0;i<where_para_list.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_para_list[i]);
					str_body.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Trims "and " from the end; the space before it stays, so the body ends in a
				// space before the sort text is added.
				str_body.Remove(str_body.Length-4,4);
			}
			// OtherWhere is tested after trimming, so a whitespace-only value adds nothing, while
			// a non-empty one is appended untrimmed.
			if(OtherWhere.Trim() != "")
			{
				if(str_body.Length>0)
				{
					str_body.Append(" and " + OtherWhere);
				}
				else
				{
					str_body.Append(" where " + OtherWhere);
				}
			}

			// The full text is the select list and from clause, an optional where clause, a space,
			// and then v_sort as given.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(str_query.ToString()+str_body.ToString()+" "+v_sort,v_connection);
			return dt;
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}

		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts the count at 0 so that the ref argument passed to Run is definitely assigned;
			// Run may then overwrite it.
			o_allrecord_cnt=0;
			// With asc a sort of "CreateDate" becomes "CreateDate asc"; an empty v_sort would
			// become " asc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}


			StringBuilder str_query=new StringBuilder();
			StringBuilder str_body=new StringBuilder();

			string[] show_para_list=ParaDescription.ShowKeys;
			string[] where_para_list=ParaDescription.WhereKeys;

			// Unlike the unpaged Query, no select or from keyword is written here; Run receives
			// only the column list or *.
			if(show_para_list.Length>0)
			{
				for(int i=0;i<show_para_list.Length;i++)
				{
					CQueryShowPara para=ParaDescription.GetShowPara(show_para_list[i]);
					str_query.Append(para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				str_query.Remove(str_query.Length-1,1);
			}
			else
			{
				str_query.Append("*");
			}

			if(where_para_list.Length>0)
			{
				for(int i=0;i<where_para_list.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(where_para_list[i]);
					str_body.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Same four-character trim: "ProductID = 1 and " becomes "ProductID = 1 ".
				str_body.Remove(str_body.Length-4,4);
			}	
			if(OtherWhere.Trim() != "")
			{
				if(str_body.Length>0)
				{
					str_body.Append(" and " + OtherWhere);
				}
				else
				{
					// Used as the whole condition text, with no where keyword, because the body
					// passed to Run is bare.
					str_body.Append(OtherWhere);
				}
			}

			// Run receives the view name with hint, the condition text, the column list, the sort
			// with direction, the page size, the page index, the connection and the count
			// reference, in that order.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("v_ProductInfo " + QueryHint,str_body.ToString(),str_query.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}

	}
}
