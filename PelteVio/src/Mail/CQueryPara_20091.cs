/*
 * Builds and runs SQL select statements over the view vEmailAtta and returns the rows as a
 * DataTable. The class lists 21 columns of that view in two ways: as static CTableColumn
 * properties, and as entries the constructor files into one ordered collection and two keyed ones.
 * A caller gets an object from Instance, records output columns and where conditions through the
 * Add overloads, may set OtherWhere, and then calls Query. Query reads those entries back through
 * ParaDescription. It either writes the whole statement itself or, for paging, hands the view
 * name, field list, condition text and sort to CSqlServerDataQueryAcess.Run. The overloads without
 * a connection open one from CEnvironment and dispose it once the call returns.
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
public class CQueryPara_20091 : CQueryParaBase
{
/// <summary>
/// Each getter builds a new CTableColumn on every read, so two reads give distinct objects. The
/// last argument is the column's 1-based place in the order the constructor registers them, from
/// AttaID at 1 to CustName at 21.
/// </summary>
public static CTableColumn AttaID {get{return new CTableColumn("AttaID","","Int",1);}}
public static CTableColumn MailID {get{return new CTableColumn("MailID","","Int",2);}}
public static CTableColumn IsAtta {get{return new CTableColumn("IsAtta","","Char",3);}}
public static CTableColumn Isimage {get{return new CTableColumn("Isimage","","Char",4);}}
public static CTableColumn AttaName {get{return new CTableColumn("AttaName","","VarChar",5);}}
public static CTableColumn AttaSize {get{return new CTableColumn("AttaSize","","Int",6);}}
public static CTableColumn AttaGuid {get{return new CTableColumn("AttaGuid","","Char",7);}}
public static CTableColumn MIMEType {get{return new CTableColumn("MIMEType","","VarChar",8);}}
public static CTableColumn GroupID {get{return new CTableColumn("GroupID","","Int",9);}}
public static CTableColumn CustID {get{return new CTableColumn("CustID","","Int",10);}}
public static CTableColumn LinkID {get{return new CTableColumn("LinkID","","Int",11);}}
public static CTableColumn CustBoxID {get{return new CTableColumn("CustBoxID","","Int",12);}}
public static CTableColumn Subject {get{return new CTableColumn("Subject","","VarChar",13);}}
public static CTableColumn RecDate {get{return new CTableColumn("RecDate","","DateTime",14);}}
public static CTableColumn OpCode {get{return new CTableColumn("OpCode","","VarChar",15);}}
public static CTableColumn Account {get{return new CTableColumn("Account","","VarChar",16);}}
public static CTableColumn FromAddr {get{return new CTableColumn("FromAddr","","VarChar",17);}}
public static CTableColumn ToAddr {get{return new CTableColumn("ToAddr","","VarChar",18);}}
public static CTableColumn CustNo {get{return new CTableColumn("CustNo","","VarChar",19);}}
public static CTableColumn ShortName {get{return new CTableColumn("ShortName","","VarChar",20);}}
public static CTableColumn CustName {get{return new CTableColumn("CustName","","VarChar",21);}}
	
/// <summary>
/// Private, so objects come only from Instance. Every column is registered three times under the
/// same name: in _arraylist for order, in _column_list with its display label, and in _list with
/// its CTableColumn. Hashtable.Add throws on a repeated key, so each name may appear only once.
/// </summary>
private CQueryPara_20091():base()
{
// Where conditions and output columns added later through Add accumulate in this collection.
_propertycollection=CQueryParaCollection.Instance();
 _list=new Hashtable();
 _column_list=new Hashtable();
 // Hashtable keeps no insertion order, so this list is the only record of column order here.
 _arraylist = new ArrayList();
 // Same view name that Query writes into its from clause and passes to the paged Run.
 _viewname="vEmailAtta";

// 添加列信息
	// 添加列信息
	 _arraylist.Add("AttaID");
	_column_list.Add("AttaID","附件ID");
	_list.Add("AttaID",new CTableColumn("AttaID","","Int",1));

	 _arraylist.Add("MailID");
	_column_list.Add("MailID","邮件ID");
	_list.Add("MailID",new CTableColumn("MailID","","Int",2));

	 _arraylist.Add("IsAtta");
	_column_list.Add("IsAtta","是否附件");
	_list.Add("IsAtta",new CTableColumn("IsAtta","","Char",3));

	 _arraylist.Add("Isimage");
	_column_list.Add("Isimage","是否图片");
	_list.Add("Isimage",new CTableColumn("Isimage","","Char",4));

	 _arraylist.Add("AttaName");
	_column_list.Add("AttaName","附件名称");
	_list.Add("AttaName",new CTableColumn("AttaName","","VarChar",5));

	 _arraylist.Add("AttaSize");
	_column_list.Add("AttaSize","附件大小");
	_list.Add("AttaSize",new CTableColumn("AttaSize","","Int",6));

	 _arraylist.Add("AttaGuid");
	_column_list.Add("AttaGuid","Guid");
	_list.Add("AttaGuid",new CTableColumn("AttaGuid","","Char",7));

	 _arraylist.Add("MIMEType");
	_column_list.Add("MIMEType","附件类型");
	_list.Add("MIMEType",new CTableColumn("MIMEType","","VarChar",8));

	 _arraylist.Add("GroupID");
	_column_list.Add("GroupID","箱子ID");
	_list.Add("GroupID",new CTableColumn("GroupID","","Int",9));

	 _arraylist.Add("CustID");
	_column_list.Add("CustID","客户ID");
	_list.Add("CustID",new CTableColumn("CustID","","Int",10));

	 _arraylist.Add("LinkID");
	_column_list.Add("LinkID","联系人ID");
	_list.Add("LinkID",new CTableColumn("LinkID","","Int",11));

	 _arraylist.Add("CustBoxID");
	_column_list.Add("CustBoxID","自定义箱ID");
	_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",12));

	 _arraylist.Add("Subject");
	_column_list.Add("Subject","主题");
	_list.Add("Subject",new CTableColumn("Subject","","VarChar",13));

	 _arraylist.Add("RecDate");
	_column_list.Add("RecDate","日期");
	_list.Add("RecDate",new CTableColumn("RecDate","","DateTime",14));

	 _arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",15));

	 _arraylist.Add("Account");
	_column_list.Add("Account","账号");
	_list.Add("Account",new CTableColumn("Account","","VarChar",16));

	 _arraylist.Add("FromAddr");
	_column_list.Add("FromAddr","发件人");
	_list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",17));

	 _arraylist.Add("ToAddr");
	_column_list.Add("ToAddr","收件人");
	_list.Add("ToAddr",new CTableColumn("ToAddr","","VarChar",18));

	 _arraylist.Add("CustNo");
	_column_list.Add("CustNo","客户编号");
	_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",19));

	 _arraylist.Add("ShortName");
	_column_list.Add("ShortName","客户简称");
	_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",20));

	 _arraylist.Add("CustName");
	_column_list.Add("CustName","客户名称");
	_list.Add("CustName",new CTableColumn("CustName","","VarChar",21));

}

/// <summary>
/// Returns a new object on each call rather than a shared one.
/// </summary>
public static CQueryPara_20091 Instance()
{
	return new CQueryPara_20091();
}

/// <summary>
/// 表scm.dbo.emailatta的查询条件，附带操作符
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_columnvalue">字段值</param>
/// <param name="v_operation">操作符</param>
		
public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
{
	// Stores a condition as a CQueryWherePara. Query later writes it as the name, the operator
	// text from ConvertClass.ConvertOperationMark, then the value exactly as given, so a text
	// value must carry its own quotes.
	_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}
		
/// <summary>
/// 表scm.dbo.emailatta的查询条件，附带操作符
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_columnvalue">字段值</param>
/// <param name="v_operation">操作符</param>
		
public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
{
	// The int is cast straight to OperationMark, and C# does not check that the number names a
	// defined member.
	_propertycollection.Add( CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}
		
/// <summary>
/// 表scm.dbo.emailatta的检索列，并取别名
/// </summary>
/// <param name="v_columnname">字段名称</param>
/// <param name="v_showcolumname">字段别名</param>
		
public override void Add(CTableColumn v_columnname,string v_showcolumname)
{
	// Records an output column, which Query writes as the name followed by as and this alias.
	_propertycollection.Add( CQueryShowPara.Instance(v_columnname,v_showcolumname));
}
		
/// <summary>
/// 表scm.dbo.emailatta的检索列
/// </summary>
/// <param name="v_columnname">字段名称</param>
 		
public override void Add(CTableColumn v_columnname)
{
	// Output column with no alias argument; whatever CQueryShowPara.Instance puts in ShowColumName
	// is what Query writes after as.
	_propertycollection.Add( CQueryShowPara.Instance(v_columnname));
}

/// <summary>
/// 表scm.dbo.emailatta查询方法
/// </summary>
/// <param name="v_sort">排序标准</param>
/// <returns>返回表scm.dbo.emailatta数据集表</returns>
public override DataTable Query(string v_sort)
{
	// The using block disposes the connection after the inner Query returns; the DataTable it
	// returned stays usable.
	using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
		return Query(v_sort,connection);
	}
}
		
/// <summary>
/// 表scm.dbo.emailatta查询方法
/// </summary>
/// <param name="v_sort">排序标准</param>
/// <param name="v_connection">数据库连接,资源不会被该函数处理会继续被使用.</param>
/// <returns>返回表scm.dbo.emailatta数据集表</returns>
public override DataTable Query(string v_sort,SqlConnection v_connection)
{
	StringBuilder showsql=new StringBuilder();
	StringBuilder wheresql=new StringBuilder();
	string[] showkeys=ParaDescription.ShowKeys;
	string[] wherekeys=ParaDescription.WhereKeys;
	int i;
	// With output columns recorded, the select list names them; with none, the statement selects
	// every column.
	if(showkeys.Length>0)
	{
		showsql.Append("select ");

		for(i=0;i<showkeys.Length;i++)
		{
			CQueryShowPara tmppara=ParaDescription.GetShowPara(showkeys[i]);
			// Example: AttaID with alias Id and AttaName with alias Name give select AttaID as
			// Id,AttaName as Name, and the next step drops the last comma.
			showsql.Append(tmppara.ColumName.Name+" as "+tmppara.ShowColumName+",");
		}
		showsql.Remove(showsql.Length-1,1);
		// with (nolock) lets SQL Server read the view without waiting on row locks, so rows from
		// uncommitted changes can appear.
		showsql.Append(" from vEmailAtta with (nolock) ");
	
	}
	else
	{
		showsql.Append("select * from vEmailAtta with (nolock) ");
	};

	if(wherekeys.Length>0)
	{
		wheresql.Append(" where ");
		for(i=0;i<wherekeys.Length;i++)
		{
			CQueryWherePara tmppara=ParaDescription.GetWherePara(wherekeys[i]);
			// Each condition ends in and; for MailID, value 5 and an operator converting to =, the
			// text so far is where MailID = 5 and followed by a space.
			wheresql.Append(tmppara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(tmppara.Operation)+" "+tmppara.ColumValue+" and ");
		}
		// Removing four characters cuts the last and but keeps the space before it, so where
		// MailID = 5 and becomes where MailID = 5 plus a trailing space.
		wheresql.Remove(wheresql.Length-4,4);
	}

	// OtherWhere is raw condition text. It is joined with and after the built conditions, or opens
	// its own where clause when there are none.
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

	// v_sort goes in verbatim after a space, so it has to be a whole trailing clause such as order
	// by RecDate, or be empty.
	DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
	return dt;
}


/// <summary>
/// 表scm.dbo.emailatta的查询方法,一次只返回指定范围的记录
/// </summary>
/// <param name="v_pagesize">页的大小</param>
/// <param name="v_pageindex">页码,从0开始</param>
/// <param name="v_sort">排序标准,若要倒排只需在后面跟上desc,例如:“sort desc”</param>
/// <param name="v_orderdirection">排序方式</param>
/// <param name="o_allrecord_cnt">符合条件的总记录个数,可以在查询分页时绑定控件</param>
/// <returns>返回表scm.dbo.emailatta的数据集表</returns>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
{
	// The out value must be set before returning; the inner overload overwrites it anyway.
	o_allrecord_cnt=0;
	using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
	{
		return Query( v_pagesize, v_pageindex, v_sort, v_orderdirection,out o_allrecord_cnt,connection);
	}
}

		
/// <summary>
/// 表scm.dbo.emailatta的查询方法,一次只返回指定范围的记录
/// </summary>
/// <param name="v_pagesize">页的大小</param>
/// <param name="v_pageindex">页码,从0开始</param>
/// <param name="v_sort">排序标准,若要倒排只需在后面跟上desc,例如:“sort desc”</param>
/// <param name="v_orderdirection">排序方式</param>
/// <param name="o_allrecord_cnt">符合条件的总记录个数,可以在查询分页时绑定控件</param>
/// <param name="v_connection">数据库连接,资源不会被该函数处理会继续被使用.</param>
/// <returns>返回表scm.dbo.emailatta的数据集表</returns>
public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
{
	o_allrecord_cnt=0;
	
	// none leaves v_sort as given. desc appends desc and any other direction appends asc, so
	// RecDate with desc becomes RecDate desc.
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
	// Unlike the unpaged query, only the bare field list is built here, with no select or from;
	// Run receives the view name separately.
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
		// With no output columns, the field list is a single asterisk.
		showsql.Append("*");
	}

	// No where keyword is written in this path; Run gets only the conditions, joined by and.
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
			// When it stands alone, OtherWhere is passed without a where keyword, matching the
			// built conditions above.
			wheresql.Append(this.OtherWhere);
		}
	}
	
	// o_allrecord_cnt is passed by ref so Run can set the total number of matching rows; it stays
	// 0 unless Run changes it.
	DataTable dt=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vEmailAtta",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
	return dt;
}
}
}
