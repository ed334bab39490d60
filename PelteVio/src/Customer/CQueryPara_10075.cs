using System;
using System.Collections.Generic;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa;
using EvlaRa.WebAppPlat;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
namespace PelteVio.Customer
{

public class CQueryPara_10075 : CQueryParaBase
{
/// <summary>
/// 客户主键
/// </summary>
		public static CTableColumn MainID 
        {
            get
            {
                CTableColumn ColumnNameC1 = new CTableColumn("MainID", "",CJsType.JsType.Int.ToString(), 1);
		        return ColumnNameC1;
            }
        }

private CQueryPara_10075()
{
    _propertycollection = CQueryParaCollection.Instance();
    _list = new System.Collections.Hashtable();
    _column_list = new System.Collections.Hashtable();
    _arraylist = new System.Collections.ArrayList();
    _viewname = "Cust_Shipping";
_arraylist.Add("MainID");
_column_list.Add("MainID","MainID");
_list.Add("MainID",new CTableColumn("MainID","",CJsType.JsType.Int.ToString(), 1));
}
public static  CQueryPara_10075 Instance()
{
    return new CQueryPara_10075();
}

public override  void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
{
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
}
public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
{
      _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
}
public override  void Add(CTableColumn v_columnname, string v_showcolumname)
{
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
}
public override  void Add(CTableColumn v_columnname)
{
      _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
}
public override DataTable Query(string v_sort)
{
    using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
        return  Query(v_sort, conn);
    }
}
public override  DataTable Query(string v_sort, SqlConnection v_connection)
{
    StringBuilder Sb1 = new StringBuilder();
    StringBuilder Sb2 = new StringBuilder();

    string[] t_showkeys = ParaDescription.ShowKeys;
    string[] t_wherekeys = ParaDescription.WhereKeys;
    if (t_showkeys.Length > 0)
    {
        Sb1.Append("select ");
        for (int t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
        {
            CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[t_loop]);
            Sb1.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
        }
        Sb1.Remove(Sb1.Length - 1, 1);
        Sb1.Append(" from Cust_Shipping with (nolock) ");
    }
    else
    {
        Sb1.Append("select * from Cust_Shipping with (nolock) ");
    }
    if (t_wherekeys.Length > 0)
    {
        Sb2.Append(" where ");
        for (int t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
        {
            CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
            Sb2.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
        }
        Sb2.Remove(Sb2.Length - 4, 4);
    }
    if (OtherWhere.Trim() != "")
    {
        if (Sb2.Length > 0)
        {
            Sb2.Append(" and " + OtherWhere);
        }
        else
        {
            Sb2.Append(" where " + OtherWhere);
        }
    }
    System.Data.DataTable t_table = CSqlServerDataQueryAcess.Instance().Run(Sb1.ToString() + Sb2.ToString() + " " + v_sort,v_connection);
    return t_table;
}
public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
{
    o_allrecord_cnt = 0;
    using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
    {
        return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
    }
}
public override  DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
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
    StringBuilder Sb1 = new StringBuilder();
    StringBuilder Sb2 = new StringBuilder();
    string[] t_showkeys = ParaDescription.ShowKeys;
    string[] t_wherekeys = ParaDescription.WhereKeys;
    if (t_showkeys.Length > 0)
    {
        for (int t_loop = 0; t_loop < t_showkeys.Length; t_loop++)
        {
            CQueryShowPara t_para = ParaDescription.GetShowPara(t_showkeys[t_loop]);
            Sb1.Append(t_para.ColumName.Name + " as " + t_para.ShowColumName + ",");
        }
        Sb1.Remove(Sb1.Length - 1, 1);
    }
    else
    {
        Sb1.Append("*");
    }
    if (t_wherekeys.Length > 0)
    {
        for (int t_loop = 0; t_loop < t_wherekeys.Length; t_loop++)
        {
            CQueryWherePara t_para = ParaDescription.GetWherePara(t_wherekeys[t_loop]);
            Sb2.Append(t_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(t_para.Operation) + " " + t_para.ColumValue + " and ");
        }
        Sb2.Remove(Sb2.Length - 4, 4);
    }
    if (OtherWhere.Trim() != "")
    {
        if (Sb2.Length > 0)
        {
            Sb2.Append(" and " + OtherWhere);
        }
        else
        {
            Sb2.Append(OtherWhere);
        }
    }
    System.Data.DataTable t_table = CSqlServerDataQueryAcess.Instance().Run("Cust_Shipping", Sb2.ToString(), Sb1.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
    return t_table;
}
}
}
