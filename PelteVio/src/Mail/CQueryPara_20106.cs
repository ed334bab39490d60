/*
 * Builds and runs SQL select statements over Email_MergerRule and returns the rows as a DataTable.
 * The class lists 15 columns, both as static CTableColumn properties and as entries the
 * constructor registers in one ordered list and two name-keyed tables. A caller takes an object
 * from Instance, adds output columns and where conditions with the Add overloads, optionally sets
 * OtherWhere, then calls Query. Query reads the recorded entries through ParaDescription and
 * either composes the complete statement or passes its parts to the paged
 * CSqlServerDataQueryAcess.Run. The overloads that take no connection create one from CEnvironment
 * and dispose it after the inner call.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Mail
{
public class CQueryPara_20106 : CQueryParaBase
{
/// <summary>
/// Every read returns a new CTableColumn; the final number matches the column's 1-based
/// registration order in the constructor, from RuleID at 1 to status at 15.
/// </summary>
public static CTableColumn RuleID {get{return new CTableColumn("RuleID","","Int",1);}}
public static CTableColumn RuleName {get{return new CTableColumn("RuleName","","VarChar",2);}}
public static CTableColumn RuleCondition {get{return new CTableColumn("RuleCondition","","Int",3);}}
public static CTableColumn RuleOper {get{return new CTableColumn("RuleOper","","Int",4);}}
public static CTableColumn RuleValue {get{return new CTableColumn("RuleValue","","VarChar",5);}}
public static CTableColumn RuleAction {get{return new CTableColumn("RuleAction","","Int",6);}}
public static CTableColumn DesCustID {get{return new CTableColumn("DesCustID","","Int",7);}}
public static CTableColumn DesLinkID {get{return new CTableColumn("DesLinkID","","Int",8);}}
public static CTableColumn DesBoxID {get{return new CTableColumn("DesBoxID","","Int",9);}}
public static CTableColumn DesInfo {get{return new CTableColumn("DesInfo","","VarChar",10);}}
public static CTableColumn InnerOpCode {get{return new CTableColumn("InnerOpCode","","VarChar",11);}}
public static CTableColumn OpCode {get{return new CTableColumn("OpCode","","VarChar",12);}}
public static CTableColumn IsPublic {get{return new CTableColumn("IsPublic","","Char",13);}}
public static CTableColumn SortID {get{return new CTableColumn("SortID","","Int",14);}}
/// <summary>
/// Lower-case name used as it stands, both here and in the constructor's keys.
/// </summary>
public static CTableColumn status {get{return new CTableColumn("status","","Char",15);}}
	
/// <summary>
/// Private, so objects come only from Instance. Each name is added to _arraylist, _column_list and
/// _list; Hashtable.Add throws if a name repeats.
/// </summary>
private CQueryPara_20106():base()
{
_propertycollection=CQueryParaCollection.Instance();
 _list=new Hashtable();
 _column_list=new Hashtable();
 _arraylist = new ArrayList();
 // Name written into the unpaged from clause and passed to the paged Run.
 _viewname="Email_MergerRule";

// 添加列信息
	// 添加列信息
	 _arraylist.Add("RuleID");
	_column_list.Add("RuleID","ID");
	_list.Add("RuleID",new CTableColumn("RuleID","","Int",1));

	 _arraylist.Add("RuleName");
	_column_list.Add("RuleName","规则名称");
	_list.Add("RuleName",new CTableColumn("RuleName","","VarChar",2));

	 _arraylist.Add("RuleCondition");
	_column_list.Add("RuleCondition","条件");
	_list.Add("RuleCondition",new CTableColumn("RuleCondition","","Int",3));

	 _arraylist.Add("RuleOper");
	_column_list.Add("RuleOper","操作符");
	_list.Add("RuleOper",new CTableColumn("RuleOper","","Int",4));

	 _arraylist.Add("RuleValue");
	_column_list.Add("RuleValue","值");
	_list.Add("RuleValue",new CTableColumn("RuleValue","","VarChar",5));

	 _arraylist.Add("RuleAction");
	_column_list.Add("RuleAction","动作");
	_list.Add("RuleAction",new CTableColumn("RuleAction","","Int",6));

	 _arraylist.Add("DesCustID");
	_column_list.Add("DesCustID","目标客户");
	_list.Add("DesCustID",new CTableColumn("DesCustID","","Int",7));

	 _arraylist.Add("DesLinkID");
	_column_list.Add("DesLinkID","目标联系人");
	_list.Add("DesLinkID",new CTableColumn("DesLinkID","","Int",8));

	 _arraylist.Add("DesBoxID");
	_column_list.Add("DesBoxID","目标自定义箱");
	_list.Add("DesBoxID",new CTableColumn("DesBoxID","","Int",9));

	 _arraylist.Add("DesInfo");
	_column_list.Add("DesInfo","目标");
	_list.Add("DesInfo",new CTableColumn("DesInfo","","VarChar",10));

	 _arraylist.Add("InnerOpCode");
	_column_list.Add("InnerOpCode","内部联系人");
	_list.Add("InnerOpCode",new CTableColumn("InnerOpCode","","VarChar",11));

	 _arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));

	 _arraylist.Add("IsPublic");
	_column_list.Add("IsPublic","是否为通用设置");
	_list.Add("IsPublic",new CTableColumn("IsPublic","","Char",13));

	 _arraylist.Add("SortID");
	// SortID and status get empty display labels, unlike the other columns.
	_column_list.Add("SortID","");
	_list.Add("SortID",new CTableColumn("SortID","","Int",14));

	 _arraylist.Add("status");
	_column_list.Add("status","");
	_list.Add("status",new CTableColumn("status","","Char",15));

}

/// <summary>
/// Gives a new object per call, not a shared one.
/// </summary>
public static CQueryPara_20106 Instance()
{
	return new CQueryPara_20106();
}

/// <summary>
/// 表scm.dbo.email_mergerrule的查询条件，附带操作符
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_columnvalue">字段值</param>
/// <param name="v_operation">操作符</param>
		
public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
{
	// The value is stored as given and later written after the operator text with nothing added
	// around it, so text values need their own quotes.
	_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
		
/// <summary>
/// 表scm.dbo.email_mergerrule的查询条件，附带操作符
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_columnvalue">字段值</param>
/// <param name="v_operation">操作符</param>
		
public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
{
	// Plain cast of the int to OperationMark, with no check that it matches a defined member.
	_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}
		
/// <summary>
/// 表scm.dbo.email_mergerrule的检索列，并取别名
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_showcolumname">字段别名</param>
		
public override void Add(CTableColumn v_columnname,string v_showcolumname)
{
	// Query writes this output column as the name, as, then the alias.
	_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
		
/// <summary>
/// 表scm.dbo.email_mergerrule的检索列
/// </summary>
/// <param name="v_columnname">字段名称</param>
 		
public override void Add(CTableColumn v_columnname)
{
	_propertycollection.Add( CQueryShowPara.Instance(v_columnname));
}

/// <summary>
/// 表scm.dbo.email_mergerrule查询方法
/// </summary>
/// <param name="v_sort">排序标准</param>
/// <returns>返回表scm.dbo.email_mergerrule数据集表</returns>
public override DataTable Query(string v_sort)
{
	// The connection is disposed when the using block ends, after the inner Query has produced its
	// DataTable.
	using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
		return Query(v_sort,connection);
	}
}
		
/// <summary>
/// 表scm.dbo.email_mergerrule查询方法
/// </summary>
/// <param name="v_sort">排序标准</param>
/// <param name="v_connection">数据库连接,资源不会被该函数处理会继续被使用.</param>
/// <returns>返回表scm.dbo.email_mergerrule数据集表</returns>
public override DataTable Query(string v_sort,SqlConnection v_connection)
{
	StringBuilder showsql=new StringBuilder();
	StringBuilder wheresql=new StringBuilder();
	string[] showkeys=ParaDescription.ShowKeys;
	string[] wherekeys=ParaDescription.WhereKeys;
	int i;
	// No output columns means select with an asterisk; otherwise each recorded column is listed
	// with its alias.
	if(showkeys.Length>0)
	{
		showsql.Append("select ");

		for(i=0;i<showkeys.Length;i++)
		{
			CQueryShowPara tmppara=ParaDescription.GetShowPara(showkeys[i]);
			showsql.Append(tmppara.ColumName.Name+" as "+tmppara.ShowColumName+",");
		}
		// Drops the trailing comma left by the loop, e.g. RuleID as ID, becomes RuleID as ID.
		showsql.Remove(showsql.Length-1,1);
		showsql.Append(" from Email_MergerRule with (nolock) ");
	
	}
	else
	{
		// with (nolock) lets the read skip waiting on locks, at the cost of possibly seeing
		// uncommitted rows.
		showsql.Append("select * from Email_MergerRule with (nolock) ");
	};

	if(wherekeys.Length>0)
	{
		wheresql.Append(" where ");
		for(i=0;i<wherekeys.Length;i++)
		{
			CQueryWherePara tmppara=ParaDescription.GetWherePara(wherekeys[i]);
			// Every condition is followed by and, e.g. RuleAction = 2 and, when the operator
			// converts to =.
			wheresql.Append(tmppara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmppara.Operation)+" "+tmppara.ColumValue+" and ");
		}
		// Four characters are cut, removing the last and but leaving one trailing space.
		wheresql.Remove(wheresql.Length-4,4);
	}

	// Raw OtherWhere text is joined with and, or starts the where clause when no condition was
	// added.
	if(this.OtherWhere.Trim()!="")
	{
		if(wheresql.Length>0)
		{
			wheresql.Append(" and "+this.OtherWhere);
		}
		else
		{
			wheresql.Append(" where "+this.OtherWhere);
		}
	}

	// v_sort is appended after a single space with nothing else added, so an empty string leaves
	// the statement unordered, and a non-empty one must be a complete clause.
	DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
	return dt;
}


/// <summary>
/// 表scm.dbo.email_mergerrule的查询方法,一次只返回指定范围的记录
/// </summary>
/// <param name="v_pagesize">页的大小</param>
/// <param name="v_pageindex">页码,从0开始</param>
/// <param name="v_sort">排序标准,若要倒排只需在后面跟上desc,例如:“sort desc”</param>
/// <param name="v_orderdirection">排序方式</param>
/// <param name="o_allrecord_cnt">符合条件的总记录个数,可以在查询分页时绑定控件</param>
/// <returns>返回表scm.dbo.email_mergerrule的数据集表</returns>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
{
	// Set so the out parameter is assigned; the inner call replaces it.
	o_allrecord_cnt=0;
	using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
		return Query( v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,connection);
	}
}

		
/// <summary>
/// 表scm.dbo.email_mergerrule的查询方法,一次只返回指定范围的记录
/// </summary>
/// <param name="v_pagesize">页的大小</param>
/// <param name="v_pageindex">页码,从0开始</param>
/// <param name="v_sort">排序标准,若要倒排只需在后面跟上desc,例如:“sort desc”</param>
/// <param name="v_orderdirection">排序方式</param>
/// <param name="o_allrecord_cnt">符合条件的总记录个数,可以在查询分页时绑定控件</param>
/// <param name="v_connection">数据库连接,资源不会被该函数处理会继续被使用.</param>
/// <returns>返回表scm.dbo.email_mergerrule的数据集表</returns>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
{
	o_allrecord_cnt=0;
	
	// With direction none, v_sort is left alone; desc adds desc and every other direction adds
	// asc, e.g. SortID asc.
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
	
	StringBuilder showsql=new StringBuilder();
	StringBuilder wheresql=new StringBuilder();
	string[] showkeys=ParaDescription.ShowKeys;
	string[] wherekeys=ParaDescription.WhereKeys;
	int i;
	// The paged path builds only the field list, without select or from.
	if(showkeys.Length>0)
	{
		for(i=0;i<showkeys.Length;i++)
		{
			CQueryShowPara tmppara=ParaDescription.GetShowPara(showkeys[i]);
			showsql.Append(tmppara.ColumName.Name+" as "+tmppara.ShowColumName+",");
		}
		showsql.Remove(showsql.Length-1,1);
	}
	else
	{
		// An asterisk stands for all columns when none were recorded.
		showsql.Append("*");
	}

	// Conditions are joined by and with no leading where, since Run takes them as a separate
	// argument.
	if(wherekeys.Length>0)
	{
		for(i=0;i<wherekeys.Length;i++)
		{
			CQueryWherePara tmppara=ParaDescription.GetWherePara(wherekeys[i]);
			wheresql.Append(tmppara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmppara.Operation)+" "+tmppara.ColumValue+" and ");
		}
		wheresql.Remove(wheresql.Length-4,4);
	}

	if(this.OtherWhere.Trim()!="")
	{
		if(wheresql.Length>0)
		{
			wheresql.Append(" and "+this.OtherWhere);
		}
		else
		{
			// OtherWhere alone is passed without a where keyword, in the same form as the built
			// conditions.
			wheresql.Append(this.OtherWhere);
		}
	}
	
	// Run gets the table name, conditions, fields, sort, page size and zero-based page index, and
	// may set the total count through the ref argument.
	DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("Email_MergerRule",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	return dt;
}
}
}
