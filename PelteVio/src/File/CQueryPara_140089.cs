/*
 * Describes the columns of File_DirRight, collects display columns and filter conditions for it
 * and runs the resulting SQL through CSqlServerDataQueryAcess, returning a DataTable. Static
 * properties hand out column descriptors for the Add overloads, and the private constructor
 * registers matching descriptors in the inherited name list, caption map and column map. After
 * Instance and the Add calls, a Query overload either writes one full select statement or passes
 * the column list, bare condition text, sort and page numbers to a paging Run overload. Overloads
 * without a connection argument open one from CEnvironment's current connection string and dispose
 * it afterwards.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa.WebAppPlat;

namespace PelteVio.File
{
    /// <summary>
    /// File_DirRight 表 查询 参数类
    /// </summary>
    public class CQueryPara_140089: CQueryParaBase
    {
		#region  表结构定义 
        ///<summary>
        ///目录id
        ///</summary>
		public static CTableColumn DirID
		{
		    // Every read builds a new CTableColumn; its name, type text and ordinal must stay
		    // equal to the DirID entry the constructor registers.
		    get{
		        //Filter_IDEFINE 140089_C_D0
		        return new CTableColumn("DirID","","Int",1);
		    }
		}
        ///<summary>
        ///目标操作员
        ///</summary>
		public static CTableColumn OpCode
		{
		    get{
		        //Filter_IDEFINE 140089_C_D0
		        return new CTableColumn("OpCode","","VarChar",2);
		    }
		}
        ///<summary>
        ///是否能新增
        ///</summary>
		public static CTableColumn CanInsert
		{
		    get{
		        //Filter_IDEFINE 140089_C_D0
		        return new CTableColumn("CanInsert","","Char",3);
		    }
		}
        ///<summary>
        ///是否能删除
        ///</summary>
		public static CTableColumn CanDelete
		{
		    get{
		        //Filter_IDEFINE 140089_C_D0
		        return new CTableColumn("CanDelete","","Char",4);
		    }
		}
        ///<summary>
        ///是否能编辑
        ///</summary>
		public static CTableColumn CanEdit
		{
		    // Highest ordinal, 5; the ordinals follow the order in which the constructor registers
		    // the columns.
		    get{
		        //Filter_IDEFINE 140089_C_D0
		        return new CTableColumn("CanEdit","","Char",5);
		    }
		}
		#endregion
		#region 构造实例
        /// <summary>
        /// Private, so objects come only from Instance; fills the inherited containers with this
        /// table's five columns.
        /// </summary>
        private CQueryPara_140089()
        {
            //Filter_IDEFINE 140089_C_D1
            _propertycollection=CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn.
            _list =new Hashtable();
            // _column_list maps a column name to its display caption.
            _column_list=new Hashtable();
            // _arraylist keeps the names in registration order, which the two Hashtables do not
            // preserve.
            _arraylist=new ArrayList();
            // _viewname repeats the table name that the Query methods also write directly into
            // their SQL, so a rename touches both.
            _viewname="File_DirRight";
            // Each column goes into all three containers under one name; Hashtable.Add throws
            // ArgumentException on a repeated key, so a duplicate name fails here.
            _arraylist.Add("DirID");
            _column_list.Add("DirID","目录id");
            // Same arguments as the DirID property, including ordinal 1.
            _list.Add("DirID",new CTableColumn("DirID","","Int",1));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","目标操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
            _arraylist.Add("CanInsert");
            _column_list.Add("CanInsert","是否能新增");
            _list.Add("CanInsert",new CTableColumn("CanInsert","","Char",3));
            _arraylist.Add("CanDelete");
            _column_list.Add("CanDelete","是否能删除");
            _list.Add("CanDelete",new CTableColumn("CanDelete","","Char",4));
            _arraylist.Add("CanEdit");
            _column_list.Add("CanEdit","是否能编辑");
            // Last of five registrations; ordinals run 1 to 5 in this order.
            _list.Add("CanEdit",new CTableColumn("CanEdit","","Char",5));
        }
        /**//// <summary>
        /// CQueryPara_140089类的构造函数
        /// </summary>
        /// <returns>CQueryPara_140089对象</returns> 
        public static CQueryPara_140089 Instance()
        {
            //Filter_IDEFINE 140089_F_B1
            return new CQueryPara_140089();
        }
        #endregion
        ///<summary>
        ///增加查询条件
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // The where entry joins the same collection as show entries; its ColumValue is later
            // written into the SQL unquoted.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        ///<summary>
        ///增加查询条件
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // An int that matches no OperationMark member is still accepted, since C# enum casts
            // are unchecked.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        ///<summary>
        ///增加查询显示字段
        ///</summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // The alias becomes the 'as' name of this column in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        ///<summary>
        ///增加查询显示字段
        ///</summary>
        public override void Add(CTableColumn v_columnname)
        {
            // A show entry whose alias comes from CQueryShowPara itself.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(string v_sort)
        {
            //Filter_IDEFINE 140089_B
            using(SqlConnection sqlconnection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The connection lives only for this call and is disposed after the result is
                // returned.
                return Query(v_sort,sqlconnection);
            }
        }
        //Filter_MORE_B
        ///<summary>
        ///查询
        ///</summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            //Filter_IDEFINE 140089_B
            int i;
            CQueryShowPara csp;
            string[] arr_showkey=ParaDescription.ShowKeys;
            StringBuilder sb_sql =new StringBuilder();
            StringBuilder str_criterion=new StringBuilder();
            string[] arr_showwherekey =ParaDescription.WhereKeys;
            // Show keys build an explicit column list; with none, the statement selects *.
            if(arr_showkey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140089_M_B
                sb_sql.Append("select ");
                for(i=0;i<arr_showkey.Length; i++)
                {
                    csp=ParaDescription.GetShowPara(arr_showkey[i]);
                    // E.g. DirID shown as D and CanEdit shown as E give 'select DirID as D,CanEdit
                    // as E,' before the comma trim.
                    sb_sql.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
                }
                // Removes that one trailing comma; the branch is entered only when a comma was
                // written.
                sb_sql.Remove(sb_sql.Length-1,1);
                // The table name is written here directly, not read from _viewname; with (nolock)
                // lets SQL Server read without shared locks, so uncommitted changes can be
                // returned.
                sb_sql.Append(" from File_DirRight with (nolock) ");
            }
            else
            {
                //Filter_MOST_B2
                //Filter_IDEFINE 140089_M_MOST_B2
                sb_sql.Append("select * from File_DirRight with (nolock) ");
            }
            //Filter_MOST_E1
            //Filter_MOST_E2
            if(arr_showwherekey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140089_MOST_B1
                str_criterion.Append(" where ");
                for(i=0;i<arr_showwherekey.Length; i++)
                {
                    CQueryWherePara cwp=ParaDescription.GetWherePara(arr_showwherekey[i]);
                    // Conditions are joined by ' and ' in the order the keys come back from
                    // WhereKeys.
                    str_criterion.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
                }
                // Trims the final 'and ' but keeps the space before it; with op for the operator
                // text, ' where OpCode op x and ' ends as ' where OpCode op x '.
                str_criterion.Remove(str_criterion.Length-4,4);
            }
            //Filter_MOST_E1
            if(OtherWhere.Trim()!="")
            {
                //Filter_IDEFINE 140089_E_OtherWhere
                if(str_criterion.Length>0)
                {
                    // OtherWhere is added verbatim behind the conditions built from where entries.
                    str_criterion.Append(" and "+OtherWhere);
                }
                else
                {
                    // Alone, OtherWhere supplies the only condition, so it is written without its
                    // own 'where'.
                    str_criterion.Append(" where "+OtherWhere);
                }
            }
            // For show entry DirID as D, one OpCode condition, empty OtherWhere and v_sort 'order
            // by DirID', the text is 'select DirID as D from File_DirRight with (nolock)  where
            // OpCode op x  order by DirID'.
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run(sb_sql.ToString()+str_criterion.ToString()+" "+v_sort,v_connection);
            //Filter_IDEFINE 140089_C_D2
            return dt;
            //Filter_MOST_E2
        }
        //Filter_MORE_E
        //Filter_MORE_B
        ///<summary>
        ///分页查询
        ///</summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            //Filter_IDEFINE 140089_B
            o_allrecord_cnt=0;
            using(SqlConnection sqlconnection= new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The paged overload below sets o_allrecord_cnt.
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,sqlconnection);
            }
        }
        //Filter_MORE_E
        //Filter_MORE_B
        ///<summary>
        ///分页查询
        ///</summary>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            //Filter_IDEFINE 140089_B
            o_allrecord_cnt=0;
            // o_allrecord_cnt holds 0 because it goes to Run by ref. The direction is folded into
            // v_sort before Run: 'DirID' with asc becomes 'DirID asc', and with none it stays
            // 'DirID'.
            if(v_orderdirection!=OrderDirection.none)
            {
                //Filter_IDEFINE 140089_C_B1
                //Filter_IDEFINE 140089_C_D1
                if(v_orderdirection==OrderDirection.desc)
                {
                    //Filter_IDEFINE 140089_C_B1
                    v_sort+=" desc";
                    //Filter_IDEFINE 140089_C_D1
                }
                else
                {
                    //Filter_IDEFINE 140089_C_B2
                    v_sort+=" asc";
                    //Filter_IDEFINE 140089_C_D2
                }
                //Filter_IDEFINE 140089_C_D1
            }
            //Filter_IDEFINE 140089_C_D2
            int i;
            CQueryShowPara csp;
            string[] arr_showkey=ParaDescription.ShowKeys;
            StringBuilder sb_sql =new StringBuilder();
            StringBuilder str_criterion=new StringBuilder();
            string[] arr_showwherekey =ParaDescription.WhereKeys;
            // This path writes neither 'select' nor 'from'; Run gets the table name as its first
            // argument.
            if(arr_showkey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140089_M_B
                for(i=0;i<arr_showkey.Length; i++)
                {
                    csp=ParaDescription.GetShowPara(arr_showkey[i]);
                    sb_sql.Append(csp.ColumName.Name+" as "+csp.ShowColumName+",");
                }
                // Leaves just the alias list, e.g. 'DirID as D,CanEdit as E'.
                sb_sql.Remove(sb_sql.Length-1,1);
            }
            else
            {
                //Filter_MOST_B2
                //Filter_IDEFINE 140089_M_MOST_B2
                sb_sql.Append("*");
            }
            //Filter_MOST_E1
            //Filter_MOST_E2
            if(arr_showwherekey.Length>0)
            {
                //Filter_MOST_B1
                //Filter_IDEFINE 140089_MOST_B1
                for(i=0;i<arr_showwherekey.Length; i++)
                {
                    CQueryWherePara cwp=ParaDescription.GetWherePara(arr_showwherekey[i]);
                    str_criterion.Append(cwp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(cwp.Operation)+" "+cwp.ColumValue+" and ");
                }
                // Same trim as the plain query, but the text starts with the first condition
                // rather than ' where '.
                str_criterion.Remove(str_criterion.Length-4,4);
            }
            //Filter_MOST_E1
            if(OtherWhere.Trim()!="")
            {
                //Filter_IDEFINE 140089_E_OtherWhere
                if(str_criterion.Length>0)
                {
                    str_criterion.Append(" and "+OtherWhere);
                }
                else
                {
                    // Run then receives the table name, condition text, column list, sort, page
                    // size, page index and connection, with o_allrecord_cnt passed by ref.
                    str_criterion.Append(OtherWhere);
                }
            }
            //Filter_IDEFINE 140089_C_D3
            DataTable dt=CSqlServerDataQueryAcess.Instance().Run("File_DirRight",str_criterion.ToString(),sb_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            //Filter_IDEFINE 140089_C_D2
            return dt;
        }
        //Filter_MORE_E
    }
}
