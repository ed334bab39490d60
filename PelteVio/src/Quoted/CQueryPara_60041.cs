/*
 * Describes the columns of the vs_Sample view and turns display and filter parameters into SQL run
 * against that view. Static properties hand out single column descriptors, and the private
 * constructor fills three parallel tables for the same 46 columns: display order, caption and
 * descriptor. A caller gets an object from Instance, registers display columns and where
 * conditions with the Add overloads, which store them in _propertycollection, and then calls a
 * Query overload. The Query overloads read show and where parameters from ParaDescription plus the
 * inherited OtherWhere text. They build either a complete statement or the separate parts of a
 * paged query, and the SQL Server data access layer runs it.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Text;
using System.Security.Cryptography;
using EvlaRa;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Quoted
{
    public class CQueryPara_60041 : CQueryParaBase
    {
        #region Column

        /// <summary>
        /// Each static column property builds a new CTableColumn on every access from four values:
        /// a column name, a second string, a SQL type name and an ordinal. The same four values are
        /// repeated in the constructor's _list, so a change to one must be mirrored in the other.
        /// The second string is empty except for OrganizeID, CompanyID, ApproveStatus and
        /// ExecStatus.
        /// </summary>
        public static CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }
        public static CTableColumn OrganizeID
        {
            get { return new CTableColumn("OrganizeID", "DictOrganize", "Int", 2); }
        }
        public static CTableColumn ParentID
        {
            get { return new CTableColumn("ParentID", "", "Int", 3); }
        }
        public static CTableColumn SampleNo
        {
            get { return new CTableColumn("SampleNo", "", "VarChar", 4); }
        }
        public static CTableColumn CustID
        {
            get { return new CTableColumn("CustID", "", "Int", 5); }
        }
        public static CTableColumn CustName
        {
            get { return new CTableColumn("CustName", "", "VarChar", 6); }
        }
        public static CTableColumn CompanyID
        {
            get { return new CTableColumn("CompanyID", "DictCompany", "Int", 7); }
        }
        public static CTableColumn SampleDate
        {
            get { return new CTableColumn("SampleDate", "", "DateTime", 8); }
        }
        public static CTableColumn FinishDate
        {
            get { return new CTableColumn("FinishDate", "", "DateTime", 9); }
        }
        public static CTableColumn Linker
        {
            get { return new CTableColumn("Linker", "", "VarChar", 10); }
        }
        public static CTableColumn ExecOpCode
        {
            get { return new CTableColumn("ExecOpCode", "", "VarChar", 11); }
        }
        public static CTableColumn ExecOpName
        {
            get { return new CTableColumn("ExecOpName", "", "VarChar", 12); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 13); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 14); }
        }
        public static CTableColumn CustOpCode
        {
            get { return new CTableColumn("CustOpCode", "", "VarChar", 15); }
        }
        public static CTableColumn CustOpName
        {
            get { return new CTableColumn("CustOpName", "", "VarChar", 16); }
        }
        public static CTableColumn CurrOpCode
        {
            get { return new CTableColumn("CurrOpCode", "", "VarChar", 17); }
        }
        public static CTableColumn NowCustOpCode
        {
            get { return new CTableColumn("NowCustOpCode", "", "VarChar", 18); }
        }
        public static CTableColumn SampleCustID
        {
            get { return new CTableColumn("SampleCustID", "", "Int", 19); }
        }
        public static CTableColumn SampleCustName
        {
            get { return new CTableColumn("SampleCustName", "", "VarChar", 20); }
        }
        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 21); }
        }
        public static CTableColumn CreateTime
        {
            get { return new CTableColumn("CreateTime", "", "DateTime", 22); }
        }
        public static CTableColumn FactoryNo
        {
            get { return new CTableColumn("FactoryNo", "", "VarChar", 23); }
        }
        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar", 24); }
        }
        public static CTableColumn SmallPhoto
        {
            // SmallPhoto is the only column typed "Image", and it is included whenever a query
            // selects every column.
            get { return new CTableColumn("SmallPhoto", "", "Image", 25); }
        }
        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 26); }
        }
        public static CTableColumn EditTime
        {
            get { return new CTableColumn("EditTime", "", "DateTime", 27); }
        }
        public static CTableColumn SampleRequest
        {
            get { return new CTableColumn("SampleRequest", "", "VarChar", 28); }
        }
        public static CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 29); }
        }
        public static CTableColumn CustBoxID
        {
            get { return new CTableColumn("CustBoxID", "", "Int", 30); }
        }
        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn("DefaultScheme", "", "VarChar", 31); }
        }
        public static CTableColumn ImportType
        {
            get { return new CTableColumn("ImportType", "", "Int", 32); }
        }
        public static CTableColumn ImportID
        {
            get { return new CTableColumn("ImportID", "", "Int", 33); }
        }
        public static CTableColumn EditNum
        {
            get { return new CTableColumn("EditNum", "", "Int", 34); }
        }
        public static CTableColumn ApproveLevel
        {
            get { return new CTableColumn("ApproveLevel", "", "Int", 35); }
        }
        public static CTableColumn ApproveFlowID
        {
            get { return new CTableColumn("ApproveFlowID", "", "Int", 36); }
        }

        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 37); }
        }

        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 38); }
        }
        public static CTableColumn ApproveOpCode
        {
            get { return new CTableColumn("ApproveOpCode", "", "VarChar", 39); }
        }
        public static CTableColumn IsAutoNo
        {
            get { return new CTableColumn("IsAutoNo", "", "Char", 40); }
        }
        public static CTableColumn LineColor
        {
            get { return new CTableColumn("LineColor", "", "Int", 41); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 42); }
        }
        public static CTableColumn FileStatus
        {
            get { return new CTableColumn("FileStatus", "", "Char", 43); }
        }
        public static CTableColumn TransOpCode
        {
            get { return new CTableColumn("TransOpCode", "", "VarChar", 44); }
        }
        public static CTableColumn SourceBillID
        {
            get { return new CTableColumn("SourceBillID", "", "Int", 45); }
        }
        public static CTableColumn ParentBillID
        {
            // Ordinals run from 1 to 46 with no gaps, in the same order as the properties and as
            // the constructor's entries.
            get { return new CTableColumn("ParentBillID", "", "Int", 46); }
        }

        #endregion

        /// <summary>
        /// Private, so objects come only from Instance. Three structures are filled, all keyed by
        /// the same column name. _arraylist keeps the declaration order, _column_list maps each
        /// name to its display caption, and _list maps each name to its descriptor. Hashtable.Add
        /// throws ArgumentException on a repeated key, so each column name may be added only once.
        /// </summary>
        private CQueryPara_60041()
        {
            #region Column List

            // The Add overloads store every show and where parameter into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname records the view, but the Query overloads write "vs_Sample" directly into
            // their SQL, so renaming the view means changing both places.
            _viewname = "vs_Sample";
           
            // Each column takes three lines in this fixed order. Captions need not be unique:
            // ExecOpCode and ExecOpName share one, as do OpCode and OpName, CustOpCode and
            // CustOpName, and CurrOpCode and NowCustOpCode. Only the Hashtable keys have to
            // differ.
            _arraylist.Add("ID");
		    _column_list.Add("ID","自动ID");
		    _list.Add("ID",new CTableColumn("ID","","Int",1));
           
            _arraylist.Add("OrganizeID");
		    _column_list.Add("OrganizeID","部门");
		    _list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",2));
           
            _arraylist.Add("ParentID");
		    _column_list.Add("ParentID","父节点");
		    _list.Add("ParentID",new CTableColumn("ParentID","","Int",3));
           
            _arraylist.Add("SampleNo");
		    _column_list.Add("SampleNo","打样单号");
		    _list.Add("SampleNo",new CTableColumn("SampleNo","","VarChar",4));
           
            _arraylist.Add("CustID");
		    _column_list.Add("CustID","客户ID");
		    _list.Add("CustID",new CTableColumn("CustID","","Int",5));
           
            _arraylist.Add("CustName");
		    _column_list.Add("CustName","客户名称");
		    _list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
           
            _arraylist.Add("CompanyID");
		    _column_list.Add("CompanyID","执行单位");
		    _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",7));
           
            _arraylist.Add("SampleDate");
		    _column_list.Add("SampleDate","打样日期");
		    _list.Add("SampleDate",new CTableColumn("SampleDate","","DateTime",8));
           
            _arraylist.Add("FinishDate");
		    _column_list.Add("FinishDate","要求完成日期");
		    _list.Add("FinishDate",new CTableColumn("FinishDate","","DateTime",9));
           
            _arraylist.Add("Linker");
		    _column_list.Add("Linker","工厂联系人");
		    _list.Add("Linker",new CTableColumn("Linker","","VarChar",10));
           
            _arraylist.Add("ExecOpCode");
		    _column_list.Add("ExecOpCode","执行人");
		    _list.Add("ExecOpCode",new CTableColumn("ExecOpCode","","VarChar",11));
           
            _arraylist.Add("ExecOpName");
		    _column_list.Add("ExecOpName","执行人");
		    _list.Add("ExecOpName",new CTableColumn("ExecOpName","","VarChar",12));
           
            _arraylist.Add("OpCode");
		    _column_list.Add("OpCode","操作员");
		    _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",13));
           
            _arraylist.Add("OpName");
		    _column_list.Add("OpName","操作员");
		    _list.Add("OpName",new CTableColumn("OpName","","VarChar",14));
           
            _arraylist.Add("CustOpCode");
		    _column_list.Add("CustOpCode","业务员");
		    _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",15));
           
            _arraylist.Add("CustOpName");
		    _column_list.Add("CustOpName","业务员");
		    _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",16));
           
            _arraylist.Add("CurrOpCode");
		    _column_list.Add("CurrOpCode","当前业务员");
		    _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",17));
           
            _arraylist.Add("NowCustOpCode");
		    _column_list.Add("NowCustOpCode","当前业务员");
		    _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",18));
           
            _arraylist.Add("SampleCustID");
		    _column_list.Add("SampleCustID","打样工厂ID");
		    _list.Add("SampleCustID",new CTableColumn("SampleCustID","","Int",19));
           
            _arraylist.Add("SampleCustName");
		    _column_list.Add("SampleCustName","打样工厂");
		    _list.Add("SampleCustName",new CTableColumn("SampleCustName","","VarChar",20));
           
            _arraylist.Add("CustGoodsCode");
		    _column_list.Add("CustGoodsCode","客户货号");
		    _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",21));
           
            _arraylist.Add("CreateTime");
		    _column_list.Add("CreateTime","创建时间");
		    _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",22));
           
            _arraylist.Add("FactoryNo");
		    _column_list.Add("FactoryNo","工厂货号");
		    _list.Add("FactoryNo",new CTableColumn("FactoryNo","","VarChar",23));
           
            _arraylist.Add("BarCode");
		    _column_list.Add("BarCode","产品条码");
		    _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",24));
           
            _arraylist.Add("SmallPhoto");
		    _column_list.Add("SmallPhoto","缩略图片");
		    _list.Add("SmallPhoto",new CTableColumn("SmallPhoto","","Image",25));
           
            _arraylist.Add("ContractNo");
		    _column_list.Add("ContractNo","销售合同号");
		    _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",26));
           
            _arraylist.Add("EditTime");
		    _column_list.Add("EditTime","编辑时间");
		    _list.Add("EditTime",new CTableColumn("EditTime","","DateTime",27));
           
            _arraylist.Add("SampleRequest");
		    _column_list.Add("SampleRequest","打样要求");
		    _list.Add("SampleRequest",new CTableColumn("SampleRequest","","VarChar",28));
           
            _arraylist.Add("Status");
		    _column_list.Add("Status","状态");
		    _list.Add("Status",new CTableColumn("Status","","Char",29));
           
            _arraylist.Add("CustBoxID");
		    _column_list.Add("CustBoxID","客户箱ID");
		    _list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",30));
           
            _arraylist.Add("DefaultScheme");
		    _column_list.Add("DefaultScheme","默认方案");
		    _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",31));
           
            _arraylist.Add("ImportType");
		    _column_list.Add("ImportType","导入类型");
		    _list.Add("ImportType",new CTableColumn("ImportType","","Int",32));
           
            _arraylist.Add("ImportID");
		    _column_list.Add("ImportID","导入ID");
		    _list.Add("ImportID",new CTableColumn("ImportID","","Int",33));
           
            _arraylist.Add("EditNum");
		    _column_list.Add("EditNum","重打次数");
		    _list.Add("EditNum",new CTableColumn("EditNum","","Int",34));
           
            _arraylist.Add("ApproveLevel");
		    _column_list.Add("ApproveLevel","审批级别");
		    _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",35));
           
            _arraylist.Add("ApproveFlowID");
		    _column_list.Add("ApproveFlowID","审批流程ID");
		    _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",36));
           
            _arraylist.Add("ApproveStatus");
		    _column_list.Add("ApproveStatus","审批状态");
		    _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",37));
           
            _arraylist.Add("ExecStatus");
		    _column_list.Add("ExecStatus","执行状态");
		    _list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",38));
           
            _arraylist.Add("ApproveOpCode");
		    _column_list.Add("ApproveOpCode","审批人");
		    _list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","","VarChar",39));
           
            _arraylist.Add("IsAutoNo");
		    _column_list.Add("IsAutoNo","是否自动编号");
		    _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",40));
           
            _arraylist.Add("LineColor");
		    _column_list.Add("LineColor","记录颜色");
		    _list.Add("LineColor",new CTableColumn("LineColor","","Int",41));
           
            _arraylist.Add("ProductID");
		    _column_list.Add("ProductID","产品ID");
		    _list.Add("ProductID",new CTableColumn("ProductID","","Int",42));
           
            _arraylist.Add("FileStatus");
		    _column_list.Add("FileStatus","存在附件");
		    _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",43));
           
            _arraylist.Add("TransOpCode");
		    _column_list.Add("TransOpCode","转移业务员");
		    _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",44));
           
            _arraylist.Add("SourceBillID");
		    _column_list.Add("SourceBillID","最原始单据ID");
		    _list.Add("SourceBillID",new CTableColumn("SourceBillID","","Int",45));
           
            _arraylist.Add("ParentBillID");
		    _column_list.Add("ParentBillID","上一级单据ID");
		    _list.Add("ParentBillID",new CTableColumn("ParentBillID","","Int",46));
  
            #endregion
        }

        /// <summary>
        /// Builds a new object on every call, so the three column tables are rebuilt each time.
        /// </summary>
        public static CQueryPara_60041 Instance()
        {
            return new CQueryPara_60041();
        }

        #region Add

        /// <summary>
        /// Registers a where condition made of a column, a value and a comparison operator. Query
        /// later places the value into the SQL text exactly as given and adds no quoting, so string
        /// values must already carry their own quotes, for example "'A01'".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. C# enum casts do not check range, so an int with no matching member is
        /// stored unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers a display column under an alias. Query emits it as "Name as alias", so
        /// SampleNo with the alias "No" becomes "SampleNo as No".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        #endregion

        #region Query

        /// <summary>
        /// Opens a SqlConnection from the current environment's connection string inside using, so
        /// the connection is disposed once the inner overload returns. The returned DataTable holds
        /// its rows in memory and stays usable after that.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, connection);
            }
        }

        /// <summary>
        /// Builds one complete statement. Suppose the show parameters are SampleNo as No and
        /// CustName as Cust, and the conditions are ID &gt; 5 and Status = '1'. The text becomes
        /// "select SampleNo as No,CustName as Cust from vs_Sample with (nolock)  where ID &gt; 5
        /// and Status = '1' ", followed by a space and v_sort.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder _showsql = new StringBuilder();
            StringBuilder _wheresql = new StringBuilder();

            string[] _arrayshows = ParaDescription.ShowKeys;
            string[] _arraywhere = ParaDescription.WhereKeys;

            int _i;
            CQueryShowPara _showpara;

            if (_arrayshows.Length > 0)
            {
                // Each show parameter adds "Name as alias," to the select list, and the loop
                // leaves one comma too many.
                _showsql.Append("select ");
                for (_i = 0; _i < _arrayshows.Length; _i++)
                {
                    _showpara = ParaDescription.GetShowPara(_arrayshows[_i]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the trailing comma. This line is reached only when at least one show key
                // exists, so Length - 1 always points at that comma.
                _showsql.Remove(_showsql.Length - 1, 1);
                _showsql.Append(" from vs_Sample with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned under its own
                // name.
                _showsql.Append("select * from vs_Sample with (nolock) ");
            }
            int _j;
            CQueryWherePara _wherepara;
            if (_arraywhere.Length > 0)
            {
                _wheresql.Append(" where ");
                for (_j = 0; _j < _arraywhere.Length; _j++)
                {
                    _wherepara = ParaDescription.GetWherePara(_arraywhere[_j]);
                    // The operator comes from ConvertClass.ConvertOperationMark, and the value is
                    // appended raw after it. Every condition ends with " and ", so the conditions
                    // are always joined by AND.
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // The trailing " and " is five characters, and removing only the last four keeps
                // one space. For example " where ID > 5 and " becomes " where ID > 5 ".
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }
            // OtherWhere is raw SQL text. It is joined with " and " when conditions already exist
            // and opened with " where " when none do. A blank or whitespace-only value is skipped.
            if (OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    _wheresql.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so the caller must supply the whole
            // ordering clause, including any "order by" keyword. An empty string adds nothing. The
            // connection is passed on exactly as received.
            DataTable _table = CSqlServerDataQueryAcess.Instance().Run(_showsql.ToString() + _wheresql.ToString() + " " + v_sort, v_connection);
            return _table;
        }

        /// <summary>
        /// Paged wrapper. It handles the connection like the single-statement overload, and the
        /// count comes from the inner overload through its out argument.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, connection);
            }
        }

        /// <summary>
        /// This overload does not write a complete statement. It prepares three parts: the column
        /// list, the filter text without the "where" keyword, and the sort expression. Run receives
        /// them with the view name, page size and page index, and updates o_allrecord_cnt by
        /// reference.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // A ref argument must be definitely assigned before the call, so the count starts at
            // zero before Run updates it.
            o_allrecord_cnt = 0;
            // The direction is added to v_sort. With desc, "SampleDate" becomes "SampleDate desc".
            // With none, v_sort is left untouched. Any other direction falls to default and gets "
            // asc".
            switch (v_orderdirection)
            {
                case OrderDirection.none:
                    break;
                case OrderDirection.desc:
                    v_sort += " desc";
                    break;
                default:
                    v_sort += " asc";
                    break;
            }

            StringBuilder _showsql = new StringBuilder();
            StringBuilder _wheresql = new StringBuilder();

            string[] _arrayshows = ParaDescription.ShowKeys;
            string[] _arraywhere = ParaDescription.WhereKeys;

            int _i;
            CQueryShowPara _showpara;

            // The column list has no "select" or "from" here, because Run receives the view name
            // separately.
            if (_arrayshows.Length > 0)
            {
                for (_i = 0; _i < _arrayshows.Length; _i++)
                {
                    _showpara = ParaDescription.GetShowPara(_arrayshows[_i]);
                    _showsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Removes the trailing comma, as in the single-statement overload. For example
                // "SampleNo as No,CustName as Cust," becomes "SampleNo as No,CustName as Cust".
                _showsql.Remove(_showsql.Length - 1, 1);
            }
            else
            {
                // "*" stands for every column of the view when no show parameters were registered.
                _showsql.Append("*");
            }
            int _j = 0;
            CQueryWherePara _wherepara;
            if (_arraywhere.Length > 0)
            {
                // The conditions are built exactly as in the single-statement overload, but
                // without the leading " where ".
                for (_j = 0; _j < _arraywhere.Length; _j++)
                {
                    _wherepara = ParaDescription.GetWherePara(_arraywhere[_j]);
                    _wheresql.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue + " and ");
                }
                // Same trimming as before: "ID > 5 and Status = '1' and " becomes "ID > 5 and
                // Status = '1' ".
                _wheresql.Remove(_wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (_wheresql.Length > 0)
                {
                    _wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere is added here without the where keyword, which matches the
                    // keyword-free filter text that Run receives. If there are no registered
                    // conditions, the filter is the OtherWhere text alone.
                    _wheresql.Append(OtherWhere);
                }
            }

            // The order of the arguments is fixed: view name, filter, column list, sort, page
            // size, page index, connection, then the count by reference. The filter and column
            // list must be passed in that order and not swapped.
            DataTable _table = CSqlServerDataQueryAcess.Instance().Run("vs_Sample", _wheresql.ToString(), _showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _table;


        }

        #endregion

    }
}
