/*
 * Describes the columns of the view Vs_SampleNotify_Product as CTableColumn descriptors and builds
 * SQL Server select statements against that view. Each static property returns a descriptor
 * (column name, a second name that is empty for most columns, SQL type name, ordinal), and the
 * private constructor records the same columns in three collections in the same order. Callers get
 * an object from Instance, register show and where parameters through the Add overloads, then call
 * one of the Query overloads. Those overloads read the show and where keys from ParaDescription,
 * plus OtherWhere, and turn them into SQL text that CSqlServerDataQueryAcess runs, either as one
 * full statement or as a paged request that also reports the total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Quoted
{
	/// <summary>
	/// Column catalogue and query builder for Vs_SampleNotify_Product; its state lives in the
	/// base-class fields that the constructor fills.
	/// </summary>
	public class CQueryPara_60051 : CQueryParaBase
	{
		/// <summary>
		/// Every get builds a new CTableColumn, so two reads of the same property return distinct
		/// objects with equal contents; the arguments here must match the entry the constructor
		/// adds to _list under the same key.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn ( "ID","","Int",1);;
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn ( "ContractID","","Int",2);;
			}
		}
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn ( "BillID","","Int",3);;
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn ( "ProductID","","Int",4);;
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn ( "SchemeID","","Int",5);;
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn ( "SpecID","","Int",6);;
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn ( "SupplyerID","","Int",7);;
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn ( "SupplyerName","","VarChar",8);;
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn ( "BarCode","","VarChar",9);;
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn ( "GoodsCode","","VarChar",10);;
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn ( "SpecNo","","VarChar",11);;
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn ( "CustGoodsCode","","VarChar",12);;
			}
		}
		public static CTableColumn ProCustContractNo
		{
			get
			{
				return new CTableColumn ( "ProCustContractNo","","VarChar",13);;
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn ( "GoodsCName","","VarChar",14);;
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn ( "GoodsEName","","VarChar",15);;
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn ( "GoodsCDesc","","VarChar",16);;
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn ( "GoodsEDesc","","VarChar",17);;
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn ( "GoodsSpec","","VarChar",18);;
			}
		}
		/// <summary>
		/// Color, GoodsUnit and LineColor are the only columns that pass a non-empty second
		/// argument; the others pass "".
		/// </summary>
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn ( "Color","DictColor","VarChar",19);;
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				return new CTableColumn ( "GoodsUnit","DictNumUnt","VarChar",20);;
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn ( "NumPerPiece","","Decimal",21);;
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn ( "PieceNum","","Decimal",22);;
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn ( "GoodsNum","","Decimal",23);;
			}
		}
		public static CTableColumn NumPerBox
		{
			get
			{
				return new CTableColumn ( "NumPerBox","","Decimal",24);;
			}
		}
		public static CTableColumn GoodsBulk
		{
			get
			{
				return new CTableColumn ( "GoodsBulk","","Decimal",25);;
			}
		}
		public static CTableColumn SubtotalBulk
		{
			get
			{
				return new CTableColumn ( "SubtotalBulk","","Decimal",26);;
			}
		}
		public static CTableColumn GrossWeight
		{
			get
			{
				return new CTableColumn ( "GrossWeight","","Decimal",27);;
			}
		}
		public static CTableColumn NetWeight
		{
			get
			{
				return new CTableColumn ( "NetWeight","","Decimal",28);;
			}
		}
		public static CTableColumn SubtotalGross
		{
			get
			{
				return new CTableColumn ( "SubtotalGross","","Decimal",29);;
			}
		}
		public static CTableColumn SubtotalNet
		{
			get
			{
				return new CTableColumn ( "SubtotalNet","","Decimal",30);;
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn ( "CreateTime","","DateTime",31);;
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn ( "EditTime","","DateTime",32);;
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn ( "SortID","","Int",33);;
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn ( "Status","","Char",34);;
			}
		}
		public static CTableColumn ImportType
		{
			get
			{
				return new CTableColumn ( "ImportType","","Char",36);;
			}
		}
		public static CTableColumn ImportBillID
		{
			get
			{
				return new CTableColumn ( "ImportBillID","","Int",37);;
			}
		}
		public static CTableColumn ImportDetailID
		{
			get
			{
				return new CTableColumn ( "ImportDetailID","","Int",38);;
			}
		}
		public static CTableColumn PackageLeng
		{
			get
			{
				return new CTableColumn ( "PackageLeng","","Decimal",39);;
			}
		}
		public static CTableColumn PackageWidth
		{
			get
			{
				return new CTableColumn ( "PackageWidth","","Decimal",40);;
			}
		}
		public static CTableColumn PackageHigh
		{
			get
			{
				return new CTableColumn ( "PackageHigh","","Decimal",41);;
			}
		}
		public static CTableColumn UnitPrice
		{
			get
			{
				return new CTableColumn ( "UnitPrice","","Decimal",42);;
			}
		}
		public static CTableColumn TotalPrice
		{
			get
			{
				return new CTableColumn ( "TotalPrice","","Decimal",43);;
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn ( "SpecGuid","","Char",44);;
			}
		}
		public static CTableColumn RecGuid
		{
			get
			{
				return new CTableColumn ( "RecGuid","","Char",45);;
			}
		}
		/// <summary>
		/// Shares the DictColor second argument with Color but is typed Int rather than VarChar.
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn ( "LineColor","DictColor","Int",46);;
			}
		}
		public static CTableColumn SourceGUID
		{
			get
			{
				return new CTableColumn ( "SourceGUID","","Char",47);;
			}
		}
		
		/// <summary>
		/// Private, so objects come only from Instance. Per column it appends the name to
		/// _arraylist, which keeps declaration order, then maps the name to a display caption in
		/// _column_list and to a CTableColumn in _list. Hashtable.Add throws ArgumentException on a
		/// duplicate key, so listing a column twice fails at construction.
		/// </summary>
		private CQueryPara_60051 ():base ()
		{
			_propertycollection = CQueryParaCollection .Instance ();
			_list = new Hashtable ();
			_column_list = new Hashtable ();
			
			_arraylist = new ArrayList ();
			// The Query methods below write the view name as literals and do not read this field,
			// so renaming the view means changing those literals as well.
			_viewname = "Vs_SampleNotify_Product";
			_arraylist .Add ("ID");
			_column_list .Add ("ID","ID");
			_list .Add ( "ID",new CTableColumn ( "ID","","Int",1 ));
			_arraylist .Add ("ContractID");
			// The second value is the caption shown for the column. The key is always the column
			// name, the same string passed to _arraylist and used as the CTableColumn name.
			_column_list .Add ("ContractID","销售合同ID");
			_list .Add ( "ContractID",new CTableColumn ( "ContractID","","Int",2 ));
			_arraylist .Add ("BillID");
			_column_list .Add ("BillID","表单ID");
			_list .Add ( "BillID",new CTableColumn ( "BillID","","Int",3 ));
			_arraylist .Add ("ProductID");
			_column_list .Add ("ProductID","产品ID");
			_list .Add ( "ProductID",new CTableColumn ( "ProductID","","Int",4 ));
			_arraylist .Add ("SchemeID");
			_column_list .Add ("SchemeID","属性方案");
			_list .Add ( "SchemeID",new CTableColumn ( "SchemeID","","Int",5 ));
			_arraylist .Add ("SpecID");
			_column_list .Add ("SpecID","规格");
			_list .Add ( "SpecID",new CTableColumn ( "SpecID","","Int",6 ));
			_arraylist .Add ("SupplyerID");
			_column_list .Add ("SupplyerID","供应商");
			_list .Add ( "SupplyerID",new CTableColumn ( "SupplyerID","","Int",7 ));
			_arraylist .Add ("SupplyerName");
			_column_list .Add ("SupplyerName","供应商名称");
			_list .Add ( "SupplyerName",new CTableColumn ( "SupplyerName","","VarChar",8 ));
			_arraylist .Add ("BarCode");
			_column_list .Add ("BarCode","产品条码");
			_list .Add ( "BarCode",new CTableColumn ( "BarCode","","VarChar",9 ));
			_arraylist .Add ("GoodsCode");
			_column_list .Add ("GoodsCode","产品编码");
			_list .Add ( "GoodsCode",new CTableColumn ( "GoodsCode","","VarChar",10 ));
			_arraylist .Add ("SpecNo");
			_column_list .Add ("SpecNo","规格编号");
			_list .Add ( "SpecNo",new CTableColumn ( "SpecNo","","VarChar",11 ));
			_arraylist .Add ("CustGoodsCode");
			_column_list .Add ("CustGoodsCode","客户货号");
			_list .Add ( "CustGoodsCode",new CTableColumn ( "CustGoodsCode","","VarChar",12 ));
			_arraylist .Add ("ProCustContractNo");
			_column_list .Add ("ProCustContractNo","产品的客户货号");
			_list .Add ( "ProCustContractNo",new CTableColumn ( "ProCustContractNo","","VarChar",13 ));
			_arraylist .Add ("GoodsCName");
			_column_list .Add ("GoodsCName","中文名称");
			_list .Add ( "GoodsCName",new CTableColumn ( "GoodsCName","","VarChar",14 ));
			_arraylist .Add ("GoodsEName");
			_column_list .Add ("GoodsEName","英文名称");
			_list .Add ( "GoodsEName",new CTableColumn ( "GoodsEName","","VarChar",15 ));
			_arraylist .Add ("GoodsCDesc");
			_column_list .Add ("GoodsCDesc","中文描述");
			_list .Add ( "GoodsCDesc",new CTableColumn ( "GoodsCDesc","","VarChar",16 ));
			_arraylist .Add ("GoodsEDesc");
			_column_list .Add ("GoodsEDesc","英文描述");
			_list .Add ( "GoodsEDesc",new CTableColumn ( "GoodsEDesc","","VarChar",17 ));
			_arraylist .Add ("GoodsSpec");
			_column_list .Add ("GoodsSpec","规格说明");
			_list .Add ( "GoodsSpec",new CTableColumn ( "GoodsSpec","","VarChar",18 ));
			_arraylist .Add ("Color");
			_column_list .Add ("Color","颜色");
			_list .Add ( "Color",new CTableColumn ( "Color","DictColor","VarChar",19 ));
			_arraylist .Add ("GoodsUnit");
			_column_list .Add ("GoodsUnit","单位");
			_list .Add ( "GoodsUnit",new CTableColumn ( "GoodsUnit","DictNumUnt","VarChar",20 ));
			_arraylist .Add ("NumPerPiece");
			_column_list .Add ("NumPerPiece","每件数量");
			_list .Add ( "NumPerPiece",new CTableColumn ( "NumPerPiece","","Decimal",21 ));
			_arraylist .Add ("PieceNum");
			_column_list .Add ("PieceNum","件数");
			_list .Add ( "PieceNum",new CTableColumn ( "PieceNum","","Decimal",22 ));
			_arraylist .Add ("GoodsNum");
			_column_list .Add ("GoodsNum","数量");
			_list .Add ( "GoodsNum",new CTableColumn ( "GoodsNum","","Decimal",23 ));
			_arraylist .Add ("NumPerBox");
			_column_list .Add ("NumPerBox","每柜数量");
			_list .Add ( "NumPerBox",new CTableColumn ( "NumPerBox","","Decimal",24 ));
			_arraylist .Add ("GoodsBulk");
			_column_list .Add ("GoodsBulk","体积");
			_list .Add ( "GoodsBulk",new CTableColumn ( "GoodsBulk","","Decimal",25 ));
			_arraylist .Add ("SubtotalBulk");
			_column_list .Add ("SubtotalBulk","体积小计");
			_list .Add ( "SubtotalBulk",new CTableColumn ( "SubtotalBulk","","Decimal",26 ));
			_arraylist .Add ("GrossWeight");
			_column_list .Add ("GrossWeight","毛重");
			_list .Add ( "GrossWeight",new CTableColumn ( "GrossWeight","","Decimal",27 ));
			_arraylist .Add ("NetWeight");
			_column_list .Add ("NetWeight","净重");
			_list .Add ( "NetWeight",new CTableColumn ( "NetWeight","","Decimal",28 ));
			_arraylist .Add ("SubtotalGross");
			_column_list .Add ("SubtotalGross","毛重小计");
			_list .Add ( "SubtotalGross",new CTableColumn ( "SubtotalGross","","Decimal",29 ));
			_arraylist .Add ("SubtotalNet");
			_column_list .Add ("SubtotalNet","净重小计");
			_list .Add ( "SubtotalNet",new CTableColumn ( "SubtotalNet","","Decimal",30 ));
			_arraylist .Add ("CreateTime");
			_column_list .Add ("CreateTime","建档时间");
			_list .Add ( "CreateTime",new CTableColumn ( "CreateTime","","DateTime",31 ));
			_arraylist .Add ("EditTime");
			_column_list .Add ("EditTime","编辑时间");
			_list .Add ( "EditTime",new CTableColumn ( "EditTime","","DateTime",32 ));
			_arraylist .Add ("SortID");
			_column_list .Add ("SortID","排序");
			_list .Add ( "SortID",new CTableColumn ( "SortID","","Int",33 ));
			_arraylist .Add ("Status");
			_column_list .Add ("Status","状态");
			_list .Add ( "Status",new CTableColumn ( "Status","","Char",34 ));
			_arraylist .Add ("ImportType");
			_column_list .Add ("ImportType","导入来源");
			_list .Add ( "ImportType",new CTableColumn ( "ImportType","","Char",36 ));
			_arraylist .Add ("ImportBillID");
			_column_list .Add ("ImportBillID","导入主表ID");
			_list .Add ( "ImportBillID",new CTableColumn ( "ImportBillID","","Int",37 ));
			_arraylist .Add ("ImportDetailID");
			_column_list .Add ("ImportDetailID","导入明细ID");
			_list .Add ( "ImportDetailID",new CTableColumn ( "ImportDetailID","","Int",38 ));
			_arraylist .Add ("PackageLeng");
			_column_list .Add ("PackageLeng","外包装长");
			_list .Add ( "PackageLeng",new CTableColumn ( "PackageLeng","","Decimal",39 ));
			_arraylist .Add ("PackageWidth");
			_column_list .Add ("PackageWidth","外包装宽");
			_list .Add ( "PackageWidth",new CTableColumn ( "PackageWidth","","Decimal",40 ));
			_arraylist .Add ("PackageHigh");
			_column_list .Add ("PackageHigh","外包装高");
			_list .Add ( "PackageHigh",new CTableColumn ( "PackageHigh","","Decimal",41 ));
			_arraylist .Add ("UnitPrice");
			_column_list .Add ("UnitPrice","单价");
			_list .Add ( "UnitPrice",new CTableColumn ( "UnitPrice","","Decimal",42 ));
			_arraylist .Add ("TotalPrice");
			_column_list .Add ("TotalPrice","小计");
			_list .Add ( "TotalPrice",new CTableColumn ( "TotalPrice","","Decimal",43 ));
			_arraylist .Add ("SpecGuid");
			_column_list .Add ("SpecGuid","规格Guid");
			_list .Add ( "SpecGuid",new CTableColumn ( "SpecGuid","","Char",44 ));
			_arraylist .Add ("RecGuid");
			_column_list .Add ("RecGuid","产品Guid");
			_list .Add ( "RecGuid",new CTableColumn ( "RecGuid","","Char",45 ));
			_arraylist .Add ("LineColor");
			_column_list .Add ("LineColor","记录颜色");
			_list .Add ( "LineColor",new CTableColumn ( "LineColor","DictColor","Int",46 ));
			_arraylist .Add ("SourceGUID");
			_column_list .Add ("SourceGUID","来源GUID");
			_list .Add ( "SourceGUID",new CTableColumn ( "SourceGUID","","Char",47 ));
		}
		
		/// <summary>
		/// Returns a new object on every call, so the parameters added to one object are not seen
		/// by another.
		/// </summary>
		public static CQueryPara_60051 Instance ()
		{
			return new CQueryPara_60051 ();
		}
		
		/// <summary>
		/// Records a filter condition: column, value text and comparison operator, wrapped by
		/// CQueryWherePara and stored in _propertycollection.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection .Add (CQueryWherePara .Instance (v_columnname, v_columnvalue, v_operation));
		}
		
		/// <summary>
		/// Same as the OperationMark overload, but the int is cast to OperationMark first. A C#
		/// enum cast does not check the value, so an int outside the defined members still passes
		/// through.
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection .Add (CQueryWherePara .Instance (v_columnname, v_columnvalue, (OperationMark ) v_operation));
		}
		
		/// <summary>
		/// Records an output column with the alias that the Query methods put after "as".
		/// </summary>
		public override void Add (CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection .Add (CQueryShowPara .Instance (v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// Records an output column without an explicit alias; the alias then comes from whatever
		/// CQueryShowPara.Instance supplies.
		/// </summary>
		public override void Add (CTableColumn v_columnname)
		{
			_propertycollection .Add (CQueryShowPara .Instance (v_columnname));
		}
		
		
		
		
		
	
	#region DataTable原始生成暂时放置
		/// <summary>
		/// Opens a connection from the current environment's connection string and delegates to the
		/// connection overload. The using block disposes the connection once that call returns, and
		/// the DataTable it returns stays usable afterwards.
		/// </summary>
		public override DataTable Query (string v_sort)
		{
			using (SqlConnection v_connection = new SqlConnection (CEnvironment .Instance ().CurrentConnectionStr))
			{
				return Query (v_sort, v_connection);
			}
		}

		/// <summary>
		/// Builds one complete statement: the select list or "*", the view with a nolock hint, an
		/// optional where clause, then v_sort appended after a single space. v_sort is copied raw,
		/// so it must carry its own "order by"; an empty string leaves the statement unsorted.
		/// </summary>
		public override DataTable Query (string v_sort, SqlConnection v_connection)
		{
			StringBuilder v_showbuilder = new StringBuilder ();
			StringBuilder v_wherebuilder = new StringBuilder ();

			string[] v_showparas = ParaDescription .ShowKeys;
			string[] v_whereparas = ParaDescription .WhereKeys;

			if (v_showparas .Length > 0)
			{
				// Example: show keys ID with alias A and BillID with alias B give "select ID as
				// A,BillID as B," before the trailing comma is removed.
				v_showbuilder .Append ( "select ");
				for (int v_ii = 0; v_ii < v_showparas .Length; v_ii++)
				{
					CQueryShowPara v_paras = ParaDescription .GetShowPara (v_showparas [ v_ii ] );
					v_showbuilder .Append ( v_paras .ColumName .Name + " as " + v_paras .ShowColumName + ",");

				}
				// Runs only when at least one show parameter was appended, so there is always a
				// trailing comma to drop.
				v_showbuilder .Remove ( v_showbuilder .Length - 1,1);
			v_showbuilder.Append ( " from Vs_SampleNotify_Product with (nolock) ");
			}
			else
			{
				// With no show parameters every column of the view is returned.
				v_showbuilder.Append ( "select * from Vs_SampleNotify_Product with (nolock) ");
			}
			if (v_whereparas .Length > 0)
			{
				v_wherebuilder .Append ( " where ");
				for (int v_ii = 0; v_ii < v_whereparas .Length; v_ii++)
				{
					CQueryWherePara v_paras = ParaDescription .GetWherePara (v_whereparas [ v_ii ] );
					// Each condition is "name op value and ". The value is inserted as written
					// with no quoting or parameter, so a caller filtering a VarChar or DateTime
					// column must supply the quotes inside v_columnvalue.
					v_wherebuilder.Append ( v_paras.ColumName.Name + " "+ ConvertClass.ConvertOperationMark (v_paras.Operation) +" "+ v_paras.ColumValue +" and ");
				}
				// Removes the final "and " (four characters). From "ID = 5 and " this leaves "ID =
				// 5 ", with one trailing space.
				v_wherebuilder .Remove ( v_wherebuilder .Length - 4,4);
			}
			
			// OtherWhere is free SQL joined with " and " after the built conditions, or it starts
			// the clause with " where " when there are none. Trim means a value of only spaces
			// adds nothing.
			if (this .OtherWhere .Trim ()  != "")
			{
				if (v_wherebuilder .Length > 0)
				{
					v_wherebuilder .Append ( " and " + this .OtherWhere );
				}
				else
				{
					v_wherebuilder .Append ( " where " + this. OtherWhere );
				}
			}

			
			// Final text is select part + where part + " " + v_sort, run on the supplied
			// connection.
			DataTable v_rtn = CSqlServerDataQueryAcess .Instance () .Run (v_showbuilder .ToString ()+v_wherebuilder .ToString ()+" "+v_sort ,v_connection );
			
			return v_rtn;
		}
		/// <summary>
		/// Paged wrapper: opens and disposes its own connection the same way as the single-sort
		/// wrapper. The total row count comes back through o_allrecord_cnt from the inner overload.
		/// </summary>
		public override DataTable Query (int v_pagesize,int v_pageindex, string v_sort, OrderDirection v_orderdirection,
		                                 out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using (SqlConnection v_connection = new SqlConnection (CEnvironment .Instance ().CurrentConnectionStr))
			{
				return Query (v_pagesize,v_pageindex,v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
			}
		}

		/// <summary>
		/// Paged form. Unlike the single-statement overload, it builds only fragments: a column
		/// list, a where body without the "where" keyword, and a sort expression.
		/// CSqlServerDataQueryAcess.Run then combines them with the view name, page size and page
		/// index, and writes the total row count into o_allrecord_cnt.
		/// </summary>
		public override DataTable Query (int v_pagesize,int v_pageindex,  string v_sort, OrderDirection v_orderdirection,
		                                 out int o_allrecord_cnt, SqlConnection v_connection)
		{
			// C# requires the variable to be definitely assigned before it can be passed by ref to
			// Run below.
			o_allrecord_cnt = 0;
			// Here v_sort is a column expression, not a clause. For "SortID", desc gives "SortID
			// desc", asc gives "SortID asc", and none leaves "SortID" unchanged.
			if (v_orderdirection  != OrderDirection .none)
			{
				if (v_orderdirection == OrderDirection .desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder v_showbuilder = new StringBuilder ();
			StringBuilder v_wherebuilder = new StringBuilder ();

			string[] v_showparas = ParaDescription .ShowKeys;
			string[] v_whereparas = ParaDescription .WhereKeys;

			// The column list gets no "select" or "from"; Run receives it separately from the view
			// name.
			if (v_showparas .Length > 0)
			{
				for (int v_ii = 0; v_ii < v_showparas .Length; v_ii++)
				{
					CQueryShowPara v_paras = ParaDescription .GetShowPara (v_showparas [ v_ii ] );
					v_showbuilder .Append ( v_paras .ColumName .Name +" as "+ v_paras .ShowColumName + ",");

				}
				v_showbuilder .Remove ( v_showbuilder .Length - 1,1);
			}
			else
			{
				// With no show parameters the column fragment is just "*".
				v_showbuilder .Append ( "*");

			}
			if (v_whereparas .Length > 0)
			{
				for (int v_ii = 0; v_ii < v_whereparas .Length; v_ii++)
				{
					CQueryWherePara v_paras = ParaDescription .GetWherePara (v_whereparas [ v_ii ] );
					// Same condition format and raw value insertion as the single-statement
					// overload; values need their own quotes where the column type needs them.
					v_wherebuilder.Append (  v_paras.ColumName.Name + " "+ ConvertClass.ConvertOperationMark (v_paras.Operation) +" "+ v_paras.ColumValue +" and ");
				}
				// Drops the last "and " so the fragment ends after the final value and one space.
				v_wherebuilder .Remove ( v_wherebuilder .Length - 4,4);
			}
			
			// When there are no built conditions OtherWhere becomes the whole where fragment, with
			// no " where " prefix, since this overload never writes the keyword itself.
			if (this .OtherWhere .Trim ()  != "")
			{
				if (v_wherebuilder .Length > 0)
				{
					v_wherebuilder .Append ( " and " + this .OtherWhere );
				}
				else
				{
					v_wherebuilder .Append ( this. OtherWhere );
				}
			}

			
			// The view name, where fragment, column fragment, sort, page size and page index are
			// handed to Run as separate arguments. Run fills o_allrecord_cnt by ref and returns
			// only the requested page.
			DataTable v_rtn = CSqlServerDataQueryAcess .Instance () .Run ( "Vs_SampleNotify_Product", v_wherebuilder.ToString (),v_showbuilder .ToString () ,v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt  );
			
			return v_rtn;
		}
	#endregion
	}
}
