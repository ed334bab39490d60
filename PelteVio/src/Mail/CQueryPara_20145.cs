/*
 * Builds and runs SELECT queries against the view Vs_Linker_Join_Cust_Email, whose columns pair
 * contact fields with customer fields. Static properties hand out column descriptors, and the
 * constructor registers the same 31 columns with their display labels. The Add overloads collect
 * filter and output-column parameters into _propertycollection. The Query methods read the
 * inherited ParaDescription show and where keys plus OtherWhere to assemble SQL text and pass it
 * to CSqlServerDataQueryAcess, either as one full statement or as separate pieces for a paged run.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Mail
{
	/// <summary>
	/// Each CTableColumn gets a column name, an optional Dict-prefixed name (set for coded columns
	/// such as GroupType and Country, empty elsewhere), a SQL type name, and a running ordinal from
	/// 1 to 31 that follows the order the constructor registers them in.
	/// </summary>
	public class CQueryPara_20145 : EvlaRa.DataLib.CQueryParaBase
	{
		#region 列说明
		/// <summary>
		/// 客户代码列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			// Every read builds a new CTableColumn with the same arguments the constructor stores
			// under "CustNo", so callers can pass these properties straight into Add.
			get{return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",1);}
		}
		/// <summary>
		/// 客户简称列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Shortname
		{
			get{return new EvlaRa.DataLib.CTableColumn("Shortname","","VarChar",2);}
		}
		/// <summary>
		/// 客户类型列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn GroupType
		{
			// GroupType is one of the Int columns that also carries a Dict name; the rest of the
			// Dict-backed columns are VarChar except ShareType.
			get{return new EvlaRa.DataLib.CTableColumn("GroupType","DictCustType","Int",3);}
		}
		/// <summary>
		/// 客户列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustID","","Int",4);}
		}
		/// <summary>
		/// 联系人ID列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkID
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkID","","Int",5);}
		}
		/// <summary>
		/// 联系人姓名列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkName
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkName","","VarChar",6);}
		}
		/// <summary>
		/// 职位列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn HeadShip
		{
			get{return new EvlaRa.DataLib.CTableColumn("HeadShip","DictCustPosition","VarChar",7);}
		}
		/// <summary>
		/// 联系人电话列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkTel
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkTel","","VarChar",8);}
		}
		/// <summary>
		/// 传真列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkFax
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkFax","","VarChar",9);}
		}
		/// <summary>
		/// 手机列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkMobile
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkMobile","","VarChar",10);}
		}
		/// <summary>
		/// 邮件地址列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkEmail
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkEmail","","VarChar",11);}
		}
		/// <summary>
		/// 快件地址列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SoonAddr
		{
			get{return new EvlaRa.DataLib.CTableColumn("SoonAddr","","VarChar",12);}
		}
		/// <summary>
		/// 备注列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkMemo
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkMemo","","VarChar",13);}
		}
		/// <summary>
		/// 操作员列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",14);}
		}
		/// <summary>
		/// 操作员名称列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OpNames
		{
			get{return new EvlaRa.DataLib.CTableColumn("OpNames","","VarChar",15);}
		}
		/// <summary>
		/// 排序列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn SortID
		{
			get{return new EvlaRa.DataLib.CTableColumn("SortID","","Int",16);}
		}
		/// <summary>
		/// 状态列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{return new EvlaRa.DataLib.CTableColumn("Status","","Char",17);}
		}
		/// <summary>
		/// 主营产品列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MainProduct
		{
			get{return new EvlaRa.DataLib.CTableColumn("MainProduct","DictMainProduct","VarChar",18);}
		}
		/// <summary>
		/// 共享方式列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ShareType
		{
			get{return new EvlaRa.DataLib.CTableColumn("ShareType","DictLinkerShareType","Int",19);}
		}
		/// <summary>
		/// 客户名称列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",20);}
		}
		/// <summary>
		/// 客户业务员列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",21);}
		}
		/// <summary>
		/// 联系人生日列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BornDate
		{
			// BornDate is the only column typed DateTime.
			get{return new EvlaRa.DataLib.CTableColumn("BornDate","","DateTime",22);}
		}
		/// <summary>
		/// MSN列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkMSN
		{
			get{return new EvlaRa.DataLib.CTableColumn("LinkMSN","","VarChar",23);}
		}
		/// <summary>
		/// 地址列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Address
		{
			get{return new EvlaRa.DataLib.CTableColumn("Address","","VarChar",24);}
		}
		/// <summary>
		/// 操作状态列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OperPurview
		{
			get{return new EvlaRa.DataLib.CTableColumn("OperPurview","","Char",25);}
		}
		/// <summary>
		/// 国家/地区列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Country
		{
			get{return new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar",26);}
		}
		/// <summary>
		/// 所属地区列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Continent
		{
			get{return new EvlaRa.DataLib.CTableColumn("Continent","DictDistrict","VarChar",27);}
		}
		/// <summary>
		/// 等级列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustGrade
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustGrade","DictCustGrade","VarChar",28);}
		}
		/// <summary>
		/// 客户来源列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn CustFromSrc
		{
			get{return new EvlaRa.DataLib.CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",29);}
		}
		/// <summary>
		/// 业务类型列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn BussType
		{
			get{return new EvlaRa.DataLib.CTableColumn("BussType","DictBussType","VarChar",30);}
		}
		/// <summary>
		/// 阿里旺旺列
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn LinkWW
		{
			// LinkWW holds the last ordinal, 31, matching the final entry the constructor
			// registers.
			get{return new EvlaRa.DataLib.CTableColumn("LinkWW","","VarChar",31);}
		}
		#endregion
		/// <summary>
		/// With no access modifier this constructor is private, so Instance is the only way to
		/// create the object.
		/// </summary>
		CQueryPara_20145()
		{
			// The Add overloads write every show and where parameter into this collection.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps a column name to its CTableColumn, and _column_list maps the same name to
			// its display label.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Hashtable keeps no order, so _arraylist records the column names in registration
			// order.
			_arraylist = new ArrayList();

			//数据视图名称
			_viewname = "Vs_Linker_Join_Cust_Email";

			// Each column is entered into all three tables under the same key; Hashtable.Add
			// throws on a duplicate key, so registering a name twice would make construction fail.
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户代码");//列名,显示名
			// The descriptor stored here repeats the arguments of the static CustNo property, so a
			// change to a column must be made in both places.
			_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",1));

			_arraylist.Add("Shortname");
			_column_list.Add("Shortname","客户简称");//列名,显示名
			_list.Add("Shortname",new EvlaRa.DataLib.CTableColumn("Shortname","","VarChar",2));

			_arraylist.Add("GroupType");
			_column_list.Add("GroupType","客户类型");//列名,显示名
			_list.Add("GroupType",new EvlaRa.DataLib.CTableColumn("GroupType","DictCustType","Int",3));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户");//列名,显示名
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",4));

			_arraylist.Add("LinkID");
			_column_list.Add("LinkID","联系人ID");//列名,显示名
			_list.Add("LinkID",new EvlaRa.DataLib.CTableColumn("LinkID","","Int",5));

			_arraylist.Add("LinkName");
			_column_list.Add("LinkName","联系人姓名");//列名,显示名
			_list.Add("LinkName",new EvlaRa.DataLib.CTableColumn("LinkName","","VarChar",6));

			_arraylist.Add("HeadShip");
			_column_list.Add("HeadShip","职位");//列名,显示名
			_list.Add("HeadShip",new EvlaRa.DataLib.CTableColumn("HeadShip","DictCustPosition","VarChar",7));

			_arraylist.Add("LinkTel");
			_column_list.Add("LinkTel","联系人电话");//列名,显示名
			_list.Add("LinkTel",new EvlaRa.DataLib.CTableColumn("LinkTel","","VarChar",8));

			_arraylist.Add("LinkFax");
			_column_list.Add("LinkFax","传真");//列名,显示名
			_list.Add("LinkFax",new EvlaRa.DataLib.CTableColumn("LinkFax","","VarChar",9));

			_arraylist.Add("LinkMobile");
			_column_list.Add("LinkMobile","手机");//列名,显示名
			_list.Add("LinkMobile",new EvlaRa.DataLib.CTableColumn("LinkMobile","","VarChar",10));

			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","邮件地址");//列名,显示名
			_list.Add("LinkEmail",new EvlaRa.DataLib.CTableColumn("LinkEmail","","VarChar",11));

			_arraylist.Add("SoonAddr");
			_column_list.Add("SoonAddr","快件地址");//列名,显示名
			_list.Add("SoonAddr",new EvlaRa.DataLib.CTableColumn("SoonAddr","","VarChar",12));

			_arraylist.Add("LinkMemo");
			_column_list.Add("LinkMemo","备注");//列名,显示名
			_list.Add("LinkMemo",new EvlaRa.DataLib.CTableColumn("LinkMemo","","VarChar",13));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");//列名,显示名
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",14));

			_arraylist.Add("OpNames");
			_column_list.Add("OpNames","操作员名称");//列名,显示名
			_list.Add("OpNames",new EvlaRa.DataLib.CTableColumn("OpNames","","VarChar",15));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序");//列名,显示名
			_list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",16));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");//列名,显示名
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",17));

			_arraylist.Add("MainProduct");
			_column_list.Add("MainProduct","主营产品");//列名,显示名
			_list.Add("MainProduct",new EvlaRa.DataLib.CTableColumn("MainProduct","DictMainProduct","VarChar",18));

			_arraylist.Add("ShareType");
			_column_list.Add("ShareType","共享方式");//列名,显示名
			_list.Add("ShareType",new EvlaRa.DataLib.CTableColumn("ShareType","DictLinkerShareType","Int",19));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");//列名,显示名
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",20));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","客户业务员");//列名,显示名
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",21));

			_arraylist.Add("BornDate");
			_column_list.Add("BornDate","联系人生日");//列名,显示名
			_list.Add("BornDate",new EvlaRa.DataLib.CTableColumn("BornDate","","DateTime",22));

			_arraylist.Add("LinkMSN");
			_column_list.Add("LinkMSN","MSN");//列名,显示名
			_list.Add("LinkMSN",new EvlaRa.DataLib.CTableColumn("LinkMSN","","VarChar",23));

			_arraylist.Add("Address");
			_column_list.Add("Address","地址");//列名,显示名
			_list.Add("Address",new EvlaRa.DataLib.CTableColumn("Address","","VarChar",24));

			_arraylist.Add("OperPurview");
			_column_list.Add("OperPurview","操作状态");//列名,显示名
			_list.Add("OperPurview",new EvlaRa.DataLib.CTableColumn("OperPurview","","Char",25));

			_arraylist.Add("Country");
			_column_list.Add("Country","国家/地区");//列名,显示名
			_list.Add("Country",new EvlaRa.DataLib.CTableColumn("Country","DictCountry","VarChar",26));

			_arraylist.Add("Continent");
			_column_list.Add("Continent","所属地区");//列名,显示名
			_list.Add("Continent",new EvlaRa.DataLib.CTableColumn("Continent","DictDistrict","VarChar",27));

			_arraylist.Add("CustGrade");
			_column_list.Add("CustGrade","等级");//列名,显示名
			_list.Add("CustGrade",new EvlaRa.DataLib.CTableColumn("CustGrade","DictCustGrade","VarChar",28));

			_arraylist.Add("CustFromSrc");
			_column_list.Add("CustFromSrc","客户来源");//列名,显示名
			_list.Add("CustFromSrc",new EvlaRa.DataLib.CTableColumn("CustFromSrc","DictCustFromSrc","VarChar",29));

			_arraylist.Add("BussType");
			_column_list.Add("BussType","业务类型");//列名,显示名
			_list.Add("BussType",new EvlaRa.DataLib.CTableColumn("BussType","DictBussType","VarChar",30));

			_arraylist.Add("LinkWW");
			_column_list.Add("LinkWW","阿里旺旺");//列名,显示名
			// Last registration; the three tables now each hold 31 entries.
			_list.Add("LinkWW",new EvlaRa.DataLib.CTableColumn("LinkWW","","VarChar",31));

		}
		/// <summary>
		/// Returns a new object on every call; nothing is cached here.
		/// </summary>
		static public CQueryPara_20145 Instance()
		{
			return new CQueryPara_20145();
		}

		/// <summary>
		/// Adds a filter condition; Query later writes ColumValue into the SQL text exactly as
		/// stored, adding no quoting of its own.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The integer is cast to OperationMark without a range check, so any int is accepted here.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Adds an output column; Query emits it as "Name as ShowColumName", so the second argument
		/// becomes the result column's label.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Adds an output column without supplying an alias argument.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string; the using block
		/// disposes it once the inner Query has returned its DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, conn);
			}

		}
		/// <summary>
		/// Builds one full statement. For example, with show keys CustNo aliased 客户代码 and LinkName
		/// aliased 联系人姓名, the text becomes "select CustNo as 客户代码,LinkName as 联系人姓名 from
		/// Vs_Linker_Join_Cust_Email with (nolock) ".
		/// </summary>
		public override DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
		{
			StringBuilder str_showcolumn = new StringBuilder();
			StringBuilder str_where = new StringBuilder();

			string[] strShowKeys = ParaDescription.ShowKeys;
			string[] strWhereKeys = ParaDescription.WhereKeys;

			// With no show parameters every view column is returned.
			if (strShowKeys.Length > 0)
			{
				str_showcolumn.Append("select ");
				for (int i=0;i<strShowKeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(strShowKeys[i]);
					str_showcolumn.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				// Drops the comma left after the last column.
				str_showcolumn.Remove(str_showcolumn.Length-1,1);
				// The SQL Server nolock hint reads without shared locks, so results can include
				// uncommitted rows.
				str_showcolumn.Append(" from Vs_Linker_Join_Cust_Email with (nolock) ");
			}
			else
			{
				str_showcolumn.Append("select * from Vs_Linker_Join_Cust_Email with (nolock) ");
			}
			if (strWhereKeys.Length > 0)
			{
				str_where.Append(" where ");
				for (int i=0;i<strWhereKeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(strWhereKeys[i]);
					// Conditions are joined with "and"; for example, CustID with an operation
					// rendered as "=" and value 5 appends "CustID = 5 and ".
					str_where.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// Removing the last four characters cuts "and " and leaves a trailing space, so "
				// where CustID = 5 and " becomes " where CustID = 5 ".
				str_where.Remove(str_where.Length-4,4);
			}
			// OtherWhere is appended as raw SQL; a whitespace-only value counts as empty and is
			// skipped.
			if(OtherWhere.Trim()!="")
			{
				// Chooses the joining keyword: "and" when conditions already exist, otherwise
				// "where".
				if (str_where.Length > 0)
				{
					str_where.Append(" and "+OtherWhere);
				}
				else
				{
					str_where.Append(" where "+OtherWhere);
				}
			}

			// v_sort is appended after a single space with no keyword added, so the caller must
			// pass a complete clause such as "order by SortID" or an empty string.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run(str_showcolumn.ToString() + str_where.ToString() + " " + v_sort,v_connection);
			return result;
		}
		/// <summary>
		/// The out parameter must be assigned before the connection is opened; the inner overload
		/// fills in the real count.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
			}
		}
		/// <summary>
		/// Paged variant: the column list, condition and sort are built as separate pieces and
		/// passed to Run together with the view name rather than as one statement.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize , int v_pageindex , string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// For example, v_sort "SortID" with desc becomes "SortID desc"; with none, v_sort
			// stays unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder str_showcolumn = new StringBuilder();
			StringBuilder str_where = new StringBuilder();

			string[] strShowKeys = ParaDescription.ShowKeys;
			string[] strWhereKeys = ParaDescription.WhereKeys;

			// Unlike the unpaged Query, the column list here has no "select" or "from" around it.
			if (strShowKeys.Length > 0)
			{
				for (int i=0;i<strShowKeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(strShowKeys[i]);
					str_showcolumn.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				str_showcolumn.Remove(str_showcolumn.Length-1,1);
			}
			else
			{
				// "*" stands in for the column list when no show parameters were added.
				str_showcolumn.Append("*");
			}
			if (strWhereKeys.Length > 0)
			{
				for (int i=0;i<strWhereKeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(strWhereKeys[i]);
					str_where.Append(para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
				}
				// The same trailing "and " trim as in the unpaged Query.
				str_where.Remove(str_where.Length-4,4);
			}
			// OtherWhere is attached after the built conditions, or stands alone if there are
			// none.
			if(OtherWhere.Trim()!="")
			{
				if (str_where.Length > 0)
				{
					str_where.Append(" and "+OtherWhere);
				}
				else
				{
					// No "where" keyword is written in this method, so str_where holds only the
					// bare condition text that Run receives.
					str_where.Append(OtherWhere);
				}
			}

			// Run gets the view name, condition, column list, sort, page size, page index and
			// connection, and returns the total row count through the ref argument.
			DataTable result = CSqlServerDataQueryAcess.Instance().Run("Vs_Linker_Join_Cust_Email", str_where.ToString(),str_showcolumn.ToString() , v_sort, v_pagesize , v_pageindex ,v_connection ,ref o_allrecord_cnt);
			return result;
		}
	}
}
