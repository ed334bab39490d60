/*
 * Describes the view V_SearchYFHK, with 22 columns, and turns caller-supplied conditions and
 * output columns into SQL text that is run through CSqlServerDataQueryAcess. Instance builds a
 * fresh object whose constructor fills three column tables. The Add overloads then put
 * where-conditions or output-column entries into _propertycollection. Query reads them back
 * through ParaDescription, along with OtherWhere, to build the statement. The plain Query
 * overloads build one full select string, while the paged overloads hand the select list, the
 * where text and the sort to Run as separate pieces.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Text;
using EvlaRa.DataLib;
using PelteVio;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.PayCent
{
	/// <summary>
	/// 查询类：CQueryPara_450019，数据查询参数产生类。
	/// 创建于:2012-02-22
	/// </summary>
	public class CQueryPara_450019:CQueryParaBase
	{
	
		/// <summary>
		/// 对应列 BillProductID 的属性。
		/// </summary>
		public static CTableColumn BillProductID
		{
			// Each getter builds a new CTableColumn on every access, with the column name, a
			// second argument, the SQL type name and a 1-based ordinal. The constructor repeats
			// the same four arguments, so a change here must be made there too.
			get{return new CTableColumn("BillProductID","","Int",1);}
			}
	
		/// <summary>
		/// 对应列 ProductId 的属性。
		/// </summary>
		public static CTableColumn ProductId
		{
			get{return new CTableColumn("ProductId","","Int",2);}
			}
	
		/// <summary>
		/// 对应列 SpecId 的属性。
		/// </summary>
		public static CTableColumn SpecId
		{
			get{return new CTableColumn("SpecId","","Int",3);}
			}
	
		/// <summary>
		/// 对应列 SchemeId 的属性。
		/// </summary>
		public static CTableColumn SchemeId
		{
			get{return new CTableColumn("SchemeId","","Int",4);}
			}
	
		/// <summary>
		/// 对应列 BarCode 的属性。
		/// </summary>
		public static CTableColumn BarCode
		{
			get{return new CTableColumn("BarCode","","VarChar",5);}
			}
	
		/// <summary>
		/// 对应列 GoodsCode 的属性。
		/// </summary>
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",6);}
			}
	
		/// <summary>
		/// 对应列 CustGoodsCode 的属性。
		/// </summary>
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",7);}
			}
	
		/// <summary>
		/// 对应列 GoodsCName 的属性。
		/// </summary>
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",8);}
			}
	
		/// <summary>
		/// 对应列 GoodsEName 的属性。
		/// </summary>
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",9);}
			}
	
		/// <summary>
		/// 对应列 SpecNo 的属性。
		/// </summary>
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",10);}
			}
	
		/// <summary>
		/// 对应列 Color 的属性。
		/// </summary>
		public static CTableColumn Color
		{
			get{return new CTableColumn("Color","","VarChar",11);}
			}
	
		/// <summary>
		/// 对应列 GoodsUnit 的属性。
		/// </summary>
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit","","VarChar",12);}
			}
	
		/// <summary>
		/// 对应列 GoodsNum 的属性。
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",13);}
			}
	
		/// <summary>
		/// 对应列 CarryInvoiceNo 的属性。
		/// </summary>
		public static CTableColumn CarryInvoiceNo
		{
			get{return new CTableColumn("CarryInvoiceNo","","VarChar",14);}
			}
	
		/// <summary>
		/// 对应列 FrgnunitPrice 的属性。
		/// </summary>
		public static CTableColumn FrgnunitPrice
		{
			get{return new CTableColumn("FrgnunitPrice","","Decimal",15);}
			}
	
		/// <summary>
		/// 对应列 FrgnTotalPrice 的属性。
		/// </summary>
		public static CTableColumn FrgnTotalPrice
		{
			get{return new CTableColumn("FrgnTotalPrice","","Decimal",16);}
			}
	
		/// <summary>
		/// 对应列 StockMoneyKind 的属性。
		/// </summary>
		public static CTableColumn StockMoneyKind
		{
			// StockMoneyKind is the only column whose second argument is not empty.
			get{return new CTableColumn("StockMoneyKind","DictCurrency","Int",17);}
			}
	
		/// <summary>
		/// 对应列 StockRMBRate 的属性。
		/// </summary>
		public static CTableColumn StockRMBRate
		{
			get{return new CTableColumn("StockRMBRate","","Decimal",18);}
			}
	
		/// <summary>
		/// 对应列 FPoUnitPrice1 的属性。
		/// </summary>
		public static CTableColumn FPoUnitPrice1
		{
			get{return new CTableColumn("FPoUnitPrice1","","Decimal",19);}
			}
	
		/// <summary>
		/// 对应列 FPoUnitPrice 的属性。
		/// </summary>
		public static CTableColumn FPoUnitPrice
		{
			get{return new CTableColumn("FPoUnitPrice","","Decimal",20);}
			}
	
		/// <summary>
		/// 对应列 RecGuid 的属性。
		/// </summary>
		public static CTableColumn RecGuid
		{
			get{return new CTableColumn("RecGuid","","Char",21);}
			}
	
		/// <summary>
		/// 对应列 SpecGuid 的属性。
		/// </summary>
		public static CTableColumn SpecGuid
		{
			get{return new CTableColumn("SpecGuid","","Char",22);}
			}
	// <summary>
  /// 构造函数。
  /// </summary>
		private CQueryPara_450019()
		{
			// The constructor is private, so Instance is the only way to get an object, and each
			// call starts from newly built tables.
			_propertycollection = CQueryParaCollection.Instance();
			// _list maps each column name to its CTableColumn. Hashtable.Add throws on a duplicate
			// key, so adding the same name twice fails at construction.
			_list = new Hashtable();
			// _column_list maps each column name to its display caption, for example "GoodsCode"
			// to "产品编码".
			_column_list = new Hashtable();
			// _arraylist keeps the column names in insertion order, which the Hashtables do not
			// preserve.
			_arraylist = new ArrayList();
			// _viewname is set here, but both Query paths write the view name as literal text, so
			// changing the view means editing those strings as well.
			_viewname = "V_SearchYFHK";
			
			// Each column adds the same key to all three collections, keeping them in step;
			// ordinals run 1 to 22 in this order.
			_arraylist.Add("BillProductID");
			_column_list.Add("BillProductID","ID");
			_list.Add("BillProductID",new CTableColumn("BillProductID","","Int",1));
			
			_arraylist.Add("ProductId");
			_column_list.Add("ProductId","产品ID");
			_list.Add("ProductId",new CTableColumn("ProductId","","Int",2));
			
			_arraylist.Add("SpecId");
			_column_list.Add("SpecId","规格ID");
			_list.Add("SpecId",new CTableColumn("SpecId","","Int",3));
			
			_arraylist.Add("SchemeId");
			_column_list.Add("SchemeId","属性方案");
			_list.Add("SchemeId",new CTableColumn("SchemeId","","Int",4));
			
			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",5));
			
			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",6));
			
			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",7));
			
			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",8));
			
			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",9));
			
			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
			
			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","VarChar",11));
			
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",12));
			
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","商品数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",13));
			
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","发票号码");
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",14));
			
			_arraylist.Add("FrgnunitPrice");
			_column_list.Add("FrgnunitPrice","外币单价");
			_list.Add("FrgnunitPrice",new CTableColumn("FrgnunitPrice","","Decimal",15));
			
			_arraylist.Add("FrgnTotalPrice");
			_column_list.Add("FrgnTotalPrice","外币小计");
			_list.Add("FrgnTotalPrice",new CTableColumn("FrgnTotalPrice","","Decimal",16));
			
			_arraylist.Add("StockMoneyKind");
			_column_list.Add("StockMoneyKind","采购币种");
			_list.Add("StockMoneyKind",new CTableColumn("StockMoneyKind","DictCurrency","Int",17));
			
			_arraylist.Add("StockRMBRate");
			_column_list.Add("StockRMBRate","采购汇率");
			_list.Add("StockRMBRate",new CTableColumn("StockRMBRate","","Decimal",18));
			
			_arraylist.Add("FPoUnitPrice1");
			_column_list.Add("FPoUnitPrice1","采购单价");
			_list.Add("FPoUnitPrice1",new CTableColumn("FPoUnitPrice1","","Decimal",19));
			
			_arraylist.Add("FPoUnitPrice");
			_column_list.Add("FPoUnitPrice","本币单价");
			_list.Add("FPoUnitPrice",new CTableColumn("FPoUnitPrice","","Decimal",20));
			
			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",21));
			
			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",22));
			
		}
		/// <summary>
		/// 返回一个新实例。
		/// </summary>
		/// <returns>CQueryPara_450019 类的新实例。</returns>
		public static CQueryPara_450019 Instance()
		{	
			return new CQueryPara_450019();
		}
    /// <summary>
  /// 增加查询条件。
  /// </summary>
  /// <param name="v_columnname">表列。</param>
  /// <param name="v_columnvalue">与 v_columnname 对应的值。</param>
  /// <param name="v_operation">使用的关系操作符，详细说明请查看 OperationMark 定义。</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value string is stored as given and later pasted directly into the where text,
			// so the caller must supply any quoting a VarChar comparison needs.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
    /// <summary>
  /// 增加查询条件。
  /// </summary>
  /// <param name="v_columnname">表列。</param>
  /// <param name="v_columnvalue">与 v_columnname 对应的值。</param>
  /// <param name="v_operation">使用的关系操作符的序号(参应OperationMark 定义)。</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The int is cast straight to OperationMark with no range check. A number that matches
			// no member still becomes an enum value and reaches ConvertOperationMark as is.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
    /// <summary>
  /// 增加返回列。
  /// </summary>
  /// <param name="v_columnname">该返回列在数据源中对应的表列。</param>
  /// <param name="v_showcolumname">该返回列在结果集中的列名。</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds an output column that is selected as v_showcolumname; the select list is built
			// as "Name as ShowColumName".
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
    /// <summary>
  /// 增加返回列。
  /// </summary>
  /// <param name="v_columnname">该返回列在数据源中对应的表列名。</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds an output column without a caption; the query text then uses whatever
			// ShowColumName the CQueryShowPara instance carries.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

/// <summary>
  /// 执行查询。
  /// </summary>
  /// <param name="v_sort">排序要求。</param>
  /// <returns>查询到的结果集。</returns>
		public override DataTable Query(string v_sort)
		{
			// The connection lives only for this call. It is disposed once the inner Query returns
			// its DataTable, so the result must not depend on the connection staying open.
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}

  /// <summary>
  /// 在指定连接中执行查询。
  /// </summary>
  /// <param name="v_connection">指定连接。</param>
  /// <param name="v_sort">排序要求。</param>
  /// <returns>查询到的结果集。</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder _sb_show = new StringBuilder();
			StringBuilder _sb_where = new StringBuilder();
			
			// The output-column keys and the condition keys come from ParaDescription. Empty
			// arrays switch the code to "select *" and to no where clause.
			string[] _tmp_show = this.ParaDescription.ShowKeys;
			string[] _tmp_where = this.ParaDescription.WhereKeys;
			
			CQueryShowPara _tmp_show_para;
			if(_tmp_show.Length>0)
			{
				_sb_show.Append("select ");
				for(int i=0;i<_tmp_show.Length;i++)
				{
					_tmp_show_para = this.ParaDescription.GetShowPara(_tmp_show[i]);
					// Each column adds "Name as Caption," to the list. For example, GoodsCode
					// shown as Code gives "select GoodsCode as Code,".
					_sb_show.Append(_tmp_show_para.ColumName.Name + " as " + _tmp_show_para.ShowColumName +",");
				}
				// Removes the final comma, so "select GoodsCode as Code," becomes "select
				// GoodsCode as Code" before the from clause is added.
				_sb_show.Remove(_sb_show.Length-1,1);
				// The from clause ends with a space so that the where text or the sort can follow
				// directly.
				_sb_show.Append(" from V_SearchYFHK with (nolock) ");
			}
			else
			{
				_sb_show.Append("select * from V_SearchYFHK with (nolock) ");
			}
			
			CQueryWherePara _tmp_where_para;
			if(_tmp_where.Length > 0)
			{
				_sb_where.Append(" where ");
				for(int i = 0;i<_tmp_where.Length;i++)
				{
					_tmp_where_para =  this.ParaDescription.GetWherePara(_tmp_where[i]);
					
					// Each condition is written as "Name op Value and ", with the operator text
					// taken from ConvertOperationMark and the value inserted unchanged. All
					// conditions are joined with AND.
					_sb_where.Append(_tmp_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_tmp_where_para.Operation) + " " +  _tmp_where_para.ColumValue +" and ");
				}
				
				// Removing 4 characters cuts "and " but leaves the space before it. For example,
				// "GoodsNum op 5 and " becomes "GoodsNum op 5 ".
				_sb_where.Remove(_sb_where.Length-4,4);
			}
			
			// OtherWhere is raw SQL text that is ANDed onto the built conditions. A blank or
			// whitespace-only value is ignored.
			if( (this.OtherWhere.Trim()) != "")
			{
				if(_sb_where.Length>0)
				{
					_sb_where.Append(" and "+ this.OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere alone forms the where clause, so the
					// statement still gets exactly one "where".
					_sb_where.Append(" where " + this.OtherWhere);
				}
			}

			// v_sort is appended verbatim after one space, so it must include its own "order by"
			// keyword if one is wanted. An empty v_sort leaves only a trailing space.
			DataTable res = CSqlServerDataQueryAcess.Instance().Run(_sb_show.ToString() + _sb_where.ToString() + " " + v_sort,v_connection);
			return res;
		}

  /// <summary>
  /// 执行查询，并返回指定页数据（适用于支持分页的数据库版本）。
  /// </summary>
  /// <param name="v_pagesize">每页行数。</param>
  /// <param name="v_pageindex">页索引，以 0 开始。</param>
  /// <param name="v_sort">排序要求。</param>
  /// <param name="v_orderdirection">排序方向。</param>
  /// <param name="o_allrecord_cnt">符合查询条件的结果集总行数。</param>
  /// <returns>指定页数据。</returns>
		 public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		 {
			// The out parameter must be assigned before the call, so it is set to 0 here; the
			// inner overload sets it again.
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

  /// <summary>
  /// 在指定连接中执行查询，并返回指定页数据（适用于支持分页的数据库版本）。
  /// </summary>
  /// <param name="v_connection">指定连接。</param>
  /// <param name="v_pagesize">每页行数。</param>
  /// <param name="v_pageindex">页索引，以 0 开始。</param>
  /// <param name="v_sort">排序要求。</param>
  /// <param name="v_orderdirection">排序方向。</param>
  /// <param name="o_allrecord_cnt">符合查询条件的结果集总行数。</param>
  /// <returns>指定页数据。</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			
			// The direction is appended to the sort text, so "GoodsCode" with desc becomes
			// "GoodsCode desc". With none, v_sort is passed unchanged and may already contain its
			// own direction.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			
			
			StringBuilder _sb_show = new StringBuilder();
			StringBuilder _sb_where = new StringBuilder();
			
			string[] _tmp_show = this.ParaDescription.ShowKeys;
			string[] _tmp_where = this.ParaDescription.WhereKeys;
			
			CQueryShowPara _tmp_show_para;
			if(_tmp_show.Length>0)
			{
				for(int i=0;i<_tmp_show.Length;i++)
			    {
				     _tmp_show_para = this.ParaDescription.GetShowPara(_tmp_show[i]);
				     _sb_show.Append(_tmp_show_para.ColumName.Name + " as " + _tmp_show_para.ShowColumName +",");
			    }
			    _sb_show.Remove(_sb_show.Length-1,1);
			}
			else
			{
				// Here the select list holds only the column expressions, or "*", with no "select"
				// or "from"; Run receives the view name separately.
				_sb_show.Append("*");
			}
			
			
			CQueryWherePara _tmp_where_para;
			if(_tmp_where.Length>0)
			{
				for(int i = 0;i<_tmp_where.Length;i++)
			    {
				    _tmp_where_para =  this.ParaDescription.GetWherePara(_tmp_where[i]);
					
				    // Conditions are built the same way as in the unpaged Query, but without a
				    // leading "where", because Run takes the condition text as a separate
				    // argument.
				    _sb_where.Append(_tmp_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(_tmp_where_para.Operation) + " " +  _tmp_where_para.ColumValue +" and ");
			    }
				
			    _sb_where.Remove(_sb_where.Length-4,4);
			}
			
			if((this.OtherWhere).Trim() != "")
			{
				if(_sb_where.Length>0)
				{
					_sb_where.Append(" and "+ this.OtherWhere);
				}
				else
				{
					// OtherWhere is used without a "where" prefix, so the condition text passed to
					// Run never contains that keyword.
					_sb_where.Append(this.OtherWhere);
				}
			}			
			
			// o_allrecord_cnt is passed by ref, so its final value is whatever Run leaves in it;
			// it stays 0 if Run does not set it.
			DataTable res = CSqlServerDataQueryAcess.Instance().Run("V_SearchYFHK",_sb_where.ToString() ,_sb_show.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return res;
		}
	}
}
