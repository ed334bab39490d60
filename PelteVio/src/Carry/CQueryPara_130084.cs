/*
 * Builds and runs read queries against the SQL Server view vo_Product_Join_Inspect. Static
 * properties hand out column descriptors. The private constructor records, for every column, its
 * key, its display label and its descriptor in three collections inherited from CQueryParaBase.
 * The Add overloads wrap a column into a filter or display parameter and store it in
 * _propertycollection. The Query overloads read the show and where keys from ParaDescription,
 * build SQL text from them plus OtherWhere and a sort string, and hand it to
 * CSqlServerDataQueryAcess, which returns a DataTable, either whole or one page with a total row
 * count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using PelteVio;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Carry

{
    // vo_Product_Join_Inspect CQueryPara_130084

    public class CQueryPara_130084 : CQueryParaBase
    {

        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads give two separate
        /// objects. The arguments are the view column name, a dictionary name (empty unless the
        /// column has one), a SQL Server type name and a number. The constructor repeats the same
        /// four arguments for every column, so a change to a column must be made in both places.
        /// </summary>
        public static CTableColumn InspectProductID
        {
            get { return new CTableColumn("InspectProductID", "", "Int", 1); }
        }      

        public static CTableColumn InspectNo
        {
            get { return new CTableColumn("InspectNo", "", "VarChar", 2); }
        }      

        public static CTableColumn WriteTime
        {
            get { return new CTableColumn("WriteTime", "", "DateTime", 3); }
        }      

        public static CTableColumn InspectID
        {
            get { return new CTableColumn("InspectID", "", "Int", 4); }
        }      

        public static CTableColumn TotalNum
        {
            get { return new CTableColumn("TotalNum", "", "Decimal", 5); }
        }      

        public static CTableColumn Num
        {
            get { return new CTableColumn("Num", "", "Decimal", 6); }
        }      

        public static CTableColumn TaskNum
        {
            get { return new CTableColumn("TaskNum", "", "Decimal", 7); }
        }      

        public static CTableColumn UnNum
        {
            get { return new CTableColumn("UnNum", "", "Decimal", 8); }
        }      

        public static CTableColumn InspectStandard
        {
            get { return new CTableColumn("InspectStandard", "", "VarChar", 9); }
        }      

        public static CTableColumn Memo
        {
            get { return new CTableColumn("Memo", "", "VarChar", 10); }
        }      

        public static CTableColumn BarCode
        {
            get { return new CTableColumn("BarCode", "", "VarChar", 11); }
        }      

        public static CTableColumn GoodsCode
        {
            get { return new CTableColumn("GoodsCode", "", "VarChar", 12); }
        }      

        public static CTableColumn ContractNo
        {
            get { return new CTableColumn("ContractNo", "", "VarChar", 13); }
        }      

        public static CTableColumn CustContractNo
        {
            get { return new CTableColumn("CustContractNo", "", "VarChar", 14); }
        }      

        public static CTableColumn CustGoodsCode
        {
            get { return new CTableColumn("CustGoodsCode", "", "VarChar", 15); }
        }      

        public static CTableColumn GoodsCName
        {
            get { return new CTableColumn("GoodsCName", "", "VarChar", 16); }
        }      

        public static CTableColumn GoodsEName
        {
            get { return new CTableColumn("GoodsEName", "", "VarChar", 17); }
        }      

        public static CTableColumn SpecNo
        {
            get { return new CTableColumn("SpecNo", "", "VarChar", 18); }
        }      

        public static CTableColumn GoodsSpec
        {
            get { return new CTableColumn("GoodsSpec", "", "VarChar", 19); }
        }      

        public static CTableColumn GoodsUnit
        {
            get { return new CTableColumn("GoodsUnit", "", "VarChar", 20); }
        }      

        public static CTableColumn RecGuid
        {
            get { return new CTableColumn("RecGuid", "", "Char", 21); }
        }      

        public static CTableColumn IsPass
        {
            get { return new CTableColumn("IsPass", "", "Char", 22); }
        }      

        public static CTableColumn TaskType
        {
            // TaskType is one of five columns that carry a dictionary name, here DictSourceType.
            // The other four are InspectType, ApproveStatus, ExecStatus and ProductType. Every
            // other column passes an empty string.
            get { return new CTableColumn("TaskType", "DictSourceType", "Int", 23); }
        }      

        public static CTableColumn TaskID
        {
            get { return new CTableColumn("TaskID", "", "Int", 24); }
        }      

        public static CTableColumn TaskProductID
        {
            get { return new CTableColumn("TaskProductID", "", "Int", 25); }
        }      

        public static CTableColumn SpecGuid
        {
            get { return new CTableColumn("SpecGuid", "", "Char", 26); }
        }      

        public static CTableColumn SchemeID
        {
            get { return new CTableColumn("SchemeID", "", "Int", 27); }
        }      

        public static CTableColumn SourceGUID
        {
            get { return new CTableColumn("SourceGUID", "", "Char", 28); }
        }      

        public static CTableColumn SelectNum
        {
            get { return new CTableColumn("SelectNum", "", "Decimal", 29); }
        }      

        public static CTableColumn SelectRate
        {
            get { return new CTableColumn("SelectRate", "", "Decimal", 30); }
        }      
          
        public static CTableColumn InspectType
        {
            get { return new CTableColumn("InspectType", "DictInspectType", "Char", 31); }
        }

        public static CTableColumn RequireTime
        {
            get { return new CTableColumn("RequireTime", "", "DateTime", 32); }
        }
        /// <summary>
        /// From here on the numbers skip values and are not strictly increasing. The constructor
        /// entries below copy the same numbers, so the two lists stay in step.
        /// </summary>
        public static CTableColumn InspectAddr
        {
            get { return new CTableColumn("InspectAddr", "", "VarChar", 36); }
        }
        public static CTableColumn OpCode
        {
            get { return new CTableColumn("OpCode", "", "VarChar", 36); }
        }
        public static CTableColumn InspectOpcode
        {
            get { return new CTableColumn("InspectOpcode", "", "VarChar", 37); }
        }
        public static CTableColumn InspectOpName
        {
            get { return new CTableColumn("InspectOpName", "", "VarChar", 38); }
        }
        public static CTableColumn OpName
        {
            get { return new CTableColumn("OpName", "", "VarChar", 40); }
        }
        public static CTableColumn ApproveStatus
        {
            get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 40); }
        }
        public static CTableColumn MoneyKind
        {
            get { return new CTableColumn("MoneyKind", "", "Int", 42); }
        }
        public static CTableColumn InspectFee
        {
            get { return new CTableColumn("InspectFee", "", "Decimal", 43); }
        }

        public static CTableColumn BoxID
        {
            get { return new CTableColumn("BoxID", "", "Int", 43); }
        }
        public static CTableColumn ExchangeRate
        {
            get { return new CTableColumn("ExchangeRate", "", "Decimal", 44); }
        }
        public static CTableColumn SupplyerID
        {
            get { return new CTableColumn("SupplyerID", "", "Int", 44); }
        }
        public static CTableColumn DefaultScheme
        {
            get { return new CTableColumn("DefaultScheme", "", "VarChar", 44); }
        }
        public static CTableColumn SupplyerName
        {
            get { return new CTableColumn("SupplyerName", "", "VarChar", 45); }
        }
        public static CTableColumn SortID
        {
            get { return new CTableColumn("SortID", "", "Int", 47); }
        }
        public static CTableColumn ExecStatus
        {
            get { return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 47); }
        }
        public static CTableColumn ProductType
        {
            get { return new CTableColumn("ProductType", "DictGoodType", "Int", 48); }
        }
        public static CTableColumn ProductID
        {
            get { return new CTableColumn("ProductID", "", "Int", 49); }
        }
        public static CTableColumn MainStatus
        {
            get { return new CTableColumn("MainStatus", "", "Char", 50); }
        }
 
        /// <summary>
        /// 查询条件
        /// </summary>
        private CQueryPara_130084()
        {
            // All four Add overloads write their parameters into this collection.
            _propertycollection = CQueryParaCollection.Instance();
            
            // All three collections are keyed by the column name. _list maps the name to its
            // CTableColumn, and _column_list maps it to its display label. Hashtable keeps no
            // order, so _arraylist records the order in which names were registered. Hashtable.Add
            // throws ArgumentException on a repeated key, so each name may appear only once below.
            _list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // The Query overloads write the view name as literal text instead of reading this
            // field, so renaming the view means changing it here and in every Query overload.
            _viewname="vo_Product_Join_Inspect";

            // Every column is registered with the same three calls in the same order: its name
            // into _arraylist, its label into _column_list, and its descriptor into _list.
            _arraylist.Add("InspectProductID");
      _column_list.Add("InspectProductID","ID");
      _list.Add("InspectProductID",new CTableColumn("InspectProductID","","Int",1));
      _arraylist.Add("InspectNo");
      _column_list.Add("InspectNo","验货单号");
      _list.Add("InspectNo",new CTableColumn("InspectNo","","VarChar",2));
      _arraylist.Add("WriteTime");
      _column_list.Add("WriteTime","验货日期");
      _list.Add("WriteTime",new CTableColumn("WriteTime","","DateTime",3));
      _arraylist.Add("InspectID");
      _column_list.Add("InspectID","验货主表");
      _list.Add("InspectID",new CTableColumn("InspectID","","Int",4));
      _arraylist.Add("TotalNum");
      _column_list.Add("TotalNum","验货数量");
      _list.Add("TotalNum",new CTableColumn("TotalNum","","Decimal",5));
      _arraylist.Add("Num");
      _column_list.Add("Num","抽检合格数量");
      _list.Add("Num",new CTableColumn("Num","","Decimal",6));
      _arraylist.Add("TaskNum");
      _column_list.Add("TaskNum","来源总数量");
      _list.Add("TaskNum",new CTableColumn("TaskNum","","Decimal",7));
      _arraylist.Add("UnNum");
      _column_list.Add("UnNum","抽检不合格数量");
      _list.Add("UnNum",new CTableColumn("UnNum","","Decimal",8));
      _arraylist.Add("InspectStandard");
      _column_list.Add("InspectStandard","检验标准");
      _list.Add("InspectStandard",new CTableColumn("InspectStandard","","VarChar",9));
      _arraylist.Add("Memo");
      _column_list.Add("Memo","备注");
      _list.Add("Memo",new CTableColumn("Memo","","VarChar",10));
      _arraylist.Add("BarCode");
      _column_list.Add("BarCode","产品条码");
      _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",11));
      _arraylist.Add("GoodsCode");
      _column_list.Add("GoodsCode","产品编码");
      _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",12));
      _arraylist.Add("ContractNo");
      _column_list.Add("ContractNo","销售合同号");
      _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",13));
      _arraylist.Add("CustContractNo");
      _column_list.Add("CustContractNo","客户合同号");
      _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",14));
      _arraylist.Add("CustGoodsCode");
      _column_list.Add("CustGoodsCode","客户货号");
      _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",15));
      _arraylist.Add("GoodsCName");
      _column_list.Add("GoodsCName","中文名称");
      _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",16));
      _arraylist.Add("GoodsEName");
      _column_list.Add("GoodsEName","英文名称");
      _list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",17));
      _arraylist.Add("SpecNo");
      _column_list.Add("SpecNo","规格编码");
      _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",18));
      _arraylist.Add("GoodsSpec");
      _column_list.Add("GoodsSpec","规格说明");
      _list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",19));
      _arraylist.Add("GoodsUnit");
      _column_list.Add("GoodsUnit","单位");
      _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",20));
      _arraylist.Add("RecGuid");
      _column_list.Add("RecGuid","GUID");
      _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",21));
      _arraylist.Add("IsPass");
      _column_list.Add("IsPass","是否合格");
      _list.Add("IsPass",new CTableColumn("IsPass","","Char",22));
      _arraylist.Add("TaskType");
      _column_list.Add("TaskType","来源类型");
      _list.Add("TaskType",new CTableColumn("TaskType","DictSourceType","Int",23));
      _arraylist.Add("TaskID");
      _column_list.Add("TaskID","来源ID");
      _list.Add("TaskID",new CTableColumn("TaskID","","Int",24));
      _arraylist.Add("TaskProductID");
      _column_list.Add("TaskProductID","来源产品ID");
      _list.Add("TaskProductID",new CTableColumn("TaskProductID","","Int",25));
      _arraylist.Add("SpecGuid");
      _column_list.Add("SpecGuid","规格Guid");
      _list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",26));
      _arraylist.Add("SchemeID");
      _column_list.Add("SchemeID","属性方案");
      _list.Add("SchemeID",new CTableColumn("SchemeID","","Int",27));
      _arraylist.Add("SourceGUID");
      _column_list.Add("SourceGUID","来源GUID");
      _list.Add("SourceGUID",new CTableColumn("SourceGUID","","Char",28));
      _arraylist.Add("SelectNum");
      _column_list.Add("SelectNum","抽检数量");
      _list.Add("SelectNum",new CTableColumn("SelectNum","","Decimal",29));
      _arraylist.Add("SelectRate");
      _column_list.Add("SelectRate","抽检率");
      _list.Add("SelectRate",new CTableColumn("SelectRate","","Decimal",30));
      _arraylist.Add("InspectType");
      _column_list.Add("InspectType","验货类型");
      _list.Add("InspectType",new CTableColumn("InspectType","DictInspectType","Char",31));
      _arraylist.Add("RequireTime");
      _column_list.Add("RequireTime","要求期限");
      _list.Add("RequireTime",new CTableColumn("RequireTime","","DateTime",32));
      _arraylist.Add("InspectAddr");
      _column_list.Add("InspectAddr","验货地址");
      _list.Add("InspectAddr",new CTableColumn("InspectAddr","","VarChar",36));
      _arraylist.Add("OpCode");
      _column_list.Add("OpCode","操作员编号");
      _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",36));
      _arraylist.Add("InspectOpcode");
      _column_list.Add("InspectOpcode","验货人");
      _list.Add("InspectOpcode",new CTableColumn("InspectOpcode","","VarChar",37));
      _arraylist.Add("InspectOpName");
      _column_list.Add("InspectOpName","验货人");
      _list.Add("InspectOpName",new CTableColumn("InspectOpName","","VarChar",38));
      _arraylist.Add("OpName");
      _column_list.Add("OpName","操作员");
      _list.Add("OpName",new CTableColumn("OpName","","VarChar",40));
      _arraylist.Add("ApproveStatus");
      _column_list.Add("ApproveStatus","审批状态");
      _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",40));
      _arraylist.Add("MoneyKind");
      _column_list.Add("MoneyKind","币种");
      _list.Add("MoneyKind",new CTableColumn("MoneyKind","","Int",42));
      _arraylist.Add("InspectFee");
      _column_list.Add("InspectFee","验货费");
      _list.Add("InspectFee",new CTableColumn("InspectFee","","Decimal",43));
      _arraylist.Add("BoxID");
      _column_list.Add("BoxID","箱子ID");
      _list.Add("BoxID",new CTableColumn("BoxID","","Int",43));
      _arraylist.Add("ExchangeRate");
      _column_list.Add("ExchangeRate","汇率");
      _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",44));
      _arraylist.Add("SupplyerID");
      _column_list.Add("SupplyerID","厂商ID");
      _list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",44));
      _arraylist.Add("DefaultScheme");
      _column_list.Add("DefaultScheme","默认方案");
      _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",44));
      _arraylist.Add("SupplyerName");
      _column_list.Add("SupplyerName","厂商名称");
      _list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",45));
      _arraylist.Add("SortID");
      _column_list.Add("SortID","排序序号");
      _list.Add("SortID",new CTableColumn("SortID","","Int",47));
      _arraylist.Add("ExecStatus");
      _column_list.Add("ExecStatus","执行状态");
      _list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",47));
      _arraylist.Add("ProductType");
      _column_list.Add("ProductType","产品类型");
      _list.Add("ProductType",new CTableColumn("ProductType","DictGoodType","Int",48));
      _arraylist.Add("ProductID");
      _column_list.Add("ProductID","产品ID");
      _list.Add("ProductID",new CTableColumn("ProductID","","Int",49));
      _arraylist.Add("MainStatus");
      _column_list.Add("MainStatus","主表状态");
      _list.Add("MainStatus",new CTableColumn("MainStatus","","Char",50));

        }

        /// <summary>
        /// 创建一个指定字段属性的结构
        /// </summary>
        /// <returns></returns>
        public static CQueryPara_130084 Instance()
        {
            // The constructor is private, so this is the only way to get an instance. Each call
            // returns a new object with freshly built collections, not a shared one.
            CQueryPara_130084 structitem = new CQueryPara_130084();
            return structitem;
        }

        /// <summary>
        /// 加入一个新的属性
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Stores a filter condition. Query pastes ColumValue into the where clause exactly as
            // given, so text or date values must already carry their own quotes, for example
            // "'IN001'" rather than "IN001".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// 加入一个新的属性
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_columnvalue"></param>
        /// <param name="v_operation"></param>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark. The cast does not check that the value
            // names a defined member, so the caller must pass a valid operation code.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// 加入一个新的显示属性
        /// </summary>
        /// <param name="v_columnname"></param>
        /// <param name="v_showcolumname"></param>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores a display column. Query emits it as "column as alias" using v_showcolumname
            // as the alias.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// 加入一个新的显示属性
        /// </summary>
        /// <param name="v_columnname"></param>
        public override void Add(CTableColumn v_columnname)
        {
            // Stores a display column without an alias. CQueryShowPara.Instance decides what
            // ShowColumName becomes, and Query uses that value after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// 查询符合条件的对象
        /// 使用默认连接查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
#region Query

        public override DataTable Query(string v_sort)
        {        
            // Creates a connection from the current environment's connection string and passes it
            // to the overload below. The using block disposes the connection once that call
            // returns the DataTable.
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_sort,conn);
            }
        }



        /// <summary>
        /// 以指定的数据库连接，执行一个查询
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            // In this overload sb_sql holds the select and from part, and sb_fileds holds the
            // where part. The paging overload below uses the two builders the other way round.
            StringBuilder sb_fileds=new StringBuilder();
            StringBuilder sb_sql=new StringBuilder();

            string[] aryShowFileds=ParaDescription.ShowKeys;
            string[] aryWhere = ParaDescription.WhereKeys;
            // When no show keys are registered, every column of the view is selected with *.
            if (aryShowFileds.Length > 0)
            {
                sb_sql.Append("select ");
                // Each show key adds "name as alias,". For example, the keys InspectNo with alias
                // No and GoodsCode with alias Code give "select InspectNo as No,GoodsCode as
                // Code,". The trailing comma is then removed.
                for (int fieldsnum = 0; fieldsnum < aryShowFileds.Length; fieldsnum++)
                {
                    CQueryShowPara filed_para = ParaDescription.GetShowPara(aryShowFileds[fieldsnum]);
                    sb_sql.Append(filed_para.ColumName.Name + " as " +
                        filed_para.ShowColumName + ",");
                }
                sb_sql.Remove(sb_sql.Length - 1, 1);
           
                // The with (nolock) table hint makes SQL Server read without taking shared locks,
                // so results can include uncommitted rows.
                sb_sql.Append(" from vo_Product_Join_Inspect with (nolock) ");
            }
            else
            {
                sb_sql.Append("select * from vo_Product_Join_Inspect with (nolock) ");
            }


           
            if (aryWhere.Length > 0)
            {
                sb_fileds.Append(" where ");

                // Each where key adds "name op value and ", with the operator text supplied by
                // ConvertOperationMark. If that text is "=" and the value is "5", InspectID gives
                // "InspectID = 5 and ". All conditions are joined with and. Nothing here produces
                // or.
                for (int i = 0; i < aryWhere.Length; i++)
                {
                    CQueryWherePara filed_para = ParaDescription.GetWherePara(aryWhere[i]);
                    sb_fileds.Append(filed_para.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(filed_para.Operation) + " " +
                        filed_para.ColumValue + " and ");
                }
                // Drops the last four characters, "and ", but keeps the space before them. For
                // example, " where InspectID = 5 and " becomes " where InspectID = 5 ".
                sb_fileds.Remove(sb_fileds.Length - 4, 4);
            }

            // OtherWhere is free SQL text appended verbatim. Trim is called on it, so it must not
            // be null. It is joined with and when key-based conditions exist, and otherwise it
            // opens the where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sb_fileds.Length > 0)
                {
                    sb_fileds.Append(" and " + OtherWhere);
                }
                else
                {
                    sb_fileds.Append(" where " + OtherWhere);
                }
            }

            // The final text is the select part, the where part, a space, and then v_sort exactly
            // as given. v_sort must therefore contain the whole "order by ..." clause if ordering
            // is wanted. An empty v_sort simply leaves a trailing space.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
                 sb_sql.ToString() + sb_fileds.ToString() + " " + v_sort, v_connection);

            return dt;

        }



        /// <summary>
        /// 当此函数被Query函数调用时按照分页模式提取数据
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // C# requires an out parameter to be assigned before the method returns. The inner
            // call assigns it again with the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query( v_pagesize,  v_pageindex,  v_sort,  v_orderdirection, out  o_allrecord_cnt, conn);
            }
        }

        /// <summary>
        /// 以指定的数据库连接进行查询
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex,string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt=0;
            // Appends the direction to the sort text, so "WriteTime" with desc becomes "WriteTime
            // desc". OrderDirection.none leaves v_sort unchanged. Here v_sort is passed to Run as
            // its own argument, so it should name sort columns without the "order by" keywords.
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

            // In this overload sb_fileds holds only the select list and sb_sql holds only the
            // conditions. Neither gets the select, from or where keywords, because Run receives
            // the view name, conditions, fields and sort as separate arguments.
            StringBuilder sb_fileds = new StringBuilder();
            StringBuilder sb_sql = new StringBuilder();

            string[] aryShowFileds = ParaDescription.ShowKeys;
            string[] aryWhere = ParaDescription.WhereKeys;
            // Same "name as alias," list as the unpaged overload, but without "select " in front.
            // The trailing comma is removed the same way.
            if (aryShowFileds.Length > 0)
            {
                
                for (int fieldsnum = 0; fieldsnum < aryShowFileds.Length; fieldsnum++)
                {
                    CQueryShowPara filed_para = ParaDescription.GetShowPara(aryShowFileds[fieldsnum]);
                    sb_fileds.Append( filed_para.ColumName.Name + " as " +
                        filed_para.ShowColumName + ",");
                }
                sb_fileds.Remove(sb_fileds.Length - 1, 1);
                               
            }
            else
            {
                // With no show keys, the field list passed to Run is just *, meaning all columns.
                sb_fileds.Append("*");
            }
                     
                        

            if (aryWhere.Length > 0)
            {
                
                // Conditions are built exactly as in the unpaged overload, "name op value and "
                // for each key, but without a leading where.
                for (int i = 0; i < aryWhere.Length; i++)
                {
                    CQueryWherePara filed_para = ParaDescription.GetWherePara(aryWhere[i]);
                    sb_sql.Append(filed_para.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(filed_para.Operation) + " " +
                        filed_para.ColumValue + " and ");
                }
                // Removes the final "and " and keeps one trailing space, as in the unpaged
                // overload.
                sb_sql.Remove(sb_sql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (sb_sql.Length > 0)
                {
                    sb_sql.Append(" and " + OtherWhere);
                }
                else
                {
                    // With no key-based conditions, OtherWhere becomes the whole condition text.
                    // No "where" is added, which matches the rest of this overload.
                    sb_sql.Append(OtherWhere);
                }
            }

            // Run does the paging with v_pagesize and v_pageindex, and through the ref argument it
            // sets o_allrecord_cnt to the total number of matching rows. Whether page numbering
            // starts at 0 or 1 is decided inside Run.
            DataTable dt = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Product_Join_Inspect",  sb_sql.ToString(), sb_fileds.ToString(), v_sort,  v_pagesize,  v_pageindex,  v_connection,ref o_allrecord_cnt);

            return dt;

        }
#endregion  

    }
}
