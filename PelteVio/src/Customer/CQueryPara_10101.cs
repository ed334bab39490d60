/*
 * Describes the columns of the VS_Cust_Linker_Public view and turns collected output and filter
 * parameters into SQL against it. The constructor fills three base-class tables with the same 21
 * columns in the same order: an ordered name list, a name-to-caption map and a
 * name-to-CTableColumn map. The static properties hand out matching column descriptors for callers
 * to pass to Add. A caller gets an object from Instance, registers output columns and filter
 * conditions through the Add overloads, optionally sets OtherWhere, and then calls Query. Query
 * reads the show and where keys from ParaDescription and either runs a full select with a trailing
 * sort clause or hands the pieces to a paged run that also reports the total row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Customer
{ 
    /// <summary>
    /// Every column is declared twice, once as a static property and once in the constructor, so
    /// adding or renaming a column means changing both places with the same name, type and
    /// position.
    /// </summary>
    public class CQueryPara_10101 : CQueryParaBase  
    {   
        #region 变量字段
        
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, so two reads give
        /// equal-looking but distinct instances. The arguments are the column name, an empty second
        /// value, the SQL type name and a position that runs from 1 here to 21 at LinkWW, in
        /// declaration order.
        /// </summary>
        public static CTableColumn LinkID  
        { 
            get
            { 
                return new CTableColumn("LinkID", "", "Int", Convert.ToInt32(1)); 
            }
        }  

        public static CTableColumn CustID  
        { 
            get
            { 
                return new CTableColumn("CustID", "", "Int", Convert.ToInt32(2)); 
            }
        }  

        public static CTableColumn LinkName  
        { 
            get
            { 
                return new CTableColumn("LinkName", "", "VarChar", Convert.ToInt32(3)); 
            }
        }  

        public static CTableColumn HeadShip  
        { 
            get
            { 
                return new CTableColumn("HeadShip", "", "VarChar", Convert.ToInt32(4)); 
            }
        }  

        public static CTableColumn BornDate  
        { 
            get
            { 
                // BornDate is the only DateTime column; like every other column, any filter value
                // for it goes into the SQL text exactly as the caller passes it.
                return new CTableColumn("BornDate", "", "DateTime", Convert.ToInt32(5)); 
            }
        }  

        public static CTableColumn LinkTel  
        { 
            get
            { 
                return new CTableColumn("LinkTel", "", "VarChar", Convert.ToInt32(6)); 
            }
        }  

        public static CTableColumn LinkFax  
        { 
            get
            { 
                return new CTableColumn("LinkFax", "", "VarChar", Convert.ToInt32(7)); 
            }
        }  

        public static CTableColumn LinkMobile  
        { 
            get
            { 
                return new CTableColumn("LinkMobile", "", "VarChar", Convert.ToInt32(8)); 
            }
        }  

        public static CTableColumn LinkEmail  
        { 
            get
            { 
                return new CTableColumn("LinkEmail", "", "VarChar", Convert.ToInt32(9)); 
            }
        }  

        public static CTableColumn LinkMSN  
        { 
            get
            { 
                return new CTableColumn("LinkMSN", "", "VarChar", Convert.ToInt32(10)); 
            }
        }  

        public static CTableColumn LinkSkype  
        { 
            get
            { 
                return new CTableColumn("LinkSkype", "", "VarChar", Convert.ToInt32(11)); 
            }
        }  

        public static CTableColumn LinkQQ  
        { 
            get
            { 
                return new CTableColumn("LinkQQ", "", "VarChar", Convert.ToInt32(12)); 
            }
        }  

        public static CTableColumn SoonAddr  
        { 
            get
            { 
                return new CTableColumn("SoonAddr", "", "VarChar", Convert.ToInt32(13)); 
            }
        }  

        public static CTableColumn LinkMemo  
        { 
            get
            { 
                return new CTableColumn("LinkMemo", "", "VarChar", Convert.ToInt32(14)); 
            }
        }  

        public static CTableColumn OpCode  
        { 
            get
            { 
                return new CTableColumn("OpCode", "", "VarChar", Convert.ToInt32(15)); 
            }
        }  

        public static CTableColumn OpNames  
        { 
            get
            { 
                return new CTableColumn("OpNames", "", "VarChar", Convert.ToInt32(16)); 
            }
        }  

        public static CTableColumn SortID  
        { 
            get
            { 
                return new CTableColumn("SortID", "", "Int", Convert.ToInt32(17)); 
            }
        }  

        public static CTableColumn Status  
        { 
            get
            { 
                // Status and CanShopProduct are the two Char columns; the rest are Int, VarChar or
                // the one DateTime.
                return new CTableColumn("Status", "", "Char", Convert.ToInt32(18)); 
            }
        }  

        public static CTableColumn CanShopProduct  
        { 
            get
            { 
                return new CTableColumn("CanShopProduct", "", "Char", Convert.ToInt32(19)); 
            }
        }  

        public static CTableColumn ShopLoginIP  
        { 
            get
            { 
                return new CTableColumn("ShopLoginIP", "", "VarChar", Convert.ToInt32(20)); 
            }
        }  

        public static CTableColumn LinkWW  
        { 
            get
            { 
                return new CTableColumn("LinkWW", "", "VarChar", Convert.ToInt32(21)); 
            }
        }  
        #endregion
        
        
                        
        /// <summary>
        /// Private, so objects come only from Instance. Hashtable.Add throws on a duplicate key, so
        /// each column name may be added only once in this constructor.
        /// </summary>
        private CQueryPara_10101()
        {  
            // _propertycollection is where every parameter built by the Add overloads is stored.
            _propertycollection = CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _viewname is set here, but both Query paths write the view name as literal text, so
            // renaming the view means editing those strings as well.
            _viewname = @"VS_Cust_Linker_Public";

            #region 属性列表初始化
           // For each column, _arraylist keeps the name in order, _column_list maps the name to
           // its display caption and _list maps it to a descriptor matching the static property of
           // the same name.
           _arraylist.Add("LinkID");
           _column_list.Add("LinkID", "联系人ID");
           _list.Add("LinkID", new CTableColumn("LinkID", "", "Int", Convert.ToInt32(1)));
           _arraylist.Add("CustID");
           _column_list.Add("CustID", "所属客户ID");
           _list.Add("CustID", new CTableColumn("CustID", "", "Int", Convert.ToInt32(2)));
           _arraylist.Add("LinkName");
           _column_list.Add("LinkName", "联系人姓名");
           _list.Add("LinkName", new CTableColumn("LinkName", "", "VarChar", Convert.ToInt32(3)));
           _arraylist.Add("HeadShip");
           _column_list.Add("HeadShip", "职位");
           _list.Add("HeadShip", new CTableColumn("HeadShip", "", "VarChar", Convert.ToInt32(4)));
           _arraylist.Add("BornDate");
           _column_list.Add("BornDate", "联系人生日");
           _list.Add("BornDate", new CTableColumn("BornDate", "", "DateTime", Convert.ToInt32(5)));
           _arraylist.Add("LinkTel");
           _column_list.Add("LinkTel", "联系人电话");
           _list.Add("LinkTel", new CTableColumn("LinkTel", "", "VarChar", Convert.ToInt32(6)));
           _arraylist.Add("LinkFax");
           _column_list.Add("LinkFax", "传真");
           _list.Add("LinkFax", new CTableColumn("LinkFax", "", "VarChar", Convert.ToInt32(7)));
           _arraylist.Add("LinkMobile");
           _column_list.Add("LinkMobile", "手机");
           _list.Add("LinkMobile", new CTableColumn("LinkMobile", "", "VarChar", Convert.ToInt32(8)));
           _arraylist.Add("LinkEmail");
           _column_list.Add("LinkEmail", "邮件地址");
           _list.Add("LinkEmail", new CTableColumn("LinkEmail", "", "VarChar", Convert.ToInt32(9)));
           _arraylist.Add("LinkMSN");
           _column_list.Add("LinkMSN", "MSN");
           _list.Add("LinkMSN", new CTableColumn("LinkMSN", "", "VarChar", Convert.ToInt32(10)));
           _arraylist.Add("LinkSkype");
           _column_list.Add("LinkSkype", "SKYPE");
           _list.Add("LinkSkype", new CTableColumn("LinkSkype", "", "VarChar", Convert.ToInt32(11)));
           _arraylist.Add("LinkQQ");
           _column_list.Add("LinkQQ", "QQ");
           _list.Add("LinkQQ", new CTableColumn("LinkQQ", "", "VarChar", Convert.ToInt32(12)));
           _arraylist.Add("SoonAddr");
           _column_list.Add("SoonAddr", "快件地址");
           _list.Add("SoonAddr", new CTableColumn("SoonAddr", "", "VarChar", Convert.ToInt32(13)));
           _arraylist.Add("LinkMemo");
           _column_list.Add("LinkMemo", "备注");
           _list.Add("LinkMemo", new CTableColumn("LinkMemo", "", "VarChar", Convert.ToInt32(14)));
           _arraylist.Add("OpCode");
           _column_list.Add("OpCode", "操作员");
           _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", Convert.ToInt32(15)));
           _arraylist.Add("OpNames");
           _column_list.Add("OpNames", "操作员名称");
           _list.Add("OpNames", new CTableColumn("OpNames", "", "VarChar", Convert.ToInt32(16)));
           _arraylist.Add("SortID");
           _column_list.Add("SortID", "排序");
           _list.Add("SortID", new CTableColumn("SortID", "", "Int", Convert.ToInt32(17)));
           _arraylist.Add("Status");
           _column_list.Add("Status", "状态");
           _list.Add("Status", new CTableColumn("Status", "", "Char", Convert.ToInt32(18)));
           _arraylist.Add("CanShopProduct");
           _column_list.Add("CanShopProduct", "可否查看网店商品");
           _list.Add("CanShopProduct", new CTableColumn("CanShopProduct", "", "Char", Convert.ToInt32(19)));
           _arraylist.Add("ShopLoginIP");
           _column_list.Add("ShopLoginIP", "网店登录IP");
           _list.Add("ShopLoginIP", new CTableColumn("ShopLoginIP", "", "VarChar", Convert.ToInt32(20)));
           _arraylist.Add("LinkWW");
           _column_list.Add("LinkWW", "阿里旺旺");
           _list.Add("LinkWW", new CTableColumn("LinkWW", "", "VarChar", Convert.ToInt32(21)));
            #endregion
        }
        
        /// <summary>
        /// Returns a fresh object on every call rather than a shared one, so its lookup tables are
        /// rebuilt each time.
        /// </summary>
        public static CQueryPara_10101 Instance()   
        { 
            CQueryPara_10101  _intance = new CQueryPara_10101(); 
            return _intance;
        }
         
        
        #region 属性列
        /// <summary> 
        /// 除了该属性外，还用到以下方法加入搜索条件
        /// Add(CTableColumn v_columnname, string v_columnvalue, OperationMark   v_operationmark)  
        /// Add(CTableColumn v_comlumnname, string v_showcolumnname) 
        /// </summary>
        /// v_columnvalue 某列中保存的值
        /// v_columnname 格式：表名.列名
        /// v_showcolumname 列的中文显示
        /// v_operationmark 操作符  
        public override void Add(CTableColumn v_columnname, string v_columnvalue,  OperationMark   v_operation) 
        {   
            // Wraps column, value and operator in a where parameter; Query later turns each where
            // key into one condition of the form column operator value.
            CQueryWherePara para = CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation);
            _propertycollection.Add(para); 
        } 
 
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark, and C# enum casts do no range check,
            // so any int is accepted here.
            CQueryWherePara para = CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation);
            _propertycollection.Add(para); 
        }

        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Show parameter with an explicit caption; Query writes the caption as the column
            // alias, e.g. LinkName as Name.
            CQueryShowPara para = CQueryShowPara.Instance(v_columnname, v_showcolumname);
            _propertycollection.Add(para);
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Show parameter without a caption argument; the alias then comes from whatever
            // ShowColumName CQueryShowPara.Instance sets.
            CQueryShowPara para = CQueryShowPara.Instance(v_columnname);
            _propertycollection.Add(para);
        }
        #endregion

        #region 查询数据
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the nested Query returns; only the
            // DataTable goes back to the caller.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        public override DataTable Query(string v_sort,SqlConnection v_connection) 
        {
            //***************************如果没有子视图，直接取视图全部列或默认指定列********************************
            int i;
            StringBuilder sql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] arraykeys = this.ParaDescription.ShowKeys;
            // With no show keys, the select falls back to every column of the view.
            if(arraykeys.Length > 0)
            {
                sql.Append("select "); 
                for (i = 0; i < arraykeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(arraykeys[i]);
                    // Each column adds a trailing comma. For example, LinkID captioned A and
                    // LinkName captioned B give "select LinkID as A,LinkName as B,", and the next
                    // step drops the last comma.
                    sql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }  
                sql.Remove(sql.Length - 1, 1);
                // The with (nolock) hint lets SQL Server read without shared locks, so rows from
                // uncommitted transactions can appear in the result.
                sql.Append(" from VS_Cust_Linker_Public with (nolock) ");
            }
            else
            {
                sql.Append("select * from VS_Cust_Linker_Public with (nolock) ");
            }

            arraykeys = this.ParaDescription.WhereKeys;
            if(arraykeys.Length > 0)
            {
                wheresql.Append(" where ");
                for (i = 0; i < arraykeys.Length; i++)
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara(arraykeys[i]);
                    // ColumValue goes into the text unchanged, so callers supply any quoting; a
                    // string value must arrive as 'Smith' including the quotes. The operator text
                    // is whatever ConvertClass.ConvertOperationMark returns.
                    wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // Removing four characters strips the last "and " but keeps a space. For example,
                // "CustID = 5 and " becomes "CustID = 5 ".
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            //追加其他的WHERE条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is joined with "and" when column filters already exist; otherwise it
                // opens the where clause itself.
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended after a single space with no keyword added, so it must hold a
            // full clause such as "order by SortID", or be empty.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(sql.ToString() + wheresql.ToString() + " " + v_sort, v_connection);
            return table;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            // Same pattern as the unpaged overload: the connection lives only for the nested call,
            // and the count comes back through the out parameter.
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        } 

         //分页查询数据
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be set before the ref argument below, which C# requires to be definitely
            // assigned.
            o_allrecord_cnt = 0;

            // The direction is appended to the sort text. For example, v_sort "SortID" with desc
            // becomes "SortID desc", and with none it stays "SortID".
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

            //***************************如果没有子类关联，直接取类的全部列或默认指定列********************************
            int i;
            // Unlike the unpaged Query, this builds only the column list, the condition text and
            // the sort; the view name goes to Run as a separate argument.
            StringBuilder showcolumsql = new StringBuilder();
            StringBuilder wheresql = new StringBuilder();
            string[] arraykeys = this.ParaDescription.ShowKeys;
            if(arraykeys.Length > 0)
            {
                for (i = 0; i < arraykeys.Length; i++)
                {
                    CQueryShowPara para = this.ParaDescription.GetShowPara(arraykeys[i]);
                    showcolumsql.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
                }
                showcolumsql.Remove(showcolumsql.Length - 1, 1);
            }
            else
            {
                // An asterisk stands for all view columns when no show keys were added.
                showcolumsql.Append("*");
            }

            arraykeys = this.ParaDescription.WhereKeys;
            if(arraykeys.Length > 0)
            {
                for (i = 0; i < arraykeys.Length; i++)
                {
                    CQueryWherePara para = this.ParaDescription.GetWherePara(arraykeys[i]);
                    wheresql.Append(para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(para.Operation) + " " + para.ColumValue + " and ");
                }
                // The same four-character trim as in the unpaged Query leaves the conditions
                // joined by "and" with no trailing "and".
                wheresql.Remove(wheresql.Length - 4, 4);
            }

            //追加其他的WHERE条件
            if (OtherWhere.Trim() != "")
            {
                if (wheresql.Length > 0)
                {
                    wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // No where keyword is added in this path, matching the column conditions
                    // above, so the condition text reaches Run without it.
                    wheresql.Append(OtherWhere);
                }
            }

            // Run receives the page size and page index as given and writes the total record count
            // back through o_allrecord_cnt.
            DataTable table = CSqlServerDataQueryAcess.Instance().Run(@"VS_Cust_Linker_Public", wheresql.ToString(), showcolumsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return table;
        }  
        #endregion
    } 
}
