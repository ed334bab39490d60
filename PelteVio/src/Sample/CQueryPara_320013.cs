/*
 * Describes the 34 columns of the vs_Product_Join_Arrange view and builds SQL queries against it
 * from parameters callers add. Construction registers every column in three parallel tables keyed
 * by column name: the ordered name list, the display captions and the CTableColumn descriptors.
 * Callers obtain an instance through Instance and then use the Add overloads to queue where
 * conditions (column, value, operation) or displayed columns (column, optional caption) in
 * _propertycollection. A Query call then reads the show and where keys from ParaDescription and
 * produces either one full select statement or, for paging, separate column, condition and sort
 * strings that CSqlServerDataQueryAcess.Run combines with the page size and index. Each
 * connectionless Query overload creates its own connection and disposes it in a finally block.
 */
namespace PelteVio.Sample
{
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

public class CQueryPara_320013:CQueryParaBase
{
	/// <summary>
	/// Each get creates a fresh CTableColumn of name, second argument, SQL type name and ordinal.
	/// The ordinals 1 through 34 match those the constructor registers, so keep both in step when
	/// adding or reordering columns.
	/// </summary>
	public static CTableColumn ID{get{return new CTableColumn("ID","","Int",1);}}
	public static CTableColumn ParentID{get{return new CTableColumn("ParentID","","Int",2);}}
	public static CTableColumn ArrangeNo{get{return new CTableColumn("ArrangeNo","","VarChar",3);}}
	public static CTableColumn CustID{get{return new CTableColumn("CustID","","Int",4);}}
	public static CTableColumn CustName{get{return new CTableColumn("CustName","","VarChar",5);}}
	public static CTableColumn CustOpCode{get{return new CTableColumn("CustOpCode","","VarChar",6);}}
	public static CTableColumn CustOpName{get{return new CTableColumn("CustOpName","","VarChar",7);}}
	public static CTableColumn OrderDate{get{return new CTableColumn("OrderDate","","DateTime",8);}}
	public static CTableColumn DeliverDate{get{return new CTableColumn("DeliverDate","","DateTime",9);}}
	public static CTableColumn SkillOpCode{get{return new CTableColumn("SkillOpCode","","VarChar",10);}}
	public static CTableColumn SkillOpName{get{return new CTableColumn("SkillOpName","","VarChar",11);}}
	public static CTableColumn OpCode{get{return new CTableColumn("OpCode","","VarChar",12);}}
	public static CTableColumn OpName{get{return new CTableColumn("OpName","","VarChar",13);}}
	public static CTableColumn Memo{get{return new CTableColumn("Memo","","VarChar",14);}}
	public static CTableColumn CompanyID{get{return new CTableColumn("CompanyID","","Int",15);}}
	public static CTableColumn bIsSample{get{return new CTableColumn("bIsSample","","Char",16);}}
	public static CTableColumn CurrOpCode{get{return new CTableColumn("CurrOpCode","","VarChar",17);}}
	public static CTableColumn CreateTime{get{return new CTableColumn("CreateTime","","DateTime",18);}}
	public static CTableColumn EditTime{get{return new CTableColumn("EditTime","","DateTime",19);}}
	public static CTableColumn Status{get{return new CTableColumn("Status","","Char",20);}}
	public static CTableColumn FactoryNo{get{return new CTableColumn("FactoryNo","","VarChar",21);}}
	public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",22);}}
	public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",23);}}
	public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",24);}}
	public static CTableColumn Size{get{return new CTableColumn("Size","","VarChar",25);}}
	public static CTableColumn CustBoxID{get{return new CTableColumn("CustBoxID","","Int",26);}}
	public static CTableColumn ApproveFlowID{get{return new CTableColumn("ApproveFlowID","","Int",27);}}
	public static CTableColumn ApproveLevel{get{return new CTableColumn("ApproveLevel","","Int",28);}}
	/// <summary>
	/// ApproveStatus and GoodsUnit are the only columns here whose second argument is non-empty.
	/// </summary>
	public static CTableColumn ApproveStatus{get{return new CTableColumn("ApproveStatus","DictApproveStatus","Char",29);}}
	public static CTableColumn ExecStatus{get{return new CTableColumn("ExecStatus","","Char",30);}}
	public static CTableColumn LineColor{get{return new CTableColumn("LineColor","","Int",31);}}
	public static CTableColumn IsAutoNo{get{return new CTableColumn("IsAutoNo","","Char",32);}}
	public static CTableColumn DefaultScheme{get{return new CTableColumn("DefaultScheme","","VarChar",33);}}
	public static CTableColumn ApproveOpCode{get{return new CTableColumn("ApproveOpCode","","VarChar",34);}}
	private CQueryPara_320013()
	{
	 // The three tables are filled in the same order: _arraylist keeps the sequence, _column_list
	 // holds the caption and _list holds the descriptor. Hashtable.Add throws ArgumentException on
	 // a duplicate key, so a repeated column name fails construction.
	 _propertycollection=CQueryParaCollection.Instance();
	_list=new Hashtable();
	_column_list=new Hashtable();
	_arraylist=new ArrayList();
	_viewname=@"vs_Product_Join_Arrange";
	_arraylist.Add("ID");
	_column_list.Add("ID","自动ID");
	_list.Add("ID",new CTableColumn("ID","","Int",1));
	_arraylist.Add("ParentID");
	_column_list.Add("ParentID","父节点");
	_list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
	_arraylist.Add("ArrangeNo");
	_column_list.Add("ArrangeNo","开发单号");
	_list.Add("ArrangeNo",new CTableColumn("ArrangeNo","","VarChar",3));
	_arraylist.Add("CustID");
	_column_list.Add("CustID","客户ID");
	_list.Add("CustID",new CTableColumn("CustID","","Int",4));
	_arraylist.Add("CustName");
	_column_list.Add("CustName","客户名称");
	_list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
	_arraylist.Add("CustOpCode");
	_column_list.Add("CustOpCode","业务员");
	// CustOpCode and CustOpName share one caption string, as do the SkillOp and Op pairs below.
	// Captions are Hashtable values, not keys, so repeats are allowed.
	_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",6));
	_arraylist.Add("CustOpName");
	_column_list.Add("CustOpName","业务员");
	_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",7));
	_arraylist.Add("OrderDate");
	_column_list.Add("OrderDate","订单日期");
	_list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",8));
	_arraylist.Add("DeliverDate");
	_column_list.Add("DeliverDate","交付日期");
	_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",9));
	_arraylist.Add("SkillOpCode");
	_column_list.Add("SkillOpCode","技术员");
	_list.Add("SkillOpCode",new CTableColumn("SkillOpCode","","VarChar",10));
	_arraylist.Add("SkillOpName");
	_column_list.Add("SkillOpName","技术员");
	_list.Add("SkillOpName",new CTableColumn("SkillOpName","","VarChar",11));
	_arraylist.Add("OpCode");
	_column_list.Add("OpCode","操作员");
	_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",12));
	_arraylist.Add("OpName");
	_column_list.Add("OpName","操作员");
	_list.Add("OpName",new CTableColumn("OpName","","VarChar",13));
	_arraylist.Add("Memo");
	_column_list.Add("Memo","备注");
	_list.Add("Memo",new CTableColumn("Memo","","VarChar",14));
	_arraylist.Add("CompanyID");
	_column_list.Add("CompanyID","执行单位");
	_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",15));
	_arraylist.Add("bIsSample");
	_column_list.Add("bIsSample","是否打样");
	_list.Add("bIsSample",new CTableColumn("bIsSample","","Char",16));
	_arraylist.Add("CurrOpCode");
	_column_list.Add("CurrOpCode","当前业务员");
	_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",17));
	_arraylist.Add("CreateTime");
	_column_list.Add("CreateTime","创建时间");
	_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",18));
	_arraylist.Add("EditTime");
	_column_list.Add("EditTime","编辑时间");
	_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",19));
	_arraylist.Add("Status");
	_column_list.Add("Status","状态");
	_list.Add("Status",new CTableColumn("Status","","Char",20));
	_arraylist.Add("FactoryNo");
	_column_list.Add("FactoryNo","工厂货号");
	_list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",21));
	_arraylist.Add("CustGoodsCode");
	_column_list.Add("CustGoodsCode","客户货号");
	_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",22));
	_arraylist.Add("GoodsNum");
	_column_list.Add("GoodsNum","数量");
	_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",23));
	_arraylist.Add("GoodsUnit");
	_column_list.Add("GoodsUnit","单位");
	_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",24));
	_arraylist.Add("Size");
	_column_list.Add("Size","尺码");
	_list.Add("Size",new CTableColumn("Size","","VarChar",25));
	_arraylist.Add("CustBoxID");
	_column_list.Add("CustBoxID","客户箱ID");
	_list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",26));
	_arraylist.Add("ApproveFlowID");
	_column_list.Add("ApproveFlowID","审批流程ID");
	_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",27));
	_arraylist.Add("ApproveLevel");
	_column_list.Add("ApproveLevel","审批级别");
	_list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",28));
	_arraylist.Add("ApproveStatus");
	_column_list.Add("ApproveStatus","审批状态");
	_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",29));
	_arraylist.Add("ExecStatus");
	_column_list.Add("ExecStatus","执行状态");
	_list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",30));
	_arraylist.Add("LineColor");
	_column_list.Add("LineColor","记录颜色");
	_list.Add("LineColor",new CTableColumn("LineColor","","Int",31));
	_arraylist.Add("IsAutoNo");
	_column_list.Add("IsAutoNo","是否自动编号");
	_list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",32));
	_arraylist.Add("DefaultScheme");
	_column_list.Add("DefaultScheme","默认方案");
	_list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",33));
	_arraylist.Add("ApproveOpCode");
	_column_list.Add("ApproveOpCode","审批人");
	_list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",34));
	}
	public static CQueryPara_320013 Instance()
	{
		// The constructor is private, so this is the only way to get an object, and each call
		// yields a separate one.
		CQueryPara_320013 para=new CQueryPara_320013();
		return para;
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
		// Wraps the column, value and operation in a CQueryWherePara. The Query methods later read
		// conditions back through ParaDescription.GetWherePara.
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
		// Same as the overload above, but takes the operation as its numeric enum value and casts
		// it to OperationMark.
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}
	public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{
		// Queues a displayed column with an explicit caption, which Query later emits as 'Name as
		// caption'.
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}
	public override void Add(CTableColumn v_columnname)
	{
		// Queues a displayed column without a caption argument; CQueryShowPara.Instance decides
		// the ShowColumName used after 'as'.
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}
	public override System.Data.DataTable Query(string v_sort)
	{
SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ;
		try
		{
			// The connection is built from CEnvironment's current connection string and is
			// disposed in finally, even when Query throws.
			return Query(v_sort,connection);
		}
		finally
		{
			connection.Dispose();

		}

	}
	public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
	{
		StringBuilder showbuilder=new StringBuilder();
		StringBuilder wherebuilder=new StringBuilder();
		string[] showkeys=ParaDescription.ShowKeys;
		string[] wherekeys=ParaDescription.WhereKeys;
		// With show keys, the select list becomes 'Name as Caption' pairs. Without any, the query
		// selects every column of the view.
		if(showkeys.Length>0)
		{
			showbuilder.Append("select ");
		for(int i=0;i<showkeys.Length;i++)
			{
		CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
			showbuilder.Append(para.ColumName.Name+" as "+ para.ShowColumName+",");
			}
		// Removes the comma left by the last pair, so 'ID as A,CustName as B,' ends as 'ID as
		// A,CustName as B'.
		showbuilder.Remove(showbuilder.Length-1,1);
		showbuilder.Append(" from vs_Product_Join_Arrange with (nolock) ");
		}
		else 
		showbuilder.Append("select * from vs_Product_Join_Arrange with (nolock) ");

		// Conditions are joined with ' and ', each written as column, operator text from
		// ConvertClass and value.
		if(wherekeys.Length>0)
		{
			wherebuilder.Append(" where ");
			for(int i=0;i<wherekeys.Length;i++)
			{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		wherebuilder.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
			}
			// Removing four characters strips the final 'and ' but leaves its leading space, so
			// 'ID = 5 and ' becomes 'ID = 5 '.
			wherebuilder.Remove(wherebuilder.Length-4,4);
		}
		// OtherWhere is extra condition text. It is appended after ' and ' when keyed conditions
		// exist, or after ' where ' when it is the only filter.
		if(OtherWhere.Trim()!="")
		{
			if(wherebuilder.Length>0)
			{
				wherebuilder.Append(" and "+ OtherWhere);
			}
			else
			{
				wherebuilder.Append(" where "+ OtherWhere);			
			}

		}
		// The statement is select list, condition and then v_sort after a single space. Sorting
		// happens only if v_sort itself contains an 'order by' clause.
		DataTable datatable=CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString()+wherebuilder.ToString()+" "+v_sort,v_connection);
		return datatable;

	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		// C# requires an out parameter to be assigned on every path; this sets it before the
		// delegated call can fill it.
		o_allrecord_cnt = 0;
		SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
		try
		{
		
			// Passes the new connection to the connection-taking overload, which builds the parts
			// and runs the paged query.
			return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);

		}
		finally
		{
			connection.Dispose();
		}

	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
	{
		// Zeroed first because the count is passed by ref to Run, and a ref argument must already
		// hold a value.
		o_allrecord_cnt = 0;
		// The direction is appended to v_sort: 'CreateTime' with desc gives 'CreateTime desc' and
		// with asc gives 'CreateTime asc'. With none the sort text is left unchanged.
		if(v_orderdirection!=OrderDirection.none)
		{
			if(v_orderdirection==OrderDirection.desc)
			{
				v_sort+=" desc";
			}
			else
			{
				v_sort+=" asc";
			}
		}

		StringBuilder showbuilder=new StringBuilder();
		StringBuilder wherebuilder=new StringBuilder();
		string[] showkeys=ParaDescription.ShowKeys;
		string[] wherekeys=ParaDescription.WhereKeys;
		// Here only the column list is built, without 'select' or 'from'. An empty list is sent as
		// '*'.
		if(showkeys.Length>0)
		{
		for(int i=0;i<showkeys.Length;i++)
			{
		CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
			showbuilder.Append(para.ColumName.Name+" as "+ para.ShowColumName+",");
			}
		showbuilder.Remove(showbuilder.Length-1,1);
		}
		else 
		showbuilder.Append("*");
		// The conditions carry no ' where ' prefix because Run takes them as a separate argument.
		if(wherekeys.Length>0)
		{
			for(int i=0;i<wherekeys.Length;i++)
			{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		wherebuilder.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
			}
			// Cuts the trailing 'and ', leaving a single space after the last condition.
			wherebuilder.Remove(wherebuilder.Length-4,4);
		}
		// When no keyed conditions exist, OtherWhere alone becomes the whole condition string,
		// without any keyword.
		if(OtherWhere.Trim()!="")
		{
			if(wherebuilder.Length>0)
			{
				wherebuilder.Append(" and "+ OtherWhere);
			}
			else
			{
				wherebuilder.Append(OtherWhere);			
			}

		}
		// Run gets the view name, conditions, columns, sort, page size and index as separate
		// arguments. It can set o_allrecord_cnt through the ref argument; if it does not, the
		// count stays 0.
		DataTable datatable=CSqlServerDataQueryAcess.Instance().Run(@"vs_Product_Join_Arrange",  wherebuilder.ToString(),showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		return datatable;
	}
}
}
