/*
 * Builds and runs read queries against the view V_OutStoreSituation, returning the rows as a
 * DataTable. Seventeen static properties describe the view's columns, and the private constructor
 * records the same columns in order with their Chinese captions. A caller gets an object from
 * Instance(), registers display columns and where conditions through the Add overloads, and then
 * calls a Query overload. Query reads the show keys, the where keys and OtherWhere from the
 * inherited ParaDescription and joins them into SQL text. The unpaged path runs one complete
 * statement, while the paged path hands the column list, where text and sort to a separate paging
 * Run call. The overloads without a connection create one from CEnvironment's connection string
 * and dispose it once the result is back.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Collections.Generic;
using System.Security.Cryptography;
namespace PelteVio.Contract
{
public class  CQueryPara_70111   :    CQueryParaBase 
{
#region 可枚举的列集合属性

    /// <summary>
    /// 出库单ID 
    /// </summary>
	public static CTableColumn OutStoreID
	{
		// Every getter in this region builds a new CTableColumn on each access from the column
		// name, an empty string, a SQL type name and an ordinal. The ordinals run from 1 to 17 and
		// match the entries the constructor adds.
		get 
		{
			return new CTableColumn("OutStoreID", "", "Int",1);
		}
	}

    /// <summary>
    /// 出库产品ID 
    /// </summary>
	public static CTableColumn OutStoreProductID
	{
		get 
		{
			return new CTableColumn("OutStoreProductID", "", "Int",2);
		}
	}

    /// <summary>
    /// 出库单号 
    /// </summary>
	public static CTableColumn OutStoreNo
	{
		get 
		{
			return new CTableColumn("OutStoreNo", "", "VarChar",3);
		}
	}

    /// <summary>
    /// 出库时间 
    /// </summary>
	public static CTableColumn WriteTime
	{
		get 
		{
			return new CTableColumn("WriteTime", "", "DateTime",4);
		}
	}

    /// <summary>
    /// 出库数量 
    /// </summary>
	public static CTableColumn Num
	{
		get 
		{
			return new CTableColumn("Num", "", "Decimal",5);
		}
	}

    /// <summary>
    /// 备注 
    /// </summary>
	public static CTableColumn Memo
	{
		get 
		{
			return new CTableColumn("Memo", "", "VarChar",6);
		}
	}

    /// <summary>
    /// 操作员 
    /// </summary>
	public static CTableColumn OpName
	{
		get 
		{
			return new CTableColumn("OpName", "", "VarChar",7);
		}
	}

    /// <summary>
    /// 采购单号 
    /// </summary>
	public static CTableColumn TaskNo
	{
		get 
		{
			return new CTableColumn("TaskNo", "", "VarChar",8);
		}
	}

    /// <summary>
    /// 销售合同号 
    /// </summary>
	public static CTableColumn ContractNo
	{
		get 
		{
			return new CTableColumn("ContractNo", "", "VarChar",9);
		}
	}

    /// <summary>
    /// 产品物料 
    /// </summary>
	public static CTableColumn ProductMaterialID
	{
		get 
		{
			return new CTableColumn("ProductMaterialID", "", "Int",10);
		}
	}

    /// <summary>
    /// 合同ID 
    /// </summary>
	public static CTableColumn ContractID
	{
		get 
		{
			return new CTableColumn("ContractID", "", "Int",11);
		}
	}

    /// <summary>
    /// 合同产品ID 
    /// </summary>
	public static CTableColumn ContractProductID
	{
		get 
		{
			return new CTableColumn("ContractProductID", "", "Int",12);
		}
	}

    /// <summary>
    /// 采购ID 
    /// </summary>
	public static CTableColumn TaskID
	{
		get 
		{
			return new CTableColumn("TaskID", "", "Int",13);
		}
	}

    /// <summary>
    /// 采购产品ID 
    /// </summary>
	public static CTableColumn TaskProductID
	{
		get 
		{
			return new CTableColumn("TaskProductID", "", "Int",14);
		}
	}

    /// <summary>
    /// 产品ID 
    /// </summary>
	public static CTableColumn ProductID
	{
		get 
		{
			return new CTableColumn("ProductID", "", "Int",15);
		}
	}

    /// <summary>
    /// 规格ID 
    /// </summary>
	public static CTableColumn SpecID
	{
		get 
		{
			return new CTableColumn("SpecID", "", "Int",16);
		}
	}

    /// <summary>
    /// 批次 
    /// </summary>
	public static CTableColumn LotNo
	{
		get 
		{
			return new CTableColumn("LotNo", "", "VarChar",17);
		}
	}
#endregion


    /// <summary>
    /// Fills three inherited collections keyed by column name: the ordered name list, the Chinese
    /// captions, and the column descriptors. Hashtable.Add throws on a repeated key, so each name
    /// may be added only once.
    /// </summary>
    private CQueryPara_70111()
    {
        _propertycollection = CQueryParaCollection.Instance();
        _list = new Hashtable();
        _column_list = new Hashtable();
        _arraylist = new ArrayList();

		// The Query methods below write this view name out literally and do not read the field, so
		// renaming the view means changing those strings as well.
		_viewname="V_OutStoreSituation";
		
		// Insertion order here fixes the column order in _arraylist, which follows the ordinals 1
		// to 17.
		_arraylist.Add("OutStoreID");
		_column_list.Add("OutStoreID","出库单ID");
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
    /// Each call builds a new object and runs the constructor again.
    /// </summary>
    public static CQueryPara_70111 Instance()
    {
        
        return new CQueryPara_70111();
    }

    /// <summary>
    /// Adds a where condition. Query copies the value into the SQL text unchanged, so a string
    /// value must carry its own quotes, for example "'CK001'".
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
    }

    /// <summary>
    /// The integer is cast to OperationMark with no range check, so a number with no defined member
    /// is stored as it is.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
    }

    /// <summary>
    /// Adds a display column; Query writes the second argument after "as" as the result column
    /// alias.
    /// </summary>
    public override void Add(CTableColumn v_columnname, string v_showcolumname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }

    public override void Add(CTableColumn v_columnname )
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }

    /// <summary>
    /// The DataTable is returned before the using block disposes the connection it created.
    /// </summary>
    public override DataTable Query(string v_sort)
    {
        using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return this.Query(v_sort, connection);
        }
    }

    /// <summary>
    /// Builds a full statement. For example, show keys OutStoreNo and Num with aliases No and Qty
    /// plus the condition OpName = 'x' give "select OutStoreNo as No,Num as Qty from
    /// V_OutStoreSituation with (nolock)  where OpName = 'x' ", followed by a space and v_sort.
    /// </summary>
    public override DataTable Query(string v_sort, SqlConnection v_connection)
    {
        StringBuilder sb = new StringBuilder();
        StringBuilder sbWhere = new StringBuilder();
        string[] showkeys = this.ParaDescription.ShowKeys;
        string[] wherekeys = this.ParaDescription.WhereKeys;
        int i;
        if (showkeys.Length > 0)
        {
            sb.Append("select ");
            for (i = 0; i < showkeys.Length; i++)
            {
                CQueryShowPara p_show = this.ParaDescription.GetShowPara(showkeys[i]);
                sb.Append(p_show.ColumName.Name + " as " + p_show.ShowColumName + ",");
            }
            // Drops the comma left after the last alias.
            sb.Remove(sb.Length - 1, 1);
            sb.Append(" from V_OutStoreSituation with (nolock) ");
        }
        else
        {
            // With no display columns registered, every column of the view is returned.
            sb.Append("select * from V_OutStoreSituation with (nolock) ");
        }
        if (wherekeys.Length > 0)
        {
            sbWhere.Append(" where ");
            for (i = 0; i < wherekeys.Length; i++)
            {
                CQueryWherePara p_where = this.ParaDescription.GetWherePara(wherekeys[i]);

                sbWhere.Append((p_where as CQueryWherePara).ColumName.Name + " " + ConvertClass.ConvertOperationMark((p_where as CQueryWherePara).Operation)+" "+(p_where as CQueryWherePara).ColumValue+" and ");
            }
            // Each condition ends in " and "; removing the last four characters drops "and " and
            // leaves one trailing space.
            sbWhere.Remove(sbWhere.Length - 4, 4);
        }
		// OtherWhere is raw SQL text. It must not be null, because Trim is called on it. It is
		// joined to the built conditions with "and", or it opens the where clause when there are
		// none.
		if(this.OtherWhere.Trim()!="")
		{
			if(sbWhere.Length>0)
			{
				sbWhere.Append(" and "+this.OtherWhere);
			}
			else
			{
				sbWhere.Append(" where "+this.OtherWhere);
			}
		}
        // v_sort is appended verbatim after a space, so it must be empty or a complete clause such
        // as "order by WriteTime desc".
        DataTable result = CSqlServerDataQueryAcess.Instance().Run(sb.ToString() + sbWhere.ToString() + " " + v_sort, v_connection);
        return result;
    }

    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
    {
        // The out parameter must be assigned before the call inside the using block can pass it
        // on.
        o_allrecord_cnt = 0;
        using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
        }
    }

    /// <summary>
    /// Paged variant. Here v_sort is only a column expression. The direction is added to it, so
    /// "WriteTime" with desc becomes "WriteTime desc", and none leaves it unchanged.
    /// </summary>
    public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
    {
        o_allrecord_cnt = 0;
        if (v_orderdirection != OrderDirection.none)
        {
            if (v_orderdirection == OrderDirection.desc)
            {
                v_sort += " desc";
            }
            else
            {
                v_sort += " asc";
            }
        }
        StringBuilder sb = new StringBuilder();
        StringBuilder sbWhere = new StringBuilder();
        string[] showkeys = this.ParaDescription.ShowKeys;
        string[] wherekeys = this.ParaDescription.WhereKeys;
        int i;
        // Only the select list is built here, without "select" or "from", because the paging Run
        // call receives the view name separately.
        if (showkeys.Length > 0)
        {
            for (i = 0; i < showkeys.Length; i++)
            {
                CQueryShowPara p_show = this.ParaDescription.GetShowPara(showkeys[i]);
                sb.Append(p_show.ColumName.Name + " as " + p_show.ShowColumName + ",");
            }
            sb.Remove(sb.Length - 1, 1);
        }
        else
        {
            // An asterisk selects every column when no display column is registered.
            sb.Append("*");
        }
        if (wherekeys.Length > 0)
        {
            for (i = 0; i < wherekeys.Length; i++)
            {
                CQueryWherePara p_where = this.ParaDescription.GetWherePara(wherekeys[i]);
                sbWhere.Append((p_where as CQueryWherePara).ColumName.Name + " " + ConvertClass.ConvertOperationMark((p_where as CQueryWherePara).Operation)+" "+ (p_where as CQueryWherePara).ColumValue + " and ");
            }
            // As in the unpaged path, this removes the trailing "and " and leaves one space.
            sbWhere.Remove(sbWhere.Length - 4, 4);
        }
		if(this.OtherWhere.Trim()!="")
		{
			if(sbWhere.Length>0)
			{
				sbWhere.Append(" and "+this.OtherWhere);
			}
			else
			{
				// Unlike the unpaged path, no "where" keyword is added, so the condition text is
				// passed on bare.
				sbWhere.Append(this.OtherWhere);
			}
		}
        // The view name, conditions, column list, sort, page size and page index go to Run as
        // separate arguments, and Run writes the total row count back through the ref argument.
        DataTable result = CSqlServerDataQueryAcess.Instance().Run("V_OutStoreSituation", sbWhere.ToString(), sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        return result;
    }

}

}
