/*
 * Builds and runs SQL queries over the view vs_Product_Join_Task. Static properties hand out
 * column descriptors for the view. The private constructor fills ordered name, caption and
 * descriptor tables. Callers get an object from Instance(), use the Add overloads to put display
 * columns or where conditions into _propertycollection, and then call a Query overload. Query
 * reads the show and where keys through ParaDescription and adds the free-text OtherWhere. It then
 * either runs one full statement or hands the clause pieces to a paged Run that also reports the
 * total row count.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Text;     

using DataComponent.SqlServer;
namespace PelteVio.Task
{
	/// <summary>
	/// Query parameters for one view, derived from CQueryParaBase, whose fields
	/// _propertycollection, _list, _column_list, _arraylist and _viewname are set in the
	/// constructor below.
	/// </summary>
	public class CQueryPara_80056 : CQueryParaBase
    {
	    #region 实例化查询参数
	    /// <summary>
	    /// Each static getter builds a new CTableColumn on every read, so two reads of the same
	    /// property give two distinct objects; the arguments are the column name, a second name
	    /// that is empty here, a SQL type name and a number, and the same four values are repeated
	    /// in the constructor's _list entry.
	    /// </summary>
	    public static CTableColumn TaskProductID
		{
			get{ return new CTableColumn("TaskProductID","","Int",1);}
		}
		
		public static CTableColumn TaskID
		{
			get{ return new CTableColumn("TaskID","","Int",2);}
		}
		
		public static CTableColumn SchemeID
		{
			get{ return new CTableColumn("SchemeID","","Int",3);}
		}
		
		public static CTableColumn ProductID
		{
			get{ return new CTableColumn("ProductID","","Int",4);}
		}
		
		public static CTableColumn SpecID
		{
			get{ return new CTableColumn("SpecID","","Int",5);}
		}
		
		public static CTableColumn BarCode
		{
			get{ return new CTableColumn("BarCode","","VarChar",6);}
		}
		
		public static CTableColumn GoodsCode
		{
			get{ return new CTableColumn("GoodsCode","","VarChar",7);}
		}
		
		public static CTableColumn SpecNo
		{
			get{ return new CTableColumn("SpecNo","","VarChar",8);}
		}
		
		public static CTableColumn CustGoodsCode
		{
			get{ return new CTableColumn("CustGoodsCode","","VarChar",9);}
		}
		
		public static CTableColumn GoodsCName
		{
			get{ return new CTableColumn("GoodsCName","","VarChar",10);}
		}
		
		public static CTableColumn GoodsEName
		{
			get{ return new CTableColumn("GoodsEName","","VarChar",11);}
		}
		
		public static CTableColumn GoodsCDesc
		{
			get{ return new CTableColumn("GoodsCDesc","","VarChar",12);}
		}
		
		public static CTableColumn GoodsEDesc
		{
			get{ return new CTableColumn("GoodsEDesc","","VarChar",13);}
		}
		
		public static CTableColumn GoodsSpec
		{
			get{ return new CTableColumn("GoodsSpec","","VarChar",14);}
		}
		
		public static CTableColumn GoodsUnit
		{
			// GoodsUnit is one of the few descriptors whose second argument is not empty; it
			// carries DictNumUnt, as OpCode, ExecStatus and ApproveStatus carry their own Dict
			// names.
			get{ return new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15);}
		}
		
		public static CTableColumn PackageDesc
		{
			get{ return new CTableColumn("PackageDesc","","VarChar",16);}
		}
		
		/// <summary>
		/// The numbers in this class are not contiguous: 17, 22, 25 and 26 do not appear, so code
		/// that reads the fourth argument cannot use it as a dense index into these columns.
		/// </summary>
		public static CTableColumn GoodsNum
		{
			get{ return new CTableColumn("GoodsNum","","Decimal",18);}
		}
		
		public static CTableColumn NumPerPiece
		{
			get{ return new CTableColumn("NumPerPiece","","Decimal",19);}
		}
		
		public static CTableColumn PieceNum
		{
			get{ return new CTableColumn("PieceNum","","Decimal",20);}
		}
		
		public static CTableColumn Color
		{
			get{ return new CTableColumn("Color","","VarChar",21);}
		}
		
		public static CTableColumn Status
		{
			get{ return new CTableColumn("Status","","Char",23);}
		}
		
		public static CTableColumn SortID
		{
			get{ return new CTableColumn("SortID","","Int",24);}
		}
		
		public static CTableColumn CreateTime
		{
			get{ return new CTableColumn("CreateTime","","DateTime",27);}
		}
		
		public static CTableColumn EditTime
		{
			get{ return new CTableColumn("EditTime","","DateTime",28);}
		}
		
		public static CTableColumn DetailType
		{
			get{ return new CTableColumn("DetailType","","Int",29);}
		}
		
		public static CTableColumn ContractID
		{
			get{ return new CTableColumn("ContractID","","Int",30);}
		}
		
		public static CTableColumn ContractProductID
		{
			get{ return new CTableColumn("ContractProductID","","Int",31);}
		}
		
		public static CTableColumn LineColor
		{
			get{ return new CTableColumn("LineColor","","Int",32);}
		}
		
		public static CTableColumn TypeID
		{
			get{ return new CTableColumn("TypeID","","Int",33);}
		}
		
		public static CTableColumn MaterialBomVer
		{
			get{ return new CTableColumn("MaterialBomVer","","Int",34);}
		}
		
		public static CTableColumn OldNum
		{
			get{ return new CTableColumn("OldNum","","Decimal",35);}
		}
		
		public static CTableColumn BOMVer
		{
			get{ return new CTableColumn("BOMVer","","Int",36);}
		}
		
		public static CTableColumn FittingsID
		{
			get{ return new CTableColumn("FittingsID","","Int",37);}
		}
		
		public static CTableColumn ExecNum
		{
			get{ return new CTableColumn("ExecNum","","Decimal",38);}
		}
		
		public static CTableColumn AllProductNum
		{
			get{ return new CTableColumn("AllProductNum","","Decimal",39);}
		}
		
		public static CTableColumn MaterialID
		{
			get{ return new CTableColumn("MaterialID","","Int",40);}
		}
		
		public static CTableColumn RecGuid
		{
			get{ return new CTableColumn("RecGuid","","Char",41);}
		}
		
		public static CTableColumn SpecGuid
		{
			get{ return new CTableColumn("SpecGuid","","Char",42);}
		}
		
		public static CTableColumn SourceGuid
		{
			get{ return new CTableColumn("SourceGuid","","Char",43);}
		}
		
		/// <summary>
		/// OpCode uses the same number, 43, as SourceGuid, so that number alone does not tell these
		/// two descriptors apart.
		/// </summary>
		public static CTableColumn OpCode
		{
			get{ return new CTableColumn("OpCode","DictUser","VarChar",43);}
		}
		
		public static CTableColumn MainStatus
		{
			get{ return new CTableColumn("MainStatus","","Char",44);}
		}
		
		public static CTableColumn TaskExecOpCode
		{
			get{ return new CTableColumn("TaskExecOpCode","","VarChar",45);}
		}
		
		public static CTableColumn ExecStatus
		{
			get{ return new CTableColumn("ExecStatus","DictExecStatus","Char",46);}
		}
		
		public static CTableColumn ApproveStatus
		{
			get{ return new CTableColumn("ApproveStatus","DictApproveStatus","Char",47);}
		}
		
		public static CTableColumn TaskNo
		{
			get{ return new CTableColumn("TaskNo","","VarChar",58);}
		}
		
		public static CTableColumn SupplyerID
		{
			get{ return new CTableColumn("SupplyerID","","Int",60);}
		}
		
		public static CTableColumn SupplyerName
		{
			get{ return new CTableColumn("SupplyerName","","VarChar",61);}
		}
		
		
		/// <summary>
		/// Private, so the only way to get an object is Instance(); it sets up the collections that
		/// the base class and the Query methods depend on.
		/// </summary>
		private CQueryPara_80056()
		{
			// The collection that every Add overload writes conditions and display columns into.
			_propertycollection = CQueryParaCollection.Instance();
			
			// _list maps a column name to its descriptor, and _column_list maps the same name to
			// its display caption.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Hashtable keeps no order, so _arraylist records the column names in the order they
			// are added here.
			_arraylist = new ArrayList();
			
			
			// The Query methods write this view name literally into their SQL, so a change of view
			// must be made there as well as here.
			_viewname = "vs_Product_Join_Task";
			
			// Every column is registered under the same key in all three collections;
			// Hashtable.Add throws ArgumentException on a repeated key, so each name may appear
			// only once in this list.
			_arraylist.Add("TaskProductID");
		    _column_list.Add("TaskProductID","ID");
			_list.Add("TaskProductID",new CTableColumn("TaskProductID","","Int",1));

			_arraylist.Add("TaskID");
		    _column_list.Add("TaskID","任务主表ID");
			_list.Add("TaskID",new CTableColumn("TaskID","","Int",2));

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
		    _column_list.Add("SpecNo","规格编号");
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

			_arraylist.Add("GoodsCDesc");
		    _column_list.Add("GoodsCDesc","中文描述");
			_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",12));

			_arraylist.Add("GoodsEDesc");
		    _column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",13));

			_arraylist.Add("GoodsSpec");
		    _column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",14));

			_arraylist.Add("GoodsUnit");
		    _column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","DictNumUnt","VarChar",15));

			_arraylist.Add("PackageDesc");
		    _column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",16));

			_arraylist.Add("GoodsNum");
		    _column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",18));

			_arraylist.Add("NumPerPiece");
		    _column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",19));

			_arraylist.Add("PieceNum");
		    _column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",20));

			_arraylist.Add("Color");
		    _column_list.Add("Color","颜色");
			_list.Add("Color",new CTableColumn("Color","","VarChar",21));

			_arraylist.Add("Status");
		    _column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",23));

			_arraylist.Add("SortID");
		    _column_list.Add("SortID","排序");
			_list.Add("SortID",new CTableColumn("SortID","","Int",24));

			_arraylist.Add("CreateTime");
		    _column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",27));

			_arraylist.Add("EditTime");
		    _column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",28));

			_arraylist.Add("DetailType");
		    _column_list.Add("DetailType","来源类型");
			_list.Add("DetailType",new CTableColumn("DetailType","","Int",29));

			_arraylist.Add("ContractID");
		    _column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",30));

			_arraylist.Add("ContractProductID");
		    _column_list.Add("ContractProductID","销售合同产品ID");
			_list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",31));

			_arraylist.Add("LineColor");
		    _column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",32));

			_arraylist.Add("TypeID");
		    _column_list.Add("TypeID","产品类别");
			_list.Add("TypeID",new CTableColumn("TypeID","","Int",33));

			_arraylist.Add("MaterialBomVer");
		    _column_list.Add("MaterialBomVer","料件版本");
			_list.Add("MaterialBomVer",new CTableColumn("MaterialBomVer","","Int",34));

			_arraylist.Add("OldNum");
		    _column_list.Add("OldNum","原来数量");
			_list.Add("OldNum",new CTableColumn("OldNum","","Decimal",35));

			_arraylist.Add("BOMVer");
		    _column_list.Add("BOMVer","版本ID");
			_list.Add("BOMVer",new CTableColumn("BOMVer","","Int",36));

			_arraylist.Add("FittingsID");
		    _column_list.Add("FittingsID","配件的样品ID");
			_list.Add("FittingsID",new CTableColumn("FittingsID","","Int",37));

			_arraylist.Add("ExecNum");
		    _column_list.Add("ExecNum","已执行数量");
			_list.Add("ExecNum",new CTableColumn("ExecNum","","Decimal",38));

			_arraylist.Add("AllProductNum");
		    _column_list.Add("AllProductNum","成品数量");
			_list.Add("AllProductNum",new CTableColumn("AllProductNum","","Decimal",39));

			_arraylist.Add("MaterialID");
		    _column_list.Add("MaterialID","料件ID");
			_list.Add("MaterialID",new CTableColumn("MaterialID","","Int",40));

			_arraylist.Add("RecGuid");
		    _column_list.Add("RecGuid","RecGuid");
			_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",41));

			_arraylist.Add("SpecGuid");
		    _column_list.Add("SpecGuid","规格GUID");
			_list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",42));

			_arraylist.Add("SourceGuid");
		    _column_list.Add("SourceGuid","来源GUID");
			_list.Add("SourceGuid",new CTableColumn("SourceGuid","","Char",43));

			_arraylist.Add("OpCode");
		    _column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",43));

			_arraylist.Add("MainStatus");
		    _column_list.Add("MainStatus","主表状态");
			_list.Add("MainStatus",new CTableColumn("MainStatus","","Char",44));

			_arraylist.Add("TaskExecOpCode");
		    _column_list.Add("TaskExecOpCode","任务执行人");
			_list.Add("TaskExecOpCode",new CTableColumn("TaskExecOpCode","","VarChar",45));

			_arraylist.Add("ExecStatus");
		    _column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",46));

			_arraylist.Add("ApproveStatus");
		    _column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",47));

			_arraylist.Add("TaskNo");
		    _column_list.Add("TaskNo","任务单号");
			_list.Add("TaskNo",new CTableColumn("TaskNo","","VarChar",58));

			_arraylist.Add("SupplyerID");
		    _column_list.Add("SupplyerID","供应商ID");
			_list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",60));

			_arraylist.Add("SupplyerName");
		    _column_list.Add("SupplyerName","供应商");
			_list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",61));

			
		}
		
		/// <summary>
		/// Returns a new object on every call, so each call runs the constructor and its three
		/// Hashtable/ArrayList setups again.
		/// </summary>
		public static CQueryPara_80056 Instance()
		{
			return new CQueryPara_80056();
		}
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">字段名列</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add( CTableColumn v_columnname , string v_columnvalue, OperationMark v_operation)
		{
			// Wraps column, value and operator into a CQueryWherePara condition. Query later
			// concatenates ColumValue into the SQL with no quoting of its own, so the value must
			// already be valid SQL text there, for example a number such as 5 or a quoted string.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		
		/// <summary>
		/// 增加查询条件
		/// </summary>
		/// <param name="v_columnname">字段名列</param>
		/// <param name="v_columnvalue">字段值</param>
		/// <param name="v_operation">操作符</param>
		public override void Add( CTableColumn v_columnname , string v_columnvalue, int v_operation)
		{
			// The int is cast straight to OperationMark with no range check, so a number outside
			// the enum's values is still stored and passed on to ConvertOperationMark.
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		/// <param name="v_showcolumname">显示的列名</param>
		public override void Add( CTableColumn v_columnname , string v_showcolumname )
		{
			// Adds a display column; the second argument becomes the alias after " as " in the
			// select list.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		
		/// <summary>
		/// 增加显示列
		/// </summary>
		/// <param name="v_columnname">字段名</param>
		public override void Add( CTableColumn v_columnname )
		{
			// Adds a display column with no alias argument; what CQueryShowPara supplies as
			// ShowColumName in that case decides the alias Query writes.
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query( String v_sort )
		{
			// Opens its own connection from the current environment's connection string; the using
			// block disposes it when the inner Query returns or throws.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <returns></returns>
		public override DataTable Query( String v_sort ,SqlConnection v_connection )
		{
			// Builds a complete statement in two parts, the select/from part and the where part,
			// and joins them with the sort text at the end.
			StringBuilder v_strbSelectKey = new StringBuilder();
			StringBuilder v_strbWhereKey = new StringBuilder();

            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
          
			// With show keys GoodsCode (alias Code) and BarCode (alias Bar) this yields "select
			// GoodsCode as Code,BarCode as Bar from vs_Product_Join_Task with (nolock) "; with
			// none it selects every column.
			if( v_showkeys.Length > 0 )
			{
				v_strbSelectKey.Append("select ");
				for(int i = 0 ;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_strbSelectKey.Append(v_para.ColumName.Name+" as "+ v_para.ShowColumName +",");
				}
				// Drops the comma left after the last column.
				v_strbSelectKey.Remove(v_strbSelectKey.Length-1,1);
				// The nolock hint makes SQL Server read without taking shared locks, so rows from
				// uncommitted transactions can be returned.
				v_strbSelectKey.Append( " from vs_Product_Join_Task with (nolock) ");
			}
			else
			{
				v_strbSelectKey.Append("select * from vs_Product_Join_Task with (nolock) ");
			}

			// Conditions are joined only with "and"; there is no way to express "or" except
			// through OtherWhere.
			if(v_wherekeys.Length>0)
			{
				v_strbWhereKey.Append(" where ");
				for(int i = 0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_strbWhereKey.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and " );
				}
			   // Removes 4 characters from the trailing " and ", leaving a single space: "TaskID =
			   // 5 and " becomes "TaskID = 5 ".
			   v_strbWhereKey.Remove( v_strbWhereKey.Length -4,4 );
			}
			// OtherWhere is raw SQL text added after the built conditions; it must not be null,
			// because Trim is called on it, and an empty or blank value is ignored.
			if(OtherWhere.Trim() != "")
			{
				// Chooses the joiner: " and " when key conditions already started a where clause,
				// otherwise OtherWhere opens the clause with " where ".
				if(v_strbWhereKey.Length>0)
				{
					v_strbWhereKey.Append(" and "+ OtherWhere);
				}
				else
				{
					v_strbWhereKey.Append(" where "+ OtherWhere);
				}
			}
			// v_sort is appended as is after a space, so the caller must pass the whole ordering
			// clause including its keywords, or an empty string for no ordering.
			string str = v_strbSelectKey.ToString()+v_strbWhereKey.ToString()+" " +v_sort;
			
			// Runs the finished statement on the given connection; this overload does not open or
			// close it.
			DataTable v_table =CSqlServerDataQueryAcess.Instance().Run(str,v_connection);
		    
			return v_table;
		}
		
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">实际排序列</param>
		/// <param name="v_orderdirection">排序规则</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns></returns>
		public override DataTable Query( int v_pagesize , int v_pageindex , String v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt )
		{
			// The out parameter must be assigned before the method can return; the inner overload
			// then sets the real count.
			o_allrecord_cnt = 0;

			// Opens its own connection and disposes it when the paged overload returns or throws,
			// as in the unpaged Query.
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
			}
		}
		
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">实际排序列</param>
		/// <param name="v_orderdirection">排序规则</param>
		/// <param name="o_allrecord_cnt">总记录数</param>
		/// <returns></returns>
		public override DataTable Query( int v_pagesize , int v_pageindex , String v_sort , OrderDirection v_orderdirection , out int o_allrecord_cnt , SqlConnection v_connection )
		{
			// Unlike the unpaged Query, v_sort here is a column expression, and the direction
			// keyword is added to it below.
			o_allrecord_cnt = 0;

			// With OrderDirection.desc, "SortID" becomes "SortID desc". Every other value except
			// none adds " asc", and none leaves v_sort unchanged.
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}

			StringBuilder v_strbSelectKey = new StringBuilder();
			StringBuilder v_strbWherekey = new StringBuilder();

			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;

			// Only the column list is built here, with no "select" or "from", because the paged
			// Run receives the view name separately.
			if( v_showkeys.Length > 0 )
			{
				for(int i = 0 ;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_para = ParaDescription.GetShowPara(v_showkeys[i]);
					v_strbSelectKey.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName +",");
				}
				v_strbSelectKey.Remove( v_strbSelectKey.Length - 1 ,1);
			}
			else
			{
				// With no display columns the list is just "*", so all columns of the view are
				// returned.
				v_strbSelectKey.Append("*" );
			}

			// The conditions are built the same way as in the unpaged Query but without the "
			// where " keyword, leaving that to the paged Run.
			if(v_wherekeys.Length>0)
			{
				for(int i = 0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherekeys[i]);
					v_strbWherekey.Append(v_para.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and " );
				}
				// Removes 4 characters from the trailing " and ", leaving a single trailing space
				// after the last condition.
				v_strbWherekey.Remove(v_strbWherekey.Length -4,4 );
			}
			// When there are no key conditions, OtherWhere becomes the whole condition text on its
			// own, again with no " where " prefix.
			if(OtherWhere.Trim() != "")
			{
				if(v_strbWherekey.Length>0)
				{
					v_strbWherekey.Append(" and " + OtherWhere);
				}
				else
				{
					v_strbWherekey.Append(OtherWhere);
				} 
			}
			// Passes view name, condition text, column list, sort, page size and page index to the
			// paged Run, which returns one page and writes the total row count into
			// o_allrecord_cnt through the ref argument.
			DataTable v_table = CSqlServerDataQueryAcess.Instance().Run("vs_Product_Join_Task",v_strbWherekey.ToString(),v_strbSelectKey.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			
			return v_table;
		}
		#endregion
	}
}
