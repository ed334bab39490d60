/*
 * Describes the columns of the vs_Arrange view and builds and runs SELECT queries against it.
 * Static properties hand out column descriptors that callers pass to the Add overloads. Those
 * overloads queue display columns or filter conditions in _propertycollection. The constructor
 * fills three lookup collections with every column's name, caption and descriptor. The Query
 * overloads read the show and where keys from ParaDescription plus OtherWhere, concatenate them
 * into SQL or query fragments, and pass the result to CSqlServerDataQueryAcess over a
 * caller-supplied connection or one built from the current environment's connection string.
 */
using System;
using System.Data;
using EvlaRa.DataLib;//连接参数
using DataComponent.SqlServer;
using System.Text;
using System.Data.SqlClient;


namespace PelteVio.Contract
{

    /// <summary>
    /// vs_Arrange
    /// </summary>

    public class CQueryPara_70087 : EvlaRa.DataLib.CQueryParaBase 
    {
        //种类列项
        public static CTableColumn ID
        {
            // Each read creates a new CTableColumn from the column name, an empty second argument,
            // the SQL type name and ordinal 1. The constructor registers ID with the same four
            // values, so a change to a column here must be repeated in the constructor's entry.
            get 
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        
        //种类列项
        public static CTableColumn ParentID
        {
            get 
            {
                return new CTableColumn("ParentID", "", "Int", 2);
            }
        }
        
        //种类列项
        public static CTableColumn ArrangeNo
        {
            get 
            {
                // ArrangeNo is declared VarChar. A value used to filter on it is written into the
                // WHERE text exactly as given, so it needs its own SQL quoting.
                return new CTableColumn("ArrangeNo", "", "VarChar", 3);
            }
        }
        
        //种类列项
        public static CTableColumn CustID
        {
            get 
            {
                return new CTableColumn("CustID", "", "Int", 4);
            }
        }
        
        //种类列项
        public static CTableColumn CustName
        {
            get 
            {
                return new CTableColumn("CustName", "", "VarChar", 5);
            }
        }
        
        //种类列项
        public static CTableColumn CustOpCode
        {
            get 
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 6);
            }
        }
        
        //种类列项
        public static CTableColumn CustOpName
        {
            get 
            {
                return new CTableColumn("CustOpName", "", "VarChar", 7);
            }
        }
        
        //种类列项
        public static CTableColumn OrderDate
        {
            get 
            {
                // DateTime columns such as OrderDate also take filter values as raw text, so the
                // caller supplies a literal SQL Server can parse.
                return new CTableColumn("OrderDate", "", "DateTime", 8);
            }
        }
        
        //种类列项
        public static CTableColumn DeliverDate
        {
            get 
            {
                return new CTableColumn("DeliverDate", "", "DateTime", 9);
            }
        }
        
        //种类列项
        public static CTableColumn SkillOpCode
        {
            get 
            {
                return new CTableColumn("SkillOpCode", "", "VarChar", 10);
            }
        }
        
        //种类列项
        public static CTableColumn SkillOpName
        {
            get 
            {
                return new CTableColumn("SkillOpName", "", "VarChar", 11);
            }
        }
        
        //种类列项
        public static CTableColumn CustGoodsCode
        {
            get 
            {
                return new CTableColumn("CustGoodsCode", "", "VarChar", 12);
            }
        }
        
        //种类列项
        public static CTableColumn FactoryNo
        {
            get 
            {
                return new CTableColumn("FactoryNo", "", "VarChar", 13);
            }
        }
        
        //种类列项
        public static CTableColumn OpCode
        {
            get 
            {
                return new CTableColumn("OpCode", "", "VarChar", 14);
            }
        }
        
        //种类列项
        public static CTableColumn OpName
        {
            get 
            {
                return new CTableColumn("OpName", "", "VarChar", 15);
            }
        }
        
        //种类列项
        public static CTableColumn Memo
        {
            get 
            {
                return new CTableColumn("Memo", "", "VarChar", 16);
            }
        }
        
        //种类列项
        public static CTableColumn bIsSample
        {
            get 
            {
                // bIsSample is a Char column. Like the other Char flags below, its filter value
                // goes into the SQL unchanged.
                return new CTableColumn("bIsSample", "", "Char", 17);
            }
        }
        
        //种类列项
        public static CTableColumn CompanyID
        {
            get 
            {
                // CompanyID is one of only two columns whose second argument is not empty; here it
                // names DictCompany. ApproveStatus is the other.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 18);
            }
        }
        
        //种类列项
        public static CTableColumn CurrOpCode
        {
            get 
            {
                return new CTableColumn("CurrOpCode", "", "VarChar", 19);
            }
        }
        
        //种类列项
        public static CTableColumn NowCustOpCode
        {
            get 
            {
                return new CTableColumn("NowCustOpCode", "", "VarChar", 20);
            }
        }
        
        //种类列项
        public static CTableColumn CustBoxID
        {
            get 
            {
                return new CTableColumn("CustBoxID", "", "Int", 21);
            }
        }
        
        //种类列项
        public static CTableColumn SourceType
        {
            get 
            {
                // Ordinals run without gaps from 1 for ID to 35 for TransOpCode, matching the
                // order of the constructor's entries.
                return new CTableColumn("SourceType", "", "Int", 22);
            }
        }
        
        //种类列项
        public static CTableColumn ApproveLevel
        {
            get 
            {
                return new CTableColumn("ApproveLevel", "", "Int", 23);
            }
        }
        
        //种类列项
        public static CTableColumn ApproveFlowID
        {
            get 
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 24);
            }
        }
        
        //种类列项
        public static CTableColumn ApproveStatus
        {
            get 
            {
                // ApproveStatus carries DictApproveStatus as its second argument, the same value
                // the constructor gives it.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 25);
            }
        }
        
        //种类列项
        public static CTableColumn EditNum
        {
            get 
            {
                return new CTableColumn("EditNum", "", "Int", 26);
            }
        }
        
        //种类列项
        public static CTableColumn ExecStatus
        {
            get 
            {
                return new CTableColumn("ExecStatus", "", "Char", 27);
            }
        }
        
        //种类列项
        public static CTableColumn DefaultScheme
        {
            get 
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 28);
            }
        }
        
        //种类列项
        public static CTableColumn ApproveOpCode
        {
            get 
            {
                return new CTableColumn("ApproveOpCode", "", "VarChar", 29);
            }
        }
        
        //种类列项
        public static CTableColumn CreateTime
        {
            get 
            {
                return new CTableColumn("CreateTime", "", "DateTime", 30);
            }
        }
        
        //种类列项
        public static CTableColumn EditTime
        {
            get 
            {
                return new CTableColumn("EditTime", "", "DateTime", 31);
            }
        }
        
        //种类列项
        public static CTableColumn LineColor
        {
            get 
            {
                return new CTableColumn("LineColor", "", "Int", 32);
            }
        }
        
        //种类列项
        public static CTableColumn IsAutoNo
        {
            get 
            {
                return new CTableColumn("IsAutoNo", "", "Char", 33);
            }
        }
        
        //种类列项
        public static CTableColumn Status
        {
            get 
            {
                return new CTableColumn("Status", "", "Char", 34);
            }
        }
        
        //种类列项
        public static CTableColumn TransOpCode
        {
            get 
            {
                // TransOpCode is the last column, with ordinal 35. A new column would continue at
                // 36 both here and in the constructor.
                return new CTableColumn("TransOpCode", "", "VarChar", 35);
            }
        }
        
        
        
        /// <summary>
        /// Private, so Instance is the only way to obtain an object. Each object fills its own
        /// three Hashtable/ArrayList collections with all 35 columns.
        /// </summary>
        private CQueryPara_70087()
        {
            // Conditions and display columns queued by the Add overloads go into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            // _list maps each column name to its descriptor, and _column_list maps it to a display
            // caption. Hashtable.Add throws ArgumentException on a repeated key, so every column
            // name may be added only once.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            // A Hashtable does not preserve insertion order, so _arraylist keeps the column names
            // in declaration order, ID first.
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below write the view name literally instead of reading _viewname,
            // so renaming the view means changing those strings too.
            _viewname="vs_Arrange";
            
            _arraylist.Add("ID");
            _column_list.Add("ID","自动ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));

            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","父节点");
            _list.Add("ParentID",new CTableColumn("ParentID","","Int",2));

            _arraylist.Add("ArrangeNo");
            _column_list.Add("ArrangeNo","开发单号");
            _list.Add("ArrangeNo",new CTableColumn("ArrangeNo","","VarChar",3));

            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",4));

            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",5));

            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",6));

            _arraylist.Add("CustOpName");
            // CustOpName gets the same caption as CustOpCode. Captions are stored as values, not
            // keys, so repeats are allowed, as with the SkillOp, Op and current-operator pairs.
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",7));

            _arraylist.Add("OrderDate");
            _column_list.Add("OrderDate","订单日期");
            _list.Add("OrderDate",new CTableColumn("OrderDate","","DateTime",8));

            _arraylist.Add("DeliverDate");
            _column_list.Add("DeliverDate","交付日期");
            _list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",9));

            _arraylist.Add("SkillOpCode");
            _column_list.Add("SkillOpCode","技术员");
            _list.Add("SkillOpCode",new CTableColumn("SkillOpCode","","VarChar",10));

            _arraylist.Add("SkillOpName");
            _column_list.Add("SkillOpName","技术员");
            _list.Add("SkillOpName",new CTableColumn("SkillOpName","","VarChar",11));

            _arraylist.Add("CustGoodsCode");
            _column_list.Add("CustGoodsCode","客户货号");
            _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",12));

            _arraylist.Add("FactoryNo");
            _column_list.Add("FactoryNo","工厂货号");
            _list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",13));

            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",14));

            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",15));

            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",16));

            _arraylist.Add("bIsSample");
            _column_list.Add("bIsSample","是否打样");
            _list.Add("bIsSample",new CTableColumn("bIsSample","","Char",17));

            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","执行单位");
            // The CompanyID descriptor registered here also carries DictCompany, matching the
            // static property.
            _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",18));

            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","当前业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",19));

            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",20));

            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID","客户箱ID");
            _list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",21));

            _arraylist.Add("SourceType");
            _column_list.Add("SourceType","来源ID");
            _list.Add("SourceType",new CTableColumn("SourceType","","Int",22));

            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",23));

            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",24));

            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            // ApproveStatus is registered with DictApproveStatus, the same second argument as its
            // static property.
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",25));

            _arraylist.Add("EditNum");
            _column_list.Add("EditNum","重打次数");
            _list.Add("EditNum",new CTableColumn("EditNum","","Int",26));

            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",27));

            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","默认方案");
            _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",28));

            _arraylist.Add("ApproveOpCode");
            _column_list.Add("ApproveOpCode","审批人");
            _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",29));

            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",30));

            _arraylist.Add("EditTime");
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",31));

            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",32));

            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","是否自动编号");
            _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",33));

            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",34));

            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            // Adds the final column. Every column therefore appears in all three collections under
            // the same key.
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",35));

        }
        
        /// <summary>
        /// Returns a new object on every call rather than a shared one, so conditions added to one
        /// instance stay on that instance.
        /// </summary>
        public static CQueryPara_70087 Instance()
        {
            return new CQueryPara_70087();
        }
        
        /// <summary>
        /// Queues a filter condition built from the column, the value text and the comparison kind.
        /// Query turns each condition into "column operator value" joined by "and".
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        
        /// <summary>
        /// The integer is cast straight to OperationMark. C# performs that cast for any int without
        /// checking that a matching enum member exists.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue, (OperationMark)v_operation));
        }
        
        /// <summary>
        /// Queues a display column with an alias. Query emits it as "column as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        
        /// <summary>
        /// Queues a display column without an explicit alias, using the single-argument
        /// CQueryShowPara.Instance.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        
        /// <summary>
        /// Creates a SqlConnection from the current environment's connection string, delegates to
        /// the overload below, and disposes the connection once that call returns. The DataTable
        /// holds its rows in memory, so it stays usable afterwards.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using(System.Data.SqlClient.SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,connection);
            }
        }
        
        public override DataTable Query(
            string v_sort,
            System.Data.SqlClient.SqlConnection v_connection
            )
        {
            // text holds the SELECT ... FROM part and where holds the optional WHERE part. They
            // are concatenated only at the end.
            StringBuilder text = new StringBuilder();
            StringBuilder where = new StringBuilder();
            string[] strShowKeys = this.ParaDescription.ShowKeys;
            string[] strWhereKeys = this.ParaDescription.WhereKeys;

            int iIndex;
            CQueryShowPara show_para;
            // With no display columns queued the query selects every column. Otherwise each column
            // appears under its alias.
            if (strShowKeys.Length>0)
            {
                //显示字段
                text.Append("select ");
                for (iIndex=0;iIndex<strShowKeys.Length;iIndex++)
                {
                    show_para = this.ParaDescription.GetShowPara(strShowKeys[iIndex]);
                    // For show keys ID aliased A and CustName aliased B, the loop builds "select
                    // ID as A,CustName as B," before the trailing comma is dropped.
                    text.Append(show_para.ColumName.Name+" as "+show_para.ShowColumName+",");
                }
                // Runs only when at least one show key exists, so the builder always ends with a
                // comma to remove.
                text.Remove(text.Length-1,1);
                // The NOLOCK table hint makes SQL Server read without taking shared locks, so the
                // result can include uncommitted rows.
                text.Append(" from vs_Arrange with (nolock) ");
            }
            else
            {
                text.Append("select * from vs_Arrange with (nolock) ");
            }

            int iWhere;
            CQueryWherePara where_para;

            // The WHERE keyword is added only when at least one condition was queued. Otherwise
            // where stays empty until OtherWhere is considered.
            if (strWhereKeys.Length>0)
            {
                where.Append(" where ");
                for (iWhere=0;iWhere<strWhereKeys.Length;iWhere++)
                {
                    // Each condition is appended as name, operator text from ConvertOperationMark,
                    // the raw value and " and ". Removing the last four characters drops the final
                    // "and ", so a single condition ID = 5 gives " where ID = 5 ". Values are
                    // inserted verbatim, so string and date values must already carry their
                    // quotes.
                    where_para=this.ParaDescription.GetWherePara(strWhereKeys[iWhere]);
                    where.Append(where_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(where_para.Operation)+" "+where_para.ColumValue+" and ");
                }
                where.Remove(where.Length-4,4);
            }

            //增加其他条件
            if (this.OtherWhere.Trim()!="")
            {
                //已有条件时用and连接,否则加where
                if (where.Length>0)
                {
                    where.Append(" and "+this.OtherWhere);
                }
                else
                {
                    where.Append(" where "+this.OtherWhere);
                }
            }
            
            // Before this call, a non-blank OtherWhere is joined with " and " after existing
            // conditions, or placed after " where " on its own. v_sort is appended as-is after a
            // space, so it must be a complete clause such as "order by ID", or empty.
            DataTable ds_get = CSqlServerDataQueryAcess.Instance().Run(
                text.ToString()+where.ToString()+" "+v_sort,
                v_connection
                );
            return ds_get;
        }
        public override DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt
            )
        {
            o_allrecord_cnt = 0;
            
            // The count starts at zero above, and the delegated overload assigns it from the paged
            // run. The connection is disposed when the result returns.
            using(System.Data.SqlClient.SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(
                    v_pagesize,
                    v_pageindex,
                    v_sort,
                    v_orderdirection,
                    out o_allrecord_cnt,
                    connection);
            }

        }

        /// <summary>
        /// Unlike the unpaged overload, this one does not write a full statement. It passes the
        /// view name, column list, bare condition text, sort, page size and page index to Run,
        /// which returns the page and the total row count.
        /// </summary>
        public override DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt,
            System.Data.SqlClient.SqlConnection v_connection
            )
        {
            // An out parameter is unassigned on entry and cannot be passed by ref until it holds a
            // value, so it is set to zero before the ref call below.
            o_allrecord_cnt = 0;
            //合并排序方向
            if (v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
            {
                // The direction is appended to v_sort. With "ID" and desc, Run receives "ID desc".
                // With none, v_sort passes through unchanged, and an empty v_sort with asc becomes
                // " asc".
                if (v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

            // show receives only the column list, without "select", and where receives only the
            // condition text, without "where". Run gets them as separate arguments.
            StringBuilder show=new StringBuilder();
            StringBuilder where=new StringBuilder();

            string[] strShowKeys=this.ParaDescription.ShowKeys;
            string[] strWhereKeys=this.ParaDescription.WhereKeys;

            int iIndex;
            CQueryShowPara show_para;
            if (strShowKeys.Length>0)
            {
                //显示字段
                for (iIndex=0;iIndex<strShowKeys.Length;iIndex++)
                {
                    show_para=this.ParaDescription.GetShowPara(strShowKeys[iIndex]);
                    // The format matches the unpaged overload: show keys ID→A and CustName→B give
                    // "ID as A,CustName as B" once the trailing comma is removed.
                    show.Append(show_para.ColumName.Name+" as "+show_para.ShowColumName+",");
                }
                show.Remove(show.Length-1,1);
            }
            else
            {
                // With no display columns queued, the column list passed to Run is just "*".
                show.Append("*");
            }

            int iWhere;
            CQueryWherePara where_para;
            if (strWhereKeys.Length>0)
            {
                for (iWhere=0;iWhere<strWhereKeys.Length;iWhere++)
                {
                    // The conditions use the same "name operator value and " form as the unpaged
                    // overload. The removal after the loop trims the final "and ", and OtherWhere
                    // is then joined with " and " or used alone without a "where" prefix.
                    where_para=this.ParaDescription.GetWherePara(strWhereKeys[iWhere]);
                    where.Append(where_para.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(where_para.Operation)+" "+where_para.ColumValue+" and ");
                }
                where.Remove(where.Length-4,4);
            }

            //增加其他条件
            if (this.OtherWhere.Trim()!="")
            {
                //已有条件时用and连接
                if (where.Length>0)
                {
                    where.Append(" and "+this.OtherWhere);
                }
                else
                {
                    where.Append(this.OtherWhere);
                }
            }

            // The total matching-row count comes back through the ref argument into
            // o_allrecord_cnt, and the DataTable holds the requested page.
            DataTable ds_get=CSqlServerDataQueryAcess.Instance().Run(
                "vs_Arrange",
                where.ToString(),
                show.ToString(),
                v_sort,
                v_pagesize,
                v_pageindex,
                v_connection,
                ref o_allrecord_cnt);
            
            return ds_get;
        }
    }
}
