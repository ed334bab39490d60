/*
 * Builds and runs SQL SELECT statements against Invoice_Product, whose columns cover product and
 * specification IDs, the invoice ID, goods name and unit, quantity, prices and tax. Callers take
 * column descriptors from the static properties and pass them to Add, either as columns to return
 * under a caption or as filter conditions, which are stored in _propertycollection. A Query
 * overload then reads ParaDescription's show keys and where keys and turns them into a select list
 * and condition text. The query runs either as one full statement or through Run's paged form,
 * which also reports a record count by ref.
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
	/// The table name is written out literally in both Query overloads as well as in _viewname, so
	/// all of them change together.
	/// </summary>
	public class CQueryPara_180020 :CQueryParaBase
    { 	
    	#region 表属性
		/// <summary>
        ///ID
        /// </summary>
		public static CTableColumn ID
		{
			get
			{
				// A new descriptor is built on each read. Its name, type and sequence number must
				// stay identical to the matching _list entry in the constructor.
				return new CTableColumn("ID",	"",	"Int", 1);
			}
		}
		/// <summary>
        ///产品ID
        /// </summary>
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID",	"",	"Int",2);
			}
		}
		/// <summary>
        ///规格ID
        /// </summary>
		public static CTableColumn ProductSpecID
		{
			get
			{
				return new CTableColumn("ProductSpecID",	"",	"Int",3);
			}
		}
		/// <summary>
        ///发票ID
        /// </summary>
		public static CTableColumn InvoiceID
		{
			get
			{
				return new CTableColumn("InvoiceID",	"",	"Int",4);
			}
		}
		/// <summary>
        ///开票通知ID
        /// </summary>
		public static CTableColumn NoticeProductID
		{
			get
			{
				return new CTableColumn("NoticeProductID",	"",	"Int",5);
			}
		}
		/// <summary>
        ///规格编号
        /// </summary>
		public static CTableColumn ProductSpecNo
		{
			get
			{
				return new CTableColumn("ProductSpecNo",	"",	"VarChar",6);
			}
		}
		/// <summary>
        ///中文名称
        /// </summary>
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName",	"",	"VarChar",7);
			}
		}
		/// <summary>
        ///单位
        /// </summary>
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn("GoodsUnit",	"",	"VarChar",8);
			}
		}
		/// <summary>
        ///数量
        /// </summary>
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum",	"",	"Decimal",9);
			}
		}
		/// <summary>
        ///单价
        /// </summary>
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn("UnitPrice",	"",	"Decimal",10);
			}
		}
		/// <summary>
        ///总额
        /// </summary>
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn("TotalPrice",	"",	"Decimal",11);
			}
		}
		/// <summary>
        ///税率
        /// </summary>
		public static CTableColumn TaxRate
		{
			get
			{
				return new CTableColumn("TaxRate",	"",	"Decimal",12);
			}
		}
		/// <summary>
        ///税额
        /// </summary>
		public static CTableColumn TaxPrice
		{
			get
			{
				return new CTableColumn("TaxPrice",	"",	"Decimal",13);
			}
		}
		/// <summary>
        ///SortID
        /// </summary>
		public static CTableColumn SortID
		{
			get
			{
				// SortID is an ordinary Int column here; the Query overloads do not use it for
				// ordering unless the caller names it in v_sort.
				return new CTableColumn("SortID",	"",	"Int",14);
			}
		}
		/// <summary>
        ///状态
        /// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status",	"",	"Char",15);
			}
		}
		#endregion
		
		#region
		/// <summary>
		/// Fills three parallel collections for the fifteen columns: _arraylist keeps their order,
		/// _column_list maps each name to its caption, and _list maps each name to its descriptor.
		/// </summary>
		private CQueryPara_180020()
        {	
        	// Every Add overload writes into _propertycollection, so it has to exist before any of
        	// them is called.
        	_propertycollection = CQueryParaCollection.Instance();
        	_list = new Hashtable();
        	_column_list=new Hashtable();
        	_arraylist=new ArrayList();
			// This holds the same name the Query overloads hard-code when they build their SQL.
			_viewname="Invoice_Product";
			// Hashtable.Add throws on a duplicate key, so adding a column twice makes the
			// constructor fail.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID",	"",	"Int", 1));
			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品ID");
			_list.Add("ProductID",new CTableColumn("ProductID",	"",	"Int", 2));
			_arraylist.Add("ProductSpecID");
			_column_list.Add("ProductSpecID","规格ID");
			_list.Add("ProductSpecID",new CTableColumn("ProductSpecID",	"",	"Int", 3));
			_arraylist.Add("InvoiceID");
			_column_list.Add("InvoiceID","发票ID");
			_list.Add("InvoiceID",new CTableColumn("InvoiceID",	"",	"Int", 4));
			_arraylist.Add("NoticeProductID");
			_column_list.Add("NoticeProductID","开票通知ID");
			_list.Add("NoticeProductID",new CTableColumn("NoticeProductID",	"",	"Int", 5));
			_arraylist.Add("ProductSpecNo");
			_column_list.Add("ProductSpecNo","规格编号");
			_list.Add("ProductSpecNo",new CTableColumn("ProductSpecNo",	"",	"VarChar", 6));
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName",	"",	"VarChar", 7));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit",	"",	"VarChar", 8));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum",	"",	"Decimal", 9));
			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice",	"",	"Decimal", 10));
			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","总额");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice",	"",	"Decimal", 11));
			_arraylist.Add("TaxRate");
			_column_list.Add("TaxRate","税率");
			_list.Add("TaxRate",new CTableColumn("TaxRate",	"",	"Decimal", 12));
			_arraylist.Add("TaxPrice");
			_column_list.Add("TaxPrice","税额");
			_list.Add("TaxPrice",new CTableColumn("TaxPrice",	"",	"Decimal", 13));
			_arraylist.Add("SortID");
			// For ID and SortID the caption is the column name itself.
			_column_list.Add("SortID","SortID");
			_list.Add("SortID",new CTableColumn("SortID",	"",	"Int", 14));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status",	"",	"Char", 15));
        }
        #endregion
		/// <summary>
		/// Returns a newly constructed object on every call, with its own freshly filled Hashtables
		/// and ArrayList.
		/// </summary>
		public static CQueryPara_180020 Instance()
		{			
			return new CQueryPara_180020();
		}
		/// <summary>
		/// 重载，查询时添加的字段
		/// </summary>
		public override void Add( CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			// Stores a where condition. Query writes v_columnvalue into the SQL unchanged, so
			// numeric columns such as GoodsNum take bare numbers, while VarChar columns need their
			// quotes supplied by the caller.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
        	// The integer is cast to OperationMark without any check that it is a defined member.
        	_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}
		/// <summary>
		/// 重载，指定查询时显示的字段
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// The caption v_showcolumname is written after "as" in the select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 重载，指定查询时显示的字段
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			// No caption is given here; Query writes whatever ShowColumName this CQueryShowPara
			// carries.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns>返回查询结果</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection comes from the current connection string and is disposed once the
			// inner call returns.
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
			// Both key lists come from ParaDescription when the call is made.
			string[] _showkeys = ParaDescription.ShowKeys;
			string[] _wherekeys = ParaDescription.WhereKeys;
			CQueryShowPara _showpara;
			// Example: entries GoodsCName→名称 and GoodsNum→数量 yield "select GoodsCName as
			// 名称,GoodsNum as 数量" once the final comma is dropped.
			if(_showkeys.Length > 0)
			{
				_sb.Append("select ");
				for(int i =0 ;i < _showkeys.Length; i++ )
				{
					_showpara = ParaDescription.GetShowPara(_showkeys[i]);
					_sb.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName+",");
				}
				_sb.Remove(_sb.Length -1, 1);
				_sb.Append( " from Invoice_Product with (nolock) ");
			}
			else
			{
				_sb.Append("select * from Invoice_Product with (nolock) ");
			}
			//形成查询条件
			CQueryWherePara _wherepara;
			// Each where key becomes column name, converted operator and raw value, joined with "
			// and ".
			if(_wherekeys.Length > 0)
			{
				_sbWhere.Append(" where ");
				for(int i = 0; i<_wherekeys.Length; i ++)
				{
					_wherepara = ParaDescription.GetWherePara(_wherekeys[i]);
					_sbWhere.Append(_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_wherepara.Operation)+ " " + _wherepara.ColumValue + " and ");
				}
				// Removing the last four characters cuts "and " from the final " and ", leaving a
				// single trailing space.
				_sbWhere.Remove(_sbWhere.Length-4, 4);
			}
			// Trim means OtherWhere must not be null. Its text is added with " and " after built
			// conditions, or with " where " when there are none.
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

			// Nothing is placed between the conditions and v_sort except a space, so v_sort has to
			// be a full "order by" clause or empty.
			return _result;
		}
		/// <summary>
		/// 重载，带多种分页功能查询，作用根据搜索条件进行搜索记录
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt )
		{
			// The out parameter is given a value before the call that assigns it again.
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
			// Required because o_allrecord_cnt is passed by ref to Run.
			o_allrecord_cnt=0;
			// Example: "UnitPrice" with asc becomes "UnitPrice asc"; with OrderDirection.none the
			// sort text is left as given.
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
			// Only the column list is built here, with "*" when there are no show keys; Run
			// receives the table name separately.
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
			// The condition text has no " where " keyword because Run takes it as its own
			// argument.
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
					// With no built conditions, OtherWhere alone becomes the condition text.
					_sbWhere.Append(OtherWhere);
				}
			}
			//查询
			DataTable _result = CSqlServerDataQueryAcess.Instance().Run("Invoice_Product", _sbWhere.ToString(), _sb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

			// The DataTable comes from Run's paged form, which may also update o_allrecord_cnt
			// through the ref argument.
			return _result;
		}
	}
}
