/*
 * Describes the columns of the vs_Arrange_Product view and turns caller-supplied show and where
 * parameters into SQL against it. The private constructor fills three parallel tables keyed by
 * column name, and Instance hands out a new object on each call. The Add overloads record either
 * where conditions or displayed columns in _propertycollection. The Query overloads read the show
 * and where keys from ParaDescription, build a select list and a condition string, and hand them
 * to CSqlServerDataQueryAcess. The overloads without a connection create their own from
 * CEnvironment and dispose it when done.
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

public class CQueryPara_320012:CQueryParaBase
{
	/// <summary>
	/// Each get builds a new CTableColumn. The trailing number matches the ordinal the constructor
	/// gives the same column, and GoodsUnit is the only column here with a non-empty second
	/// argument.
	/// </summary>
	public static CTableColumn ArrangeProductID{get{return new CTableColumn("ArrangeProductID","","Int",1);}}
	public static CTableColumn ArrangeID{get{return new CTableColumn("ArrangeID","","Int",2);}}
	public static CTableColumn CustGoodsCode{get{return new CTableColumn("CustGoodsCode","","VarChar",3);}}
	public static CTableColumn FactoryNo{get{return new CTableColumn("FactoryNo","","VarChar",4);}}
	public static CTableColumn GoodsNum{get{return new CTableColumn("GoodsNum","","Decimal",5);}}
	public static CTableColumn GoodsUnit{get{return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",6);}}
	public static CTableColumn Size{get{return new CTableColumn("Size","","VarChar",7);}}
	public static CTableColumn SourceType{get{return new CTableColumn("SourceType","","Int",8);}}
	private CQueryPara_320012()
	{
	 // _arraylist keeps the column order, _column_list maps a name to its display caption, and
	 // _list maps a name to its CTableColumn. Hashtable.Add throws on a repeated key, so each name
	 // can be registered only once.
	 _propertycollection=CQueryParaCollection.Instance();
	_list=new Hashtable();
	_column_list=new Hashtable();
	_arraylist=new ArrayList();
	_viewname=@"vs_Arrange_Product";
	_arraylist.Add("ArrangeProductID");
	_column_list.Add("ArrangeProductID","自动ID");
	_list.Add("ArrangeProductID",new CTableColumn("ArrangeProductID","","Int",1));
	_arraylist.Add("ArrangeID");
	_column_list.Add("ArrangeID","开发单ID");
	_list.Add("ArrangeID",new CTableColumn("ArrangeID","","Int",2));
	_arraylist.Add("CustGoodsCode");
	_column_list.Add("CustGoodsCode","客户货号");
	_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",3));
	_arraylist.Add("FactoryNo");
	_column_list.Add("FactoryNo","工厂货号");
	_list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",4));
	_arraylist.Add("GoodsNum");
	_column_list.Add("GoodsNum","数量");
	_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",5));
	_arraylist.Add("GoodsUnit");
	_column_list.Add("GoodsUnit","单位");
	_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",6));
	_arraylist.Add("Size");
	_column_list.Add("Size","尺码");
	_list.Add("Size",new CTableColumn("Size","","VarChar",7));
	_arraylist.Add("SourceType");
	_column_list.Add("SourceType","导入源头");
	_list.Add("SourceType",new CTableColumn("SourceType","","Int",8));
	}
	public static CQueryPara_320012 Instance()
	{
		// Every call constructs a new object; nothing is cached here.
		CQueryPara_320012 para=new CQueryPara_320012();
		return para;
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
	{
		// A value plus an operation becomes a where condition. The two-argument and one-argument
		// overloads below add displayed columns instead.
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}
	public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}
	public override void Add(CTableColumn v_columnname,string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}
	public override System.Data.DataTable Query(string v_sort)
	{
SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) ;
		try
		{
			// The finally block disposes the connection whether this call returns or throws.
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
		if(showkeys.Length>0)
		{
			showbuilder.Append("select ");
		for(int i=0;i<showkeys.Length;i++)
			{
		CQueryShowPara para=ParaDescription.GetShowPara(showkeys[i]);
			showbuilder.Append(para.ColumName.Name+" as "+ para.ShowColumName+",");
			}
		// Drops the trailing comma, so 'A as X,B as Y,' becomes 'A as X,B as Y'.
		showbuilder.Remove(showbuilder.Length-1,1);
		showbuilder.Append(" from vs_Arrange_Product with (nolock) ");
		}
		else 
		showbuilder.Append("select * from vs_Arrange_Product with (nolock) ");

		if(wherekeys.Length>0)
		{
			wherebuilder.Append(" where ");
			for(int i=0;i<wherekeys.Length;i++)
			{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		wherebuilder.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
			}
			// Cuts the last four characters, so 'ID = 5 and ' becomes 'ID = 5 '. ColumValue is
			// inserted as given, so any quoting a text value needs must already be part of it.
			wherebuilder.Remove(wherebuilder.Length-4,4);
		}
		if(OtherWhere.Trim()!="")
		{
			// OtherWhere is joined with ' and ' when conditions exist; otherwise it opens the
			// where clause itself.
			if(wherebuilder.Length>0)
			{
				wherebuilder.Append(" and "+ OtherWhere);
			}
			else
			{
				wherebuilder.Append(" where "+ OtherWhere);			
			}

		}
		// v_sort is appended verbatim after one space, so it must be a whole clause such as 'order
		// by ID', or empty.
		DataTable datatable=CSqlServerDataQueryAcess.Instance().Run(showbuilder.ToString()+wherebuilder.ToString()+" "+v_sort,v_connection);
		return datatable;

	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		o_allrecord_cnt = 0;
		SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
		try
		{
		
			return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);

		}
		finally
		{
			connection.Dispose();
		}

	}
	public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
	{
		// Required because the count is passed by ref to Run below, and a ref argument must be
		// definitely assigned.
		o_allrecord_cnt = 0;
		// With desc, 'ID' becomes 'ID desc'; none leaves v_sort as it is; any other value appends
		// ' asc'.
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
		// Unlike the unpaged Query, only the bare column list is built here. The view name, where
		// keyword and paging go to Run as separate arguments, and an empty show list becomes '*'.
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
		if(wherekeys.Length>0)
		{
			for(int i=0;i<wherekeys.Length;i++)
			{
		CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
		wherebuilder.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
			}
			wherebuilder.Remove(wherebuilder.Length-4,4);
		}
		if(OtherWhere.Trim()!="")
		{
			if(wherebuilder.Length>0)
			{
				wherebuilder.Append(" and "+ OtherWhere);
			}
			else
			{
				// OtherWhere is added without ' where ', matching the keyword-free conditions
				// built above.
				wherebuilder.Append(OtherWhere);			
			}

		}
		// Run takes the view name, conditions, columns, sort, page size and page index separately,
		// and may write the total row count into o_allrecord_cnt through the ref argument.
		DataTable datatable=CSqlServerDataQueryAcess.Instance().Run(@"vs_Arrange_Product",  wherebuilder.ToString(),showbuilder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		return datatable;
	}
}
}
