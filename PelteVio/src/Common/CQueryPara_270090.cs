/*
 * Describes the columns of the vs_SizeGroup_Detail_CarryDetail view and builds SQL Server queries
 * against it. A caller gets a new object from Instance, adds where conditions and display columns
 * through the Add overloads, and then calls one of the Query overloads. Each Query overload reads
 * those entries back through ParaDescription and OtherWhere, joins them into text and hands that
 * text to CSqlServerDataQueryAcess. The overloads without a connection argument create their own
 * connection from the current environment's connection string and close it afterwards. The paged
 * overloads also return the total row count through an out parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PelteVio.Common
{
    /// <summary>
    /// The static column properties and the constructor's three tables list the same 36 columns,
    /// with the same names, types and ordinals, so adding or changing a column means updating both
    /// places.
    /// </summary>
    public class CQueryPara_270090 : EvlaRa.DataLib.CQueryParaBase
    {
	/// <summary>
	/// Each static getter builds a new CTableColumn on every access from the column name, an empty
	/// second argument, the SQL type name and the column's ordinal, so two reads of ID give
	/// separate objects with equal contents.
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn ID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SchemeGUID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",2);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn ModuleID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn BillID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("BillID","","Int",4);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn ProductRecGUID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn ProductID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",6);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SpecID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Color
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Color","","VarChar",8);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SizeCodeName
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SizeCodeName","","VarChar",9);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SourceModuleID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SourceSizeCodeID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID","","Int",11);
	    }
	}
	/// <summary>
	/// Field01 through Field20 are all Decimal, and each ordinal is the field number plus 11; for
	/// example, Field07 has ordinal 18 and Field20 has ordinal 31.
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn Field01
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",12);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field02
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",13);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field03
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",14);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field04
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",15);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field05
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",16);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field06
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",17);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field07
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",18);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field08
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",19);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field09
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",20);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field10
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",21);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field11
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",22);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field12
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",23);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field13
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",24);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field14
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",25);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field15
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",26);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field16
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",27);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field17
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",28);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field18
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",29);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field19
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",30);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Field20
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",31);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn InnerNum
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",32);
	    }
	}
	/// <summary>
	/// InnerBoxNum is Int, while the InnerNum and TotalNum columns on either side of it are
	/// Decimal.
	/// </summary>
	public static EvlaRa.DataLib.CTableColumn InnerBoxNum
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",33);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn TotalNum
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",34);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn Status
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("Status","","Char",35);
	    }
	}
	public static EvlaRa.DataLib.CTableColumn SortID
	{
	    get
	    {
		return new EvlaRa.DataLib.CTableColumn("SortID","","Int",36);
	    }
	}
	/// <summary>
	/// The constructor is private, so objects come only from Instance, which makes a fresh one on
	/// every call. For each column it fills three parallel stores: _arraylist keeps the names in
	/// declaration order, _column_list maps each name to a display label, and _list maps each name
	/// to a CTableColumn equal to the matching static property.
	/// </summary>
	private CQueryPara_270090()
	{
	    // The Add overloads put every condition and show column into this collection.
	    this._propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	    this._list=new System.Collections.Hashtable();
	    this._column_list=new System.Collections.Hashtable();
	    this._arraylist=new System.Collections.ArrayList();
	    // _viewname is set here, but both query builders spell out the same view name as literals,
	    // so renaming the view means changing this line and every literal below.
	    this._viewname="vs_SizeGroup_Detail_CarryDetail";
	    this._arraylist.Add("ID");
	    // Hashtable.Add throws ArgumentException on a duplicate key, so entering a column name
	    // twice makes construction fail; ID is the only column whose label is just its own name.
	    this._column_list.Add("ID","ID");
	    this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
	    this._arraylist.Add("SchemeGUID");
	    this._column_list.Add("SchemeGUID","方案GUID");
	    this._list.Add("SchemeGUID",new EvlaRa.DataLib.CTableColumn("SchemeGUID","","Char",2));
	    this._arraylist.Add("ModuleID");
	    this._column_list.Add("ModuleID","模块ID");
	    this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
	    this._arraylist.Add("BillID");
	    this._column_list.Add("BillID","主表ID");
	    this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",4));
	    this._arraylist.Add("ProductRecGUID");
	    this._column_list.Add("ProductRecGUID","产品明细RecGUID");
	    this._list.Add("ProductRecGUID",new EvlaRa.DataLib.CTableColumn("ProductRecGUID","","Char",5));
	    this._arraylist.Add("ProductID");
	    this._column_list.Add("ProductID","产品ID");
	    this._list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID","","Int",6));
	    this._arraylist.Add("SpecID");
	    this._column_list.Add("SpecID","规格ID");
	    this._list.Add("SpecID",new EvlaRa.DataLib.CTableColumn("SpecID","","Int",7));
	    this._arraylist.Add("Color");
	    this._column_list.Add("Color","颜色");
	    this._list.Add("Color",new EvlaRa.DataLib.CTableColumn("Color","","VarChar",8));
	    this._arraylist.Add("SizeCodeName");
	    this._column_list.Add("SizeCodeName","产品");
	    this._list.Add("SizeCodeName",new EvlaRa.DataLib.CTableColumn("SizeCodeName","","VarChar",9));
	    this._arraylist.Add("SourceModuleID");
	    this._column_list.Add("SourceModuleID","来源模块ID");
	    this._list.Add("SourceModuleID",new EvlaRa.DataLib.CTableColumn("SourceModuleID","","Int",10));
	    this._arraylist.Add("SourceSizeCodeID");
	    this._column_list.Add("SourceSizeCodeID","来源明细ID");
	    this._list.Add("SourceSizeCodeID",new EvlaRa.DataLib.CTableColumn("SourceSizeCodeID","","Int",11));
	    this._arraylist.Add("Field01");
	    this._column_list.Add("Field01","值1");
	    this._list.Add("Field01",new EvlaRa.DataLib.CTableColumn("Field01","","Decimal",12));
	    this._arraylist.Add("Field02");
	    this._column_list.Add("Field02","值2");
	    this._list.Add("Field02",new EvlaRa.DataLib.CTableColumn("Field02","","Decimal",13));
	    this._arraylist.Add("Field03");
	    this._column_list.Add("Field03","值3");
	    this._list.Add("Field03",new EvlaRa.DataLib.CTableColumn("Field03","","Decimal",14));
	    this._arraylist.Add("Field04");
	    this._column_list.Add("Field04","值4");
	    this._list.Add("Field04",new EvlaRa.DataLib.CTableColumn("Field04","","Decimal",15));
	    this._arraylist.Add("Field05");
	    this._column_list.Add("Field05","值5");
	    this._list.Add("Field05",new EvlaRa.DataLib.CTableColumn("Field05","","Decimal",16));
	    this._arraylist.Add("Field06");
	    this._column_list.Add("Field06","值6");
	    this._list.Add("Field06",new EvlaRa.DataLib.CTableColumn("Field06","","Decimal",17));
	    this._arraylist.Add("Field07");
	    this._column_list.Add("Field07","值7");
	    this._list.Add("Field07",new EvlaRa.DataLib.CTableColumn("Field07","","Decimal",18));
	    this._arraylist.Add("Field08");
	    this._column_list.Add("Field08","值8");
	    this._list.Add("Field08",new EvlaRa.DataLib.CTableColumn("Field08","","Decimal",19));
	    this._arraylist.Add("Field09");
	    this._column_list.Add("Field09","值9");
	    this._list.Add("Field09",new EvlaRa.DataLib.CTableColumn("Field09","","Decimal",20));
	    this._arraylist.Add("Field10");
	    this._column_list.Add("Field10","值10");
	    this._list.Add("Field10",new EvlaRa.DataLib.CTableColumn("Field10","","Decimal",21));
	    this._arraylist.Add("Field11");
	    this._column_list.Add("Field11","值11");
	    this._list.Add("Field11",new EvlaRa.DataLib.CTableColumn("Field11","","Decimal",22));
	    this._arraylist.Add("Field12");
	    this._column_list.Add("Field12","值12");
	    this._list.Add("Field12",new EvlaRa.DataLib.CTableColumn("Field12","","Decimal",23));
	    this._arraylist.Add("Field13");
	    this._column_list.Add("Field13","值13");
	    this._list.Add("Field13",new EvlaRa.DataLib.CTableColumn("Field13","","Decimal",24));
	    this._arraylist.Add("Field14");
	    this._column_list.Add("Field14","值14");
	    this._list.Add("Field14",new EvlaRa.DataLib.CTableColumn("Field14","","Decimal",25));
	    this._arraylist.Add("Field15");
	    this._column_list.Add("Field15","值15");
	    this._list.Add("Field15",new EvlaRa.DataLib.CTableColumn("Field15","","Decimal",26));
	    this._arraylist.Add("Field16");
	    this._column_list.Add("Field16","值16");
	    this._list.Add("Field16",new EvlaRa.DataLib.CTableColumn("Field16","","Decimal",27));
	    this._arraylist.Add("Field17");
	    this._column_list.Add("Field17","值17");
	    this._list.Add("Field17",new EvlaRa.DataLib.CTableColumn("Field17","","Decimal",28));
	    this._arraylist.Add("Field18");
	    this._column_list.Add("Field18","值18");
	    this._list.Add("Field18",new EvlaRa.DataLib.CTableColumn("Field18","","Decimal",29));
	    this._arraylist.Add("Field19");
	    this._column_list.Add("Field19","值19");
	    this._list.Add("Field19",new EvlaRa.DataLib.CTableColumn("Field19","","Decimal",30));
	    this._arraylist.Add("Field20");
	    this._column_list.Add("Field20","值20");
	    this._list.Add("Field20",new EvlaRa.DataLib.CTableColumn("Field20","","Decimal",31));
	    this._arraylist.Add("InnerNum");
	    this._column_list.Add("InnerNum","小计数");
	    this._list.Add("InnerNum",new EvlaRa.DataLib.CTableColumn("InnerNum","","Decimal",32));
	    this._arraylist.Add("InnerBoxNum");
	    this._column_list.Add("InnerBoxNum","内盒数量");
	    this._list.Add("InnerBoxNum",new EvlaRa.DataLib.CTableColumn("InnerBoxNum","","Int",33));
	    this._arraylist.Add("TotalNum");
	    this._column_list.Add("TotalNum","合计数");
	    this._list.Add("TotalNum",new EvlaRa.DataLib.CTableColumn("TotalNum","","Decimal",34));
	    this._arraylist.Add("Status");
	    this._column_list.Add("Status","状态");
	    this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",35));
	    this._arraylist.Add("SortID");
	    this._column_list.Add("SortID","排序号");
	    this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",36));
			}

	/// <summary>
	/// 返回实例
	/// </summary>
	/// <returns></returns>
	public static CQueryPara_270090 Instance()			{ return new CQueryPara_270090();}						
	/// <summary>
	/// 向属性集中添加条件
	/// </summary>
	/// <param name="v_columnname">列名</param>
	/// <param name="v_columnvalue">值</param>
	/// <param name="v_operation">操作代码</param>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
	{
	    // Wraps the column, the raw value text and the operator into a where parameter. The Query
	    // methods later write the value into the SQL exactly as given, so text values must already
	    // carry their quotes, for example Color with 'Red' rather than Red.
	    this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}
	/// <summary>
	/// 向属性集中添加条件
	/// </summary>
	/// <param name="v_columnname">列名</param>
	/// <param name="v_columnvalue">值</param>
	/// <param name="v_operation">操作代码</param>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
	    // The integer is cast straight to OperationMark, and C# does not check enum casts, so a
	    // number with no matching member is still stored.
	    this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
	}
	/// <summary>
	/// 向属性集中添加要显示的字段
	/// </summary>
	/// <param name="v_columnname">列名</param>
	/// <param name="v_showcolumname">显示的名称</param>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
	{
	    // Adds a column to the select list; the Query methods emit it as the column name, then
	    // "as", then this label, so the label must be usable as an SQL alias.
	    this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}
	/// <summary>
	/// 向属性集中添加要显示的字段
	/// </summary>
	/// <param name="v_columnname">列名</param>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
	{
	    // Same as the previous overload, but the display name is left to whatever
	    // CQueryShowPara.Instance sets when none is passed.
	    this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
	}
	/// <summary>
	/// 按参数进行查询
	/// </summary>
	/// <param name="v_sort">group by 子句、order by 子句</param>
	/// <returns>查询结果集</returns>
	public override System.Data.DataTable Query(string v_sort)
	{
	    // A connection is created for this one call from the current environment's connection
	    // string; the finally block closes it whether the query returns or throws.
	    System.Data.SqlClient.SqlConnection newconnection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
	    try
	    {
		return this.Query(v_sort,newconnection);
	    }
	    finally
	    {
		newconnection.Close();
	    }
	}

	#region 获取查询所要的语法
	/// <summary>
	/// 按参数进行查询
	/// </summary>
	/// <param name="v_sort">排序语句</param>
	/// <param name="v_connection">数据库连接</param>
	/// <returns></returns>
	public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
	{
	    // The whole statement is built here. sb_field holds the select list plus the from clause,
	    // and sb_where holds the where clause. v_sort is added after them with one space, so it
	    // must be a complete group by or order by clause, such as order by SortID.
	    System.Text.StringBuilder cls_sb_field=new System.Text.StringBuilder();
	    System.Text.StringBuilder cls_sb_where=new System.Text.StringBuilder();
	    string[] cls_array_show=this.ParaDescription.ShowKeys;
	    string[] cls_array_where=this.ParaDescription.WhereKeys;
	    //获取要显示的字段
	    int i;
	    // With no show columns the query falls back to select *.
	    if(cls_array_show.Length>0)
	    {
		cls_sb_field.Append("select ");
		for(i=0;i<cls_array_show.Length;i++)
		{
		    EvlaRa.DataLib.CQueryShowPara cls_showpara=ParaDescription.GetShowPara(cls_array_show[i]);
		    // Each show column adds the column name, "as", its label and a trailing comma.
		    cls_sb_field.Append(cls_showpara.ColumName.Name +" as "+cls_showpara.ShowColumName+"," );
		}
		// Drops the last comma; with ID shown as A and Color as B, the text becomes select ID as
		// A,Color as B from the view.
		cls_sb_field.Remove(cls_sb_field.Length-1,1);
		cls_sb_field.Append(" from vs_SizeGroup_Detail_CarryDetail with (nolock) ");
	    }
	    else
	    {
		cls_sb_field.Append("select * from vs_SizeGroup_Detail_CarryDetail with (nolock) ");
	    }
	    //获取where子句
	    if(cls_array_where.Length>0)
	    {
		cls_sb_where.Append(" where ");
		for(i=0;i<cls_array_where.Length;i++)
		{
		    EvlaRa.DataLib.CQueryWherePara cls_wherepara=this.ParaDescription.GetWherePara(cls_array_where[i]);
		    // Each condition adds the column name, the operator text from ConvertOperationMark,
		    // the value and " and ", so several conditions are always joined with and.
		    cls_sb_where.Append(cls_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cls_wherepara.Operation) +" "+cls_wherepara.ColumValue+" and ");
		}
		// Removing the last four characters strips the final "and " and leaves one trailing space,
		// so ID with value 5 gives " where ID <op> 5 ".
		cls_sb_where.Remove(cls_sb_where.Length-4,4);
	    }   
	    //增加自定义的where语句
	    if(this.OtherWhere.Trim()!="")
	    {
		// OtherWhere is raw SQL. It is joined with and after the built conditions, or it starts
		// the where clause itself when no condition was added; whitespace-only text is skipped by
		// the Trim check.
		if(cls_sb_where.Length>0)
		{
		    cls_sb_where.Append( " and "+this.OtherWhere);
		}
		else
		{
		    cls_sb_where.Append(" where "+this.OtherWhere);
		}
	    }
	    System.Data.DataTable myDataTable;	
	    // The statement is the select part, then the where part, a space and v_sort, run on the
	    // caller's connection; this overload does not close that connection.
	    myDataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(cls_sb_field.ToString()+cls_sb_where.ToString()+" "+v_sort,v_connection);
	    return myDataTable;
	}
	/// <summary>
	/// 按参数进行查询
	/// </summary>
	/// <param name="v_pagesize">页面里要显示的记录数</param>
	/// <param name="v_pageindex">页码</param>
	/// <param name="v_sort">排序语句</param>
	/// <param name="v_orderdirection">排序规则</param>
	/// <param name="o_allrecord_cnt">记录总数</param>
	/// <returns></returns>
	public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
	    o_allrecord_cnt=0;
	    // As in the unpaged overload, the connection made here exists only for this call and is
	    // closed in finally even if the query throws.
	    System.Data.SqlClient.SqlConnection newconnection=new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr);
	    try
	    {
		return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,newconnection);  
	    }
	    finally
	    {
		newconnection.Close();
	    }
	}
	/// <summary>
	/// 按参数进行查询
	/// </summary>
	/// <param name="v_pagesize">页面里要显示的记录数</param>
	/// <param name="v_pageindex">页码</param>
	/// <param name="v_sort">排序语句</param>
	/// <param name="v_orderdirection">排序规则</param>
	/// <param name="o_allrecord_cnt">记录总数</param>
	/// <param name="v_connection">数据库连接</param>
	/// <returns></returns>
	public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
	{
	    // The count starts at zero; Run receives it by ref and writes the total back.
	    o_allrecord_cnt=0;
	    // In this overload v_sort is a bare column list, not a full clause. For example, SortID
	    // with desc becomes SortID desc, and none leaves v_sort unchanged.
	    if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
	    {
		if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
		{
		    v_sort+=" desc";
		}
		else
		{
		    v_sort+=" asc";
		}
	    }
	    System.Text.StringBuilder cls_sb_field=new System.Text.StringBuilder();
	    System.Text.StringBuilder cls_sb_where=new System.Text.StringBuilder();
	    string[] cls_array_show=this.ParaDescription.ShowKeys;
	    string[] cls_array_where=this.ParaDescription.WhereKeys;
	    //获取要显示的字段
	    int i;
	    // Unlike the unpaged overload, only the bare column list is built here, without the select
	    // keyword or a from clause, and * is used when no column was chosen.
	    if(cls_array_show.Length>0)
	    {
		for(i=0;i<cls_array_show.Length;i++)
		{
		    EvlaRa.DataLib.CQueryShowPara cls_showpara=ParaDescription.GetShowPara(cls_array_show[i]);
		    cls_sb_field.Append(cls_showpara.ColumName.Name +" as "+cls_showpara.ShowColumName+"," );
		}
		cls_sb_field.Remove(cls_sb_field.Length-1,1);
	    }
	    else
	    {
		cls_sb_field.Append("*");
	    }
	    //获取where子句
	    if(cls_array_where.Length>0)
	    {
		for(i=0;i<cls_array_where.Length;i++)
		{
		    EvlaRa.DataLib.CQueryWherePara cls_wherepara=this.ParaDescription.GetWherePara(cls_array_where[i]);
		    // Same condition text as the unpaged overload, but without the leading where keyword,
		    // since the condition text goes to Run as its own argument.
		    cls_sb_where.Append(cls_wherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(cls_wherepara.Operation) +" "+cls_wherepara.ColumValue+" and ");
		}
		cls_sb_where.Remove(cls_sb_where.Length-4,4);
	    }  
	    //增加自定义的where语句
	    if(this.OtherWhere.Trim()!="")
	    {
		if(cls_sb_where.Length>0)
		{
		    cls_sb_where.Append(" and "+this.OtherWhere);
		}
		else
		{
		    // With no built conditions, OtherWhere alone becomes the condition text, again with no
		    // where keyword.
		    cls_sb_where.Append(this.OtherWhere);
		}
	    }
	    string cls_viewname="vs_SizeGroup_Detail_CarryDetail";
	    System.Data.DataTable myDataTable;	
	    // The view name, condition text, column list, sort, page size and page index are passed to
	    // Run as separate pieces instead of one finished statement, together with the caller's
	    // connection and the count by reference.
	    myDataTable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(cls_viewname,cls_sb_where.ToString(),cls_sb_field.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt)	;
	    return myDataTable;
	}
	#endregion
    }
}
