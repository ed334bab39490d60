/*
 * Builds SQL Server queries against the V_OutStoreSituation view from columns and filters chosen
 * at run time. The private constructor registers 17 columns in three parallel tables keyed by
 * column name: an ordered key list, a display label and a descriptor carrying the SQL type and an
 * ordinal. Callers get an instance through Instance, add select columns and filters through the
 * Add overloads, which place show and where parameters in the property collection, and then call a
 * Query overload. Query reads show and where keys from ParaDescription, turns them into a select
 * list and where clause, and hands the result to the data access layer whole or split up for
 * paging.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using DataComponent.SqlServer;
using EvlaRa.DataLib;

namespace PelteVio.Product 
{
	#region Description
	/// <summary>
	/// Description of CQueryPara_50130.
	/// </summary>
	public class CQueryPara_50130 : CQueryParaBase 
	{
	#region  Constructor

		/// <summary>
		/// Default constructor.
		/// </summary> 
		CQueryPara_50130()
		{
			// The constructor is private, so Instance is the only way to create an object; the
			// property collection comes from CQueryParaCollection.Instance and holds what Add
			// stores.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// The two Query overloads repeat this view name as a literal rather than reading
			// _viewname, so a rename has to be made in all three places.
			_viewname = "V_OutStoreSituation";
			// Every column goes into _arraylist for order, _column_list for its label and _list
			// for its descriptor under the same key; a repeated key would make Hashtable.Add throw
			// ArgumentException and abort construction.
			_arraylist.Add("OutStoreID");
			_column_list.Add("OutStoreID","出库单ID");
			// Descriptor arguments are name, a second string (empty for every column here), SQL
			// type and an ordinal; ordinals count 1 to 17 in registration order.
			_list.Add("OutStoreID",new CTableColumn("OutStoreID","","Int",1));
			_arraylist.Add("OutStoreProductID");
			_column_list.Add("OutStoreProductID","出库产品ID");
			_list.Add("OutStoreProductID",new CTableColumn("OutStoreProductID","","Int",2));
			_arraylist.Add("OutStoreNo");
			_column_list.Add("OutStoreNo","出库单号");
			_list.Add("OutStoreNo",new CTableColumn("OutStoreNo","","VarChar",3));
			_arraylist.Add("WriteTime");
			_column_list.Add("WriteTime","出库时间");
			_list.Add("WriteTime",new CTableColumn("WriteTime","","DateTime",4));
			_arraylist.Add("Num");
			_column_list.Add("Num","出库数量");
			_list.Add("Num",new CTableColumn("Num","","Decimal",5));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",6));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",7));
			_arraylist.Add("TaskNo");
			_column_list.Add("TaskNo","采购单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",8));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",9));
			_arraylist.Add("ProductMaterialID");
			_column_list.Add("ProductMaterialID","产品物料");
			_list.Add("ProductMaterialID",new CTableColumn("ProductMaterialID","","Int",10));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",11));
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",12));
			_arraylist.Add("TaskID");
			_column_list.Add("TaskID","采购ID");
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",13));
			_arraylist.Add("TaskProductID");
			_column_list.Add("TaskProductID","采购产品ID");
			_list.Add("TaskProductID",new CTableColumn("TaskProductID","","Int",14));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID","","Int",15));
			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格ID");
			_list.Add("SpecID",new CTableColumn("SpecID","","Int",16));
			_arraylist.Add("LotNo");
			_column_list.Add("LotNo","批次");
			_list.Add("LotNo",new CTableColumn("LotNo","","VarChar",17));
		}
		/// <summary>
		/// get a instance of QueryPara_50130
		/// </summary>
		/// <returns></returns>
		public static CQueryPara_50130 Instance()
		{
			// Every call returns a new object rather than a cached one.
			return new CQueryPara_50130(); 
		}
	#endregion

	#region Column_Properties

		/// <summary>
		/// Each static property creates a new descriptor on every get, using the same arguments as
		/// the constructor entry; a column and its property must be edited together so descriptors
		/// passed to Add agree with the table metadata.
		/// </summary>
		public static CTableColumn OutStoreID
		{
			 get{ return new CTableColumn("OutStoreID","","Int",1); }
		}

		public static CTableColumn OutStoreProductID
		{
			 get{ return new CTableColumn("OutStoreProductID","","Int",2); }
		}

		public static CTableColumn OutStoreNo
		{
			 get{ return new CTableColumn("OutStoreNo","","VarChar",3); }
		}

		public static CTableColumn WriteTime
		{
			 get{ return new CTableColumn("WriteTime","","DateTime",4); }
		}

		public static CTableColumn Num
		{
			 get{ return new CTableColumn("Num","","Decimal",5); }
		}

		public static CTableColumn Memo
		{
			 get{ return new CTableColumn("Memo","","VarChar",6); }
		}

		public static CTableColumn OpName
		{
			 get{ return new CTableColumn("OpName","","VarChar",7); }
		}

		public static CTableColumn TaskNo
		{
			 get{ return new CTableColumn("TaskNo","","VarChar",8); }
		}

		public static CTableColumn ContractNo
		{
			 get{ return new CTableColumn("ContractNo","","VarChar",9); }
		}

		public static CTableColumn ProductMaterialID
		{
			 get{ return new CTableColumn("ProductMaterialID","","Int",10); }
		}

		public static CTableColumn ContractID
		{
			 get{ return new CTableColumn("ContractID","","Int",11); }
		}

		public static CTableColumn ContractProductID
		{
			 get{ return new CTableColumn("ContractProductID","","Int",12); }
		}

		public static CTableColumn TaskID
		{
			 get{ return new CTableColumn("TaskID","","Int",13); }
		}

		public static CTableColumn TaskProductID
		{
			 get{ return new CTableColumn("TaskProductID","","Int",14); }
		}

		public static CTableColumn ProductID
		{
			 get{ return new CTableColumn("ProductID","","Int",15); }
		}

		public static CTableColumn SpecID
		{
			 get{ return new CTableColumn("SpecID","","Int",16); }
		}

		public static CTableColumn LotNo
		{
			 get{ return new CTableColumn("LotNo","","VarChar",17); }
		}
	#endregion

	#region Methods

/// <summary>
/// Add a column to where paragraph
/// </summary>
/// <param name="v_columnname">column object you want to add</param>
/// <param name="v_columnvalue">column value</param>
/// <param name="v_operation"><seealso
/// cref="EvlaRa.DataLib.OperationMark"/></param>
public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
{
    // The three-argument Add stores a filter made of column, value and operator, which Query later
    // joins to the other filters with and.
    this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
}

/// <summary>
/// Add a column to where paragraph
/// </summary>
/// <param name="v_columnname"></param>
/// <param name="v_columnvalue"></param>
/// <param name="v_operation"></param>
public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
{
    // The number is cast to OperationMark without checking that it names a defined member, so any
    // integer is accepted and passed on as is.
    this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
}


/// <summary>
/// Add a column to select paragraph
/// </summary>
/// <param name="v_columnname">column object you want to add</param>
/// <param name="v_showcolumname">form showing name of column</param>
public override void Add(CTableColumn v_columnname, string v_showcolumname)
{
    // One- and two-argument Add store a select column; the show name becomes the alias after as in
    // Query.
    this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
}

/// <summary>
/// Add a column to select paragraph
/// </summary>
/// <param name="v_columnname">column object you want to add</param>
public override void Add(CTableColumn v_columnname)
{
    // No show name is given, so the alias is whatever CQueryShowPara.Instance assigns.
    this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}
/// <summary>
/// Excute {select .. from table where ...}
/// </summary>
/// <param name="v_sort"></param>
/// <returns></returns>
public override DataTable Query(string v_sort)
{
	// The connection string is taken from the current environment; the using block disposes the
	// connection after the inner Query returns.
	using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
	{
		return this.Query(v_sort,connection);
	}
}
/// <summary>
/// Excute {select .. from table where ...}
/// </summary>
/// <param name="v_sort">order to sort</param>
/// <param name="v_connection"></param>
/// <returns>return a datatable as a result of query</returns>
public override DataTable Query(string v_sort,SqlConnection v_connection)
{
    StringBuilder selectsqlpara = new StringBuilder(); //for select paragraph
    StringBuilder whereparasqlpara = new StringBuilder(); //for where paragraph
    // Both key arrays are read once per call; an empty array selects the fallback branch for its
    // clause.
    string[] showarray = ParaDescription.ShowKeys;
    string[] wherearray = ParaDescription.WhereKeys;

    //prepare select paragraph
    if (showarray.Length > 0)
    {
        selectsqlpara.Append("select ");

        for (int i = 0; i < showarray.Length; i++)
        {
            CQueryShowPara para = ParaDescription.GetShowPara(showarray[i]);
            // Each show parameter becomes name as alias and a comma; OutStoreNo labelled A and Num
            // labelled B give select OutStoreNo as A,Num as B, until the last comma is removed.
            selectsqlpara.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
        }
        // This branch requires at least one key, so exactly one trailing comma is there to remove.
        selectsqlpara.Remove(selectsqlpara.Length-1,1);
		// with (nolock) reads without shared locks, so rows from uncommitted transactions can
		// appear in the result.
		selectsqlpara.Append(" from V_OutStoreSituation with (nolock) ");
    }
    else
    {
        // Without show columns, every view column is returned under its own name.
        selectsqlpara.Append("select * from V_OutStoreSituation with (nolock) ");
    }

    //prepare where paragraph
    if (wherearray.Length>0)
    {
        whereparasqlpara.Append(" where ");

        for (int i = 0; i < wherearray.Length; i++)
        {
            CQueryWherePara para = ParaDescription.GetWherePara(wherearray[i]);
            // Filters become name, operator text and value followed by and; the value is copied in
            // verbatim, so text and date values must already include their SQL quotes.
            whereparasqlpara.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
        }
        // Dropping four characters removes and plus its trailing space, so OutStoreID = 7 and ends
        // as OutStoreID = 7 with one space.
        whereparasqlpara.Remove(whereparasqlpara.Length-4,4);
    }

    // Raw SQL in OtherWhere is joined with and after generated filters, or starts the where clause
    // when there are none.
    if (this.OtherWhere.Trim()!="")
    {
        if (whereparasqlpara.Length>0)
        {
            whereparasqlpara.Append(" and "+OtherWhere);
        }
        else
        {
            whereparasqlpara.Append(" where "+OtherWhere);
        }
    }

    // to do actual query
    DataTable returndatatable = CSqlServerDataQueryAcess.Instance().Run(selectsqlpara.ToString() + whereparasqlpara.ToString()+" "+v_sort,v_connection);
    // The executed text was select part, where part, a space and v_sort; no order by keyword is
    // added here, so v_sort must include it for ordered results.
    return returndatatable;
}
/// <summary>
/// Excute {select .. from table where ...}
/// </summary>
/// <param name="v_pagesize">the recorder to show every page</param>
/// <param name="v_pageindex">the No. page to show</param>
/// <param name="v_sort"></param>
/// <param name="v_orderdirection"><seealso
/// cref="EvlaRa.DataLib.OrderDirection"/></param>
/// <param name="o_allrecord_cnt">through this return all records of the
/// sql</param>
/// <returns>return a datatable as a result of query</returns>
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
	   // The out parameter needs a value before return; the inner overload replaces it with the
	   // count from the data layer.
	   o_allrecord_cnt = 0;
		// The connection is disposed when the paged call returns.
		using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
		{
			return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
		}
}
/// <summary>
/// Excute {select .. from table where ...}
/// </summary>
/// <param name="v_pagesize"></param>
/// <param name="v_pageindex"></param>
/// <param name="v_sort"></param>
/// <param name="v_orderdirection"><seealso
/// cref="EvlaRa.DataLib.OrderDirection"/></param>
/// <param name="o_allrecord_cnt"></param>
/// <param name="v_connection"></param>
/// <returns>return a datatable as a result of query</returns>
public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
{
    o_allrecord_cnt = 0;
    // none keeps v_sort unchanged; desc appends desc and any other direction appends asc, so
    // OutStoreNo with asc becomes OutStoreNo asc.
    if (v_orderdirection != OrderDirection.none)
    {
        if (v_orderdirection == OrderDirection.desc)
        {
            v_sort = v_sort + " desc";
        }
        else
        {
            v_sort = v_sort + " asc";
        }
    }

    StringBuilder selectsqlpara = new StringBuilder(); //for select paragraph
    StringBuilder whereparasqlpara = new StringBuilder(); //for where paragraph
    string[] showarray = ParaDescription.ShowKeys;
    string[] wherearray = ParaDescription.WhereKeys;

    //prepare select paragraph
    if (showarray.Length > 0)
    {
        // Only the column list is produced here, without select or from, because Run takes the
        // view name as a separate argument.
        for (int i = 0; i < showarray.Length; i++)
        {
            CQueryShowPara para = ParaDescription.GetShowPara(showarray[i]);
            selectsqlpara.Append(para.ColumName.Name + " as " + para.ShowColumName+",");
        }
        selectsqlpara.Remove(selectsqlpara.Length-1,1);
    }
    else
    {
        // An asterisk selects every view column when no show column was registered.
        selectsqlpara.Append("*");
    }

    //prepare where paragraph
    if (wherearray.Length>0)
    {
        // Filter text is built without the where keyword because Run gets it as its own part; the
        // trailing and is trimmed the same way as in the unpaged query.
        for (int i = 0; i < wherearray.Length; i++)
        {
            CQueryWherePara para = ParaDescription.GetWherePara(wherearray[i]);
            whereparasqlpara.Append(para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
        }
        whereparasqlpara.Remove(whereparasqlpara.Length-4,4);
    }

    if (this.OtherWhere.Trim()!="")
    {
        if (whereparasqlpara.Length>0)
        {
            whereparasqlpara.Append(" and "+this.OtherWhere);
        }
        else
        {
            // With no generated filters, OtherWhere alone is the where text, still without the
            // where keyword.
            whereparasqlpara.Append(this.OtherWhere);
        }
    }

    // to do actual query
    DataTable returndatatable = CSqlServerDataQueryAcess.Instance().Run("V_OutStoreSituation", whereparasqlpara.ToString(),selectsqlpara.ToString(),v_sort,v_pagesize,v_pageindex, v_connection,ref o_allrecord_cnt);
    // The total count comes back only through the ref argument passed to Run, so the caller sees
    // what Run wrote, or 0 if it wrote nothing.
    return returndatatable;
}
	#endregion

	#region Private_Property
	#endregion
	}
	#endregion
}
