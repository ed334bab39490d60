/*
 * Describes the columns of the V_InStoresituation view and turns caller-chosen output columns and
 * filter conditions into SQL that it runs through CSqlServerDataQueryAcess. A caller gets an
 * instance from Instance(), then picks output columns and where conditions with the Add overloads,
 * which store them in the _propertycollection set up by the constructor. The caller then calls one
 * of the Query overloads. Query takes the output columns and conditions from ParaDescription's
 * ShowKeys and WhereKeys and adds OtherWhere. It then either runs one complete statement or hands
 * the pieces to a paged Run call that also fills a total record count. The overloads without a
 * connection parameter create one from CEnvironment's connection string and dispose it when they
 * return.
 */
namespace PelteVio.Produce
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using DataComponent.SqlServer;

    using EvlaRa.DataLib;
    using EvlaRa.WebAppPlat;
    using EvlaRa;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using Memcached.ClientLibrary;
    using DataComponent;
    using System.Web;
    
    
    
    /// <summary>
    /// Binds the query machinery to the V_InStoresituation view: the constructor records the view
    /// name and its nineteen columns, and the overrides below build and run the SQL for that view.
    /// </summary>
    public class CQueryPara_90023 : CQueryParaBase
    {
        
        /// <summary>
        /// 列:InstoreId 入库单ID 类型:Int
        /// </summary>
        public static CTableColumn InstoreId
        {
            get
            {
                // Each read builds a new CTableColumn from the column name, an empty second
                // argument, the SQL type name and the position 1, the same values the constructor
                // stores under InstoreId; callers pass these objects to the Add overloads.
                return new CTableColumn("InstoreId", "", "Int", 1);
            }
        }
        
        /// <summary>
        /// 列:InstoreProductId 入库产品ID 类型:Int
        /// </summary>
        public static CTableColumn InstoreProductId
        {
            get
            {
                return new CTableColumn("InstoreProductId", "", "Int", 2);
            }
        }
        
        /// <summary>
        /// 列:InstoreNo 入库单号 类型:VarChar
        /// </summary>
        public static CTableColumn InstoreNo
        {
            get
            {
                return new CTableColumn("InstoreNo", "", "VarChar", 3);
            }
        }
        
        /// <summary>
        /// 列:StorageID 仓库 类型:Int
        /// </summary>
        public static CTableColumn StorageID
        {
            get
            {
                // StorageID is the only column here whose second argument is not empty; the
                // constructor repeats the same DictStorage value, so both places must change
                // together.
                return new CTableColumn("StorageID", "DictStorage", "Int", 4);
            }
        }
        
        /// <summary>
        /// 列:WriteTime 入库日期 类型:DateTime
        /// </summary>
        public static CTableColumn WriteTime
        {
            get
            {
                return new CTableColumn("WriteTime", "", "DateTime", 5);
            }
        }
        
        /// <summary>
        /// 列:Num 合格数量 类型:Decimal
        /// </summary>
        public static CTableColumn Num
        {
            get
            {
                // Num and UnNum are the two Decimal columns; as with every property, the last
                // argument is the column's position, here 6, and it matches the entry the
                // constructor makes for Num.
                return new CTableColumn("Num", "", "Decimal", 6);
            }
        }
        
        /// <summary>
        /// 列:UnNum 不合格数量 类型:Decimal
        /// </summary>
        public static CTableColumn UnNum
        {
            get
            {
                return new CTableColumn("UnNum", "", "Decimal", 7);
            }
        }
        
        /// <summary>
        /// 列:Memo 备注 类型:VarChar
        /// </summary>
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo", "", "VarChar", 8);
            }
        }
        
        /// <summary>
        /// 列:OpName 操作员 类型:VarChar
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 9);
            }
        }
        
        /// <summary>
        /// 列:InOpName 入库员 类型:VarChar
        /// </summary>
        public static CTableColumn InOpName
        {
            get
            {
                return new CTableColumn("InOpName", "", "VarChar", 10);
            }
        }
        
        /// <summary>
        /// 列:TaskNo 采购单号 类型:VarChar
        /// </summary>
        public static CTableColumn TaskNo
        {
            get
            {
                return new CTableColumn("TaskNo", "", "VarChar", 11);
            }
        }
        
        /// <summary>
        /// 列:ContractNo 销售合同 类型:VarChar
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 12);
            }
        }
        
        /// <summary>
        /// 列:ProductMaterialID 产品物料 类型:Int
        /// </summary>
        public static CTableColumn ProductMaterialID
        {
            get
            {
                return new CTableColumn("ProductMaterialID", "", "Int", 13);
            }
        }
        
        /// <summary>
        /// 列:ContractId 合同ID 类型:Int
        /// </summary>
        public static CTableColumn ContractId
        {
            get
            {
                return new CTableColumn("ContractId", "", "Int", 14);
            }
        }
        
        /// <summary>
        /// 列:ContractProductId 合同产品 类型:Int
        /// </summary>
        public static CTableColumn ContractProductId
        {
            get
            {
                return new CTableColumn("ContractProductId", "", "Int", 15);
            }
        }
        
        /// <summary>
        /// 列:TaskId 采购ID 类型:Int
        /// </summary>
        public static CTableColumn TaskId
        {
            get
            {
                return new CTableColumn("TaskId", "", "Int", 16);
            }
        }
        
        /// <summary>
        /// 列:TaskProductId 采购商品 类型:Int
        /// </summary>
        public static CTableColumn TaskProductId
        {
            get
            {
                return new CTableColumn("TaskProductId", "", "Int", 17);
            }
        }
        
        /// <summary>
        /// 列:ProductID 产品ID 类型:Int
        /// </summary>
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 18);
            }
        }
        
        /// <summary>
        /// 列:SpecID 规格ID 类型:Int
        /// </summary>
        public static CTableColumn SpecID
        {
            get
            {
                // SpecID is the last column, at position 19; a new column would take 20 here and
                // in the constructor.
                return new CTableColumn("SpecID", "", "Int", 19);
            }
        }
        
        /// <summary>
        /// 私有构造函数
        /// </summary>
        /// <returns>无返回值</returns>
        private CQueryPara_90023()
        {
            // The condition collection receives everything passed to the Add overloads, while the
            // three collections below describe the view itself and are filled once here.
            this._propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to a CTableColumn, _column_list maps it to its Chinese
            // label and _arraylist keeps the names in declaration order; Hashtable.Add throws
            // ArgumentException on a repeated key, so every name must be unique.
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The Query overloads also write this view name out as literals, so renaming the view
            // means changing them together with this line.
            this._viewname = "V_InStoresituation";
            // Each column takes three lines in the same order: its name goes into the ordered
            // list, then the label map, then the column map, with arguments equal to those of the
            // matching static property.
            this._arraylist.Add("InstoreId");
            this._column_list.Add("InstoreId", "入库单ID");
            this._list.Add("InstoreId", new CTableColumn("InstoreId", "", "Int", 1));
            this._arraylist.Add("InstoreProductId");
            this._column_list.Add("InstoreProductId", "入库产品ID");
            this._list.Add("InstoreProductId", new CTableColumn("InstoreProductId", "", "Int", 2));
            this._arraylist.Add("InstoreNo");
            this._column_list.Add("InstoreNo", "入库单号");
            this._list.Add("InstoreNo", new CTableColumn("InstoreNo", "", "VarChar", 3));
            this._arraylist.Add("StorageID");
            this._column_list.Add("StorageID", "仓库");
            // The DictStorage argument must stay equal to the one the StorageID property returns.
            this._list.Add("StorageID", new CTableColumn("StorageID", "DictStorage", "Int", 4));
            this._arraylist.Add("WriteTime");
            this._column_list.Add("WriteTime", "入库日期");
            this._list.Add("WriteTime", new CTableColumn("WriteTime", "", "DateTime", 5));
            this._arraylist.Add("Num");
            this._column_list.Add("Num", "合格数量");
            this._list.Add("Num", new CTableColumn("Num", "", "Decimal", 6));
            this._arraylist.Add("UnNum");
            this._column_list.Add("UnNum", "不合格数量");
            this._list.Add("UnNum", new CTableColumn("UnNum", "", "Decimal", 7));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo", "备注");
            this._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 8));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName", "操作员");
            this._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 9));
            this._arraylist.Add("InOpName");
            this._column_list.Add("InOpName", "入库员");
            this._list.Add("InOpName", new CTableColumn("InOpName", "", "VarChar", 10));
            this._arraylist.Add("TaskNo");
            this._column_list.Add("TaskNo", "采购单号");
            this._list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 11));
            this._arraylist.Add("ContractNo");
            this._column_list.Add("ContractNo", "销售合同");
            this._list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 12));
            this._arraylist.Add("ProductMaterialID");
            this._column_list.Add("ProductMaterialID", "产品物料");
            this._list.Add("ProductMaterialID", new CTableColumn("ProductMaterialID", "", "Int", 13));
            this._arraylist.Add("ContractId");
            this._column_list.Add("ContractId", "合同ID");
            this._list.Add("ContractId", new CTableColumn("ContractId", "", "Int", 14));
            this._arraylist.Add("ContractProductId");
            this._column_list.Add("ContractProductId", "合同产品");
            this._list.Add("ContractProductId", new CTableColumn("ContractProductId", "", "Int", 15));
            this._arraylist.Add("TaskId");
            this._column_list.Add("TaskId", "采购ID");
            this._list.Add("TaskId", new CTableColumn("TaskId", "", "Int", 16));
            this._arraylist.Add("TaskProductId");
            this._column_list.Add("TaskProductId", "采购商品");
            this._list.Add("TaskProductId", new CTableColumn("TaskProductId", "", "Int", 17));
            this._arraylist.Add("ProductID");
            this._column_list.Add("ProductID", "产品ID");
            this._list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 18));
            this._arraylist.Add("SpecID");
            this._column_list.Add("SpecID", "规格ID");
            // Positions run from 1 to 19 without gaps, in the same order as _arraylist.
            this._list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 19));
        }

        /// <summary>
        /// 返回查询类CQueryPara_90023的一个新的实例
        /// </summary>
        /// <returns>一个新的查询 V_InStoresituation 的实例</returns>
        public static CQueryPara_90023 Instance()
        {
            // The constructor is private, so this is the only way to get an instance from outside;
            // each call runs the constructor again and returns a separate object.
            return new CQueryPara_90023();
        }

        /// <summary>
        /// 添加具体的查询条件
        /// </summary>
        /// <param name="v_columnname">条件列名</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">条件之间的关系</param>
        /// <returns>无</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // A column with a value and an operation becomes a where condition; the value stays
            // the caller's string and is later pasted into the SQL text unchanged, so a VarChar or
            // DateTime value must already carry its own quotes.
            CQueryWherePara v_wherecondition = CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation);
            _propertycollection.Add(v_wherecondition);
        }

        /// <summary>
        /// 添加具体的查询条件
        /// </summary>
        /// <param name="v_columnname">条件列名</param>
        /// <param name="v_columnvalue">条件值</param>
        /// <param name="v_operation">条件之间的关系</param>
        /// <returns>无</returns>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark; C# accepts any int in such a cast, so a
            // number with no named member still reaches the condition and is left to
            // ConvertOperationMark when the query runs.
            CQueryWherePara v_wherecondition = CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation);
            _propertycollection.Add(v_wherecondition);
        }

        /// <summary>
        /// 添加输出列，并重命名输出列
        /// </summary>
        /// <param name="v_columnname">条件列名</param>
        /// <param name="v_showcolumname">重命名后的输出列名</param>
        /// <returns>无</returns>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // A column with a display name becomes an output column; Query writes it as name, 'as'
            // and this display name, so the display name must be a valid SQL alias.
            CQueryShowPara v_showcolumn = CQueryShowPara.Instance(v_columnname, v_showcolumname);
            this._propertycollection.Add(v_showcolumn);
        }

        /// <summary>
        /// 添加输出列
        /// </summary>
        /// <param name="v_columnname">列名</param>
        /// <returns>无</returns>
        public override void Add(CTableColumn v_columnname)
        {
            // Without a display name the CQueryShowPara is built from the column alone; whatever
            // it reports as ShowColumName is still written after 'as' in the select list.
            CQueryShowPara v_showcolumn = CQueryShowPara.Instance(v_columnname);
            this._propertycollection.Add(v_showcolumn);
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort">排序语句</param>
        /// <returns>一个数据表对象</returns>
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current environment's connection string and lets the
            // two-argument overload do the work; the using block disposes the connection after
            // that overload has returned its DataTable.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_conn);
            }
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="v_sort">排序语句</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>一个数据表对象</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The statement is built in two parts, the select and from clauses in v_sqlstr and the
            // where clause in v_sqlwhere, which are joined with the sort text for a single Run
            // call.
            StringBuilder v_sqlstr = new StringBuilder();
            StringBuilder v_sqlwhere = new StringBuilder();
            string[] v_showkeylist = ParaDescription.ShowKeys;
            string[] v_wherekeylist = ParaDescription.WhereKeys;
            // With no output columns chosen, the else branch selects every view column with *.
            if (v_showkeylist.Length > 0)
            {
                v_sqlstr.Append("select ");
                for (int i = 0; i < v_showkeylist.Length; i++)
                {
                    CQueryShowPara v_paracol = ParaDescription.GetShowPara(v_showkeylist[i]);
                    // Each output column is written as name, 'as', display name and a comma; with
                    // Num shown as Qty and InstoreNo as No the builder reaches 'select Num as
                    // Qty,InstoreNo as No,'.
                    v_sqlstr.Append(v_paracol.ColumName.Name + " as " + v_paracol.ShowColumName + ",");
                }
                // Removing the last character drops the trailing comma, giving 'select Num as
                // Qty,InstoreNo as No'; the loop has run at least once in this branch, so there is
                // always a comma to remove.
                v_sqlstr.Remove(v_sqlstr.Length - 1, 1);
                v_sqlstr.Append(" from V_InStoresituation with (nolock) ");
            }
            else
            {
                v_sqlstr.Append("select * from V_InStoresituation with (nolock) ");
            }

            if (v_wherekeylist.Length > 0)
            {
                v_sqlwhere.Append(" where ");
                for (int i = 0; i < v_wherekeylist.Length; i++)
                {
                    CQueryWherePara v_paracol = ParaDescription.GetWherePara(v_wherekeylist[i]);
                    // Each condition is written as the column name, the text ConvertOperationMark
                    // returns for its operation, and the raw value, followed by ' and ', so all
                    // conditions are combined with and.
                    v_sqlwhere.Append(v_paracol.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_paracol.Operation) + " " + v_paracol.ColumValue + " and ");
                }
                // For conditions on Num and StorageID the builder holds ' where Num op v1 and
                // StorageID op v2 and ', where op is the converted operation; dropping the last
                // four characters removes 'and ' and leaves one trailing space.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is extra SQL text appended as it stands: after ' and ' when conditions
            // exist, after ' where ' when it is the only filter, and not at all when it is blank
            // or only spaces.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(" where " + this.OtherWhere);
                }
            }
            // The sort text follows a single space and is used verbatim, so it must be a complete
            // clause such as 'order by WriteTime desc' or be empty; the finished string runs on
            // the given connection.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run(v_sqlstr.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return v_table;
        }

        /// <summary>
        /// 执行查询逻辑，并分页显示结果集
        /// </summary>
        /// <param name="v_pagesize">页面的条目数</param>
        /// <param name="v_pageindex">页数</param>
        /// <param name="v_sort">排序语句</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录条数</param>
        /// <returns>一个数据表对象</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // Starts the count at 0; the inner overload writes the real total through the same out
            // parameter.
            o_allrecord_cnt = 0;
            // As in the unpaged overload, a connection is built from the environment and disposed
            // once the overload that takes a connection has returned.
            using (SqlConnection v_conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
            }
        }

        /// <summary>
        /// 执行查询逻辑，并分页显示结果集
        /// </summary>
        /// <param name="v_pagesize">页面的条目数</param>
        /// <param name="v_pageindex">页数</param>
        /// <param name="v_sort">排序语句</param>
        /// <param name="v_orderdirection">排序方式</param>
        /// <param name="o_allrecord_cnt">总记录条数</param>
        /// <param name="v_connection">数据库连接对象</param>
        /// <returns>一个数据表对象</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is joined onto the sort text: 'WriteTime' with desc becomes 'WriteTime
            // desc', any other value except none gives 'WriteTime asc', and none leaves the text
            // unchanged.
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
            // Unlike the unpaged overload, no select, from or where keywords are written here,
            // because the column list, the bare condition text and the sort go to Run as separate
            // arguments together with the view name.
            StringBuilder v_sqlstr = new StringBuilder();
            StringBuilder v_sqlwhere = new StringBuilder();
            string[] v_showkeylist = ParaDescription.ShowKeys;
            string[] v_wherekeylist = ParaDescription.WhereKeys;
            if (v_showkeylist.Length > 0)
            {
                for (int i = 0; i < v_showkeylist.Length; i++)
                {
                    CQueryShowPara v_paracol = ParaDescription.GetShowPara(v_showkeylist[i]);
                    v_sqlstr.Append(v_paracol.ColumName.Name + " as " + v_paracol.ShowColumName + ",");
                }
                v_sqlstr.Remove(v_sqlstr.Length - 1, 1);
            }
            else
            {
                // With no output columns, the column list is just *.
                v_sqlstr.Append("*");
            }
            if (v_wherekeylist.Length > 0)
            {
                for (int i = 0; i < v_wherekeylist.Length; i++)
                {
                    CQueryWherePara v_paracol = ParaDescription.GetWherePara(v_wherekeylist[i]);
                    v_sqlwhere.Append(v_paracol.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_paracol.Operation) + " " + v_paracol.ColumValue + " and ");
                }
                // Dropping the last four characters removes 'and ' after the final condition,
                // leaving 'Num op v1 and StorageID op v2 ' with no leading where.
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // When OtherWhere is the only filter it becomes the whole condition text,
                    // again without a where keyword, since Run receives the condition on its own.
                    v_sqlwhere.Append(this.OtherWhere);
                }
            }
            // Run receives the view name, condition text, column list, sort, page size and page
            // index on the given connection; the count goes in by ref, so any total Run writes
            // replaces the 0 and reaches the caller through the out parameter.
            DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("V_InStoresituation", v_sqlwhere.ToString(), v_sqlstr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_table;
        }
    }
}
