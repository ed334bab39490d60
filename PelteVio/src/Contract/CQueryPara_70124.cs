/*
 * Describes the vo_Contract_Proudct_planNum view as a query parameter set and runs queries against
 * it. The static properties hand out column descriptors that callers pass to the Add overloads,
 * which record either a filter condition or an output column in a shared parameter collection. The
 * constructor fills three tables keyed by the same column names: display order, display label and
 * descriptor. The Query overloads read the recorded show and where parameters back through
 * ParaDescription and add any OtherWhere text. They then either run one full select statement or
 * hand the column, condition and sort pieces to a paged run. The expected order is Instance, then
 * Add calls, then Query.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Data.SqlClient;
using EvlaRa;
using EvlaRa.WebAppPlat;

namespace PelteVio.Contract
{
	/// <summary>
	/// CQueryPara_70124 的摘要说明。
	/// 基类CQueryParaBase
	/// </summary>
	public class CQueryPara_70124 : CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads of the same property
		/// give equal data but separate objects. The name, type and ordinal here are meant to match
		/// the entry the constructor puts in _list under the same key.
		/// </summary>
		public static CTableColumn ContractProductID
		{
			get{return new CTableColumn("ContractProductID" ,"" ,"Int" , 1);}
		}
		public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID" ,"" ,"Int" , 2);}
		}
		public static CTableColumn ProductID
		{
			get{return new CTableColumn("ProductID" ,"" ,"Int" , 3);}
		}
		public static CTableColumn SpecID
		{
			get{return new CTableColumn("SpecID" ,"" ,"Int" , 5);}
		}
		public static CTableColumn SupplyerId
		{
			get{return new CTableColumn("SupplyerId" ,"" ,"Int" , 6);}
		}
		public static CTableColumn SupplyerName
		{
			get{return new CTableColumn("SupplyerName" ,"" ,"VarChar" , 7);}
		}
		public static CTableColumn BarCode
		{
			get{return new CTableColumn("BarCode" ,"" ,"VarChar" , 9);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode" ,"" ,"VarChar" , 10);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo" ,"" ,"VarChar" , 11);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode" ,"" ,"VarChar" , 12);}
		}
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName" ,"" ,"VarChar" , 13);}
		}
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc" ,"" ,"VarChar" , 14);}
		}
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc" ,"" ,"VarChar" , 15);}
		}
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName" ,"" ,"VarChar" , 16);}
		}
		public static CTableColumn GoodsSpec
		{
			get{return new CTableColumn("GoodsSpec" ,"" ,"VarChar" , 17);}
		}
		public static CTableColumn Color
		{
			// Color, GoodsUnit and OuterPackageUnit are the only columns whose second argument is
			// non-empty; every other descriptor passes "".
			get{return new CTableColumn("Color" ,"DictColor" ,"VarChar" , 18);}
		}
		public static CTableColumn LEFTNum
		{
			get{return new CTableColumn("LEFTNum" ,"" ,"Decimal" , 20);}
		}
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum" ,"" ,"Decimal" , 21);}
		}
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit" ,"DictNumUnt" ,"VarChar" , 22);}
		}
		public static CTableColumn PieceNum
		{
			get{return new CTableColumn("PieceNum" ,"" ,"Decimal" , 23);}
		}
		public static CTableColumn NumPerBox
		{
			get{return new CTableColumn("NumPerBox" ,"" ,"Decimal" , 24);}
		}
		public static CTableColumn NumPerPiece
		{
			get{return new CTableColumn("NumPerPiece" ,"" ,"Decimal" , 25);}
		}
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight" ,"" ,"Decimal" , 26);}
		}
		public static CTableColumn SubTotalGross
		{
			get{return new CTableColumn("SubTotalGross" ,"" ,"Decimal" , 27);}
		}
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight" ,"" ,"Decimal" , 28);}
		}
		public static CTableColumn SubTotalNet
		{
			get{return new CTableColumn("SubTotalNet" ,"" ,"Decimal" , 29);}
		}
		public static CTableColumn GoodsBulk
		{
			get{return new CTableColumn("GoodsBulk" ,"" ,"Decimal" , 30);}
		}
		public static CTableColumn SubTotalBulk
		{
			get{return new CTableColumn("SubTotalBulk" ,"" ,"Decimal" , 31);}
		}
		public static CTableColumn OuterSize
		{
			get{return new CTableColumn("OuterSize" ,"" ,"VarChar" , 35);}
		}
        public static CTableColumn OuterPiece
        {
            get { return new CTableColumn("OuterPiece", "", "Decimal", 36); }
        }
        public static CTableColumn ProCustOpCode
		{
			get{return new CTableColumn("ProCustOpCode" ,"" ,"VarChar" , 36);}
		}
		public static CTableColumn OuterPackageUnit
		{
			get{return new CTableColumn("OuterPackageUnit" ,"DictPackageUnt" ,"VarChar" , 37);}
		}
		public static CTableColumn ProOrganizeID
		{
			get{return new CTableColumn("ProOrganizeID" ,"" ,"Int" , 37);}
		}
		public static CTableColumn InCompanyID
		{
			get{return new CTableColumn("InCompanyID" ,"" ,"Int" , 38);}
		}
		public static CTableColumn OutCompanyID
		{
			get{return new CTableColumn("OutCompanyID" ,"" ,"Int" , 39);}
		}
		public static CTableColumn RecGuid
		{
			get{return new CTableColumn("RecGuid" ,"" ,"Char" , 40);}
		}
		public static CTableColumn SpecGuid
		{
			get{return new CTableColumn("SpecGuid" ,"" ,"Char" , 41);}
		}
		public static CTableColumn UnitPrice
		{
			get{return new CTableColumn("UnitPrice" ,"" ,"Decimal" , 41);}
		}
		public static CTableColumn TotalPrice
		{
			get{return new CTableColumn("TotalPrice" ,"" ,"Decimal" , 42);}
		}
		public static CTableColumn SourceGuid
		{
			get{return new CTableColumn("SourceGuid" ,"" ,"Char" , 42);}
		}
		public static CTableColumn FCUnitPrice
		{
			get{return new CTableColumn("FCUnitPrice" ,"" ,"Decimal" , 43);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status" ,"" ,"Char" , 43);}
		}
		public static CTableColumn FCTotalPrice
		{
			get{return new CTableColumn("FCTotalPrice" ,"" ,"Decimal" , 44);}
		}
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID" ,"" ,"Int" , 44);}
		}
		
		//构造函数
		private CQueryPara_70124():base()
		{
			// The show and where parameters added through the Add overloads are stored in this
			// collection, and the Query methods read them back through ParaDescription.
			_propertycollection=CQueryParaCollection.Instance();
			
			// The three containers share one key set, the column name. _arraylist keeps insertion
			// order, _column_list maps the name to its display label, and _list maps the name to
			// its CTableColumn.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Both Query paths use this same view name, but they write it as a literal rather than
			// reading this field, so a rename has to be made in all three places.
			_viewname="vo_Contract_Proudct_planNum";

			// Every column takes the same three steps in the same order. Hashtable.Add throws on a
			// key that is already present, so each name may appear only once in this constructor.
			_arraylist.Add("ContractProductID");
			_column_list.Add("ContractProductID","ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID" ,"" ,"Int" , 1));

			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID" ,"" ,"Int" , 2));

			_arraylist.Add("ProductID");
			_column_list.Add("ProductID","产品");
			_list.Add("ProductID",new CTableColumn("ProductID" ,"" ,"Int" , 3));

			_arraylist.Add("SpecID");
			_column_list.Add("SpecID","规格");
			_list.Add("SpecID",new CTableColumn("SpecID" ,"" ,"Int" , 5));

			_arraylist.Add("SupplyerId");
			_column_list.Add("SupplyerId","供应商");
			_list.Add("SupplyerId",new CTableColumn("SupplyerId" ,"" ,"Int" , 6));

			_arraylist.Add("SupplyerName");
			_column_list.Add("SupplyerName","供应商名称");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName" ,"" ,"VarChar" , 7));

			_arraylist.Add("BarCode");
			_column_list.Add("BarCode","产品条码");
			_list.Add("BarCode",new CTableColumn("BarCode" ,"" ,"VarChar" , 9));

			_arraylist.Add("GoodsCode");
			_column_list.Add("GoodsCode","产品编码");
			_list.Add("GoodsCode",new CTableColumn("GoodsCode" ,"" ,"VarChar" , 10));

			_arraylist.Add("SpecNo");
			_column_list.Add("SpecNo","规格编号");
			_list.Add("SpecNo",new CTableColumn("SpecNo" ,"" ,"VarChar" , 11));

			_arraylist.Add("CustGoodsCode");
			_column_list.Add("CustGoodsCode","客户货号");
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode" ,"" ,"VarChar" , 12));

			_arraylist.Add("GoodsCName");
			_column_list.Add("GoodsCName","中文名称");
			_list.Add("GoodsCName",new CTableColumn("GoodsCName" ,"" ,"VarChar" , 13));

			_arraylist.Add("GoodsCDesc");
			_column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc" ,"" ,"VarChar" , 14));

			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc" ,"" ,"VarChar" , 15));

			_arraylist.Add("GoodsEName");
			_column_list.Add("GoodsEName","英文名称");
			_list.Add("GoodsEName",new CTableColumn("GoodsEName" ,"" ,"VarChar" , 16));

			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec" ,"" ,"VarChar" , 17));

			_arraylist.Add("Color");
			_column_list.Add("Color","颜色");
			// The descriptor stored here repeats the arguments of the static Color property,
			// including the "DictColor" second argument.
			_list.Add("Color",new CTableColumn("Color" ,"DictColor" ,"VarChar" , 18));

			_arraylist.Add("LEFTNum");
			_column_list.Add("LEFTNum","剩余数量");
			_list.Add("LEFTNum",new CTableColumn("LEFTNum" ,"" ,"Decimal" , 20));

			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum" ,"" ,"Decimal" , 21));

			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit" ,"DictNumUnt" ,"VarChar" , 22));

			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum" ,"" ,"Decimal" , 23));

			_arraylist.Add("NumPerBox");
			_column_list.Add("NumPerBox","每柜数量");
			_list.Add("NumPerBox",new CTableColumn("NumPerBox" ,"" ,"Decimal" , 24));

			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece" ,"" ,"Decimal" , 25));

			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight" ,"" ,"Decimal" , 26));

			_arraylist.Add("SubTotalGross");
			_column_list.Add("SubTotalGross","毛重小计");
			_list.Add("SubTotalGross",new CTableColumn("SubTotalGross" ,"" ,"Decimal" , 27));

			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight" ,"" ,"Decimal" , 28));

			_arraylist.Add("SubTotalNet");
			_column_list.Add("SubTotalNet","净重小计");
			_list.Add("SubTotalNet",new CTableColumn("SubTotalNet" ,"" ,"Decimal" , 29));

			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk" ,"" ,"Decimal" , 30));

			_arraylist.Add("SubTotalBulk");
			_column_list.Add("SubTotalBulk","体积小计");
			_list.Add("SubTotalBulk",new CTableColumn("SubTotalBulk" ,"" ,"Decimal" , 31));

			_arraylist.Add("OuterSize");
			_column_list.Add("OuterSize","外包装尺寸");
			_list.Add("OuterSize",new CTableColumn("OuterSize" ,"" ,"VarChar" , 35));

			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece" ,"" ,"Decimal" , 36));

			_arraylist.Add("ProCustOpCode");
			_column_list.Add("ProCustOpCode","业务员");
			_list.Add("ProCustOpCode",new CTableColumn("ProCustOpCode" ,"" ,"VarChar" , 36));

			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit" ,"DictPackageUnt" ,"VarChar" , 37));

			_arraylist.Add("ProOrganizeID");
			_column_list.Add("ProOrganizeID","部门");
			_list.Add("ProOrganizeID",new CTableColumn("ProOrganizeID" ,"" ,"Int" , 37));

			_arraylist.Add("InCompanyID");
			_column_list.Add("InCompanyID","内账抬头");
			_list.Add("InCompanyID",new CTableColumn("InCompanyID" ,"" ,"Int" , 38));

			_arraylist.Add("OutCompanyID");
			_column_list.Add("OutCompanyID","外账抬头");
			_list.Add("OutCompanyID",new CTableColumn("OutCompanyID" ,"" ,"Int" , 39));

			_arraylist.Add("RecGuid");
			_column_list.Add("RecGuid","产品Guid");
			_list.Add("RecGuid",new CTableColumn("RecGuid" ,"" ,"Char" , 40));

			_arraylist.Add("SpecGuid");
			_column_list.Add("SpecGuid","规格Guid");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid" ,"" ,"Char" , 41));

			_arraylist.Add("UnitPrice");
			_column_list.Add("UnitPrice","本币单价");
			_list.Add("UnitPrice",new CTableColumn("UnitPrice" ,"" ,"Decimal" , 41));

			_arraylist.Add("TotalPrice");
			_column_list.Add("TotalPrice","本币小计");
			_list.Add("TotalPrice",new CTableColumn("TotalPrice" ,"" ,"Decimal" , 42));

			_arraylist.Add("SourceGuid");
			_column_list.Add("SourceGuid","来源Guid");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid" ,"" ,"Char" , 42));

			_arraylist.Add("FCUnitPrice");
			_column_list.Add("FCUnitPrice","外币单价");
			_list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice" ,"" ,"Decimal" , 43));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status" ,"" ,"Char" , 43));

			_arraylist.Add("FCTotalPrice");
			_column_list.Add("FCTotalPrice","外币小计");
			_list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice" ,"" ,"Decimal" , 44));

			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			// SortID is the last entry, so it comes last in _arraylist's order.
			_list.Add("SortID",new CTableColumn("SortID" ,"" ,"Int" , 44));
		}

		//工程函数
		public static CQueryPara_70124 Instance()
		{
			// The constructor is private, so this is the only way to get an object, and each call
			// returns a new one with freshly built tables.
			return new CQueryPara_70124();
		}

		//虚函数实现
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Records a filter condition: a column, a comparison from OperationMark and a value.
			// The Query methods later join all such conditions with "and".
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Same as the OperationMark overload, but the operation arrives as an int and is cast
			// to OperationMark without checking its range.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname ,v_columnvalue,(OperationMark) v_operation));
		}

		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Records an output column. The second argument becomes the alias after "as" in the
			// generated select list.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			// Records an output column without an explicit alias; this overload passes only the
			// column to CQueryShowPara.Instance.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 查询符合条件的行
		/// </summary>
		/// <param name="v_sort"></param>
		public override DataTable Query(string v_sort)
		{
			// Opens a connection from the current environment's connection string. The using block
			// disposes it once the inner Query has returned the filled DataTable.
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query (v_sort ,conn);
			}
		}

		/// <summary>
		/// 查询符合条件的行
		/// </summary>
		/// <param name="v_sort"></param>
		/// <param name="v_connection"></param>
		public override DataTable Query(string v_sort ,SqlConnection v_connection )
		{
			// The statement is assembled in two parts: l_sqlstr holds the select and from clause,
			// and l_wherestr holds the where clause. The caller's v_sort is then appended after a
			// single space, unchanged.
			StringBuilder l_sqlstr=new StringBuilder();
			StringBuilder l_wherestr=new StringBuilder();
			string[] l_showkeys =ParaDescription.ShowKeys;
			string[] l_wherekeys =ParaDescription.WhereKeys;
			// With no show parameters the query selects every column of the view.
			if (l_showkeys.Length > 0)
			{
				l_sqlstr.Append("select ");
				for (int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_showpara=ParaDescription.GetShowPara(l_showkeys[i]);
					// Produces "Name as Alias"; for example, GoodsCode shown as Code yields
					// "GoodsCode as Code".
					l_sqlstr.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName);
					l_sqlstr.Append(",");

				}
				// Drops the comma left after the last column. For example, "select A as X,B as Y,"
				// becomes "select A as X,B as Y".
				l_sqlstr.Remove(l_sqlstr.Length-1,1);
				l_sqlstr.Append(" from vo_Contract_Proudct_planNum with (nolock) ");				

			}
			else
			{
				// The from clause carries the with (nolock) table hint in both branches.
				l_sqlstr.Append("select * from vo_Contract_Proudct_planNum with (nolock) ");
			}

			// Each condition is written as name, operator and value, followed by " and ".
			if (l_wherekeys.Length > 0)
			{
				l_wherestr.Append(" where " );
				for (int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara l_wherepara=ParaDescription.GetWherePara(l_wherekeys[i]);
					l_wherestr.Append(l_wherepara.ColumName.Name);
					l_wherestr.Append(" ");
					l_wherestr.Append(ConvertClass.ConvertOperationMark(l_wherepara.Operation));
					l_wherestr.Append(" ");
					// The value is inserted verbatim, so it must already be SQL text valid in that
					// position, such as 5 or 'A01'.
					l_wherestr.Append(l_wherepara.ColumValue);
					l_wherestr.Append(" and ");
				}
				// Removing the last 4 characters strips the final "and " and leaves one trailing
				// space. For example, " where ContractID = 5 and ProductID = 3 and " becomes "
				// where ContractID = 5 and ProductID = 3 ".
				l_wherestr.Remove(l_wherestr.Length-4,4);
			}
			// OtherWhere carries extra raw condition text. When it is non-blank, it is joined with
			// "and" to the built conditions, or it starts the where clause if there are none.
			if (OtherWhere.Trim() != "")
			{
				if (l_wherestr.Length>0)
				{
					l_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					l_wherestr.Append(" where " + OtherWhere);
				}
			}
			// The final text is select part + where part + " " + v_sort. Any order by keyword must
			// therefore come from the caller inside v_sort.
			DataTable l_table=CSqlServerDataQueryAcess.Instance().Run(l_sqlstr.ToString()+l_wherestr.ToString()+" "+v_sort ,v_connection);
			return l_table;
		}

		/// <summary>
		/// 按分页查询符合条件的数据
		/// </summary>
		/// <param name="v_pagesize">分页后每页的行数</param>
		/// <param name="v_pageindex">要显示的第几页的从1开始的索引</param>
		/// <param name="v_sort">以字符串方式描述的查询语句中的排序</param>
		/// <param name="v_orderdirection">以枚举类型描述的升序或降序</param>
		/// <param name="o_allrecord_cnt">查询动作执行后符合条件的记录总条数</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The count is preset to 0 before the inner paged call supplies the real total.
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				// Returns while still inside the using block, so the connection is disposed after
				// the page and count have been read.
				return Query (v_pagesize,v_pageindex,v_sort ,v_orderdirection,out o_allrecord_cnt,conn);	
			}
		}

		/// <summary>
		/// 按分页查询符合条件的数据
		/// </summary>
		/// <param name="v_pagesize">分页后每页的行数</param>
		/// <param name="v_pageindex">要显示的第几页的从1开始的索引</param>
		/// <param name="v_sort">以字符串方式描述的查询语句中的排序</param>
		/// <param name="v_orderdirection">以枚举类型描述的升序或降序</param>
		/// <param name="o_allrecord_cnt">查询动作执行后符合条件的记录总条数</param>
		/// <param name="v_connection">指定数据库的连接</param>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt ,SqlConnection v_connection )
		{
			o_allrecord_cnt=0;
			// The direction is attached to the sort text. For example, v_sort "SortID" with desc
			// becomes "SortID desc", and with none it stays "SortID".
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder l_sqlstr=new StringBuilder();
			StringBuilder l_wherestr=new StringBuilder();
			string[] l_showkeys =ParaDescription.ShowKeys;
			string[] l_wherekeys =ParaDescription.WhereKeys;
			
			// Unlike the unpaged path, the paged path builds only the bare column list, with no
			// "select" keyword and no from clause. The view name goes to Run separately.
			if (l_showkeys.Length > 0)
			{	
				for (int i=0;i<l_showkeys.Length;i++)
				{
					CQueryShowPara l_showpara=ParaDescription.GetShowPara(l_showkeys[i]);
					// The comma is appended together with each item, and the extra one is then
					// trimmed after the loop.
					l_sqlstr.Append(l_showpara.ColumName.Name+" as "+l_showpara.ShowColumName+",");
				}
				// For example, "A as X,B as Y," becomes "A as X,B as Y".
				l_sqlstr.Remove(l_sqlstr.Length-1,1);			

			}
			else
			{
				// A lone "*" column list stands for all columns when no show parameters were
				// added.
				l_sqlstr.Append("*");
			}
			// The conditions are built without a leading " where ", so this string holds only the
			// condition text that Run receives.
			if (l_wherekeys.Length > 0)
			{
				for (int i=0;i<l_wherekeys.Length;i++)
				{
					CQueryWherePara l_wherepara=ParaDescription.GetWherePara(l_wherekeys[i]);
					l_wherestr.Append(l_wherepara.ColumName.Name);
					l_wherestr.Append(" ");
					l_wherestr.Append(ConvertClass.ConvertOperationMark(l_wherepara.Operation));
					l_wherestr.Append(" ");
					l_wherestr.Append(l_wherepara.ColumValue);
					l_wherestr.Append(" and ");
				}
				// Strips the final "and ", as in the unpaged path. For example, "ContractID = 5
				// and " becomes "ContractID = 5 ".
				l_wherestr.Remove(l_wherestr.Length-4,4);
			}
			if (OtherWhere.Trim() != "")
			{
				if (l_wherestr.Length>0)
				{
					l_wherestr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is passed alone and without a "where"
					// prefix, in keeping with the rest of this path.
					l_wherestr.Append(OtherWhere);
				}
			}
			// Passes the view name, condition text, column list, sort, page size and 1-based page
			// index to the paging overload of Run. That overload also writes the total number of
			// matching records into o_allrecord_cnt through ref.
			DataTable l_table=CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Proudct_planNum" ,l_wherestr.ToString(),l_sqlstr.ToString(),v_sort ,v_pagesize ,v_pageindex,v_connection,ref o_allrecord_cnt);
			return l_table;
		}	
	}
}
