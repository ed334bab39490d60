/*
 * Three query-parameter classes each serve one SQL Server table: Dict_Haven, Dict_Province or
 * Dict_Unit. A caller gets an object from Instance(). It then passes the static column descriptors
 * to the Add overloads, which register show columns or where conditions in the inherited
 * _propertycollection. Finally it calls a Query overload. Query reads the registered keys back
 * through ParaDescription, joins them into SQL text and hands the text to
 * CSqlServerDataQueryAcess, getting back a DataTable. The overloads without a SqlConnection build
 * one from the current environment connection string and dispose it when the inner overload
 * returns.
 */
namespace PelteVio.Dict {
using EvlaRa.DataLib;
using System.Text;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using System.Data;
/// <summary>
/// Query parameters for Dict_Haven. The static properties and the constructor describe the same
/// eight columns, so a column that is added or renamed must be changed in both places, with the
/// same name, type and position.
/// </summary>
public class CQueryPara_2026 :CQueryParaBase
{
    public static EvlaRa.DataLib.CTableColumn ID
    {
        get
        {
            // Each access builds a new descriptor from four arguments: the column name, a second
            // string, the SQL type name, and a position that rises by one per column in
            // declaration order.
            return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Name
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Name","","VarChar",2);
        }
    }
    public static EvlaRa.DataLib.CTableColumn EName
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("EName","","VarChar",3);
        }
    }
    public static EvlaRa.DataLib.CTableColumn CountryNo
    {
        get
        {
            // CountryNo is the only column in this class whose second descriptor argument is
            // non-empty.
            return new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",4);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Memo
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5);
        }
    }
    public static EvlaRa.DataLib.CTableColumn SortID
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("SortID","","Int",6);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Status
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Status","","Char",7);
        }
    }
    public static EvlaRa.DataLib.CTableColumn TimeZone
    {
        get
        {
            // TimeZone is typed Decimal and exists only in this class, not in the province or unit
            // classes.
            return new EvlaRa.DataLib.CTableColumn("TimeZone","","Decimal",8);
        }
    }
    // 数据接入类，没有为类成员添加客户端注释
     private CQueryPara_2026()
    {		
        
        // The constructor fills three parallel structures keyed by column name. _arraylist keeps
        // the keys in registration order, _column_list maps each key to its display label, and
        // _list maps it to a descriptor equal to the one the matching static property returns.
        // Hashtable.Add throws on a repeated key, so a column registered twice makes construction
        // fail.
        _propertycollection = CQueryParaCollection.Instance();
        _list =new Hashtable();
        _column_list =new Hashtable();
        _arraylist =new ArrayList();
        // _viewname holds the table name, but the Query overloads below write Dict_Haven
        // literally, so renaming the table means changing both.
        _viewname="Dict_Haven";
        
        //添加返回列信息
        _arraylist.Add("ID");
        _column_list .Add("ID", "ID");
        _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
        _arraylist.Add("Name");
        _column_list .Add("Name", "港口");
        _list.Add("Name", new EvlaRa.DataLib.CTableColumn("Name","","VarChar",2));
        _arraylist.Add("EName");
        _column_list .Add("EName", "英文名称");
        _list.Add("EName", new EvlaRa.DataLib.CTableColumn("EName","","VarChar",3));
        _arraylist.Add("CountryNo");
        _column_list .Add("CountryNo", "国家代码");
        _list.Add("CountryNo", new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",4));
        _arraylist.Add("Memo");
        _column_list .Add("Memo", "备注");
        _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",5));
        _arraylist.Add("SortID");
        _column_list .Add("SortID", "SortID");
        _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",6));
        _arraylist.Add("Status");
        // The Status key is labelled IsDel, not with a caption.
        _column_list .Add("Status", "IsDel");
        _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",7));
        _arraylist.Add("TimeZone");
        _column_list .Add("TimeZone", "时区");
        _list.Add("TimeZone", new EvlaRa.DataLib.CTableColumn("TimeZone","","Decimal",8));
    }
    public static CQueryPara_2026 Instance()
    {	
        
        // The constructor is private, so this is the only way to get an object, and it builds a
        // new one on every call rather than returning a shared one.
        return new CQueryPara_2026();
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
    {
        // Adds a where condition. The value string is later written into the SQL unchanged, so a
        // text value must carry its own quotes. For example, column Name with value 'abc' becomes
        // Name, then the operator text from ConvertOperationMark, then 'abc'.
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        // The integer is cast straight to OperationMark. C# enum casts do not check range, so an
        // undefined number passes through unchanged to ConvertOperationMark.
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
    {
        // Adds a show column whose given alias becomes the text after "as" in the select list.
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname)
    {
        // Adds a show column with no alias passed in; the alias Query writes is whatever
        // CQueryShowPara reports as ShowColumName.
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    //默认打开有数据库连接
    public override DataTable Query(string v_sort)
    {
        // The connection lives only for this call and is disposed when the inner overload returns.
        // That is enough here, because a DataTable keeps its rows after its connection closes.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort,v_connection);
        }
    }
    /// <summary>
    /// 查询指定条件的数据
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection)
    {
        // v_build holds the select and from part, and v_where_build holds the filter. They are
        // concatenated only when the query runs.
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        // With no show columns registered, the else branch selects * and every column comes back
        // under its own name.
        if (v_keys.Length > 0)
        {
            v_build.Append("select ");
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            // Drops the trailing comma. With ID shown as ID and Name shown as X, "ID as ID,Name as
            // X," becomes "ID as ID,Name as X".
            v_build.Remove(v_build.Length-1,1);
            // with (nolock) is the SQL Server table hint that reads without shared locks, so
            // uncommitted rows can appear in the result.
            v_build.Append(" from Dict_Haven with (nolock) ");    
        }
        else
        {
            v_build.Append("select * from Dict_Haven with (nolock) ");
        }
        if (v_wherekeys.Length > 0)
        {
            v_where_build.Append(" where ");
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                // This loop joins conditions only with and; an or between conditions has to go
                // through OtherWhere.
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            // Removes the final "and " (four characters) and leaves a trailing space. With
            // conditions A and B the builder holds "A and B and ", which becomes "A and B ".
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        // OtherWhere is raw SQL added after the registered conditions. A value of only spaces
        // counts as absent. The where keyword is added here only if no registered condition has
        // already written it.
        if (OtherWhere.Trim() != "")
        {
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(" where " + OtherWhere);
        }
        // v_sort is appended verbatim after one space, and no order by keyword is added here, so
        // any ordering keyword must already be inside v_sort.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_build.ToString()+v_where_build.ToString()+" "+v_sort,v_connection);

        return v_dt;
    }
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
    {
        // The count is assigned before the inner call; the inner overload resets it and then
        // receives the total from the paged Run.
        o_allrecord_cnt = 0;
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
    }
    
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
    {
        // This assignment is required: the count is passed by ref to Run below, and C# accepts
        // only a definitely assigned variable as a ref argument.
        o_allrecord_cnt = 0;
        // Here v_sort is a column expression without a direction. "SortID" becomes "SortID desc"
        // for desc and "SortID asc" for any other value except none, and stays "SortID" for none.
        if (v_orderdirection != OrderDirection.none)
        {
            if (v_orderdirection == OrderDirection.desc) v_sort += " desc";
            else v_sort += " asc";
        }
        
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        // Unlike the plain query, only the bare column list is built, with no select, from or
        // nolock. Run receives the table name separately, and an empty show list becomes "*".
        if (v_keys.Length > 0)
        {
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            v_build.Remove(v_build.Length-1,1);
        }
        else
        {
            v_build.Append("*");
        }
        // The filter carries no where keyword, for example "A and B ", because Run takes it as a
        // separate argument.
        if (v_wherekeys.Length > 0)
        {
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        if (OtherWhere.Trim() != "")
        {
            // Without registered conditions, OtherWhere is passed on its own, again without a
            // where keyword.
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(OtherWhere);
        }
        
        // Run receives the table, filter, columns, sort, page size and page index as separate
        // arguments. It reports the total row count back through the ref argument, while the
        // returned table holds one page.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("Dict_Haven",v_where_build.ToString(),v_build.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
        
        return v_dt;
    }
}
/// <summary>
/// Query parameters for Dict_Province, with seven columns and no TimeZone. The sort key is spelled
/// SortId here and SortID in the other two classes, so a key copied from them will not match these
/// Hashtables.
/// </summary>
public class CQueryPara_2028 :CQueryParaBase
{
    public static EvlaRa.DataLib.CTableColumn ID
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Name
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Name","","VarChar",2);
        }
    }
    public static EvlaRa.DataLib.CTableColumn EName
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("EName","","VarChar",3);
        }
    }
    public static EvlaRa.DataLib.CTableColumn CountryNo
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",4);
        }
    }
    public static EvlaRa.DataLib.CTableColumn SortId
    {
        get
        {
            // SortId is fifth here, before Memo, so positions differ from the Dict_Haven class,
            // where Memo is 5 and SortID is 6.
            return new EvlaRa.DataLib.CTableColumn("SortId","","Int",5);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Memo
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Status
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Status","","Char",7);
        }
    }
    // 数据接入类，没有为类成员添加客户端注释
     private CQueryPara_2028()
    {		
        
        // Same three parallel structures as the Dict_Haven constructor. Here SortId and Status get
        // empty display labels, while the other classes label them SortID and IsDel.
        _propertycollection = CQueryParaCollection.Instance();
        _list =new Hashtable();
        _column_list =new Hashtable();
        _arraylist =new ArrayList();
        // The Query overloads below spell Dict_Province literally instead of reading _viewname, so
        // both must change together.
        _viewname="Dict_Province";
        
        //添加返回列信息
        _arraylist.Add("ID");
        _column_list .Add("ID", "ID");
        _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
        _arraylist.Add("Name");
        _column_list .Add("Name", "城市名称");
        _list.Add("Name", new EvlaRa.DataLib.CTableColumn("Name","","VarChar",2));
        _arraylist.Add("EName");
        _column_list .Add("EName", "英文名称");
        _list.Add("EName", new EvlaRa.DataLib.CTableColumn("EName","","VarChar",3));
        _arraylist.Add("CountryNo");
        _column_list .Add("CountryNo", "国家");
        _list.Add("CountryNo", new EvlaRa.DataLib.CTableColumn("CountryNo","DictCountry","VarChar",4));
        _arraylist.Add("SortId");
        _column_list .Add("SortId", "");
        _list.Add("SortId", new EvlaRa.DataLib.CTableColumn("SortId","","Int",5));
        _arraylist.Add("Memo");
        _column_list .Add("Memo", "备注");
        _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6));
        _arraylist.Add("Status");
        _column_list .Add("Status", "");
        _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",7));
    }
    public static CQueryPara_2028 Instance()
    {	
        
        // A new object on every call, as in the Dict_Haven class.
        return new CQueryPara_2028();
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        // The raw integer becomes an OperationMark without any range check.
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
    {
        // Registers a show column; the alias given here is written after "as".
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    //默认打开有数据库连接
    public override DataTable Query(string v_sort)
    {
        // Opens no shared connection: each call builds and disposes its own from CEnvironment's
        // current connection string.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort,v_connection);
        }
    }
    /// <summary>
    /// 查询指定条件的数据
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection)
    {
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        if (v_keys.Length > 0)
        {
            v_build.Append("select ");
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            v_build.Remove(v_build.Length-1,1);
            // Column list, then the table with the nolock hint. "ID as ID,Name as N," loses its
            // final comma at the Remove just above.
            v_build.Append(" from Dict_Province with (nolock) ");    
        }
        else
        {
            v_build.Append("select * from Dict_Province with (nolock) ");
        }
        if (v_wherekeys.Length > 0)
        {
            v_where_build.Append(" where ");
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                // Each condition is the column name, operator text and value joined by single
                // spaces. The value is inserted exactly as stored.
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            // Strips the last "and ". A single condition "ID op 3 and " becomes "ID op 3 ".
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        if (OtherWhere.Trim() != "")
        {
            // When registered conditions exist, OtherWhere is joined with and, otherwise it opens
            // the where clause itself.
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(" where " + OtherWhere);
        }
        // The complete statement is select part, filter part, a space and v_sort, run on the
        // caller's connection.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_build.ToString()+v_where_build.ToString()+" "+v_sort,v_connection);

        return v_dt;
    }
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
    }
    
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
    {
        // Must be assigned before it is passed by ref to Run at the end of this method.
        o_allrecord_cnt = 0;
        if (v_orderdirection != OrderDirection.none)
        {
            // Any direction other than none and desc appends asc, so "Name" becomes "Name asc".
            if (v_orderdirection == OrderDirection.desc) v_sort += " desc";
            else v_sort += " asc";
        }
        
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        if (v_keys.Length > 0)
        {
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            v_build.Remove(v_build.Length-1,1);
        }
        else
        {
            // No show columns gives "*" for the column argument of the paged Run.
            v_build.Append("*");
        }
        if (v_wherekeys.Length > 0)
        {
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            // Same four-character trim as the plain query, leaving the filter without a where
            // keyword.
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        if (OtherWhere.Trim() != "")
        {
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(OtherWhere);
        }
        
        // Table name, filter and columns go to Run as separate arguments; the total row count
        // comes back by ref.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("Dict_Province",v_where_build.ToString(),v_build.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
        
        return v_dt;
    }
}
/// <summary>
/// Query parameters for Dict_Unit, with eight columns including DictType and PName. Inserting
/// DictType second moves Name and the later columns one position down compared with the other
/// classes.
/// </summary>
public class CQueryPara_2030 :CQueryParaBase
{
    public static EvlaRa.DataLib.CTableColumn ID
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
        }
    }
    public static EvlaRa.DataLib.CTableColumn DictType
    {
        get
        {
            // DictType is an Int column and holds position 2.
            return new EvlaRa.DataLib.CTableColumn("DictType","","Int",2);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Name
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Name","","VarChar",3);
        }
    }
    public static EvlaRa.DataLib.CTableColumn EName
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4);
        }
    }
    public static EvlaRa.DataLib.CTableColumn PName
    {
        get
        {
            // PName is a VarChar column at position 5 that only this class has.
            return new EvlaRa.DataLib.CTableColumn("PName","","VarChar",5);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Memo
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6);
        }
    }
    public static EvlaRa.DataLib.CTableColumn SortID
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("SortID","","Int",7);
        }
    }
    public static EvlaRa.DataLib.CTableColumn Status
    {
        get
        {
            return new EvlaRa.DataLib.CTableColumn("Status","","Char",8);
        }
    }
    // 数据接入类，没有为类成员添加客户端注释
     private CQueryPara_2030()
    {		
        
        // The constructor registers the keys in the order ID, DictType, Name, EName, PName, Memo,
        // SortID, Status. Each key is added once to _arraylist, _column_list and _list; a repeated
        // key would make Hashtable.Add throw.
        _propertycollection = CQueryParaCollection.Instance();
        _list =new Hashtable();
        _column_list =new Hashtable();
        _arraylist =new ArrayList();
        // The queries below spell Dict_Unit literally, independent of _viewname.
        _viewname="Dict_Unit";
        
        //添加返回列信息
        _arraylist.Add("ID");
        _column_list .Add("ID", "ID");
        _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
        _arraylist.Add("DictType");
        _column_list .Add("DictType", "字典类型");
        _list.Add("DictType", new EvlaRa.DataLib.CTableColumn("DictType","","Int",2));
        _arraylist.Add("Name");
        _column_list .Add("Name", "名称");
        _list.Add("Name", new EvlaRa.DataLib.CTableColumn("Name","","VarChar",3));
        _arraylist.Add("EName");
        _column_list .Add("EName", "英文名称");
        _list.Add("EName", new EvlaRa.DataLib.CTableColumn("EName","","VarChar",4));
        _arraylist.Add("PName");
        _column_list .Add("PName", "名称复数");
        _list.Add("PName", new EvlaRa.DataLib.CTableColumn("PName","","VarChar",5));
        _arraylist.Add("Memo");
        _column_list .Add("Memo", "备注");
        _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",6));
        _arraylist.Add("SortID");
        _column_list .Add("SortID", "SortID");
        _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",7));
        _arraylist.Add("Status");
        _column_list .Add("Status", "IsDel");
        _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
    }
    public static CQueryPara_2030 Instance()
    {	
        
        // Each call returns a separate object.
        return new CQueryPara_2030();
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
    {
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
    {
        // The cast accepts any integer, including values with no OperationMark member.
        _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
    {
        // A show column added with an alias is selected as "column as alias".
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
    }
    public override void  Add(EvlaRa.DataLib.CTableColumn v_columnname)
    {
        _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
    }
    //默认打开有数据库连接
    public override DataTable Query(string v_sort)
    {
        // The connection is disposed right after the inner query returns its DataTable.
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_sort,v_connection);
        }
    }
    /// <summary>
    /// 查询指定条件的数据
    /// </summary>
    public override DataTable Query(string v_sort,SqlConnection v_connection)
    {
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        if (v_keys.Length > 0)
        {
            v_build.Append("select ");
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            v_build.Remove(v_build.Length-1,1);
            // A non-empty show list is followed by the table name and the nolock hint.
            v_build.Append(" from Dict_Unit with (nolock) ");    
        }
        else
        {
            v_build.Append("select * from Dict_Unit with (nolock) ");
        }
        if (v_wherekeys.Length > 0)
        {
            v_where_build.Append(" where ");
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            // Trims the final "and ". With DictType op 2 and Status op '0', the result is
            // "DictType op 2 and Status op '0' ".
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        if (OtherWhere.Trim() != "")
        {
            // Extra conditions in OtherWhere come after the registered ones, joined with and.
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(" where " + OtherWhere);
        }
        // v_sort is added unchanged after a space, so "order by SortID" sorts and an empty string
        // adds nothing.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_build.ToString()+v_where_build.ToString()+" "+v_sort,v_connection);

        return v_dt;
    }
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
    {
        o_allrecord_cnt = 0;
        using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
        {
            return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
        }
    }
    
    
    /// <summary>
    /// 分页查询
    /// </summary>
    public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
    {
        // Definite assignment is needed because the count is passed by ref to Run below.
        o_allrecord_cnt = 0;
        if (v_orderdirection != OrderDirection.none)
        {
            // The direction is appended to v_sort. With none, v_sort is passed as given.
            if (v_orderdirection == OrderDirection.desc) v_sort += " desc";
            else v_sort += " asc";
        }
        
        StringBuilder v_build  =new StringBuilder();
        StringBuilder v_where_build =new StringBuilder();
        
        string[] v_keys =this.ParaDescription.ShowKeys;
        string[] v_wherekeys =this.ParaDescription.WhereKeys;
        if (v_keys.Length > 0)
        {
            for (int i=0;i<v_keys.Length;++i)
            {
                CQueryShowPara v_keypara =ParaDescription.GetShowPara(v_keys[i]);
                v_build.Append(v_keypara.ColumName.Name+" as "+v_keypara.ShowColumName+",");
            }
            v_build.Remove(v_build.Length-1,1);
        }
        else
        {
            // "*" stands for every column when nothing was registered to show.
            v_build.Append("*");
        }
        if (v_wherekeys.Length > 0)
        {
            for(int i=0;i<v_wherekeys.Length;++i)
            {
                CQueryWherePara v_wherepara=ParaDescription .GetWherePara (v_wherekeys[i]);
                v_where_build.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
            }
            v_where_build.Remove(v_where_build.Length-4,4);
        }
        if (OtherWhere.Trim() != "")
        {
            // With no registered conditions, OtherWhere alone is the filter, without a where
            // keyword.
            if (v_where_build.Length > 0) v_where_build.Append(" and " + OtherWhere);
            else v_where_build.Append(OtherWhere);
        }
        
        // Run receives Dict_Unit, the filter, the columns, the sort with its direction, and the
        // page size and index. It fills the total count through the ref argument.
        DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("Dict_Unit",v_where_build.ToString(),v_build.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
        
        return v_dt;
    }
}
}
