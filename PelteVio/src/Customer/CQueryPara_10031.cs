/*
 * Describes the columns of the vs_Linker_join_Cust view and turns collected conditions into SQL
 * run against it. Static properties hand out column descriptors, which callers pass to the Add
 * overloads. Those overloads wrap each descriptor as a where or show parameter in
 * _propertycollection. The Query overloads read the show and where keys back through
 * ParaDescription, build a select list and a where clause as text, and append OtherWhere. They
 * then hand the result to CSqlServerDataQueryAcess, either as one finished statement or as
 * separate parts for a paged run. The expected order is Instance, then Add as often as needed,
 * then Query.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using BranoMex.SDK;
using System.Web;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;

namespace PelteVio.Customer
{
	#region 查询条件类
	//实现程序集外的实例化(使程序集外认为这是一个实体类,还可以方便访问)
	public class CQueryPara_10031  : CQueryParaBase{
		#region 属性
		/// <summary>
		/// 客户代码
		/// </summary>

		public static CTableColumn CustNo
		{
			get
			{
				// Each read builds a new descriptor from four arguments: the column name, an empty
				// second argument for plain fields, the SQL type name as text, and an ordinal that
				// runs from 1 here to 34 for LinkWW. The arguments must match the entry the
				// constructor puts in _list under the same name; changing only one of them lets
				// the property and _list describe the same column differently.
				return new CTableColumn("CustNo","","VarChar",1);
			}

		}

		/// <summary>
		/// 客户简称
		/// </summary>

		public static CTableColumn Shortname
		{
			get
			{
				return new CTableColumn("Shortname","","VarChar",2);
			}

		}

		/// <summary>
		/// 客户类型
		/// </summary>

		public static CTableColumn GroupType
		{
			get
			{
				// Coded fields such as this one pass a Dict-prefixed name as the second argument,
				// where plain fields pass an empty string. The type here is Int, so a where value
				// for it is written as a bare number.
				return new CTableColumn("GroupType","DictCustType","Int",3);
			}

		}

		/// <summary>
		/// 客户国家
		/// </summary>

		public static CTableColumn Country
		{
			get
			{
				return new CTableColumn("Country","DictCountry","VarChar",4);
			}

		}

		/// <summary>
		/// 所属地区
		/// </summary>

		public static CTableColumn Continent
		{
			get
			{
				return new CTableColumn("Continent","DictDistrict","VarChar",5);
			}

		}

		/// <summary>
		/// 客户来源
		/// </summary>

		public static CTableColumn CustFromSrc
		{
			get
			{
				return new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",6);
			}

		}

		/// <summary>
		/// 客户等级
		/// </summary>

		public static CTableColumn CustGrade
		{
			get
			{
				return new CTableColumn("CustGrade","DictCustGrade","Int",7);
			}

		}

		/// <summary>
		/// 业务类型
		/// </summary>

		public static CTableColumn BussType
		{
			get
			{
				return new CTableColumn("BussType","DictBussType","Int",8);
			}

		}

		/// <summary>
		/// 客户ID
		/// </summary>

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",9);
			}

		}

		/// <summary>
		/// 联系人ID
		/// </summary>

		public static CTableColumn LinkID
		{
			get
			{
				return new CTableColumn("LinkID","","Int",10);
			}

		}

		/// <summary>
		/// 联系人姓名
		/// </summary>

		public static CTableColumn LinkName
		{
			get
			{
				return new CTableColumn("LinkName","","VarChar",11);
			}

		}

		/// <summary>
		/// 职位
		/// </summary>

		public static CTableColumn HeadShip
		{
			get
			{
				return new CTableColumn("HeadShip","DictCustPosition","VarChar",12);
			}

		}

		/// <summary>
		/// 联系人电话
		/// </summary>

		public static CTableColumn LinkTel
		{
			get
			{
				return new CTableColumn("LinkTel","","VarChar",13);
			}

		}

		/// <summary>
		/// 传真
		/// </summary>

		public static CTableColumn LinkFax
		{
			get
			{
				return new CTableColumn("LinkFax","","VarChar",14);
			}

		}

		/// <summary>
		/// 手机
		/// </summary>

		public static CTableColumn LinkMobile
		{
			get
			{
				return new CTableColumn("LinkMobile","","VarChar",15);
			}

		}

		/// <summary>
		/// 邮件地址
		/// </summary>

		public static CTableColumn LinkEmail
		{
			get
			{
				return new CTableColumn("LinkEmail","","VarChar",16);
			}

		}

		/// <summary>
		/// 快件地址
		/// </summary>

		public static CTableColumn SoonAddr
		{
			get
			{
				return new CTableColumn("SoonAddr","","VarChar",17);
			}

		}

		/// <summary>
		/// 备注
		/// </summary>

		public static CTableColumn LinkMemo
		{
			get
			{
				return new CTableColumn("LinkMemo","","VarChar",18);
			}

		}

		/// <summary>
		/// 操作员
		/// </summary>

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",19);
			}

		}

		/// <summary>
		/// 操作员名称
		/// </summary>

		public static CTableColumn OpNames
		{
			get
			{
				return new CTableColumn("OpNames","","VarChar",20);
			}

		}

		/// <summary>
		/// 排序
		/// </summary>

		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",21);
			}

		}

		/// <summary>
		/// 主营产品
		/// </summary>

		public static CTableColumn MainProduct
		{
			get
			{
				return new CTableColumn("MainProduct","DictMainProduct","VarChar",22);
			}

		}

		/// <summary>
		/// 状态
		/// </summary>

		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",23);
			}

		}

		/// <summary>
		/// 共享方式
		/// </summary>

		public static CTableColumn ShareType
		{
			get
			{
				return new CTableColumn("ShareType","DictLinkerShareType","Int",24);
			}

		}

		/// <summary>
		/// 客户名称
		/// </summary>

		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",25);
			}

		}

		/// <summary>
		/// 客户业务员
		/// </summary>

		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",26);
			}

		}

		/// <summary>
		/// MSN
		/// </summary>

		public static CTableColumn LinkMSN
		{
			get
			{
				return new CTableColumn("LinkMSN","","VarChar",27);
			}

		}

		/// <summary>
		/// Skype
		/// </summary>

		public static CTableColumn LinkSkype
		{
			get
			{
				return new CTableColumn("LinkSkype","","VarChar",28);
			}

		}

		/// <summary>
		/// 联系人生日
		/// </summary>

		public static CTableColumn BornDate
		{
			get
			{
				// BornDate is the only DateTime column in this set. Because Query inserts values
				// unchanged, a where value for it must already be a quoted SQL date literal.
				return new CTableColumn("BornDate","","DateTime",29);
			}

		}

		/// <summary>
		/// QQ
		/// </summary>

		public static CTableColumn LinkQQ
		{
			get
			{
				return new CTableColumn("LinkQQ","","VarChar",30);
			}

		}

		/// <summary>
		/// 地址
		/// </summary>

		public static CTableColumn Address
		{
			get
			{
				return new CTableColumn("Address","","VarChar",31);
			}

		}

		/// <summary>
		/// 操作状态
		/// </summary>

		public static CTableColumn OperPurview
		{
			get
			{
				return new CTableColumn("OperPurview","","Char",32);
			}

		}

		/// <summary>
		/// 数据类型
		/// </summary>

		public static CTableColumn QStatus
		{
			get
			{
				return new CTableColumn("QStatus","DictStatus","Char",33);
			}

		}

		/// <summary>
		/// 阿里旺旺
		/// </summary>

		public static CTableColumn LinkWW
		{
			get
			{
				return new CTableColumn("LinkWW","","VarChar",34);
			}

		}
		#endregion


		#region 构造函数 
		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. It fills
		/// three tables keyed by column name: _arraylist keeps declaration order, _column_list maps
		/// each name to its display label, and _list maps it to a descriptor built with the same
		/// arguments as the matching static property. Hashtable.Add throws on a duplicate key, so
		/// each name may be registered once.
		/// </summary>
		private CQueryPara_10031():base()
		{
			// This collection receives every parameter recorded by the Add overloads below.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// This is the same view name that both Query forms write into their SQL; renaming the
			// view means changing every occurrence.
			_viewname = "vs_Linker_join_Cust";

			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",1));

			_arraylist.Add("Shortname");
			_column_list.Add("Shortname","客户简称");
			_list.Add("Shortname",new CTableColumn("Shortname","","VarChar",2));

			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");
			_list.Add("GroupType",new CTableColumn("GroupType","DictCustType","Int",3));

			_arraylist.Add("Country");
			_column_list.Add("Country","客户国家");
			_list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",4));

			_arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");
			_list.Add("Continent",new CTableColumn("Continent","DictDistrict","VarChar",5));

			_arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");
			_list.Add("CustFromSrc",new CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",6));

			_arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","客户等级");
			_list.Add("CustGrade",new CTableColumn("CustGrade","DictCustGrade","Int",7));

			_arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");
			_list.Add("BussType",new CTableColumn("BussType","DictBussType","Int",8));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");
			_list.Add("CustID",new CTableColumn("CustID","","Int",9));

			_arraylist.Add("LinkID");
			_column_list.Add("LinkID","联系人ID");
			_list.Add("LinkID",new CTableColumn("LinkID","","Int",10));

			_arraylist.Add("LinkName");
			_column_list.Add("LinkName","联系人姓名");
			_list.Add("LinkName",new CTableColumn("LinkName","","VarChar",11));

			_arraylist.Add("HeadShip");
			_column_list.Add("HeadShip","职位");
			_list.Add("HeadShip",new CTableColumn("HeadShip","DictCustPosition","VarChar",12));

			_arraylist.Add("LinkTel");
			_column_list.Add("LinkTel","联系人电话");
			_list.Add("LinkTel",new CTableColumn("LinkTel","","VarChar",13));

			_arraylist.Add("LinkFax");
			_column_list.Add("LinkFax","传真");
			_list.Add("LinkFax",new CTableColumn("LinkFax","","VarChar",14));

			_arraylist.Add("LinkMobile");
			_column_list.Add("LinkMobile","手机");
			_list.Add("LinkMobile",new CTableColumn("LinkMobile","","VarChar",15));

			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","邮件地址");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",16));

			_arraylist.Add("SoonAddr");
			_column_list.Add("SoonAddr","快件地址");
			_list.Add("SoonAddr",new CTableColumn("SoonAddr","","VarChar",17));

			_arraylist.Add("LinkMemo");
			_column_list.Add("LinkMemo","备注");
			_list.Add("LinkMemo",new CTableColumn("LinkMemo","","VarChar",18));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",19));

			_arraylist.Add("OpNames");
			_column_list.Add("OpNames","操作员名称");
			_list.Add("OpNames",new CTableColumn("OpNames","","VarChar",20));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",21));

			_arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");
			_list.Add("MainProduct",new CTableColumn("MainProduct","DictMainProduct","VarChar",22));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",23));

			_arraylist.Add("ShareType");
			_column_list.Add("ShareType","共享方式");
			_list.Add("ShareType",new CTableColumn("ShareType","DictLinkerShareType","Int",24));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",25));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","客户业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",26));

			_arraylist.Add("LinkMSN");
			_column_list.Add("LinkMSN","MSN");
			_list.Add("LinkMSN",new CTableColumn("LinkMSN","","VarChar",27));

			_arraylist.Add("LinkSkype");
			_column_list.Add("LinkSkype","Skype");
			_list.Add("LinkSkype",new CTableColumn("LinkSkype","","VarChar",28));

			_arraylist.Add("BornDate");
			_column_list.Add("BornDate","联系人生日");
			_list.Add("BornDate",new CTableColumn("BornDate","","DateTime",29));

			_arraylist.Add("LinkQQ");
			_column_list.Add("LinkQQ","QQ");
			_list.Add("LinkQQ",new CTableColumn("LinkQQ","","VarChar",30));

			_arraylist.Add("Address");
			_column_list.Add("Address","地址");
			_list.Add("Address",new CTableColumn("Address","","VarChar",31));

			_arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作状态");
			_list.Add("OperPurview",new CTableColumn("OperPurview","","Char",32));

			_arraylist.Add("QStatus");
			_column_list.Add("QStatus","数据类型");
			_list.Add("QStatus",new CTableColumn("QStatus","DictStatus","Char",33));

			_arraylist.Add("LinkWW");
			_column_list.Add("LinkWW","阿里旺旺");
			_list.Add("LinkWW",new CTableColumn("LinkWW","","VarChar",34));

		}

		/// <summary>
		/// Each call returns a new object with freshly built tables, not a cached instance.
		/// </summary>
		public static CQueryPara_10031 Instance()
		{
			return new CQueryPara_10031();
		}
		#endregion

		#region  添加查询参数
	
		/// <summary>
		/// Records a condition made of a column, value text and comparison. Query later writes it
		/// as name, operator text, then value, with the value inserted exactly as given.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// This overload takes the comparison as a number. Casting an int to an enum does not check
		/// the range, so an undefined number reaches ConvertOperationMark unchanged.
		/// </summary>
		public override  void  Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark) v_operation));
		}
		
		/// <summary>
		/// Records an output column with an explicit alias. Query writes it as name followed by
		/// "as" and the alias, with the alias unquoted, so the alias must be a valid SQL
		/// identifier.
		/// </summary>
		public override  void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Records an output column without an alias argument; the alias Query writes is whatever
		/// CQueryShowPara.Instance leaves in ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion

		#region 执行查询功能，打开连接
		/// <summary>
		/// Creates a connection from the current environment's connection string and disposes it
		/// when the inner Query returns. A DataTable holds its rows in memory, so the returned
		/// table stays usable after the connection is gone.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query( v_sort,conn);;
			}

		}

		/// <summary>
		/// Builds the whole statement as one string: the select list or *, then the where clause,
		/// then v_sort after a single space. No keyword is added in front of v_sort, so it must be
		/// a complete trailing clause such as "order by CustNo" or empty. Example: showing CustNo
		/// as Code, filtering CustID &lt;op&gt; 5 and sorting with "order by CustNo" gives "select
		/// CustNo as Code from vs_Linker_join_Cust with (nolock)  where CustID &lt;op&gt; 5  order
		/// by CustNo".
		/// </summary>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_sql_show=new StringBuilder();
			StringBuilder v_sql_where=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;

			// With no show keys, the query falls back to every column of the view.
			if (v_showkeys.Length>0)
			{
				int v_i;
				v_sql_show.Append("select ");
				for (v_i=0; v_i<v_showkeys.Length; v_i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					// Each entry ends in a comma, and the Remove after the loop drops the last
					// one. For example, "a as x,b as y," becomes "a as x,b as y".
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//输出完之后，最后的逗号要去掉
				v_sql_show.Remove(v_sql_show.Length-1,1);
				v_sql_show.Append(" from vs_Linker_join_Cust with (nolock) ");
			}
			else
			{
				v_sql_show.Append("select * from vs_Linker_join_Cust with (nolock) ");
			}

			if (v_wherekeys.Length>0)
			{
				v_sql_where.Append(" where ");
				int v_i;
				for (v_i=0; v_i<v_wherekeys.Length; v_i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// ColumValue is inserted unchanged, so text values must already carry their
					// own quotes. Every condition ends in " and "; removing the last 4 characters
					// drops "and " and leaves one trailing space before the next part.
					v_sql_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//输出完之后，最后的and要去掉
				v_sql_where.Remove(v_sql_where.Length-4,4);
			}
			
			// Extra condition text from OtherWhere is joined with " and " after the keyed
			// conditions, or opens the clause with " where " when there are none. Empty or blank
			// text adds nothing.
			if (this.OtherWhere.Trim()!="")
			{ 
				if (v_sql_where.Length>0)
				{
					v_sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					v_sql_where.Append(" where " + OtherWhere);
				}
			}


			// The assembled text is the only query input; no SQL parameters are passed alongside
			// it.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_sql_show.ToString()+v_sql_where.ToString()+" "+v_sort,v_connection);
			return v_dt;

		}
		#endregion
		#region 执行查询功能，打开连接 查询虚拟表 分页显示
		/// <summary>
		/// Paged form on a new connection. o_allrecord_cnt is set to 0 first and then overwritten
		/// through the inner call's out parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort,OrderDirection v_orderdirection,out int  o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection conn =new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt, conn);
			}

		}

		/// <summary>
		/// Unlike the unpaged form, this method passes the parts to Run separately: the view name,
		/// a where clause without its keyword, a column list without select or from, and the sort
		/// text. Run fills o_allrecord_cnt through ref, and the value it leaves there is what the
		/// caller receives.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex ,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection  v_connection )
		{
			o_allrecord_cnt= 0;


			//定义排序参数
			if (v_orderdirection  != OrderDirection.none )
			{
				// A direction of none leaves v_sort unchanged, desc appends " desc", and any other
				// value appends " asc". For example, "SortID" with desc becomes "SortID desc". The
				// suffix is added even when v_sort is empty, which leaves " desc" on its own.
				if (v_orderdirection  == OrderDirection.desc )
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				} 
			}
			StringBuilder v_sql_show=new StringBuilder();
			StringBuilder v_sql_where=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			//打印 字段
			if (v_showkeys.Length>0)
			{
				int v_i;
				for (v_i=0; v_i<v_showkeys.Length; v_i++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[v_i]);
					v_sql_show.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				//输出完之后，最后的逗号要去掉
				v_sql_show.Remove(v_sql_show.Length-1,1);
			}
			else
			{
				// Only the column list is built here, with "*" standing for all columns; the
				// select and from words are left to Run.
				v_sql_show.Append("*");
			}
			//打印 where. 
			if (v_wherekeys.Length>0)
			{
				int v_i;
				for (v_i=0; v_i<v_wherekeys.Length; v_i++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[v_i]);
					// Uses the same condition text as the unpaged form. The values are inserted as
					// given, and the final "and " is trimmed after the loop.
					v_sql_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				//输出完之后，最后的and要去掉
				v_sql_where.Remove(v_sql_where.Length-4,4);
			}
			if (this.OtherWhere.Trim()!="")
			{ 
				if (v_sql_where.Length>0)
				{
					v_sql_where.Append(" and " + OtherWhere);
				}
				else
				{
					// With no keyed conditions, OtherWhere is passed alone without " where ",
					// which matches the keyword-free clause this method hands to Run.
					v_sql_where.Append(OtherWhere);
				}
			}

			// Page size and page index are passed through unchecked, so their base and limits are
			// decided inside Run.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("vs_Linker_join_Cust",v_sql_where.ToString(), v_sql_show.ToString(),v_sort ,v_pagesize,v_pageindex,v_connection,ref  o_allrecord_cnt);
			return v_dt;

		
		}
		#endregion
		

	}
	#endregion
}
