/*
 * Builds and runs read queries against the vs_Sample view. The static properties give out column
 * descriptors, and the private constructor records all of them under their column names. The Add
 * overloads record where conditions or display columns in _propertycollection. The Query overloads
 * read the show and where keys back through ParaDescription and turn them into SQL text. The
 * two-argument forms run a single complete statement. The paged forms pass the view name,
 * condition, column list, sort and page values to Run separately, and get the total row count
 * back.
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
/// vs_Sample查询条件
/// </summary>
public class CQueryPara_70068 : CQueryParaBase
{
	/// <summary>
	/// Each static column property returns a new CTableColumn on every access. Its name, type and
	/// index repeat the constructor's entry for that column, so a change to one must be copied to
	/// the other.
	/// </summary>
	public static CTableColumn ID
	{
		get { return new CTableColumn("ID","","Int",1);}
	}
	public static CTableColumn ParentID
	{
		get { return new CTableColumn("ParentID","","Int",3);}
	}
	public static CTableColumn SampleNo
	{
		get { return new CTableColumn("SampleNo","","VarChar",4);}
	}
	public static CTableColumn CustID
	{
		get { return new CTableColumn("CustID","","Int",5);}
	}
	public static CTableColumn CustName
	{
		get { return new CTableColumn("CustName","","VarChar",6);}
	}
	public static CTableColumn CompanyID
	{
		get { return new CTableColumn("CompanyID","","Int",7);}
	}
	public static CTableColumn SampleDate
	{
		get { return new CTableColumn("SampleDate","","DateTime",8);}
	}
	public static CTableColumn FinishDate
	{
		get { return new CTableColumn("FinishDate","","DateTime",9);}
	}
	public static CTableColumn ExecOpCode
	{
		get { return new CTableColumn("ExecOpCode","","VarChar",10);}
	}
	public static CTableColumn ExecOpName
	{
		get { return new CTableColumn("ExecOpName","","VarChar",11);}
	}
	public static CTableColumn CustOpCode
	{
		get { return new CTableColumn("CustOpCode","","VarChar",12);}
	}
	public static CTableColumn CustOpName
	{
		get { return new CTableColumn("CustOpName","","VarChar",13);}
	}
	public static CTableColumn CurrOpCode
	{
		get { return new CTableColumn("CurrOpCode","","VarChar",13);}
	}
	public static CTableColumn NowCustOpCode
	{
		get { return new CTableColumn("NowCustOpCode","","VarChar",14);}
	}
	public static CTableColumn SampleCustID
	{
		get { return new CTableColumn("SampleCustID","","Int",15);}
	}
	public static CTableColumn SampleCustName
	{
		get { return new CTableColumn("SampleCustName","","VarChar",16);}
	}
	public static CTableColumn SampleRequest
	{
		get { return new CTableColumn("SampleRequest","","VarChar",17);}
	}
	public static CTableColumn CustGoodsCode
	{
		get { return new CTableColumn("CustGoodsCode","","VarChar",18);}
	}
	public static CTableColumn FactoryNo
	{
		get { return new CTableColumn("FactoryNo","","VarChar",19);}
	}
	public static CTableColumn BarCode
	{
		get { return new CTableColumn("BarCode","","VarChar",20);}
	}
	public static CTableColumn OpCode
	{
		get { return new CTableColumn("OpCode","","VarChar",21);}
	}
	public static CTableColumn OpName
	{
		get { return new CTableColumn("OpName","","VarChar",22);}
	}
	public static CTableColumn Status
	{
		get { return new CTableColumn("Status","","Char",23);}
	}
	public static CTableColumn ApproveStatus
	{
		// ApproveStatus is the only column here whose second CTableColumn argument is not empty.
		// The constructor stores the same value.
		get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",24);}
	}
	public static CTableColumn ExecStatus
	{
		get { return new CTableColumn("ExecStatus","","Char",25);}
	}
	public static CTableColumn EditNum
	{
		get { return new CTableColumn("EditNum","","Int",26);}
	}

	/// <summary>
	/// The constructor fills three collections keyed by column name. _arraylist holds the names in
	/// registration order, _column_list maps each name to a display label, and _list maps it to a
	/// CTableColumn. Hashtable.Add throws ArgumentException on a repeated key, so adding a column
	/// twice fails at construction.
	/// </summary>
	private CQueryPara_70068()
	{
		_propertycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		// _viewname holds the view name that the Query methods also write out literally, so the
		// two must change together.
		_viewname="vs_Sample";
		_arraylist.Add("ID");
		_column_list.Add("ID","自动ID");
		_list.Add("ID", new CTableColumn("ID","","Int",1));
		_arraylist.Add("ParentID");
		_column_list.Add("ParentID","父节点");
		_list.Add("ParentID", new CTableColumn("ParentID","","Int",3));
		_arraylist.Add("SampleNo");
		_column_list.Add("SampleNo","打样单号");
		_list.Add("SampleNo", new CTableColumn("SampleNo","","VarChar",4));
		_arraylist.Add("CustID");
		_column_list.Add("CustID","客户ID");
		_list.Add("CustID", new CTableColumn("CustID","","Int",5));
		_arraylist.Add("CustName");
		_column_list.Add("CustName","客户名称");
		_list.Add("CustName", new CTableColumn("CustName","","VarChar",6));
		_arraylist.Add("CompanyID");
		_column_list.Add("CompanyID","执行单位");
		_list.Add("CompanyID", new CTableColumn("CompanyID","","Int",7));
		_arraylist.Add("SampleDate");
		_column_list.Add("SampleDate","打样日期");
		_list.Add("SampleDate", new CTableColumn("SampleDate","","DateTime",8));
		_arraylist.Add("FinishDate");
		_column_list.Add("FinishDate","要求完成日期");
		_list.Add("FinishDate", new CTableColumn("FinishDate","","DateTime",9));
		_arraylist.Add("ExecOpCode");
		_column_list.Add("ExecOpCode","执行人");
		_list.Add("ExecOpCode", new CTableColumn("ExecOpCode","","VarChar",10));
		_arraylist.Add("ExecOpName");
		_column_list.Add("ExecOpName","执行人");
		_list.Add("ExecOpName", new CTableColumn("ExecOpName","","VarChar",11));
		_arraylist.Add("CustOpCode");
		_column_list.Add("CustOpCode","业务员");
		_list.Add("CustOpCode", new CTableColumn("CustOpCode","","VarChar",12));
		_arraylist.Add("CustOpName");
		_column_list.Add("CustOpName","业务员");
		_list.Add("CustOpName", new CTableColumn("CustOpName","","VarChar",13));
		_arraylist.Add("CurrOpCode");
		_column_list.Add("CurrOpCode","业务员");
		_list.Add("CurrOpCode", new CTableColumn("CurrOpCode","","VarChar",13));
		_arraylist.Add("NowCustOpCode");
		_column_list.Add("NowCustOpCode","当前业务员");
		_list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode","","VarChar",14));
		_arraylist.Add("SampleCustID");
		_column_list.Add("SampleCustID","打样工厂ID");
		_list.Add("SampleCustID", new CTableColumn("SampleCustID","","Int",15));
		_arraylist.Add("SampleCustName");
		_column_list.Add("SampleCustName","打样工厂");
		_list.Add("SampleCustName", new CTableColumn("SampleCustName","","VarChar",16));
		_arraylist.Add("SampleRequest");
		_column_list.Add("SampleRequest","打样要求");
		_list.Add("SampleRequest", new CTableColumn("SampleRequest","","VarChar",17));
		_arraylist.Add("CustGoodsCode");
		_column_list.Add("CustGoodsCode","客户货号");
		_list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",18));
		_arraylist.Add("FactoryNo");
		_column_list.Add("FactoryNo","工厂货号");
		_list.Add("FactoryNo", new CTableColumn("FactoryNo","","VarChar",19));
		_arraylist.Add("BarCode");
		_column_list.Add("BarCode","产品条码");
		_list.Add("BarCode", new CTableColumn("BarCode","","VarChar",20));
		_arraylist.Add("OpCode");
		_column_list.Add("OpCode","操作员");
		_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",21));
		_arraylist.Add("OpName");
		_column_list.Add("OpName","操作员");
		_list.Add("OpName", new CTableColumn("OpName","","VarChar",22));
		_arraylist.Add("Status");
		_column_list.Add("Status","状态");
		_list.Add("Status", new CTableColumn("Status","","Char",23));
		_arraylist.Add("ApproveStatus");
		_column_list.Add("ApproveStatus","审批状态");
		_list.Add("ApproveStatus", new CTableColumn("ApproveStatus","DictApproveStatus","Char",24));
		_arraylist.Add("ExecStatus");
		_column_list.Add("ExecStatus","执行状态");
		_list.Add("ExecStatus", new CTableColumn("ExecStatus","","Char",25));
		_arraylist.Add("EditNum");
		_column_list.Add("EditNum","重打次数");
		_list.Add("EditNum", new CTableColumn("EditNum","","Int",26));

	}

	/// <summary>
	/// Each call creates a separate object with its own collections.
	/// </summary>
	public static CQueryPara_70068 Instance()
	{
		return new CQueryPara_70068();
	}

	/// <summary>
	/// Records a where condition built from the column, the value and the operator. Query later
	/// writes the value into the SQL text exactly as given, so the caller supplies any quoting a
	/// string or date needs.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
	}

	/// <summary>
	/// The cast from int to OperationMark is unchecked, so any number is accepted, including ones
	/// with no named member.
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
	{
		_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
	}

	/// <summary>
	/// Records a display column under an alias. Query emits it as "Name as Alias".
	/// </summary>
	public override void Add(CTableColumn v_columnname, string v_showcolumname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
	}

	/// <summary>
	/// Records a display column without an explicit alias. The alias Query emits is whatever
	/// CQueryShowPara.Instance sets as ShowColumName.
	/// </summary>
	public override void Add(CTableColumn v_columnname)
	{
		_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
	}

	/// <summary>
	/// The using block opens a connection from the current environment's connection string for this
	/// one call. It disposes the connection after the inner Query returns its table.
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
				// For example, with SampleNo shown as No and CustName shown as Name, the loop
				// builds "select SampleNo as No,CustName as Name,". The Remove call then drops the
				// final comma.
				v_strbuildershowcolumname.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
			}
			v_strbuildershowcolumname.Remove(v_strbuildershowcolumname.Length-1,1);
			v_strbuildershowcolumname.Append(" from vs_Sample with (nolock) ");
		}
		else
		{
			// With no show keys, every column of the view is selected.
			v_strbuildershowcolumname.Append("select * from vs_Sample with (nolock) ");
		}
		if(v_keys.Length>0)
		{
			v_strbuilderwhere.Append(" where ");
			for(int i=0;i<v_keys.Length;i++)
			{
				CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_keys[i]);
				// Each term is column, operator text, raw value and " and ". For example, CustID
				// with value 5 and an equality mark yields "CustID = 5 and ", where the operator
				// text comes from ConvertOperationMark.
				v_strbuilderwhere.Append(v_wherepara.ColumName.Name+" "+v_wherepara.Operation.ConvertOperationMark()+" "+v_wherepara.ColumValue+" and ");
			}
			// Dropping four characters removes the trailing "and " and keeps the space before it.
			// " where CustID = 5 and " becomes " where CustID = 5 ".
			v_strbuilderwhere.Remove(v_strbuilderwhere.Length-4,4);
		}
		// If key conditions exist, OtherWhere is added after "and". Otherwise it starts a new
		// where clause. A blank or whitespace-only value is ignored.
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
		// v_sort is appended raw after a space with no "order by" added, so it must be empty or a
		// full clause. Passing only a column name would leave that name dangling after the where
		// text.
		DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_strbuildershowcolumname.ToString()+v_strbuilderwhere.ToString()+" "+ v_sort ,v_connection);
		return v_datatable;
	}

	/// <summary>
	/// o_allrecord_cnt is set first because out parameters must be assigned on every path. The
	/// inner call overwrites it.
	/// </summary>
	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
	{
		o_allrecord_cnt = 0;
		using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr) )
		{
		return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
		}

	}

	public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
	{
		// The count is zeroed because it is passed to Run by ref, which requires a definitely
		// assigned value.
		o_allrecord_cnt = 0;
		// The direction is added to v_sort before it is handed to Run. none keeps v_sort as
		// passed, desc appends " desc", and asc or any other value appends " asc". For example,
		// "SampleDate" with asc becomes "SampleDate asc".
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
			// With no show keys, the column list given to Run is just "*".
			v_strbuildershowcolumname.Append("*");
		}

		if(v_keys.Length>0)
		{
			for(int i=0;i<v_keys.Length;i++)
			{
				CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_keys[i]);
				v_strbuilderwhere.Append(v_wherepara.ColumName.Name+" "+v_wherepara.Operation.ConvertOperationMark()+" "+v_wherepara.ColumValue+" and ");
			}
			// The where text here has no leading "where" keyword, since only the bare condition is
			// passed to Run.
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
			// With no key conditions, OtherWhere becomes the whole condition text, again without a
			// "where" keyword.
			v_strbuilderwhere.Append( this.OtherWhere);
			}
		}
		// Run receives the view name, the condition, the column list, the sort, and the page size
		// and index separately, and sets o_allrecord_cnt through ref. An empty condition string is
		// passed when there are no conditions at all.
		DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run("vs_Sample",v_strbuilderwhere.ToString(),v_strbuildershowcolumname.ToString(),v_sort, v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
		return v_datatable;
	}
}
}
