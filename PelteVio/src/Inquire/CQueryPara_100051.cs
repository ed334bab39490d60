/*
 * Describes the columns of the view vo_InquireProduct_ToContract and builds and runs SQL queries
 * against it. Each static property returns a new CTableColumn holding a column name, an
 * expression, a SQL type name and an ordinal. The private constructor registers the same 36
 * columns in an ordered list, a name-to-caption table and a name-to-column table. Callers get an
 * instance from Instance(), add output columns and where conditions through the Add overloads, and
 * then call a Query overload, which reads ParaDescription and OtherWhere to assemble the SQL text.
 * The non-paged overloads send one complete SELECT statement, while the paged overloads pass the
 * view name, where text, select list and sort to the data access layer as separate pieces.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
  



namespace PelteVio.Inquire
{
    /// <summary>
    /// Holds column metadata and query building for one view; ParaDescription, OtherWhere and the
    /// underscore fields are inherited from CQueryParaBase, and the Query methods read the
    /// conditions the Add overloads collect.
    /// </summary>
    public class CQueryPara_100051 : CQueryParaBase
    {

        #region 静态成员列定义

        /// <summary>
        /// ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn ID
        {
            // Each read builds a new CTableColumn, so two reads of ID give two distinct objects;
            // the final argument is the ordinal, 1 here, which matches the entry for ID that the
            // constructor puts into _list.
            get { return new CTableColumn("ID", "","Int",1); }
        }

        /// <summary>
        ///  产品ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID",  "","Int",2); }
        }

        /// <summary>
        /// 规格ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn SpecID
        {
            get { return new CTableColumn("SpecID",  "","Int",3); }
        }

        /// <summary>
        /// 价格类型，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn PriceType
        {
            get { return new CTableColumn("PriceType",  "","VarChar",4); }
        }

        /// <summary>
        /// 币种，类型:int，表达式:"DictCurrency"
        /// </summary>
        public static CTableColumn MoneyType
        {
            // One of the few columns with a non-empty expression argument, DictCurrency;
            // CheckMoneyType at ordinal 9 passes the same expression.
            get { return new CTableColumn("MoneyType",  "DictCurrency","Int",5); }
        }

        /// <summary>
        /// 反馈说明，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo",  "","VarChar",6); }
        }

        /// <summary>
        /// 最小订量，类型:decimal，表达式:""
        /// </summary>
        public static CTableColumn MinOrderQty
        {
            get { return new CTableColumn("MinOrderQty",  "","Decimal",7); }
        }

        /// <summary>
        /// 厂商报价，类型:decimal，表达式:""
        /// </summary>
        public static CTableColumn ProviderPrice
        {
            get { return new CTableColumn("ProviderPrice",  "","Decimal",8); }
        }

        /// <summary>
        /// 核算币种，类型:int，表达式:"DictCurrency"
        /// </summary>
        public static CTableColumn CheckMoneyType
        {
            get { return new CTableColumn("CheckMoneyType",  "DictCurrency","Int",9); }
        }

        /// <summary>
        /// 核算价格，类型:decimal，表达式:""
        /// </summary>
        public static CTableColumn CheckPrice
        {
            get { return new CTableColumn("CheckPrice",  "","Decimal",10); }
        }

        /// <summary>
        /// 推荐采纳，类型:char，表达式:"DictBoolean"
        /// </summary>
        public static CTableColumn IsDefault
        {
            // Typed as Char rather than Int and paired with the DictBoolean expression, so
            // conditions on it compare against character values.
            get { return new CTableColumn("IsDefault",  "DictBoolean","Char",11); }
        }

        /// <summary>
        /// 反馈审批状态，类型:int，表达式:"DictInqRetApprove"
        /// </summary>
        public static CTableColumn ReturnApproveStatus
        {
            // Carries its own expression, DictInqRetApprove, unlike the other Int columns around
            // it, which leave the expression empty.
            get { return new CTableColumn("ReturnApproveStatus",  "DictInqRetApprove","Int",12); }
        }

        /// <summary>
        /// 询价单位，类型:varchar，表达式:"DictNumUnt"
        /// </summary>
        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit",  "DictNumUnt","VarChar",13); }
        }

        /// <summary>
        /// 产品编码，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode",  "","VarChar",14); }
        }

        /// <summary>
        /// 规格编号，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo",  "","VarChar",15); }
        }

        /// <summary>
        ///  客户货号，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode",  "","VarChar",16); }
        }

        /// <summary>
        /// 中文名称，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName",  "","VarChar",17); }
        }

        /// <summary>
        /// 英文名称，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName",  "","VarChar",18); }
        }

        /// <summary>
        /// 中文描述，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsCDesc
        {
            get { return new CTableColumn("GoodsCDesc",  "","VarChar",19); }
        }

        /// <summary>
        /// 英文描述，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsEDesc
        {
            get { return new CTableColumn("GoodsEDesc",  "","VarChar",20); }
        }

        /// <summary>
        /// 规格说明，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec",  "","VarChar",21); }
        }

        /// <summary>
        /// Recguid，类型:char，表达式:""
        /// </summary>
        public static CTableColumn RecGuid
        {
            // RecGuid and SpecGuid are Char columns, so a where value for either must be written
            // as a quoted SQL string by the caller.
            get { return new CTableColumn("RecGuid",  "","Char",22); }
        }

        /// <summary>
        /// 规格GUID，类型:char，表达式:""
        /// </summary>
        public static CTableColumn SpecGuid
        {
            get { return new CTableColumn("SpecGuid",  "","Char",23); }
        }

        /// <summary>
        /// 询价工厂，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn ProviderName
        {
            get { return new CTableColumn("ProviderName",  "","VarChar",24); }
        }

        /// <summary>
        /// 询价工厂ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn ProviderID
        {
            get { return new CTableColumn("ProviderID",  "","Int",25); }
        }

        /// <summary>
        /// 询价反馈日期，类型:datetime，表达式:""
        /// </summary>
        public static CTableColumn ReturnDate
        {
            get { return new CTableColumn("ReturnDate",  "","DateTime",26); }
        }

        /// <summary>
        /// 询价人员，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode",  "","VarChar",27); }
        }

        /// <summary>
        /// 人员名称，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName",  "","VarChar",28); }
        }

        /// <summary>
        /// 询价任务ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn TaskInquireID
        {
            get { return new CTableColumn("TaskInquireID",  "","Int",29); }
        }

        /// <summary>
        /// 来源ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn SourceID
        {
            get { return new CTableColumn("SourceID",  "","Int",30); }
        }

        /// <summary>
        /// 询价日期，类型:datetime，表达式:""
        /// </summary>
        public static CTableColumn InquireDate
        {
            get { return new CTableColumn("InquireDate",  "","DateTime",31); }
        }

        /// <summary>
        /// 询价编号，类型:varchar，表达式:""
        /// </summary>
        public static CTableColumn InquireNo
        {
            get { return new CTableColumn("InquireNo",  "","VarChar",32); }
        }

        /// <summary>
        /// 排序序号，类型:int，表达式:""
        /// </summary>
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID",  "","Int",33); }
        }

        /// <summary>
        /// 询价单据ID，类型:int，表达式:""
        /// </summary>
        public static CTableColumn InquireID
        {
            get { return new CTableColumn("InquireID",  "","Int",34); }
        }

        /// <summary>
        /// 询价类型，类型:int，表达式:""
        /// </summary>
        public static CTableColumn InquireType
        {
            get { return new CTableColumn("InquireType",  "","Int",35); }
        }

        /// <summary>
        /// 已导，类型:char，表达式:""
        /// </summary>
        public static CTableColumn bImported
        {
            // Last column, at ordinal 36; a new column added after it would take ordinal 37 both
            // here and in the constructor.
            get { return new CTableColumn("bImported",  "","Char",36); }
        }

        #endregion



        #region 构造,初始化

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_100051()
        {
            // Every Add overload appends to this collection, so conditions and output columns
            // build up on the instance until a Query overload reads them through ParaDescription.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new ArrayList();
            // The Query methods below spell out this same view name as literal text, so renaming
            // the view means changing those strings as well as this field.
            _viewname = "vo_InquireProduct_ToContract";




            // Each column is registered three times: its name in _arraylist keeps the declared
            // order, _column_list maps the name to its caption, and _list maps the name to its
            // CTableColumn; Hashtable.Add throws on a repeated key, so a duplicated name makes
            // construction fail.
            _arraylist.Add("ID");
            _column_list.Add("ID", "ID");
            // The arguments repeat those of the matching static property, so a change to a
            // column's type or expression has to be made in both places.
            _list.Add("ID", new CTableColumn("ID","","Int",1));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID","","Int",2));

            _arraylist.Add("SpecID");
            _column_list.Add("SpecID", "规格ID");
            _list.Add("SpecID", new CTableColumn("SpecID","","Int",3));

            _arraylist.Add("PriceType");
            _column_list.Add("PriceType", "价格类型");
            _list.Add("PriceType", new CTableColumn("PriceType","","VarChar",4));

            _arraylist.Add("MoneyType");
            _column_list.Add("MoneyType", "币种");
            _list.Add("MoneyType", new CTableColumn("MoneyType","DictCurrency","Int",5));

            _arraylist.Add("Memo");
            _column_list.Add("Memo", "反馈说明");
            _list.Add("Memo", new CTableColumn("Memo","","VarChar",6));

            _arraylist.Add("MinOrderQty");
            _column_list.Add("MinOrderQty", "最小订量");
            _list.Add("MinOrderQty", new CTableColumn("MinOrderQty","","Decimal",7));

            _arraylist.Add("ProviderPrice");
            _column_list.Add("ProviderPrice", "厂商报价");
            _list.Add("ProviderPrice", new CTableColumn("ProviderPrice","","Decimal",8));

            _arraylist.Add("CheckMoneyType");
            _column_list.Add("CheckMoneyType", "核算币种");
            _list.Add("CheckMoneyType", new CTableColumn("CheckMoneyType","DictCurrency","Int",9));

            _arraylist.Add("CheckPrice");
            _column_list.Add("CheckPrice", "核算价格");
            _list.Add("CheckPrice", new CTableColumn("CheckPrice","","Decimal",10));

            _arraylist.Add("IsDefault");
            _column_list.Add("IsDefault", "推荐采纳");
            _list.Add("IsDefault", new CTableColumn("IsDefault","DictBoolean","Char",11));

            _arraylist.Add("ReturnApproveStatus");
            _column_list.Add("ReturnApproveStatus", "反馈审批状态");
            _list.Add("ReturnApproveStatus", new CTableColumn("ReturnApproveStatus","DictInqRetApprove","Int",12));

            _arraylist.Add("GoodsUnit");
            _column_list.Add("GoodsUnit", "询价单位");
            _list.Add("GoodsUnit", new CTableColumn("GoodsUnit","DictNumUnt","VarChar",13));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "产品编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",14));

            _arraylist.Add("SpecNo");
            _column_list.Add("SpecNo", "规格编号");
            _list.Add("SpecNo", new CTableColumn("SpecNo","","VarChar",15));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode", "客户货号");
            _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode","","VarChar",16));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",17));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName","","VarChar",18));

            _arraylist.Add("GoodsCDesc");
            _column_list.Add("GoodsCDesc", "中文描述");
            _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc","","VarChar",19));

            _arraylist.Add("GoodsEDesc");
            _column_list.Add("GoodsEDesc", "英文描述");
            _list.Add("GoodsEDesc", new CTableColumn("GoodsEDesc","","VarChar",20));

            _arraylist.Add("GoodsSpec");
            _column_list.Add("GoodsSpec", "规格说明");
            _list.Add("GoodsSpec", new CTableColumn("GoodsSpec","","VarChar",21));

            _arraylist.Add("RecGuid");
            // The caption differs from the key only in letter case, unlike the other entries,
            // whose captions are descriptive labels.
            _column_list.Add("RecGuid", "Recguid");
            _list.Add("RecGuid", new CTableColumn("RecGuid","","Char",22));

            _arraylist.Add("SpecGuid");
            _column_list.Add("SpecGuid", "规格GUID");
            _list.Add("SpecGuid", new CTableColumn("SpecGuid","","Char",23));

            _arraylist.Add("ProviderName");
            _column_list.Add("ProviderName", "询价工厂");
            _list.Add("ProviderName", new CTableColumn("ProviderName","","VarChar",24));

            _arraylist.Add("ProviderID");
            _column_list.Add("ProviderID", "询价工厂ID");
            _list.Add("ProviderID", new CTableColumn("ProviderID","","Int",25));

            _arraylist.Add("ReturnDate");
            _column_list.Add("ReturnDate", "询价反馈日期");
            _list.Add("ReturnDate", new CTableColumn("ReturnDate","","DateTime",26));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "询价人员");
            _list.Add("OpCode", new CTableColumn("OpCode","","VarChar",27));

            _arraylist.Add("OpName");
            _column_list.Add("OpName", "人员名称");
            _list.Add("OpName", new CTableColumn("OpName","","VarChar",28));

            _arraylist.Add("TaskInquireID");
            _column_list.Add("TaskInquireID", "询价任务ID");
            _list.Add("TaskInquireID", new CTableColumn("TaskInquireID","","Int",29));

            _arraylist.Add("SourceID");
            _column_list.Add("SourceID", "来源ID");
            _list.Add("SourceID", new CTableColumn("SourceID","","Int",30));

            _arraylist.Add("InquireDate");
            _column_list.Add("InquireDate", "询价日期");
            _list.Add("InquireDate", new CTableColumn("InquireDate","","DateTime",31));

            _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价编号");
            _list.Add("InquireNo", new CTableColumn("InquireNo","","VarChar",32));

            _arraylist.Add("SortID");
            _column_list.Add("SortID", "排序序号");
            _list.Add("SortID", new CTableColumn("SortID","","Int",33));

            _arraylist.Add("InquireID");
            _column_list.Add("InquireID", "询价单据ID");
            _list.Add("InquireID", new CTableColumn("InquireID","","Int",34));

            _arraylist.Add("InquireType");
            _column_list.Add("InquireType", "询价类型");
            _list.Add("InquireType", new CTableColumn("InquireType","","Int",35));

            _arraylist.Add("bImported");
            _column_list.Add("bImported", "已导");
            // Adding a column takes these three lines plus a static property with the same name,
            // expression, type and the next ordinal.
            _list.Add("bImported", new CTableColumn("bImported","","Char",36));

        }


        #endregion


        #region 实例方法
        /// <summary>
        /// 获得自己的一个实例,本类为CQueryPara_100051
        /// </summary>
        /// <returns>返回自己的实例,本类为CQueryPara_100051类型</returns>
        public static CQueryPara_100051 Instance()
        {
           // Builds a new object on every call and runs the whole constructor, so each caller
           // starts with freshly filled column tables.
           return new CQueryPara_100051();
        }


        /// <summary>
        /// 添加条件
        /// </summary>
        /// <param name="v_columnname">列名字</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">比较符号</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // The value string is later written into the WHERE text exactly as given, so the
            // caller supplies any SQL quoting; for a VarChar column such as GoodsCode the value
            // must read like 'ABC' with the quotes included.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }


        /// <summary>
        /// 添加条件
        /// </summary>
        /// <param name="v_columnname">列名字</param>
        /// <param name="v_columnvalue">列值</param>
        /// <param name="v_operation">比较符号</param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The integer is cast straight to OperationMark with no range check, so any int is
            // accepted here and is only interpreted later, when ConvertOperationMark turns the
            // condition into SQL.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        
        /// <summary>
        /// 添加返回列
        /// </summary>
        /// <param name="v_columnname">列名字</param>
        /// <param name="v_showcolumname">显示的列名字</param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // The display name follows "as" in the generated select list without any quoting, so
            // it must already be a valid SQL alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }


        /// <summary>
        /// 添加返回列，缺省列名称与添加排序
        /// </summary>
        /// <param name="v_columnname">列名字</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Only the column is given here, so CQueryShowPara.Instance decides which alias the
            // column gets in the select list.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 根据设置的参数查询数据，返回满足条件的所有记录
        /// </summary>
        /// <param name="v_sort">排序字段. 如：“ID,Name”</param>
        /// <returns>返回满足条件的所有记录的DataTable, 如果没有或出错则返回null</returns>
        public override DataTable Query(string v_sort)
        {
            // Opens a connection from the current environment's connection string, and the using
            // block disposes it when the inner Query returns or throws.
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,v_connection);
            }
        }


        /// <summary>
        /// 根据设置的参数查询数据，返回满足条件的所有记录
        /// </summary>
        /// <param name="v_sort">排序字段. 如：“ID,Name”</param>
        /// <param name="v_connection">连接对象</param>
        /// <returns>返回满足条件的所有记录的DataTable, 如果没有或出错则返回null</returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // The non-paged form assembles one complete statement: select list and FROM clause in
            // v_selectstr, WHERE clause in v_wherestr.
            StringBuilder v_selectstr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();

            // The order of these keys fixes the order of the output columns and of the AND-joined
            // conditions.
            string[] v_showpara = this.ParaDescription.ShowKeys;
            string[] v_wherepara = this.ParaDescription.WhereKeys;

            if( v_showpara.Length > 0)
            {
                v_selectstr.Append("select ");
                for(int i=0;i<v_showpara.Length;i++)
                {

                    CQueryShowPara value = this.ParaDescription.GetShowPara(v_showpara[i]);
                    // Each item is written as "column as alias," so the text always ends in a
                    // comma after the loop.
                    v_selectstr.Append(value.ColumName.Name + " as " + value.ShowColumName + ",");
                }
                // Drops that final comma; for example "select ID as A,ProductID as B," becomes
                // "select ID as A,ProductID as B" before the FROM clause is added.
                v_selectstr.Remove(v_selectstr.Length-1,1);
                v_selectstr.Append(" from vo_InquireProduct_ToContract with (nolock) ");
            }
            else
            {
                // With no output columns requested, every column of the view is returned under its
                // own name.
                v_selectstr.Append("select * from vo_InquireProduct_ToContract with (nolock) ");
            }

            if( v_wherepara.Length > 0)
            {
                v_wherestr.Append(" where ");
                for(int i=0;i<v_wherepara.Length;i++)
                {

                    CQueryWherePara value = this.ParaDescription.GetWherePara(v_wherepara[i]);
                    // Every condition ends with " and ", and the value is appended with nothing
                    // escaped or quoted by this code.
                    v_wherestr.Append(value.ColumName.Name + " " + ConvertClass.ConvertOperationMark(value.Operation) + " " + value.ColumValue + " and ");
                }
                // " and " is five characters but only the last four are removed, so " where ID = 5
                // and " becomes " where ID = 5 " with a trailing space left before the sort text.
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }

            //判断其他条件是否含有值
            if(this.OtherWhere.Trim()!="")
            {
                // OtherWhere is raw SQL text; it is ANDed onto the built conditions when there are
                // some, and otherwise it starts the WHERE clause by itself.
                if(v_wherestr.Length>0)
                    v_wherestr.Append(" and " + this.OtherWhere);
                else
                    v_wherestr.Append(" where " + this.OtherWhere);
            }

            // v_sort is added after a single space with no keyword placed in front of it, so
            // whatever the caller passes becomes the tail of the statement.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_selectstr.ToString()+v_wherestr.ToString()+" "+v_sort,v_connection);
        return dt;

        }


        /// <summary>
        /// 根据设置的参数查询数据，返回满足条件的所有记录
        /// </summary>
        /// <param name="v_pagesize">每页条数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段. 如：“ID,Name”</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">满足条件的所有记录</param>
        /// <returns>返回满足条件的所有记录的DataTable, 如果没有或出错则返回null</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // An out parameter has to be assigned before the method returns; the inner overload
            // sets it again with the real total.
            o_allrecord_cnt = 0;

            // Uses the same connection handling as the non-paged overload, and the connection is
            // disposed when the call returns.
            using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }


        /// <summary>
        /// 根据设置的参数查询数据，返回满足条件的所有记录
        /// </summary>
        /// <param name="v_pagesize">每页条数</param>
        /// <param name="v_pageindex">页码</param>
        /// <param name="v_sort">排序字段. 如：“ID,Name”</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">满足条件的所有记录</param>
        /// <param name="v_connection">连接对象</param>
        /// <returns>返回满足条件的所有记录的DataTable, 如果没有或出错则返回null</returns>
        public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
        {
            // Starts at 0 and is passed by ref to Run, which supplies the count of all matching
            // records, not just the rows on this page.
            o_allrecord_cnt = 0;

            // The direction is added as text after the sort field; for example v_sort "SortID"
            // with desc becomes "SortID desc", and none leaves v_sort unchanged.
            if(v_orderdirection != OrderDirection.none)
            {
                if(v_orderdirection == OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }

            // Unlike the non-paged form, only fragments are built here; the select list has no
            // "select" keyword or FROM clause, and the where text has no "where" keyword.
            StringBuilder v_selectstr = new StringBuilder();
            StringBuilder v_wherestr = new StringBuilder();

            string[] v_showpara = this.ParaDescription.ShowKeys;
            string[] v_wherepara = this.ParaDescription.WhereKeys;

            // The select list is built from the output columns in the same way as the non-paged
            // form, with the trailing comma trimmed afterwards.
            if( v_showpara.Length > 0)
            {
                for(int i=0;i<v_showpara.Length;i++)
                {

                    CQueryShowPara value = this.ParaDescription.GetShowPara(v_showpara[i]);
                    v_selectstr.Append(value.ColumName.Name + " as " + value.ShowColumName + ",");
                }
                v_selectstr.Remove(v_selectstr.Length-1,1);

            }
            else
            {
                // With no output columns requested, the select fragment is just the asterisk, so
                // every column of the view comes back.
                v_selectstr.Append("*");
            }

            if( v_wherepara.Length > 0)
            {
                for(int i=0;i<v_wherepara.Length;i++)
                {

                    CQueryWherePara value = this.ParaDescription.GetWherePara(v_wherepara[i]);
                    v_wherestr.Append(value.ColumName.Name + " " + ConvertClass.ConvertOperationMark(value.Operation) + " " + value.ColumValue + " and ");
                }
                // The same four-character trim as above, so a single condition "ID = 5 and "
                // becomes "ID = 5 ".
                v_wherestr.Remove(v_wherestr.Length-4,4);
            }

            //判断其他条件是否含有值
            if(this.OtherWhere.Trim()!="")
            {
                // When there are no built conditions, OtherWhere is passed alone without a "where"
                // prefix, because Run receives the where text as a separate argument.
                if(v_wherestr.Length>0)
                    v_wherestr.Append(" and " + this.OtherWhere);
                else
                    v_wherestr.Append(this.OtherWhere);
            }

            // Paging is delegated to Run, which receives the view name, where text, select list,
            // sort, page size, page index and connection as separate arguments and sets
            // o_allrecord_cnt through ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_InquireProduct_ToContract",v_wherestr.ToString(),v_selectstr.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;

        }

        #endregion
        
    }
}
