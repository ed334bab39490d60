/*
 * Describes the view vo_BillDeclareHZSupply_ToNotice as 41 typed column descriptors and queries it
 * through the CQueryParaBase contract. A caller gets a fresh object from Instance(), registers
 * output columns and filter conditions through the Add overloads, then calls a Query overload.
 * Query reads the show and where keys from ParaDescription, turns them plus OtherWhere into SQL
 * text, and hands it to CSqlServerDataQueryAcess, either as one full statement or as separate
 * pieces for a paged run. The overloads without a connection open one from CEnvironment's current
 * connection string and dispose it when the call returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Common
{
	public class CQueryPara_270233:CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so two reads give separate
		/// objects with equal content. The trailing integer is the column's ordinal, numbered 1 to
		/// 41 in the same order the constructor registers them.
		/// </summary>
		public static CTableColumn ID
		{
			get{return new CTableColumn("ID","","Int",1);}
		}
		public static CTableColumn RecGUID
		{
			get{return new CTableColumn("RecGUID","","Char",2);}
		}
		public static CTableColumn ModuleID
		{
			get{return new CTableColumn("ModuleID","","Int",3);}
		}
		public static CTableColumn BIllID
		{
			get{return new CTableColumn("BIllID","","Int",4);}
		}
		public static CTableColumn SchemeID
		{
			get{return new CTableColumn("SchemeID","","Int",5);}
		}
		public static CTableColumn BarCode
		{
			get{return new CTableColumn("BarCode","","VarChar",6);}
		}
		public static CTableColumn GoodsCode
		{
			get{return new CTableColumn("GoodsCode","","VarChar",7);}
		}
		public static CTableColumn SpecNo
		{
			get{return new CTableColumn("SpecNo","","VarChar",8);}
		}
		public static CTableColumn CustGoodsCode
		{
			get{return new CTableColumn("CustGoodsCode","","VarChar",9);}
		}
		public static CTableColumn GoodsCName
		{
			get{return new CTableColumn("GoodsCName","","VarChar",10);}
		}
		public static CTableColumn GoodsEName
		{
			get{return new CTableColumn("GoodsEName","","VarChar",11);}
		}
		public static CTableColumn GoodsCDesc
		{
			get{return new CTableColumn("GoodsCDesc","","VarChar",12);}
		}
		public static CTableColumn GoodsSpec
		{
			get{return new CTableColumn("GoodsSpec","","VarChar",13);}
		}
		public static CTableColumn PackageDesc
		{
			get{return new CTableColumn("PackageDesc","","VarChar",14);}
		}
		public static CTableColumn GoodsUnit
		{
			get{return new CTableColumn("GoodsUnit","","VarChar",15);}
		}
		public static CTableColumn GoodsNum
		{
			get{return new CTableColumn("GoodsNum","","Decimal",16);}
		}
		public static CTableColumn NumPerPiece
		{
			get{return new CTableColumn("NumPerPiece","","Decimal",17);}
		}
		public static CTableColumn PieceNum
		{
			get{return new CTableColumn("PieceNum","","Decimal",18);}
		}
		public static CTableColumn GoodsBulk
		{
			get{return new CTableColumn("GoodsBulk","","Decimal",19);}
		}
		public static CTableColumn TotalBulk
		{
			get{return new CTableColumn("TotalBulk","","Decimal",20);}
		}
		public static CTableColumn TotalGross
		{
			get{return new CTableColumn("TotalGross","","Decimal",21);}
		}
		public static CTableColumn HSCode
		{
			get{return new CTableColumn("HSCode","","VarChar",22);}
		}
		public static CTableColumn BillGoodsName
		{
			get{return new CTableColumn("BillGoodsName","","VarChar",23);}
		}
		public static CTableColumn TotalNet
		{
			get{return new CTableColumn("TotalNet","","Decimal",24);}
		}
		public static CTableColumn GrossWeight
		{
			get{return new CTableColumn("GrossWeight","","Decimal",25);}
		}
		public static CTableColumn NetWeight
		{
			get{return new CTableColumn("NetWeight","","Decimal",26);}
		}
		public static CTableColumn OuterPackageUnit
		{
			get{return new CTableColumn("OuterPackageUnit","","VarChar",27);}
		}
		public static CTableColumn OuterLength
		{
			get{return new CTableColumn("OuterLength","","Decimal",28);}
		}
		public static CTableColumn OuterWidth
		{
			get{return new CTableColumn("OuterWidth","","Decimal",29);}
		}
		public static CTableColumn OuterHeight
		{
			get{return new CTableColumn("OuterHeight","","Decimal",30);}
		}
		public static CTableColumn OuterPiece
		{
			get{return new CTableColumn("OuterPiece","","Decimal",31);}
		}
		public static CTableColumn StockPrice
		{
			get{return new CTableColumn("StockPrice","","Decimal",32);}
		}
		public static CTableColumn DeclarePrice
		{
			get{return new CTableColumn("DeclarePrice","","Decimal",33);}
		}
		public static CTableColumn FunitPrice
		{
			get{return new CTableColumn("FunitPrice","","Decimal",34);}
		}
		public static CTableColumn FTotalPrice
		{
			get{return new CTableColumn("FTotalPrice","","Decimal",35);}
		}
		public static CTableColumn GoodsEDesc
		{
			get{return new CTableColumn("GoodsEDesc","","VarChar",36);}
		}
		public static CTableColumn LeaveNum
		{
			get{return new CTableColumn("LeaveNum","","Decimal",37);}
		}
		public static CTableColumn AddRate
		{
			get{return new CTableColumn("AddRate","","Decimal",38);}
		}
		public static CTableColumn BackRate
		{
			get{return new CTableColumn("BackRate","","Decimal",39);}
		}
		public static CTableColumn SortID
		{
			get{return new CTableColumn("SortID","","Int",40);}
		}
		public static CTableColumn BillHZID
		{
			get{return new CTableColumn("BillHZID","","VarChar",41);}
		}
		/// <summary>
		/// Private, so Instance() is the only way to create the object; every call gets its own
		/// three lookup collections.
		/// </summary>
		private CQueryPara_270233()
		{
			_propertycollection=CQueryParaCollection.Instance();
			// Maps column name to its CTableColumn descriptor, built with the same arguments as
			// the matching static property.
			_list = new Hashtable();
			// Maps column name to a display label; ID, RecGUID and BillHZID use their own name as
			// the label.
			_column_list = new Hashtable();
			// Holds the column names in registration order, which the two Hashtables do not keep.
			_arraylist = new ArrayList();
            // The Query methods below write the view name out literally rather than reading this
            // field, so a rename must change both places.
            _viewname = "vo_BillDeclareHZSupply_ToNotice";
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			// Hashtable.Add throws on a duplicate key, so each name may be registered only once in
			// the three collections.
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("RecGUID");
			_column_list.Add("RecGUID","RecGUID");
			_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",2));
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			_arraylist.Add("BIllID");
			_column_list.Add("BIllID","单据ID");
			_list.Add("BIllID",new CTableColumn("BIllID","","Int",4));
			_arraylist.Add("SchemeID");
			_column_list.Add("SchemeID","产品属性方案");
			_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",5));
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
			_arraylist.Add("GoodsSpec");
			_column_list.Add("GoodsSpec","规格说明");
			_list.Add("GoodsSpec",new CTableColumn("GoodsSpec","","VarChar",13));
			_arraylist.Add("PackageDesc");
			_column_list.Add("PackageDesc","包装说明");
			_list.Add("PackageDesc",new CTableColumn("PackageDesc","","VarChar",14));
			_arraylist.Add("GoodsUnit");
			_column_list.Add("GoodsUnit","单位");
			_list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",15));
			_arraylist.Add("GoodsNum");
			_column_list.Add("GoodsNum","数量");
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
			_arraylist.Add("NumPerPiece");
			_column_list.Add("NumPerPiece","每件数量");
			_list.Add("NumPerPiece",new CTableColumn("NumPerPiece","","Decimal",17));
			_arraylist.Add("PieceNum");
			_column_list.Add("PieceNum","件数");
			_list.Add("PieceNum",new CTableColumn("PieceNum","","Decimal",18));
			_arraylist.Add("GoodsBulk");
			_column_list.Add("GoodsBulk","体积");
			_list.Add("GoodsBulk",new CTableColumn("GoodsBulk","","Decimal",19));
			_arraylist.Add("TotalBulk");
			_column_list.Add("TotalBulk","体积小计");
			_list.Add("TotalBulk",new CTableColumn("TotalBulk","","Decimal",20));
			_arraylist.Add("TotalGross");
			_column_list.Add("TotalGross","毛重小计");
			_list.Add("TotalGross",new CTableColumn("TotalGross","","Decimal",21));
			_arraylist.Add("HSCode");
			_column_list.Add("HSCode","海关编码");
			_list.Add("HSCode",new CTableColumn("HSCode","","VarChar",22));
			_arraylist.Add("BillGoodsName");
			_column_list.Add("BillGoodsName","报关品名");
			_list.Add("BillGoodsName",new CTableColumn("BillGoodsName","","VarChar",23));
			_arraylist.Add("TotalNet");
			_column_list.Add("TotalNet","净重小计");
			_list.Add("TotalNet",new CTableColumn("TotalNet","","Decimal",24));
			_arraylist.Add("GrossWeight");
			_column_list.Add("GrossWeight","毛重");
			_list.Add("GrossWeight",new CTableColumn("GrossWeight","","Decimal",25));
			_arraylist.Add("NetWeight");
			_column_list.Add("NetWeight","净重");
			_list.Add("NetWeight",new CTableColumn("NetWeight","","Decimal",26));
			_arraylist.Add("OuterPackageUnit");
			_column_list.Add("OuterPackageUnit","外包装单位");
			_list.Add("OuterPackageUnit",new CTableColumn("OuterPackageUnit","","VarChar",27));
			_arraylist.Add("OuterLength");
			_column_list.Add("OuterLength","外包装长");
			_list.Add("OuterLength",new CTableColumn("OuterLength","","Decimal",28));
			_arraylist.Add("OuterWidth");
			_column_list.Add("OuterWidth","外包装宽");
			_list.Add("OuterWidth",new CTableColumn("OuterWidth","","Decimal",29));
			_arraylist.Add("OuterHeight");
			_column_list.Add("OuterHeight","外包装高");
			_list.Add("OuterHeight",new CTableColumn("OuterHeight","","Decimal",30));
			_arraylist.Add("OuterPiece");
			_column_list.Add("OuterPiece","外包装数量");
			_list.Add("OuterPiece",new CTableColumn("OuterPiece","","Decimal",31));
			_arraylist.Add("StockPrice");
			_column_list.Add("StockPrice","采购单价");
			_list.Add("StockPrice",new CTableColumn("StockPrice","","Decimal",32));
			_arraylist.Add("DeclarePrice");
			_column_list.Add("DeclarePrice","报关单价");
			_list.Add("DeclarePrice",new CTableColumn("DeclarePrice","","Decimal",33));
			_arraylist.Add("FunitPrice");
			_column_list.Add("FunitPrice","外币单价");
			_list.Add("FunitPrice",new CTableColumn("FunitPrice","","Decimal",34));
			_arraylist.Add("FTotalPrice");
			_column_list.Add("FTotalPrice","外币小计");
			_list.Add("FTotalPrice",new CTableColumn("FTotalPrice","","Decimal",35));
			_arraylist.Add("GoodsEDesc");
			_column_list.Add("GoodsEDesc","英文描述");
			_list.Add("GoodsEDesc",new CTableColumn("GoodsEDesc","","VarChar",36));
			_arraylist.Add("LeaveNum");
			_column_list.Add("LeaveNum","未开票数");
			_list.Add("LeaveNum",new CTableColumn("LeaveNum","","Decimal",37));
			_arraylist.Add("AddRate");
			_column_list.Add("AddRate","增值税率");
			_list.Add("AddRate",new CTableColumn("AddRate","","Decimal",38));
			_arraylist.Add("BackRate");
			_column_list.Add("BackRate","退税率");
			_list.Add("BackRate",new CTableColumn("BackRate","","Decimal",39));
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序序号");
			_list.Add("SortID",new CTableColumn("SortID","","Int",40));
			_arraylist.Add("BillHZID");
			_column_list.Add("BillHZID","BillHZID");
			_list.Add("BillHZID",new CTableColumn("BillHZID","","VarChar",41));
		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so conditions added to one
		/// instance do not appear in another.
		/// </summary>
		public static CQueryPara_270233 Instance()
		{
			return new CQueryPara_270233();
		}
		/// <summary>
		/// A column, value and operator become a where condition; Query later renders it as "Name
		/// operator value".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark, so it must hold that enum's
			// underlying value for the intended operator.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Adds an output column with an alias, rendered by Query as "Name as alias".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		public override DataTable Query(string v_sort)
		{
			
			// The using block disposes the connection once the inner Query returns; the DataTable
			// result lives in memory and does not need it.
			using(SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,v_sqlconnection);
			}
        }
		public override DataTable Query(string v_sort ,SqlConnection v_connection)
		{
			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere = new StringBuilder();
			// The order of these key arrays sets the order of the select list and of the
			// AND-joined conditions.
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			if(showKeys.Length > 0)
			{
				v_sqlshow.Append("select ");
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showKeys[i]);
					// For example BarCode with alias Code becomes "BarCode as Code," and the last
					// comma is trimmed after the loop.
					v_sqlshow.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				// Drops the trailing comma left by the last column.
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
				v_sqlshow.Append(" from vo_BillDeclareHZSupply_ToNotice with (nolock) ");
			}
			else
			{
				// With no show entries every column of the view is returned.
				v_sqlshow.Append("select * from vo_BillDeclareHZSupply_ToNotice with (nolock) ");
			}
			if(whereKeys.Length > 0)
			{
				v_sqlwhere.Append(" where ");
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(whereKeys[i]);
					// ColumValue is written into the SQL text exactly as given, so a string or
					// date value must already carry its SQL quotes.
					v_sqlwhere.Append(para.ColumName.Name +" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Cuts the last four characters, "and ", off the final condition; " where ID = 5
				// and " becomes " where ID = 5 ", and the leftover space is harmless.
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			// OtherWhere is raw condition text; it is joined with AND when conditions already
			// exist, otherwise it starts the where clause itself.
			if(OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length > 0)
				{
					v_sqlwhere.Append(" and " + OtherWhere);
				}
				else
				{
					v_sqlwhere.Append(" where " + OtherWhere);
				}
			}
			// v_sort is appended after a space as raw text, so in this overload it must be a
			// complete trailing clause such as an order by, or empty.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString() + v_sqlwhere.ToString() + " " + v_sort,v_connection);
			
			return dt;
		}
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort ,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// The inner overload resets and fills the count; this overload only forwards it.
			o_allrecord_cnt = 0;
			using(SqlConnection v_sqlconnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_sqlconnection);
			}
        }
		/// <summary>
		/// 返回DataTable多行
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort ,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// A ref argument must be definitely assigned, so the count is set before it is passed
			// to Run by ref below.
			o_allrecord_cnt = 0;
			// OrderDirection.none leaves v_sort untouched; otherwise the keyword is added, so
			// "SortID" with desc becomes "SortID desc".
			if(v_orderdirection != OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort = v_sort + " desc";
				}
				else
				{
					v_sort = v_sort + " asc";
				}
			}
			StringBuilder v_sqlshow = new StringBuilder();
			StringBuilder v_sqlwhere =new StringBuilder();
			string[] showKeys = ParaDescription.ShowKeys;
			string[] whereKeys = ParaDescription.WhereKeys;
			// Unlike the unpaged Query, only the bare column list is built here, with no select or
			// from, because Run takes the view name and columns as separate arguments.
			if(showKeys.Length > 0)
			{
				for(int i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara para = ParaDescription.GetShowPara(showKeys[i]);
					v_sqlshow.Append(para.ColumName.Name + " as " + para.ShowColumName + ",");
				}
				v_sqlshow.Remove(v_sqlshow.Length-1,1);
			}
			else
			{
				// With no show entries the column list is just "*".
				v_sqlshow.Append("*");
			}
			if(whereKeys.Length > 0)
			{
				for(int i=0;i<whereKeys.Length;i++)
				{
					CQueryWherePara para = ParaDescription.GetWherePara(whereKeys[i]);
					v_sqlwhere.Append(para.ColumName.Name +" "+ConvertClass.ConvertOperationMark(para.Operation)+" "+para.ColumValue+" and ");
				}
				// Same trim as the unpaged Query, removing the final "and ".
				v_sqlwhere.Remove(v_sqlwhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(v_sqlwhere.Length > 0)
				{
					v_sqlwhere.Append(" and " + OtherWhere);
				}
				else
				{
					// No " where " keyword is added, since the condition text goes to Run as its
					// own argument.
					v_sqlwhere.Append(OtherWhere);
				}
			}
			// Run gets the view name, condition text, column list, sort expression, page size and
			// page index separately and writes the total row count back through the ref argument.
			DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclareHZSupply_ToNotice",v_sqlwhere.ToString(),v_sqlshow.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return dt;
		}
	}
}
