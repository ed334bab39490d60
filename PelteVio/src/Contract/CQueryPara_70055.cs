/*
 * Builds and runs read queries against the HistoryRightInfo view. The static properties hand out
 * column descriptors. The private constructor records every column in three collections: its name
 * in order, its display label, and its descriptor. The Add overloads record show and where
 * parameters in _propertycollection. The Query overloads read show and where keys back from
 * ParaDescription and assemble SQL text, either as one full statement or as pieces handed to a
 * paging call that also reports the total row count.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;


namespace PelteVio.Contract
{

/// <summary>
/// HistoryRightInfo查询条件
/// </summary>
public class CQueryPara_70055 : CQueryParaBase
{
	/// <summary>
	/// Each static column property builds a new CTableColumn on every access. The name, type and
	/// index match the entry the constructor stores for the same column.
	/// </summary>
	public static CTableColumn ID
	{
		get { return new CTableColumn("ID","","Int",1);}
	}
	public static CTableColumn OpCode
	{
		get { return new CTableColumn("OpCode","","VarChar",2);}
	}
	public static CTableColumn KindID
	{
		get { return new CTableColumn("KindID","","Int",3);}
	}
	public static CTableColumn OpCodeList
	{
		get { return new CTableColumn("OpCodeList","","VarChar",4);}
	}
	public static CTableColumn Condition
	{
		get { return new CTableColumn("Condition","","VarChar",5);}
	}
	public static CTableColumn Status
	{
		get { return new CTableColumn("Status","","Char",6);}
	}
	public static CTableColumn SortID
	{
		get { return new CTableColumn("SortID","","Int",7);}
	}

	/// <summary>
	/// The constructor is private, so Instance is the only way to get an object. Hashtable.Add
	/// throws on a repeated key, so each column name may be registered once only.
	/// </summary>
	private CQueryPara_70055()
	{
		_propertycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		_viewname="HistoryRightInfo";
		// _arraylist keeps the columns in registration order, which the Hashtables do not.
		// _column_list maps each name to its display label, and _list maps it to its descriptor.
		_arraylist.Add("ID");
		_column_list.Add("ID","ID");
		_list.Add("ID", new CTableColumn("ID","","Int",1));
		_arraylist.Add("OpCode");
		_column_list.Add("OpCode","当前用户");
		_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",2));
		_arraylist.Add("KindID");
		_column_list.Add("KindID","历史模块");
		_list.Add("KindID", new CTableColumn("KindID","","Int",3));
		_arraylist.Add("OpCodeList");
		_column_list.Add("OpCodeList","允许查询的用户列表");
		_list.Add("OpCodeList", new CTableColumn("OpCodeList","","VarChar",4));
		_arraylist.Add("Condition");
		_column_list.Add("Condition","初始查询条件");
		_list.Add("Condition", new CTableColumn("Condition","","VarChar",5));
		_arraylist.Add("Status");
		_column_list.Add("Status","状态");
		_list.Add("Status", new CTableColumn("Status","","Char",6));
		_arraylist.Add("SortID");
		_column_list.Add("SortID","排序ID");
		_list.Add("SortID", new CTableColumn("SortID","","Int",7));

	}

	public static CQueryPara_70055 Instance()
	{
		return new CQueryPara_70055();
	}

	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}

	/// <summary>
	/// Casting the int to OperationMark does not check it, so a number with no named member still
	/// gets through.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}

	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}

	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	/// <summary>
	/// The using block disposes the connection once the inner Query has returned its DataTable.
	/// </summary>
	public override DataTable Query(string v_sort)
	{
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) )
		{
			return Query(v_sort,v_connection);
		}
	}

	public override DataTable Query(string v_sort, SqlConnection v_connection)
	{
		StringBuilder   v_strbuildershowcolumname = new StringBuilder();
		StringBuilder   v_strbuilderwhere  = new StringBuilder();
		string[] v_showkey ;
		string[] v_keys;
		v_showkey=ParaDescription.ShowKeys;
		v_keys=ParaDescription.WhereKeys;
		if(v_showkey.Length>0)
		{
			v_strbuildershowcolumname.Append("select ");
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkey[i]);
				// Each show key adds "Name as Alias,". For example, ID shown as No yields "select
				// ID as No,", and the loop ends with one trailing comma to strip.
				v_strbuildershowcolumname.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
			}
			v_strbuildershowcolumname.Remove(v_strbuildershowcolumname.Length-1,1);
			v_strbuildershowcolumname.Append(" from HistoryRightInfo with (nolock) ");
		}
		else
		{
			v_strbuildershowcolumname.Append("select * from HistoryRightInfo with (nolock) ");
		}
		if(v_keys.Length>0)
		{
			v_strbuilderwhere.Append(" where ");
			for(int i=0;i<v_keys.Length;i++)
			{
				CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_keys[i]);
				v_strbuilderwhere.Append(v_wherepara.ColumName.Name+" "+v_wherepara.Operation.ConvertOperationMark()+" "+v_wherepara.ColumValue+" and ");
			}
			// Every where term ends in " and ", so cutting the last four characters leaves one
			// space. For example, " where ID = 5 and " becomes " where ID = 5 ".
			v_strbuilderwhere.Remove(v_strbuilderwhere.Length-4,4);
		}
		// OtherWhere is joined with "and" when key conditions exist. Otherwise it opens the where
		// clause itself.
		if(this.OtherWhere.Trim()!="")
		{
			if(v_strbuilderwhere.Length>0)
			{
				v_strbuilderwhere.Append(" and "+this.OtherWhere);
			}
			else
			{
			v_strbuilderwhere.Append(" where "+this.OtherWhere);
			}
		}
		// v_sort is appended verbatim after a space, so it must be empty or a complete clause the
		// statement can end with.
		DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_strbuildershowcolumname.ToString()+v_strbuilderwhere.ToString()+" "+ v_sort ,v_connection);
		return v_datatable;
	}

	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		o_allrecord_cnt = 0;
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) )
		{
		return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

	}

	/// <summary>
	/// The paged form assembles only the column list and the bare condition text, with no select,
	/// from or where keywords. It passes these pieces with the view name to Run, which fills
	/// o_allrecord_cnt through ref.
	/// </summary>
	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	{
		o_allrecord_cnt = 0;
		// none leaves v_sort unchanged, desc appends " desc", and any other value appends " asc".
		// For example, "SortID" with desc becomes "SortID desc".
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
		StringBuilder   v_strbuildershowcolumname = new StringBuilder();
		StringBuilder   v_strbuilderwhere  = new StringBuilder();

		string[] v_showkey ;
		string[] v_keys;
		v_showkey=ParaDescription.ShowKeys;
		v_keys=ParaDescription.WhereKeys;
		if(v_showkey.Length>0)
		{
			for(int i=0;i<v_showkey.Length;i++)
			{
				CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkey[i]);
				v_strbuildershowcolumname.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
			}
			v_strbuildershowcolumname.Remove(v_strbuildershowcolumname.Length-1,1);
		}
		else
		{
			v_strbuildershowcolumname.Append("*");
		}

		if(v_keys.Length>0)
		{
			for(int i=0;i<v_keys.Length;i++)
			{
				CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_keys[i]);
				v_strbuilderwhere.Append(v_wherepara.ColumName.Name+" "+v_wherepara.Operation.ConvertOperationMark()+" "+v_wherepara.ColumValue+" and ");
			}
			v_strbuilderwhere.Remove(v_strbuilderwhere.Length-4,4);
		}
		if(this.OtherWhere.Trim()!="")
		{
			if(v_strbuilderwhere.Length>0)
			{
				v_strbuilderwhere.Append(" and "+this.OtherWhere);
			}
			else
			{
			// Here the where text carries no keyword, so OtherWhere alone is appended bare, unlike
			// the non-paged overload.
			v_strbuilderwhere.Append( this.OtherWhere);
			}
		}
		DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("HistoryRightInfo",v_strbuilderwhere.ToString(),v_strbuildershowcolumname.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		return v_datatable;
	}
}
}
