/*
 * Builds and runs SQL SELECT statements over the V_Invoice view, where the caller chooses which
 * columns come back, under which captions, and which conditions filter the rows. The static
 * properties hand out column descriptors, and the Add overloads store them in _propertycollection
 * either as shown columns or as where conditions. The Query overloads read the show keys and where
 * keys from ParaDescription and assemble the statement text from them. With no show entries every
 * column is selected, and with no where entries and a blank OtherWhere no filter is applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Pay
{
	/// <summary>
	/// The view name appears in _viewname and is also written out literally in each Query overload,
	/// so renaming the view means changing every occurrence.
	/// </summary>
	public class CQueryPara_180019 :CQueryParaBase
    { 	
    	#region 表属性
		/// <summary>
        ///发票ID
        /// </summary>
		public static CTableColumn InvoiceID
		{
			get
			{
				// Each read of a static property builds a new descriptor from the column name, a
				// second text argument, the SQL type name and a sequence number. These values
				// match the ones the constructor registers, so the two places must be edited
				// together.
				return new CTableColumn("InvoiceID",	"",	"Int", 1);
			}
		}
		/// <summary>
        ///发票号码
        /// </summary>
		public static CTableColumn InvoiceNo
		{
			get
			{
				return new CTableColumn("InvoiceNo",	"",	"VarChar",2);
			}
		}
		/// <summary>
        ///发票类型
        /// </summary>
		public static CTableColumn InvoiceType
		{
			get
			{
				// InvoiceType is the only column in this class whose second argument is not empty.
				return new CTableColumn("InvoiceType",	"DictInvoiceType",	"Int",3);
			}
		}
		/// <summary>
        ///开票日期
        /// </summary>
		public static CTableColumn InvoiceDate
		{
			get
			{
				return new CTableColumn("InvoiceDate",	"",	"DateTime",4);
			}
		}
		/// <summary>
        ///厂商ID
        /// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID",	"",	"Int",5);
			}
		}
		/// <summary>
        ///厂商编号
        /// </summary>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo",	"",	"VarChar",6);
			}
		}
		/// <summary>
        ///厂商名称
        /// </summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName",	"",	"VarChar",7);
			}
		}
		/// <summary>
        ///开票金额
        /// </summary>
		public static CTableColumn InvoiceMoney
		{
			get
			{
				return new CTableColumn("InvoiceMoney",	"",	"Decimal",8);
			}
		}
		/// <summary>
        ///收票日期
        /// </summary>
		public static CTableColumn ReceiveDate
		{
			get
			{
				return new CTableColumn("ReceiveDate",	"",	"DateTime",9);
			}
		}
		/// <summary>
        ///经手人
        /// </summary>
		public static CTableColumn HandMan
		{
			get
			{
				return new CTableColumn("HandMan",	"",	"VarChar",10);
			}
		}
		/// <summary>
        ///操作员
        /// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode",	"",	"VarChar",11);
			}
		}
		/// <summary>
        ///操作员
        /// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName",	"",	"VarChar",12);
			}
		}
		/// <summary>
        ///业务员
        /// </summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode",	"",	"VarChar",13);
			}
		}
		/// <summary>
        ///业务员
        /// </summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName",	"",	"VarChar",14);
			}
		}
		/// <summary>
        ///审批状态
        /// </summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				// ApproveStatus and Status are typed Char, while the other text columns are
				// VarChar.
				return new CTableColumn("ApproveStatus",	"",	"Char",15);
			}
		}
		/// <summary>
        ///状态
        /// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status",	"",	"Char",16);
			}
		}
		/// <summary>
        ///创建时间
        /// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime",	"",	"DateTime",17);
			}
		}
		/// <summary>
        ///编辑时间
        /// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime",	"",	"DateTime",18);
			}
		}
		#endregion
		
		#region
		/// <summary>
		/// The constructor is private, so instances come only from Instance(). It registers all
		/// eighteen columns in three parallel structures: _arraylist keeps their order,
		/// _column_list maps each name to its display caption, and _list maps each name to its
		/// descriptor.
		/// </summary>
		private CQueryPara_180019()
        {	
        	// This must be set before any Add overload runs, because every Add overload writes to
        	// _propertycollection.
        	_propertycollection = CQueryParaCollection.Instance();
        	_list = new Hashtable();
        	_column_list=new Hashtable();
        	_arraylist=new ArrayList();
			// This holds the same view name that the Query overloads hard-code.
			_viewname="V_Invoice";
			// Hashtable.Add throws ArgumentException on a repeated key, so each column name may be
			// registered only once.
			_arraylist.Add("InvoiceID");
			_column_list.Add("InvoiceID","发票ID");
			_list.Add("InvoiceID",new CTableColumn("InvoiceID",	"",	"Int", 1));
			_arraylist.Add("InvoiceNo");
			_column_list.Add("InvoiceNo","发票号码");
			_list.Add("InvoiceNo",new CTableColumn("InvoiceNo",	"",	"VarChar", 2));
			_arraylist.Add("InvoiceType");
			_column_list.Add("InvoiceType","发票类型");
			_list.Add("InvoiceType",new CTableColumn("InvoiceType",	"DictInvoiceType",	"Int", 3));
			_arraylist.Add("InvoiceDate");
			_column_list.Add("InvoiceDate","开票日期");
			_list.Add("InvoiceDate",new CTableColumn("InvoiceDate",	"",	"DateTime", 4));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","厂商ID");
			_list.Add("CustID",new CTableColumn("CustID",	"",	"Int", 5));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","厂商编号");
			_list.Add("CustNo",new CTableColumn("CustNo",	"",	"VarChar", 6));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","厂商名称");
			_list.Add("CustName",new CTableColumn("CustName",	"",	"VarChar", 7));
			_arraylist.Add("InvoiceMoney");
			_column_list.Add("InvoiceMoney","开票金额");
			_list.Add("InvoiceMoney",new CTableColumn("InvoiceMoney",	"",	"Decimal", 8));
			_arraylist.Add("ReceiveDate");
			_column_list.Add("ReceiveDate","收票日期");
			_list.Add("ReceiveDate",new CTableColumn("ReceiveDate",	"",	"DateTime", 9));
			_arraylist.Add("HandMan");
			_column_list.Add("HandMan","经手人");
			_list.Add("HandMan",new CTableColumn("HandMan",	"",	"VarChar", 10));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode",	"",	"VarChar", 11));
			_arraylist.Add("OpName");
			// OpName shares the caption 操作员 with OpCode, and CustOpName shares 业务员 with
			// CustOpCode. Captions are Hashtable values, so only the keys need to be unique.
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName",	"",	"VarChar", 12));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode",	"",	"VarChar", 13));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName",	"",	"VarChar", 14));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus",	"",	"Char", 15));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status",	"",	"Char", 16));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime",	"",	"DateTime", 17));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime",	"",	"DateTime", 18));
        }
        #endregion
		/// <summary>
		/// Each call constructs a new object, so the Hashtables and ArrayList that the constructor
		/// fills are new every time.
		/// </summary>
		public static CQueryPara_180019 Instance()
		{			
			return new CQueryPara_180019();
		}
		/// <summary>
		/// 重载，查询时添加的字段
		/// </summary>
		public override void Add( CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Records a filter condition made of a column, a value text and a comparison. Query
			// pastes the value into the SQL exactly as given, so any quoting that a text or date
			// column needs must already be inside v_columnvalue, for example 'A001' with its
			// quotes for InvoiceNo.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
        	// Works the same as the OperationMark overload. The cast does not check that the
        	// integer names a defined OperationMark member.
        	_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// 重载，指定查询时显示的字段
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records a column to return under the caption v_showcolumname, which Query writes
			// after "as".
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 重载，指定查询时显示的字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// Records a column to return without a caption argument; Query uses whatever
			// ShowColumName CQueryShowPara.Instance gives it.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>返回查询结果</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection is built from the current connection string and is disposed as soon
			// as the inner Query returns.
			using(SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, _connection);
			}
		}
		/// <summary>
		/// 重载。查询函数
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">SQL连接</param>
		/// <returns>返回结果</returns>
		public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
			//构造查询条件
			StringBuilder _sb = new StringBuilder();
			StringBuilder _sbWhere = new StringBuilder();
			// Both key arrays are read from ParaDescription at the moment of the call: the show
			// keys decide the select list and the where keys decide the filter.
			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;
			CQueryShowPara _showpara;
			// Example: entries InvoiceNo→号码 and CustName→名称 produce "select InvoiceNo as
			// 号码,CustName as 名称,", and the final comma is removed before the from clause is
			// appended.
			if(_showkeys.Length > 0)
			{
				_sb.Append("select ");
				for(int i =0 ;i < _showkeys.Length; i++ )
				{
					_showpara = ParaDescription.GetShowPara(_showkeys[i]);
					_sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length -1, 1);
				_sb.Append( " from V_Invoice with (nolock) ");
			}
			else
			{
				_sb.Append("select * from V_Invoice with (nolock) ");
			}
			//形成查询条件
			CQueryWherePara _wherepara;
			// Each condition is written as the column name, the operator text from
			// ConvertClass.ConvertOperationMark and the raw value, followed by " and ".
			if(_wherekeys.Length > 0)
			{
				_sbWhere.Append(" where ");
				for(int i = 0; i<_wherekeys.Length; i ++)
				{
					_wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
					_sbWhere.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation)+ " " + _wherepara.ColumValue + " and ");
				}
				// The text ends in " and ", so removing the last four characters strips "and " but
				// keeps one trailing space after the last condition.
				_sbWhere.Remove(_sbWhere.Length-4, 4);
			}
			// OtherWhere is SQL condition text. It is joined to the built conditions with " and ",
			// or opened with " where " when there are none. Trim is called on it, so a null value
			// throws.
			if(OtherWhere.Trim()!="")
			{
				if(_sbWhere.Length >0)
				{
					_sbWhere.Append(" and "+OtherWhere);
				}
				else
				{
					_sbWhere.Append(" where "+OtherWhere);
				}
			}
			//查询
			DataTable _result = CSqlServerDataQueryAcess.Instance().Run(_sb.ToString()+_sbWhere.ToString()+" "+v_sort, v_connection);

			// The statement sent to Run ends with a space followed by v_sort, and no keyword is
			// added before it. Any ordering must therefore come in as a complete "order by"
			// clause; an empty v_sort leaves the rows unordered.
			return _result;
		}
		/// <summary>
		/// 重载，带多种分页功能查询，作用根据搜索条件进行搜索记录
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt )
		{
			// C# requires the out parameter to be assigned, so it starts at zero; the inner
			// overload then assigns it again.
			o_allrecord_cnt = 0;
			using(SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,_connection);
			}
		}
		/// <summary>
		/// 重载。带多种分页功能查询，作用根据搜索条件进行搜索记录
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection)
		{
			// This is set to zero because it is passed by ref to Run below, and a ref argument
			// must be definitely assigned first.
			o_allrecord_cnt=0;
			// Adds the direction to the sort text: "InvoiceDate" with desc becomes "InvoiceDate
			// desc". With OrderDirection.none, v_sort is passed on unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			//构造查询条件
			StringBuilder _sb = new StringBuilder();
			StringBuilder _sbWhere = new StringBuilder();
			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;
			//初始化查询的字段
			CQueryShowPara _showpara;
			// Unlike the unpaged overload, this builds only the column list, with no "select" or
			// "from", and falls back to "*" when there are no show keys.
			if(_showkeys.Length > 0)
			{
				for(int i =0 ;i < _showkeys.Length; i++ )
				{
					_showpara = ParaDescription.GetShowPara(_showkeys[i]);
					_sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length -1, 1);
			}
			else
			{
				_sb.Append("*");
			}
			//形成查询条件
			CQueryWherePara _wherepara;
			// Conditions are built the same way as in the unpaged overload but without a leading "
			// where ", because Run receives the condition text separately.
			if(_wherekeys.Length > 0)
			{
				for(int i = 0; i<_wherekeys.Length; i ++)
				{
					_wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
					_sbWhere.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation)+ " " + _wherepara.ColumValue + " and ");
				}
				_sbWhere.Remove(_sbWhere.Length-4, 4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(_sbWhere.Length >0)
				{
					_sbWhere.Append(" and "+OtherWhere);
				}
				else
				{
					// When there are no built conditions, OtherWhere becomes the whole condition
					// text, again without " where ".
					_sbWhere.Append(OtherWhere);
				}
			}
			//查询
			DataTable _result = CSqlServerDataQueryAcess.Instance().Run("V_Invoice", _sbWhere.ToString(), _sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			// Run was given the view name, condition text, column list, sort, page size and page
			// index, and it can change o_allrecord_cnt through the ref argument.
			return _result;
		}
	}
}
