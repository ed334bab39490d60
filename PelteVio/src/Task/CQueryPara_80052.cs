/*
 * Describes the 26 columns of the vo_Task_hzMaterial view and turns the output columns and
 * conditions registered on it into SQL queries. A caller gets an instance from Instance, registers
 * filter conditions and output columns through the Add overloads, and then calls one of the Query
 * overloads. Each Query reads the show and where keys through ParaDescription, joins the column
 * lists and conditions as text, and adds OtherWhere. It then passes the result to
 * CSqlServerDataQueryAcess, on either a connection from the caller or a new one built from
 * CEnvironment's current connection string. The unpaged pair sends one complete select statement,
 * while the paged pair sends the view name, column list, condition and sort as separate pieces.
 */
#region Class CQueryPara_80052
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Task
{
    /// <summary>
    /// Query parameter class for the vo_Task_hzMaterial view; instances come only from Instance,
    /// because the constructor is private.
    /// </summary>
    public class CQueryPara_80052 : CQueryParaBase
    {
        #region DatabaseColumn
        /// <summary>
        /// Each static column property builds a new CTableColumn on every access from the column
        /// name, an empty second argument, the SQL type name and a position. Positions run from 1
        /// to 26 in the same order the constructor registers the columns, so the properties and the
        /// constructor must be edited together.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }
        public static CTableColumn ImportType
        {
            get
            {
                return new CTableColumn("ImportType", "", "Int", 2);
            }
        }
        public static CTableColumn TaskID
        {
            get
            {
                return new CTableColumn("TaskID", "", "Int", 3);
            }
        }
        public static CTableColumn TaskNo
        {
            get
            {
                return new CTableColumn("TaskNo", "", "VarChar", 4);
            }
        }
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 5);
            }
        }
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 6);
            }
        }
        public static CTableColumn PartsSpecID
        {
            get
            {
                return new CTableColumn("PartsSpecID", "", "Int", 7);
            }
        }
        public static CTableColumn PartsNum
        {
            get
            {
                return new CTableColumn("PartsNum", "", "Decimal", 8);
            }
        }
        public static CTableColumn PartsLeftNum
        {
            get
            {
                return new CTableColumn("PartsLeftNum", "", "Decimal", 9);
            }
        }
        public static CTableColumn ProductID
        {
            get
            {
                return new CTableColumn("ProductID", "", "Int", 10);
            }
        }
        public static CTableColumn MatrlSpec
        {
            get
            {
                return new CTableColumn("MatrlSpec", "", "VarChar", 11);
            }
        }
        public static CTableColumn StockUnit
        {
            get
            {
                return new CTableColumn("StockUnit", "", "VarChar", 12);
            }
        }
        public static CTableColumn StockPrice
        {
            get
            {
                return new CTableColumn("StockPrice", "", "Decimal", 13);
            }
        }
        public static CTableColumn GoodsCode
        {
            get
            {
                return new CTableColumn("GoodsCode", "", "VarChar", 14);
            }
        }
        public static CTableColumn GoodsCName
        {
            get
            {
                return new CTableColumn("GoodsCName", "", "VarChar", 15);
            }
        }
        public static CTableColumn GoodsEName
        {
            get
            {
                return new CTableColumn("GoodsEName", "", "VarChar", 16);
            }
        }
        public static CTableColumn SupplyerID
        {
            get
            {
                return new CTableColumn("SupplyerID", "", "Int", 17);
            }
        }
        public static CTableColumn SupplyerName
        {
            get
            {
                return new CTableColumn("SupplyerName", "", "VarChar", 18);
            }
        }
        public static CTableColumn RecGuid
        {
            get
            {
                // RecGuid is the only column typed Char; every other column is Int, VarChar or
                // Decimal.
                return new CTableColumn("RecGuid", "", "Char", 19);
            }
        }
        public static CTableColumn MainGoodsCode
        {
            get
            {
                return new CTableColumn("MainGoodsCode", "", "VarChar", 20);
            }
        }
        public static CTableColumn MainSpecNo
        {
            get
            {
                return new CTableColumn("MainSpecNo", "", "VarChar", 21);
            }
        }
        public static CTableColumn MainGoodsCName
        {
            get
            {
                return new CTableColumn("MainGoodsCName", "", "VarChar", 22);
            }
        }
        public static CTableColumn MainGoodsEName
        {
            get
            {
                return new CTableColumn("MainGoodsEName", "", "VarChar", 23);
            }
        }
        public static CTableColumn MainColor
        {
            get
            {
                return new CTableColumn("MainColor", "", "VarChar", 24);
            }
        }
        public static CTableColumn NegativeID
        {
            get
            {
                return new CTableColumn("NegativeID", "", "Int", 25);
            }
        }
        public static CTableColumn ImageID
        {
            get
            {
                return new CTableColumn("ImageID", "", "Int", 26);
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Fills three tables for every column: _arraylist keeps the registration order, which a
        /// Hashtable does not preserve; _column_list maps the column name to its Chinese caption;
        /// and _list maps it to a new CTableColumn matching the static property of that name.
        /// Hashtable.Add throws ArgumentException on a repeated key, so registering a column name
        /// twice fails during construction.
        /// </summary>
        private CQueryPara_80052()
        {
            // _propertycollection comes from CQueryParaCollection.Instance and receives every
            // condition or output column passed to the Add overloads.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // _viewname is set here, but the Query methods below write vo_Task_hzMaterial as
            // literal text, so renaming the view means changing each of those strings as well.
            _viewname = "vo_Task_hzMaterial";

            _arraylist.Add("ID");
            _column_list.Add("ID", "主键ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));

            _arraylist.Add("ImportType");
            _column_list.Add("ImportType", "导入模式");
            _list.Add("ImportType", new CTableColumn("ImportType", "", "Int", 2));

            _arraylist.Add("TaskID");
            _column_list.Add("TaskID", "合同ID");
            _list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 3));

            _arraylist.Add("TaskNo");
            _column_list.Add("TaskNo", "任务单号");
            _list.Add("TaskNo", new CTableColumn("TaskNo", "", "VarChar", 4));

            _arraylist.Add("BillID");
            _column_list.Add("BillID", "销售ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 5));

            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo", "销售NO");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 6));

            _arraylist.Add("PartsSpecID");
            _column_list.Add("PartsSpecID", "配件规格ID");
            _list.Add("PartsSpecID", new CTableColumn("PartsSpecID", "", "Int", 7));

            _arraylist.Add("PartsNum");
            _column_list.Add("PartsNum", "数量");
            _list.Add("PartsNum", new CTableColumn("PartsNum", "", "Decimal", 8));

            _arraylist.Add("PartsLeftNum");
            _column_list.Add("PartsLeftNum", "剩余数量");
            _list.Add("PartsLeftNum", new CTableColumn("PartsLeftNum", "", "Decimal", 9));

            _arraylist.Add("ProductID");
            _column_list.Add("ProductID", "产品ID");
            _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 10));

            _arraylist.Add("MatrlSpec");
            _column_list.Add("MatrlSpec", "规格说明");
            _list.Add("MatrlSpec", new CTableColumn("MatrlSpec", "", "VarChar", 11));

            _arraylist.Add("StockUnit");
            _column_list.Add("StockUnit", "采购单位");
            _list.Add("StockUnit", new CTableColumn("StockUnit", "", "VarChar", 12));

            _arraylist.Add("StockPrice");
            _column_list.Add("StockPrice", "采购单价");
            _list.Add("StockPrice", new CTableColumn("StockPrice", "", "Decimal", 13));

            _arraylist.Add("GoodsCode");
            _column_list.Add("GoodsCode", "料件编码");
            _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 14));

            _arraylist.Add("GoodsCName");
            _column_list.Add("GoodsCName", "中文名称");
            _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 15));

            _arraylist.Add("GoodsEName");
            _column_list.Add("GoodsEName", "英文名称");
            _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 16));

            _arraylist.Add("SupplyerID");
            _column_list.Add("SupplyerID", "供应商ID");
            _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 17));

            _arraylist.Add("SupplyerName");
            _column_list.Add("SupplyerName", "供应商名称");
            _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 18));

            _arraylist.Add("RecGuid");
            _column_list.Add("RecGuid", "Guid");
            _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 19));

            _arraylist.Add("MainGoodsCode");
            _column_list.Add("MainGoodsCode", "成品编码");
            _list.Add("MainGoodsCode", new CTableColumn("MainGoodsCode", "", "VarChar", 20));

            _arraylist.Add("MainSpecNo");
            _column_list.Add("MainSpecNo", "成品规格");
            _list.Add("MainSpecNo", new CTableColumn("MainSpecNo", "", "VarChar", 21));

            _arraylist.Add("MainGoodsCName");
            _column_list.Add("MainGoodsCName", "成品中文名");
            _list.Add("MainGoodsCName", new CTableColumn("MainGoodsCName", "", "VarChar", 22));

            _arraylist.Add("MainGoodsEName");
            _column_list.Add("MainGoodsEName", "成品英文名");
            _list.Add("MainGoodsEName", new CTableColumn("MainGoodsEName", "", "VarChar", 23));

            _arraylist.Add("MainColor");
            _column_list.Add("MainColor", "成品颜色");
            _list.Add("MainColor", new CTableColumn("MainColor", "", "VarChar", 24));

            _arraylist.Add("NegativeID");
            _column_list.Add("NegativeID", "反向规格ID");
            _list.Add("NegativeID", new CTableColumn("NegativeID", "", "Int", 25));

            _arraylist.Add("ImageID");
            _column_list.Add("ImageID", "图片ID");
            _list.Add("ImageID", new CTableColumn("ImageID", "", "Int", 26));

        }
        #endregion
        #region Methods
        /// <summary>
        /// 实例化类
        /// </summary>
        public static CQueryPara_80052 Instance()
        {
            // Each call builds a new object and reruns the full column registration.
            return new CQueryPara_80052();
        }
        /// <summary>
        /// Registers a filter condition by wrapping the column, its value as text and the
        /// comparison operator in a CQueryWherePara.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as its integer value. A C#
        /// enum cast accepts any int, so a number with no matching OperationMark member is passed
        /// on without a check here.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column under the alias in v_showcolumname, which is written after
        /// 'as' in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without an explicit alias, leaving the alias to
        /// CQueryShowPara.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current connection string and hands it to the overload
            // below. The using block disposes of the connection once that call has returned its
            // DataTable.
            using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_sqlconnection);
            }
        }
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {

        	// Builds one complete statement as text: the select part and the where part are
        	// assembled separately and then joined with v_sort at the end.
        	StringBuilder _showsqlstring=new StringBuilder();
        	StringBuilder _wheresqlstring=new StringBuilder();
        	string[] showkeys=ParaDescription.ShowKeys;
        	string[] wherekeys=ParaDescription.WhereKeys;
        	int i;
        	// Each registered output column becomes 'name as alias,' and the final comma is then
        	// removed. For aliases Id and No on ID and TaskNo this gives 'select ID as Id,TaskNo
        	// as No from vo_Task_hzMaterial with (nolock) '. With no registered output columns,
        	// every column is selected.
        	if(showkeys.Length>0)
        	{
        		_showsqlstring.Append("select ");
        		for(i=0;i<showkeys.Length;i++)
        		{
        			CQueryShowPara p=ParaDescription.GetShowPara(showkeys[i]);
        			_showsqlstring.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
        		}
        		_showsqlstring.Remove(_showsqlstring.Length-1,1);
        		// The nolock table hint makes SQL Server read without taking shared locks, so rows
        		// changed by uncommitted transactions can appear in the result.
        		_showsqlstring.Append(" from vo_Task_hzMaterial with (nolock) ");
        	}
        	else
        	{
        		_showsqlstring.Append("select * from vo_Task_hzMaterial with (nolock) ");
        	}
        	// Each condition becomes 'column operator value and ', and removing the last four
        	// characters drops the trailing 'and ' but keeps the space before it. For TaskID = 5
        	// alone the text is ' where TaskID = 5 '. The value is inserted verbatim, so text
        	// values must already carry their own quotes.
        	if(wherekeys.Length>0)
        	{
        		_wheresqlstring.Append(" where ");
        		for(i=0;i<wherekeys.Length;i++)
        		{
        			CQueryWherePara p=ParaDescription.GetWherePara(wherekeys[i]);
        			_wheresqlstring.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
        		}
        		_wheresqlstring.Remove(_wheresqlstring.Length-4,4);
        	}
        	// OtherWhere is raw SQL placed after the registered conditions. It is joined with
        	// 'and' when conditions exist and introduced by 'where' when it stands alone.
        	if(OtherWhere.Trim()!="")
        	{
        	if(_wheresqlstring.Length>0)
        	_wheresqlstring.Append(" and "+OtherWhere);
        	else
        	_wheresqlstring.Append(" where "+OtherWhere);
        	}
        	
       	// v_sort is appended after a single space with no keyword added, so it must hold the whole
       	// clause, such as 'order by ID', or be empty.
       	DataTable _datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
        	_showsqlstring.ToString()+_wheresqlstring.ToString()+" "+v_sort,v_connection);
        	
                return _datatable;
        }
        /// <summary>
        /// Paged form that runs on a new connection built from the current connection string; the
        /// count set by the inner overload comes back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_sqlconnection);
            }
        }
        /// <summary>
        /// Paged query that does not build a full statement. Instead, the column list, the
        /// condition and the sort go to Run as separate pieces, along with the view name, page size
        /// and page index.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // The variable must be definitely assigned before it is passed by ref to Run; its
            // final value is whatever Run leaves in it.
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort: none leaves it unchanged, desc adds ' desc',
            // and any other value adds ' asc'. For example, 'ID' with desc becomes 'ID desc'.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }

      	// These pieces carry no select, from or where keywords. The column list falls back to '*'
      	// when nothing is registered, and conditions are built and trimmed as in the unpaged
      	// query.
      	StringBuilder _showsqlstring=new StringBuilder();
        	StringBuilder _wheresqlstring=new StringBuilder();
        	string[] showkeys=ParaDescription.ShowKeys;
        	string[] wherekeys=ParaDescription.WhereKeys;
        	int i;
        	if(showkeys.Length>0)
        	{
        		for(i=0;i<showkeys.Length;i++)
        		{
        			CQueryShowPara p=ParaDescription.GetShowPara(showkeys[i]);
        			_showsqlstring.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
        		}
        		// Only the trailing comma is dropped; with one column, 'ID as Id,' becomes 'ID as
        		// Id'.
        		_showsqlstring.Remove(_showsqlstring.Length-1,1);
        	}
        	else
        	{
        		_showsqlstring.Append("*");
        	}
        	if(wherekeys.Length>0)
        	{
        		for(i=0;i<wherekeys.Length;i++)
        		{
        			CQueryWherePara p=ParaDescription.GetWherePara(wherekeys[i]);
        			_wheresqlstring.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue+" and ");
        		}
        		_wheresqlstring.Remove(_wheresqlstring.Length-4,4);
        	}
        	// With no registered conditions, OtherWhere is passed on alone without a 'where'
        	// prefix, unlike in the unpaged overload.
        	if(OtherWhere.Trim()!="")
        	{
        	if(_wheresqlstring.Length>0)
        	_wheresqlstring.Append(" and "+OtherWhere);
        	else
        	_wheresqlstring.Append(OtherWhere);
        	}
        	
        	// Run receives the view name, the condition text, the column list, the sort with its
        	// direction, the page size, the page index and the connection. o_allrecord_cnt is
        	// passed by ref so Run can write a value back into it.
        	DataTable _datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(
        	"vo_Task_hzMaterial",_wheresqlstring.ToString(),
        	_showsqlstring.ToString(),v_sort,v_pagesize,
        	v_pageindex,v_connection,ref o_allrecord_cnt);
        	
        	
        	return _datatable;
        }
        #endregion
    }
}
#endregion
