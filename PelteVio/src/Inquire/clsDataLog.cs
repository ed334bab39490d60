/*
 * Builds and runs read-only SELECT queries against two SQL Server views, with one builder class
 * per view on top of the CQueryParaBase framework. A caller gets a fresh builder from Instance,
 * adds result columns and filter conditions through the Add overloads, which feed
 * _propertycollection, and then calls a Query overload. Query reads those show and where entries
 * back through ParaDescription and turns them into SQL text. It hands that text to
 * CSqlServerDataQueryAcess either as one complete statement or, for paging, as separate view,
 * field, filter and sort pieces. The static column properties give callers CTableColumn values to
 * pass to Add, and the constructors register the same columns with display captions in the
 * inherited tables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using DataComponent;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa;
using EvlaRa.WebAppPlat;

namespace PelteVio.Inquire
{
	/// <summary>
	/// Query builder for the vo_InquireReturnMaterialEx_IsDefault view; every Query overload names
	/// that view in a literal string rather than reading _viewname, so changing the view means
	/// editing each of them.
	/// </summary>
	public class CQueryPara_100045 : CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every read; its name, type text
		/// and number match the entry the constructor stores in _list under the same key, so the
		/// two places must be edited together.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn SpecID
		{
			get{return new CTableColumn("SpecID","","Int",2);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",4);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",5);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",6);}
		}
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",7);}
		}
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",8);}
		}
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc","","VarChar",9);}
		}
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc","","VarChar",10);}
		}
		/// <summary>
		/// RecGuid and PartGuid are declared Char, while LinkGuid in this class is declared
		/// VarChar.
		/// </summary>
		public static CTableColumn RecGuid
		{
			get{return new CTableColumn("RecGuid","","Char",12);}
		}
		public static CTableColumn PartGuid
		{
			get{return new CTableColumn("PartGuid","","Char",13);}
		}
		public static CTableColumn ProductRatio
		{
			get{return new CTableColumn("ProductRatio","","Int",14);}
		}
		public static CTableColumn PartsRatio
		{
			get{return new CTableColumn("PartsRatio","","Decimal",15);}
		}
		public static CTableColumn CostPrice
		{
			get{return new CTableColumn("CostPrice","","Decimal",16);}
		}
		public static CTableColumn PartsUnit
		{
			get{return new CTableColumn("PartsUnit","","VarChar",17);}
		}
		public static CTableColumn HSCode
		{
			get{return new CTableColumn("HSCode","","VarChar",18);}
		}
		public static CTableColumn HSName
		{
			get{return new CTableColumn("HSName","","VarChar",19);}
		}
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",20);}
		}
		public static CTableColumn HSUnit
		{
			get{return new CTableColumn("HSUnit","","VarChar",21);}
		}
		public static CTableColumn PartsImageID
		{
			get{return new CTableColumn("PartsImageID","","Int",22);}
		}
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight","","Decimal",23);}
		}
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight","","Decimal",24);}
		}
		public static CTableColumn PartsSpecID
		{
			get{return new CTableColumn("PartsSpecID","","Int",25);}
		}
		public static CTableColumn PackAlone
		{
			get{return new CTableColumn("PackAlone","","Char",26);}
		}
		public static CTableColumn PartsNum
		{
			get{return new CTableColumn("PartsNum","","Decimal",27);}
		}
		public static CTableColumn LinkGuid
		{
			get{return new CTableColumn("LinkGuid","","VarChar",28);}
		}
		/// <summary>
		/// Private, so Instance is the way to obtain a builder; the three lookup tables below are
		/// created fresh for each instance.
		/// </summary>
		private CQueryPara_100045()
		{
			_propertycollection = CQueryParaCollection.Instance();
			// _arraylist keeps the column keys in registration order, which a Hashtable does not
			// preserve; _column_list maps each key to its display caption and _list maps each key
			// to its CTableColumn.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="vo_InquireReturnMaterialEx_IsDefault";
				// Each column is registered under the same key in all three tables; Hashtable.Add
				// throws ArgumentException on a repeated key, so registering a column twice makes
				// construction fail.
				_arraylist.Add("ID");
				_column_list.Add("ID","ID");
				_list.Add("ID",new CTableColumn("ID","","Int",1));
				_arraylist.Add("SpecID");
				_column_list.Add("SpecID","规格ID");
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",2));
				_arraylist.Add("GoodsCode");
				_column_list.Add("GoodsCode","产品编码");
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",4));
				_arraylist.Add("SpecNo");
				_column_list.Add("SpecNo","规格编号");
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",5));
				_arraylist.Add("CustGoodsCode");
				_column_list.Add("CustGoodsCode","客户货号");
				_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",6));
				_arraylist.Add("GoodsCName");
				_column_list.Add("GoodsCName","中文名称");
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",7));
				_arraylist.Add("GoodsEName");
				_column_list.Add("GoodsEName","英文名称");
				_list.Add("GoodsEName",new CTableColumn("GoodsEName","","VarChar",8));
				_arraylist.Add("GoodsCDesc");
				_column_list.Add("GoodsCDesc","中文描述");
				_list.Add("GoodsCDesc",new CTableColumn("GoodsCDesc","","VarChar",9));
				_arraylist.Add("GoodsEDesc");
				_column_list.Add("GoodsEDesc","英文描述");
				_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",10));
				_arraylist.Add("RecGuid");
				_column_list.Add("RecGuid","Recguid");
				_list.Add("RecGuid",new CTableColumn("RecGuid","","Char",12));
				_arraylist.Add("PartGuid");
				_column_list.Add("PartGuid","自身GUID");
				_list.Add("PartGuid",new CTableColumn("PartGuid","","Char",13));
				_arraylist.Add("ProductRatio");
				_column_list.Add("ProductRatio","产品比率");
				_list.Add("ProductRatio",new CTableColumn("ProductRatio","","Int",14));
				_arraylist.Add("PartsRatio");
				_column_list.Add("PartsRatio","料件比率");
				_list.Add("PartsRatio",new CTableColumn("PartsRatio","","Decimal",15));
				_arraylist.Add("CostPrice");
				_column_list.Add("CostPrice","成本价");
				_list.Add("CostPrice",new CTableColumn("CostPrice","","Decimal",16));
				_arraylist.Add("PartsUnit");
				_column_list.Add("PartsUnit","单位");
				_list.Add("PartsUnit",new CTableColumn("PartsUnit","","VarChar",17));
				_arraylist.Add("HSCode");
				_column_list.Add("HSCode","海关编码");
				_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",18));
				_arraylist.Add("HSName");
				_column_list.Add("HSName","报关品名");
				_list.Add("HSName",new CTableColumn("HSName","","VarChar",19));
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序序号");
				_list.Add("SortID",new CTableColumn("SortID","","Int",20));
				_arraylist.Add("HSUnit");
				_column_list.Add("HSUnit","报关单位");
				_list.Add("HSUnit",new CTableColumn("HSUnit","","VarChar",21));
				_arraylist.Add("PartsImageID");
				_column_list.Add("PartsImageID","图片ID");
				_list.Add("PartsImageID",new CTableColumn("PartsImageID","","Int",22));
				_arraylist.Add("NetWeight");
				_column_list.Add("NetWeight","净重");
				_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",23));
				_arraylist.Add("GrossWeight");
				_column_list.Add("GrossWeight","毛重");
				_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",24));
				_arraylist.Add("PartsSpecID");
				_column_list.Add("PartsSpecID","料件规格ID");
				_list.Add("PartsSpecID",new CTableColumn("PartsSpecID","","Int",25));
				_arraylist.Add("PackAlone");
				_column_list.Add("PackAlone","与成品分开装箱");
				_list.Add("PackAlone",new CTableColumn("PackAlone","","Char",26));
				_arraylist.Add("PartsNum");
				_column_list.Add("PartsNum","料件数量");
				_list.Add("PartsNum",new CTableColumn("PartsNum","","Decimal",27));
				_arraylist.Add("LinkGuid");
				_column_list.Add("LinkGuid","关联GUID");
				_list.Add("LinkGuid",new CTableColumn("LinkGuid","","VarChar",28));
		}
		/// <summary>
		/// Returns a new builder on every call rather than a shared one, so each query starts with
		/// only the conditions added to that object.
		/// </summary>
		public static CQueryPara_100045 Instance()
		{
			return new CQueryPara_100045();
		}
		/// <summary>
		/// A column plus a value and an operator makes a filter: the triple becomes a
		/// CQueryWherePara and later one term of the WHERE clause.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Integer form of the filter overload; the int is cast straight to OperationMark, and C#
		/// allows any int in that cast, so an undefined number reaches ConvertOperationMark
		/// unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Two arguments without an operator make a display column instead: the string becomes the
		/// alias written after AS in the select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Display column with no explicit alias; what ShowColumName then holds is decided by
		/// CQueryShowPara.Instance.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Opens its own connection from the current environment's connection string and disposes
		/// it once the inner Query has returned the DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds one complete statement and runs it on the given connection. v_sort is appended
		/// verbatim after a space, so a caller who wants ordering must pass the whole clause, for
		/// example order by SortID, or an empty string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strsql=new StringBuilder();
			StringBuilder v_whereappend = new StringBuilder();
			string[] v_showkey_arraylist = ParaDescription.ShowKeys;
			string[] v_wherekey_arraylist = ParaDescription.WhereKeys;
			// With show columns, each becomes name as alias followed by a comma and the last comma
			// is trimmed; with none, every column of the view is selected with *.
			if(v_showkey_arraylist.Length>0)
			{
				v_strsql.Append("select ");
				for(int i=0;i<v_showkey_arraylist.Length;i++)
				{
					CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkey_arraylist[i]);
					// For GoodsCode aliased Code and SortID aliased Seq this builds select
					// GoodsCode as Code,SortID as Seq, and the trailing comma is removed after the
					// loop.
					v_strsql.Append(v_temp.ColumName.Name+" as "+v_temp.ShowColumName+",");
				}
				v_strsql.Remove(v_strsql.Length-1,1);
				// with (nolock) reads the view without taking shared locks, so rows from
				// uncommitted transactions can appear in the result.
				v_strsql.Append(" from vo_InquireReturnMaterialEx_IsDefault with (nolock) ");
			}
			else
			{
				v_strsql.Append("select * from vo_InquireReturnMaterialEx_IsDefault with (nolock) ");
			}
			if(v_wherekey_arraylist.Length>0)
			{
				v_whereappend.Append(" where ");
				for(int i=0;i<v_wherekey_arraylist.Length;i++)
				{
					CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekey_arraylist[i]);
					// ColumValue is placed into the SQL text exactly as given, so a text value
					// must already carry its SQL quotes, such as 'A01', for the statement to
					// parse.
					v_whereappend.Append(v_temp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_temp.Operation)+" "+v_temp.ColumValue+" and ");
				}
				// Removing four characters drops and plus its trailing space but keeps the space
				// before it: if the operator text were =, terms ID 5 and SpecID 7 give where ID =
				// 5 and SpecID = 7 followed by one space.
				v_whereappend.Remove(v_whereappend.Length-4,4);
			}
			// OtherWhere is free condition text from the base class; it is joined with and when
			// structured terms exist and otherwise opens the clause with where.
			if(OtherWhere.Trim()!="")
			{
				if(v_whereappend.Length>0)
				{
					v_whereappend.Append(" and "+OtherWhere);
				}
				else
				{
					v_whereappend.Append(" where "+OtherWhere);
				}
			}
			// The statement is the select part, then the where part, a space, and v_sort, in that
			// order.
			DataTable v_temp_dt=CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString()+v_whereappend.ToString()+" "+v_sort,v_connection);
			return v_temp_dt;
		}
		/// <summary>
		/// Paged wrapper; the count starts at zero and is passed on to the inner overload, and the
		/// connection lives only for this call.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged variant: instead of one SQL string it passes the view name, a bare field list, a
		/// bare filter and the sort as separate arguments to the paging overload of Run, together
		/// with o_allrecord_cnt by ref.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// An out parameter is unassigned on entry, so it must be set here before it can be
			// passed by ref to Run below.
			o_allrecord_cnt=0;
			// The direction is appended to v_sort, so here v_sort is a column expression rather
			// than an order by clause: SortID with desc becomes SortID desc, and with none it
			// passes through unchanged.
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
    StringBuilder v_showfield = new StringBuilder();
    StringBuilder v_whereappend = new StringBuilder();
    string[] v_showkey_arraylist = ParaDescription.ShowKeys;
    string[] v_wherekey_arraylist = ParaDescription.WhereKeys;
    if (v_showkey_arraylist.Length > 0)
    {
        for (int i = 0; i < v_showkey_arraylist.Length; i++)
        {
            CQueryShowPara v_temp = ParaDescription.GetShowPara(v_showkey_arraylist[i]);
            v_showfield.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
        }
        v_showfield.Remove(v_showfield.Length - 1, 1);
    }
    else
    {
        // With no show columns the field list is just *.
        v_showfield.Append("*");
    }
    // Unlike the unpaged Query, no where keyword is written; the filter stays bare, such as ID = 5
    // and SpecID = 7 with a trailing space.
    if (v_wherekey_arraylist.Length > 0)
    {
        for (int i = 0; i < v_wherekey_arraylist.Length; i++)
        {
            CQueryWherePara v_temp = ParaDescription.GetWherePara(v_wherekey_arraylist[i]);
            v_whereappend.Append(v_temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
        }
        v_whereappend.Remove(v_whereappend.Length - 4, 4);
    }
    if (OtherWhere.Trim() != "")
    {
        if (v_whereappend.Length > 0)
        {
            v_whereappend.Append(" and " + OtherWhere);
        }
        else
        {
            // OtherWhere on its own also goes in without where, keeping the filter text bare for
            // Run.
            v_whereappend.Append(OtherWhere);
        }
    }
    // Page size and page index are passed to Run as received; this method does not check them for
    // zero or negative values.
    DataTable v_temp_dt = CSqlServerDataQueryAcess.Instance().Run("vo_InquireReturnMaterialEx_IsDefault", v_whereappend.ToString(), v_showfield.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
    return v_temp_dt;
		}
	}
	/// <summary>
	/// Same builder pattern bound to vo_InquireReturn_MaterialEx_Img; its column numbers run from 1
	/// to 11 without gaps, and LinkGuid is declared Char here.
	/// </summary>
	public class CQueryPara_100046 : CQueryParaBase
	{
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn BillId
		{
			get{return new CTableColumn("BillId","","Int",2);}
		}
		public static CTableColumn FileName
		{
			get{return new CTableColumn("FileName","","VarChar",3);}
		}
		public static CTableColumn FileSize
		{
			get{return new CTableColumn("FileSize","","Int",4);}
		}
		public static CTableColumn FileSuffix
		{
			get{return new CTableColumn("FileSuffix","","VarChar",5);}
		}
		public static CTableColumn FileGuid
		{
			get{return new CTableColumn("FileGuid","","Char",6);}
		}
		public static CTableColumn IsDefault
		{
			get{return new CTableColumn("IsDefault","","Char",7);}
		}
		/// <summary>
		/// The key is spelled RecGUID here; Hashtable keys compare case-sensitively by default, so
		/// the RecGuid spelling from the other class does not match this entry.
		/// </summary>
		public static CTableColumn RecGUID
		{
			get{return new CTableColumn("RecGUID","","Char",8);}
		}
		public static CTableColumn ImageType
		{
			get{return new CTableColumn("ImageType","","Int",9);}
		}
		public static CTableColumn LinkGuid
		{
			get{return new CTableColumn("LinkGuid","","Char",10);}
		}
		public static CTableColumn FileType
		{
			get{return new CTableColumn("FileType","","Int",11);}
		}
		/// <summary>
		/// Registers the eleven view columns in the same order as the static properties; keys must
		/// stay unique because each Hashtable.Add rejects a duplicate.
		/// </summary>
		private CQueryPara_100046()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_viewname="vo_InquireReturn_MaterialEx_Img";
				_arraylist.Add("ID");
				_column_list.Add("ID","ID值");
				_list.Add("ID",new CTableColumn("ID","","Int",1));
				_arraylist.Add("BillId");
				_column_list.Add("BillId","单据ID");
				_list.Add("BillId",new CTableColumn("BillId","","Int",2));
				_arraylist.Add("FileName");
				_column_list.Add("FileName","文件名");
				_list.Add("FileName",new CTableColumn("FileName","","VarChar",3));
				_arraylist.Add("FileSize");
				_column_list.Add("FileSize","文件大小");
				_list.Add("FileSize",new CTableColumn("FileSize","","Int",4));
				_arraylist.Add("FileSuffix");
				_column_list.Add("FileSuffix","后缀");
				_list.Add("FileSuffix",new CTableColumn("FileSuffix","","VarChar",5));
				_arraylist.Add("FileGuid");
				_column_list.Add("FileGuid","FileGuid");
				_list.Add("FileGuid",new CTableColumn("FileGuid","","Char",6));
				_arraylist.Add("IsDefault");
				_column_list.Add("IsDefault","缺省文件");
				_list.Add("IsDefault",new CTableColumn("IsDefault","","Char",7));
				_arraylist.Add("RecGUID");
				_column_list.Add("RecGUID","RecGUID");
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",8));
				_arraylist.Add("ImageType");
				_column_list.Add("ImageType","图片类型");
				_list.Add("ImageType",new CTableColumn("ImageType","","Int",9));
				_arraylist.Add("LinkGuid");
				_column_list.Add("LinkGuid","关联GUID");
				_list.Add("LinkGuid",new CTableColumn("LinkGuid","","Char",10));
				_arraylist.Add("FileType");
				_column_list.Add("FileType","文件类型");
				_list.Add("FileType",new CTableColumn("FileType","","Int",11));
		}
		/// <summary>
		/// Each call creates a new builder with empty lookup tables, as in the other class.
		/// </summary>
		public static CQueryPara_100046 Instance()
		{
			return new CQueryPara_100046();
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast to OperationMark without a range check, exactly as in the other class.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Owns the connection for this call only and disposes it after the DataTable comes back.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Full-statement query against the image view; the select list, where terms and OtherWhere
		/// follow the same rules as the other class, and v_sort is again appended raw after a
		/// space.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_strsql=new StringBuilder();
			StringBuilder v_whereappend = new StringBuilder();
			string[] v_showkey_arraylist = ParaDescription.ShowKeys;
			string[] v_wherekey_arraylist = ParaDescription.WhereKeys;
			if(v_showkey_arraylist.Length>0)
			{
				v_strsql.Append("select ");
				for(int i=0;i<v_showkey_arraylist.Length;i++)
				{
					CQueryShowPara v_temp=ParaDescription.GetShowPara(v_showkey_arraylist[i]);
					v_strsql.Append(v_temp.ColumName.Name+" as "+v_temp.ShowColumName+",");
				}
				v_strsql.Remove(v_strsql.Length-1,1);
				v_strsql.Append(" from vo_InquireReturn_MaterialEx_Img with (nolock) ");
			}
			else
			{
				// With no show columns every column of the image view is returned.
				v_strsql.Append("select * from vo_InquireReturn_MaterialEx_Img with (nolock) ");
			}
			if(v_wherekey_arraylist.Length>0)
			{
				v_whereappend.Append(" where ");
				for(int i=0;i<v_wherekey_arraylist.Length;i++)
				{
					CQueryWherePara v_temp=ParaDescription.GetWherePara(v_wherekey_arraylist[i]);
					// Values are again placed into the SQL text exactly as supplied, with no
					// quoting added.
					v_whereappend.Append(v_temp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_temp.Operation)+" "+v_temp.ColumValue+" and ");
				}
				v_whereappend.Remove(v_whereappend.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_whereappend.Length>0)
				{
					v_whereappend.Append(" and "+OtherWhere);
				}
				else
				{
					// With no structured terms, OtherWhere itself opens the clause with where.
					v_whereappend.Append(" where "+OtherWhere);
				}
			}
			DataTable v_temp_dt=CSqlServerDataQueryAcess.Instance().Run(v_strsql.ToString()+v_whereappend.ToString()+" "+v_sort,v_connection);
			return v_temp_dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out  o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged query for the image view, assembling the same bare field list, bare filter and
		/// direction-suffixed sort as the other paged overload.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Required before the by-ref pass to Run, since an out parameter starts unassigned.
			o_allrecord_cnt=0;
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
    StringBuilder v_showfield = new StringBuilder();
    StringBuilder v_whereappend = new StringBuilder();
    string[] v_showkey_arraylist = ParaDescription.ShowKeys;
    string[] v_wherekey_arraylist = ParaDescription.WhereKeys;
    if (v_showkey_arraylist.Length > 0)
    {
        for (int i = 0; i < v_showkey_arraylist.Length; i++)
        {
            CQueryShowPara v_temp = ParaDescription.GetShowPara(v_showkey_arraylist[i]);
            v_showfield.Append(v_temp.ColumName.Name + " as " + v_temp.ShowColumName + ",");
        }
        v_showfield.Remove(v_showfield.Length - 1, 1);
    }
    else
    {
        v_showfield.Append("*");
    }
    if (v_wherekey_arraylist.Length > 0)
    {
        for (int i = 0; i < v_wherekey_arraylist.Length; i++)
        {
            CQueryWherePara v_temp = ParaDescription.GetWherePara(v_wherekey_arraylist[i]);
            v_whereappend.Append(v_temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_temp.Operation) + " " + v_temp.ColumValue + " and ");
        }
        v_whereappend.Remove(v_whereappend.Length - 4, 4);
    }
    if (OtherWhere.Trim() != "")
    {
        if (v_whereappend.Length > 0)
        {
            v_whereappend.Append(" and " + OtherWhere);
        }
        else
        {
            // Bare OtherWhere with no where keyword, since Run receives the filter separately from
            // the view name.
            v_whereappend.Append(OtherWhere);
        }
    }
    // The total row count comes back only through the ref argument; the method itself returns just
    // the page's DataTable.
    DataTable v_temp_dt = CSqlServerDataQueryAcess.Instance().Run("vo_InquireReturn_MaterialEx_Img", v_whereappend.ToString(), v_showfield.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
    return v_temp_dt;
		}
	}
}
