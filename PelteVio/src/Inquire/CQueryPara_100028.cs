/*
 * Builds and runs SELECT statements against InquireTask_Product_Import, either as one full result
 * or as a page with a total row count. The static properties hand out column descriptors, each
 * holding a name, a second text argument, a SQL type name and an ordinal. The private constructor
 * fills three per-instance collections with the same 44 columns: an ordered name list, a
 * name-to-caption map and a name-to-descriptor map. A caller gets an object through Instance() and
 * registers output columns and filter conditions through the Add overloads, which store them in
 * _propertycollection. The Query methods then read the show and where keys from ParaDescription
 * and concatenate them into SQL text. That text is run either as one statement or handed in pieces
 * to a paging Run overload.
 */
using System;
 using System.Collections;
 using DataComponent.SqlServer;
 using EvlaRa.DataLib;
 using System.Data.SqlClient;
 using System.Data;
 using System.Text;
 using EvlaRa.WebAppPlat;
 using DataComponent;
 namespace PelteVio.Inquire
{
	/// <summary>
	/// Query builder bound to the single source InquireTask_Product_Import; the table name is
	/// written literally in the constructor and in all three places that emit SQL, so a rename must
	/// touch each of them.
	/// </summary>
	public class CQueryPara_100028:CQueryParaBase
	{
		#region 属性
		/// <summary>
		/// Every get builds a new CTableColumn, so two reads never return the same object; the
		/// ordinal (1 here, up to 44) must match the entry the constructor adds for the same name,
		/// so a new column needs both places changed together.
		/// </summary>
		public static CTableColumn InquireTaskProductID
		{
			get
			{
				return new CTableColumn("InquireTaskProductID","","Int",1);
			}
		}
		public static CTableColumn InquireTaskID
		{
			get
			{
				return new CTableColumn("InquireTaskID","","Int",2);
			}
		}
		public static CTableColumn SchemeID
		{
			get
			{
				return new CTableColumn("SchemeID","","Int",3);
			}
		}
		public static CTableColumn ProductID
		{
			get
			{
				return new CTableColumn("ProductID","","Int",4);
			}
		}
		public static CTableColumn SpecID
		{
			get
			{
				return new CTableColumn("SpecID","","Int",5);
			}
		}
		public static CTableColumn BarCode
		{
			get
			{
				return new CTableColumn("BarCode","","VarChar",6);
			}
		}
		public static CTableColumn GoodsCode
		{
			get
			{
				return new CTableColumn("GoodsCode","","VarChar",7);
			}
		}
		public static CTableColumn SpecNo
		{
			get
			{
				return new CTableColumn("SpecNo","","VarChar",8);
			}
		}
		public static CTableColumn CustGoodsCode
		{
			get
			{
				return new CTableColumn("CustGoodsCode","","VarChar",9);
			}
		}
		public static CTableColumn GoodsCName
		{
			get
			{
				return new CTableColumn("GoodsCName","","VarChar",10);
			}
		}
		public static CTableColumn GoodsEName
		{
			get
			{
				return new CTableColumn("GoodsEName","","VarChar",11);
			}
		}
		public static CTableColumn GoodsSpec
		{
			get
			{
				return new CTableColumn("GoodsSpec","","VarChar",12);
			}
		}
		public static CTableColumn Color
		{
			get
			{
				return new CTableColumn("Color","","VarChar",13);
			}
		}
		public static CTableColumn GoodsNum
		{
			get
			{
				return new CTableColumn("GoodsNum","","Decimal",14);
			}
		}
		public static CTableColumn GoodsUnit
		{
			get
			{
				// GoodsUnit is the only column whose second argument is not empty; it passes
				// "DictNumUnt", and the constructor repeats that value.
				return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);
			}
		}
		public static CTableColumn NumPerPiece
		{
			get
			{
				return new CTableColumn("NumPerPiece","","Decimal",16);
			}
		}
		public static CTableColumn PieceNum
		{
			get
			{
				return new CTableColumn("PieceNum","","Decimal",17);
			}
		}
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",18);
			}
		}
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",19);
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",20);
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",21);
			}
		}
		public static CTableColumn DetailType
		{
			get
			{
				return new CTableColumn("DetailType","","Int",22);
			}
		}
		public static CTableColumn ContractID
		{
			get
			{
				return new CTableColumn("ContractID","","Int",23);
			}
		}
		public static CTableColumn ContractProductID
		{
			get
			{
				return new CTableColumn("ContractProductID","","Int",24);
			}
		}
		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID","","Int",25);
			}
		}
		public static CTableColumn QuotedProductID
		{
			get
			{
				return new CTableColumn("QuotedProductID","","Int",26);
			}
		}
		public static CTableColumn SupplyerID
		{
			get
			{
				return new CTableColumn("SupplyerID","","Int",27);
			}
		}
		public static CTableColumn SupplyerName
		{
			get
			{
				return new CTableColumn("SupplyerName","","VarChar",28);
			}
		}
		public static CTableColumn SupplyerOpCode
		{
			get
			{
				return new CTableColumn("SupplyerOpCode","","VarChar",29);
			}
		}
		public static CTableColumn SupplyerOpName
		{
			get
			{
				return new CTableColumn("SupplyerOpName","","VarChar",30);
			}
		}
		public static CTableColumn AddExecOpCode
		{
			get
			{
				return new CTableColumn("AddExecOpCode","","VarChar",31);
			}
		}
		public static CTableColumn AddExecOpName
		{
			get
			{
				return new CTableColumn("AddExecOpName","","VarChar",32);
			}
		}
		public static CTableColumn OldNum
		{
			get
			{
				return new CTableColumn("OldNum","","Decimal",33);
			}
		}
		public static CTableColumn ExecNum
		{
			get
			{
				return new CTableColumn("ExecNum","","Decimal",34);
			}
		}
		public static CTableColumn AllProductNum
		{
			get
			{
				return new CTableColumn("AllProductNum","","Decimal",35);
			}
		}
		public static CTableColumn RecGUID
		{
			get
			{
				return new CTableColumn("RecGUID","","Char",36);
			}
		}
		public static CTableColumn SpecGuid
		{
			get
			{
				return new CTableColumn("SpecGuid","","Char",37);
			}
		}
		public static CTableColumn SourceGuid
		{
			get
			{
				return new CTableColumn("SourceGuid","","Char",38);
			}
		}
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",39);
			}
		}
		public static CTableColumn GoodsCDesc
		{
			get
			{
				return new CTableColumn("GoodsCDesc","","VarChar",40);
			}
		}
		public static CTableColumn GoodsEDesc
		{
			get
			{
				return new CTableColumn("GoodsEDesc","","VarChar",41);
			}
		}
		public static CTableColumn PackageDesc
		{
			get
			{
				return new CTableColumn("PackageDesc","","VarChar",42);
			}
		}
		public static CTableColumn ProductStatus
		{
			get
			{
				return new CTableColumn("ProductStatus","","Int",43);
			}
		}
		public static CTableColumn InquireType
		{
			get
			{
				return new CTableColumn("InquireType","","Int",44);
			}
		}

		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so Instance() is the only way to create one; the three collections are created
		/// here per object, while _propertycollection comes from CQueryParaCollection.Instance().
		/// </summary>
		private CQueryPara_100028():base()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();			
_column_list=new Hashtable();
_arraylist=new ArrayList();
				// Stored as the view name; the SQL text built below still writes the table name
				// literally instead of reading this field.
				_viewname="InquireTask_Product_Import";

				// Each column is written to all three collections in the same order. _arraylist
				// keeps that order, which a Hashtable does not; _column_list maps the name to its
				// display caption; _list maps it to its descriptor. Hashtable.Add throws
				// ArgumentException on a repeated key, so each name may appear only once.
				_arraylist.Add("InquireTaskProductID");
				_column_list.Add("InquireTaskProductID","ID");
				_list.Add("InquireTaskProductID",new CTableColumn("InquireTaskProductID","","Int",1));
				_arraylist.Add("InquireTaskID");
				_column_list.Add("InquireTaskID","询价任务主表ID");
				_list.Add("InquireTaskID",new CTableColumn("InquireTaskID","","Int",2));
				_arraylist.Add("SchemeID");
				_column_list.Add("SchemeID","产品属性方案");
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",3));
				_arraylist.Add("ProductID");
				_column_list.Add("ProductID","产品ID");
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",4));
				_arraylist.Add("SpecID");
				_column_list.Add("SpecID","规格ID");
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",5));
				_arraylist.Add("BarCode");
				_column_list.Add("BarCode","产品条码");
				_list.Add("BarCode",new CTableColumn("BarCode","","VarChar",6));
				_arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode","产品编码");
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));
				_arraylist.Add("SpecNo");
				_column_list.Add("SpecNo","规格编码");
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));
				_arraylist.Add("CustGoodsCode");
				_column_list.Add("CustGoodsCode","客户货号");
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",9));
				_arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName","中文名称");
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",10));
				_arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName","英文名称");
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",11));
				_arraylist.Add("GoodsSpec");
				_column_list.Add("GoodsSpec","规格说明");
				_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",12));
				_arraylist.Add("Color");
				_column_list.Add("Color","颜色");
				_list.Add("Color",new CTableColumn("Color","","VarChar",13));
				_arraylist.Add("GoodsNum");
				_column_list.Add("GoodsNum","数量");
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));
				_arraylist.Add("GoodsUnit");
				_column_list.Add("GoodsUnit","单位");
				_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));
				_arraylist.Add("NumPerPiece");
				_column_list.Add("NumPerPiece","每件数量");
				_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",16));
				_arraylist.Add("PieceNum");
				_column_list.Add("PieceNum","件数");
				_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",17));
				_arraylist.Add("CreateTime");
				_column_list.Add("CreateTime","创建时间");
				_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",18));
				_arraylist.Add("EditTime");
				_column_list.Add("EditTime","编辑时间");
				_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",19));
				_arraylist.Add("Status");
				_column_list.Add("Status","状态");
				_list.Add("Status",new CTableColumn("Status","","Char",20));
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序");
				_list.Add("SortID",new CTableColumn("SortID","","Int",21));
				_arraylist.Add("DetailType");
				_column_list.Add("DetailType","来源类型");
				_list.Add("DetailType",new CTableColumn("DetailType","","Int",22));
				_arraylist.Add("ContractID");
				_column_list.Add("ContractID","销售合同ID");
				_list.Add("ContractID",new CTableColumn("ContractID","","Int",23));
				_arraylist.Add("ContractProductID");
				_column_list.Add("ContractProductID","销售合同产品ID");
				_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",24));
				_arraylist.Add("QuotedID");
				_column_list.Add("QuotedID","报价ID");
				_list.Add("QuotedID",new CTableColumn("QuotedID","","Int",25));
				_arraylist.Add("QuotedProductID");
				_column_list.Add("QuotedProductID","报价产品ID");
				_list.Add("QuotedProductID",new CTableColumn("QuotedProductID","","Int",26));
				_arraylist.Add("SupplyerID");
				_column_list.Add("SupplyerID","供应商ID");
				_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",27));
				_arraylist.Add("SupplyerName");
				_column_list.Add("SupplyerName","供应商");
				_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",28));
				_arraylist.Add("SupplyerOpCode");
				_column_list.Add("SupplyerOpCode","执行人编号");
				_list.Add("SupplyerOpCode",new CTableColumn("SupplyerOpCode","","VarChar",29));
				_arraylist.Add("SupplyerOpName");
				_column_list.Add("SupplyerOpName","执行人名称");
				_list.Add("SupplyerOpName",new CTableColumn("SupplyerOpName","","VarChar",30));
				_arraylist.Add("AddExecOpCode");
				_column_list.Add("AddExecOpCode","参与人编号");
				_list.Add("AddExecOpCode",new CTableColumn("AddExecOpCode","","VarChar",31));
				_arraylist.Add("AddExecOpName");
				_column_list.Add("AddExecOpName","参与人名称");
				_list.Add("AddExecOpName",new CTableColumn("AddExecOpName","","VarChar",32));
				_arraylist.Add("OldNum");
				_column_list.Add("OldNum","原来数量");
				_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",33));
				_arraylist.Add("ExecNum");
				_column_list.Add("ExecNum","已执行数量");
				_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",34));
				_arraylist.Add("AllProductNum");
				_column_list.Add("AllProductNum","成品数量");
				_list.Add("AllProductNum",new CTableColumn("AllProductNum","","Decimal",35));
				_arraylist.Add("RecGUID");
				_column_list.Add("RecGUID","GUID");
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",36));
				_arraylist.Add("SpecGuid");
				_column_list.Add("SpecGuid","规格GUID");
				_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",37));
				_arraylist.Add("SourceGuid");
				_column_list.Add("SourceGuid","来源GUID");
				_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",38));
				_arraylist.Add("LineColor");
				_column_list.Add("LineColor","记录颜色");
				_list.Add("LineColor",new CTableColumn("LineColor","","Int",39));
				_arraylist.Add("GoodsCDesc");
				_column_list.Add("GoodsCDesc","中文描述");
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",40));
				_arraylist.Add("GoodsEDesc");
				_column_list.Add("GoodsEDesc","英文描述");
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",41));
				_arraylist.Add("PackageDesc");
				_column_list.Add("PackageDesc","包装说明");
				_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",42));
				_arraylist.Add("ProductStatus");
				_column_list.Add("ProductStatus","产品状态");
				_list.Add("ProductStatus",new CTableColumn("ProductStatus","","Int",43));
				_arraylist.Add("InquireType");
				_column_list.Add("InquireType","询价类型");
				_list.Add("InquireType",new CTableColumn("InquireType","","Int",44));
		}
		/// <summary>
		/// Returns a new object on each call, so the name list and both maps start fresh every
		/// time.
		/// </summary>
		public static CQueryPara_100028 Instance()
		{			
			return new CQueryPara_100028();				
		}
		#endregion

		#region 公共方法
		/// <summary>
		/// Registers a filter condition. The value string is later placed into the SQL text exactly
		/// as given, so a text value must already carry its own quotes, for example "'A01'" rather
		/// than "A01".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}		
		/// <summary>
		/// Same as the OperationMark overload, but the int is cast without a range check, so any
		/// number is passed on as an OperationMark value.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Registers an output column; the second argument becomes the alias after "as" in the
		/// select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers an output column without giving an alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens a connection from the current environment's connection string; the using block
		/// disposes it when the inner Query returns, after that call has produced the DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);	
			}
		}
		/// <summary>
		/// Builds one complete statement and runs it. For example, with one show column GoodsCode
		/// aliased Code, one condition ProductID &lt;op&gt; 5 and v_sort "order by SortID", the
		/// text is "select GoodsCode as Code from InquireTask_Product_Import with (nolock)  where
		/// ProductID &lt;op&gt; 5  order by SortID", where &lt;op&gt; is whatever
		/// ConvertOperationMark returns.
		/// </summary>
		public override DataTable  Query(string v_sort,SqlConnection v_connection)
		{
			
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			 string[] showkeys = ParaDescription.ShowKeys;
			 string[] wherekeys = ParaDescription.WhereKeys;
			// With no show columns registered, every column of the source is returned under its
			// own name.
			if(showkeys.Length>0)
			{
				showsql.Append ("select ");
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]) ;
					showsql.Append (para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				// Drops the comma left after the last "col as alias," entry.
				showsql.Remove(showsql.Length-1,1);
				// The nolock hint lets SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				showsql.Append(" from InquireTask_Product_Import with (nolock) ");

			}
			else
			{
				showsql.Append("select * from InquireTask_Product_Import with (nolock) ");
			}
			
			if(wherekeys.Length>0)
			{
				wheresql.Append(" where ");
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					// Each condition is written as name, operator text and raw value, and every
					// condition is followed by " and ", so all conditions must hold at once.
					wheresql.Append (para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Removes the last four characters, "and ", of the final " and " and leaves one
				// trailing space; "a = 1 and " becomes "a = 1 ".
				wheresql.Remove(wheresql.Length-4,4);
			}
			// OtherWhere is a raw SQL fragment added after the built conditions. It is joined with
			// " and " when conditions exist, and otherwise it opens the clause with " where ".
			if(this.OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					wheresql.Append(" where "+this.OtherWhere);
				}
			}
			
			// v_sort is appended as raw text after a space, so here it must hold the whole clause,
			// including "order by", or be empty.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run(showsql.ToString()+wheresql.ToString()+" "+v_sort,v_connection);
			return dt;
		}
		/// <summary>
		/// Opens its own connection as the other overload does; the inner call sets the total row
		/// count before the connection is disposed.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);	
			}
		}
		/// <summary>
		/// Builds the field list, condition text and sort separately and passes them to the paging
		/// Run overload instead of writing a full statement. Here v_sort is a column expression,
		/// not an "order by" clause.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt=0;
			// Adds the direction word to the sort expression: "SortID" with desc becomes "SortID
			// desc", with asc becomes "SortID asc", and with none stays unchanged.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			
			StringBuilder showsql=new StringBuilder();
			StringBuilder wheresql=new StringBuilder();
			string[] showkeys = ParaDescription.ShowKeys;
			string[] wherekeys = ParaDescription.WhereKeys;
			if(showkeys.Length>0)
			{
				for (int i=0;i<showkeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showkeys[i]) ;
					showsql.Append (para.ColumName.Name+" as "+para.ShowColumName+",");
				}
				showsql.Remove(showsql.Length-1,1);
			}
			else
			{
				// With no registered show columns, the field list is just "*" with no select
				// keyword, since Run takes the field list as its own argument.
				showsql.Append("*");
			}
			if(wherekeys.Length>0)
			{
				for (int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara para=ParaDescription.GetWherePara(wherekeys[i]);
					// Same condition format as the full-statement Query, but there is no leading "
					// where ", because the condition text is also passed to Run on its own.
					wheresql.Append (para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				wheresql.Remove(wheresql.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(wheresql.Length>0)
				{
					wheresql.Append(" and "+this.OtherWhere);
				}
				else
				{
					// When no conditions were built, OtherWhere is used alone, again without a "
					// where " prefix, unlike the full-statement version.
					wheresql.Append(this.OtherWhere);
				}
			}
			
			// Passes the table name, condition text, field list and sort, plus page size and page
			// index. The total row count comes back through the ref argument, and the DataTable
			// holds the requested page.
			DataTable dt=CSqlServerDataQueryAcess.Instance().Run("InquireTask_Product_Import",wheresql.ToString(),showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
		#endregion
	}
}
